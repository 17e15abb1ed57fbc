/*
 * Values the albaranes selected in the invoice form's grid and then saves them. The button handler
 * passes the selection and a progress object to ValorarSeleccion. That method values the albaranes
 * in bulk and, if any come back, saves them in parallel. The handler then reloads data, shows any
 * failure and recalculates.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.Sql.DataApi;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraReports.UI;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Sepa;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.VO;
using AlbaranLineaVO = Beltatra.FACT.VO.AlbaranLineaVO;
using AlbaranVO = Beltatra.FACT.VO.AlbaranVO;

namespace Beltatra.FACT.Forms.Admin.Facturas
{
	public partial class FacturaV2Form
	{
		private void labelRetencionIRPFValor_Click(object sender, System.EventArgs e)
		{

		}

		private void labelRetencionIRPFCaption_Click(object sender, System.EventArgs e)
		{

		}

		#region -- Grid de Ventas

		private void barButtonItemValorarSeleccion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!Program.AdvertenciaVersion()) return;
			var SW = new Stopwatch();
			var BLL = new AlbaranLineasBLL();
			ProgresoVO p1 = u.c.ProIni();
			SCWF(p1, bindingSourceInfo, bindingSourceAlbaranes);
			// When the progress object signals its end, the stopwatch's elapsed time is written to
			// the log.
			p1.Fin += () =>
			{
				MostrarStopWatch(SW);
			};

			// Valoramos la selección de albaranes.
			BindingList<AlbaranVO> Albs = gtAlb.SeleccionadosListado();
			ResultVO Rv;
			Rv = ValorarSeleccion(Albs, p1);
			Datos();
			// Takes the same two binding sources that were passed to SCWF before the valuation.
			SCWC(bindingSourceInfo, bindingSourceAlbaranes);

			// The message box appears only on failure, but ActualizarYRecalcular below runs in
			// either case.
			if (!Rv.Ok) DevExpress.XtraEditors.XtraMessageBox.Show(Rv.Message, tn3345cd16.AutoTitulo, MessageBoxButtons.OK, MessageBoxIcon.Error);

			ActualizarYRecalcular();
		}

		/// <summary>
		/// Deja en el registro el tiempo que ha medido el cronómetro.
		/// </summary>
		private static void MostrarStopWatch(Stopwatch _SW)
		{
			Beltatra.Commons.Log.TelmedorLog.Trace("Tiempo: " + _SW.Elapsed);
		}
		#endregion

		private ResultVO<BindingList<FACT.VO.AlbaranVO>> ValorarSeleccion(BindingList<FACT.VO.AlbaranVO> _Albs, ProgresoVO _p1)
		{
			var BLL = new Beltatra.FACT.BLL.Core.ValoracionesV2BLL();
			var ALBBLL = new AlbaranesBLL();

			ResultVO<BindingList<FACT.VO.AlbaranVO>> Rv = BLL.AlbaranesValorarMasivamenteV2(_Albs, _p1, true, true, false, false);

			// A failed valuation returns at once, so nothing is saved.
			if (!Rv.Ok) return Rv;
			else
				if (Rv.Value.Count > 0)
				{
					ResultVO Rv2 = ALBBLL.GrabarMasivamenteEnParalelo(Rv.Value, _p1, 100);
					// Save errors are added to the progress object and shown, yet the valuation
					// result Rv is still returned, so the caller can see Ok even when saving
					// failed.
					if (!Rv2.Ok) { _p1.ErrorAdd(Rv2.Message); Rv2.MsgE(); }
				}
			return Rv;
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, while the base class is always
			// called.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
