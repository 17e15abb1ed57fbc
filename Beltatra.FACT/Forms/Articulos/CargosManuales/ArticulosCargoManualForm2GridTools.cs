/*
 * Adds a cell style handler to the base grid colouring for ArticuloVO rows. It paints any empty
 * cell black on red in two columns whose field names end with TransferirCalevaTools.HGuion.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Articulos.CargosManuales
{
    class ArticulosCargoManualForm2GridTools : GridToolsBase3<ArticuloVO>
    {

        public override void Colores()
        {
            base.Colores();

            // Subscribed after base.Colores, so if the base also handles RowCellStyle, this
            // handler runs later and its colours win.
            GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                GridView view = sender as GridView;
                // Skips the filter row, so its empty criteria cells are not painted red.
                if (view.IsFilterRow(e.RowHandle))
                    return;
                if (e.Column.FieldName == nameof(ArticuloVO.Nombre) + TransferirCalevaTools.HGuion)
                {
                    // Checks the displayed text, so a cell showing only spaces, such as "  ", is
                    // flagged as well as a null one.
                    string valueStr = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(valueStr))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                // Same check for the Descripcion column, named by a literal string instead of
                // nameof.
                if (e.Column.FieldName == "Descripcion" + TransferirCalevaTools.HGuion)
                {
                    string valueStr = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(valueStr))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            };
        }

    }
}
