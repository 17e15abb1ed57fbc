/*
 * Lays out a report whose detail band repeats logos, captions and fields bound to Albaranes
 * properties at several vertical offsets, then hands remaining setup to the Part methods.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Drawing;

namespace Beltatra.FACT.Reportes
{
    public partial class RecogidaTripleReport : DevExpress.XtraReports.UI.XtraReport
    {
        public RecogidaTripleReport()
        {
            // The report's controls exist only after this call returns, so any code that uses them
            // must run after it.
            InitializeComponent();
        }

        /// <summary>
        /// Units are tenths of a millimetre (Dpi 254), and the Part methods called at the end
        /// finish setup.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel107 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBoxLogo3 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel103 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrPictureBoxLogo2 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabelBaseImponible4 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo3 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel111 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel119 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel174 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel179 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel180 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel189 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel190 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel191 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel192 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel193 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel194 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel195 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel196 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel197 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel198 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel199 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel200 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel201 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel202 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel203 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel204 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel205 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel206 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel207 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel208 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel209 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel210 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel211 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel212 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel213 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel214 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel215 = new DevExpress.XtraReports.UI.XRLabel();
            xrRichText5 = new DevExpress.XtraReports.UI.XRRichText();
            xrLabel216 = new DevExpress.XtraReports.UI.XRLabel();
            xrRichText6 = new DevExpress.XtraReports.UI.XRRichText();
            xrLabel217 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel218 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel219 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel220 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel221 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel222 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel223 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel224 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel225 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel226 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel227 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel228 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel229 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelBaseImponible1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel231 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel232 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel233 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel234 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel235 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel236 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel237 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel238 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel239 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel240 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel241 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox18 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel242 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel243 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel244 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox19 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox20 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox21 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox22 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox23 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel245 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox24 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox25 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel246 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel247 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel248 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel249 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel93 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel104 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox1 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox3 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox4 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox10 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox14 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox15 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox16 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox17 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel68 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelBaseImponible2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel72 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel86 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel91 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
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
            xrLabel82 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel85 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            xrRichText3 = new DevExpress.XtraReports.UI.XRRichText();
            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();
            xrRichText4 = new DevExpress.XtraReports.UI.XRRichText();
            xrRichText2 = new DevExpress.XtraReports.UI.XRRichText();
            xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            xrLabel73 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel88 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel90 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel94 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel106 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel109 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel110 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel118 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel121 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel122 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel126 = new DevExpress.XtraReports.UI.XRLabel();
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
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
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
            xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel70 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel74 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel75 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel79 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel80 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel81 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel83 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel84 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel87 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel89 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel92 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel95 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel96 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel98 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel99 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel100 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox2 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel112 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel113 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel114 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel115 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel117 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel123 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel124 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel125 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel132 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel134 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel135 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel136 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel138 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel141 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel143 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox5 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel147 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel148 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel149 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel150 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox6 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox7 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrCheckBox8 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel152 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel155 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox9 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel160 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox11 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel164 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel167 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel168 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel169 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel170 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox12 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel172 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel175 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel177 = new DevExpress.XtraReports.UI.XRLabel();
            xrCheckBox13 = new DevExpress.XtraReports.UI.XRCheckBox();
            xrLabel182 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel183 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel185 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel186 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel187 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel158 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel67 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel97 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel184 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel101 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel102 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel105 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel108 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabelExpedicion = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel151 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel181 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            pageFooterBand1 = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            reportHeaderBand1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xrPictureBoxLogo1 = new DevExpress.XtraReports.UI.XRPictureBox();
            xrLabel188 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            Title = new DevExpress.XtraReports.UI.XRControlStyle();
            FieldCaption = new DevExpress.XtraReports.UI.XRControlStyle();
            PageInfo = new DevExpress.XtraReports.UI.XRControlStyle();
            DataField = new DevExpress.XtraReports.UI.XRControlStyle();
            objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            objectDataSource2 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource();
            ((System.ComponentModel.ISupportInitialize)xrRichText5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xrRichText1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)objectDataSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)objectDataSource2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // Detail
            //
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel11,
            this.xrLabel15,
            this.xrLabel16,
            this.xrLabel25,
            this.xrLabel26,
            this.xrLabel28,
            this.xrLabel107,
            this.xrPictureBoxLogo3,
            this.xrLabel69,
            this.xrLabel103,
            this.xrLabel19,
            this.xrPictureBoxLogo2,
            this.xrLabelBaseImponible4,
            this.xrPageInfo3,
            this.xrLabel111,
            this.xrLabel119,
            this.xrLabel174,
            this.xrLabel179,
            this.xrLabel180,
            this.xrLabel189,
            this.xrLabel190,
            this.xrLabel191,
            this.xrLine4,
            this.xrLabel192,
            this.xrLabel193,
            this.xrLabel194,
            this.xrLabel195,
            this.xrLabel196,
            this.xrLabel197,
            this.xrLabel198,
            this.xrLabel199,
            this.xrLabel200,
            this.xrLabel201,
            this.xrLabel202,
            this.xrLabel203,
            this.xrLabel204,
            this.xrLabel205,
            this.xrLabel206,
            this.xrLabel207,
            this.xrLabel208,
            this.xrLabel209,
            this.xrLabel210,
            this.xrLabel211,
            this.xrLabel212,
            this.xrLabel213,
            this.xrLabel214,
            this.xrLabel215,
            this.xrRichText5,
            this.xrLabel216,
            this.xrRichText6,
            this.xrLabel217,
            this.xrLabel218,
            this.xrLabel219,
            this.xrLabel220,
            this.xrLabel221,
            this.xrLabel222,
            this.xrLabel223,
            this.xrLabel224,
            this.xrLabel225,
            this.xrLabel226,
            this.xrLabel227,
            this.xrLabel228,
            this.xrLabel229,
            this.xrLabelBaseImponible1,
            this.xrLabel231,
            this.xrLabel232,
            this.xrLabel233,
            this.xrLabel234,
            this.xrLabel235,
            this.xrLabel236,
            this.xrLabel237,
            this.xrLabel238,
            this.xrLabel239,
            this.xrLabel240,
            this.xrLabel241,
            this.xrCheckBox18,
            this.xrLabel242,
            this.xrLabel243,
            this.xrLabel244,
            this.xrCheckBox19,
            this.xrCheckBox20,
            this.xrCheckBox21,
            this.xrCheckBox22,
            this.xrCheckBox23,
            this.xrLabel245,
            this.xrCheckBox24,
            this.xrCheckBox25,
            this.xrLabel246,
            this.xrLabel247,
            this.xrLabel248,
            this.xrLabel249,
            this.xrLabel93,
            this.xrLabel104,
            this.xrLabel30,
            this.xrLabel31,
            this.xrCheckBox1,
            this.xrCheckBox3,
            this.xrLabel32,
            this.xrCheckBox4,
            this.xrCheckBox10,
            this.xrCheckBox14,
            this.xrCheckBox15,
            this.xrCheckBox16,
            this.xrLabel33,
            this.xrLabel34,
            this.xrLabel35,
            this.xrCheckBox17,
            this.xrLabel40,
            this.xrLabel41,
            this.xrLabel46,
            this.xrLabel48,
            this.xrLabel50,
            this.xrLabel51,
            this.xrLabel61,
            this.xrLabel62,
            this.xrLabel64,
            this.xrLabel65,
            this.xrLabel68,
            this.xrLabelBaseImponible2,
            this.xrLabel71,
            this.xrLabel72,
            this.xrLabel86,
            this.xrLabel91,
            this.xrLine3,
            this.xrLabel142,
            this.xrLabel144,
            this.xrLabel156,
            this.xrLabel157,
            this.xrLabel161,
            this.xrLabel162,
            this.xrLabel165,
            this.xrLabel173,
            this.xrLabel140,
            this.xrLabel139,
            this.xrLabel137,
            this.xrLabel133,
            this.xrLabel116,
            this.xrLabel120,
            this.xrLabel129,
            this.xrLabel130,
            this.xrLabel82,
            this.xrLabel85,
            this.xrLabel43,
            this.xrRichText3,
            this.xrLabel44,
            this.xrRichText4,
            this.xrRichText2,
            this.xrRichText1,
            this.xrLabel73,
            this.xrLabel77,
            this.xrLabel88,
            this.xrLabel90,
            this.xrLabel94,
            this.xrLabel106,
            this.xrLabel109,
            this.xrLabel110,
            this.xrLabel118,
            this.xrLabel121,
            this.xrLabel122,
            this.xrLabel126,
            this.xrLabel127,
            this.xrLabel128,
            this.xrLabel131,
            this.xrLabel146,
            this.xrLabel153,
            this.xrLabel154,
            this.xrLabel159,
            this.xrLabel163,
            this.xrLabel166,
            this.xrLabel171,
            this.xrLabel176,
            this.xrLabel178,
            this.xrLine5,
            this.xrLabel24,
            this.xrLabel23,
            this.xrLabel22,
            this.xrLabel20,
            this.xrLabel18,
            this.xrLabel13,
            this.xrLabel10,
            this.xrLabel12,
            this.xrLabel2,
            this.xrLabel14,
            this.xrLabel17,
            this.xrLabel21,
            this.xrLabel27,
            this.xrLabel29,
            this.xrLabel36,
            this.xrLabel37,
            this.xrLabel38,
            this.xrLabel39,
            this.xrLabel42,
            this.xrLabel45,
            this.xrLabel47,
            this.xrLabel49,
            this.xrLabel52,
            this.xrLabel53,
            this.xrLabel54,
            this.xrLabel55,
            this.xrLabel56,
            this.xrLabel58,
            this.xrLabel59,
            this.xrLabel60,
            this.xrLabel63,
            this.xrLabel66,
            this.xrLabel70,
            this.xrLabel74,
            this.xrLabel75,
            this.xrLabel76,
            this.xrLabel78,
            this.xrLabel79,
            this.xrLabel80,
            this.xrLabel81,
            this.xrLabel83,
            this.xrLabel84,
            this.xrLabel87,
            this.xrLabel89,
            this.xrLabel92,
            this.xrLabel95,
            this.xrLabel96,
            this.xrLabel98,
            this.xrLabel99,
            this.xrLabel100,
            this.xrCheckBox2,
            this.xrLabel112,
            this.xrLabel113,
            this.xrLabel114,
            this.xrLabel115,
            this.xrLabel117,
            this.xrLabel123,
            this.xrLabel124,
            this.xrLabel125,
            this.xrLabel132,
            this.xrLabel134,
            this.xrLabel135,
            this.xrLabel136,
            this.xrLabel138,
            this.xrLabel141,
            this.xrLabel143,
            this.xrCheckBox5,
            this.xrLabel147,
            this.xrLabel148,
            this.xrLabel149,
            this.xrLabel150,
            this.xrCheckBox6,
            this.xrCheckBox7,
            this.xrCheckBox8,
            this.xrLabel152,
            this.xrLabel155,
            this.xrCheckBox9,
            this.xrLabel160,
            this.xrCheckBox11,
            this.xrLabel164,
            this.xrLabel167,
            this.xrLabel168,
            this.xrLabel169,
            this.xrLabel170,
            this.xrCheckBox12,
            this.xrLabel172,
            this.xrLabel175,
            this.xrLabel177,
            this.xrCheckBox13,
            this.xrLabel182,
            this.xrLabel183,
            this.xrLabel185,
            this.xrLabel186,
            this.xrLabel187,
            this.xrLine1,
            this.xrLine2,
            this.xrLabel158,
            this.xrLabel67,
            this.xrLabel97,
            this.xrLabel184});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 2482F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StyleName = "DataField";
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // xrLabel5
            //
            this.xrLabel5.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1155.7F, 1841.5F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(127F, 38.09998F);
            this.xrLabel5.StyleName = "FieldCaption";
            this.xrLabel5.StylePriority.UseBackColor = false;
            this.xrLabel5.Text = "N.I.F.:";
            //
            // xrLabel6
            //
            this.xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel6.BorderWidth = 0.5F;
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaranes.CIFDestinatario")});
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 1841.5F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(152.9771F, 38.09998F);
            this.xrLabel6.StyleName = "DataField";
            this.xrLabel6.StylePriority.UseBorders = false;
            this.xrLabel6.StylePriority.UseBorderWidth = false;
            this.xrLabel6.Text = "NIF";
            //
            // xrLabel8
            //
            this.xrLabel8.CanGrow = false;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(850.9001F, 1841.5F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(101.6F, 38.09998F);
            this.xrLabel8.StyleName = "FieldCaption";
            this.xrLabel8.Text = "Cliente:";
            //
            // xrLabel9
            //
            this.xrLabel9.CanGrow = false;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaranes.RazonSocialDestinatario", "{0:dd/MM/yyyy}")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(952.5F, 1841.5F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(190.5F, 38.09998F);
            this.xrLabel9.StyleName = "DataField";
            this.xrLabel9.Text = "Razon Social destinatario";
            //
            // xrLabel11
            //
            this.xrLabel11.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel11.CanGrow = false;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1181.1F, 1765.3F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(101.6F, 38.09998F);
            this.xrLabel11.StyleName = "FieldCaption";
            this.xrLabel11.StylePriority.UseBackColor = false;
            this.xrLabel11.Text = "Código:";
            //
            // xrLabel15
            //
            this.xrLabel15.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel15.BorderWidth = 0.5F;
            this.xrLabel15.CanGrow = false;
            this.xrLabel15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaranes.NumAlbaran")});
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 1765.3F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(152.9772F, 38.09998F);
            this.xrLabel15.StyleName = "DataField";
            this.xrLabel15.StylePriority.UseBorders = false;
            this.xrLabel15.StylePriority.UseBorderWidth = false;
            this.xrLabel15.Text = "1234567890";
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
            this.xrLabel16.StyleName = "FieldCaption";
            this.xrLabel16.StylePriority.UseBackColor = false;
            this.xrLabel16.Text = "Fecha:";
            //
            // xrLabel25
            //
            this.xrLabel25.CanGrow = false;
            this.xrLabel25.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaranes.FechaString_ddMMyyyy", "{0}")});
            this.xrLabel25.Dpi = 254F;
            this.xrLabel25.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 1803.4F);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel25.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel25.StyleName = "DataField";
            this.xrLabel25.Text = "xrLabel25";
            //
            // xrLabel26
            //
            this.xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel26.BorderWidth = 0.5F;
            this.xrLabel26.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaranes.DescripcionAlbaran")});
            this.xrLabel26.Dpi = 254F;
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(305.4821F, 1765.3F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(711.01F, 50.79993F);
            this.xrLabel26.StyleName = "DataField";
            this.xrLabel26.StylePriority.UseBorders = false;
            this.xrLabel26.StylePriority.UseBorderWidth = false;
            this.xrLabel26.Text = "Descripción Almacén Origen";
            //
            // xrLabel28
            //
            this.xrLabel28.CanGrow = false;
            this.xrLabel28.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaranes.RazonSocialDireccionCantidad", "{0}")});
            this.xrLabel28.Dpi = 254F;
            this.xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(558.8F, 1841.5F);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.SizeF = new System.Drawing.SizeF(292.1F, 38.09998F);
            this.xrLabel28.StyleName = "DataField";
            this.xrLabel28.Text = "RazonSocial y CP";
            //
            // xrLabel107
            //
            this.xrLabel107.CanGrow = false;
            this.xrLabel107.Dpi = 254F;
            this.xrLabel107.LocationFloat = new DevExpress.Utils.PointFloat(304.8F, 1816.1F);
            this.xrLabel107.Name = "xrLabel107";
            this.xrLabel107.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel107.SizeF = new System.Drawing.SizeF(254F, 63.5F);
            this.xrLabel107.StyleName = "TableHeaderStyle";
            this.xrLabel107.Text = "RazonSocial y CP";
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
            this.xrLabel69.StyleName = "TableHeaderStyle";
            this.xrLabel69.Text = "RazonSocial y CP";
            //
            // xrLabel103
            //
            this.xrLabel103.CanGrow = false;
            this.xrLabel103.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaranes.RazonSocialDireccionCantidad", "{0}")});
            this.xrLabel103.Dpi = 254F;
            this.xrLabel103.LocationFloat = new DevExpress.Utils.PointFloat(558.8F, 1016F);
            this.xrLabel103.Name = "xrLabel103";
            this.xrLabel103.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel103.SizeF = new System.Drawing.SizeF(292.1F, 38.09998F);
            this.xrLabel103.StyleName = "DataField";
            this.xrLabel103.Text = "RazonSocial y CP";
            //
            // xrLabel19
            //
            this.xrLabel19.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrLabel19.BorderWidth = 0.5F;
            this.xrLabel19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaranes.DescripcionAlbaran")});
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(305.482F, 939.8F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(711.01F, 50.79993F);
            this.xrLabel19.StyleName = "DataField";
            this.xrLabel19.StylePriority.UseBorders = false;
            this.xrLabel19.StylePriority.UseBorderWidth = false;
            this.xrLabel19.Text = "Descripción Almacén Origen";
            //
            // xrPictureBoxLogo2
            //
            this.xrPictureBoxLogo2.Dpi = 254F;
            this.xrPictureBoxLogo2.LocationFloat = new DevExpress.Utils.PointFloat(38.52037F, 939.8F);
            this.xrPictureBoxLogo2.Name = "xrPictureBoxLogo2";
            this.xrPictureBoxLogo2.SizeF = new System.Drawing.SizeF(253.5796F, 114.2999F);
            this.xrPictureBoxLogo2.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            //
            // xrLabelBaseImponible4
            //
            this.xrLabelBaseImponible4.CanGrow = false;
            this.xrLabelBaseImponible4.Dpi = 254F;
            this.xrLabelBaseImponible4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabelBaseImponible4.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 546.1F);
            this.xrLabelBaseImponible4.Name = "xrLabelBaseImponible4";
            this.xrLabelBaseImponible4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelBaseImponible4.SizeF = new System.Drawing.SizeF(304.4393F, 38.1001F);
            this.xrLabelBaseImponible4.StyleName = "FieldCaption";
            this.xrLabelBaseImponible4.Text = "Base em. 4:";
            //
            // xrPageInfo3
            //
            this.xrPageInfo3.Dpi = 254F;
            this.xrPageInfo3.Font = new System.Drawing.Font("Arial", 7F);
            this.xrPageInfo3.Format = "{0:dd/MM/yyyy}";
            this.xrPageInfo3.LocationFloat = new DevExpress.Utils.PointFloat(1485.9F, 939.8F);
            this.xrPageInfo3.Name = "xrPageInfo3";
            this.xrPageInfo3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo3.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo3.SizeF = new System.Drawing.SizeF(140.265F, 25.40009F);
            this.xrPageInfo3.StyleName = "PageInfo";
            this.xrPageInfo3.StylePriority.UseFont = false;
            //
            // xrLabel111
            //
            this.xrLabel111.CanGrow = false;
            this.xrLabel111.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Albaranes.FechaString_ddMMyyyy", "{0}")});
            this.xrLabel111.Dpi = 254F;
            this.xrLabel111.Font = new System.Drawing.Font("Arial", 9F);
            this.xrLabel111.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 977.9001F);
            this.xrLabel111.Name = "xrLabel111";
            this.xrLabel111.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel111.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
            this.xrLabel111.StyleName = "DataField";
            this.xrLabel111.Text = "xrLabel111";
            //
            // xrLabel119
            //
            this.xrLabel119.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel119.CanGrow = false;
            this.xrLabel119.Dpi = 254F;
            this.xrLabel119.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel119.LocationFloat = new DevExpress.Utils.PointFloat(1193.8F, 977.9001F);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
            InitializeComponentPart10();
        }
    }
}
