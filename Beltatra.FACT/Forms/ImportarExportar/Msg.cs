// Stand-in for the message class Core.Msg, whose texts are not in the sources: each named text
// returns a placeholder made from its own name, usable as a name.
namespace Beltatra.Commons.Core
{
    /// <summary>
    /// Títulos comunes de los mensajes.
    /// </summary>
    internal static class Msg
    {
        public static string UPS => "UPS";
    }
}
