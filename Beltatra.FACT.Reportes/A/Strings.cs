// Stand-in for the numbered string accessor that RecogidaTripleReport.InitializeComponentPart4.Designer.cs calls
// (A.Strings.Get(n)). The original table is not part of the sources and is not decoded: each key
// gives the placeholder of A.c7ae400d240fecd0ccc4e74637e4bef4d, made from the key and usable as a
// name (for example "s213"); the same keys stand for the same texts in all these accessors.

namespace A
{
    internal static class Strings
    {
        internal static string Get(int _Clave)
        {
            return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Clave);
        }
    }
}
