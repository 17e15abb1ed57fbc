namespace Beltatra.FACT.Forms.Articulos
{
    /// <summary>
    /// Field names of the article grids that ArticulosFormGridTools paints red when empty.
    /// </summary>
    internal static class Articulos_FormToolsStrings
    {
        internal const string IDETIQUETA_FIELD = "IdEtiqueta";
        internal const string REFERENCIAPROVEEDOR_FIELD = "ReferenciaProveedor";
    }
}
