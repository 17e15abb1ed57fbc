#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.Printing.ExportHelpers;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraPrinting;


using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

#endregion

namespace Beltatra.FACT.Reportes
{
    public partial class Factura2Report : DevExpress.XtraReports.UI.XtraReport
    {
        #region Methods

        /// <summary>
        /// All sizes are tenths of a millimetre at Dpi 254: the 2100-wide A4 page minus 89 per side
        /// leaves 1922 for the 1920-wide lines.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel22 = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLine5 = new XRLine();
            xrLine1 = new XRLine();
            xrLabel48 = new XRLabel();
            xrLabel26 = new XRLabel();
            xrLabel20 = new XRLabel();
            xrLabel25 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel8 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel10 = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel23 = new XRLabel();
            xrLabel34 = new XRLabel();
            xrLabel33 = new XRLabel();
            xrLabel35 = new XRLabel();
            xrLabel18 = new XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrPictureBoxLogo = new XRPictureBox();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrPictureBoxLogoPie = new XRPictureBox();
            xrLabel62 = new XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel56 = new XRLabel();
            xrLabel55 = new XRLabel();
            xrLine4 = new XRLine();
            xrLabel54 = new XRLabel();
            xrLabel53 = new XRLabel();
            xrLabel39 = new XRLabel();
            xrLabelFactura = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLabelRetencionPorcentaje = new XRLabel();
            xrLabelTotalFactura = new XRLabel();
            xrLabelAnticipoImporte = new XRLabel();
            xrLabelRetencionImporte = new XRLabel();
            xrLabelDescuentoImporte = new XRLabel();
            xrLabel19 = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabel14 = new XRLabel();
            xrLabel17 = new XRLabel();
            xrLabelSubtotal = new XRLabel();
            xrLabelVencimientos = new XRLabel();
            xrLabel41 = new XRLabel();
            xrLabelRecargo = new XRLabel();
            xrLabelRecargoNombre = new XRLabel();
            xrLabelRecargoImporte = new XRLabel();
            xrLabel52 = new XRLabel();
            xrLabel51 = new XRLabel();
            xrLabel50 = new XRLabel();
            xrLine3 = new XRLine();
            xrLabel40 = new XRLabel();
            xrLabelDescuento = new XRLabel();
            xrLabelRetencion = new XRLabel();
            xrLabel44 = new XRLabel();
            xrLabel49 = new XRLabel();
            xrLabelDescuentoNombre = new XRLabel();
            xrLabelAnticipo = new XRLabel();
            xrLabel4 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLine6 = new XRLine();
            DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel21 = new XRLabel();
            xrLabel30 = new XRLabel();
            xrLabel29 = new XRLabel();
            xrLabel28 = new XRLabel();
            xrLabel27 = new XRLabel();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabelDepartamento = new XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel37 = new XRLabel();
            xrLabel36 = new XRLabel();
            xrLine2 = new XRLine();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel24 = new XRLabel();
            xrPictureBoxTBai = new XRPictureBox();
            xrLabelTbaiInfo = new XRLabel();
            FacturaResumenVObindingSource = new System.Windows.Forms.BindingSource(components);
            FacturaVObindingSource = new System.Windows.Forms.BindingSource(components);
            xrSubreportDescuentos = new XRSubreport();
            xrSubreportAnticipos = new XRSubreport();
            xrSubreportSeguros = new XRSubreport();
            xrSubreportFacturaSub = new XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(FacturaResumenVObindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(FacturaVObindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel22, xrLabel15, xrLine5, xrLine1, xrLabel48, xrLabel26, xrLabel20, xrLabel25, xrLabel5, xrLabel8, xrLabel12, xrLabel13, xrLabel3, xrLabel10, xrLabel16, xrLabel23, xrLabel34, xrLabel33, xrLabel35, xrLabel18 });
            Detail.Dpi = 254F;
            Detail.HeightF = 426.72F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel22
            // 
            xrLabel22.Dpi = 254F;
            xrLabel22.Font = new Font("Helvetica", 9F);
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(960.1199F, 274.32F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel22.SizeF = new SizeF(806.7615F, 45.72003F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = "Emisor";
            xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel15
            // 
            xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel15.BorderWidth = 0.5F;
            xrLabel15.Dpi = 254F;
            xrLabel15.Font = new Font("Helvetica", 9F, FontStyle.Bold);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(1798.32F, 350.52F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel15.SizeF = new SizeF(91.43982F, 45.72F);
            xrLabel15.StylePriority.UseBorders = false;
            xrLabel15.StylePriority.UseBorderWidth = false;
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UsePadding = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "Rec";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLine5
            // 
            xrLine5.Dpi = 254F;
            xrLine5.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(796.3134F, 0F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new SizeF(44.7616F, 335.28F);
            // 
            // xrLine1
            // 
            xrLine1.Dpi = 254F;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 335.28F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new SizeF(1920.24F, 7.9375F);
            // 
            // xrLabel48
            // 
            xrLabel48.Dpi = 254F;
            xrLabel48.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.SerieFactura] + [FacturaResumenVObinding.NumeroFactura]")});
            xrLabel48.Font = new Font("Helvetica", 9F);
            xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(1584.96F, 91.43999F);
            xrLabel48.Name = "xrLabel48";
            xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel48.SizeF = new SizeF(182.88F, 45.72004F);
            xrLabel48.StylePriority.UseFont = false;
            xrLabel48.StylePriority.UseTextAlignment = false;
            xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel26
            // 
            xrLabel26.Dpi = 254F;
            xrLabel26.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.NombreCliente]")});
            xrLabel26.Font = new Font("Helvetica", 9F);
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 137.16F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel26.SizeF = new SizeF(719.6216F, 45.72F);
            xrLabel26.StylePriority.UseFont = false;
            // 
            // xrLabel20
            // 
            xrLabel20.Dpi = 254F;
            xrLabel20.Font = new Font("Helvetica", 9F);
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(960.1199F, 228.6F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel20.SizeF = new SizeF(806.7615F, 45.72003F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = "Datos del Receptor";
            xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel25
            // 
            xrLabel25.Dpi = 254F;
            xrLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.NombreSucursal]")});
            xrLabel25.Font = new Font("Helvetica", 9F);
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(960.1199F, 182.88F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel25.SizeF = new SizeF(806.7615F, 45.71999F);
            xrLabel25.StylePriority.UseFont = false;
            xrLabel25.StylePriority.UseTextAlignment = false;
            xrLabel25.Text = "xrLabel25";
            xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            xrLabel5.Dpi = 254F;
            xrLabel5.Font = new Font("Helvetica", 9F);
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(960.12F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel5.SizeF = new SizeF(806.7615F, 45.72F);
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Correcciones";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            xrLabel8.Dpi = 254F;
            xrLabel8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.IdentificacionFiscalEmisor]")});
            xrLabel8.Font = new Font("Helvetica", 9F);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(960.12F, 45.72F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel8.SizeF = new SizeF(805.8032F, 45.72F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "xrLabel8";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            xrLabel12.Dpi = 254F;
            xrLabel12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.EmailContacto]")});
            xrLabel12.Font = new Font("Helvetica", 9F);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(960.12F, 91.43999F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new SizeF(594.3599F, 45.71998F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "xrLabel12";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            xrLabel13.Dpi = 254F;
            xrLabel13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.Pais]")});
            xrLabel13.Font = new Font("Helvetica", 9F);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(960.1199F, 137.16F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new SizeF(806.7615F, 45.72F);
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "xrLabel13";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            xrLabel3.Dpi = 254F;
            xrLabel3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.NombreEmisor]")});
            xrLabel3.Font = new Font("Helvetica", 9F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new SizeF(719.6669F, 45.72001F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel10
            // 
            xrLabel10.Dpi = 254F;
            xrLabel10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.DomicilioSiglas] + [FacturaResumenVObinding.Direcccion]")});
            xrLabel10.Font = new Font("Helvetica", 9F);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 45.72F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel10.SizeF = new SizeF(719.6669F, 45.72F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.Text = "xrLabel10";
            // 
            // xrLabel16
            // 
            xrLabel16.Dpi = 254F;
            xrLabel16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.Localidad]")});
            xrLabel16.Font = new Font("Helvetica", 9F);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 91.43999F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new SizeF(719.6669F, 45.72F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.Text = "xrLabel16";
            // 
            // xrLabel23
            // 
            xrLabel23.Dpi = 254F;
            xrLabel23.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.IdentificacionFiscalCliente]")});
            xrLabel23.Font = new Font("Helvetica", 9F);
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 182.88F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel23.SizeF = new SizeF(719.6669F, 45.72F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.Text = "xrLabel23";
            // 
            // xrLabel34
            // 
            xrLabel34.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel34.BorderWidth = 0.5F;
            xrLabel34.Dpi = 254F;
            xrLabel34.Font = new Font("Helvetica", 9F, FontStyle.Bold);
            xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(1280.16F, 350.52F);
            xrLabel34.Name = "xrLabel34";
            xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel34.SizeF = new SizeF(228.5999F, 45.72F);
            xrLabel34.StylePriority.UseBorders = false;
            xrLabel34.StylePriority.UseBorderWidth = false;
            xrLabel34.StylePriority.UseFont = false;
            xrLabel34.StylePriority.UsePadding = false;
            xrLabel34.StylePriority.UseTextAlignment = false;
            xrLabel34.Text = "Tipo";
            xrLabel34.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel33
            // 
            xrLabel33.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel33.BorderWidth = 0.5F;
            xrLabel33.Dpi = 254F;
            xrLabel33.Font = new Font("Helvetica", 9F, FontStyle.Bold);
            xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(182.88F, 350.52F);
            xrLabel33.Name = "xrLabel33";
            xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 5, 0, 0, 254F);
            xrLabel33.SizeF = new SizeF(1097.28F, 45.72F);
            xrLabel33.StylePriority.UseBorders = false;
            xrLabel33.StylePriority.UseBorderWidth = false;
            xrLabel33.StylePriority.UseFont = false;
            xrLabel33.StylePriority.UsePadding = false;
            xrLabel33.StylePriority.UseTextAlignment = false;
            xrLabel33.Text = "Concepto";
            xrLabel33.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel35
            // 
            xrLabel35.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel35.BorderWidth = 0.5F;
            xrLabel35.Dpi = 254F;
            xrLabel35.Font = new Font("Helvetica", 9F, FontStyle.Bold);
            xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(1508.76F, 350.52F);
            xrLabel35.Name = "xrLabel35";
            xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel35.SizeF = new SizeF(274.3201F, 45.72F);
            xrLabel35.StylePriority.UseBorders = false;
            xrLabel35.StylePriority.UseBorderWidth = false;
            xrLabel35.StylePriority.UseFont = false;
            xrLabel35.StylePriority.UsePadding = false;
            xrLabel35.StylePriority.UseTextAlignment = false;
            xrLabel35.Text = "Importe";
            xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel18.BorderWidth = 0.5F;
            xrLabel18.Dpi = 254F;
            xrLabel18.Font = new Font("Helvetica", 9F, FontStyle.Bold);
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(30.47999F, 350.52F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 5, 0, 0, 254F);
            xrLabel18.SizeF = new SizeF(152.4F, 45.72F);
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseBorderWidth = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.StylePriority.UsePadding = false;
            xrLabel18.StylePriority.UseTextAlignment = false;
            xrLabel18.Text = "Cantidad";
            xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBoxLogo });
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 190.5001F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBoxLogo
            // 
            xrPictureBoxLogo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Both;
            xrPictureBoxLogo.Dpi = 254F;
            xrPictureBoxLogo.LocationFloat = new DevExpress.Utils.PointFloat(18.11501F, 15.23999F);
            xrPictureBoxLogo.Name = "xrPictureBoxLogo";
            xrPictureBoxLogo.SizeF = new SizeF(652.445F, 167.64F);
            xrPictureBoxLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 0F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBoxLogoPie
            // 
            xrPictureBoxLogoPie.Dpi = 254F;
            xrPictureBoxLogoPie.LocationFloat = new DevExpress.Utils.PointFloat(15.24001F, 594.36F);
            xrPictureBoxLogoPie.Name = "xrPictureBoxLogoPie";
            xrPictureBoxLogoPie.SizeF = new SizeF(652.445F, 255.8484F);
            xrPictureBoxLogoPie.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabel62
            // 
            xrLabel62.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            xrLabel62.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            xrLabel62.Dpi = 254F;
            xrLabel62.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.DatosCertificadoVeriFactu]")});
            xrLabel62.Font = new Font("Helvetica", 8F);
            xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(0F, 518.1599F);
            xrLabel62.Name = "xrLabel62";
            xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel62.SizeF = new SizeF(1920.24F, 42.17828F);
            xrLabel62.StylePriority.UseBorders = false;
            xrLabel62.StylePriority.UseFont = false;
            xrLabel62.StylePriority.UseTextAlignment = false;
            xrLabel62.Text = "xrLabel62";
            xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel56, xrLabel55, xrLine4, xrLabel54, xrLabel53, xrLabel39, xrLabelFactura, xrPageInfo1 });
            PageHeader.Dpi = 254F;
            PageHeader.HeightF = 153.9493F;
            PageHeader.Name = "PageHeader";
            PageHeader.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel56
            // 
            xrLabel56.Dpi = 254F;
            xrLabel56.Font = new Font("Tahoma", 12F);
            xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(19.79298F, 76.19997F);
            xrLabel56.Name = "xrLabel56";
            xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel56.SizeF = new SizeF(183.5147F, 58.41999F);
            xrLabel56.StylePriority.UseFont = false;
            xrLabel56.StylePriority.UseTextAlignment = false;
            xrLabel56.Text = "IMPORTE:";
            xrLabel56.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel55
            // 
            xrLabel55.Dpi = 254F;
            xrLabel55.Font = new Font("Tahoma", 12F);
            xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(1494.564F, 15.24001F);
            xrLabel55.Name = "xrLabel55";
            xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel55.SizeF = new SizeF(141.3038F, 58.41999F);
            xrLabel55.StylePriority.UseFont = false;
            xrLabel55.StylePriority.UseTextAlignment = false;
            xrLabel55.Text = "HASH:";
            xrLabel55.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            xrLine4.Dpi = 254F;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 137.16F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new SizeF(1920.24F, 7.9375F);
            // 
            // xrLabel54
            // 
            xrLabel54.Dpi = 254F;
            xrLabel54.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaVObinding.NombreEstado]")});
            xrLabel54.Font = new Font("Helvetica", 11F, FontStyle.Bold);
            xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(213.36F, 76.19997F);
            xrLabel54.Name = "xrLabel54";
            xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel54.SizeF = new SizeF(321.0992F, 58.42001F);
            xrLabel54.StylePriority.UseFont = false;
            xrLabel54.StylePriority.UseTextAlignment = false;
            xrLabel54.Text = "xrLabel54";
            xrLabel54.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel54.TextFormatString = "{0:dd-MM-yyyy}";
            // 
            // xrLabel53
            // 
            xrLabel53.Dpi = 254F;
            xrLabel53.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaVObinding.Id_Hash]")});
            xrLabel53.Font = new Font("Helvetica", 11F, FontStyle.Bold);
            xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(1645.92F, 15.24001F);
            xrLabel53.Name = "xrLabel53";
            xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel53.SizeF = new SizeF(260.1239F, 58.41999F);
            xrLabel53.StylePriority.UseFont = false;
            xrLabel53.StylePriority.UseTextAlignment = false;
            xrLabel53.Text = "xrLabel2";
            xrLabel53.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabel53.TextFormatString = "{0:dd-MM-yyyy}";
            // 
            // xrLabel39
            // 
            xrLabel39.Dpi = 254F;
            xrLabel39.Font = new Font("Tahoma", 13F);
            xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(19.79298F, 15.23999F);
            xrLabel39.Name = "xrLabel39";
            xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel39.SizeF = new SizeF(183.5147F, 58.42F);
            xrLabel39.StylePriority.UseFont = false;
            xrLabel39.StylePriority.UseTextAlignment = false;
            xrLabel39.Text = "ESTADO:";
            xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelFactura
            // 
            xrLabelFactura.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelFactura.CanGrow = false;
            xrLabelFactura.CanShrink = true;
            xrLabelFactura.Dpi = 254F;
            xrLabelFactura.Font = new Font("Tahoma", 14F, FontStyle.Bold);
            xrLabelFactura.LocationFloat = new DevExpress.Utils.PointFloat(213.1889F, 15.24003F);
            xrLabelFactura.Name = "xrLabelFactura";
            xrLabelFactura.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelFactura.SizeF = new SizeF(1265.091F, 58.41999F);
            xrLabelFactura.StylePriority.UseBorders = false;
            xrLabelFactura.StylePriority.UseFont = false;
            xrLabelFactura.StylePriority.UseTextAlignment = false;
            xrLabelFactura.Text = "xrLabelFactura";
            xrLabelFactura.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrLabelFactura.WordWrap = false;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Dpi = 254F;
            xrPageInfo1.Font = new Font("Helvetica", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1644.876F, 76.19997F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo1.SizeF = new SizeF(260.124F, 45.72F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            xrPageInfo1.TextFormatString = "Página {0} de {1}";
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPictureBoxLogoPie, xrLabel62, xrPictureBoxTBai, xrLabelTbaiInfo, xrLabelRetencionPorcentaje, xrLabelTotalFactura, xrLabelAnticipoImporte, xrLabelRetencionImporte, xrLabelDescuentoImporte, xrLabel19, xrLabel1, xrLabel2, xrLabel6, xrLabel7, xrLabel9, xrLabel14, xrLabel17, xrLabelSubtotal, xrLabelVencimientos, xrLabel41, xrLabelRecargo, xrLabelRecargoNombre, xrLabelRecargoImporte, xrLabel52, xrLabel51, xrLabel50, xrLine3, xrLabel40, xrLabelDescuento, xrLabelRetencion, xrLabel44, xrLabel49, xrLabelDescuentoNombre, xrLabelAnticipo, xrSubreportDescuentos, xrSubreportAnticipos, xrSubreportSeguros, xrSubreportFacturaSub, xrLabel4, xrLabel11, xrLine6 });
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 1305.032F;
            ReportFooter.KeepTogether = true;
            ReportFooter.Name = "ReportFooter";
            ReportFooter.PrintAtBottom = true;
            // 
            // xrLabelRetencionPorcentaje
            // 
            xrLabelRetencionPorcentaje.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelRetencionPorcentaje.Dpi = 254F;
            xrLabelRetencionPorcentaje.Font = new Font("Helvetica", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabelRetencionPorcentaje.LocationFloat = new DevExpress.Utils.PointFloat(1645.633F, 274.3199F);
            xrLabelRetencionPorcentaje.Name = "xrLabelRetencionPorcentaje";
            xrLabelRetencionPorcentaje.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabelRetencionPorcentaje.SizeF = new SizeF(274.6067F, 45.72F);
            xrLabelRetencionPorcentaje.StylePriority.UseBorders = false;
            xrLabelRetencionPorcentaje.StylePriority.UseFont = false;
            xrLabelRetencionPorcentaje.StylePriority.UsePadding = false;
            xrLabelRetencionPorcentaje.StylePriority.UseTextAlignment = false;
            xrLabelRetencionPorcentaje.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelTotalFactura
            // 
            xrLabelTotalFactura.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelTotalFactura.Dpi = 254F;
            xrLabelTotalFactura.Font = new Font("Helvetica", 13F, FontStyle.Bold);
            xrLabelTotalFactura.LocationFloat = new DevExpress.Utils.PointFloat(1645.92F, 137.16F);
            xrLabelTotalFactura.Name = "xrLabelTotalFactura";
            xrLabelTotalFactura.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabelTotalFactura.SizeF = new SizeF(274.033F, 45.72F);
            xrLabelTotalFactura.StylePriority.UseBorders = false;
            xrLabelTotalFactura.StylePriority.UseFont = false;
            xrLabelTotalFactura.StylePriority.UsePadding = false;
            xrLabelTotalFactura.StylePriority.UseTextAlignment = false;
            xrLabelTotalFactura.Text = "xrLabelTotalFactura";
            xrLabelTotalFactura.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelAnticipoImporte
            // 
            xrLabelAnticipoImporte.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelAnticipoImporte.Dpi = 254F;
            xrLabelAnticipoImporte.Font = new Font("Helvetica", 11F, FontStyle.Bold);
            xrLabelAnticipoImporte.LocationFloat = new DevExpress.Utils.PointFloat(1645.633F, 182.88F);
            xrLabelAnticipoImporte.Name = "xrLabelAnticipoImporte";
            xrLabelAnticipoImporte.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabelAnticipoImporte.SizeF = new SizeF(274.6067F, 45.72F);
            xrLabelAnticipoImporte.StylePriority.UseBorders = false;
            xrLabelAnticipoImporte.StylePriority.UseFont = false;
            xrLabelAnticipoImporte.StylePriority.UsePadding = false;
            xrLabelAnticipoImporte.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:n}";
            xrLabelAnticipoImporte.Summary = xrSummary1;
            xrLabelAnticipoImporte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelRetencionImporte
            // 
            xrLabelRetencionImporte.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelRetencionImporte.Dpi = 254F;
            xrLabelRetencionImporte.Font = new Font("Helvetica", 11F, FontStyle.Bold);
            xrLabelRetencionImporte.LocationFloat = new DevExpress.Utils.PointFloat(1645.633F, 228.6F);
            xrLabelRetencionImporte.Name = "xrLabelRetencionImporte";
            xrLabelRetencionImporte.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabelRetencionImporte.SizeF = new SizeF(274.6067F, 45.72002F);
            xrLabelRetencionImporte.StylePriority.UseBorders = false;
            xrLabelRetencionImporte.StylePriority.UseFont = false;
            xrLabelRetencionImporte.StylePriority.UsePadding = false;
            xrLabelRetencionImporte.StylePriority.UseTextAlignment = false;
            xrLabelRetencionImporte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDescuentoImporte
            // 
            xrLabelDescuentoImporte.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelDescuentoImporte.BorderWidth = 0.5F;
            xrLabelDescuentoImporte.Dpi = 254F;
            xrLabelDescuentoImporte.Font = new Font("Helvetica", 11F, FontStyle.Bold);
            xrLabelDescuentoImporte.LocationFloat = new DevExpress.Utils.PointFloat(167.3532F, 137.16F);
            xrLabelDescuentoImporte.Name = "xrLabelDescuentoImporte";
            xrLabelDescuentoImporte.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabelDescuentoImporte.SizeF = new SizeF(198.4068F, 45.72F);
            xrLabelDescuentoImporte.StylePriority.UseBorders = false;
            xrLabelDescuentoImporte.StylePriority.UseBorderWidth = false;
            xrLabelDescuentoImporte.StylePriority.UseFont = false;
            xrLabelDescuentoImporte.StylePriority.UsePadding = false;
            xrLabelDescuentoImporte.StylePriority.UseTextAlignment = false;
            xrLabelDescuentoImporte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel19
            // 
            xrLabel19.Dpi = 254F;
            xrLabel19.Font = new Font("Helvetica", 7F);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1051.56F, 0F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel19.SizeF = new SizeF(854.3978F, 30.48F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "xrLabel19";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            xrLabel1.BackColor = Color.WhiteSmoke;
            xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel1.Dpi = 254F;
            xrLabel1.Font = new Font("Helvetica", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(930.2136F, 274.3199F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new SizeF(226.1251F, 45.72F);
            xrLabel1.StylePriority.UseBackColor = false;
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "Base Imponible";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel2.Dpi = 254F;
            xrLabel2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.ImporteBaseImponibleFormateadoConSigno]")});
            xrLabel2.Font = new Font("Helvetica", 11F, FontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1158.526F, 274.3199F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel2.SizeF = new SizeF(244.1271F, 45.72F);
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UsePadding = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel2.TextFormatString = "{0:n}";
            // 
            // xrLabel6
            // 
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel6.Dpi = 254F;
            xrLabel6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.ImporteTotalFormateado]")});
            xrLabel6.Font = new Font("Helvetica", 17F, FontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1569.433F, 365.76F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel6.SizeF = new SizeF(351.8628F, 76.20016F);
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UsePadding = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "Total";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel6.TextFormatString = "{0:n}";
            // 
            // xrLabel7
            // 
            xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel7.Dpi = 254F;
            xrLabel7.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.ImporteTotalCuotaFormateado]")});
            xrLabel7.Font = new Font("Helvetica", 11F, FontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1158.527F, 228.6001F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel7.SizeF = new SizeF(244.1269F, 45.72002F);
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UsePadding = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel7.TextFormatString = "{0:n}";
            // 
            // xrLabel9
            // 
            xrLabel9.BackColor = Color.WhiteSmoke;
            xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new Font("Helvetica", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1432.56F, 137.16F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new SizeF(210.5985F, 45.72F);
            xrLabel9.StylePriority.UseBackColor = false;
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "%";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel14
            // 
            xrLabel14.BackColor = Color.WhiteSmoke;
            xrLabel14.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel14.Dpi = 254F;
            xrLabel14.Font = new Font("Helvetica", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(930.2136F, 228.6001F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel14.SizeF = new SizeF(226.1251F, 45.72F);
            xrLabel14.StylePriority.UseBackColor = false;
            xrLabel14.StylePriority.UseBorders = false;
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "Tipo";
            xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel17
            // 
            xrLabel17.BackColor = Color.WhiteSmoke;
            xrLabel17.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel17.Dpi = 254F;
            xrLabel17.Font = new Font("Helvetica", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(930.2136F, 137.16F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new SizeF(226.1251F, 45.72F);
            xrLabel17.StylePriority.UseBackColor = false;
            xrLabel17.StylePriority.UseBorders = false;
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "Impuesto";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelSubtotal
            // 
            xrLabelSubtotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelSubtotal.Dpi = 254F;
            xrLabelSubtotal.Font = new Font("Helvetica", 11F, FontStyle.Bold);
            xrLabelSubtotal.LocationFloat = new DevExpress.Utils.PointFloat(1158.24F, 137.16F);
            xrLabelSubtotal.Name = "xrLabelSubtotal";
            xrLabelSubtotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabelSubtotal.SizeF = new SizeF(244.4136F, 45.72F);
            xrLabelSubtotal.StylePriority.UseBorders = false;
            xrLabelSubtotal.StylePriority.UseFont = false;
            xrLabelSubtotal.StylePriority.UsePadding = false;
            xrLabelSubtotal.StylePriority.UseTextAlignment = false;
            xrLabelSubtotal.Text = "xrLabelSubtotal";
            xrLabelSubtotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelVencimientos
            // 
            xrLabelVencimientos.BorderColor = Color.DimGray;
            xrLabelVencimientos.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelVencimientos.BorderWidth = 0.5F;
            xrLabelVencimientos.Dpi = 254F;
            xrLabelVencimientos.Font = new Font("Helvetica", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabelVencimientos.LocationFloat = new DevExpress.Utils.PointFloat(212.7864F, 441.96F);
            xrLabelVencimientos.Name = "xrLabelVencimientos";
            xrLabelVencimientos.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelVencimientos.SizeF = new SizeF(1707.453F, 45.72F);
            xrLabelVencimientos.StylePriority.UseBorderColor = false;
            xrLabelVencimientos.StylePriority.UseBorders = false;
            xrLabelVencimientos.StylePriority.UseBorderWidth = false;
            xrLabelVencimientos.StylePriority.UseFont = false;
            xrLabelVencimientos.Text = "xrLabelVencimientos";
            // 
            // xrLabel41
            // 
            xrLabel41.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel41.Dpi = 254F;
            xrLabel41.Font = new Font("Helvetica", 9.75F);
            xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(0F, 441.96F);
            xrLabel41.Name = "xrLabel41";
            xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel41.SizeF = new SizeF(213.6468F, 45.72F);
            xrLabel41.StylePriority.UseBorders = false;
            xrLabel41.StylePriority.UseFont = false;
            xrLabel41.StylePriority.UseTextAlignment = false;
            xrLabel41.Text = "Reembolso";
            xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelRecargo
            // 
            xrLabelRecargo.Dpi = 254F;
            xrLabelRecargo.Font = new Font("Helvetica", 9.75F);
            xrLabelRecargo.LocationFloat = new DevExpress.Utils.PointFloat(16.38708F, 182.88F);
            xrLabelRecargo.Name = "xrLabelRecargo";
            xrLabelRecargo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelRecargo.SizeF = new SizeF(152.4F, 45.72F);
            xrLabelRecargo.StylePriority.UseFont = false;
            xrLabelRecargo.StylePriority.UseTextAlignment = false;
            xrLabelRecargo.Text = "Recargo";
            xrLabelRecargo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelRecargoNombre
            // 
            xrLabelRecargoNombre.BorderColor = Color.DimGray;
            xrLabelRecargoNombre.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelRecargoNombre.BorderWidth = 0.5F;
            xrLabelRecargoNombre.Dpi = 254F;
            xrLabelRecargoNombre.Font = new Font("Helvetica", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabelRecargoNombre.LocationFloat = new DevExpress.Utils.PointFloat(365.76F, 182.88F);
            xrLabelRecargoNombre.Name = "xrLabelRecargoNombre";
            xrLabelRecargoNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelRecargoNombre.SizeF = new SizeF(565.0271F, 45.72002F);
            xrLabelRecargoNombre.StylePriority.UseBorderColor = false;
            xrLabelRecargoNombre.StylePriority.UseBorders = false;
            xrLabelRecargoNombre.StylePriority.UseBorderWidth = false;
            xrLabelRecargoNombre.StylePriority.UseFont = false;
            xrLabelRecargoNombre.StylePriority.UseTextAlignment = false;
            xrLabelRecargoNombre.Text = "xrLabelRecargoNombre";
            xrLabelRecargoNombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelRecargoImporte
            // 
            xrLabelRecargoImporte.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelRecargoImporte.BorderWidth = 0.5F;
            xrLabelRecargoImporte.Dpi = 254F;
            xrLabelRecargoImporte.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaVObinding.ImporteRecargoFormateado]")});
            xrLabelRecargoImporte.Font = new Font("Helvetica", 11F, FontStyle.Bold);
            xrLabelRecargoImporte.LocationFloat = new DevExpress.Utils.PointFloat(168.5003F, 182.88F);
            xrLabelRecargoImporte.Name = "xrLabelRecargoImporte";
            xrLabelRecargoImporte.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabelRecargoImporte.SizeF = new SizeF(198.4068F, 45.72002F);
            xrLabelRecargoImporte.StylePriority.UseBorders = false;
            xrLabelRecargoImporte.StylePriority.UseBorderWidth = false;
            xrLabelRecargoImporte.StylePriority.UseFont = false;
            xrLabelRecargoImporte.StylePriority.UsePadding = false;
            xrLabelRecargoImporte.StylePriority.UseTextAlignment = false;
            xrLabelRecargoImporte.Text = "xrLabelRecargoImporte";
            xrLabelRecargoImporte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabelRecargoImporte.TextFormatString = "{0:n}";
            // 
            // xrLabel52
            // 
            xrLabel52.Dpi = 254F;
            xrLabel52.Font = new Font("Helvetica", 9.75F);
            xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(0F, 381F);
            xrLabel52.Name = "xrLabel52";
            xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel52.SizeF = new SizeF(213.6468F, 45.72006F);
            xrLabel52.StylePriority.UseFont = false;
            xrLabel52.StylePriority.UseTextAlignment = false;
            xrLabel52.Text = "Cuenta para el pago";
            xrLabel52.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel51
            // 
            xrLabel51.BorderColor = Color.DimGray;
            xrLabel51.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel51.BorderWidth = 0.5F;
            xrLabel51.Dpi = 254F;
            xrLabel51.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaResumenVObinding.IBANEntidadFinanciera]")});
            xrLabel51.Font = new Font("Helvetica", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(213.36F, 381F);
            xrLabel51.Name = "xrLabel51";
            xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel51.SizeF = new SizeF(409.5632F, 45.72F);
            xrLabel51.StylePriority.UseBorderColor = false;
            xrLabel51.StylePriority.UseBorders = false;
            xrLabel51.StylePriority.UseBorderWidth = false;
            xrLabel51.StylePriority.UseFont = false;
            xrLabel51.Text = "xrLabel51";
            // 
            // xrLabel50
            // 
            xrLabel50.BorderColor = Color.DimGray;
            xrLabel50.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel50.BorderWidth = 0.5F;
            xrLabel50.Dpi = 254F;
            xrLabel50.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaVObinding.NombreEntidadFinanciera]")});
            xrLabel50.Font = new Font("Helvetica", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(624.84F, 381F);
            xrLabel50.Name = "xrLabel50";
            xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel50.SizeF = new SizeF(606.7248F, 45.72F);
            xrLabel50.StylePriority.UseBorderColor = false;
            xrLabel50.StylePriority.UseBorders = false;
            xrLabel50.StylePriority.UseBorderWidth = false;
            xrLabel50.StylePriority.UseFont = false;
            xrLabel50.Text = "xrLabel50";
            // 
            // xrLine3
            // 
            xrLine3.BorderWidth = 0.5F;
            xrLine3.Dpi = 254F;
            xrLine3.ForeColor = Color.DimGray;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 121.92F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new SizeF(1910F, 7.9375F);
            xrLine3.StylePriority.UseBorderWidth = false;
            xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrLabel40
            // 
            xrLabel40.Dpi = 254F;
            xrLabel40.Font = new Font("Helvetica", 9.75F);
            xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320.04F);
            xrLabel40.Name = "xrLabel40";
            xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel40.SizeF = new SizeF(213.6468F, 45.72F);
            xrLabel40.StylePriority.UseFont = false;
            xrLabel40.StylePriority.UseTextAlignment = false;
            xrLabel40.Text = "Pago";
            xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelDescuento
            // 
            xrLabelDescuento.Dpi = 254F;
            xrLabelDescuento.Font = new Font("Helvetica", 9.75F);
            xrLabelDescuento.LocationFloat = new DevExpress.Utils.PointFloat(0F, 137.16F);
            xrLabelDescuento.Name = "xrLabelDescuento";
            xrLabelDescuento.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelDescuento.SizeF = new SizeF(167.3532F, 45.72002F);
            xrLabelDescuento.StylePriority.UseFont = false;
            xrLabelDescuento.StylePriority.UseTextAlignment = false;
            xrLabelDescuento.Text = "Descuento";
            xrLabelDescuento.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelRetencion
            // 
            xrLabelRetencion.BackColor = Color.WhiteSmoke;
            xrLabelRetencion.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelRetencion.Dpi = 254F;
            xrLabelRetencion.Font = new Font("Helvetica", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabelRetencion.LocationFloat = new DevExpress.Utils.PointFloat(1417.32F, 228.6F);
            xrLabelRetencion.Name = "xrLabelRetencion";
            xrLabelRetencion.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelRetencion.SizeF = new SizeF(225.5516F, 45.72002F);
            xrLabelRetencion.StylePriority.UseBackColor = false;
            xrLabelRetencion.StylePriority.UseBorders = false;
            xrLabelRetencion.StylePriority.UseFont = false;
            xrLabelRetencion.StylePriority.UseTextAlignment = false;
            xrLabelRetencion.Text = "Retención IRPF";
            xrLabelRetencion.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel44
            // 
            xrLabel44.BackColor = Color.WhiteSmoke;
            xrLabel44.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel44.Dpi = 254F;
            xrLabel44.Font = new Font("Helvetica", 10F, FontStyle.Bold);
            xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(1341.12F, 381F);
            xrLabel44.Name = "xrLabel44";
            xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel44.SizeF = new SizeF(226.1251F, 45.72F);
            xrLabel44.StylePriority.UseBackColor = false;
            xrLabel44.StylePriority.UseBorders = false;
            xrLabel44.StylePriority.UseFont = false;
            xrLabel44.StylePriority.UseTextAlignment = false;
            xrLabel44.Text = "Pagar";
            xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel49
            // 
            xrLabel49.BorderColor = Color.DimGray;
            xrLabel49.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel49.BorderWidth = 0.5F;
            xrLabel49.Dpi = 254F;
            xrLabel49.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[FacturaVObinding.FormaPagoConDescripcion]")});
            xrLabel49.Font = new Font("Helvetica", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(213.36F, 320.04F);
            xrLabel49.Name = "xrLabel49";
            xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel49.SizeF = new SizeF(560.0465F, 45.71997F);
            xrLabel49.StylePriority.UseBorderColor = false;
            xrLabel49.StylePriority.UseBorders = false;
            xrLabel49.StylePriority.UseBorderWidth = false;
            xrLabel49.StylePriority.UseFont = false;
            xrLabel49.Text = "xrLabel49";
            // 
            // xrLabelDescuentoNombre
            // 
            xrLabelDescuentoNombre.BorderColor = Color.DimGray;
            xrLabelDescuentoNombre.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelDescuentoNombre.BorderWidth = 0.5F;
            xrLabelDescuentoNombre.Dpi = 254F;
            xrLabelDescuentoNombre.Font = new Font("Helvetica", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabelDescuentoNombre.LocationFloat = new DevExpress.Utils.PointFloat(364.8997F, 137.16F);
            xrLabelDescuentoNombre.Name = "xrLabelDescuentoNombre";
            xrLabelDescuentoNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelDescuentoNombre.SizeF = new SizeF(564.7404F, 45.71997F);
            xrLabelDescuentoNombre.StylePriority.UseBorderColor = false;
            xrLabelDescuentoNombre.StylePriority.UseBorders = false;
            xrLabelDescuentoNombre.StylePriority.UseBorderWidth = false;
            xrLabelDescuentoNombre.StylePriority.UseFont = false;
            xrLabelDescuentoNombre.StylePriority.UseTextAlignment = false;
            xrLabelDescuentoNombre.Text = "xrLabelDescuentoNombre";
            xrLabelDescuentoNombre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelAnticipo
            // 
            xrLabelAnticipo.BackColor = Color.WhiteSmoke;
            xrLabelAnticipo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelAnticipo.Dpi = 254F;
            xrLabelAnticipo.Font = new Font("Helvetica", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabelAnticipo.LocationFloat = new DevExpress.Utils.PointFloat(1417.32F, 182.88F);
            xrLabelAnticipo.Name = "xrLabelAnticipo";
            xrLabelAnticipo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelAnticipo.SizeF = new SizeF(226.1251F, 45.72F);
            xrLabelAnticipo.StylePriority.UseBackColor = false;
            xrLabelAnticipo.StylePriority.UseBorders = false;
            xrLabelAnticipo.StylePriority.UseFont = false;
            xrLabelAnticipo.StylePriority.UseTextAlignment = false;
            xrLabelAnticipo.Text = "Anticipo";
            xrLabelAnticipo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel4.Dpi = 254F;
            xrLabel4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ImporteBaseImponibleFormateadoConSigno]")});
            xrLabel4.Font = new Font("Helvetica", 11F, FontStyle.Bold);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1158.527F, 182.88F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel4.SizeF = new SizeF(244.1269F, 45.72F);
            xrLabel4.StylePriority.UseBorders = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UsePadding = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "xrLabel4";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel4.TextFormatString = "{0:n}";
            // 
            // xrLabel11
            // 
            xrLabel11.BackColor = Color.WhiteSmoke;
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel11.Dpi = 254F;
            xrLabel11.Font = new Font("Helvetica", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(930.2136F, 182.88F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel11.SizeF = new SizeF(226.1251F, 45.72F);
            xrLabel11.StylePriority.UseBackColor = false;
            xrLabel11.StylePriority.UseBorders = false;
            xrLabel11.StylePriority.UseFont = false;
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "Importe";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine6
            // 
            xrLine6.Dpi = 254F;
            xrLine6.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(1386.84F, 121.92F);
            xrLine6.Name = "xrLine6";
            xrLine6.SizeF = new SizeF(44.76172F, 213.36F);
            // 
            // DetailReport
            // 
            DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail1, GroupHeader1, GroupFooter1, GroupHeader2 });
            DetailReport.DataSource = FacturaResumenVObindingSource;
            DetailReport.Dpi = 254F;
            DetailReport.Level = 0;
            DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel21, xrLabel30, xrLabel29, xrLabel28, xrLabel27 });
            Detail1.Dpi = 254F;
            Detail1.HeightF = 49F;
            Detail1.KeepTogether = true;
            Detail1.KeepTogetherWithDetailReports = true;
            Detail1.Name = "Detail1";
            // 
            // xrLabel21
            // 
            xrLabel21.Dpi = 254F;
            xrLabel21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ImporteTotalFormateado]")});
            xrLabel21.Font = new Font("Helvetica", 9F);
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(1798.32F, 0F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel21.SizeF = new SizeF(91.44006F, 45.72F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.StylePriority.UsePadding = false;
            xrLabel21.StylePriority.UseTextAlignment = false;
            xrLabel21.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel21.TextFormatString = "{0:n}";
            // 
            // xrLabel30
            // 
            xrLabel30.Dpi = 254F;
            xrLabel30.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ImporteBaseImponibleFormateadoConSigno]")});
            xrLabel30.Font = new Font("Helvetica", 9F);
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(1508.76F, 0F);
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel30.SizeF = new SizeF(274.3201F, 45.72F);
            xrLabel30.StylePriority.UseFont = false;
            xrLabel30.StylePriority.UsePadding = false;
            xrLabel30.StylePriority.UseTextAlignment = false;
            xrLabel30.Text = "xrLabel30";
            xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel30.TextFormatString = "{0:n}";
            // 
            // xrLabel29
            // 
            xrLabel29.Dpi = 254F;
            xrLabel29.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ImporteTipoArticuloFormateado]")});
            xrLabel29.Font = new Font("Helvetica", 9F);
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(1280.16F, 0F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel29.SizeF = new SizeF(228.5999F, 45.72F);
            xrLabel29.StylePriority.UseFont = false;
            xrLabel29.StylePriority.UsePadding = false;
            xrLabel29.StylePriority.UseTextAlignment = false;
            xrLabel29.Text = "xrLabel29";
            xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel29.TextFormatString = "{0:n} %";
            // 
            // xrLabel28
            // 
            xrLabel28.Dpi = 254F;
            xrLabel28.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ConceptoFormateado]")});
            xrLabel28.Font = new Font("Helvetica", 9F);
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(182.88F, 0F);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 5, 0, 0, 254F);
            xrLabel28.SizeF = new SizeF(1097.28F, 45.72F);
            xrLabel28.StylePriority.UseFont = false;
            xrLabel28.StylePriority.UsePadding = false;
            xrLabel28.StylePriority.UseTextAlignment = false;
            xrLabel28.Text = "xrLabel28";
            xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel27
            // 
            xrLabel27.Dpi = 254F;
            xrLabel27.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[CantidadFormateada]")});
            xrLabel27.Font = new Font("Helvetica", 9F);
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(30.47999F, 0F);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 5, 0, 0, 254F);
            xrLabel27.SizeF = new SizeF(152.4F, 45.72F);
            xrLabel27.StylePriority.UseFont = false;
            xrLabel27.StylePriority.UsePadding = false;
            xrLabel27.StylePriority.UseTextAlignment = false;
            xrLabel27.Text = "xrLabel27";
            xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelDepartamento });
            GroupHeader1.Dpi = 254F;
            GroupHeader1.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("DepartamentoCodigo", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader1.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WholePage;
            GroupHeader1.HeightF = 45.71997F;
            GroupHeader1.KeepTogether = true;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabelDepartamento
            // 
            xrLabelDepartamento.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabelDepartamento.Dpi = 254F;
            xrLabelDepartamento.Font = new Font("Helvetica", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabelDepartamento.LocationFloat = new DevExpress.Utils.PointFloat(167.64F, 0F);
            xrLabelDepartamento.Name = "xrLabelDepartamento";
            xrLabelDepartamento.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelDepartamento.SizeF = new SizeF(1676.242F, 45.71997F);
            xrLabelDepartamento.StylePriority.UseBorders = false;
            xrLabelDepartamento.StylePriority.UseFont = false;
            xrLabelDepartamento.Text = "xrLabelDepartamento";
            xrLabelDepartamento.BeforePrint += new System.Drawing.Printing.PrintEventHandler(xrLabelDepartamentoCodigo_BeforePrint);
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel37, xrLabel36, xrLine2 });
            GroupFooter1.Dpi = 254F;
            GroupFooter1.HeightF = 87.41843F;
            GroupFooter1.KeepTogether = true;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLabel37
            // 
            xrLabel37.Dpi = 254F;
            xrLabel37.Font = new Font("Helvetica", 9F, FontStyle.Bold);
            xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(1356.173F, 15.23999F);
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel37.SizeF = new SizeF(259.2666F, 45.72F);
            xrLabel37.StylePriority.UseFont = false;
            xrLabel37.StylePriority.UsePadding = false;
            xrLabel37.StylePriority.UseTextAlignment = false;
            xrLabel37.Text = "Total Depart.";
            xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel36
            // 
            xrLabel36.Dpi = 254F;
            xrLabel36.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ImporteTotalFormateado]")});
            xrLabel36.Font = new Font("Helvetica", 9F, FontStyle.Bold);
            xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(1615.44F, 15.23999F);
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 25, 0, 0, 254F);
            xrLabel36.SizeF = new SizeF(274.1335F, 45.72F);
            xrLabel36.StylePriority.UseFont = false;
            xrLabel36.StylePriority.UsePadding = false;
            xrLabel36.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            xrLabel36.Summary = xrSummary2;
            xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrLabel36.TextFormatString = "{0:n}";
            // 
            // xrLine2
            // 
            xrLine2.BorderWidth = 0.5F;
            xrLine2.Dpi = 254F;
            xrLine2.ForeColor = Color.DimGray;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(1356.36F, 0F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new SizeF(533.2825F, 7.9375F);
            xrLine2.StylePriority.UseBorderWidth = false;
            xrLine2.StylePriority.UseForeColor = false;
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel24 });
            GroupHeader2.Dpi = 254F;
            GroupHeader2.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
        new GroupField("IdFactura", XRColumnSortOrder.Ascending)});
            GroupHeader2.HeightF = 45.71997F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel24
            // 
            xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel24.Dpi = 254F;
            xrLabel24.Font = new Font("Helvetica", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(60.96F, 0F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel24.SizeF = new SizeF(1676.242F, 45.71997F);
            xrLabel24.StylePriority.UseBorders = false;
            xrLabel24.StylePriority.UseFont = false;
            xrLabel24.Text = "xrLabel24";
            // 
            // xrPictureBoxTBai
            // 
            xrPictureBoxTBai.Dpi = 254F;
            xrPictureBoxTBai.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 762F);
            xrPictureBoxTBai.Name = "xrPictureBoxTBai";
            xrPictureBoxTBai.SizeF = new SizeF(450F, 450F);
            xrPictureBoxTBai.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelTbaiInfo
            // 
            xrLabelTbaiInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            xrLabelTbaiInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabelTbaiInfo.Dpi = 254F;
            xrLabelTbaiInfo.Font = new Font("Helvetica", 13.04F);
            xrLabelTbaiInfo.LocationFloat = new DevExpress.Utils.PointFloat(807.72F, 670.56F);
            xrLabelTbaiInfo.Name = "xrLabelTbaiInfo";
            xrLabelTbaiInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelTbaiInfo.SizeF = new SizeF(1066.8F, 57.41827F);
            xrLabelTbaiInfo.StylePriority.UseBorders = false;
            xrLabelTbaiInfo.StylePriority.UseFont = false;
            xrLabelTbaiInfo.StylePriority.UseTextAlignment = false;
            xrLabelTbaiInfo.Text = "xrLabelTbaiInfo";
            xrLabelTbaiInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // FacturaResumenVObindingSource
            // 
            FacturaResumenVObindingSource.DataSource = typeof(Beltatra.FACT.VO.FacturaResumenVO);
            // 
            // FacturaVObindingSource
            // 
            FacturaVObindingSource.DataSource = typeof(FacturaVO);
            // 
            // xrSubreportDescuentos
            // 
            xrSubreportDescuentos.Dpi = 254F;
            xrSubreportDescuentos.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30.48F);
            xrSubreportDescuentos.Name = "xrSubreportDescuentos";
            xrSubreportDescuentos.ReportSource = new FacturaDXSubReport();
            xrSubreportDescuentos.SizeF = new SizeF(350F, 60.96001F);
            // 
            // xrSubreportAnticipos
            // 
            xrSubreportAnticipos.Dpi = 254F;
            xrSubreportAnticipos.LocationFloat = new DevExpress.Utils.PointFloat(701.04F, 30.48F);
            xrSubreportAnticipos.Name = "xrSubreportAnticipos";
            xrSubreportAnticipos.ReportSource = new FacturaDXSubReport2();
            xrSubreportAnticipos.SizeF = new SizeF(350F, 60.96001F);
            // 
            // xrSubreportSeguros
            // 
            xrSubreportSeguros.Dpi = 254F;
            xrSubreportSeguros.LocationFloat = new DevExpress.Utils.PointFloat(350.52F, 30.48F);
            xrSubreportSeguros.Name = "xrSubreportSeguros";
            xrSubreportSeguros.ReportSource = new FacturaDXSubReport2();
            xrSubreportSeguros.SizeF = new SizeF(350F, 60.96001F);
            // 
            // xrSubreportFacturaSub
            // 
            xrSubreportFacturaSub.Dpi = 254F;
            xrSubreportFacturaSub.LocationFloat = new DevExpress.Utils.PointFloat(1051.56F, 30.48F);
            xrSubreportFacturaSub.Name = "xrSubreportFacturaSub";
            xrSubreportFacturaSub.ReportSource = new Factura2SubReport();
            xrSubreportFacturaSub.SizeF = new SizeF(860F, 60.96001F);
            // 
            // Factura2Report
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, PageHeader, ReportFooter, DetailReport });
            ComponentStorage.AddRange(new System.ComponentModel.IComponent[] { FacturaVObindingSource });
            DataSource = FacturaVObindingSource;
            Dpi = 254F;
            Margins = new System.Drawing.Printing.Margins(89, 89, 191, 0);
            PageHeight = 2970;
            PageWidth = 2100;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 15.24F;
            SnappingMode = DevExpress.XtraReports.UI.SnappingMode.SnapToGrid;
            Version = "18.2";
            ((System.ComponentModel.ISupportInitialize)(FacturaResumenVObindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(FacturaVObindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
