/*
 * Lists distance entries in a read-only, multi-select upper grid and shows the progress lines of
 * bulk country renames in a lower grid. Form1_Load builds one BindingList, hands it to
 * GridToolsBase and fills it through Datos; Form1_Shown then focuses the find box and checks the
 * starting-country configuration. Every later change comes back through that same list: saves from
 * the editor go through ListadoActualizar, while deletes, imports and renames call Datos to reload
 * it. Each rename command gets a code from PaisCambiarForm, asks for confirmation, and then passes
 * the selected rows and a progress object to the business layer, which drives the wait form and
 * the lower grid.
 */
namespace Beltatra.FACT.Forms.Rutas.Urbanos
{
  using System;
  using System.ComponentModel;
  using System.Windows.Forms;
  using DevExpress.XtraBars;
  using DevExpress.XtraEditors;
  using DevExpress.XtraGrid.Views.Grid;
  using VO;
  using Commons.Dvx;
  using Beltatra.Commons.VO;
  using Beltatra.Commons.DvxExtensiones;
  using Beltatra.FACT.Forms.ImportarExportar;
  using BLL;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraSplashScreen;

  /// <summary>
  /// Lists the distance entries in the upper grid and shows the progress lines of bulk country
  /// renames in the lower grid.
  /// </summary>
  public class DistanciasForm : Beltatra.FACT.DvxBase.BaseForm
  {

    /// <summary>
    /// Built in Form1_Load around gridView1 and Listado; its events feed the editor and the status
    /// bar, and its selection is what open, delete and rename act on.
    /// </summary>
    GridToolsBase<DistanciaVO> Gt;
    /// <summary>
    /// Created once in Form1_Load and never replaced, because the grid and Gt both hold this
    /// instance.
    /// </summary>
    BindingList<DistanciaVO> Listado;
    /// <summary>
    /// Assigned only in Form1_Load, so every handler that calls it depends on Load having run
    /// first.
    /// </summary>
    DistanciasBLL bll;

    public System.Windows.Forms.BindingSource bindingSourceListado;
    public DevExpress.XtraBars.BarManager barManager1;
    private DevExpress.XtraBars.Bar barStatus;
    private DevExpress.XtraBars.BarStaticItem barStaticItem1;
    private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
    private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
    private DevExpress.XtraBars.BarStaticItem barStaticItem2;
    private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
    private DevExpress.XtraBars.Bar barTop;
    private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
    private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
    private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
    private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
    private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
    private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    public DevExpress.XtraBars.PopupMenu popupMenu1;
    public System.Windows.Forms.BindingSource bindingSourceInfo;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    public DevExpress.XtraGrid.GridControl gridControl1;
    public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    public DevExpress.XtraGrid.GridControl gridControlInfo;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
    private DevExpress.XtraGrid.Columns.GridColumn colId;
    private DevExpress.XtraGrid.Columns.GridColumn colTipo;
    private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
    private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
    private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
    private DevExpress.XtraGrid.Columns.GridColumn colFecha;
    private DevExpress.XtraBars.BarButtonItem barButtonItemImportar;
    private DevExpress.XtraGrid.Columns.GridColumn colId1;
    private DevExpress.XtraGrid.Columns.GridColumn colPais1;
    private DevExpress.XtraGrid.Columns.GridColumn colCp1;
    private DevExpress.XtraGrid.Columns.GridColumn colPob1;
    private DevExpress.XtraGrid.Columns.GridColumn colPais2;
    private DevExpress.XtraGrid.Columns.GridColumn colPob2;
    private DevExpress.XtraGrid.Columns.GridColumn colCp2;
    private DevExpress.XtraGrid.Columns.GridColumn colKms;
    private DevExpress.XtraGrid.Columns.GridColumn colCreado;
    private DevExpress.XtraGrid.Columns.GridColumn colModificado;
    private DevExpress.XtraGrid.Columns.GridColumn colActivo;
    private DevExpress.XtraGrid.Columns.GridColumn colGUID;
    private DevExpress.XtraBars.BarButtonItem barButtonItemDistanciaInicial;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPrueba;
    private DevExpress.XtraBars.BarSubItem barSubItemCambios;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPaisesIzquierda;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPaisesDerecha;
    private DevExpress.XtraBars.BarButtonItem barButtonItemPaisesAmbos;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Only the controls are built here; the business object, list and data are created in
    /// Form1_Load.
    /// </summary>
    public DistanciasForm() : base(DvxFormTipoEn.Nada)
    {
      this.InitializeComponent();

    }

