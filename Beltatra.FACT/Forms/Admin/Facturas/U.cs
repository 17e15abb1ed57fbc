// Stand-in for the text class U of the invoices window, whose texts are not in the sources: each
// message returns a placeholder made from its own name, usable as a name. The members that callers
// use as a file filter, an extension and formats hold values that work there.
namespace Beltatra.Commons.DvxExtensiones
{
    /// <summary>
    /// Textos de la consulta de facturas.
    /// </summary>
    internal static class U
    {
        #region --> Mensajes
        public static string Error => "Error";
        public static string ErrorDatos => "ErrorDatos";
        public static string F1 => "F1";
        public static string ConfirmarTitulo => "ConfirmarTitulo";
        public static string ConfirmarBorrarFacturas => "ConfirmarBorrarFacturas";
        public static string ConfirmarImprimirFacturasCantidad => "ConfirmarImprimirFacturasCantidad";
        public static string ConfirmarImprimirFacturasCorreosCantidad => "ConfirmarImprimirFacturasCorreosCantidad";
        public static string ConfirmarExportarExcel => "ConfirmarExportarExcel";
        public static string FacturasDirGrabar => "FacturasDirGrabar";
        public static string FacturasDirGrabar2 => "FacturasDirGrabar2 ";
        public static string FacturasDirGrabar3 => " FacturasDirGrabar3";
        public static string FacturasDirGrabarCorreo => "FacturasDirGrabarCorreo";
        /// <summary>
        /// Pregunta si se abre el fichero grabado: {0} es el fichero.
        /// </summary>
        public static string AbrirFichero => "AbrirFichero {0}";
        #endregion

        #region --> Ficheros
        /// <summary>
        /// Filtro del diálogo de grabar: libros de Excel.
        /// </summary>
        public static string ArchivosExtensionExcel => "Excel|*.xlsx";

        /// <summary>
        /// Extensión que se exige al fichero de destino (el diálogo ofrece *.xlsx).
        /// </summary>
        public static string XLSExt => ".xlsx";

        /// <summary>
        /// Formato de las fechas dentro del nombre de un fichero.
        /// </summary>
        public static string FechaString => "yyyyMMdd";

        /// <summary>
        /// Nombre propuesto para la exportación a A3: {0} fecha desde, {1} fecha hasta.
        /// </summary>
        public static string FormatoFacturasA3ExportarNombre => "FormatoFacturasA3ExportarNombre_{0}_{1}.xlsx";
        #endregion
    }
}
