/*
 * Colours the consultation grid of personal albaranes by status. Unprinted albaranes, SMS and
 * email ids above zero, and each document type get their own cell colours. Colores hooks one
 * RowCellStyle handler that reads each raw cell value, checks its runtime type and only then
 * compares it. GV_CustomColumnDisplayText blanks the last-call and last-SMS date cells whose text
 * begins with the literal shown below.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    class PersonalAlbaranesConsultasFormGridTools : GridToolsBase3<PersonaAlbaranVO>
    {
        public PersonalAlbaranesConsultasFormGridTools() : base() { }

        public override void Colores()
        {
            GV.RowCellStyle += (object sender, RowCellStyleEventArgs e) =>
            {
                GridView GV = sender as GridView;
                if (GV.IsFilterRow(e.RowHandle)) { return; }
                // Impreso is read as a decimal: exactly 0 shows white on red, and any other number
                // is left unstyled.
                if (e.Column.FieldName == "Impreso")
                {
                    object i = GV.GetRowCellValue(e.RowHandle, GV.Columns[e.Column.FieldName]);
                    if (i.GetType() == typeof(decimal))
                    {
                        if ((decimal)i == 0)
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            e.Appearance.BackColor = System.Drawing.Color.Red;
                        }
                    }
                }
                // The id must arrive boxed as a long, because a value of another type fails the
                // check. Only values above 0 turn purple.
                if (e.Column.FieldName == "zUltimoSMSID")
                {
                    object i = GV.GetRowCellValue(e.RowHandle, GV.Columns[e.Column.FieldName]);
                    if (i.GetType() == typeof(long))
                    {
                        if ((long)i > 0)
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            e.Appearance.BackColor = System.Drawing.Color.Purple;
                        }
                    }
                }
                // Every type value gets white text: albaran dark blue, abono dark green, and any
                // other member gray, so an added enum member falls to gray.
                if (e.Column.FieldName == "PersonaAlbaranTipoEn")
                {
                    object i = GV.GetRowCellValue(e.RowHandle, GV.Columns[e.Column.FieldName]);
                    if (i.GetType() == typeof(PersonaAlbaranTipoEn))
                    {
                        if ((PersonaAlbaranTipoEn)i == PersonaAlbaranTipoEn.albaran)
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            e.Appearance.BackColor = System.Drawing.Color.DarkBlue;
                        }
                        else if ((PersonaAlbaranTipoEn)i == PersonaAlbaranTipoEn.abono)
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            e.Appearance.BackColor = System.Drawing.Color.DarkGreen;
                        }
                        else
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.White;
                            e.Appearance.BackColor = System.Drawing.Color.Gray;
                        }
                    }
                }
                // Same rule as the SMS id but black on plum. Each column is checked on its own, so
                // one row can show both colours.
                if (e.Column.FieldName == "zUltimoEmailID")
                {
                    object i = GV.GetRowCellValue(e.RowHandle, GV.Columns[e.Column.FieldName]);
                    if (i.GetType() == typeof(long))
                    {
                        if ((long)i > 0)
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                            e.Appearance.BackColor = System.Drawing.Color.Plum;
                        }
                    }
                }


            };
        }
        /// <summary>
        /// Works on ListSourceRowIndex, skipping int.MinValue, and reads the value from the data
        /// source by field name rather than from a view row.
        /// </summary>
        private void GV_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView GV = sender as GridView;

            if ((e.Column.FieldName == "zFechaUltimaLlamada" || e.Column.FieldName == "zFechaUltimaSMS") &&
                !e.ListSourceRowIndex.Equals(int.MinValue))
            {
                //fechas vacías: quitarlas del Grid
                object t = GV.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                // The match is on the value's ToString text, so it depends on how the value
                // formats; a date rendered in another pattern stays visible.
                if (t.ToString().StartsWith("0001/01/01 00:00:00"))
                {
                    e.DisplayText = string.Empty;
                }
            }

        }
    }
}
