/*
 * Colours and formats a DevExpress grid of VO.BultoVO rows by attaching two handlers to the
 * inherited GV view in Colores. Blank Larga cells get black text on orange, and LarDivEnt dates
 * before 2000 are shown as empty text. Each call to Colores attaches both handlers again.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;

namespace Beltatra.FACT.Forms.Trafico {
    class PesoCambiarFormGridTools : GridToolsBase3<VO.BultoVO> {
        public PesoCambiarFormGridTools() {
        }
        public override void Colores() {
            GV.RowCellStyle += (sender, e) => {
                GridView view = sender as GridView;
                if (view.IsFilterRow(e.RowHandle))
                    return;

                if (e.Column.FieldName == "Larga") {
                    // Tests the displayed text, not the raw value, so formatting affects whether a
                    // cell counts as blank.
                    var s = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if( string.IsNullOrWhiteSpace(s) ) {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                }
            };
            GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;
        }

        private void GV_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            GridView view = sender as GridView;

            // The int.MinValue check skips cells that have no list source row.
            if (e.Column.FieldName == "LarDivEnt" && e.ListSourceRowIndex != int.MinValue) {
                object o = view.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                if( o != null && o.GetType() == typeof(DateTime) ) {
                    // For example, a date in 1990 displays empty, while one in 2005 keeps its
                    // normal text.
                    if( ((DateTime)o).Year < 2000 ) {
                        e.DisplayText = string.Empty;
                    }
                }
            }
        }
    }
}
