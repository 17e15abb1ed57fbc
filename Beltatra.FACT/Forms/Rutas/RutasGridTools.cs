/*
 * Styles the routes grid. Colores hooks the view's RowCellStyle event so that every cell outside
 * the filter row passes the Codigo column to the base class's ColVacia.
 */
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Rutas
{
    internal class RutasGridTools : GridToolsBase3<RutaVO>
    {

        public RutasGridTools()
        {

        }

        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                var dataGridView = sender as GridView;
                if (dataGridView.IsFilterRow(e.RowHandle)) return;
                ColVacia(dataGridView, e, VO.RutaVO.Columnas.Codigo);
            };
        }





    }
}
