// Stand-in for the message class AyudaProgramacionLN, whose texts are not in the sources: each member
// returns a placeholder made from its own key, usable as a name.
namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Título del primer botón de los menús de cambio, el que abre el buscador.
    /// </summary>
    internal static class AyudaProgramacionLN
    {
        public static string SNHtm => "SNHtm";
    }
}