    private void Form1_Load(object sender, EventArgs e)
    {
      // The business object must exist before Datos runs at the end of this method.
      this.bll = new DistanciasBLL();
      this.Listado = new BindingList<DistanciaVO>();

      Gt = new GridToolsBase<DistanciaVO>();
      // Gt is handed this same BindingList instance, so later reloads must refill it in place
      // rather than assign a new list.
      Gt.Ini(this.gridView1, this.Listado, u.c.AdminGrdiCopiar, true);

      // Double-click or Enter on a row opens that entry's editor by Id.
      Gt.AlEntrar += (_O) => { this.Entrar(_O.Id); };
      Gt.AlSeleccionar += (_O) =>
      {
        // The status bar shows the Id of the selected row and the text bll.Msg builds for it.
        this.barStaticItemSID.Caption = _O.Id.ToString();
        this.barStaticItemSCadena.Caption = bll.Msg(_O);
      };

      Gt.AlSeleccionarVarios += (_Os) =>
      {
        // Shows how many rows are selected, e.g. 3 after shift-clicking three rows.
        this.barStaticItemSeleccionados.Caption = _Os.Count.ToString();
      };
      // The first fetch runs only after Gt is set up and its handlers are attached.
      this.Datos();
    }

    /// <summary>
    /// Runs after the form is visible, so the starting-distance warning appears over a shown window
    /// and the find box can take focus.
    /// </summary>
    private void Form1_Shown(object sender, EventArgs e)
    {

      if (gridView1.IsFindPanelVisible)
      {
        // The find panel is always visible by designer setting, so its edit box is located by name
        // and focused for immediate typing.
        DevExpress.XtraGrid.Controls.FindControl findControl = gridView1.GridControl.Controls.Find(ac.cdb.CWXX.cBWAA, true)[0] as DevExpress.XtraGrid.Controls.FindControl;
        findControl.FindEdit.Focus();

      }
      DistanciaInicialRevisar();
    }

