using System;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Views.Grid;

namespace Beltatra.FACT.Forms.Admin.Descuentos
{
    class DescuentoFacturacionFormGridTools : GridToolsBase2<DescuentoFacturacionVO>
    {
        private UbConvert UbC;

        /// <summary>
        /// Stand-in for the hidden-string accessor GH of this grid, whose texts are not in the
        /// sources: it decodes nothing and returns a placeholder made from the key ("s" and the
        /// number), usable as a column name.
        /// </summary>
        private static string GH(string _Texto, int _Clave) => "s" + _Clave;

        public DescuentoFacturacionFormGridTools()
        {

        }

        /// <summary>
        /// Hooks the cell-style event so out-of-range values show red; the converter is created
        /// before the handler can run.
        /// </summary>
        public override void Colores()
        {
            UbC = new UbConvert();

            GV.RowCellStyle += new RowCellStyleEventHandler(delegate (Object sender, RowCellStyleEventArgs e)
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The filter row holds criteria, not data, so it is never coloured.
                if (View.IsFilterRow(e.RowHandle)) return;

                if (e.Column.FieldName == GH("behveesvjHqvz", 509054))
                {
                    // The value is parsed from the formatted display text, not the stored cell
                    // value.
                    string txt = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    Decimal valor = UbC.ADecimal(txt, GH("behveesvjHqvz", 509054));
                    if (valor <= 0)
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                }

                if (e.Column.FieldName == GH("dilcgap", 148023))
                {
                    string txt = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    Decimal valor = UbC.ADecimal(txt, GH("dilcgap", 148023));
                    // Red unless strictly between 0 and 100, so exactly 0 and 100 are flagged too.
                    if (valor <= 0 || valor >= 100)
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                }
            });
        }
    }
}
