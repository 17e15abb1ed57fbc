/*
 * Customises how a grid of CrmEmpresaVO rows looks, on top of GridToolsBase3. Colores attaches two
 * handlers to the base's GV view: one styles cells as they are painted, and one rewrites the text
 * shown in the StP column. GV must already be set before Colores runs, and each call subscribes
 * both handlers again.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using System.Resources;
using System;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Customization;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    class CrmMisEmpresasGridTools : GridToolsBase3<CrmEmpresaVO>
    {
        /// <summary>
        /// Converter that the style handler uses to read the FechaAsignacion cell as a boolean.
        /// </summary>
        private UbConvert Ub;
        public CrmMisEmpresasGridTools()
        {
            Ub = new UbConvert();
        }
                

        public override void Colores()
        {
            GV.RowCellStyle += new RowCellStyleEventHandler((sender, e) => {
                GridView view = sender as GridView;
                // Cells in the filter row keep the default style.
                if (view.IsFilterRow(e.RowHandle)) return;
                ColVacia(view, e, Resx.CRM_Usuario);

                // Asignado hoy
                if (e.Column.FieldName == Resx.FechaAsignacion)
                {
                    var cellValue = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    // The cell is coloured only when the converter turns its value into true.
                    if (Ub.ABool(cellValue, ""))
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;
                    }
                }
            });


            GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;
        }

        private void GV_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView view = sender as GridView;
            // The row index is checked first so that GetListSourceRowCellValue is never called
            // with the invalid row handle.
            if (e.Column.FieldName == Resx.StP && !(e.ListSourceRowIndex == DevExpress.XtraGrid.GridControl.InvalidRowHandle))
            {
                var cellValue = view.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                // Only the shown text is blanked; the cell's stored value is left unchanged.
                if (cellValue != null && cellValue.ToString().EndsWith(Resx.LineaSAP))
                {
                    e.DisplayText = string.Empty;
                }
            }
        }
    }
}
