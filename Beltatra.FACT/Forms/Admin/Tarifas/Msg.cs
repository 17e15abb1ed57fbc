// Stand-in for the message class Msg, whose texts are not in the sources: the numbered texts
// (Get) return a placeholder made from their key ("s" and the number) and the named ones a
// placeholder made from their own name, usable as a name.
namespace Beltatra.Commons.DvxExtensiones
{
    /// <summary>
    /// Textos de los mensajes de los formularios.
    /// </summary>
    internal static partial class Msg
    {
        public static string TituloAdvertencia => "TituloAdvertencia";

        public static string Get(int _Clave) => "s" + _Clave;

        public static string Observacion(string _Texto) => "Observacion " + _Texto;

        public static string TamañoEntre(int _Minimo, int _Maximo) => "TamañoEntre" + _Minimo + "_" + _Maximo;
    }
}
