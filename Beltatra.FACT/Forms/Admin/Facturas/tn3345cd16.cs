// Stand-in for the text class tn3345cd16 of the invoice window, whose texts are not in the sources:
// each member returns a placeholder made from its own name, usable as a name.
namespace Beltatra.FACT.Forms.Admin.Facturas
{
    /// <summary>
    /// Textos de la ficha de factura.
    /// </summary>
    internal static class tn3345cd16
    {
        public static string AutoTitulo => "AutoTitulo";
    }
}
