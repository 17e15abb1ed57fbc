using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Beltatra.Commons.BLL;
using Beltatra.FACT.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Drawing.Drawing2D;



namespace Beltatra.FACT.Reportes
{
    public partial class AlbaranDobleReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart6()
        {
            this.xrLabel164.StylePriority.UseBorderWidth = false;
            this.xrLabel164.Text = "Teléfono:";
            this.xrLabel167.CanGrow = false;
            this.xrLabel167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Cliente.MarcadorServir2", "")});
            this.xrLabel167.Dpi = 254F;
            this.xrLabel167.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel167.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 1016F);
            this.xrLabel167.Name = "MarcadorHastaVallara";
            this.xrLabel167.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel167.SizeF = new System.Drawing.SizeF(227.8784F, 50.79968F);
            this.xrLabel167.StyleName = "ESTILOCELDA";
            this.xrLabel167.Text = "MarcadorHastaVallara";
            // 
            // xrLabel168
            // 
            this.xrLabel168.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel168.BorderWidth = 0.5F;
            this.xrLabel168.CanGrow = false;
            this.xrLabel168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.FechaServicio.FechaIni")});
            this.xrLabel168.Dpi = 254F;
            this.xrLabel168.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel168.LocationFloat = new DevExpress.Utils.PointFloat(279.4F, 177.8F);
            this.xrLabel168.Name = "fechaAEntregarMarcador";
            this.xrLabel168.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel168.SizeF = new System.Drawing.SizeF(533.21F, 50.80002F);
            this.xrLabel168.StyleName = "ESTILOCELDA";
            this.xrLabel168.StylePriority.UseBorders = false;
            this.xrLabel168.StylePriority.UseBorderWidth = false;
            this.xrLabel168.Text = "fechaAEntregarMarcador";
            // 
            // xrLabel169
            // 
            this.xrLabel169.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel169.BorderWidth = 0.5F;
            this.xrLabel169.CanGrow = false;
            this.xrLabel169.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.FechaServicio.FechaFin")});
            this.xrLabel169.Dpi = 254F;
            this.xrLabel169.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel169.LocationFloat = new DevExpress.Utils.PointFloat(1016F, 177.8F);
            this.xrLabel169.Name = "fechaEntregadaMarcador";
            this.xrLabel169.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel169.SizeF = new System.Drawing.SizeF(558.8F, 50.80002F);
            this.xrLabel169.StyleName = "ESTILOCELDA";
            this.xrLabel169.StylePriority.UseBorders = false;
            this.xrLabel169.StylePriority.UseBorderWidth = false;
            this.xrLabel169.Text = "fechaEntregadaMarcador";
            // 
            // xrLabel170
            // 
            this.xrLabel170.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel170.BorderWidth = 0.5F;
            this.xrLabel170.CanGrow = false;
            this.xrLabel170.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.FechaServicio.HoraIni")});
            this.xrLabel170.Dpi = 254F;
            this.xrLabel170.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel170.LocationFloat = new DevExpress.Utils.PointFloat(254F, 571.5F);
            this.xrLabel170.Name = "horaAEntregarMarcador";
            this.xrLabel170.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel170.SizeF = new System.Drawing.SizeF(558.8F, 50.79999F);
            this.xrLabel170.StyleName = "ESTILOCELDA";
            this.xrLabel170.StylePriority.UseBorders = false;
            this.xrLabel170.StylePriority.UseBorderWidth = false;
            this.xrLabel170.Text = "horaAEntregarMarcador";
            // 
            // xrCheckBox12
            // 
            this.xrCheckBox12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "VO.Expedicion.Cliente.LogoServir@getBool")});
            this.xrCheckBox12.Dpi = 254F;
            this.xrCheckBox12.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBox12.LocationFloat = new DevExpress.Utils.PointFloat(393.7F, 965.2F);
            this.xrCheckBox12.Name = "LogoServir";
            this.xrCheckBox12.SizeF = new System.Drawing.SizeF(50.80005F, 50.79993F);
            // 
            // xrLabel172
            // 
            this.xrLabel172.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel172.BorderWidth = 0.5F;
            this.xrLabel172.CanGrow = false;
            this.xrLabel172.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Cliente.MarcadorNombre")});
            this.xrLabel172.Dpi = 254F;
            this.xrLabel172.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(254F, 317.5F);
            this.xrLabel172.Name = "MarcadorNombre";
            this.xrLabel172.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel172.SizeF = new System.Drawing.SizeF(558.8F, 50.79999F);
            this.xrLabel172.StyleName = "ESTILOCELDA";
            this.xrLabel172.StylePriority.UseBorders = false;
            this.xrLabel172.StylePriority.UseBorderWidth = false;
            this.xrLabel172.Text = "MarcadorNombre";
            // 
            // xrLabel175
            // 
            this.xrLabel175.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel175.BorderWidth = 0.5F;
            this.xrLabel175.CanGrow = false;
            this.xrLabel175.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Cliente.MarcadorDomicilio1")});
            this.xrLabel175.Dpi = 254F;
            this.xrLabel175.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(254F, 469.9F);
            this.xrLabel175.Name = "MarcadorDomicilio1";
            this.xrLabel175.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel175.SizeF = new System.Drawing.SizeF(558.8F, 50.80002F);
            this.xrLabel175.StyleName = "ESTILOCELDA";
            this.xrLabel175.StylePriority.UseBorders = false;
            this.xrLabel175.StylePriority.UseBorderWidth = false;
            this.xrLabel175.Text = "MarcadorDomicilio1";
            // 
            // xrLabel177
            // 
            this.xrLabel177.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel177.BorderWidth = 0.5F;
            this.xrLabel177.CanGrow = false;
            this.xrLabel177.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Cliente.MarcadorDomicilio2")});
            this.xrLabel177.Dpi = 254F;
            this.xrLabel177.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(254F, 622.3F);
            this.xrLabel177.Name = "MarcadorDomicilio2";
            this.xrLabel177.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel177.SizeF = new System.Drawing.SizeF(558.8F, 50.79999F);
            this.xrLabel177.StyleName = "ESTILOCELDA";
            this.xrLabel177.StylePriority.UseBorders = false;
            this.xrLabel177.StylePriority.UseBorderWidth = false;
            this.xrLabel177.Text = "MarcadorDomicilio2";
            // 
            // xrLabel183
            // 
            this.xrLabel183.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel183.BorderWidth = 0.5F;
            this.xrLabel183.CanGrow = false;
            this.xrLabel183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Cliente.MarcadorTelefono")});
            this.xrLabel183.Dpi = 254F;
            this.xrLabel183.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(889F, 76.2F);
            this.xrLabel183.Name = "MarcadorTelefono";
            this.xrLabel183.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel183.SizeF = new System.Drawing.SizeF(203.2F, 50.8F);
            this.xrLabel183.StyleName = "ESTILOCELDA";
            this.xrLabel183.StylePriority.UseBorders = false;
            this.xrLabel183.StylePriority.UseBorderWidth = false;
            this.xrLabel183.Text = "MarcadorTelefono";
            // 
            // xrLabel186
            // 
            this.xrLabel186.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel186.BorderWidth = 0.5F;
            this.xrLabel186.CanGrow = false;
            this.xrLabel186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Cliente.MarcadorCP")});
            this.xrLabel186.Dpi = 254F;
            this.xrLabel186.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 520.7F);
            this.xrLabel186.Name = "MarcadorCP";
            this.xrLabel186.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel186.SizeF = new System.Drawing.SizeF(152.4F, 50.79999F);
            this.xrLabel186.StyleName = "ESTILOCELDA";
            this.xrLabel186.StylePriority.UseBorders = false;
            this.xrLabel186.StylePriority.UseBorderWidth = false;
            this.xrLabel186.Text = "MarcadorCP";
            // 
            // xrLabel187
            // 
            this.xrLabel187.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel187.BorderWidth = 0.5F;
            this.xrLabel187.CanGrow = false;
            this.xrLabel187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Cliente.MarcadorPoblacion")});
            this.xrLabel187.Dpi = 254F;
            this.xrLabel187.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel187.LocationFloat = new DevExpress.Utils.PointFloat(609.6F, 520.7F);
            this.xrLabel187.Name = "MarcadorPoblacion";
            this.xrLabel187.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel187.SizeF = new System.Drawing.SizeF(152.4F, 50.79999F);
            this.xrLabel187.StyleName = "ESTILOCELDA";
            this.xrLabel187.StylePriority.UseBorders = false;
            this.xrLabel187.StylePriority.UseBorderWidth = false;
            this.xrLabel187.Text = "MarcadorPoblacion";
            // 
            // xrLine1
            // 
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(1574.8F, 7.9375F);
            // 
            // xrLine2
            // 
            this.xrLine2.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.xrLine2.Dpi = 254F;
            this.xrLine2.LineStyle = DashStyle.Dot;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1371.6F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1640.84F, 7.9375F);
            this.xrLine2.StylePriority.UseBorderDashStyle = false;
            // 
            // xrLabelExpedicion13
            // 
            this.xrLabel158.Angle = 90F;
            this.xrLabel158.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Fabricante.TelefonoContacto")});
            this.xrLabel158.Dpi = 254F;
            this.xrLabel158.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(10.87489F, 584.2F);
            this.xrLabel158.Name = "xrLabelExpedicion13";
            this.xrLabel158.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel158.SizeF = new System.Drawing.SizeF(38.1F, 228.6F);
            this.xrLabel158.StylePriority.UseFont = false;
            this.xrLabel158.StylePriority.UseTextAlignment = false;
            this.xrLabel158.Text = "xrLabelExpedicion13";
            this.xrLabel158.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabelExpedicion10
            // 
            this.xrLabel67.Angle = 90F;
            this.xrLabel67.Dpi = 254F;
            this.xrLabel67.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 812.8F);
            this.xrLabel67.Name = "xrLabelExpedicion10";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(37.73917F, 38.10004F);
            this.xrLabel67.StyleName = "ESTILOLINEAS2";
            this.xrLabel67.StylePriority.UseFont = false;
            this.xrLabel67.StylePriority.UseTextAlignment = false;
            this.xrLabel67.Text = "Por:";
            this.xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelExpedicion12
            // 
            this.xrLabel97.Angle = 90F;
            this.xrLabel97.Dpi = 254F;
            this.xrLabel97.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(11.78744F, 1066.8F);
            this.xrLabel97.Name = "xrLabelExpedicion12";
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(39.01255F, 38.09985F);
            this.xrLabel97.StyleName = "ESTILOLINEAS2";
            this.xrLabel97.StylePriority.UseFont = false;
            this.xrLabel97.StylePriority.UseTextAlignment = false;
            this.xrLabel97.Text = "En nombre de:";
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabelExpedicion6
            // 
            this.xrLabel184.Angle = 90F;
            this.xrLabel184.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.FechaHoraFinServicio")});
            this.xrLabel184.Dpi = 254F;
            this.xrLabel184.Font = new System.Drawing.Font("Arial", 7F);
            this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(11.78744F, 863.6F);
            this.xrLabel184.Name = "xrLabelExpedicion6";
            this.xrLabel184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel184.SizeF = new System.Drawing.SizeF(38.55629F, 203.2001F);
            this.xrLabel184.StylePriority.UseFont = false;
            this.xrLabel184.StylePriority.UseTextAlignment = false;
            this.xrLabel184.Text = "xrLabelExpedicion6";
            this.xrLabel184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabelExpedicion9
            // 
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1143F, 190.5F);
            this.xrLabel3.Name = "xrLabelExpedicion9";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(38.09998F, 38.10001F);
            this.xrLabel3.StyleName = "ESTILOLINEAS2";
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Sólo";
            // 
            // xrLabelExpedicion16
            // 
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1473.2F, 190.5F);
            this.xrLabel4.Name = "xrLabelExpedicion16";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(38.1001F, 38.10001F);
            this.xrLabel4.StyleName = "ESTILOLINEAS2";
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "CON";
            // 
            // xrLabelExpedicion15
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 8F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1308.1F, 190.5F);
            this.xrLabel7.Name = "xrLabelExpedicion15";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(38.09998F, 38.10001F);
            this.xrLabel7.StyleName = "ESTILOLINEAS2";
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "NO";
            // 
            // xrLabelExpedicion14
            // 
            this.xrLabel101.CanGrow = false;
            this.xrLabel101.CanShrink = true;
            this.xrLabel101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Cliente.ObservacionEntrega")});
            this.xrLabel101.Dpi = 254F;
            this.xrLabel101.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel101.LocationFloat = new DevExpress.Utils.PointFloat(1181.1F, 190.5F);
            this.xrLabel101.Name = "xrLabelExpedicion14";
            this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel101.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel101.StyleName = "ESTILOCELDA";
            this.xrLabel101.StylePriority.UseFont = false;
            this.xrLabel101.Text = "xrLabelExpedicion14";
            // 
            // xrLabelExpedicion13Observaciones
            // 
            this.xrLabel102.CanGrow = false;
            this.xrLabel102.CanShrink = true;
            this.xrLabel102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Cliente.ObservacionesServicio")});
            this.xrLabel102.Dpi = 254F;
            this.xrLabel102.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel102.LocationFloat = new DevExpress.Utils.PointFloat(1511.3F, 190.5F);
            this.xrLabel102.Name = "xrLabelExpedicion13Observaciones";
            this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel102.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel102.StyleName = "ESTILOCELDA";
            this.xrLabel102.StylePriority.UseFont = false;
            this.xrLabel102.Text = "xrLabelExpedicion13Observaciones";
            // 
            // xrLabelExpedicion13Servicio
            // 
            this.xrLabel105.CanGrow = false;
            this.xrLabel105.CanShrink = true;
            this.xrLabel105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.ServicioDesc")});
            this.xrLabel105.Dpi = 254F;
            this.xrLabel105.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel105.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 190.5F);
            this.xrLabel105.Name = "xrLabelExpedicion13Servicio";
            this.xrLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel105.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel105.StyleName = "ESTILOCELDA";
            this.xrLabel105.StylePriority.UseFont = false;
            this.xrLabel105.Text = "xrLabelExpedicion13Servicio";
            // 
            // xrLabelExpedicion1
            // 
            this.xrLabel57.CanGrow = false;
            this.xrLabel57.Dpi = 254F;
            this.xrLabel57.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 76.19997F);
            this.xrLabel57.Name = "xrLabelExpedicion1";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(101.6F, 50.8F);
            this.xrLabel57.StyleName = "ESTILOLINEAS2";
            this.xrLabel57.Text = "$stamp.Caption";
            // 
            // DepartamentoTitulo
            // 
            this.xrLabel108.CanGrow = false;
            this.xrLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "VO.Expedicion.Deposito.DepositoDesc", "Dpto.: {0}")});
            this.xrLabel108.Dpi = 254F;
            this.xrLabel108.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(723.9F, 76.2F);
            this.xrLabel108.Name = "DepartamentoTitulo";
            this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel108.SizeF = new System.Drawing.SizeF(533.4F, 76.2F);
            this.xrLabel108.StyleName = "ESTILOCELDA";
            this.xrLabel108.StylePriority.UseFont = false;
            this.xrLabel108.StylePriority.UseTextAlignment = false;
            this.xrLabel108.Text = "DepartamentoTitulo";
            this.xrLabel108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelExpedicion11
            // 
            this.xrLabelExpedicion.CanGrow = false;
            this.xrLabelExpedicion.Dpi = 254F;
            this.xrLabelExpedicion.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabelExpedicion.LocationFloat = new DevExpress.Utils.PointFloat(546.1F, 177.8F);
            this.xrLabelExpedicion.Name = "xrLabelExpedicion11";
            this.xrLabelExpedicion.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelExpedicion.SizeF = new System.Drawing.SizeF(596.9F, 50.8F);
            this.xrLabelExpedicion.StyleName = "ESTILOCELDA";
            this.xrLabelExpedicion.Text = "xrLabelExpedicion11";
            // 
            // xrLabel151
            // 
            this.xrLabel151.CanGrow = false;
        }
    }
}
