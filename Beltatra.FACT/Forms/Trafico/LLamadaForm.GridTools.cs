/*
 * Two grid helpers colour the cells of a DevExpress GridView that lists LLamadaVO rows, and one of
 * them also rewrites some cell text. Each helper overrides Colores, which attaches a RowCellStyle
 * handler to the inherited GV. That handler runs for every painted cell, reads the row's values
 * through the view and sets the cell's fore and back colours by column name. LLamadasGridTools
 * also attaches a CustomColumnDisplayText handler, and its style handler then reads that rewritten
 * text. GV must be set before Colores runs, and each call to Colores adds another handler.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Trafico
{
    public partial class LLamadaForm : BaseForm
    {
    }

    /// <summary>
    /// Colour and display rules for the calls grid. Several flag columns turn red, pending rows
    /// turn green, a missing user turns orange and transfers turn yellow.
    /// </summary>
    internal class LLamadasGridTools : GridToolsBase3<LLamadaVO>
    {
        /// <summary>
        /// Converter shared by the handler closures to turn raw cell values into numbers, booleans
        /// and dates.
        /// </summary>
        private UbConvert Ub;

        public LLamadasGridTools()
        {
            Ub = new UbConvert();
        }

        public override void Colores()
        {
            // The handler runs once per visible cell. Later assignments in the same call replace
            // earlier ones, so a cell matching two rules gets the colours of the last one.
            GV.RowCellStyle += (sender, e) =>
            {
                GridView view = sender as GridView;

                //// Hacemos que no afecte a la fila de buscado
                if (view.IsFilterRow(e.RowHandle))
                    return;
                // These calls run before the column checks below, so any fore or back colour they
                // set can be replaced by a later rule for the same column.
                ColVacia(view, e, "NumUnoAuto");
                ColVacia(view, e, "NombreUsuario");
                ColVacia(view, e, "TelefonoAuto");
                // The flag columns from TipoTarea through Vacio1 follow one rule. The cell's own
                // value goes through Ub.ALong, and a result above zero paints it white on red. A
                // result of 0 or below leaves the default look.
                if (e.Column.FieldName == "TipoTarea")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ALong(Valor.ToString()) > 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == "TurnoNombre")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ALong(Valor.ToString()) > 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == "Tipo")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ALong(Valor.ToString()) > 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == "Fenlarexl")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ALong(Valor.ToString()) > 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == "FormaPago")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ALong(Valor.ToString()) > 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == "Zonificacion")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ALong(Valor.ToString()) > 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == "Ruta")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ALong(Valor.ToString()) > 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }
                if (e.Column.FieldName == "Vacio1")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ALong(Valor.ToString()) > 0)
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.Red;
                    }
                }

                // Pendiente is read as a boolean through Ub.ABool, and a true value paints the
                // cell green.
                if (e.Column.FieldName == "Pendiente")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ABool(Valor))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }
                // ClienteCodigo reads the Pendiente column rather than its own value, so the
                // client code turns green along with the pending flag on the same row.
                if (e.Column.FieldName == "ClienteCodigo")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns["Pendiente"]);
                    if (Ub.ABool(Valor))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }
                // This rule tests the display text, not the raw value, so a value that shows as
                // blank or whitespace also counts as empty and gets orange. It runs after the
                // ColVacia call for NombreUsuario, so its colours win on that column.
                if (e.Column.FieldName == "NombreUsuario" | e.Column.FieldName == "UsuarioCodigo")
                {
                    string Valor = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(Valor))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                }
                // The rule relies on GV_CustomColumnDisplayText. A raw value of "1" is shown as
                // "Cliente", and that text is what turns the cell blue. If the text rewrite is
                // removed, this rule stops matching.
                if (e.Column.FieldName == "Llamando")
                {
                    string Valor = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Valor == "Cliente")
                    {
                        e.Appearance.ForeColor = Color.White;
                        e.Appearance.BackColor = Color.MediumBlue;
                    }
                }
                // PrincipalCliente goes through Ub.ALong like the flag columns, but a positive
                // value gets plum instead of red.
                if (e.Column.FieldName == "PrincipalCliente")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ALong(Valor.ToString()) > 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Plum;
                    }
                }
                // Only the Ub.ABool result decides the yellow here. The value is never compared
                // with a time.
                if (e.Column.FieldName == "TransferidaTime")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ABool(Valor))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Yellow;
                    }
                }
                // TransferidaDestino is parsed as a date, and the cell turns yellow only when the
                // year is after 2000. A parsed year of 2000 or earlier leaves the default colours.
                if (e.Column.FieldName == "TransferidaDestino")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.AFecha(Valor.ToString()).Year > 2000)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Yellow;
                    }
                }


            };

            FechaBase("Pendiente");

            // Attached after the style handler, in the same call to Colores. Calling Colores twice
            // subscribes this method twice.
            GV.CustomColumnDisplayText += GV_CustomColumnDisplayText;
        }

        /// <summary>
        /// Rewrites the text shown for some cells while leaving the underlying data as it was. The
        /// RowCellStyle handler then sees the rewritten text through GetRowCellDisplayText.
        /// </summary>
        private void GV_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView view = sender as GridView;
            // The int.MinValue test skips calls that have no data-source row behind them, so
            // GetListSourceRowCellValue gets a real row index.
            if ((e.Column.FieldName == "FenlarexlCodigo" || e.Column.FieldName == "TransferidaDestino") && e.ListSourceRowIndex != int.MinValue)
            {
                object value = view.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                // The check is on the value's text. A date whose text ends in 0:00:00, the
                // midnight part, is shown as an empty cell, and other times keep their normal
                // text.
                if (value.ToString().EndsWith("0:00:00"))
                {
                    e.DisplayText = String.Empty;
                }
            }
            // Llamando is shown as "Cliente" only when the raw value's text is exactly "1". Any
            // other value keeps its normal text.
            if ((e.Column.FieldName == "Llamando") && e.ListSourceRowIndex != int.MinValue)
            {
                object value = view.GetListSourceRowCellValue(e.ListSourceRowIndex, e.Column.FieldName);
                if (value.ToString() == "1")
                {
                    e.DisplayText = "Cliente";
                }
            }
        }

    }

    /// <summary>
    /// Colour rules for the traffic grid over the same LLamadaVO rows. The main rule colours the
    /// call time by how far it lies from the server clock.
    /// </summary>
    internal class TraficoGridTools : GridToolsBase3<LLamadaVO>
    {
        private UbConvert Ub;

        public TraficoGridTools()
        {
            Ub = new UbConvert();
        }

        /// <summary>
        /// This override attaches only a RowCellStyle handler and adds no display text handler. For
        /// this reason its rules read raw values or default display text.
        /// </summary>
        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                GridView view = sender as GridView;

                //// Hacemos que no afecte a la fila de buscado
                if (view.IsFilterRow(e.RowHandle))
                    return;
                // Server time is read again on every paint, so the colours shift as time passes
                // without any reload of the data.
                if (e.Column.FieldName == "HoraLlamada")
                {
                    DateTime Ad = Globales.Sesion.ServidorFechaHora;
                    string Cale = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    DateTime Dt = Ub.AFecha(Cale);
                    // The difference is positive when the call time has already passed on the
                    // server clock, and negative when it is still ahead.
                    TimeSpan diff1 = Ad - Dt;
                    // The bands run in 30-minute steps from -60 to 210 minutes and mirror around
                    // the red band from 60 to 90. For example, with the server at 10:45, a call at
                    // 10:00 gives 45, which is OrangeRed. A call at 11:20 gives -35, which is
                    // LightCyan. A call at 13:00 gives -135 and gets no colour.
                    if (diff1.TotalMinutes >= -60 && diff1.TotalMinutes <= -30)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightCyan;
                    }
                    if (diff1.TotalMinutes > -30 && diff1.TotalMinutes <= 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Yellow;
                    }
                    if (diff1.TotalMinutes > 0 && diff1.TotalMinutes <= 30)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                    if (diff1.TotalMinutes > 30 && diff1.TotalMinutes <= 60)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.OrangeRed;
                    }
                    // This is the peak band. Calls between 60 and 90 minutes past are red, and the
                    // colours then step back down through OrangeRed, Orange and Yellow.
                    if (diff1.TotalMinutes > 60 && diff1.TotalMinutes <= 90)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                    if (diff1.TotalMinutes > 90 && diff1.TotalMinutes <= 120)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.OrangeRed;
                    }
                    if (diff1.TotalMinutes > 120 && diff1.TotalMinutes <= 150)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                    if (diff1.TotalMinutes > 150 && diff1.TotalMinutes <= 180)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Yellow;
                    }
                    // This is the last band. Calls more than 210 minutes past, or more than 60
                    // minutes ahead, keep the default colours.
                    if (diff1.TotalMinutes > 180 && diff1.TotalMinutes <= 210)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightCyan;
                    }
                }
                // This pending rule matches LLamadasGridTools: a true Ub.ABool result paints the
                // cell green.
                if (e.Column.FieldName == "Pendiente")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (Ub.ABool(Valor))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }
                // The client code cell copies the green of the Pendiente value on the same row.
                if (e.Column.FieldName == "ClienteCodigo")
                {
                    object Valor = view.GetRowCellValue(e.RowHandle, view.Columns["Pendiente"]);
                    if (Ub.ABool(Valor))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.LightGreen;
                    }
                }
                // Unlike LLamadasGridTools, only NombreUsuario is checked here. A blank display
                // text paints it orange, and UsuarioCodigo gets no colour.
                if (e.Column.FieldName == "NombreUsuario")
                {
                    string Valor = view.GetRowCellDisplayText(e.RowHandle, view.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(Valor))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Orange;
                    }
                }
            };

        }

    }
}
