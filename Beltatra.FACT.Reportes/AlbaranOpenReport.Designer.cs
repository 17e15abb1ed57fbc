namespace Beltatra.FACT.Reportes {

	partial class AlbaranOpenReport {

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel84 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel87 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel89 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel97 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel117 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel132 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel134 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel138 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel141 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel143 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel147 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel148 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel149 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel150 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel151 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel155 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel160 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel164 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel167 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel170 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel172 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel175 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel177 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel181 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel184 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel185 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
			this.pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
			this.reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel188 = new DevExpress.XtraReports.UI.XRLabel();
			this.Title = new DevExpress.XtraReports.UI.XRControlStyle();
			this.FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
			this.PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
			this.DataField = new DevExpress.XtraReports.UI.XRControlStyle();
			this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
			this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
			this.xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
			this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
			this.xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel85 = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
			this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
			this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
			this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.LOPD = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
			this._AgeRazonsocial = new DevExpress.XtraReports.Parameters.Parameter();
			this._AgeDireccion = new DevExpress.XtraReports.Parameters.Parameter();
			this._AgeCIF = new DevExpress.XtraReports.Parameters.Parameter();
			this._AgePoblacion = new DevExpress.XtraReports.Parameters.Parameter();
			this._AgeCP = new DevExpress.XtraReports.Parameters.Parameter();
			this._AgeTelefono = new DevExpress.XtraReports.Parameters.Parameter();
			this._AgeEmail = new DevExpress.XtraReports.Parameters.Parameter();
			this._AgeWeb = new DevExpress.XtraReports.Parameters.Parameter();
			this._CodigoSeguimiento = new DevExpress.XtraReports.Parameters.Parameter();
			this._InfoRegistroMercantil = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
			this._AgeNombre = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLabelSeg1 = new DevExpress.XtraReports.UI.XRLabel();
			this._URLSeguimiento = new DevExpress.XtraReports.Parameters.Parameter();
			this.xrLabelSeg2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelSeg4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabelSeg3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// TopMargin
			// 
			this.TopMargin.HeightF = 50F;
			this.TopMargin.Name = "TopMargin";
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 50F;
			this.BottomMargin.Name = "BottomMargin";
			// 
			// reportHeaderBand1
			// 
			this.reportHeaderBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPictureBox1,
			this.xrLabel188,
			this.xrLabel21,
			this.xrLabel36,
			this.xrLabel37,
			this.xrLabel47,
			this.xrLabel38,
			this.xrLabel42,
			this.xrLabel45,
			this.xrLabel52,
			this.xrLabel53,
			this.xrLabel54,
			this.xrLine1});
			this.reportHeaderBand1.HeightF = 150F;
			this.reportHeaderBand1.Name = "reportHeaderBand1";
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel55,
			this.xrLabel57,
			this.xrLabel63,
			this.xrLabel70,
			this.xrLabel75,
			this.xrLabel76,
			this.xrLabel78,
			this.xrLabel81,
			this.xrLabel84,
			this.xrLabel87,
			this.xrLabel89,
			this.xrLabel97,
			this.xrLabel98,
			this.xrLabel108,
			this.xrLabel117,
			this.xrLabel132,
			this.xrLabel134,
			this.xrLabel138,
			this.xrLine2,
			this.xrLabel141,
			this.xrLabel143,
			this.xrLabel147,
			this.xrLabel148,
			this.xrLabel149,
			this.xrLabel150,
			this.xrLabel151,
			this.xrLabel155,
			this.xrLabel160,
			this.xrLabel164,
			this.xrLabel167,
			this.xrLabel170,
			this.xrLabel172,
			this.xrLabel175,
			this.xrLine3,
			this.xrLabel177,
			this.xrLabel181,
			this.xrLabel184,
			this.xrLabel185,
			this.xrLabel22,
			this.xrLabel20,
			this.xrLabel18,
			this.xrLabel13,
			this.xrLabel16,
			this.xrLabel30,
			this.xrLabel1,
			this.xrLabel33,
			this.xrLabel10,
			this.xrLabel12});
			this.Detail.HeightF = 490F;
			this.Detail.Name = "Detail";
			// 
			// DetailReport
			// 
			this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.ReportHeader,
			this.GroupHeader2,
			this.Detail1});
			this.DetailReport.DataMember = "Contenido";
			this.DetailReport.Level = 0;
			this.DetailReport.Name = "DetailReport";
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel2});
			this.ReportHeader.HeightF = 20F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// GroupHeader2
			// 
			this.GroupHeader2.HeightF = 0F;
			this.GroupHeader2.Name = "GroupHeader2";
			// 
			// Detail1
			// 
			this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel17,
			this.xrLabel5});
			this.Detail1.HeightF = 20F;
			this.Detail1.Name = "Detail1";
			// 
			// DetailReport1
			// 
			this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.ReportHeader1,
			this.GroupHeader1,
			this.Detail2});
			this.DetailReport1.DataMember = "Lineas";
			this.DetailReport1.Level = 1;
			this.DetailReport1.Name = "DetailReport1";
			// 
			// ReportHeader1
			// 
			this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel3});
			this.ReportHeader1.HeightF = 20F;
			this.ReportHeader1.Name = "ReportHeader1";
			// 
			// GroupHeader1
			// 
			this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel4,
			this.xrLabel7,
			this.xrLabel8,
			this.xrLabel9});
			this.GroupHeader1.HeightF = 20F;
			this.GroupHeader1.Name = "GroupHeader1";
			// 
			// Detail2
			// 
			this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel6,
			this.xrLabel11,
			this.xrLabel14,
			this.xrLabel15});
			this.Detail2.HeightF = 20F;
			this.Detail2.Name = "Detail2";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabelSeg1,
			this.xrLabelSeg2,
			this.xrLabelSeg3,
			this.xrLabelSeg4,
			this.xrLine4,
			this.xrLabel85,
			this.xrLabel24,
			this.xrLabel26,
			this.xrLabel28,
			this.xrLabel82,
			this.xrLabel23,
			this.xrLabel19,
			this.xrLabel29,
			this.xrLabel27,
			this.xrLabel25,
			this.xrLine5,
			this.xrRichText1,
			this.xrRichText2,
			this.xrLine6});
			this.ReportFooter.HeightF = 250F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// pageFooterBand1
			// 
			this.pageFooterBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel31,
			this.xrLabel32});
			this.pageFooterBand1.HeightF = 15F;
			this.pageFooterBand1.Name = "pageFooterBand1";
			// 
			// xrPictureBox1
			// 
			this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPictureBox1.Name = "xrPictureBox1";
			this.xrPictureBox1.SizeF = new System.Drawing.SizeF(200F, 80F);
			this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
			// 
			// xrLabel188
			// 
			this.xrLabel188.LocationFloat = new DevExpress.Utils.PointFloat(220F, 0F);
            this.xrLabel188.Name = "xrLabel188";
			this.xrLabel188.SizeF = new System.Drawing.SizeF(250F, 30F);
            this.xrLabel188.StyleName = "Title";
            this.xrLabel188.Text = "ALBARÁN";
			// 
			// xrLabel21
			// 
			this.xrLabel21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "SociedadNombre")});
			this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(220F, 35F);
            this.xrLabel21.Name = "xrLabel21";
			this.xrLabel21.SizeF = new System.Drawing.SizeF(250F, 20F);
            this.xrLabel21.StyleName = "DataField";
			// 
			// xrLabel36
			// 
			this.xrLabel36.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._AgeNombre, "Text", "")});
			this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(480F, 0F);
            this.xrLabel36.Name = "xrLabel36";
			this.xrLabel36.SizeF = new System.Drawing.SizeF(270F, 15F);
            this.xrLabel36.StyleName = "DataField";
			// 
			// xrLabel37
			// 
			this.xrLabel37.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._AgeRazonsocial, "Text", "")});
			this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(480F, 15F);
            this.xrLabel37.Name = "xrLabel37";
			this.xrLabel37.SizeF = new System.Drawing.SizeF(270F, 15F);
            this.xrLabel37.StyleName = "DataField";
			// 
			// xrLabel47
			// 
			this.xrLabel47.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._AgeCIF, "Text", "")});
			this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(480F, 30F);
            this.xrLabel47.Name = "xrLabel47";
			this.xrLabel47.SizeF = new System.Drawing.SizeF(270F, 15F);
            this.xrLabel47.StyleName = "DataField";
			// 
			// xrLabel38
			// 
			this.xrLabel38.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._AgeDireccion, "Text", "")});
			this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(480F, 45F);
            this.xrLabel38.Name = "xrLabel38";
			this.xrLabel38.SizeF = new System.Drawing.SizeF(270F, 15F);
            this.xrLabel38.StyleName = "DataField";
			// 
			// xrLabel42
			// 
			this.xrLabel42.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._AgeCP, "Text", "")});
			this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(480F, 60F);
            this.xrLabel42.Name = "xrLabel42";
			this.xrLabel42.SizeF = new System.Drawing.SizeF(270F, 15F);
            this.xrLabel42.StyleName = "DataField";
			// 
			// xrLabel45
			// 
			this.xrLabel45.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._AgePoblacion, "Text", "")});
			this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(480F, 75F);
            this.xrLabel45.Name = "xrLabel45";
			this.xrLabel45.SizeF = new System.Drawing.SizeF(270F, 15F);
            this.xrLabel45.StyleName = "DataField";
			// 
			// xrLabel52
			// 
			this.xrLabel52.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._AgeTelefono, "Text", "")});
			this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(480F, 90F);
            this.xrLabel52.Name = "xrLabel52";
			this.xrLabel52.SizeF = new System.Drawing.SizeF(270F, 15F);
            this.xrLabel52.StyleName = "DataField";
			// 
			// xrLabel53
			// 
			this.xrLabel53.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._AgeEmail, "Text", "")});
			this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(480F, 105F);
            this.xrLabel53.Name = "xrLabel53";
			this.xrLabel53.SizeF = new System.Drawing.SizeF(270F, 15F);
            this.xrLabel53.StyleName = "DataField";
			// 
			// xrLabel54
			// 
			this.xrLabel54.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._AgeWeb, "Text", "")});
			this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(480F, 120F);
            this.xrLabel54.Name = "xrLabel54";
			this.xrLabel54.SizeF = new System.Drawing.SizeF(270F, 15F);
            this.xrLabel54.StyleName = "DataField";
			// 
			// xrLine1
			// 
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(750F, 5F);
			// 
			// xrLabel55
			// 
			this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel55.Name = "xrLabel55";
			this.xrLabel55.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel55.StyleName = "FieldCaption";
            this.xrLabel55.Text = "Albarán:";
			// 
			// xrLabel57
			// 
			this.xrLabel57.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaran")});
			this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(125F, 0F);
            this.xrLabel57.Name = "xrLabel57";
			this.xrLabel57.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel57.StyleName = "DataField";
			// 
			// xrLabel63
			// 
			this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.xrLabel63.Name = "xrLabel63";
			this.xrLabel63.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel63.StyleName = "FieldCaption";
            this.xrLabel63.Text = "Fecha:";
			// 
			// xrLabel70
			// 
			this.xrLabel70.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Fecha", "{0:dd/MM/yyyy}")});
			this.xrLabel70.LocationFloat = new DevExpress.Utils.PointFloat(125F, 20F);
            this.xrLabel70.Name = "xrLabel70";
			this.xrLabel70.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel70.StyleName = "DataField";
			// 
			// xrLabel75
			// 
			this.xrLabel75.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            this.xrLabel75.Name = "xrLabel75";
			this.xrLabel75.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel75.StyleName = "FieldCaption";
            this.xrLabel75.Text = "Expedición:";
			// 
			// xrLabel76
			// 
			this.xrLabel76.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExpedicionNumero")});
			this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(125F, 40F);
            this.xrLabel76.Name = "xrLabel76";
			this.xrLabel76.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel76.StyleName = "DataField";
			// 
			// xrLabel78
			// 
			this.xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            this.xrLabel78.Name = "xrLabel78";
			this.xrLabel78.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel78.StyleName = "FieldCaption";
            this.xrLabel78.Text = "Cliente:";
			// 
			// xrLabel81
			// 
			this.xrLabel81.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ClienteNombre")});
			this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(125F, 60F);
            this.xrLabel81.Name = "xrLabel81";
			this.xrLabel81.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel81.StyleName = "DataField";
			// 
			// xrLabel84
			// 
			this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F);
            this.xrLabel84.Name = "xrLabel84";
			this.xrLabel84.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel84.StyleName = "FieldCaption";
            this.xrLabel84.Text = "Departamento:";
			// 
			// xrLabel87
			// 
			this.xrLabel87.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DepartamentoNombre")});
			this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(125F, 80F);
            this.xrLabel87.Name = "xrLabel87";
			this.xrLabel87.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel87.StyleName = "DataField";
			// 
			// xrLabel89
			// 
			this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xrLabel89.Name = "xrLabel89";
			this.xrLabel89.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel89.StyleName = "FieldCaption";
            this.xrLabel89.Text = "Servicio:";
			// 
			// xrLabel97
			// 
			this.xrLabel97.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ArticuloNombre")});
			this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(125F, 100F);
            this.xrLabel97.Name = "xrLabel97";
			this.xrLabel97.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel97.StyleName = "DataField";
			// 
			// xrLabel98
			// 
			this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            this.xrLabel98.Name = "xrLabel98";
			this.xrLabel98.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel98.StyleName = "FieldCaption";
            this.xrLabel98.Text = "Plataforma:";
			// 
			// xrLabel108
			// 
			this.xrLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PlataformaNombre")});
			this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(125F, 120F);
            this.xrLabel108.Name = "xrLabel108";
			this.xrLabel108.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel108.StyleName = "DataField";
			// 
			// xrLabel117
			// 
			this.xrLabel117.LocationFloat = new DevExpress.Utils.PointFloat(0F, 140F);
            this.xrLabel117.Name = "xrLabel117";
			this.xrLabel117.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel117.StyleName = "FieldCaption";
            this.xrLabel117.Text = "Referencia:";
			// 
			// xrLabel132
			// 
			this.xrLabel132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Referencia1")});
			this.xrLabel132.LocationFloat = new DevExpress.Utils.PointFloat(125F, 140F);
            this.xrLabel132.Name = "xrLabel132";
			this.xrLabel132.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel132.StyleName = "DataField";
			// 
			// xrLabel134
			// 
			this.xrLabel134.LocationFloat = new DevExpress.Utils.PointFloat(0F, 160F);
            this.xrLabel134.Name = "xrLabel134";
			this.xrLabel134.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel134.StyleName = "FieldCaption";
            this.xrLabel134.Text = "Referencia 2:";
			// 
			// xrLabel138
			// 
			this.xrLabel138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Referencia2")});
			this.xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(125F, 160F);
            this.xrLabel138.Name = "xrLabel138";
			this.xrLabel138.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel138.StyleName = "DataField";
			// 
			// xrLine2
			// 
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 185F);
            this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(750F, 5F);
			// 
			// xrLabel141
			// 
			this.xrLabel141.LocationFloat = new DevExpress.Utils.PointFloat(0F, 195F);
            this.xrLabel141.Name = "xrLabel141";
			this.xrLabel141.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel141.StyleName = "FieldCaption";
            this.xrLabel141.Text = "REMITENTE";
			// 
			// xrLabel143
			// 
			this.xrLabel143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Remitente.Nombre")});
			this.xrLabel143.LocationFloat = new DevExpress.Utils.PointFloat(0F, 215F);
            this.xrLabel143.Name = "xrLabel143";
			this.xrLabel143.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel143.StyleName = "DataField";
			// 
			// xrLabel147
			// 
			this.xrLabel147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Remitente.Direccion")});
			this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(0F, 235F);
            this.xrLabel147.Name = "xrLabel147";
			this.xrLabel147.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel147.StyleName = "DataField";
			// 
			// xrLabel148
			// 
			this.xrLabel148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Remitente.CodigoPostal")});
			this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(0F, 255F);
            this.xrLabel148.Name = "xrLabel148";
			this.xrLabel148.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel148.StyleName = "DataField";
			// 
			// xrLabel149
			// 
			this.xrLabel149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Remitente.Poblacion")});
			this.xrLabel149.LocationFloat = new DevExpress.Utils.PointFloat(0F, 275F);
            this.xrLabel149.Name = "xrLabel149";
			this.xrLabel149.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel149.StyleName = "DataField";
			// 
			// xrLabel150
			// 
			this.xrLabel150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Remitente.Provincia")});
			this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(0F, 295F);
            this.xrLabel150.Name = "xrLabel150";
			this.xrLabel150.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel150.StyleName = "DataField";
			// 
			// xrLabel151
			// 
			this.xrLabel151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Remitente.Telefono")});
			this.xrLabel151.LocationFloat = new DevExpress.Utils.PointFloat(0F, 315F);
            this.xrLabel151.Name = "xrLabel151";
			this.xrLabel151.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel151.StyleName = "DataField";
			// 
			// xrLabel155
			// 
			this.xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(380F, 195F);
            this.xrLabel155.Name = "xrLabel155";
			this.xrLabel155.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel155.StyleName = "FieldCaption";
            this.xrLabel155.Text = "DESTINATARIO";
			// 
			// xrLabel160
			// 
			this.xrLabel160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Destinatario.Nombre")});
			this.xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(380F, 215F);
            this.xrLabel160.Name = "xrLabel160";
			this.xrLabel160.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel160.StyleName = "DataField";
			// 
			// xrLabel164
			// 
			this.xrLabel164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Destinatario.Direccion")});
			this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(380F, 235F);
            this.xrLabel164.Name = "xrLabel164";
			this.xrLabel164.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel164.StyleName = "DataField";
			// 
			// xrLabel167
			// 
			this.xrLabel167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Destinatario.CodigoPostal")});
			this.xrLabel167.LocationFloat = new DevExpress.Utils.PointFloat(380F, 255F);
            this.xrLabel167.Name = "xrLabel167";
			this.xrLabel167.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel167.StyleName = "DataField";
			// 
			// xrLabel170
			// 
			this.xrLabel170.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Destinatario.Poblacion")});
			this.xrLabel170.LocationFloat = new DevExpress.Utils.PointFloat(380F, 275F);
            this.xrLabel170.Name = "xrLabel170";
			this.xrLabel170.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel170.StyleName = "DataField";
			// 
			// xrLabel172
			// 
			this.xrLabel172.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Destinatario.Provincia")});
			this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(380F, 295F);
            this.xrLabel172.Name = "xrLabel172";
			this.xrLabel172.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel172.StyleName = "DataField";
			// 
			// xrLabel175
			// 
			this.xrLabel175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Destinatario.Telefono")});
			this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(380F, 315F);
            this.xrLabel175.Name = "xrLabel175";
			this.xrLabel175.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel175.StyleName = "DataField";
			// 
			// xrLine3
			// 
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 340F);
            this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(750F, 5F);
			// 
			// xrLabel177
			// 
			this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350F);
            this.xrLabel177.Name = "xrLabel177";
			this.xrLabel177.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel177.StyleName = "FieldCaption";
            this.xrLabel177.Text = "Bultos:";
			// 
			// xrLabel181
			// 
			this.xrLabel181.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bultos")});
			this.xrLabel181.LocationFloat = new DevExpress.Utils.PointFloat(125F, 350F);
            this.xrLabel181.Name = "xrLabel181";
			this.xrLabel181.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel181.StyleName = "DataField";
			// 
			// xrLabel184
			// 
			this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(0F, 370F);
            this.xrLabel184.Name = "xrLabel184";
			this.xrLabel184.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel184.StyleName = "FieldCaption";
            this.xrLabel184.Text = "Peso:";
			// 
			// xrLabel185
			// 
			this.xrLabel185.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Peso", "{0:0.00}")});
			this.xrLabel185.LocationFloat = new DevExpress.Utils.PointFloat(125F, 370F);
            this.xrLabel185.Name = "xrLabel185";
			this.xrLabel185.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel185.StyleName = "DataField";
			// 
			// xrLabel22
			// 
			this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 390F);
            this.xrLabel22.Name = "xrLabel22";
			this.xrLabel22.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel22.StyleName = "FieldCaption";
            this.xrLabel22.Text = "Reembolso:";
			// 
			// xrLabel20
			// 
			this.xrLabel20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Reembolso", "{0:0.00}")});
			this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(125F, 390F);
            this.xrLabel20.Name = "xrLabel20";
			this.xrLabel20.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel20.StyleName = "DataField";
			// 
			// xrLabel18
			// 
			this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(0F, 410F);
            this.xrLabel18.Name = "xrLabel18";
			this.xrLabel18.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel18.StyleName = "FieldCaption";
            this.xrLabel18.Text = "Valor:";
			// 
			// xrLabel13
			// 
			this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Valor", "{0:0.00}")});
			this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(125F, 410F);
            this.xrLabel13.Name = "xrLabel13";
			this.xrLabel13.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel13.StyleName = "DataField";
			// 
			// xrLabel16
			// 
			this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 430F);
            this.xrLabel16.Name = "xrLabel16";
			this.xrLabel16.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel16.StyleName = "FieldCaption";
            this.xrLabel16.Text = "Anticipo:";
			// 
			// xrLabel30
			// 
			this.xrLabel30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Anticipo", "{0:0.00}")});
			this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(125F, 430F);
            this.xrLabel30.Name = "xrLabel30";
			this.xrLabel30.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel30.StyleName = "DataField";
			// 
			// xrLabel1
			// 
			this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 450F);
            this.xrLabel1.Name = "xrLabel1";
			this.xrLabel1.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel1.StyleName = "FieldCaption";
            this.xrLabel1.Text = "Total:";
			// 
			// xrLabel33
			// 
			this.xrLabel33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Total", "{0:0.00}")});
			this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(125F, 450F);
            this.xrLabel33.Name = "xrLabel33";
			this.xrLabel33.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel33.StyleName = "DataField";
			// 
			// xrLabel10
			// 
			this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 470F);
            this.xrLabel10.Name = "xrLabel10";
			this.xrLabel10.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel10.StyleName = "FieldCaption";
            this.xrLabel10.Text = "Observaciones:";
			// 
			// xrLabel12
			// 
			this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Observaciones")});
			this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(125F, 470F);
            this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel12.StyleName = "DataField";
			// 
			// xrLabel2
			// 
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.xrLabel2.StyleName = "FieldCaption";
            this.xrLabel2.Text = "CONTENIDO";
			// 
			// xrLabel17
			// 
			this.xrLabel17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cantidad")});
			this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel17.Name = "xrLabel17";
			this.xrLabel17.SizeF = new System.Drawing.SizeF(120F, 20F);
            this.xrLabel17.StyleName = "DataField";
			// 
			// xrLabel5
			// 
			this.xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Contenido")});
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(125F, 0F);
            this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.SizeF = new System.Drawing.SizeF(625F, 20F);
            this.xrLabel5.StyleName = "DataField";
			// 
			// xrLabel3
			// 
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.SizeF = new System.Drawing.SizeF(750F, 20F);
            this.xrLabel3.StyleName = "FieldCaption";
            this.xrLabel3.Text = "LÍNEAS";
			// 
			// xrLabel4
			// 
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.xrLabel4.StyleName = "FieldCaption";
            this.xrLabel4.Text = "Descripción";
			// 
			// xrLabel6
			// 
			this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Descripcion")});
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.SizeF = new System.Drawing.SizeF(400F, 20F);
            this.xrLabel6.StyleName = "DataField";
			// 
			// xrLabel7
			// 
			this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(405F, 0F);
            this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrLabel7.StyleName = "FieldCaption";
            this.xrLabel7.Text = "Cantidad";
			// 
			// xrLabel11
			// 
			this.xrLabel11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Cantidad", "{0:0.00}")});
			this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(405F, 0F);
            this.xrLabel11.Name = "xrLabel11";
			this.xrLabel11.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrLabel11.StyleName = "DataField";
			// 
			// xrLabel8
			// 
			this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(520F, 0F);
            this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrLabel8.StyleName = "FieldCaption";
            this.xrLabel8.Text = "Precio";
			// 
			// xrLabel14
			// 
			this.xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Precio", "{0:0.00}")});
			this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(520F, 0F);
            this.xrLabel14.Name = "xrLabel14";
			this.xrLabel14.SizeF = new System.Drawing.SizeF(110F, 20F);
            this.xrLabel14.StyleName = "DataField";
			// 
			// xrLabel9
			// 
			this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.SizeF = new System.Drawing.SizeF(115F, 20F);
            this.xrLabel9.StyleName = "FieldCaption";
            this.xrLabel9.Text = "Total";
			// 
			// xrLabel15
			// 
			this.xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Total", "{0:0.00}")});
			this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(635F, 0F);
            this.xrLabel15.Name = "xrLabel15";
			this.xrLabel15.SizeF = new System.Drawing.SizeF(115F, 20F);
            this.xrLabel15.StyleName = "DataField";
			// 
			// xrLabelSeg1
			// 
			this.xrLabelSeg1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabelSeg1.Name = "xrLabelSeg1";
			this.xrLabelSeg1.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.xrLabelSeg1.StyleName = "FieldCaption";
            this.xrLabelSeg1.Text = "Siga su envío en:";
			// 
			// xrLabelSeg2
			// 
			this.xrLabelSeg2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._URLSeguimiento, "Text", "")});
			this.xrLabelSeg2.LocationFloat = new DevExpress.Utils.PointFloat(205F, 0F);
            this.xrLabelSeg2.Name = "xrLabelSeg2";
			this.xrLabelSeg2.SizeF = new System.Drawing.SizeF(545F, 20F);
            this.xrLabelSeg2.StyleName = "DataField";
			// 
			// xrLabelSeg3
			// 
			this.xrLabelSeg3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.xrLabelSeg3.Name = "xrLabelSeg3";
			this.xrLabelSeg3.SizeF = new System.Drawing.SizeF(200F, 20F);
            this.xrLabelSeg3.StyleName = "FieldCaption";
            this.xrLabelSeg3.Text = "Código de seguimiento:";
			// 
			// xrLabelSeg4
			// 
			this.xrLabelSeg4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._CodigoSeguimiento, "Text", "")});
			this.xrLabelSeg4.LocationFloat = new DevExpress.Utils.PointFloat(205F, 20F);
            this.xrLabelSeg4.Name = "xrLabelSeg4";
			this.xrLabelSeg4.SizeF = new System.Drawing.SizeF(545F, 20F);
            this.xrLabelSeg4.StyleName = "DataField";
			// 
			// xrLine4
			// 
			this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 45F);
            this.xrLine4.Name = "xrLine4";
			this.xrLine4.SizeF = new System.Drawing.SizeF(750F, 5F);
			// 
			// xrLabel85
			// 
			this.xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(0F, 55F);
            this.xrLabel85.Name = "xrLabel85";
			this.xrLabel85.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel85.StyleName = "FieldCaption";
            this.xrLabel85.Text = "ENTREGADO POR";
			// 
			// xrLabel24
			// 
			this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xrLabel24.Name = "xrLabel24";
			this.xrLabel24.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel24.StyleName = "FieldCaption";
            this.xrLabel24.Text = "Nombre:";
			// 
			// xrLabel26
			// 
			this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(0F, 95F);
            this.xrLabel26.Name = "xrLabel26";
			this.xrLabel26.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel26.StyleName = "FieldCaption";
            this.xrLabel26.Text = "DNI:";
			// 
			// xrLabel28
			// 
			this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115F);
            this.xrLabel28.Name = "xrLabel28";
			this.xrLabel28.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel28.StyleName = "FieldCaption";
            this.xrLabel28.Text = "Firma:";
			// 
			// xrLabel82
			// 
			this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(380F, 55F);
            this.xrLabel82.Name = "xrLabel82";
			this.xrLabel82.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel82.StyleName = "FieldCaption";
            this.xrLabel82.Text = "RECIBIDO POR";
			// 
			// xrLabel23
			// 
			this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(380F, 75F);
            this.xrLabel23.Name = "xrLabel23";
			this.xrLabel23.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel23.StyleName = "FieldCaption";
            this.xrLabel23.Text = "Nombre:";
			// 
			// xrLabel19
			// 
			this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(380F, 95F);
            this.xrLabel19.Name = "xrLabel19";
			this.xrLabel19.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel19.StyleName = "FieldCaption";
            this.xrLabel19.Text = "DNI:";
			// 
			// xrLabel29
			// 
			this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(380F, 115F);
            this.xrLabel29.Name = "xrLabel29";
			this.xrLabel29.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel29.StyleName = "FieldCaption";
            this.xrLabel29.Text = "Fecha:";
			// 
			// xrLabel27
			// 
			this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(380F, 135F);
            this.xrLabel27.Name = "xrLabel27";
			this.xrLabel27.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel27.StyleName = "FieldCaption";
            this.xrLabel27.Text = "Firma:";
			// 
			// xrLabel25
			// 
			this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 135F);
            this.xrLabel25.Name = "xrLabel25";
			this.xrLabel25.SizeF = new System.Drawing.SizeF(370F, 20F);
            this.xrLabel25.StyleName = "FieldCaption";
            this.xrLabel25.Text = "Fecha:";
			// 
			// xrLine5
			// 
			this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 160F);
            this.xrLine5.Name = "xrLine5";
			this.xrLine5.SizeF = new System.Drawing.SizeF(750F, 5F);
			// 
			// xrRichText1
			// 
			this.xrRichText1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this.LOPD, "Text", "")});
			this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 170F);
            this.xrRichText1.Name = "xrRichText1";
			this.xrRichText1.SizeF = new System.Drawing.SizeF(750F, 40F);
			// 
			// xrRichText2
			// 
			this.xrRichText2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(this._InfoRegistroMercantil, "Text", "")});
			this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 215F);
            this.xrRichText2.Name = "xrRichText2";
			this.xrRichText2.SizeF = new System.Drawing.SizeF(750F, 20F);
			// 
			// xrLine6
			// 
			this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 240F);
            this.xrLine6.Name = "xrLine6";
			this.xrLine6.SizeF = new System.Drawing.SizeF(750F, 5F);
			// 
			// xrLabel31
			// 
			this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel31.Name = "xrLabel31";
			this.xrLabel31.SizeF = new System.Drawing.SizeF(120F, 15F);
            this.xrLabel31.StyleName = "PageInfo";
            this.xrLabel31.Text = "Albarán";
			// 
			// xrLabel32
			// 
			this.xrLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaran")});
			this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(125F, 0F);
            this.xrLabel32.Name = "xrLabel32";
			this.xrLabel32.SizeF = new System.Drawing.SizeF(300F, 15F);
            this.xrLabel32.StyleName = "PageInfo";
			// 
			// Title
			// 
			this.Title.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
			this.Title.ForeColor = System.Drawing.Color.Black;
			this.Title.Name = "Title";
			// 
			// FieldCaption
			// 
			this.FieldCaption.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
			this.FieldCaption.ForeColor = System.Drawing.Color.Black;
			this.FieldCaption.Name = "FieldCaption";
			// 
			// PageInfo
			// 
			this.PageInfo.Font = new System.Drawing.Font("Arial", 7F);
			this.PageInfo.ForeColor = System.Drawing.Color.Black;
			this.PageInfo.Name = "PageInfo";
			// 
			// DataField
			// 
			this.DataField.Font = new System.Drawing.Font("Arial", 8F);
			this.DataField.ForeColor = System.Drawing.Color.Black;
			this.DataField.Name = "DataField";
			// 
			// LOPD
			// 
			this.LOPD.Name = "LOPD";
			this.LOPD.Visible = false;
			// 
			// _AgeRazonsocial
			// 
			this._AgeRazonsocial.Name = "_AgeRazonsocial";
			this._AgeRazonsocial.Visible = false;
			// 
			// _AgeDireccion
			// 
			this._AgeDireccion.Name = "_AgeDireccion";
			this._AgeDireccion.Visible = false;
			// 
			// _AgeCIF
			// 
			this._AgeCIF.Name = "_AgeCIF";
			this._AgeCIF.Visible = false;
			// 
			// _AgePoblacion
			// 
			this._AgePoblacion.Name = "_AgePoblacion";
			this._AgePoblacion.Visible = false;
			// 
			// _AgeCP
			// 
			this._AgeCP.Name = "_AgeCP";
			this._AgeCP.Visible = false;
			// 
			// _AgeTelefono
			// 
			this._AgeTelefono.Name = "_AgeTelefono";
			this._AgeTelefono.Visible = false;
			// 
			// _AgeEmail
			// 
			this._AgeEmail.Name = "_AgeEmail";
			this._AgeEmail.Visible = false;
			// 
			// _AgeWeb
			// 
			this._AgeWeb.Name = "_AgeWeb";
			this._AgeWeb.Visible = false;
			// 
			// _CodigoSeguimiento
			// 
			this._CodigoSeguimiento.Name = "_CodigoSeguimiento";
			this._CodigoSeguimiento.Visible = false;
			// 
			// _InfoRegistroMercantil
			// 
			this._InfoRegistroMercantil.Name = "_InfoRegistroMercantil";
			this._InfoRegistroMercantil.Visible = false;
			// 
			// _AgeNombre
			// 
			this._AgeNombre.Name = "_AgeNombre";
			this._AgeNombre.Visible = false;
			// 
			// _URLSeguimiento
			// 
			this._URLSeguimiento.Name = "_URLSeguimiento";
			this._URLSeguimiento.Visible = false;
			// 
			// objectDataSource1
			// 
			this.objectDataSource1.DataSource = typeof(global::Beltatra.FACT.VO.AlbaranVO);
			this.objectDataSource1.Name = "objectDataSource1";
			// 
			// AlbaranOpenReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.TopMargin,
			this.BottomMargin,
			this.reportHeaderBand1,
			this.Detail,
			this.DetailReport,
			this.DetailReport1,
			this.ReportFooter,
			this.pageFooterBand1});
			this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
			this.objectDataSource1});
			this.DataSource = this.objectDataSource1;
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageHeight = 1169;
			this.PageWidth = 827;
			this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
			this.LOPD,
			this._AgeRazonsocial,
			this._AgeDireccion,
			this._AgeCIF,
			this._AgePoblacion,
			this._AgeCP,
			this._AgeTelefono,
			this._AgeEmail,
			this._AgeWeb,
			this._CodigoSeguimiento,
			this._InfoRegistroMercantil,
			this._AgeNombre,
			this._URLSeguimiento});
			this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
			this.Title,
			this.FieldCaption,
			this.PageInfo,
			this.DataField});
			((System.ComponentModel.ISupportInitialize)(this.xrRichText2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion
	}
}
