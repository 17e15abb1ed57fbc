namespace Beltatra.FACT.Plataformas.TIPSA
{
    /// <summary>
    /// Códigos de ruta equiparable que TIPSA da a las poblaciones (TipsaWS.EstadosMasivo.cs).
    /// </summary>
    public static class CodigosRutas
    {
        /// <summary>
        /// Población de una ruta que no se hace en Sionex: el mismo número que TIPSA responde
        /// como kilómetros para ella.
        /// </summary>
        public const int RUTA_NO_SIONEX_CODIGO = 9999;
    }
}
