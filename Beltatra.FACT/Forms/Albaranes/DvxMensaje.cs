// Stand-in for the message class DvxMensaje, whose texts are not in the sources: each member
// returns a placeholder made from its own key, usable as a name.
namespace Beltatra.FACT.Forms.Albaranes
{
    /// <summary>
    /// Títulos de los avisos de validación.
    /// </summary>
    internal static class DvxMensaje
    {
        public static string CompruebaLosDatos => "CompruebaLosDatos";
    }
}
