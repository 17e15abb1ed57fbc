/*
 * Attaches a cell-style handler to the grid view of PoblacionKmDistanciaVO rows. For every cell
 * outside the filter row, the handler calls ColVacia for the Habitante, Localidad and KMs columns.
 */
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    class PoblacionKmDistanciasImportarGridTools : GridToolsBase3<PoblacionKmDistanciaVO>
    {
        public override void Colores() 
        {
            // The handler is added with +=, so each call to Colores adds another handler.
            GV.RowCellStyle += (sender, e) => {
                var gv = sender as GridView;
                // solo saco filas que no esten en el estado de filtro
                if (gv.IsFilterRow(e.RowHandle)) return;
                ColVacia(gv, e, nameof(PoblacionKmDistanciaVO.Habitante));
                ColVacia(gv, e, nameof(PoblacionKmDistanciaVO.Localidad));
                ColVacia(gv, e, nameof(PoblacionKmDistanciaVO.KMs));
                
            };
        }
    }
}
