namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Tipo de Email al que se quiere enviar un mensaje
    /// </summary>
    public enum TipoEmailEn
    {
        /// <summary>
        /// Avisos no definidos ,
        /// Sandbox , Informaciones libres , Listas especiales
        /// </summary>
        Otros,

        /// <summary>
        /// Estados de sincronizaciones de modulos
        /// </summary>
        Estados,

        /// <summary>
        /// Avisos de estados técnicos del servidor
        /// Ejemplo, que no se pueda conectar , programación errónea, Etc
        /// </summary>
        Servidor,

        /// <summary>
        /// Facturas y remesas gestionadas por FAC
        /// </summary>
        Facturas
    }
}
