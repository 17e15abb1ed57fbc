/*
 * Colors the PersonaAlbaranLineaVO grid cell by cell. The constructor sets three pale RGB colors,
 * and Colores subscribes a RowCellStyle handler to GV, which the grid calls for each cell it
 * paints. The handler judges each cell by its display text rather than its raw value.
 */
using DevExpress.XtraGrid.Views.Base;
using Telmedor.Tools;
using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{


    internal class PersonaAlbaranLineasGridTools2 : GridToolsBase3<PersonaAlbaranLineaVO>
    {
        public Color NegativosClr { get; private set; }
        public Color Valor0Clr { get; private set; }
        public Color SeguroClr { get; private set; }

        public PersonaAlbaranLineasGridTools2()
        {


            Valor0Clr = Color.FromArgb(232, 209, 209);
            NegativosClr = Color.FromArgb(214, 176, 176);

            SeguroClr = Color.FromArgb(176, 201, 214);
        }




        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
        {
            // The filter row is left out, so its editor cells keep the default look.
            if (((DevExpress.XtraGrid.Views.Grid.GridView)sender).IsFilterRow(e.RowHandle)) return;
            if (e.Column.FieldName == "CantidadTotalLitros" ||
            e.Column.FieldName == "PvpTotal" ||
           e.Column.FieldName == "PvpTotalCorregido" ||
         e.Column.FieldName == nameof(PersonaAlbaranLineaVO.Total) ||
         e.Column.FieldName == "CantidadTotal")
            {
                String  val = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRowCellDisplayText(e.RowHandle, ((DevExpress.XtraGrid.Views.Grid.GridView)sender).Columns[e.Column.FieldName]);
                // The zero and negative checks cannot both hold, so at most one of them sets a
                // color. A cell showing -3 gets NegativosClr, one showing 0 gets Valor0Clr, and
                // positive values are left unchanged.
                if (Telmedor.Tools.Tools.ADecimal(val) == 0)
                {

                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = Valor0Clr;
                }

                if (Telmedor.Tools.Tools.ADecimal(val) < 0)
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = NegativosClr;

                }

            }


            // This check runs after the value check. On rows marked insured, SeguroClr therefore
            // replaces a zero or negative color on CantidadTotal and PvpTotalCorregido.
            if (e.Column.FieldName == "Descr" ||
           e.Column.FieldName == "CantidadTotal" ||

           e.Column.FieldName == "PvpTotalCorregido")
            {
                // The text comes from the same row's Seguro column, not the cell being painted,
                // and only the exact text "SI" counts.
                String val = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRowCellDisplayText(e.RowHandle, ((DevExpress.XtraGrid.Views.Grid.GridView)sender).Columns["Seguro"]);
                if (val == "SI")
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.BackColor = SeguroClr;
                }


            }



        };
        }
    }
}
