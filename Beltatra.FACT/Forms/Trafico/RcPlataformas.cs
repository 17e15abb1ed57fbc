namespace Beltatra.FACT.Forms.Trafico
{
    /// <summary>
    /// Stand-in for the text resource whose texts the weight-change form reads aloud; its table is
    /// not part of the sources. It decodes nothing: each member gives a placeholder made from its
    /// key (its own name).
    /// </summary>
    internal static class RcPlataformas
    {
        internal const string Articulo = "Articulo";
        internal const string Articulo_No_Existe = "Articulo_No_Existe";
    }
}
