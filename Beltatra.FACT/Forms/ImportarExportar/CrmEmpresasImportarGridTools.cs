/*
 * Registers a cell-style handler on GV, typed on CrmEmpresaVO, that calls ColVacia with two values
 * from A for each cell outside the filter row.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    class CrmEmpresasImportarGridTools : Beltatra.Commons.Dvx.GridToolsBase3<Beltatra.FACT.VO.CrmEmpresaVO>
    {
        public CrmEmpresasImportarGridTools()
        {
        }

        public override void Colores()
        {
            // The handler is attached only when Colores runs, and each extra call adds another
            // copy.
            GV.RowCellStyle += (sender, e) =>
            {

                GridView view = sender as GridView;
                // Filter-row cells are left unstyled.
                if (view.IsFilterRow(e.RowHandle))
                    return;

                ColVacia(view, e, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(67776));
                ColVacia(view, e, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(67799));

            };
        }
    }
}
