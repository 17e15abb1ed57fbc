// Stand-in for the message tables BaseMensajesEn and BaseAplicacionMensajesEn, whose texts are not
// in the sources: A() returns a placeholder made from the value's own key, usable as a name.
namespace Beltatra.FACT.Forms.Albaranes
{
    internal enum BaseMensajesEn
    {
        Error_Leer_Datos,
        Esta_Opcion_No_Implementada,
        Dlg_Pregunta_Sino
    }

    internal enum BaseAplicacionMensajesEn
    {
        ERROR
    }

    internal static class BaseMensajesExtensiones
    {
        public static string A(this BaseMensajesEn _Mensaje) => _Mensaje.ToString();

        public static string A(this BaseAplicacionMensajesEn _Mensaje) => _Mensaje.ToString();
    }
}
