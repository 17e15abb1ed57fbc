namespace Beltatra.Commons.Mensajes
{
    /// <summary>
    /// Titles of the message boxes of the configuration window (errors and notices).
    /// </summary>
    public static class MensajesVO
    {
        public const string TituloError = "Error";
        public const string TituloInformacion = "Información";
    }
}
