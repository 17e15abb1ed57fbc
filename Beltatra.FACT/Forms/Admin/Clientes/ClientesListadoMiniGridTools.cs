/*
 * Smaller client list grid for CliVO rows, styled like the client form. Rows whose color value
 * converts to false are painted black on orange. The Codigo and CRM cells go to ColVacia, and the
 * filter row is skipped.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    class ClientesListadoMiniGridTools : GridToolsBase3<CliVO>
    {
        private UbConvert Ub;

        public ClientesListadoMiniGridTools()
        {
            Ub = new UbConvert();
        }

        public override void Colores()
        {
            GV.RowStyle += (sender, e) =>
            {
                GridView view = sender as GridView;

                // Negative handles are group or other special rows, which have no data to read.
                if (e.RowHandle >= 0)
                {
                    object rw = view.GetRowCellValue(e.RowHandle, view.Columns[Str.color]);
                    if (!Ub.ABool(rw, Str.VacioBlanco))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                        // Gives the row color priority over the grid's other appearance settings.
                        e.HighPriority = true;
                    }
                }
            };

            GV.RowCellStyle += (sender, e) =>
            {
                GridView view = sender as GridView;
                // Leaves the auto-filter row's cells unstyled.
                if (view.IsFilterRow(e.RowHandle)) return;

                ColVacia(view, e, Str.Codigo);
                ColVacia(view, e, Str.CRM);
            };
        }
    }
}
