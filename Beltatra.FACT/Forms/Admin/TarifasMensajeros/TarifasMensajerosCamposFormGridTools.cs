/*
 * Runs each non-filter cell of the table-field grid through ColVacia twice, once for the campo
 * column and once for the tabla column, via a cell-style handler that Colores attaches to the base
 * class's GV view.
 */
using System.Windows.Forms;
using Telmedor.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    class TarifasMensajerosCamposFormGridTools : GridToolsBase3<TablaCampoVO>
    {
        public TarifasMensajerosCamposFormGridTools()
        {
        }
      
        public override void Colores()
        {
            // Each call to Colores subscribes one more handler, which the grid invokes for every
            // cell it paints.
            GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                GridView view = sender as GridView;

                if (view.IsFilterRow(e.RowHandle)) // Comprueba si la fila actual es la de filtro
                    return;

                // Both calls receive the same cell event, so each can act on it.
                ColVacia(view, e, TablaCampoVO.PublicarCAMPO);
                ColVacia(view, e, TablaCampoVO.PublicarTABLA);
            };
        }
    }
}
