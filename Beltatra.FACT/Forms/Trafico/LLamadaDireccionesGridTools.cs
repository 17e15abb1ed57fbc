/*
 * Styles and relabels cells of the GV grid showing LLamadaDireccionVO rows, with the same handler
 * pattern as JefeDeTraficoFormGridTools but fewer rules. Colores subscribes a RowCellStyle handler
 * that colours cells from their values or shown text. It also subscribes
 * GV_CustomColumnDisplayText, which blanks Telemetria texts ending in SR and shows SEMIRRIGIDO as
 * Trailer. The blue Seccion highlight depends on that renamed text.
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
    // Clase LLamadaDireccionesGridTools 
    //----------------------------------
    class LLamadaDireccionesGridTools : GridToolsBase3<LLamadaDireccionVO>
    {
        /// <summary>
        /// Converter used by the style handler to read Incidencias as a decimal and Realizada as a
        /// boolean.
        /// </summary>
        UbConvert Ub;

        public LLamadaDireccionesGridTools()
        {
            Ub = new UbConvert();
        }

        public override void Colores()
        {
            // Colores
            this.GV.RowCellStyle += (sender, e) =>
            {
                var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The auto filter row is left unstyled.
                if (View.IsFilterRow(e.RowHandle)) return;

                if (e.Column.FieldName == "Incidencias")
                {
                    object v;
                    v = View.GetRowCellValue(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if ((v != null) &&
                        (Ub.ADecimal(v.ToString()) > 0))
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }

                // Desde and Hasta are judged by their shown text: a blank range bound makes the
                // cell black on orange.
                if (e.Column.FieldName == "Desde" ||
                    e.Column.FieldName == "Hasta")
                {
                    var s = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // Without braces, the blank check is the only statement guarded by this null
                    // test.
                    if (s != null)

                        if (string.IsNullOrWhiteSpace(s))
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

                if (e.Column.FieldName == "Realizada")
                {
                    object v;
                    v = View.GetRowCellValue(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // A null Realizada value is rejected before conversion, so ABool is only
                    // called with a value.
                    if (v != null && Ub.ABool(v))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }

                if (e.Column.FieldName == "Seccion")
                {
                    var Trailer = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // Trailer is the text written by GV_CustomColumnDisplayText for a stored
                    // SEMIRRIGIDO, so both strings must change together.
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
        /// Only DisplayText is altered; the underlying cell values stay as loaded.
        /// </summary>
        private void GV_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            var View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only Telemetria is checked here, not TelemetriaPos. Calls whose ListSourceRowIndex
            // is int.MinValue have no list source row and are skipped.
            if((e.Column.FieldName == "Telemetria") &&
               (e.ListSourceRowIndex != int.MinValue)) 
            {
                var v = View.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                if (v != null)
                {
                    if(v.ToString().EndsWith("SR"))
                    {
                        e.DisplayText = string.Empty;
                    }
                }
            }

            if ((e.Column.FieldName == "Seccion") &&
               (e.ListSourceRowIndex != int.MinValue))
            {
                var v = View.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                // An exact match is required, so other section values keep their own text.
                if ((v != null) && (v.ToString() == "SEMIRRIGIDO"))
                {
                    e.DisplayText = "Trailer";
                }
            }
        }
    }

}
