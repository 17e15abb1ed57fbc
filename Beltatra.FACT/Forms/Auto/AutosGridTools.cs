/*
 * Grid helper for RegistroVO rows, taking all behaviour from GridToolsBase.
 */
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Forms.Auto
{
    internal class AutosGridTools : GridToolsBase<RegistroVO>
    {
        
    }
}
