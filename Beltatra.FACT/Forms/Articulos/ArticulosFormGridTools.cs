/*
 * Paints red any grid cell in the IDETIQUETA_FIELD or REFERENCIAPROVEEDOR_FIELD columns whose
 * displayed text is empty or whitespace. Colores hooks a RowCellStyle handler onto the inherited
 * GV view.
 */
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using System.Drawing;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using Beltatra.FACT.Tools;

namespace Beltatra.FACT.Forms.Articulos {
    class ArticulosFormGridTools : GridToolsBase3<ArticuloVO> {
      
        #region public methods
        public ArticulosFormGridTools() { }
        #endregion

        #region abstract methods
        public override void Colores() {
            // The handler runs for every cell as it is styled. Each call to Colores adds another
            // subscription.
            GV.RowCellStyle += (sender, e) => {
                GridView View = sender as GridView;
                // Skips the filter row so its empty filter cells are not painted red.
                if (View.IsFilterRow(e.RowHandle)) return;
                if (e.Column.FieldName == FACT.Forms.Articulos.Articulos_FormToolsStrings.IDETIQUETA_FIELD)
                {
                    // Checks the formatted display text, not the raw value, so a value that
                    // formats to blank also counts as missing.
                    string value = View.GetRowCellDisplayText(e.RowHandle,
                                                              View.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }


                }
                // The same check runs for the supplier-reference column. Only the cell is
                // coloured, not the whole row.
                if (e.Column.FieldName == FACT.Forms.Articulos.Articulos_FormToolsStrings.REFERENCIAPROVEEDOR_FIELD)
                {
                    
                    string value = View.GetRowCellDisplayText(e.RowHandle,
                                                            View.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }


                }

            };
        }

        
        #endregion

    }
}
