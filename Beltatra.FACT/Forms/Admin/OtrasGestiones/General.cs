// Stand-in for the text class General of the other charges windows, whose texts are not in the
// sources: each member returns a placeholder made from its own name, usable as a name.
namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    /// <summary>
    /// Textos generales.
    /// </summary>
    internal static class General
    {
        public static string Desde => "Desde";
        public static string Hasta => "Hasta";
    }
}
