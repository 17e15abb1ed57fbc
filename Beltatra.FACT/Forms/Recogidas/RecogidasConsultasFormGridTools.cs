/*
 * Sets cell colors and display text for the pickup query grid of RecogidaVO rows. Colores attaches
 * a RowCellStyle handler that colors cells by the text they show and a CustomColumnDisplayText
 * handler that blanks placeholder destination values. Both work on the GV view from
 * GridToolsBase3, and each call to Colores adds both handlers again.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Recogidas
{
    class RecogidasConsultasFormGridTools : GridToolsBase3<RecogidaVO>
    {
        public RecogidasConsultasFormGridTools() 
        {

        }

        public override void Colores()
        {

            GV.RowCellStyle += (sender, e) =>
            {
                GridView gvv = sender as GridView;

                // The filter row holds user criteria rather than data, so it keeps its default
                // look.
                if (gvv.IsFilterRow(e.RowHandle)) return;

                // The color rules below run after these calls, so where both touch a cell, the
                // colors set below are the ones left.
                ColVacia(gvv, e, "ColTransportistaCodigo");
                ColVacia(gvv, e, "ColTransportistaEmpresa");
                ColVacia(gvv, e, "ColFechaEnvioDefinir");
                ColVacia(gvv, e, "ColFechaSalidaTransportista");
                ColVacia(gvv, e, "ColEstadoGestion");
                ColVacia(gvv, e, "ColSeguimientoRuta");
                ColVacia(gvv, e, "ColEstadoTransportista");
                ColVacia(gvv, e, "ColSeguimientoRuta2");
                ColVacia(gvv, e, "ColExpedicionDia");
                ColVacia(gvv, e, "ColExpedicionHour");

                if (e.Column.FieldName == "ColFechaRecogida")
                {

                    // Reads the formatted display text and converts it with AFecha. For a pickup
                    // dated yesterday, the date part differs from today's, so the cell turns white
                    // on CadetBlue. Today's pickups keep the default colors.
                    string v = gvv.GetRowCellDisplayText(e.RowHandle, gvv.Columns[e.Column.FieldName]);

                    if (v.AFecha("").Date != System.DateTime.Now.Date)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.BackColor = System.Drawing.Color.CadetBlue;
                    }
                }

                if (e.Column.FieldName == "ColTransportistaCodigo" || e.Column.FieldName == "ColTransportistaEmpresa")
                {

                    string v = gvv.GetRowCellDisplayText(e.RowHandle, gvv.Columns[e.Column.FieldName]);

                    // Any non-blank carrier code or company marks the cell light green. Blank or
                    // whitespace-only text leaves it unchanged.
                    if (!string.IsNullOrWhiteSpace(v))
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.LightGreen;

                    }

                }

                if (e.Column.FieldName == "ColExpedicionDia" || e.Column.FieldName == "ColExpedicionHour")
                {

                    string v = gvv.GetRowCellDisplayText(e.RowHandle, gvv.Columns[e.Column.FieldName]);

                    // For example, a display text of "2" gives red, while "0" keeps the default.
                    if (v.ADecimal("") > 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.BackColor = System.Drawing.Color.Red;

                    }

                }

            };

            GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;

        }

        private void GV_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            GridView gvv = sender as GridView;


            // Skips calls with no data-source row (index Int32.MinValue), since there is no cell
            // value to read for them.
            if ((e.Column.FieldName == "ColSerieDestino" || e.Column.FieldName == "ColNumeroDestino") &&
                e.ListSourceRowIndex != System.Int32.MinValue)
            {
                object v = gvv.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);

                if (v != null && v.ToString().StartsWith("UNDEFINED"))
                {
                    // Only the shown text is blanked. The underlying value stays as stored.
                    e.DisplayText = string.Empty;
                }
            }
        }
    }
}
