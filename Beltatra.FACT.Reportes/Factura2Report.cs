/*
 * Builds a printable invoice report for one invoice. Ini looks up the company, its logos and the
 * client, then fetches the billing summary, insurance, discount, advance-payment and tax
 * sub-summary rows through the business-layer classes. It rewrites some of their text and binds
 * the rows to the main report and its four subreports. It then fills the computed labels (due
 * dates, subtotal, total, retention, discount, surcharge) and hides lines whose amount is zero.
 * When the invoice carries a TicketBAI signature, it also draws the TicketBAI identifier and QR
 * code. Ini must run after the constructor and before printing, and it reports failures as a
 * ResultVO with Ok false instead of throwing.
 */
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Tools;
using SkiaSharp.Views.Desktop;
using System;
using System.Globalization;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Beltatra.FACT.Reportes
{
    public partial class Factura2Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Business-layer helpers created lazily inside Ini and kept in fields, so a second Ini
        /// call on the same report reuses them instead of building new ones.
        /// </summary>
        FacturasBLL FactBll;
        FacturaSubResumenesBLL FactSubBll;
        SociedadesBLL SoBll;
        /// <summary>
        /// The invoice passed to Ini; it also becomes the data source of FacturaVObindingSource.
        /// </summary>
        FacturaVO factura;
        FacturaRecibosCalculoBLL Fbll;
        /// <summary>
        /// Copied from Ini's last argument. When true, the summary comes from ResumenV2, which also
        /// takes the client's no-cost-centre flag, instead of Resumen.
        /// </summary>
        bool Factura2023 = false;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private System.Windows.Forms.BindingSource FacturaResumenVObindingSource;
        private System.Windows.Forms.BindingSource FacturaVObindingSource;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFactura;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportSeguros;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportDescuentos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel44;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRetencion;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDescuento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDescuentoNombre;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRecargo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRecargoNombre;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRecargoImporte;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportAnticipos;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDepartamento;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreportFacturaSub;
        private DevExpress.XtraReports.UI.XRLabel xrLabelAnticipo;
        private DevExpress.XtraReports.UI.XRLabel xrLabel62;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogoPie;
        private DevExpress.XtraReports.UI.XRLabel xrLabelVencimientos;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabelSubtotal;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDescuentoImporte;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTotalFactura;
        private DevExpress.XtraReports.UI.XRLabel xrLabelAnticipoImporte;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRetencionImporte;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRetencionPorcentaje;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTbaiInfo;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxTBai;

        /// <summary>
        /// Builds the designer-defined bands and controls. Ini writes to those controls, so it can
        /// only be called on an instance created through this constructor.
        /// </summary>
        public Factura2Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the report for one invoice and returns Ok true only when every step succeeds.
        /// Steps run in a fixed order (company, logos, client, summary, insurance, discounts,
        /// advances, sub-summary, then bindings and labels), because later steps use records
        /// returned earlier: the client's flags and record, and the company's TicketBAI type.
        /// </summary>
        public ResultVO Ini(FacturaVO _factura, bool _LogotipoImprimir, bool _CodigoBarraImprimir, int _MargenSuperior, int _MargenInferior, bool _factura2023)
        {
            Factura2023 = _factura2023;
            ResultVO res = new ResultVO();
            // Ok starts false and is set true only at the end of the try block, so every early
            // return carries false together with the failing call's message.
            res.Ok = false;

            // Left and right margins are fixed at 89 report units, while top and bottom come from
            // the caller. This runs before the try block, so the margins apply even when Ini later
            // fails.
            Margins = new Margins(89, 89, _MargenSuperior, _MargenInferior);

            try
            {
                // The title is prefix followed by number with no separator; for example, prefix
                // "A" and number 57 give "A57".
                xrLabelFactura.Text = _factura.FacturaPrefijo + _factura.Numero;
                factura = _factura;

                //Logotipos sociedad:
                if (SoBll == null)
                { SoBll = new SociedadesBLL(); };
                // The company record is kept for its TicketBAI type, used near the end. An
                // unsuccessful lookup aborts Ini with that lookup's message.
                var soRes = SoBll.BuscarPorCodigo(_factura.SociedadCodigo);
                if (!soRes.Ok)
                {
                    res.Ok = false;
                    res.Message = soRes.Message;
                    return res;
                }
                // Logos are fetched only when requested. Otherwise both picture boxes keep
                // whatever image the designer gave them.
                if (_LogotipoImprimir)
                {
                    var logoSociedad = SoBll.BuscarLogoPorSociedadCodigo(_factura.SociedadCodigo);
                    if (!logoSociedad.Ok)
                    {
                        res.Ok = false;
                        res.Message = logoSociedad.Message;
                        return res;
                    }
                    if (logoSociedad.Value != null)
                    {
                        // The stored logo is converted to a System.Drawing bitmap through the
                        // SkiaSharp desktop extension, then copied into a new Bitmap for the
                        // picture box. A null value is not an error and simply leaves the image
                        // unset.
                        xrPictureBoxLogo.Image = new Bitmap(logoSociedad.Value.ToBitmap());
                    }

                    // The footer logo follows the same rules as the header logo: a failed lookup
                    // aborts Ini, and a null value is skipped.
                    var logoSociedadPie = SoBll.BuscarLogoPiePorSociedadCodigo(_factura.SociedadCodigo);
                    if (!logoSociedadPie.Ok)
                    {
                        res.Ok = false;
                        res.Message = logoSociedadPie.Message;
                        return res;
                    }
                    if (logoSociedadPie.Value != null)
                    {
                        xrPictureBoxLogoPie.Image = new Bitmap(logoSociedadPie.Value.ToBitmap());
                    }
                }

                // From here on, any control bound to FacturaVObindingSource reads its values from
                // this invoice object.
                FacturaVObindingSource.DataSource = factura;

                //Cliente:
                ClientesBLL bll = new ClientesBLL();
                // The client record found here supplies the summary flags and is later passed
                // whole to the due-date calculation.
                var resultCli = bll.BuscarPorCodigo(factura.ClienteCodigo);
                if (!resultCli.Ok)
                {
                    res.Ok = false;
                    res.Message = resultCli.Message;
                    return res;
                }
                // A successful lookup that returns Id 0 is treated as client not found. The
                // message is built from two resource strings placed around the client code.
                if (resultCli.Value.Id == 0)
                {
                    res.Ok = false;
                    res.Message = Telmedor.FACT.Reportes.Resource1.Cliente + factura.ClienteCodigo + Telmedor.FACT.Reportes.Resource1.NoEncontrado;
                    return res;
                }

                //Resumen facturacion
                ResultVO<System.ComponentModel.BindingList<FacturaResumenVO>> ResultResumen = null;
                // The same FacturasBLL instance also serves the insurance, discount and advance
                // queries below.
                if (FactBll == null)
                { FactBll = new FacturasBLL(); }
                // Both summary calls take the client's no-department flag; only the newer one also
                // takes the no-cost-centre flag.
                if (Factura2023)
                {
                    ResultResumen = FactBll.ResumenV2(factura.SociedadCodigo, factura.Numero, resultCli.Value.FacturaSinDepartamentos,resultCli.Value.FacturaSinCecos);
                }
                else
                {
                    ResultResumen = FactBll.Resumen(factura.SociedadCodigo, factura.Numero, resultCli.Value.FacturaSinDepartamentos);
                }

                if (!ResultResumen.Ok)
                {
                    res.Ok = false;
                    res.Message = ResultResumen.Message;
                    return res;
                }

                // The two scans below each set their flag if at least one summary row has a
                // non-empty code of that kind, and they stop at the first such row.
                bool hayDepartamentos = false;
                bool hayCecos = false;
                foreach (var item in ResultResumen.Value)
                {
                    if (!string.IsNullOrEmpty(item.CecoCodigo))
                    {
                        hayCecos = true;
                        break;
                    }
                }

                foreach (var item in ResultResumen.Value)
                {
                    if (!string.IsNullOrEmpty(item.DepartamentoCodigo))
                    {
                        hayDepartamentos = true;
                        break;
                    }
                }

                // Rows are changed in place, and this same list is later bound to the detail
                // report. A missing code is filled with a placeholder only when another row has
                // that kind of code, while a present code gets a prefix. For example, rows with
                // departments "12" and empty, and no cost centres, become "Depto: 12" and
                // "0000"/"SIN ASIGNAR", and their cost-centre fields stay empty.
                if (hayDepartamentos == true || hayCecos == true)
                {
                    foreach (var item in ResultResumen.Value)
                    {
                        if (string.IsNullOrEmpty(item.DepartamentoCodigo))
                        {
                            if (hayDepartamentos == true)
                            {
                                item.DepartamentoCodigo = "0000";
                                item.DepartamentoNombre = "SIN ASIGNAR";
                            }
                        }
                        else
                        {
                            item.DepartamentoCodigo = "Depto: " + item.DepartamentoCodigo;
                        }

                        if (string.IsNullOrEmpty(item.CecoCodigo))
                        {
                            if (hayCecos == true)
                            {
                                item.CecoCodigo = "--";
                                item.CecoNombre = "SIN ASIGNAR";
                            }
                        }
                        else
                        {
                            item.CecoCodigo = "C+" + item.CecoCodigo;
                        }
                    }
                }

                //Seguros:
                var resultCliCodseguro = bll.BuscarPorClienteCodigoYSeguro(factura.ClienteCodigo);
                if (!resultCliCodseguro.Ok)
                {
                    res.Ok = false;
                    res.Message = resultCliCodseguro.Message;
                    return res;
                }

                var resultSeg = FactBll.Seguros(factura.SociedadCodigo, factura.Numero, resultCliCodseguro.Value.PortesSeguroCodigo);
                if (!resultSeg.Ok)
                {
                    res.Ok = false;
                    res.Message = resultSeg.Message;
                    return res;
                }

                //Descuentos:
                var resultDesc = FactBll.Descuentos(factura.SociedadCodigo, factura.Numero);
                if (!resultDesc.Ok)
                {
                    res.Ok = false;
                    res.Message = resultDesc.Message;
                    return res;
                }

                //Anticipos
                var resultAnticipos = FactBll.Anticipos(factura.SociedadCodigo, factura.Numero);
                if (!resultAnticipos.Ok)
                {
                    res.Ok = false;
                    res.Message = resultAnticipos.Message;
                    return res;
                }
                // Advances are summed only to fill the advance label and decide its visibility. A
                // list whose totals cancel out to 0 is treated like no advances at all.
                decimal ImporteAnticipos = 0;
                foreach (var item in resultAnticipos.Value)
                {
                    ImporteAnticipos = ImporteAnticipos + item.Total;
                }

                //Subresumen
                if (FactSubBll == null)
                { FactSubBll = new FacturaSubResumenesBLL(); }
                // Tax sub-summary rows for this company and invoice number; they are edited in
                // place below and then bound to the sub-summary subreport.
                var resultFactSub = FactSubBll.BuscarPorSociedadCodigoyFacturaNumero(factura.SociedadCodigo, factura.Numero);
                if (!resultFactSub.Ok)
                {
                    res.Ok = false;
                    res.Message = resultFactSub.Message;
                    return res;
                }

                // Tax names are tidied before binding. An empty name is filled only for rates 0
                // and 21, so any other rate with an empty name stays empty.
                foreach (var item in resultFactSub.Value)
                {
                    if (string.IsNullOrEmpty(item.NombreIva))
                    {
                        if (item.Iva == 0)
                        {
                            item.NombreIva = "SIN IVA";
                        }
                        if (item.Iva == 21)
                        {
                            item.NombreIva = "IVA";
                        }
                    }
                    else
                    {
                        // For a named row, the rate is rendered with up to three decimals in the
                        // current culture, with and without a space before the percent sign, and
                        // each match is removed from the name. For example, rate 10 with name "IVA
                        // 10%" loses "10%" and, after trimming, becomes "IVA".
                        string textoAtributo = item.Iva.ToString("0.###") + "%";
                        string textoAtributoEspp = item.Iva.ToString("0.###") + " %";
                        string textoAtributo2 = item.Iva.ToString("##0.###") + "%";
                        string textoAtributo2Espp = item.Iva.ToString("##0.###") + " %";

                        if (item.NombreIva.Contains(textoAtributo)) { item.NombreIva = item.NombreIva.Replace(textoAtributo, ""); }
                        if (item.NombreIva.Contains(textoAtributoEspp)) { item.NombreIva = item.NombreIva.Replace(textoAtributoEspp, ""); }
                        if (item.NombreIva.Contains(textoAtributo2)) { item.NombreIva = item.NombreIva.Replace(textoAtributo2, ""); }
                        if (item.NombreIva.Contains(textoAtributo2Espp)) { item.NombreIva = item.NombreIva.Replace(textoAtributo2Espp, ""); }

                        // These two passes compare the name with its commas turned into points, so
                        // a name like "IVA 5,5%" is stripped when the current culture renders the
                        // rate as "5.5". The comma-to-point change is kept in the name only when a
                        // match is found.
                        if (item.NombreIva.Replace(',', '.').Contains(textoAtributo)) { item.NombreIva = item.NombreIva.Replace(',', '.').Replace(textoAtributo, ""); }
                        if (item.NombreIva.Replace(',', '.').Contains(textoAtributoEspp)) { item.NombreIva = item.NombreIva.Replace(',', '.').Replace(textoAtributoEspp, ""); }

                        item.NombreIva = item.NombreIva.Trim();
                    }

                }

                //Asignacion DataSource:
                FacturaResumenVObindingSource.DataSource = ResultResumen.Value;
                // Each of these three subreports must define a parameter named "Ancho", which
                // receives a string naming that subreport. The sub-summary subreport gets only its
                // data source.
                xrSubreportDescuentos.ReportSource.Parameters["Ancho"].Value = "SubreportDescuentos";
                xrSubreportDescuentos.ReportSource.DataSource = resultDesc.Value;
                xrSubreportSeguros.ReportSource.Parameters["Ancho"].Value = "SubreportSeguros";
                xrSubreportSeguros.ReportSource.DataSource = resultSeg.Value;
                xrSubreportAnticipos.ReportSource.Parameters["Ancho"].Value = "SubreportAnticipos";
                xrSubreportAnticipos.ReportSource.DataSource = resultAnticipos.Value;
                xrSubreportFacturaSub.ReportSource.DataSource = resultFactSub.Value;

                //Vencimientos calculo automatico
                if (Fbll == null)
                { Fbll = new FacturaRecibosCalculoBLL(); }

                string Vencimientos = "";

                // Calcular returns due dates from the client record and the invoice date. They are
                // joined with " - " in dd/MM/yyyy form, so two dates give "dd/MM/yyyy -
                // dd/MM/yyyy", and an empty result leaves the label blank.
                var fc = Fbll.Calcular(resultCli.Value, factura.Fecha);
                foreach (var item in fc)
                {
                    Vencimientos = Vencimientos + (Vencimientos.Length > 0 ? " - " : "") + item.ToString("dd/MM/yyyy");
                }
                xrLabelVencimientos.Text = Vencimientos;

                // The subtotal is the taxable base plus the exempt amount, formatted with two
                // decimals in the current culture, so the decimal separator follows that culture.
                xrLabelSubtotal.Text = (factura.BaseImponible + factura.Exento).ToString("0.00") + " €";

                //Anticipos
                if (ImporteAnticipos == 0)
                {
                    xrLabelAnticipo.Visible = false;
                    xrLabelAnticipoImporte.Visible = false;
                }

                //Retencion
                if (_factura.RetencionIRPFImporte == 0)
                {
                    xrLabelRetencion.Visible = false;
                    xrLabelRetencionImporte.Visible = false;
                    xrLabelRetencionPorcentaje.Visible = false;
                }

                //Descuento
                if (_factura.DescuentoImporte == 0)
                {
                    xrLabelDescuento.Visible = false;
                    xrLabelDescuentoImporte.Visible = false;
                    xrLabelDescuentoNombre.Visible = false;
                }

                //Recargo
                if (_factura.RecargoFijoFactura == 0)
                {
                    xrLabelRecargo.Visible = false;
                    xrLabelRecargoImporte.Visible = false;
                    xrLabelRecargoNombre.Visible = false;
                }

                xrLabelAnticipoImporte.Text = ImporteAnticipos.ToString("0.00") + " €";
                // Retention and discount are printed negated, as deductions; for example, a
                // retention of 150 prints "-150.00 €". The retention percentage is printed with
                // two decimals inside parentheses and no percent sign.
                xrLabelRetencionImporte.Text = (_factura.RetencionIRPFImporte * -1).ToString("0.00") + " €";
                xrLabelRetencionPorcentaje.Text = "Retención (" + _factura.RetencionIRPFPorcentaje.ToString("0.00") + ")";
                xrLabelDescuentoImporte.Text = (_factura.DescuentoImporte * -1).ToString("0.00") + " €";
                // Names are upper-cased with invariant rules and the word "IMPORTE" is removed
                // without trimming. For example, "Importe dto." becomes " DTO." with its leading
                // space. A null name throws, and the catch block turns that into a failed result.
                xrLabelDescuentoNombre.Text = _factura.DescuentoNombre.ToUpperInvariant().Replace("IMPORTE", "");
                xrLabelRecargoNombre.Text = _factura.RecargoFijoFacturaNombre.ToUpperInvariant().Replace("IMPORTE", "");
                // The total adds tax to the subtotal; for example, base 100, exempt 20 and tax 21
                // print "141.00 €" (with the culture's separator).
                xrLabelTotalFactura.Text = (_factura.BaseImponible + _factura.Exento + _factura.Impuesto).ToString("0.00") + " €";
                if (_factura.RecargoFijoFactura == 0)
                {
                    xrLabelRecargoImporte.Visible = false;
                }

                // Without a TicketBAI signature, the TicketBAI label and picture are hidden and
                // the bottom margin is set to 300. With a signature, both are shown and the report
                // footer height is set to 1150.
                if (string.IsNullOrEmpty(_factura.TbaiSubFirma))
                {
                    xrLabelTbaiInfo.Visible = false;
                    xrPictureBoxTBai.Visible = false;
                    BottomMargin.HeightF = 300;
                }
                else
                {
                    xrLabelTbaiInfo.Visible = true;
                    xrPictureBoxTBai.Visible = true;
                    ReportFooter.HeightF = 1150;

                    // A company marked as not uploading to TicketBAI is switched to the production
                    // type on the in-memory record only, so the QR URL below is built with the
                    // production type.
                    if (soRes.Value.TbaiTipo == TicketBAITipoEn.Sin_Subida_a_TicketBai)
                    {
                        soRes.Value.TbaiTipo = TicketBAITipoEn.Produccion;
                    }

                    // The series and number used in the TicketBAI QR are derived from the stored
                    // invoice number by dividing by one million. The integer part becomes the
                    // series, and the digits after the point of a six-decimal rendering become the
                    // number. Existing SerieFactura or NumeroFactura values are never overwritten.
                    decimal _NumeroAux = (decimal)_factura.Numero / 1000000.0M;
                    // For example, number 2023000123 divides to 2023.000123, which splits into
                    // "2023" and "000123" and parses as series 2023 and number 123. A number under
                    // one million, such as 456, gives series 0, which is not written, and number
                    // 456. InvariantCulture guarantees the point that Split relies on.
                    string[] _NumeroPartes = _NumeroAux.ToString("0.000000", CultureInfo.InvariantCulture).Split('.');
                    string _PrefijoSerie = _NumeroPartes[0];
                    string _PrefijoNumero = _NumeroPartes[1];
                    var _Serie = long.Parse(_PrefijoSerie);
                    var _Numero = long.Parse(_PrefijoNumero);
                    if (string.IsNullOrEmpty(_factura.NumeroFactura))
                    {
                        _factura.NumeroFactura = _Numero.ToString();
                    }
                    if (string.IsNullOrEmpty(_factura.SerieFactura) && _Serie > 0)
                    {
                        _factura.SerieFactura = _Serie.ToString();
                    }

                    // The identifier is built from the company tax ID, the invoice date and the
                    // first 13 characters of the signature. A signature shorter than 13 characters
                    // makes Substring throw, which ends in the catch block as a failed result.
                    var tbaiid = TicketBaiCoreBLL.CalcularTBaiID(_factura.SociedadNIF, _factura.Fecha, _factura.TbaiSubFirma.Substring(0,13));
                    // The URL uses the TicketBAI type, the identifier, the series and number
                    // settled above, and the invoice total. The QR code is generated at 512 by 512
                    // and converted to a bitmap for the picture box, and the identifier is shown
                    // as text.
                    var resQr = QRGen.GenerateM(TicketBaiCoreBLL.CalcularTBaiURL(soRes.Value.TbaiTipo, tbaiid, _factura.SerieFactura, _factura.NumeroFactura, _factura.Total), 512, 512);
                    xrPictureBoxTBai.Image = resQr.ToBitmap();
                    xrLabelTbaiInfo.Text = tbaiid;
                }

                res.Ok = true;

            }
            catch (Exception ex)
            {
                // The returned message is the exception's message, followed by a resource
                // separator and the inner exception's message when there is one. Deeper inner
                // exceptions are not included.
                string exceptionText = ex.Message;
                if (ex.InnerException != null)
                {
                    exceptionText = exceptionText + Telmedor.FACT.Reportes.Resource1.ExceptionLineFollow + ex.InnerException.Message;
                }
                return new ResultVO(false, exceptionText, 0);
            }


            return res;
        }

        /// <summary>
        /// Shows the department label only when the label raising the event has non-blank text.
        /// Both branches set Visible, so a label hidden for one printed row is shown again for the
        /// next row that has a code.
        /// </summary>
        private void xrLabelDepartamentoCodigo_BeforePrint(object sender, PrintEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(((DevExpress.XtraReports.UI.XRLabel)sender).Text))
            {
                xrLabelDepartamento.Visible = false;
            }
            else
            {
                xrLabelDepartamento.Visible = true;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, when one exists, before the base report
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
