// Stand-in for the text classes Variables and TransferirCalevaTools of the manual charge article
// windows, whose texts are not in the sources: each text returns a placeholder made from its own
// name, usable as a name; FhGuion, a date format, holds one that works (day-month-year with
// hyphens).
namespace Beltatra.FACT.Forms.Articulos.CargosManuales
{
    /// <summary>
    /// Textos y formatos del cargo manual.
    /// </summary>
    internal static class Variables
    {
        public static string FhGuion => "dd-MM-yyyy HH:mm";
        public static string CodigoMsg => "CodigoMsg";
        public static string NombreMsg => "NombreMsg";
    }

    /// <summary>
    /// Sufijos de los nombres de las columnas.
    /// </summary>
    internal static class TransferirCalevaTools
    {
        public static string HGuion => "HGuion";
    }
}
