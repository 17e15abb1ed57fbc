// Stand-in for the text table n of the distance window, whose texts are not in the sources: each
// member returns a placeholder made from its own key, usable as a name.
namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
    /// <summary>
    /// Textos de la ficha de distancias.
    /// </summary>
    internal static class n
    {
        /// <summary>
        /// Every member is a read-only property whose getter returns a string literal equal to the
        /// member's own name, leading zeros included, so the value can be used as a key or a
        /// control name with no lookup.
        /// </summary>
        public static string s00114005 => "s00114005";
        /// <summary>
        /// Members are sorted by the ordinal order of their names, not by numeric value: s08749
        /// comes before s108419, and s11799 falls between s116486 and s124553 because '6' sorts
        /// before '7' at the fifth character. A new member keeps the list easy to scan only if it
        /// is placed by the same rule.
        /// </summary>
        public static string s08749 => "s08749";
        public static string s108419 => "s108419";
        public static string s108506 => "s108506";
        public static string s109076 => "s109076";
        public static string s114022 => "s114022";
        public static string s114041 => "s114041";
        public static string s114156 => "s114156";
        public static string s116224 => "s116224";
        public static string s116243 => "s116243";
        public static string s116282 => "s116282";
        public static string s116303 => "s116303";
        public static string s116334 => "s116334";
        public static string s116371 => "s116371";
        public static string s116410 => "s116410";
        public static string s116439 => "s116439";
        public static string s116486 => "s116486";
        public static string s11799 => "s11799";
        public static string s124553 => "s124553";
        public static string s13337 => "s13337";
        public static string s13451 => "s13451";
        public static string s13478 => "s13478";
        public static string s14646 => "s14646";
        public static string s15085 => "s15085";
        public static string s15842 => "s15842";
        public static string s16165 => "s16165";
        public static string s16414 => "s16414";
        public static string s182292 => "s182292";
        public static string s184524 => "s184524";
        public static string s225202 => "s225202";
        public static string s225752 => "s225752";
        public static string s369685 => "s369685";
        public static string s399720 => "s399720";
        public static string s401002 => "s401002";
        public static string s401029 => "s401029";
        public static string s401060 => "s401060";
        public static string s401083 => "s401083";
        public static string s401110 => "s401110";
        public static string s401141 => "s401141";
        public static string s401217 => "s401217";
        public static string s401242 => "s401242";
        public static string s401265 => "s401265";
        public static string s401294 => "s401294";
        public static string s401319 => "s401319";
        public static string s401342 => "s401342";
        public static string s401369 => "s401369";
        public static string s401396 => "s401396";
        public static string s402063 => "s402063";
        public static string s402090 => "s402090";
        public static string s402157 => "s402157";
        public static string s402218 => "s402218";
        public static string s45290 => "s45290";
        public static string s62650 => "s62650";
        public static string s65815 => "s65815";
        public static string s7476 => "s7476";
        public static string s82359 => "s82359";
        /// <summary>
        /// Each getter returns a literal, so reading any member never fails or returns null, and
        /// two reads of the same member always give equal strings.
        /// </summary>
        public static string s86237 => "s86237";
    }
}
