/*
 * Grid helper for PesoPrecioVO rows that adds nothing of its own. All grid setup and behaviour
 * come from GridToolsBase, and the constructor has an empty body.
 */
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using DevExpress.XtraEditors;
using Beltatra.Commons.DvxExtensiones;
using DevExpress.XtraScheduler;
using Beltatra.Commons.Dvx;
using System.ComponentModel.DataAnnotations;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace Beltatra.FACT.Forms.Admin
{
    class PesosPreciosGridTools : GridToolsBase<PesoPrecioVO>
    {
        public PesosPreciosGridTools() {
        }
    }
}
