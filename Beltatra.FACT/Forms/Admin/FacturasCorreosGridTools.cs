/*
 * Colores hooks a RowCellStyle handler onto the inherited grid view GV. Each cell outside the
 * filter row gets the base class's ColVacia check for six column names. TPV and Pendiente cells
 * are then tinted by the sign of their numeric value. Each call to Colores adds one more handler.
 */
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Admin
{
    internal class FacturasCorreosGridTools : GridToolsBase<VO.FacturaVO>
    {
        /// <summary>
        /// Created once in the constructor and reused by every RowCellStyle call.
        /// </summary>
        UbConvert UbC;

        public FacturasCorreosGridTools()
        {
            UbC = new UbConvert();
        }

        /// <summary>
        /// Names of the columns Colores checks. FacturaVO has no property of these names and the
        /// grid no such column, so nothing is painted.
        /// </summary>
        private static class Cfg
        {
            internal const string TPV = "TPV";
            internal const string TelefonoMovil = "TelefonoMovil";
            internal static class Id { internal const string Factura = "Factura"; internal const string Presentador = "Presentador"; }
            internal static class Num { internal const string TotalAporte = "TotalAporte"; internal const string Pendiente = "Pendiente"; }
            internal static class Form
            {
                internal static class Accion { internal const string descripcion = "descripcion"; }
                internal static class Cliente { internal const string Titular = "Titular"; }
            }
        }

        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                GridView view = sender as GridView;
                // The filter row holds filter input, not data, so it is left unstyled.
                if (view.IsFilterRow(e.RowHandle)) return;
                // Every cell passes through all six ColVacia calls, whatever its column.
                ColVacia(view, e, Cfg.Form.Accion.descripcion);
                ColVacia(view, e, Cfg.Id.Factura);
                ColVacia(view, e, Cfg.Form.Cliente.Titular);
                ColVacia(view, e, Cfg.Num.TotalAporte);
                ColVacia(view, e, Cfg.Id.Presentador);
                ColVacia(view, e, Cfg.TelefonoMovil);

                if (e.Column.FieldName == Cfg.TPV || e.Column.FieldName == Cfg.Num.Pendiente)
                {
                    // The grid's display text is converted, not the cell's raw value.
                    var V = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    decimal d = UbC.ADecimal(V, "");

                    // Zero gives Wheat. A value converting to -3 gives Red. Positive values keep
                    // their current colour.
                    if (d == 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Wheat;
                    }

                    if (d < 0)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }
            };
        }
    }

}
