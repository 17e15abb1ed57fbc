/*
 * Ties grid presentation for AlbaranVO rows to the base class's GV view: Colores subscribes a
 * row-cell style handler and a column display-text handler to it, and the UbConvert instance is
 * created once per tools object.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    class LLamadaDireccionesAlbaranesGridTools : GridToolsBase3<AlbaranVO>
    {
        UbConvert Ub;
        public LLamadaDireccionesAlbaranesGridTools(): base()
        {
            Ub = new UbConvert();
        }
        /// <summary>
        /// Each call adds another subscription to both events on GV, so calling it twice attaches
        /// both handlers twice; GV must already be assigned.
        /// </summary>
        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (view.IsFilterRow(e.RowHandle))
                {

                }
            };
            GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;
        }
        void GV_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
        }
    }
}
