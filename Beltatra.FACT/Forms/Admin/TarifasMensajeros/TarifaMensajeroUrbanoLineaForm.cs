/*
 * Edits one TarifaMensajeroUrbanoLineaVO in a dialog. Go either loads the row by Id through
 * TarifaMensajeroUrbanoLineasBLL or builds a new one, and Poner copies it into the controls; Leer
 * copies the controls back into the same object. Grabar checks the field errors collected by Ct
 * and the duplicate lookup in Validar before saving, then raises AlGrabar and closes with OK. The
 * working object p and the clone Clon are shared state: Clon is retaken after each load and save,
 * and OnClosing compares the screen against it to offer a save before closing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using Telmedor.VO;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Admin.Notas;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.Commons.DvxExtensiones;

namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
public class TarifaMensajeroUrbanoLineaForm : BaseForm {
	TarifaMensajeroUrbanoLineasBLL Bl;
	ErrorProvider EP;

	/// <summary>
	/// Working object: Poner writes it to the controls and Leer overwrites its fields from them. It
	/// is null until Go runs, and stays null if loading an existing Id fails.
	/// </summary>
	TarifaMensajeroUrbanoLineaVO p;
	/// <summary>
	/// Baseline copy that is only replaced through Clonar and never edited, so changes are measured
	/// against the last load or save.
	/// </summary>
	TarifaMensajeroUrbanoLineaVO Clon;
	long IdActual = 0;
	string TarifaCodigo = String.Empty;

	private IContainer components = null;
	private BarManager barManager1;
	private Bar bar1;
	private Bar bar3;
	private BarStaticItem barStaticItem1;
	private BarStaticItem barStaticItemId;
	private BarStaticItem barStaticItem3;
	private BarStaticItem barStaticItemCreado;
	private BarStaticItem barStaticItem5;
	private BarStaticItem barStaticItemModificado;
	private BarCheckItem barCheckItemActivo;
	private BarDockControl barDockControl1;
	private BarDockControl barDockControl2;
	private BarDockControl barDockControl3;
	private BarDockControl barDockControl4;
	private BarButtonItem barButtonItemGrabar;
	private LabelControl labelControlCodigo;
	private LabelControl labelControl1;
	private BarButtonItem barButtonItemNotas;
	private LabelControl labelControl2;
	private CodigosCtrl codigosCtrlVehiculo;
	private LabelControl labelControl6;
	private SpinEdit spinEditValor;
	private LabelControl labelControl3;
	private CodigosCtrl codigosCtrlElemento;
	private LabelControl labelControlElemento;
	private CodigosCtrl codigosCtrlArticulo;
	private CheckEdit checkEditArticulosTodos;

	/// <summary>
	/// Raised after each successful save with the row returned by the BLL, before DialogResult
	/// closes the form.
	/// </summary>
	public event Action<TarifaMensajeroUrbanoLineaVO> AlGrabar;
	// Constructor ----------------------------------------
	public TarifaMensajeroUrbanoLineaForm() : base(DvxFormTipoEn.Complejo) { InitializeComponent(); }
	/// <summary>
	/// Must be called before the form is shown; it creates the business object and loads or creates
	/// the line.
	/// </summary>
	public void Go(long _Id, string _TarifaCodigo) {
		IdActual = _Id;
		TarifaCodigo = _TarifaCodigo;
		Ini();
	}
	private void DptoForm_Load(object sender, EventArgs e) { }

	// Metodos -------------------------------------------
	private void Ini() {
		Bl = new TarifaMensajeroUrbanoLineasBLL();
		EP = new ErrorProvider();
		Datos();
	}
	private void Datos() {
		// Id 0 means a new line: active by default and tied to the caller's rate code.
		if(IdActual == 0) {
			p = new TarifaMensajeroUrbanoLineaVO();
			p.Activo = true;
			p.TarifaCodigo = TarifaCodigo;
			Clonar(p);
			Poner();
		} else {
			var r = Bl.BuscarPorId(IdActual);
			// On failure p stays null for an existing Id, so OnClosing returns at once and the
			// form closes without a prompt.
			if(r.Ok) {
				p = r.Value;
				// The clone taken right after loading is the baseline OnClosing compares against.
				Clonar(p);
				Poner();
			} else r.MsgE("ERROR AL LEER DATOS EN DB ");
		}
	}
	public override void Grabar() {
		// Copies the screen into p first; any field errors collected by Ct stop the save before
		// the duplicate lookup runs.
		Leer();
		if(Ct.ErroresListado.Count > 0) {
			XtraMessageBox.Show(this, Ct.CMsg, "Atencion", MessageBoxButtons.OK, MessageBoxIcon.Error);
			return;
		}
		if(!Validar()) return;
		var r = Bl.Grabar(p);
		if(r.Ok) {
			// p is replaced by the row the BLL returns, so the event, the clone and the notes
			// button use that row from here on.
			p = r.Value;
			// Resets the baseline to the saved row, so the close triggered by setting DialogResult
			// below finds no changes and does not prompt again.
			Clonar(p);

			AlGrabar?.Invoke(p);

			DialogResult = DialogResult.OK;
		} else r.MsgE("ERROR AL GRABAR DATOS EN DB");
	}
	private void Poner() {
		labelControlCodigo.Text = p.TarifaCodigo??"";

		codigosCtrlArticulo.Valor = p.ArticuloCodigo;
		checkEditArticulosTodos.Checked = p.ArticuloTodos;
		// Set here as well, because the CheckedChanged handler does nothing while Ct is null and
		// does not fire when the value is unchanged.
		codigosCtrlArticulo.SoloLectura = p.ArticuloTodos;

		codigosCtrlVehiculo.Valor = p.VehiculoCodigo;
		codigosCtrlElemento.Valor = p.ElementoCodigo;
		spinEditValor.EditValue = p.Valor;

		// A new line shows Id 0 here until it is saved.
		barStaticItemId.Caption = p.Id + "";
		barStaticItemCreado.Caption = p.Creado.ToString("dd/MM/yyyy, HH:mm:ss");
		barStaticItemModificado.Caption = p.Modificado.ToString("dd/MM/yyyy, HH:mm:ss");
		barCheckItemActivo.Checked = p.Activo;
	}
	private TarifaMensajeroUrbanoLineaVO Leer() {
		p.VehiculoCodigo = codigosCtrlVehiculo.Valor;
		p.ArticuloCodigo = codigosCtrlArticulo.Valor;
		p.ArticuloTodos = checkEditArticulosTodos.Checked;
		p.ElementoCodigo = codigosCtrlElemento.Valor;
		p.Valor = spinEditValor.Value;

		p.Activo = barCheckItemActivo.Checked;

		// Besides the codes, the controls' descriptions are copied into the name fields, so the
		// object passed to AlGrabar carries display names too.
		p.VehiculoNombre = codigosCtrlVehiculo.Descripcion;
		p.ArticuloNombre = codigosCtrlArticulo.Descripcion;
		p.ElementoNombre = codigosCtrlElemento.Descripcion;

		return p;
	}
	private bool Validar() {
		var ok = true;
		Leer();
		if(ok) {
			// Passes p.Id so an existing row being edited is not reported as its own duplicate; a
			// new row carries Id 0.
			var rExiste = Bl.Existe(p.TarifaCodigo, p.VehiculoCodigo, p.ArticuloCodigo, p.ElementoCodigo, p.Id);
			// A failed lookup shows the BLL message and returns false without changing the error
			// icon.
			if(!rExiste.Ok) {
				XtraMessageBox.Show(this, rExiste.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			// A non-zero Id means another row already has this rate, vehicle, article and element.
			if(rExiste.Value.Id != 0) {
				var cMensaje = "Codigo de tarifa [" + p.TarifaCodigo + "] Vehiculo [" + p.VehiculoCodigo + "] Articulo  [" + p.ArticuloCodigo +
					"] ya esta registrado debe cambiar los datos de ingreso.";
				// The error icon sits on the value field; the else branch clears it with an empty
				// string once the combination is free.
				EP.SetError(spinEditValor, cMensaje);
				ok = false;
			} else {
				EP.SetError(spinEditValor, "");
			}
		}
		return ok;
	}

	// Eventos ------------------------------------------
	private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e) { Grabar(); }


	// Controles  ---------------------------------------
	public override void Cntrls() {
		base.Cntrls();
		Ct.Mayuscula = u.s.MayusculasTodo;
		Ct.Limpiar = true;

		// The indices 0 to 3 set the field order; the unit value accepts decimals from 0 to
		// 9999999.
		Ct.Add(codigosCtrlArticulo.TextBoxCodigo, 0, "Articulo código", true, "Articulo código de tarifa [TarifaCodigo] Vehículo [VehiculoCodigo] Artículo [ArticuloCodigo].", 1);
		Ct.Add(codigosCtrlVehiculo.TextBoxCodigo, 1, "Vehiculo Código", true, "Vehiculo código de tarifa [TarifaCodigo] Vehículo [VehiculoCodigo] Artículo [ArticuloCodigo].", 1);
		Ct.Add(codigosCtrlElemento.TextBoxCodigo, 2, "Elemento código", true, "Elemento código de tarifa [TarifaCodigo] Vehículo [VehiculoCodigo] Artículo [ArticuloCodigo].", 1);
		Ct.Add(spinEditValor, 3, "Valor Unidad", true, "Valor por unidad.", 0, 9999999, TipoEn.Decimal);

		Ct.AlDescribirCampo += _d => { };
		// After the last field, focus moves to the first main-menu button, Grabar.
		Ct.AlSerUltimo += _c => { barManager1.Bars[0].ItemLinks[0].Focus(); };
		Ct.Foco();
	}

	private void checkEditArticulosTodas_CheckedChanged(object sender, EventArgs e) {
		// Ct can still be null while the form is being filled; the handler then does nothing.
		if(Ct == null) return;
		var todos = checkEditArticulosTodos.Checked;
		codigosCtrlArticulo.SoloLectura = todos;
		if(todos) {
			// Checked, the article box becomes read-only and gets Infinito; unchecked, it is
			// cleared so a code must be entered again.
			codigosCtrlArticulo.Infinito();
		} else {
			codigosCtrlArticulo.Clear();
		}
		Ct.ObligatorioPorIndice(codigosCtrlArticulo.TextBoxCodigo, 0, ! todos);
	}

	private void barButtonItemNotas_ItemClick(object sender, ItemClickEventArgs e) {
		NotaForm fNotas = new NotaForm();
		// Notes are keyed by the line's GUID.
		fNotas.Ini(p.GUID);
		fNotas.Owner = this;
		fNotas.StartPosition = FormStartPosition.CenterParent;
		fNotas.ShowDialog();
	}
	/// <summary>
	/// Closing compares the screen with the baseline clone, ignoring Creado, Modificado and Activo,
	/// so toggling only Activo closes without a prompt. Answering Yes and failing the duplicate
	/// check cancels the close.
	/// </summary>
	protected override void OnClosing(CancelEventArgs e) {
		if(p == null) return;
		// Leer overwrites p from the screen, so the comparison is between the screen and the
		// baseline.
		Leer();
		var r = Util.ComparacionBaseVO(p, Clon, new[] { nameof(p.Creado), nameof(p.Modificado), nameof(p.Activo) });
		if(! r.Ok) {
			var d = XtraMessageBox.Show(this, "Algun dato cambio, ¿Desea grabar los datos?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if(d == DialogResult.Yes) {
				if(!Validar()) {
					e.Cancel = true;
					return;
				}
				// Grabar reruns Leer and Validar and reclones p only on success. Example: the
				// field errors stop Grabar or the BLL save fails, so p still differs from Clon on
				// the second comparison and the close is cancelled; on success the two match and
				// the form closes.
				Grabar();
				if(! Util.ComparacionBaseVO(p, Clon, new[] { nameof(p.Creado), nameof(p.Modificado), nameof(p.Activo) }).Ok) e.Cancel = true;
			}
		}
	}

	private void Clonar(TarifaMensajeroUrbanoLineaVO _p) {
		Clon = (TarifaMensajeroUrbanoLineaVO)_p.Clone();
	}

	protected override void Dispose(bool disposing) {
		if(disposing && components != null) components.Dispose();
		base.Dispose(disposing);
	}

	// Diseño -------------------------------------------
	private void InitializeComponent() {
		components = new Container();
		var resources = new ComponentResourceManager(typeof(TarifaMensajeroUrbanoLineaForm));
		barManager1 = new BarManager(components);
		bar1 = new Bar();
		barButtonItemGrabar = new BarButtonItem();
		barButtonItemNotas = new BarButtonItem();
		bar3 = new Bar();
		barStaticItem1 = new BarStaticItem();
		barStaticItemId = new BarStaticItem();
		barCheckItemActivo = new BarCheckItem();
		barStaticItem3 = new BarStaticItem();
		barStaticItemCreado = new BarStaticItem();
		barStaticItem5 = new BarStaticItem();
		barStaticItemModificado = new BarStaticItem();
		barDockControl1 = new BarDockControl();
		barDockControl2 = new BarDockControl();
		barDockControl3 = new BarDockControl();
		barDockControl4 = new BarDockControl();
		labelControlCodigo = new LabelControl();
		labelControl1 = new LabelControl();
		codigosCtrlVehiculo = new CodigosCtrl();
		labelControl6 = new LabelControl();
		codigosCtrlArticulo = new CodigosCtrl();
		labelControl2 = new LabelControl();
		spinEditValor = new SpinEdit();
		labelControl3 = new LabelControl();
		codigosCtrlElemento = new CodigosCtrl();
		labelControlElemento = new LabelControl();
		checkEditArticulosTodos = new CheckEdit();
		((ISupportInitialize)barManager1).BeginInit();
		((ISupportInitialize)spinEditValor.Properties).BeginInit();
		((ISupportInitialize)checkEditArticulosTodos.Properties).BeginInit();
		SuspendLayout();

		// barManager1
		barManager1.Bars.AddRange(new Bar[] { bar1, bar3 });
		barManager1.DockControls.Add(barDockControl1);
		barManager1.DockControls.Add(barDockControl2);
		barManager1.DockControls.Add(barDockControl3);
		barManager1.DockControls.Add(barDockControl4);
		barManager1.Form = this;
		barManager1.Items.AddRange(new BarItem[] { barStaticItem1, barStaticItemId, barStaticItem3, barStaticItemCreado, barStaticItem5, barStaticItemModificado, barCheckItemActivo, barButtonItemGrabar, barButtonItemNotas });
		barManager1.MainMenu = bar1;
		barManager1.MaxItemId = 10;
		barManager1.StatusBar = bar3;

		// bar1
		bar1.BarName = "Main menu";
		bar1.DockCol = 0;
		bar1.DockRow = 0;
		bar1.DockStyle = BarDockStyle.Top;
		bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
			new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemGrabar, BarItemPaintStyle.CaptionGlyph),
			new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemNotas, BarItemPaintStyle.CaptionGlyph) });
		bar1.OptionsBar.DrawBorder = false;
		bar1.OptionsBar.DrawDragBorder = false;
		bar1.OptionsBar.MultiLine = true;
		bar1.OptionsBar.UseWholeRow = true;
		bar1.Text = "Main menu";

		// barButtonItemGrabar
		barButtonItemGrabar.Caption = "Grabar";
		barButtonItemGrabar.Id = 8;
		barButtonItemGrabar.ImageOptions.Image = Properties.Resources.Grabar16;
		barButtonItemGrabar.Name = "barButtonItemGrabar";
		barButtonItemGrabar.ItemClick += barButtonItemGrabar_ItemClick;

		// barButtonItemNotas
		barButtonItemNotas.Caption = "Notas";
		barButtonItemNotas.Id = 9;
		barButtonItemNotas.ImageOptions.Image = Properties.Resources.Notas16;
		barButtonItemNotas.Name = "barButtonItemNotas";
		barButtonItemNotas.ItemClick += barButtonItemNotas_ItemClick;

		// bar3
		bar3.BarName = "Status bar";
		bar3.CanDockStyle = BarCanDockStyle.Bottom;
		bar3.DockCol = 0;
		bar3.DockRow = 0;
		bar3.DockStyle = BarDockStyle.Bottom;
		bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
			new LinkPersistInfo(barStaticItem1),
			new LinkPersistInfo(barStaticItemId),
			new LinkPersistInfo(barCheckItemActivo),
			new LinkPersistInfo(barStaticItem3),
			new LinkPersistInfo(barStaticItemCreado),
			new LinkPersistInfo(barStaticItem5),
			new LinkPersistInfo(barStaticItemModificado) });
		bar3.OptionsBar.AllowQuickCustomization = false;
		bar3.OptionsBar.DrawDragBorder = false;
		bar3.OptionsBar.UseWholeRow = true;
		bar3.Text = "Status bar";

		// barStaticItem1
		barStaticItem1.Caption = "Id:";
		barStaticItem1.Id = 0;
		barStaticItem1.Name = "barStaticItem1";

		// barStaticItemId
		barStaticItemId.Caption = "0";
		barStaticItemId.Id = 1;
		barStaticItemId.Name = "barStaticItemId";

		// barCheckItemActivo
		barCheckItemActivo.Caption = "Activo";
		barCheckItemActivo.CheckBoxVisibility = CheckBoxVisibility.AfterText;
		barCheckItemActivo.Id = 7;
		barCheckItemActivo.Name = "barCheckItemActivo";

		// barStaticItem3
		barStaticItem3.Caption = "Creado:";
		barStaticItem3.Id = 3;
		barStaticItem3.Name = "barStaticItem3";

		// barStaticItemCreado
		barStaticItemCreado.Caption = "-";
		barStaticItemCreado.Id = 4;
		barStaticItemCreado.Name = "barStaticItemCreado";

		// barStaticItem5
		barStaticItem5.Caption = "Modificado:";
		barStaticItem5.Id = 5;
		barStaticItem5.Name = "barStaticItem5";

		// barStaticItemModificado
		barStaticItemModificado.Caption = "-";
		barStaticItemModificado.Id = 6;
		barStaticItemModificado.Name = "barStaticItemModificado";

		// barDockControl1
		barDockControl1.CausesValidation = false;
		barDockControl1.Dock = DockStyle.Top;
		barDockControl1.Location = new Point(0, 0);
		barDockControl1.Manager = barManager1;
		barDockControl1.Size = new Size(577, 24);

		// barDockControl2
		barDockControl2.CausesValidation = false;
		barDockControl2.Dock = DockStyle.Bottom;
		barDockControl2.Location = new Point(0, 199);
		barDockControl2.Manager = barManager1;
		barDockControl2.Size = new Size(577, 22);

		// barDockControl3
		barDockControl3.CausesValidation = false;
		barDockControl3.Dock = DockStyle.Left;
		barDockControl3.Location = new Point(0, 24);
		barDockControl3.Manager = barManager1;
		barDockControl3.Size = new Size(0, 175);

		// barDockControl4
		barDockControl4.CausesValidation = false;
		barDockControl4.Dock = DockStyle.Right;
		barDockControl4.Location = new Point(577, 24);
		barDockControl4.Manager = barManager1;
		barDockControl4.Size = new Size(0, 175);

		// labelControlCodigo
		labelControlCodigo.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
		labelControlCodigo.Appearance.Options.UseFont = true;
		labelControlCodigo.Location = new Point(99, 45);
		labelControlCodigo.Name = "labelControlCodigo";
		labelControlCodigo.Size = new Size(35, 13);
		labelControlCodigo.TabIndex = 76;
		labelControlCodigo.Text = "CODIGO";

		// labelControl1
		labelControl1.Location = new Point(12, 45);
		labelControl1.Name = "labelControl1";
		labelControl1.Size = new Size(81, 13);
		labelControl1.TabIndex = 75;
		labelControl1.Text = "Código tarifa:";

		// codigosCtrlVehiculo
		codigosCtrlVehiculo.ClienteCodigoFiltro = null;
		codigosCtrlVehiculo.CodigoRuta = 0;
		codigosCtrlVehiculo.CompletarConCeros = null;
		codigosCtrlVehiculo.EnMayuscula = false;
		codigosCtrlVehiculo.EstadoTipo = default(EstadosTiposEn);
		codigosCtrlVehiculo.FormularioPadre = null;
		codigosCtrlVehiculo.Location = new Point(85, 95);
		codigosCtrlVehiculo.MaximumSize = new Size(1000, 20);
		codigosCtrlVehiculo.MinimumSize = new Size(100, 20);
		codigosCtrlVehiculo.Name = "codigosCtrlVehiculo";
		codigosCtrlVehiculo.Size = new Size(365, 20);
		codigosCtrlVehiculo.SoloLectura = false;
		codigosCtrlVehiculo.TabIndex = 85;
		codigosCtrlVehiculo.TipoListado = CualEn.Vehiculos;
		codigosCtrlVehiculo.Valor = "";

		// labelControl6
		labelControl6.Location = new Point(39, 99);
		labelControl6.Name = "labelControl6";
		labelControl6.Size = new Size(39, 13);
		labelControl6.TabIndex = 84;
		labelControl6.Text = "Vehículo";

		// codigosCtrlArticulo
		codigosCtrlArticulo.ClienteCodigoFiltro = null;
		codigosCtrlArticulo.CodigoRuta = 0;
		codigosCtrlArticulo.CompletarConCeros = null;
		codigosCtrlArticulo.EnMayuscula = false;
		codigosCtrlArticulo.EstadoTipo = default(EstadosTiposEn);
		codigosCtrlArticulo.FormularioPadre = null;
		codigosCtrlArticulo.Location = new Point(85, 69);
		codigosCtrlArticulo.MaximumSize = new Size(1000, 20);
		codigosCtrlArticulo.MinimumSize = new Size(100, 20);
		codigosCtrlArticulo.Name = "codigosCtrlArticulo";
		codigosCtrlArticulo.Size = new Size(365, 20);
		codigosCtrlArticulo.SoloLectura = false;
		codigosCtrlArticulo.TabIndex = 85;
		codigosCtrlArticulo.TipoListado = CualEn.ArticulosUrbanos;
		codigosCtrlArticulo.Valor = "";

		// labelControl2
		labelControl2.Location = new Point(42, 73);
		labelControl2.Name = "labelControl2";
		labelControl2.Size = new Size(36, 13);
		labelControl2.TabIndex = 84;
		labelControl2.Text = "Artículo";

		// spinEditValor
		spinEditValor.EditValue = 0m;
		spinEditValor.Location = new Point(85, 147);
		spinEditValor.Name = "spinEditValor";
		spinEditValor.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
		spinEditValor.Properties.Mask.EditMask = "n2";
		spinEditValor.Properties.Mask.UseMaskAsDisplayFormat = true;
		spinEditValor.Size = new Size(80, 20);
		spinEditValor.TabIndex = 86;

		// labelControl3
		labelControl3.Location = new Point(54, 150);
		labelControl3.Name = "labelControl3";
		labelControl3.Size = new Size(24, 13);
		labelControl3.TabIndex = 84;
		labelControl3.Text = "Valor Unidad";

		// codigosCtrlElemento
		codigosCtrlElemento.ClienteCodigoFiltro = null;
		codigosCtrlElemento.CodigoRuta = 0;
		codigosCtrlElemento.CompletarConCeros = null;
		codigosCtrlElemento.EnMayuscula = false;
		codigosCtrlElemento.EstadoTipo = default(EstadosTiposEn);
		codigosCtrlElemento.FormularioPadre = null;
		codigosCtrlElemento.Location = new Point(85, 121);
		codigosCtrlElemento.MaximumSize = new Size(1000, 20);
		codigosCtrlElemento.MinimumSize = new Size(100, 20);
		codigosCtrlElemento.Name = "codigosCtrlElemento";
		codigosCtrlElemento.Size = new Size(365, 20);
		codigosCtrlElemento.SoloLectura = false;
		codigosCtrlElemento.TabIndex = 92;
		codigosCtrlElemento.TipoListado = CualEn.ArticulosUrbanosAutomatico;
		codigosCtrlElemento.Valor = "";

		// labelControlElemento
		labelControlElemento.Location = new Point(34, 125);
		labelControlElemento.Name = "labelControlElemento";
		labelControlElemento.Size = new Size(44, 13);
		labelControlElemento.TabIndex = 91;
		labelControlElemento.Text = "Elemento";

		// checkEditArticulosTodos
		checkEditArticulosTodos.Location = new Point(456, 70);
		checkEditArticulosTodos.MenuManager = barManager1;
		checkEditArticulosTodos.Name = "checkEditArticulosTodos";
		checkEditArticulosTodos.Properties.Caption = "Todos";
		checkEditArticulosTodos.Size = new Size(121, 20);
		checkEditArticulosTodos.TabIndex = 97;
		checkEditArticulosTodos.TabStop = false;
		checkEditArticulosTodos.CheckedChanged += checkEditArticulosTodas_CheckedChanged;

		// TarifaMensajeroUrbanoLineaForm
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		ClientSize = new Size(577, 221);
		Controls.Add(checkEditArticulosTodos);
		Controls.Add(codigosCtrlElemento);
		Controls.Add(labelControlElemento);
		Controls.Add(spinEditValor);
		Controls.Add(codigosCtrlArticulo);
		Controls.Add(labelControl3);
		Controls.Add(labelControl2);
		Controls.Add(codigosCtrlVehiculo);
		Controls.Add(labelControl6);
		Controls.Add(labelControlCodigo);
		Controls.Add(labelControl1);
		Controls.Add(barDockControl3);
		Controls.Add(barDockControl4);
		Controls.Add(barDockControl2);
		Controls.Add(barDockControl1);
		IconOptions.Icon = (Icon)resources.GetObject("TarifaMensajeroUrbanoLineaForm.IconOptions.Icon");
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "TarifaMensajeroUrbanoLineaForm";
		Text = "Tarifa mensajero urbano línea";
		Load += DptoForm_Load;
		((ISupportInitialize)barManager1).EndInit();
		((ISupportInitialize)spinEditValor.Properties).EndInit();
		((ISupportInitialize)checkEditArticulosTodos.Properties).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
}
