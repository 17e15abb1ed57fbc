using System.Drawing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Beltatra.FACT.Reportes
{
    partial class RecibosReport2
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code39ExtendedGenerator code39ExtendedGenerator1 = new DevExpress.XtraPrinting.BarCode.Code39ExtendedGenerator();
            DevExpress.XtraPrinting.BarCode.Code39ExtendedGenerator code39ExtendedGenerator2 = new DevExpress.XtraPrinting.BarCode.Code39ExtendedGenerator();
            this.Detail = new DetailBand();
            this.xrBarCode2 = new XRBarCode();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrLabel1 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.xrLabelRecibo2 = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrPictureBoxLogo2 = new XRPictureBox();
            this.xrLine3 = new XRLine();
            this.xrLabel17 = new XRLabel();
            this.xrLabel19 = new XRLabel();
            this.xrLabel20 = new XRLabel();
            this.xrLabel21 = new XRLabel();
            this.xrLabel24 = new XRLabel();
            this.xrLabel25 = new XRLabel();
            this.xrLabel26 = new XRLabel();
            this.xrLabel29 = new XRLabel();
            this.xrLabel31 = new XRLabel();
            this.xrLabel32 = new XRLabel();
            this.xrLabel35 = new XRLabel();
            this.xrLabel38 = new XRLabel();
            this.xrLabel48 = new XRLabel();
            this.xrLabel54 = new XRLabel();
            this.xrLabel56 = new XRLabel();
            this.xrLabel57 = new XRLabel();
            this.xrLabel58 = new XRLabel();
            this.xrLabel59 = new XRLabel();
            this.xrLine5 = new XRLine();
            this.xrLabel60 = new XRLabel();
            this.xrLabel61 = new XRLabel();
            this.xrLabel62 = new XRLabel();
            this.xrLabel63 = new XRLabel();
            this.xrLabel64 = new XRLabel();
            this.xrLabel65 = new XRLabel();
            this.xrLabel66 = new XRLabel();
            this.xrLabel67 = new XRLabel();
            this.xrLine2 = new XRLine();
            this.xrLabel36 = new XRLabel();
            this.xrLabel37 = new XRLabel();
            this.xrLabel34 = new XRLabel();
            this.xrLabel33 = new XRLabel();
            this.xrLabel30 = new XRLabel();
            this.xrLabel28 = new XRLabel();
            this.xrLabel27 = new XRLabel();
            this.xrLabel18 = new XRLabel();
            this.xrLine1 = new XRLine();
            this.xrLabel50 = new XRLabel();
            this.xrLabel49 = new XRLabel();
            this.xrLabel47 = new XRLabel();
            this.xrLabel46 = new XRLabel();
            this.xrLabel45 = new XRLabel();
            this.xrLabel44 = new XRLabel();
            this.xrLabel43 = new XRLabel();
            this.xrLabel42 = new XRLabel();
            this.xrLabel40 = new XRLabel();
            this.xrLabel41 = new XRLabel();
            this.xrLabel51 = new XRLabel();
            this.xrLabel52 = new XRLabel();
            this.xrLabel11 = new XRLabel();
            this.xrLabel13 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel22 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel5 = new XRLabel();
            this.xrLine4 = new XRLine();
            this.xrPictureBoxLogo1 = new XRPictureBox();
            this.xrLabel39 = new XRLabel();
            this.xrLabelRecibo1 = new XRLabel();
            this.xrLabel55 = new XRLabel();
            this.xrLabel53 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel23 = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrBarCode1 = new XRBarCode();
            this.xrPageInfo1 = new XRPageInfo();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.Titulo = new XRControlStyle();
            this.Cuerpo = new XRControlStyle();
            this.xrControlStyle1 = new XRControlStyle();
            this.xrLabel14 = new XRLabel();
            this.xrLabel68 = new XRLabel();
            this.FacturaReciboVObindingSource = new System.Windows.Forms.BindingSource();
            this.FacturaVObindingSource = new System.Windows.Forms.BindingSource();
            this.xrLabel69 = new XRLabel();
            this.xrLabel70 = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaReciboVObindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaVObindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrLabel69,
            this.xrLabel70,
            this.xrLabel14,
            this.xrLabel68,
            this.xrBarCode2,
            this.xrPageInfo2,
            this.xrLabel1,
            this.xrLabel2,
            this.xrLabel4,
            this.xrLabel7,
            this.xrLabel9,
            this.xrLabel12,
            this.xrLabelRecibo2,
            this.xrLabel15,
            this.xrPictureBoxLogo2,
            this.xrLine3,
            this.xrLabel17,
            this.xrLabel19,
            this.xrLabel20,
            this.xrLabel21,
            this.xrLabel24,
            this.xrLabel25,
            this.xrLabel26,
            this.xrLabel29,
            this.xrLabel31,
            this.xrLabel32,
            this.xrLabel35,
            this.xrLabel38,
            this.xrLabel48,
            this.xrLabel54,
            this.xrLabel56,
            this.xrLabel57,
            this.xrLabel58,
            this.xrLabel59,
            this.xrLine5,
            this.xrLabel60,
            this.xrLabel61,
            this.xrLabel62,
            this.xrLabel63,
            this.xrLabel64,
            this.xrLabel65,
            this.xrLabel66,
            this.xrLabel67,
            this.xrLine2,
            this.xrLabel36,
            this.xrLabel37,
            this.xrLabel34,
            this.xrLabel33,
            this.xrLabel30,
            this.xrLabel28,
            this.xrLabel27,
            this.xrLabel18,
            this.xrLine1,
            this.xrLabel50,
            this.xrLabel49,
            this.xrLabel47,
            this.xrLabel46,
            this.xrLabel45,
            this.xrLabel44,
            this.xrLabel43,
            this.xrLabel42,
            this.xrLabel40,
            this.xrLabel41,
            this.xrLabel51,
            this.xrLabel52,
            this.xrLabel11,
            this.xrLabel13,
            this.xrLabel8,
            this.xrLabel22,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLine4,
            this.xrPictureBoxLogo1,
            this.xrLabel39,
            this.xrLabelRecibo1,
            this.xrLabel55,
            this.xrLabel53,
            this.xrLabel3,
            this.xrLabel23,
            this.xrLabel16,
            this.xrLabel10,
            this.xrBarCode1,
            this.xrPageInfo1});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 2482F;
            this.Detail.Name = "";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrBarCode2
            // 
            this.xrBarCode2.AutoModule = true;
            this.xrBarCode2.Dpi = 254F;
            this.xrBarCode2.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode2.LocationFloat = new DevExpress.Utils.PointFloat(1112.52F, 1371.6F);
            this.xrBarCode2.Module = 5.08F;
            this.xrBarCode2.Name = "";
            this.xrBarCode2.Padding = new PaddingInfo(25, 25, 0, 0, 254F);
            this.xrBarCode2.SizeF = new SizeF(762F, 106.68F);
            this.xrBarCode2.StylePriority.UseFont = false;
            this.xrBarCode2.StylePriority.UseTextAlignment = false;
            code39ExtendedGenerator1.WideNarrowRatio = 3F;
            this.xrBarCode2.Symbology = code39ExtendedGenerator1;
            this.xrBarCode2.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo2.Format = "";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1767.84F, 1661.16F);
            this.xrPageInfo2.Name = "";
            this.xrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.SizeF = new SizeF(137.16F, 45.72F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new Font("", 8F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 1584.96F);
            this.xrLabel1.Name = "";
            this.xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new SizeF(716.28F, 45.72F);
            this.xrLabel1.StyleName = "";
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new Font("", 8F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 1630.68F);
            this.xrLabel2.Name = "";
            this.xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new SizeF(716.28F, 45.72F);
            this.xrLabel2.StyleName = "";
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new Font("", 8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 1676.4F);
            this.xrLabel4.Name = "";
            this.xrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new SizeF(716.28F, 45.72F);
            this.xrLabel4.StyleName = "";
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "";
            // 
            // xrLabel7
            // 
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new Font("", 8F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 1539.24F);
            this.xrLabel7.Name = "";
            this.xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new SizeF(716.28F, 45.72F);
            this.xrLabel7.StyleName = "";
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "";
            // 
            // xrLabel9
            // 
            this.xrLabel9.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "", "")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new Font("", 11F, FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1310.64F, 1600.2F);
            this.xrLabel9.Name = "";
            this.xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new SizeF(259.08F, 60.96002F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "";
            this.xrLabel9.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new Font("", 12F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(1158.24F, 1600.2F);
            this.xrLabel12.Name = "";
            this.xrLabel12.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new SizeF(137.16F, 60.96002F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "";
            this.xrLabel12.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabelRecibo2
            // 
            this.xrLabelRecibo2.Borders = BorderSide.None;
            this.xrLabelRecibo2.CanShrink = true;
            this.xrLabelRecibo2.Dpi = 254F;
            this.xrLabelRecibo2.Font = new Font("", 14F, FontStyle.Bold);
            this.xrLabelRecibo2.LocationFloat = new DevExpress.Utils.PointFloat(1310.64F, 1539.24F);
            this.xrLabelRecibo2.Name = "";
            this.xrLabelRecibo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelRecibo2.SizeF = new SizeF(563.88F, 60.95999F);
            this.xrLabelRecibo2.StylePriority.UseBorders = false;
            this.xrLabelRecibo2.StylePriority.UseFont = false;
            this.xrLabelRecibo2.StylePriority.UseTextAlignment = false;
            this.xrLabelRecibo2.Text = "";
            this.xrLabelRecibo2.TextAlignment = TextAlignment.TopLeft;
            this.xrLabelRecibo2.WordWrap = false;
            // 
            // xrLabel15
            // 
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new Font("", 13F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(1112.52F, 1539.24F);
            this.xrLabel15.Name = "";
            this.xrLabel15.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new SizeF(182.88F, 60.95999F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "";
            this.xrLabel15.TextAlignment = TextAlignment.TopRight;
            // 
            // xrPictureBoxLogo2
            // 
            this.xrPictureBoxLogo2.Dpi = 254F;
            this.xrPictureBoxLogo2.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 1356.36F);
            this.xrPictureBoxLogo2.Name = "";
            this.xrPictureBoxLogo2.SizeF = new SizeF(655.32F, 167.64F);
            this.xrPictureBoxLogo2.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LineWidth = 3F;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1950.72F);
            this.xrLine3.Name = "";
            this.xrLine3.SizeF = new SizeF(1920.24F, 15.23999F);
            // 
            // xrLabel17
            // 
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new Font("", 9F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(213.3599F, 1798.32F);
            this.xrLabel17.Name = "";
            this.xrLabel17.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new SizeF(1706.88F, 45.72F);
            this.xrLabel17.StyleName = "";
            this.xrLabel17.Text = "";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new Font("", 9F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 1798.32F);
            this.xrLabel19.Name = "";
            this.xrLabel19.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new SizeF(167.64F, 45.72F);
            this.xrLabel19.StyleName = "";
            this.xrLabel19.Text = "";
            this.xrLabel19.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel20
            // 
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new Font("", 9F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 1889.76F);
            this.xrLabel20.Name = "";
            this.xrLabel20.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new SizeF(167.64F, 45.71997F);
            this.xrLabel20.StyleName = "";
            this.xrLabel20.Text = "";
            this.xrLabel20.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel21
            // 
            this.xrLabel21.Dpi = 254F;
            this.xrLabel21.Font = new Font("", 9F);
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(213.3599F, 1844.04F);
            this.xrLabel21.Name = "";
            this.xrLabel21.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel21.SizeF = new SizeF(1706.88F, 45.72003F);
            this.xrLabel21.StyleName = "";
            this.xrLabel21.Text = "";
            // 
            // xrLabel24
            // 
            this.xrLabel24.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.Font = new Font("", 9F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(213.3599F, 1889.76F);
            this.xrLabel24.Name = "";
            this.xrLabel24.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel24.SizeF = new SizeF(1706.88F, 45.71997F);
            this.xrLabel24.StyleName = "";
            this.xrLabel24.Text = "";
            // 
            // xrLabel25
            // 
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = new Font("", 9F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 1844.04F);
            this.xrLabel25.Name = "";
            this.xrLabel25.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new SizeF(167.64F, 45.72003F);
            this.xrLabel25.StyleName = "";
            this.xrLabel25.Text = "";
            this.xrLabel25.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new Font("", 8F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 2240.28F);
            this.xrLabel26.Name = "";
            this.xrLabel26.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new SizeF(213.36F, 45.72003F);
            this.xrLabel26.StyleName = "";
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.Text = "";
            this.xrLabel26.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.BorderColor = Color.DimGray;
            this.xrLabel29.Borders = BorderSide.Bottom;
            this.xrLabel29.BorderWidth = 0.5F;
            this.xrLabel29.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel29.Dpi = 254F;
            this.xrLabel29.Font = new Font("", 8F);
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(228.5999F, 2240.28F);
            this.xrLabel29.Name = "";
            this.xrLabel29.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel29.SizeF = new SizeF(807.72F, 45.72003F);
            this.xrLabel29.StyleName = "";
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.Text = "";
            // 
            // xrLabel31
            // 
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new Font("", 8F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 2194.56F);
            this.xrLabel31.Name = "";
            this.xrLabel31.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new SizeF(213.36F, 45.71997F);
            this.xrLabel31.StyleName = "";
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.Text = "";
            this.xrLabel31.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel32
            // 
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new Font("", 8F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 2148.84F);
            this.xrLabel32.Name = "";
            this.xrLabel32.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new SizeF(213.36F, 45.72003F);
            this.xrLabel32.StyleName = "";
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.Text = "";
            this.xrLabel32.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel35
            // 
            this.xrLabel35.Borders = BorderSide.None;
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(1341.12F, 2148.84F);
            this.xrLabel35.Name = "";
            this.xrLabel35.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new SizeF(274.3199F, 45.72003F);
            this.xrLabel35.StyleName = "";
            this.xrLabel35.Text = "";
            this.xrLabel35.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel38
            // 
            this.xrLabel38.Borders = BorderSide.None;
            this.xrLabel38.Dpi = 254F;
            this.xrLabel38.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(1341.12F, 2194.56F);
            this.xrLabel38.Name = "";
            this.xrLabel38.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel38.SizeF = new SizeF(274.3199F, 45.71997F);
            this.xrLabel38.StyleName = "";
            this.xrLabel38.Text = "";
            this.xrLabel38.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel48
            // 
            this.xrLabel48.Borders = BorderSide.None;
            this.xrLabel48.Dpi = 254F;
            this.xrLabel48.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(1341.12F, 2240.28F);
            this.xrLabel48.Name = "";
            this.xrLabel48.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel48.SizeF = new SizeF(274.3199F, 45.72003F);
            this.xrLabel48.StyleName = "";
            this.xrLabel48.Text = "";
            this.xrLabel48.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel54
            // 
            this.xrLabel54.Borders = BorderSide.None;
            this.xrLabel54.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "", "")});
            this.xrLabel54.Dpi = 254F;
            this.xrLabel54.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(1615.44F, 2148.84F);
            this.xrLabel54.Name = "";
            this.xrLabel54.Padding = new PaddingInfo(5, 25, 0, 0, 254F);
            this.xrLabel54.SizeF = new SizeF(289.5601F, 45.72003F);
            this.xrLabel54.StyleName = "";
            this.xrLabel54.StylePriority.UseFont = false;
            this.xrLabel54.Text = "";
            this.xrLabel54.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel56
            // 
            this.xrLabel56.Borders = BorderSide.None;
            this.xrLabel56.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "", "")});
            this.xrLabel56.Dpi = 254F;
            this.xrLabel56.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(1615.44F, 2240.28F);
            this.xrLabel56.Name = "";
            this.xrLabel56.Padding = new PaddingInfo(5, 25, 0, 0, 254F);
            this.xrLabel56.SizeF = new SizeF(289.5601F, 45.72003F);
            this.xrLabel56.StyleName = "";
            this.xrLabel56.StylePriority.UseFont = false;
            this.xrLabel56.Text = "";
            this.xrLabel56.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel57
            // 
            this.xrLabel57.Borders = BorderSide.None;
            this.xrLabel57.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "", "")});
            this.xrLabel57.Dpi = 254F;
            this.xrLabel57.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(1615.44F, 2194.56F);
            this.xrLabel57.Name = "";
            this.xrLabel57.Padding = new PaddingInfo(5, 25, 0, 0, 254F);
            this.xrLabel57.SizeF = new SizeF(289.5601F, 45.71997F);
            this.xrLabel57.StyleName = "";
            this.xrLabel57.StylePriority.UseFont = false;
            this.xrLabel57.Text = "";
            this.xrLabel57.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel58
            // 
            this.xrLabel58.BorderColor = Color.DimGray;
            this.xrLabel58.Borders = BorderSide.Bottom;
            this.xrLabel58.BorderWidth = 0.5F;
            this.xrLabel58.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel58.Dpi = 254F;
            this.xrLabel58.Font = new Font("", 8F);
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(228.5999F, 2148.84F);
            this.xrLabel58.Name = "";
            this.xrLabel58.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel58.SizeF = new SizeF(807.72F, 45.72003F);
            this.xrLabel58.StyleName = "";
            this.xrLabel58.StylePriority.UseFont = false;
            this.xrLabel58.Text = "";
            // 
            // xrLabel59
            // 
            this.xrLabel59.BorderColor = Color.DimGray;
            this.xrLabel59.Borders = BorderSide.Bottom;
            this.xrLabel59.BorderWidth = 0.5F;
            this.xrLabel59.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel59.Dpi = 254F;
            this.xrLabel59.Font = new Font("", 8F);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(228.5999F, 2194.56F);
            this.xrLabel59.Name = "";
            this.xrLabel59.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel59.SizeF = new SizeF(807.72F, 45.71997F);
            this.xrLabel59.StyleName = "";
            this.xrLabel59.StylePriority.UseFont = false;
            this.xrLabel59.Text = "";
            // 
            // xrLine5
            // 
            this.xrLine5.BorderWidth = 0.5F;
            this.xrLine5.Dpi = 254F;
            this.xrLine5.ForeColor = Color.LightGray;
            this.xrLine5.LineWidth = 3F;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 2301.24F);
            this.xrLine5.Name = "";
            this.xrLine5.SizeF = new SizeF(1920.24F, 15.23999F);
            this.xrLine5.StyleName = "";
            // 
            // xrLabel60
            // 
            this.xrLabel60.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", this.FacturaReciboVObindingSource, "")});
            this.xrLabel60.Dpi = 254F;
            this.xrLabel60.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 2042.16F);
            this.xrLabel60.Name = "";
            this.xrLabel60.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel60.SizeF = new SizeF(1889.76F, 106.68F);
            this.xrLabel60.StyleName = "";
            // 
            // xrLabel61
            // 
            this.xrLabel61.Dpi = 254F;
            this.xrLabel61.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 1981.2F);
            this.xrLabel61.Name = "";
            this.xrLabel61.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel61.SizeF = new SizeF(167.64F, 60.95996F);
            this.xrLabel61.StyleName = "";
            this.xrLabel61.Text = "";
            // 
            // xrLabel62
            // 
            this.xrLabel62.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", this.FacturaReciboVObindingSource, "")});
            this.xrLabel62.Dpi = 254F;
            this.xrLabel62.Font = new Font("", 8F);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(167.6399F, 2316.48F);
            this.xrLabel62.Name = "";
            this.xrLabel62.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel62.SizeF = new SizeF(274.32F, 60.95996F);
            this.xrLabel62.StyleName = "";
            this.xrLabel62.StylePriority.UseFont = false;
            // 
            // xrLabel63
            // 
            this.xrLabel63.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", this.FacturaReciboVObindingSource, "")});
            this.xrLabel63.Dpi = 254F;
            this.xrLabel63.Font = new Font("", 8F);
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(761.9999F, 2316.48F);
            this.xrLabel63.Name = "";
            this.xrLabel63.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel63.SizeF = new SizeF(274.3199F, 60.95996F);
            this.xrLabel63.StyleName = "";
            this.xrLabel63.StylePriority.UseFont = false;
            // 
            // xrLabel64
            // 
            this.xrLabel64.Dpi = 254F;
            this.xrLabel64.Font = new Font("", 8F);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(655.3199F, 2316.48F);
            this.xrLabel64.Name = "";
            this.xrLabel64.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel64.SizeF = new SizeF(106.68F, 60.95996F);
            this.xrLabel64.StyleName = "";
            this.xrLabel64.StylePriority.UseFont = false;
            this.xrLabel64.Text = "";
            // 
            // xrLabel65
            // 
            this.xrLabel65.Dpi = 254F;
            this.xrLabel65.Font = new Font("", 8F);
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(15.23991F, 2316.48F);
            this.xrLabel65.Name = "";
            this.xrLabel65.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel65.SizeF = new SizeF(152.4F, 60.95996F);
            this.xrLabel65.StyleName = "";
            this.xrLabel65.StylePriority.UseFont = false;
            this.xrLabel65.Text = "";
            // 
            // xrLabel66
            // 
            this.xrLabel66.Dpi = 254F;
            this.xrLabel66.Font = new Font("", 8F);
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(1341.12F, 2316.48F);
            this.xrLabel66.Name = "";
            this.xrLabel66.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel66.SizeF = new SizeF(137.16F, 60.95996F);
            this.xrLabel66.StyleName = "";
            this.xrLabel66.StylePriority.UseFont = false;
            this.xrLabel66.StylePriority.UseTextAlignment = false;
            this.xrLabel66.Text = "";
            this.xrLabel66.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel67
            // 
            this.xrLabel67.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", this.FacturaReciboVObindingSource, "")});
            this.xrLabel67.Dpi = 254F;
            this.xrLabel67.Font = new Font("", 8F);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(1478.28F, 2316.48F);
            this.xrLabel67.Name = "";
            this.xrLabel67.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel67.SizeF = new SizeF(426.72F, 60.95996F);
            this.xrLabel67.StyleName = "";
            this.xrLabel67.StylePriority.UseFont = false;
            // 
            // xrLine2
            // 
            this.xrLine2.BorderDashStyle = BorderDashStyle.Solid;
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.xrLine2.LineWidth = 3F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1234.44F);
            this.xrLine2.Name = "";
            this.xrLine2.SizeF = new SizeF(1900F, 5.079956F);
            this.xrLine2.StylePriority.UseBorderDashStyle = false;
            // 
            // xrLabel36
            // 
            this.xrLabel36.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", this.FacturaReciboVObindingSource, "")});
            this.xrLabel36.Dpi = 254F;
            this.xrLabel36.Font = new Font("", 8F);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(1478.28F, 975.36F);
            this.xrLabel36.Name = "";
            this.xrLabel36.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel36.SizeF = new SizeF(426.72F, 60.95996F);
            this.xrLabel36.StyleName = "";
            this.xrLabel36.StylePriority.UseFont = false;
            // 
            // xrLabel37
            // 
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.Font = new Font("", 8F);
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(1341.12F, 975.36F);
            this.xrLabel37.Name = "";
            this.xrLabel37.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel37.SizeF = new SizeF(137.16F, 60.95996F);
            this.xrLabel37.StyleName = "";
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.StylePriority.UseTextAlignment = false;
            this.xrLabel37.Text = "";
            this.xrLabel37.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel34
            // 
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.Font = new Font("", 8F);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 975.36F);
            this.xrLabel34.Name = "";
            this.xrLabel34.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel34.SizeF = new SizeF(152.4F, 60.95996F);
            this.xrLabel34.StyleName = "";
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.Text = "";
            // 
            // xrLabel33
            // 
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new Font("", 8F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(655.32F, 975.36F);
            this.xrLabel33.Name = "";
            this.xrLabel33.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new SizeF(106.68F, 60.95996F);
            this.xrLabel33.StyleName = "";
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.Text = "";
            // 
            // xrLabel30
            // 
            this.xrLabel30.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", this.FacturaReciboVObindingSource, "")});
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new Font("", 8F);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(762F, 975.36F);
            this.xrLabel30.Name = "";
            this.xrLabel30.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new SizeF(274.3199F, 60.95996F);
            this.xrLabel30.StyleName = "";
            this.xrLabel30.StylePriority.UseFont = false;
            // 
            // xrLabel28
            // 
            this.xrLabel28.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", this.FacturaReciboVObindingSource, "")});
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = new Font("", 8F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(167.64F, 975.36F);
            this.xrLabel28.Name = "";
            this.xrLabel28.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new SizeF(274.32F, 60.95996F);
            this.xrLabel28.StyleName = "";
            this.xrLabel28.StylePriority.UseFont = false;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Dpi = 254F;
            this.xrLabel27.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 640.08F);
            this.xrLabel27.Name = "";
            this.xrLabel27.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel27.SizeF = new SizeF(167.64F, 60.95996F);
            this.xrLabel27.StyleName = "";
            this.xrLabel27.Text = "";
            // 
            // xrLabel18
            // 
            this.xrLabel18.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", this.FacturaReciboVObindingSource, "")});
            this.xrLabel18.Dpi = 254F;
            this.xrLabel18.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 701.04F);
            this.xrLabel18.Name = "";
            this.xrLabel18.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel18.SizeF = new SizeF(1889.76F, 106.68F);
            this.xrLabel18.StyleName = "";
            // 
            // xrLine1
            // 
            this.xrLine1.BorderWidth = 0.5F;
            this.xrLine1.Dpi = 254F;
            this.xrLine1.ForeColor = Color.LightGray;
            this.xrLine1.LineWidth = 3F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 960.12F);
            this.xrLine1.Name = "";
            this.xrLine1.SizeF = new SizeF(1920.24F, 15.23999F);
            this.xrLine1.StyleName = "";
            // 
            // xrLabel50
            // 
            this.xrLabel50.BorderColor = Color.DimGray;
            this.xrLabel50.Borders = BorderSide.Bottom;
            this.xrLabel50.BorderWidth = 0.5F;
            this.xrLabel50.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.Font = new Font("", 8F);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(228.6F, 853.44F);
            this.xrLabel50.Name = "";
            this.xrLabel50.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new SizeF(807.72F, 45.71997F);
            this.xrLabel50.StyleName = "";
            this.xrLabel50.StylePriority.UseFont = false;
            this.xrLabel50.Text = "";
            // 
            // xrLabel49
            // 
            this.xrLabel49.BorderColor = Color.DimGray;
            this.xrLabel49.Borders = BorderSide.Bottom;
            this.xrLabel49.BorderWidth = 0.5F;
            this.xrLabel49.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel49.Dpi = 254F;
            this.xrLabel49.Font = new Font("", 8F);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(228.6F, 807.72F);
            this.xrLabel49.Name = "";
            this.xrLabel49.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel49.SizeF = new SizeF(807.72F, 45.72003F);
            this.xrLabel49.StyleName = "";
            this.xrLabel49.StylePriority.UseFont = false;
            this.xrLabel49.Text = "";
            // 
            // xrLabel47
            // 
            this.xrLabel47.Borders = BorderSide.None;
            this.xrLabel47.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "", "")});
            this.xrLabel47.Dpi = 254F;
            this.xrLabel47.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(1615.44F, 853.44F);
            this.xrLabel47.Name = "";
            this.xrLabel47.Padding = new PaddingInfo(5, 25, 0, 0, 254F);
            this.xrLabel47.SizeF = new SizeF(289.5601F, 45.71997F);
            this.xrLabel47.StyleName = "";
            this.xrLabel47.StylePriority.UseFont = false;
            this.xrLabel47.Text = "";
            this.xrLabel47.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel46
            // 
            this.xrLabel46.Borders = BorderSide.None;
            this.xrLabel46.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "", "")});
            this.xrLabel46.Dpi = 254F;
            this.xrLabel46.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(1615.44F, 899.16F);
            this.xrLabel46.Name = "";
            this.xrLabel46.Padding = new PaddingInfo(5, 25, 0, 0, 254F);
            this.xrLabel46.SizeF = new SizeF(289.5601F, 45.72003F);
            this.xrLabel46.StyleName = "";
            this.xrLabel46.StylePriority.UseFont = false;
            this.xrLabel46.Text = "";
            this.xrLabel46.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel45
            // 
            this.xrLabel45.Borders = BorderSide.None;
            this.xrLabel45.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "", "")});
            this.xrLabel45.Dpi = 254F;
            this.xrLabel45.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(1615.44F, 807.72F);
            this.xrLabel45.Name = "";
            this.xrLabel45.Padding = new PaddingInfo(5, 25, 0, 0, 254F);
            this.xrLabel45.SizeF = new SizeF(289.5601F, 45.72003F);
            this.xrLabel45.StyleName = "";
            this.xrLabel45.StylePriority.UseFont = false;
            this.xrLabel45.Text = "";
            this.xrLabel45.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel44
            // 
            this.xrLabel44.Borders = BorderSide.None;
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(1341.12F, 899.16F);
            this.xrLabel44.Name = "";
            this.xrLabel44.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel44.SizeF = new SizeF(274.3199F, 45.72003F);
            this.xrLabel44.StyleName = "";
            this.xrLabel44.Text = "";
            this.xrLabel44.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel43
            // 
            this.xrLabel43.Borders = BorderSide.None;
            this.xrLabel43.Dpi = 254F;
            this.xrLabel43.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(1341.12F, 853.44F);
            this.xrLabel43.Name = "";
            this.xrLabel43.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel43.SizeF = new SizeF(274.3199F, 45.71997F);
            this.xrLabel43.StyleName = "";
            this.xrLabel43.Text = "";
            this.xrLabel43.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel42
            // 
            this.xrLabel42.Borders = BorderSide.None;
            this.xrLabel42.Dpi = 254F;
            this.xrLabel42.Font = new Font("", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(1341.12F, 807.72F);
            this.xrLabel42.Name = "";
            this.xrLabel42.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel42.SizeF = new SizeF(274.3199F, 45.72003F);
            this.xrLabel42.StyleName = "";
            this.xrLabel42.Text = "";
            this.xrLabel42.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel40
            // 
            this.xrLabel40.Dpi = 254F;
            this.xrLabel40.Font = new Font("", 8F);
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 807.72F);
            this.xrLabel40.Name = "";
            this.xrLabel40.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel40.SizeF = new SizeF(213.36F, 45.72003F);
            this.xrLabel40.StyleName = "";
            this.xrLabel40.StylePriority.UseFont = false;
            this.xrLabel40.Text = "";
            this.xrLabel40.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel41
            // 
            this.xrLabel41.Dpi = 254F;
            this.xrLabel41.Font = new Font("", 8F);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 853.44F);
            this.xrLabel41.Name = "";
            this.xrLabel41.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel41.SizeF = new SizeF(213.36F, 45.71997F);
            this.xrLabel41.StyleName = "";
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.Text = "";
            this.xrLabel41.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel51
            // 
            this.xrLabel51.BorderColor = Color.DimGray;
            this.xrLabel51.Borders = BorderSide.Bottom;
            this.xrLabel51.BorderWidth = 0.5F;
            this.xrLabel51.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel51.Dpi = 254F;
            this.xrLabel51.Font = new Font("", 8F);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(228.6F, 899.16F);
            this.xrLabel51.Name = "";
            this.xrLabel51.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel51.SizeF = new SizeF(807.72F, 45.72003F);
            this.xrLabel51.StyleName = "";
            this.xrLabel51.StylePriority.UseFont = false;
            this.xrLabel51.Text = "";
            // 
            // xrLabel52
            // 
            this.xrLabel52.Dpi = 254F;
            this.xrLabel52.Font = new Font("", 8F);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 899.16F);
            this.xrLabel52.Name = "";
            this.xrLabel52.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel52.SizeF = new SizeF(213.36F, 45.72003F);
            this.xrLabel52.StyleName = "";
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel52.Text = "";
            this.xrLabel52.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new Font("", 9F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 502.92F);
            this.xrLabel11.Name = "";
            this.xrLabel11.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new SizeF(167.64F, 45.72003F);
            this.xrLabel11.StyleName = "";
            this.xrLabel11.Text = "";
            this.xrLabel11.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel13
            // 
            this.xrLabel13.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new Font("", 9F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(213.36F, 548.64F);
            this.xrLabel13.Name = "";
            this.xrLabel13.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new SizeF(1706.88F, 45.71997F);
            this.xrLabel13.StyleName = "";
            this.xrLabel13.Text = "";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new Font("", 9F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(213.36F, 502.92F);
            this.xrLabel8.Name = "";
            this.xrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new SizeF(1706.88F, 45.72003F);
            this.xrLabel8.StyleName = "";
            this.xrLabel8.Text = "";
            // 
            // xrLabel22
            // 
            this.xrLabel22.Dpi = 254F;
            this.xrLabel22.Font = new Font("", 9F);
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 548.64F);
            this.xrLabel22.Name = "";
            this.xrLabel22.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel22.SizeF = new SizeF(167.64F, 45.71997F);
            this.xrLabel22.StyleName = "";
            this.xrLabel22.Text = "";
            this.xrLabel22.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new Font("", 9F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 457.2F);
            this.xrLabel6.Name = "";
            this.xrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new SizeF(167.64F, 45.72F);
            this.xrLabel6.StyleName = "";
            this.xrLabel6.Text = "";
            this.xrLabel6.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new Font("", 9F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(213.36F, 457.2F);
            this.xrLabel5.Name = "";
            this.xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new SizeF(1706.88F, 45.72F);
            this.xrLabel5.StyleName = "";
            this.xrLabel5.Text = "";
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.LineWidth = 3F;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 609.6F);
            this.xrLine4.Name = "";
            this.xrLine4.SizeF = new SizeF(1920.24F, 15.23999F);
            // 
            // xrPictureBoxLogo1
            // 
            this.xrPictureBoxLogo1.Dpi = 254F;
            this.xrPictureBoxLogo1.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 15.24F);
            this.xrPictureBoxLogo1.Name = "";
            this.xrPictureBoxLogo1.SizeF = new SizeF(655.32F, 167.64F);
            this.xrPictureBoxLogo1.Sizing = ImageSizeMode.ZoomImage;
            // 
            // xrLabel39
            // 
            this.xrLabel39.Dpi = 254F;
            this.xrLabel39.Font = new Font("", 13F);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(1112.52F, 198.12F);
            this.xrLabel39.Name = "";
            this.xrLabel39.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel39.SizeF = new SizeF(182.88F, 60.95999F);
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.StylePriority.UseTextAlignment = false;
            this.xrLabel39.Text = "";
            this.xrLabel39.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabelRecibo1
            // 
            this.xrLabelRecibo1.Borders = BorderSide.None;
            this.xrLabelRecibo1.CanShrink = true;
            this.xrLabelRecibo1.Dpi = 254F;
            this.xrLabelRecibo1.Font = new Font("", 14F, FontStyle.Bold);
            this.xrLabelRecibo1.LocationFloat = new DevExpress.Utils.PointFloat(1310.64F, 198.12F);
            this.xrLabelRecibo1.Name = "";
            this.xrLabelRecibo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelRecibo1.SizeF = new SizeF(563.88F, 60.95999F);
            this.xrLabelRecibo1.StylePriority.UseBorders = false;
            this.xrLabelRecibo1.StylePriority.UseFont = false;
            this.xrLabelRecibo1.StylePriority.UseTextAlignment = false;
            this.xrLabelRecibo1.Text = "";
            this.xrLabelRecibo1.TextAlignment = TextAlignment.TopLeft;
            this.xrLabelRecibo1.WordWrap = false;
            // 
            // xrLabel55
            // 
            this.xrLabel55.Dpi = 254F;
            this.xrLabel55.Font = new Font("", 12F);
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(1158.24F, 259.08F);
            this.xrLabel55.Name = "";
            this.xrLabel55.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel55.SizeF = new SizeF(137.16F, 60.96002F);
            this.xrLabel55.StylePriority.UseFont = false;
            this.xrLabel55.StylePriority.UseTextAlignment = false;
            this.xrLabel55.Text = "";
            this.xrLabel55.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel53
            // 
            this.xrLabel53.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "", "")});
            this.xrLabel53.Dpi = 254F;
            this.xrLabel53.Font = new Font("", 11F, FontStyle.Bold);
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(1310.64F, 259.08F);
            this.xrLabel53.Name = "";
            this.xrLabel53.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel53.SizeF = new SizeF(259.08F, 60.96002F);
            this.xrLabel53.StylePriority.UseFont = false;
            this.xrLabel53.StylePriority.UseTextAlignment = false;
            this.xrLabel53.Text = "";
            this.xrLabel53.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new Font("", 8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 198.12F);
            this.xrLabel3.Name = "";
            this.xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new SizeF(716.28F, 45.72F);
            this.xrLabel3.StyleName = "";
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "";
            // 
            // xrLabel23
            // 
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new Font("", 8F);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 335.28F);
            this.xrLabel23.Name = "";
            this.xrLabel23.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new SizeF(716.28F, 45.72F);
            this.xrLabel23.StyleName = "";
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new Font("", 8F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 289.56F);
            this.xrLabel16.Name = "";
            this.xrLabel16.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new SizeF(716.28F, 45.72F);
            this.xrLabel16.StyleName = "";
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "";
            // 
            // xrLabel10
            // 
            this.xrLabel10.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", null, "")});
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new Font("", 8F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(15.24F, 243.84F);
            this.xrLabel10.Name = "";
            this.xrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new SizeF(716.28F, 45.72F);
            this.xrLabel10.StyleName = "";
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "";
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Dpi = 254F;
            this.xrBarCode1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(1112.52F, 30.48F);
            this.xrBarCode1.Module = 5.08F;
            this.xrBarCode1.Name = "";
            this.xrBarCode1.Padding = new PaddingInfo(25, 25, 0, 0, 254F);
            this.xrBarCode1.SizeF = new SizeF(762F, 106.68F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            code39ExtendedGenerator2.WideNarrowRatio = 3F;
            this.xrBarCode1.Symbology = code39ExtendedGenerator2;
            this.xrBarCode1.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrPageInfo1.Format = "";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1767.84F, 320.04F);
            this.xrPageInfo1.Name = "";
            this.xrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.SizeF = new SizeF(137.16F, 45.72F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 190F;
            this.TopMargin.Name = "";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 190F;
            this.BottomMargin.Name = "";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // Titulo
            // 
            this.Titulo.Font = new Font("", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Titulo.Name = "";
            // 
            // Cuerpo
            // 
            this.Cuerpo.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Cuerpo.Name = "";
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new Font("", 8F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1188.72F, 1036.32F);
            this.xrLabel14.Name = "";
            this.xrLabel14.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new SizeF(289.5601F, 60.96008F);
            this.xrLabel14.StyleName = "";
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "";
            this.xrLabel14.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel68
            // 
            this.xrLabel68.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", this.FacturaReciboVObindingSource, "")});
            this.xrLabel68.Dpi = 254F;
            this.xrLabel68.Font = new Font("", 8F);
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(1478.28F, 1036.32F);
            this.xrLabel68.Name = "";
            this.xrLabel68.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel68.SizeF = new SizeF(426.72F, 60.96008F);
            this.xrLabel68.StyleName = "";
            this.xrLabel68.StylePriority.UseFont = false;
            // 
            // FacturaReciboVObindingSource
            // 
            this.FacturaReciboVObindingSource.DataSource = typeof(Beltatra.FACT.VO.ReciboVO);
            // 
            // FacturaVObindingSource
            // 
            this.FacturaVObindingSource.DataSource = typeof(Beltatra.FACT.VO.FacturaVO);
            // 
            // xrLabel69
            // 
            this.xrLabel69.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("", this.FacturaReciboVObindingSource, "")});
            this.xrLabel69.Dpi = 254F;
            this.xrLabel69.Font = new Font("", 8F);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(1478.28F, 2377.44F);
            this.xrLabel69.Name = "";
            this.xrLabel69.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel69.SizeF = new SizeF(426.72F, 60.95996F);
            this.xrLabel69.StyleName = "";
            this.xrLabel69.StylePriority.UseFont = false;
            // 
            // xrLabel70
            // 
            this.xrLabel70.Dpi = 254F;
            this.xrLabel70.Font = new Font("", 8F);
            this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(1188.72F, 2377.44F);
            this.xrLabel70.Name = "";
            this.xrLabel70.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel70.SizeF = new SizeF(289.5601F, 60.95996F);
            this.xrLabel70.StyleName = "";
            this.xrLabel70.StylePriority.UseFont = false;
            this.xrLabel70.StylePriority.UseTextAlignment = false;
            this.xrLabel70.Text = "";
            this.xrLabel70.TextAlignment = TextAlignment.TopRight;
            // 
            // RecibosReport2
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DataSource = this.FacturaVObindingSource;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(89, 89, 190, 190);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 15.24F;
            this.SnappingMode = SnappingMode.SnapToGrid;
            this.StyleSheet.AddRange(new XRControlStyle[] {
            this.Titulo,
            this.Cuerpo,
            this.xrControlStyle1});
            this.Version = "";
            ((System.ComponentModel.ISupportInitialize)(this.FacturaReciboVObindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacturaVObindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRBarCode xrBarCode1;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLabel22;
        private XRLabel xrLabel11;
        private XRLabel xrLabel6;
        private System.Windows.Forms.BindingSource FacturaReciboVObindingSource;
        private System.Windows.Forms.BindingSource FacturaVObindingSource;
        private XRLabel xrLabel23;
        private XRLabel xrLabel16;
        private XRLabel xrLabel10;
        private XRLabel xrLabel3;
        private XRLabel xrLabel13;
        private XRLabel xrLabel8;
        private XRLine xrLine1;
        private XRLabel xrLabelRecibo1;
        private XRLabel xrLabel39;
        private XRLabel xrLabel47;
        private XRLabel xrLabel46;
        private XRLabel xrLabel45;
        private XRLabel xrLabel44;
        private XRLabel xrLabel43;
        private XRLabel xrLabel42;
        private XRLabel xrLabel40;
        private XRLabel xrLabel49;
        private XRLabel xrLabel53;
        private XRLine xrLine4;
        private XRLabel xrLabel55;
        private XRLabel xrLabel52;
        private XRLabel xrLabel51;
        private XRLabel xrLabel50;
        private XRLabel xrLabel41;
        private XRLabel xrLabel5;
        private XRPictureBox xrPictureBoxLogo1;
        private XRLabel xrLabel34;
        private XRLabel xrLabel33;
        private XRLabel xrLabel30;
        private XRLabel xrLabel28;
        private XRLabel xrLabel27;
        private XRLabel xrLabel18;
        private XRLabel xrLabel36;
        private XRLabel xrLabel37;
        private XRControlStyle Titulo;
        private XRControlStyle Cuerpo;
        private XRControlStyle xrControlStyle1;
        private XRLine xrLine2;
        private XRBarCode xrBarCode2;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel4;
        private XRLabel xrLabel7;
        private XRLabel xrLabel9;
        private XRLabel xrLabel12;
        private XRLabel xrLabelRecibo2;
        private XRLabel xrLabel15;
        private XRPictureBox xrPictureBoxLogo2;
        private XRLine xrLine3;
        private XRLabel xrLabel17;
        private XRLabel xrLabel19;
        private XRLabel xrLabel20;
        private XRLabel xrLabel21;
        private XRLabel xrLabel24;
        private XRLabel xrLabel25;
        private XRLabel xrLabel26;
        private XRLabel xrLabel29;
        private XRLabel xrLabel31;
        private XRLabel xrLabel32;
        private XRLabel xrLabel35;
        private XRLabel xrLabel38;
        private XRLabel xrLabel48;
        private XRLabel xrLabel54;
        private XRLabel xrLabel56;
        private XRLabel xrLabel57;
        private XRLabel xrLabel58;
        private XRLabel xrLabel59;
        private XRLine xrLine5;
        private XRLabel xrLabel60;
        private XRLabel xrLabel61;
        private XRLabel xrLabel62;
        private XRLabel xrLabel63;
        private XRLabel xrLabel64;
        private XRLabel xrLabel65;
        private XRLabel xrLabel66;
        private XRLabel xrLabel67;
        private XRLabel xrLabel14;
        private XRLabel xrLabel68;
        private XRLabel xrLabel69;
        private XRLabel xrLabel70;
    }
}
