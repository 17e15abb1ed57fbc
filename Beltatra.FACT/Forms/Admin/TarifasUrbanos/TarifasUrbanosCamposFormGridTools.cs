/*
 * Grid helper for TablaCampoVO rows. Colores hooks the view's RowCellStyle event so that every
 * cell is passed through ColVacia for the Descripcion and Importe columns.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Beltatra.Commons;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
	class TarifasUrbanosCamposFormGridTools : Beltatra.Commons.Dvx.GridToolsBase3<VO.TablaCampoVO>
    {
        #region Dv:
        public TarifasUrbanosCamposFormGridTools() { }
        #endregion
        #region Soporte:
        public override void Colores()
        {
            GV.RowCellStyle += delegate(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
            {
                GridView View = sender as GridView;
                // The auto-filter row holds filter criteria, not data, so it keeps its default
                // style.
                if (View.IsFilterRow(e.RowHandle)) return;
                ColVacia(View, e, "Descripcion");
                ColVacia(View, e, "Importe");
            };

        }
        #endregion
    }
}
