namespace Beltatra.FACT.Comunicaciones
{
    /// <summary>
    /// Constantes de las comunicaciones con el servidor de aplicaciones.
    /// </summary>
    public static class CONES
    {
        public static class WCFSETTINGS
        {
            /// <summary>
            /// Nombre del servicio WCF: último tramo de la dirección net.tcp://servidor:puerto/ServiceWCFName
            /// </summary>
            public const string ServiceWCFName = "FACTServerService";
        }
    }
}
