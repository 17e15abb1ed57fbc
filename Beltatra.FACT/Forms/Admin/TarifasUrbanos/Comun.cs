// Stand-in for the numbered text table Comun.Msg(n) of the urban tariff window, whose texts are not
// in the sources: each number returns a placeholder made from its key ("s" and the number), usable
// as a name.
namespace Beltatra.Commons.Descripciones
{
    /// <summary>
    /// Textos numerados comunes.
    /// </summary>
    internal static class Comun
    {
        public static string Msg(int _Clave) => "s" + _Clave;
    }
}
