namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Textos de mensajes. A cada mensaje de error de EmailT1VO se le añade detrás la dirección o
    /// el archivo rechazado.
    /// </summary>
    public static class R_Telmedor
    {
        public static class Others
        {
            public static class Mensaje
            {
                public const string EmailMala = "Dirección de email no válida: ";
                public const string EmailMalaDestinatario = "Dirección de email del destinatario no válida: ";
                public const string EmailMalaCopia = "Dirección de email de la copia no válida: ";
                public const string EmailArchivoNoAdjunto = "No se encuentra el archivo a adjuntar: ";
            }
        }
    }
}
