/*
 * Sets up cell styling for a DevExpress grid of imported Distancia2VO rows by passing each styled
 * cell to ColVacia for four named columns.
 */
using DevExpress.XtraGrid.Columns;
using Telmedor.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    class DistanciasImportarGridTools : Commons.Dvx.GridToolsBase3<Distancia2VO>
    {
        public DistanciasImportarGridTools()
        {
            
        }

        /// <summary>
        /// Each call adds another RowCellStyle handler, so this should run only once per grid.
        /// </summary>
        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // The filter row is skipped so its cells keep their default style.
                if (gridView.IsFilterRow(e.RowHandle)) return;

                // nameof gives the property names as strings, so renaming these DistanciaVO
                // properties updates these column keys too.
                ColVacia(gridView, e, nameof(DistanciaVO.FChuployValencia));
                ColVacia(gridView, e, nameof(DistanciaVO.FChuployMadrid));
                ColVacia(gridView, e, nameof(DistanciaVO.FChuployBarcelona));
                ColVacia(gridView, e, nameof(DistanciaVO.FChuploySevilla));
            };
        }
    }
}
