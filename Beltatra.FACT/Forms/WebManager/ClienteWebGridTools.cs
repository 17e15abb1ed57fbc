/*
 * Declares grid tools for UsuarioWebVO rows that add nothing to GridToolsBase2 beyond an empty
 * constructor.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Telmedor.VO;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.WebManager
{
    internal class ClienteWebGridTools : GridToolsBase2<UsuarioWebVO>
    {

        public ClienteWebGridTools()
        {
        }

    }
}
