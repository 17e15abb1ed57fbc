/*
 * Grid helper for TarifaLineaVO rows, built on GridToolsBase, whose only addition is a zone list.
 * ColoresZonas replaces that list with the result of ZonasBLL.Listado. On failure it shows the
 * error through MsgE and keeps the list it already had, which starts empty.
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
using System.ComponentModel;

namespace Beltatra.FACT.Forms.Admin
{
    class ArticulosZonasGridTools : GridToolsBase<TarifaLineaVO>
    {
        BindingList<ZonaVO> ColoresListado = new BindingList<ZonaVO>();

        public ArticulosZonasGridTools() : base()
        {
        }

        private void ColoresZonas() {
            ZonasBLL BLL = new ZonasBLL();
            ResultVO<BindingList<ZonaVO>> res = BLL.Listado();
            if (!res.Ok)
            {
                res.MsgE();
                return;
            }
            this.ColoresListado = res.Value;
        }
    }
}
