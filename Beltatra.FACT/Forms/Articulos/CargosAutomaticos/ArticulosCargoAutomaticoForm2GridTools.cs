/*
 * Flags missing account data in a DevExpress grid of ArticuloVO rows. The class keeps the base
 * formats and colors, and when Colores runs it also attaches a cell-style handler that paints
 * empty purchase and sales account cells black on red.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Articulos.CargosAutomaticos
{
    class ArticulosCargoAutomaticoForm2GridTools : GridToolsBase3<ArticuloVO>
    {
        public ArticulosCargoAutomaticoForm2GridTools()
        {
        }
        public override void Formatos()
        {
            base.Formatos();
        }

        public override void Colores()
        {
            base.Colores();

            GV.RowCellStyle += (sender, e) =>
            {
                var gv = sender as GridView;

                // The auto-filter row is skipped, so its empty filter cells keep their normal
                // look.
                if (gv.IsFilterRow(e.RowHandle))
                        return;

                if (e.Column.FieldName == "CuentaCompras")
                {
                    // The check uses the displayed text rather than the raw value, so a value
                    // shown as blank or whitespace also counts as missing.
                    var tmp = gv.GetRowCellDisplayText(e.RowHandle, gv.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(tmp))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                }

                if (e.Column.FieldName == "CuentaVentas")
                {
                    var tmp = gv.GetRowCellDisplayText(e.RowHandle, gv.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(tmp))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
            };
        }
    
    }
}
