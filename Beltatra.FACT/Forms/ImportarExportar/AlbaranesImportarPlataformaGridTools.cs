/*
 * Colors the cells of an import grid of AlbaranTmpVO rows. The constructor fills two lookup lists
 * through the business layer: zones with their stored colors, and a list of client codes. The
 * RowCellStyle handler attached by Colores reads both lists on every cell paint. It gives the
 * transit type, origin, delivery zone, zone color and postal code columns a fixed or looked-up
 * back color. If either load fails, its list stays empty: zone lookups then fall back to White and
 * no postal code cell is marked.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;
using Beltatra.Commons.DvxExtensiones;
using System.Drawing;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    internal class AlbaranesImportarPlataformaGridTools : GridToolsBase<AlbaranTmpVO>
    {
        /// <summary>
        /// Zones searched by ColorEnRGB; it starts as an empty list, so a failed load leaves every
        /// zone lookup returning White.
        /// </summary>
        BindingList<ZonaVO> ColoresListado = new BindingList<ZonaVO>();
        /// <summary>
        /// Client codes searched by Esta; it stays empty when loading fails, and then the postal
        /// code branch never marks a cell.
        /// </summary>
        List<string> ClientesDptoObliListado = new List<string>();
        public AlbaranesImportarPlataformaGridTools()
        {
            // Each load reports its own failure and keeps its empty default list, so construction
            // still completes.
            ColoresZonas();
            ClientesDptoObligatorio();
        }
        public override void Formatos()
        {
            base.Formatos();
        }

        public override void Colores()
        {
            // Adds a handler each time Colores runs; the handler branches on the column's field
            // name, so each block below styles only its own column.
            this.GV.RowCellStyle += (sender, e) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Filter row cells keep the default look.
                if (View.IsFilterRow(e.RowHandle)) return;

                ColVacia(View, e, AlbaranTmpVO.CNP_CodigoCliente);

                if (e.Column.FieldName == AlbaranTmpVO.CNP2_CodTransito)
                {
                    // The displayed text, not the raw cell value, is parsed against the enum.
                    string im = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);

                    TransitoTipoEn ConvertirICmg;

                    // TryParse here is case sensitive and also accepts numeric text as an
                    // underlying value; text that does not parse, or a member not listed in the
                    // switch, gets no transit color.
                    if (Enum.TryParse(im, out ConvertirICmg))
                    switch (ConvertirICmg)
                    {
                        case TransitoTipoEn.Normal:
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.Silver;
                            break;
                        case TransitoTipoEn.Nacional:
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.Azure;
                            break;
                        case TransitoTipoEn.Internacional:
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.AliceBlue;
                            break;
                        case TransitoTipoEn.Baleares:
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.BackColor = Color.Honeydew;
                            break;
                    }
                }

                if (e.Column.FieldName == AlbaranTmpVO.CNP2_Origen)
                {
                    string Ori = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    if (string.IsNullOrWhiteSpace(Ori))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Silver;
                    }
                }
                // Unlike the zone color block below, this one skips cells whose raw value is null,
                // so a null zone gets no color while blank display text gets Silver.
                if (e.Column.FieldName == AlbaranTmpVO.CNP2_xCodigoZonaReparto && e.CellValue != null)
                {
                    string ZonaRep = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);

                    if (string.IsNullOrWhiteSpace(ZonaRep))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Silver;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Black;
                        // Example: if a zone's Codigo equals the displayed text and its Color
                        // holds the ARGB value of opaque green, the cell turns green; a code with
                        // no matching zone gives White.
                        e.Appearance.BackColor = ColorEnRGB(ZonaRep);
                    }
                }
                if (e.Column.FieldName == AlbaranTmpVO.CNP2_xCodigoColorZonaReparto)
                {
                    string ZonaRepColor = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);

                    if (string.IsNullOrWhiteSpace(ZonaRepColor))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Silver;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = ColorEnRGB(ZonaRepColor);
                    }
                }

                // Gray marks a blank postal code only for rows whose client code Esta finds in the
                // loaded list; other clients with no postal code stay unmarked.
                if (e.Column.FieldName == AlbaranTmpVO.CNP_CNP_DomiCodPostal)
                {
                    string CC = View.GetRowCellDisplayText(e.RowHandle, View.Columns[e.Column.FieldName]);
                    string CC2 = View.GetRowCellDisplayText(e.RowHandle, View.Columns[AlbaranTmpVO.CNP_CodigoCliente]);
                    if (Esta(CC2) && string.IsNullOrWhiteSpace(CC))
                    {
                        e.Appearance.ForeColor = Color.Black;
                        e.Appearance.BackColor = Color.Gray;
                    }
                }
            };
        }

        /// <summary>
        /// Linear search with exact, case-sensitive string equality; returns false at once for an
        /// empty list.
        /// </summary>
        private bool Esta(string cc2)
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

        /// <summary>
        /// On failure MsgE is called on the result and the empty list from the field initializer is
        /// kept.
        /// </summary>
        private void ColoresZonas()
        {
            ZonasBLL ZBLL = new ZonasBLL();
            ResultVO<BindingList<ZonaVO>> Ret = ZBLL.Listado();
            if (!Ret.Ok)
            {
                Ret.MsgE();
                return;
            }
            ColoresListado = Ret.Value;
        }

        private void ClientesDptoObligatorio()
        {
            ClientesBLL CBLL = new ClientesBLL();
            ResultVO<List<string>> Ret = CBLL.ClientesCodigoDptosObligatorios();
            if (!Ret.Ok)
            {
                Ret.MsgE();
                return;
            }
            ClientesDptoObliListado = Ret.Value;
        }

        /// <summary>
        /// Returns the color of the first zone whose Codigo equals p exactly, or White when none
        /// matches. Color.FromArgb reads the stored integer as 32-bit ARGB, so a value whose alpha
        /// byte is zero gives a fully transparent color.
        /// </summary>
        private System.Drawing.Color ColorEnRGB(string p)
        {
            Color ColorEnRGB;
            ColorEnRGB = new Color();
            ColorEnRGB = Color.White;
            for (int i = 0; i < ColoresListado.Count; i++)
            {
                if (ColoresListado[i].Codigo == p)
                {
                    ColorEnRGB = Color.FromArgb(ColoresListado[i].Color);
                    break;
                }
            }
            return ColorEnRGB;
        }
    }
}
