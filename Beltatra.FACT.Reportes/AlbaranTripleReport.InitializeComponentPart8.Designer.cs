#pragma warning disable 1591

namespace Beltatra.FACT.Reportes {
    using DevExpress.XtraReports.UI;
    using System.Drawing.Drawing2D;
    using DevExpress.XtraPrinting;

    partial class AlbaranTripleReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Coordinates use Dpi 254, so 38.1 units equal 3.81 millimetres.
        /// </summary>
        private void InitializeComponentPart8() {
            this.xrLabel150.StyleName = "Dato";
            // 
            // xrCheckBox7
            // 
            this.xrCheckBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "CargaTramitada")});
            this.xrCheckBox7.Dpi = 254F;
            this.xrCheckBox7.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox7.LocationFloat = new DevExpress.Utils.PointFloat(660.4F, 635F);
            this.xrCheckBox7.Name = "xrCheckBox7";
            this.xrCheckBox7.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);
            // 
            // xrCheckBox8
            // 
            this.xrCheckBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "CargaAduanera")});
            this.xrCheckBox8.Dpi = 254F;
            this.xrCheckBox8.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox8.LocationFloat = new DevExpress.Utils.PointFloat(660.4F, 596.9F);
            this.xrCheckBox8.Name = "xrCheckBox8";
            this.xrCheckBox8.SizeF = new System.Drawing.SizeF(50.79999F, 38.10004F);
            // 
            // xrLabel152
            // 
            this.xrLabel152.CanGrow = false;
            this.xrLabel152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KitInCode")});
            this.xrLabel152.Dpi = 254F;
            this.xrLabel152.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(1498.6F, 12.69999F);
            this.xrLabel152.Name = "xrLabel152";
            this.xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel152.SizeF = new System.Drawing.SizeF(101.6F, 38.10001F);
            this.xrLabel152.StyleName = "Dato";
            this.xrLabel152.Text = "xrLabel152";
            // 
            // xrLabel155
            // 
            this.xrLabel155.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel155.BorderWidth = 0.5F;
            this.xrLabel155.CanGrow = false;
            this.xrLabel155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KitLicencia")});
            this.xrLabel155.Dpi = 254F;
            this.xrLabel155.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(1003.3F, 457.2F);
            this.xrLabel155.Name = "xrLabel155";
            this.xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel155.SizeF = new System.Drawing.SizeF(622.2997F, 38.09998F);
            this.xrLabel155.StyleName = "Dato";
            this.xrLabel155.StylePriority.UseBorders = false;
            this.xrLabel155.StylePriority.UseBorderWidth = false;
            this.xrLabel155.Text = "xrLabel155";
            // 
            // xrCheckBox9
            // 
            this.xrCheckBox9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "RechazoSolicitado")});
            this.xrCheckBox9.Dpi = 254F;
            this.xrCheckBox9.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox9.LocationFloat = new DevExpress.Utils.PointFloat(215.9F, 635F);
            this.xrCheckBox9.Name = "xrCheckBox9";
            this.xrCheckBox9.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);
            // 
            // xrLabel160
            // 
            this.xrLabel160.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel160.BorderWidth = 0.5F;
            this.xrLabel160.CanGrow = false;
            this.xrLabel160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NombreProducto")});
            this.xrLabel160.Dpi = 254F;
            this.xrLabel160.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(127F, 546.1F);
            this.xrLabel160.Name = "xrLabel160";
            this.xrLabel160.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel160.SizeF = new System.Drawing.SizeF(1499.791F, 38.10004F);
            this.xrLabel160.StyleName = "Dato";
            this.xrLabel160.StylePriority.UseBorders = false;
            this.xrLabel160.StylePriority.UseBorderWidth = false;
            this.xrLabel160.Text = "xrLabel160";
            // 
            // xrCheckBox11
            // 
            this.xrCheckBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "TomaMuestrasHisto")});
            this.xrCheckBox11.Dpi = 254F;
            this.xrCheckBox11.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox11.LocationFloat = new DevExpress.Utils.PointFloat(215.9F, 596.9F);
            this.xrCheckBox11.Name = "xrCheckBox11";
            this.xrCheckBox11.SizeF = new System.Drawing.SizeF(50.79999F, 38.10004F);
            // 
            // xrLabel164
            // 
            this.xrLabel164.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel164.BorderWidth = 0.5F;
            this.xrLabel164.CanGrow = false;
            this.xrLabel164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LugarDescargaF.EquivalenciaNombre")});
            this.xrLabel164.Dpi = 254F;
            this.xrLabel164.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(254F, 342.9F);
            this.xrLabel164.Name = "xrLabel164";
            this.xrLabel164.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel164.SizeF = new System.Drawing.SizeF(241.3F, 38.10001F);
            this.xrLabel164.StyleName = "Dato";
            this.xrLabel164.StylePriority.UseBorders = false;
            this.xrLabel164.StylePriority.UseBorderWidth = false;
            this.xrLabel164.Text = "xrLabel164";
            // 
            // xrLabel167
            // 
            this.xrLabel167.CanGrow = false;
            this.xrLabel167.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Alb_DTLinks[0].CantidadExclusiva", "{0:0.00}")});
            this.xrLabel167.Dpi = 254F;
            this.xrLabel167.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel167.LocationFloat = new DevExpress.Utils.PointFloat(1333.5F, 647.6998F);
            this.xrLabel167.Name = "xrLabel167";
            this.xrLabel167.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel167.SizeF = new System.Drawing.SizeF(189.9045F, 38.09985F);
            this.xrLabel167.StyleName = "Dato";
            this.xrLabel167.Text = "xrLabel167";
            // 
            // xrLabel168
            // 
            this.xrLabel168.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel168.BorderWidth = 0.5F;
            this.xrLabel168.CanGrow = false;
            this.xrLabel168.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Receptor.Nombre")});
            this.xrLabel168.Dpi = 254F;
            this.xrLabel168.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel168.LocationFloat = new DevExpress.Utils.PointFloat(254F, 127F);
            this.xrLabel168.Name = "xrLabel168";
            this.xrLabel168.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel168.SizeF = new System.Drawing.SizeF(533.4F, 38.10001F);
            this.xrLabel168.StyleName = "Dato";
            this.xrLabel168.StylePriority.UseBorders = false;
            this.xrLabel168.StylePriority.UseBorderWidth = false;
            this.xrLabel168.Text = "xrLabel168";
            // 
            // xrLabel169
            // 
            this.xrLabel169.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel169.BorderWidth = 0.5F;
            this.xrLabel169.CanGrow = false;
            this.xrLabel169.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExpedidorParaLaboratorio.NombreExportacion")});
            this.xrLabel169.Dpi = 254F;
            this.xrLabel169.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel169.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 127F);
            this.xrLabel169.Name = "xrLabel169";
            this.xrLabel169.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel169.SizeF = new System.Drawing.SizeF(558.8F, 38.10001F);
            this.xrLabel169.StyleName = "Dato";
            this.xrLabel169.StylePriority.UseBorders = false;
            this.xrLabel169.StylePriority.UseBorderWidth = false;
            this.xrLabel169.Text = "xrLabel169";
            // 
            // xrLabel170
            // 
            this.xrLabel170.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel170.BorderWidth = 0.5F;
            this.xrLabel170.CanGrow = false;
            this.xrLabel170.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DestinatarioF.NombreExportacion")});
            this.xrLabel170.Dpi = 254F;
            this.xrLabel170.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel170.LocationFloat = new DevExpress.Utils.PointFloat(254F, 381F);
            this.xrLabel170.Name = "xrLabel170";
            this.xrLabel170.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel170.SizeF = new System.Drawing.SizeF(558.8F, 38.10001F);
            this.xrLabel170.StyleName = "Dato";
            this.xrLabel170.StylePriority.UseBorders = false;
            this.xrLabel170.StylePriority.UseBorderWidth = false;
            this.xrLabel170.Text = "xrLabel170";
            // 
            // xrCheckBox12
            // 
            this.xrCheckBox12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "DispensaDAA")});
            this.xrCheckBox12.Dpi = 254F;
            this.xrCheckBox12.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrCheckBox12.LocationFloat = new DevExpress.Utils.PointFloat(444.5F, 596.9F);
            this.xrCheckBox12.Name = "xrCheckBox12";
            this.xrCheckBox12.SizeF = new System.Drawing.SizeF(50.79999F, 38.10004F);
            // 
            // xrLabel172
            // 
            this.xrLabel172.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel172.BorderWidth = 0.5F;
            this.xrLabel172.CanGrow = false;
            this.xrLabel172.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExportadorF.CodigoInterno")});
            this.xrLabel172.Dpi = 254F;
            this.xrLabel172.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel172.LocationFloat = new DevExpress.Utils.PointFloat(254F, 177.8F);
            this.xrLabel172.Name = "xrLabel172";
            this.xrLabel172.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel172.SizeF = new System.Drawing.SizeF(558.8F, 38.09999F);
            this.xrLabel172.StyleName = "Dato";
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DestinatarioF.CodigoInterno")});
            this.xrLabel175.Dpi = 254F;
            this.xrLabel175.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel175.LocationFloat = new DevExpress.Utils.PointFloat(254F, 304.8F);
            this.xrLabel175.Name = "xrLabel175";
            this.xrLabel175.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel175.SizeF = new System.Drawing.SizeF(558.8F, 38.10001F);
            this.xrLabel175.StyleName = "Dato";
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ImportadorF.CodigoInterno")});
            this.xrLabel177.Dpi = 254F;
            this.xrLabel177.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel177.LocationFloat = new DevExpress.Utils.PointFloat(254F, 419.1F);
            this.xrLabel177.Name = "xrLabel177";
            this.xrLabel177.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel177.SizeF = new System.Drawing.SizeF(241.3F, 38.10001F);
            this.xrLabel177.StyleName = "Dato";
            this.xrLabel177.StylePriority.UseBorders = false;
            this.xrLabel177.StylePriority.UseBorderWidth = false;
            this.xrLabel177.Text = "xrLabel177";
            // 
            // xrLabel183
            // 
            this.xrLabel183.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel183.BorderWidth = 0.5F;
            this.xrLabel183.CanGrow = false;
            this.xrLabel183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Nro")});
            this.xrLabel183.Dpi = 254F;
            this.xrLabel183.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(863.6F, 50.79995F);
            this.xrLabel183.Name = "xrLabel183";
            this.xrLabel183.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel183.SizeF = new System.Drawing.SizeF(203.2001F, 38.1F);
            this.xrLabel183.StyleName = "Dato";
            this.xrLabel183.StylePriority.UseBorders = false;
            this.xrLabel183.StylePriority.UseBorderWidth = false;
            this.xrLabel183.Text = "xrLabel183";
            // 
            // xrLabel186
            // 
            this.xrLabel186.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel186.BorderWidth = 0.5F;
            this.xrLabel186.CanGrow = false;
            this.xrLabel186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FechaExportacion")});
            this.xrLabel186.Dpi = 254F;
            this.xrLabel186.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(1358.9F, 342.9F);
            this.xrLabel186.Name = "xrLabel186";
            this.xrLabel186.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel186.SizeF = new System.Drawing.SizeF(152.4F, 38.10001F);
            this.xrLabel186.StyleName = "Dato";
            this.xrLabel186.StylePriority.UseBorders = false;
            this.xrLabel186.StylePriority.UseBorderWidth = false;
            this.xrLabel186.Text = "xrLabel186";
            // 
            // xrLabel187
            // 
            this.xrLabel187.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel187.BorderWidth = 0.5F;
            this.xrLabel187.CanGrow = false;
            this.xrLabel187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FechaEntrada")});
            this.xrLabel187.Dpi = 254F;
            this.xrLabel187.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabel187.LocationFloat = new DevExpress.Utils.PointFloat(609.6F, 342.9F);
            this.xrLabel187.Name = "xrLabel187";
            this.xrLabel187.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel187.SizeF = new System.Drawing.SizeF(152.4F, 38.10001F);
            this.xrLabel187.StyleName = "Dato";
            this.xrLabel187.StylePriority.UseBorders = false;
            this.xrLabel187.StylePriority.UseBorderWidth = false;
            this.xrLabel187.Text = "xrLabel187";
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
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1676.4F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(1640.84F, 7.9375F);
            this.xrLine2.StylePriority.UseBorderDashStyle = false;
            // 
            // xrLabel158
            // 
            this.xrLabel158.Angle = 90F;
            this.xrLabel158.CanGrow = false;
            this.xrLabel158.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CondicionesTransporteF.EquivalenciaNombre")});
            this.xrLabel158.Dpi = 254F;
            this.xrLabel158.Font = new System.Drawing.Font("Calibri", 7F);
            this.xrLabel158.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 228.6F);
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
            this.xrLabel67.CanGrow = false;
            this.xrLabel67.Dpi = 254F;
            this.xrLabel67.Font = new System.Drawing.Font("Calibri", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel67.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 457.2F);
            this.xrLabel67.Name = "xrLabel67";
            this.xrLabel67.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel67.SizeF = new System.Drawing.SizeF(38.1F, 38.09998F);
            this.xrLabel67.StyleName = "TextoInformativoF";
            this.xrLabel67.StylePriority.UseFont = false;
            this.xrLabel67.StylePriority.UseTextAlignment = false;
            this.xrLabel67.Text = "Lugar Carga";
            this.xrLabel67.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel97
            // 
            this.xrLabel97.Angle = 90F;
            this.xrLabel97.CanGrow = false;
            this.xrLabel97.Dpi = 254F;
            this.xrLabel97.Font = new System.Drawing.Font("Calibri", 7F, System.Drawing.FontStyle.Bold);
            this.xrLabel97.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 762F);
            this.xrLabel97.Name = "xrLabel97";
            this.xrLabel97.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel97.SizeF = new System.Drawing.SizeF(38.1F, 38.09998F);
            this.xrLabel97.StyleName = "TextoInformativoF";
            this.xrLabel97.StylePriority.UseFont = false;
            this.xrLabel97.StylePriority.UseTextAlignment = false;
            this.xrLabel97.Text = "Lugar Descarga";
            this.xrLabel97.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel184
            // 
            this.xrLabel184.Angle = 90F;
            this.xrLabel184.CanGrow = false;
            this.xrLabel184.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoTransporteF.EquivalenciaNombre")});
            this.xrLabel184.Dpi = 254F;
            this.xrLabel184.Font = new System.Drawing.Font("Calibri", 7F);
            this.xrLabel184.LocationFloat = new DevExpress.Utils.PointFloat(12.7F, 558.8F);
            this.xrLabel184.Name = "xrLabel184";
            this.xrLabel184.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel184.SizeF = new System.Drawing.SizeF(38.1F, 203.2F);
            this.xrLabel184.StylePriority.UseFont = false;
            this.xrLabel184.StylePriority.UseTextAlignment = false;
            this.xrLabel184.Text = "xrLabel184";
            this.xrLabel184.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1143F, 165.1001F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(38.09998F, 38.10001F);
            this.xrLabel3.StyleName = "TextoInformativoF";
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Muestras";
            // 
            // xrLabel4
            // 
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1473.2F, 165.1001F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(38.09998F, 38.10001F);
            this.xrLabel4.StyleName = "TextoInformativoF";
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Kit";
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("Calibri", 8F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1308.1F, 165.1001F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(38.09998F, 38.10001F);
            this.xrLabel7.StyleName = "TextoInformativoF";
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Exclusivo";
            // 
            // xrLabel101
            // 
            this.xrLabel101.CanGrow = false;
            this.xrLabel101.CanShrink = true;
            this.xrLabel101.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KitIn.SiNo")});
            this.xrLabel101.Dpi = 254F;
            this.xrLabel101.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel101.LocationFloat = new DevExpress.Utils.PointFloat(1181.1F, 165.1001F);
            this.xrLabel101.Name = "xrLabel101";
            this.xrLabel101.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel101.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel101.StyleName = "Dato";
            this.xrLabel101.StylePriority.UseFont = false;
            this.xrLabel101.Text = "xrLabel101";
            // 
            // xrLabel102
            // 
            this.xrLabel102.CanGrow = false;
            this.xrLabel102.CanShrink = true;
            this.xrLabel102.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Kit.SiNo")});
            this.xrLabel102.Dpi = 254F;
            this.xrLabel102.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel102.LocationFloat = new DevExpress.Utils.PointFloat(1511.3F, 165.1001F);
            this.xrLabel102.Name = "xrLabel102";
            this.xrLabel102.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel102.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel102.StyleName = "Dato";
            this.xrLabel102.StylePriority.UseFont = false;
            this.xrLabel102.Text = "xrLabel102";
            // 
            // xrLabel105
            // 
            this.xrLabel105.CanGrow = false;
            this.xrLabel105.CanShrink = true;
            this.xrLabel105.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Exclusiva.SiNo")});
            this.xrLabel105.Dpi = 254F;
            this.xrLabel105.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Bold);
            this.xrLabel105.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 165.1001F);
            this.xrLabel105.Name = "xrLabel105";
            this.xrLabel105.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel105.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel105.StyleName = "Dato";
            this.xrLabel105.StylePriority.UseFont = false;
            this.xrLabel105.Text = "xrLabel105";
            // 
            // xrLabel57
            // 
            this.xrLabel57.CanGrow = false;
            this.xrLabel57.Dpi = 254F;
            this.xrLabel57.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 88.90003F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(101.6F, 50.8F);
            this.xrLabel57.StyleName = "TextoInformativoF";
            this.xrLabel57.Text = "Nº Distintivo Operador";
            // 
            // xrLabel108
            // 
            this.xrLabel108.CanGrow = false;
            this.xrLabel108.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Expedicion.Codigo", "EXP: {0}")});
            this.xrLabel108.Dpi = 254F;
            this.xrLabel108.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.xrLabel108.LocationFloat = new DevExpress.Utils.PointFloat(723.9F, 76.20003F);
            this.xrLabel108.Name = "xrLabel108";
            this.xrLabel108.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel108.SizeF = new System.Drawing.SizeF(533.4F, 76.2F);
            this.xrLabel108.StyleName = "Dato";
            this.xrLabel108.StylePriority.UseFont = false;
            this.xrLabel108.StylePriority.UseTextAlignment = false;
            this.xrLabel108.Text = "xrLabel108";
            this.xrLabel108.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelExpedicion
            // 
            this.xrLabelExpedicion.CanGrow = false;
            this.xrLabelExpedicion.Dpi = 254F;
            this.xrLabelExpedicion.Font = new System.Drawing.Font("Calibri", 9F);
            this.xrLabelExpedicion.LocationFloat = new DevExpress.Utils.PointFloat(546.1F, 152.4001F);
            this.xrLabelExpedicion.Name = "xrLabelExpedicion";
            this.xrLabelExpedicion.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelExpedicion.SizeF = new System.Drawing.SizeF(596.9F, 50.79999F);
            this.xrLabelExpedicion.StyleName = "Dato";
            this.xrLabelExpedicion.Text = "xrLabelExpedicion";
            // 
            // xrLabel151
            // 
            this.xrLabel151.CanGrow = false;
        }
    }
}

#pragma warning restore 1591
