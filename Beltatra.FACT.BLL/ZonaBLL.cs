namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Códigos de zona fijos de la valoración. FUERA es el extremo de fuera del país: los
    /// tránsitos de exportación lo llevan en el origen y los de importación en el destino.
    /// </summary>
    public static class ZonaBLL
    {
        public const string KEY_FUERA = "FUERA";

        /// <summary>
        /// Zona de los extremos internos (urgentes y transporte interno).
        /// </summary>
        public const string ZonaInterna = "INT";

        /// <summary>
        /// Zona interna de una ruta nacional.
        /// </summary>
        public const string ZonaEsInt = "ES-INT";

        /// <summary>
        /// Zona de un albarán con los dos extremos internos.
        /// </summary>
        public const string ZonaInt_Int = "INT-INT";
    }
}
