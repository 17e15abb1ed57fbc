/*
 * Finishes the A4 report layout: header labels, bands, styles, AlbaranVO data source, then ends
 * initialization.
 */
namespace Beltatra.FACT.Reportes {
    
    
    public partial class AlbaranTripleReport : DevExpress.XtraReports.UI.XtraReport {
        
        /// <summary>
        /// Units are tenths of a millimetre at 254 DPI, so 2100 by 2970 is A4.
        /// </summary>
        private void InitializeComponentPart9() {
            this.xrLabel151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "AlbaranVO.IvaPorcentaje", "{0}%")});
            this.xrLabel151.Dpi = 254F;
            this.xrLabel151.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel151.LocationFloat = new DevExpress.Utils.PointFloat(1384.3F, 88.90003F);
            this.xrLabel151.Name = "xrLabel151";
            this.xrLabel151.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel151.SizeF = new System.Drawing.SizeF(228.6F, 50.8F);
            this.xrLabel151.StyleName = "Title";
            this.xrLabel151.Text = "xrLabel151";
            // 
            // xrLabel181
            // 
            this.xrLabel181.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel181.BorderWidth = 0.5F;
            this.xrLabel181.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding("Text", null, "AlbaranVO.Referencia")});
            this.xrLabel181.Dpi = 254F;
            this.xrLabel181.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel181.LocationFloat = new DevExpress.Utils.PointFloat(469.9F, 25.40002F);
            this.xrLabel181.Name = "xrLabel181";
            this.xrLabel181.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel181.SizeF = new System.Drawing.SizeF(711.01F, 50.8F);
            this.xrLabel181.StyleName = "Title";
            this.xrLabel181.StylePriority.UseBorders = false;
            this.xrLabel181.StylePriority.UseBorderWidth = false;
            this.xrLabel181.Text = "xrLabel181";
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 135F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 99F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // pageFooterBand1
            // 
            this.pageFooterBand1.Dpi = 254F;
            this.pageFooterBand1.HeightF = 51F;
            this.pageFooterBand1.Name = "pageFooterBand1";
            // 
            // reportHeaderBand1
            // 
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
                        this.xrLabel3});
            this.reportHeaderBand1.Dpi = 254F;
            this.reportHeaderBand1.HeightF = 203F;
            this.reportHeaderBand1.Name = "reportHeaderBand1";
            // 
            // xrPictureBoxLogo1
            // 
            this.xrPictureBoxLogo1.Dpi = 254F;
            this.xrPictureBoxLogo1.LocationFloat = new DevExpress.Utils.PointFloat(12.13496F, 0F);
            this.xrPictureBoxLogo1.Name = "xrPictureBoxLogo1";
            this.xrPictureBoxLogo1.SizeF = new System.Drawing.SizeF(423.4063F, 203.2F);
            this.xrPictureBoxLogo1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrLabel188
            // 
            this.xrLabel188.CanGrow = false;
            this.xrLabel188.Dpi = 254F;
            this.xrLabel188.LocationFloat = new DevExpress.Utils.PointFloat(469.9F, 76.19997F);
            this.xrLabel188.Name = "xrLabel188";
            this.xrLabel188.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel188.SizeF = new System.Drawing.SizeF(254F, 76.19997F);
            this.xrLabel188.StyleName = "FieldCaption";
            this.xrLabel188.Text = "Nº Talón:";
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(469.9F, 152.4001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(76.19998F, 50.79999F);
            this.xrLabel1.StyleName = "PageInfo";
            this.xrLabel1.StylePriority.UsePadding = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Nº Hojas:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // Title
            // 
            this.Title.BackColor = System.Drawing.Color.Transparent;
            this.Title.BorderColor = System.Drawing.Color.Black;
            this.Title.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.Title.BorderWidth = 1F;
            this.Title.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold);
            this.Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Title.Name = "Title";
            // 
            // FieldCaption
            // 
            this.FieldCaption.BackColor = System.Drawing.Color.Transparent;
            this.FieldCaption.BorderColor = System.Drawing.Color.Black;
            this.FieldCaption.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.FieldCaption.BorderWidth = 1F;
            this.FieldCaption.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.FieldCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.FieldCaption.Name = "FieldCaption";
            // 
            // PageInfo
            // 
            this.PageInfo.BackColor = System.Drawing.Color.Transparent;
            this.PageInfo.BorderColor = System.Drawing.Color.Black;
            this.PageInfo.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.PageInfo.BorderWidth = 1F;
            this.PageInfo.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageInfo.ForeColor = System.Drawing.Color.Black;
            this.PageInfo.Name = "PageInfo";
            // 
            // DataField
            // 
            this.DataField.BackColor = System.Drawing.Color.Transparent;
            this.DataField.BorderColor = System.Drawing.Color.Black;
            this.DataField.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.DataField.BorderWidth = 1F;
            this.DataField.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataField.ForeColor = System.Drawing.Color.Black;
            this.DataField.Name = "DataField";
            this.DataField.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(Beltatra.FACT.VO.AlbaranVO);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // AlbaranTripleReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                        this.Detail,
                        this.TopMargin,
                        this.BottomMargin,
                        this.pageFooterBand1,
                        this.reportHeaderBand1});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
                        this.objectDataSource1});
            this.DataSource = this.objectDataSource1;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(229, 229, 135, 99);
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
            this.Version = "18.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
