/*
 * Tints the value cells of a rate-line grid by sign: the constructor fixes the tint colours, and
 * Colores attaches a cell-style handler that reads each C03_VALOR cell and picks a background.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Telmedor.Tools;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using Beltatra.Commons.Convertidores;
using System.Drawing;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos {
    class TarifasUrbanosLineasFormGridTools : GridToolsBase3<TarifaUrbanoLineaVO> {
        public TarifasUrbanosLineasFormGridTools() {
            Valor0Clr = Color.FromArgb(232, 209, 209);
            NegativosClr = Color.FromArgb(214, 176, 176);
            SeguroClr = Color.FromArgb(176, 201, 214);
        }

        public Color NegativosClr { get; private set; }
        public Color Valor0Clr { get; private set; }
        public Color SeguroClr { get; private set; }

        /// <summary>
        /// Each call adds another RowCellStyle subscription, so calling it again attaches a
        /// duplicate handler.
        /// </summary>
        public override void Colores() {
            this.GV.RowCellStyle += (sender, e) => {
                var v = sender as GridView;
                // The filter row holds the user's filter input rather than a data line, so it
                // keeps default styling.
                if (v.IsFilterRow(e.RowHandle)) return;
                if (e.Column.FieldName == "C03_VALOR") {
                    // The check uses the formatted display text, not the bound value: text
                    // converting to zero gets Valor0Clr, below zero gets NegativosClr, and above
                    // zero keeps the default colours.
                    string value = v.GetRowCellDisplayText(e.RowHandle, v.Columns[e.Column.FieldName]);
                    if (value.ADecimal() == 0) {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Valor0Clr;
                    }
                    if (value.ADecimal() < 0) {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = NegativosClr;
                    }
                }
            };
        }
    }
}
