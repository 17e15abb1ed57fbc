// Stand-in for the message table Mensajes of the zone window, whose texts are not in the sources:
// each member returns a placeholder made from its own key, usable as a name.
namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    /// <summary>
    /// Textos de los mensajes de la ficha de zonas.
    /// </summary>
    internal static class Mensajes
    {
        public static string CerrarSinGrabar => "CerrarSinGrabar";
        public static string Informe => "Informe";
    }
}
