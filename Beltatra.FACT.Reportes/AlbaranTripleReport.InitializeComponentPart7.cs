/*
 * Sets the position, size, font, style and data binding of report labels and checkboxes.
 */
namespace Beltatra.FACT.Reportes {
    using DevExpress.XtraReports.UI;
    using System.Collections.Generic;
    using System.Drawing;
    
    public partial class AlbaranTripleReport : DevExpress.XtraReports.UI.XtraReport {
        
        /// <summary>
        /// Each control uses Dpi 254, so locations and sizes are in tenths of a millimetre: 50.8F
        /// is 5.08 mm.
        /// </summary>
        private void InitializeComponentPart7() {
            this.xrLabel75.CanGrow = false;
            this.xrLabel75.Dpi = 254F;
            this.xrLabel75.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel75.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 342.9F);
            this.xrLabel75.Name = EncryptedStrings.Get(1339);
            this.xrLabel75.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel75.SizeF = new System.Drawing.SizeF(177.8F, 38.10001F);
            this.xrLabel75.StyleName = EncryptedStrings.Get(262);
            this.xrLabel75.StylePriority.UsePadding = false;
            this.xrLabel75.StylePriority.UseTextAlignment = false;
            this.xrLabel75.Text = EncryptedStrings.Get(965);
            this.xrLabel75.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel76
            // 
            this.xrLabel76.CanGrow = false;
            this.xrLabel76.Dpi = 254F;
            this.xrLabel76.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 215.9F);
            this.xrLabel76.Name = EncryptedStrings.Get(1358);
            this.xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel76.SizeF = new System.Drawing.SizeF(177.8F, 50.80002F);
            this.xrLabel76.StyleName = EncryptedStrings.Get(262);
            this.xrLabel76.StylePriority.UsePadding = false;
            this.xrLabel76.StylePriority.UseTextAlignment = false;
            this.xrLabel76.Text = EncryptedStrings.Get(1003);
            this.xrLabel76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel78
            // 
            this.xrLabel78.CanGrow = false;
            this.xrLabel78.Dpi = 254F;
            this.xrLabel78.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(1143.595F, 647.6998F);
            this.xrLabel78.Name = EncryptedStrings.Get(1377);
            this.xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel78.SizeF = new System.Drawing.SizeF(177.2047F, 38.09985F);
            this.xrLabel78.StyleName = EncryptedStrings.Get(262);
            this.xrLabel78.StylePriority.UseTextAlignment = false;
            this.xrLabel78.Text = EncryptedStrings.Get(1396);
            this.xrLabel78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel79
            // 
            this.xrLabel79.CanGrow = false;
            this.xrLabel79.Dpi = 254F;
            this.xrLabel79.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel79.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 127F);
            this.xrLabel79.Name = EncryptedStrings.Get(14406);
            this.xrLabel79.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel79.SizeF = new System.Drawing.SizeF(203.2F, 38.10001F);
            this.xrLabel79.StyleName = EncryptedStrings.Get(262);
            this.xrLabel79.StylePriority.UsePadding = false;
            this.xrLabel79.StylePriority.UseTextAlignment = false;
            this.xrLabel79.Text = EncryptedStrings.Get(9135);
            this.xrLabel79.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel80
            // 
            this.xrLabel80.CanGrow = false;
            this.xrLabel80.Dpi = 254F;
            this.xrLabel80.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel80.LocationFloat = new DevExpress.Utils.PointFloat(787.4F, 127F);
            this.xrLabel80.Name = EncryptedStrings.Get(14425);
            this.xrLabel80.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel80.SizeF = new System.Drawing.SizeF(203.2F, 38.10001F);
            this.xrLabel80.StyleName = EncryptedStrings.Get(262);
            this.xrLabel80.StylePriority.UsePadding = false;
            this.xrLabel80.StylePriority.UseTextAlignment = false;
            this.xrLabel80.Text = EncryptedStrings.Get(10123);
            this.xrLabel80.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel81
            // 
            this.xrLabel81.CanGrow = false;
            this.xrLabel81.Dpi = 254F;
            this.xrLabel81.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel81.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 381F);
            this.xrLabel81.Name = EncryptedStrings.Get(1415);
            this.xrLabel81.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel81.SizeF = new System.Drawing.SizeF(177.8F, 38.10001F);
            this.xrLabel81.StyleName = EncryptedStrings.Get(262);
            this.xrLabel81.StylePriority.UsePadding = false;
            this.xrLabel81.StylePriority.UseTextAlignment = false;
            this.xrLabel81.Text = EncryptedStrings.Get(1041);
            this.xrLabel81.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel83
            // 
            this.xrLabel83.CanGrow = false;
            this.xrLabel83.Dpi = 254F;
            this.xrLabel83.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel83.LocationFloat = new DevExpress.Utils.PointFloat(279.4F, 596.9F);
            this.xrLabel83.Name = EncryptedStrings.Get(23595);
            this.xrLabel83.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel83.SizeF = new System.Drawing.SizeF(165.1F, 38.10004F);
            this.xrLabel83.StyleName = EncryptedStrings.Get(262);
            this.xrLabel83.StylePriority.UseTextAlignment = false;
            this.xrLabel83.Text = EncryptedStrings.Get(21429);
            this.xrLabel83.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel84
            // 
            this.xrLabel84.CanGrow = false;
            this.xrLabel84.Dpi = 254F;
            this.xrLabel84.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel84.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 177.8F);
            this.xrLabel84.Name = EncryptedStrings.Get(1434);
            this.xrLabel84.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel84.SizeF = new System.Drawing.SizeF(177.8F, 38.09999F);
            this.xrLabel84.StyleName = EncryptedStrings.Get(262);
            this.xrLabel84.StylePriority.UsePadding = false;
            this.xrLabel84.StylePriority.UseTextAlignment = false;
            this.xrLabel84.Text = EncryptedStrings.Get(1071);
            this.xrLabel84.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel87
            // 
            this.xrLabel87.CanGrow = false;
            this.xrLabel87.Dpi = 254F;
            this.xrLabel87.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel87.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 304.8F);
            this.xrLabel87.Name = EncryptedStrings.Get(1453);
            this.xrLabel87.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel87.SizeF = new System.Drawing.SizeF(177.8F, 38.10001F);
            this.xrLabel87.StyleName = EncryptedStrings.Get(262);
            this.xrLabel87.StylePriority.UsePadding = false;
            this.xrLabel87.StylePriority.UseTextAlignment = false;
            this.xrLabel87.Text = EncryptedStrings.Get(1103);
            this.xrLabel87.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel89
            // 
            this.xrLabel89.CanGrow = false;
            this.xrLabel89.Dpi = 254F;
            this.xrLabel89.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel89.LocationFloat = new DevExpress.Utils.PointFloat(76.2F, 419.1F);
            this.xrLabel89.Name = EncryptedStrings.Get(1472);
            this.xrLabel89.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel89.SizeF = new System.Drawing.SizeF(177.8F, 38.10001F);
            this.xrLabel89.StyleName = EncryptedStrings.Get(262);
            this.xrLabel89.StylePriority.UsePadding = false;
            this.xrLabel89.StylePriority.UseTextAlignment = false;
            this.xrLabel89.Text = EncryptedStrings.Get(1141);
            this.xrLabel89.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel96
            // 
            this.xrLabel96.CanGrow = false;
            this.xrLabel96.Dpi = 254F;
            this.xrLabel96.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel96.LocationFloat = new DevExpress.Utils.PointFloat(723.9F, 50.79995F);
            this.xrLabel96.Name = EncryptedStrings.Get(23652);
            this.xrLabel96.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel96.SizeF = new System.Drawing.SizeF(127F, 38.1F);
            this.xrLabel96.StyleName = EncryptedStrings.Get(262);
            this.xrLabel96.Text = EncryptedStrings.Get(8988);
            // 
            // xrLabel99
            // 
            this.xrLabel99.CanGrow = false;
            this.xrLabel99.Dpi = 254F;
            this.xrLabel99.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel99.LocationFloat = new DevExpress.Utils.PointFloat(1257.3F, 342.9F);
            this.xrLabel99.Name = EncryptedStrings.Get(23671);
            this.xrLabel99.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel99.SizeF = new System.Drawing.SizeF(101.6F, 38.10001F);
            this.xrLabel99.StyleName = EncryptedStrings.Get(262);
            this.xrLabel99.StylePriority.UsePadding = false;
            this.xrLabel99.StylePriority.UseTextAlignment = false;
            this.xrLabel99.Text = EncryptedStrings.Get(19212);
            this.xrLabel99.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel100
            // 
            this.xrLabel100.CanGrow = false;
            this.xrLabel100.Dpi = 254F;
            this.xrLabel100.Font = new System.Drawing.Font(EncryptedStrings.Get(213), 9F, System.Drawing.FontStyle.Bold);
            this.xrLabel100.LocationFloat = new DevExpress.Utils.PointFloat(508F, 342.9F);
            this.xrLabel100.Name = EncryptedStrings.Get(23690);
            this.xrLabel100.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 15, 0, 0, 254F);
            this.xrLabel100.SizeF = new System.Drawing.SizeF(101.6F, 38.10001F);
            this.xrLabel100.StyleName = EncryptedStrings.Get(262);
            this.xrLabel100.StylePriority.UsePadding = false;
            this.xrLabel100.StylePriority.UseTextAlignment = false;
            this.xrLabel100.Text = EncryptedStrings.Get(20332);
            this.xrLabel100.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrCheckBox2
            // 
            this.xrCheckBox2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(29549), null, EncryptedStrings.Get(21568))});
            this.xrCheckBox2.Dpi = 254F;
            this.xrCheckBox2.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrCheckBox2.LocationFloat = new DevExpress.Utils.PointFloat(876.3F, 596.9F);
            this.xrCheckBox2.Name = EncryptedStrings.Get(23711);
            this.xrCheckBox2.SizeF = new System.Drawing.SizeF(50.79999F, 38.10004F);
            // 
            // xrLabel112
            // 
            this.xrLabel112.CanGrow = false;
            this.xrLabel112.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(4533), EncryptedStrings.Get(200))});
            this.xrLabel112.Dpi = 254F;
            this.xrLabel112.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel112.LocationFloat = new DevExpress.Utils.PointFloat(1333.5F, 609.5999F);
            this.xrLabel112.Name = EncryptedStrings.Get(21631);
            this.xrLabel112.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel112.SizeF = new System.Drawing.SizeF(189.9045F, 38.10004F);
            this.xrLabel112.StyleName = EncryptedStrings.Get(161);
            this.xrLabel112.Text = EncryptedStrings.Get(21631);
            // 
            // xrLabel113
            // 
            this.xrLabel113.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel113.BorderWidth = 0.5F;
            this.xrLabel113.CanGrow = false;
            this.xrLabel113.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(7374))});
            this.xrLabel113.Dpi = 254F;
            this.xrLabel113.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel113.LocationFloat = new DevExpress.Utils.PointFloat(177.7999F, 50.79995F);
            this.xrLabel113.Name = EncryptedStrings.Get(14473);
            this.xrLabel113.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel113.SizeF = new System.Drawing.SizeF(127F, 38.1F);
            this.xrLabel113.StyleName = EncryptedStrings.Get(161);
            this.xrLabel113.StylePriority.UseBorders = false;
            this.xrLabel113.StylePriority.UseBorderWidth = false;
            this.xrLabel113.Text = EncryptedStrings.Get(14473);
            // 
            // xrLabel114
            // 
            this.xrLabel114.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel114.BorderWidth = 0.5F;
            this.xrLabel114.CanGrow = false;
            this.xrLabel114.CanShrink = true;
            this.xrLabel114.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(7345))});
            this.xrLabel114.Dpi = 254F;
            this.xrLabel114.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel114.LocationFloat = new DevExpress.Utils.PointFloat(304.8F, 50.79995F);
            this.xrLabel114.Name = EncryptedStrings.Get(14523);
            this.xrLabel114.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel114.SizeF = new System.Drawing.SizeF(406.4F, 38.1F);
            this.xrLabel114.StyleName = EncryptedStrings.Get(161);
            this.xrLabel114.StylePriority.UseBorders = false;
            this.xrLabel114.StylePriority.UseBorderWidth = false;
            this.xrLabel114.Text = EncryptedStrings.Get(14523);
            // 
            // xrLabel117
            // 
            this.xrLabel117.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel117.BorderWidth = 0.5F;
            this.xrLabel117.CanGrow = false;
            this.xrLabel117.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(933))});
            this.xrLabel117.Dpi = 254F;
            this.xrLabel117.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel117.LocationFloat = new DevExpress.Utils.PointFloat(177.7999F, 88.89995F);
            this.xrLabel117.Name = EncryptedStrings.Get(1541);
            this.xrLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel117.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel117.StyleName = EncryptedStrings.Get(161);
            this.xrLabel117.StylePriority.UseBorders = false;
            this.xrLabel117.StylePriority.UseBorderWidth = false;
            this.xrLabel117.Text = EncryptedStrings.Get(1541);
            // 
            // xrLabel123
            // 
            this.xrLabel123.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel123.BorderWidth = 0.5F;
            this.xrLabel123.CanGrow = false;
            this.xrLabel123.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(5684))});
            this.xrLabel123.Dpi = 254F;
            this.xrLabel123.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel123.LocationFloat = new DevExpress.Utils.PointFloat(177.7999F, 12.69999F);
            this.xrLabel123.Name = EncryptedStrings.Get(14565);
            this.xrLabel123.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel123.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel123.StyleName = EncryptedStrings.Get(161);
            this.xrLabel123.StylePriority.UseBorders = false;
            this.xrLabel123.StylePriority.UseBorderWidth = false;
            this.xrLabel123.Text = EncryptedStrings.Get(14565);
            // 
            // xrLabel124
            // 
            this.xrLabel124.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel124.BorderWidth = 0.5F;
            this.xrLabel124.CanGrow = false;
            this.xrLabel124.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(14586))});
            this.xrLabel124.Dpi = 254F;
            this.xrLabel124.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel124.LocationFloat = new DevExpress.Utils.PointFloat(304.8F, 12.69999F);
            this.xrLabel124.Name = EncryptedStrings.Get(14613);
            this.xrLabel124.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel124.SizeF = new System.Drawing.SizeF(431.8F, 38.10001F);
            this.xrLabel124.StyleName = EncryptedStrings.Get(161);
            this.xrLabel124.StylePriority.UseBorders = false;
            this.xrLabel124.StylePriority.UseBorderWidth = false;
            this.xrLabel124.Text = EncryptedStrings.Get(14613);
            // 
            // xrLabel132
            // 
            this.xrLabel132.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel132.BorderWidth = 0.5F;
            this.xrLabel132.CanGrow = false;
            this.xrLabel132.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(1562))});
            this.xrLabel132.Dpi = 254F;
            this.xrLabel132.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel132.LocationFloat = new DevExpress.Utils.PointFloat(1003.3F, 342.9F);
            this.xrLabel132.Name = EncryptedStrings.Get(1589);
            this.xrLabel132.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel132.SizeF = new System.Drawing.SizeF(241.3F, 38.10001F);
            this.xrLabel132.StyleName = EncryptedStrings.Get(161);
            this.xrLabel132.StylePriority.UseBorders = false;
            this.xrLabel132.StylePriority.UseBorderWidth = false;
            this.xrLabel132.Text = EncryptedStrings.Get(1589);
            // 
            // xrLabel134
            // 
            this.xrLabel134.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel134.BorderWidth = 0.5F;
            this.xrLabel134.CanGrow = false;
            this.xrLabel134.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(1610))});
            this.xrLabel134.Dpi = 254F;
            this.xrLabel134.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel134.LocationFloat = new DevExpress.Utils.PointFloat(1003.3F, 381F);
            this.xrLabel134.Name = EncryptedStrings.Get(1623);
            this.xrLabel134.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel134.SizeF = new System.Drawing.SizeF(622.3F, 38.10001F);
            this.xrLabel134.StyleName = EncryptedStrings.Get(161);
            this.xrLabel134.StylePriority.UseBorders = false;
            this.xrLabel134.StylePriority.UseBorderWidth = false;
            this.xrLabel134.Text = EncryptedStrings.Get(1623);
            // 
            // xrLabel135
            // 
            this.xrLabel135.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel135.BorderWidth = 0.5F;
            this.xrLabel135.CanGrow = false;
            this.xrLabel135.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(7403))});
            this.xrLabel135.Dpi = 254F;
            this.xrLabel135.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel135.LocationFloat = new DevExpress.Utils.PointFloat(825.5F, 12.69999F);
            this.xrLabel135.Name = EncryptedStrings.Get(14634);
            this.xrLabel135.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel135.SizeF = new System.Drawing.SizeF(127F, 38.10001F);
            this.xrLabel135.StyleName = EncryptedStrings.Get(161);
            this.xrLabel135.StylePriority.UseBorders = false;
            this.xrLabel135.StylePriority.UseBorderWidth = false;
            this.xrLabel135.Text = EncryptedStrings.Get(14634);
            // 
            // xrLabel136
            // 
            this.xrLabel136.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel136.BorderWidth = 0.5F;
            this.xrLabel136.CanGrow = false;
            this.xrLabel136.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(14655))});
            this.xrLabel136.Dpi = 254F;
            this.xrLabel136.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel136.LocationFloat = new DevExpress.Utils.PointFloat(952.5F, 12.69999F);
            this.xrLabel136.Name = EncryptedStrings.Get(14692);
            this.xrLabel136.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel136.SizeF = new System.Drawing.SizeF(431.8F, 38.10001F);
            this.xrLabel136.StyleName = EncryptedStrings.Get(161);
            this.xrLabel136.StylePriority.UseBorders = false;
            this.xrLabel136.StylePriority.UseBorderWidth = false;
            this.xrLabel136.Text = EncryptedStrings.Get(14692);
            // 
            // xrLabel138
            // 
            this.xrLabel138.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel138.BorderWidth = 0.5F;
            this.xrLabel138.CanGrow = false;
            this.xrLabel138.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(1644))});
            this.xrLabel138.Dpi = 254F;
            this.xrLabel138.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel138.LocationFloat = new DevExpress.Utils.PointFloat(1003.3F, 177.8F);
            this.xrLabel138.Name = EncryptedStrings.Get(1659);
            this.xrLabel138.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel138.SizeF = new System.Drawing.SizeF(622.3F, 38.09999F);
            this.xrLabel138.StyleName = EncryptedStrings.Get(161);
            this.xrLabel138.StylePriority.UseBorders = false;
            this.xrLabel138.StylePriority.UseBorderWidth = false;
            this.xrLabel138.Text = EncryptedStrings.Get(1659);
            // 
            // xrLabel141
            // 
            this.xrLabel141.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel141.BorderWidth = 0.5F;
            this.xrLabel141.CanGrow = false;
            this.xrLabel141.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(1680))});
            this.xrLabel141.Dpi = 254F;
            this.xrLabel141.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel141.LocationFloat = new DevExpress.Utils.PointFloat(1003.3F, 304.8F);
            this.xrLabel141.Name = EncryptedStrings.Get(1701);
            this.xrLabel141.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel141.SizeF = new System.Drawing.SizeF(622.3F, 38.10001F);
            this.xrLabel141.StyleName = EncryptedStrings.Get(161);
            this.xrLabel141.StylePriority.UseBorders = false;
            this.xrLabel141.StylePriority.UseBorderWidth = false;
            this.xrLabel141.Text = EncryptedStrings.Get(1701);
            // 
            // xrLabel143
            // 
            this.xrLabel143.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel143.BorderWidth = 0.5F;
            this.xrLabel143.CanGrow = false;
            this.xrLabel143.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(1722))});
            this.xrLabel143.Dpi = 254F;
            this.xrLabel143.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel143.LocationFloat = new DevExpress.Utils.PointFloat(1003.3F, 419.1F);
            this.xrLabel143.Name = EncryptedStrings.Get(1741);
            this.xrLabel143.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel143.SizeF = new System.Drawing.SizeF(241.3F, 38.10001F);
            this.xrLabel143.StyleName = EncryptedStrings.Get(161);
            this.xrLabel143.StylePriority.UseBorders = false;
            this.xrLabel143.StylePriority.UseBorderWidth = false;
            this.xrLabel143.Text = EncryptedStrings.Get(1741);
            // 
            // xrCheckBox5
            // 
            this.xrCheckBox5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(29549), null, EncryptedStrings.Get(21754))});
            this.xrCheckBox5.Dpi = 254F;
            this.xrCheckBox5.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrCheckBox5.LocationFloat = new DevExpress.Utils.PointFloat(444.5F, 635F);
            this.xrCheckBox5.Name = EncryptedStrings.Get(23734);
            this.xrCheckBox5.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);
            // 
            // xrLabel147
            // 
            this.xrLabel147.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel147.BorderWidth = 0.5F;
            this.xrLabel147.CanGrow = false;
            this.xrLabel147.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(1177), EncryptedStrings.Get(1762))});
            this.xrLabel147.Dpi = 254F;
            this.xrLabel147.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel147.LocationFloat = new DevExpress.Utils.PointFloat(749.3F, 88.89995F);
            this.xrLabel147.Name = EncryptedStrings.Get(1781);
            this.xrLabel147.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel147.SizeF = new System.Drawing.SizeF(152.4F, 38.10001F);
            this.xrLabel147.StyleName = EncryptedStrings.Get(161);
            this.xrLabel147.StylePriority.UseBorders = false;
            this.xrLabel147.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel148
            // 
            this.xrLabel148.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel148.BorderWidth = 0.5F;
            this.xrLabel148.CanGrow = false;
            this.xrLabel148.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(1205), EncryptedStrings.Get(1762))});
            this.xrLabel148.Dpi = 254F;
            this.xrLabel148.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel148.LocationFloat = new DevExpress.Utils.PointFloat(1003.3F, 88.89995F);
            this.xrLabel148.Name = EncryptedStrings.Get(1802);
            this.xrLabel148.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel148.SizeF = new System.Drawing.SizeF(152.4F, 38.10001F);
            this.xrLabel148.StyleName = EncryptedStrings.Get(161);
            this.xrLabel148.StylePriority.UseBorders = false;
            this.xrLabel148.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel149
            // 
            this.xrLabel149.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrLabel149.BorderWidth = 0.5F;
            this.xrLabel149.CanGrow = false;
            this.xrLabel149.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(1235), EncryptedStrings.Get(1762))});
            this.xrLabel149.Dpi = 254F;
            this.xrLabel149.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel149.LocationFloat = new DevExpress.Utils.PointFloat(1257.3F, 88.89995F);
            this.xrLabel149.Name = EncryptedStrings.Get(1823);
            this.xrLabel149.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel149.SizeF = new System.Drawing.SizeF(152.3999F, 38.10001F);
            this.xrLabel149.StyleName = EncryptedStrings.Get(161);
            this.xrLabel149.StylePriority.UseBorders = false;
            this.xrLabel149.StylePriority.UseBorderWidth = false;
            // 
            // xrLabel150
            // 
            this.xrLabel150.CanGrow = false;
            this.xrLabel150.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding(EncryptedStrings.Get(180), null, EncryptedStrings.Get(1265), EncryptedStrings.Get(1762))});
            this.xrLabel150.Dpi = 254F;
            this.xrLabel150.Font = new System.Drawing.Font(EncryptedStrings.Get(683), 9F);
            this.xrLabel150.LocationFloat = new DevExpress.Utils.PointFloat(393.7F, 88.89995F);
            this.xrLabel150.Name = EncryptedStrings.Get(1844);
            this.xrLabel150.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel150.SizeF = new System.Drawing.SizeF(152.4F, 38.10001F);
        }
    }
}
