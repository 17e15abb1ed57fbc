/*
 * Paints the ID_PAQUETE__PAQUETE and NUMERO__PAQUETE cells black on orange in the grid of
 * WebApiAccesoVO rows by adding a per-cell style handler to the inherited view GV.
 */
using System.Drawing;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Views.Grid;

namespace Beltatra.FACT.Forms.Trafico.Accesos
{
    class WebApiAccesosFormGridTools : GridToolsBase3<WebApiAccesoVO>
    {
        private UbConvert UbC;

        public WebApiAccesosFormGridTools()
        {
            UbC = new UbConvert();
        }
        public override void Colores()
        {
            GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                GridView view = sender as GridView;
                // Filter-row cells return early and keep the default look.
                if (view.IsFilterRow(e.RowHandle))
                    return;

                if (e.Column.FieldName == nameof(WebApiAccesoVO.ID_PAQUETE__PAQUETE) ||
                    e.Column.FieldName == nameof(WebApiAccesoVO.NUMERO__PAQUETE))
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = Color.Orange;
                }

            };
        }
    }
}
