// Stand-in for the numbered texts read as 114005.T() and 114005.ATexto(), whose texts are not in
// the sources: each returns a placeholder made from its key ("s" and the number), usable as a name.
namespace Beltatra.Commons.DvxExtensiones
{
    /// <summary>
    /// Textos numerados leídos desde el número.
    /// </summary>
    internal static class TextosNumeradosExts
    {
        public static string T(this int _Clave) => "s" + _Clave;

        public static string ATexto(this int _Clave) => "s" + _Clave;
    }
}
