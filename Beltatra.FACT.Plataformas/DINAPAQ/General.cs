namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    /// <summary>
    /// Textos generales de los mensajes de Dinapaq (DinapWSBase.cs).
    /// </summary>
    public static class General
    {
        public static string msgNoExiste { get { return "No existe."; } }
        public static string msgProcesoCancelado { get { return "Proceso cancelado por el usuario."; } }
    }
}
