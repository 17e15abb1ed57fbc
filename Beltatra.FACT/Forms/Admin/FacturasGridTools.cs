/*
 * Paints cells of the invoice grid held by GridToolsBase3. Colores attaches a RowCellStyle handler
 * to GV, and that handler runs for each cell as the grid draws. It passes several customer and
 * address columns to the base helper ColVacia. It also highlights amount and count columns
 * according to the number that the shared UbConvert parses from their display text.
 */
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using DevExpress.XtraEditors;
using Beltatra.Commons.DvxExtensiones;
using DevExpress.XtraScheduler;
using Beltatra.Commons.Dvx;
using System.Drawing;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.Forms.Admin
{
    class FacturasGridTools : GridToolsBase3<FacturaVO>
    {
        /// <summary>
        /// Created in the constructor and read by the style handler on every amount or count cell,
        /// so the handler relies on it being set.
        /// </summary>
        UbConvert UbC;
        public FacturasGridTools() :base()
        {
            TelmedorLog.Trace();
            UbC = new UbConvert();
        }

        public override void Colores()
        {
            TelmedorLog.Trace();
            this.GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                GridView View = sender as GridView;
                // The auto-filter row holds filter text rather than invoice data, so it keeps the
                // default styling.
                if (View.IsFilterRow(e.RowHandle)) return;

                ColVacia(View, e, "Cli_Nom");
                ColVacia(View, e, "Fac_Rem_Des");
                ColVacia(View, e, "Fac_Cep");
                ColVacia(View, e, "Fac_Pob");
                ColVacia(View, e, "Fac_Prv");
                ColVacia(View, e, "Fac_Pais");

                // Zero amounts show black on wheat, negative ones show white on red, and positive
                // ones keep the default. For example, if ADecimal turns the display text of
                // TotalFac into -12.5, the cell is painted red.
                if (e.Column.FieldName == "Fac_Bas" || e.Column.FieldName == "Fac_Bas_Rap" || e.Column.FieldName == "TotalFac")
                {
                    var Valor = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    decimal Valor_Num = UbC.ADecimal(Valor, "");
                    if (Valor_Num == 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Wheat;
                    }
                    if (Valor_Num < 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                // A value above zero in either of these two columns turns the cell orange; zero or
                // a negative value leaves it unchanged.
                if (e.Column.FieldName == "Fac_C_Gesdoc" || e.Column.FieldName == "Fac_C_ExpLot")
                {
                    var Valor = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    decimal Valor_Num = UbC.ADecimal(Valor, "");
                    if (Valor_Num > 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                }


            };
        }

    }
}
