namespace Beltatra.FACT.Forms.Trafico
{
    /// <summary>
    /// Stand-in for the text resource that the call form takes its finishing messages from; its
    /// table is not part of the sources. It decodes nothing: each member gives a placeholder made
    /// from its key (its own name).
    /// </summary>
    internal static class Strings
    {
        internal const string LLamadaFormMsgErrorguardar = "LLamadaFormMsgErrorguardar";
        internal const string LLamadaFormMsgNecesitasEntregar = "LLamadaFormMsgNecesitasEntregar";
    }
}
