// Stand-in for the text tables cac.da.CWXX and ac.cdb.CWXX of the distances window, whose texts
// are not in the sources: each member returns a placeholder made from its own key, usable as a
// name.
namespace cac.da
{
    /// <summary>
    /// Textos de los mensajes de la lista de distancias.
    /// </summary>
    internal static class CWXX
    {
        public static string cABYO => "cABYO";
        public static string cBKUP => "cBKUP";
        public static string cBWAK => "cBWAK";
        public static string cGFZY => "cGFZY";
        public static string cGSMR => "cGSMR";
        public static string cGSZU => "cGSZU";
        public static string cJKRC => "cJKRC";
        public static string cPHBG => "cPHBG";
        public static string cSTCD => "cSTCD";
        public static string cSTCE => "cSTCE";
        public static string cSTIE => "cSTIE";
        public static string cSVBY => "cSVBY";
    }
}

namespace ac.cdb
{
    /// <summary>
    /// Nombres de los controles de la lista de distancias.
    /// </summary>
    internal static class CWXX
    {
        public static string cBWAA => "cBWAA";
    }
}
