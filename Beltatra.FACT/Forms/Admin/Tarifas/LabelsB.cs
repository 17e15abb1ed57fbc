// Stand-in for the text tables LabelsB, Ent and Fixs of the weight-price window, whose texts are not
// in the sources: the numbered texts (LabelsB.Get, Ent.Lit) return a placeholder made from their key
// ("s" and the number), usable as a name; Fixs.Ros gives back the text it is passed.
namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    /// <summary>
    /// Textos numerados de los mensajes.
    /// </summary>
    internal static class LabelsB
    {
        public static string Get(int _Clave) => "s" + _Clave;
    }

    /// <summary>
    /// Textos numerados de las etiquetas.
    /// </summary>
    internal static class Ent
    {
        public static string Lit(int _Clave) => "s" + _Clave;
    }

    /// <summary>
    /// Textos fijos.
    /// </summary>
    internal static class Fixs
    {
        public static string Ros(string _Texto) => _Texto;
    }
}
