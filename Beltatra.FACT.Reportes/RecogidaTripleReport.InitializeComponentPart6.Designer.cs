namespace Beltatra.FACT.Reportes
{
  #region Using directives

  using System.Drawing;
  using DevExpress.Skins;
  using DevExpress.LookAndFeel;
  using DevExpress.XtraReports.UI;
  using DevExpress.XtraPrinting;
  using DevExpress.XtraCharts;
  using DevExpress.DataAccess;
  using DevExpress.DataProcessing;


  #endregion

  public partial class RecogidaTripleReport 
  {

    private void InitializeComponentPart6()
    {
      this.xrLabel121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Fact.CuentaClienteVO.Persona")});
      this.xrLabel121.Dpi = 254F;
      this.xrLabel121.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.xrLabel121.LocationFloat = new DevExpress.Utils.PointFloat(965.2001F, 2044.7F);
      this.xrLabel121.Name = "xrLabel121";
      this.xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel121.SizeF = new System.Drawing.SizeF(241.3F, 38.09998F);
      this.xrLabel121.StyleName = "xrControlStyle1";
      this.xrLabel121.StylePriority.UseBorders = false;
      this.xrLabel121.StylePriority.UseBorderWidth = false;
      this.xrLabel121.Text = "xrLabel121";
      // 
      // xrLabel122
      // 
      this.xrLabel122.CanGrow = false;
      this.xrLabel122.Dpi = 254F;
      this.xrLabel122.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(457.2F, 2044.7F);
      this.xrLabel122.Name = "xrLabel122";
      this.xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel122.SizeF = new System.Drawing.SizeF(101.6F, 38.09998F);
      this.xrLabel122.StyleName = "xrControlStyle2";
      this.xrLabel122.StylePriority.UsePadding = false;
      this.xrLabel122.StylePriority.UseTextAlignment = false;
      this.xrLabel122.Text = "Extensión";
      this.xrLabel122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel126
      // 
      this.xrLabel126.CanGrow = false;
      this.xrLabel126.Dpi = 254F;
      this.xrLabel126.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel126.LocationFloat = new DevExpress.Utils.PointFloat(1219.2F, 2044.7F);
      this.xrLabel126.Name = "xrLabel126";
      this.xrLabel126.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel126.SizeF = new System.Drawing.SizeF(101.6001F, 38.09998F);
      this.xrLabel126.StyleName = "xrControlStyle2";
      this.xrLabel126.StylePriority.UsePadding = false;
      this.xrLabel126.StylePriority.UseTextAlignment = false;
      this.xrLabel126.Text = "Páginas";
      this.xrLabel126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel127
      // 
      this.xrLabel127.CanGrow = false;
      this.xrLabel127.Dpi = 254F;
      this.xrLabel127.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel127.LocationFloat = new DevExpress.Utils.PointFloat(63.49999F, 2082.8F);
      this.xrLabel127.Name = "xrLabel127";
      this.xrLabel127.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel127.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
      this.xrLabel127.StyleName = "xrControlStyle2";
      this.xrLabel127.StylePriority.UsePadding = false;
      this.xrLabel127.StylePriority.UseTextAlignment = false;
      this.xrLabel127.Text = "DD/MM/AAAA";
      this.xrLabel127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel128
      // 
      this.xrLabel128.CanGrow = false;
      this.xrLabel128.Dpi = 254F;
      this.xrLabel128.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel128.LocationFloat = new DevExpress.Utils.PointFloat(63.49999F, 2006.6F);
      this.xrLabel128.Name = "xrLabel128";
      this.xrLabel128.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel128.SizeF = new System.Drawing.SizeF(139.7F, 38.1001F);
      this.xrLabel128.StyleName = "xrControlStyle2";
      this.xrLabel128.StylePriority.UsePadding = false;
      this.xrLabel128.StylePriority.UseTextAlignment = false;
      this.xrLabel128.Text = "Fecha";
      this.xrLabel128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel131
      // 
      this.xrLabel131.CanGrow = false;
      this.xrLabel131.Dpi = 254F;
      this.xrLabel131.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel131.LocationFloat = new DevExpress.Utils.PointFloat(63.49999F, 1892.3F);
      this.xrLabel131.Name = "xrLabel131";
      this.xrLabel131.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel131.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
      this.xrLabel131.StyleName = "xrControlStyle2";
      this.xrLabel131.StylePriority.UsePadding = false;
      this.xrLabel131.StylePriority.UseTextAlignment = false;
      this.xrLabel131.Text = "Código Pago";
      this.xrLabel131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel146
      // 
      this.xrLabel146.CanGrow = false;
      this.xrLabel146.Dpi = 254F;
      this.xrLabel146.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel146.LocationFloat = new DevExpress.Utils.PointFloat(63.49999F, 2044.7F);
      this.xrLabel146.Name = "xrLabel146";
      this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel146.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
      this.xrLabel146.StyleName = "xrControlStyle2";
      this.xrLabel146.StylePriority.UsePadding = false;
      this.xrLabel146.StylePriority.UseTextAlignment = false;
      this.xrLabel146.Text = "Teléfono";
      this.xrLabel146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel153
      // 
      this.xrLabel153.CanGrow = false;
      this.xrLabel153.Dpi = 254F;
      this.xrLabel153.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(825.5F, 2082.8F);
      this.xrLabel153.Name = "xrLabel153";
      this.xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel153.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
      this.xrLabel153.StyleName = "xrControlStyle2";
      this.xrLabel153.StylePriority.UsePadding = false;
      this.xrLabel153.StylePriority.UseTextAlignment = false;
      this.xrLabel153.Text = "DD/MM/AAAA";
      this.xrLabel153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel154
      // 
      this.xrLabel154.CanGrow = false;
      this.xrLabel154.Dpi = 254F;
      this.xrLabel154.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(825.5F, 2006.6F);
      this.xrLabel154.Name = "xrLabel154";
      this.xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel154.SizeF = new System.Drawing.SizeF(139.7F, 38.1001F);
      this.xrLabel154.StyleName = "xrControlStyle2";
      this.xrLabel154.StylePriority.UsePadding = false;
      this.xrLabel154.StylePriority.UseTextAlignment = false;
      this.xrLabel154.Text = "Fecha";
      this.xrLabel154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel159
      // 
      this.xrLabel159.CanGrow = false;
      this.xrLabel159.Dpi = 254F;
      this.xrLabel159.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel159.LocationFloat = new DevExpress.Utils.PointFloat(825.5F, 1892.3F);
      this.xrLabel159.Name = "xrLabel159";
      this.xrLabel159.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel159.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
      this.xrLabel159.StyleName = "xrControlStyle2";
      this.xrLabel159.StylePriority.UsePadding = false;
      this.xrLabel159.StylePriority.UseTextAlignment = false;
      this.xrLabel159.Text = "Código Pago";
      this.xrLabel159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel163
      // 
      this.xrLabel163.CanGrow = false;
      this.xrLabel163.Dpi = 254F;
      this.xrLabel163.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel163.LocationFloat = new DevExpress.Utils.PointFloat(825.5F, 2044.7F);
      this.xrLabel163.Name = "xrLabel163";
      this.xrLabel163.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel163.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
      this.xrLabel163.StyleName = "xrControlStyle2";
      this.xrLabel163.StylePriority.UsePadding = false;
      this.xrLabel163.StylePriority.UseTextAlignment = false;
      this.xrLabel163.Text = "Teléfono";
      this.xrLabel163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel166
      // 
      this.xrLabel166.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrLabel166.BorderWidth = 0.5F;
      this.xrLabel166.CanGrow = false;
      this.xrLabel166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Fact.CuentaClienteVO.ControlCobro")});
      this.xrLabel166.Dpi = 254F;
      this.xrLabel166.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(533.4F, 2082.8F);
      this.xrLabel166.Name = "xrLabel166";
      this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel166.SizeF = new System.Drawing.SizeF(266.7F, 38.09998F);
      this.xrLabel166.StyleName = "xrControlStyle1";
      this.xrLabel166.StylePriority.UseBorders = false;
      this.xrLabel166.StylePriority.UseBorderWidth = false;
      this.xrLabel166.Text = "xrLabel13";
      // 
      // xrLabel171
      // 
      this.xrLabel171.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrLabel171.BorderWidth = 0.5F;
      this.xrLabel171.CanGrow = false;
      this.xrLabel171.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Fact.CuentaClienteVO.Webura")});
      this.xrLabel171.Dpi = 254F;
      this.xrLabel171.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.xrLabel171.LocationFloat = new DevExpress.Utils.PointFloat(1333.5F, 2082.8F);
      this.xrLabel171.Name = "xrLabel171";
      this.xrLabel171.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel171.SizeF = new System.Drawing.SizeF(292.1F, 38.09998F);
      this.xrLabel171.StyleName = "xrControlStyle1";
      this.xrLabel171.StylePriority.UseBorders = false;
      this.xrLabel171.StylePriority.UseBorderWidth = false;
      this.xrLabel171.Text = "xrLabel18";
      // 
      // xrLabel176
      // 
      this.xrLabel176.CanGrow = false;
      this.xrLabel176.Dpi = 254F;
      this.xrLabel176.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel176.LocationFloat = new DevExpress.Utils.PointFloat(457.2F, 2082.8F);
      this.xrLabel176.Name = "xrLabel176";
      this.xrLabel176.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel176.SizeF = new System.Drawing.SizeF(76.20001F, 38.09998F);
      this.xrLabel176.StyleName = "xrControlStyle2";
      this.xrLabel176.StylePriority.UsePadding = false;
      this.xrLabel176.StylePriority.UseTextAlignment = false;
      this.xrLabel176.Text = "Control";
      this.xrLabel176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel178
      // 
      this.xrLabel178.CanGrow = false;
      this.xrLabel178.Dpi = 254F;
      this.xrLabel178.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel178.LocationFloat = new DevExpress.Utils.PointFloat(1244.6F, 2082.8F);
      this.xrLabel178.Name = "xrLabel178";
      this.xrLabel178.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel178.SizeF = new System.Drawing.SizeF(88.8999F, 38.09998F);
      this.xrLabel178.StyleName = "xrControlStyle2";
      this.xrLabel178.StylePriority.UsePadding = false;
      this.xrLabel178.StylePriority.UseTextAlignment = false;
      this.xrLabel178.Text = "Control";
      this.xrLabel178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLine5
      // 
      this.xrLine5.Dpi = 254F;
      this.xrLine5.LineWidth = 3;
      this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(50.80001F, 2120.9F);
      this.xrLine5.Name = "xrLine5";
      this.xrLine5.SizeF = new System.Drawing.SizeF(1574.8F, 5.080078F);
      // 
      // xrLabel24
      // 
      this.xrLabel24.Angle = 90F;
      this.xrLabel24.BackColor = System.Drawing.Color.LightGray;
      this.xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel24.BorderWidth = 0.5F;
      this.xrLabel24.CanGrow = false;
      this.xrLabel24.Dpi = 254F;
      this.xrLabel24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 177.8F);
      this.xrLabel24.Name = "xrLabel24";
      this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel24.SizeF = new System.Drawing.SizeF(25.40002F, 279.4F);
      this.xrLabel24.StyleName = "xrControlStyle2";
      this.xrLabel24.StylePriority.UseBackColor = false;
      this.xrLabel24.StylePriority.UseBorderColor = false;
      this.xrLabel24.StylePriority.UseBorders = false;
      this.xrLabel24.StylePriority.UseBorderWidth = false;
      this.xrLabel24.StylePriority.UseTextAlignment = false;
      this.xrLabel24.Text = "CONEJO";
      this.xrLabel24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrLabel23
      // 
      this.xrLabel23.Angle = 90F;
      this.xrLabel23.BackColor = System.Drawing.Color.LightGray;
      this.xrLabel23.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.xrLabel23.BorderWidth = 0.5F;
      this.xrLabel23.CanGrow = false;
      this.xrLabel23.Dpi = 254F;
      this.xrLabel23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 177.8F);
      this.xrLabel23.Name = "xrLabel23";
      this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel23.SizeF = new System.Drawing.SizeF(25.4F, 279.4F);
      this.xrLabel23.StyleName = "xrControlStyle2";
      this.xrLabel23.StylePriority.UseBackColor = false;
      this.xrLabel23.StylePriority.UseBorderColor = false;
      this.xrLabel23.StylePriority.UseBorders = false;
      this.xrLabel23.StylePriority.UseBorderWidth = false;
      this.xrLabel23.StylePriority.UseTextAlignment = false;
      this.xrLabel23.Text = "GATO";
      this.xrLabel23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
      // 
      // xrLabel22
      // 
      this.xrLabel22.CanGrow = false;
      this.xrLabel22.Dpi = 254F;
      this.xrLabel22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(1257.3F, 419.1F);
      this.xrLabel22.Name = "xrLabel22";
      this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel22.SizeF = new System.Drawing.SizeF(101.6F, 38.10001F);
      this.xrLabel22.StyleName = "xrControlStyle2";
      this.xrLabel22.StylePriority.UsePadding = false;
      this.xrLabel22.StylePriority.UseTextAlignment = false;
      this.xrLabel22.Text = "Pesca";
      this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel20
      // 
      this.xrLabel20.CanGrow = false;
      this.xrLabel20.Dpi = 254F;
      this.xrLabel20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(508F, 419.1F);
      this.xrLabel20.Name = "xrLabel20";
      this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel20.SizeF = new System.Drawing.SizeF(101.6F, 38.10001F);
      this.xrLabel20.StyleName = "xrControlStyle2";
      this.xrLabel20.StylePriority.UsePadding = false;
      this.xrLabel20.StylePriority.UseTextAlignment = false;
      this.xrLabel20.Text = "Pesca";
      this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel18
      // 
      this.xrLabel18.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrLabel18.BorderWidth = 0.5F;
      this.xrLabel18.CanGrow = false;
      this.xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Fact.CuentaClienteVO.Webura")});
      this.xrLabel18.Dpi = 254F;
      this.xrLabel18.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(1358.9F, 419.1F);
      this.xrLabel18.Name = "xrLabel18";
      this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel18.SizeF = new System.Drawing.SizeF(266.7F, 38.10001F);
      this.xrLabel18.StyleName = "xrControlStyle1";
      this.xrLabel18.StylePriority.UseBorders = false;
      this.xrLabel18.StylePriority.UseBorderWidth = false;
      this.xrLabel18.Text = "xrLabel18";
      // 
      // xrLabel13
      // 
      this.xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrLabel13.BorderWidth = 0.5F;
      this.xrLabel13.CanGrow = false;
      this.xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Fact.CuentaClienteVO.ControlCobro")});
      this.xrLabel13.Dpi = 254F;
      this.xrLabel13.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(609.6F, 419.1F);
      this.xrLabel13.Name = "xrLabel13";
      this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel13.SizeF = new System.Drawing.SizeF(203.2F, 38.10001F);
      this.xrLabel13.StyleName = "xrControlStyle1";
      this.xrLabel13.StylePriority.UseBorders = false;
      this.xrLabel13.StylePriority.UseBorderWidth = false;
      this.xrLabel13.Text = "xrLabel13";
      // 
      // xrLabel10
      // 
      this.xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
      this.xrLabel10.BorderWidth = 0.5F;
      this.xrLabel10.CanGrow = false;
      this.xrLabel10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Fact.CuentaClienteVO.lnombrefactura")});
      this.xrLabel10.Dpi = 254F;
      this.xrLabel10.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(254F, 457.2F);
      this.xrLabel10.Name = "xrLabel10";
      this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel10.SizeF = new System.Drawing.SizeF(558.8F, 38.09998F);
      this.xrLabel10.StyleName = "xrControlStyle1";
      this.xrLabel10.StylePriority.UseBorders = false;
      this.xrLabel10.StylePriority.UseBorderWidth = false;
      this.xrLabel10.Text = "xrLabel10";
      // 
      // xrLabel12
      // 
      this.xrLabel12.CanGrow = false;
      this.xrLabel12.Dpi = 254F;
      this.xrLabel12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(76.19995F, 457.2F);
      this.xrLabel12.Name = "xrLabel12";
      this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel12.SizeF = new System.Drawing.SizeF(177.8F, 38.09998F);
      this.xrLabel12.StyleName = "xrControlStyle2";
      this.xrLabel12.StylePriority.UsePadding = false;
      this.xrLabel12.StylePriority.UseTextAlignment = false;
      this.xrLabel12.Text = "Cliente";
      this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel2
      // 
      this.xrLabel2.CanGrow = false;
      this.xrLabel2.Dpi = 254F;
      this.xrLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(723.9F, 546.1F);
      this.xrLabel2.Name = "xrLabel2";
      this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel2.SizeF = new System.Drawing.SizeF(152.4F, 38.10004F);
      this.xrLabel2.StyleName = "xrControlStyle2";
      this.xrLabel2.StylePriority.UseTextAlignment = false;
      this.xrLabel2.Text = "Recojos CdC";
      this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel14
      // 
      this.xrLabel14.CanGrow = false;
      this.xrLabel14.Dpi = 254F;
      this.xrLabel14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(927.6954F, 584.2F);
      this.xrLabel14.Name = "xrLabel14";
      this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel14.SizeF = new System.Drawing.SizeF(177.2047F, 38.10004F);
      this.xrLabel14.StyleName = "xrControlStyle2";
      this.xrLabel14.StylePriority.UseTextAlignment = false;
      this.xrLabel14.Text = "Pendientes CdC";
      this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel17
      // 
      this.xrLabel17.BackColor = System.Drawing.Color.LightGray;
      this.xrLabel17.CanGrow = false;
      this.xrLabel17.Dpi = 254F;
      this.xrLabel17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 50.79995F);
      this.xrLabel17.Name = "xrLabel17";
      this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel17.SizeF = new System.Drawing.SizeF(127F, 38.1F);
      this.xrLabel17.StyleName = "xrControlStyle2";
      this.xrLabel17.StylePriority.UseBackColor = false;
      this.xrLabel17.Text = "Últimos 12 meses";
      // 
      // xrLabel21
      // 
      this.xrLabel21.BackColor = System.Drawing.Color.LightGray;
      this.xrLabel21.CanGrow = false;
      this.xrLabel21.Dpi = 254F;
      this.xrLabel21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 88.89995F);
      this.xrLabel21.Name = "xrLabel21";
      this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel21.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
      this.xrLabel21.StyleName = "xrControlStyle2";
      this.xrLabel21.StylePriority.UseBackColor = false;
      this.xrLabel21.Text = "Este año";
      // 
      // xrLabel27
      // 
      this.xrLabel27.BackColor = System.Drawing.Color.LightGray;
      this.xrLabel27.CanGrow = false;
      this.xrLabel27.Dpi = 254F;
      this.xrLabel27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 12.69999F);
      this.xrLabel27.Name = "xrLabel27";
      this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel27.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
      this.xrLabel27.StyleName = "xrControlStyle2";
      this.xrLabel27.StylePriority.UseBackColor = false;
      this.xrLabel27.Text = "Histórico completo";
      // 
      // xrLabel29
      // 
      this.xrLabel29.CanGrow = false;
      this.xrLabel29.Dpi = 254F;
      this.xrLabel29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(927.6954F, 660.4F);
      this.xrLabel29.Name = "xrLabel29";
      this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel29.SizeF = new System.Drawing.SizeF(177.2047F, 38.09998F);
      this.xrLabel29.StyleName = "xrControlStyle2";
      this.xrLabel29.Text = "Total ingresos";
      // 
      // xrLabel36
      // 
      this.xrLabel36.CanGrow = false;
      this.xrLabel36.Dpi = 254F;
      this.xrLabel36.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(838.2F, 342.9F);
      this.xrLabel36.Name = "xrLabel36";
      this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel36.SizeF = new System.Drawing.SizeF(165.1F, 38.10001F);
      this.xrLabel36.StyleName = "xrControlStyle2";
      this.xrLabel36.StylePriority.UsePadding = false;
      this.xrLabel36.StylePriority.UseTextAlignment = false;
      this.xrLabel36.Text = "Periodicidad";
      this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel37
      // 
      this.xrLabel37.CanGrow = false;
      this.xrLabel37.Dpi = 254F;
      this.xrLabel37.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(838.2F, 215.9F);
      this.xrLabel37.Name = "xrLabel37";
      this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel37.SizeF = new System.Drawing.SizeF(165.1F, 50.80002F);
      this.xrLabel37.StyleName = "xrControlStyle2";
      this.xrLabel37.StylePriority.UsePadding = false;
      this.xrLabel37.StylePriority.UseTextAlignment = false;
      this.xrLabel37.Text = "Datos de inclusión";
      this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel38
      // 
      this.xrLabel38.CanGrow = false;
      this.xrLabel38.Dpi = 254F;
      this.xrLabel38.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel38.LocationFloat = new DevExpress.Utils.PointFloat(838.2F, 381F);
      this.xrLabel38.Name = "xrLabel38";
      this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
      this.xrLabel38.SizeF = new System.Drawing.SizeF(165.1F, 38.10001F);
      this.xrLabel38.StyleName = "xrControlStyle2";
      this.xrLabel38.StylePriority.UsePadding = false;
      this.xrLabel38.StylePriority.UseTextAlignment = false;
      this.xrLabel38.Text = "Importe";
      this.xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
      // 
      // xrLabel39
      // 
      this.xrLabel39.CanGrow = false;
      this.xrLabel39.Dpi = 254F;
      this.xrLabel39.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(736.6F, 12.69999F);
      this.xrLabel39.Name = "xrLabel39";
      this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.xrLabel39.SizeF = new System.Drawing.SizeF(88.90002F, 38.10001F);
    }
  }
}
