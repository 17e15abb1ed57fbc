namespace Beltatra.FACT.Forms.Admin.Clientes
{
    /// <summary>
    /// Stand-in for the string resource that the clients' grid tools read their column names from;
    /// its table is not part of the sources. It decodes nothing: each member gives a placeholder
    /// made from its key (its own name), usable as a column name.
    /// </summary>
    internal static class Str
    {
        internal const string Alta = "Alta";
        internal const string CRM = "CRM";
        internal const string Cliente = "Cliente";
        internal const string Codigo = "Codigo";
        internal const string Color = "Color";
        internal const string color = "color";
        internal const string Distrito = "Distrito";
        internal const string Nombre = "Nombre";
        internal const string Proveedor = "Proveedor";
        internal const string Receptor = "Receptor";
        internal const string VacioBlanco = "VacioBlanco";
    }
}
