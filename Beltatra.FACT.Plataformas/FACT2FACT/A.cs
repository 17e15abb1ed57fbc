// Stand-in for the numbered string accessor that Fact2Fact calls as A.Msg(clave). Its string
// table is not part of the sources and is not decoded: each key gives the placeholder of
// A.c7ae400d240fecd0ccc4e74637e4bef4d, made from the key and usable as a name (for example
// "s12852").

namespace Beltatra.FACT.Plataformas.FACT2FACT
{
    internal static class A
    {
        internal static string Msg(int _Clave)
        {
            return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Clave);
        }
    }
}
