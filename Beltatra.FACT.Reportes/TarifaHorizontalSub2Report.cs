/*
 * Builds one XRTable for a single group of tariff lines and adds it to the detail band. The table
 * has a header row of column labels, then one row per line with the article code, destination
 * zone, eight amounts and a yes/no flag. Ini stores the config first, because its colour values
 * set the header, alternate-row and article-code colours while the rows are created. Every cell
 * kind uses the same font family and size, the same centred or right alignment, and the same
 * even/odd style names, except the article cell.
 */
using System.Collections.Generic;
using System.Drawing;

using DevExpress.XtraReports.UI;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Reportes
{
    public partial class TarifaHorizontalSub2Report : DevExpress.XtraReports.UI.XtraReport
    {
        public TarifaHorizontalSub2Report()
        {
            InitializeComponent();
        }

        private TarifaOfertaConfigVO Config { get; set; }

        public void Ini(List<TarifaLineaVO> _Lst, TarifaOfertaConfigVO _Config)
        {
            Config = _Config;
            Detail.Controls.Add(TablaCrear(_Lst));
        }

        private DevExpress.XtraReports.UI.XRTable TablaCrear(List<TarifaLineaVO> _Lst)
        {
            var t = new XRTable();
            t.Dpi = 254F;
            t.BorderWidth = 0.5F;
            t.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            t.SizeF = new System.Drawing.SizeF(1920.24F, 45.72F);
            t.Borders = DevExpress.XtraPrinting.BorderSide.All;
            t.BackColor = System.Drawing.Color.Transparent;
            t.EvenStyleName = "OfferReportEvenRowStyle";
            t.OddStyleName = "OfferReportOddRowStyle";
            t.StyleName = "OfferReportEvenRowStyle";
            t.StylePriority.UseBackColor = false;

            t.BeginInit();

            // The header row does not use its line's data, but reading _Lst[0] still needs at
            // least one line in the list.
            t.Rows.Add(FilaCrear(_Lst[0], true, true));

            // g lags one step behind i: row 0 is plain, and then g = (i % 2 == 0) makes row 1
            // grey, row 2 plain and row 3 grey, so lines at odd indexes get TablaFilaColor.
            bool g = false;
            for (int i = 0; i < _Lst.Count; i++)
            {
                t.Rows.Add(FilaCrear(_Lst[i], false, g));
                g = (i % 2 == 0);
            }

            t.EndInit();
            return t;
        }

        private XRTableRow FilaCrear(Beltatra.FACT.VO.TarifaLineaVO _Tl, bool _Encabezado, bool _Gris)
        {
            var fila = new XRTableRow();

            // Header labels and data cells must keep the same order and count, 11 of each, or the
            // labels will sit over the wrong values.
            if (_Encabezado)
            {
                fila.Cells.Add(CeldaCrear("Art", FontStyle.Bold));
                fila.Cells.Add(CeldaCrear("Z", FontStyle.Bold));

                // The header is always created with _Gris true, so it always takes
                // TablaEncabezadoColor.
                if (_Gris) FilaGris2(fila);

                fila.Cells.Add(CeldaCrear("Cb", FontStyle.Bold));
                fila.Cells.Add(CeldaCrear("KE", FontStyle.Bold));
                fila.Cells.Add(CeldaCrear("IE", FontStyle.Bold));
                fila.Cells.Add(CeldaCrear("RE", FontStyle.Bold));
                fila.Cells.Add(CeldaCrear("I R", FontStyle.Bold));
                fila.Cells.Add(CeldaCrear("RG", FontStyle.Bold));
                fila.Cells.Add(CeldaCrear("SB", FontStyle.Bold));
                fila.Cells.Add(CeldaCrear("Interciudad", FontStyle.Bold));
                fila.Cells.Add(CeldaCrear("Cobrar bto.", FontStyle.Bold));
            }
            else
            {
                fila.Cells.Add(CeldaArticuloCrear(_Tl.ArticuloCodigo, FontStyle.Bold));
                fila.Cells.Add(CeldaCrear(_Tl.ZonaDestinoCodigo, FontStyle.Bold));

                if (_Gris) FilaGris(fila);

                fila.Cells.Add(CeldaNumeroCrear2(_Tl.Cubicaje, FontStyle.Regular));
                fila.Cells.Add(CeldaNumeroCrear2(_Tl.ExcesoPrecio, FontStyle.Regular));
                fila.Cells.Add(CeldaNumeroCrear2(_Tl.ReexpedicionPrecio, FontStyle.Regular));
                fila.Cells.Add(CeldaNumeroCrear2(_Tl.KilometrosPrecio, FontStyle.Regular));
                fila.Cells.Add(CeldaNumeroCrear2(_Tl.RecogidaFueraPlazaPrecio, FontStyle.Regular));
                fila.Cells.Add(CeldaNumeroCrear2(_Tl.RecogidaPrecio, FontStyle.Regular));
                fila.Cells.Add(CeldaNumeroCrear2(_Tl.SabadoPrecio, FontStyle.Regular));
                fila.Cells.Add(CeldaNumeroCrear2(_Tl.InterciudadPrecio, FontStyle.Regular));
                fila.Cells.Add(CeldaBoolCrear(_Tl.BultosCobrar, FontStyle.Regular));
            }

            return fila;
        }

        private XRTableCell CeldaBoolCrear(bool _v, FontStyle _s)
        {
            // True prints X; false leaves the cell blank.
            if (_v) return CeldaCrear("X", _s);
            return CeldaCrear("", _s);
        }

        private void FilaGris(XRTableRow f)
        {
            // FromArgb reads the int as a packed 32-bit ARGB value, alpha included.
            f.BackColor = System.Drawing.Color.FromArgb(Config.TablaFilaColor);
        }

        private void FilaGris2(XRTableRow f)
        {
            f.BackColor = System.Drawing.Color.FromArgb(Config.TablaEncabezadoColor);
        }

        /// <summary>
        /// Returns a price cell for the first entry whose Peso equals v, or an empty cell when no
        /// entry matches.
        /// </summary>
        private XRTableCell CeldaXCrear(int v, System.ComponentModel.BindingList<PesoPrecioVO> lLst)
        {
            for (int i = 0; i < lLst.Count; i++)
            {
                if (v == lLst[i].Peso) return CeldaNumeroCrear(lLst[i].Precio, FontStyle.Regular);
            }
            return CeldaCrear("", FontStyle.Regular);
        }

        private XRTableCell CeldaCrear(string _Valor, FontStyle _s)
        {
            XRTableCell c = new XRTableCell();
            c.Text = _Valor;
            // Every cell kind uses weight 1, so the 11 columns share the table width evenly:
            // 1920.24 / 11 is about 174.6 units per column.
            c.Weight = 1;
            c.StylePriority.UseTextAlignment = false;
            c.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            c.EvenStyleName = "OfferReportEvenRowStyle";
            c.Font = new System.Drawing.Font("Segoe UI", 8.25F, _s);
            c.OddStyleName = "OfferReportOddRowStyle";
            c.StyleName = "OfferReportEvenRowStyle";
            c.StylePriority.UseBackColor = false;
            c.StylePriority.UseFont = false;
            return c;
        }

        private XRTableCell CeldaArticuloCrear(string _Valor, FontStyle _s)
        {
            // Unlike the other cells, no even/odd style names are set here; the text colour comes
            // from Config.ArticuloColor.
            XRTableCell c = new XRTableCell();
            c.Text = _Valor;
            c.Weight = 1;
            c.StylePriority.UseTextAlignment = false;
            c.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            c.Font = new System.Drawing.Font("Segoe UI", 8.25F, _s);
            c.ForeColor = System.Drawing.Color.FromArgb(Config.ArticuloColor);
            return c;
        }

        private XRTableCell CeldaNumeroCrear2(decimal _Valor, FontStyle _s)
        {
            // Zero and negative amounts show as an empty cell instead of 0.00.
            if (_Valor <= 0) return CeldaCrear("", _s);
            return CeldaNumeroCrear(_Valor, _s);
        }

        private XRTableCell CeldaNumeroCrear(decimal _Valor, FontStyle _s)
        {
            XRTableCell c = new XRTableCell();
            // "N" formats with the current culture and two decimals, for example 1234.5 becomes
            // 1,234.50 under en-US.
            c.Text = _Valor.ToString("N");
            c.Weight = 1;
            c.StylePriority.UseTextAlignment = false;
            c.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Four units of right padding at 100 dpi keep the right-aligned figures off the cell
            // border.
            c.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            c.StylePriority.UsePadding = false;
            c.EvenStyleName = "OfferReportEvenRowStyle";
            c.Font = new System.Drawing.Font("Segoe UI", 8.25F, _s);
            c.OddStyleName = "OfferReportOddRowStyle";
            c.StyleName = "OfferReportEvenRowStyle";
            c.StylePriority.UseBackColor = false;
            c.StylePriority.UseFont = false;
            return c;
        }
    }
}
