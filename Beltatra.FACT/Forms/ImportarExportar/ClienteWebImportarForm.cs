/*
 * Loads user rows from an Excel workbook into a read-only grid and passes them in bulk to a
 * business-layer import, with progress shown in a second grid. Opening a file clears the current
 * state, fills the sheet combo with the workbook's sheet names and selects the first one. That
 * selection change reads the sheet into Listado, the list bound to the main grid. Listado, Archivo
 * and the combo items are shared across these steps. Form1_Load must run first, because it creates
 * Listado, Bl and the grid helper. Importing validates Listado, then hands it to Bl together with
 * a progress object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Properties;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Telmedor.Tools;

namespace Beltatra.FACT.Forms.ImportarExportar
{
  /// <summary>
  /// Loads web-portal users from an Excel sheet into a read-only grid and imports them in bulk.
  /// </summary>
  public class ClienteWebImportarForm : BaseForm
  {
    /// <summary>
    /// The single list bound to bindingSourceListado. Methods clear and refill it in place rather
    /// than swapping in a new list, so the grid helper, which was given this instance in
    /// Form1_Load, keeps pointing at the rows shown.
    /// </summary>
    BindingList<UsuarioWebVO> Listado;
    GridToolsBase<UsuarioWebVO> Gu;

    UsuariosWebBLL Bl;
    /// <summary>
    /// Path of the chosen workbook. ExcelHojaLeer reads from it on every sheet change, so it must
    /// be set before the combo gets a value. LimpiarValores resets it to empty.
    /// </summary>
    string Archivo = string.Empty;
    string Hoja = string.Empty;
    string ClienteCodigo = string.Empty;

    private IContainer components = null;
    private BarDockControl barDockControlTop;
    private BarDockControl barDockControlBottom;
    private BarDockControl barDockControlLeft;
    private BarDockControl barDockControlRight;
    private BarButtonItem barButtonItemBorar;
    private LayoutControl layoutControl1;
    private GridView gridViewInfo;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem layoutControlItem1;
    private SplitterItem splitterItem1;
    private LayoutControlItem layoutControlItem2;
    private GridColumn colId;
    private GridColumn colTipo;
    private GridColumn colMensaje;
    private GridColumn colUsuario;
    private GridColumn colMaquina;
    private GridColumn colFecha;
    public GridView gridView1;
    public BindingSource bindingSourceListado;
    public BarManager barManager1;
    public PopupMenu popupMenu1;
    public GridControl gridControlInfo;
    public BindingSource bindingSourceInfo;
    public GridControl gridControl1;
    private Bar barStatus;
    private BarStaticItem barStaticItemSID;
    private BarStaticItem barStaticItemSCadena;
    private Bar barTop;
    private BarStaticItem barStaticItemSeleccionados;
    private BarStaticItem barStaticItem1;
    private BarStaticItem barStaticItem2;
    private BarButtonItem barButtonItemAbrir;
    private BarEditItem barEditItem1;
    private RepositoryItemComboBox repositoryItemComboBox1;
    private RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
    private BarStaticItem barStaticItem3;
    private BarStaticItem barStaticItemAlbaran;
    private BarStaticItem barStaticItem4;
    private BarStaticItem barStaticItemPlataforma;
    private BarButtonItem barButtonItemmportar;
    private RepositoryItemTextEdit repositoryItemTextEdit1;
    private BarButtonItem barButtonItemExportar;
    private BarButtonItem barButtonItem1;
    private GridColumn colClienteCodigo;
    private GridColumn colUsuario1;
    private GridColumn colClave;
    private GridColumn colServiciosCodigos;
    private GridColumn colDepartamentoCodigo;
    private GridColumn colDepartamentoObligatorio;
    private GridColumn colPesoDefecto;

    public ClienteWebImportarForm() : base(DvxFormTipoEn.Nada) { InitializeComponent(); }
    /// <summary>
    /// Only stores the code in ClienteCodigo; it loads and binds nothing.
    /// </summary>
    internal void Ini(string _ClienteCodigo)
    {
      ClienteCodigo = _ClienteCodigo;
    }

    private void Form1_Load(object sender, EventArgs e)
    {
      // Every handler below uses Bl, Listado or Gu, so none of them can run before Load has
      // created these.
      Bl = new UsuariosWebBLL();
      Listado = new BindingList<UsuarioWebVO>();
      Gu = new GridToolsBase<UsuarioWebVO>();
      // Binds the grid helper to gridView1 and to this Listado instance. The handlers then keep
      // the status bar current: a single selection shows the row's Id and Usuario, and a
      // multi-selection shows how many rows are selected.
      Gu.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true);
      Gu.AlEntrar += ((_O) => { });
      Gu.AlSeleccionar += _O =>
      {
        barStaticItemSID.Caption = _O.Id.ToString();
        barStaticItemAlbaran.Caption = _O.Usuario;
      };
      Gu.AlSeleccionarVarios += (_Os) => { barStaticItemSeleccionados.Caption = _Os.Count.ToString(); };

      Gu.Formatos();
    }

    /// <summary>
    /// On failure the error is shown and the current rows are kept. On success the list is replaced
    /// in place.
    /// </summary>
    private void AlAlbaranProcesar(ResultVO<BindingList<UsuarioWebVO>> r2)
    {
      if (!r2.Ok)
      {
        r2.MsgE();
        return;
      }

      Listado.Clear();
      for (int i = 0; i < r2.Value.Count; i++)
      {
        Listado.Add(r2.Value[i]);
      }
      bindingSourceListado.DataSource = Listado;
    }

    private void AlbaranesImportarPlataformaForm2_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
    {
      if (e.HitInfo.InRow)
      {
        // The menu opens only over data rows, not headers or empty space.
        popupMenu1.ShowPopup(MousePosition);
      }
    }

    private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
    {
      AbrirElExcel();
    }

    private void AbrirElExcel()
    {
      // The user is only asked to confirm when rows are already loaded.
      if (Listado.Count > 0)
      {
        if (XtraMessageBox.Show("¿ Perderá todos los datos cargados, continuar ?", "!! ATENCIÓN !! ", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
        {
          return;
        }
      }

      // The grid is cleared before the file dialog opens, so once the user confirms, cancelling
      // the dialog still leaves the grid empty.
      LimpiarValores();
      ExcelHojas01();

    }

    private void LimpiarValores()
    {
      Listado.Clear();
      Archivo = string.Empty;

      // Rebinding after the clear keeps Listado, now empty, as the grid's source.
      bindingSourceListado.Clear();
      bindingSourceListado.DataSource = Listado;

      // Drops the previous workbook's sheet names so they can no longer be picked against the new
      // file.
      RepositoryItemComboBox pde = barEditItem1.Edit as RepositoryItemComboBox;
      pde.Items.Clear();

      // Setting EditValue to "" also raises EditValueChanged, but ExcelHojaLeer returns at once on
      // a blank name, so nothing is read while clearing.
      if (barEditItem1.EditValue != null) barEditItem1.EditValue = "";
    }

    private void ExcelHojas01()
    {
      // Only .xls, .xlsx and .xlsm files are offered. Cancelling the dialog leaves Archivo empty,
      // as LimpiarValores set it.
      var ab = new OpenFileDialog();
      ab.Filter = "Archivo MS Excel (*.XLS; *.XLSX; *.XLSM)|*.xls;*.xlsx;*.xlsm";
      ab.Title = @"Abrir Archivo MS Excel";
      ab.FileName = "";
      if (ab.ShowDialog() == DialogResult.OK)
      {
        if (ab.FileName != null)
        {
          Archivo = ab.FileName;
          ExcelHojas02();
        }
      }
    }

    private void ExcelHojas02()
    {
      // Nothing is read without a chosen path.
      if (string.IsNullOrWhiteSpace(Archivo)) return;

      // On failure the message is shown and the combo stays empty, so no sheet is read.
      var res = NPOI_DVX_Excel.ExcelHojasNombres(Archivo);
      if (!res.Ok)
      {
        res.MsgE();
        return;
      }

      RepositoryItemComboBox pde = barEditItem1.Edit as RepositoryItemComboBox;
      for (int i = 0; i < res.Value.Count; i++)
      {
        pde.Items.Add(res.Value[i]);
      }
      // Setting EditValue raises barEditItem1_EditValueChanged, so the first sheet of the workbook
      // is read into the grid straight after the file is opened.
      barEditItem1.EditValue = res.Value[0];
    }

    /// <summary>
    /// Runs on every change of the sheet combo, including the values set in code by ExcelHojas02
    /// and LimpiarValores, not only on the user's picks.
    /// </summary>
    private void barEditItem1_EditValueChanged(object sender, EventArgs e)
    {
      // Only a BarEditItem sender is handled; a null EditValue is ignored.
      if (sender.GetType() == typeof(BarEditItem))
      {
        BarEditItem me = (BarEditItem)sender;
        if (me.EditValue != null)
        {
          ExcelHojaLeer(me.EditValue.ToString());
        }
      }
    }

    private void ExcelHojaLeer(string _Hoja)
    {
      if (string.IsNullOrWhiteSpace(_Hoja)) return;
      ResultVO<DataTable> res = new ResultVO<DataTable>();
      // The using block limits the wait cursor to the file read alone; building the rows below
      // runs without it.
      using (new WaitCursor(this))
      {
        res = NPOI_DVX_Excel.ExcelLeerToDataTable(Archivo, _Hoja, true);
      }
      if (!res.Ok)
      {
        res.MsgE();
        return;
      }

      // A missing column only raises a warning. Reading carries on, and the affected fields take
      // the defaults below.
      ColumnasRevision(res.Value, new string[] { "ClienteCodigo", "Usuario", "Clave", "PesoDefecto", "ServiciosCodigos", "DepartamentoCodigo", "DepartamentoObligatorio" });

      // Each sheet chosen replaces the rows; rows from different sheets are never combined.
      Listado.Clear();
      // Each DataTable row becomes one UsuarioWebVO, added in sheet order.
      for (int i = 0; i < res.Value.Rows.Count; i++)
      {
        DataRow R1 = res.Value.Rows[i];
        UsuarioWebVO u = new UsuarioWebVO();

        // Missing columns give empty strings, PesoDefecto 1 and DepartamentoObligatorio false, so
        // a sheet with only Usuario still loads.
        u.ClienteCodigo = ColExiste("ClienteCodigo", res.Value) ? R1["ClienteCodigo"].ToString() : string.Empty;
        u.Usuario = ColExiste("Usuario", res.Value) ? R1["Usuario"].ToString() : string.Empty;
        u.Clave = ColExiste("Clave", res.Value) ? R1["Clave"].ToString() : string.Empty;
        // When the column exists, the cell text always goes through ADecimal. The default of 1
        // therefore applies only when the whole column is absent, not to a blank cell in a present
        // column.
        u.PesoDefecto = ColExiste("PesoDefecto", res.Value) ? R1["PesoDefecto"].ToString().ADecimal() : 1;
        u.ServiciosCodigos = ColExiste("ServiciosCodigos", res.Value) ? R1["ServiciosCodigos"].ToString() : string.Empty;
        u.DepartamentoCodigo = ColExiste("DepartamentoCodigo", res.Value) ? R1["DepartamentoCodigo"].ToString() : string.Empty;
        // As with PesoDefecto, false is the default only for a missing column. A blank cell in a
        // present column is passed to ABool.
        u.DepartamentoObligatorio = ColExiste("DepartamentoObligatorio", res.Value) ? R1["DepartamentoObligatorio"].ToString().ABool() : false;

        Listado.Add(u);
      }
      // Reassigning the DataSource after the loop makes the grid show the freshly added rows.
      bindingSourceListado.DataSource = Listado;

    }

    /// <summary>
    /// A null value throws, because All is called on it directly.
    /// </summary>
    public bool IsNumeric(string value)
    {
      // For an empty string All returns true. char.IsNumber also accepts Unicode numerals beyond
      // 0-9.
      return value.All(char.IsNumber);
    }

    /// <summary>
    /// Every missing name is collected before a single error box is shown. The method returns
    /// nothing, so the caller cannot tell whether any columns were missing.
    /// </summary>
    void ColumnasRevision(DataTable _Tabla, string[] _Columnas)
    {
      // Each missing name is appended with ", ", e.g. missing Clave and PesoDefecto gives "...:
      // Clave, PesoDefecto, ".
      string com1 = "La/Las siguientes Columnas No Existen: ";
      bool error = false;

      for (int i = 0; i < _Columnas.Length; i++)
      {
        if (!_Tabla.Columns.Contains(_Columnas[i]))
        {
          com1 = com1 + _Columnas[i] + ", ";
          error = true;
        }
      }
      if (error) XtraMessageBox.Show(com1, "!! ERROR !!", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
    bool ColExiste(string _v, DataTable _tab)
    {
      // DataColumnCollection.Contains ignores case, so a header written as "usuario" counts as
      // Usuario. The row indexer used in ExcelHojaLeer resolves it the same way.
      return _tab.Columns.Contains(_v);
    }

    /// <summary>
    /// An empty list always blocks the import. Rows with a blank customer code only trigger a
    /// question: with 3 such rows the message shows 3, and answering Yes still imports them.
    /// </summary>
    private bool Validar()
    {
      bool ok = true;
      if (Listado.Count < 1)
      {
        MessageBox.Show("No hay ningún registro a Guardar.", "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        ok = false;
        return ok;
      }
      int s1 = 0;
      for (int i = 0; i < Listado.Count; i++)
      {
        // A code made only of spaces counts as blank.
        if (string.IsNullOrWhiteSpace(Listado[i].ClienteCodigo))
        {
          s1++;
        }
      }

      if (s1 > 0)
      {
        if (DialogResult.No == MessageBox.Show("El Código de la/s " + s1.ToString() + " filas  está vacío.\r\nContinuar Igualmente?",
            "ATENCIÓN",
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
        {
          ok = false;
          return ok;
        }
      }

      return ok;
    }

    private void barButtonItemImportar_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The order matters. Validation may stop everything, and the wait form is bound to the
      // progress object before Importar runs, so its messages reach the screen during the import.
      if (!Validar()) return;
      var _p1 = u.c.ProIni();
      SCWF(_p1, bindingSourceInfo);
      // Importar gets the whole Listado, including any rows with a blank customer code that the
      // user chose to keep in Validar.
      Bl.Importar(Listado, _p1);
      SCWC(bindingSourceInfo);
    }

    private void barButtonItemBorar_ItemClick(object sender, ItemClickEventArgs e)
    {

    }

    /// <summary> Exportar a Excel el grid </summary>
    private void barButtonItemExportar_ItemClick(object sender, ItemClickEventArgs e)
    {
      // Exportar's return value overwrites ArchivoAbrirAlExportar, so the next export starts from
      // it.
      u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, "AltasClientesWeb", u.s.ArchivoAbrirAlExportar);
    }

    private void barButtonItemFormatoImportacion_ItemClick(object sender, ItemClickEventArgs e)
    {
      Herramientas.DptoImportacionFormato();
    }

    /// <summary>
    /// Shows the wait form with the parent locked, and lists the progress lines in the info grid.
    /// Every property change on the progress object is sent to the wait form.
    /// </summary>
    private void SCWF(ProgresoVO _p1)
    {
      SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
      bindingSourceInfo.DataSource = _p1.Listado;
      // The handler sends the whole progress object rather than the changed property, so the wait
      // form reads its current state on each change.
      _p1.PropertyChanged += (s, a) =>
      {
        SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
      };
    }

    protected override void Dispose(bool disposing)
    {
      // components owns the binding sources, the bar manager and the popup menu, all created with
      // it in InitializeComponent, so disposing it releases them together.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds two grids stacked around a splitter. gridControl1 is bound to bindingSourceListado
    /// and is read-only, with multi-select, a filter row and a footer. gridControlInfo is bound to
    /// bindingSourceInfo for the progress lines. This method also wires the bar buttons, the sheet
    /// combo, the row popup menu and the form's Load and FormClosing events to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      SplashScreenManager splashScreenManager1 = new SplashScreenManager(this, typeof(SplashScreen0), false, true);
      gridControl1 = new GridControl();
      bindingSourceListado = new BindingSource(components);
      gridView1 = new GridView();
      barManager1 = new BarManager(components);
      barStatus = new Bar();
      barStaticItem1 = new BarStaticItem();
      barStaticItemSID = new BarStaticItem();
      barStaticItemSCadena = new BarStaticItem();
      barStaticItem3 = new BarStaticItem();
      barStaticItemAlbaran = new BarStaticItem();
      barStaticItem2 = new BarStaticItem();
      barStaticItemSeleccionados = new BarStaticItem();
      barStaticItem4 = new BarStaticItem();
      barStaticItemPlataforma = new BarStaticItem();
      barTop = new Bar();
      barButtonItemAbrir = new BarButtonItem();
      barEditItem1 = new BarEditItem();
      repositoryItemComboBox1 = new RepositoryItemComboBox();
      barButtonItemBorar = new BarButtonItem();
      barButtonItemmportar = new BarButtonItem();
      barButtonItemExportar = new BarButtonItem();
      barButtonItem1 = new BarButtonItem();
      barDockControlTop = new BarDockControl();
      barDockControlBottom = new BarDockControl();
      barDockControlLeft = new BarDockControl();
      barDockControlRight = new BarDockControl();
      repositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
      repositoryItemTextEdit1 = new RepositoryItemTextEdit();
      popupMenu1 = new PopupMenu(components);
      layoutControl1 = new LayoutControl();
      gridControlInfo = new GridControl();
      bindingSourceInfo = new BindingSource(components);
      gridViewInfo = new GridView();
      colId = new GridColumn();
      colTipo = new GridColumn();
      colMensaje = new GridColumn();
      colUsuario = new GridColumn();
      colMaquina = new GridColumn();
      colFecha = new GridColumn();
      layoutControlGroup1 = new LayoutControlGroup();
      layoutControlItem1 = new LayoutControlItem();
      splitterItem1 = new SplitterItem();
      layoutControlItem2 = new LayoutControlItem();
      colClienteCodigo = new GridColumn();
      colUsuario1 = new GridColumn();
      colClave = new GridColumn();
      colServiciosCodigos = new GridColumn();
      colDepartamentoCodigo = new GridColumn();
      colDepartamentoObligatorio = new GridColumn();
      colPesoDefecto = new GridColumn();
      ((ISupportInitialize)gridControl1).BeginInit();
      ((ISupportInitialize)bindingSourceListado).BeginInit();
      ((ISupportInitialize)gridView1).BeginInit();
      ((ISupportInitialize)barManager1).BeginInit();
      ((ISupportInitialize)repositoryItemComboBox1).BeginInit();
      ((ISupportInitialize)repositoryItemLookUpEdit1).BeginInit();
      ((ISupportInitialize)repositoryItemTextEdit1).BeginInit();
      ((ISupportInitialize)popupMenu1).BeginInit();
      ((ISupportInitialize)layoutControl1).BeginInit();
      layoutControl1.SuspendLayout();
      ((ISupportInitialize)gridControlInfo).BeginInit();
      ((ISupportInitialize)bindingSourceInfo).BeginInit();
      ((ISupportInitialize)gridViewInfo).BeginInit();
      ((ISupportInitialize)layoutControlGroup1).BeginInit();
      ((ISupportInitialize)layoutControlItem1).BeginInit();
      ((ISupportInitialize)splitterItem1).BeginInit();
      ((ISupportInitialize)layoutControlItem2).BeginInit();
      SuspendLayout();
      // 
      // splashScreenManager1
      // 
      splashScreenManager1.ClosingDelay = 500;
      // 
      // gridControl1
      // 
      gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
      gridControl1.DataSource = bindingSourceListado;
      gridControl1.Location = new Point(12, 12);
      gridControl1.MainView = gridView1;
      gridControl1.Name = "gridControl1";
      gridControl1.Size = new Size(1036, 573);
      gridControl1.TabIndex = 0;
      gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
      // 
      // bindingSourceListado
      // 
      bindingSourceListado.DataSource = typeof(UsuarioWebVO);
      // 
      // gridView1
      // 
      gridView1.Columns.AddRange(new GridColumn[] { colClienteCodigo, colUsuario1, colClave, colServiciosCodigos, colDepartamentoCodigo, colDepartamentoObligatorio, colPesoDefecto });
      gridView1.GridControl = gridControl1;
      gridView1.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "") });
      gridView1.Name = "gridView1";
      gridView1.OptionsBehavior.Editable = false;
      gridView1.OptionsBehavior.ReadOnly = true;
      gridView1.OptionsFind.FindNullPrompt = "Introducir texto a buscar...";
      gridView1.OptionsSelection.MultiSelect = true;
      gridView1.OptionsView.ColumnAutoWidth = false;
      gridView1.OptionsView.EnableAppearanceEvenRow = true;
      gridView1.OptionsView.ShowAutoFilterRow = true;
      gridView1.OptionsView.ShowFooter = true;
      gridView1.OptionsView.ShowGroupPanel = false;
      gridView1.PopupMenuShowing += new PopupMenuShowingEventHandler(gridView1_PopupMenuShowing);
      // 
      // barManager1
      // 
      barManager1.Bars.AddRange(new Bar[] { barStatus, barTop });
      barManager1.Categories.AddRange(new BarManagerCategory[] { new BarManagerCategory("Archivo", new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537")) });
      barManager1.DockControls.Add(barDockControlTop);
      barManager1.DockControls.Add(barDockControlBottom);
      barManager1.DockControls.Add(barDockControlLeft);
      barManager1.DockControls.Add(barDockControlRight);
      barManager1.Form = this;
      barManager1.Items.AddRange(new BarItem[] { barButtonItemBorar, barStaticItemSID, barStaticItemSCadena, barStaticItemSeleccionados, barStaticItem1, barStaticItem2, barButtonItemAbrir, barEditItem1, barStaticItemAlbaran, barStaticItem3, barStaticItem4, barStaticItemPlataforma, barButtonItemmportar, barButtonItemExportar, barButtonItem1 });
      barManager1.MainMenu = barTop;
      barManager1.MaxItemId = 57;
      barManager1.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemComboBox1, repositoryItemLookUpEdit1, repositoryItemTextEdit1 });
      barManager1.StatusBar = barStatus;
      // 
      // barStatus
      // 
      barStatus.BarName = "Status bar";
      barStatus.CanDockStyle = BarCanDockStyle.Bottom;
      barStatus.DockCol = 0;
      barStatus.DockRow = 0;
      barStatus.DockStyle = BarDockStyle.Bottom;
      barStatus.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(barStaticItem1),
        new LinkPersistInfo(barStaticItemSID),
        new LinkPersistInfo(barStaticItemSCadena),
        new LinkPersistInfo(barStaticItem3),
        new LinkPersistInfo(barStaticItemAlbaran),
        new LinkPersistInfo(barStaticItem2),
        new LinkPersistInfo(barStaticItemSeleccionados),
        new LinkPersistInfo(barStaticItem4),
        new LinkPersistInfo(barStaticItemPlataforma)});
      barStatus.OptionsBar.AllowQuickCustomization = false;
      barStatus.OptionsBar.DrawDragBorder = false;
      barStatus.OptionsBar.UseWholeRow = true;
      barStatus.Text = "Estado";
      // 
      // barStaticItem1
      // 
      barStaticItem1.Caption = "ID";
      barStaticItem1.Id = 35;
      barStaticItem1.Name = "barStaticItem1";
      barStaticItem1.TextAlignment = StringAlignment.Near;
      // 
      // barStaticItemSID
      // 
      barStaticItemSID.Caption = "0";
      barStaticItemSID.Id = 31;
      barStaticItemSID.Name = "barStaticItemSID";
      barStaticItemSID.TextAlignment = StringAlignment.Near;
      // 
      // barStaticItemSCadena
      // 
      barStaticItemSCadena.Caption = "-";
      barStaticItemSCadena.Id = 32;
      barStaticItemSCadena.Name = "barStaticItemSCadena";
      barStaticItemSCadena.TextAlignment = StringAlignment.Near;
      // 
      // barStaticItem3
      // 
      barStaticItem3.Caption = "Usuario:";
      barStaticItem3.Id = 47;
      barStaticItem3.Name = "barStaticItem3";
      barStaticItem3.TextAlignment = StringAlignment.Near;
      // 
      // barStaticItemAlbaran
      // 
      barStaticItemAlbaran.Caption = "...";
      barStaticItemAlbaran.Id = 46;
      barStaticItemAlbaran.Name = "barStaticItemAlbaran";
      barStaticItemAlbaran.TextAlignment = StringAlignment.Near;
      // 
      // barStaticItem2
      // 
      barStaticItem2.Caption = "Seleccionados:";
      barStaticItem2.Id = 36;
      barStaticItem2.Name = "barStaticItem2";
      barStaticItem2.TextAlignment = StringAlignment.Near;
      // 
      // barStaticItemSeleccionados
      // 
      barStaticItemSeleccionados.Caption = "0";
      barStaticItemSeleccionados.Id = 34;
      barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
      barStaticItemSeleccionados.TextAlignment = StringAlignment.Near;
      // 
      // barStaticItem4
      // 
      barStaticItem4.Caption = "Plataforma:";
      barStaticItem4.Id = 48;
      barStaticItem4.Name = "barStaticItem4";
      barStaticItem4.TextAlignment = StringAlignment.Near;
      // 
      // barStaticItemPlataforma
      // 
      barStaticItemPlataforma.Caption = "-";
      barStaticItemPlataforma.Id = 49;
      barStaticItemPlataforma.Name = "barStaticItemPlataforma";
      barStaticItemPlataforma.TextAlignment = StringAlignment.Near;
      // 
      // barTop
      // 
      barTop.BarName = "Main menu";
      barTop.DockCol = 0;
      barTop.DockRow = 0;
      barTop.DockStyle = BarDockStyle.Top;
      barTop.FloatLocation = new Point(308, 155);
      barTop.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(barButtonItemAbrir),
        new LinkPersistInfo(barEditItem1),
        new LinkPersistInfo(barButtonItemBorar),
        new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemmportar, BarItemPaintStyle.CaptionGlyph),
        new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItemExportar, BarItemPaintStyle.CaptionGlyph),
        new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barButtonItem1, BarItemPaintStyle.CaptionGlyph)});
      barTop.OptionsBar.DrawBorder = false;
      barTop.OptionsBar.DrawDragBorder = false;
      barTop.OptionsBar.MultiLine = true;
      barTop.OptionsBar.UseWholeRow = true;
      barTop.Text = "Menú";
      // 
      // barButtonItemAbrir
      // 
      barButtonItemAbrir.Caption = "Abrir";
      barButtonItemAbrir.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      barButtonItemAbrir.Glyph = Resources.AbrirExcel16;
      barButtonItemAbrir.Id = 37;
      barButtonItemAbrir.Name = "barButtonItemAbrir";
      barButtonItemAbrir.PaintStyle = BarItemPaintStyle.CaptionGlyph;
      barButtonItemAbrir.ItemClick += new ItemClickEventHandler(barButtonItemAbrir_ItemClick);
      // 
      // barEditItem1
      // 
      barEditItem1.Caption = "barEditItem1";
      barEditItem1.Edit = repositoryItemComboBox1;
      barEditItem1.Id = 44;
      barEditItem1.Name = "barEditItem1";
      barEditItem1.Size = new Size(140, 0);
      barEditItem1.EditValueChanged += new EventHandler(barEditItem1_EditValueChanged);
      // 
      // repositoryItemComboBox1
      // 
      repositoryItemComboBox1.AutoHeight = false;
      repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      repositoryItemComboBox1.Name = "repositoryItemComboBox1";
      // 
      // barButtonItemBorar
      // 
      barButtonItemBorar.Caption = "Borrar";
      barButtonItemBorar.CategoryGuid = new Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      barButtonItemBorar.Glyph = Resources.Borrar16;
      barButtonItemBorar.Id = 25;
      barButtonItemBorar.Name = "barButtonItemBorar";
      barButtonItemBorar.PaintStyle = BarItemPaintStyle.CaptionGlyph;
      barButtonItemBorar.ItemClick += new ItemClickEventHandler(barButtonItemBorar_ItemClick);
      // 
      // barButtonItemmportar
      // 
      barButtonItemmportar.Caption = "Importar";
      barButtonItemmportar.Glyph = Resources.Importar162;
      barButtonItemmportar.Id = 50;
      barButtonItemmportar.Name = "barButtonItemmportar";
      barButtonItemmportar.ItemClick += new ItemClickEventHandler(barButtonItemImportar_ItemClick);
      // 
      // barButtonItemExportar
      // 
      barButtonItemExportar.Caption = "Exportar";
      barButtonItemExportar.Glyph = Resources.Exportar16;
      barButtonItemExportar.Id = 55;
      barButtonItemExportar.Name = "barButtonItemExportar";
      barButtonItemExportar.ItemClick += new ItemClickEventHandler(barButtonItemExportar_ItemClick);
      // 
      // barButtonItem1
      // 
      barButtonItem1.Caption = "Formato Importación";
      barButtonItem1.Glyph = Resources.AbrirExcel16;
      barButtonItem1.Id = 56;
      barButtonItem1.Name = "barButtonItem1";
      barButtonItem1.ItemClick += new ItemClickEventHandler(barButtonItemFormatoImportacion_ItemClick);
      // 
      // barDockControlTop
      // 
      barDockControlTop.CausesValidation = false;
      barDockControlTop.Dock = DockStyle.Top;
      barDockControlTop.Location = new Point(0, 0);
      barDockControlTop.Size = new Size(1060, 24);
      // 
      // barDockControlBottom
      // 
      barDockControlBottom.CausesValidation = false;
      barDockControlBottom.Dock = DockStyle.Bottom;
      barDockControlBottom.Location = new Point(0, 701);
      barDockControlBottom.Size = new Size(1060, 25);
      // 
      // barDockControlLeft
      // 
      barDockControlLeft.CausesValidation = false;
      barDockControlLeft.Dock = DockStyle.Left;
      barDockControlLeft.Location = new Point(0, 24);
      barDockControlLeft.Size = new Size(0, 677);
      // 
      // barDockControlRight
      // 
      barDockControlRight.CausesValidation = false;
      barDockControlRight.Dock = DockStyle.Right;
      barDockControlRight.Location = new Point(1060, 24);
      barDockControlRight.Size = new Size(0, 677);
      // 
      // repositoryItemLookUpEdit1
      // 
      repositoryItemLookUpEdit1.AutoHeight = false;
      repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
      // 
      // repositoryItemTextEdit1
      // 
      repositoryItemTextEdit1.AutoHeight = false;
      repositoryItemTextEdit1.MaxLength = 6;
      repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      // 
      // popupMenu1
      // 
      popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
        new LinkPersistInfo(barButtonItemAbrir),
        new LinkPersistInfo(barButtonItemBorar)});
      popupMenu1.Manager = barManager1;
      popupMenu1.Name = "popupMenu1";
      // 
      // layoutControl1
      // 
      layoutControl1.Controls.Add(gridControlInfo);
      layoutControl1.Controls.Add(gridControl1);
      layoutControl1.Dock = DockStyle.Fill;
      layoutControl1.Location = new Point(0, 24);
      layoutControl1.Name = "layoutControl1";
      layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(440, 421, 557, 350);
      layoutControl1.Root = layoutControlGroup1;
      layoutControl1.Size = new Size(1060, 677);
      layoutControl1.TabIndex = 5;
      layoutControl1.Text = "layoutControl1";
      // 
      // gridControlInfo
      // 
      gridControlInfo.DataSource = bindingSourceInfo;
      gridControlInfo.Location = new Point(12, 594);
      gridControlInfo.MainView = gridViewInfo;
      gridControlInfo.MenuManager = barManager1;
      gridControlInfo.Name = "gridControlInfo";
      gridControlInfo.Size = new Size(1036, 71);
      gridControlInfo.TabIndex = 4;
      gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewInfo });
      // 
      // bindingSourceInfo
      // 
      bindingSourceInfo.DataSource = typeof(ProgresoLinVO);
      // 
      // gridViewInfo
      // 
      gridViewInfo.Columns.AddRange(new GridColumn[] { colId, colTipo, colMensaje, colUsuario, colMaquina, colFecha });
      gridViewInfo.GridControl = gridControlInfo;
      gridViewInfo.Name = "gridViewInfo";
      gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
      gridViewInfo.OptionsView.ShowGroupPanel = false;
      // 
      // colId
      // 
      colId.Caption = "ID";
      colId.FieldName = "Id";
      colId.Name = "colId";
      colId.Visible = true;
      colId.VisibleIndex = 0;
      colId.Width = 36;
      // 
      // colTipo
      // 
      colTipo.Caption = "Tipo";
      colTipo.FieldName = "Tipo";
      colTipo.Name = "colTipo";
      colTipo.Visible = true;
      colTipo.VisibleIndex = 1;
      colTipo.Width = 72;
      // 
      // colMensaje
      // 
      colMensaje.Caption = "Mensaje";
      colMensaje.FieldName = "Mensaje";
      colMensaje.Name = "colMensaje";
      colMensaje.Visible = true;
      colMensaje.VisibleIndex = 2;
      colMensaje.Width = 439;
      // 
      // colUsuario
      // 
      colUsuario.Caption = "Usuario";
      colUsuario.FieldName = "Usuario";
      colUsuario.Name = "colUsuario";
      colUsuario.Visible = true;
      colUsuario.VisibleIndex = 3;
      colUsuario.Width = 113;
      // 
      // colMaquina
      // 
      colMaquina.Caption = "Máquina";
      colMaquina.FieldName = "Maquina";
      colMaquina.Name = "colMaquina";
      colMaquina.Visible = true;
      colMaquina.VisibleIndex = 4;
      colMaquina.Width = 95;
      // 
      // colFecha
      // 
      colFecha.Caption = "Fecha";
      colFecha.FieldName = "Fecha";
      colFecha.Name = "colFecha";
      colFecha.Visible = true;
      colFecha.VisibleIndex = 5;
      colFecha.Width = 113;
      // 
      // layoutControlGroup1
      // 
      layoutControlGroup1.CustomizationFormText = "Root";
      layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, splitterItem1, layoutControlItem2 });
      layoutControlGroup1.Location = new Point(0, 0);
      layoutControlGroup1.Name = "Root";
      layoutControlGroup1.Size = new Size(1060, 677);
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = gridControl1;
      layoutControlItem1.Location = new Point(0, 0);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new Size(1040, 577);
      layoutControlItem1.TextSize = new Size(0, 0);
      layoutControlItem1.TextVisible = false;
      // 
      // splitterItem1
      // 
      splitterItem1.AllowHotTrack = true;
      splitterItem1.CustomizationFormText = "splitterItem1";
      splitterItem1.Location = new Point(0, 577);
      splitterItem1.Name = "splitterItem1";
      splitterItem1.Size = new Size(1040, 5);
      // 
      // layoutControlItem2
      // 
      layoutControlItem2.Control = gridControlInfo;
      layoutControlItem2.Location = new Point(0, 582);
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.Size = new Size(1040, 75);
      layoutControlItem2.TextSize = new Size(0, 0);
      layoutControlItem2.TextVisible = false;
      // 
      // colClienteCodigo
      // 
      colClienteCodigo.FieldName = "ClienteCodigo";
      colClienteCodigo.Name = "colClienteCodigo";
      colClienteCodigo.Visible = true;
      colClienteCodigo.VisibleIndex = 0;
      colClienteCodigo.Width = 89;
      // 
      // colUsuario1
      // 
      colUsuario1.FieldName = "Usuario";
      colUsuario1.Name = "colUsuario1";
      colUsuario1.Visible = true;
      colUsuario1.VisibleIndex = 1;
      // 
      // colClave
      // 
      colClave.FieldName = "Clave";
      colClave.Name = "colClave";
      colClave.Visible = true;
      colClave.VisibleIndex = 2;
      // 
      // colServiciosCodigos
      // 
      colServiciosCodigos.FieldName = "ServiciosCodigos";
      colServiciosCodigos.Name = "colServiciosCodigos";
      colServiciosCodigos.Visible = true;
      colServiciosCodigos.VisibleIndex = 3;
      colServiciosCodigos.Width = 103;
      // 
      // colDepartamentoCodigo
      // 
      colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
      colDepartamentoCodigo.Name = "colDepartamentoCodigo";
      colDepartamentoCodigo.Visible = true;
      colDepartamentoCodigo.VisibleIndex = 5;
      colDepartamentoCodigo.Width = 125;
      // 
      // colDepartamentoObligatorio
      // 
      colDepartamentoObligatorio.FieldName = "DepartamentoObligatorio";
      colDepartamentoObligatorio.Name = "colDepartamentoObligatorio";
      colDepartamentoObligatorio.Visible = true;
      colDepartamentoObligatorio.VisibleIndex = 6;
      colDepartamentoObligatorio.Width = 144;
      // 
      // colPesoDefecto
      // 
      colPesoDefecto.FieldName = "PesoDefecto";
      colPesoDefecto.Name = "colPesoDefecto";
      colPesoDefecto.Visible = true;
      colPesoDefecto.VisibleIndex = 4;
      colPesoDefecto.Width = 84;
      // 
      // ClienteWebImportarForm
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(1060, 726);
      Controls.Add(layoutControl1);
      Controls.Add(barDockControlLeft);
      Controls.Add(barDockControlRight);
      Controls.Add(barDockControlBottom);
      Controls.Add(barDockControlTop);
      Name = "ClienteWebImportarForm";
      Text = "Importar Usuarios Web";
      FormClosing += new FormClosingEventHandler(AlbaranesImportarPlataformaForm2_FormClosing);
      Load += new EventHandler(Form1_Load);
      ((ISupportInitialize)gridControl1).EndInit();
      ((ISupportInitialize)bindingSourceListado).EndInit();
      ((ISupportInitialize)gridView1).EndInit();
      ((ISupportInitialize)barManager1).EndInit();
      ((ISupportInitialize)repositoryItemComboBox1).EndInit();
      ((ISupportInitialize)repositoryItemLookUpEdit1).EndInit();
      ((ISupportInitialize)repositoryItemTextEdit1).EndInit();
      ((ISupportInitialize)popupMenu1).EndInit();
      ((ISupportInitialize)layoutControl1).EndInit();
      layoutControl1.ResumeLayout(false);
      ((ISupportInitialize)gridControlInfo).EndInit();
      ((ISupportInitialize)bindingSourceInfo).EndInit();
      ((ISupportInitialize)gridViewInfo).EndInit();
      ((ISupportInitialize)layoutControlGroup1).EndInit();
      ((ISupportInitialize)layoutControlItem1).EndInit();
      ((ISupportInitialize)splitterItem1).EndInit();
      ((ISupportInitialize)layoutControlItem2).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
