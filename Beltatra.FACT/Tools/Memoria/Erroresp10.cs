// Stand-in for the message class Erroresp10, whose texts are not in the sources: each member
// returns a placeholder made from its own key, usable as a name.
namespace Beltatra.FACT.Tools.Memoria
{
    internal static class Erroresp10
    {
        internal static string Carga_no_efectuada => "Carga_no_efectuada";
    }
}
