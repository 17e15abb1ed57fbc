/*
 * Values and saves LLamadaVO items in bulk, and provides two disposable helpers that show a wait
 * cursor for the length of a using block. For each item the method reloads it by Numero and loads
 * its Direcciones. It then creates or loads its albaran, values it, saves it, and finally copies
 * the valued quantities back to the item and saves the item. A failure at any step adds a message
 * prefixed with the item's Numero to _Ps, and the loop moves on to the next item instead of
 * stopping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Beltatra.Commons.Tools;
using DevExpress.XtraReports.UI;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using SB2.Commons.Tools.Winforms;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Sepa;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Reportes;
using DevExpress.XtraPrinting;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.Plataformas;
using Beltatra.Commons.TextToSpeech;
using Beltatra.FACT.DAL;
using DevExpress.XtraEditors;
using System.Collections.Concurrent;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.Tools
{
	internal partial class Herramientas
	{
		public static void UrbanosValorarYGrabarMasivamente2(BindingList<LLamadaVO> _Lst, ProgresoVO _Ps)
		{
			// Returns without touching the list when AdvertenciaVersion(false) is false.
			if (!Program.AdvertenciaVersion(false))
			{
				return;
			}
			ValoracionesV2BLL _bllValoracion = new ValoracionesV2BLL();
			LLamadasBLL _bllLl = new LLamadasBLL();
			AlbaranesBLL _bllAlb = new AlbaranesBLL();
			AlbaranLineasBLL _bllAlbLin = new AlbaranLineasBLL();
			LLamadaDireccionesBLL _bllLlDir = new LLamadaDireccionesBLL();
			for (int i = 0; i < _Lst.Count; i++)
			{
				LLamadaVO ll = _Lst[i];
				string erroresInicio = $"{ll.Numero}:";
				ResultVO<AlbaranVO> alb = null;
				// The item is reloaded by Numero, so the stored record is valued rather than the
				// copy held in the list.
				ResultVO<LLamadaVO> resLl = _bllLl.BuscarPorNumero(ll.Numero);
				if (!resLl.Ok)
				{
					_Ps.ErrorAdd($"{erroresInicio} {resLl.Message}.");
				}
				else
				{
					ll = resLl.Value;
					ResultVO<BindingList<LLamadaDireccionVO>> resLlDirs = _bllLlDir.ListadoPorLLamadaNumero(ll.Numero);
					if (!resLlDirs.Ok)
					{
						_Ps.ErrorAdd($"{erroresInicio} {resLlDirs.Message}.");
					}
					else
					{
						ll.Direcciones = resLlDirs.Value;
						// An Albaran of 0 means none is linked yet, so one is built from the
						// LLamadaVO. Otherwise the existing albaran is loaded together with its
						// Recibo lines.
						if (ll.Albaran == 0L)
						{
							alb = Globales.Actual.Alb_Bll.CrearNuevoDesdeLlamada(ll, false, false);
							if (!alb.Ok)
							{
								_Ps.ErrorAdd($"{erroresInicio} {alb.Message}.");
								continue;
							}
						}
						else
						{
							alb = _bllAlb.BuscarPorAlbaran(ll.Albaran);
							if (!alb.Ok)
							{
								_Ps.ErrorAdd($"{erroresInicio} {alb.Message}.");
								continue;
							}
							ResultVO<BindingList<AlbaranLineaVO>> reslins = _bllAlbLin.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Recibo, ll.Albaran);
							if (!reslins.Ok)
							{
								_Ps.ErrorAdd($"{erroresInicio} {reslins.Message}.");
								continue;
							}
							alb.Value.Lineas = reslins.Value;
						}
						// A fresh ProgresoVO collects the valuation's messages, which are appended
						// to _Ps whether or not valuation succeeds.
						alb.Value.ServicioOrigenVo = ll;
						ProgresoVO tmpPs = new ProgresoVO();
						ResultVO<AlbaranVO> resVal = _bllValoracion.AlbaranesValorarV2(alb.Value, tmpPs, false, false, false, false);
						_Ps.Listado.AddRange(tmpPs.Listado);
						if (!resVal.Ok)
						{
							_Ps.ErrorAdd($"{erroresInicio} {resVal.Message}.");
						}
						else
						{
							ResultVO<AlbaranVO> resGr = Globales.Actual.Alb_Bll.Grabar(resVal.Value, true);
							if (!resGr.Ok)
							{
								_Ps.ErrorAdd($"{erroresInicio} {resGr.Message}.");
							}
							else
							{
								// The albaran number and quantities are copied only after the
								// albaran is saved, so a failed save leaves the stored LLamadaVO
								// unchanged.
								ll.Albaran = resVal.Value.Albaran;
								if ((object)resVal.Value.ServicioOrigenVo != null)
								{
									LLamadaVO llvo = resVal.Value.ServicioOrigenVo;
									ll.DireccionesCantidad = llvo.DireccionesCantidad;
									ll.MozoCantidad = llvo.MozoCantidad;
									ll.KilometrosCantidad = llvo.KilometrosCantidad;
									ll.TiempoEsperaCantidad = llvo.TiempoEsperaCantidad;
									ll.ExtraRadioCantidad = llvo.ExtraRadioCantidad;
									ll.LLuviaCantidad = llvo.LLuviaCantidad;
									ll.ExcesoPesoCantidad = llvo.ExcesoPesoCantidad;
									ll.ExcesoVolumenCantidad = llvo.ExcesoVolumenCantidad;
									ll.SabadoCantidad = llvo.SabadoCantidad;
								}
								ResultVO resSaveLl = _bllLl.Grabar(ll);
								if (!resSaveLl.Ok)
								{
									_Ps.ErrorAdd($"{erroresInicio} {resSaveLl.Message}.");
								}
								else
								{
									// Only a fully saved item replaces the entry at index i, so
									// the caller sees the updated values.
									_Lst[i] = ll;
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets the application-wide Cursor.Current; Dispose resets it to Default, not to whatever
		/// cursor was showing before.
		/// </summary>
		public class WaitCursor: IDisposable
		{
			public WaitCursor()
			{
				Cursor.Current = Cursors.WaitCursor;
			}
			public void Dispose()
			{
				Cursor.Current = Cursors.Default;
			}
		}
		public class WaitCursoForm: IDisposable
		{
			private Form f;
			public WaitCursoForm(Form containerForm)
			{
				this.f = containerForm;
				// Refresh repaints the form so the wait cursor appears before the caller's work
				// starts.
				this.f.Cursor = Cursors.WaitCursor;
				this.f.Refresh();
			}
			public void Dispose()
			{
				this.f.Cursor = Cursors.Default;
			}
		}

	}

}
