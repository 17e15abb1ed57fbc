/*
 * Colors and relabels the cells of a DevExpress grid of UrbanoServicioFijoVO rows through handlers
 * attached to the inherited GV view. The RowCellStyle handler marks blank BIS and ESCALERA cells
 * orange and baja actions blue. GV_CustomColumnDisplayText turns the raw Accion code into the text
 * that the color rule looks for. Colores should run once, since each call adds the handlers again.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using System.Drawing;

namespace Beltatra.FACT.Forms.Trafico
{
    class UrbanoServicioFijosGridTools : GridToolsBase3<UrbanoServicioFijoVO>
    {
        UbConvert Ub;
        public UrbanoServicioFijosGridTools()
        {
            Ub = new UbConvert();
        }

        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                var view = sender as GridView;
                if (view.IsFilterRow(e.RowHandle)) return;

                ColVacia(view, e, "SITUACION_IVA");
                ColVacia(view, e, "BIS");
                ColVacia(view, e, "ESCALERA");
                // These colors are set after ColVacia, so a blank BIS or ESCALERA cell ends up
                // orange whatever ColVacia chose.
                if (e.Column.FieldName == "BIS" || e.Column.FieldName == "ESCALERA")
                {
                    string txt1 = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(txt1))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                }
                if (e.Column.FieldName == "Accion")
                {
                    string txt1 = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    // GetRowCellDisplayText returns the text after GV_CustomColumnDisplayText, so
                    // a raw Accion of "B" arrives here as "Dar de Baja" and gets white on blue.
                    if (txt1 == "Dar de Baja")
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.MediumBlue;
                    }
                }
            };

            FechaBase("FECHA");


            GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;
        }



        private void GV_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var view = sender as GridView;
            if (e.Column.FieldName == "Accion")
            {
                if (e.ListSourceRowIndex != int.MinValue)
                {
                    object val = view.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                    // The null check keeps empty Accion cells from failing on ToString, and any
                    // code other than "B" keeps its raw text.
                    if (val != null && val.ToString() == "B")
                    {
                        e.DisplayText = "Dar de Baja";
                    }
                }
            }

        }

    }

     
}
