/*
 * Specializes the shared grid helper base for RegistroVO records, overriding its Colores hook to
 * subscribe a RowCellStyle handler on the GV view.
 */
using Beltatra.Commons.VO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraPrinting;

namespace Beltatra.FACT.Forms.Admin
{
    class RegistrosGridTools : Beltatra.Commons.Dvx.GridToolsBase3<RegistroVO>
    {
        #region "Inicio"
        /// <summary>
        /// Adds no setup of its own, so all grid state comes from the base constructor.
        /// </summary>
        public RegistrosGridTools()
            : base()
        {

        }

        #endregion

        #region "Eventos"
        #endregion

        #region "Funciones"

        #region colores
        public override void Colores()
        {

            
            // Each call to Colores adds another subscription, so the handler then runs once per
            // call for every styled cell.
            GV.RowCellStyle += (sender, e) =>
           {
               GridView view = sender as GridView;
               if (view.IsFilterRow(e.RowHandle ))
               {
                   ;
               }

           };
        }
        #endregion

        
        #endregion
    }
}
