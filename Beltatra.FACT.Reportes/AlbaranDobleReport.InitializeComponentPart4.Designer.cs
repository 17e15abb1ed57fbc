namespace Beltatra.FACT.Reportes
{
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Beltatra.Commons;

    public partial class AlbaranDobleReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart4()
        {
            xrLabel23.TextAlignment = TextAlignment.MiddleCenter;
            xrLabel22.CanGrow = false;
            xrLabel22.Dpi = 254;
            xrLabel22.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel22.LocationFloat = new PointFloat(825.5f, 673.1f);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel22.SizeF = new SizeF(165.1f, 50.80005f);
            xrLabel22.StyleName = "AzulTexto";
            xrLabel22.StylePriority.UsePadding = false;
            xrLabel22.StylePriority.UseTextAlignment = false;
            xrLabel22.Text = ".";
            xrLabel22.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel20
            // 
            xrLabel20.CanGrow = false;
            xrLabel20.Dpi = 254;
            xrLabel20.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel20.LocationFloat = new PointFloat(76.2f, 673.1f);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel20.SizeF = new SizeF(177.8f, 50.80005f);
            xrLabel20.StyleName = "AzulTexto";
            xrLabel20.StylePriority.UsePadding = false;
            xrLabel20.StylePriority.UseTextAlignment = false;
            xrLabel20.Text = ".";
            xrLabel20.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel18
            // 
            xrLabel18.Borders = BorderSide.Bottom;
            xrLabel18.BorderWidth = 0.5f;
            xrLabel18.CanGrow = false;
            xrLabel18.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EMPRESA.ANOTACION2") });
            xrLabel18.Dpi = 254;
            xrLabel18.Font = new Font("Verdana", 9F);
            xrLabel18.LocationFloat = new PointFloat(990.6f, 673.1f);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel18.SizeF = new SizeF(622.3f, 50.80005f);
            xrLabel18.StyleName = "AzulTextoTipo";
            xrLabel18.StylePriority.UseBorders = false;
            xrLabel18.StylePriority.UseBorderWidth = false;
            xrLabel18.Text = "xrLabel18";
            // 
            // xrLabel13
            // 
            xrLabel13.Borders = BorderSide.Bottom;
            xrLabel13.BorderWidth = 0.5f;
            xrLabel13.CanGrow = false;
            xrLabel13.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EMPRESA.NOMBRE") });
            xrLabel13.Dpi = 254;
            xrLabel13.Font = new Font("Verdana", 9F);
            xrLabel13.LocationFloat = new PointFloat(254F, 673.1f);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel13.SizeF = new SizeF(558.8f, 50.80005f);
            xrLabel13.StyleName = "AzulTextoTipo";
            xrLabel13.StylePriority.UseBorders = false;
            xrLabel13.StylePriority.UseBorderWidth = false;
            xrLabel13.Text = "xrLabel13";
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = BorderSide.Bottom;
            xrLabel10.BorderWidth = 0.5f;
            xrLabel10.CanGrow = false;
            xrLabel10.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "EMPRESA.DIRECCION") });
            xrLabel10.Dpi = 254;
            xrLabel10.Font = new Font("Verdana", 9F);
            xrLabel10.LocationFloat = new PointFloat(254F, 723.9f);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel10.SizeF = new SizeF(558.8f, 50.79999f);
            xrLabel10.StyleName = "AzulTextoTipo";
            xrLabel10.StylePriority.UseBorders = false;
            xrLabel10.StylePriority.UseBorderWidth = false;
            xrLabel10.Text = "xrLabel10";
            // 
            // xrLabel12
            // 
            xrLabel12.CanGrow = false;
            xrLabel12.Dpi = 254;
            xrLabel12.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel12.LocationFloat = new PointFloat(76.2f, 723.9f);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel12.SizeF = new SizeF(177.8f, 50.79999f);
            xrLabel12.StyleName = "AzulTexto";
            xrLabel12.StylePriority.UsePadding = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "Cliente:";
            xrLabel12.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            xrLabel2.CanGrow = false;
            xrLabel2.Dpi = 254;
            xrLabel2.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel2.LocationFloat = new PointFloat(469.8999f, 1066.8f);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new SizeF(278.1301f, 50.80005f);
            xrLabel2.StyleName = "AzulTexto";
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "xrLabel2";
            xrLabel2.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel14
            // 
            xrLabel14.CanGrow = false;
            xrLabel14.Dpi = 254;
            xrLabel14.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel14.LocationFloat = new PointFloat(952.4999f, 965.2f);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel14.SizeF = new SizeF(380.9999f, 50.80005f);
            xrLabel14.StyleName = "AzulTexto";
            xrLabel14.StylePriority.UseTextAlignment = false;
            xrLabel14.Text = "xrLabel14";
            xrLabel14.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel17
            // 
            xrLabel17.BackColor = Color.LightGray;
            xrLabel17.CanGrow = false;
            xrLabel17.Dpi = 254;
            xrLabel17.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel17.LocationFloat = new PointFloat(76.2f, 76.2f);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new SizeF(126.2784f, 50.8f);
            xrLabel17.StyleName = "AzulTexto";
            xrLabel17.StylePriority.UseBackColor = false;
            xrLabel17.Text = "Pedido nº:";
            // 
            // xrLabel21
            // 
            xrLabel21.BackColor = Color.LightGray;
            xrLabel21.CanGrow = false;
            xrLabel21.Dpi = 254;
            xrLabel21.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel21.LocationFloat = new PointFloat(76.2f, 127f);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel21.SizeF = new SizeF(127f, 50.8f);
            xrLabel21.StyleName = "AzulTexto";
            xrLabel21.StylePriority.UseBackColor = false;
            xrLabel21.Text = "Albarán nº:";
            // 
            // xrLabel27
            // 
            xrLabel27.BackColor = Color.LightGray;
            xrLabel27.CanGrow = false;
            xrLabel27.Dpi = 254;
            xrLabel27.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel27.LocationFloat = new PointFloat(76.2f, 25.4f);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel27.SizeF = new SizeF(127f, 50.8f);
            xrLabel27.StyleName = "AzulTexto";
            xrLabel27.StylePriority.UseBackColor = false;
            xrLabel27.Text = "Presupuesto nº:";
            // 
            // xrLabel36
            // 
            xrLabel36.CanGrow = false;
            xrLabel36.Dpi = 254;
            xrLabel36.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel36.LocationFloat = new PointFloat(825.5f, 520.7f);
            xrLabel36.Name = "xrLabel36";
            xrLabel36.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel36.SizeF = new SizeF(165.1f, 50.79999f);
            xrLabel36.StyleName = "AzulTexto";
            xrLabel36.StylePriority.UsePadding = false;
            xrLabel36.StylePriority.UseTextAlignment = false;
            xrLabel36.Text = "xrLabel36";
            xrLabel36.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel37
            // 
            xrLabel37.CanGrow = false;
            xrLabel37.Dpi = 254;
            xrLabel37.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel37.LocationFloat = new PointFloat(825.5f, 368.3f);
            xrLabel37.Name = "xrLabel37";
            xrLabel37.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel37.SizeF = new SizeF(165.1f, 50.80002f);
            xrLabel37.StyleName = "AzulTexto";
            xrLabel37.StylePriority.UsePadding = false;
            xrLabel37.StylePriority.UseTextAlignment = false;
            xrLabel37.Text = "xrLabel37";
            xrLabel37.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel38
            // 
            xrLabel38.CanGrow = false;
            xrLabel38.Dpi = 254;
            xrLabel38.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel38.LocationFloat = new PointFloat(825.5f, 571.5f);
            xrLabel38.Name = "xrLabel38";
            xrLabel38.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel38.SizeF = new SizeF(165.1f, 50.79999f);
            xrLabel38.StyleName = "AzulTexto";
            xrLabel38.StylePriority.UsePadding = false;
            xrLabel38.StylePriority.UseTextAlignment = false;
            xrLabel38.Text = "xrLabel38";
            xrLabel38.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel39
            // 
            xrLabel39.CanGrow = false;
            xrLabel39.Dpi = 254;
            xrLabel39.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel39.LocationFloat = new PointFloat(762F, 25.4f);
            xrLabel39.Name = "xrLabel39";
            xrLabel39.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel39.SizeF = new SizeF(88.30896f, 50.8f);
            xrLabel39.StyleName = "AzulTexto";
            xrLabel39.Text = "Proveedor";
            // 
            // xrLabel42
            // 
            xrLabel42.CanGrow = false;
            xrLabel42.Dpi = 254;
            xrLabel42.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel42.LocationFloat = new PointFloat(825.5f, 317.5f);
            xrLabel42.Name = "xrLabel42";
            xrLabel42.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel42.SizeF = new SizeF(165.1f, 50.79999f);
            xrLabel42.StyleName = "AzulTexto";
            xrLabel42.StylePriority.UsePadding = false;
            xrLabel42.StylePriority.UseTextAlignment = false;
            xrLabel42.Text = "xrLabel42";
            xrLabel42.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel45
            // 
            xrLabel45.CanGrow = false;
            xrLabel45.Dpi = 254;
            xrLabel45.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel45.LocationFloat = new PointFloat(825.5f, 469.9f);
            xrLabel45.Name = "xrLabel45";
            xrLabel45.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel45.SizeF = new SizeF(165.1f, 50.80002f);
            xrLabel45.StyleName = "AzulTexto";
            xrLabel45.StylePriority.UsePadding = false;
            xrLabel45.StylePriority.UseTextAlignment = false;
            xrLabel45.Text = "xrLabel45";
            xrLabel45.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel47
            // 
            xrLabel47.CanGrow = false;
            xrLabel47.Dpi = 254;
            xrLabel47.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel47.LocationFloat = new PointFloat(825.5f, 622.3f);
            xrLabel47.Name = "xrLabel47";
            xrLabel47.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel47.SizeF = new SizeF(165.1f, 50.79999f);
            xrLabel47.StyleName = "AzulTexto";
            xrLabel47.StylePriority.UsePadding = false;
            xrLabel47.StylePriority.UseTextAlignment = false;
            xrLabel47.Text = "xrLabel47";
            xrLabel47.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel49
            // 
            xrLabel49.CanGrow = false;
            xrLabel49.Dpi = 254;
            xrLabel49.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel49.LocationFloat = new PointFloat(101.6f, 1016F);
            xrLabel49.Name = "xrLabel49";
            xrLabel49.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel49.SizeF = new SizeF(264.5173f, 50.80017f);
            xrLabel49.StyleName = "AzulTexto";
            xrLabel49.StylePriority.UseTextAlignment = false;
            xrLabel49.Text = "xrLabel49";
            xrLabel49.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel52
            // 
            xrLabel52.CanGrow = false;
            xrLabel52.Dpi = 254;
            xrLabel52.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel52.LocationFloat = new PointFloat(698.5f, 127f);
            xrLabel52.Name = "xrLabel52";
            xrLabel52.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel52.SizeF = new SizeF(76.20001f, 50.8f);
            xrLabel52.StyleName = "AzulTexto";
            xrLabel52.Text = "Código";
            // 
            // xrLabel53
            // 
            xrLabel53.CanGrow = false;
            xrLabel53.Dpi = 254;
            xrLabel53.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel53.LocationFloat = new PointFloat(927.1f, 127f);
            xrLabel53.Name = "xrLabel53";
            xrLabel53.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel53.SizeF = new SizeF(101.6f, 50.8f);
            xrLabel53.StyleName = "AzulTexto";
            xrLabel53.Text = "Cantidad";
            // 
            // xrLabel54
            // 
            xrLabel54.CanGrow = false;
            xrLabel54.Dpi = 254;
            xrLabel54.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel54.LocationFloat = new PointFloat(1181.1f, 127f);
            xrLabel54.Name = "xrLabel54";
            xrLabel54.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel54.SizeF = new SizeF(101.5999f, 50.8f);
            xrLabel54.StyleName = "AzulTexto";
            xrLabel54.Text = "Total";
            // 
            // xrLabel55
            // 
            xrLabel55.BackColor = Color.LightGray;
            xrLabel55.CanGrow = false;
            xrLabel55.Dpi = 254;
            xrLabel55.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel55.LocationFloat = new PointFloat(330.2f, 127f);
            xrLabel55.Name = "xrLabel55";
            xrLabel55.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel55.SizeF = new SizeF(88.89996f, 50.8f);
            xrLabel55.StyleName = "AzulTexto";
            xrLabel55.StylePriority.UseBackColor = false;
            xrLabel55.Text = "Código";
            // 
            // xrLabel58
            // 
            xrLabel58.CanGrow = false;
            xrLabel58.Dpi = 254;
            xrLabel58.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel58.LocationFloat = new PointFloat(469.8999f, 1016F);
            xrLabel58.Name = "xrLabel58";
            xrLabel58.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel58.SizeF = new SizeF(278.1301f, 50.79993f);
            xrLabel58.StyleName = "AzulTexto";
            xrLabel58.StylePriority.UseTextAlignment = false;
            xrLabel58.Text = "xrLabel58";
            xrLabel58.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel59
            // 
            xrLabel59.CanGrow = false;
            xrLabel59.Dpi = 254;
            xrLabel59.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel59.LocationFloat = new PointFloat(469.8999f, 965.2f);
            xrLabel59.Name = "xrLabel59";
            xrLabel59.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel59.SizeF = new SizeF(278.1301f, 50.80023f);
            xrLabel59.StyleName = "AzulTexto";
            xrLabel59.StylePriority.UseTextAlignment = false;
            xrLabel59.Text = "xrLabel59";
            xrLabel59.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel60
            // 
            xrLabel60.CanGrow = false;
            xrLabel60.Dpi = 254;
            xrLabel60.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel60.LocationFloat = new PointFloat(1422.4f, 25.4f);
            xrLabel60.Name = "xrLabel60";
            xrLabel60.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel60.SizeF = new SizeF(101.6f, 50.8f);
            xrLabel60.StyleName = "AzulTexto";
            xrLabel60.Text = "Usuario";
            // 
            // xrLabel63
            // 
            xrLabel63.CanGrow = false;
            xrLabel63.Dpi = 254;
            xrLabel63.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel63.LocationFloat = new PointFloat(825.5f, 723.9f);
            xrLabel63.Name = "xrLabel63";
            xrLabel63.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel63.SizeF = new SizeF(165.1f, 50.79999f);
            xrLabel63.StyleName = "AzulTexto";
            xrLabel63.StylePriority.UsePadding = false;
            xrLabel63.StylePriority.UseTextAlignment = false;
            xrLabel63.Text = "Cliente:";
            xrLabel63.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel70
            // 
            xrLabel70.BackColor = Color.LightGray;
            xrLabel70.CanGrow = false;
            xrLabel70.Dpi = 254;
            xrLabel70.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel70.LocationFloat = new PointFloat(76.2f, 838.2f);
            xrLabel70.Name = "xrLabel70";
            xrLabel70.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel70.SizeF = new SizeF(241.3f, 50.79999f);
            xrLabel70.StyleName = "AzulTexto";
            xrLabel70.StylePriority.UseBackColor = false;
            xrLabel70.Text = "Albarán enviado a:";
            // 
            // xrLabel74
            // 
            xrLabel74.CanGrow = false;
            xrLabel74.Dpi = 254;
            xrLabel74.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel74.LocationFloat = new PointFloat(101.6f, 1066.8f);
            xrLabel74.Name = "xrLabel74";
            xrLabel74.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel74.SizeF = new SizeF(264.5173f, 50.79993f);
            xrLabel74.StyleName = "AzulTexto";
            xrLabel74.StylePriority.UseTextAlignment = false;
            xrLabel74.Text = "xrLabel74";
            xrLabel74.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel75
            // 
            xrLabel75.CanGrow = false;
            xrLabel75.Dpi = 254;
            xrLabel75.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel75.LocationFloat = new PointFloat(76.2f, 520.7f);
            xrLabel75.Name = "xrLabel75";
            xrLabel75.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel75.SizeF = new SizeF(177.8f, 50.79999f);
            xrLabel75.StyleName = "AzulTexto";
            xrLabel75.StylePriority.UsePadding = false;
            xrLabel75.StylePriority.UseTextAlignment = false;
            xrLabel75.Text = "Cliente:";
            xrLabel75.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel76
            // 
            xrLabel76.CanGrow = false;
            xrLabel76.Dpi = 254;
            xrLabel76.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel76.LocationFloat = new PointFloat(76.2f, 368.3f);
            xrLabel76.Name = "xrLabel76";
            xrLabel76.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel76.SizeF = new SizeF(177.8f, 50.80002f);
            xrLabel76.StyleName = "AzulTexto";
            xrLabel76.StylePriority.UsePadding = false;
            xrLabel76.StylePriority.UseTextAlignment = false;
            xrLabel76.Text = "Cliente:";
            xrLabel76.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel78
            // 
            xrLabel78.CanGrow = false;
            xrLabel78.Dpi = 254;
            xrLabel78.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel78.LocationFloat = new PointFloat(1130.3f, 1016F);
            xrLabel78.Name = "xrLabel78";
            xrLabel78.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel78.SizeF = new SizeF(203.2f, 50.80005f);
            xrLabel78.StyleName = "AzulTexto";
            xrLabel78.StylePriority.UseTextAlignment = false;
            xrLabel78.Text = "xrLabel78";
            xrLabel78.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel79
            // 
            xrLabel79.CanGrow = false;
            xrLabel79.Dpi = 254;
            xrLabel79.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel79.LocationFloat = new PointFloat(76.19999f, 177.8f);
            xrLabel79.Name = "xrLabel79";
            xrLabel79.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel79.SizeF = new SizeF(191.3291f, 50.8f);
            xrLabel79.StyleName = "AzulTexto";
            xrLabel79.StylePriority.UsePadding = false;
            xrLabel79.StylePriority.UseTextAlignment = false;
            xrLabel79.Text = "Fecha pedido:";
            xrLabel79.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel80
            // 
            xrLabel80.CanGrow = false;
            xrLabel80.Dpi = 254;
            xrLabel80.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel80.LocationFloat = new PointFloat(812.8f, 177.8f);
            xrLabel80.Name = "xrLabel80";
            xrLabel80.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel80.SizeF = new SizeF(203.2f, 50.80002f);
            xrLabel80.StyleName = "AzulTexto";
            xrLabel80.StylePriority.UsePadding = false;
            xrLabel80.StylePriority.UseTextAlignment = false;
            xrLabel80.Text = "Fecha entrega:";
            xrLabel80.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel81
            // 
            xrLabel81.CanGrow = false;
            xrLabel81.Dpi = 254;
            xrLabel81.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel81.LocationFloat = new PointFloat(76.2f, 571.5f);
            xrLabel81.Name = "xrLabel81";
            xrLabel81.Padding = new PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel81.SizeF = new SizeF(177.8f, 50.79999f);
            xrLabel81.StyleName = "AzulTexto";
            xrLabel81.StylePriority.UsePadding = false;
            xrLabel81.StylePriority.UseTextAlignment = false;
            xrLabel81.Text = ".";
            xrLabel81.TextAlignment = TextAlignment.TopRight;
            // 
            // xrLabel83
            // 
            xrLabel83.CanGrow = false;
            xrLabel83.Dpi = 254;
            xrLabel83.Font = new Font("Arial", 9F, FontStyle.Bold);
            xrLabel83.LocationFloat = new PointFloat(101.6f, 965.2f);
            xrLabel83.Name = "xrLabel83";
            xrLabel83.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel83.SizeF = new SizeF(264.5173f, 50.80023f);
            xrLabel83.StyleName = "AzulTexto";
            xrLabel83.StylePriority.UseTextAlignment = false;
        }
    }
}
