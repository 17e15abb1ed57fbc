// Stand-in for the text class Campos of the urban tariff window, whose texts are not in the
// sources: each member returns a placeholder made from its own name, usable as a name.
namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    /// <summary>
    /// Textos de los campos.
    /// </summary>
    internal static class Campos
    {
        public static string Codigo => "Codigo";
        public static string Nombre => "Nombre";
    }
}
