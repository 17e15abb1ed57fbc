/*
 * Sets up a DevExpress grid of Cli2VO rows. Colores hooks row and cell style handlers onto the
 * base class's GV view, so it must run after GV exists.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    internal class ClientesListadoMini2GridTools : GridToolsBase3<Cli2VO>
    {
        /// <summary>
        /// Converter the RowStyle handler uses to read the Email cell as a boolean.
        /// </summary>
        private UbConvert Ub;

        public ClientesListadoMini2GridTools()
        {
            Ub = new UbConvert();
        }

        public override void Colores()
        {
            GV.RowStyle += (sender, e) =>
            {
                GridView View = sender as GridView;
                // Negative handles are group, filter and other non-data rows, so only data rows
                // get coloured.
                if (e.RowHandle >= 0)
                {
                    object val = View.GetRowCellValue(e.RowHandle, View.Columns[nameof(Cli2VO.Email)]);
                    if (!Ub.ABool(val, ""))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                        // HighPriority makes this row appearance override cell-level appearances,
                        // including those from RowCellStyle.
                        e.HighPriority = true;
                    }
                }
            };
            GV.RowCellStyle += (sender, e) =>
            {
                GridView View = sender as GridView;
                // The auto-filter row is skipped so its cells keep their own style.
                if (View.IsFilterRow(e.RowHandle)) return;
                ColVacia(View, e, nameof(Cli2VO.Importe));
                ColVacia(View, e, nameof(Cli2VO.Tprev));
            };
        }
    }
}
