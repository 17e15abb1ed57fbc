/*
 * Constant Spanish texts used for titles, notices and progress traces on the generation screens.
 * Callers join them, so Generar ends with a space: Generar + Recibos gives "Generar recibos".
 */
namespace Beltatra.Commons.Tools
{
    /// <summary>
    /// Textos de las pantallas de generación ( títulos , avisos y trazas )
    /// </summary>
    public static class Strings
    {
        public const string Generar = "Generar ";
        public const string Recibos = "recibos";
        public const string Recordatorio = "recordatorio";
        public const string AlbaranesPdtesCliente = "albaranes pendientes del cliente";
        public const string Anticipos = "anticipos";
        public const string NoDatos = "No hay datos";
        public const string ActualizarInfo = "Actualizar la información";
        public const string ProgesoIniciar = "Iniciando el proceso";
    }
}
