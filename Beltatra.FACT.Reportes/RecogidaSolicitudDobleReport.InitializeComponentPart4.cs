/*
 * Lays out the report's captions, checkboxes and a rule line, binding many of them to Recogida
 * fields.
 */
#pragma warning disable 1591
namespace Beltatra.FACT.Reportes
{
    partial class RecogidaSolicitudDobleReport
    {
        #region Designer generated code

        /// <summary>
        /// Positions and sizes are in tenths of a millimetre because each control sets Dpi to 254.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.xrLabel154.Dpi = 254F;
            this.xrLabel154.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel154.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 1828.8F);
            this.xrLabel154.Name = "xrLabel154";
            this.xrLabel154.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel154.SizeF = new System.Drawing.SizeF(139.7F, 50.79993F);
            this.xrLabel154.StyleName = "FieldCaption";
            this.xrLabel154.StylePriority.UsePadding = false;
            this.xrLabel154.StylePriority.UseTextAlignment = false;
            this.xrLabel154.Text = "Conductor:";
            this.xrLabel154.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel159
            // 
            this.xrLabel159.CanGrow = false;
            this.xrLabel159.Dpi = 254F;
            this.xrLabel159.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel159.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 1701.8F);
            this.xrLabel159.Name = "xrLabel159";
            this.xrLabel159.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel159.SizeF = new System.Drawing.SizeF(139.7F, 50.79993F);
            this.xrLabel159.StyleName = "FieldCaption";
            this.xrLabel159.StylePriority.UsePadding = false;
            this.xrLabel159.StylePriority.UseTextAlignment = false;
            this.xrLabel159.Text = "Hora:";
            this.xrLabel159.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel163
            // 
            this.xrLabel163.CanGrow = false;
            this.xrLabel163.Dpi = 254F;
            this.xrLabel163.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel163.LocationFloat = new DevExpress.Utils.PointFloat(812.8F, 1879.6F);
            this.xrLabel163.Name = "xrLabel163";
            this.xrLabel163.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel163.SizeF = new System.Drawing.SizeF(139.7F, 50.80005F);
            this.xrLabel163.StyleName = "FieldCaption";
            this.xrLabel163.StylePriority.UsePadding = false;
            this.xrLabel163.StylePriority.UseTextAlignment = false;
            this.xrLabel163.Text = "Kms:";
            this.xrLabel163.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel166
            // 
            this.xrLabel166.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel166.BorderWidth = 0.5F;
            this.xrLabel166.CanGrow = false;
            this.xrLabel166.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Recogida.Conductor")});
            this.xrLabel166.Dpi = 254F;
            this.xrLabel166.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel166.LocationFloat = new DevExpress.Utils.PointFloat(546.1F, 1930.4F);
            this.xrLabel166.Name = "xrLabel166";
            this.xrLabel166.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel166.SizeF = new System.Drawing.SizeF(266.7F, 50.79993F);
            this.xrLabel166.StyleName = "FieldCaption2";
            this.xrLabel166.StylePriority.UseBorders = false;
            this.xrLabel166.StylePriority.UseBorderWidth = false;
            this.xrLabel166.Text = "CONDUCTOR";
            // 
            // xrLabel171
            // 
            this.xrLabel171.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel171.BorderWidth = 0.5F;
            this.xrLabel171.CanGrow = false;
            this.xrLabel171.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Recogida.Matricula")});
            this.xrLabel171.Dpi = 254F;
            this.xrLabel171.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel171.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 1930.4F);
            this.xrLabel171.Name = "xrLabel171";
            this.xrLabel171.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel171.SizeF = new System.Drawing.SizeF(292.1001F, 50.79993F);
            this.xrLabel171.StyleName = "FieldCaption2";
            this.xrLabel171.StylePriority.UseBorders = false;
            this.xrLabel171.StylePriority.UseBorderWidth = false;
            this.xrLabel171.Text = "MATRICULA";
            // 
            // xrLabel176
            // 
            this.xrLabel176.CanGrow = false;
            this.xrLabel176.Dpi = 254F;
            this.xrLabel176.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel176.LocationFloat = new DevExpress.Utils.PointFloat(469.9F, 1930.4F);
            this.xrLabel176.Name = "xrLabel176";
            this.xrLabel176.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel176.SizeF = new System.Drawing.SizeF(76.19998F, 50.79993F);
            this.xrLabel176.StyleName = "FieldCaption";
            this.xrLabel176.StylePriority.UsePadding = false;
            this.xrLabel176.StylePriority.UseTextAlignment = false;
            this.xrLabel176.Text = "Nº:";
            this.xrLabel176.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel178
            // 
            this.xrLabel178.CanGrow = false;
            this.xrLabel178.Dpi = 254F;
            this.xrLabel178.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel178.LocationFloat = new DevExpress.Utils.PointFloat(1231.9F, 1930.4F);
            this.xrLabel178.Name = "xrLabel178";
            this.xrLabel178.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel178.SizeF = new System.Drawing.SizeF(88.8999F, 50.79993F);
            this.xrLabel178.StyleName = "FieldCaption";
            this.xrLabel178.StylePriority.UsePadding = false;
            this.xrLabel178.StylePriority.UseTextAlignment = false;
            this.xrLabel178.Text = "Nº:";
            this.xrLabel178.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel30
            // 
            this.xrLabel30.CanGrow = false;
            this.xrLabel30.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Recogida.Albaran")});
            this.xrLabel30.Dpi = 254F;
            this.xrLabel30.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(1041.4F, 2032F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(227.8784F, 50.79993F);
            this.xrLabel30.StyleName = "FieldCaption2";
            this.xrLabel30.Text = "xrLabel30";
            // 
            // xrLabel31
            // 
            this.xrLabel31.CanGrow = false;
            this.xrLabel31.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Recogida.NroExpedicion", "{0} pallets")});
            this.xrLabel31.Dpi = 254F;
            this.xrLabel31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 2184.4F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(304.4393F, 50.79993F);
            this.xrLabel31.StyleName = "FieldCaption2";
            this.xrLabel31.Text = "xrLabel30";
            // 
            // xrCheckBoxSabado2
            // 
            this.xrCheckBoxSabado2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Recogida.UrgenciaCorteCarga")});
            this.xrCheckBoxSabado2.Dpi = 254F;
            this.xrCheckBoxSabado2.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBoxSabado2.LocationFloat = new DevExpress.Utils.PointFloat(761.9999F, 2032F);
            this.xrCheckBoxSabado2.Name = "xrCheckBoxSabado2";
            this.xrCheckBoxSabado2.SizeF = new System.Drawing.SizeF(50.79993F, 50.79993F);
            // 
            // xrCheckBoxRetorno2
            // 
            this.xrCheckBoxRetorno2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Recogida.RetornoEnvase")});
            this.xrCheckBoxRetorno2.Dpi = 254F;
            this.xrCheckBoxRetorno2.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBoxRetorno2.LocationFloat = new DevExpress.Utils.PointFloat(761.9999F, 2082.8F);
            this.xrCheckBoxRetorno2.Name = "xrCheckBoxRetorno2";
            this.xrCheckBoxRetorno2.SizeF = new System.Drawing.SizeF(50.79999F, 50.79993F);
            // 
            // xrLabel32
            // 
            this.xrLabel32.CanGrow = false;
            this.xrLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Recogida.Albaran", "{0} pallets")});
            this.xrLabel32.Dpi = 254F;
            this.xrLabel32.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(1041.4F, 2133.6F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(227.8784F, 50.7998F);
            this.xrLabel32.StyleName = "FieldCaption2";
            this.xrLabel32.Text = "xrLabel30";
            // 
            // xrCheckBox14
            // 
            this.xrCheckBox14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Recogida.EsPago")});
            this.xrCheckBox14.Dpi = 254F;
            this.xrCheckBox14.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBox14.LocationFloat = new DevExpress.Utils.PointFloat(381F, 2032F);
            this.xrCheckBox14.Name = "xrCheckBox14";
            this.xrCheckBox14.SizeF = new System.Drawing.SizeF(50.79993F, 50.79993F);
            // 
            // xrCheckBox15
            // 
            this.xrCheckBox15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Recogida.EsAbono")});
            this.xrCheckBox15.Dpi = 254F;
            this.xrCheckBox15.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBox15.LocationFloat = new DevExpress.Utils.PointFloat(381F, 2082.8F);
            this.xrCheckBox15.Name = "xrCheckBox15";
            this.xrCheckBox15.SizeF = new System.Drawing.SizeF(50.79993F, 50.80005F);
            // 
            // xrCheckBox16
            // 
            this.xrCheckBox16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Recogida.TestigoAsistencia")});
            this.xrCheckBox16.Dpi = 254F;
            this.xrCheckBox16.Font = new System.Drawing.Font("Arial", 9F);
            this.xrCheckBox16.LocationFloat = new DevExpress.Utils.PointFloat(761.9999F, 2133.6F);
            this.xrCheckBox16.Name = "xrCheckBox16";
            this.xrCheckBox16.SizeF = new System.Drawing.SizeF(50.79999F, 50.80005F);
            // 
            // xrLabel33
            // 
            this.xrLabel33.CanGrow = false;
            this.xrLabel33.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Recogida.Bultos", "{0} pallets")});
            this.xrLabel33.Dpi = 254F;
            this.xrLabel33.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(1041.4F, 2184.4F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(227.8784F, 50.79993F);
            this.xrLabel33.StyleName = "FieldCaption2";
            this.xrLabel33.Text = "xrLabel30";
            // 
            // xrLabel34
            // 
            this.xrLabel34.CanGrow = false;
            this.xrLabel34.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Recogida.NroReferenciaCliente", "{0} pallets")});
            this.xrLabel34.Dpi = 254F;
            this.xrLabel34.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 2082.8F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(304.4393F, 50.80005F);
            this.xrLabel34.StyleName = "FieldCaption2";
            this.xrLabel34.Text = "xrLabel30";
            // 
            // xrLabel35
            // 
            this.xrLabel35.CanGrow = false;
            this.xrLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Recogida.ContraReembolso", "{0} pallets")});
            this.xrLabel35.Dpi = 254F;
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(1041.4F, 2082.8F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(227.8784F, 50.80005F);
            this.xrLabel35.StyleName = "FieldCaption2";
            this.xrLabel35.Text = "xrLabel30";
            // 
            // xrLabel40
            // 
            this.xrLabel40.CanGrow = false;
            this.xrLabel40.Dpi = 254F;
            this.xrLabel40.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel40.LocationFloat = new DevExpress.Utils.PointFloat(838.2F, 2032F);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel40.SizeF = new System.Drawing.SizeF(203.2F, 50.79993F);
            this.xrLabel40.StyleName = "FieldCaption";
            this.xrLabel40.StylePriority.UseTextAlignment = false;
            this.xrLabel40.Text = "Nº Albarán:";
            this.xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel41
            // 
            this.xrLabel41.CanGrow = false;
            this.xrLabel41.Dpi = 254F;
            this.xrLabel41.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 2133.6F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(304.4393F, 50.7998F);
            this.xrLabel41.StyleName = "FieldCaption";
            this.xrLabel41.Text = "Nº Expedición:";
            // 
            // xrLabel46
            // 
            this.xrLabel46.CanGrow = false;
            this.xrLabel46.Dpi = 254F;
            this.xrLabel46.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(457.1997F, 2032F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(278.13F, 50.79993F);
            this.xrLabel46.StyleName = "FieldCaption";
            this.xrLabel46.StylePriority.UseTextAlignment = false;
            this.xrLabel46.Text = "Es pago:";
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel48
            // 
            this.xrLabel48.CanGrow = false;
            this.xrLabel48.Dpi = 254F;
            this.xrLabel48.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(457.1997F, 2082.8F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(278.13F, 50.80017F);
            this.xrLabel48.StyleName = "FieldCaption";
            this.xrLabel48.StylePriority.UseTextAlignment = false;
            this.xrLabel48.Text = "Es de abono:";
            this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel50
            // 
            this.xrLabel50.CanGrow = false;
            this.xrLabel50.Dpi = 254F;
            this.xrLabel50.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(838.2F, 2133.6F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(203.2F, 50.80005F);
            this.xrLabel50.StyleName = "FieldCaption";
            this.xrLabel50.StylePriority.UseTextAlignment = false;
            this.xrLabel50.Text = "Recogida.Albaran";
            this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel62
            // 
            this.xrLabel62.CanGrow = false;
            this.xrLabel62.Dpi = 254F;
            this.xrLabel62.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(76.19998F, 2032F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(278.13F, 50.80017F);
            this.xrLabel62.StyleName = "FieldCaption";
            this.xrLabel62.StylePriority.UseTextAlignment = false;
            this.xrLabel62.Text = "Retorno envase:";
            this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel64
            // 
            this.xrLabel64.CanGrow = false;
            this.xrLabel64.Dpi = 254F;
            this.xrLabel64.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(76.19998F, 2082.8F);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(278.13F, 50.80005F);
            this.xrLabel64.StyleName = "FieldCaption";
            this.xrLabel64.StylePriority.UseTextAlignment = false;
            this.xrLabel64.Text = "Corte urgente:";
            this.xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel65
            // 
            this.xrLabel65.CanGrow = false;
            this.xrLabel65.Dpi = 254F;
            this.xrLabel65.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(457.1997F, 2133.6F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(278.13F, 50.80017F);
            this.xrLabel65.StyleName = "FieldCaption";
            this.xrLabel65.StylePriority.UseTextAlignment = false;
            this.xrLabel65.Text = "Testigo asistencia:";
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel68
            // 
            this.xrLabel68.CanGrow = false;
            this.xrLabel68.Dpi = 254F;
            this.xrLabel68.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel68.LocationFloat = new DevExpress.Utils.PointFloat(838.2F, 2184.4F);
            this.xrLabel68.Name = "xrLabel68";
            this.xrLabel68.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel68.SizeF = new System.Drawing.SizeF(203.2F, 50.79993F);
            this.xrLabel68.StyleName = "FieldCaption";
            this.xrLabel68.StylePriority.UseTextAlignment = false;
            this.xrLabel68.Text = "Reembolso:";
            this.xrLabel68.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel69
            // 
            this.xrLabel69.CanGrow = false;
            this.xrLabel69.Dpi = 254F;
            this.xrLabel69.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(1295.4F, 2032F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(304.4393F, 50.79993F);
            this.xrLabel69.StyleName = "FieldCaption";
            this.xrLabel69.Text = "Ref. Cliente:";
            // 
            // xrLabel71
            // 
            this.xrLabel71.CanGrow = false;
            this.xrLabel71.Dpi = 254F;
            this.xrLabel71.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(838.2F, 2082.8F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(203.2F, 50.80005F);
            this.xrLabel71.StyleName = "FieldCaption";
            this.xrLabel71.StylePriority.UseTextAlignment = false;
            this.xrLabel71.Text = "Recogida.ContraReembolso";
            this.xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine5
            // 
            this.xrLine5.Dpi = 254F;
            this.xrLine5.LineWidth = 3;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(63.5F, 2006.6F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(1549.4F, 5.079956F);
            // 
            // xrLabel26
            // 
            this.xrLabel26.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel26.CanGrow = false;
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(927.1F, 1562.1F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(127F, 38.09998F);
            this.xrLabel26.StyleName = "FieldCaption";
            this.xrLabel26.StylePriority.UseBackColor = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "Código";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelArticuloCodigo2
            // 
            this.xrLabelArticuloCodigo2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelArticuloCodigo2.BorderWidth = 0.5F;
            this.xrLabelArticuloCodigo2.CanGrow = false;
            this.xrLabelArticuloCodigo2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Recogida.Articulo.Codigo")});
            this.xrLabelArticuloCodigo2.Dpi = 254F;
            this.xrLabelArticuloCodigo2.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabelArticuloCodigo2.LocationFloat = new DevExpress.Utils.PointFloat(1054.1F, 1562.1F);
            this.xrLabelArticuloCodigo2.Name = "xrLabelArticuloCodigo2";
            this.xrLabelArticuloCodigo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelArticuloCodigo2.SizeF = new System.Drawing.SizeF(139.7001F, 38.09998F);
            this.xrLabelArticuloCodigo2.StyleName = "FieldCaption2";
            this.xrLabelArticuloCodigo2.StylePriority.UseBorders = false;
            this.xrLabelArticuloCodigo2.StylePriority.UseBorderWidth = false;
            this.xrLabelArticuloCodigo2.StylePriority.UseTextAlignment = false;
            this.xrLabelArticuloCodigo2.Text = "xrLabelArticuloCodigo2";
            this.xrLabelArticuloCodigo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 1638.3F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(139.7F, 63.5F);
            this.xrLabel5.StyleName = "FieldCaption";
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Fecha solicitud:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelFecha2
            // 
            this.xrLabelFecha2.CanGrow = false;
            this.xrLabelFecha2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Recogida.FechaEntrega", "{0:dd/MM/yyyy}")});
            this.xrLabelFecha2.Dpi = 254F;
            this.xrLabelFecha2.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabelFecha2.LocationFloat = new DevExpress.Utils.PointFloat(215.9F, 1638.3F);
            this.xrLabelFecha2.Name = "xrLabelFecha2";
            this.xrLabelFecha2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelFecha2.SizeF = new System.Drawing.SizeF(292.1F, 63.5F);
            this.xrLabelFecha2.StyleName = "FieldCaption2";
            this.xrLabelFecha2.StylePriority.UseTextAlignment = false;
            this.xrLabelFecha2.Text = "xrLabelFecha2";
            this.xrLabelFecha2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel8.CanGrow = false;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(939.8F, 1485.9F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(114.2999F, 38.09998F);
            this.xrLabel8.StyleName = "FieldCaption";
            this.xrLabel8.StylePriority.UseBackColor = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Bultos";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelBultos2
            // 
            this.xrLabelBultos2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabelBultos2.BorderWidth = 0.5F;
            this.xrLabelBultos2.CanGrow = false;
            this.xrLabelBultos2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bultos")});
            this.xrLabelBultos2.Dpi = 254F;
            this.xrLabelBultos2.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabelBultos2.LocationFloat = new DevExpress.Utils.PointFloat(1054.1F, 1485.9F);
            this.xrLabelBultos2.Name = "xrLabelBultos2";
            this.xrLabelBultos2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelBultos2.SizeF = new System.Drawing.SizeF(139.7001F, 38.09998F);
            this.xrLabelBultos2.StyleName = "FieldCaption2";
            this.xrLabelBultos2.StylePriority.UseBorders = false;
            this.xrLabelBultos2.StylePriority.UseBorderWidth = false;
        }

        #endregion
    }
}

#pragma warning restore 1591
