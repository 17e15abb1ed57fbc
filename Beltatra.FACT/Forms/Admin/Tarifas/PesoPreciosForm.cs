/*
 * Shows and saves one weight-and-price step of a tariff line in a dialog. The caller calls Go
 * first. On Load, Ini creates the business object, and Datos either fetches the stored step by Id
 * or keeps the defaults Go set. Poner then copies p into the editors. Grabar reads the editors
 * back into p through Leer and asks PesoPreciosBLL whether the step already exists. If it does
 * not, Grabar saves it and reports the outcome through Cambio. Cntrls hands both spin editors to
 * Ct and attaches the status-bar caption and the focus move to its callbacks.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Tarifas;

public class PesoPreciosForm : BaseForm
{
	/// <summary>
	/// Set by Go and kept across repeated saves; it supplies the key fields for new steps and,
	/// through BultosCobrar, the first editor's label.
	/// </summary>
	private TarifaLineaVO TarifaLinea;

	private PesoPreciosBLL Bl;

	private UbConvert Uc;

	private ErrorProvider EP;

	/// <summary>
	/// Public so callers can read the saved Id; both Go and a successful lookup in Datos replace
	/// the whole object.
	/// </summary>
	public PesoPrecioVO p;

	private LabelControl label7;

	private LabelControl labelPesoBultos;

	private LabelControl labelControlTarifaCodigo;

	private LabelControl labelControl1;

	private BarManager barManager1;

	private Bar bar2;

	private BarButtonItem barButtonItemGrabar;

	private Bar bar3;

	private BarStaticItem barStaticItem1;

	private BarStaticItem barStaticItemId;

	private BarStaticItem barStaticItem2;

	private BarStaticItem barStaticItemCreado;

	private BarStaticItem barStaticItem3;

	private BarStaticItem barStaticItemModificado;

	private BarCheckItem barCheckItemActivo;

	private BarDockControl barDockControlTop;

	private BarDockControl barDockControlBottom;

	private BarDockControl barDockControlLeft;

	private BarDockControl barDockControlRight;

	private SpinEdit spinEditPrecio;

	private SpinEdit spinEditPeso;

	private CheckEdit checkEdit1;

	private LabelControl labelControl2;

	private BarStaticItem barStaticItemCampo;

	private IContainer components = null;

	/// <summary>
	/// Raised only after a successful save: true when editing ends, false when the form stays open
	/// for another step.
	/// </summary>
	public event Action<bool> Cambio;

	public PesoPreciosForm()
		: base(DvxFormTipoEn.Complejo)
	{
		InitializeComponent();
		base.Tag = PesonaVentanaEn.Tarifas_Clientes;
	}

	/// <summary>
	/// Must run before the form loads, since Load reads p and TarifaLinea. An Id below 1 means a
	/// new step, which takes its key fields from the line.
	/// </summary>
	public void Go(long _Id, TarifaLineaVO _TarifaLinea)
	{
		TarifaLinea = _TarifaLinea;
		p = new PesoPrecioVO();
		p.Id = _Id;
		if (p.Id < 1)
		{
			p.TarifaCodigo = _TarifaLinea.TarifaCodigo;
			p.ArticuloCodigo = _TarifaLinea.ArticuloCodigo;
			p.ZonaOrigenCodigo = _TarifaLinea.ZonaOrigenCodigo;
			p.ZonaDestinoCodigo = _TarifaLinea.ZonaDestinoCodigo;
			p.Transito = _TarifaLinea.Transito;
			p.Activo = true;
		}
	}

	private void PesoPreciosForm_Load(object sender, EventArgs e)
	{
		Ini();
		spinEditPeso.Focus();
	}

	private void Ini()
	{
		Uc = new UbConvert();
		Bl = new PesoPreciosBLL();
		EP = new ErrorProvider();
		// Datos calls Bl.BuscarPorId, so Bl must be created before this call.
		Datos();
		Validar();
	}

	private void Datos()
	{
		// New steps skip the lookup and show what Go placed on p.
		if (p.Id < 1)
		{
			Poner();
			return;
		}
		ResultVO<PesoPrecioVO> resultVO = Bl.BuscarPorId(p.Id, null);
		if (resultVO.Ok)
		{
			p = resultVO.Value;
			Poner();
		}
		else
		{
			// On failure p keeps only its Id and no data is shown.
			resultVO.MsgE(LabelsB.Get(43));
		}
	}

	private void Poner()
	{
		// The key fields are joined by colons in order, so a line with tariff T1, article A and
		// zones Z1 and Z2 shows T1:A:Z1:Z2: followed by the transit value.
		labelControlTarifaCodigo.Text = p.TarifaCodigo + ":" + p.ArticuloCodigo + ":" + p.ZonaOrigenCodigo + ":" + p.ZonaDestinoCodigo + ":" + p.Transito;
		PesoBultos();
		// Weights below the editor's minimum of 0.01 are raised to it before display.
		if (p.Peso < spinEditPeso.Properties.MinValue)
		{
			spinEditPeso.Value = spinEditPeso.Properties.MinValue;
		}
		else
		{
			spinEditPeso.Value = p.Peso;
		}
		spinEditPrecio.Value = p.Precio;
		barCheckItemActivo.Checked = p.Activo;
		barStaticItemId.Caption = p.Id.ToString();
		// Both dates are shown to the minute on a 24-hour clock.
		barStaticItemCreado.Caption = p.Creado.ToString("yyyy-MM-dd HH:mm");
		barStaticItemModificado.Caption = p.Modificado.ToString("yyyy-MM-dd HH:mm");
	}

	private void PesoBultos()
	{
		// Lines charged by parcel count relabel the first editor.
		if (TarifaLinea.BultosCobrar)
		{
			labelPesoBultos.Text = Ent.Lit(48);
		}
		else
		{
			labelPesoBultos.Text = "Peso";
		}
	}

	private PesoPrecioVO Leer()
	{
		// The editors write into the shared p in place instead of building a new object.
		p.Peso = spinEditPeso.Value;
		p.Precio = spinEditPrecio.Value;
		// Activo is taken from the status bar check.
		p.Activo = barCheckItemActivo.Checked;
		return p;
	}

	private bool Validar()
	{
		return true;
	}

	private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
	{
		Grabar();
	}

	public override void Grabar()
	{
		// The duplicate check runs before saving. Leer fills p from the editors and returns that
		// same object, so both calls pass identical values.
		ResultVO<bool> resultVO = Bl.PesoPrecioExiste(Leer());
		if (!resultVO.Ok)
		{
			resultVO.MsgE();
			return;
		}
		// A true Value means the step already exists; the warning text comes from the check itself
		// and nothing is saved.
		if (resultVO.Value)
		{
			MessageBox.Show(resultVO.Message, LabelsB.Get(22), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		ResultVO<PesoPrecioVO> resultVO2 = Bl.Grabar(Leer(), null);
		if (resultVO2.Ok)
		{
			// Keeps the saved Id on p, which callers can read once Cambio(true) is raised.
			p.Id = resultVO2.Value.Id;
			// With "Sigue editando" unchecked, Cambio(true) ends the edit. When checked, the
			// editors are cleared, Cambio(false) is raised, and Go starts a fresh step with Id 0
			// on the same tariff line.
			if (!checkEdit1.Checked)
			{
				this.Cambio?.Invoke(obj: true);
				return;
			}
			spinEditPeso.EditValue = 0;
			spinEditPrecio.EditValue = 0;
			this.Cambio?.Invoke(obj: false);
			// Go builds a new p, so the Id just stored on p is gone after this call.
			Go(0L, TarifaLinea);
			// The next step starts active again, as Go sets it.
			barCheckItemActivo.Checked = p.Activo;
			spinEditPeso.Focus();
		}
		else
		{
			resultVO2.MsgE(LabelsB.Get(23));
		}
	}

	public override void Cntrls()
	{
		base.Cntrls();
		// The limits handed to Ct run up to 999999999, while the editors themselves stop at
		// 999999.
		Ct.Add(spinEditPeso, 0, Fixs.Ros("Catálogo / Precios-peso"), true, LabelsB.Get(44), 0.0m, 999999999m, TipoEn.Decimal, true);
		Ct.Add(spinEditPrecio, 1, Fixs.Ros("Catálogo / Precios-peso"), true, LabelsB.Get(45), 0.0m, 999999999m, TipoEn.Decimal, true);
		Ct.AlDescribirCampo += delegate(string _Descripcion)
		{
			barStaticItemCampo.Caption = _Descripcion;
		};
		// After the last field, focus moves to the first item of the top bar, the Grabar button.
		Ct.AlSerUltimo += delegate
		{
			barManager1.Bars[0].ItemLinks[0].Focus();
		};
		Ct.Foco();
	}

	protected override void Dispose(bool disposing)
	{
		// The bar manager was created with this container, so disposing the container releases the
		// bars as well.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out the top bar with the Grabar button and the bottom status bar with Id, Activo, dates
	/// and the field caption. It also places the weight and price editors and the Sigue editando
	/// check, at tab indexes 0, 1 and 2.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new global::System.ComponentModel.Container();
		this.label7 = new global::DevExpress.XtraEditors.LabelControl();
		this.labelPesoBultos = new global::DevExpress.XtraEditors.LabelControl();
		this.labelControlTarifaCodigo = new global::DevExpress.XtraEditors.LabelControl();
		this.labelControl1 = new global::DevExpress.XtraEditors.LabelControl();
		this.barManager1 = new global::DevExpress.XtraBars.BarManager(this.components);
		this.bar2 = new global::DevExpress.XtraBars.Bar();
		this.barButtonItemGrabar = new global::DevExpress.XtraBars.BarButtonItem();
		this.bar3 = new global::DevExpress.XtraBars.Bar();
		this.barStaticItem1 = new global::DevExpress.XtraBars.BarStaticItem();
		this.barStaticItemId = new global::DevExpress.XtraBars.BarStaticItem();
		this.barCheckItemActivo = new global::DevExpress.XtraBars.BarCheckItem();
		this.barStaticItem2 = new global::DevExpress.XtraBars.BarStaticItem();
		this.barStaticItemCreado = new global::DevExpress.XtraBars.BarStaticItem();
		this.barStaticItem3 = new global::DevExpress.XtraBars.BarStaticItem();
		this.barStaticItemModificado = new global::DevExpress.XtraBars.BarStaticItem();
		this.barStaticItemCampo = new global::DevExpress.XtraBars.BarStaticItem();
		this.barDockControlTop = new global::DevExpress.XtraBars.BarDockControl();
		this.barDockControlBottom = new global::DevExpress.XtraBars.BarDockControl();
		this.barDockControlLeft = new global::DevExpress.XtraBars.BarDockControl();
		this.barDockControlRight = new global::DevExpress.XtraBars.BarDockControl();
		this.spinEditPeso = new global::DevExpress.XtraEditors.SpinEdit();
		this.spinEditPrecio = new global::DevExpress.XtraEditors.SpinEdit();
		this.checkEdit1 = new global::DevExpress.XtraEditors.CheckEdit();
		this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
		((global::System.ComponentModel.ISupportInitialize)this.barManager1).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.spinEditPeso.Properties).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.spinEditPrecio.Properties).BeginInit();
		((global::System.ComponentModel.ISupportInitialize)this.checkEdit1.Properties).BeginInit();
		base.SuspendLayout();
		this.label7.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
		this.label7.Location = new global::System.Drawing.Point(246, 98);
		this.label7.Name = "label7";
		this.label7.Size = new global::System.Drawing.Size(39, 16);
		this.label7.TabIndex = 5;
		this.label7.Text = "Precio";
		this.labelPesoBultos.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
		this.labelPesoBultos.Location = new global::System.Drawing.Point(118, 98);
		this.labelPesoBultos.Name = "labelPesoBultos";
		this.labelPesoBultos.Size = new global::System.Drawing.Size(32, 16);
		this.labelPesoBultos.TabIndex = 3;
		this.labelPesoBultos.Text = "Peso";
		this.labelControlTarifaCodigo.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25f, global::System.Drawing.FontStyle.Bold);
		this.labelControlTarifaCodigo.Location = new global::System.Drawing.Point(199, 55);
		this.labelControlTarifaCodigo.Name = "labelControlTarifaCodigo";
		this.labelControlTarifaCodigo.Size = new global::System.Drawing.Size(35, 13);
		this.labelControlTarifaCodigo.TabIndex = 2;
		this.labelControlTarifaCodigo.Text = "Tarifa";
		this.labelControl1.Location = new global::System.Drawing.Point(118, 55);
		this.labelControl1.Name = "labelControl1";
		this.labelControl1.Size = new global::System.Drawing.Size(71, 13);
		this.labelControl1.TabIndex = 1;
		this.labelControl1.Text = "Tarifa Control";
		this.barManager1.Bars.AddRange(new global::DevExpress.XtraBars.Bar[2] { this.bar2, this.bar3 });
		this.barManager1.DockControls.Add(this.barDockControlTop);
		this.barManager1.DockControls.Add(this.barDockControlBottom);
		this.barManager1.DockControls.Add(this.barDockControlLeft);
		this.barManager1.DockControls.Add(this.barDockControlRight);
		this.barManager1.Form = this;
		this.barManager1.Items.AddRange(new global::DevExpress.XtraBars.BarItem[9] { this.barStaticItem1, this.barStaticItemId, this.barButtonItemGrabar, this.barStaticItem2, this.barStaticItemCreado, this.barStaticItem3, this.barStaticItemModificado, this.barCheckItemActivo, this.barStaticItemCampo });
		this.barManager1.MainMenu = this.bar2;
		this.barManager1.MaxItemId = 9;
		this.barManager1.StatusBar = this.bar3;
		this.bar2.BarName = "Custom 3";
		this.bar2.DockCol = 0;
		this.bar2.DockRow = 0;
		this.bar2.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Top;
		this.bar2.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[1] { new global::DevExpress.XtraBars.LinkPersistInfo(global::DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, global::DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
		this.bar2.OptionsBar.DrawBorder = false;
		this.bar2.OptionsBar.DrawDragBorder = false;
		this.bar2.OptionsBar.MultiLine = true;
		this.bar2.OptionsBar.UseWholeRow = true;
		this.bar2.Text = "Custom 3";
		this.barButtonItemGrabar.Caption = "Grabar";
		this.barButtonItemGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
		this.barButtonItemGrabar.Id = 2;
		this.barButtonItemGrabar.Name = "barButtonItemGrabar";
		this.barButtonItemGrabar.ItemClick += new global::DevExpress.XtraBars.ItemClickEventHandler(barButtonItemGrabar_ItemClick);
		this.bar3.BarName = "Custom 4";
		this.bar3.CanDockStyle = global::DevExpress.XtraBars.BarCanDockStyle.Bottom;
		this.bar3.DockCol = 0;
		this.bar3.DockRow = 0;
		this.bar3.DockStyle = global::DevExpress.XtraBars.BarDockStyle.Bottom;
		this.bar3.LinksPersistInfo.AddRange(new global::DevExpress.XtraBars.LinkPersistInfo[8] { new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1), new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemId), new global::DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemActivo), new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2), new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCreado), new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3), new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemModificado), new global::DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCampo) });
		this.bar3.OptionsBar.AllowQuickCustomization = false;
		this.bar3.OptionsBar.DrawDragBorder = false;
		this.bar3.OptionsBar.UseWholeRow = true;
		this.bar3.Text = "Custom 4";
		this.barStaticItem1.Caption = "Id: ";
		this.barStaticItem1.Id = 0;
		this.barStaticItem1.Name = "barStaticItem1";
		this.barStaticItem1.TextAlignment = global::System.Drawing.StringAlignment.Near;
		this.barStaticItemId.Caption = "0";
		this.barStaticItemId.Id = 1;
		this.barStaticItemId.Name = "barStaticItemId";
		this.barStaticItemId.TextAlignment = global::System.Drawing.StringAlignment.Near;
		this.barCheckItemActivo.Caption = "Activo";
		this.barCheckItemActivo.CheckBoxVisibility = global::DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
		this.barCheckItemActivo.Id = 7;
		this.barCheckItemActivo.Name = "barCheckItemActivo";
		this.barStaticItem2.Caption = "Alta:";
		this.barStaticItem2.Id = 3;
		this.barStaticItem2.Name = "barStaticItem2";
		this.barStaticItem2.TextAlignment = global::System.Drawing.StringAlignment.Near;
		this.barStaticItemCreado.Caption = "0000-00-00 00:00";
		this.barStaticItemCreado.Id = 4;
		this.barStaticItemCreado.Name = "barStaticItemCreado";
		this.barStaticItemCreado.TextAlignment = global::System.Drawing.StringAlignment.Near;
		this.barStaticItem3.Caption = "Modificado:";
		this.barStaticItem3.Id = 5;
		this.barStaticItem3.Name = "barStaticItem3";
		this.barStaticItem3.TextAlignment = global::System.Drawing.StringAlignment.Near;
		this.barStaticItemModificado.Caption = "0000-00-00 00:00";
		this.barStaticItemModificado.Id = 6;
		this.barStaticItemModificado.Name = "barStaticItemModificado";
		this.barStaticItemModificado.TextAlignment = global::System.Drawing.StringAlignment.Near;
		this.barStaticItemCampo.Caption = "Campo";
		this.barStaticItemCampo.Id = 8;
		this.barStaticItemCampo.Name = "barStaticItemCampo";
		this.barStaticItemCampo.TextAlignment = global::System.Drawing.StringAlignment.Near;
		this.barDockControlTop.CausesValidation = false;
		this.barDockControlTop.Dock = global::System.Windows.Forms.DockStyle.Top;
		this.barDockControlTop.Location = new global::System.Drawing.Point(0, 0);
		this.barDockControlTop.Size = new global::System.Drawing.Size(519, 24);
		this.barDockControlBottom.CausesValidation = false;
		this.barDockControlBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
		this.barDockControlBottom.Location = new global::System.Drawing.Point(0, 180);
		this.barDockControlBottom.Size = new global::System.Drawing.Size(519, 25);
		this.barDockControlLeft.CausesValidation = false;
		this.barDockControlLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
		this.barDockControlLeft.Location = new global::System.Drawing.Point(0, 24);
		this.barDockControlLeft.Size = new global::System.Drawing.Size(0, 156);
		this.barDockControlRight.CausesValidation = false;
		this.barDockControlRight.Dock = global::System.Windows.Forms.DockStyle.Right;
		this.barDockControlRight.Location = new global::System.Drawing.Point(519, 24);
		this.barDockControlRight.Size = new global::System.Drawing.Size(0, 156);
		this.spinEditPeso.EditValue = new decimal(new int[4] { 1, 0, 0, 0 });
		this.spinEditPeso.Location = new global::System.Drawing.Point(156, 96);
		this.spinEditPeso.MenuManager = this.barManager1;
		this.spinEditPeso.Name = "spinEditPeso";
		this.spinEditPeso.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		this.spinEditPeso.Properties.Mask.EditMask = "%000@.211";
		this.spinEditPeso.Properties.Mask.UseMaskAsDisplayFormat = true;
		this.spinEditPeso.Properties.MaxValue = new decimal(new int[4] { 999999, 0, 0, 0 });
		this.spinEditPeso.Properties.MinValue = new decimal(new int[4] { 1, 0, 0, 131072 });
		this.spinEditPeso.Size = new global::System.Drawing.Size(84, 20);
		this.spinEditPeso.TabIndex = 0;
		this.spinEditPrecio.EditValue = new decimal(new int[4]);
		this.spinEditPrecio.Location = new global::System.Drawing.Point(291, 96);
		this.spinEditPrecio.MenuManager = this.barManager1;
		this.spinEditPrecio.Name = "spinEditPrecio";
		this.spinEditPrecio.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[1] { new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
		this.spinEditPrecio.Properties.Increment = new decimal(new int[4] { 25, 0, 0, 131072 });
		this.spinEditPrecio.Properties.Mask.EditMask = "%000@.211";
		this.spinEditPrecio.Properties.Mask.UseMaskAsDisplayFormat = true;
		this.spinEditPrecio.Properties.MaxValue = new decimal(new int[4] { 999999, 0, 0, 0 });
		this.spinEditPrecio.Properties.MinValue = new decimal(new int[4] { 999999, 0, 0, int.MinValue });
		this.spinEditPrecio.Size = new global::System.Drawing.Size(84, 20);
		this.spinEditPrecio.TabIndex = 1;
		this.checkEdit1.Location = new global::System.Drawing.Point(156, 125);
		this.checkEdit1.MenuManager = this.barManager1;
		this.checkEdit1.Name = "checkEdit1";
		this.checkEdit1.Properties.Caption = "Sigue editando";
		this.checkEdit1.Size = new global::System.Drawing.Size(167, 19);
		this.checkEdit1.TabIndex = 2;
		this.labelControl2.Appearance.Font = new global::System.Drawing.Font("Tahoma", 10f);
		this.labelControl2.Location = new global::System.Drawing.Point(156, 74);
		this.labelControl2.Name = "labelControl2";
		this.labelControl2.Size = new global::System.Drawing.Size(40, 16);
		this.labelControl2.TabIndex = 15;
		this.labelControl2.Text = "Precio: ";
		base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new global::System.Drawing.Size(519, 205);
		base.Controls.Add(this.labelControl2);
		base.Controls.Add(this.checkEdit1);
		base.Controls.Add(this.spinEditPrecio);
		base.Controls.Add(this.spinEditPeso);
		base.Controls.Add(this.labelControlTarifaCodigo);
		base.Controls.Add(this.labelControl1);
		base.Controls.Add(this.label7);
		base.Controls.Add(this.labelPesoBultos);
		base.Controls.Add(this.barDockControlLeft);
		base.Controls.Add(this.barDockControlRight);
		base.Controls.Add(this.barDockControlBottom);
		base.Controls.Add(this.barDockControlTop);
		base.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "PesoPreciosForm";
		this.Text = "Pesos y Precios Tarifas";
		base.Load += new global::System.EventHandler(PesoPreciosForm_Load);
		((global::System.ComponentModel.ISupportInitialize)this.barManager1).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.spinEditPeso.Properties).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.spinEditPrecio.Properties).EndInit();
		((global::System.ComponentModel.ISupportInitialize)this.checkEdit1.Properties).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
