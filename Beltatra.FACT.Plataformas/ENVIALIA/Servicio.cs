namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    /// <summary>
    /// Formatos de los importes, volúmenes y pesos de la etiqueta de Envialia (EnvialiaWS.EtiquetaPuente.cs).
    /// </summary>
    internal static class Servicio
    {
        /// <summary>
        /// Dos decimales: 12.5 se imprime "12.50".
        /// </summary>
        internal const string MascaraDecimales2 = "0.00";
    }
}
