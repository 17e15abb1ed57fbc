/*
 * Colours and relabels the cells of a grid of UrbanoServicioFijoDireccionVO rows, using the GV
 * view inherited from GridToolsBase3. Colores adds two handlers. The RowCellStyle handler colours
 * a cell by its column and its value. The CustomColumnDisplayText handler changes the text shown
 * for ConexMensajeError. The two handlers work together: the style checks read display text, and
 * display text passes through the second handler, so a relabelled message is also coloured.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    class UrbanoServicioFijosFormGridTools : GridToolsBase3<UrbanoServicioFijoDireccionVO>
    {
        /// <summary>
        /// Converter used to read ErroresCantidad as a number before it is compared with zero.
        /// </summary>
        UbConvert Ub;
        public UrbanoServicioFijosFormGridTools()
        {
            Ub = new UbConvert();
        }
        public override void Colores()
        {
            GV.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(delegate (Object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // The filter row holds filter criteria rather than data, so it keeps its default
                // look.
                if (View.IsFilterRow(e.RowHandle))
                    return;

                // Each block tests a different field name, so at most one colour rule applies to a
                // cell. Cells that match no rule keep their default appearance.
                if (e.Column.FieldName == "ErroresCantidad")
                {
                    var val = View.GetRowCellValue(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // Example: a value of "3" gives white text on red, and "0" leaves the cell
                    // unchanged.
                    if (Ub.ADecimal(val.ToString(), "") > 0)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.BackColor = System.Drawing.Color.Red;
                    }
                }

                if (e.Column.FieldName == "Etapa" || e.Column.FieldName == "ConexFechaProcesamiento")
                {
                    // Display text is checked rather than the raw value, so an empty or
                    // all-whitespace formatted value marks the Etapa or processing date as
                    // missing.
                    var val = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if (String.IsNullOrWhiteSpace(val))
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        e.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                }

                if (e.Column.FieldName == "ConexEstadoFinal")
                {
                    String val = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // Only an exact match of the display text with the OK constant turns the cell
                    // green.
                    if (val == UrbanoServicioFijoDireccionEtapaConexVO.ConexEstadoFinal_OK)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.BackColor = System.Drawing.Color.Green;
                    }

                }

                if (e.Column.FieldName == "ConexMensajeError")
                {
                    String val = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    // This matches both a raw "Mantenimiento" and a raw "Linea Disponible",
                    // because the display text has already been replaced by
                    // GV_CustomColumnDisplayText.
                    if (val == "Mantenimiento")
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.White;
                        e.Appearance.BackColor = System.Drawing.Color.MediumBlue;
                    }

                }
            });

            this.GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;
        }
        void GV_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // The guard skips calls that carry no valid data-source row, so that
            // GetListSourceRowCellValue is only asked for a real row.
            if (e.Column.FieldName == "ConexMensajeError" && e.ListSourceRowIndex != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
            {
                // The raw data-source value is read, not the display text, so the match below is
                // against the stored message.
                var val = View.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                if (Convert.ToString(val) == "Linea Disponible")
                {
                    e.DisplayText = "Mantenimiento";
                }
            }

        }
    }
}
