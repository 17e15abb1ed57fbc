/*
 * Adds conditional colouring to a grid of fixed monthly invoice rows. A row whose client id cell
 * gives false from Ub.ABool is drawn black on orange. Separately, the total amount cell is shaded
 * pink when it equals zero and a darker pink when it is below zero.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Beltatra.FACT.VO;
using Telmedor.VO;

using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;

using DevExpress.XtraReports.UI;

using System.IO.IsolatedStorage;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.Forms.Albaranes
{
    class FacturacionFijaMensualFormGridTools : GridToolsBase3<FacturaFijaVO>
    {
        UbConvert Ub;
        public FacturacionFijaMensualFormGridTools() : base()
        {
            Ub = new UbConvert();
        }

        /// <summary>
        /// Each call attaches another pair of handlers to GV's events, and they restyle cells on
        /// every later repaint.
        /// </summary>
        public override void Colores()
        {
            GV.RowStyle += (sender,e) =>
             {
                 GridView view = sender as GridView;
                 // Negative row handles are skipped before any cell is read, so only data rows can
                 // turn orange.
                 if (e.RowHandle < 0)
                     return;

                 var o = view.GetRowCellValue(e.RowHandle, view.Columns[FacturaFijaVO.C_IdCliente]);
                                                     
                 if (!Ub.ABool (o,""))
                 {
                     e.Appearance.ForeColor = Color.Black;  
                     e.Appearance.BackColor = Color.Orange;

                     // HighPriority lets this row appearance win over the grid's own focused and
                     // selected row styling.
                     e.HighPriority = true;
                 }
                 
             };

            GV.RowCellStyle += (sender, e) =>
            {
                GridView view = sender as GridView;
                // The filter row is skipped so its typed criteria are never shaded.
                if (view.IsFilterRow(e.RowHandle)) return;

                

                if (e.Column.FieldName == FacturaFijaVO.C_ImportefacturaTotal)
                {
                    var o = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);                     
                    if (Ub.ADecimal( o,"") == decimal.Zero)
                    {
                        e.Appearance.ForeColor =  Color.Black;
                        e.Appearance.BackColor = Color.FromArgb(232, 209, 209);
                    }
                    // The two checks exclude each other, and positive totals keep the default
                    // appearance.
                    if (Ub.ADecimal( o,"") < decimal.Zero)
                    {
                        e.Appearance.ForeColor =  Color.Black;
                        e.Appearance.BackColor = Color.FromArgb(214, 176, 176);
                    }
                }
                 
            };
        }
    }
}
