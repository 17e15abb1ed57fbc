/*
 * Defines a printable report layout whose labels and check boxes read fields such as Client.City,
 * IVA and Number by property path, and whose Ini method hands one albarán to the report's data
 * source.
 */
using DevExpress.XtraReports.UI;

namespace Beltatra.FACT.Reportes
{
    public partial class AlbaranDobleReport : DevExpress.XtraReports.UI.XtraReport
    {
        public AlbaranDobleReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Da al informe el albarán que imprime: sus controles toman los datos de _o.
        /// </summary>
        public Beltatra.Commons.VO.ResultVO Ini(Beltatra.FACT.VO.AlbaranVO _o)
        {
            var ret = new Beltatra.Commons.VO.ResultVO();
            this.objectDataSource1.DataSource = _o;
            // Ok is set without checking _o, so even a null albarán returns success.
            ret.Ok = true;
            return ret;
        }

        /// <summary>
        /// Dpi 254 puts positions in tenths of a millimetre, so 812.8 is 81.28 mm.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // xrLabel159
            // 
            this.xrLabel159.CanGrow = false;
            this.xrLabel159.Dpi = 254F;
            this.xrLabel159.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel159.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 1651F);
            this.xrLabel159.Name = "xrLabel159";
            this.xrLabel159.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel159.SizeF = new System.Drawing.SizeF(139.7F, 50.79993F);
            this.xrLabel159.StyleName = "styleDate";
            this.xrLabel159.StylePriority.UsePadding = false;
            this.xrLabel159.StylePriority.UseTextAlignment = false;
            this.xrLabel159.Text = "Prüffähig";
            this.xrLabel159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel163
            // 
            this.xrLabel163.CanGrow = false;
            this.xrLabel163.Dpi = 254F;
            this.xrLabel163.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel163.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 1854.2F);
            this.xrLabel163.Name = "xrLabel163";
            this.xrLabel163.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel163.SizeF = new System.Drawing.SizeF(139.7F, 50.80005F);
            this.xrLabel163.StyleName = "styleDate";
            this.xrLabel163.StylePriority.UsePadding = false;
            this.xrLabel163.StylePriority.UseTextAlignment = false;
            this.xrLabel163.Text = "Datum";
            this.xrLabel163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel166
            // 
            this.xrLabel166.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel166.BorderWidth = 0.5F;
            this.xrLabel166.CanGrow = false;
            this.xrLabel166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Client.Addres")});
            this.xrLabel166.Dpi = 254F;
            this.xrLabel166.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(546.1F, 1905F);
            this.xrLabel166.Name = "xrLabel166";
            this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel166.SizeF = new System.Drawing.SizeF(265.7079F, 50.79993F);
            this.xrLabel166.StyleName = "style_Fields3";
            this.xrLabel166.StylePriority.UseBorders = false;
            this.xrLabel166.StylePriority.UseBorderWidth = false;
            this.xrLabel166.Text = "xrLabel166";
            // 
            // xrLabel171
            // 
            this.xrLabel171.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel171.BorderWidth = 0.5F;
            this.xrLabel171.CanGrow = false;
            this.xrLabel171.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Client.City")});
            this.xrLabel171.Dpi = 254F;
            this.xrLabel171.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel171.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 1905F);
            this.xrLabel171.Name = "xrLabel171";
            this.xrLabel171.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel171.SizeF = new System.Drawing.SizeF(291.6039F, 50.79993F);
            this.xrLabel171.StyleName = "style_Fields3";
            this.xrLabel171.StylePriority.UseBorders = false;
            this.xrLabel171.StylePriority.UseBorderWidth = false;
            this.xrLabel171.Text = "xrLabel171";
            // 
            // xrLabel176
            // 
            this.xrLabel176.CanGrow = false;
            this.xrLabel176.Dpi = 254F;
            this.xrLabel176.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel176.LocationFloat = new DevExpress.Utils.PointFloat(469.9F, 1905F);
            this.xrLabel176.Name = "xrLabel176";
            this.xrLabel176.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel176.SizeF = new System.Drawing.SizeF(76.19998F, 50.79993F);
            this.xrLabel176.StyleName = "styleDate";
            this.xrLabel176.StylePriority.UsePadding = false;
            this.xrLabel176.StylePriority.UseTextAlignment = false;
            this.xrLabel176.Text = "Ort";
            this.xrLabel176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel178
            // 
            this.xrLabel178.CanGrow = false;
            this.xrLabel178.Dpi = 254F;
            this.xrLabel178.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel178.LocationFloat = new DevExpress.Utils.PointFloat(1231.9F, 1905F);
            this.xrLabel178.Name = "xrLabel178";
            this.xrLabel178.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel178.SizeF = new System.Drawing.SizeF(88.90002F, 50.79993F);
            this.xrLabel178.StyleName = "styleDate";
            this.xrLabel178.StylePriority.UsePadding = false;
            this.xrLabel178.StylePriority.UseTextAlignment = false;
            this.xrLabel178.Text = "Ort";
            this.xrLabel178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrCheckBox3
            // 
            this.xrCheckBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "inSumaPrecioForce")});
            this.xrCheckBox3.Dpi = 254F;
            this.xrCheckBox3.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox3.LocationFloat = new DevExpress.Utils.PointFloat(406.3999F, 2032F);
            this.xrCheckBox3.Name = "xrCheckBox3";
            this.xrCheckBox3.SizeF = new System.Drawing.SizeF(50.79999F, 50.79993F);
            // 
            // xrLabel32
            // 
            this.xrLabel32.CanGrow = false;
            this.xrLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "IVA", "{0:n2}%")});
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 2082.8F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(227.8784F, 50.7998F);
            this.xrLabel32.StyleName = "style_Fields3";
            this.xrLabel32.Text = "xrLabel32";
            // 
            // xrCheckBox4
            // 
            this.xrCheckBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "inSumaForcePreciosIVA")});
            this.xrCheckBox4.Dpi = 254F;
            this.xrCheckBox4.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox4.LocationFloat = new DevExpress.Utils.PointFloat(406.3999F, 2133.6F);
            this.xrCheckBox4.Name = "xrCheckBox4";
            this.xrCheckBox4.SizeF = new System.Drawing.SizeF(50.79999F, 50.80005F);
            // 
            // xrCheckBox14
            // 
            this.xrCheckBox14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "inVueloInversoForce")});
            this.xrCheckBox14.Dpi = 254F;
            this.xrCheckBox14.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox14.LocationFloat = new DevExpress.Utils.PointFloat(787.4001F, 2032F);
            this.xrCheckBox14.Name = "xrCheckBox14";
            this.xrCheckBox14.SizeF = new System.Drawing.SizeF(50.79993F, 50.79993F);
            // 
            // xrCheckBox15
            // 
            this.xrCheckBox15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "outReportFooterTotalInletter")});
            this.xrCheckBox15.Dpi = 254F;
            this.xrCheckBox15.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox15.LocationFloat = new DevExpress.Utils.PointFloat(787.4001F, 2082.8F);
            this.xrCheckBox15.Name = "xrCheckBox15";
            this.xrCheckBox15.SizeF = new System.Drawing.SizeF(50.79993F, 50.80005F);
            // 
            // xrCheckBox16
            // 
            this.xrCheckBox16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "inNetoFijoForce")});
            this.xrCheckBox16.Dpi = 254F;
            this.xrCheckBox16.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox16.LocationFloat = new DevExpress.Utils.PointFloat(406.3999F, 2082.8F);
            this.xrCheckBox16.Name = "xrCheckBox16";
            this.xrCheckBox16.SizeF = new System.Drawing.SizeF(50.79999F, 50.80005F);
            // 
            // xrLabel35
            // 
            this.xrLabel35.CanGrow = false;
            this.xrLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "inFenlarexlVueloInversoLabel", "{0:n2}%")});
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 2032F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(227.8784F, 50.80005F);
            this.xrLabel35.StyleName = "style_Fields3";
            this.xrLabel35.Text = "xrLabel35";
            // 
            // xrCheckBox17
            // 
            this.xrCheckBox17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "inMoneyMayus")});
            this.xrCheckBox17.Dpi = 254F;
            this.xrCheckBox17.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox17.LocationFloat = new DevExpress.Utils.PointFloat(787.4001F, 2133.6F);
            this.xrCheckBox17.Name = "xrCheckBox17";
            this.xrCheckBox17.SizeF = new System.Drawing.SizeF(50.79993F, 50.80005F);
            // 
            // xrLabel48
            // 
            this.xrLabel48.CanGrow = false;
            this.xrLabel48.Dpi = 254F;
            this.xrLabel48.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(101.6F, 2032F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(278.13F, 50.80017F);
            this.xrLabel48.StyleName = "styleDate";
            this.xrLabel48.StylePriority.UseTextAlignment = false;
            this.xrLabel48.Text = "Euro";
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel50
            // 
            this.xrLabel50.CanGrow = false;
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(1143F, 2082.8F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(203.2F, 50.80005F);
            this.xrLabel50.StyleName = "styleDate";
            this.xrLabel50.StylePriority.UseTextAlignment = false;
            this.xrLabel50.Text = "IVA";
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel51
            // 
            this.xrLabel51.CanGrow = false;
            this.xrLabel51.Dpi = 254F;
            this.xrLabel51.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(101.6F, 2133.6F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(278.13F, 50.80005F);
            this.xrLabel51.StyleName = "styleDate";
            this.xrLabel51.StylePriority.UseTextAlignment = false;
            this.xrLabel51.Text = "Prozent";
            this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel62
            // 
            this.xrLabel62.CanGrow = false;
            this.xrLabel62.Dpi = 254F;
            this.xrLabel62.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(482.6F, 2032F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(278.13F, 50.80017F);
            this.xrLabel62.StyleName = "styleDate";
            this.xrLabel62.StylePriority.UseTextAlignment = false;
            this.xrLabel62.Text = "Rückrechnung";
            this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel64
            // 
            this.xrLabel64.CanGrow = false;
            this.xrLabel64.Dpi = 254F;
            this.xrLabel64.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(482.6F, 2082.8F);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(278.13F, 50.80005F);
            this.xrLabel64.StyleName = "styleDate";
            this.xrLabel64.StylePriority.UseTextAlignment = false;
            this.xrLabel64.Text = "Betrag in Worten";
            this.xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel65
            // 
            this.xrLabel65.CanGrow = false;
            this.xrLabel65.Dpi = 254F;
            this.xrLabel65.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(101.6F, 2082.8F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(278.13F, 50.80017F);
            this.xrLabel65.StyleName = "styleDate";
            this.xrLabel65.StylePriority.UseTextAlignment = false;
            this.xrLabel65.Text = "Rechnungsbetrag";
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel71
            // 
            this.xrLabel71.CanGrow = false;
            this.xrLabel71.Dpi = 254F;
            this.xrLabel71.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(939.7999F, 2032F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(406.4001F, 50.79993F);
            this.xrLabel71.StyleName = "styleDate";
            this.xrLabel71.StylePriority.UseTextAlignment = false;
            this.xrLabel71.Text = "VueloInversoFixed";
            this.xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel72
            // 
            this.xrLabel72.CanGrow = false;
            this.xrLabel72.Dpi = 254F;
            this.xrLabel72.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(482.6F, 2133.6F);
            this.xrLabel72.Name = "xrLabel72";
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(278.13F, 50.80005F);
            this.xrLabel72.StyleName = "styleDate";
            this.xrLabel72.StylePriority.UseTextAlignment = false;
            this.xrLabel72.Text = "Exempt";
            this.xrLabel72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(63.5F, 1981.2F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(1549.4F, 7.9375F);
            // 
            // xrLabel26
            // 
            this.xrLabel26.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel26.CanGrow = false;
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(1219.2F, 1562.1F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(127F, 38.09998F);
            this.xrLabel26.StyleName = "styleDate";
            this.xrLabel26.StylePriority.UseBackColor = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "Hitze Tage:";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel28.BorderWidth = 0.5F;
            this.xrLabel28.CanGrow = false;
            this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "HeatDays")});
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 1562.1F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(139.7001F, 38.09998F);
            this.xrLabel28.StyleName = "style_Fields3";
            this.xrLabel28.StylePriority.UseBorders = false;
            this.xrLabel28.StylePriority.UseBorderWidth = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "xrLabel28";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(901.7F, 1562.1F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(101.6F, 38.09973F);
            this.xrLabel5.StyleName = "styleDate";
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Number";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Number", "{0:n2}")});
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1003.3F, 1562.1F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(203.2F, 38.09998F);
            this.xrLabel6.StyleName = "style_Fields3";
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "xrLabel6";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel8.CanGrow = false;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1231.9F, 1485.9F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(114.2999F, 38.09998F);
            this.xrLabel8.StyleName = "styleDate";
            this.xrLabel8.StylePriority.UseBackColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Date";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel9.BorderWidth = 0.5F;
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Date")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 1485.9F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(139.7001F, 38.09998F);
            this.xrLabel9.StyleName = "style_Fields3";
            this.xrLabel9.StylePriority.UseBorders = false;
            this.xrLabel9.StylePriority.UseBorderWidth = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel11.CanGrow = false;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1257.3F, 1524F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(88.90002F, 38.09998F);
            this.xrLabel11.StyleName = "styleDate";
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Jahr: ";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AnoFiscal", "{0}")});
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 1524F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(139.7001F, 38.09998F);
            this.xrLabel15.StyleName = "style_Fields3";
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "xrLabel15";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Serie", "{0}")});
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(609.6F, 1562.1F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(279.4F, 38.09998F);
            this.xrLabel16.StyleName = "style_Fields3";
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "xrLabel2";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel25
            // 
            this.xrLabel25.CanGrow = false;
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(343.1587F, 1536.7F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(253.504F, 63.5F);
            this.xrLabel25.StyleName = "Style4Bold";
            this.xrLabel25.Text = "Serie";
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 241.3F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(1574.8F, 7.9375F);
            // 
            // xrLine3
            // 
            this.xrLine3.Dpi = 254F;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 914.4F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(1549.4F, 7.9375F);
            // 
            // xrLabel24
            // 
            this.xrLabel24.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel24.BorderWidth = 0.5F;
            this.xrLabel24.Dpi = 254F;
            this.xrLabel24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 266.7F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(799.7001F, 38.10004F);
            this.xrLabel24.StyleName = "styleDate";
            this.xrLabel24.StylePriority.UseBackColor = false;
            this.xrLabel24.StylePriority.UseBorderColor = false;
            this.xrLabel24.StylePriority.UseBorders = false;
            this.xrLabel24.StylePriority.UseBorderWidth = false;
            this.xrLabel24.StylePriority.UseTextAlignment = false;
            this.xrLabel24.Text = "Wohnungskäufer";
            this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel23
            // 
            this.xrLabel23.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel23.BorderWidth = 0.5F;
            this.xrLabel23.Dpi = 254F;
            this.xrLabel23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(63.5F, 266.7F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(736.8741F, 38.10004F);
            this.xrLabel23.StyleName = "styleDate";
            this.xrLabel23.StylePriority.UseBackColor = false;
            this.xrLabel23.StylePriority.UseBorderColor = false;
            this.xrLabel23.StylePriority.UseBorders = false;
            this.xrLabel23.StylePriority.UseBorderWidth = false;
            this.xrLabel23.StylePriority.UseTextAlignment = false;
            this.xrLabel23.Text = "Bauträger";
        }
    }
}
