/*
 * Runs the actions behind the buttons and menu items of a form built around one record held in
 * _Rec. It fills the origin or destination address controls from the selected customer, prints or
 * previews that record, and creates or opens linked albaranes through AlbaranFormV2. It also
 * records status entries inside a database transaction and handles document attachments. On
 * closing, it saves the window's size and location and may offer to save edits. It finds those
 * edits by comparing _Rec with the Clon, OriClon and DesClon snapshots that Clonar takes. Most
 * actions call Leer before they read _Rec.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Beltatra.Commons.Aplicacion;
using Beltatra.Commons.Controles;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.GestorDocumental;
using Beltatra.FACT.GestorDocumental.Forms;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Recogidas
{
	public partial class RecogidaForm : BaseForm
	{
		/// <summary>
		/// Fills the origin control when _Origen is true and the destination control otherwise. The
		/// address source is chosen by Cli.DatosUtilizar. For either of the customer's own
		/// addresses, Zona is set to "FACT" before the address is shown. For Departamento, the
		/// address comes from ClienteDepartamento. With no customer selected, neither control
		/// changes.
		/// </summary>
		public void DatosRemitente(bool _Origen)
		{
			if (this.Cli == null)
			{
				return;
			}
			if (_Origen)
			{
				if (this.Cli.DatosUtilizar == DatosUtilizarEn.Direccion)
				{
					this.Cli.Direccion.Zona = "FACT";
					this.direccionCtrlOrigen.Dir(this.Cli.Direccion);
				}
				if (this.Cli.DatosUtilizar == DatosUtilizarEn.DireccionFenlarexl)
				{
					this.Cli.DireccionFenlarexl.Zona = "FACT";
					this.direccionCtrlOrigen.Dir(this.Cli.DireccionFenlarexl);
				}
				if (this.Cli.DatosUtilizar == DatosUtilizarEn.Departamento)
				{
					// The early return only skips the destination branch, which the else already
					// excludes.
					this.direccionCtrlOrigen.Dir(this.ClienteDepartamento());
					return;
				}
			}
			else
			{
				if (this.Cli.DatosUtilizar == DatosUtilizarEn.Direccion)
				{
					this.Cli.Direccion.Zona = "FACT";
					this.direccionCtrlDestino.Dir(this.Cli.Direccion);
				}
				if (this.Cli.DatosUtilizar == DatosUtilizarEn.DireccionFenlarexl)
				{
					this.Cli.DireccionFenlarexl.Zona = "FACT";
					this.direccionCtrlDestino.Dir(this.Cli.DireccionFenlarexl);
				}
				if (this.Cli.DatosUtilizar == DatosUtilizarEn.Departamento)
				{
					this.direccionCtrlDestino.Dir(this.ClienteDepartamento());
				}
			}
		}

		/// <summary>
		/// Returns an empty DireccionVO in two cases: when no department code is entered, and when
		/// the lookup fails, after its error is shown. Otherwise it returns the department's
		/// address with Zona set to "FACT". The lookup uses both the customer code and the
		/// department code from the form.
		/// </summary>
		private DireccionVO ClienteDepartamento()
		{
			DireccionVO direccionVO = new DireccionVO();
			if (string.IsNullOrWhiteSpace(this.codigosCtrlDptos.Valor))
			{
				return direccionVO;
			}
			// Dep_Bll is created on first use and then reused on later calls.
			if (u.c.Dep_Bll == null)
			{
				u.c.Dep_Bll = new DepartamentosBLL();
			}
			ResultVO<DepartamentoVO> departamentoVO = u.c.Dep_Bll.BuscarPorClienteCodigoyDptoCodigo(this.codigosCtrlClientes.Valor, this.codigosCtrlDptos.Valor);
			if (!departamentoVO.Ok)
			{
				departamentoVO.MsgE();
				return direccionVO;
			}
			direccionVO = departamentoVO.Value.Direccion;
			direccionVO.Zona = "FACT";
			return direccionVO;
		}

		private void RecogidaForm_FormClosing(object sender, FormClosingEventArgs e)
		{
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			base.OnClosing(e);
			// Size and location are saved before the unsaved-changes check, so they persist even
			// if the close is later cancelled.
			u.s.VenRecogidaSolicitud.Tamano = base.Size;
			u.s.VenRecogidaSolicitud.Ubicacion = base.Location;
			BeltatraApp.SettingsGrabar();
			if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios)
			{
				return;
			}
			this.Leer();
			// A difference in the header, the origin or the destination each counts as a change.
			// The empty array is passed as the third argument to every comparison.
			ResultVO Z = Util.ComparacionBaseVO(this._Rec, this.Clon, new string[0]);
			ResultVO Y = Util.ComparacionBaseVO(this._Rec.Origen, this.OriClon, new string[0]);
			ResultVO X = Util.ComparacionBaseVO(this._Rec.Destino, this.DesClon, new string[0]);
			if (!Z.Ok || !Y.Ok || !X.Ok)
			{
				if (XtraMessageBox.Show(this, "FACT", "ALBGRABARCAMBIOS", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Answering Yes saves the record only if both Validar and the error list pass.
					// A failure in either sets e.Cancel, so the form stays open. Answering No
					// closes the form without saving.
					if (!this.Validar())
					{
						e.Cancel = true;
						return;
					}
					if (Ct.ErroresListado.Count > 0)
					{
						e.Cancel = true;
						XtraMessageBox.Show(this, Ct.CMsg, "ERRMSG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						return;
					}
					this.Grabar();
				}
			}
		}

		/// <summary>
		/// Prints the two-part report for the current record. Nothing happens when there is no
		/// record or when Recogida is below 1, for example 0.
		/// </summary>
		private void Papel()
		{
			this.Leer();
			if (this._Rec == null || this._Rec.Recogida < 1L)
			{
				return;
			}
			RecogidaSolicitudDobleReport recogidaSolicitudDobleReport = new RecogidaSolicitudDobleReport();
			ResultVO resultVO = recogidaSolicitudDobleReport.Ini(this._Rec);
			if (!resultVO.Ok)
			{
				resultVO.MsgE();
				return;
			}
			ReportPrintTool reportPrintTool = new ReportPrintTool(recogidaSolicitudDobleReport, false);
			// With no printer name configured, the user picks a printer in a dialog. Otherwise the
			// report goes straight to the named printer.
			if (string.IsNullOrWhiteSpace(u.s.ImpresoraPapelNombre))
			{
				reportPrintTool.PrintDialog();
			}
			else
			{
				try
				{
					reportPrintTool.Print(u.s.ImpresoraPapelNombre);
				}
				catch (Exception)
				{
				}
			}
			// The delegate is copied to a local before the null check. Subscribers are told with
			// true after the print step has run.
			Action<bool> alImprimir = this.AlImprimir;
			if (alImprimir == null)
			{
				return;
			}
			alImprimir(true);
		}

		/// <summary>
		/// Applies the same record check as Papel, but shows an on-screen preview instead of
		/// printing.
		/// </summary>
		private void Ver()
		{
			this.Leer();
			if (this._Rec == null || this._Rec.Recogida < 1L)
			{
				return;
			}
			RecogidaSolicitudDobleReport recogidaSolicitudDobleReport = new RecogidaSolicitudDobleReport();
			ResultVO resultVO = recogidaSolicitudDobleReport.Ini(this._Rec);
			if (!resultVO.Ok)
			{
				resultVO.MsgE();
				return;
			}
			ReportPrintTool reportPrintTool = new ReportPrintTool(recogidaSolicitudDobleReport, false);
			reportPrintTool.ShowPreview();
		}

		private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Papel();
		}

		private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.Ver();
		}

		/// <summary>
		/// Opens a modal form that stores the address now in the destination control as a habitual
		/// address of the current customer.
		/// </summary>
		private void buttonDestinoGrabarDireccionHabitual_Click_1(object sender, EventArgs e)
		{
			DireccionVO direccionVO = new DireccionVO();
			direccionVO = this.direccionCtrlDestino.Dir();
			ClienteDireccionHabitualForm clienteDireccionHabitualForm = new ClienteDireccionHabitualForm();
			clienteDireccionHabitualForm.Ini(this.codigosCtrlClientes.Valor, direccionVO, "", "", "");
			clienteDireccionHabitualForm.ShowDialog();
		}

		private void buttonOrigenGrabarDireccionHabitual_Click_1(object sender, EventArgs e)
		{
			DireccionVO direccionVO = new DireccionVO();
			direccionVO = this.direccionCtrlOrigen.Dir();
			ClienteDireccionHabitualForm clienteDireccionHabitualForm = new ClienteDireccionHabitualForm();
			clienteDireccionHabitualForm.Ini(this.codigosCtrlClientes.Valor, direccionVO, "", "", "");
			clienteDireccionHabitualForm.ShowDialog();
		}

		/// <summary>
		/// Only checking the box stamps the current date and time. Unchecking it leaves the date as
		/// it is.
		/// </summary>
		private void checkEditAnulado_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkEditAnulado.Checked)
			{
				this.dateEditAnuladoFecha.Value(DateTime.Now);
			}
		}

		private void spinEditPeso_EditValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A ReexpedicionAlbaranNumero of 0 means none exists yet. In that case the user must
		/// confirm, and both AgeOrigen and RutaCodigo must be set, before one is generated and
		/// opened. An existing one is opened directly.
		/// </summary>
		private void simpleButtonAlbReexpedicion_Click(object sender, EventArgs e)
		{
			if (this._Rec.ReexpedicionAlbaranNumero == 0L)
			{
				if (XtraMessageBox.Show("VENTANA056", "SINO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				{
					return;
				}
				if (this._Rec.AgeOrigen == null || this._Rec.RutaCodigo == 0)
				{
					XtraMessageBox.Show("VENTANA057", "ERRMSG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				ResultVO resultVO = this.GeneraReexpedicion();
				if (!resultVO.Ok)
				{
					resultVO.MsgE(resultVO.Message);
					return;
				}
				this.AbrirReexpedicion();
				return;
			}
			else
			{
				this.AbrirReexpedicion();
			}
		}

		/// <summary>
		/// The record is saved with Grabar2(false) before generation, and a failed save stops the
		/// process. After generation, Poner reloads the form and the new number is shown padded to
		/// ten digits. For example, 1234 is shown as "0000001234".
		/// </summary>
		private ResultVO GeneraReexpedicion()
		{
			ResultVO resultVO = this.Grabar2(false);
			if (!resultVO.Ok)
			{
				return resultVO;
			}
			ResultVO<AlbaranVO> resultVO2 = this.recBll.ReexpedicionGenerar(this._Rec);
			if (!resultVO2.Ok)
			{
				resultVO2.MsgE();
				return resultVO;
			}
			this.Poner();
			this.textEditReexpedicion.Text = this._Rec.ReexpedicionAlbaranNumero.ToString().PadLeft(10, '0');
			return new ResultVO(true, "", 0, ResultVoTipoEn.Ok);
		}

		private void AbrirReexpedicion()
		{
			AlbaranFormV2 albaranFormV = new AlbaranFormV2();
			// The albarán opens modally in Modificar mode and is disposed once it closes.
			albaranFormV.Ini(this._Rec.ReexpedicionAlbaranNumero, FormularioModoEn.Modificar);
			albaranFormV.ShowDialog();
			albaranFormV.Dispose();
		}

		/// <summary>
		/// Reads and saves the record with Grabar2(true) before printing its label. If the save
		/// fails, nothing is printed and the failed result is returned.
		/// </summary>
		private ResultVO EtiquetaImprimir()
		{
			this.Leer();
			ResultVO resultVO = this.Grabar2(true);
			if (!resultVO.Ok)
			{
				return resultVO;
			}
			return ImprimirTools.EtiquetaImprimir(this._Rec, 0, false);
		}

		private void barButtonItemImprimirEtiqueta_ItemClick(object sender, ItemClickEventArgs e)
		{
			this.EtiquetaImprimir();
		}

		/// <summary>
		/// Trims both dates to midnight on the record itself before cloning. The record and the
		/// three snapshots therefore hold date-only values when OnClosing compares them later. The
		/// origin and destination are cloned separately because OnClosing compares them separately.
		/// </summary>
		private void Clonar(RecogidaVO _p)
		{
			_p.FechaRecogida = _p.FechaRecogida.Date;
			_p.FechaEntrega = _p.FechaEntrega.Date;
			this.Clon = (RecogidaVO)_p.Clone();
			this.OriClon = (RecogidaDireccionVO)_p.Origen.Clone();
			this.DesClon = (RecogidaDireccionVO)_p.Destino.Clone();
		}

		/// <summary>
		/// Builds a new status entry from the dialog's choice, with Id 0, the current user, and
		/// creation and modification times set to now. Cancelling the dialog adds nothing.
		/// </summary>
		private void simpleButtonAgregarEstado_Click(object sender, EventArgs e)
		{
			EstadosBLL estadosBLL = new EstadosBLL();
			RecogidasBLL recogidasBLL = new RecogidasBLL();
			EstadosForm estadosForm = new EstadosForm();
			if (estadosForm.ShowDialog() != DialogResult.OK)
			{
				estadosForm.Dispose();
				return;
			}
			EstadoVO estadoVO = new EstadoVO();
			estadoVO.Activo = true;
			estadoVO.Recogida = this._Rec.Recogida;
			estadoVO.Creado = DateTime.Now;
			estadoVO.Estado = estadosForm.EstadoSeleccionado;
			estadoVO.EstadoDetalle = "VENTANA058" + estadosForm.DetalleEstado;
			estadoVO.EstadoFecha = estadosForm.FechaEstado;
			estadoVO.GUID = Guid.NewGuid().ToString("VENFORM000");
			estadoVO.Modificado = DateTime.Now;
			estadoVO.UsuarioCodigo = u.c.Usuario.Codigo;
			estadoVO.Id = 0L;
			ResultVO resultVO = new ResultVO();
			// Saving the entry and updating the record's state share one transaction. Any failure
			// calls TransaccionFinalizar(false) and returns; success commits with true.
			using (ResultVO<TransaccionVO> resultVO2 = estadosBLL.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, null, true))
			{
				resultVO = estadosBLL.Grabar(estadoVO, resultVO2.Value);
				if (!resultVO.Ok)
				{
					XtraMessageBox.Show(resultVO.Message, "ERRMSG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					estadosBLL.TransaccionFinalizar(false, resultVO2.Value);
					return;
				}
				// INFO entries are only recorded and leave the request's current state
				// unchanged.
				if (estadoVO.Estado != EstadoPropioEn.INFO)
				{
					this._Rec.Estado = estadoVO.Estado;
					this._Rec.EstadoDetalle = estadoVO.EstadoDetalle;
					this._Rec.EstadoFecha = estadoVO.EstadoFecha;
					resultVO = recogidasBLL.ActualizarEstado(this._Rec, estadoVO, resultVO2.Value);
					if (!resultVO.Ok)
					{
						XtraMessageBox.Show(resultVO.Message, "ERRMSG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						estadosBLL.TransaccionFinalizar(false, resultVO2.Value);
						return;
					}
				}
				ResultVO resultVO3 = estadosBLL.TransaccionFinalizar(true, resultVO2.Value);
				if (!resultVO3.Ok)
				{
					XtraMessageBox.Show(resultVO3.Message, "ERRMSG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			// The entry joins EstadosListado, and Datos is called, only when the save and any
			// state update both succeeded.
			if (!resultVO.Ok)
			{
				XtraMessageBox.Show(resultVO.Message, "ERRMSG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			this.EstadosListado.Add(estadoVO);
			this.Datos();
			estadosForm.Dispose();
		}

		private void simpleButtonModificarExpRecogida_Click(object sender, EventArgs e)
		{
			// Makes the field editable on request; it is read-only until then.
			this.textEditExpRecogida.ReadOnly = false;
		}

		private void simpleButtonModificarExpEnvio_Click(object sender, EventArgs e)
		{
			this.textEditExpEnvio.ReadOnly = false;
		}

		/// <summary>
		/// Opens the linked albarán when EnvioAsociado is above 0. Otherwise it generates one and
		/// shows only its number, without opening it.
		/// </summary>
		private void simpleButtonEnvioAsociadoGenerar_Click(object sender, EventArgs e)
		{
			this.Leer();
			if (this._Rec.EnvioAsociado > 0L)
			{
				AlbaranFormV2 albaranFormV = new AlbaranFormV2();
				albaranFormV.Ini(this._Rec.EnvioAsociado, FormularioModoEn.Modificar);
				albaranFormV.ShowDialog();
				albaranFormV.Dispose();
				return;
			}
			ResultVO<AlbaranVO> resultVO = this.recBll.GenerarEnvioAsociado(this._Rec, null, null);
			if (!resultVO.Ok)
			{
				XtraMessageBox.Show(this, resultVO.Message, "ERRMSG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			this.textEditEnvioAsociado.Text = resultVO.Value.Albaran.ToString();
		}

		private void simpleButtonCalculadoraBultosMedidas_Click(object sender, EventArgs e)
		{
			CalculadoraBultosMedidasVolumenForm calculadoraBultosMedidasVolumenForm = new CalculadoraBultosMedidasVolumenForm();
			calculadoraBultosMedidasVolumenForm.Owner = this;
			calculadoraBultosMedidasVolumenForm.StartPosition = FormStartPosition.CenterParent;
			this.Leer();
			// The handler is attached before ShowDialog so that the calculator's results can reach
			// the form. The same _Medidas value goes into height, width and length.
			calculadoraBultosMedidasVolumenForm.AlAceptar += delegate(decimal _Medidas, decimal _Peso, decimal _PesoVol, int _Bultos, BultoOrigenEn _Bo, BindingList<BultoVO> _ListaBultos)
			{
				this.spinEditAlto.EditValue = _Medidas;
				this.spinEditAncho.EditValue = _Medidas;
				this.spinEditLargo.EditValue = _Medidas;
				this.spinEditPeso.EditValue = _Peso;
				this.spinEditBultos.EditValue = _Bultos;
				// Peso ends up as the larger of the real and volumetric weights. For example, a
				// real weight of 12 with a volumetric weight of 20 gives 20.
				if (_PesoVol > _Peso)
				{
					this.spinEditPeso.EditValue = _PesoVol;
				}
			};
			calculadoraBultosMedidasVolumenForm.ShowDialog();
		}

		private void simpleButtonModificarExpPreasignada_Click(object sender, EventArgs e)
		{
			this.textEditAlbaranPreasignado.ReadOnly = false;
		}

		private void barButtonItemAdjuntarDocumentos_ItemClick(object sender, ItemClickEventArgs e)
		{
			// Uploads the attachment under the record's GUID, customer code and Recogida number,
			// passing 0 for the other four identifiers.
			ResultVO resultVO = GestorDocumentalTools.SubirAdjuntoConFormYClienteCodigo(this._Rec.GUID, this._Rec.ClienteCodigo, 0L, 0L, 0L, 0L, this._Rec.Recogida);
			if (!resultVO.Ok)
			{
				XtraMessageBox.Show(resultVO.Message, "ERRMSG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			XtraMessageBox.Show("VENTANA059", "VENTANA060", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		private void barButtonItemVerAdjuntos_ItemClick(object sender, ItemClickEventArgs e)
		{
			ResultVO<BindingList<ArchivoInfoVO>> resultVO = GestorDocumentalBLL.VerListaAdjuntosPorRecogida(this._Rec.Recogida, null);
			if (!resultVO.Ok)
			{
				XtraMessageBox.Show(resultVO.Message, "ERRMSG", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			// Base values are set on the list form so that it works on this record's Recogida
			// number and GUID.
			ListaAdjuntosForm listaAdjuntosForm = new ListaAdjuntosForm(resultVO.Value, u.c.ProIni(null, null));
			listaAdjuntosForm.RecogidaBase = this._Rec.Recogida;
			listaAdjuntosForm.DocumentoGuidBase = this._Rec.GUID;
			listaAdjuntosForm.ShowDialog();
		}

		private void simpleButtonServicioOrigenAbrir_Click(object sender, EventArgs e)
		{
		}

		private void simpleButtonModificarUid_Click(object sender, EventArgs e)
		{
		}

		private void simpleButtonModificarRecogida_Click(object sender, EventArgs e)
		{
		}

		private void simpleButtonModificarExpedicion_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Disposes the components container first when disposing, then calls the base form's
		/// Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
