/*
 * Edits one bridge item: Ini loads it by Id through the business layer, Poner copies it into the
 * editors, and Leer copies the editors back into the same object before each check. Grabar runs
 * the field controller's error list and Validar before saving. Validar checks for a code and a
 * name, asks the business layer whether another item uses the code, and checks that the tax code
 * exists. After each load and each successful save a clone of the item is kept. OnClosing compares
 * the edited item against that clone and offers to save.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.FACT.DvxBase;

namespace Beltatra.FACT.Forms.Articulos.Puentes
{
  /// <summary>
  /// Dialog for creating and editing bridge items.
  /// </summary>
  public class ArticuloPuenteForm : BaseForm
  {
    private ArticulosPuentesBLL Bl;
    private ImpuestosBLL ImpBl;
    private DXErrorProvider EP;

    /// <summary>
    /// Snapshot of p, replaced only through Clonar, after a successful load or save.
    /// </summary>
    private ArticuloVO Clon;
    private long IdActual = 0;

    /// <summary>
    /// The item being edited; Leer writes into this same instance, so after any Leer it holds the
    /// on-screen values. It stays null until a lookup succeeds.
    /// </summary>
    private ArticuloVO p;

    private LabelControl LabelCodigo;
    private LabelControl LabelNombre;
    private Beltatra.Commons.Dvx.TextEditCodigo textEditCodigo;
    private TextEdit textEditNombre;
    private LabelControl label1;
    private CodigosCtrl CodigosGestorImpuestos;
    private LabelControl label2;
    private TextEdit TextBoxCuentaContable;
    private CheckEdit checkBoxNoAplicaSeguro;
    private BarManager barManager1;
    private Bar bar1;
    private BarButtonItem barButtonItemGrabar;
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
    private LabelControl labelControlCodigo;
    private CheckEdit checkEditNoAplicarDescuento;
    private BarStaticItem barStaticItemCampo;
    private CheckEdit checkEditNoCobrarCombustible;
    private IContainer components = null;

    public ArticuloPuenteForm()
      : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Complejo)
    {
      InitializeComponent();
      Tag = PesonaVentanaEn.Articulos;     
    }

    /// <summary>
    /// Must run before the form is shown. Helpers are created once, so calling it again only
    /// reloads the item for the new Id.
    /// </summary>
    public void Ini(long _Id)
    {    
      IdActual = _Id;
      CodigosGestorImpuestos.TipoListado = CualEn.Impuestos;
      if (Bl == null) Bl = new ArticulosPuentesBLL();
      if (ImpBl == null) ImpBl = new ImpuestosBLL();
      if (EP == null) EP = new DXErrorProvider();

      // The code editor gets the configured set of characters allowed in codes, since the designer
      // leaves Mascara empty.
      textEditCodigo.Mascara = u.c.Configuracion.CaracteresPermitidosParaCrearCodigos;

      // Datos must come after the helpers are created because it calls Bl.
      Datos();
    }

    private void ArticuloForm_Load(object sender, EventArgs e)
    {
    }

    private void Datos()
    {
      ResultVO<ArticuloVO> x = Bl.BuscarPorId(IdActual);
      if (!x.Ok)
      {
        // On failure p and Clon keep their previous values, which are null on a first call, so
        // Validar returns false and OnClosing skips its comparison.
        x.MsgE("Error al buscar artculo puente");
      }
      else
      {
        p = x.Value;
        // The clone must be taken before Poner and any edits, because OnClosing compares p against
        // Clon to find unsaved changes.
        Clonar(p); // antes de modificar sus valores, lo clonamos.
        Poner();
      }
    }

    /// <summary>
    /// Reached from the save button and from OnClosing when the user agrees to save.
    /// </summary>
    public override void Grabar()
    {
      // Errors collected by the field controller block saving before the form's own checks run.
      if(Ct.ErroresListado.Count > 0)
      {
        // CMsg holds the controller's message for the collected errors; nothing is saved.
        XtraMessageBox.Show(Ct.CMsg, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }

      if (!Validar()) return;
      // Leer returns p itself, so the object sent to the business layer is the form's own item.
      ResultVO<ArticuloVO> x = Bl.Grabar(Leer());
      if (!x.Ok)
      {
        x.MsgE("Error al grabar el artculo puente");
      }
      else
      {
        // The returned item replaces p, so a new item takes on whatever Id the save gives it.
        p = x.Value;
        // Re-cloning after a successful save makes the saved state the new baseline, so closing
        // straight after saving does not ask again.
        Clonar(p);
        // Setting DialogResult on a modal dialog closes it and tells the caller a save took place.
        DialogResult = DialogResult.OK;
      }
    }

    private void Poner()
    {
      labelControlCodigo.Text = p.Nombre;
      // Existing items keep their code read-only. New ones start with the general tax code, and
      // existing ones show their stored tax code.
      if (p.Id > 0)
      {
        textEditCodigo.ReadOnly = true;
      }
      else
      {
        CodigosGestorImpuestos.Valor = u.c.ImpuestoGeneral.Codigo;  // por defecto el IVA estandar
      }
      textEditCodigo.Text = p.Codigo;
      textEditNombre.Text = p.Nombre;
      if (p.Id > 0) CodigosGestorImpuestos.Valor = p.ImpuestoCodigo;
      checkBoxNoAplicaSeguro.Checked = p.NoAplicarSeguro;
      checkEditNoAplicarDescuento.Checked = p.NoAplicarDescuento;
      checkEditNoCobrarCombustible.Checked = p.NoCobrarCombustible;
      TextBoxCuentaContable.Text = p.CuentaContable;
      barCheckItemActivo.Checked = p.Activo;
      barStaticItemId.Caption = p.Id.ToString();
      // H gives the hour in 24-hour form without a leading zero.
      barStaticItemCreado.Caption = p.Creado.ToString("dd-MM-yyyy H:mm:ss");
      barStaticItemModificado.Caption = p.Modificado.ToString("dd-MM-yyyy H:mm:ss");
    }

    /// <summary>
    /// Needs p loaded; it changes p in place rather than building a new object.
    /// </summary>
    private ArticuloVO Leer()
    {
      p.Codigo = textEditCodigo.Text;
      p.Nombre = textEditNombre.Text;
      p.ImpuestoCodigo = CodigosGestorImpuestos.Valor;
      p.NoAplicarSeguro = checkBoxNoAplicaSeguro.Checked;
      p.NoAplicarDescuento = checkEditNoAplicarDescuento.Checked;
      p.NoCobrarCombustible = checkEditNoCobrarCombustible.Checked;
      p.CuentaContable = TextBoxCuentaContable.Text;
      p.Activo = barCheckItemActivo.Checked;
      // The type is forced on every read, so anything saved from this dialog is stored as a bridge
      // item whatever type it was loaded with.
      p.Tipo = ArticuloTipoEn.PUENTE;
      return p;
    }

    /// <summary>
    /// Returns true only when every check passes, setting or clearing an error mark on each field
    /// it checks. A lookup call that fails shows its message and returns false at once, leaving
    /// later marks as they were.
    /// </summary>
    private bool Validar()
    {
      bool ok = true;
      if (p == null) return false;
      // This refreshes p from the controls, so Existe receives the current code and the item's own
      // Id.
      Leer();

      if (string.IsNullOrWhiteSpace(p.Codigo))
      {
        EP.SetError(textEditCodigo, "Falta el cdigo");
        ok = false;
      }
      else
      {
        // An empty message clears a mark left by an earlier check.
        EP.SetError(textEditCodigo, "");
      }

      if (string.IsNullOrWhiteSpace(textEditNombre.Text))
      {
        EP.SetError(textEditNombre, "Falta el nombre");
        ok = false;
      }
      else
      {
        EP.SetError(textEditNombre, "");
      }

      // The lookups run only when code and name are filled in, so no search is made with an empty
      // code.
      if (ok)
      {
        ResultVO<ArticuloVO> r = Bl.Existe(p.Codigo, p.Id);
        if (!r.Ok)
        {
          XtraMessageBox.Show(r.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          return false;
        }
        // A non-zero Id in the result means another item already uses this code.
        if (r.Value.Id != 0)
        {
          // Including the type lets the user see what kind of item already holds the code.
          string m = string.Format("El cdigo ya existe el artculo que ya ha sido creado con cdigo \"{0}\" y nombre \"{1}\" tipo \"{2}\"", r.Value.Codigo, r.Value.Nombre, r.Value.Tipo);
          EP.SetError(textEditCodigo, m);
          ok = false;
        }
        else
        {
          EP.SetError(textEditCodigo, "");
        }

        // hemos enviado cdigo de impuesto correcto??
        ResultVO<ImpuestoVO> ri = ImpBl.BuscarPorCodigo(p.ImpuestoCodigo);
        if (!ri.Ok)
        {
          XtraMessageBox.Show(ri.Message, "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Hand);
          return false;
        }
        // An Id below 1 means no tax record has this code.
        if (ri.Value.Id < 1)
        {
          string m = string.Format("No existe el cdigo de impuesto \"{0}\" ", p.ImpuestoCodigo);
          // The mark goes on the inner text box of the tax control, the same box registered with
          // the field controller.
          EP.SetError(CodigosGestorImpuestos.TextBoxCodigo, m);
          ok = false;
        }
        else
        {
          EP.SetError(CodigosGestorImpuestos.TextBoxCodigo, "");
        }
      }

      return ok;
    }

    private void barButtonItemGrabar_ItemClick(object sender, ItemClickEventArgs e)
    {
      Grabar();
    }

    /// <summary>
    /// Registers the editors with the inherited field controller in the indexes 0 to 6 and wires
    /// its events. Uppercasing follows the user setting.
    /// </summary>
    public override void Cntrls()
    {
      base.Cntrls();

      Ct.Mayuscula = u.s.MayusculasTodo;
      Ct.Limpiar = true;
      Ct.Add(textEditCodigo, 0, "cdigo", true, "Identificador de 5 carcteres, sencillo o numrico", true);
      Ct.Add(textEditNombre, 1, "Nombre", true, "Nombre del artculo puente", true);
      Ct.Add(CodigosGestorImpuestos.TextBoxCodigo, 2, "Gestor de impuestos", true, "Gestor de hipuesto", true);
      Ct.Add(checkBoxNoAplicaSeguro, 3, "No aplicar seguro", true);
      Ct.Add(checkEditNoAplicarDescuento, 4, "No aplicar descuento", true);
      Ct.Add(checkEditNoCobrarCombustible, 5, "No cobrar combustible", true);
      Ct.Add(TextBoxCuentaContable, 6, "Cuenta contable", true);
      // Shows the description of the current field in the status bar.
      Ct.AlDescribirCampo += delegate (string _Descripcion)
      {
        barStaticItemCampo.Caption = _Descripcion;
      };
      Ct.AlSerUltimo += delegate (BaseControl a)
      {
        // Leaving the last field moves focus to the save button.
        barManager1.Bars[0].ItemLinks[0].Focus();
      };
      // Validar also calls Leer, so every field exit copies all editors into p.
      Ct.AlSalir += delegate (BaseControl a, string b)
      {
        // Every field exit revalidates, so error marks follow the user's edits.
        Validar();
      };

      Ct.Foco();
    }

    protected override void OnClosing(CancelEventArgs e)
    {
      // With this setting off, the form closes without comparing, and any unsaved edits are
      // dropped.
      if (!u.s.MostrarMensajesAlertaAntesSalirSinGrabarCambios) return;
      // With nothing loaded there is no item to compare.
      if (p == null) return;

      // Leer copies the on-screen values into p first, so the comparison sees the user's edits
      // rather than the loaded values.
      Leer();
      // A result that is not Ok means p and Clon differ.
      ResultVO r = Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon);
      if(!r.Ok)
      {
        if(XtraMessageBox.Show("Quieres grabar los cambios?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
          if (!Validar())
          {
            // Cancelling the close keeps the dialog open so the fields marked by the error
            // provider can be corrected.
            e.Cancel = true;
            return;
          }
          Grabar();
          // Trace: if Grabar succeeds it re-clones p, the comparison is Ok and the form closes. If
          // the controller's errors or the business layer stop the save, p still differs from Clon
          // and the close is cancelled.
          if (!Beltatra.Commons.Tools.Util.ComparacionBaseVO(p, Clon).Ok) e.Cancel = true;
        }
      }
    }

    /// <summary>
    /// Called only after a load or save succeeds, so Clon never holds unsaved edits.
    /// </summary>
    private void Clonar(ArticuloVO _p)
    {
      Clon = (ArticuloVO)_p.Clone();
    }

    /// <summary>
    /// Releases the designer-created components, including the bar manager, before the base form
    /// disposes.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the code is capped at 5 characters, the name at 60 and the account at 14.
    /// The save button is the first link of the first bar, which the AlSerUltimo handler focuses.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(ArticuloPuenteForm));
      this.LabelCodigo = new LabelControl();
      this.LabelNombre = new LabelControl();
      this.textEditCodigo = new Beltatra.Commons.Dvx.TextEditCodigo();
      this.textEditNombre = new TextEdit();
      this.label1 = new LabelControl();
      this.CodigosGestorImpuestos = new CodigosCtrl();
      this.label2 = new LabelControl();
      this.TextBoxCuentaContable = new TextEdit();
      this.checkBoxNoAplicaSeguro = new CheckEdit();
      this.barManager1 = new BarManager(this.components);
      this.bar1 = new Bar();
      this.barButtonItemGrabar = new BarButtonItem();
      this.bar3 = new Bar();
      this.barStaticItem1 = new BarStaticItem();
      this.barStaticItemId = new BarStaticItem();
      this.barCheckItemActivo = new BarCheckItem();
      this.barStaticItem3 = new BarStaticItem();
      this.barStaticItemCreado = new BarStaticItem();
      this.barStaticItem5 = new BarStaticItem();
      this.barStaticItemModificado = new BarStaticItem();
      this.barStaticItemCampo = new BarStaticItem();
      this.barDockControl1 = new BarDockControl();
      this.barDockControl2 = new BarDockControl();
      this.barDockControl3 = new BarDockControl();
      this.barDockControl4 = new BarDockControl();
      this.labelControlCodigo = new LabelControl();
      this.checkEditNoAplicarDescuento = new CheckEdit();
      this.checkEditNoCobrarCombustible = new CheckEdit();
      ((ISupportInitialize)(this.textEditCodigo.Properties)).BeginInit();
      ((ISupportInitialize)(this.textEditNombre.Properties)).BeginInit();
      ((ISupportInitialize)(this.TextBoxCuentaContable.Properties)).BeginInit();
      ((ISupportInitialize)(this.checkBoxNoAplicaSeguro.Properties)).BeginInit();
      ((ISupportInitialize)(this.barManager1)).BeginInit();
      ((ISupportInitialize)(this.checkEditNoAplicarDescuento.Properties)).BeginInit();
      ((ISupportInitialize)(this.checkEditNoCobrarCombustible.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // LabelCodigo
      // 
      this.LabelCodigo.Location = new Point(84, 76);
      this.LabelCodigo.Name = "LabelCodigo";
      this.LabelCodigo.Size = new Size(33, 13);
      this.LabelCodigo.TabIndex = 31;
      this.LabelCodigo.Text = "Código";
      // 
      // LabelNombre
      // 
      this.LabelNombre.Location = new Point(80, 102);
      this.LabelNombre.Name = "LabelNombre";
      this.LabelNombre.Size = new Size(37, 13);
      this.LabelNombre.TabIndex = 32;
      this.LabelNombre.Text = "Nombre";
      // 
      // textEditCodigo
      // 
      this.textEditCodigo.Location = new Point(123, 73);
      this.textEditCodigo.Mascara = "";
      this.textEditCodigo.Name = "textEditCodigo";
      this.textEditCodigo.Properties.MaxLength = 5;
      this.textEditCodigo.Size = new Size(70, 20);
      this.textEditCodigo.TabIndex = 0;
      // 
      // textEditNombre
      // 
      this.textEditNombre.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.textEditNombre.Location = new Point(123, 99);
      this.textEditNombre.Name = "textEditNombre";
      this.textEditNombre.Properties.MaxLength = 60;
      this.textEditNombre.Size = new Size(428, 20);
      this.textEditNombre.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.Location = new Point(72, 128);
      this.label1.Name = "label1";
      this.label1.Size = new Size(45, 13);
      this.label1.TabIndex = 44;
      this.label1.Text = "Impuesto";
      // 
      // CodigosGestorImpuestos
      // 
      this.CodigosGestorImpuestos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      this.CodigosGestorImpuestos.ClienteCodigoFiltro = null;
      this.CodigosGestorImpuestos.CodigoRuta = 0;
      this.CodigosGestorImpuestos.CompletarConCeros = null;
      this.CodigosGestorImpuestos.EnMayuscula = false;
      this.CodigosGestorImpuestos.EstadoTipo = EstadosTiposEn.SinDeterminar;
      this.CodigosGestorImpuestos.FormularioPadre = null;
      this.CodigosGestorImpuestos.Location = new Point(123, 125);
      this.CodigosGestorImpuestos.MaximumSize = new Size(1000, 20);
      this.CodigosGestorImpuestos.MinimumSize = new Size(100, 20);
      this.CodigosGestorImpuestos.Name = "CodigosGestorImpuestos";
      this.CodigosGestorImpuestos.Size = new Size(428, 20);
      this.CodigosGestorImpuestos.SoloLectura = false;
      this.CodigosGestorImpuestos.TabIndex = 2;
      this.CodigosGestorImpuestos.TipoListado = CualEn.SinDeterminar;
      this.CodigosGestorImpuestos.Valor = "";
      // 
      // label2
      // 
      this.label2.Location = new Point(36, 202);
      this.label2.Name = "label2";
      this.label2.Size = new Size(81, 13);
      this.label2.TabIndex = 56;
      this.label2.Text = "Cuenta contable";
      // 
      // TextBoxCuentaContable
      // 
      this.TextBoxCuentaContable.Location = new Point(123, 199);
      this.TextBoxCuentaContable.Name = "TextBoxCuentaContable";
      this.TextBoxCuentaContable.Properties.MaxLength = 14;
      this.TextBoxCuentaContable.Size = new Size(100, 20);
      this.TextBoxCuentaContable.TabIndex = 55;
      // 
      // checkBoxNoAplicaSeguro
      // 
      this.checkBoxNoAplicaSeguro.Location = new Point(123, 151);
      this.checkBoxNoAplicaSeguro.Name = "checkBoxNoAplicaSeguro";
      this.checkBoxNoAplicaSeguro.Properties.Caption = "No aplicar seguro";
      this.checkBoxNoAplicaSeguro.Size = new Size(109, 20);
      this.checkBoxNoAplicaSeguro.TabIndex = 54;
      // 
      // barManager1
      // 
      this.barManager1.Bars.AddRange(new Bar[] { this.bar1, this.bar3 });
      this.barManager1.DockControls.Add(this.barDockControl1);
      this.barManager1.DockControls.Add(this.barDockControl2);
      this.barManager1.DockControls.Add(this.barDockControl3);
      this.barManager1.DockControls.Add(this.barDockControl4);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new BarItem[] {
        this.barStaticItem1,
        this.barStaticItemId,
        this.barStaticItem3,
        this.barStaticItemCreado,
        this.barStaticItem5,
        this.barStaticItemModificado,
        this.barCheckItemActivo,
        this.barButtonItemGrabar,
        this.barStaticItemCampo});
      this.barManager1.MainMenu = this.bar1;
      this.barManager1.MaxItemId = 11;
      this.barManager1.StatusBar = this.bar3;
      // 
      // bar1
      // 
      this.bar1.BarName = "Main menu";
      this.bar1.DockCol = 0;
      this.bar1.DockRow = 0;
      this.bar1.DockStyle = BarDockStyle.Top;
      this.bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, BarItemPaintStyle.CaptionGlyph)});
      this.bar1.OptionsBar.DrawBorder = false;
      this.bar1.OptionsBar.DrawDragBorder = false;
      this.bar1.OptionsBar.MultiLine = true;
      this.bar1.OptionsBar.UseWholeRow = true;
      this.bar1.Text = "Main menu";
      // 
      // barButtonItemGrabar
      // 
      this.barButtonItemGrabar.Caption = "Grabar";
      this.barButtonItemGrabar.Id = 8;
      this.barButtonItemGrabar.ImageOptions.Image = Properties.Resources.Grabar16;
      this.barButtonItemGrabar.Name = "barButtonItemGrabar";
      this.barButtonItemGrabar.ItemClick += new ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
      // 
      // bar3
      // 
      this.bar3.BarName = "Status bar";
      this.bar3.CanDockStyle = BarCanDockStyle.Bottom;
      this.bar3.DockCol = 0;
      this.bar3.DockRow = 0;
      this.bar3.DockStyle = BarDockStyle.Bottom;
      this.bar3.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(this.barStaticItem1),
        new LinkPersistInfo(this.barStaticItemId),
        new LinkPersistInfo(this.barCheckItemActivo),
        new LinkPersistInfo(this.barStaticItem3),
        new LinkPersistInfo(this.barStaticItemCreado),
        new LinkPersistInfo(this.barStaticItem5),
        new LinkPersistInfo(this.barStaticItemModificado),
        new LinkPersistInfo(this.barStaticItemCampo)});
      this.bar3.OptionsBar.AllowQuickCustomization = false;
      this.bar3.OptionsBar.DrawDragBorder = false;
      this.bar3.OptionsBar.UseWholeRow = true;
      this.bar3.Text = "Status bar";
      // 
      // barStaticItem1
      // 
      this.barStaticItem1.Caption = "Id:";
      this.barStaticItem1.Id = 0;
      this.barStaticItem1.Name = "barStaticItem1";
      // 
      // barStaticItemId
      // 
      this.barStaticItemId.Caption = "0";
      this.barStaticItemId.Id = 1;
      this.barStaticItemId.Name = "barStaticItemId";
      // 
      // barCheckItemActivo
      // 
      this.barCheckItemActivo.Caption = "Activo";
      this.barCheckItemActivo.CheckBoxVisibility = CheckBoxVisibility.AfterText;
      this.barCheckItemActivo.Id = 7;
      this.barCheckItemActivo.Name = "barCheckItemActivo";
      // 
      // barStaticItem3
      // 
      this.barStaticItem3.Caption = "Creado:";
      this.barStaticItem3.Id = 3;
      this.barStaticItem3.Name = "barStaticItem3";
      // 
      // barStaticItemCreado
      // 
      this.barStaticItemCreado.Caption = "-";
      this.barStaticItemCreado.Id = 4;
      this.barStaticItemCreado.Name = "barStaticItemCreado";
      // 
      // barStaticItem5
      // 
      this.barStaticItem5.Caption = "Modificado:";
      this.barStaticItem5.Id = 5;
      this.barStaticItem5.Name = "barStaticItem5";
      // 
      // barStaticItemModificado
      // 
      this.barStaticItemModificado.Caption = "-";
      this.barStaticItemModificado.Id = 6;
      this.barStaticItemModificado.Name = "barStaticItemModificado";
      // 
      // barStaticItemCampo
      // 
      this.barStaticItemCampo.Caption = " ";
      this.barStaticItemCampo.Id = 9;
      this.barStaticItemCampo.Name = "barStaticItemCampo";
      // 
      // barDockControl1
      // 
      this.barDockControl1.CausesValidation = false;
      this.barDockControl1.Dock = DockStyle.Top;
      this.barDockControl1.Location = new Point(0, 0);
      this.barDockControl1.Manager = this.barManager1;
      this.barDockControl1.Size = new Size(614, 24);
      // 
      // barDockControl2
      // 
      this.barDockControl2.CausesValidation = false;
      this.barDockControl2.Dock = DockStyle.Bottom;
      this.barDockControl2.Location = new Point(0, 264);
      this.barDockControl2.Manager = this.barManager1;
      this.barDockControl2.Size = new Size(614, 22);
      // 
      // barDockControl3
      // 
      this.barDockControl3.CausesValidation = false;
      this.barDockControl3.Dock = DockStyle.Left;
      this.barDockControl3.Location = new Point(0, 24);
      this.barDockControl3.Manager = this.barManager1;
      this.barDockControl3.Size = new Size(0, 240);
      // 
      // barDockControl4
      // 
      this.barDockControl4.CausesValidation = false;
      this.barDockControl4.Dock = DockStyle.Right;
      this.barDockControl4.Location = new Point(614, 24);
      this.barDockControl4.Manager = this.barManager1;
      this.barDockControl4.Size = new Size(0, 240);
      // 
      // labelControlCodigo
      // 
      this.labelControlCodigo.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
      this.labelControlCodigo.Appearance.Options.UseFont = true;
      this.labelControlCodigo.Location = new Point(123, 54);
      this.labelControlCodigo.Name = "labelControlCodigo";
      this.labelControlCodigo.Size = new Size(35, 13);
      this.labelControlCodigo.TabIndex = 85;
      this.labelControlCodigo.Text = "Artículo";
      // 
      // checkEditNoAplicarDescuento
      // 
      this.checkEditNoAplicarDescuento.Location = new Point(123, 176);
      this.checkEditNoAplicarDescuento.Name = "checkEditNoAplicarDescuento";
      this.checkEditNoAplicarDescuento.Properties.Caption = "No aplicar descuento";
      this.checkEditNoAplicarDescuento.Size = new Size(157, 20);
      this.checkEditNoAplicarDescuento.TabIndex = 96;
      // 
      // checkEditNoCobrarCombustible
      // 
      this.checkEditNoCobrarCombustible.Location = new Point(258, 176);
      this.checkEditNoCobrarCombustible.Name = "checkEditNoCobrarCombustible";
      this.checkEditNoCobrarCombustible.Properties.Caption = "No cobrar combustible";
      this.checkEditNoCobrarCombustible.Size = new Size(186, 20);
      this.checkEditNoCobrarCombustible.TabIndex = 108;
      // 
      // ArticuloPuenteForm
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(614, 286);
      this.Controls.Add(this.checkEditNoCobrarCombustible);
      this.Controls.Add(this.checkEditNoAplicarDescuento);
      this.Controls.Add(this.labelControlCodigo);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.TextBoxCuentaContable);
      this.Controls.Add(this.checkBoxNoAplicaSeguro);
      this.Controls.Add(this.CodigosGestorImpuestos);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.textEditNombre);
      this.Controls.Add(this.textEditCodigo);
      this.Controls.Add(this.LabelNombre);
      this.Controls.Add(this.LabelCodigo);
      this.Controls.Add(this.barDockControl3);
      this.Controls.Add(this.barDockControl4);
      this.Controls.Add(this.barDockControl2);
      this.Controls.Add(this.barDockControl1);
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.IconOptions.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ArticuloPuenteForm";
      this.Text = "Artículo puente";
      this.Load += new EventHandler(this.ArticuloForm_Load);
      ((ISupportInitialize)(this.textEditCodigo.Properties)).EndInit();
      ((ISupportInitialize)(this.textEditNombre.Properties)).EndInit();
      ((ISupportInitialize)(this.TextBoxCuentaContable.Properties)).EndInit();
      ((ISupportInitialize)(this.checkBoxNoAplicaSeguro.Properties)).EndInit();
      ((ISupportInitialize)(this.barManager1)).EndInit();
      ((ISupportInitialize)(this.checkEditNoAplicarDescuento.Properties)).EndInit();
      ((ISupportInitialize)(this.checkEditNoCobrarCombustible.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
