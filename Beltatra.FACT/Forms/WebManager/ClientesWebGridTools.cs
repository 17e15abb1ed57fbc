/*
 * Highlights cells in a grid of Cli1VO rows. A cell in the
 * Pro1VO.c1bb4b409243dae23d51546e4f69cd9e8 column gets salmon with black text when its shown value
 * converts to an integer above zero. The converter is built once and reused for every cell.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Telmedor.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.WebManager
{
    internal class ClientesWebGridTools : GridToolsBase2<Cli1VO>
    {
        private UbConvert Ub;

        public ClientesWebGridTools()
        {
            Ub = new UbConvert();
        }

        public override void Colores()
        {
            GV.RowStyle += (sender, e) =>
            {
            };
            GV.RowCellStyle += (sender, e) =>
            {
                // Filter-row cells are skipped so typed filter text is never colored.
                if (GV.IsFilterRow(e.RowHandle)) return;
                var v = sender as GridView;
                if(e.Column.FieldName == Pro1VO.c1bb4b409243dae23d51546e4f69cd9e8)
                {
                    string valor = v.GetRowCellDisplayText(e.RowHandle, v.Columns[Pro1VO.c1bb4b409243dae23d51546e4f69cd9e8]);
                    // The displayed text is converted, so a cell showing 3 turns salmon while 0
                    // keeps default colors.
                    if (Ub.AEntero(valor, "") > 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.Salmon;
                    }
                }
            };
            GV.CustomDrawCell += (sender, e) =>
            {
            };
        }
    }
}
