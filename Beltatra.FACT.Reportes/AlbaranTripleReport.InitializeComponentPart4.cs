/*
 * Sets the position, size, font, style and data binding of the report's labels, check boxes and
 * dotted line, in units of 254 DPI (tenths of a millimetre).
 */
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace Beltatra.FACT.Reportes {
	public partial class AlbaranTripleReport : XtraReport {
		/// <summary>
		/// Only assigns properties, so every control it touches must already be created before it
		/// runs.
		/// </summary>
		private void InitializeComponentPart4()
		{
			this.xrCheckBox23.LocationFloat = new DevExpress.Utils.PointFloat(215.3047F, 1308.1F);
			this.xrCheckBox23.Name = "xrCheckBox23";
			this.xrCheckBox23.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);
			this.xrLabel245.CanGrow = false;
			this.xrLabel245.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AlbaranLINEAOKVO.MATERIAL2", "{0:c0}")});
			this.xrLabel245.Dpi = 254F;
			this.xrLabel245.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrLabel245.LocationFloat = new DevExpress.Utils.PointFloat(1333.5F, 1371.6F);
			this.xrLabel245.Name = "xrLabel245";
			this.xrLabel245.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel245.SizeF = new System.Drawing.SizeF(189.9045F, 38.09985F);
			this.xrLabel245.StyleName = "Datos";
			this.xrLabel245.Text = "IMPORTE";
			this.xrCheckBox24.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Algoritmos.VACIO")});
			this.xrCheckBox24.Dpi = 254F;
			this.xrCheckBox24.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrCheckBox24.LocationFloat = new DevExpress.Utils.PointFloat(443.9046F, 1308.1F);
			this.xrCheckBox24.Name = "xrCheckBox24";
			this.xrCheckBox24.SizeF = new System.Drawing.SizeF(50.80002F, 38.09998F);
			// 
			// xrLabel248
			// 
			this.xrLabel248.Angle = 90F;
			this.xrLabel248.BackColor = System.Drawing.Color.LightGray;
			this.xrLabel248.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel248.BorderWidth = 0.5F;
			this.xrLabel248.CanGrow = false;
			this.xrLabel248.Dpi = 254F;
			this.xrLabel248.Font = new System.Drawing.Font("Arial", 8F);
			this.xrLabel248.LocationFloat = new DevExpress.Utils.PointFloat(800.0999F, 1066.8F);
			this.xrLabel248.Name = "xrLabel248";
			this.xrLabel248.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel248.SizeF = new System.Drawing.SizeF(25.39996F, 228.6F);
			this.xrLabel248.StyleName = "Informacion";
			this.xrLabel248.StylePriority.UseBackColor = false;
			this.xrLabel248.StylePriority.UseBorderColor = false;
			this.xrLabel248.StylePriority.UseBorders = false;
			this.xrLabel248.StylePriority.UseBorderWidth = false;
			this.xrLabel248.StylePriority.UseFont = false;
			this.xrLabel248.StylePriority.UseTextAlignment = false;
			this.xrLabel248.Text = "VERSIÓN";
			this.xrLabel248.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel249
			// 
			this.xrLabel249.Angle = 90F;
			this.xrLabel249.BackColor = System.Drawing.Color.LightGray;
			this.xrLabel249.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel249.BorderWidth = 0.5F;
			this.xrLabel249.CanGrow = false;
			this.xrLabel249.Dpi = 254F;
			this.xrLabel249.Font = new System.Drawing.Font("Arial", 8F);
			this.xrLabel249.LocationFloat = new DevExpress.Utils.PointFloat(38.10002F, 1066.8F);
			this.xrLabel249.Name = "xrLabel249";
			this.xrLabel249.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel249.SizeF = new System.Drawing.SizeF(25.4F, 228.6F);
			this.xrLabel249.StyleName = "Informacion";
			this.xrLabel249.StylePriority.UseBackColor = false;
			this.xrLabel249.StylePriority.UseBorderColor = false;
			this.xrLabel249.StylePriority.UseBorders = false;
			this.xrLabel249.StylePriority.UseBorderWidth = false;
			this.xrLabel249.StylePriority.UseFont = false;
			this.xrLabel249.StylePriority.UseTextAlignment = false;
			this.xrLabel249.Text = "ORIGINAL";
			this.xrLabel249.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel93
			// 
			this.xrLabel93.Angle = 90F;
			this.xrLabel93.BackColor = System.Drawing.Color.LightGray;
			this.xrLabel93.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel93.BorderWidth = 0.5F;
			this.xrLabel93.CanGrow = false;
			this.xrLabel93.Dpi = 254F;
			this.xrLabel93.Font = new System.Drawing.Font("Arial", 8F);
			this.xrLabel93.LocationFloat = new DevExpress.Utils.PointFloat(38.09999F, 1892.3F);
			this.xrLabel93.Name = "xrLabel93";
			this.xrLabel93.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel93.SizeF = new System.Drawing.SizeF(25.4F, 228.6F);
			this.xrLabel93.StyleName = "Informacion";
			this.xrLabel93.StylePriority.UseBackColor = false;
			this.xrLabel93.StylePriority.UseBorderColor = false;
			this.xrLabel93.StylePriority.UseBorders = false;
			this.xrLabel93.StylePriority.UseBorderWidth = false;
			this.xrLabel93.StylePriority.UseFont = false;
			this.xrLabel93.StylePriority.UseTextAlignment = false;
			this.xrLabel93.Text = "ORIGINAL";
			this.xrLabel93.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrLabel104
			// 
			this.xrLabel104.Angle = 90F;
			this.xrLabel104.BackColor = System.Drawing.Color.LightGray;
			this.xrLabel104.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrLabel104.BorderWidth = 0.5F;
			this.xrLabel104.CanGrow = false;
			this.xrLabel104.Dpi = 254F;
			this.xrLabel104.Font = new System.Drawing.Font("Arial", 8F);
			this.xrLabel104.LocationFloat = new DevExpress.Utils.PointFloat(800.1001F, 1892.3F);
			this.xrLabel104.Name = "xrLabel104";
			this.xrLabel104.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel104.SizeF = new System.Drawing.SizeF(25.40002F, 228.6F);
			this.xrLabel104.StyleName = "Informacion";
			this.xrLabel104.StylePriority.UseBackColor = false;
			this.xrLabel104.StylePriority.UseBorderColor = false;
			this.xrLabel104.StylePriority.UseBorders = false;
			this.xrLabel104.StylePriority.UseBorderWidth = false;
			this.xrLabel104.StylePriority.UseFont = false;
			this.xrLabel104.StylePriority.UseTextAlignment = false;
			this.xrLabel104.Text = "VERSIÓN";
			this.xrLabel104.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// xrCheckBox3
			// 
			this.xrCheckBox3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Algoritmos.VACIO")});
			this.xrCheckBox3.Dpi = 254F;
			this.xrCheckBox3.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrCheckBox3.LocationFloat = new DevExpress.Utils.PointFloat(443.9046F, 2133.6F);
			this.xrCheckBox3.Name = "xrCheckBox3";
			this.xrCheckBox3.SizeF = new System.Drawing.SizeF(50.80002F, 38.09998F);
			// 
			// xrLabel32
			// 
			this.xrLabel32.CanGrow = false;
			this.xrLabel32.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AlbaranLINEAOKVO.MATERIAL2", "{0:c0}")});
			this.xrLabel32.Dpi = 254F;
			this.xrLabel32.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(1333.5F, 2197.1F);
			this.xrLabel32.Name = "xrLabel32";
			this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel32.SizeF = new System.Drawing.SizeF(189.9045F, 38.09985F);
			this.xrLabel32.StyleName = "Datos";
			this.xrLabel32.Text = "IMPORTE";
			// 
			// xrCheckBox4
			// 
			this.xrCheckBox4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Algoritmos.SI")});
			this.xrCheckBox4.Dpi = 254F;
			this.xrCheckBox4.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrCheckBox4.LocationFloat = new DevExpress.Utils.PointFloat(215.3047F, 2133.6F);
			this.xrCheckBox4.Name = "xrCheckBox4";
			this.xrCheckBox4.SizeF = new System.Drawing.SizeF(50.8F, 38.09998F);
			// 
			// xrCheckBox14
			// 
			this.xrCheckBox14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Algoritmos.NO")});
			this.xrCheckBox14.Dpi = 254F;
			this.xrCheckBox14.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrCheckBox14.LocationFloat = new DevExpress.Utils.PointFloat(659.8049F, 2133.6F);
			this.xrCheckBox14.Name = "xrCheckBox14";
			this.xrCheckBox14.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);
			// 
			// xrCheckBox15
			// 
			this.xrCheckBox15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Algoritmos.NORMAL")});
			this.xrCheckBox15.Dpi = 254F;
			this.xrCheckBox15.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrCheckBox15.LocationFloat = new DevExpress.Utils.PointFloat(659.8049F, 2171.7F);
			this.xrCheckBox15.Name = "xrCheckBox15";
			this.xrCheckBox15.SizeF = new System.Drawing.SizeF(50.79999F, 38.09998F);
			// 
			// xrCheckBox16
			// 
			this.xrCheckBox16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Algoritmos.SELECCION")});
			this.xrCheckBox16.Dpi = 254F;
			this.xrCheckBox16.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrCheckBox16.LocationFloat = new DevExpress.Utils.PointFloat(443.9046F, 2171.7F);
			this.xrCheckBox16.Name = "xrCheckBox16";
			this.xrCheckBox16.SizeF = new System.Drawing.SizeF(50.80002F, 38.09998F);
			// 
			// xrLabel35
			// 
			this.xrLabel35.CanGrow = false;
			this.xrLabel35.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AlbaranLINEAOKVO.MATERIAL1", "{0:c0}")});
			this.xrLabel35.Dpi = 254F;
			this.xrLabel35.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(1333.5F, 2159F);
			this.xrLabel35.Name = "xrLabel35";
			this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel35.SizeF = new System.Drawing.SizeF(189.9045F, 38.09998F);
			this.xrLabel35.StyleName = "Datos";
			this.xrLabel35.Text = "MATERIALES";
			// 
			// xrCheckBox17
			// 
			this.xrCheckBox17.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("CheckState", null, "Algoritmos.RETIRADOS")});
			this.xrCheckBox17.Dpi = 254F;
			this.xrCheckBox17.Font = new System.Drawing.Font("Calibri", 9F);
			this.xrCheckBox17.LocationFloat = new DevExpress.Utils.PointFloat(875.7046F, 2133.6F);
			this.xrCheckBox17.Name = "xrCheckBox17";
			this.xrCheckBox17.SizeF = new System.Drawing.SizeF(50.80005F, 38.09998F);
			// 
			// xrLabel48
			// 
			this.xrLabel48.CanGrow = false;
			this.xrLabel48.Dpi = 254F;
			this.xrLabel48.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(278.8046F, 2133.6F);
			this.xrLabel48.Name = "xrLabel48";
			this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel48.SizeF = new System.Drawing.SizeF(165.1F, 38.09998F);
			this.xrLabel48.StyleName = "Informacion";
			this.xrLabel48.StylePriority.UseTextAlignment = false;
			this.xrLabel48.Text = "SI";
			this.xrLabel48.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel50
			// 
			this.xrLabel50.CanGrow = false;
			this.xrLabel50.Dpi = 254F;
			this.xrLabel50.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(1143.595F, 2197.1F);
			this.xrLabel50.Name = "xrLabel50";
			this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel50.SizeF = new System.Drawing.SizeF(177.2047F, 38.09985F);
			this.xrLabel50.StyleName = "Informacion";
			this.xrLabel50.StylePriority.UseTextAlignment = false;
			this.xrLabel50.Text = "AlbaranLINEAOKVO.MATERIAL2";
			this.xrLabel50.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel51
			// 
			this.xrLabel51.CanGrow = false;
			this.xrLabel51.Dpi = 254F;
			this.xrLabel51.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(50.20472F, 2133.6F);
			this.xrLabel51.Name = "xrLabel51";
			this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel51.SizeF = new System.Drawing.SizeF(165.1F, 38.09998F);
			this.xrLabel51.StyleName = "Informacion";
			this.xrLabel51.StylePriority.UseTextAlignment = false;
			this.xrLabel51.Text = "USO RED";
			this.xrLabel51.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel62
			// 
			this.xrLabel62.CanGrow = false;
			this.xrLabel62.Dpi = 254F;
			this.xrLabel62.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(507.4046F, 2133.6F);
			this.xrLabel62.Name = "xrLabel62";
			this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel62.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
			this.xrLabel62.StyleName = "Informacion";
			this.xrLabel62.StylePriority.UseTextAlignment = false;
			this.xrLabel62.Text = "NORMAL";
			this.xrLabel62.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel64
			// 
			this.xrLabel64.CanGrow = false;
			this.xrLabel64.Dpi = 254F;
			this.xrLabel64.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(507.4046F, 2171.7F);
			this.xrLabel64.Name = "xrLabel64";
			this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel64.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
			this.xrLabel64.StyleName = "Informacion";
			this.xrLabel64.StylePriority.UseTextAlignment = false;
			this.xrLabel64.Text = "SELECCIÓN";
			this.xrLabel64.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel65
			// 
			this.xrLabel65.CanGrow = false;
			this.xrLabel65.Dpi = 254F;
			this.xrLabel65.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(278.8046F, 2171.7F);
			this.xrLabel65.Name = "xrLabel65";
			this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel65.SizeF = new System.Drawing.SizeF(165.1F, 38.09998F);
			this.xrLabel65.StyleName = "Informacion";
			this.xrLabel65.StylePriority.UseTextAlignment = false;
			this.xrLabel65.Text = "NO";
			this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel71
			// 
			this.xrLabel71.CanGrow = false;
			this.xrLabel71.Dpi = 254F;
			this.xrLabel71.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(952.4999F, 2159F);
			this.xrLabel71.Name = "xrLabel71";
			this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel71.SizeF = new System.Drawing.SizeF(368.2995F, 38.1001F);
			this.xrLabel71.StyleName = "Informacion";
			this.xrLabel71.StylePriority.UseTextAlignment = false;
			this.xrLabel71.Text = "FECHA VISTO BUENO";
			this.xrLabel71.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel72
			// 
			this.xrLabel72.CanGrow = false;
			this.xrLabel72.Dpi = 254F;
			this.xrLabel72.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabel72.LocationFloat = new DevExpress.Utils.PointFloat(723.3049F, 2133.6F);
			this.xrLabel72.Name = "xrLabel72";
			this.xrLabel72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel72.SizeF = new System.Drawing.SizeF(152.4F, 38.09998F);
			this.xrLabel72.StyleName = "Informacion";
			this.xrLabel72.StylePriority.UseTextAlignment = false;
			this.xrLabel72.Text = "SOBRANTES";
			this.xrLabel72.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
			// 
			// xrLabel86
			// 
			this.xrLabel86.CanGrow = false;
			this.xrLabel86.Dpi = 254F;
			this.xrLabel86.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.xrLabel86.LocationFloat = new DevExpress.Utils.PointFloat(1320.8F, 2286F);
			this.xrLabel86.Name = "xrLabel86";
			this.xrLabel86.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel86.SizeF = new System.Drawing.SizeF(304.4396F, 38.1001F);
			this.xrLabel86.StyleName = "Informacion";
			this.xrLabel86.Text = "IMPORTE TOTAL :";
			// 
			// xrLabel91
			// 
			this.xrLabel91.CanGrow = false;
			this.xrLabel91.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "AlbaranLINEAOKVO.IMPORTE1", "{0:c0}")});
			this.xrLabel91.Dpi = 254F;
			this.xrLabel91.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.xrLabel91.LocationFloat = new DevExpress.Utils.PointFloat(1320.205F, 2324.1F);
			this.xrLabel91.Name = "xrLabel91";
			this.xrLabel91.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel91.SizeF = new System.Drawing.SizeF(304.4392F, 50.80005F);
			this.xrLabel91.StyleName = "Datos";
			this.xrLabel91.StylePriority.UseFont = false;
			// 
			// xrLine3
			// 
			this.xrLine3.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
			this.xrLine3.Dpi = 254F;
			this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 876.3F);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(1640.84F, 7.9375F);
			this.xrLine3.StylePriority.UseBorderDashStyle = false;
			// 
			// xrLabel142
			// 
			this.xrLabel142.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel142.CanGrow = false;
			this.xrLabel142.Dpi = 254F;
			this.xrLabel142.LocationFloat = new DevExpress.Utils.PointFloat(1041.4F, 825.5F);
			this.xrLabel142.Name = "xrLabel142";
			this.xrLabel142.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel142.SizeF = new System.Drawing.SizeF(177.7999F, 38.09998F);
			this.xrLabel142.StyleName = "Informacion";
			this.xrLabel142.StylePriority.UseBorders = false;
			this.xrLabel142.StylePriority.UseTextAlignment = false;
			this.xrLabel142.Text = "CODIGO";
			this.xrLabel142.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel144
			// 
			this.xrLabel144.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel144.CanGrow = false;
			this.xrLabel144.Dpi = 254F;
			this.xrLabel144.LocationFloat = new DevExpress.Utils.PointFloat(800.1002F, 825.5F);
			this.xrLabel144.Name = "xrLabel144";
			this.xrLabel144.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel144.SizeF = new System.Drawing.SizeF(228.6F, 38.09998F);
			this.xrLabel144.StyleName = "Informacion";
			this.xrLabel144.StylePriority.UseBorders = false;
			this.xrLabel144.StylePriority.UseTextAlignment = false;
			this.xrLabel144.Text = "UNIDADES";
			this.xrLabel144.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel156
			// 
			this.xrLabel156.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel156.CanGrow = false;
			this.xrLabel156.Dpi = 254F;
			this.xrLabel156.LocationFloat = new DevExpress.Utils.PointFloat(482.1436F, 825.5F);
			this.xrLabel156.Name = "xrLabel156";
			this.xrLabel156.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel156.SizeF = new System.Drawing.SizeF(305.2565F, 38.09998F);
			this.xrLabel156.StyleName = "Informacion";
			this.xrLabel156.StylePriority.UseBorders = false;
			this.xrLabel156.StylePriority.UseTextAlignment = false;
			this.xrLabel156.Text = "DENOMINACION";
			this.xrLabel156.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel157
			// 
			this.xrLabel157.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel157.CanGrow = false;
			this.xrLabel157.Dpi = 254F;
			this.xrLabel157.LocationFloat = new DevExpress.Utils.PointFloat(50.8F, 825.5F);
			this.xrLabel157.Name = "xrLabel157";
			this.xrLabel157.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel157.SizeF = new System.Drawing.SizeF(419.1F, 38.09998F);
			this.xrLabel157.StyleName = "Informacion";
			this.xrLabel157.StylePriority.UseBorders = false;
			this.xrLabel157.StylePriority.UseTextAlignment = false;
			this.xrLabel157.Text = "MATERIAL";
			this.xrLabel157.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel161
			// 
			this.xrLabel161.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel161.CanGrow = false;
			this.xrLabel161.Dpi = 254F;
			this.xrLabel161.LocationFloat = new DevExpress.Utils.PointFloat(800.1002F, 774.7F);
			this.xrLabel161.Name = "xrLabel161";
			this.xrLabel161.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel161.SizeF = new System.Drawing.SizeF(76.20001F, 50.79999F);
			this.xrLabel161.StyleName = "Informacion";
			this.xrLabel161.StylePriority.UseBorders = false;
			this.xrLabel161.StylePriority.UseTextAlignment = false;
			this.xrLabel161.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel162
			// 
			this.xrLabel162.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrLabel162.CanGrow = false;
			this.xrLabel162.Dpi = 254F;
			this.xrLabel162.LocationFloat = new DevExpress.Utils.PointFloat(876.2997F, 774.7F);
			this.xrLabel162.Name = "xrLabel162";
			this.xrLabel162.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel162.SizeF = new System.Drawing.SizeF(76.20001F, 50.79999F);
			this.xrLabel162.StyleName = "Informacion";
			this.xrLabel162.StylePriority.UseBorders = false;
			this.xrLabel162.StylePriority.UseTextAlignment = false;
			this.xrLabel162.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel165
			// 
			this.xrLabel165.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrLabel165.CanGrow = false;
			this.xrLabel165.Dpi = 254F;
			this.xrLabel165.LocationFloat = new DevExpress.Utils.PointFloat(952.5F, 774.7F);
			this.xrLabel165.Name = "xrLabel165";
			this.xrLabel165.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel165.SizeF = new System.Drawing.SizeF(76.19995F, 50.79999F);
			this.xrLabel165.StyleName = "Informacion";
			this.xrLabel165.StylePriority.UseBorders = false;
			this.xrLabel165.StylePriority.UseTextAlignment = false;
			this.xrLabel165.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel173
			// 
			this.xrLabel173.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel173.CanGrow = false;
			this.xrLabel173.Dpi = 254F;
			this.xrLabel173.LocationFloat = new DevExpress.Utils.PointFloat(1040.944F, 774.7F);
			this.xrLabel173.Name = "xrLabel173";
			this.xrLabel173.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel173.SizeF = new System.Drawing.SizeF(177.8F, 50.7998F);
			this.xrLabel173.StyleName = "Informacion";
			this.xrLabel173.StylePriority.UseBorders = false;
			this.xrLabel173.StylePriority.UseTextAlignment = false;
			this.xrLabel173.Text = "CODIGO";
			this.xrLabel173.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel140
			// 
			this.xrLabel140.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel140.CanGrow = false;
			this.xrLabel140.Dpi = 254F;
			this.xrLabel140.LocationFloat = new DevExpress.Utils.PointFloat(1041.4F, 2349.5F);
			this.xrLabel140.Name = "xrLabel140";
			this.xrLabel140.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel140.SizeF = new System.Drawing.SizeF(177.7999F, 50.79993F);
			this.xrLabel140.StyleName = "Informacion";
			this.xrLabel140.StylePriority.UseBorders = false;
			this.xrLabel140.StylePriority.UseTextAlignment = false;
			this.xrLabel140.Text = "CODIGO";
			this.xrLabel140.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel139
			// 
			this.xrLabel139.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrLabel139.CanGrow = false;
			this.xrLabel139.Dpi = 254F;
			this.xrLabel139.LocationFloat = new DevExpress.Utils.PointFloat(952.9558F, 2349.5F);
			this.xrLabel139.Name = "xrLabel139";
			this.xrLabel139.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel139.SizeF = new System.Drawing.SizeF(76.19995F, 50.80005F);
			this.xrLabel139.StyleName = "Informacion";
			this.xrLabel139.StylePriority.UseBorders = false;
			this.xrLabel139.StylePriority.UseTextAlignment = false;
			this.xrLabel139.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel137
			// 
			this.xrLabel137.Borders = DevExpress.XtraPrinting.BorderSide.Left;
			this.xrLabel137.CanGrow = false;
			this.xrLabel137.Dpi = 254F;
			this.xrLabel137.LocationFloat = new DevExpress.Utils.PointFloat(876.7559F, 2349.5F);
			this.xrLabel137.Name = "xrLabel137";
			this.xrLabel137.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel137.SizeF = new System.Drawing.SizeF(76.20001F, 50.80005F);
			this.xrLabel137.StyleName = "Informacion";
			this.xrLabel137.StylePriority.UseBorders = false;
			this.xrLabel137.StylePriority.UseTextAlignment = false;
			this.xrLabel137.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel133
			// 
			this.xrLabel133.Borders = DevExpress.XtraPrinting.BorderSide.None;
			this.xrLabel133.CanGrow = false;
			this.xrLabel133.Dpi = 254F;
			this.xrLabel133.LocationFloat = new DevExpress.Utils.PointFloat(800.5559F, 2349.5F);
			this.xrLabel133.Name = "xrLabel133";
			this.xrLabel133.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel133.SizeF = new System.Drawing.SizeF(76.20001F, 50.80005F);
			this.xrLabel133.StyleName = "Informacion";
			this.xrLabel133.StylePriority.UseBorders = false;
			this.xrLabel133.StylePriority.UseTextAlignment = false;
			this.xrLabel133.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
			// 
			// xrLabel116
			// 
			this.xrLabel116.Borders = DevExpress.XtraPrinting.BorderSide.Top;
			this.xrLabel116.CanGrow = false;
		}
	}
}
