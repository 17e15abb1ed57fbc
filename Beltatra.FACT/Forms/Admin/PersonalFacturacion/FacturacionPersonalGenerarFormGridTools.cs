/*
 * Paints cells of the Negativo column black on red when the raw value is a decimal at or below
 * zero. Colores hooks one RowCellStyle handler on the view prepared by the base class, and that
 * handler reads the view from sender and skips the filter row.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    class FacturacionPersonalGenerarFormGridTools : GridToolsBase3<ResumenVO>
    {
        public FacturacionPersonalGenerarFormGridTools() : base() { }

        public override void Colores()
        {
            GV.RowCellStyle += (object sender, RowCellStyleEventArgs e) =>
            {
                GridView GV = sender as GridView;
                if (GV.IsFilterRow(e.RowHandle)) { return; }

                if (e.Column.FieldName == "Negativo")
                {
                    object i = GV.GetRowCellValue(e.RowHandle, e.Column.FieldName);
                    // Zero is included: values of 0 and -3.5 turn red, 0.01 does not.
                    if (i.GetType() == typeof(decimal) && (decimal)i <= 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }
            };
        }

    }
}
