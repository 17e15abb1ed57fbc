/*
 * Colors cells in a DevExpress grid of TarifaLineaVO rows so that questionable imported values
 * stand out. Colores attaches a single RowCellStyle handler. For each data cell, the handler
 * passes four columns to the base class's ColVacia, paints PRECIO_COMPRA red when its value is
 * below 1, and sends the two package columns to PaquetesColorear, which checks them against
 * MODALIDAD.
 */
using System.Drawing;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    internal class TarifaExcelImportarGridTools : GridToolsBase3<TarifaLineaVO>
    {

        /// <summary>
        /// Turns a cell's display text into a decimal for the price check.
        /// </summary>
        UbConvert UbC = new UbConvert();

        /// <summary>
        /// Cosntructor
        /// </summary>
        public TarifaExcelImportarGridTools()
        {
        }

        /// <summary>
        /// Eventos
        /// </summary>
        public override void Colores()
        {
            // Each call to Colores adds another handler to GV, so it should be called once.
            this.GV.RowCellStyle += (sender, e) =>
            {
                var view = sender as GridView;

                // The filter row holds filter text, not data, so it gets no coloring.
                if (view.IsFilterRow(e.RowHandle))
                {
                    return;
                }

                ColVacia(view, e, "LINEA");
                ColVacia(view, e, "PAQUETE_ABONOS");
                ColVacia(view, e, "PAQUETE_CALLMEON");
                ColVacia(view, e, "MODALIDAD");

                if (e.Column.FieldName == "PRECIO_COMPRA")
                {
                    string val = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    // Example: a display text of "0.5" gives 0.5, which is below 1 and paints the
                    // cell red. A text of "1" leaves the cell unchanged.
                    if (UbC.ADecimal(val, "") < 1)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                // Runs after ColVacia, so the colors set here win.
                if (e.Column.FieldName == "PAQUETE_ABONOS" || e.Column.FieldName == "PAQUETE_CALLMEON")
                {
                    PaquetesColorear(view, e);
                }
            };

        }

        /// <summary>
        /// Reads the whole row, so both package cells get the same color. Comparisons ignore case.
        /// Example: MODALIDAD "CMO-AB" with an empty PAQUETE_ABONOS paints both package cells red.
        /// </summary>
        private void PaquetesColorear(GridView v,
                           DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            string mod = v.GetRowCellDisplayText(e.RowHandle, v.Columns["MODALIDAD"]);
            string abo = v.GetRowCellDisplayText(e.RowHandle, v.Columns["PAQUETE_ABONOS"]);
            string cmo = v.GetRowCellDisplayText(e.RowHandle, v.Columns["PAQUETE_CALLMEON"]);

            if (mod.ToLower() == "sd" && abo.ToLower() != "")
            {
                e.Appearance.ForeColor = Color.White;
                e.Appearance.BackColor = Color.Red;
            }
            if (mod.ToLower() == "cmo" && cmo.ToLower() != "")
            {
                e.Appearance.ForeColor = Color.White;
                e.Appearance.BackColor = Color.Red;
            }
            if (mod.ToLower() == "cmo-ab" && (cmo.ToLower() == "" || abo.ToLower() == ""))
            {
                e.Appearance.ForeColor = Color.White;
                e.Appearance.BackColor = Color.Red;
            }
        }


    }
}
