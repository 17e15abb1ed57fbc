using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Exportación de una cuadrícula llamada sobre la propia cuadrícula.
    /// </summary>
    public static class GridControlExportarExts
    {
        /// <summary>
        /// Exporta la cuadrícula como GridExportarTools.Exportar y devuelve la elección de abrir
        /// el archivo al exportar.
        /// </summary>
        public static bool Exportar(this GridControl _GC, XtraForm _Form, string _NombreBase, bool _AbrirAlExportar)
        {
            return GridExportarTools.Exportar(_GC, _Form, _NombreBase, _AbrirAlExportar);
        }
    }
}
