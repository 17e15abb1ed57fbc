/*
 * Builds an A4 price report for a tariff or a new offer with DevExpress XtraReports, laid out in
 * tenths of a millimetre. The caller constructs the report and then calls Ini with the tariff, the
 * header data, a flag that picks the tariff or new-offer layout, and a display config. Ini stores
 * the config and recolours two shared styles. Ini2 then groups the tariff lines by article code
 * and stacks one sub-report per article in the detail band, and Sub2 hands each sub-report the
 * same config. Ini then sets the margins, binds the tariff as the data source, and fills the
 * header, footer, logos and watermark.
 */
using DevExpress.Data.Browsing;
using DevExpress.DataProcessing.InMemoryDataProcessor.ResultProviders;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using SkiaSharp.Views.Desktop;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Reportes
{
    public class Tarifa2BReport : XtraReport
    {
        /// <summary>
        /// Holds the first logo after conversion to a Bitmap, and stays null when the company has
        /// no logo.
        /// </summary>
        private Bitmap ImgTmp;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTarifaTitulo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelRazonSocial;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCodigoUnico;
        private DevExpress.XtraReports.UI.XRLabel xrLabelEmpresa0;
        private DevExpress.XtraReports.UI.XRLabel xrLabelContacto0;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPersonaContacto;
        private DevExpress.XtraReports.UI.XRLabel xrLabelEmpresa;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTarifaNombre;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTarifaCodigo;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabelUsuario;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBoxLogo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabelTitulo;
        private DevExpress.XtraReports.UI.XRControlStyle TituloEstilo;
        private DevExpress.XtraReports.UI.XRControlStyle ArticulosEstilo;
        private DevExpress.XtraReports.UI.XRControlStyle Info;
        private DevExpress.XtraReports.UI.XRControlStyle TramosPar;
        private DevExpress.XtraReports.UI.XRControlStyle Descripcion;
        private DevExpress.XtraReports.UI.XRControlStyle CondicionesPar;
        private DevExpress.XtraReports.UI.XRControlStyle TramosImpar;
        private DevExpress.XtraReports.UI.XRControlStyle CondicionesImPar;
        private DevExpress.XtraReports.UI.XRControlStyle Encabezado;

        public Tarifa2BReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by Ini and read by Sub2 for every sub-report. It stays null until Ini runs.
        /// </summary>
        TarifaOfertaConfigVO Config { get; set; }

        /// <summary>
        /// Exceptions inside the try come back as Ok false with the message, instead of being
        /// thrown.
        /// </summary>
        public ResultVO Ini(TarifaVO _o, TarifaOfertaVO _to, bool _EsNuevaOferta, TarifaOfertaConfigVO _Config)
        {
            ResultVO vResultVO = new ResultVO();
            // This must stay before the call to Ini2, because Sub2 reads this property and passes
            // it to each sub-report. Setting it later would pass null to all of them.
            Config = _Config;

            // These two lines run outside the try, so a null _Config throws to the caller instead
            // of returning a failed ResultVO.
            TituloEstilo.ForeColor = Color.FromArgb(_Config.TarifaTituloColor);
            ArticulosEstilo.ForeColor = Color.FromArgb(_Config.ArticuloColor);


            try
            {
                Ini2(_o);
                // Zero or negative margins fall back to 190 tenths of a millimetre (19 mm). The
                // default is written back into the caller's config object, after Ini2 has already
                // passed that same object to every sub-report.
                if (_Config.MargenSuperior <= 0) _Config.MargenSuperior = 190;
                if (_Config.MargenInferior <= 0) _Config.MargenInferior = 190;
                // Replaces the type bound in the designer with the actual tariff instance, so the
                // report's data source is this object rather than just its type.
                objectDataSource1.DataSource = _o;
                // Left and right margins are fixed at 89, which is 8.9 mm on the A4 page.
                this.Margins = new System.Drawing.Printing.Margins(89, 89, _Config.MargenSuperior, _Config.MargenInferior);
                // The title and legal name fill the first two header rows in both layouts.
                xrLabelTarifaTitulo.Text = _to.Titulo;
                xrLabelRazonSocial.Text = _to.RazonSocial;
                // A tariff hides the client, contact and offer code labels, while a new offer
                // hides the source tariff code and name instead.
                if (_EsNuevaOferta == false)
                {
                    xrLabelEmpresa0.Visible = false;
                    xrLabelContacto0.Visible = false;
                    xrLabelEmpresa.Visible = false;
                    xrLabelPersonaContacto.Visible = false;
                    xrLabelCodigoUnico.Visible = false;
                }
                else
                {

                    xrLabelTarifaCodigo.Visible = false;
                    xrLabelTarifaNombre.Visible = false;
                    // The offer code goes to the centred footer label, which sits between the
                    // print date and the user name.
                    xrLabelCodigoUnico.Text = _to.OfertaCodigo;
                    xrLabelEmpresa.Text = _to.Empresa;
                    xrLabelPersonaContacto.Text = _to.PersonaContacto;
                }
                // These texts are always assigned, even when the labels above were hidden.
                xrLabelUsuario.Text = _to.Usuario;
                xrLabelTarifaCodigo.Text = _to.TarifaOrigenCodigo;
                xrLabelTarifaNombre.Text = _to.TarifaOrigenNombre;
                // A null Sociedad throws here and is reported through the catch as a failed
                // ResultVO.
                if (_to.Sociedad.SociedadLogo != null)
                {
                    ImgTmp = _to.Sociedad.SociedadLogo.ToBitmap();

                    xrPictureBoxLogo1.Image = ImgTmp;
                }
                // File.Exists returns false for a null or empty path, so a missing second logo
                // leaves the box empty.
                if (File.Exists(_to.Logotipo2))
                {
                    // Image.FromFile keeps the file open for as long as the image is alive.
                    xrPictureBoxLogo2.Image = Image.FromFile(@_to.Logotipo2);
                    xrPictureBoxLogo2.Sizing = ImageSizeMode.ZoomImage;
                }
                // The watermark needs both the flag and an image.
                if (_to.FondoIncluir && _to.ImagenFondo != null)
                {
                    Watermark.Image = _to.ImagenFondo.ToBitmap();

                }
            }
            catch (Exception ex)
            {
                // Ok is set to false only here, so a successful run returns the ResultVO exactly
                // as it was constructed.
                vResultVO.Ok = false;
                vResultVO.Message = "Error al iniciar reporte: " + ex.Message;
            }

            return vResultVO;
        }
        public void Ini2(TarifaVO _Tar)
        {
            float YPos = 0;
            // Lines are grouped by article code, one group per sub-table. LINQ keeps groups in the
            // order each code first appears, and an empty Lineas adds no sub-tables.
            var List = _Tar.Lineas.GroupBy(x => new { x.ArticuloCodigo }).ToList();

            for (int i = 0; i < List.Count; i++)
            {
                // Within each group the lines keep their order from Lineas, and they become one
                // sub-report's tiers.
                var Tramos = List[i].ToList();
                // Subreport positions use the report's tenths-of-a-millimetre units. The first
                // group sits at 30 (3 mm), and each later one is 30 lower, so the third is at 90.
                Detail.Controls.Add(Sub2(Tramos, YPos + 30f));
                YPos += 30f;
            }

        }

        /// <summary>
        /// Each call builds its own TarifaHorizontalSub2Report, filled with one article's price
        /// tiers and the shared Config.
        /// </summary>
        XRSubreport Sub2(List<TarifaLineaVO> _Lst, float y)
        {
            DevExpress.XtraReports.UI.XRSubreport vXRSubreport = new DevExpress.XtraReports.UI.XRSubreport();
            TarifaHorizontalSub2Report TarifaHorizontalSub2Report = new TarifaHorizontalSub2Report();
            TarifaHorizontalSub2Report.Ini(_Lst, Config);
            // 
            // xrSubreport1
            vXRSubreport.Dpi = 254F;
            vXRSubreport.LocationFloat = new DevExpress.Utils.PointFloat(0F, y);
            // At 254 DPI this is 10 mm wide by 2.3 mm high.
            vXRSubreport.SizeF = new System.Drawing.SizeF(100F, 23F);
            vXRSubreport.ReportSource = TarifaHorizontalSub2Report;
            return vXRSubreport;
        }

        protected override void Dispose(bool disposing)
        {
            // objectDataSource1 was created with this container, so disposing components also
            // disposes the data source.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout at 254 DPI, in tenths of a millimetre. The top margin band
        /// holds both logos, and the page header holds the title, company and tariff labels above a
        /// 3-unit rule at 213.36. The footer holds the print date, offer code, user and page
        /// numbers from left to right. Ini later replaces the designer top margin of 198 and the
        /// colours of TituloEstilo and ArticulosEstilo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabelEmpresa0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelContacto0 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPersonaContacto = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelEmpresa = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelRazonSocial = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPictureBoxLogo2 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPictureBoxLogo1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabelUsuario = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCodigoUnico = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabelTarifaNombre = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTarifaCodigo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTarifaTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabelTitulo = new DevExpress.XtraReports.UI.XRLabel();
            this.TituloEstilo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ArticulosEstilo = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Info = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TramosPar = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Descripcion = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CondicionesPar = new DevExpress.XtraReports.UI.XRControlStyle();
            this.TramosImpar = new DevExpress.XtraReports.UI.XRControlStyle();
            this.CondicionesImPar = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Encabezado = new DevExpress.XtraReports.UI.XRControlStyle();
            this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 95.25f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelEmpresa0
            // 
            this.xrLabelEmpresa0.Dpi = 254F;
            this.xrLabelEmpresa0.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 167.64F);
            this.xrLabelEmpresa0.Name = "xrLabelEmpresa0";
            this.xrLabelEmpresa0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelEmpresa0.SizeF = new System.Drawing.SizeF(182.88F, 45.72F);
            this.xrLabelEmpresa0.StyleName = "Encabezado";
            this.xrLabelEmpresa0.Text = "Empresa :";
            // 
            // xrLabelContacto0
            // 
            this.xrLabelContacto0.Dpi = 254F;
            this.xrLabelContacto0.LocationFloat = new DevExpress.Utils.PointFloat(1082.04F, 167.64F);
            this.xrLabelContacto0.Name = "xrLabelContacto0";
            this.xrLabelContacto0.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelContacto0.SizeF = new System.Drawing.SizeF(137.1599F, 45.72F);
            this.xrLabelContacto0.StyleName = "Encabezado";
            this.xrLabelContacto0.Text = "Contacto :";
            // 
            // xrLabelPersonaContacto
            // 
            this.xrLabelPersonaContacto.Dpi = 254F;
            this.xrLabelPersonaContacto.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabelPersonaContacto.LocationFloat = new DevExpress.Utils.PointFloat(1234.44F, 167.64F);
            this.xrLabelPersonaContacto.Name = "xrLabelPersonaContacto";
            this.xrLabelPersonaContacto.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelPersonaContacto.SizeF = new System.Drawing.SizeF(670.5601F, 45.72F);
            this.xrLabelPersonaContacto.StyleName = "Encabezado";
            this.xrLabelPersonaContacto.StylePriority.UseFont = false;
            this.xrLabelPersonaContacto.Text = "<<PersonaContacto>>";
            // 
            // xrLabelEmpresa
            // 
            this.xrLabelEmpresa.Dpi = 254F;
            this.xrLabelEmpresa.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabelEmpresa.LocationFloat = new DevExpress.Utils.PointFloat(198.12F, 167.64F);
            this.xrLabelEmpresa.Name = "xrLabelEmpresa";
            this.xrLabelEmpresa.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelEmpresa.SizeF = new System.Drawing.SizeF(868.6799F, 45.72F);
            this.xrLabelEmpresa.StyleName = "Encabezado";
            this.xrLabelEmpresa.StylePriority.UseFont = false;
            this.xrLabelEmpresa.Text = "Empresa :";
            // 
            // xrLabelRazonSocial
            // 
            this.xrLabelRazonSocial.Dpi = 254F;
            this.xrLabelRazonSocial.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 76.2F);
            this.xrLabelRazonSocial.Name = "xrLabelRazonSocial";
            this.xrLabelRazonSocial.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelRazonSocial.SizeF = new System.Drawing.SizeF(1889.76F, 45.72F);
            this.xrLabelRazonSocial.StyleName = "Encabezado";
            this.xrLabelRazonSocial.Text = "<<TarifaOrigenNombre>>";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBoxLogo2,
            this.xrPictureBoxLogo1});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 198.12F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBoxLogo2
            // 
            this.xrPictureBoxLogo2.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Right;
            this.xrPictureBoxLogo2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrPictureBoxLogo2.Dpi = 254F;
            this.xrPictureBoxLogo2.LocationFloat = new DevExpress.Utils.PointFloat(1264.92F, 0F);
            this.xrPictureBoxLogo2.Name = "xrPictureBoxLogo2";
            this.xrPictureBoxLogo2.SizeF = new System.Drawing.SizeF(652.445F, 167.64F);
            this.xrPictureBoxLogo2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPictureBoxLogo1
            // 
            this.xrPictureBoxLogo1.AnchorHorizontal = DevExpress.XtraReports.UI.HorizontalAnchorStyles.Left;
            this.xrPictureBoxLogo1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            this.xrPictureBoxLogo1.Dpi = 254F;
            this.xrPictureBoxLogo1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleLeft;
            this.xrPictureBoxLogo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBoxLogo1.Name = "xrPictureBoxLogo1";
            this.xrPictureBoxLogo1.SizeF = new System.Drawing.SizeF(652.445F, 175.2599F);
            this.xrPictureBoxLogo1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 190F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3});
            this.xrTableRow1.Dpi = 100F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 100F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 100F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 100F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "xrTableCell3";
            this.xrTableCell3.Weight = 1D;
            // 
            // xrTableRow2
            // 

            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6});
            this.xrTableRow2.Dpi = 100F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 100F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 100F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "xrTableCell5";
            this.xrTableCell5.Weight = 1D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 100F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 1D;
            // 
            // pageFooterBand1
            // 
            this.pageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelUsuario,
            this.xrLabelCodigoUnico,
            this.xrPageInfo1,
            this.xrPageInfo2});
            this.pageFooterBand1.Dpi = 254F;
            this.pageFooterBand1.HeightF = 76.20003F;
            this.pageFooterBand1.Name = "pageFooterBand1";
            // 
            // xrLabelUsuario
            // 
            this.xrLabelUsuario.Dpi = 254F;
            this.xrLabelUsuario.LocationFloat = new DevExpress.Utils.PointFloat(1005.84F, 15.24F);
            this.xrLabelUsuario.Name = "xrLabelUsuario";
            this.xrLabelUsuario.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelUsuario.SizeF = new System.Drawing.SizeF(426.7201F, 60.96F);
            this.xrLabelUsuario.StyleName = "Info";
            this.xrLabelUsuario.Text = "Usuario";
            // 
            // xrLabelCodigoUnico
            // 
            this.xrLabelCodigoUnico.Dpi = 254F;
            this.xrLabelCodigoUnico.LocationFloat = new DevExpress.Utils.PointFloat(472.44F, 15.24F);
            this.xrLabelCodigoUnico.Name = "xrLabelCodigoUnico";
            this.xrLabelCodigoUnico.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelCodigoUnico.SizeF = new System.Drawing.SizeF(472.44F, 60.96F);
            this.xrLabelCodigoUnico.StyleName = "Info";
            this.xrLabelCodigoUnico.Text = "<<CodigoUnico>>";
            this.xrLabelCodigoUnico.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Format = "[Date Printed]";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 15.24F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(228.6F, 60.96F);
            this.xrPageInfo1.StyleName = "Info";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Format = "Página  [Page # of Pages #]";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1615.44F, 15.24F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(304.8F, 60.96F);
            this.xrPageInfo2.StyleName = "Info";
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // reportHeaderBand1
            // 
            this.reportHeaderBand1.Dpi = 254F;
            this.reportHeaderBand1.HeightF = 0F;
            this.reportHeaderBand1.Name = "reportHeaderBand1";
            // 
            // xrLabelTarifaNombre
            // 
            this.xrLabelTarifaNombre.Dpi = 254F;
            this.xrLabelTarifaNombre.LocationFloat = new DevExpress.Utils.PointFloat(198.12F, 121.92F);
            this.xrLabelTarifaNombre.Name = "xrLabelTarifaNombre";
            this.xrLabelTarifaNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTarifaNombre.SizeF = new System.Drawing.SizeF(1706.88F, 45.72F);
            this.xrLabelTarifaNombre.StyleName = "Encabezado";
            this.xrLabelTarifaNombre.Text = "<<TarifaOrigenNombre>>";
            // 
            // xrLabelTarifaCodigo
            // 
            this.xrLabelTarifaCodigo.Dpi = 254F;
            this.xrLabelTarifaCodigo.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 121.92F);
            this.xrLabelTarifaCodigo.Name = "xrLabelTarifaCodigo";
            this.xrLabelTarifaCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTarifaCodigo.SizeF = new System.Drawing.SizeF(182.88F, 45.72F);
            this.xrLabelTarifaCodigo.StyleName = "Encabezado";
            this.xrLabelTarifaCodigo.Text = "<<CodigoUnico>>";
            // 
            // xrLabelTarifaTitulo
            // 
            this.xrLabelTarifaTitulo.Dpi = 254F;
            this.xrLabelTarifaTitulo.ForeColor = System.Drawing.Color.Blue;
            this.xrLabelTarifaTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelTarifaTitulo.Name = "xrLabelTarifaTitulo";
            this.xrLabelTarifaTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTarifaTitulo.SizeF = new System.Drawing.SizeF(1920.24F, 76.2F);
            this.xrLabelTarifaTitulo.StyleName = "TituloEstilo";
            this.xrLabelTarifaTitulo.Text = "<<TarifaTitulo>>";
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineWidth = 3F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 213.36F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1920.24F, 15.23999F);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelTitulo,
            this.xrLabelEmpresa0,
            this.xrLabelPersonaContacto,
            this.xrLabelContacto0,
            this.xrLabelEmpresa,
            this.xrLabelTarifaTitulo,
            this.xrLabelRazonSocial,
            this.xrLine1,
            this.xrLabelTarifaCodigo,
            this.xrLabelTarifaNombre});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 320.04F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabelTitulo
            // 
            this.xrLabelTitulo.Dpi = 254F;
            this.xrLabelTitulo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 243.84F);
            this.xrLabelTitulo.Name = "xrLabelTitulo";
            this.xrLabelTitulo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelTitulo.SizeF = new System.Drawing.SizeF(1920.24F, 76.2F);
            this.xrLabelTitulo.StyleName = "TituloEstilo";
            this.xrLabelTitulo.StylePriority.UseTextAlignment = false;
            this.xrLabelTitulo.Text = "Tarifa";
            this.xrLabelTitulo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TituloEstilo
            // 
            this.TituloEstilo.BackColor = System.Drawing.Color.Transparent;
            this.TituloEstilo.BorderColor = System.Drawing.Color.Black;
            this.TituloEstilo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.TituloEstilo.BorderWidth = 1F;
            this.TituloEstilo.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.TituloEstilo.ForeColor = System.Drawing.Color.Blue;
            this.TituloEstilo.Name = "TituloEstilo";
            // 
            // ArticulosEstilo
            // 
            this.ArticulosEstilo.BackColor = System.Drawing.Color.Transparent;
            this.ArticulosEstilo.BorderColor = System.Drawing.Color.Black;
            this.ArticulosEstilo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.ArticulosEstilo.BorderWidth = 1F;
            this.ArticulosEstilo.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ArticulosEstilo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.ArticulosEstilo.Name = "ArticulosEstilo";
            // 
            // Info
            // 
            this.Info.BackColor = System.Drawing.Color.Transparent;
            this.Info.BorderColor = System.Drawing.Color.Black;
            this.Info.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Info.BorderWidth = 1F;
            this.Info.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Info.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Info.Name = "Info";
            this.Info.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TramosPar
            // 
            this.TramosPar.BackColor = System.Drawing.Color.Transparent;
            this.TramosPar.BorderColor = System.Drawing.Color.Black;
            this.TramosPar.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TramosPar.BorderWidth = 0.5F;
            this.TramosPar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TramosPar.ForeColor = System.Drawing.Color.Black;
            this.TramosPar.Name = "TramosPar";
            this.TramosPar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 20, 0, 0, 254F);
            this.TramosPar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // Descripcion
            // 
            this.Descripcion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // CondicionesPar
            // 
            this.CondicionesPar.BackColor = System.Drawing.Color.Transparent;
            this.CondicionesPar.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CondicionesPar.Name = "CondicionesPar";
            // 
            // TramosImpar
            // 
            this.TramosImpar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.TramosImpar.BorderColor = System.Drawing.Color.Black;
            this.TramosImpar.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.TramosImpar.BorderWidth = 0.5F;
            this.TramosImpar.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TramosImpar.ForeColor = System.Drawing.Color.Black;
            this.TramosImpar.Name = "TramosImpar";
            this.TramosImpar.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 20, 0, 0, 254F);
            this.TramosImpar.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // CondicionesImPar
            // 
            this.CondicionesImPar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.CondicionesImPar.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CondicionesImPar.Name = "CondicionesImPar";
            // 
            // Encabezado
            // 
            this.Encabezado.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Encabezado.Name = "Encabezado";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(Beltatra.FACT.VO.TarifaVO);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // Tarifa2BReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.pageFooterBand1,
            this.reportHeaderBand1,
            this.PageHeader});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1});
            this.DataSource = this.objectDataSource1;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(89, 89, 198, 190);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 15.24F;
            this.SnappingMode = DevExpress.XtraReports.UI.SnappingMode.SnapToGrid;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.TituloEstilo,
            this.ArticulosEstilo,
            this.Info,
            this.TramosPar,
            this.Descripcion,
            this.CondicionesPar,
            this.TramosImpar,
            this.CondicionesImPar,
            this.Encabezado});
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }

}
