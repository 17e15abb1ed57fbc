/*
 * Grid helper for TarifaVO rows that adds nothing of its own. All grid behaviour comes from
 * GridToolsBase, whose parameterless constructor it calls explicitly.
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
    class TarifasGridTools : GridToolsBase<TarifaVO>
    {
        public TarifasGridTools() : base()
        {
        }
    }
}
