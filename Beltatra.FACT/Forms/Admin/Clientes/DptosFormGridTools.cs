/*
 * Grid tools for department rows; the empty Colores override adds no styling.
 */
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Clientes
{
    class DptosFormGridTools : GridToolsBase2<DepartamentoVO>
    {
        public DptosFormGridTools() { }

        public override void Colores() { }
    }
}
