/*
 * Styles a grid of SociedadVO rows by attaching a cell-style handler that runs ColVacia on five
 * named columns.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Sociedad
{
    class SociedadesGridTools:GridToolsBase3<SociedadVO>
    {
        public SociedadesGridTools()
        {
        }
        /// <summary>
        /// Each call subscribes another handler to GV.RowCellStyle, so repeated calls repeat the
        /// checks for every cell.
        /// </summary>
        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                var gridView = sender as GridView;
                // The filter row returns before any ColVacia call, keeping its default style.
                if (gridView.IsFilterRow(e.RowHandle))
                    return;
                ColVacia(gridView, e, "CodigoPostal");
                ColVacia(gridView, e, "Poblacion");
                ColVacia(gridView, e, "Provincia");
                ColVacia(gridView, e, "Pais");
                ColVacia(gridView, e, "CIF");
            };                       
        }        
    }
}
