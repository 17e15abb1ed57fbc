/*
 * Colours the cells of a DevExpress grid listing delivery notes (AlbaranVO) according to their
 * values. The constructor loads two lists once. The first is the zone list, whose codes and ARGB
 * colours drive the Estado and Zona cells. The second holds the client codes returned by
 * ClientesCodigoDptosObligatorios, which decide when an empty le1 cell is greyed. Each list stays
 * empty when its BLL call fails and MsgE reports the error. Colores then attaches one RowCellStyle
 * handler to GV that checks each cell's column name and display text and picks a background, using
 * ColorEnRGB and EstaCliente as lookups into the two cached lists.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;

using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Telmedor.Tools;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.Forms.Albaranes
{
    class AlbaranesConsultaGridTools : GridToolsBase3<AlbaranVO>
    {
        #region Propiedades
        /// <summary>
        /// Converter used to turn the Iva and TotalFinal display text into a decimal.
        /// </summary>
        UbConvert UbC;
        /// <summary>
        /// Zones loaded by ColoresZonas; if loading fails it stays empty and every ColorEnRGB
        /// lookup yields White.
        /// </summary>
        BindingList<ZonaVO> ColoresListado = new BindingList<ZonaVO>();
        /// <summary>
        /// Client codes loaded by ClientesDptoObligatorio; if loading fails it stays empty and no
        /// le1 cell is greyed.
        /// </summary>
        List<string> ClientesDptoObliListado = new List<string>();
        #endregion Propiedades

        #region Constructores
        public AlbaranesConsultaGridTools()
        {
            // UbC must exist before the handler runs; the two loaders run here, so while painting
            // the handler only reads cached lists.
            UbC = new UbConvert();
            ColoresZonas();
            ClientesDptoObligatorio();
        }
        #endregion Constructores

        #region Format
        public override void Formatos()
        {
            base.Formatos();
        }
        #endregion

        #region Colores
        public override void Colores()
        {
            GV.RowCellStyle += (sender, e) =>
            {
                GridView vw = sender as GridView;
                if (vw.IsFilterRow(e.RowHandle)) return;

                if (e.Column.FieldName == "TransitoTipo")
                {
                    var tran = vw.GetRowCellDisplayText(e.RowHandle, vw.Columns[e.Column.FieldName]);

                    if (!string.IsNullOrWhiteSpace(tran))
                    {
                        // The display text must be a TransitoTipoEn member name or numeric value,
                        // or Enum.Parse throws; blank text never reaches this call.
                        TransitoTipoEn tt = (TransitoTipoEn)(Enum.Parse(typeof(TransitoTipoEn), tran));
                        switch (tt)
                        {

                            case TransitoTipoEn.Indefinido:
                                e.Appearance.ForeColor = Color.Black;
                                e.Appearance.BackColor = Color.Silver;
                                break;
                            case TransitoTipoEn.NoSujeto:
                                e.Appearance.ForeColor = Color.Black;
                                e.Appearance.BackColor = Color.Azure;
                                break;
                            case TransitoTipoEn.Intracomuunitaria:
                                e.Appearance.ForeColor = Color.Black;
                                e.Appearance.BackColor = Color.AliceBlue;
                                break;
                            case TransitoTipoEn.Exportacion:
                                e.Appearance.ForeColor = Color.Black;
                                e.Appearance.BackColor = Color.Honeydew;
                                break;
                            // Any other member keeps the default appearance.
                            default:
                                break;
                        }
                    }

                }
                if (e.Column.FieldName == "Observaciones")
                {
                    var displayObs = vw.GetRowCellDisplayText(e.RowHandle, vw.Columns[e.Column.FieldName]);
                    // Only the background changes here; the foreground keeps its configured
                    // colour.
                    if (string.IsNullOrWhiteSpace(displayObs))
                        e.Appearance.BackColor = Color.Silver;
                }
                // A null cell value skips this block; otherwise Estado is looked up in the same
                // zone list as Zona, matching the display text against ZonaVO.Codigo.
                if (e.Column.FieldName == "Estado" && e.CellValue != null)
                {
                    var displayEstado = vw.GetRowCellDisplayText(e.RowHandle, vw.Columns[e.Column.FieldName]);

                    if (string.IsNullOrWhiteSpace(displayEstado))
                    {
                        e.Appearance.BackColor = Color.Silver;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = ColorEnRGB(displayEstado);
                        
                    }
                }

                if (e.Column.FieldName == "Zona")
                {
                    var displayZona = vw.GetRowCellDisplayText(e.RowHandle, vw.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(displayZona))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Silver;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = ColorEnRGB(displayZona);
                    }
                }

                if (e.Column.FieldName == "Iva" || e.Column.FieldName == "TotalFinal")
                {
                    var display = vw.GetRowCellDisplayText(e.RowHandle, vw.Columns[e.Column.FieldName]);
                   // Zero gives Wheat and a negative amount gives Red; the two cases exclude each
                   // other.
                   decimal val= UbC.ADecimal(display, "");
                    if ( val ==0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Wheat;
                    }
                    if (val < 0)
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Red;
                    }
                }

                // Greys le1 only when it is blank and the row's client code, as displayed in
                // I03ClientesFKClienteCodigo, is in ClientesDptoObliListado; e.g. a listed client
                // "C1" with an empty le1 shows Gray, while an unlisted client with an empty le1
                // keeps the default.
                if (e.Column.FieldName == "le1")
                {
                    var display = vw.GetRowCellDisplayText(e.RowHandle, vw.Columns[e.Column.FieldName]);
                    var client= vw.GetRowCellDisplayText(e.RowHandle, vw.Columns["I03ClientesFKClienteCodigo"]);

                    if (EstaCliente(client) &&string.IsNullOrWhiteSpace(display))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Gray;
                    }
                }


            }; 
        }

        /// <summary>
        /// Linear scan with exact, case-sensitive string equality; it returns false when the list
        /// is empty.
        /// </summary>
        private bool EstaCliente(string cc2)
        {
            for (int i = 0; i < ClientesDptoObliListado.Count; i++)
            {
                if (ClientesDptoObliListado[i] == cc2)
                {
                    return true;
                }
            }
            return false; 
        }

        private void ColoresZonas()
        {

            ZonasBLL b = new ZonasBLL();

            var esc = b.Listado();
            // On failure the error is shown and ColoresListado keeps its empty initial list.
            if (!esc.Ok)
            {
                esc.MsgE();
            }
            else ColoresListado = esc.Value;

        }

        private void ClientesDptoObligatorio()
        {

            ClientesBLL clientesBLL = new ClientesBLL();
            var obliestaRes = clientesBLL.ClientesCodigoDptosObligatorios();
            // On failure the message is shown and the empty list from the field initializer
            // remains.
            if (!obliestaRes.Ok)
            {
                obliestaRes.MsgE();
            }
            else ClientesDptoObliListado = obliestaRes.Value;
        }

        /// <summary>
        /// Maps a code to the colour of the first ZonaVO whose Codigo matches exactly, and defaults
        /// to White when none matches.
        /// </summary>
        private System.Drawing.Color ColorEnRGB(string p)
        {
            System.Drawing.Color color = new System.Drawing.Color();
            color = System.Drawing.Color.White;
            for (int i = 0; i < ColoresListado.Count; i++)
            {
                if (ColoresListado[i].Codigo == p)
                {
                    // The int overload reads ZonaVO.Color as packed ARGB with alpha in the high
                    // byte, so a stored 0xFFFF0000 gives opaque red.
                    color = System.Drawing.Color.FromArgb(ColoresListado[i].Color);
                    break;
                }
            }

            return color;
        }

        #endregion Colores

   
    }
}
