namespace Beltatra.FACT.Reportes
{
    using DevExpress.XtraReports.UI;
    
    public partial class RecogidaTripleReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart4() {
            this.xrCheckBox25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(21547), null, A.Strings.Get(22077))});
            this.xrCheckBox25.Dpi = 254F;
            this.xrCheckBox25.Font = new System.Drawing.Font(A.Strings.Get(683), 9F);
            this.xrCheckBox25.LocationFloat = new DevExpress.Utils.PointFloat(875.7046F, 1346.2F);
            this.xrCheckBox25.Name = A.Strings.Get(22104);
            this.xrCheckBox25.SizeF = new System.Drawing.SizeF(50.80005F, 38.09998F);
            this.xrLabel246.CanGrow = false;
            this.xrLabel246.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(180), null, A.Strings.Get(189), A.Strings.Get(200))});
            this.xrLabel246.Dpi = 254F;
            this.xrLabel246.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 12F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel246.LocationFloat = new DevExpress.Utils.PointFloat(1320.205F, 1422.4F);
            this.xrLabel246.Name = A.Strings.Get(22129);
            this.xrLabel246.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel246.SizeF = new System.Drawing.SizeF(304.4392F, 38.09998F);
            this.xrLabel246.StyleName = A.Strings.Get(161);
            this.xrLabel246.Text = A.Strings.Get(22150);
            this.xrLabel247.CanGrow = false;
            this.xrLabel247.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(180), null, A.Strings.Get(2162), A.Strings.Get(200))});
            this.xrLabel247.Dpi = 254F;
            this.xrLabel247.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrLabel247.LocationFloat = new DevExpress.Utils.PointFloat(1117.005F, 1308.1F);
            this.xrLabel247.Name = A.Strings.Get(22171);
            this.xrLabel247.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel247.SizeF = new System.Drawing.SizeF(189.9045F, 38.1001F);
            this.xrLabel247.StyleName = A.Strings.Get(161);
            this.xrLabel247.Text = A.Strings.Get(2173);
            this.xrLabel248.Angle = 90F;
            this.xrLabel248.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel248.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel248.BorderWidth = 0.5F;
            this.xrLabel248.CanGrow = false;
            this.xrLabel248.Dpi = 254F;
            this.xrLabel248.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 8F);
            this.xrLabel248.LocationFloat = new DevExpress.Utils.PointFloat(800.0999F, 1066.8F);
            this.xrLabel248.Name = A.Strings.Get(22192);
            this.xrLabel248.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel248.SizeF = new System.Drawing.SizeF(25.39996F, 228.6F);
            this.xrLabel248.StyleName = A.Strings.Get(262);
            this.xrLabel248.StylePriority.UseBackColor = false;
            this.xrLabel248.StylePriority.UseBorderColor = false;
            this.xrLabel248.StylePriority.UseBorders = false;
            this.xrLabel248.StylePriority.UseBorderWidth = false;
            this.xrLabel248.StylePriority.UseFont = false;
            this.xrLabel248.StylePriority.UseTextAlignment = false;
            this.xrLabel248.Text = A.Strings.Get(516);
            this.xrLabel248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel249.Angle = 90F;
            this.xrLabel249.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel249.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel249.BorderWidth = 0.5F;
            this.xrLabel249.CanGrow = false;
            this.xrLabel249.Dpi = 254F;
            this.xrLabel249.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 8F);
            this.xrLabel249.LocationFloat = new DevExpress.Utils.PointFloat(38.10002F, 1066.8F);
            this.xrLabel249.Name = A.Strings.Get(22213);
            this.xrLabel249.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel249.SizeF = new System.Drawing.SizeF(25.4F, 228.6F);
            this.xrLabel249.StyleName = A.Strings.Get(262);
            this.xrLabel249.StylePriority.UseBackColor = false;
            this.xrLabel249.StylePriority.UseBorderColor = false;
            this.xrLabel249.StylePriority.UseBorders = false;
            this.xrLabel249.StylePriority.UseBorderWidth = false;
            this.xrLabel249.StylePriority.UseFont = false;
            this.xrLabel249.StylePriority.UseTextAlignment = false;
            this.xrLabel249.Text = A.Strings.Get(560);
            this.xrLabel249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel93.Angle = 90F;
            this.xrLabel93.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel93.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel93.BorderWidth = 0.5F;
            this.xrLabel93.CanGrow = false;
            this.xrLabel93.Dpi = 254F;
            this.xrLabel93.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 8F);
            this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(38.09999F, 1892.3F);
            this.xrLabel93.Name = A.Strings.Get(22234);
            this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel93.SizeF = new System.Drawing.SizeF(25.4F, 228.6F);
            this.xrLabel93.StyleName = A.Strings.Get(262);
            this.xrLabel93.StylePriority.UseBackColor = false;
            this.xrLabel93.StylePriority.UseBorderColor = false;
            this.xrLabel93.StylePriority.UseBorders = false;
            this.xrLabel93.StylePriority.UseBorderWidth = false;
            this.xrLabel93.StylePriority.UseFont = false;
            this.xrLabel93.StylePriority.UseTextAlignment = false;
            this.xrLabel93.Text = A.Strings.Get(560);
            this.xrLabel93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel104.Angle = 90F;
            this.xrLabel104.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel104.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel104.BorderWidth = 0.5F;
            this.xrLabel104.CanGrow = false;
            this.xrLabel104.Dpi = 254F;
            this.xrLabel104.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 8F);
            this.xrLabel104.LocationFloat = new DevExpress.Utils.PointFloat(800.1001F, 1892.3F);
            this.xrLabel104.Name = A.Strings.Get(22253);
            this.xrLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel104.SizeF = new System.Drawing.SizeF(25.40002F, 228.6F);
            this.xrLabel104.StyleName = A.Strings.Get(262);
            this.xrLabel104.StylePriority.UseBackColor = false;
            this.xrLabel104.StylePriority.UseBorderColor = false;
            this.xrLabel104.StylePriority.UseBorders = false;
            this.xrLabel104.StylePriority.UseBorderWidth = false;
            this.xrLabel104.StylePriority.UseFont = false;
            this.xrLabel104.StylePriority.UseTextAlignment = false;
            this.xrLabel104.Text = A.Strings.Get(516);
            this.xrLabel104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrLabel30.CanGrow = false;
            this.xrLabel30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(180), null, A.Strings.Get(2162), A.Strings.Get(200))});
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(1117.005F, 2133.6F);
            this.xrLabel30.Name = A.Strings.Get(4569);
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(189.9045F, 38.09998F);
            this.xrLabel30.StyleName = A.Strings.Get(161);
            this.xrLabel30.Text = A.Strings.Get(2173);
            this.xrLabel31.CanGrow = false;
            this.xrLabel31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(180), null, A.Strings.Get(189), A.Strings.Get(200))});
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 12F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(1320.205F, 2247.9F);
            this.xrLabel31.Name = A.Strings.Get(2801);
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(304.4392F, 38.09998F);
            this.xrLabel31.StyleName = A.Strings.Get(161);
            this.xrLabel31.Text = A.Strings.Get(22150);
            this.xrCheckBox1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(21547), null, A.Strings.Get(22077))});
            this.xrCheckBox1.Dpi = 254F;
            this.xrCheckBox1.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrCheckBox1.LocationFloat = new DevExpress.Utils.PointFloat(875.7046F, 2171.7F);
            this.xrCheckBox1.Name = A.Strings.Get(22274);
            this.xrCheckBox1.SizeF = new System.Drawing.SizeF(50.80005F, 38.09998F);
            this.xrCheckBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(21547), null, A.Strings.Get(22031))});
            this.xrCheckBox3.Dpi = 254F;
            this.xrCheckBox3.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrCheckBox3.LocationFloat = new DevExpress.Utils.PointFloat(443.9046F, 2133.6F);
            this.xrCheckBox3.Name = A.Strings.Get(22297);
            this.xrCheckBox3.SizeF = new System.Drawing.SizeF(50.80002F, 38.09998F);
            this.xrLabel32.CanGrow = false;
            this.xrLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(180), null, A.Strings.Get(1396), A.Strings.Get(200))});
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(1117.005F, 2209.8F);
            this.xrLabel32.Name = A.Strings.Get(2767);
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(189.9045F, 38.09985F);
            this.xrLabel32.StyleName = A.Strings.Get(161);
            this.xrLabel32.Text = A.Strings.Get(1989);
            this.xrCheckBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(21547), null, A.Strings.Get(21960))});
            this.xrCheckBox4.Dpi = 254F;
            this.xrCheckBox4.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrCheckBox4.LocationFloat = new DevExpress.Utils.PointFloat(215.3047F, 2133.6F);
            this.xrCheckBox4.Name = A.Strings.Get(22320);
            this.xrCheckBox4.SizeF = new System.Drawing.SizeF(50.8F, 38.09998F);
            this.xrCheckBox10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(21547), null, A.Strings.Get(21916))});
            this.xrCheckBox10.Dpi = 254F;
            this.xrCheckBox10.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrCheckBox10.LocationFloat = new DevExpress.Utils.PointFloat(215.3047F, 2171.7F);
            this.xrCheckBox10.Name = A.Strings.Get(22343);
            this.xrCheckBox10.SizeF = new System.Drawing.SizeF(50.8F, 38.09998F);
            this.xrCheckBox14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(21547), null, A.Strings.Get(21864))});
            this.xrCheckBox14.Dpi = 254F;
            this.xrCheckBox14.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrCheckBox14.LocationFloat = new DevExpress.Utils.PointFloat(659.8049F, 2133.6F);
            this.xrCheckBox14.Name = A.Strings.Get(22368);
            this.xrCheckBox14.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);
            this.xrCheckBox15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(21547), null, A.Strings.Get(21810))});
            this.xrCheckBox15.Dpi = 254F;
            this.xrCheckBox15.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrCheckBox15.LocationFloat = new DevExpress.Utils.PointFloat(659.8049F, 2171.7F);
            this.xrCheckBox15.Name = A.Strings.Get(22393);
            this.xrCheckBox15.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);
            this.xrCheckBox16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(21547), null, A.Strings.Get(21754))});
            this.xrCheckBox16.Dpi = 254F;
            this.xrCheckBox16.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrCheckBox16.LocationFloat = new DevExpress.Utils.PointFloat(443.9046F, 2171.7F);
            this.xrCheckBox16.Name = A.Strings.Get(22418);
            this.xrCheckBox16.SizeF = new System.Drawing.SizeF(50.80002F, 38.09998F);
            this.xrLabel33.CanGrow = false;
            this.xrLabel33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(180), null, A.Strings.Get(21673), A.Strings.Get(200))});
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(1117.005F, 2247.9F);
            this.xrLabel33.Name = A.Strings.Get(2729);
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(189.9045F, 38.09998F);
            this.xrLabel33.StyleName = A.Strings.Get(161);
            this.xrLabel33.Text = A.Strings.Get(21733);
            this.xrLabel34.CanGrow = false;
            this.xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(180), null, A.Strings.Get(7270), A.Strings.Get(200))});
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(1320.205F, 2171.7F);
            this.xrLabel34.Name = A.Strings.Get(5339);
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(304.4392F, 38.09998F);
            this.xrLabel34.StyleName = A.Strings.Get(161);
            this.xrLabel34.Text = A.Strings.Get(14544);
            this.xrLabel35.CanGrow = false;
            this.xrLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(180), null, A.Strings.Get(4533), A.Strings.Get(200))});
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(1117.005F, 2171.7F);
            this.xrLabel35.Name = A.Strings.Get(5392);
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(189.9045F, 38.09998F);
            this.xrLabel35.StyleName = A.Strings.Get(161);
            this.xrLabel35.Text = A.Strings.Get(21631);
            this.xrCheckBox17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(21547), null, A.Strings.Get(21568))});
            this.xrCheckBox17.Dpi = 254F;
            this.xrCheckBox17.Font = new System.Drawing.Font(
                        A.Strings.Get(683), 9F);
            this.xrCheckBox17.LocationFloat = new DevExpress.Utils.PointFloat(875.7046F, 2133.6F);
            this.xrCheckBox17.Name = A.Strings.Get(22443);
            this.xrCheckBox17.SizeF = new System.Drawing.SizeF(50.80005F, 38.09998F);
            this.xrLabel40.CanGrow = false;
            this.xrLabel40.Dpi = 254F;
            this.xrLabel40.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(927.0999F, 2133.6F);
            this.xrLabel40.Name = A.Strings.Get(6733);
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(177.2047F, 38.1001F);
            this.xrLabel40.StyleName = A.Strings.Get(262);
            this.xrLabel40.StylePriority.UseTextAlignment = false;
            this.xrLabel40.Text = A.Strings.Get(2162);
            this.xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel41.CanGrow = false;
            this.xrLabel41.Dpi = 254F;
            this.xrLabel41.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(1320.205F, 2209.8F);
            this.xrLabel41.Name = A.Strings.Get(6419);
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(304.4392F, 38.09998F);
            this.xrLabel41.StyleName = A.Strings.Get(262);
            this.xrLabel41.Text = A.Strings.Get(21499);
            this.xrLabel46.CanGrow = false;
            this.xrLabel46.Dpi = 254F;
            this.xrLabel46.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(723.3049F, 2171.7F);
            this.xrLabel46.Name = A.Strings.Get(6254);
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel46.StyleName = A.Strings.Get(262);
            this.xrLabel46.StylePriority.UseTextAlignment = false;
            this.xrLabel46.Text = A.Strings.Get(21465);
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel48.CanGrow = false;
            this.xrLabel48.Dpi = 254F;
            this.xrLabel48.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(278.8046F, 2133.6F);
            this.xrLabel48.Name = A.Strings.Get(4965);
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(165.1F, 38.09998F);
            this.xrLabel48.StyleName = A.Strings.Get(262);
            this.xrLabel48.StylePriority.UseTextAlignment = false;
            this.xrLabel48.Text = A.Strings.Get(21429);
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel50.CanGrow = false;
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(927.0999F, 2209.8F);
            this.xrLabel50.Name = A.Strings.Get(6714);
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(177.2047F, 38.09985F);
            this.xrLabel50.StyleName = A.Strings.Get(262);
            this.xrLabel50.StylePriority.UseTextAlignment = false;
            this.xrLabel50.Text = A.Strings.Get(1396);
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel51.CanGrow = false;
            this.xrLabel51.Dpi = 254F;
            this.xrLabel51.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(50.20472F, 2133.6F);
            this.xrLabel51.Name = A.Strings.Get(6672);
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(165.1F, 38.09998F);
            this.xrLabel51.StyleName = A.Strings.Get(262);
            this.xrLabel51.StylePriority.UseTextAlignment = false;
            this.xrLabel51.Text = A.Strings.Get(21368);
            this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel61.CanGrow = false;
            this.xrLabel61.Dpi = 254F;
            this.xrLabel61.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(50.20472F, 2171.7F);
            this.xrLabel61.Name = A.Strings.Get(9223);
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(165.1F, 38.09998F);
            this.xrLabel61.StyleName = A.Strings.Get(262);
            this.xrLabel61.StylePriority.UseTextAlignment = false;
            this.xrLabel61.Text = A.Strings.Get(21334);
            this.xrLabel61.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel62.CanGrow = false;
            this.xrLabel62.Dpi = 254F;
            this.xrLabel62.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(507.4046F, 2133.6F);
            this.xrLabel62.Name = A.Strings.Get(5610);
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel62.StyleName = A.Strings.Get(262);
            this.xrLabel62.StylePriority.UseTextAlignment = false;
            this.xrLabel62.Text = A.Strings.Get(21296);
            this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel64.CanGrow = false;
            this.xrLabel64.Dpi = 254F;
            this.xrLabel64.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(507.4046F, 2171.7F);
            this.xrLabel64.Name = A.Strings.Get(22468);
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel64.StyleName = A.Strings.Get(262);
            this.xrLabel64.StylePriority.UseTextAlignment = false;
            this.xrLabel64.Text = A.Strings.Get(21256);
            this.xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel65.CanGrow = false;
            this.xrLabel65.Dpi = 254F;
            this.xrLabel65.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(278.8046F, 2171.7F);
            this.xrLabel65.Name = A.Strings.Get(22487);
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(165.1F, 38.09998F);
            this.xrLabel65.StyleName = A.Strings.Get(262);
            this.xrLabel65.StylePriority.UseTextAlignment = false;
            this.xrLabel65.Text = A.Strings.Get(21216);
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel68.CanGrow = false;
            this.xrLabel68.Dpi = 254F;
            this.xrLabel68.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(927.0999F, 2247.9F);
            this.xrLabel68.Name = A.Strings.Get(22506);
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(177.2047F, 38.09998F);
            this.xrLabel68.StyleName = A.Strings.Get(262);
            this.xrLabel68.Text = A.Strings.Get(21174);
            this.xrLabelBaseImponible2.CanGrow = false;
            this.xrLabelBaseImponible2.Dpi = 254F;
            this.xrLabelBaseImponible2.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabelBaseImponible2.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 2133.6F);
            this.xrLabelBaseImponible2.Name = A.Strings.Get(22525);
            this.xrLabelBaseImponible2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelBaseImponible2.SizeF = new System.Drawing.SizeF(304.4392F, 38.09998F);
            this.xrLabelBaseImponible2.StyleName = A.Strings.Get(262);
            this.xrLabelBaseImponible2.Text = A.Strings.Get(14345);
            this.xrLabel71.CanGrow = false;
            this.xrLabel71.Dpi = 254F;
            this.xrLabel71.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(927.0999F, 2171.7F);
            this.xrLabel71.Name = A.Strings.Get(22568);
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(177.2047F, 38.09998F);
            this.xrLabel71.StyleName = A.Strings.Get(262);
            this.xrLabel71.StylePriority.UseTextAlignment = false;
            this.xrLabel71.Text = A.Strings.Get(4533);
            this.xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel72.CanGrow = false;
            this.xrLabel72.Dpi = 254F;
            this.xrLabel72.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(723.3049F, 2133.6F);
            this.xrLabel72.Name = A.Strings.Get(22587);
            this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel72.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel72.StyleName = A.Strings.Get(262);
            this.xrLabel72.StylePriority.UseTextAlignment = false;
            this.xrLabel72.Text = A.Strings.Get(21078);
            this.xrLabel72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel86.CanGrow = false;
            this.xrLabel86.Dpi = 254F;
            this.xrLabel86.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 9F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 2286F);
            this.xrLabel86.Name = A.Strings.Get(22606);
            this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel86.SizeF = new System.Drawing.SizeF(304.4396F, 38.1001F);
            this.xrLabel86.StyleName = A.Strings.Get(262);
            this.xrLabel86.Text = A.Strings.Get(14299);
            this.xrLabel91.CanGrow = false;
            this.xrLabel91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
                        new DevExpress.XtraReports.UI.XRBinding(A.Strings.Get(180), null, A.Strings.Get(20992), A.Strings.Get(200))});
            this.xrLabel91.Dpi = 254F;
            this.xrLabel91.Font = new System.Drawing.Font(
                        A.Strings.Get(213), 12F, 
                        System.Drawing.FontStyle.Bold);
            this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(1320.205F, 2324.1F);
            this.xrLabel91.Name = A.Strings.Get(22625);
        }
    }
}
