namespace Beltatra.FACT.Reportes {
    public partial class RecogidaTripleReport: DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart9() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecogidaTripleReport));
            this.xrLabel175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                new DevExpress.XtraReports.UI.XRBinding("Text", null, resources.GetString("xrLabel175.DataBindings"))});
            this.xrLabel175.Dpi = 254F;
            this.xrLabel175.Font = new System.Drawing.Font(resources.GetString("xrLabel175.Font"), 9F);
            this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(254F, 304.8F);
            this.xrLabel175.Name = resources.GetString("xrLabel175.Name");
            this.xrLabel175.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel175.SizeF = new System.Drawing.SizeF(558.8f, 38.10001f);
            this.xrLabel175.StyleName = "DataField";
            this.xrLabel175.StylePriority.UseBorders = false;
            this.xrLabel175.StylePriority.UseBorderWidth = false;
            this.xrLabel175.Text = resources.GetString("xrLabel175.Text");
            // 
            // xrLabel177
            // 
            this.xrLabel177.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel177.BorderWidth = 0.5F;
            this.xrLabel177.CanGrow = false;
            this.xrLabel177.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, resources.GetString("xrLabel177.DataBindings"))});
            this.xrLabel177.Dpi = 254F;
            this.xrLabel177.Font = new System.Drawing.Font(resources.GetString("xrLabel177.Font"), 9F);
            this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(254F, 419.1F);
            this.xrLabel177.Name = resources.GetString("xrLabel177.Name");
            this.xrLabel177.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel177.SizeF = new System.Drawing.SizeF(241.3f, 38.10001f);
            this.xrLabel177.StyleName = "DataField";
            this.xrLabel177.StylePriority.UseBorders = false;
            this.xrLabel177.StylePriority.UseBorderWidth = false;
            this.xrLabel177.Text = resources.GetString("xrLabel177.Text");

            // 
            // xrCheckBox13
            // 
            this.xrCheckBox13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, resources.GetString("xrCheckBox13.DataBindings"))});
            this.xrCheckBox13.Dpi = 254F;
            this.xrCheckBox13.Font = new System.Drawing.Font(resources.GetString("xrCheckBox13.Font"), 9F);
            this.xrCheckBox13.LocationFloat = new DevExpress.Utils.PointFloat(876.3f, 584.2f);
            this.xrCheckBox13.Name = resources.GetString("xrCheckBox13.Name");
            this.xrCheckBox13.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);

            // 
            // xrLabel182
            // 
            this.xrLabel182.CanGrow = false;
            this.xrLabel182.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "@ENVIO.ENVF_KG", resources.GetString("xrLabel182.DataBindings"))});
            this.xrLabel182.Dpi = 254F;
            this.xrLabel182.Font = new System.Drawing.Font(resources.GetString("xrLabel182.Font"), 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel182.LocationFloat = new DevExpress.Utils.PointFloat(1320.8f, 660.4f);
            this.xrLabel182.Name = resources.GetString("xrLabel182.Name");
            this.xrLabel182.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel182.SizeF = new System.Drawing.SizeF(304.4395F, 38.09998F);
            this.xrLabel182.StyleName = "DataField";
            this.xrLabel182.Text = resources.GetString("xrLabel182.Text");
            // 
            // xrLabel183
            // 
            this.xrLabel183.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel183.BorderWidth = 0.5F;
            this.xrLabel183.CanGrow = false;
            this.xrLabel183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, resources.GetString("xrLabel183.DataBindings"))});
            this.xrLabel183.Dpi = 254F;
            this.xrLabel183.Font = new System.Drawing.Font(resources.GetString("xrLabel183.Font"), 9F);
            this.xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(863.6f, 50.79995f);
            this.xrLabel183.Name = resources.GetString("xrLabel183.Name");
            this.xrLabel183.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel183.SizeF = new System.Drawing.SizeF(203.2001f, 38.1f);
            this.xrLabel183.StyleName = "DataField";
            this.xrLabel183.StylePriority.UseBorders = false;
            this.xrLabel183.StylePriority.UseBorderWidth = false;
            this.xrLabel183.Text = resources.GetString("xrLabel183.Text");
            // 
            // xrLabel185
            // 
            this.xrLabel185.CanGrow = false;
            this.xrLabel185.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "@ENVIO.TENV_DESCR", resources.GetString("xrLabel185.DataBindings"))});
            this.xrLabel185.Dpi = 254F;
            this.xrLabel185.Font = new System.Drawing.Font(resources.GetString("xrLabel185.Font"), 9F);
            this.xrLabel185.LocationFloat = new DevExpress.Utils.PointFloat(1117.6f, 546.1f);
            this.xrLabel185.Name = resources.GetString("xrLabel185.Name");
            this.xrLabel185.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel185.SizeF = new System.Drawing.SizeF(189.9045f, 38.1001f);
            this.xrLabel185.StyleName = "DataField";
            this.xrLabel185.Text = resources.GetString("xrLabel185.Text");
            // 
            // xrLabel186
            // 
            this.xrLabel186.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel186.BorderWidth = 0.5F;
            this.xrLabel186.CanGrow = false;
            this.xrLabel186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "@FACTURA.FACN_IMPUESTOS")});
            this.xrLabel186.Dpi = 254F;
            this.xrLabel186.Font = new System.Drawing.Font(resources.GetString("xrLabel186.Font"), 9F);
            this.xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(1358.9f, 342.9f);
            this.xrLabel186.Name = resources.GetString("xrLabel186.Name");
            this.xrLabel186.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel186.SizeF = new System.Drawing.SizeF(152.4f, 38.10001f);
            this.xrLabel186.StyleName = "DataField";
            this.xrLabel186.StylePriority.UseBorders = false;
            this.xrLabel186.StylePriority.UseBorderWidth = false;
            this.xrLabel186.Text = resources.GetString("xrLabel186.Text");
            // 
            // xrLabel187
            // 
            this.xrLabel187.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel187.BorderWidth = 0.5F;
            this.xrLabel187.CanGrow = false;
            this.xrLabel187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "@FACTURA.FACN_SUBTOTAL")});
            this.xrLabel187.Dpi = 254F;
            this.xrLabel187.Font = new System.Drawing.Font(resources.GetString("xrLabel187.Font"), 9F);
            this.xrLabel187.LocationFloat = new DevExpress.Utils.PointFloat(609.6f, 342.9f);
            this.xrLabel187.Name = resources.GetString("xrLabel187.Name");
            this.xrLabel187.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel187.SizeF = new System.Drawing.SizeF(152.4f, 38.10001f);
            this.xrLabel187.StyleName = "DataField";
            this.xrLabel187.StylePriority.UseBorders = false;
            this.xrLabel187.StylePriority.UseBorderWidth = false;
            this.xrLabel187.Text = resources.GetString("xrLabel187.Text");
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineWidth = 3F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1574.8F, 5.08F);
            // 
            // xrLine2
            // 
            this.xrLine2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.xrLine2.LineWidth = 3F;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1676.4F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1640.84F, 5.080078F);
            this.xrLine2.StylePriority.UseBorderDashStyle = false;
            // 
            // xrLabel158
            // 
            this.xrLabel158.Angle = 90F;
            this.xrLabel158.CanGrow = false;
            this.xrLabel158.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "@COMPROBANTE.COMN_SERIE")});
            this.xrLabel158.Dpi = 254F;
            this.xrLabel158.Font = new System.Drawing.Font(resources.GetString("xrLabel158.Font"), 7F);
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 228.6F);
            this.xrLabel158.Name = resources.GetString("xrLabel158.Name");
            this.xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel158.SizeF = new System.Drawing.SizeF(38.1f, 228.6f);
            this.xrLabel158.StylePriority.UseFont = false;
            this.xrLabel158.StylePriority.UseTextAlignment = false;
            this.xrLabel158.Text = resources.GetString("xrLabel158.Text");
            this.xrLabel158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel67
            // 
            this.xrLabel67.Angle = 90F;
            this.xrLabel67.CanGrow = false;
            this.xrLabel67.Dpi = 254F;
            this.xrLabel67.Font = new System.Drawing.Font(resources.GetString("xrLabel67.Font"), 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 457.2F);
            this.xrLabel67.Name = resources.GetString("xrLabel67.Name");
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(38.1f, 38.09998F);
            this.xrLabel67.StyleName = "Etiquetas";
            this.xrLabel67.StylePriority.UseFont = false;
            this.xrLabel67.StylePriority.UseTextAlignment = false;
            this.xrLabel67.Text = resources.GetString("xrLabel67.Text");
            this.xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel97
            // 
            this.xrLabel97.Angle = 90F;
            this.xrLabel97.CanGrow = false;
            this.xrLabel97.Dpi = 254F;
            this.xrLabel97.Font = new System.Drawing.Font(resources.GetString("xrLabel97.Font"), 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 711.2f);
            this.xrLabel97.Name = resources.GetString("xrLabel97.Name");
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(38.1f, 38.09998F);
            this.xrLabel97.StyleName = "Etiquetas";
            this.xrLabel97.StylePriority.UseFont = false;
            this.xrLabel97.StylePriority.UseTextAlignment = false;
            this.xrLabel97.Text = resources.GetString("xrLabel97.Text");
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel184
            // 
            this.xrLabel184.Angle = 90F;
            this.xrLabel184.CanGrow = false;
            this.xrLabel184.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, resources.GetString("xrLabel184.DataBindings"))});
            this.xrLabel184.Dpi = 254F;
            this.xrLabel184.Font = new System.Drawing.Font(resources.GetString("xrLabel184.Font"), 7F);
            this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 508F);
            this.xrLabel184.Name = resources.GetString("xrLabel184.Name");
            this.xrLabel184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel184.SizeF = new System.Drawing.SizeF(38.1f, 203.2f);
            this.xrLabel184.StylePriority.UseFont = false;
            this.xrLabel184.StylePriority.UseTextAlignment = false;
            this.xrLabel184.Text = resources.GetString("xrLabel184.Text");
            this.xrLabel184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font(resources.GetString("xrPageInfo2.Font"), 7F);
            this.xrPageInfo2.Format = resources.GetString("xrPageInfo2.Format");
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1435.1f, 12.7f);
            this.xrPageInfo2.Name = resources.GetString("xrPageInfo2.Name");
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(140.265F, 25.40008F);
            this.xrPageInfo2.StyleName = "Derechos";
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font(resources.GetString("xrLabel3.Font"), 8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1143F, 165.1001f);
            this.xrLabel3.Name = resources.GetString("xrLabel3.Name");
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(38.09998f, 38.10001f);
            this.xrLabel3.StyleName = "Etiquetas";
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = resources.GetString("xrLabel3.Text");
            // 
            // xrLabel4
            // 
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font(resources.GetString("xrLabel4.Font"), 8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1473.2f, 165.1001f);
            this.xrLabel4.Name = resources.GetString("xrLabel4.Name");
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(38.09998f, 38.10001f);
            this.xrLabel4.StyleName = "Etiquetas";
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = resources.GetString("xrLabel4.Text");
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font(resources.GetString("xrLabel7.Font"), 8F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1308.1f, 165.1001f);
            this.xrLabel7.Name = resources.GetString("xrLabel7.Name");
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(38.09998f, 38.10001f);
            this.xrLabel7.StyleName = "Etiquetas";
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = resources.GetString("xrLabel7.Text");
            // 
            // xrLabel101
            // 
            this.xrLabel101.CanGrow = false;
            this.xrLabel101.CanShrink = true;
            this.xrLabel101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, resources.GetString("xrLabel101.DataBindings"))});
            this.xrLabel101.Dpi = 254F;
            this.xrLabel101.Font = new System.Drawing.Font(resources.GetString("xrLabel101.Font"), 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel101.LocationFloat = new DevExpress.Utils.PointFloat(1181.1f, 165.1001f);
            this.xrLabel101.Name = resources.GetString("xrLabel101.Name");
            this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel101.SizeF = new System.Drawing.SizeF(127F, 38.10001f);
            this.xrLabel101.StyleName = "DataField";
            this.xrLabel101.StylePriority.UseFont = false;
            // 
            // xrLabel102
            // 
            this.xrLabel102.CanGrow = false;
            this.xrLabel102.CanShrink = true;
            this.xrLabel102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, resources.GetString("xrLabel102.DataBindings"))});
            this.xrLabel102.Dpi = 254F;
            this.xrLabel102.Font = new System.Drawing.Font(resources.GetString("xrLabel102.Font"), 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel102.LocationFloat = new DevExpress.Utils.PointFloat(1511.3f, 165.1001f);
            this.xrLabel102.Name = resources.GetString("xrLabel102.Name");
            this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel102.SizeF = new System.Drawing.SizeF(127F, 38.10001f);
            this.xrLabel102.StyleName = "DataField";
            this.xrLabel102.StylePriority.UseFont = false;
            this.xrLabel102.Text = resources.GetString("xrLabel102.Text");
            // 
            // xrLabel105
            // 
            this.xrLabel105.CanGrow = false;
            this.xrLabel105.CanShrink = true;
            this.xrLabel105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, resources.GetString("xrLabel105.DataBindings"))});
            this.xrLabel105.Dpi = 254F;
            this.xrLabel105.Font = new System.Drawing.Font(resources.GetString("xrLabel105.Font"), 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel105.LocationFloat = new DevExpress.Utils.PointFloat(1346.2f, 165.1001f);
            this.xrLabel105.Name = resources.GetString("xrLabel105.Name");
            this.xrLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel105.SizeF = new System.Drawing.SizeF(127F, 38.10001f);
            this.xrLabel105.StyleName = "DataField";
            this.xrLabel105.StylePriority.UseFont = false;
            this.xrLabel105.Text = resources.GetString("xrLabel105.Text");
            // 
            // xrLabel57
            // 
            this.xrLabel57.CanGrow = false;
            this.xrLabel57.Dpi = 254F;
            this.xrLabel57.Font = new System.Drawing.Font(resources.GetString("xrLabel57.Font"), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(1282.7f, 88.90003f);
            this.xrLabel57.Name = resources.GetString("xrLabel57.Name");
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(101.6f, 50.8f);
            this.xrLabel57.StyleName = "Etiquetas";
            this.xrLabel57.Text = resources.GetString("xrLabel57.Text");
            // 
            // xrLabel108
            // 
            this.xrLabel108.CanGrow = false;
            this.xrLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, resources.GetString("xrLabel108.DataBindings"), resources.GetString("xrLabel108.DataBindings.FormatString"))});
            this.xrLabel108.Dpi = 254F;
            this.xrLabel108.Font = new System.Drawing.Font(resources.GetString("xrLabel108.Font"), 16F, System.Drawing.FontStyle.Bold);
            this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(723.9f, 76.20003f);
            this.xrLabel108.Name = resources.GetString("xrLabel108.Name");
            this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel108.SizeF = new System.Drawing.SizeF(533.4f, 76.2f);
            this.xrLabel108.StyleName = "DataField";
            this.xrLabel108.StylePriority.UseFont = false;
            this.xrLabel108.StylePriority.UseTextAlignment = false;
            this.xrLabel108.Text = resources.GetString("xrLabel108.Text");
            this.xrLabel108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelExpedicion
            // 
            this.xrLabelExpedicion.CanGrow = false;
            this.xrLabelExpedicion.Dpi = 254F;
            this.xrLabelExpedicion.Font = new System.Drawing.Font(resources.GetString("xrLabelExpedicion.Font"), 9F);
            this.xrLabelExpedicion.LocationFloat = new DevExpress.Utils.PointFloat(546.1f, 152.4001f);
            this.xrLabelExpedicion.Name = resources.GetString("xrLabelExpedicion.Name");
            this.xrLabelExpedicion.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelExpedicion.SizeF = new System.Drawing.SizeF(596.9f, 50.79999f);
            this.xrLabelExpedicion.StyleName = "DataField";
            this.xrLabelExpedicion.Text = resources.GetString("xrLabelExpedicion.Text");
            // 
            // xrLabel151
            // 
            this.xrLabel151.CanGrow = false;
            this.xrLabel151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, resources.GetString("xrLabel151.DataBindings"), resources.GetString("xrPageInfo2.Format"))});
            this.xrLabel151.Dpi = 254F;
            this.xrLabel151.Font = new System.Drawing.Font(resources.GetString("xrLabel151.Font"), 9F);
            this.xrLabel151.LocationFloat = new DevExpress.Utils.PointFloat(1384.3f, 88.90003f);
            this.xrLabel151.Name = resources.GetString("xrLabel151.Name");
            this.xrLabel151.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel151.SizeF = new System.Drawing.SizeF(228.6f, 50.8f);
            this.xrLabel151.StyleName = "DataField";
            // 
            // xrLabel181
            // 
            this.xrLabel181.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel181.BorderWidth = 0.5F;
            this.xrLabel181.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, resources.GetString("xrLabel181.DataBindings"))});
            this.xrLabel181.Dpi = 254F;
            this.xrLabel181.Font = new System.Drawing.Font(resources.GetString("xrLabel181.Font"), 9F);
            this.xrLabel181.LocationFloat = new DevExpress.Utils.PointFloat(469.9f, 25.40002f);
            this.xrLabel181.Name = resources.GetString("xrLabel181.Name");
            this.xrLabel181.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel181.SizeF = new System.Drawing.SizeF(711.01f, 50.8f);
            this.xrLabel181.StyleName = "DataField";
            this.xrLabel181.StylePriority.UseBorders = false;
            this.xrLabel181.StylePriority.UseBorderWidth = false;
            this.xrLabel181.Text = resources.GetString("xrLabel181.Text");

            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCode1});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 135F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrBarCode1.AutoModule = true;
        }
    }
}
