/*
 * Sets fixed captions, data-field bindings, fonts, padding and positions for a batch of the
 * report's labels and checkboxes.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;
using DevExpress.XtraPrinting;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using DevExpress.XtraReports.Parameters;

namespace Beltatra.FACT.Reportes
{
    public partial class AlbaranDobleReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Each control sets Dpi to 254, so its location and size values are in tenths of a
        /// millimetre.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.xrLabel83.Text = "REEMBOLSO MERCANCÍA";
            this.xrLabel83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel84
            // 
            this.xrLabel84.CanGrow = false;
            this.xrLabel84.Dpi = 254F;
            this.xrLabel84.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 317.5F);
            this.xrLabel84.Name = "xrLabel84";
            this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel84.SizeF = new System.Drawing.SizeF(177.8F, 50.79999F);
            this.xrLabel84.StyleName = "DataField";
            this.xrLabel84.StylePriority.UsePadding = false;
            this.xrLabel84.StylePriority.UseTextAlignment = false;
            this.xrLabel84.Text = "VINCULADO";
            this.xrLabel84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel87
            // 
            this.xrLabel87.CanGrow = false;
            this.xrLabel87.Dpi = 254F;
            this.xrLabel87.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 469.9F);
            this.xrLabel87.Name = "xrLabel87";
            this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel87.SizeF = new System.Drawing.SizeF(177.8F, 50.80002F);
            this.xrLabel87.StyleName = "DataField";
            this.xrLabel87.StylePriority.UsePadding = false;
            this.xrLabel87.StylePriority.UseTextAlignment = false;
            this.xrLabel87.Text = "VIA/AGENCIA";
            this.xrLabel87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel89
            // 
            this.xrLabel89.CanGrow = false;
            this.xrLabel89.Dpi = 254F;
            this.xrLabel89.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 622.3F);
            this.xrLabel89.Name = "xrLabel89";
            this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel89.SizeF = new System.Drawing.SizeF(177.8F, 50.79999F);
            this.xrLabel89.StyleName = "DataField";
            this.xrLabel89.StylePriority.UsePadding = false;
            this.xrLabel89.StylePriority.UseTextAlignment = false;
            this.xrLabel89.Text = "REP.AUTORIZADO";
            this.xrLabel89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel96
            // 
            this.xrLabel96.CanGrow = false;
            this.xrLabel96.Dpi = 254F;
            this.xrLabel96.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(749.3F, 76.2F);
            this.xrLabel96.Name = "xrLabel96";
            this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(127.1903F, 50.8F);
            this.xrLabel96.StyleName = "DataField";
            this.xrLabel96.Text = "ALMACÉN";
            // 
            // xrLabel99
            // 
            this.xrLabel99.CanGrow = false;
            this.xrLabel99.Dpi = 254F;
            this.xrLabel99.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(1244.6F, 520.7F);
            this.xrLabel99.Name = "xrLabel99";
            this.xrLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel99.SizeF = new System.Drawing.SizeF(101.6F, 50.79999F);
            this.xrLabel99.StyleName = "DataField";
            this.xrLabel99.StylePriority.UsePadding = false;
            this.xrLabel99.StylePriority.UseTextAlignment = false;
            this.xrLabel99.Text = "RETORNABLE";
            this.xrLabel99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel100
            // 
            this.xrLabel100.CanGrow = false;
            this.xrLabel100.Dpi = 254F;
            this.xrLabel100.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel100.LocationFloat = new DevExpress.Utils.PointFloat(508F, 520.7F);
            this.xrLabel100.Name = "xrLabel100";
            this.xrLabel100.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel100.SizeF = new System.Drawing.SizeF(101.6F, 50.79999F);
            this.xrLabel100.StyleName = "DataField";
            this.xrLabel100.StylePriority.UsePadding = false;
            this.xrLabel100.StylePriority.UseTextAlignment = false;
            this.xrLabel100.Text = "MERCA TRATADA";
            this.xrLabel100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrCheckBox2
            // 
            this.xrCheckBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "TP_NAC_EXP")});
            this.xrCheckBox2.Dpi = 254F;
            this.xrCheckBox2.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCheckBox2.LocationFloat = new DevExpress.Utils.PointFloat(774.7F, 1066.8F);
            this.xrCheckBox2.Name = "xrCheckBox2";
            this.xrCheckBox2.SizeF = new System.Drawing.SizeF(50.79993F, 50.80005F);
            // 
            // xrLabel112
            // 
            this.xrLabel112.CanGrow = false;
            this.xrLabel112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "ALMADESTINO", "ALMADESTINO: {0}")});
            this.xrLabel112.Dpi = 254F;
            this.xrLabel112.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel112.LocationFloat = new DevExpress.Utils.PointFloat(1346.2F, 965.2F);
            this.xrLabel112.Name = "xrLabel112";
            this.xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel112.SizeF = new System.Drawing.SizeF(227.8784F, 50.79993F);
            this.xrLabel112.StyleName = "xrLabel118";
            this.xrLabel112.Text = "xrLabel112";
            // 
            // xrLabel113
            // 
            this.xrLabel113.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel113.BorderWidth = 0.5F;
            this.xrLabel113.CanGrow = false;
            this.xrLabel113.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CD_CLIENT")});
            this.xrLabel113.Dpi = 254F;
            this.xrLabel113.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel113.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 76.2F);
            this.xrLabel113.Name = "xrLabel113";
            this.xrLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel113.SizeF = new System.Drawing.SizeF(127F, 50.8F);
            this.xrLabel113.StyleName = "xrLabel118";
            this.xrLabel113.StylePriority.UseBorders = false;
            this.xrLabel113.StylePriority.UseBorderWidth = false;
            this.xrLabel113.Text = "xrLabel113";
            // 
            // xrLabel114
            // 
            this.xrLabel114.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel114.BorderWidth = 0.5F;
            this.xrLabel114.CanGrow = false;
            this.xrLabel114.CanShrink = true;
            this.xrLabel114.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NM_REGNACIONAL")});
            this.xrLabel114.Dpi = 254F;
            this.xrLabel114.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel114.LocationFloat = new DevExpress.Utils.PointFloat(330.2F, 76.2F);
            this.xrLabel114.Name = "xrLabel114";
            this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel114.SizeF = new System.Drawing.SizeF(406.4F, 50.8F);
            this.xrLabel114.StyleName = "xrLabel118";
            this.xrLabel114.StylePriority.UseBorders = false;
            this.xrLabel114.StylePriority.UseBorderWidth = false;
            this.xrLabel114.Text = "xrLabel114";
            // 
            // xrLabel117
            // 
            this.xrLabel117.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel117.BorderWidth = 0.5F;
            this.xrLabel117.CanGrow = false;
            this.xrLabel117.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CD_NIF")});
            this.xrLabel117.Dpi = 254F;
            this.xrLabel117.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel117.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 127F);
            this.xrLabel117.Name = "xrLabel117";
            this.xrLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel117.SizeF = new System.Drawing.SizeF(127F, 50.8F);
            this.xrLabel117.StyleName = "xrLabel118";
            this.xrLabel117.StylePriority.UseBorders = false;
            this.xrLabel117.StylePriority.UseBorderWidth = false;
            this.xrLabel117.Text = "xrLabel117";
            // 
            // xrLabel123
            // 
            this.xrLabel123.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel123.BorderWidth = 0.5F;
            this.xrLabel123.CanGrow = false;
            this.xrLabel123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "CD_FISCAL")});
            this.xrLabel123.Dpi = 254F;
            this.xrLabel123.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel123.LocationFloat = new DevExpress.Utils.PointFloat(203.2F, 25.4F);
            this.xrLabel123.Name = "xrLabel123";
            this.xrLabel123.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel123.SizeF = new System.Drawing.SizeF(127F, 50.8F);
            this.xrLabel123.StyleName = "xrLabel118";
            this.xrLabel123.StylePriority.UseBorders = false;
            this.xrLabel123.StylePriority.UseBorderWidth = false;
            this.xrLabel123.Text = "xrLabel123";
            // 
            // xrLabel124
            // 
            this.xrLabel124.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel124.BorderWidth = 0.5F;
            this.xrLabel124.CanGrow = false;
            this.xrLabel124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NM_FISCAL")});
            this.xrLabel124.Dpi = 254F;
            this.xrLabel124.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel124.LocationFloat = new DevExpress.Utils.PointFloat(330.2F, 25.4F);
            this.xrLabel124.Name = "xrLabel124";
            this.xrLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel124.SizeF = new System.Drawing.SizeF(431.8F, 50.8F);
            this.xrLabel124.StyleName = "xrLabel118";
            this.xrLabel124.StylePriority.UseBorders = false;
            this.xrLabel124.StylePriority.UseBorderWidth = false;
            this.xrLabel124.Text = "xrLabel124";
            // 
            // xrLabel132
            // 
            this.xrLabel132.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel132.BorderWidth = 0.5F;
            this.xrLabel132.CanGrow = false;
            this.xrLabel132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DS_OBSERVATIONS_1")});
            this.xrLabel132.Dpi = 254F;
            this.xrLabel132.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel132.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 520.7F);
            this.xrLabel132.Name = "xrLabel132";
            this.xrLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel132.SizeF = new System.Drawing.SizeF(241.3F, 50.79999F);
            this.xrLabel132.StyleName = "xrLabel118";
            this.xrLabel132.StylePriority.UseBorders = false;
            this.xrLabel132.StylePriority.UseBorderWidth = false;
            this.xrLabel132.Text = "xrLabel132";
            // 
            // xrLabel134
            // 
            this.xrLabel134.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel134.BorderWidth = 0.5F;
            this.xrLabel134.CanGrow = false;
            this.xrLabel134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DS_OBSERVATIONS_2")});
            this.xrLabel134.Dpi = 254F;
            this.xrLabel134.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel134.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 571.5F);
            this.xrLabel134.Name = "xrLabel134";
            this.xrLabel134.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel134.SizeF = new System.Drawing.SizeF(622.3F, 50.79999F);
            this.xrLabel134.StyleName = "xrLabel118";
            this.xrLabel134.StylePriority.UseBorders = false;
            this.xrLabel134.StylePriority.UseBorderWidth = false;
            this.xrLabel134.Text = "xrLabel134";
            // 
            // xrLabel135
            // 
            this.xrLabel135.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel135.BorderWidth = 0.5F;
            this.xrLabel135.CanGrow = false;
            this.xrLabel135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "FC_TRANSPORT")});
            this.xrLabel135.Dpi = 254F;
            this.xrLabel135.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel135.LocationFloat = new DevExpress.Utils.PointFloat(850.9F, 25.4F);
            this.xrLabel135.Name = "xrLabel135";
            this.xrLabel135.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel135.SizeF = new System.Drawing.SizeF(127F, 50.8F);
            this.xrLabel135.StyleName = "xrLabel118";
            this.xrLabel135.StylePriority.UseBorders = false;
            this.xrLabel135.StylePriority.UseBorderWidth = false;
            this.xrLabel135.Text = "xrLabel135";
            // 
            // xrLabel136
            // 
            this.xrLabel136.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel136.BorderWidth = 0.5F;
            this.xrLabel136.CanGrow = false;
            this.xrLabel136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NM_DELIVERY")});
            this.xrLabel136.Dpi = 254F;
            this.xrLabel136.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(977.9F, 25.4F);
            this.xrLabel136.Name = "xrLabel136";
            this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel136.SizeF = new System.Drawing.SizeF(431.7999F, 50.8F);
            this.xrLabel136.StyleName = "xrLabel118";
            this.xrLabel136.StylePriority.UseBorders = false;
            this.xrLabel136.StylePriority.UseBorderWidth = false;
            this.xrLabel136.Text = "xrLabel136";
            // 
            // xrLabel138
            // 
            this.xrLabel138.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel138.BorderWidth = 0.5F;
            this.xrLabel138.CanGrow = false;
            this.xrLabel138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DS_MCA_TRATADA")});
            this.xrLabel138.Dpi = 254F;
            this.xrLabel138.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 317.5F);
            this.xrLabel138.Name = "xrLabel138";
            this.xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel138.SizeF = new System.Drawing.SizeF(622.3F, 50.79999F);
            this.xrLabel138.StyleName = "xrLabel118";
            this.xrLabel138.StylePriority.UseBorders = false;
            this.xrLabel138.StylePriority.UseBorderWidth = false;
            this.xrLabel138.Text = "xrLabel138";
            // 
            // xrLabel141
            // 
            this.xrLabel141.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel141.BorderWidth = 0.5F;
            this.xrLabel141.CanGrow = false;
            this.xrLabel141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "DS_ORIGIN_GOODS")});
            this.xrLabel141.Dpi = 254F;
            this.xrLabel141.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel141.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 469.9F);
            this.xrLabel141.Name = "xrLabel141";
            this.xrLabel141.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel141.SizeF = new System.Drawing.SizeF(622.3F, 50.80002F);
            this.xrLabel141.StyleName = "xrLabel118";
            this.xrLabel141.StylePriority.UseBorders = false;
            this.xrLabel141.StylePriority.UseBorderWidth = false;
            this.xrLabel141.Text = "xrLabel141";
            // 
            // xrLabel143
            // 
            this.xrLabel143.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel143.BorderWidth = 0.5F;
            this.xrLabel143.CanGrow = false;
            this.xrLabel143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NUMLOTE")});
            this.xrLabel143.Dpi = 254F;
            this.xrLabel143.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel143.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 622.3F);
            this.xrLabel143.Name = "xrLabel143";
            this.xrLabel143.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel143.SizeF = new System.Drawing.SizeF(622.3F, 50.79999F);
            this.xrLabel143.StyleName = "xrLabel118";
            this.xrLabel143.StylePriority.UseBorders = false;
            this.xrLabel143.StylePriority.UseBorderWidth = false;
            this.xrLabel143.Text = "xrLabel143";
            // 
            // xrCheckBox5
            // 
            this.xrCheckBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "TP_NAC_EXP")});
            this.xrCheckBox5.Dpi = 254F;
            this.xrCheckBox5.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCheckBox5.LocationFloat = new DevExpress.Utils.PointFloat(393.7F, 1016F);
            this.xrCheckBox5.Name = "xrCheckBox5";
            this.xrCheckBox5.SizeF = new System.Drawing.SizeF(50.80005F, 50.80005F);
            // 
            // xrLabel147
            // 
            this.xrLabel147.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel147.BorderWidth = 0.5F;
            this.xrLabel147.CanGrow = false;
            this.xrLabel147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TXT_REF_LIENZO_1", "Mercancía en régimen sin utilidad en aduanas y no incluida en Listado específico: {0}")});
            this.xrLabel147.Dpi = 254F;
            this.xrLabel147.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(774.7F, 127F);
            this.xrLabel147.Name = "xrLabel147";
            this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel147.SizeF = new System.Drawing.SizeF(152.4F, 50.8F);
            this.xrLabel147.StyleName = "xrLabel118";
            this.xrLabel147.StylePriority.UseBorders = false;
            this.xrLabel147.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel148
            // 
            this.xrLabel148.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel148.BorderWidth = 0.5F;
            this.xrLabel148.CanGrow = false;
            this.xrLabel148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TXT_REF_LIENZO_2", "Mercancía en régimen sin utilidad en aduanas y no incluida en Listado específico: {0}")});
            this.xrLabel148.Dpi = 254F;
            this.xrLabel148.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(1028.7F, 127F);
            this.xrLabel148.Name = "xrLabel148";
            this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel148.SizeF = new System.Drawing.SizeF(152.4001F, 50.8F);
            this.xrLabel148.StyleName = "xrLabel118";
            this.xrLabel148.StylePriority.UseBorders = false;
            this.xrLabel148.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel149
            // 
            this.xrLabel149.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel149.BorderWidth = 0.5F;
            this.xrLabel149.CanGrow = false;
            this.xrLabel149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TXT_REF_LIENZO_4", "Mercancía en régimen sin utilidad en aduanas y no incluida en Listado específico: {0}")});
            this.xrLabel149.Dpi = 254F;
            this.xrLabel149.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel149.LocationFloat = new DevExpress.Utils.PointFloat(1282.7F, 127F);
            this.xrLabel149.Name = "xrLabel149";
            this.xrLabel149.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel149.SizeF = new System.Drawing.SizeF(152.4F, 50.8F);
            this.xrLabel149.StyleName = "xrLabel118";
            this.xrLabel149.StylePriority.UseBorders = false;
            this.xrLabel149.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel150
            // 
            this.xrLabel150.CanGrow = false;
            this.xrLabel150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "TXT_REF_LIENZO_3", "Mercancía en régimen sin utilidad en aduanas y no incluida en Listado específico: {0}")});
            this.xrLabel150.Dpi = 254F;
            this.xrLabel150.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(419.1F, 127F);
            this.xrLabel150.Name = "xrLabel150";
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(152.4F, 50.8F);
            this.xrLabel150.StyleName = "xrLabel118";
            // 
            // xrCheckBox7
            // 
            this.xrCheckBox7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "TP_NAC_NAC")});
            this.xrCheckBox7.Dpi = 254F;
            this.xrCheckBox7.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCheckBox7.LocationFloat = new DevExpress.Utils.PointFloat(774.7F, 1016F);
            this.xrCheckBox7.Name = "xrCheckBox7";
            this.xrCheckBox7.SizeF = new System.Drawing.SizeF(50.79993F, 50.80005F);
            // 
            // xrCheckBox8
            // 
            this.xrCheckBox8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "FL_TAXABLE")});
            this.xrCheckBox8.Dpi = 254F;
            this.xrCheckBox8.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCheckBox8.LocationFloat = new DevExpress.Utils.PointFloat(774.7F, 965.2F);
            this.xrCheckBox8.Name = "xrCheckBox8";
            this.xrCheckBox8.SizeF = new System.Drawing.SizeF(50.79993F, 50.79999F);
            // 
            // xrLabel152
            // 
            this.xrLabel152.CanGrow = false;
            this.xrLabel152.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Bultos")});
            this.xrLabel152.Dpi = 254F;
            this.xrLabel152.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel152.LocationFloat = new DevExpress.Utils.PointFloat(1524F, 25.4F);
            this.xrLabel152.Name = "xrLabel152";
            this.xrLabel152.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel152.SizeF = new System.Drawing.SizeF(101.6F, 50.8F);
            this.xrLabel152.StyleName = "xrLabel118";
            this.xrLabel152.Text = "xrLabel152";
            // 
            // xrLabel155
            // 
            this.xrLabel155.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel155.BorderWidth = 0.5F;
            this.xrLabel155.CanGrow = false;
            this.xrLabel155.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "LICENCIA")});
            this.xrLabel155.Dpi = 254F;
            this.xrLabel155.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel155.LocationFloat = new DevExpress.Utils.PointFloat(990.6F, 723.9F);
            this.xrLabel155.Name = "xrLabel155";
            this.xrLabel155.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel155.SizeF = new System.Drawing.SizeF(622.3F, 50.79999F);
            this.xrLabel155.StyleName = "xrLabel118";
            this.xrLabel155.StylePriority.UseBorders = false;
            this.xrLabel155.StylePriority.UseBorderWidth = false;
            this.xrLabel155.Text = "xrLabel155";
            // 
            // xrLabel160
            // 
            this.xrLabel160.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel160.BorderWidth = 0.5F;
            this.xrLabel160.CanGrow = false;
            this.xrLabel160.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "Txt_OTROS_DATOS")});
            this.xrLabel160.Dpi = 254F;
            this.xrLabel160.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel160.LocationFloat = new DevExpress.Utils.PointFloat(317.5F, 838.2F);
            this.xrLabel160.Name = "xrLabel160";
            this.xrLabel160.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel160.SizeF = new System.Drawing.SizeF(1294.904F, 50.80005F);
            this.xrLabel160.StyleName = "xrLabel118";
            this.xrLabel160.StylePriority.UseBorders = false;
            this.xrLabel160.StylePriority.UseBorderWidth = false;
            this.xrLabel160.Text = "xrLabel160";
            // 
            // xrCheckBox11
            // 
            this.xrCheckBox11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "TP_NAC_INT")});
            this.xrCheckBox11.Dpi = 254F;
            this.xrCheckBox11.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrCheckBox11.LocationFloat = new DevExpress.Utils.PointFloat(393.7F, 1066.8F);
            this.xrCheckBox11.Name = "xrCheckBox11";
            this.xrCheckBox11.SizeF = new System.Drawing.SizeF(50.80005F, 50.80005F);
            // 
            // xrLabel164
            // 
            this.xrLabel164.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel164.BorderWidth = 0.5F;
            this.xrLabel164.CanGrow = false;
            this.xrLabel164.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NM_PARAMMOVI")});
            this.xrLabel164.Dpi = 254F;
            this.xrLabel164.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.xrLabel164.LocationFloat = new DevExpress.Utils.PointFloat(254F, 520.7F);
            this.xrLabel164.Name = "xrLabel164";
            this.xrLabel164.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel164.SizeF = new System.Drawing.SizeF(241.3F, 50.79999F);
            this.xrLabel164.StyleName = "xrLabel118";
            this.xrLabel164.StylePriority.UseBorders = false;
        }
    }
}
