namespace Beltatra.FACT.Reportes
{
    partial class RecogidaSolicitudDobleReport
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel190 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelMensajeroRecogida = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel192 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelMensajeroEntrega = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel187 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel189 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel186 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel183 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel179 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel180 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel122 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel123 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel124 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel126 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel135 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel136 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel152 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel160 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel169 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel174 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel111 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel113 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel104 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel107 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel99 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel100 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel96 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel79 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel72 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel93 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBox2 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel142 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel144 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel156 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel157 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel161 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel162 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel165 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel173 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel140 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel139 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel137 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel133 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel116 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel120 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel129 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel130 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel86 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel91 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel85 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel103 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel119 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel88 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel90 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel106 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel109 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel110 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel118 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel121 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel127 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel128 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel131 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel146 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel153 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel154 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel159 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel163 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel166 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel171 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel176 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel178 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBoxSabado2 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBoxRetorno2 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox14 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox15 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox16 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelArticuloCodigo2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelFecha2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelBultos2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelPeso2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel74 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelReferencia = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel83 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel84 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel87 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel89 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel92 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel95 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel112 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelArticuloCodigo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel114 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel115 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel117 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelClienteCodigo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelClienteNombre = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel125 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel132 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel134 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelDptoCodigo = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelDptoNombre = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel138 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel141 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel143 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox5 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel147 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel148 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel149 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel150 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox7 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox8 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel155 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel164 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel167 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel168 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel170 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBoxRetorno1 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel172 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel175 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel177 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBoxSabado1 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel182 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel185 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel158 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel97 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel184 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel151 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel101 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel102 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel105 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel145 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel181 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
            reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel188 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            Title = new DevExpress.XtraReports.UI.XRControlStyle();
            FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)objectDataSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel190, xrLabelMensajeroRecogida, xrLabel192, xrLabelMensajeroEntrega, xrLabel187, xrLabel189, xrLabel186, xrLabel183, xrLabel179, xrLabel180, xrLabel122, xrLabel123, xrLabel124, xrLabel126, xrLabel135, xrLabel136, xrLabel152, xrLabel160, xrLabel169, xrLabel174, xrLabel111, xrLabel113, xrLabel10, xrLabel12, xrLabel104, xrLabel107, xrLabel99, xrLabel100, xrLabel96, xrLabel80, xrLabel77, xrLabel79, xrLabel73, xrLabel72, xrLabel70, xrLabel66, xrLabel60, xrLabel61, xrLabel51, xrLabel56, xrLabel2, xrLabel28, xrLabel15, xrLabel6, xrLabel9, xrLabel93, xrPictureBox2, xrLabel142, xrLabel144, xrLabel156, xrLabel157, xrLabel161, xrLabel162, xrLabel165, xrLabel173, xrLabel140, xrLabel139, xrLabel137, xrLabel133, xrLabel116, xrLabel120, xrLabel129, xrLabel130, xrLabel86, xrLabel91, xrLabel82, xrLabel85, xrLabel43, xrLabel44, xrLabel103, xrLabel119, xrLabel88, xrLabel90, xrLabel94, xrLabel106, xrLabel109, xrLabel110, xrLabel118, xrLabel121, xrLabel127, xrLabel128, xrLabel131, xrLabel146, xrLabel153, xrLabel154, xrLabel159, xrLabel163, xrLabel166, xrLabel171, xrLabel176, xrLabel178, xrLabel30, xrLabel31, xrCheckBoxSabado2, xrCheckBoxRetorno2, xrLabel32, xrCheckBox14, xrCheckBox15, xrCheckBox16, xrLabel33, xrLabel34, xrLabel35, xrLabel40, xrLabel41, xrLabel46, xrLabel48, xrLabel50, xrLabel62, xrLabel64, xrLabel65, xrLabel68, xrLabel69, xrLabel71, xrLine5, xrLabel26, xrLabelArticuloCodigo2, xrLabel5, xrLabelFecha2, xrLabel8, xrLabelBultos2, xrLabel11, xrLabelPeso2, xrLabel16, xrLabel25, xrLine4, xrLine3, xrLabel24, xrLabel23, xrLabel22, xrLabel20, xrLabel18, xrLabel13, xrLabel14, xrLabel17, xrLabel19, xrLabel21, xrLabel27, xrLabel29, xrLabel36, xrLabel37, xrLabel38, xrLabel39, xrLabel42, xrLabel45, xrLabel47, xrLabel49, xrLabel52, xrLabel53, xrLabel54, xrLabel55, xrLabel58, xrLabel59, xrLabel63, xrLabel74, xrLabel75, xrLabel76, xrLabel78, xrLabelReferencia, xrLabel81, xrLabel83, xrLabel84, xrLabel87, xrLabel89, xrLabel92, xrLabel95, xrLabel98, xrLabel112, xrLabelArticuloCodigo, xrLabel114, xrLabel115, xrLabel117, xrLabelClienteCodigo, xrLabelClienteNombre, xrLabel125, xrLabel132, xrLabel134, xrLabelDptoCodigo, xrLabelDptoNombre, xrLabel138, xrLabel141, xrLabel143, xrCheckBox5, xrLabel147, xrLabel148, xrLabel149, xrLabel150, xrCheckBox7, xrCheckBox8, xrLabel155, xrLabel164, xrLabel167, xrLabel168, xrLabel170, xrCheckBoxRetorno1, xrLabel172, xrLabel175, xrLabel177, xrCheckBoxSabado1, xrLabel182, xrLabel185, xrLine1, xrLine2, xrLabel158, xrLabel67, xrLabel97, xrLabel184, xrLabel57, xrLabel151 });
            Detail.Dpi = 254F;
            Detail.HeightF = 2444.958F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.StyleName = "DataField";
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel190
            // 
            xrLabel190.CanGrow = false;
            xrLabel190.Dpi = 254F;
            xrLabel190.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            xrLabel190.LocationFloat = new DevExpress.Utils.PointFloat(76.20005F, 952.4999F);
            xrLabel190.Name = "xrLabel190";
            xrLabel190.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel190.SizeF = new System.Drawing.SizeF(177.8F, 50.79999F);
            xrLabel190.StyleName = "FieldCaption";
            xrLabel190.StylePriority.UsePadding = false;
            xrLabel190.StylePriority.UseTextAlignment = false;
            xrLabel190.Text = "Mensajero:";
            xrLabel190.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabelMensajeroRecogida
            // 
            xrLabelMensajeroRecogida.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabelMensajeroRecogida.BorderWidth = 0.5F;
            xrLabelMensajeroRecogida.CanGrow = false;
            xrLabelMensajeroRecogida.Dpi = 254F;
            xrLabelMensajeroRecogida.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            xrLabelMensajeroRecogida.LocationFloat = new DevExpress.Utils.PointFloat(255.1875F, 952.5F);
            xrLabelMensajeroRecogida.Name = "xrLabelMensajeroRecogida";
            xrLabelMensajeroRecogida.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelMensajeroRecogida.SizeF = new System.Drawing.SizeF(558.7999F, 63.49994F);
            xrLabelMensajeroRecogida.StyleName = "DataField";
            xrLabelMensajeroRecogida.StylePriority.UseBorders = false;
            xrLabelMensajeroRecogida.StylePriority.UseBorderWidth = false;
            xrLabelMensajeroRecogida.StylePriority.UseFont = false;
            // 
            // xrLabel192
            // 
            xrLabel192.CanGrow = false;
            xrLabel192.Dpi = 254F;
            xrLabel192.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            xrLabel192.LocationFloat = new DevExpress.Utils.PointFloat(825.5001F, 952.4999F);
            xrLabel192.Name = "xrLabel192";
            xrLabel192.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            xrLabel192.SizeF = new System.Drawing.SizeF(165.1F, 50.79999F);
            xrLabel192.StyleName = "FieldCaption";
            xrLabel192.StylePriority.UsePadding = false;
            xrLabel192.StylePriority.UseTextAlignment = false;
            xrLabel192.Text = "Mensajero:";
            xrLabel192.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            xrLabel192.Visible = false;
            // 
            // xrLabelMensajeroEntrega
            // 
            xrLabelMensajeroEntrega.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabelMensajeroEntrega.BorderWidth = 0.5F;
            xrLabelMensajeroEntrega.CanGrow = false;
            xrLabelMensajeroEntrega.Dpi = 254F;
            xrLabelMensajeroEntrega.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            xrLabelMensajeroEntrega.LocationFloat = new DevExpress.Utils.PointFloat(991.7876F, 952.5F);
            xrLabelMensajeroEntrega.Name = "xrLabelMensajeroEntrega";
            xrLabelMensajeroEntrega.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabelMensajeroEntrega.SizeF = new System.Drawing.SizeF(622.2999F, 63.49994F);
            xrLabelMensajeroEntrega.StyleName = "DataField";
            xrLabelMensajeroEntrega.StylePriority.UseBorders = false;
            xrLabelMensajeroEntrega.StylePriority.UseBorderWidth = false;
            xrLabelMensajeroEntrega.StylePriority.UseFont = false;
            // 
            // xrLabel187
            // 
            xrLabel187.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel187.BorderWidth = 0.5F;
            xrLabel187.CanGrow = false;
            xrLabel187.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Solicitud.observacion") });
            xrLabel187.Dpi = 254F;
            xrLabel187.Font = new System.Drawing.Font("Times New Roman", 9F);
            xrLabel187.LocationFloat = new DevExpress.Utils.PointFloat(1333.5F, 241.3F);
            xrLabel187.Name = "xrLabel187";
            xrLabel187.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel187.SizeF = new System.Drawing.SizeF(280.5876F, 50.8F);
            xrLabel187.StyleName = "DataField";
            xrLabel187.StylePriority.UseBorders = false;
            xrLabel187.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel189
            // 
            xrLabel189.CanGrow = false;
            xrLabel189.Dpi = 254F;
            xrLabel189.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            xrLabel189.LocationFloat = new DevExpress.Utils.PointFloat(1333.5F, 203.2F);
            xrLabel189.Name = "xrLabel189";
            xrLabel189.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel189.SizeF = new System.Drawing.SizeF(138.5127F, 50.80002F);
            xrLabel189.StyleName = "FieldCaption";
            xrLabel189.Text = "Observaciones:";
            // 
            // xrLabel186
            // 
            xrLabel186.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel186.BorderWidth = 0.5F;
            xrLabel186.CanGrow = false;
            xrLabel186.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Solicitud.observacion") });
            xrLabel186.Dpi = 254F;
            xrLabel186.Font = new System.Drawing.Font("Times New Roman", 9F);
            xrLabel186.LocationFloat = new DevExpress.Utils.PointFloat(927.3099F, 863.6F);
            xrLabel186.Name = "xrLabel186";
            xrLabel186.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel186.SizeF = new System.Drawing.SizeF(685.6949F, 88.90009F);
            xrLabel186.StyleName = "DataField";
            xrLabel186.StylePriority.UseBorders = false;
            xrLabel186.StylePriority.UseBorderWidth = false;
            xrLabel186.Text = "observacion";
            // 
            // xrLabel183
            // 
            xrLabel183.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel183.BorderWidth = 0.5F;
            xrLabel183.CanGrow = false;
            xrLabel183.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Solicitud.referencia") });
            xrLabel183.Dpi = 254F;
            xrLabel183.Font = new System.Drawing.Font("Times New Roman", 9F);
            xrLabel183.LocationFloat = new DevExpress.Utils.PointFloat(178.0102F, 863.6F);
            xrLabel183.Name = "xrLabel183";
            xrLabel183.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel183.SizeF = new System.Drawing.SizeF(622.1949F, 88.90009F);
            xrLabel183.StyleName = "DataField";
            xrLabel183.StylePriority.UseBorders = false;
            xrLabel183.StylePriority.UseBorderWidth = false;
            xrLabel183.Text = "referencia";
            // 
            // xrLabel179
            // 
            xrLabel179.CanGrow = false;
            xrLabel179.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "SaldoFormatted", "{0:c}") });
            xrLabel179.Dpi = 254F;
            xrLabel179.Font = new System.Drawing.Font("Times New Roman", 9F);
            xrLabel179.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 1422.4F);
            xrLabel179.Name = "xrLabel179";
            xrLabel179.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel179.SizeF = new System.Drawing.SizeF(292.1001F, 63.5F);
            xrLabel179.StyleName = "DataField";
            xrLabel179.StylePriority.UseTextAlignment = false;
            xrLabel179.Text = "#SALDO";
            xrLabel179.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel180
            // 
            xrLabel180.CanGrow = false;
            xrLabel180.Dpi = 254F;
            xrLabel180.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            xrLabel180.LocationFloat = new DevExpress.Utils.PointFloat(1041.4F, 1422.4F);
            xrLabel180.Name = "xrLabel180";
            xrLabel180.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel180.SizeF = new System.Drawing.SizeF(279.3999F, 63.5F);
            xrLabel180.StyleName = "FieldCaption";
            xrLabel180.StylePriority.UseTextAlignment = false;
            xrLabel180.Text = "Saldo a Favor:";
            xrLabel180.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel122
            // 
            xrLabel122.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel122.BorderWidth = 0.5F;
            xrLabel122.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "archivo", "{0:d}") });
            xrLabel122.Dpi = 254F;
            xrLabel122.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 1524F);
            xrLabel122.Name = "xrLabel122";
            xrLabel122.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel122.SizeF = new System.Drawing.SizeF(126.9999F, 38.1F);
            xrLabel122.StyleName = "DataField";
            xrLabel122.StylePriority.UseBorders = false;
            xrLabel122.StylePriority.UseBorderWidth = false;
            xrLabel122.StylePriority.UseTextAlignment = false;
            xrLabel122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel123
            // 
            xrLabel123.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel123.BorderWidth = 0.5F;
            xrLabel123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "archivo", "{0:d}") });
            xrLabel123.Dpi = 254F;
            xrLabel123.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 1562.1F);
            xrLabel123.Name = "xrLabel123";
            xrLabel123.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel123.SizeF = new System.Drawing.SizeF(126.9999F, 38.09999F);
            xrLabel123.StyleName = "DataField";
            xrLabel123.StylePriority.UseBorders = false;
            xrLabel123.StylePriority.UseBorderWidth = false;
            xrLabel123.StylePriority.UseTextAlignment = false;
            xrLabel123.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel124
            // 
            xrLabel124.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel124.BorderWidth = 0.5F;
            xrLabel124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "saliente", "{0:hh:mm tt}") });
            xrLabel124.Dpi = 254F;
            xrLabel124.LocationFloat = new DevExpress.Utils.PointFloat(1485.9F, 1524F);
            xrLabel124.Name = "xrLabel124";
            xrLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel124.SizeF = new System.Drawing.SizeF(127F, 38.1F);
            xrLabel124.StyleName = "DataField";
            xrLabel124.StylePriority.UseBorders = false;
            xrLabel124.StylePriority.UseBorderWidth = false;
            xrLabel124.StylePriority.UseTextAlignment = false;
            xrLabel124.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel126
            // 
            xrLabel126.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel126.BorderWidth = 0.5F;
            xrLabel126.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "saliente", "{0:hh:mm tt}") });
            xrLabel126.Dpi = 254F;
            xrLabel126.LocationFloat = new DevExpress.Utils.PointFloat(1485.9F, 1562.1F);
            xrLabel126.Name = "xrLabel126";
            xrLabel126.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel126.SizeF = new System.Drawing.SizeF(127F, 38.09999F);
            xrLabel126.StyleName = "DataField";
            xrLabel126.StylePriority.UseBorders = false;
            xrLabel126.StylePriority.UseBorderWidth = false;
            xrLabel126.StylePriority.UseTextAlignment = false;
            xrLabel126.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel135
            // 
            xrLabel135.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel135.BorderWidth = 0.5F;
            xrLabel135.CanGrow = false;
            xrLabel135.Dpi = 254F;
            xrLabel135.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            xrLabel135.LocationFloat = new DevExpress.Utils.PointFloat(1206.5F, 1524F);
            xrLabel135.Name = "xrLabel135";
            xrLabel135.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel135.SizeF = new System.Drawing.SizeF(76.09497F, 38.09985F);
            xrLabel135.StyleName = "FieldCaption";
            xrLabel135.StylePriority.UseBorders = false;
            xrLabel135.StylePriority.UseBorderWidth = false;
            xrLabel135.StylePriority.UseTextAlignment = false;
            xrLabel135.Text = "Salida:";
            xrLabel135.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel136
            // 
            xrLabel136.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel136.BorderWidth = 0.5F;
            xrLabel136.CanGrow = false;
            xrLabel136.Dpi = 254F;
            xrLabel136.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(1206.5F, 1562.1F);
            xrLabel136.Name = "xrLabel136";
            xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel136.SizeF = new System.Drawing.SizeF(76.09497F, 38.1001F);
            xrLabel136.StyleName = "FieldCaption";
            xrLabel136.StylePriority.UseBorders = false;
            xrLabel136.StylePriority.UseBorderWidth = false;
            xrLabel136.StylePriority.UseTextAlignment = false;
            xrLabel136.Text = "Recibido:";
            xrLabel136.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel152
            // 
            xrLabel152.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel152.BorderWidth = 0.5F;
            xrLabel152.CanGrow = false;
            xrLabel152.Dpi = 254F;
            xrLabel152.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(1409.7F, 1562.1F);
            xrLabel152.Name = "xrLabel152";
            xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel152.SizeF = new System.Drawing.SizeF(76.0918F, 38.1001F);
            xrLabel152.StyleName = "FieldCaption";
            xrLabel152.StylePriority.UseBorders = false;
            xrLabel152.StylePriority.UseBorderWidth = false;
            xrLabel152.StylePriority.UseTextAlignment = false;
            xrLabel152.Text = "Recibido:";
            xrLabel152.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel160
            // 
            xrLabel160.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel160.BorderWidth = 0.5F;
            xrLabel160.CanGrow = false;
            xrLabel160.Dpi = 254F;
            xrLabel160.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(1409.7F, 1524F);
            xrLabel160.Name = "xrLabel160";
            xrLabel160.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel160.SizeF = new System.Drawing.SizeF(76.0918F, 38.09985F);
            xrLabel160.StyleName = "FieldCaption";
            xrLabel160.StylePriority.UseBorders = false;
            xrLabel160.StylePriority.UseBorderWidth = false;
            xrLabel160.StylePriority.UseTextAlignment = false;
            xrLabel160.Text = "Salida:";
            xrLabel160.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel169
            // 
            xrLabel169.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel169.BorderWidth = 0.5F;
            xrLabel169.CanGrow = false;
            xrLabel169.Dpi = 254F;
            xrLabel169.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            xrLabel169.LocationFloat = new DevExpress.Utils.PointFloat(1409.7F, 1485.9F);
            xrLabel169.Name = "xrLabel169";
            xrLabel169.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel169.SizeF = new System.Drawing.SizeF(203.2001F, 38.09998F);
            xrLabel169.StyleName = "FieldCaption";
            xrLabel169.StylePriority.UseBorders = false;
            xrLabel169.StylePriority.UseBorderWidth = false;
            xrLabel169.StylePriority.UseTextAlignment = false;
            xrLabel169.Text = "Programada:";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
        }
    }
}
