/*
 * Colours Copias cells orange with black text when their displayed number differs from the
 * copylist value in the same row. Each call to Colores attaches one more handler.
 */
using Beltatra.Commons.Convertidores;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
namespace Beltatra.FACT.Forms.Trafico
{
    class ImpresionYPuntoControlFormGridTools : GridToolsBase2<AlbPunCtrlVO>
    {
        UbConvert UbC;
        public ImpresionYPuntoControlFormGridTools() : base()
        {
            UbC = new UbConvert();
        }
        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                GridView View = sender as GridView;
                // The filter row holds filter criteria rather than row data, so it is skipped.
                if (View.IsFilterRow(e.RowHandle)) return;
                if (e.Column.FieldName == "Copias")
                {
                    string CopyColumn = View.GetRowCellDisplayText(e.RowHandle, View.Columns["copylist"]);
                    string CurrentColumn = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // Both display texts are compared as integers: a row showing 3 in Copias and 5
                    // in copylist turns orange.
                    int CurrentCopies = UbC.AEntero(CurrentColumn, "");
                    int TotalCopies = UbC.AEntero(CopyColumn, "");
                    // Matching counts keep the default appearance.
                    if (CurrentCopies != TotalCopies)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                }
            };
        }
    }
}
