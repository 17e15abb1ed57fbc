/*
 * Adds cell styling to a grid of PersonaAnticipoCobroVO rows. Colores hooks RowCellStyle on the
 * inherited view GV, skips the filter row, and hands "Cobrado" cells to ColVacia. It paints
 * "Entregado" cells white on red when their value is negative.
 */
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalAnticipos
{
    class AnticiposCobrosGridTools : GridToolsBase3<PersonaAnticipoCobroVO>
    {
        UbConvert UbC;

        public AnticiposCobrosGridTools()
        {
            TelmedorLog.Trace("");
            UbC = new UbConvert();
        }


        public override void Colores()
        {
            TelmedorLog.Trace("");
            // Each call to Colores attaches one more handler to this event.
            GV.RowCellStyle += (sender, e) =>
            {
                GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (View.IsFilterRow(e.RowHandle))
                    return;
                ColVacia(View, e, "Cobrado");
                if (e.Column.FieldName == "Entregado")
                {
                    string Header = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // The check uses the cell's formatted display text rather than its raw value,
                    // so a negative amount turns the cell red only if UbC.ADecimal converts that
                    // text to a value below zero.
                    decimal v = UbC.ADecimal(Header, "");
                    if (v < 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }


            };
        }
    }
}
