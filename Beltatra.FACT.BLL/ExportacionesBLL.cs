/*
 * Turns lists of delivery notes into export lines for several carrier and report formats. It
 * relies on helpers that render numbers, booleans and fixed-width padded text. The text helper TED
 * records problems in the shared Errores list through ErrorAdd. Validar picks the export for the
 * requested format, then appends whatever Errores holds to the result's error list.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Security.Cryptography;
using SkiaSharp;
using Beltatra.Commons.DAL;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.VO.Exportacion;

namespace Beltatra.FACT.BLL
{
	public partial class ExportacionesBLL
	{

		#region Variables

		/// <summary>
		/// Filled by TED through ErrorAdd. Validar copies its contents into the result after the
		/// chosen export has run.
		/// </summary>
		private BindingList<ProgresoLinVO> Errores;
		private AlbaranLineasBLL alBLL = new AlbaranLineasBLL();
		private AgenciaRutasBLL ageBLL = new AgenciaRutasBLL();
		/// <summary>
		/// Separa los campos de las líneas csv, como en la exportación de recogidas.
		/// </summary>
		public static string separadorCampos = ";";

		#endregion

		#region Constructor

		public ExportacionesBLL()
		{
			this.Errores = new BindingList<ProgresoLinVO>();
		}

		#endregion

		#region Numeros

		/// <summary>
		/// Uses invariant culture, so the decimal point is always a dot, and right-pads with spaces
		/// to l characters. Longer values are not cut: 12.5 with l=6 gives "12.5  ".
		/// </summary>
		public string NDD(decimal v, int l)
		{
			string t = string.Empty;
			t += v.ToString(System.Globalization.CultureInfo.InvariantCulture);
			int n = l - t.Length;
			for (int i = 0; i < n; i++) {
				t += " ";
			}
			return t;
		}

		public string BSN(bool b)
		{
			if (b == false) {
				return "N";
			} else {
				return "S";
			}
		}

		public string BTF10(bool b)
		{
			if (b == false) {
				return "FALS";
			} else {
				return "VERD";
			}
		}

		/// <summary>
		/// Uses the current culture's separators. Zero gives "0.00", whereas DD10's "#,###.00"
		/// pattern drops the leading zero.
		/// </summary>
		public string DD(decimal d)
		{
			return d.ToString("#,##0.00");
		}

		public string DD10(decimal d)
		{
			return d.ToString("#,###.00");
		}

		/// <summary>
		/// Builds a pattern of l zeros, so the value is rounded to a whole number and left-padded
		/// with zeros. For example, 42 with l=5 gives "00042", and a number with more digits than l
		/// keeps them all.
		/// </summary>
		public string NEC(decimal v, int l)
		{
			string t = string.Empty;
			string s = string.Empty;
			for (int i = 0; i < l; i++) {
				s += "0";
			}
			t += v.ToString(s);
			return t;
		}

		public string NEC(int v, int l)
		{
			string t = string.Empty;
			string s = string.Empty;
			for (int i = 0; i < l; i++) {
				s += "0";
			}
			t += v.ToString(s);
			return t;
		}

		#endregion

		#region Texto

		/// <summary>
		/// Produces a fixed-width text field of length l. Null becomes empty and the text passes
		/// through Util.LimpiarNivel0 before it is measured. For example, "ABC" with l=5 gives "ABC
		/// ".
		/// </summary>
		public string TED(string v, string Campo, int l, bool Obligatorio = false)
		{
			if (v == null) {
				v = string.Empty;
			}
			string t = string.Empty;
			v = Util.LimpiarNivel0(v);
			// Text that is too long is cut to exactly l characters, logged as an error and
			// returned without padding.
			if (!string.IsNullOrWhiteSpace(v) && v.Length > l) {
				string w = v.Substring(0, l);
				ErrorAdd(Campo + " demasiado largo. \"" + w + "\" " + l.ToString());
				return w;
			}
			// An empty mandatory field is logged but still returned as l spaces, so the line keeps
			// its width.
			if (string.IsNullOrWhiteSpace(v) && Obligatorio) {
				ErrorAdd(Campo + " no puede estar vacío");
			}
			t += v;
			int n = l - v.Length;
			for (int i = 0; i < n; i++) {
				t += " ";
			}
			return t;
		}

		/// <summary>
		/// Forma con que se llama desde la exportación de Tourline: el campo se nombra con un carácter.
		/// </summary>
		public string TED(string v, char Campo, int l, bool Obligatorio = false)
		{
			return TED(v, Campo.ToString(), l, Obligatorio);
		}

		private void ErrorAdd(string v)
		{
			Errores.Add(new ProgresoLinVO(ProgresoTipoEn.Error, v, "", "", DateTime.Now));
		}

		/// <summary>
		/// Joins only the non-blank parts, each followed by a space. The last part is always
		/// appended, so a blank last part leaves a trailing space.
		/// </summary>
		private string DIR(string _Via, string _Dir, string _Num, string _Pis)
		{
			string w = string.Empty;
			if (!string.IsNullOrWhiteSpace(_Via)) {
				w += _Via + " ";
			}
			if (!string.IsNullOrWhiteSpace(_Dir)) {
				w += _Dir + " ";
			}
			if (!string.IsNullOrWhiteSpace(_Num)) {
				w += _Num + " ";
			}
			w += _Pis;
			return w;
		}
		#endregion

		#region Ficheros

		/// <summary>
		/// A format not listed in the switch returns an Ok result with no lines.
		/// </summary>
		public ResultVO<AlbExportInfoVO> Validar(BindingList<AlbaranVO> _List, ExportacionFormatosEn _Cual)
		{
			ResultVO<AlbExportInfoVO> r = new ResultVO<AlbExportInfoVO>();
			r.Value = new AlbExportInfoVO();
			r.Ok = true;
			switch (_Cual) {
				case ExportacionFormatosEn.Tourline_Data_2_28_2004:
					r = Tourline_Data_2_28_2004_Txt(_List);
					break;
				case ExportacionFormatosEn.Tourline_FTP_IN_01:
					r = Tourline_FTP_IN_01_Txt(_List);
					break;
				case ExportacionFormatosEn.Tourline_FTP_IN_14_Recogidas:
					r = Tourline_FTP_IN_14_Recogidas_Txt(_List);
					break;
				case ExportacionFormatosEn.Halcourier:
					r = Halcourier_Txt(_List);
					break;
				case ExportacionFormatosEn.FACT_Albaranes_Informe_01:
					r = FACT_Albaranes_Informe_01_Xls(_List);
					break;
			}
			r.Value.Formato = _Cual;
			if (Errores.Count > 0) {
				for (int i = 0; i < Errores.Count; i++) {
					r.Value.Errores.Add(Errores[i]);
				}
			}
			return r;
		}

		#endregion

		#region Tourline_FTP_IN_14_Recogidas

		private ResultVO<AlbExportInfoVO> Tourline_FTP_IN_14_Recogidas_Txt(BindingList<AlbaranVO> _List)
		{
			ResultVO<AlbExportInfoVO> r = new ResultVO<AlbExportInfoVO>();
			r.Value = new AlbExportInfoVO();
			r.Ok = true;
			// Starts a fresh error list so that only this run's field messages are passed on by
			// Validar.
			Errores = new BindingList<ProgresoLinVO>();
			r.Value.Informacion = string.Empty;
			r.Value.Lineas = new System.Collections.Generic.List<string>();
			r.Value.Errores = new BindingList<ProgresoLinVO>();
			r.Value.Informacion += "Exportación FTP_IN_14 Recogidas" + Environment.NewLine + "-----------" + Environment.NewLine;
			// An empty or null list still yields an Ok result carrying only the header text.
			if (_List == null || _List.Count < 1) {
				return r;
			}
			r.Value.Informacion += "Líneas leídas: " + _List.Count.ToString();
			// Every record must render to exactly 461 characters. A mismatch keeps the line but
			// marks the whole result as not Ok.
			int l = 461;
			for (int i = 0; i < _List.Count; i++) {
				ResultVO<string> res = Tourline_FTP_IN_14_Recogidas_Txt_Linea(_List[i]);
				r.Value.Lineas.Add(res.Value);
				if (res.Value.Length != l) {
					r.Value.Errores.Add(new ProgresoLinVO(ProgresoTipoEn.Error, _List[i].Albaran.ToString() + " -> ❌ Tamaño incorecto de línea: " + l.ToString() + " caracteres", "", "", DateTime.Now));
					r.Ok = false;
				}
			}
			return r;
		}
		#endregion

	}
}
