/*
 * Edits one discount record that ties a client, an article, an origin zone and a destination zone
 * to a percentage. A caller sets the Id, and optionally a client code, through a public Ini
 * overload before the form loads. The Load handler then runs the private Ini, which fetches the
 * record into p through Datos, snapshots it into Clon, puts it on screen with Poner and only then
 * attaches the change handlers. Validar copies the controls back into p with Leer and asks the
 * business layer about duplicates and whether the article allows a discount. Grabar runs the field
 * checks, Validar and the save, and OnClosing compares p with Clon to offer saving unsaved edits.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Descuentos
{
	public class DescuentoArticuloZonaForm : BaseForm
	{
		/// <summary>
		/// Id handed to BuscarPorId in Datos, so it must be set before Load. It stays 0 when no
		/// public Ini overload is called.
		/// </summary>
		private long IdActual = 0L;

		/// <summary>
		/// Set only by the two-argument Ini. ElTitulo uses it only for records whose Id is 0 or
		/// less.
		/// </summary>
		private string ClienteCodigo;

		/// <summary>
		/// Created in the private Ini, before Datos runs. Datos, Validar and Grabar all use it, so
		/// none of them can work before Load.
		/// </summary>
		private DescuentoArticuloZonasBLL Bl;

		private UbConvert Uc;

		/// <summary>
		/// The record being edited, shared by Leer, Poner, Validar, Grabar and OnClosing. It stays
		/// null when Datos fails, and Validar and OnClosing check for that.
		/// </summary>
		private DescuentoArticuloZonaVO p;

		/// <summary>
		/// Copy of p taken after loading and after each successful save, so it always reflects the
		/// last stored state.
		/// </summary>
		private DescuentoArticuloZonaVO Clon;

		/// <summary>
		/// Carries both the duplicate error and the discount error, each shown against the article
		/// code box.
		/// </summary>
		private ErrorProvider EP;

		private ArticulosBLL ArtBll;

		private IContainer components;

		private DevExpress.XtraEditors.LabelControl label3;

		private DevExpress.XtraEditors.LabelControl label2;

		private DevExpress.XtraEditors.LabelControl label1;

		private Ctrls.CodigosCtrl codigosCtrlArticulo;

		private DevExpress.XtraEditors.LabelControl label4;

		private Ctrls.CodigosCtrl codigosCtrlZonasDestino;

		private DevExpress.XtraEditors.SpinEdit spinEditPorcentaje;

		private BarManager barManager1;

		public DevExpress.XtraBars.Bar bar2;

		private BarButtonItem barButtonItemGrabar;

		private DevExpress.XtraBars.Bar bar3;

		private BarStaticItem barStaticItem1;

		public BarStaticItem toolLabelId;

		private BarStaticItem barStaticItem2;

		public BarStaticItem toolLabelCreado;

		private BarStaticItem barStaticItem3;

		public BarStaticItem toolLabelModificado;

		public DevExpress.XtraBars.BarCheckItem checkBoxActivoBase;

		private BarDockControl barDockControlTop;

		private BarDockControl barDockControlBottom;

		private BarDockControl barDockControlLeft;

		private BarDockControl barDockControlRight;

		private DevExpress.XtraEditors.LabelControl labelControlCodigo;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private Ctrls.CodigosCtrl codigosCtrlZonasOrigen;

		private BarStaticItem barStaticItemCampo;

		private DevExpress.XtraEditors.CheckEdit checkEditZonaDestinoTodas;

		private DevExpress.XtraEditors.CheckEdit checkEditZonaOrigenTodas;

		public DescuentoArticuloZonaForm()
			: base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Leaves ClienteCodigo unset, so for a record with Id 0 or less ElTitulo copies that unset
		/// value into p.
		/// </summary>
		public void Ini(long _Id)
		{
			IdActual = _Id;
		}

		/// <summary>
		/// Must run before the form loads, because Load reads both values right away.
		/// </summary>
		public void Ini(long _Id, string _ClienteCodigo)
		{
			IdActual = _Id;
			ClienteCodigo = _ClienteCodigo;
		}

		private void DescuentoArticuloZonaForm_Load(object sender, EventArgs e)
		{
			// The zone controls are set to list zones here because the designer leaves them
			// undetermined.
			codigosCtrlArticulo.TipoListado = Ctrls.CualEn.ArticulosTodos;
			codigosCtrlZonasOrigen.TipoListado = Ctrls.CualEn.Zonas;
			codigosCtrlZonasDestino.TipoListado = Ctrls.CualEn.Zonas;
			// Calls the private overload, which does all the loading. The public overloads have to
			// run before this point.
			Ini();
		}

		private void Ini()
		{
			Uc = new UbConvert();
			Bl = new DescuentoArticuloZonasBLL();
			EP = new ErrorProvider();
			ArtBll = new ArticulosBLL();
			// Bl must exist before this call, because Datos uses it to fetch the record.
			Datos();
			// These handlers are attached after Datos has filled the controls, so loading the
			// record does not trigger validation through them.
			codigosCtrlArticulo.AlCambiar += delegate
			{
				Validar();
			};
			codigosCtrlZonasDestino.AlCambiar += delegate
			{
				Validar();
			};
			// Checks the loaded record once so its errors show at once. Through Leer, this also
			// writes the displayed values back into p.
			Validar();
		}

		private void Datos()
		{
			// With IdActual still 0, the returned record is what ElTitulo later treats as new,
			// because its Id is not above 0.
			var resultVO = Bl.BuscarPorId(IdActual);
			if (resultVO.Ok)
			{
				p = resultVO.Value;
				Clonar(p);
				Poner();
			}
			else
			{
				// On failure p stays null and Poner never runs, so the controls keep their
				// designer values. Validar then returns false, which also blocks Grabar before it
				// can reach Leer.
				resultVO.MsgE(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114005));
			}
		}

		/// <summary>
		/// The checks run in a fixed order: field errors, the article code, each zone (skipped when
		/// its "all" box is checked), then Validar. Each failure shows its message and stops before
		/// anything is saved.
		/// </summary>
		public override void Grabar()
		{
			if (Ct.ErroresListado.Count > 0)
			{
				XtraMessageBox.Show(this, Ct.CMsg, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (!codigosCtrlArticulo.Validar())
			{
				XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(510419) + codigosCtrlArticulo.TextBoxCodigo.Text + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(508924), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else
			{
				if (!checkEditZonaOrigenTodas.Checked && !codigosCtrlZonasOrigen.Validar())
				{
					XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(510446) + codigosCtrlZonasOrigen.TextBoxCodigo.Text + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(508924), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else if (!checkEditZonaDestinoTodas.Checked && !codigosCtrlZonasDestino.Validar())
				{
					XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(510479) + codigosCtrlZonasDestino.TextBoxCodigo.Text + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(508924), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				else
				{
					if (!Validar())
					{
						return;
					}
					// Validar has already copied the form into p, so the values in the log text
					// below match what it just checked.
					Leer();
					// The log text is built before saving, so both the success and the error entry
					// record the values that were sent.
					string text = string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(510514), p.ArticuloCodigo, p.ZonaOrigenCodigo, p.ZonaDestinoCodigo, p.Porcentaje, p.ClienteCodigo);
					var resultVO = Bl.Grabar(p);
					if (resultVO.Ok)
					{
						// Keeps the saved record and takes a new snapshot, so the close check that
						// follows sees no pending changes.
						p = resultVO.Value;
						Clonar(p);
						u.r.InfoAdd(text + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(510702));
						base.DialogResult = DialogResult.OK;
					}
					else
					{
						// On failure p and Clon stay as they were, so the form stays open and
						// OnClosing still sees the edits as unsaved.
						u.r.ErrorAdd(resultVO.Message + text);
						resultVO.MsgE(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114022));
					}
				}
			}
		}

		/// <summary>
		/// A new record (Id 0 or less) takes its client code from the one passed to Ini. An
		/// existing record keeps its own.
		/// </summary>
		private void ElTitulo()
		{
			if (p.Id > 0)
			{
				labelControlCodigo.Text = p.ClienteCodigo;
				return;
			}
			labelControlCodigo.Text = ClienteCodigo;
			// No control holds the client code and Leer never writes it. Setting it on p here is
			// how the code reaches Validar and the save.
			p.ClienteCodigo = ClienteCodigo;
		}

		/// <summary>
		/// ElTitulo runs first so that p carries its client code before anything else reads it.
		/// Setting the "all" checkboxes here fires their CheckedChanged handlers.
		/// </summary>
		private void Poner()
		{
			ElTitulo();
			codigosCtrlArticulo.Valor = p.ArticuloCodigo;
			codigosCtrlZonasOrigen.Valor = p.ZonaOrigenCodigo;
			codigosCtrlZonasDestino.Valor = p.ZonaDestinoCodigo;
			checkEditZonaOrigenTodas.Checked = p.ZonasOrigenTodas;
			checkEditZonaDestinoTodas.Checked = p.ZonasDestinoTodas;
			spinEditPorcentaje.Value = p.Porcentaje;
			toolLabelId.Caption = p.Id.ToString();
			toolLabelCreado.Caption = p.Creado.ToString(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114041));
			toolLabelModificado.Caption = p.Modificado.ToString(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(114041));
			checkBoxActivoBase.Checked = p.Activo;
			// This is set directly because the CheckedChanged handlers do nothing while Ct is
			// null, and they don't fire if the value is unchanged.
			codigosCtrlZonasOrigen.SoloLectura = p.ZonasOrigenTodas;
			codigosCtrlZonasDestino.SoloLectura = p.ZonasDestinoTodas;
		}

		/// <summary>
		/// Copies the controls into p and returns the same instance rather than a new one. Id,
		/// ClienteCodigo, Creado and Modificado are not read, so they keep their loaded values.
		/// </summary>
		private DescuentoArticuloZonaVO Leer()
		{
			p.ArticuloCodigo = codigosCtrlArticulo.Valor;
			// The zones are read from the text box, while the article is read through Valor.
			// Whatever Infinito or the user left in a zone box is what gets stored.
			p.ZonaOrigenCodigo = codigosCtrlZonasOrigen.TextBoxCodigo.Text;
			p.ZonaDestinoCodigo = codigosCtrlZonasDestino.TextBoxCodigo.Text;
			p.ZonasOrigenTodas = checkEditZonaOrigenTodas.Checked;
			p.ZonasDestinoTodas = checkEditZonaDestinoTodas.Checked;
			p.Porcentaje = spinEditPorcentaje.Value;
			p.Activo = checkBoxActivoBase.Checked;
			return p;
		}

		private void buttonGrabar_Click(object sender, EventArgs e)
		{
			Grabar();
		}

		/// <summary>
		/// Copies the form into p through Leer before checking, so any call here also updates the
		/// record being edited. It returns false while the client, article or either zone code is
		/// still empty. The Existe and discount checks only run once all four are filled.
		/// </summary>
		private bool Validar()
		{
			bool result = true;
			if (p == null)
			{
				return false;
			}
			Leer();
			if (!p.ClienteCodigo.EsNada() && !p.ArticuloCodigo.EsNada() && !p.ZonaOrigenCodigo.EsNada() && !p.ZonaDestinoCodigo.EsNada())
			{
				// The current Id goes along with the four codes. A returned record with a non-zero
				// Id is taken as a duplicate of this combination.
				ResultVO<DescuentoArticuloZonaVO> resultVO = Bl.Existe(p.ClienteCodigo, p.ArticuloCodigo, p.ZonaOrigenCodigo, p.ZonaDestinoCodigo, p.Id);
				if (!resultVO.Ok)
				{
					XtraMessageBox.Show(this, resultVO.Message, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(8749), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
				if (resultVO.Value.Id != 0L)
				{
					string msg = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(510747) + p.ClienteCodigo + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(14457) + p.ArticuloCodigo + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(14457) + p.ZonaOrigenCodigo + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(14457) + p.ZonaDestinoCodigo + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(510788);
					EP.SetError(codigosCtrlArticulo.TextBoxCodigo, msg);
					result = false;
				}
				else
				{
					// Setting an empty message on the ErrorProvider removes the error icon from
					// the article box.
					EP.SetError(codigosCtrlArticulo.TextBoxCodigo, "");
				}
				// Uses the same error provider on the article box as the duplicate check, so
				// it only clears the box when no duplicate was found.
				ResultVO<DescuentoArticuloZonaVO> resultVO2 = Bl.ArticualoPermiteDescuento(p);
				if (!resultVO2.Ok)
				{
					EP.SetError(codigosCtrlArticulo.TextBoxCodigo, resultVO2.Message);
					result = false;
				}
				else if (result)
				{
					EP.SetError(codigosCtrlArticulo.TextBoxCodigo, "");
				}
			}
			else
			{
				// A missing code returns false without setting or clearing any error, so a message
				// from an earlier check stays on the article box.
				result = false;
			}
			return result;
		}

		private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
		{
			Grabar();
		}

		public override void Cntrls()
		{
			// The base setup runs first, and the field registrations below then use Ct.
			base.Cntrls();
			Ct.Mayuscula = u.s.MayusculasTodo;
			// Indexes 0 to 3 identify the fields. The zone handlers pass 1 and 2 to
			// ObligatorioPorIndice, so those must stay in step with these Add calls.
			Ct.Add(codigosCtrlArticulo.TextBoxCodigo, 0, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(185054), true, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(185085), 1u, Beltatra.Commons.Dvx.TipoEn.Texto, true);
			Ct.Add(codigosCtrlZonasOrigen.TextBoxCodigo, 1, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(135689), true, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(510845), 1u, Beltatra.Commons.Dvx.TipoEn.Texto, true);
			Ct.Add(codigosCtrlZonasDestino.TextBoxCodigo, 2, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(135785), true, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(510902), 1u, Beltatra.Commons.Dvx.TipoEn.Texto, true);
			// The bounds passed are 0.01 (1 with scale 2) and 100.
			Ct.Add(spinEditPorcentaje, 3, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(148023), true, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(509389), new decimal(1, 0, 0, false, 2), new decimal(100), Beltatra.Commons.Dvx.TipoEn.Decimal, true);
			// Shows the description of the current field in the last item of the status bar.
			Ct.AlDescribirCampo += delegate(string _Descripcion)
			{
				barStaticItemCampo.Caption = _Descripcion;
			};
			Ct.AlSalir += delegate
			{
			};
			// Bars[0] is the menu bar, whose only link is the save button. Leaving the last field
			// therefore lands on save.
			Ct.AlSerUltimo += delegate
			{
				barManager1.Bars[0].ItemLinks[0].Focus();
			};
			Ct.AlErroresEncontrar += delegate
			{
			};
			Ct.Foco();
		}

		private void checkEditZonaOrigenTodas_CheckedChanged(object sender, EventArgs e)
		{
			// Ct can still be null while the record is first being put on screen. The read-only
			// state for that case is set in Poner.
			if (Ct != null)
			{
				bool @checked = checkEditZonaOrigenTodas.Checked;
				codigosCtrlZonasOrigen.SoloLectura = @checked;
				// Checking "all" fills the zone via Infinito and makes it optional. Unchecking
				// clears the zone and makes it required again.
				if (@checked)
				{
					codigosCtrlZonasOrigen.Infinito();
				}
				else
				{
					codigosCtrlZonasOrigen.Clear();
				}
				Ct.ObligatorioPorIndice(codigosCtrlZonasOrigen.TextBoxCodigo, 1, !@checked);
			}
		}

		/// <summary>
		/// Same as the origin handler but for the destination zone. It passes index 2, which must
		/// match the destination's Ct.Add call in Cntrls.
		/// </summary>
		private void checkEditZonaDestinoTodas_CheckedChanged(object sender, EventArgs e)
		{
			if (Ct != null)
			{
				bool @checked = checkEditZonaDestinoTodas.Checked;
				codigosCtrlZonasDestino.SoloLectura = @checked;
				if (@checked)
				{
					codigosCtrlZonasDestino.Infinito();
				}
				else
				{
					codigosCtrlZonasDestino.Clear();
				}
				Ct.ObligatorioPorIndice(codigosCtrlZonasDestino.TextBoxCodigo, 2, !@checked);
			}
		}

		/// <summary>
		/// This only runs when the user setting asks for it. If the form differs from the snapshot
		/// and the user chooses to save, an invalid form cancels the close. Otherwise it saves and
		/// closes. Answering no closes without saving.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			if (u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios && p != null)
			{
				// Brings the latest edits into p so the comparison sees them. It runs even when
				// the user then answers no.
				Leer();
				ResultVO resultVO = Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon);
				// A comparison that is not Ok counts as unsaved changes.
				if (!resultVO.Ok && XtraMessageBox.Show(this, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(116148), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(116203), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// Validar can also show a message box, when the Existe call fails, before the
					// close is cancelled.
					if (!Validar())
					{
						e.Cancel = true;
					}
					else
					{
						// Grabar runs its own field checks and Validar again and may stop with a
						// message. A successful save replaces Clon, so the second comparison is Ok
						// and the close goes ahead. Any failure leaves p and Clon apart and
						// cancels the close.
						Grabar();
						if (!Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon).Ok)
						{
							e.Cancel = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// This is the snapshot that OnClosing compares against to detect unsaved edits.
		/// </summary>
		private void Clonar(DescuentoArticuloZonaVO _p)
		{
			Clon = (DescuentoArticuloZonaVO)_p.Clone();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here. The business objects and EP created in
			// Ini are not touched by this method.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.codigosCtrlArticulo = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.codigosCtrlZonasDestino = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.spinEditPorcentaje = new DevExpress.XtraEditors.SpinEdit();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar2 = new DevExpress.XtraBars.Bar();
			this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
			this.toolLabelId = new DevExpress.XtraBars.BarStaticItem();
			this.checkBoxActivoBase = new DevExpress.XtraBars.BarCheckItem();
			this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
			this.toolLabelCreado = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
			this.toolLabelModificado = new DevExpress.XtraBars.BarStaticItem();
			this.barStaticItemCampo = new DevExpress.XtraBars.BarStaticItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.labelControlCodigo = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.codigosCtrlZonasOrigen = new Beltatra.FACT.Ctrls.CodigosCtrl();
			this.checkEditZonaOrigenTodas = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditZonaDestinoTodas = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditZonaOrigenTodas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditZonaDestinoTodas.Properties)).BeginInit();
			base.SuspendLayout();
			this.label3.Location = new System.Drawing.Point(70, 165);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(52, 13);
			this.label3.TabIndex = 45;
			this.label3.Text = "Porcentaje";
			this.label2.Location = new System.Drawing.Point(83, 90);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 13);
			this.label2.TabIndex = 44;
			this.label2.Text = "Artículo";
			this.label1.Location = new System.Drawing.Point(50, 63);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 13);
			this.label1.TabIndex = 43;
			this.label1.Text = "Código cliente:";
			this.codigosCtrlArticulo.ClienteCodigoFiltro = null;
			this.codigosCtrlArticulo.CodigoRuta = 0;
			this.codigosCtrlArticulo.CompletarConCeros = null;
			this.codigosCtrlArticulo.EnMayuscula = false;
			this.codigosCtrlArticulo.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
			this.codigosCtrlArticulo.FormularioPadre = null;
			this.codigosCtrlArticulo.Location = new System.Drawing.Point(126, 86);
			this.codigosCtrlArticulo.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlArticulo.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlArticulo.Name = "codigosCtrlArticulo";
			this.codigosCtrlArticulo.Size = new System.Drawing.Size(282, 20);
			this.codigosCtrlArticulo.SoloLectura = false;
			this.codigosCtrlArticulo.TabIndex = 42;
			this.codigosCtrlArticulo.TipoListado = Beltatra.FACT.Ctrls.CualEn.ArticulosTodos;
			this.codigosCtrlArticulo.Valor = "";
			this.label4.Location = new System.Drawing.Point(56, 140);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(63, 13);
			this.label4.TabIndex = 47;
			this.label4.Text = "Zona destino";
			this.codigosCtrlZonasDestino.ClienteCodigoFiltro = null;
			this.codigosCtrlZonasDestino.CodigoRuta = 0;
			this.codigosCtrlZonasDestino.CompletarConCeros = null;
			this.codigosCtrlZonasDestino.EnMayuscula = false;
			this.codigosCtrlZonasDestino.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
			this.codigosCtrlZonasDestino.FormularioPadre = null;
			this.codigosCtrlZonasDestino.Location = new System.Drawing.Point(126, 136);
			this.codigosCtrlZonasDestino.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlZonasDestino.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlZonasDestino.Name = "codigosCtrlZonasDestino";
			this.codigosCtrlZonasDestino.Size = new System.Drawing.Size(282, 20);
			this.codigosCtrlZonasDestino.SoloLectura = false;
			this.codigosCtrlZonasDestino.TabIndex = 46;
			this.codigosCtrlZonasDestino.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
			this.codigosCtrlZonasDestino.Valor = "";
			this.spinEditPorcentaje.EditValue = new decimal(new int[4]);
			this.spinEditPorcentaje.Location = new System.Drawing.Point(126, 162);
			this.spinEditPorcentaje.Name = "spinEditPorcentaje";
			this.spinEditPorcentaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.spinEditPorcentaje.Properties.Mask.EditMask = "[-]?\\d{1,3}(.\\d{1,2})?$";
			this.spinEditPorcentaje.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinEditPorcentaje.Properties.MaxValue = new decimal(new int[4]
			{
				100,
				0,
				0,
				0
			});
			this.spinEditPorcentaje.Properties.MinValue = new decimal(new int[4]
			{
				100,
				0,
				0,
				int.MinValue
			});
			this.spinEditPorcentaje.Size = new System.Drawing.Size(88, 20);
			this.spinEditPorcentaje.TabIndex = 48;
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[2]
			{
				this.bar2,
				this.bar3
			});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[9]
			{
				this.barStaticItem1,
				this.toolLabelId,
				this.barStaticItem2,
				this.toolLabelCreado,
				this.barStaticItem3,
				this.toolLabelModificado,
				this.checkBoxActivoBase,
				this.barButtonItemGrabar,
				this.barStaticItemCampo
			});
			this.barManager1.MainMenu = this.bar2;
			this.barManager1.MaxItemId = 10;
			this.barManager1.StatusBar = this.bar3;
			this.bar2.BarName = "Menú";
			this.bar2.DockCol = 0;
			this.bar2.DockRow = 0;
			this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[1]
			{
				new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)
			});
			this.bar2.OptionsBar.DrawBorder = false;
			this.bar2.OptionsBar.DrawDragBorder = false;
			this.bar2.OptionsBar.MultiLine = true;
			this.bar2.OptionsBar.UseWholeRow = true;
			this.bar2.Text = "Menú";
			this.barButtonItemGrabar.Caption = "Grabar";
			this.barButtonItemGrabar.Glyph = Beltatra.FACT.Properties.Resources.Grabar16;
			this.barButtonItemGrabar.Id = 8;
			this.barButtonItemGrabar.Name = "barButtonItemGrabar";
			this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGrabar_ItemClick);
			this.bar3.BarName = "Estado";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[8]
			{
				new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
				new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelId),
				new DevExpress.XtraBars.LinkPersistInfo(this.checkBoxActivoBase),
				new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
				new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelCreado),
				new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
				new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelModificado),
				new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo)
			});
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Estado";
			this.barStaticItem1.Caption = "Id";
			this.barStaticItem1.Id = 0;
			this.barStaticItem1.Name = "barStaticItem1";
			this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
			this.toolLabelId.Caption = "Valor";
			this.toolLabelId.Id = 1;
			this.toolLabelId.Name = "toolLabelId";
			this.toolLabelId.TextAlignment = System.Drawing.StringAlignment.Near;
			this.checkBoxActivoBase.Caption = "Activo";
			this.checkBoxActivoBase.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
			this.checkBoxActivoBase.Id = 7;
			this.checkBoxActivoBase.Name = "checkBoxActivoBase";
			this.barStaticItem2.Caption = "Creado";
			this.barStaticItem2.Id = 3;
			this.barStaticItem2.Name = "barStaticItem2";
			this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
			this.toolLabelCreado.Caption = "Valor";
			this.toolLabelCreado.Id = 4;
			this.toolLabelCreado.Name = "toolLabelCreado";
			this.toolLabelCreado.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barStaticItem3.Caption = "Modificado";
			this.barStaticItem3.Id = 5;
			this.barStaticItem3.Name = "barStaticItem3";
			this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
			this.toolLabelModificado.Caption = "Valor";
			this.toolLabelModificado.Id = 6;
			this.toolLabelModificado.Name = "toolLabelModificado";
			this.toolLabelModificado.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barStaticItemCampo.Caption = "Campo";
			this.barStaticItemCampo.Id = 9;
			this.barStaticItemCampo.Name = "barStaticItemCampo";
			this.barStaticItemCampo.TextAlignment = System.Drawing.StringAlignment.Near;
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(585, 24);
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 238);
			this.barDockControlBottom.Size = new System.Drawing.Size(585, 25);
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 214);
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(585, 24);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 214);
			this.labelControlCodigo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
			this.labelControlCodigo.Location = new System.Drawing.Point(126, 63);
			this.labelControlCodigo.Name = "labelControlCodigo";
			this.labelControlCodigo.Size = new System.Drawing.Size(35, 13);
			this.labelControlCodigo.TabIndex = 78;
			this.labelControlCodigo.Text = "Código";
			this.labelControl1.Location = new System.Drawing.Point(60, 115);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(59, 13);
			this.labelControl1.TabIndex = 84;
			this.labelControl1.Text = "Zona origen";
			this.codigosCtrlZonasOrigen.ClienteCodigoFiltro = null;
			this.codigosCtrlZonasOrigen.CodigoRuta = 0;
			this.codigosCtrlZonasOrigen.CompletarConCeros = null;
			this.codigosCtrlZonasOrigen.EnMayuscula = false;
			this.codigosCtrlZonasOrigen.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Todos;
			this.codigosCtrlZonasOrigen.FormularioPadre = null;
			this.codigosCtrlZonasOrigen.Location = new System.Drawing.Point(126, 111);
			this.codigosCtrlZonasOrigen.MaximumSize = new System.Drawing.Size(1000, 20);
			this.codigosCtrlZonasOrigen.MinimumSize = new System.Drawing.Size(100, 20);
			this.codigosCtrlZonasOrigen.Name = "codigosCtrlZonasOrigen";
			this.codigosCtrlZonasOrigen.Size = new System.Drawing.Size(282, 20);
			this.codigosCtrlZonasOrigen.SoloLectura = false;
			this.codigosCtrlZonasOrigen.TabIndex = 83;
			this.codigosCtrlZonasOrigen.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
			this.codigosCtrlZonasOrigen.Valor = "";
			this.checkEditZonaOrigenTodas.Location = new System.Drawing.Point(419, 112);
			this.checkEditZonaOrigenTodas.MenuManager = this.barManager1;
			this.checkEditZonaOrigenTodas.Name = "checkEditZonaOrigenTodas";
			this.checkEditZonaOrigenTodas.Properties.Caption = "Zonas de origen todas";
			this.checkEditZonaOrigenTodas.Size = new System.Drawing.Size(154, 19);
			this.checkEditZonaOrigenTodas.TabIndex = 89;
			this.checkEditZonaOrigenTodas.TabStop = false;
			this.checkEditZonaOrigenTodas.CheckedChanged += new System.EventHandler(checkEditZonaOrigenTodas_CheckedChanged);
			this.checkEditZonaDestinoTodas.Location = new System.Drawing.Point(419, 137);
			this.checkEditZonaDestinoTodas.MenuManager = this.barManager1;
			this.checkEditZonaDestinoTodas.Name = "checkEditZonaDestinoTodas";
			this.checkEditZonaDestinoTodas.Properties.Caption = "Zonas de destino todas";
			this.checkEditZonaDestinoTodas.Size = new System.Drawing.Size(154, 19);
			this.checkEditZonaDestinoTodas.TabIndex = 90;
			this.checkEditZonaDestinoTodas.TabStop = false;
			this.checkEditZonaDestinoTodas.CheckedChanged += new System.EventHandler(checkEditZonaDestinoTodas_CheckedChanged);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(585, 263);
			base.Controls.Add(this.checkEditZonaDestinoTodas);
			base.Controls.Add(this.checkEditZonaOrigenTodas);
			base.Controls.Add(this.labelControl1);
			base.Controls.Add(this.codigosCtrlZonasOrigen);
			base.Controls.Add(this.labelControlCodigo);
			base.Controls.Add(this.spinEditPorcentaje);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.codigosCtrlZonasDestino);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.codigosCtrlArticulo);
			base.Controls.Add(this.barDockControlLeft);
			base.Controls.Add(this.barDockControlRight);
			base.Controls.Add(this.barDockControlBottom);
			base.Controls.Add(this.barDockControlTop);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DescuentoArticuloZonaForm";
			this.Text = "Descuentos Artículos Zonas";
			base.Load += new System.EventHandler(DescuentoArticuloZonaForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditZonaOrigenTodas.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditZonaDestinoTodas.Properties)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
