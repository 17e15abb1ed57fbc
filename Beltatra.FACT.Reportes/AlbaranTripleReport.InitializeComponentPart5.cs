namespace Beltatra.FACT.Reportes
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraReports;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.BarCode;
    using DevExpress.XtraPrinting.BarCode.Native;
    using Beltatra.FACT.VO;
    using Beltatra.Commons.Data;
    using SkiaSharp;
    using System.Net.Mail;
    using System.Text;
    using System.Net.WebSockets;
    using System.Linq.Expressions;

    public partial class AlbaranTripleReport
    { /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor. 
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlbaranTripleReport));
            this.xrLabel116.Dpi = 254F;
            this.xrLabel116.LocationFloat = new DevExpress.Utils.PointFloat(51.25595F, 2400.3F);
            this.xrLabel116.Name = "xrLabel116";
            this.xrLabel116.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel116.SizeF = new System.Drawing.SizeF(419.1F, 38.1001F);
            this.xrLabel116.StyleName = "Section_3";
            this.xrLabel116.StylePriority.UseBorders = false;
            this.xrLabel116.StylePriority.UseTextAlignment = false;
            this.xrLabel116.Text = "Transporte y Patente";
            this.xrLabel116.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel120
            // 
            this.xrLabel120.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel120.CanGrow = false;
            this.xrLabel120.Dpi = 254F;
            this.xrLabel120.LocationFloat = new DevExpress.Utils.PointFloat(482.5995F, 2400.3F);
            this.xrLabel120.Name = "xrLabel120";
            this.xrLabel120.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel120.SizeF = new System.Drawing.SizeF(305.2565F, 38.1001F);
            this.xrLabel120.StyleName = "Section_3";
            this.xrLabel120.StylePriority.UseBorders = false;
            this.xrLabel120.StylePriority.UseTextAlignment = false;
            this.xrLabel120.Text = "N° Guía de remisión";
            this.xrLabel120.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel129
            // 
            this.xrLabel129.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel129.CanGrow = false;
            this.xrLabel129.Dpi = 254F;
            this.xrLabel129.LocationFloat = new DevExpress.Utils.PointFloat(800.5559F, 2400.3F);
            this.xrLabel129.Name = "xrLabel129";
            this.xrLabel129.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel129.SizeF = new System.Drawing.SizeF(228.6F, 38.1001F);
            this.xrLabel129.StyleName = "Section_3";
            this.xrLabel129.StylePriority.UseBorders = false;
            this.xrLabel129.StylePriority.UseTextAlignment = false;
            this.xrLabel129.Text = "Placa Tracto";
            this.xrLabel129.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel130
            // 
            this.xrLabel130.Borders = DevExpress.XtraPrinting.BorderSide.Top;
            this.xrLabel130.CanGrow = false;
            this.xrLabel130.Dpi = 254F;
            this.xrLabel130.LocationFloat = new DevExpress.Utils.PointFloat(1041.856F, 2400.3F);
            this.xrLabel130.Name = "xrLabel130";
            this.xrLabel130.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel130.SizeF = new System.Drawing.SizeF(177.7999F, 38.1001F);
            this.xrLabel130.StyleName = "Section_3";
            this.xrLabel130.StylePriority.UseBorders = false;
            this.xrLabel130.StylePriority.UseTextAlignment = false;
            this.xrLabel130.Text = "Fecha";
            this.xrLabel130.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel82
            // 
            this.xrLabel82.CanGrow = false;
            this.xrLabel82.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.Timbre", "Cadena de Dígitos: {0}")});
            this.xrLabel82.Dpi = 254F;
            this.xrLabel82.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel82.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 787.4F);
            this.xrLabel82.Name = "xrLabel82";
            this.xrLabel82.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel82.SizeF = new System.Drawing.SizeF(304.4395F, 50.80011F);
            this.xrLabel82.StyleName = "Section_3";
            this.xrLabel82.StylePriority.UseFont = false;
            // 
            // xrLabel85
            // 
            this.xrLabel85.CanGrow = false;
            this.xrLabel85.Dpi = 254F;
            this.xrLabel85.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel85.LocationFloat = new DevExpress.Utils.PointFloat(1321.395F, 749.3F);
            this.xrLabel85.Name = "xrLabel85";
            this.xrLabel85.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel85.SizeF = new System.Drawing.SizeF(304.4396F, 38.09991F);
            this.xrLabel85.StyleName = "Section_3";
            this.xrLabel85.Text = "C.Unico de Autorizacion";
            // 
            // xrLabel43
            // 
            this.xrLabel43.CanGrow = false;
            this.xrLabel43.Dpi = 254F;
            this.xrLabel43.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(63.49999F, 1930.4F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(139.7F, 50.80005F);
            this.xrLabel43.StyleName = "Section_3";
            this.xrLabel43.StylePriority.UsePadding = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.Text = "Cliente:";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRichText3
            // 
            this.xrRichText3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText3.BorderWidth = 0.5F;
            this.xrRichText3.CanGrow = false;
            this.xrRichText3.Dpi = 254F;
            this.xrRichText3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText3.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 1930.4F);
            this.xrRichText3.Name = "xrRichText3";
            this.xrRichText3.SerializableRtfString = resources.GetString("xrRichText3.SerializableRtfString");
            this.xrRichText3.SizeF = new System.Drawing.SizeF(596.9F, 76.20007F);
            this.xrRichText3.StylePriority.UseBorders = false;
            this.xrRichText3.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel44
            // 
            this.xrLabel44.CanGrow = false;
            this.xrLabel44.Dpi = 254F;
            this.xrLabel44.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(825.5F, 1930.4F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(139.7F, 50.80005F);
            this.xrLabel44.StyleName = "Section_3";
            this.xrLabel44.StylePriority.UsePadding = false;
            this.xrLabel44.StylePriority.UseTextAlignment = false;
            this.xrLabel44.Text = "Cliente:";
            this.xrLabel44.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrRichText4
            // 
            this.xrRichText4.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText4.BorderWidth = 0.5F;
            this.xrRichText4.CanGrow = false;
            this.xrRichText4.Dpi = 254F;
            this.xrRichText4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText4.LocationFloat = new DevExpress.Utils.PointFloat(965.2001F, 1930.4F);
            this.xrRichText4.Name = "xrRichText4";
            this.xrRichText4.SerializableRtfString = resources.GetString("xrRichText4.SerializableRtfString");
            this.xrRichText4.SizeF = new System.Drawing.SizeF(660.4F, 76.20007F);
            this.xrRichText4.StylePriority.UseBorders = false;
            this.xrRichText4.StylePriority.UseBorderWidth = false;
            // 
            // xrRichText2
            // 
            this.xrRichText2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText2.BorderWidth = 0.5F;
            this.xrRichText2.CanGrow = false;
            this.xrRichText2.Dpi = 254F;
            this.xrRichText2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText2.LocationFloat = new DevExpress.Utils.PointFloat(1016F, 215.9F);
            this.xrRichText2.Name = "xrRichText2";
            this.xrRichText2.SerializableRtfString = resources.GetString("xrRichText2.SerializableRtfString");
            this.xrRichText2.SizeF = new System.Drawing.SizeF(622.3F, 88.89999F);
            this.xrRichText2.StylePriority.UseBorders = false;
            this.xrRichText2.StylePriority.UseBorderWidth = false;
            // 
            // xrRichText1
            // 
            this.xrRichText1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrRichText1.BorderWidth = 0.5F;
            this.xrRichText1.CanGrow = false;
            this.xrRichText1.Dpi = 254F;
            this.xrRichText1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(254F, 215.9F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(558.8F, 88.89999F);
            this.xrRichText1.StylePriority.UseBorders = false;
            this.xrRichText1.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel73
            // 
            this.xrLabel73.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel73.BorderWidth = 0.5F;
            this.xrLabel73.CanGrow = false;
            this.xrLabel73.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.CondicionVentaCod")});
            this.xrLabel73.Dpi = 254F;
            this.xrLabel73.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel73.LocationFloat = new DevExpress.Utils.PointFloat(558.8F, 2044.7F);
            this.xrLabel73.Name = "xrLabel73";
            this.xrLabel73.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel73.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel73.StyleName = "Section_3";
            this.xrLabel73.StylePriority.UseBorders = false;
            this.xrLabel73.StylePriority.UseBorderWidth = false;
            this.xrLabel73.Text = "Contado";
            // 
            // xrLabel77
            // 
            this.xrLabel77.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel77.BorderWidth = 0.5F;
            this.xrLabel77.CanGrow = false;
            this.xrLabel77.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.Incoterms")});
            this.xrLabel77.Dpi = 254F;
            this.xrLabel77.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 2044.7F);
            this.xrLabel77.Name = "xrLabel77";
            this.xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel77.SizeF = new System.Drawing.SizeF(152.3999F, 38.09998F);
            this.xrLabel77.StyleName = "Section_3";
            this.xrLabel77.StylePriority.UseBorders = false;
            this.xrLabel77.StylePriority.UseBorderWidth = false;
            this.xrLabel77.Text = "CGUIN86";
            // 
            // xrLabel88
            // 
            this.xrLabel88.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel88.BorderWidth = 0.5F;
            this.xrLabel88.CanGrow = false;
            this.xrLabel88.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.MonedaCod")});
            this.xrLabel88.Dpi = 254F;
            this.xrLabel88.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel88.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 2082.8F);
            this.xrLabel88.Name = "xrLabel88";
            this.xrLabel88.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel88.SizeF = new System.Drawing.SizeF(254F, 38.09998F);
            this.xrLabel88.StyleName = "Section_3";
            this.xrLabel88.StylePriority.UseBorders = false;
            this.xrLabel88.StylePriority.UseBorderWidth = false;
            this.xrLabel88.Text = "Soles";
            // 
            // xrLabel90
            // 
            this.xrLabel90.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel90.BorderWidth = 0.5F;
            this.xrLabel90.CanGrow = false;
            this.xrLabel90.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.Observaciones")});
            this.xrLabel90.Dpi = 254F;
            this.xrLabel90.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel90.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 2006.6F);
            this.xrLabel90.Name = "xrLabel90";
            this.xrLabel90.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel90.SizeF = new System.Drawing.SizeF(596.9F, 38.1001F);
            this.xrLabel90.StyleName = "Section_3";
            this.xrLabel90.StylePriority.UseBorders = false;
            this.xrLabel90.StylePriority.UseBorderWidth = false;
            this.xrLabel90.Text = "Obs:";
            // 
            // xrLabel94
            // 
            this.xrLabel94.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel94.BorderWidth = 0.5F;
            this.xrLabel94.CanGrow = false;
            this.xrLabel94.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.PuntoDeVentaCod")});
            this.xrLabel94.Dpi = 254F;
            this.xrLabel94.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel94.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 1892.3F);
            this.xrLabel94.Name = "xrLabel94";
            this.xrLabel94.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel94.SizeF = new System.Drawing.SizeF(596.9F, 38.09998F);
            this.xrLabel94.StyleName = "Section_3";
            this.xrLabel94.StylePriority.UseBorders = false;
            this.xrLabel94.StylePriority.UseBorderWidth = false;
            this.xrLabel94.Text = "Almacen Principal";
            // 
            // xrLabel106
            // 
            this.xrLabel106.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel106.BorderWidth = 0.5F;
            this.xrLabel106.CanGrow = false;
            this.xrLabel106.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.ClienteId")});
            this.xrLabel106.Dpi = 254F;
            this.xrLabel106.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel106.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 2044.7F);
            this.xrLabel106.Name = "xrLabel106";
            this.xrLabel106.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel106.SizeF = new System.Drawing.SizeF(241.3F, 38.09998F);
            this.xrLabel106.StyleName = "Section_3";
            this.xrLabel106.StylePriority.UseBorders = false;
            this.xrLabel106.StylePriority.UseBorderWidth = false;
            this.xrLabel106.Text = "171666";
            // 
            // xrLabel109
            // 
            this.xrLabel109.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel109.BorderWidth = 0.5F;
            this.xrLabel109.CanGrow = false;
            this.xrLabel109.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.VendedorId")});
            this.xrLabel109.Dpi = 254F;
            this.xrLabel109.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel109.LocationFloat = new DevExpress.Utils.PointFloat(965.2001F, 2082.8F);
            this.xrLabel109.Name = "xrLabel109";
            this.xrLabel109.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel109.SizeF = new System.Drawing.SizeF(279.4F, 38.09998F);
            this.xrLabel109.StyleName = "Section_3";
            this.xrLabel109.StylePriority.UseBorders = false;
            this.xrLabel109.StylePriority.UseBorderWidth = false;
            this.xrLabel109.Text = "vendedor";
            // 
            // xrLabel110
            // 
            this.xrLabel110.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel110.BorderWidth = 0.5F;
            this.xrLabel110.CanGrow = false;
            this.xrLabel110.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.Observaciones")});
            this.xrLabel110.Dpi = 254F;
            this.xrLabel110.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel110.LocationFloat = new DevExpress.Utils.PointFloat(965.2001F, 2006.6F);
            this.xrLabel110.Name = "xrLabel110";
            this.xrLabel110.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel110.SizeF = new System.Drawing.SizeF(660.4F, 38.1001F);
            this.xrLabel110.StyleName = "Section_3";
            this.xrLabel110.StylePriority.UseBorders = false;
            this.xrLabel110.StylePriority.UseBorderWidth = false;
            this.xrLabel110.Text = "Observaciones";
            // 
            // xrLabel118
            // 
            this.xrLabel118.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel118.BorderWidth = 0.5F;
            this.xrLabel118.CanGrow = false;
            this.xrLabel118.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.PuntoDeVentaCod")});
            this.xrLabel118.Dpi = 254F;
            this.xrLabel118.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel118.LocationFloat = new DevExpress.Utils.PointFloat(965.2001F, 1892.3F);
            this.xrLabel118.Name = "xrLabel118";
            this.xrLabel118.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel118.SizeF = new System.Drawing.SizeF(660.4F, 38.09998F);
            this.xrLabel118.StyleName = "Section_3";
            this.xrLabel118.StylePriority.UseBorders = false;
            this.xrLabel118.StylePriority.UseBorderWidth = false;
            this.xrLabel118.Text = "Punto de venta";
            // 
            // xrLabel121
            // 
            this.xrLabel121.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel121.BorderWidth = 0.5F;
            this.xrLabel121.CanGrow = false;
            this.xrLabel121.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.TerminoPagoCod")});
            this.xrLabel121.Dpi = 254F;
            this.xrLabel121.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel121.LocationFloat = new DevExpress.Utils.PointFloat(965.2001F, 2044.7F);
            this.xrLabel121.Name = "xrLabel121";
            this.xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel121.SizeF = new System.Drawing.SizeF(241.3F, 38.09998F);
            this.xrLabel121.StyleName = "Section_3";
            this.xrLabel121.StylePriority.UseBorders = false;
            this.xrLabel121.StylePriority.UseBorderWidth = false;
            this.xrLabel121.Text = "Condicion de pago";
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
            this.xrLabel122.StyleName = "Section_3";
            this.xrLabel122.StylePriority.UsePadding = false;
            this.xrLabel122.StylePriority.UseTextAlignment = false;
            this.xrLabel122.Text = "T. Compra:";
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
            this.xrLabel126.StyleName = "Section_3";
            this.xrLabel126.StylePriority.UsePadding = false;
            this.xrLabel126.StylePriority.UseTextAlignment = false;
            this.xrLabel126.Text = "Venta:";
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
            this.xrLabel127.StyleName = "Section_3";
            this.xrLabel127.StylePriority.UsePadding = false;
            this.xrLabel127.StylePriority.UseTextAlignment = false;
            this.xrLabel127.Text = "Moneda:";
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
            this.xrLabel128.StyleName = "Section_3";
            this.xrLabel128.StylePriority.UsePadding = false;
            this.xrLabel128.StylePriority.UseTextAlignment = false;
            this.xrLabel128.Text = "Observação:";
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
            this.xrLabel131.StyleName = "Section_3";
            this.xrLabel131.StylePriority.UsePadding = false;
            this.xrLabel131.StylePriority.UseTextAlignment = false;
            this.xrLabel131.Text = "Depósito:";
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
            this.xrLabel146.StyleName = "Section_3";
            this.xrLabel146.StylePriority.UsePadding = false;
            this.xrLabel146.StylePriority.UseTextAlignment = false;
            this.xrLabel146.Text = "R.U.C.  No.";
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
            this.xrLabel153.StyleName = "Section_3";
            this.xrLabel153.StylePriority.UsePadding = false;
            this.xrLabel153.StylePriority.UseTextAlignment = false;
            this.xrLabel153.Text = "Moneda:";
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
            this.xrLabel154.StyleName = "Section_3";
            this.xrLabel154.StylePriority.UsePadding = false;
            this.xrLabel154.StylePriority.UseTextAlignment = false;
            this.xrLabel154.Text = "Observação:";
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
            this.xrLabel159.StyleName = "Section_3";
            this.xrLabel159.StylePriority.UsePadding = false;
            this.xrLabel159.StylePriority.UseTextAlignment = false;
            this.xrLabel159.Text = "Depósito:";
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
            this.xrLabel163.StyleName = "Section_3";
            this.xrLabel163.StylePriority.UsePadding = false;
            this.xrLabel163.StylePriority.UseTextAlignment = false;
            this.xrLabel163.Text = "R.U.C.  No.";
            this.xrLabel163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel166
            // 
            this.xrLabel166.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel166.BorderWidth = 0.5F;
            this.xrLabel166.CanGrow = false;
            this.xrLabel166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DocumentoAFinancieroCabeceraRecord.ListaPreciosCod")});
            this.xrLabel166.Dpi = 254F;
            this.xrLabel166.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(533.4F, 2082.8F);
            this.xrLabel166.Name = "xrLabel166";
            this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
        }
    }
}
