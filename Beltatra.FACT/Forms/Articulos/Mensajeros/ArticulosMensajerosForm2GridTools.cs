/*
 * Highlights missing data in a grid of ArticuloVO rows by painting cells red when the SAT
 * messaging code or article reference column shows empty or whitespace text.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;


using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

using Beltatra.Commons.Log;
using Beltatra.FACT.DAL;
using System.Windows.Forms;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.Forms.Articulos.Mensajeros
{
    class ArticulosMensajerosForm2GridTools : GridToolsBase<ArticuloVO>
    {
        public ArticulosMensajerosForm2GridTools() : base()
        {
        }

        public override void Colores()
        {
            // The base colouring is applied first. The style handler below is then added to the
            // view, and each call to Colores adds one more.
            base.Colores();
            GV.RowCellStyle += (sender, e) =>
            {
                GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The filter row is skipped so that its usually empty cells are not painted red.
                if (View.IsFilterRow(e.RowHandle)) return;
                if (e.Column.FieldName == KColumnsNames.CODIGO_MENSAJERIA_SAT)
                {
                    // The check uses the displayed text rather than the raw value, so a null value
                    // or "  " both turn the cell red.
                    string _codigo = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(_codigo))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }

                if (e.Column.FieldName == KColumnsNames.REF_ARTICULO)
                {
                    string _ref = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(_ref))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }
            };
        }

    }
}
