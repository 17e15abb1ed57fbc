using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Nombre y descripción de cada formato de importación fijo. Los valores no tienen textos
    /// propios en las fuentes: ambos devuelven el nombre del valor.
    /// </summary>
    internal static class ImportacionesFormatosEnExtensiones
    {
        public static string Descripcion(this ImportacionesFormatosEn _Formato) => _Formato.ToString();

        public static string DescripcionCIP(this ImportacionesFormatosEn _Formato) => _Formato.ToString();
    }
}
