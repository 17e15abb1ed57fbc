// Stand-in for the message table Messages of the route window, whose texts are not in the
// sources: each member returns a placeholder made from its own key, usable as a name.
namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// Textos de los mensajes de la ficha de rutas.
    /// </summary>
    internal static class Messages
    {
        public static string ATENCIÓN_title => "ATENCIÓN_title";
        public static string BORRAR_DATOS_WS_CONFIRMACIÓN => "BORRAR_DATOS_WS_CONFIRMACIÓN";
        public static string ERROR_title => "ERROR_title";
        public static string Information => "Information";
        public static string PROCESO_COMPLETADO => "PROCESO_COMPLETADO";
        public static string SOBREESCRIBIR_SOLICITUDES_RECIBIDAS_ALMACENADAS_POSIBLES => "SOBREESCRIBIR_SOLICITUDES_RECIBIDAS_ALMACENADAS_POSIBLES";
    }
}
