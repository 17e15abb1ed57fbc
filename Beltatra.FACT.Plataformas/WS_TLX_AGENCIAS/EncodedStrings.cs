// Stand-in for the numbered string accessor that Envio.cs calls (EncodedStrings.Get(n)) for the
// property names it raises in PropertyChanged. The original table is not part of the sources and
// is not decoded: each key gives a placeholder made from it, usable as a name (for example
// "s122200").

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS
{
    internal static class EncodedStrings
    {
        internal static string Get(int _Clave)
        {
            return "s" + _Clave.ToString();
        }
    }
}
