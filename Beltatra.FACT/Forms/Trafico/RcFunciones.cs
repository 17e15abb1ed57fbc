namespace Beltatra.FACT.Forms.Trafico
{
    /// <summary>
    /// Stand-in for the text resource that the weight-change form joins its counters with; its
    /// table is not part of the sources. It decodes nothing: each member gives a placeholder made
    /// from its key (its own name).
    /// </summary>
    internal static class RcFunciones
    {
        internal const string Separador = "Separador";
    }
}
