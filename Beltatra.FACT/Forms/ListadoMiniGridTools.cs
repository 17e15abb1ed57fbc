/*
 * Supplies grid helper behaviour for code/description items by inheriting everything from
 * GridToolsBase, adding nothing of its own.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms
{
    internal class ListadoMiniGridTools : GridToolsBase<CodDescVO>
    {
        public ListadoMiniGridTools()
        {
        }
    }
}
