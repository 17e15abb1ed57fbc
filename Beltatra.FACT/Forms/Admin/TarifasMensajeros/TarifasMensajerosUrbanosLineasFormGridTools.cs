/*
 * Highlights the base cost column in the urban courier rate line grid. A zero cost gets a light
 * pink background and a negative cost a darker one, both with black text, and other cells are left
 * as the grid draws them. The colours are set once in the constructor and read by the cell-style
 * handler that Colores hooks onto the base class's GV view.
 */
using System.Windows.Forms;
using System.Drawing;
using Telmedor.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    class TarifasMensajerosUrbanosLineasFormGridTools : GridToolsBase3<TarifaMensajeroUrbanoLineaVO>
    {
        public TarifasMensajerosUrbanosLineasFormGridTools()
        {
            // These RGB colours can only be assigned here, because the property setters are
            // private.
            Valor0Clr = Color.FromArgb(232, 209, 209);
            NegativosClr = Color.FromArgb(214, 176, 176);
            SeguroClr = Color.FromArgb(176, 201, 214);
        }

        public Color NegativosClr { get; private set; }
        public Color Valor0Clr { get; private set; }
        public Color SeguroClr { get; private set; }

        public override void Colores()
        {
            GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                GridView view = sender as GridView;

                if (view.IsFilterRow(e.RowHandle)) // Comprueba si la fila actual es la de filtro
                    return;

                // Only data cells of the COSTE_BASE column get this far, since filter-row cells
                // returned above.
                if (e.Column.FieldName == TarifaMensajeroUrbanoLineaVO.PublicarCOSTE_BASE)
                {
                    // Colouring depends on the text the grid displays, which ADecimal converts
                    // again for each comparison.
                    string valorTexto = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Telmedor.Tools.Tools.ADecimal(valorTexto) == 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = Valor0Clr;
                    }
                    // The two conditions exclude each other, so at most one colour pair applies:
                    // -3 gets NegativosClr, 0 gets Valor0Clr, and 7 keeps the default.
                    if (Telmedor.Tools.Tools.ADecimal(valorTexto) < 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = NegativosClr;
                    }                   
                }

            };
        }


    }
}
