namespace Beltatra.FACT.BLL.Core
{
    /// <summary>
    /// Textos de la valoración de albaranes. Los avisos se ponen tras el número del albarán
    /// (Albaran0).
    /// </summary>
    public class FactBR
    {
        public static readonly FactBR Default = new FactBR();

        public string Recargando_Albaranes { get { return "Recargando albaranes"; } }
        public string Albaran0 { get { return "Albarán {0}: "; } }
        public string Warning_2 { get { return "no se ha podido seleccionar la tarifa del cliente: "; } }
        public string Warning_3 { get { return "no se ha podido seleccionar la tarifa de urbanos del cliente: "; } }
        public string Warning_4 { get { return "no se ha encontrado la línea de la tarifa del cliente: "; } }
        public string Warning_5 { get { return "no se ha podido seleccionar la tarifa de costes: "; } }
        public string Warning_6 { get { return "no se ha encontrado la línea de la tarifa de costes: "; } }
        public string Warning_14 { get { return "no se ha encontrado la línea de la tarifa de urbanos: "; } }
        public string Warning_25 { get { return "el cliente no tiene tarifa y el albarán va a portes debidos."; } }
        public string Warning_37 { get { return "el cliente no tiene tarifa."; } }
        /// <summary>
        /// Comienzo del aviso de un artículo que no está en las tarifas: ese aviso hace fallar la
        /// valoración.
        /// </summary>
        public string Warning_36 { get { return "No se encontró el artículo"; } }
    }

    /// <summary>
    /// Textos de las excepciones de los procesos.
    /// </summary>
    public static class ExceptionsPlantilla
    {
        public const string General1 = "Proceso cancelado.";
    }

    /// <summary>
    /// Nombres de las competencias (procesos) de facturación.
    /// </summary>
    public static class FACCompetencias
    {
        public const string ValoracionesAlbaran = "ValoracionesAlbaran";
    }

    /// <summary>
    /// Ajustes de la aplicación que leen los procesos de facturación.
    /// </summary>
    public class AppConfig
    {
        public static readonly AppConfig Instance = new AppConfig();

        public RutasConfig Paths { get; } = new RutasConfig();

        public class RutasConfig
        {
            /// <summary>
            /// Carpeta de las facturas, junto al programa.
            /// </summary>
            public string PathFac { get; set; } = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Facturas");
        }
    }
}
