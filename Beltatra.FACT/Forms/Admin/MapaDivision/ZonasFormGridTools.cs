/*
 * Paints each cell of the zone grid's colour column with the colour its value encodes: Colores
 * hooks the view's row-cell style event, and the converter built in the constructor turns the
 * cell's display text into the integer used.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.MapaDivision
{
    /// <summary>
    /// Created using the base library devxpress 
    /// </summary>
    class ZonasFormGridTools :
        GridToolsBase3<ZonaVO>
    {
        UbConvert UbC;
        public ZonasFormGridTools()
        {
            UbC = new UbConvert();
        }

        /// <summary>
        /// Each call attaches another handler.
        /// </summary>
        public override void Colores()
        {
            GV.RowCellStyle += delegate (object sender, RowCellStyleEventArgs e)
            {
                GridView view = sender as GridView;
                // Skips the filter row, so text typed there is never painted.
                if (view.IsFilterRow(e.RowHandle))
                    return;
                if (e.Column.FieldName == ZonaVO.NDB._color)
                {
                    String color = view.GetRowCellDisplayText(e.RowHandle, view.Columns[ZonaVO.NDB._color]);
                    int n = UbC.AEntero(color, "");

                    // Zero keeps the default style; other values are 32-bit ARGB, so -65536
                    // (0xFFFF0000) gives opaque red behind black text.
                    if (n != 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.FromArgb(n);
                        e.Appearance.BackColor2 = System.Drawing.Color.FromArgb(n);
                    }
                }
            };

        }
        
       
      
    }
}
