namespace Beltatra.FACT.Traducciones
{
    /// <summary>
    /// Textos de Beltatra.FACT.Plataformas.ImprimirALBBLL: mensajes de la impresión del albarán y
    /// de su POD, y el nombre, tipo y formato del archivo del POD.
    /// </summary>
    public static class ImprimirALBBLL
    {
        public const string _1_ErrorInicializandoElReportDevExpress = "Error inicializando el informe: ";
        public const string _2_ErrorInicializandoElReportDevExpress = "Error inicializando el informe: ";
        public const string __3_OK = "OK";
        public const string _3_ParametrizacionINCORRECTA = "Parametrización incorrecta: el formato de albarán A4 ";
        public const string _4_NoValida = " no es válido.";
        /// <summary>
        /// Formato del GUID del archivo del POD: 32 cifras con guiones.
        /// </summary>
        public const string _4b_D = "D";
        public const string __5_SoloSePuedenGeneraPODconDocumentosEntregados = "Solo se puede generar el POD de los albaranes entregados.";
        public const string _6_POD = "POD ";
        public const string _7_POD = "POD";
        public const string _8_Pdf = ".pdf";
        public const string _9_ApplicationPdf = "application/pdf";
        public const string __15_PODdocumentosEntregados = "POD de documentos entregados: el albarán no tiene ruta.";
        public const string __16_Se__ = "Se necesita el artículo del albarán.";
        public const string __17_ElClienteEsObligatorio = "El cliente es obligatorio.";
        public const string _18_Laruta = "La ruta ";
        public const string _19_NoExiste = " no existe.";
        public const string __20_Laruta = "La ruta ";
        public const string __21_EsDeOtraPlataforma = " es de otra plataforma.";
        public const string _22_NoExiste = "No existe la agencia {0} en la ruta {1}.";
        public const string _23_Lasociedad = "La sociedad ";
    }
}
