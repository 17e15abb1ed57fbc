/*
 * Colors cells of a DevExpress grid of PersonaAnticipoVO rows by their values. Colores attaches a
 * RowCellStyle handler to GV, which comes from the base class. The handler checks the Importe,
 * Pendiente and Caducado columns and leaves every other cell with its default look. Each call to
 * Colores adds another handler.
 */
using System.Drawing;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Views.Grid;

namespace Beltatra.FACT.Forms.Admin.PersonalAnticipos
{
    class AnticiposGridTools : GridToolsBase3<PersonaAnticipoVO>
    {

        /// <summary>
        /// Created in the constructor and used by the handler to convert cell contents.
        /// </summary>
        private UbConvert UbC;

        public AnticiposGridTools()
        {
            TelmedorLog.Trace("TRA", null);
            UbC = new UbConvert();
        }

        public override void Colores()
        {
            TelmedorLog.Trace("TRA", null);
            // colores Filas
            GV.RowCellStyle += (sender, e) =>
            {
                GridView view = sender as GridView;
                // Skips the filter row so the filter text typed there is not colored.
                if (view.IsFilterRow(e.RowHandle)) return;

                // Importe
                if (e.Column.FieldName == ManagerBindVoColumns.ImporteColumn)
                {
                    // Converts the formatted display text rather than the raw value, so how the
                    // column is formatted affects the parse.
                    string strImporte = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    decimal imp = UbC.ADecimal(strImporte, "");
                    // For example, 0.50 turns red, while 1.00 keeps the default colors.
                    if (imp < 1)
                    {
                        {
                            e.Appearance.ForeColor = Color.White;
                            e.Appearance.BackColor = Color.Red;
                        }
                    }
                }

                // Pendiente
                if (e.Column.FieldName == ManagerBindVoColumns.PendienteColumn)
                {
                    string strImporte = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    decimal imp = UbC.ADecimal(strImporte, "");
                    if (imp > 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                    // A pending value of exactly zero matches neither check and keeps the default
                    // colors.
                    if (imp < 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Yellow;
                    }
                }

                // Caducado
                if (e.Column.FieldName == ManagerBindVoColumns.CaducadoColumn)
                {
                    // Unlike the two numeric columns, this reads the raw cell value instead of its
                    // display text.
                    object v = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    bool val = UbC.ABool(v, "");
                    if (val)
                    {
                        {
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.Orange;
                        }
                    }
                }
            };
        }

    }
}
