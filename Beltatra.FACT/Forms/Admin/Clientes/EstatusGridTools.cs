/*
 * Styling for the client status grid: Colores attaches a RowCellStyle handler to GV that skips the
 * filter row and passes the Nombre and Color cells to ColVacia.
 */
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    class EstatusGridTools : GridToolsBase3<ClienteEstatusVO>
    {
        public EstatusGridTools() : base() { }

        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                GridView view = sender as GridView;
                if (view.IsFilterRow(e.RowHandle)) return;

                ColVacia(view, e, Str.Nombre);
                ColVacia(view, e, Str.Color);
            };
        }
    }
}
