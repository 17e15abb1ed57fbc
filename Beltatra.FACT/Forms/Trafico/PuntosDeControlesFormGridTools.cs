/*
 * Highlights cells that need attention in a grid of control-point rows and hides placeholder
 * dates. Colores attaches a RowCellStyle handler that paints cells black on orange when
 * ControlOperadorHasta holds a date before the year 2000 or ContextoNombreCalle shows blank text.
 * It also attaches a display-text handler that empties those same pre-2000 dates. Each call to
 * Colores adds both handlers again, so it should run once per grid view.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    internal class PuntosDeControlesFormGridTools : GridToolsBase3<PuntoControlVO>
    {
        public PuntosDeControlesFormGridTools()
        {
        }

        public override void Colores()
        {
            GV.RowCellStyle += delegate (object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                // The filter row is skipped so it keeps its normal look.
                if (view.IsFilterRow(e.RowHandle))
                    return;

                if (e.Column.FieldName == nameof(PuntoControlVO.ControlOperadorHasta))
                {
                    object data = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    // Only DateTime values are checked, and cells of any other type keep the
                    // default style.
                    if (data.GetType() == typeof(DateTime))
                    {
                        // For example, DateTime.MinValue has Year 1, so that cell is highlighted.
                        if (((DateTime)data).Year<2000)
                        {
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.Orange;
                        }
                    }
                }


                if (e.Column.FieldName == nameof(PuntoControlVO.ContextoNombreCalle))
                {
                    // The test uses the shown text rather than the raw value, so anything that
                    // renders as blank or whitespace counts as missing.
                    string  data= view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(data))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;

                    }
                }
            };


            GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;
        }

        private void GV_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (e.Column.FieldName == nameof(PuntoControlVO.ControlOperadorHasta) )
            {
                    if (e.ListSourceRowIndex != int.MinValue)
                    {
                        object dataListSource = view.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                        if (dataListSource.GetType() == typeof(DateTime))
                        {
                            // This matches the year test in the style handler, so a highlighted
                            // date cell shows an empty orange cell instead of an old date.
                            if (((DateTime)dataListSource).Year < 2000)
                            {
                                e.DisplayText = string.Empty;
                            }
                        }
                    }
            }

        } 
    }
}