    /// <summary>
    /// Reloads every entry from the business layer. On failure the current rows are left as they
    /// were and only an error is shown.
    /// </summary>
    private void Datos()
    {
      Beltatra.Commons.VO.ResultVO<BindingList<DistanciaVO>> r;
      // The wait cursor covers only the fetch, not the error message or the grid refill.
      using (WaitCursor wc = new WaitCursor(this))
      {
        // Only the fetch runs inside the using block, so the cursor is restored before any error
        // box appears.
        r = bll.Listado(null);
      }
      if (!r.Ok)
      {
        r.MsgE(cac.da.CWXX.cJKRC);
      }
      else
      {
        // Cleared and refilled item by item so the grid and Gt keep the list they were bound to in
        // Form1_Load.
        this.Listado.Clear();
        for (int i = 0; i < r.Value.Count; i++)
        {
          this.Listado.Add(r.Value[i]);
        }
        // On the first load this replaces the row type set in InitializeComponent with the live
        // list.
        this.bindingSourceListado.DataSource = this.Listado;
      }
    }
    /// <summary>
    /// Shows an error if the configuration lookup fails, and a warning if no starting country is
    /// set.
    /// </summary>
    private void DistanciaInicialRevisar()
    {
      // If the lookup fails, only the error is shown and the empty-country check is skipped.
      ResultVO<ConfiguracionVO> ro = bll.BuscarDistanciaInicialEnConfiguracion(null);
      if (!ro.Ok)
      {
        XtraMessageBox.Show(this, ro.Message, cac.da.CWXX.cPHBG, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      else
        if (string.IsNullOrEmpty(ro.Value.DistanciaPaisInicial) && string.IsNullOrEmpty(ro.Value.DistanciaPaisInicial))
      {
        // The warning shows the lookup's own Message, so its text depends on what the business
        // layer returned on success.
        XtraMessageBox.Show(this, ro.Message, cac.da.CWXX.cGSMR, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }
    /// <summary>
    /// An Id of 0 opens the editor for a new entry (see Nuevo).
    /// </summary>
    private void Entrar(long _Id)
    {
      DistanciaForm f = new DistanciaForm();
      // The editor is given the Id before it is shown, so it opens already loaded, or blank for 0.
      f.Ini(_Id);
      f.StartPosition = FormStartPosition.CenterParent;
      f.Owner = this;
      // Each save updates the list at once, whatever result the dialog later closes with.
      f.AlGrabar += (_o) =>
      {
        this.ListadoActualizar(_o);
      };

      // The dialog result is not used; the list is kept current through AlGrabar instead.
      if (f.ShowDialog() == DialogResult.OK)
      {
      }
    }

    /// <summary>
    /// Replaces the first row with the same Id. If none matches, as after saving a new entry, the
    /// row is appended.
    /// </summary>
    private void ListadoActualizar(DistanciaVO _o)
    {
      // Linear search by Id. For example, with Ids [3, 7, 9] a saved entry with Id 7 replaces
      // index 1 and returns, while Id 12 finds no match and is appended as a fourth row.
      for (int i = 0; i < this.Listado.Count; i++)
      {
        if (this.Listado[i].Id == _o.Id)
        {
          // Setting an item through the BindingList indexer raises an ItemChanged notification, so
          // the grid redraws that row without a full reload.
          this.Listado[i] = _o;
          return;
        }
      }

      this.Listado.Add(_o);
    }

    private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (Gt.Seleccion == null) { return; }
      // Rows with an Id below 1 have no stored entry to open.
      if (Gt.Seleccion.Id < 1) { return; }
      this.Entrar(Gt.Seleccion.Id);
    }

    private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.Nuevo();
    }

    /// <summary>
    /// An override of the base form's command, so the toolbar button and callers through the base
    /// type open the same blank editor.
    /// </summary>
    public override void Nuevo()
    {
      this.Entrar(0);
    }

    private void barButtonItemBorar_ItemClick(object sender, ItemClickEventArgs e)
    {
      Borrar();
    }

    private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.Datos();
    }

    private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The button is created disabled in InitializeComponent, so this runs only if something
      // enables it.
      XtraMessageBox.Show(cac.da.CWXX.cGFZY, cac.da.CWXX.cPHBG, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Like Ver, this button starts disabled and only shows an information message.
      XtraMessageBox.Show(cac.da.CWXX.cGFZY, cac.da.CWXX.cPHBG, MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public override void Borrar()
    {
      // Acts only while the main grid has focus, so it never deletes a selection the user is not
      // looking at.
      if (!gridControl1.Focused) { return; }
      // Only the single row from Gt.Seleccion is deleted, even when several rows are selected.
      if (this.Gt.Seleccion == null || Gt.Seleccion.Id < 1) { return; }

      // The confirmation text puts the entry's own description between two fixed strings.
      string m = cac.da.CWXX.cSTCD + bll.Msg(Gt.Seleccion) + cac.da.CWXX.cBKUP;

      if (XtraMessageBox.Show(this,m, cac.da.CWXX.cABYO, MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
      {
        ProgresoVO p1 = u.c.ProIni();
        // A delete that fails shows the message with a stop icon and leaves the list unchanged.
        ResultVO ro = bll.BorrarPorId(Gt.Seleccion.Id);
        if (!ro.Ok)
        {
          XtraMessageBox.Show(this, ro.Message, cac.da.CWXX.cPHBG, MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        else
        {
          // The log text is built from the selection before Datos reloads the list and the
          // selection changes.
          u.r.InfoAdd(bll.Msg(Gt.Seleccion) + cac.da.CWXX.cGSZU);
          this.Datos();
        }
      }
    }

    private void barButtonItemImportar_ItemClick(object sender, ItemClickEventArgs e)
    {
      DistanciasImportarForm f = new DistanciasImportarForm();
      f.Owner = this;
      f.StartPosition = FormStartPosition.CenterParent;
      // Any completed import reloads the whole list.
      f.AlImportar += (object a, bool b) => { this.Datos(); };
      f.ShowDialog();
    }

    /// <summary>
    /// Shows a wait form that locks this form, binds the lower grid to the progress lines, and
    /// forwards every progress change to the wait form.
    /// </summary>
    void SCWF(ProgresoVO _p1)
    {
      // No fade-in, fade-out on close, and this form is locked while the wait form is shown.
      SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
      // Each run rebinds the lower grid to its own progress list, replacing the lines from the
      // previous run.
      this.bindingSourceInfo.DataSource = _p1.Listado;
      // The whole progress object is sent on every change, whichever property changed.
      _p1.PropertyChanged += (a, b) => { SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1); };
    }

    /// <summary>
    /// The menu opens only over a data row, not over headers, the find panel or empty space.
    /// </summary>
    private void gridView1_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
    {
      if (e.HitInfo.InRow)
      {
        // Opens at the cursor position, not at the row's cell bounds.
        this.popupMenu1.ShowPopup(Control.MousePosition);
      }
    }

    private void barButtonItemDistanciaInicial_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Ini runs before the dialog is shown, and the list is not reloaded after it closes.
      DistanciaInicialForm f = new DistanciaInicialForm();
      f.Owner = this;
      f.StartPosition = FormStartPosition.CenterParent;
      f.Ini();
      f.ShowDialog();
    }

    private void barButtonItemPrueba_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Works like the starting-distance dialog: it is initialised, shown modally, and has no
      // effect on the list.
      DistanciaPruebaForm f = new DistanciaPruebaForm();
      f.Owner = this;
      f.StartPosition = FormStartPosition.CenterParent;
      f.Ini();
      f.ShowDialog();
    }

    private void barButtonItemPaisesIzquierda_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Requires the grid to have focus, since the change applies to its selected rows.
      if (!gridControl1.Focused) { return; }

      // Stays empty if the dialog closes without accepting, and the blank check below then cancels
      // the rename.
      string codigo = string.Empty;
      PaisCambiarForm f = new PaisCambiarForm();
      f.Owner = this;
      f.StartPosition = FormStartPosition.CenterParent;
      f.AlAceptar += (_o) => 
      { 
        codigo = _o;
      };
      f.ShowDialog();
      // A code that is only whitespace cancels the rename as well as an empty one.
      if (string.IsNullOrWhiteSpace(codigo)) { return; }

      // The count comes from the selected rows, so five selected rows put 5 in the message.
      string m = $"Se van a renomrar {Gt.SeleccionadosListado().Count} registro con el nuevo codigo '{codigo}' en el País de la Derecha.{cac.da.CWXX.cSVBY}";
      if (XtraMessageBox.Show(this, m, cac.da.CWXX.cSTIE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) { return; }
      var p1 = u.c.ProIni();
      // The handler is attached before PaisCambiar starts, so the list is reloaded even if the
      // rename finishes before the call returns.
      p1.Fin += () => { this.Datos(); };
      // The wait form and the lower grid are bound before the rename starts, so they receive its
      // first progress change.
      SCWF(p1);
      // The selection is read again here; it is the same set counted in the confirmation because
      // the modal message box blocks any change.
      bll.PaisCambiar(Gt.SeleccionadosListado(), codigo, PaisCambiarCualEn.Izquierda, p1);
    }

    private void barButtonItemPaisesDerecha_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Same flow as the left-side rename, applied to the right-hand country.
      if (!gridControl1.Focused) { return; }
      
      string codigo = string.Empty;
      PaisCambiarForm f = new PaisCambiarForm();
      f.Owner = this;
      f.StartPosition = FormStartPosition.CenterParent;
      f.AlAceptar += (_o) =>
      {
        codigo = _o;
      };
      f.ShowDialog();
      if (string.IsNullOrWhiteSpace(codigo)) { return; }

      // The code is appended after a fixed text to build the confirmation message.
      string m = $"Se van a renomrar {Gt.SeleccionadosListado().Count} registro" + cac.da.CWXX.cBWAK + codigo;
      if (XtraMessageBox.Show(this, m, cac.da.CWXX.cSTIE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) { return; }
      var p1 = u.c.ProIni();
      p1.Fin += () => { this.Datos(); };
      SCWF(p1);
      // The same progress object drives the wait form, the lower grid and the reload through Fin.
      bll.PaisCambiar(Gt.SeleccionadosListado(), codigo, PaisCambiarCualEn.Derecha, p1);
    }
    
    private void barButtonItemPaisesAmbos_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Same flow, with the new code written to both countries of each selected row.
      if (!gridControl1.Focused) { return; }

      string codigo = string.Empty;
      PaisCambiarForm f = new PaisCambiarForm();
      f.Owner = this;
      f.StartPosition = FormStartPosition.CenterParent;
      f.AlAceptar += (_o) =>
      {
        codigo = _o;
      };
      f.ShowDialog();
      if (string.IsNullOrWhiteSpace(codigo)) { return; }

      // The message names both countries and ends with the new code.
      string m = $"Se van a renomrar {Gt.SeleccionadosListado().Count} registro en ambos paises con el nuevo codigo" + cac.da.CWXX.cSTCE + codigo;
      if (XtraMessageBox.Show(this, m, cac.da.CWXX.cSTIE, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) { return; }
      var p1 = u.c.ProIni();
      p1.Fin += () => { this.Datos(); };
      SCWF(p1);
      // PaisCambiarCualEn.Ambos applies the code to both country fields of each selected row.
      bll.PaisCambiar(Gt.SeleccionadosListado(), codigo, PaisCambiarCualEn.Ambos, p1);
    }

    /// <summary>
    /// The components container owns the binding sources, the bar manager and the popup menu,
    /// because they were created with it, so disposing it releases them.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the form's layout. The upper grid is bound to bindingSourceListado and the lower grid
    /// to bindingSourceInfo, and the split container is set vertical so one grid sits above the
    /// other. The same bar items appear on the top bar and in the row popup menu, and the rename
    /// buttons sit under barSubItemCambios. The Load and Shown handlers are attached at the end of
    /// this method.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DistanciasForm));
      this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
      this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
      this.barStatus = new DevExpress.XtraBars.Bar();
      this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
      this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
      this.barTop = new DevExpress.XtraBars.Bar();
      this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemImportar = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemDistanciaInicial = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemPrueba = new DevExpress.XtraBars.BarButtonItem();
      this.barSubItemCambios = new DevExpress.XtraBars.BarSubItem();
      this.barButtonItemPaisesIzquierda = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemPaisesDerecha = new DevExpress.XtraBars.BarButtonItem();
      this.barButtonItemPaisesAmbos = new DevExpress.XtraBars.BarButtonItem();
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
      this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
      this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
      this.gridControl1 = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPais1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCp1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPob1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPais2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPob2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCp2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colKms = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colGUID = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
      this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
      this.splitContainerControl1.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
      this.splitContainerControl1.Panel2.SuspendLayout();
      this.splitContainerControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
      this.SuspendLayout();
      // 
      // bindingSourceListado
      // 
      this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.DistanciaVO);
      // 
      // barManager1
      // 
      this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
      this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory(Textos.Obtener(128057), new System.Guid(Textos.Obtener(128072)))});
      this.barManager1.DockControls.Add(this.barDockControlTop);
      this.barManager1.DockControls.Add(this.barDockControlBottom);
      this.barManager1.DockControls.Add(this.barDockControlLeft);
      this.barManager1.DockControls.Add(this.barDockControlRight);
      this.barManager1.Form = this;
      this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemBorar,
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemAbrir,
            this.barButtonItemActualizar,
            this.barButtonItemNuevo,
            this.barButtonItemVer,
            this.barButtonItemImprimir,
            this.barButtonItemImportar,
            this.barButtonItemDistanciaInicial,
            this.barButtonItemPrueba,
            this.barSubItemCambios,
            this.barButtonItemPaisesIzquierda,
            this.barButtonItemPaisesDerecha,
            this.barButtonItemPaisesAmbos});
      this.barManager1.MainMenu = this.barTop;
      this.barManager1.MaxItemId = 51;
      this.barManager1.StatusBar = this.barStatus;
      // 
      // barStatus
      // 
      this.barStatus.BarName = Textos.Obtener(128145);
      this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
      this.barStatus.DockCol = 0;
      this.barStatus.DockRow = 0;
      this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
      this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
      this.barStatus.OptionsBar.AllowQuickCustomization = false;
      this.barStatus.OptionsBar.DrawDragBorder = false;
      this.barStatus.OptionsBar.UseWholeRow = true;
      this.barStatus.Text = Textos.Obtener(116282);
      // 
      // barStaticItem1
      // 
      this.barStaticItem1.Caption = Textos.Obtener(62650);
      this.barStaticItem1.Id = 35;
      this.barStaticItem1.Name = Textos.Obtener(108506);
      // 
      // barStaticItemSID
      // 
      this.barStaticItemSID.Caption = Textos.Obtener(7476);
      this.barStaticItemSID.Id = 31;
      this.barStaticItemSID.Name = Textos.Obtener(128242);
      // 
      // barStaticItemSCadena
      // 
      this.barStaticItemSCadena.Caption = Textos.Obtener(14646);
      this.barStaticItemSCadena.Id = 32;
      this.barStaticItemSCadena.Name = Textos.Obtener(128275);
      // 
      // barStaticItem2
      // 
      this.barStaticItem2.Caption = Textos.Obtener(128316);
      this.barStaticItem2.Id = 36;
      this.barStaticItem2.Name = Textos.Obtener(108804);
      // 
      // barStaticItemSeleccionados
      // 
      this.barStaticItemSeleccionados.Caption = Textos.Obtener(7476);
      this.barStaticItemSeleccionados.Id = 34;
      this.barStaticItemSeleccionados.Name = Textos.Obtener(128343);
      // 
      // barTop
      // 
      this.barTop.BarName = Textos.Obtener(128040);
      this.barTop.DockCol = 0;
      this.barTop.DockRow = 0;
      this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
      this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
      this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemImportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDistanciaInicial, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemPrueba, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemCambios, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.barTop.OptionsBar.DrawBorder = false;
      this.barTop.OptionsBar.DrawDragBorder = false;
      this.barTop.OptionsBar.MultiLine = true;
      this.barTop.OptionsBar.UseWholeRow = true;
      this.barTop.Text = Textos.Obtener(116224);
      // 
      // barButtonItemAbrir
      // 
      this.barButtonItemAbrir.Caption = Textos.Obtener(128396);
      this.barButtonItemAbrir.CategoryGuid = new System.Guid(Textos.Obtener(128072));
      this.barButtonItemAbrir.Id = 37;
      this.barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
      this.barButtonItemAbrir.Name = Textos.Obtener(128407);
      this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
      // 
      // barButtonItemNuevo
      // 
      this.barButtonItemNuevo.Caption = Textos.Obtener(128444);
      this.barButtonItemNuevo.CategoryGuid = new System.Guid(Textos.Obtener(128072));
      this.barButtonItemNuevo.Id = 39;
      this.barButtonItemNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
      this.barButtonItemNuevo.Name = Textos.Obtener(128455);
      this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
      // 
      // barButtonItemBorar
      // 
      this.barButtonItemBorar.Caption = Textos.Obtener(114468);
      this.barButtonItemBorar.CategoryGuid = new System.Guid(Textos.Obtener(128072));
      this.barButtonItemBorar.Id = 25;
      this.barButtonItemBorar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
      this.barButtonItemBorar.Name = Textos.Obtener(136931);
      this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
      // 
      // barButtonItemActualizar
      // 
      this.barButtonItemActualizar.Caption = Textos.Obtener(44061);
      this.barButtonItemActualizar.CategoryGuid = new System.Guid(Textos.Obtener(128072));
      this.barButtonItemActualizar.Id = 38;
      this.barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
      this.barButtonItemActualizar.Name = Textos.Obtener(128531);
      this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
      // 
      // barButtonItemVer
      // 
      this.barButtonItemVer.Caption = Textos.Obtener(108145);
      this.barButtonItemVer.CategoryGuid = new System.Guid(Textos.Obtener(128072));
      this.barButtonItemVer.Enabled = false;
      this.barButtonItemVer.Id = 40;
      this.barButtonItemVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
      this.barButtonItemVer.Name = Textos.Obtener(128578);
      this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
      // 
      // barButtonItemImprimir
      // 
      this.barButtonItemImprimir.Caption = Textos.Obtener(6841);
      this.barButtonItemImprimir.CategoryGuid = new System.Guid(Textos.Obtener(128072));
      this.barButtonItemImprimir.Enabled = false;
      this.barButtonItemImprimir.Id = 41;
      this.barButtonItemImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
      this.barButtonItemImprimir.Name = Textos.Obtener(128611);
      this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
      this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
      // 
      // barButtonItemImportar
      // 
      this.barButtonItemImportar.Caption = Textos.Obtener(128697);
      this.barButtonItemImportar.Id = 44;
      this.barButtonItemImportar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Importar162;
      this.barButtonItemImportar.Name = Textos.Obtener(128714);
      this.barButtonItemImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportar_ItemClick);
      // 
      // barButtonItemDistanciaInicial
      // 
      this.barButtonItemDistanciaInicial.Caption = Textos.Obtener(401623);
      this.barButtonItemDistanciaInicial.Id = 45;
      this.barButtonItemDistanciaInicial.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
      this.barButtonItemDistanciaInicial.Name = Textos.Obtener(402741);
      this.barButtonItemDistanciaInicial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDistanciaInicial_ItemClick);
      // 
      // barButtonItemPrueba
      // 
      this.barButtonItemPrueba.Caption = Textos.Obtener(96916);
      this.barButtonItemPrueba.Id = 46;
      this.barButtonItemPrueba.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
      this.barButtonItemPrueba.Name = Textos.Obtener(402800);
      this.barButtonItemPrueba.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrueba_ItemClick);
      // 
      // barSubItemCambios
      // 
      this.barSubItemCambios.Caption = Textos.Obtener(129059);
      this.barSubItemCambios.Id = 47;
      this.barSubItemCambios.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
      this.barSubItemCambios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemPaisesIzquierda, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemPaisesDerecha, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemPaisesAmbos, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
      this.barSubItemCambios.Name = Textos.Obtener(129074);
      // 
      // barButtonItemPaisesIzquierda
      // 
      this.barButtonItemPaisesIzquierda.Caption = Textos.Obtener(402839);
      this.barButtonItemPaisesIzquierda.Id = 48;
      this.barButtonItemPaisesIzquierda.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
      this.barButtonItemPaisesIzquierda.Name = Textos.Obtener(402906);
      this.barButtonItemPaisesIzquierda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPaisesIzquierda_ItemClick);
      // 
      // barButtonItemPaisesDerecha
      // 
      this.barButtonItemPaisesDerecha.Caption = Textos.Obtener(402963);
      this.barButtonItemPaisesDerecha.Id = 49;
      this.barButtonItemPaisesDerecha.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
      this.barButtonItemPaisesDerecha.Name = Textos.Obtener(403026);
      this.barButtonItemPaisesDerecha.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPaisesDerecha_ItemClick);
      // 
      // barButtonItemPaisesAmbos
      // 
      this.barButtonItemPaisesAmbos.Caption = Textos.Obtener(403079);
      this.barButtonItemPaisesAmbos.Id = 50;
      this.barButtonItemPaisesAmbos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
      this.barButtonItemPaisesAmbos.Name = Textos.Obtener(403120);
      this.barButtonItemPaisesAmbos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPaisesAmbos_ItemClick);
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Manager = this.barManager1;
      this.barDockControlTop.Size = new System.Drawing.Size(1077, 26);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 711);
      this.barDockControlBottom.Manager = this.barManager1;
      this.barDockControlBottom.Size = new System.Drawing.Size(1077, 24);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 26);
      this.barDockControlLeft.Manager = this.barManager1;
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 685);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1077, 26);
      this.barDockControlRight.Manager = this.barManager1;
      this.barDockControlRight.Size = new System.Drawing.Size(0, 685);
      // 
      // popupMenu1
      // 
      this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDistanciaInicial),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrueba),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemCambios)});
      this.popupMenu1.Manager = this.barManager1;
      this.popupMenu1.Name = Textos.Obtener(11920);
      // 
      // bindingSourceInfo
      // 
      this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
      // 
      // splitContainerControl1
      // 
      this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl1.Horizontal = false;
      this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
      this.splitContainerControl1.Name = Textos.Obtener(136507);
      // 
      // splitContainerControl1.Panel1
      // 
      this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
      this.splitContainerControl1.Panel1.Text = Textos.Obtener(136552);
      // 
      // splitContainerControl1.Panel2
      // 
      this.splitContainerControl1.Panel2.Controls.Add(this.gridControlInfo);
      this.splitContainerControl1.Panel2.Text = Textos.Obtener(136565);
      this.splitContainerControl1.Size = new System.Drawing.Size(1077, 685);
      this.splitContainerControl1.SplitterPosition = 563;
      this.splitContainerControl1.TabIndex = 4;
      this.splitContainerControl1.Text = Textos.Obtener(136507);
      // 
      // gridControl1
      // 
      this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
      this.gridControl1.DataSource = this.bindingSourceListado;
      this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControl1.Location = new System.Drawing.Point(0, 0);
      this.gridControl1.MainView = this.gridView1;
      this.gridControl1.Name = Textos.Obtener(54061);
      this.gridControl1.Size = new System.Drawing.Size(1077, 563);
      this.gridControl1.TabIndex = 1;
      this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colPais1,
            this.colCp1,
            this.colPob1,
            this.colPais2,
            this.colPob2,
            this.colCp2,
            this.colKms,
            this.colCreado,
            this.colModificado,
            this.colActivo,
            this.colGUID});
      this.gridView1.GridControl = this.gridControl1;
      this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, Textos.Obtener(8921), null, "")});
      this.gridView1.Name = Textos.Obtener(54086);
      this.gridView1.OptionsBehavior.Editable = false;
      this.gridView1.OptionsBehavior.ReadOnly = true;
      this.gridView1.OptionsFind.AlwaysVisible = true;
      this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
      this.gridView1.OptionsFind.FindNullPrompt = Textos.Obtener(125697);
      this.gridView1.OptionsSelection.MultiSelect = true;
      this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
      this.gridView1.OptionsView.ShowAutoFilterRow = true;
      this.gridView1.OptionsView.ShowFooter = true;
      this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
      // 
      // colId1
      // 
      this.colId1.FieldName = Textos.Obtener(8921);
      this.colId1.Name = Textos.Obtener(125728);
      // 
      // colPais1
      // 
      this.colPais1.FieldName = Textos.Obtener(247590);
      this.colPais1.Name = Textos.Obtener(247743);
      this.colPais1.Visible = true;
      this.colPais1.VisibleIndex = 0;
      // 
      // colCp1
      // 
      this.colCp1.FieldName = Textos.Obtener(247601);
      this.colCp1.Name = Textos.Obtener(247760);
      this.colCp1.Visible = true;
      this.colCp1.VisibleIndex = 1;
      // 
      // colPob1
      // 
      this.colPob1.FieldName = Textos.Obtener(247608);
      this.colPob1.Name = Textos.Obtener(247773);
      this.colPob1.Visible = true;
      this.colPob1.VisibleIndex = 2;
      // 
      // colPais2
      // 
      this.colPais2.FieldName = Textos.Obtener(247617);
      this.colPais2.Name = Textos.Obtener(247788);
      this.colPais2.Visible = true;
      this.colPais2.VisibleIndex = 3;
      // 
      // colPob2
      // 
      this.colPob2.FieldName = Textos.Obtener(247635);
      this.colPob2.Name = Textos.Obtener(247805);
      this.colPob2.Visible = true;
      this.colPob2.VisibleIndex = 4;
      // 
      // colCp2
      // 
      this.colCp2.FieldName = Textos.Obtener(247628);
      this.colCp2.Name = Textos.Obtener(247820);
      this.colCp2.Visible = true;
      this.colCp2.VisibleIndex = 5;
      // 
      // colKms
      // 
      this.colKms.DisplayFormat.FormatString = Textos.Obtener(58408);
      this.colKms.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colKms.FieldName = Textos.Obtener(247644);
      this.colKms.GroupFormat.FormatString = Textos.Obtener(58408);
      this.colKms.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colKms.Name = Textos.Obtener(247833);
      this.colKms.Visible = true;
      this.colKms.VisibleIndex = 6;
      // 
      // colCreado
      // 
      this.colCreado.FieldName = Textos.Obtener(113772);
      this.colCreado.Name = Textos.Obtener(113785);
      // 
      // colModificado
      // 
      this.colModificado.FieldName = Textos.Obtener(113804);
      this.colModificado.Name = Textos.Obtener(113825);
      // 
      // colActivo
      // 
      this.colActivo.FieldName = Textos.Obtener(86237);
      this.colActivo.Name = Textos.Obtener(113753);
      // 
      // colGUID
      // 
      this.colGUID.FieldName = Textos.Obtener(117766);
      this.colGUID.Name = Textos.Obtener(127743);
      // 
      // gridControlInfo
      // 
      this.gridControlInfo.DataSource = this.bindingSourceInfo;
      this.gridControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridControlInfo.Location = new System.Drawing.Point(0, 0);
      this.gridControlInfo.MainView = this.gridViewInfo;
      this.gridControlInfo.MenuManager = this.barManager1;
      this.gridControlInfo.Name = Textos.Obtener(136968);
      this.gridControlInfo.Size = new System.Drawing.Size(1077, 110);
      this.gridControlInfo.TabIndex = 5;
      this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
      // 
      // gridViewInfo
      // 
      this.gridViewInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.colFecha});
      this.gridViewInfo.GridControl = this.gridControlInfo;
      this.gridViewInfo.Name = Textos.Obtener(136999);
      this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
      this.gridViewInfo.OptionsView.ShowGroupPanel = false;
      // 
      // colId
      // 
      this.colId.Caption = Textos.Obtener(62650);
      this.colId.FieldName = Textos.Obtener(8921);
      this.colId.Name = Textos.Obtener(127758);
      this.colId.Visible = true;
      this.colId.VisibleIndex = 0;
      this.colId.Width = 36;
      // 
      // colTipo
      // 
      this.colTipo.Caption = Textos.Obtener(127769);
      this.colTipo.FieldName = Textos.Obtener(127769);
      this.colTipo.Name = Textos.Obtener(127778);
      this.colTipo.Visible = true;
      this.colTipo.VisibleIndex = 1;
      this.colTipo.Width = 72;
      // 
      // colMensaje
      // 
      this.colMensaje.Caption = Textos.Obtener(127793);
      this.colMensaje.FieldName = Textos.Obtener(127793);
      this.colMensaje.Name = Textos.Obtener(127808);
      this.colMensaje.Visible = true;
      this.colMensaje.VisibleIndex = 2;
      this.colMensaje.Width = 439;
      // 
      // colUsuario
      // 
      this.colUsuario.Caption = Textos.Obtener(71729);
      this.colUsuario.FieldName = Textos.Obtener(71729);
      this.colUsuario.Name = Textos.Obtener(109854);
      this.colUsuario.Visible = true;
      this.colUsuario.VisibleIndex = 3;
      this.colUsuario.Width = 113;
      // 
      // colMaquina
      // 
      this.colMaquina.Caption = Textos.Obtener(127829);
      this.colMaquina.FieldName = Textos.Obtener(127844);
      this.colMaquina.Name = Textos.Obtener(127859);
      this.colMaquina.Visible = true;
      this.colMaquina.VisibleIndex = 4;
      this.colMaquina.Width = 95;
      // 
      // colFecha
      // 
      this.colFecha.Caption = Textos.Obtener(127880);
      this.colFecha.FieldName = Textos.Obtener(127880);
      this.colFecha.Name = Textos.Obtener(127891);
      this.colFecha.Visible = true;
      this.colFecha.VisibleIndex = 5;
      this.colFecha.Width = 113;
      // 
      // DistanciasForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1077, 735);
      this.Controls.Add(this.splitContainerControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject(Textos.Obtener(403169))));
      this.Name = Textos.Obtener(403232);
      this.Text = Textos.Obtener(104204);
      this.Load += new System.EventHandler(this.Form1_Load);
      this.Shown += new System.EventHandler(this.Form1_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
      this.splitContainerControl1.Panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
      this.splitContainerControl1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
      this.splitContainerControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
