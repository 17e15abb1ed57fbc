namespace Beltatra.Commons.VO
{

    /// <summary>
    /// Enumerado básico para decidir el TIPO de información que se retornará en un ResultVO
    /// Por ejemplo , su uso en <see cref="ResultVO"/>
    /// </summary>
    public enum ResultVoTipoEn
    {
        /// <summary>
        /// Más grave que un error: un valor menor es más crítico (UbConvert.Resultado se queda con el menor)
        /// </summary>
        Critico = -1,

        /// <summary>
        /// El tipo de mensaje no se conoce , y servirá como indicador , para establecer que se debería de
        /// decidir el tipo de mensaje.
        /// </summary>
        Desconocido,

        /// <summary>
        /// Se ha producido un error
        /// </summary>
        Error,

        /// <summary>
        /// Se ha producido una alerta
        /// </summary>
        Alerta,
        
        /// <summary>
        /// Sin problemas , pero mensaje para informar al usuario
        /// </summary>
        Info,

        /// <summary>
        /// Otros tipos con que los llamadores marcan el resultado
        /// </summary>
        Ok,
        Ninguno,
        Correcto,
        Excepcion,
        Informacion,
        Advertencia,
        Aviso,
        EXCEPCION,
        EjecutarySiguiente,
        ErrorSQL,
        ExceptionUnknow,
        Intercambio,
        MasDeUnRegistro,
        NORMAL,
        NoDefinido,
        NoError,
        No_Definido,
        Normal,
        OkSinMensaje,
        Precaucion,
        SinDefinir,
        Success,
        Tecnico,
        Texto,
        cInformacion,
        mensaje,
        sinResultado
    }
}
