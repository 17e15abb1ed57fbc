/*
 * Colours grid cells of PersonaFacturaVO rows by value, and hides client or supplier text that
 * starts with "S". Colores subscribes one RowCellStyle handler to the base class view GV. That
 * handler checks each cell's column name and restyles only three columns. Each call to Colores
 * adds one more handler. GV_CustomColumnDisplayText is a separate display-text event handler.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    class PersonalFacturacionConsultasFormGridTools : GridToolsBase3<PersonaFacturaVO>
    {

        public PersonalFacturacionConsultasFormGridTools() : base()
        {

        }
        public override void Colores()
        {

            this.GV.RowCellStyle += (sender, e) =>
            {
                GridView View = sender as GridView;
                // The filter row is left with its default look for every column.
                if (View.IsFilterRow(e.RowHandle))
                    return;
                if (e.Column.FieldName == "DebePagarMasIva")
                {
                    // The raw cell value is read rather than the display text so that the decimal
                    // test can match. A zero or negative amount, such as 0 or -12.50, shows white
                    // on red, and positive amounts keep the default look.
                    object objValor = View.GetRowCellValue(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if (objValor.GetType() == typeof(decimal))
                    {

                        if ((decimal)objValor <= 0M)
                        {
                            e.Appearance.ForeColor = Color.White;
                            e.Appearance.BackColor = Color.Red;

                        }

                    }

                }
                //ValorString
                if (e.Column.FieldName == "ValorString")
                {
                    string objValor = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // The display text is converted with ALong. A result above zero shows white on
                    // purple, and any other result shows white on gray, so every cell in this
                    // column is recoloured.
                    long NumReg = objValor.ALong();
                    if (NumReg > 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Purple;

                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Gray;

                    }

                }
                //PersonaAlbaranTipoEnString
                if (e.Column.FieldName == "PersonaAlbaranTipoEnString")
                {
                    object objValor = View.GetRowCellValue(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // An empty cell ends the handler here, and because this is the last check, no
                    // other column is skipped.
                    if (objValor == null)
                        return;
                    if (objValor.GetType() == typeof(PersonaAlbaranTipoEn))
                    {

                        // Salida shows on dark blue and Entrada on dark green; any other enum
                        // value keeps the default appearance.
                        if ((PersonaAlbaranTipoEn)objValor == PersonaAlbaranTipoEn.Salida)
                        {
                            e.Appearance.ForeColor = Color.White;
                            e.Appearance.BackColor = Color.DarkBlue;

                        }
                        else if ((PersonaAlbaranTipoEn)objValor == PersonaAlbaranTipoEn.Entrada)
                        {
                            e.Appearance.ForeColor = Color.White;
                            e.Appearance.BackColor = Color.DarkGreen;

                        }
                        else
                        {
                        }

                    }

                }
            };

        }
        private void GV_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView View = sender as GridView;
            // Cells whose source row index is int.MinValue are skipped before any value is read.
            if ((e.Column.FieldName == "ClienteString" || e.Column.FieldName == "ProveedorString") && e.ListSourceRowIndex != int.MinValue)
            {
                object valorDispley = View.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                // The test is case-sensitive, so only an uppercase S at the start blanks the shown
                // text. The underlying value itself is unchanged.
                if (valorDispley.ToString().StartsWith("S"))
                {
                    e.DisplayText = string.Empty;

                }
            }


        }
    }
}
