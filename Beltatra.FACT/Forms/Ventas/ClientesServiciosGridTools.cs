/*
 * Binds GridToolsBase3 to DireccionVO rows and adds no members, so all behaviour comes from the
 * base.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Ventas
{
    internal class ClientesServiciosGridTools : GridToolsBase3<DireccionVO>
    {
		/// <summary>
		/// Does nothing itself and relies on the base's parameterless constructor.
		/// </summary>
		public ClientesServiciosGridTools()
        {
        }
    }
}
