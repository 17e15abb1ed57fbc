/*
 * Builds a DevExpress sub-report that shows one article's rate grid: a bold heading with the
 * article code and name, a first note, a table of prices per weight bracket, and a second note
 * below it. Callers construct the report and then call Ini with the rate lines, the bracket
 * weights and a colour configuration. Ini stores the configuration before building any control
 * that reads its colours. It then adds each control to the detail band at fixed vertical offsets,
 * measured in tenths of a millimetre.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Reportes
{
	public class TarifaHorizontalSubReport : DevExpress.XtraReports.UI.XtraReport
	{
		private System.ComponentModel.IContainer components;

		private DevExpress.XtraReports.UI.DetailBand Detail;

		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;

		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

		private DevExpress.XtraReports.UI.XRLine xrLine1;

		public TarifaHorizontalSubReport()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Read by FilaGris, FilaGris2 and LabArt, so it must be set before any of them runs; Ini
		/// assigns it first.
		/// </summary>
		private TarifaOfertaConfigVO Config { get; set; }

		/// <summary>
		/// Returns Ok false with a message when the list is null or empty, or when building throws.
		/// The heading and both notes come from the first line only. Each call adds more controls
		/// to Detail without clearing earlier ones.
		/// </summary>
		public ResultVO Ini(List<TarifaLineaVO> _Lst, int[] _Tramos, TarifaOfertaConfigVO _Config)
		{
			var mRes = new ResultVO();
			mRes.Ok = true;
			if (_Lst == null || _Lst.Count < 1)
			{
				mRes.Message = "Error. No hay modelo";
				mRes.Ok = false;
				return mRes;
			}

			try
			{
				Config = _Config;

				Detail.Controls.Add(LabArt(_Lst[0].ArticuloCodigo + " - " + _Lst[0].ArticuloNombre, 0));
				Detail.Controls.Add(Lab(_Lst[0].Nota1, 23));
				var mTabla = TablaCrear(_Lst, _Tramos, 48);
				Detail.Controls.Add(mTabla);
				// The second note sits 73 units below the table's height, offset from y 0 rather
				// than from the table's top. If HeightF is 45.72, the note lands at 118.72.
				Detail.Controls.Add(Lab(_Lst[0].Nota2, mTabla.HeightF + 40 + 33));
			}
			catch (Exception ex)
			{
				mRes.Message = "Ini " + ex.Message;
				mRes.Ok = false;
				return mRes;
			}

			return mRes;
		}

		/// <summary>
		/// The first row is the header, built with _Gris true so it takes the header colour. Each
		/// rate line then adds one data row.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable TablaCrear(List<TarifaLineaVO> _Lst, int[] _Tramos, float y)
		{
			var mt = new DevExpress.XtraReports.UI.XRTable();
			mt.Dpi = 254f;
			mt.BorderWidth = 0.5f;
			mt.LocationFloat = new DevExpress.Utils.PointFloat(0f, y);
			mt.SizeF = new System.Drawing.SizeF(1920.24f, 45.72f);
			mt.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Left;
			mt.BackColor = Color.Transparent;
			mt.EvenStyleName = "DetailData3_Even";
			mt.OddStyleName = "DetailData3_Odd";
			mt.StyleName = "DetailData3_Even";
			mt.StylePriority.UseBackColor = false;
			mt.BeginInit();

			mt.Rows.Add(FilaCrear(_Lst[0].Pesos, true, 0m, _Tramos, true));
			var mGris = false;
			for (var i = 0; i < _Lst.Count; i++)
			{
				mt.Rows.Add(FilaCrear(_Lst[i].Pesos, false, _Lst[i].ExcesoPrecio, _Tramos, mGris));
				// This runs after the row is added, so the first data row is never grey. Then i =
				// 0 greys the second row and i = 1 leaves the third plain, which greys the rows at
				// odd index i.
				mGris = i % 2 == 0;
			}

			mt.EndInit();
			return mt;
		}

		/// <summary>
		/// Both row kinds have 2 + _Tramos.Length cells of weight 1, so the columns come out equal
		/// in width.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow FilaCrear(BindingList<PesoPrecioVO> _PpLst, bool _Encabezado, decimal _KA, int[] _Tramos, bool _Gris)
		{
			var mFila = new DevExpress.XtraReports.UI.XRTableRow();
			try
			{
				if (_Encabezado)
				{
					mFila.Cells.Add(CeldaCrear("Peso (kg)", FontStyle.Bold));
					if (_Gris) FilaGris2(mFila);
					for (var i = 0; i < _Tramos.Length; i++) mFila.Cells.Add(CeldaCrear(_Tramos[i].ToString(), FontStyle.Bold));
					mFila.Cells.Add(CeldaCrear("Exc. kg", FontStyle.Bold));
				}
				else
				{
					mFila.Cells.Add(CeldaCrear(_PpLst[0].ZonaDestinoCodigo, FontStyle.Bold));
					if (_Gris) FilaGris(mFila);
					for (var i = 0; i < _Tramos.Length; i++) mFila.Cells.Add(CeldaXCrear(_Tramos[i], _PpLst));
					mFila.Cells.Add(CeldaNumeroCrear(_KA, FontStyle.Regular));
				}
			}
			catch (Exception) { }
			return mFila;
		}

		private void FilaGris(DevExpress.XtraReports.UI.XRTableRow f)
		{
			f.BackColor = Color.FromArgb(Config.TablaFilaColor);
		}

		private void FilaGris2(DevExpress.XtraReports.UI.XRTableRow f)
		{
			f.BackColor = Color.FromArgb(Config.TablaEncabezadoColor);
		}

		/// <summary>
		/// Takes the first entry whose Peso equals the bracket exactly; for bracket 5 with entries
		/// at 1, 5 and 10, it shows the 5 entry's Precio. With no match the cell is blank.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableCell CeldaXCrear(int v, BindingList<PesoPrecioVO> lLst)
		{
			for (var i = 0; i < lLst.Count; i++)
			{
				if (v == lLst[i].Peso) return CeldaNumeroCrear(lLst[i].Precio, FontStyle.Regular);
			}
			return CeldaCrear("", FontStyle.Regular);
		}

		private DevExpress.XtraReports.UI.XRTableCell CeldaCrear(string _Valor, FontStyle _s)
		{
			var mC = new DevExpress.XtraReports.UI.XRTableCell();
			mC.Text = _Valor;
			mC.Weight = 1;
			mC.StylePriority.UseTextAlignment = false;
			mC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			mC.EvenStyleName = "DetailData3_Even";
			mC.Font = new System.Drawing.Font("Arial", 8.25f, _s);
			mC.OddStyleName = "DetailData3_Odd";
			mC.StyleName = "DetailData3_Even";
			mC.StylePriority.UseBackColor = false;
			mC.StylePriority.UseFont = false;
			return mC;
		}

		private DevExpress.XtraReports.UI.XRTableCell CeldaNumeroCrear(decimal _Valor, FontStyle _s)
		{
			var mC = new DevExpress.XtraReports.UI.XRTableCell();
			// "n2" gives two decimals with group separators in the current culture, e.g. 1234.5
			// becomes "1,234.50" under en-US.
			mC.Text = _Valor.ToString("n2");
			mC.Weight = 1;
			mC.StylePriority.UseTextAlignment = false;
			mC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			mC.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100f);
			mC.StylePriority.UsePadding = false;
			mC.EvenStyleName = "DetailData3_Even";
			mC.Font = new System.Drawing.Font("Arial", 8.25f, _s);
			mC.OddStyleName = "DetailData3_Odd";
			mC.StyleName = "DetailData3_Even";
			mC.StylePriority.UseBackColor = false;
			mC.StylePriority.UseFont = false;
			return mC;
		}

		private DevExpress.XtraReports.UI.XRLabel Lab(string _Info, float y)
		{
			var mV = new DevExpress.XtraReports.UI.XRLabel();
			mV.Dpi = 254f;
			mV.LocationFloat = new DevExpress.Utils.PointFloat(0, y);
            // The bottom padding of 14 is given at 96 dpi.
            mV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 14, 96f);
			mV.SizeF = new SizeF(1920.24f, 23f);
			mV.Text = _Info;
			mV.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			return mV;
		}

		private DevExpress.XtraReports.UI.XRLabel LabArt(string _Info, float y)
		{
			var mV = new DevExpress.XtraReports.UI.XRLabel();
			mV.Dpi = 254f;
			mV.LocationFloat = new DevExpress.Utils.PointFloat(0, y);
            mV.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96f);
			mV.SizeF = new SizeF(1920.24f, 23f);
			mV.Text = _Info;
			mV.StyleName = "ArticuloNombre";
			mV.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			// TablaFilaColor, TablaEncabezadoColor and ArticuloColor are all read as ARGB
			// integers.
			mV.ForeColor = Color.FromArgb(Config.ArticuloColor);
			return mV;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// The Detail band is 200 high and kept together on one page, with a dotted light-grey line
		/// anchored to its bottom. The top and bottom margins are zero on A4.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1});
			this.Detail.Dpi = 254F;
			this.Detail.HeightF = 200F;
			this.Detail.KeepTogether = true;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrLine1
			// 
			this.xrLine1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
			this.xrLine1.Dpi = 254F;
			this.xrLine1.ForeColor = System.Drawing.Color.LightGray;
			this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 194.92F);
			this.xrLine1.Name = "xrLine1";
			this.xrLine1.SizeF = new System.Drawing.SizeF(1920F, 5.080002F);
			this.xrLine1.StylePriority.UseForeColor = false;
			// 
			// TopMargin
			// 
			this.TopMargin.Dpi = 254F;
			this.TopMargin.HeightF = 0F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Dpi = 254F;
			this.BottomMargin.HeightF = 0F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// TarifaHorizontalSubReport
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
			this.Dpi = 254F;
			this.Margins = new System.Drawing.Printing.Margins(89, 89, 0, 0);
			this.PageHeight = 2970;
			this.PageWidth = 2100;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			this.SnapGridSize = 38.7096F;
			this.SnappingMode = DevExpress.XtraReports.UI.SnappingMode.SnapToGrid;
			this.Version = "18.1";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion
	}
}
