using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Beltatra.FACT.Reportes {
    public partial class AlbaranDobleReport : DevExpress.XtraReports.UI.XtraReport {
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlbaranDobleReport));
            this.xrLabel129.CanGrow = false;
            this.xrLabel129.Dpi = 254F;
            this.xrLabel129.LocationFloat = new DevExpress.Utils.PointFloat(800.0999F, 2374.9F);
            this.xrLabel129.Name = "xrLabel129";
            this.xrLabel129.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel129.SizeF = new System.Drawing.SizeF(228.6F, 38.1001F);
            this.xrLabel129.StyleName = "Topfila";
            this.xrLabel129.StylePriority.UseBorders = false;
            this.xrLabel129.StylePriority.UseTextAlignment = false;
            this.xrLabel129.Text = "FIRMADO POR  ";
            this.xrLabel129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel130
            // 
            this.xrLabel130.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel130.CanGrow = false;
            this.xrLabel130.Dpi = 254F;
            this.xrLabel130.LocationFloat = new DevExpress.Utils.PointFloat(1041.4F, 2374.9F);
            this.xrLabel130.Name = "xrLabel130";
            this.xrLabel130.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel130.SizeF = new System.Drawing.SizeF(177.7999F, 38.1001F);
            this.xrLabel130.StyleName = "Topfila";
            this.xrLabel130.StylePriority.UseBorders = false;
            this.xrLabel130.StylePriority.UseTextAlignment = false;
            this.xrLabel130.Text = "Fecha";
            this.xrLabel130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel86
            // 
            this.xrLabel86.CanGrow = false;
            this.xrLabel86.Dpi = 254F;
            this.xrLabel86.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 2209.8F);
            this.xrLabel86.Name = "xrLabel86";
            this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel86.SizeF = new System.Drawing.SizeF(304.4393F, 50.79993F);
            this.xrLabel86.StyleName = "Topfila";
            this.xrLabel86.Text = "ENTREGADO POR";
            // 
            // xrLabel91
            // 
            this.xrLabel91.CanGrow = false;
            this.xrLabel91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Winfarma_PresupuestoServicios.PEDIDO_UTE_TIENDADIRECCION_utedireccion", "")});
            this.xrLabel91.Dpi = 254F;
            this.xrLabel91.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 2260.6F);
            this.xrLabel91.Name = "xrLabel91";
            this.xrLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel91.SizeF = new System.Drawing.SizeF(304.4393F, 50.80005F);
            this.xrLabel91.StyleName = "Seccioncellmedium";
            this.xrLabel91.StylePriority.UseFont = false;
            // 
            // xrLabel82
            // 
            this.xrLabel82.CanGrow = false;
            this.xrLabel82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Winfarma_PresupuestoServicios.PEDIDO_UTE_TIENDADIRECCION_utedireccion", "")});
            this.xrLabel82.Dpi = 254F;
            this.xrLabel82.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 1193.8F);
            this.xrLabel82.Name = "xrLabel82";
            this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel82.SizeF = new System.Drawing.SizeF(304.4393F, 50.80005F);
            this.xrLabel82.StyleName = "Seccioncellmedium";
            this.xrLabel82.StylePriority.UseFont = false;
            // 
            // xrLabel85
            // 
            this.xrLabel85.CanGrow = false;
            this.xrLabel85.Dpi = 254F;
            this.xrLabel85.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 1143F);
            this.xrLabel85.Name = "xrLabel85";
            this.xrLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel85.SizeF = new System.Drawing.SizeF(304.4393F, 50.7998F);
            this.xrLabel85.StyleName = "Topfila";
            this.xrLabel85.Text = "ENTREGADO POR";
            // 
            // xrLabel43
            // 
            this.xrLabel43.CanGrow = false;
            this.xrLabel43.Dpi = 254F;
            this.xrLabel43.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 1701.8F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(139.3197F, 50.80005F);
            this.xrLabel43.StyleName = "Topfila";
            this.xrLabel43.StylePriority.UsePadding = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.Text = "OBSERVACIONES";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRichText3
            // 
            this.xrRichText3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText3.BorderWidth = 0.5F;
            this.xrRichText3.CanGrow = false;
            this.xrRichText3.Dpi = 254F;
            this.xrRichText3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(215.9F, 1701.8F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.SizeF = new System.Drawing.SizeF(596.9F, 101.6F);
            this.xrRichText3.StylePriority.UseBorders = false;
            this.xrRichText3.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel44
            // 
            this.xrLabel44.CanGrow = false;
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 1701.8F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(139.7F, 50.80005F);
            this.xrLabel44.StyleName = "Topfila";
            this.xrLabel44.StylePriority.UsePadding = false;
            this.xrLabel44.StylePriority.UseTextAlignment = false;
            this.xrLabel44.Text = "OBSERVACIONES";
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRichText4
            // 
            this.xrRichText4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText4.BorderWidth = 0.5F;
            this.xrRichText4.CanGrow = false;
            this.xrRichText4.Dpi = 254F;
            this.xrRichText4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText4.LocationFloat = new DevExpress.Utils.PointFloat(952.5F, 1701.8F);
            this.xrRichText4.Name = "xrRichText4";
            this.xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
            this.xrRichText4.SizeF = new System.Drawing.SizeF(660.4F, 101.6F);
            this.xrRichText4.StylePriority.UseBorders = false;
            this.xrRichText4.StylePriority.UseBorderWidth = false;
            // 
            // xrRichText2
            // 
            this.xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText2.BorderWidth = 0.5F;
            this.xrRichText2.CanGrow = false;
            this.xrRichText2.Dpi = 254F;
            this.xrRichText2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 368.3F);
            this.xrRichText2.Name = "xrRichText2";
            this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            this.xrRichText2.SizeF = new System.Drawing.SizeF(622.3F, 101.6F);
            this.xrRichText2.StylePriority.UseBorders = false;
            this.xrRichText2.StylePriority.UseBorderWidth = false;
            // 
            // xrRichText1
            // 
            this.xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText1.BorderWidth = 0.5F;
            this.xrRichText1.CanGrow = false;
            this.xrRichText1.Dpi = 254F;
            this.xrRichText1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(254F, 368.3F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(558.8F, 101.6F);
            this.xrRichText1.StylePriority.UseBorders = false;
            this.xrRichText1.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel103
            // 
            this.xrLabel103.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel103.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel103.BorderWidth = 0.5F;
            this.xrLabel103.CanGrow = false;
            this.xrLabel103.Dpi = 254F;
            this.xrLabel103.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel103.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 1612.9F);
            this.xrLabel103.Name = "xrLabel103";
            this.xrLabel103.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel103.SizeF = new System.Drawing.SizeF(736.6F, 38.1001F);
            this.xrLabel103.StyleName = "Topfila";
            this.xrLabel103.StylePriority.UseBackColor = false;
            this.xrLabel103.StylePriority.UseBorderColor = false;
            this.xrLabel103.StylePriority.UseBorders = false;
            this.xrLabel103.StylePriority.UseBorderWidth = false;
            this.xrLabel103.StylePriority.UseTextAlignment = false;
            this.xrLabel103.Text = "CLIENTE";
            this.xrLabel103.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel119
            // 
            this.xrLabel119.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel119.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrLabel119.BorderWidth = 0.5F;
            this.xrLabel119.CanGrow = false;
            this.xrLabel119.Dpi = 254F;
            this.xrLabel119.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel119.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 1612.9F);
            this.xrLabel119.Name = "xrLabel119";
            this.xrLabel119.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel119.SizeF = new System.Drawing.SizeF(800.1F, 38.1001F);
            this.xrLabel119.StyleName = "Topfila";
            this.xrLabel119.StylePriority.UseBackColor = false;
            this.xrLabel119.StylePriority.UseBorderColor = false;
            this.xrLabel119.StylePriority.UseBorders = false;
            this.xrLabel119.StylePriority.UseBorderWidth = false;
            this.xrLabel119.StylePriority.UseTextAlignment = false;
            this.xrLabel119.Text = "CENTRO DE TRABAJO";
            this.xrLabel119.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel73
            // 
            this.xrLabel73.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel73.BorderWidth = 0.5F;
            this.xrLabel73.CanGrow = false;
            this.xrLabel73.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoClienteFiscal.costearareamedica")});
            this.xrLabel73.Dpi = 254F;
            this.xrLabel73.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(571.5F, 1854.2F);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(152.4F, 50.80005F);
            this.xrLabel73.StyleName = "Seccioncellmedium";
            this.xrLabel73.StylePriority.UseBorders = false;
            this.xrLabel73.StylePriority.UseBorderWidth = false;
            this.xrLabel73.Text = "Centro";
            // 
            // xrLabel77
            // 
            this.xrLabel77.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel77.BorderWidth = 0.5F;
            this.xrLabel77.CanGrow = false;
            this.xrLabel77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoClienteFiscal.costearareamedica")});
            this.xrLabel77.Dpi = 254F;
            this.xrLabel77.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(1308.1F, 1854.2F);
            this.xrLabel77.Name = "xrLabel77";
            this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel77.SizeF = new System.Drawing.SizeF(152.4F, 50.80005F);
            this.xrLabel77.StyleName = "Seccioncellmedium";
            this.xrLabel77.StylePriority.UseBorders = false;
            this.xrLabel77.StylePriority.UseBorderWidth = false;
            this.xrLabel77.Text = "Centro";
            // 
            // xrLabel88
            // 
            this.xrLabel88.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel88.BorderWidth = 0.5F;
            this.xrLabel88.CanGrow = false;
            this.xrLabel88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoClienteFiscal.CodigoCentro")});
            this.xrLabel88.Dpi = 254F;
            this.xrLabel88.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(215.9F, 1905F);
            this.xrLabel88.Name = "xrLabel88";
            this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel88.SizeF = new System.Drawing.SizeF(254F, 50.79993F);
            this.xrLabel88.StyleName = "Seccioncellmedium";
            this.xrLabel88.StylePriority.UseBorders = false;
            this.xrLabel88.StylePriority.UseBorderWidth = false;
            this.xrLabel88.Text = "dd";
            // 
            // xrLabel90
            // 
            this.xrLabel90.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel90.BorderWidth = 0.5F;
            this.xrLabel90.CanGrow = false;
            this.xrLabel90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoClienteFiscal.descripcion")});
            this.xrLabel90.Dpi = 254F;
            this.xrLabel90.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel90.LocationFloat = new DevExpress.Utils.PointFloat(215.9F, 1803.4F);
            this.xrLabel90.Name = "xrLabel90";
            this.xrLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel90.SizeF = new System.Drawing.SizeF(595.9077F, 50.80005F);
            this.xrLabel90.StyleName = "Seccioncellmedium";
            this.xrLabel90.StylePriority.UseBorders = false;
            this.xrLabel90.StylePriority.UseBorderWidth = false;
            this.xrLabel90.Text = "dd";
            // 
            // xrLabel94
            // 
            this.xrLabel94.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel94.BorderWidth = 0.5F;
            this.xrLabel94.CanGrow = false;
            this.xrLabel94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoClienteFiscal.CodigoCliente")});
            this.xrLabel94.Dpi = 254F;
            this.xrLabel94.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(215.9F, 1651F);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(595.9077F, 50.79993F);
            this.xrLabel94.StyleName = "Seccioncellmedium";
            this.xrLabel94.StylePriority.UseBorders = false;
            this.xrLabel94.StylePriority.UseBorderWidth = false;
            this.xrLabel94.Text = "Centro";
            // 
            // xrLabel106
            // 
            this.xrLabel106.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel106.BorderWidth = 0.5F;
            this.xrLabel106.CanGrow = false;
            this.xrLabel106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoClienteFiscal.Costearareafarmaceutica")});
            this.xrLabel106.Dpi = 254F;
            this.xrLabel106.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel106.LocationFloat = new DevExpress.Utils.PointFloat(215.9F, 1854.2F);
            this.xrLabel106.Name = "xrLabel106";
            this.xrLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel106.SizeF = new System.Drawing.SizeF(241.3F, 50.80005F);
            this.xrLabel106.StyleName = "Seccioncellmedium";
            this.xrLabel106.StylePriority.UseBorders = false;
            this.xrLabel106.StylePriority.UseBorderWidth = false;
            this.xrLabel106.Text = "Centro";
            // 
            // xrLabel109
            // 
            this.xrLabel109.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel109.BorderWidth = 0.5F;
            this.xrLabel109.CanGrow = false;
            this.xrLabel109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoClienteFiscal.CodigoCentro")});
            this.xrLabel109.Dpi = 254F;
            this.xrLabel109.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel109.LocationFloat = new DevExpress.Utils.PointFloat(952.5F, 1905F);
            this.xrLabel109.Name = "xrLabel109";
            this.xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel109.SizeF = new System.Drawing.SizeF(279.4F, 50.79993F);
            this.xrLabel109.StyleName = "Seccioncellmedium";
            this.xrLabel109.StylePriority.UseBorders = false;
            this.xrLabel109.StylePriority.UseBorderWidth = false;
            this.xrLabel109.Text = "dd";
            // 
            // xrLabel110
            // 
            this.xrLabel110.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel110.BorderWidth = 0.5F;
            this.xrLabel110.CanGrow = false;
            this.xrLabel110.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoClienteFiscal.descripcioncentro")});
            this.xrLabel110.Dpi = 254F;
            this.xrLabel110.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel110.LocationFloat = new DevExpress.Utils.PointFloat(952.5F, 1803.4F);
            this.xrLabel110.Name = "xrLabel110";
            this.xrLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel110.SizeF = new System.Drawing.SizeF(659.9039F, 50.80005F);
            this.xrLabel110.StyleName = "Seccioncellmedium";
            this.xrLabel110.StylePriority.UseBorders = false;
            this.xrLabel110.StylePriority.UseBorderWidth = false;
            this.xrLabel110.Text = "Centro";
            // 
            // xrLabel118
            // 
            this.xrLabel118.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel118.BorderWidth = 0.5F;
            this.xrLabel118.CanGrow = false;
            this.xrLabel118.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoClienteFiscal.descripcion")});
            this.xrLabel118.Dpi = 254F;
            this.xrLabel118.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel118.LocationFloat = new DevExpress.Utils.PointFloat(952.5F, 1651F);
            this.xrLabel118.Name = "xrLabel118";
            this.xrLabel118.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel118.SizeF = new System.Drawing.SizeF(659.9039F, 50.79993F);
            this.xrLabel118.StyleName = "Seccioncellmedium";
            this.xrLabel118.StylePriority.UseBorders = false;
            this.xrLabel118.StylePriority.UseBorderWidth = false;
            this.xrLabel118.Text = "Centro";
            // 
            // xrLabel121
            // 
            this.xrLabel121.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel121.BorderWidth = 0.5F;
            this.xrLabel121.CanGrow = false;
            this.xrLabel121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TipoClienteFiscal.Costearareafarmaceutica")});
            this.xrLabel121.Dpi = 254F;
            this.xrLabel121.Font = new System.Drawing.Font("Verdana", 9F);
            this.xrLabel121.LocationFloat = new DevExpress.Utils.PointFloat(952.5F, 1854.2F);
            this.xrLabel121.Name = "xrLabel121";
            this.xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel121.SizeF = new System.Drawing.SizeF(241.3F, 50.80005F);
            this.xrLabel121.StyleName = "Seccioncellmedium";
            this.xrLabel121.StylePriority.UseBorders = false;
            this.xrLabel121.StylePriority.UseBorderWidth = false;
            this.xrLabel121.Text = "Centro";
            // 
            // xrLabel122
            // 
            this.xrLabel122.CanGrow = false;
            this.xrLabel122.Dpi = 254F;
            this.xrLabel122.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(469.9F, 1854.2F);
            this.xrLabel122.Name = "xrLabel122";
            this.xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel122.SizeF = new System.Drawing.SizeF(101.6F, 50.80005F);
            this.xrLabel122.StyleName = "Topfila";
            this.xrLabel122.StylePriority.UsePadding = false;
            this.xrLabel122.StylePriority.UseTextAlignment = false;
            this.xrLabel122.Text = "Comentario";
            this.xrLabel122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel126
            // 
            this.xrLabel126.CanGrow = false;
            this.xrLabel126.Dpi = 254F;
            this.xrLabel126.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel126.LocationFloat = new DevExpress.Utils.PointFloat(1206.5F, 1854.2F);
            this.xrLabel126.Name = "xrLabel126";
            this.xrLabel126.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel126.SizeF = new System.Drawing.SizeF(101.6F, 50.80005F);
            this.xrLabel126.StyleName = "Topfila";
            this.xrLabel126.StylePriority.UsePadding = false;
            this.xrLabel126.StylePriority.UseTextAlignment = false;
            this.xrLabel126.Text = "Comentario";
            this.xrLabel126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel127
            // 
            this.xrLabel127.CanGrow = false;
            this.xrLabel127.Dpi = 254F;
            this.xrLabel127.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel127.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 1905F);
            this.xrLabel127.Name = "xrLabel127";
            this.xrLabel127.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel127.SizeF = new System.Drawing.SizeF(139.7F, 50.79993F);
            this.xrLabel127.StyleName = "Topfila";
            this.xrLabel127.StylePriority.UsePadding = false;
            this.xrLabel127.StylePriority.UseTextAlignment = false;
            this.xrLabel127.Text = "Código Centro:";
            this.xrLabel127.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel128
            // 
            this.xrLabel128.CanGrow = false;
            this.xrLabel128.Dpi = 254F;
            this.xrLabel128.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel128.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 1803.4F);
            this.xrLabel128.Name = "xrLabel128";
            this.xrLabel128.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel128.SizeF = new System.Drawing.SizeF(139.7F, 50.80005F);
            this.xrLabel128.StyleName = "Topfila";
            this.xrLabel128.StylePriority.UsePadding = false;
            this.xrLabel128.StylePriority.UseTextAlignment = false;
            this.xrLabel128.Text = "Centro:";
            this.xrLabel128.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel131
            // 
            this.xrLabel131.CanGrow = false;
            this.xrLabel131.Dpi = 254F;
            this.xrLabel131.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel131.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 1651F);
            this.xrLabel131.Name = "xrLabel131";
            this.xrLabel131.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel131.SizeF = new System.Drawing.SizeF(139.7F, 50.79993F);
            this.xrLabel131.StyleName = "Topfila";
            this.xrLabel131.StylePriority.UsePadding = false;
            this.xrLabel131.StylePriority.UseTextAlignment = false;
            this.xrLabel131.Text = "Cliente:";
            this.xrLabel131.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel146
            // 
            this.xrLabel146.CanGrow = false;
            this.xrLabel146.Dpi = 254F;
            this.xrLabel146.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel146.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 1854.2F);
            this.xrLabel146.Name = "xrLabel146";
            this.xrLabel146.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel146.SizeF = new System.Drawing.SizeF(139.7F, 50.80005F);
            this.xrLabel146.StyleName = "Topfila";
            this.xrLabel146.StylePriority.UsePadding = false;
            this.xrLabel146.StylePriority.UseTextAlignment = false;
            this.xrLabel146.Text = "Farmacéutica:";
            this.xrLabel146.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel153
            // 
            this.xrLabel153.CanGrow = false;
            this.xrLabel153.Dpi = 254F;
            this.xrLabel153.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel153.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 1905F);
            this.xrLabel153.Name = "xrLabel153";
            this.xrLabel153.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel153.SizeF = new System.Drawing.SizeF(139.7F, 50.79993F);
            this.xrLabel153.StyleName = "Topfila";
            this.xrLabel153.StylePriority.UsePadding = false;
            this.xrLabel153.StylePriority.UseTextAlignment = false;
            this.xrLabel153.Text = "Código Centro:";
            this.xrLabel153.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel154
            // 
            this.xrLabel154.CanGrow = false;
            this.xrLabel154.Dpi = 254F;
            this.xrLabel154.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 1803.4F);
            this.xrLabel154.Name = "xrLabel154";
            this.xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel154.SizeF = new System.Drawing.SizeF(139.7F, 50.80005F);
            this.xrLabel154.StyleName = "Topfila";
            this.xrLabel154.StylePriority.UsePadding = false;
            this.xrLabel154.StylePriority.UseTextAlignment = false;
            this.xrLabel154.Text = "Centro:";
            this.xrLabel154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
        }
    }
}
