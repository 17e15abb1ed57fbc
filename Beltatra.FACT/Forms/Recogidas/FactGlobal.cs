namespace Beltatra.FACT.Forms.Recogidas
{
    /// <summary>
    /// Stand-in for the text resource that the routing-method form takes its warning title from;
    /// its table is not part of the sources. It decodes nothing: each member gives a placeholder
    /// made from its key (its own name).
    /// </summary>
    internal static class FactGlobal
    {
        internal const string MensajeAdvertencia = "MensajeAdvertencia";
    }
}
