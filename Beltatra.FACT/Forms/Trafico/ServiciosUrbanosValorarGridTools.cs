/*
 * Colors and relabels the cells of a DevExpress grid of LLamadaVO rows through handlers attached
 * to the inherited GV view. Colores hooks a RowCellStyle handler that picks colors per column from
 * each row's values, calls FechaBase for FECHA, and hooks GV_CustomColumnDisplayText, which hides
 * some PROCESO texts. Each call subscribes with +=, so Colores should run once per grid or the
 * handlers stack up.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Beltatra.FACT.Forms.Trafico
{
    class ServiciosUrbanosValorarGridTools : GridToolsBase3<LLamadaVO>
    {
        UbConvert Ub;
        public ServiciosUrbanosValorarGridTools()
        {
            Ub = new UbConvert();
        }

        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                var view = sender as GridView;
                // The filter row holds filter criteria rather than data, so it keeps its default
                // look.
                if (view.IsFilterRow(e.RowHandle)) return;

                ColVacia(view, e, "SITUACION_IVA");
                ColVacia(view, e, "BIS");
                ColVacia(view, e, "ESCALERA");
                // A TIENE_MAIL cell turns green when Ub.ABool reads its own value as true.
                if (e.Column.FieldName == "TIENE_MAIL")
                {
                    object txt1 = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ABool(txt1,""))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }
                // SIS reads the TIENE_MAIL column of the same row, so SIS and TIENE_MAIL light up
                // together.
                if (e.Column.FieldName == "SIS")
                {
                    object txt1 = view.GetRowCellValue(e.RowHandle, view.Columns["TIENE_MAIL"]);
                    if (Ub.ABool(txt1, ""))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }
                // This runs after the ColVacia calls, so these colors overwrite whatever they set
                // on a blank BIS or ESCALERA cell; whitespace-only text counts as blank.
                if (e.Column.FieldName == "BIS" || e.Column.FieldName == "ESCALERA")
                {
                    string txt1 = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(txt1))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                }
                // This compares the shown text, not the raw value, and only the exact text "Dar de
                // Baja" gets white on blue.
                if (e.Column.FieldName == "Accion")
                {
                    string txt1 = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                     
                    if (txt1 == "Dar de Baja")
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.MediumBlue;
                    }
                }
                if (e.Column.FieldName == "OT_ORIGEN")
                {
                    object txt1 = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    // Example: an OT_ORIGEN of 15 turns plum, while a result of 0 or below from
                    // Ub.ALong leaves the cell as it is.
                    if (Ub.ALong(txt1.ToString(),"") > 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Plum;
                    }
                }

            };

            FechaBase("FECHA");


            GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;
        }



        private void GV_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var view = sender as GridView;
            if (e.Column.FieldName == "PROCESO")
            {
                // Calls whose ListSourceRowIndex is int.MinValue are skipped, because that index
                // cannot look up a data-source row.
                if (e.ListSourceRowIndex != int.MinValue)
                {
                    object val = view.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                    // Only the display text is cleared, so a PROCESO of "X_L" shows empty while
                    // the row still holds "X_L".
                    if (val.ToString().EndsWith("_L")) 
                    {
                        e.DisplayText = String.Empty;
                    }
                }
            }

        }

    }


}
