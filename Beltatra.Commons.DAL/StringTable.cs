// Stand-in for the numbered string accessor that BaseDAL.ListadoPorCampos.cs and BaseDAL.Insertar.cs call
// (StringTable.GetString(n)). The original table is not part of the sources and is not decoded:
// each key gives a placeholder made from it, usable as a name (for example "s3806").

namespace Beltatra.Commons.DAL
{
    internal static class StringTable
    {
        internal static string GetString(int _Clave)
        {
            return "s" + _Clave.ToString();
        }
    }
}
