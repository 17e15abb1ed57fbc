/*
 * Grid helper for TarifaLocalCargoVO rows with no members of its own. Every behaviour comes from
 * GridToolsBase3, whose parameterless constructor runs implicitly.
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
    class TarifaLocalCargosGridTools : GridToolsBase3<TarifaLocalCargoVO>
    {
        public TarifaLocalCargosGridTools() {
        }
    }
}
