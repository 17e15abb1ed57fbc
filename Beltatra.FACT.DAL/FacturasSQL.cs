namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Consultas base de los informes de albaranes de FacturasDAL. Las dos terminan dentro de un
    /// WHERE con los alias a (albarán) y c (línea) para que los filtros de clientes, artículos y
    /// zonas se añadan con " AND"; solo usan @FechaI, @FechaO y @RutaCodigo (0 = todas las rutas).
    /// </summary>
    public static class UB_SQLDALCommonVars
    {
        /// <summary>
        /// Una fila por línea de albarán.
        /// </summary>
        public const string SQLCommonVars =
            "SELECT a.Numero, a.Fecha, a.CodCliente, a.DestZonaCodigo, a.RutaCodigo," +
            " c.ArticuloCodigo, c.Descripcion, c.Cantidad, c.Precio, c.Importe" +
            " FROM Albaranes a INNER JOIN LineasAlbaran c ON c.Albaran = a.Id" +
            " WHERE a.Fecha >= @FechaI AND a.Fecha < @FechaO AND (@RutaCodigo = 0 OR a.RutaCodigo = @RutaCodigo)";

        /// <summary>
        /// El diario: una fila por línea de albarán con el día del albarán.
        /// </summary>
        public const string SQLCommonVars2 =
            "SELECT CONVERT(date, a.Fecha) AS Dia, a.Numero, a.CodCliente, a.DestZonaCodigo," +
            " c.ArticuloCodigo, c.Cantidad, c.Importe" +
            " FROM Albaranes a INNER JOIN LineasAlbaran c ON c.Albaran = a.Id" +
            " WHERE a.Fecha >= @FechaI AND a.Fecha < @FechaO AND (@RutaCodigo = 0 OR a.RutaCodigo = @RutaCodigo)";
    }

    /// <summary>
    /// Consultas de la exportación de facturas a contabilidad, entre @FechaI y @FechaO.
    /// </summary>
    public static class UB_SQLDALVars
    {
        /// <summary>
        /// Formato A3: una fila por factura e impuesto.
        /// </summary>
        public const string SQLExportVars =
            "SELECT f.SociedadCodigo, f.Numero, f.Fecha, f.ClienteCodigo," +
            " l.ImpuestoIVANombre AS Impuesto, SUM(l.ImpuestoIVAValor) AS Valor, SUM(l.ImpuestoIVATotal) AS Total" +
            " FROM Factura f INNER JOIN FacturaLinea l ON l.FacturaNumero = f.Numero AND l.SociedadCodigo = f.SociedadCodigo" +
            " WHERE f.Fecha >= @FechaI AND f.Fecha < @FechaO" +
            " GROUP BY f.SociedadCodigo, f.Numero, f.Fecha, f.ClienteCodigo, l.ImpuestoIVANombre" +
            " ORDER BY f.SociedadCodigo, f.Numero";

        /// <summary>
        /// Formato GestiPlus: una fila por factura con sus totales.
        /// </summary>
        public const string SQLExportVars2 =
            "SELECT f.SociedadCodigo, f.Numero, f.Fecha, f.ClienteCodigo," +
            " SUM(l.ImpuestoIVAValor) AS Impuestos, SUM(l.ImpuestoIVATotal) AS Total" +
            " FROM Factura f INNER JOIN FacturaLinea l ON l.FacturaNumero = f.Numero AND l.SociedadCodigo = f.SociedadCodigo" +
            " WHERE f.Fecha >= @FechaI AND f.Fecha < @FechaO" +
            " GROUP BY f.SociedadCodigo, f.Numero, f.Fecha, f.ClienteCodigo" +
            " ORDER BY f.SociedadCodigo, f.Numero";
    }
}
