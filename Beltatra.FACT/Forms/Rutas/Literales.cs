// Stand-in for the numbered text table Commons.Literales, whose texts are not in the sources: Lit(n)
// returns a placeholder made from its key ("s" and the number), usable as a name.
namespace Beltatra.Commons
{
    /// <summary>
    /// Textos numerados de las ventanas.
    /// </summary>
    internal static class Literales
    {
        public static string Lit(int _Clave) => "s" + _Clave;
    }
}
