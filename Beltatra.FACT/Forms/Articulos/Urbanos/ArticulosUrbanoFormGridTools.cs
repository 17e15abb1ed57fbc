/*
 * Highlights gaps in a grid of ArticuloVO by giving a red background to each
 * AlmacenOrigenDescripcion or TipoArticuloDescripcion cell whose displayed text is empty or
 * whitespace. Colores hooks this check onto the base class's GV view, so it must be called once GV
 * exists, after which every repaint reapplies it.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraGrid.Views.Grid;


using System.Drawing;


using Beltatra.Commons.Dvx;
using Telmedor.VO;

using Beltatra.Commons.Tools;

using Beltatra.FACT.VO;
namespace Beltatra.FACT.Forms.Articulos.Urbanos
{
    class ArticulosUrbanoFormGridTools : GridToolsBase3<ArticuloVO>
    {

        public ArticulosUrbanoFormGridTools()
        {
        }
        public override void Colores()
        {
            this.GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                GridView view = sender as GridView;
                // Skipping the filter row keeps the user's filter criteria cells from being judged
                // as article data.
                if (view.IsFilterRow(e.RowHandle))
                    return;
                if (e.Column.FieldName == "AlmacenOrigenDescripcion")
                {

                    // Reading the display text means a value whose formatting yields only spaces
                    // is flagged the same as a null one.
                    string nombre = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(nombre))
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }

                if (e.Column.FieldName == "TipoArticuloDescripcion")
                {

                    string nombre = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(nombre))
                    {
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            };
        }
    }
}
