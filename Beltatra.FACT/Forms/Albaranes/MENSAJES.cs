// Stand-in for the message class MENSAJES, whose texts are not in the sources: each member
// returns a placeholder made from its own key, usable as a name.
namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Textos de la duplicación de albaranes.
    /// </summary>
    internal static class MENSAJES
    {
        public static string REC_DUPLICAR_ALBARAN => "REC_DUPLICAR_ALBARAN";
        public static string LA_OPERACION_ES => "LA_OPERACION_ES";
        public static string TODOS_LOS_VALORES_IGUAL_ORIGEN => "TODOS_LOS_VALORES_IGUAL_ORIGEN";
        public static string ESTADO_GLOBAL_A_DEFINIR => "ESTADO_GLOBAL_A_DEFINIR";
        public static string QUIERE_CONTINUAR_XX_CON_YYY => "QUIERE_CONTINUAR_XX_CON_YYY";
        public static string ERROR => "ERROR";
    }
}
