/*
 * Colors the cells of a DevExpress grid of BultoTmpVO rows so that empty, zero or negative values
 * stand out. Colores hooks a RowCellStyle handler onto the view that the base class exposes as GV.
 * For each painted cell outside the filter row, the handler first calls ColVacia for the route
 * column. It then checks the cell's display text by column name: a blank Cod_Domicilio turns
 * silver, and amount or count columns turn orange at zero and red below zero. Formatos adds
 * nothing to the base formatting.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    internal class AlbaranesRetasadosPlataformaFormGridTools: GridToolsBase<BultoTmpVO>
    {
        /// <summary>
        /// Created once in the constructor and reused for every cell the style handler parses.
        /// </summary>
        private UbConvert UbC;
        public AlbaranesRetasadosPlataformaFormGridTools()
        {
            UbC = new UbConvert();
        }

        public override void Formatos()
        {
            base.Formatos();
        }
        public override void Colores()
        {
            // Each call to Colores attaches one more handler, and nothing here detaches it.
            GV.RowCellStyle += (sender, e) =>
            {
                GridView view = sender as GridView;
                // The filter row keeps its default look, so the checks below apply only to data
                // rows.
                if (view.IsFilterRow(e.RowHandle)) return;
                ColVacia(view, e, "N° Ruta");
                #region N° Domicilio vacio
                if (e.Column.FieldName == "Cod_Domicilio")
                {
                    // This reads the formatted display text, not the bound value, so only a cell
                    // that shows as blank or whitespace turns silver.
                    string value = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(value))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Silver;
                    }
                }
                #endregion
                #region Importes en 0 y negativos
                if (e.Column.FieldName == "PosFacturar" || e.Column.FieldName == "Peso" || e.Column.FieldName == "Volumen" || e.Column.FieldName == "M3" || e.Column.FieldName == "Fijos")
                {
                    string value = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    // Zero and negative are exclusive tests: a cell showing "0" gets orange, one
                    // showing "-3" gets red, and positive values keep their existing style.
                    decimal impCero = UbC.ADecimal(value, "");
                    if (impCero == 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                    if (impCero < 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                #endregion
                #region Bultos en 0 y negativos
                if (e.Column.FieldName == "Bultos" || e.Column.FieldName == "eBultos")
                {
                    string value = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    // Counts are parsed with AEntero, and the result is stored as a decimal only
                    // for the same zero and negative comparisons used above.
                    decimal impCero = UbC.AEntero(value, "");
                    if (impCero == 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                    if (impCero < 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                #endregion
            };
        }

    }
}
