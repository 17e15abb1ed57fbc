using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace Beltatra.FACT.Reportes
{
    public partial class RecogidaSolicitudDobleReport : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponentPart6()
        {
            this.xrLabel78.Name = "xrLabel78";
            this.xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel78.SizeF = new System.Drawing.SizeF(203.2F, 50.80005F);
            this.xrLabel78.StyleName = "cabecera";
            this.xrLabel78.StylePriority.UseTextAlignment = false;
            this.xrLabel78.Text = "REMITENTE :";
            this.xrLabel78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            this.xrLabelReferencia.CanGrow = false;
            this.xrLabelReferencia.Dpi = 254F;
            this.xrLabelReferencia.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelReferencia.LocationFloat = new DevExpress.Utils.PointFloat(76.19998F, 177.8F);
            this.xrLabelReferencia.Name = "xrLabelReferencia";
            this.xrLabelReferencia.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabelReferencia.SizeF = new System.Drawing.SizeF(126.5735F, 50.79999F);
            this.xrLabelReferencia.StyleName = "cabecera";
            this.xrLabelReferencia.StylePriority.UsePadding = false;
            this.xrLabelReferencia.StylePriority.UseTextAlignment = false;
            this.xrLabelReferencia.Text = "REFERENCIA";
            this.xrLabelReferencia.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.xrLabel81.CanGrow = false;
            this.xrLabel81.Dpi = 254F;
            this.xrLabel81.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 660.4F);
            this.xrLabel81.Name = "xrLabel81";
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel81.SizeF = new System.Drawing.SizeF(177.8F, 50.80005F);
            this.xrLabel81.StyleName = "cabecera";
            this.xrLabel81.StylePriority.UsePadding = false;
            this.xrLabel81.StylePriority.UseTextAlignment = false;
            this.xrLabel81.Text = "PAÍS";
            this.xrLabel81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            this.xrLabel83.CanGrow = false;
            this.xrLabel83.Dpi = 254F;
            this.xrLabel83.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel83.LocationFloat = new DevExpress.Utils.PointFloat(431.7998F, 1092.2F);
            this.xrLabel83.Name = "xrLabel83";
            this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel83.SizeF = new System.Drawing.SizeF(277.004F, 50.80017F);
            this.xrLabel83.StyleName = "cabecera";
            this.xrLabel83.StylePriority.UseTextAlignment = false;
            this.xrLabel83.Text = "DESTINATARIO///RECEPTOR";
            this.xrLabel83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            this.xrLabel84.CanGrow = false;
            this.xrLabel84.Dpi = 254F;
            this.xrLabel84.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 419.1F);
            this.xrLabel84.Name = "xrLabel84";
            this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel84.SizeF = new System.Drawing.SizeF(177.8F, 50.79999F);
            this.xrLabel84.StyleName = "cabecera";
            this.xrLabel84.StylePriority.UsePadding = false;
            this.xrLabel84.StylePriority.UseTextAlignment = false;
            this.xrLabel84.Text = "DEPARTAMENTO";
            this.xrLabel84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            this.xrLabel87.CanGrow = false;
            this.xrLabel87.Dpi = 254F;
            this.xrLabel87.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 558.8F);
            this.xrLabel87.Name = "xrLabel87";
            this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel87.SizeF = new System.Drawing.SizeF(177.8F, 50.79999F);
            this.xrLabel87.StyleName = "cabecera";
            this.xrLabel87.StylePriority.UsePadding = false;
            this.xrLabel87.StylePriority.UseTextAlignment = false;
            this.xrLabel87.Text = "NOMBRE";
            this.xrLabel87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            this.xrLabel89.CanGrow = false;
            this.xrLabel89.Dpi = 254F;
            this.xrLabel89.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 711.2F);
            this.xrLabel89.Name = "xrLabel89";
            this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel89.SizeF = new System.Drawing.SizeF(177.8F, 50.79999F);
            this.xrLabel89.StyleName = "cabecera";
            this.xrLabel89.StylePriority.UsePadding = false;
            this.xrLabel89.StylePriority.UseTextAlignment = false;
            this.xrLabel89.Text = "RUC-CIF";
            this.xrLabel89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            this.xrLabel92.CanGrow = false;
            this.xrLabel92.Dpi = 254F;
            this.xrLabel92.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel92.LocationFloat = new DevExpress.Utils.PointFloat(431.7998F, 1041.4F);
            this.xrLabel92.Name = "xrLabel92";
            this.xrLabel92.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel92.SizeF = new System.Drawing.SizeF(278.1301F, 50.80017F);
            this.xrLabel92.StyleName = "cabecera";
            this.xrLabel92.StylePriority.UseTextAlignment = false;
            this.xrLabel92.Text = "EXPEDIDOR/REMITENTE";
            this.xrLabel92.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            this.xrLabel95.CanGrow = false;
            this.xrLabel95.Dpi = 254F;
            this.xrLabel95.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel95.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 1143F);
            this.xrLabel95.Name = "xrLabel95";
            this.xrLabel95.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel95.SizeF = new System.Drawing.SizeF(304.4393F, 50.79968F);
            this.xrLabel95.StyleName = "cabecera";
            this.xrLabel95.Text = "BULTOS:";

            this.xrLabel98.CanGrow = false;
            this.xrLabel98.Dpi = 254F;
            this.xrLabel98.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel98.LocationFloat = new DevExpress.Utils.PointFloat(812.7999F, 1041.4F);
            this.xrLabel98.Name = "xrLabel98";
            this.xrLabel98.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel98.SizeF = new System.Drawing.SizeF(203.2F, 50.79993F);
            this.xrLabel98.StyleName = "cabecera";
            this.xrLabel98.StylePriority.UseTextAlignment = false;
            this.xrLabel98.Text = "CÓDIGO:";
            this.xrLabel98.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            this.xrLabel112.CanGrow = false;
            this.xrLabel112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "EXPEDIDOR.datosa1::Z_EXPEDIDOR_CODIGO", "{0:d}")});
            this.xrLabel112.Dpi = 254F;
            this.xrLabel112.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel112.LocationFloat = new DevExpress.Utils.PointFloat(1028.7F, 1092.2F);
            this.xrLabel112.Name = "xrLabel112";
            this.xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel112.SizeF = new System.Drawing.SizeF(227.8784F, 50.79993F);
            this.xrLabel112.StyleName = "grid";
            this.xrLabel112.Text = "xrLabel112";

            this.xrLabelArticuloCodigo.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelArticuloCodigo.BorderWidth = 0.5F;
            this.xrLabelArticuloCodigo.CanGrow = false;
            this.xrLabelArticuloCodigo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExpedicionGridView.ARTICULO_CODIGO", "")});
            this.xrLabelArticuloCodigo.Dpi = 254F;
            this.xrLabelArticuloCodigo.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabelArticuloCodigo.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 127F);
            this.xrLabelArticuloCodigo.Name = "xrLabelArticuloCodigo";
            this.xrLabelArticuloCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelArticuloCodigo.SizeF = new System.Drawing.SizeF(127F, 50.8F);
            this.xrLabelArticuloCodigo.StyleName = "grid";
            this.xrLabelArticuloCodigo.StylePriority.UseBorders = false;
            this.xrLabelArticuloCodigo.StylePriority.UseBorderWidth = false;
            this.xrLabelArticuloCodigo.Text = "xrLabelArticuloCodigo";

            this.xrLabel114.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel114.BorderWidth = 0.5F;
            this.xrLabel114.CanGrow = false;
            this.xrLabel114.CanShrink = true;
            this.xrLabel114.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ExpedicionGridView.ARTICULO_DES", "")});
            this.xrLabel114.Dpi = 254F;
            this.xrLabel114.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel114.LocationFloat = new DevExpress.Utils.PointFloat(330.2F, 127F);
            this.xrLabel114.Name = "xrLabel114";
            this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel114.SizeF = new System.Drawing.SizeF(558.8F, 50.8F);
            this.xrLabel114.StyleName = "grid";
            this.xrLabel114.StylePriority.UseBorders = false;
            this.xrLabel114.StylePriority.UseBorderWidth = false;
            this.xrLabel114.Text = "xrLabel114";

            this.xrLabel115.CanGrow = false;
            this.xrLabel115.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FECHA_RECOGIDA", "{0:d}")});
            this.xrLabel115.Dpi = 254F;
            this.xrLabel115.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel115.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 1092.2F);
            this.xrLabel115.Name = "xrLabel115";
            this.xrLabel115.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel115.SizeF = new System.Drawing.SizeF(304.4393F, 50.79993F);
            this.xrLabel115.StyleName = "grid";
            this.xrLabel115.Text = "xrLabel115";

            this.xrLabel117.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel117.BorderWidth = 0.5F;
            this.xrLabel117.CanGrow = false;
            this.xrLabel117.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NUM_COPIAS", "")});
            this.xrLabel117.Dpi = 254F;
            this.xrLabel117.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel117.LocationFloat = new DevExpress.Utils.PointFloat(203.1999F, 228.6F);
            this.xrLabel117.Name = "xrLabel117";
            this.xrLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel117.SizeF = new System.Drawing.SizeF(127F, 50.8F);
            this.xrLabel117.StyleName = "grid";
            this.xrLabel117.StylePriority.UseBorders = false;
            this.xrLabel117.StylePriority.UseBorderWidth = false;
            this.xrLabel117.Text = "xrLabel117";

            this.xrLabelClienteCodigo.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelClienteCodigo.BorderWidth = 0.5F;
            this.xrLabelClienteCodigo.CanGrow = false;
            this.xrLabelClienteCodigo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TerceroExpedicionGridView.CLIENTE_PRO", "")});
            this.xrLabelClienteCodigo.Dpi = 254F;
            this.xrLabelClienteCodigo.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabelClienteCodigo.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 25.4F);
            this.xrLabelClienteCodigo.Name = "xrLabelClienteCodigo";
            this.xrLabelClienteCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelClienteCodigo.SizeF = new System.Drawing.SizeF(127F, 50.8F);
            this.xrLabelClienteCodigo.StyleName = "grid";
            this.xrLabelClienteCodigo.StylePriority.UseBorders = false;
            this.xrLabelClienteCodigo.StylePriority.UseBorderWidth = false;
            this.xrLabelClienteCodigo.Text = "xrLabelClienteCodigo";

            this.xrLabelClienteNombre.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelClienteNombre.BorderWidth = 0.5F;
            this.xrLabelClienteNombre.CanGrow = false;
            this.xrLabelClienteNombre.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TerceroExpedicionGridView.Z_CLIENTE_NOM", "")});
            this.xrLabelClienteNombre.Dpi = 254F;
            this.xrLabelClienteNombre.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabelClienteNombre.LocationFloat = new DevExpress.Utils.PointFloat(330.2F, 25.4F);
            this.xrLabelClienteNombre.Name = "xrLabelClienteNombre";
            this.xrLabelClienteNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelClienteNombre.SizeF = new System.Drawing.SizeF(558.8F, 50.8F);
            this.xrLabelClienteNombre.StyleName = "grid";
            this.xrLabelClienteNombre.StylePriority.UseBorders = false;
            this.xrLabelClienteNombre.StylePriority.UseBorderWidth = false;
            this.xrLabelClienteNombre.Text = "xrLabelClienteNombre";

            this.xrLabel125.CanGrow = false;
            this.xrLabel125.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "RECOGIDA_ID", "{0:d}")});
            this.xrLabel125.Dpi = 254F;
            this.xrLabel125.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel125.LocationFloat = new DevExpress.Utils.PointFloat(1028.7F, 1193.8F);
            this.xrLabel125.Name = "xrLabel125";
            this.xrLabel125.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel125.SizeF = new System.Drawing.SizeF(227.8784F, 50.79993F);
            this.xrLabel125.StyleName = "grid";
            this.xrLabel125.Text = "xrLabel125";

            this.xrLabel132.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel132.BorderWidth = 0.5F;
            this.xrLabel132.CanGrow = false;
            this.xrLabel132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Z_TERCERO_DIRECCION", "")});
            this.xrLabel132.Dpi = 254F;
            this.xrLabel132.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel132.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 609.6F);
            this.xrLabel132.Name = "xrLabel132";
            this.xrLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel132.SizeF = new System.Drawing.SizeF(241.3F, 50.79999F);
            this.xrLabel132.StyleName = "grid";
            this.xrLabel132.StylePriority.UseBorders = false;
            this.xrLabel132.StylePriority.UseBorderWidth = false;
            this.xrLabel132.Text = "xrLabel132";

            this.xrLabel134.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel134.BorderWidth = 0.5F;
            this.xrLabel134.CanGrow = false;
            this.xrLabel134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TerceroExpedicionGridView.Z_CLIENTE_TER1", "")});
            this.xrLabel134.Dpi = 254F;
            this.xrLabel134.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel134.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 660.4F);
            this.xrLabel134.Name = "xrLabel134";
            this.xrLabel134.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel134.SizeF = new System.Drawing.SizeF(622.3F, 50.80005F);
            this.xrLabel134.StyleName = "grid";
            this.xrLabel134.StylePriority.UseBorders = false;
            this.xrLabel134.StylePriority.UseBorderWidth = false;
            this.xrLabel134.Text = "xrLabel134";

            this.xrLabelDptoCodigo.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelDptoCodigo.BorderWidth = 0.5F;
            this.xrLabelDptoCodigo.CanGrow = false;
            this.xrLabelDptoCodigo.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TerceroExpedicionGridView.DEPARTAMENTO_PRO", "")});
            this.xrLabelDptoCodigo.Dpi = 254F;
            this.xrLabelDptoCodigo.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabelDptoCodigo.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 76.2F);
            this.xrLabelDptoCodigo.Name = "xrLabelDptoCodigo";
            this.xrLabelDptoCodigo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDptoCodigo.SizeF = new System.Drawing.SizeF(127F, 50.8F);
            this.xrLabelDptoCodigo.StyleName = "grid";
            this.xrLabelDptoCodigo.StylePriority.UseBorders = false;
            this.xrLabelDptoCodigo.StylePriority.UseBorderWidth = false;

            this.xrLabelDptoNombre.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelDptoNombre.BorderWidth = 0.5F;
            this.xrLabelDptoNombre.CanGrow = false;
            this.xrLabelDptoNombre.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TerceroExpedicionGridView.DEPARTAMENTO_ter", "")});
            this.xrLabelDptoNombre.Dpi = 254F;
            this.xrLabelDptoNombre.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabelDptoNombre.LocationFloat = new DevExpress.Utils.PointFloat(330.2F, 76.2F);
            this.xrLabelDptoNombre.Name = "xrLabelDptoNombre";
            this.xrLabelDptoNombre.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDptoNombre.SizeF = new System.Drawing.SizeF(558.8F, 50.8F);
            this.xrLabelDptoNombre.StyleName = "grid";
            this.xrLabelDptoNombre.StylePriority.UseBorders = false;
            this.xrLabelDptoNombre.StylePriority.UseBorderWidth = false;

            this.xrLabel138.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel138.BorderWidth = 0.5F;
            this.xrLabel138.CanGrow = false;
            this.xrLabel138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TerceroExpedicionGridView.NOMBRE", "")});
            this.xrLabel138.Dpi = 254F;
            this.xrLabel138.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 419.1F);
            this.xrLabel138.Name = "xrLabel138";
            this.xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel138.SizeF = new System.Drawing.SizeF(622.3F, 50.79999F);
            this.xrLabel138.StyleName = "grid";
            this.xrLabel138.StylePriority.UseBorders = false;
            this.xrLabel138.StylePriority.UseBorderWidth = false;

            this.xrLabel141.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel141.BorderWidth = 0.5F;
            this.xrLabel141.CanGrow = false;
            this.xrLabel141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TerceroExpedicionGridView.TELEFONO", "")});
            this.xrLabel141.Dpi = 254F;
            this.xrLabel141.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel141.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 558.8F);
            this.xrLabel141.Name = "xrLabel141";
            this.xrLabel141.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel141.SizeF = new System.Drawing.SizeF(622.3F, 50.79999F);
            this.xrLabel141.StyleName = "grid";
            this.xrLabel141.StylePriority.UseBorders = false;
            this.xrLabel141.StylePriority.UseBorderWidth = false;
            this.xrLabel141.Text = "xrLabel141";

            this.xrLabel143.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel143.BorderWidth = 0.5F;
            this.xrLabel143.CanGrow = false;
            this.xrLabel143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TerceroExpedicionGridView.CIF_NIF", "")});
            this.xrLabel143.Dpi = 254F;
            this.xrLabel143.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel143.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 711.2F);
            this.xrLabel143.Name = "xrLabel143";
            this.xrLabel143.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel143.SizeF = new System.Drawing.SizeF(622.3F, 50.79999F);
            this.xrLabel143.StyleName = "grid";
            this.xrLabel143.StylePriority.UseBorders = false;
            this.xrLabel143.StylePriority.UseBorderWidth = false;
            this.xrLabel143.Text = "xrLabel143";

            this.xrCheckBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "GENERADO_OPERARIO", "")});
            this.xrCheckBox5.Dpi = 254F;
            this.xrCheckBox5.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCheckBox5.LocationFloat = new DevExpress.Utils.PointFloat(736.5999F, 1143F);
            this.xrCheckBox5.Name = "xrCheckBox5";
            this.xrCheckBox5.SizeF = new System.Drawing.SizeF(50.80005F, 50.80005F);

            this.xrLabel147.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel147.BorderWidth = 0.5F;
            this.xrLabel147.CanGrow = false;
            this.xrLabel147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "KILOS", "{0:###,##0.00}")});
            this.xrLabel147.Dpi = 254F;
            this.xrLabel147.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(647.7F, 228.6F);
            this.xrLabel147.Name = "xrLabel147";
            this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel147.SizeF = new System.Drawing.SizeF(152.4F, 50.8F);
            this.xrLabel147.StyleName = "grid";
            this.xrLabel147.StylePriority.UseBorders = false;
            this.xrLabel147.StylePriority.UseBorderWidth = false;
            this.xrLabel147.Text = "xrLabel147";

            this.xrLabel148.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel148.BorderWidth = 0.5F;
            this.xrLabel148.CanGrow = false;
            this.xrLabel148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "METROS_CUBICOS", "{0:###,##0.00}")});
            this.xrLabel148.Dpi = 254F;
            this.xrLabel148.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(901.7F, 228.6F);
            this.xrLabel148.Name = "xrLabel148";
            this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel148.SizeF = new System.Drawing.SizeF(152.4F, 50.8F);
            this.xrLabel148.StyleName = "grid";
            this.xrLabel148.StylePriority.UseBorders = false;
            this.xrLabel148.StylePriority.UseBorderWidth = false;
            this.xrLabel148.Text = "xrLabel148";

            this.xrLabel149.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel149.BorderWidth = 0.5F;
            this.xrLabel149.CanGrow = false;
            this.xrLabel149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "MODULO", "{0:###,##0.00}")});
            this.xrLabel149.Dpi = 254F;
            this.xrLabel149.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel149.LocationFloat = new DevExpress.Utils.PointFloat(1155.7F, 228.6F);
            this.xrLabel149.Name = "xrLabel149";
            this.xrLabel149.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel149.SizeF = new System.Drawing.SizeF(152.4F, 50.8F);
            this.xrLabel149.StyleName = "grid";
            this.xrLabel149.StylePriority.UseBorders = false;
            this.xrLabel149.StylePriority.UseBorderWidth = false;
            this.xrLabel149.Text = "xrLabel149";

            this.xrLabel150.CanGrow = false;
            this.xrLabel150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "BULTOS", "{0:###,##0.00}")});
            this.xrLabel150.Dpi = 254F;
            this.xrLabel150.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(419.1F, 228.6F);
            this.xrLabel150.Name = "xrLabel150";
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(152.4F, 50.8F);
            this.xrLabel150.StyleName = "grid";

            this.xrCheckBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "SOLICITUD_VALIDA", "")});
            this.xrCheckBox7.Dpi = 254F;
            this.xrCheckBox7.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCheckBox7.LocationFloat = new DevExpress.Utils.PointFloat(368.3F, 1092.2F);
            this.xrCheckBox7.Name = "xrCheckBox7";
            this.xrCheckBox7.SizeF = new System.Drawing.SizeF(50.79993F, 50.80005F);

            this.xrCheckBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Checked", null, "SOLICITUD_VALIDA", "")});
            this.xrCheckBox8.Dpi = 254F;
            this.xrCheckBox8.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCheckBox8.LocationFloat = new DevExpress.Utils.PointFloat(368.3F, 1041.4F);
            this.xrCheckBox8.Name = "xrCheckBox8";
            this.xrCheckBox8.SizeF = new System.Drawing.SizeF(50.79993F, 50.79999F);
        }
    }
}
