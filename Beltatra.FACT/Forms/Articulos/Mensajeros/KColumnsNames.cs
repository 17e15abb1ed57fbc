// Stand-in for the column-name class KColumnsNames of the courier articles grid: each name is the
// plain name of its own member.
namespace Beltatra.FACT.Forms.Articulos.Mensajeros
{
    /// <summary>
    /// Nombres de las columnas.
    /// </summary>
    internal static class KColumnsNames
    {
        public const string CODIGO_MENSAJERIA_SAT = "CODIGO_MENSAJERIA_SAT";
        public const string REF_ARTICULO = "REF_ARTICULO";
    }
}
