namespace Beltatra.FACT.Plataformas.TOURLINE
{
    /// <summary>
    /// Mensajes de las búsquedas de expediciones de Tourline (TLX.AlbaranPorExpedicion.cs).
    /// </summary>
    internal static class ConstantesC
    {
        internal const string MensajeAlbaranNoEnc = "Albarán no encontrado.";
        internal const string MensajeRutaPorProveedor = "La ruta no corresponde a este proveedor.";
    }

    /// <summary>
    /// Formato de las fechas de los mensajes de TlxAgeBLL.
    /// </summary>
    internal static class Helper
    {
        internal const string C_FORMATO_FECHA_HORA = "dd/MM/yyyy HH:mm:ss";
    }
}
