/*
 * Prints one AlbaranVO through a DevExpress report: Ini makes it the data source, and labels bound
 * to its fields show its values, repeating the same header block at more than one height of the
 * page.
 */
namespace Beltatra.FACT.Reportes {
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using Beltatra.Commons.VO;
    using Beltatra.Commons.BLL;
    using Beltatra.Commons.Tools;
    using Beltatra.Commons.Data;

    public partial class AlbaranTripleReport : DevExpress.XtraReports.UI.XtraReport {
        public AlbaranTripleReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Da al informe el albarán que imprime: sus controles toman los datos de _o.
        /// </summary>
        public Beltatra.Commons.VO.ResultVO Ini(Beltatra.FACT.VO.AlbaranVO _o)
        {
            var ret = new Beltatra.Commons.VO.ResultVO();
            // Call Ini before building the document, so that the bound labels read from _o.
            this.objectDataSource1.DataSource = _o;
            // Nothing checks _o, so a null albarán still reports success.
            ret.Ok = true;
            return ret;
        }


        /// <summary>
        /// With Dpi 254, every location and size is in tenths of a millimetre.
        /// </summary>
        private void InitializeComponentPart2() {
            this.xrLabel15.SizeF = new System.Drawing.SizeF(152.9772F, 38.09998F);
            this.xrLabel15.StyleName = "Texto";
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseBorderWidth = false;
            this.xrLabel15.Text = "Empresa:";
            // 
            // xrLabel16
            // 
            this.xrLabel16.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel16.CanGrow = false;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(1193.8F, 1803.4F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(88.8999F, 38.09998F);
            this.xrLabel16.StyleName = "Cabecera";
            this.xrLabel16.StylePriority.UseBackColor = false;
            this.xrLabel16.Text = "Num.Doc.:";
            // 
            // xrLabel25
            // 
            this.xrLabel25.CanGrow = false;
            this.xrLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "pedido_numero", "{0}")});
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 1803.4F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel25.StyleName = "Texto";
            this.xrLabel25.Text = "00000056";
            // 
            // xrLabel26
            // 
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.BorderWidth = 0.5F;
            this.xrLabel26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cliente_nombre_fenlarexl")});
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(305.4821F, 1765.3F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(711.01F, 50.79993F);
            this.xrLabel26.StyleName = "Texto";
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseBorderWidth = false;
            this.xrLabel26.Text = "Cliente";
            // 
            // xrLabel28
            // 
            this.xrLabel28.CanGrow = false;
            this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cliente", "Document: {0}")});
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(558.8F, 1841.5F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(292.1F, 38.09998F);
            this.xrLabel28.StyleName = "Texto";
            this.xrLabel28.Text = "8400";
            // 
            // xrLabel107
            // 
            this.xrLabel107.CanGrow = false;
            this.xrLabel107.Dpi = 254F;
            this.xrLabel107.LocationFloat = new DevExpress.Utils.PointFloat(304.8F, 1816.1F);
            this.xrLabel107.Name = "xrLabel107";
            this.xrLabel107.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel107.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel107.StyleName = "Cabecera";
            this.xrLabel107.Text = "Cliente";
            // 
            // xrPictureBoxLogo3
            // 
            this.xrPictureBoxLogo3.Dpi = 254F;
            this.xrPictureBoxLogo3.LocationFloat = new DevExpress.Utils.PointFloat(38.52032F, 1765.3F);
            this.xrPictureBoxLogo3.Name = "xrPictureBoxLogo3";
            this.xrPictureBoxLogo3.SizeF = new System.Drawing.SizeF(253.5796F, 114.2999F);
            this.xrPictureBoxLogo3.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrLabel69
            // 
            this.xrLabel69.CanGrow = false;
            this.xrLabel69.Dpi = 254F;
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(304.8F, 990.6F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel69.StyleName = "Cabecera";
            this.xrLabel69.Text = "Cliente";
            // 
            // xrLabel103
            // 
            this.xrLabel103.CanGrow = false;
            this.xrLabel103.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cliente", "Document: {0}")});
            this.xrLabel103.Dpi = 254F;
            this.xrLabel103.LocationFloat = new DevExpress.Utils.PointFloat(558.8F, 1016F);
            this.xrLabel103.Name = "xrLabel103";
            this.xrLabel103.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel103.SizeF = new System.Drawing.SizeF(292.1F, 38.09998F);
            this.xrLabel103.StyleName = "Texto";
            this.xrLabel103.Text = "8400";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel19.BorderWidth = 0.5F;
            this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cliente_nombre_fenlarexl")});
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(305.482F, 939.8F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(711.01F, 50.79993F);
            this.xrLabel19.StyleName = "Texto";
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseBorderWidth = false;
            this.xrLabel19.Text = "Cliente";
            // 
            // xrPictureBoxLogo2
            // 
            this.xrPictureBoxLogo2.Dpi = 254F;
            this.xrPictureBoxLogo2.LocationFloat = new DevExpress.Utils.PointFloat(38.52037F, 939.8F);
            this.xrPictureBoxLogo2.Name = "xrPictureBoxLogo2";
            this.xrPictureBoxLogo2.SizeF = new System.Drawing.SizeF(253.5796F, 114.2999F);
            this.xrPictureBoxLogo2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrLabel111
            // 
            this.xrLabel111.CanGrow = false;
            this.xrLabel111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "pedido_numero", "{0}")});
            this.xrLabel111.Dpi = 254F;
            this.xrLabel111.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel111.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 977.9001F);
            this.xrLabel111.Name = "xrLabel111";
            this.xrLabel111.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel111.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel111.StyleName = "Texto";
            this.xrLabel111.Text = "00000056";
            // 
            // xrLabel119
            // 
            this.xrLabel119.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel119.CanGrow = false;
            this.xrLabel119.Dpi = 254F;
            this.xrLabel119.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel119.LocationFloat = new DevExpress.Utils.PointFloat(1193.8F, 977.9001F);
            this.xrLabel119.Name = "xrLabel119";
            this.xrLabel119.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel119.SizeF = new System.Drawing.SizeF(88.8999F, 38.09998F);
            this.xrLabel119.StyleName = "Cabecera";
            this.xrLabel119.StylePriority.UseBackColor = false;
            this.xrLabel119.Text = "Num.Doc.:";
            // 
            // xrLabel174
            // 
            this.xrLabel174.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel174.BorderWidth = 0.5F;
            this.xrLabel174.CanGrow = false;
            this.xrLabel174.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "albaran_numero")});
            this.xrLabel174.Dpi = 254F;
            this.xrLabel174.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel174.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 939.8F);
            this.xrLabel174.Name = "xrLabel174";
            this.xrLabel174.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel174.SizeF = new System.Drawing.SizeF(152.9772F, 38.09998F);
            this.xrLabel174.StyleName = "Texto";
            this.xrLabel174.StylePriority.UseBorders = false;
            this.xrLabel174.StylePriority.UseBorderWidth = false;
            this.xrLabel174.Text = "2114";
            // 
            // xrLabel179
            // 
            this.xrLabel179.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel179.CanGrow = false;
            this.xrLabel179.Dpi = 254F;
            this.xrLabel179.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel179.LocationFloat = new DevExpress.Utils.PointFloat(1181.1F, 939.8F);
            this.xrLabel179.Name = "xrLabel179";
            this.xrLabel179.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel179.SizeF = new System.Drawing.SizeF(101.6F, 38.09998F);
            this.xrLabel179.StyleName = "Cabecera";
            this.xrLabel179.StylePriority.UseBackColor = false;
            this.xrLabel179.Text = "2114";
            // 
            // xrLabel180
            // 
            this.xrLabel180.CanGrow = false;
            this.xrLabel180.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "tipo_iva_nombre", "{0}")});
            this.xrLabel180.Dpi = 254F;
            this.xrLabel180.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel180.LocationFloat = new DevExpress.Utils.PointFloat(952.5F, 1016F);
            this.xrLabel180.Name = "xrLabel180";
            this.xrLabel180.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel180.SizeF = new System.Drawing.SizeF(190.5F, 38.09998F);
            this.xrLabel180.StyleName = "Texto";
            this.xrLabel180.Text = "xrLabel180";
            // 
            // xrLabel189
            // 
            this.xrLabel189.CanGrow = false;
            this.xrLabel189.Dpi = 254F;
            this.xrLabel189.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel189.LocationFloat = new DevExpress.Utils.PointFloat(850.9F, 1016F);
            this.xrLabel189.Name = "xrLabel189";
            this.xrLabel189.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel189.SizeF = new System.Drawing.SizeF(101.6F, 38.09998F);
            this.xrLabel189.StyleName = "Cabecera";
            this.xrLabel189.Text = "2114";
            // 
            // xrLabel190
            // 
            this.xrLabel190.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel190.BorderWidth = 0.5F;
            this.xrLabel190.CanGrow = false;
            this.xrLabel190.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "notas")});
            this.xrLabel190.Dpi = 254F;
            this.xrLabel190.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel190.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 1016F);
            this.xrLabel190.Name = "xrLabel190";
            this.xrLabel190.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel190.SizeF = new System.Drawing.SizeF(152.9771F, 38.09998F);
            this.xrLabel190.StyleName = "Texto";
            this.xrLabel190.StylePriority.UseBorders = false;
            this.xrLabel190.StylePriority.UseBorderWidth = false;
            this.xrLabel190.Text = "Tubería de tal a cual";
            // 
            // xrLabel191
            // 
            this.xrLabel191.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel191.CanGrow = false;
            this.xrLabel191.Dpi = 254F;
            this.xrLabel191.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel191.LocationFloat = new DevExpress.Utils.PointFloat(1155.7F, 1016F);
            this.xrLabel191.Name = "xrLabel191";
            this.xrLabel191.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel191.SizeF = new System.Drawing.SizeF(127F, 38.09998F);
            this.xrLabel191.StyleName = "Cabecera";
            this.xrLabel191.StylePriority.UseBackColor = false;
            this.xrLabel191.Text = "Moneda:";
            // 
            // xrLine4
            // 
            this.xrLine4.Dpi = 254F;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(50.80001F, 1295.4F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(1574.8F, 7.9375F);
            // 
            // xrLabel192
            // 
            this.xrLabel192.CanGrow = false;
            this.xrLabel192.Dpi = 254F;
            this.xrLabel192.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel192.LocationFloat = new DevExpress.Utils.PointFloat(1244.6F, 1257.3F);
            this.xrLabel192.Name = "xrLabel192";
            this.xrLabel192.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel192.SizeF = new System.Drawing.SizeF(88.90002F, 38.09998F);
            this.xrLabel192.StyleName = "Cabecera";
            this.xrLabel192.StylePriority.UsePadding = false;
            this.xrLabel192.StylePriority.UseTextAlignment = false;
            this.xrLabel192.Text = "TOTAL:";
            this.xrLabel192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel193
            // 
            this.xrLabel193.CanGrow = false;
            this.xrLabel193.Dpi = 254F;
            this.xrLabel193.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel193.LocationFloat = new DevExpress.Utils.PointFloat(457.2F, 1257.3F);
            this.xrLabel193.Name = "xrLabel193";
            this.xrLabel193.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel193.SizeF = new System.Drawing.SizeF(76.20001F, 38.09998F);
            this.xrLabel193.StyleName = "Cabecera";
            this.xrLabel193.StylePriority.UsePadding = false;
            this.xrLabel193.StylePriority.UseTextAlignment = false;
            this.xrLabel193.Text = "TOTAL:";
            this.xrLabel193.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel194
            // 
            this.xrLabel194.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel194.BorderWidth = 0.5F;
            this.xrLabel194.CanGrow = false;
            this.xrLabel194.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "null")});
            this.xrLabel194.Dpi = 254F;
            this.xrLabel194.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel194.LocationFloat = new DevExpress.Utils.PointFloat(1333.5F, 1257.3F);
            this.xrLabel194.Name = "xrLabel194";
            this.xrLabel194.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel194.SizeF = new System.Drawing.SizeF(292.1001F, 38.09998F);
            this.xrLabel194.StyleName = "Texto";
            this.xrLabel194.StylePriority.UseBorders = false;
            this.xrLabel194.StylePriority.UseBorderWidth = false;
            this.xrLabel194.Text = "8400";
            // 
            // xrLabel195
            // 
            this.xrLabel195.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel195.BorderWidth = 0.5F;
            this.xrLabel195.CanGrow = false;
            this.xrLabel195.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "null")});
            this.xrLabel195.Dpi = 254F;
            this.xrLabel195.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel195.LocationFloat = new DevExpress.Utils.PointFloat(533.3998F, 1257.3F);
            this.xrLabel195.Name = "xrLabel195";
            this.xrLabel195.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel195.SizeF = new System.Drawing.SizeF(266.7F, 38.09998F);
            this.xrLabel195.StyleName = "Texto";
            this.xrLabel195.StylePriority.UseBorders = false;
            this.xrLabel195.StylePriority.UseBorderWidth = false;
            this.xrLabel195.Text = "8400";
            // 
            // xrLabel196
            // 
            this.xrLabel196.CanGrow = false;
            this.xrLabel196.Dpi = 254F;
            this.xrLabel196.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel196.LocationFloat = new DevExpress.Utils.PointFloat(825.4999F, 1219.2F);
            this.xrLabel196.Name = "xrLabel196";
            this.xrLabel196.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel196.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
            this.xrLabel196.StyleName = "Cabecera";
            this.xrLabel196.StylePriority.UsePadding = false;
            this.xrLabel196.StylePriority.UseTextAlignment = false;
            this.xrLabel196.Text = "Portes pagados:";
            this.xrLabel196.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel197
            // 
            this.xrLabel197.CanGrow = false;
            this.xrLabel197.Dpi = 254F;
            this.xrLabel197.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel197.LocationFloat = new DevExpress.Utils.PointFloat(825.4999F, 1066.8F);
            this.xrLabel197.Name = "xrLabel197";
            this.xrLabel197.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel197.SizeF = new System.Drawing.SizeF(139.7F, 38.10004F);
            this.xrLabel197.StyleName = "Cabecera";
            this.xrLabel197.StylePriority.UsePadding = false;
            this.xrLabel197.StylePriority.UseTextAlignment = false;
            this.xrLabel197.Text = "Nº orden compra:";
            this.xrLabel197.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel198
            // 
            this.xrLabel198.CanGrow = false;
            this.xrLabel198.Dpi = 254F;
            this.xrLabel198.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel198.LocationFloat = new DevExpress.Utils.PointFloat(825.4999F, 1181.1F);
            this.xrLabel198.Name = "xrLabel198";
            this.xrLabel198.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel198.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
            this.xrLabel198.StyleName = "Cabecera";
            this.xrLabel198.StylePriority.UsePadding = false;
            this.xrLabel198.StylePriority.UseTextAlignment = false;
            this.xrLabel198.Text = "Portes mínimos:";
            this.xrLabel198.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel199
            // 
            this.xrLabel199.CanGrow = false;
            this.xrLabel199.Dpi = 254F;
            this.xrLabel199.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel199.LocationFloat = new DevExpress.Utils.PointFloat(825.4999F, 1257.3F);
            this.xrLabel199.Name = "xrLabel199";
            this.xrLabel199.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel199.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
            this.xrLabel199.StyleName = "Cabecera";
            this.xrLabel199.StylePriority.UsePadding = false;
            this.xrLabel199.StylePriority.UseTextAlignment = false;
            this.xrLabel199.Text = "Enviado vía:";
            this.xrLabel199.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel200
            // 
            this.xrLabel200.CanGrow = false;
            this.xrLabel200.Dpi = 254F;
            this.xrLabel200.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel200.LocationFloat = new DevExpress.Utils.PointFloat(63.49999F, 1219.2F);
            this.xrLabel200.Name = "xrLabel200";
            this.xrLabel200.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel200.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
            this.xrLabel200.StyleName = "Cabecera";
            this.xrLabel200.StylePriority.UsePadding = false;
            this.xrLabel200.StylePriority.UseTextAlignment = false;
            this.xrLabel200.Text = "Portes pagados:";
            this.xrLabel200.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel201
            // 
            this.xrLabel201.CanGrow = false;
            this.xrLabel201.Dpi = 254F;
            this.xrLabel201.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel201.LocationFloat = new DevExpress.Utils.PointFloat(63.49999F, 1066.8F);
            this.xrLabel201.Name = "xrLabel201";
            this.xrLabel201.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel201.SizeF = new System.Drawing.SizeF(139.7F, 38.10004F);
            this.xrLabel201.StyleName = "Cabecera";
            this.xrLabel201.StylePriority.UsePadding = false;
            this.xrLabel201.StylePriority.UseTextAlignment = false;
            this.xrLabel201.Text = "Nº orden compra:";
            this.xrLabel201.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel202
            // 
            this.xrLabel202.CanGrow = false;
            this.xrLabel202.Dpi = 254F;
            this.xrLabel202.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel202.LocationFloat = new DevExpress.Utils.PointFloat(63.49999F, 1181.1F);
            this.xrLabel202.Name = "xrLabel202";
            this.xrLabel202.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel202.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
            this.xrLabel202.StyleName = "Cabecera";
            this.xrLabel202.StylePriority.UsePadding = false;
            this.xrLabel202.StylePriority.UseTextAlignment = false;
            this.xrLabel202.Text = "Portes mínimos:";
            this.xrLabel202.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel203
            // 
            this.xrLabel203.CanGrow = false;
            this.xrLabel203.Dpi = 254F;
            this.xrLabel203.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel203.LocationFloat = new DevExpress.Utils.PointFloat(63.49999F, 1257.3F);
            this.xrLabel203.Name = "xrLabel203";
            this.xrLabel203.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel203.SizeF = new System.Drawing.SizeF(139.7F, 38.09998F);
            this.xrLabel203.StyleName = "Cabecera";
            this.xrLabel203.StylePriority.UsePadding = false;
            this.xrLabel203.StylePriority.UseTextAlignment = false;
            this.xrLabel203.Text = "Enviado vía:";
            this.xrLabel203.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel204
            // 
            this.xrLabel204.CanGrow = false;
            this.xrLabel204.Dpi = 254F;
            this.xrLabel204.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel204.LocationFloat = new DevExpress.Utils.PointFloat(1219.2F, 1219.2F);
            this.xrLabel204.Name = "xrLabel204";
            this.xrLabel204.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel204.SizeF = new System.Drawing.SizeF(101.6F, 38.09998F);
            this.xrLabel204.StyleName = "Cabecera";
            this.xrLabel204.StylePriority.UsePadding = false;
            this.xrLabel204.StylePriority.UseTextAlignment = false;
            this.xrLabel204.Text = "Base";
            this.xrLabel204.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel205
            // 
            this.xrLabel205.CanGrow = false;
            this.xrLabel205.Dpi = 254F;
            this.xrLabel205.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel205.LocationFloat = new DevExpress.Utils.PointFloat(457.2F, 1219.2F);
            this.xrLabel205.Name = "xrLabel205";
            this.xrLabel205.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel205.SizeF = new System.Drawing.SizeF(101.6F, 38.09998F);
            this.xrLabel205.StyleName = "Cabecera";
            this.xrLabel205.StylePriority.UsePadding = false;
            this.xrLabel205.StylePriority.UseTextAlignment = false;
            this.xrLabel205.Text = "Base";
            this.xrLabel205.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel206
            // 
            this.xrLabel206.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel206.BorderWidth = 0.5F;
            this.xrLabel206.CanGrow = false;
            this.xrLabel206.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "mensaje_proveedor")});
            this.xrLabel206.Dpi = 254F;
            this.xrLabel206.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel206.LocationFloat = new DevExpress.Utils.PointFloat(965.1998F, 1219.2F);
            this.xrLabel206.Name = "xrLabel206";
            this.xrLabel206.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel206.SizeF = new System.Drawing.SizeF(241.3F, 38.09998F);
            this.xrLabel206.StyleName = "Texto";
            this.xrLabel206.StylePriority.UseBorders = false;
            this.xrLabel206.StylePriority.UseBorderWidth = false;
            this.xrLabel206.Text = "PREPAID";
            // 
            // xrLabel207
            // 
            this.xrLabel207.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel207.BorderWidth = 0.5F;
            this.xrLabel207.CanGrow = false;
            this.xrLabel207.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "pedido_numero_cliente")});
            this.xrLabel207.Dpi = 254F;
            this.xrLabel207.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel207.LocationFloat = new DevExpress.Utils.PointFloat(965.1998F, 1066.8F);
            this.xrLabel207.Name = "xrLabel207";
            this.xrLabel207.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel207.SizeF = new System.Drawing.SizeF(660.4F, 38.10004F);
            this.xrLabel207.StyleName = "Texto";
            this.xrLabel207.StylePriority.UseBorders = false;
            this.xrLabel207.StylePriority.UseBorderWidth = false;
            this.xrLabel207.Text = "33987";
            // 
            // xrLabel208
            // 
            this.xrLabel208.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel208.BorderWidth = 0.5F;
            this.xrLabel208.CanGrow = false;
        }
    }
}
