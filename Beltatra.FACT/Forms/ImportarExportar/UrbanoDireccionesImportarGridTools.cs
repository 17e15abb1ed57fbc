/*
 * Attaches a cell-style handler to the grid view of LLamadaDireccionVO rows. For every cell
 * outside the filter row, the handler passes four column names to ColVacia. The names come from
 * nameof, so they stay in step with the property names.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    class UrbanoDireccionesImportarGridTools : GridToolsBase3<LLamadaDireccionVO>
    {
        public override void Colores() 
        {
            GV.RowCellStyle += (sender, e) => {
                // The cast uses as, so gv is null when the sender is not a GridView.
                var gv = sender as GridView;
                // solo saco filas que no esten en el estado de filtro
                if (gv.IsFilterRow(e.RowHandle)) return;
                ColVacia(gv, e, nameof(LLamadaDireccionVO.DescripcionUrbana));
                ColVacia(gv, e, nameof(LLamadaDireccionVO.Habitante));
                ColVacia(gv, e, nameof(LLamadaDireccionVO.Localidad));
                ColVacia(gv, e, nameof(LLamadaDireccionVO.Safekat));
            };
        }
    }
}
