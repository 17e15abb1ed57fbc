namespace Beltatra.FACT.Reportes {
    using System;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting.BarCode;
public partial class RecogidaTripleReport : DevExpress.XtraReports.UI.XtraReport {
    private void InitializeComponentPart10() {
        Code39ExtendedGenerator code39ExtendedGenerator1 = new Code39ExtendedGenerator();
        this.xrBarCode1.Dpi = 254F;
        this.xrBarCode1.Font = new System.Drawing.Font("Null", 9, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 25.4F);
        this.xrBarCode1.Module = 5.08F;
        this.xrBarCode1.Name = "xrBarCode1";
        this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(25, 25, 0, 0, 254F);
        this.xrBarCode1.SizeF = new System.Drawing.SizeF(757.7674F, 109.22F);
        this.xrBarCode1.StylePriority.UseFont = false;
        this.xrBarCode1.StylePriority.UseTextAlignment = false;
        code39ExtendedGenerator1.WideNarrowRatio = 3F;
        this.xrBarCode1.Symbology = code39ExtendedGenerator1;
        this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
        this.BottomMargin.Dpi = 254F;
        this.BottomMargin.HeightF = 99F;
        this.BottomMargin.Name = "BottomMargin";
        this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
        this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
        this.pageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrPageInfo1});
        this.pageFooterBand1.Dpi = 254F;
        this.pageFooterBand1.HeightF = 51F;
        this.pageFooterBand1.Name = "pageFooterBand1";
        this.xrPageInfo1.Dpi = 254F;
        this.xrPageInfo1.Font = new System.Drawing.Font("Tahoma", 7F);
        this.xrPageInfo1.Format = "Página {0:dd/MM/yyyy}";
        this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1485.9F, 0F);
        this.xrPageInfo1.Name = "xrPageInfo1";
        this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
        this.xrPageInfo1.SizeF = new System.Drawing.SizeF(137.3553F, 25.4F);
        this.xrPageInfo1.StyleName = "PageInfo";
        this.xrPageInfo1.StylePriority.UseFont = false;
        this.reportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xrPictureBoxLogo1,
                    this.xrLabel188,
                    this.xrLabel108,
                    this.xrLabel151,
                    this.xrLabel57,
                    this.xrLabel181,
                    this.xrLabelExpedicion,
                    this.xrLabel1,
                    this.xrLabel105,
                    this.xrLabel102,
                    this.xrLabel101,
                    this.xrLabel7,
                    this.xrLabel4,
                    this.xrLabel3,
                    this.xrPageInfo2});
        this.reportHeaderBand1.Dpi = 254F;
        this.reportHeaderBand1.HeightF = 203F;
        this.reportHeaderBand1.Name = "reportHeaderBand1";
        this.xrPictureBoxLogo1.Dpi = 254F;
        this.xrPictureBoxLogo1.LocationFloat = new DevExpress.Utils.PointFloat(12.13496F, 0F);
        this.xrPictureBoxLogo1.Name = "xrPictureBoxLogo1";
        this.xrPictureBoxLogo1.SizeF = new System.Drawing.SizeF(423.4063F, 203.2F);
        this.xrPictureBoxLogo1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
        this.xrLabel188.CanGrow = false;
        this.xrLabel188.Dpi = 254F;
        this.xrLabel188.LocationFloat = new DevExpress.Utils.PointFloat(469.9F, 76.19997F);
        this.xrLabel188.Name = "xrLabel188";
        this.xrLabel188.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.xrLabel188.SizeF = new System.Drawing.SizeF(254F, 76.19997F);
        this.xrLabel188.StyleName = "Title";
        this.xrLabel188.Text = "TRANS.:";
        this.xrLabel1.CanGrow = false;
        this.xrLabel1.Dpi = 254F;
        this.xrLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(469.9F, 152.4001F);
        this.xrLabel1.Name = "xrLabel1";
        this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
        this.xrLabel1.SizeF = new System.Drawing.SizeF(76.19998F, 50.79999F);
        this.xrLabel1.StyleName = "FieldCaption";
        this.xrLabel1.StylePriority.UsePadding = false;
        this.xrLabel1.StylePriority.UseTextAlignment = false;
        this.xrLabel1.Text = "EXPD.:";
        this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
        this.Title.BackColor = System.Drawing.Color.Transparent;
        this.Title.BorderColor = System.Drawing.Color.Black;
        this.Title.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.Title.BorderWidth = 1F;
        this.Title.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
        this.Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.Title.Name = "Title";
        this.FieldCaption.BackColor = System.Drawing.Color.Transparent;
        this.FieldCaption.BorderColor = System.Drawing.Color.Black;
        this.FieldCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.FieldCaption.BorderWidth = 1F;
        this.FieldCaption.Font = new System.Drawing.Font("Tahoma", 9F);
        this.FieldCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.FieldCaption.Name = "FieldCaption";
        this.PageInfo.BackColor = System.Drawing.Color.Transparent;
        this.PageInfo.BorderColor = System.Drawing.Color.Black;
        this.PageInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.PageInfo.BorderWidth = 1F;
        this.PageInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.PageInfo.ForeColor = System.Drawing.Color.Black;
        this.PageInfo.Name = "PageInfo";
        this.DataField.BackColor = System.Drawing.Color.Transparent;
        this.DataField.BorderColor = System.Drawing.Color.Black;
        this.DataField.Borders = DevExpress.XtraPrinting.BorderSide.None;
        this.DataField.BorderWidth = 1F;
        this.DataField.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.DataField.ForeColor = System.Drawing.Color.Black;
        this.DataField.Name = "DataField";
        this.DataField.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        this.objectDataSource1.DataSource = typeof(Beltatra.FACT.VO.AlbaranVO);
        this.objectDataSource1.Name = "objectDataSource1";
        this.objectDataSource2.DataSource = typeof(Beltatra.FACT.VO.RecogidaVO);
        this.objectDataSource2.Name = "objectDataSource2";
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.Detail,
                    this.TopMargin,
                    this.BottomMargin,
                    this.pageFooterBand1,
                    this.reportHeaderBand1});
        this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
                    this.objectDataSource1,
                    this.objectDataSource2});
        this.DataSource = this.objectDataSource2;
        this.Dpi = 254F;
        this.Margins = new System.Drawing.Printing.Margins(230, 230, 135, 99);
        this.PageHeight = 2970;
        this.PageWidth = 2100;
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
        this.SnapGridSize = 12.7F;
        this.SnappingMode = DevExpress.XtraReports.UI.SnappingMode.SnapToGrid;
        this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
                    this.Title,
                    this.FieldCaption,
                    this.PageInfo,
                    this.DataField});
        this.Version = "14.1";
        ((System.ComponentModel.ISupportInitialize)(this.xrRichText5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrRichText6)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.objectDataSource2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
}
}
