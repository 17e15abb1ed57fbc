/*
 * Sets the position, size, font, border and data binding of each control placed here.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace Beltatra.FACT.Reportes
{
    public partial class RecogidaSolicitudDobleReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Dpi 254 makes units tenths of a millimetre, so 254F means 25.4 mm.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.xrLabel155.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel155.BorderWidth = 0.5F;
            this.xrLabel155.CanGrow = false;
            this.xrLabel155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RecogidaAB.DatosRecogida.RutaPaqueteo")});
            this.xrLabel155.Dpi = 254F;
            this.xrLabel155.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 812.8F);
            this.xrLabel155.Name = "xrLabel155";
            this.xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel155.SizeF = new System.Drawing.SizeF(622.3F, 50.79999F);
            this.xrLabel155.StyleName = "DefaultStyleR";
            this.xrLabel155.StylePriority.UseBorders = false;
            this.xrLabel155.StylePriority.UseBorderWidth = false;
            this.xrLabel155.Text = "xrLabel155";
            // 
            // xrLabel164
            // 
            this.xrLabel164.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel164.BorderWidth = 0.5F;
            this.xrLabel164.CanGrow = false;
            this.xrLabel164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RecogidaAB.DatosRecogida.DetalleBultos")});
            this.xrLabel164.Dpi = 254F;
            this.xrLabel164.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(254F, 609.6F);
            this.xrLabel164.Name = "xrLabel164";
            this.xrLabel164.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel164.SizeF = new System.Drawing.SizeF(241.3F, 50.79999F);
            this.xrLabel164.StyleName = "DefaultStyleR";
            this.xrLabel164.StylePriority.UseBorders = false;
            this.xrLabel164.StylePriority.UseBorderWidth = false;
            this.xrLabel164.Text = "xrLabel164";
            // 
            // xrLabel167
            // 
            this.xrLabel167.CanGrow = false;
            this.xrLabel167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RecogidaAB.DatosRecogida.ObservacionesDeServicio", "Por {0}")});
            this.xrLabel167.Dpi = 254F;
            this.xrLabel167.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel167.LocationFloat = new DevExpress.Utils.PointFloat(1028.7F, 1143F);
            this.xrLabel167.Name = "xrLabel167";
            this.xrLabel167.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel167.SizeF = new System.Drawing.SizeF(227.8784F, 50.79968F);
            this.xrLabel167.StyleName = "DefaultStyleR";
            this.xrLabel167.Text = "xrLabel167";
            // 
            // xrLabel168
            // 
            this.xrLabel168.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel168.BorderWidth = 0.5F;
            this.xrLabel168.CanGrow = false;
            this.xrLabel168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuxPedido.AuxCliente.ClienteCodNombreWExterior")});
            this.xrLabel168.Dpi = 254F;
            this.xrLabel168.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel168.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 177.8F);
            this.xrLabel168.Name = "xrLabel168";
            this.xrLabel168.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel168.SizeF = new System.Drawing.SizeF(685.8F, 50.79999F);
            this.xrLabel168.StyleName = "DefaultStyleR";
            this.xrLabel168.StylePriority.UseBorders = false;
            this.xrLabel168.StylePriority.UseBorderWidth = false;
            this.xrLabel168.Text = "xrLabel168";
            // 
            // xrLabel170
            // 
            this.xrLabel170.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel170.BorderWidth = 0.5F;
            this.xrLabel170.CanGrow = false;
            this.xrLabel170.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RecogidaAB.UsuarioSolicitaraDesignado")});
            this.xrLabel170.Dpi = 254F;
            this.xrLabel170.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel170.LocationFloat = new DevExpress.Utils.PointFloat(254F, 660.4F);
            this.xrLabel170.Name = "xrLabel170";
            this.xrLabel170.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel170.SizeF = new System.Drawing.SizeF(558.8F, 50.80005F);
            this.xrLabel170.StyleName = "DefaultStyleR";
            this.xrLabel170.StylePriority.UseBorders = false;
            this.xrLabel170.StylePriority.UseBorderWidth = false;
            this.xrLabel170.Text = "xrLabel170";
            // 
            // xrCheckBoxRetorno1
            // 
            this.xrCheckBoxRetorno1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "AuxPedido.AuxPedidoSolicitudServicio.EsBolsaAB")});
            this.xrCheckBoxRetorno1.Dpi = 254F;
            this.xrCheckBoxRetorno1.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBoxRetorno1.LocationFloat = new DevExpress.Utils.PointFloat(736.5999F, 1092.2F);
            this.xrCheckBoxRetorno1.Name = "xrCheckBoxRetorno1";
            this.xrCheckBoxRetorno1.SizeF = new System.Drawing.SizeF(50.80005F, 50.79993F);
            // 
            // xrLabel172
            // 
            this.xrLabel172.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel172.BorderWidth = 0.5F;
            this.xrLabel172.CanGrow = false;
            this.xrLabel172.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RecogidaAB.Cliente.FormaPago")});
            this.xrLabel172.Dpi = 254F;
            this.xrLabel172.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(254F, 419.1F);
            this.xrLabel172.Name = "xrLabel172";
            this.xrLabel172.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel172.SizeF = new System.Drawing.SizeF(558.8F, 50.79999F);
            this.xrLabel172.StyleName = "DefaultStyleR";
            this.xrLabel172.StylePriority.UseBorders = false;
            this.xrLabel172.StylePriority.UseBorderWidth = false;
            this.xrLabel172.Text = "xrLabel172";
            // 
            // xrLabel175
            // 
            this.xrLabel175.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel175.BorderWidth = 0.5F;
            this.xrLabel175.CanGrow = false;
            this.xrLabel175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FacturaAB.DatosCuenta.DireccionFacturacion")});
            this.xrLabel175.Dpi = 254F;
            this.xrLabel175.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(254F, 558.8F);
            this.xrLabel175.Name = "xrLabel175";
            this.xrLabel175.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel175.SizeF = new System.Drawing.SizeF(558.8F, 50.79999F);
            this.xrLabel175.StyleName = "DefaultStyleR";
            this.xrLabel175.StylePriority.UseBorders = false;
            this.xrLabel175.StylePriority.UseBorderWidth = false;
            this.xrLabel175.Text = "xrLabel175";
            // 
            // xrLabel177
            // 
            this.xrLabel177.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel177.BorderWidth = 0.5F;
            this.xrLabel177.CanGrow = false;
            this.xrLabel177.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FacturaAB.DatosCuenta.CiudadPostal")});
            this.xrLabel177.Dpi = 254F;
            this.xrLabel177.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(254F, 711.2F);
            this.xrLabel177.Name = "xrLabel177";
            this.xrLabel177.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel177.SizeF = new System.Drawing.SizeF(558.8F, 50.79999F);
            this.xrLabel177.StyleName = "DefaultStyleR";
            this.xrLabel177.StylePriority.UseBorders = false;
            this.xrLabel177.StylePriority.UseBorderWidth = false;
            this.xrLabel177.Text = "xrLabel177";
            // 
            // xrCheckBoxSabado1
            // 
            this.xrCheckBoxSabado1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "AuxPedido.AuxPedidoSolicitudServicio.EsDevolucion")});
            this.xrCheckBoxSabado1.Dpi = 254F;
            this.xrCheckBoxSabado1.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBoxSabado1.LocationFloat = new DevExpress.Utils.PointFloat(736.5999F, 1041.4F);
            this.xrCheckBoxSabado1.Name = "xrCheckBoxSabado1";
            this.xrCheckBoxSabado1.SizeF = new System.Drawing.SizeF(50.79993F, 50.80017F);
            // 
            // xrLabel182
            // 
            this.xrLabel182.CanGrow = false;
            this.xrLabel182.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Login.Nombre", "Por {0}")});
            this.xrLabel182.Dpi = 254F;
            this.xrLabel182.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel182.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 1193.8F);
            this.xrLabel182.Name = "xrLabel182";
            this.xrLabel182.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel182.SizeF = new System.Drawing.SizeF(304.4393F, 50.80017F);
            this.xrLabel182.StyleName = "DefaultStyleR";
            this.xrLabel182.Text = "xrLabel182";
            // 
            // xrLabel185
            // 
            this.xrLabel185.CanGrow = false;
            this.xrLabel185.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuxPedido.Comodin", "Por {0}")});
            this.xrLabel185.Dpi = 254F;
            this.xrLabel185.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel185.LocationFloat = new DevExpress.Utils.PointFloat(1028.7F, 1041.4F);
            this.xrLabel185.Name = "xrLabel185";
            this.xrLabel185.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel185.SizeF = new System.Drawing.SizeF(227.8784F, 50.79993F);
            this.xrLabel185.StyleName = "DefaultStyleR";
            this.xrLabel185.Text = "xrLabel185";
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LineWidth = 3;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1574.8F, 5.08F);
            // 
            // xrLine2
            // 
            this.xrLine2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.xrLine2.LineWidth = 3;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(2.375016F, 1397F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1640.84F, 25.3999F);
            this.xrLine2.StylePriority.UseBorderDashStyle = false;
            // 
            // xrLabel158
            // 
            this.xrLabel158.Angle = 90F;
            this.xrLabel158.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuxPedido.AuxAbonado.AbonadoCodNombre")});
            this.xrLabel158.Dpi = 254F;
            this.xrLabel158.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(10.87489F, 647.7F);
            this.xrLabel158.Name = "xrLabel158";
            this.xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel158.SizeF = new System.Drawing.SizeF(38.1F, 228.6F);
            this.xrLabel158.StylePriority.UseFont = false;
            this.xrLabel158.StylePriority.UseTextAlignment = false;
            this.xrLabel158.Text = "xrLabel158";
            this.xrLabel158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel67
            // 
            this.xrLabel67.Angle = 90F;
            this.xrLabel67.Dpi = 254F;
            this.xrLabel67.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 876.3F);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(37.73917F, 38.10004F);
            this.xrLabel67.StyleName = "DefaultStyle";
            this.xrLabel67.StylePriority.UseFont = false;
            this.xrLabel67.StylePriority.UseTextAlignment = false;
            this.xrLabel67.Text = "RECOGIDA";
            this.xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel97
            // 
            this.xrLabel97.Angle = 90F;
            this.xrLabel97.Dpi = 254F;
            this.xrLabel97.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(11.78744F, 1130.3F);
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(39.01255F, 38.09985F);
            this.xrLabel97.StyleName = "DefaultStyle";
            this.xrLabel97.StylePriority.UseFont = false;
            this.xrLabel97.StylePriority.UseTextAlignment = false;
            this.xrLabel97.Text = "CONTROL";
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel184
            // 
            this.xrLabel184.Angle = 90F;
            this.xrLabel184.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuxPedido.AuxSolicitante.SolicitanteCodNombre")});
            this.xrLabel184.Dpi = 254F;
            this.xrLabel184.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(11.78744F, 927.1F);
            this.xrLabel184.Name = "xrLabel184";
            this.xrLabel184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel184.SizeF = new System.Drawing.SizeF(38.55629F, 203.2001F);
            this.xrLabel184.StylePriority.UseFont = false;
            this.xrLabel184.StylePriority.UseTextAlignment = false;
            this.xrLabel184.Text = "xrLabel184";
            this.xrLabel184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel57
            // 
            this.xrLabel57.CanGrow = false;
            this.xrLabel57.Dpi = 254F;
            this.xrLabel57.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(75.98675F, 368.3F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(177.8F, 50.80002F);
            this.xrLabel57.StyleName = "DefaultStyle";
            this.xrLabel57.StylePriority.UseTextAlignment = false;
            this.xrLabel57.Text = "CTA. CLIENTE";
            this.xrLabel57.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel151
            // 
            this.xrLabel151.CanGrow = false;
            this.xrLabel151.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FacturaAB.DatosCuenta.CuentaCodigo")});
            this.xrLabel151.Dpi = 254F;
            this.xrLabel151.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel151.LocationFloat = new DevExpress.Utils.PointFloat(253.7867F, 368.3F);
            this.xrLabel151.Name = "xrLabel151";
            this.xrLabel151.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel151.SizeF = new System.Drawing.SizeF(228.6F, 50.80002F);
            this.xrLabel151.StyleName = "DefaultStyleR";
            this.xrLabel151.Text = "xrLabel151";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("Arial", 8F);
            this.xrPageInfo2.Format = "PÁGINA {0} DE {1}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1460.5F, 25.39999F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(163.3204F, 35.56006F);
            this.xrPageInfo2.StyleName = "FactMultiDetalleHeader";
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // xrLabel3
            // 
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1143F, 190.5F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(38.09998F, 38.10001F);
            this.xrLabel3.StyleName = "DefaultStyle";
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "MUY URGE.";
            // 
            // xrLabel4
            // 
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1473.2F, 190.5F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(38.1001F, 38.10001F);
            this.xrLabel4.StyleName = "DefaultStyle";
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "PRIORITARIO";
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1308.1F, 190.5F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(38.09998F, 38.10001F);
            this.xrLabel7.StyleName = "DefaultStyle";
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "URGENTE";
            // 
            // xrLabel101
            // 
            this.xrLabel101.CanGrow = false;
            this.xrLabel101.CanShrink = true;
            this.xrLabel101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuxPedido.AuxPedidoSolicitudServicio.TipoTransporte")});
            this.xrLabel101.Dpi = 254F;
            this.xrLabel101.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel101.LocationFloat = new DevExpress.Utils.PointFloat(1181.1F, 190.5F);
            this.xrLabel101.Name = "xrLabel101";
            this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel101.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel101.StyleName = "DefaultStyleR";
            this.xrLabel101.StylePriority.UseFont = false;
            this.xrLabel101.Text = "xrLabel101";
            // 
            // xrLabel102
            // 
            this.xrLabel102.CanGrow = false;
            this.xrLabel102.CanShrink = true;
            this.xrLabel102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AuxPedido.AuxSolicitante.SocioCodNombre")});
            this.xrLabel102.Dpi = 254F;
            this.xrLabel102.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel102.LocationFloat = new DevExpress.Utils.PointFloat(1511.3F, 190.5F);
            this.xrLabel102.Name = "xrLabel102";
            this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel102.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel102.StyleName = "DefaultStyleR";
            this.xrLabel102.StylePriority.UseFont = false;
            this.xrLabel102.Text = "xrLabel102";
            // 
            // xrLabel105
            // 
            this.xrLabel105.CanGrow = false;
            this.xrLabel105.CanShrink = true;
            this.xrLabel105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ContenidoAuxiliar.CaracteristicaEnvioRecogida")});
            this.xrLabel105.Dpi = 254F;
            this.xrLabel105.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel105.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 190.5F);
            this.xrLabel105.Name = "xrLabel105";
            this.xrLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel105.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel105.StyleName = "DefaultStyleR";
            this.xrLabel105.StylePriority.UseFont = false;
            this.xrLabel105.Text = "xrLabel105";
            // 
            // xrLabel108
            // 
            this.xrLabel108.CanGrow = false;
            this.xrLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EtiquetaGenericaAB.DatosGenerales.CentroTextoEtiqueta", "                         {0}")});
            this.xrLabel108.Dpi = 254F;
            this.xrLabel108.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(761.9999F, 76.2F);
            this.xrLabel108.Name = "xrLabel108";
            this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel108.SizeF = new System.Drawing.SizeF(497.675F, 76.2F);
            this.xrLabel108.StyleName = "DefaultStyleR";
            this.xrLabel108.StylePriority.UseFont = false;
            this.xrLabel108.StylePriority.UseTextAlignment = false;
            this.xrLabel108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel145
            // 
            this.xrLabel145.CanGrow = false;
            this.xrLabel145.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RecogidaAB.DatosGenerales.RemitentePerReferencia")});
            this.xrLabel145.Dpi = 254F;
            this.xrLabel145.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel145.LocationFloat = new DevExpress.Utils.PointFloat(546.1F, 177.8F);
            this.xrLabel145.Name = "xrLabel145";
            this.xrLabel145.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel145.SizeF = new System.Drawing.SizeF(596.9F, 50.8F);
            this.xrLabel145.StyleName = "DefaultStyleR";
            // 
            // xrLabel181
            // 
            this.xrLabel181.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel181.BorderWidth = 0.5F;
        }
    }
}
