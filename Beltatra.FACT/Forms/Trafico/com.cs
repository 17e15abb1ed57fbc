namespace Beltatra.FACT.Forms.Trafico
{
    /// <summary>
    /// Stand-in for the text resource that the call form takes its error and warning titles from;
    /// its table is not part of the sources. It decodes nothing: each member gives a placeholder
    /// made from its key (its own name).
    /// </summary>
    internal static class com
    {
        internal const string MsgError = "MsgError";
        internal const string MsgErrorEncabezado = "MsgErrorEncabezado";
        internal const string Precaucion = "Precaucion";
    }
}
