// Stand-in for the numbered string accessor that RecogidaSolicitudDobleReport.InitializeComponentPart3.cs,
// RecogidaTripleReport.InitializeComponentPart8.cs and AlbaranesConsultaForm.Barras.cs call (StringTable.Get(n)). The original
// table is not part of the sources and is not decoded: each key gives the placeholder of
// A.c7ae400d240fecd0ccc4e74637e4bef4d, made from the key and usable as a name (for example
// "s213"); the same keys stand for the same texts in all these accessors. The keys that
// AlbaranesConsultaForm passes to new Guid(...) (427444, 427517, 427599) give a Guid made from the key.

namespace Beltatra
{
    internal static class StringTable
    {
        internal static string Get(int _Clave)
        {
            if (_Clave == 427444 || _Clave == 427517 || _Clave == 427599)
                return "00000000-0000-0000-0000-" + _Clave.ToString("D12");
            return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Clave);
        }
    }
}
