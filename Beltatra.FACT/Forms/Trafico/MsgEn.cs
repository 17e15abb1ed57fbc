namespace Beltatra.FACT.Forms.Trafico
{
    /// <summary>
    /// Stand-in for the keys of the messages that the fixed urban address form shows; their texts
    /// are not part of the sources. Texto gives each key's own name as its placeholder.
    /// </summary>
    internal enum MsgEn
    {
        xtraTitleError,
        GrabarError
    }
}
