/*
 * Colors the cells of an import grid of CargoAdeudoImportadoVO charges. The constructor creates
 * the UbConvert used by the RowCellStyle handler that Colores attaches. That handler passes four
 * column names to ColVacia. It also colors the Importe cell by comparing its amount with the
 * Importe2 amount in the same row.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.DvxExtensiones;
using System.Drawing;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    internal class CargosImportarFormGridTools : GridToolsBase<CargoAdeudoImportadoVO>
    {
        /// <summary>
        /// Created once in the constructor and reused on every cell paint.
        /// </summary>
        UbConvert UbC;
        public CargosImportarFormGridTools()
        {
            UbC = new UbConvert();
        }
        public override void Formatos()
        {
            base.Formatos();
        }

        public override void Colores()
        {
            this.GV.RowCellStyle += (sender, e) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                if (View.IsFilterRow(e.RowHandle)) return;

                ColVacia(View, e, CargoAdeudoImportadoVO.CNP_CodigoCliente);
                ColVacia(View, e, AlbaranTmpVO.CNP2_Origen);
                ColVacia(View, e, CargoAdeudoImportadoVO.CNP_FechaEmision);
                ColVacia(View, e, CargoAdeudoImportadoVO.CNP_FechaVencimiento);

                // The three comparisons are exclusive, so exactly one color applies: Importe2
                // greater gives Red, equal gives Gray, smaller gives Green. Example: if ADecimal
                // reads Importe2 as 10 and Importe as 12.5, then importeOrg is 10 and importeNew
                // is 12.5, so the cell is Green.
                if (e.Column.FieldName == CargoAdeudoImportadoVO.CNP_Importe)
                {
                    // Both amounts come from display text, so the comparison depends on how the
                    // grid formats those two columns.
                    string im = View.GetRowCellDisplayText(e.RowHandle, View.Columns[CargoAdeudoImportadoVO.CNP_Importe2]);
                    decimal importeOrg = UbC.ADecimal(im, "");
                    string imp = View.GetRowCellDisplayText(e.RowHandle, View.Columns[CargoAdeudoImportadoVO.CNP_Importe]);
                    decimal importeNew = UbC.ADecimal(imp, "");
                    if (importeOrg > importeNew)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                    if (importeOrg == importeNew)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Gray;
                    }
                    if (importeOrg < importeNew)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Green;
                    }
                }
            };
        }
    }
}
