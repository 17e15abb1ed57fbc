/*
 * Adds conditional cell colouring and date blanking to a DevExpress grid of OtrasGestionVO rows.
 * Colores hooks two handlers onto the base class's GV view, and the grid then calls them for each
 * cell it styles or formats. The style handler reads each cell's display text or raw value and
 * converts it with the shared UbConvert instance. It paints the cell when a threshold is crossed.
 * The display-text handler hides dates at or below UbConstantes.FechaBase.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    class OtrasGestionesGridTools : GridToolsBase3<OtrasGestionVO>
    {
        /// <summary>
        /// Converter shared by both handlers, created in the constructor so it exists before any
        /// event can fire.
        /// </summary>
        UbConvert UbC;
        public OtrasGestionesGridTools()
        {
            TelmedorLog.Trace("[INI]");
            UbC = new UbConvert();
        }

        /// <summary>
        /// GV must already be set. Each call subscribes the handlers again, so a second call makes
        /// each handler run twice per cell.
        /// </summary>
        public override void Colores()
        {
            TelmedorLog.Trace("[INI]");

            // Pinta los registros de color segun algún criterio
            GV.RowCellStyle += GV_RowCellStyle;
            GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;
        }

        #region EVENTOS

        private void GV_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // The filter row holds typed criteria, not data, so it is left unstyled.
            if (view.IsFilterRow(e.RowHandle))
                return;

            if (e.Column.FieldName == "VALIM")
            {
                string T = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                // Example: display text "0.50" converts to 0.50, which is below 1, so the cell
                // turns white on red, as does 0.
                decimal Valor = UbC.ADecimal(T, "");
                if (Valor < 1)
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = Color.Red;
                }
            }

            if (e.Column.FieldName == "FECHA")
            {
                var valor = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                var fecha = UbC.AFecha(valor, "");
                // Only dates later than the base date are painted red. Earlier or equal dates stay
                // unpainted and are blanked by the display-text handler.
                if (fecha > UbConstantes.FechaBase)
                {
                    e.Appearance.ForeColor = Color.White;
                    e.Appearance.BackColor = Color.Red;
                }
            }

            if (e.Column.FieldName == "SPCMANDA")
            {
                // The raw cell value is used here, not the display text. Any value converting to a
                // positive long turns the cell orange.
                var valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                if (UbC.ALong(valor.ToString(), "") > 0)
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = Color.Orange;
                }
            }

        }

        private void GV_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "FECHA" || e.Column.FieldName == "FEVALLLE" || e.Column.FieldName == "FECHA")
            {
                // Skips calls that carry no data-source row index.
                if (e.ListSourceRowIndex != int.MinValue)
                {
                    // Obtenemos el valor de la columna
                    var valor = view.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                    var fecha = UbC.AFecha(valor, "");

                    // Only the shown text is emptied. The underlying value in the row is not
                    // changed.
                    if (fecha <= UbConstantes.FechaBase)
                        e.DisplayText = string.Empty;
                }
            }
        }

        #endregion
    }
}
