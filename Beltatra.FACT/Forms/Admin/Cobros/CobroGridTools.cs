/*
 * Colores attaches a RowCellStyle handler to the grid view that styles cells as they are drawn.
 * The handler skips the filter row, passes each other cell to ColVacia with the TIPODOCUMENTO
 * column, and paints IMPORTE cells white on red when their displayed text converts to a negative
 * decimal.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;

namespace Beltatra.FACT.Forms.Admin.Cobros
{
    class CobroGridTools : GridToolsBase3<CobroVO>
    {
        private UbConvert UbC;
        public CobroGridTools()
        {
            TelmedorLog.Trace();
            UbC = new UbConvert();
        }
        public override void Colores()
        {
            TelmedorLog.Trace();
            // Each call to Colores subscribes another copy of this handler.
            this.GV.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler((sender, e) =>
            {
                GridView view = sender as GridView;
                if (view.IsFilterRow(e.RowHandle)) return;
                ColVacia(view, e, "TIPODOCUMENTO");
                if (e.Column.FieldName == "IMPORTE")
                {
                    // The displayed text is converted rather than the raw cell value, so a cell
                    // showing -5 gives decImporte below zero and is painted red.
                    var Importe = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    decimal decImporte = UbC.ADecimal(Importe, "");
                    if (decImporte < 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }

                }
            });
        }
    }
}
