/*
 * Highlights cells of the albarán line grid. Amount and price columns get one colour when their
 * displayed value parses to zero and another when it is negative. The observation, quantity and
 * Negativo cells of rows whose line type shows as SeguroDeVida get a third colour. The constructor
 * fixes the colours and exposes them read-only, and Colores hooks a single RowCellStyle handler
 * that applies them.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Telmedor.Tools;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    class PersonaAlbaranLineasGridTools : GridToolsBase3<PersonaAlbaranLineaVO>
    {
        public Color NegativosClr { get; private set; }
        public Color Valor0Clr { get; private set; }
        public Color SeguroClr { get; private set; }
        /// <summary>
        /// The three background colours are set once here, and their private setters leave only
        /// this class able to change them.
        /// </summary>
        public PersonaAlbaranLineasGridTools() : base()
        {
            Valor0Clr = Color.FromArgb(232, 209, 209);
            NegativosClr = Color.FromArgb(214, 176, 176);
            SeguroClr = Color.FromArgb(176, 201, 214);
        }

        public override void Colores()
        {
            GV.RowCellStyle += (object sender, RowCellStyleEventArgs e) =>
            {
                GridView GV = sender as GridView;
                if (GV.IsFilterRow(e.RowHandle)) { return; }

                // The value comes from the display text rather than the raw cell, so it is parsed
                // back with ADecimal. The zero test and the negative test are separate ifs, but no
                // value can match both.
                if (e.Column.FieldName == "Importe" ||
                    e.Column.FieldName == "ImporteConIva" ||
                    e.Column.FieldName == "PrecioUnitario" ||
                    e.Column.FieldName == "PrecioUnitarioConIva" ||
                    e.Column.FieldName == "Negativo")
                {
                    string i = GV.GetRowCellDisplayText(e.RowHandle, GV.Columns[e.Column.FieldName]);
                    if (Telmedor.Tools.Tools.ADecimal(i) == 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = Valor0Clr;
                    }
                    if (Telmedor.Tools.Tools.ADecimal(i) < 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = NegativosClr;
                    }
                }
                // Negativo is in both lists, so on an insurance line the Seguro colour, applied
                // after the checks above, replaces any zero or negative colour already set.
                if (e.Column.FieldName == "ObservacionLinea" ||
                    e.Column.FieldName == "Cantidad" ||
                    e.Column.FieldName == "Negativo")
                {
                    string i = GV.GetRowCellDisplayText(e.RowHandle, GV.Columns["PersonaAlbaranLineaTipoEn"]);
                    // The line type is compared by its displayed text against the enum member's
                    // name, so this matches only while the column shows that name.
                    if (i == PersonaAlbaranLineaTipoEn.SeguroDeVida.ToString())
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = SeguroClr;
                    }
                }
            };
        }
    }
}
