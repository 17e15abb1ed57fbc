// Stand-in for the text table Is of the statistics windows, whose texts are not in the sources:
// Msg(key) returns the key itself as the placeholder, usable as a name.
namespace Beltatra.Commons.DvxExtensiones
{
    /// <summary>
    /// Textos de las estadísticas por meses.
    /// </summary>
    internal static class Is
    {
        public static string Msg(string _Clave) => _Clave;
    }
}
