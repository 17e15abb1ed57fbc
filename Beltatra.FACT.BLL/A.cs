// Stand-in for the program's numbered string accessors that the business classes call as
// A.c653da5db1ff0f445b96cb87096717233(clave, longitud) and A.CSistemaControlador[clave]. Their
// string tables are not part of the sources and are not decoded: each key gives the placeholder
// of A.c7ae400d240fecd0ccc4e74637e4bef4d, made from the key and usable as a name (for example
// "s149454").

namespace Beltatra.FACT.BLL
{
    internal static class A
    {
        internal static string c653da5db1ff0f445b96cb87096717233(int _Clave, int _Longitud)
        {
            return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Clave);
        }

        internal static readonly Cadenas CSistemaControlador = new Cadenas();

        internal sealed class Cadenas
        {
            internal string this[int _Clave]
            {
                get { return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Clave); }
            }
        }
    }
}
