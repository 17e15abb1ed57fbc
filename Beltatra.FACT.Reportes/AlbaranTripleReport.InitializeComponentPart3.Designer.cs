namespace Beltatra.FACT.Reportes
{
    public partial class AlbaranTripleReport : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code
        private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlbaranTripleReport));
            this.xrLabel208.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FACTURA_GU.GU_CODIGO")});
            this.xrLabel208.Dpi = 254F;
            this.xrLabel208.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel208.LocationFloat = new DevExpress.Utils.PointFloat(965.1998F, 1181.1F);
            this.xrLabel208.Name = "xrLabel208";
            this.xrLabel208.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel208.SizeF = new System.Drawing.SizeF(660.4F, 38.09998F);
            this.xrLabel208.StyleName = "FieldCaption";
            this.xrLabel208.StylePriority.UseBorders = false;
            this.xrLabel208.StylePriority.UseBorderWidth = false;
            this.xrLabel208.Text = "xrLabel208";
            // 
            // xrLabel209
            // 
            this.xrLabel209.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel209.BorderWidth = 0.5F;
            this.xrLabel209.CanGrow = false;
            this.xrLabel209.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FACTURA_GU.GU_MATRICULA")});
            this.xrLabel209.Dpi = 254F;
            this.xrLabel209.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel209.LocationFloat = new DevExpress.Utils.PointFloat(965.2001F, 1257.3F);
            this.xrLabel209.Name = "xrLabel209";
            this.xrLabel209.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel209.SizeF = new System.Drawing.SizeF(279.4F, 38.09998F);
            this.xrLabel209.StyleName = "FieldCaption";
            this.xrLabel209.StylePriority.UseBorders = false;
            this.xrLabel209.StylePriority.UseBorderWidth = false;
            this.xrLabel209.Text = "xrLabel209";
            // 
            // xrLabel210
            // 
            this.xrLabel210.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel210.BorderWidth = 0.5F;
            this.xrLabel210.CanGrow = false;
            this.xrLabel210.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FACTURA_GU.GU_FECHA_MATRICULA")});
            this.xrLabel210.Dpi = 254F;
            this.xrLabel210.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel210.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 1219.2F);
            this.xrLabel210.Name = "xrLabel210";
            this.xrLabel210.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel210.SizeF = new System.Drawing.SizeF(241.3F, 38.09998F);
            this.xrLabel210.StyleName = "FieldCaption";
            this.xrLabel210.StylePriority.UseBorders = false;
            this.xrLabel210.StylePriority.UseBorderWidth = false;
            this.xrLabel210.Text = "xrLabel210";
            // 
            // xrLabel211
            // 
            this.xrLabel211.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel211.BorderWidth = 0.5F;
            this.xrLabel211.CanGrow = false;
            this.xrLabel211.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FACTURA_GU.GU_MARCA")});
            this.xrLabel211.Dpi = 254F;
            this.xrLabel211.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel211.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 1066.8F);
            this.xrLabel211.Name = "xrLabel211";
            this.xrLabel211.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel211.SizeF = new System.Drawing.SizeF(596.9F, 38.10004F);
            this.xrLabel211.StyleName = "FieldCaption";
            this.xrLabel211.StylePriority.UseBorders = false;
            this.xrLabel211.StylePriority.UseBorderWidth = false;
            this.xrLabel211.Text = "xrLabel211";
            // 
            // xrLabel212
            // 
            this.xrLabel212.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel212.BorderWidth = 0.5F;
            this.xrLabel212.CanGrow = false;
            this.xrLabel212.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FACTURA_GU.GU_SOCIO")});
            this.xrLabel212.Dpi = 254F;
            this.xrLabel212.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel212.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 1181.1F);
            this.xrLabel212.Name = "xrLabel212";
            this.xrLabel212.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel212.SizeF = new System.Drawing.SizeF(596.9F, 38.09998F);
            this.xrLabel212.StyleName = "FieldCaption";
            this.xrLabel212.StylePriority.UseBorders = false;
            this.xrLabel212.StylePriority.UseBorderWidth = false;
            this.xrLabel212.Text = "xrLabel212";
            // 
            // xrLabel213
            // 
            this.xrLabel213.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel213.BorderWidth = 0.5F;
            this.xrLabel213.CanGrow = false;
            this.xrLabel213.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FACTURA_GU.GU_COLOR")});
            this.xrLabel213.Dpi = 254F;
            this.xrLabel213.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel213.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 1257.3F);
            this.xrLabel213.Name = "xrLabel213";
            this.xrLabel213.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel213.SizeF = new System.Drawing.SizeF(254F, 38.09998F);
            this.xrLabel213.StyleName = "FieldCaption";
            this.xrLabel213.StylePriority.UseBorders = false;
            this.xrLabel213.StylePriority.UseBorderWidth = false;
            this.xrLabel213.Text = "xrLabel213";
            // 
            // xrLabel214
            // 
            this.xrLabel214.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel214.BorderWidth = 0.5F;
            this.xrLabel214.CanGrow = false;
            this.xrLabel214.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FACTURA_GU.GU_CUBICAJE")});
            this.xrLabel214.Dpi = 254F;
            this.xrLabel214.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel214.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 1219.2F);
            this.xrLabel214.Name = "xrLabel214";
            this.xrLabel214.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel214.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel214.StyleName = "FieldCaption";
            this.xrLabel214.StylePriority.UseBorders = false;
            this.xrLabel214.StylePriority.UseBorderWidth = false;
            this.xrLabel214.Text = "xrLabel214";
            // 
            // xrLabel215
            // 
            this.xrLabel215.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel215.BorderWidth = 0.5F;
            this.xrLabel215.CanGrow = false;
            this.xrLabel215.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FACTURA_GU.GU_MODELO")});
            this.xrLabel215.Dpi = 254F;
            this.xrLabel215.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel215.LocationFloat = new DevExpress.Utils.PointFloat(558.8F, 1219.2F);
            this.xrLabel215.Name = "xrLabel215";
            this.xrLabel215.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel215.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel215.StyleName = "FieldCaption";
            this.xrLabel215.StylePriority.UseBorders = false;
            this.xrLabel215.StylePriority.UseBorderWidth = false;
            this.xrLabel215.Text = "xrLabel215";
            // 
            // xrRichText5
            // 
            this.xrRichText5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText5.BorderWidth = 0.5F;
            this.xrRichText5.CanGrow = false;
            this.xrRichText5.Dpi = 254F;
            this.xrRichText5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText5.LocationFloat = new DevExpress.Utils.PointFloat(965.1998F, 1104.9F);
            this.xrRichText5.Name = "xrRichText5";
            this.xrRichText5.SerializableRtfString = resources.GetString("xrRichText5.SerializableRtfString");
            this.xrRichText5.SizeF = new System.Drawing.SizeF(660.4F, 76.20007F);
            this.xrRichText5.StylePriority.UseBorders = false;
            this.xrRichText5.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel216
            // 
            this.xrLabel216.CanGrow = false;
            this.xrLabel216.Dpi = 254F;
            this.xrLabel216.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel216.LocationFloat = new DevExpress.Utils.PointFloat(825.4999F, 1104.9F);
            this.xrLabel216.Name = "xrLabel216";
            this.xrLabel216.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel216.SizeF = new System.Drawing.SizeF(139.7F, 50.80005F);
            this.xrLabel216.StyleName = "FieldCaption1";
            this.xrLabel216.StylePriority.UsePadding = false;
            this.xrLabel216.StylePriority.UseTextAlignment = false;
            this.xrLabel216.Text = "ANOTACIONES:";
            this.xrLabel216.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRichText6
            // 
            this.xrRichText6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText6.BorderWidth = 0.5F;
            this.xrRichText6.CanGrow = false;
            this.xrRichText6.Dpi = 254F;
            this.xrRichText6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText6.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 1104.9F);
            this.xrRichText6.Name = "xrRichText6";
            this.xrRichText6.SerializableRtfString = resources.GetString("xrRichText6.SerializableRtfString");
            this.xrRichText6.SizeF = new System.Drawing.SizeF(596.9F, 76.20007F);
            this.xrRichText6.StylePriority.UseBorders = false;
            this.xrRichText6.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel217
            // 
            this.xrLabel217.CanGrow = false;
            this.xrLabel217.Dpi = 254F;
            this.xrLabel217.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel217.LocationFloat = new DevExpress.Utils.PointFloat(63.49999F, 1104.9F);
            this.xrLabel217.Name = "xrLabel217";
            this.xrLabel217.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel217.SizeF = new System.Drawing.SizeF(139.7F, 50.80005F);
            this.xrLabel217.StyleName = "FieldCaption1";
            this.xrLabel217.StylePriority.UsePadding = false;
            this.xrLabel217.StylePriority.UseTextAlignment = false;
            this.xrLabel217.Text = "ANOTACIONES:";
            this.xrLabel217.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel218
            // 
            this.xrLabel218.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel218.CanGrow = false;
            this.xrLabel218.Dpi = 254F;
            this.xrLabel218.LocationFloat = new DevExpress.Utils.PointFloat(1041.856F, 1574.8F);
            this.xrLabel218.Name = "xrLabel218";
            this.xrLabel218.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel218.SizeF = new System.Drawing.SizeF(177.7999F, 38.09998F);
            this.xrLabel218.StyleName = "FieldCaption1";
            this.xrLabel218.StylePriority.UseBorders = false;
            this.xrLabel218.StylePriority.UseTextAlignment = false;
            this.xrLabel218.Text = "FIRMA Y CUÑO DEL TALLER";
            this.xrLabel218.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel219
            // 
            this.xrLabel219.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel219.CanGrow = false;
            this.xrLabel219.Dpi = 254F;
            this.xrLabel219.LocationFloat = new DevExpress.Utils.PointFloat(800.5557F, 1574.8F);
            this.xrLabel219.Name = "xrLabel219";
            this.xrLabel219.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel219.SizeF = new System.Drawing.SizeF(228.5999F, 38.09998F);
            this.xrLabel219.StyleName = "FieldCaption1";
            this.xrLabel219.StylePriority.UseBorders = false;
            this.xrLabel219.StylePriority.UseTextAlignment = false;
            this.xrLabel219.Text = "FIRMA USUARIO";
            this.xrLabel219.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel220
            // 
            this.xrLabel220.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel220.CanGrow = false;
            this.xrLabel220.Dpi = 254F;
            this.xrLabel220.LocationFloat = new DevExpress.Utils.PointFloat(482.5996F, 1574.8F);
            this.xrLabel220.Name = "xrLabel220";
            this.xrLabel220.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel220.SizeF = new System.Drawing.SizeF(305.2565F, 38.09998F);
            this.xrLabel220.StyleName = "FieldCaption1";
            this.xrLabel220.StylePriority.UseBorders = false;
            this.xrLabel220.StylePriority.UseTextAlignment = false;
            this.xrLabel220.Text = "FIRMA CONDUCTOR";
            this.xrLabel220.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel221
            // 
            this.xrLabel221.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel221.CanGrow = false;
            this.xrLabel221.Dpi = 254F;
            this.xrLabel221.LocationFloat = new DevExpress.Utils.PointFloat(51.25595F, 1574.8F);
            this.xrLabel221.Name = "xrLabel221";
            this.xrLabel221.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel221.SizeF = new System.Drawing.SizeF(419.1F, 38.09998F);
            this.xrLabel221.StyleName = "FieldCaption1";
            this.xrLabel221.StylePriority.UseBorders = false;
            this.xrLabel221.StylePriority.UseTextAlignment = false;
            this.xrLabel221.Text = "FIRMA VENDEDOR";
            this.xrLabel221.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel222
            // 
            this.xrLabel222.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel222.CanGrow = false;
            this.xrLabel222.Dpi = 254F;
            this.xrLabel222.LocationFloat = new DevExpress.Utils.PointFloat(800.5557F, 1524F);
            this.xrLabel222.Name = "xrLabel222";
            this.xrLabel222.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel222.SizeF = new System.Drawing.SizeF(76.19995F, 50.79993F);
            this.xrLabel222.StyleName = "FieldCaption1";
            this.xrLabel222.StylePriority.UseBorders = false;
            this.xrLabel222.StylePriority.UseTextAlignment = false;
            this.xrLabel222.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel223
            // 
            this.xrLabel223.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel223.CanGrow = false;
            this.xrLabel223.Dpi = 254F;
            this.xrLabel223.LocationFloat = new DevExpress.Utils.PointFloat(876.7557F, 1524F);
            this.xrLabel223.Name = "xrLabel223";
            this.xrLabel223.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel223.SizeF = new System.Drawing.SizeF(76.20001F, 50.79993F);
            this.xrLabel223.StyleName = "FieldCaption1";
            this.xrLabel223.StylePriority.UseBorders = false;
            this.xrLabel223.StylePriority.UseTextAlignment = false;
            this.xrLabel223.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel224
            // 
            this.xrLabel224.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrLabel224.CanGrow = false;
            this.xrLabel224.Dpi = 254F;
            this.xrLabel224.LocationFloat = new DevExpress.Utils.PointFloat(952.9558F, 1524F);
            this.xrLabel224.Name = "xrLabel224";
            this.xrLabel224.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel224.SizeF = new System.Drawing.SizeF(76.19995F, 50.79993F);
            this.xrLabel224.StyleName = "FieldCaption1";
            this.xrLabel224.StylePriority.UseBorders = false;
            this.xrLabel224.StylePriority.UseTextAlignment = false;
            this.xrLabel224.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel225
            // 
            this.xrLabel225.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel225.CanGrow = false;
            this.xrLabel225.Dpi = 254F;
            this.xrLabel225.LocationFloat = new DevExpress.Utils.PointFloat(1041.4F, 1524F);
            this.xrLabel225.Name = "xrLabel225";
            this.xrLabel225.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel225.SizeF = new System.Drawing.SizeF(177.8F, 50.7998F);
            this.xrLabel225.StyleName = "FieldCaption1";
            this.xrLabel225.StylePriority.UseBorders = false;
            this.xrLabel225.StylePriority.UseTextAlignment = false;
            this.xrLabel225.Text = "CONSERVE ESTE RESGUARDO";
            this.xrLabel225.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel226
            // 
            this.xrLabel226.CanGrow = false;
            this.xrLabel226.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FACTURA_GU.GU_PLINEAL", "{0:n}")});
            this.xrLabel226.Dpi = 254F;
            this.xrLabel226.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel226.LocationFloat = new DevExpress.Utils.PointFloat(1320.205F, 1498.6F);
            this.xrLabel226.Name = "xrLabel226";
            this.xrLabel226.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel226.SizeF = new System.Drawing.SizeF(304.4393F, 50.80005F);
            this.xrLabel226.StyleName = "FieldCaption";
            this.xrLabel226.StylePriority.UseFont = false;
            // 
            // xrLabel227
            // 
            this.xrLabel227.CanGrow = false;
            this.xrLabel227.Dpi = 254F;
            this.xrLabel227.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel227.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 1460.5F);
            this.xrLabel227.Name = "xrLabel227";
            this.xrLabel227.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel227.SizeF = new System.Drawing.SizeF(304.4395F, 38.09998F);
            this.xrLabel227.StyleName = "FieldCaption1";
            this.xrLabel227.Text = "P. LINEAL Y P. DIRECCION";
            // 
            // xrLabel228
            // 
            this.xrLabel228.CanGrow = false;
            this.xrLabel228.Dpi = 254F;
            this.xrLabel228.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel228.LocationFloat = new DevExpress.Utils.PointFloat(723.3046F, 1308.1F);
            this.xrLabel228.Name = "xrLabel228";
            this.xrLabel228.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel228.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel228.StyleName = "FieldCaption1";
            this.xrLabel228.StylePriority.UseTextAlignment = false;
            this.xrLabel228.Text = "HOMOLOGACIÓN";
            this.xrLabel228.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel229
            // 
            this.xrLabel229.CanGrow = false;
            this.xrLabel229.Dpi = 254F;
            this.xrLabel229.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel229.LocationFloat = new DevExpress.Utils.PointFloat(977.8998F, 1333.5F);
            this.xrLabel229.Name = "xrLabel229";
            this.xrLabel229.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel229.SizeF = new System.Drawing.SizeF(342.8996F, 38.09998F);
            this.xrLabel229.StyleName = "FieldCaption1";
            this.xrLabel229.StylePriority.UseTextAlignment = false;
            this.xrLabel229.Text = "PROPAGANDA";
            this.xrLabel229.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel232
            // 
            this.xrLabel232.CanGrow = false;
            this.xrLabel232.Dpi = 254F;
            this.xrLabel232.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel232.LocationFloat = new DevExpress.Utils.PointFloat(278.8047F, 1346.2F);
            this.xrLabel232.Name = "xrLabel232";
            this.xrLabel232.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel232.SizeF = new System.Drawing.SizeF(165.1F, 38.09998F);
            this.xrLabel232.StyleName = "FieldCaption1";
            this.xrLabel232.StylePriority.UseTextAlignment = false;
            this.xrLabel232.Text = "SEGURO";
            this.xrLabel232.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel233
            // 
            this.xrLabel233.CanGrow = false;
            this.xrLabel233.Dpi = 254F;
            this.xrLabel233.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel233.LocationFloat = new DevExpress.Utils.PointFloat(507.4047F, 1346.2F);
            this.xrLabel233.Name = "xrLabel233";
            this.xrLabel233.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel233.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel233.StyleName = "FieldCaption1";
            this.xrLabel233.StylePriority.UseTextAlignment = false;
            this.xrLabel233.Text = "OTRAS";
            this.xrLabel233.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel234
            // 
            this.xrLabel234.CanGrow = false;
            this.xrLabel234.Dpi = 254F;
            this.xrLabel234.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel234.LocationFloat = new DevExpress.Utils.PointFloat(507.4047F, 1308.1F);
            this.xrLabel234.Name = "xrLabel234";
            this.xrLabel234.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel234.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel234.StyleName = "FieldCaption1";
            this.xrLabel234.StylePriority.UseTextAlignment = false;
            this.xrLabel234.Text = "VISITA";
            this.xrLabel234.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel236
            // 
            this.xrLabel236.CanGrow = false;
            this.xrLabel236.Dpi = 254F;
            this.xrLabel236.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel236.LocationFloat = new DevExpress.Utils.PointFloat(50.20469F, 1308.1F);
            this.xrLabel236.Name = "xrLabel236";
            this.xrLabel236.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel236.SizeF = new System.Drawing.SizeF(165.1F, 38.09998F);
            this.xrLabel236.StyleName = "FieldCaption1";
            this.xrLabel236.StylePriority.UseTextAlignment = false;
            this.xrLabel236.Text = "RECOGIDO EN TALLER";
            this.xrLabel236.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel237
            // 
            this.xrLabel237.CanGrow = false;
            this.xrLabel237.Dpi = 254F;
            this.xrLabel237.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel237.LocationFloat = new DevExpress.Utils.PointFloat(1143.595F, 1371.6F);
            this.xrLabel237.Name = "xrLabel237";
            this.xrLabel237.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel237.SizeF = new System.Drawing.SizeF(177.2047F, 38.09985F);
            this.xrLabel237.StyleName = "FieldCaption1";
            this.xrLabel237.StylePriority.UseTextAlignment = false;
            this.xrLabel237.Text = "PRÉSTAMO";
            this.xrLabel237.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel238
            // 
            this.xrLabel238.CanGrow = false;
            this.xrLabel238.Dpi = 254F;
            this.xrLabel238.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel238.LocationFloat = new DevExpress.Utils.PointFloat(278.8047F, 1308.1F);
            this.xrLabel238.Name = "xrLabel238";
            this.xrLabel238.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel238.SizeF = new System.Drawing.SizeF(165.1F, 38.09998F);
            this.xrLabel238.StyleName = "FieldCaption1";
            this.xrLabel238.StylePriority.UseTextAlignment = false;
            this.xrLabel238.Text = "RECOGIDO EN DIRECCIÓN";
            this.xrLabel238.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrCheckBox18
            // 
            this.xrCheckBox18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "CV_CAR_LAV")});
            this.xrCheckBox18.Dpi = 254F;
            this.xrCheckBox18.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBox18.LocationFloat = new DevExpress.Utils.PointFloat(875.7046F, 1308.1F);
            this.xrCheckBox18.Name = "xrCheckBox18";
            this.xrCheckBox18.SizeF = new System.Drawing.SizeF(50.80005F, 38.09998F);
            // 
            // xrLabel242
            // 
            this.xrLabel242.CanGrow = false;
            this.xrLabel242.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FACTURA_GU.GU_KM", "{0:n}")});
            this.xrLabel242.Dpi = 254F;
            this.xrLabel242.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel242.LocationFloat = new DevExpress.Utils.PointFloat(1333.5F, 1333.5F);
            this.xrLabel242.Name = "xrLabel242";
            this.xrLabel242.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel242.SizeF = new System.Drawing.SizeF(189.9045F, 38.1001F);
            this.xrLabel242.StyleName = "FieldCaption";
            this.xrLabel242.Text = "KM";
            // 
            // xrCheckBox19
            // 
            this.xrCheckBox19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "CF_PER_PRO")});
            this.xrCheckBox19.Dpi = 254F;
            this.xrCheckBox19.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBox19.LocationFloat = new DevExpress.Utils.PointFloat(443.9046F, 1346.2F);
            this.xrCheckBox19.Name = "xrCheckBox19";
            this.xrCheckBox19.SizeF = new System.Drawing.SizeF(50.80002F, 38.09998F);
            // 
            // xrCheckBox20
            // 
            this.xrCheckBox20.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "CV_RET_PRI")});
            this.xrCheckBox20.Dpi = 254F;
            this.xrCheckBox20.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBox20.LocationFloat = new DevExpress.Utils.PointFloat(659.8047F, 1346.2F);
            this.xrCheckBox20.Name = "xrCheckBox20";
            this.xrCheckBox20.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);
            // 
            // xrCheckBox21
            // 
            this.xrCheckBox21.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "CV_CAR_LAV")});
            this.xrCheckBox21.Dpi = 254F;
            this.xrCheckBox21.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBox21.LocationFloat = new DevExpress.Utils.PointFloat(659.8047F, 1308.1F);
            this.xrCheckBox21.Name = "xrCheckBox21";
            this.xrCheckBox21.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);
            // 
            // xrCheckBox23
            // 
            this.xrCheckBox23.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "SN_PALIGNA")});
            this.xrCheckBox23.Dpi = 254F;
            this.xrCheckBox23.Font = new System.Drawing.Font("Arial", 9F);
        }
        #endregion
    }
}
