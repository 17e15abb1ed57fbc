/*
 * Subscribes a cell-style handler on the grid view so that, for each row except the filter row,
 * four DireccionVO columns are passed to ColVacia with the cell's style arguments.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    class DireccionesHabitualesImportarGridTools : GridToolsBase3<DireccionVO>
    {
        public override void Colores() 
        {
            // Every painted cell raises this handler, and each call to Colores adds one more
            // subscription.
            GV.RowCellStyle += (sender, e) => {
                var gv = sender as GridView;
                // solo saco filas que no esten en el estado de filtro
                if (gv.IsFilterRow(e.RowHandle)) return;
                // Same four columns as UrbanoDireccionesImportarGridTools.
                ColVacia(gv, e, nameof(DireccionVO.DescripcionUrbana));
                ColVacia(gv, e, nameof(DireccionVO.Habitante));
                ColVacia(gv, e, nameof(DireccionVO.Localidad));
                ColVacia(gv, e, nameof(DireccionVO.Safekat));
            };
        }
    }
}
