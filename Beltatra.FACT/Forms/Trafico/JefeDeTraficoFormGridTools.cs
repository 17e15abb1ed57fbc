/*
 * Colours and relabels cells of the grid view GV, which shows LLamadaDireccionVO rows. Colores
 * subscribes two grid events. A RowCellStyle handler picks fore and back colours for each cell
 * from its value or its shown text. GV_CustomColumnDisplayText blanks or renames some cell texts.
 * The two handlers meet on Seccion: the style handler looks for the text "Trailer", which the
 * display-text handler writes in place of "SEMIRRIGIDO".
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using System;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Repository;

namespace Beltatra.FACT.Forms.Trafico
{
    // Clase JefeDeTraficoFormGridTools 
    //---------------------------------
    class JefeDeTraficoFormGridTools : GridToolsBase3<LLamadaDireccionVO>
    {
        /// <summary>
        /// Converter used inside the style handler to read Realizada as a boolean and Incidencias
        /// as a decimal.
        /// </summary>
        UbConvert Ub;

        public JefeDeTraficoFormGridTools()
        {
            Ub = new UbConvert();
        }

        /// <summary>
        /// No colours are computed here; the method only subscribes handlers, and the grid then
        /// calls them for each cell it draws and each text it shows.
        /// </summary>
        public override void Colores()
        {
            // Colores
            this.GV.RowCellStyle += (sender, e) =>
            {
                var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The auto filter row returns early and keeps the default look.
                if (View.IsFilterRow(e.RowHandle)) return;

                if (e.Column.FieldName == "HoraDeEntrada")
                {
                    // Both times are moved to the same date, 1 January 1900, with seconds dropped,
                    // so the difference counts only hour and minute of the day in whole minutes.
                    DateTime AhoraInstante = new DateTime(1900, 1, 1, u.c.ServidorFechaHora.Hour, u.c.ServidorFechaHora.Minute, 0);
                    object v;
                    v = View.GetRowCellValue(e.RowHandle, View.Columns[e.Column.FieldName]);
                    DateTime LaHora = (DateTime)v;
                    LaHora = new DateTime(1900, 1, 1, LaHora.Hour, LaHora.Minute, 0);
                    // Quedan is now minus the entry time: negative while the entry hour is still
                    // ahead, positive once it has passed. With the server at 10:00, an entry at
                    // 10:45 gives -45 (light cyan), 09:40 gives 20 (orange) and 08:15 gives 105
                    // (dark red).
                    TimeSpan Quedan = AhoraInstante - LaHora;
                    // The bands run from light cyan for entries more than half an hour ahead,
                    // through yellow up to the entry time, then orange, orange red and red for
                    // each further half hour late, and dark red beyond 90 minutes.
                    if (Quedan.TotalMinutes <= -61)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightCyan;
                    }
                    if ((Quedan.TotalMinutes >= -60) && (Quedan.TotalMinutes <= -31))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightCyan;
                    }
                    if ((Quedan.TotalMinutes > -30) && (Quedan.TotalMinutes <= 00))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Yellow;
                    }
                    if ((Quedan.TotalMinutes > 0) && (Quedan.TotalMinutes <= 30))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                    if ((Quedan.TotalMinutes > 30) && (Quedan.TotalMinutes <= 60))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.OrangeRed;
                    }
                    if ((Quedan.TotalMinutes > 60) && (Quedan.TotalMinutes <= 90))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                    if ((Quedan.TotalMinutes > 90))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.DarkRed;
                    }
                }
                if (e.Column.FieldName == "Realizada")
                {
                    object v;
                    v = View.GetRowCellValue(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if (Ub.ABool(v))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }
                if (e.Column.FieldName == "Incidencias")
                {
                    object v;
                    v = View.GetRowCellValue(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // The value is converted through its string form, so any positive count gives
                    // white text on red.
                    if ((v != null) &&
                        (Ub.ADecimal(v.ToString()) > 0))
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == "FechaHoraModif")
                {
                    object v;
                    v = View.GetRowCellValue(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if ((v != null) && !string.IsNullOrWhiteSpace(v.ToString()))
                    {
                        e.Appearance.ForeColor = Color.DarkRed;
                        e.Appearance.BackColor = Color.Yellow;
                    }
                }
                // This block must stay after the previous one: when Realizada is true it
                // overwrites the yellow modification highlight with light green.
                if (e.Column.FieldName == "FechaHoraModif")
                {
                    object vRealizada;
                    vRealizada = View.GetRowCellValue(e.RowHandle, View.Columns["Realizada"]);
                    if (Ub.ABool(vRealizada))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }

                // Color si No vienen los textos de la direccion 
                if (e.Column.FieldName == "DireccionResumen" ||
                    e.Column.FieldName == "LlamadaDireccion")
                {
                    // Shown text is tested instead of the raw value, so an address the grid
                    // displays as blank is flagged orange.
                    var Direccion = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(Direccion))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                }

               

                if (e.Column.FieldName == "Estado")
                {
                    var Estado = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if (Estado == "Completada")
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Green;
                    }
                }

                if (e.Column.FieldName == "Seccion")
                {
                    var Trailer = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // "Trailer" only appears because GV_CustomColumnDisplayText replaces the
                    // stored SEMIRRIGIDO with it, so both strings must change together.
                    if (Trailer == "Trailer")
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.MediumBlue;
                    }
                }

            };

            this.GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;
        }

        /// <summary>
        /// Only DisplayText is changed; the stored cell value stays as loaded.
        /// </summary>
        private void GV_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // The int.MinValue check skips calls without a list source row. Both telemetry columns
            // are read from the data source by field name, and values ending in SR are shown as
            // empty.
            if ((e.Column.FieldName == "Telemetria" || e.Column.FieldName == "TelemetriaPos") &&
               (e.ListSourceRowIndex != int.MinValue)) 
            {
                var v = View.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                if ((v != null) && v.ToString().EndsWith("SR"))
                {
                    e.DisplayText = string.Empty;
                }
            }

            if ((e.Column.FieldName == "Seccion") &&
               (e.ListSourceRowIndex != int.MinValue))
            {
                var v = View.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                // Only the exact stored value SEMIRRIGIDO is renamed; other section values keep
                // their own text.
                if ((v != null) && (v.ToString() == "SEMIRRIGIDO"))
                {
                    e.DisplayText = "Trailer";
                }
            }
        }
    }
}
