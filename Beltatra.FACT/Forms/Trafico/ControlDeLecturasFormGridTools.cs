/*
 * Colours the lectura-control grid: when a row's Leidos value, read as an integer from its display
 * text, differs from its Bultos value, that cell is drawn black on orange.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    class ControlDeLecturasFormGridTools : GridToolsBase2<LecturaControlVO>
    {
        /// <summary>
        /// Columns the colouring compares: the bultos read against the bultos of the notes.
        /// </summary>
        private static class _
        {
            internal const string diferencia = nameof(LecturaControlVO.Leidos);
            internal const string anterior = nameof(LecturaControlVO.Bultos);
        }

        UbConvert UbC;
        public ControlDeLecturasFormGridTools()
        {
            UbC = new UbConvert();
        }
        public override void Colores()
        {
            // Each call attaches one more handler to GV, so calling Colores twice runs this check
            // twice for every cell.
            GV.RowCellStyle +=
            new RowCellStyleEventHandler((f, e) =>
            {
                GridView view = f as GridView;
                // The filter row holds filter text rather than data, so it is left uncoloured.
                if (view.IsFilterRow(e.RowHandle)) return;
                if (e.Column.FieldName == _.diferencia)
                {
                    // Display text is read, so the comparison follows the grid's formatting of
                    // both columns.
                    string anterior = view.GetRowCellDisplayText(e.RowHandle, view.Columns[_.anterior]);
                    string actual = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);

                    int intAnterior = UbC.AEntero(actual, "");
                    int intActual = UbC.AEntero(anterior, "");

                    // Cells whose two values match keep the view's default appearance.
                    if (intAnterior != intActual)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                }
            });
        }
    }
}
