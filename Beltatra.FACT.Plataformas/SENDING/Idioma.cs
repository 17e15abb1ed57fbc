// Stand-in for the numbered text table that SendingWS.TransmitirComoPuente.cs reads as Idioma.CADENAnnnn. The table
// is not part of the sources and is not decoded: each text is the placeholder of
// A.c7ae400d240fecd0ccc4e74637e4bef4d made from its number, usable as a name (for example "s359").

namespace Beltatra.FACT.Plataformas.SENDING
{
    internal static class Idioma
    {
        internal static string CADENA0350 { get { return Cadena(350); } }
        internal static string CADENA0359 { get { return Cadena(359); } }
        internal static string CADENA0647 { get { return Cadena(647); } }
        internal static string CADENA0660 { get { return Cadena(660); } }
        internal static string CADENA0661 { get { return Cadena(661); } }
        internal static string CADENA0698 { get { return Cadena(698); } }
        internal static string CADENA0735 { get { return Cadena(735); } }
        internal static string CADENA0736 { get { return Cadena(736); } }
        internal static string CADENA0763 { get { return Cadena(763); } }
        internal static string CADENA0764 { get { return Cadena(764); } }
        internal static string CADENA0769 { get { return Cadena(769); } }
        internal static string CADENA1045 { get { return Cadena(1045); } }
        internal static string CADENA1164 { get { return Cadena(1164); } }
        internal static string CADENA1165 { get { return Cadena(1165); } }
        internal static string CADENA1166 { get { return Cadena(1166); } }
        internal static string CADENA1281 { get { return Cadena(1281); } }

        private static string Cadena(int _Clave)
        {
            return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Clave);
        }
    }
}
