/*
 * Shows payment-method records in a read-only grid and opens a single-record editor for viewing,
 * adding or changing them. Load wires a grid helper to one BindingList, and Shown fills that list
 * through Datos. Double-entry, the Open and New buttons and Nuevo all go through Entrar, which
 * reloads the list when the editor returns OK. Borrar confirms, then passes the selected rows and
 * a progress object to a bulk delete while a locked wait form and the lower grid show its
 * progress. When progress reports its end, the list reloads.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Ventas.CRM;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    /// <summary>
    /// List screen for payment methods. Load must run before Shown, because Shown reads the list
    /// and the helper objects that Load creates.
    /// </summary>
    public class CrmPagoFormasForm : DvxBase.BaseForm
    {
        #region Var
#pragma warning disable CA1051 // No declarar campos de instancia visibles
        /// <summary>
        /// Grid helper whose Seleccion and Seleccionados values decide what Open and Delete act on;
        /// its events keep the status bar in step with the grid selection.
        /// </summary>
        GridToolsBase<CrmPagoFormaVO> Gt;
        /// <summary>
        /// Single list instance shared by the grid helper and the binding source; Datos empties and
        /// refills it in place.
        /// </summary>
        BindingList<CrmPagoFormaVO> Listado;
        /// <summary>
        /// Data-layer object used both to read the full list and to run the bulk delete.
        /// </summary>
        CrmPagoFormasBLL bll;
#pragma warning restore CA1051 // No declarar campos de instancia visibles
        #endregion Var
        #region Init
        /// <summary>
        /// Only builds the designer controls and tags the window with a PesonaVentanaEn value; no
        /// data is read until Load and Shown run.
        /// </summary>
        public CrmPagoFormasForm() : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Crm;
        }
        #endregion Init
        #region Events
        private void Form1_Load(object sender, EventArgs e)
        {
            bll = new CrmPagoFormasBLL();

            Listado = new BindingList<CrmPagoFormaVO>();

            Gt = new GridToolsBase<CrmPagoFormaVO>();
            // The grid helper keeps this exact BindingList instance, so every reload refills it
            // rather than replacing it.
            Gt.Ini(gridView1, Listado, u.c.AdminGrdiCopiar, true);
            // Only the entered row's Id goes on, so the editor is opened by id, not handed the row
            // object.
            Gt.AlEntrar += _O => Entrar(_O.Id);
            Gt.AlSeleccionar += (_O) =>
            {
                // The status bar mirrors the focused row's Id and Nombre; with no selection event,
                // the designer captions "0" and "Info SCadena" stay.
                barStaticItemSID.Caption = _O.Id.ToString();
                barStaticItemSCadena.Caption = _O.Nombre;
            };
            Gt.AlSeleccionarVarios += _Os =>
            {
                // Shows how many rows are selected, which is the same collection Borrar deletes.
                barStaticItemSeleccionados.Caption = _Os.Count.ToString();
            };
        }
        private void Form1_Shown(object sender, EventArgs e)
        {
            // Focus goes to the find box before the first load, so typing searches straight away.
            if (gridView1.IsFindPanelVisible)
            {
                // The find box lives inside the grid control as a FindControl child; if none is
                // found, nothing gets focus and loading still goes ahead.
                var b = gridView1.GridControl.Controls.OfType<FindControl>().FirstOrDefault();
                b?.FindEdit.Focus();
            }
            // The list loads on Shown rather than Load, so the window is already visible while the
            // wait cursor runs.
            Datos();
        }
        void Datos()
        {
            // Disposing the wait cursor restores the normal cursor on both the early error return
            // and the normal end.
            using (new WaitCursor(this))
            {
                var r = bll.Listado();
                // On failure the error is shown and the rows already in the grid stay as they
                // were.
                if (!r.Ok)
                {
                    r.MsgE(R.FECOBaseFormMsgDatosE);
                    return;
                }
                // Clear and refill the same list so the grid helper stays bound to it.
                Listado.Clear();
                // Example: the list holds 5 old rows and the source returns 3, so after Clear and
                // this loop it holds exactly those 3.
                for (int i = 0; i < r.Value.Count; i++)
                {
                    Listado.Add(r.Value[i]);
                }
                // The designer set this source to the CrmPagoFormaVO type only for column layout;
                // the first successful load replaces it with the real list.
                bindingSourceListado.DataSource = Listado;
            }
        }
        private void gridView1_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                // The context menu opens only over a data row, not over headers or empty space.
                popupMenu1.ShowPopup(MousePosition);
            }
        }
        /// <summary>
        /// An id of 0 opens the editor for a new entry. The list reloads only if the dialog closes
        /// with OK.
        /// </summary>
        void Entrar(long _Id)
        {
            var r = new CrmPagoFormaForm();
            // Ini receives the id before the dialog is shown, so the editor knows which record, or
            // a new one, it is working on.
            r.Ini(_Id);
            r.StartPosition = FormStartPosition.CenterParent;
            // Setting Owner is what lets CenterParent place the editor over this list.
            r.Owner = this;
            // ShowDialog blocks until the editor closes; Cancel or any other result leaves the
            // grid as it is.
            if (r.ShowDialog() == DialogResult.OK)
            {
                Datos();
            }
        }
        private void barButtonItemAbrir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No focused row, as on an empty grid, means nothing to open.
            if (Gt.Seleccion == null) return;
            // Ids below 1 are never opened as existing entries, since 0 stands for a new one.
            if (Gt.Seleccion.Id < 1) return;
            Entrar(Gt.Seleccion.Id);
        }
        private void barButtonItemNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The New button and the Nuevo override share this path, both passing 0.
            Entrar(0);
        }
        private void barButtonItemBorar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Borrar();
        }
        private void barButtonItemActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            Datos();
        }
        private void barButtonItemVer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Ver and Imprimir start disabled in the designer, and when run they only show the
            // same fixed message.
            _ = XtraMessageBox.Show(this, R.FormMsgFHERR98, R.FormMsgFHERR0, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void barButtonItemImprimir_ItemClick(object sender, ItemClickEventArgs e)
        {
            _ = XtraMessageBox.Show(this, R.FormMsgFHERR98, R.FormMsgFHERR0, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        public override void Nuevo()
        {
            // Same as the New button, for callers that reach the form through the base form's
            // Nuevo.
            Entrar(0);
        }
        public override void Borrar()
        {
            // Deletion runs only while the list grid has focus. Otherwise the call returns without
            // a prompt.
            if (!gridControl1.Focused) return;
            // The prompt shows the selected count, and it appears even when that count is 0.
            var m = string.Format(R.FormMsgFHQ8, Gt.Seleccionados.Count);
            // Only an explicit No cancels the deletion.
            if (XtraMessageBox.Show(this, m, R.FormMsgFHL2, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            // The progress object is shared by the bulk delete, the wait form and the lower grid,
            // so all of them report the same run.
            var pro = u.c.ProIni();
            // Fin is subscribed and the wait form is shown before the bulk delete starts, so no
            // progress or end event is missed. When it ends, the list reloads from the data
            // source.
            pro.Fin += () =>
            {
                Datos();
            };
            SCWF(pro);
            // The whole selected collection goes to the delete in one call, with progress reported
            // through the shared object.
            bll.BorradoMasivoPorId(Gt.Seleccionados, pro);
        }
        /// <summary>
        /// Opens the wait form and links it and the lower grid to the given progress object; Borrar
        /// calls it before the delete starts.
        /// </summary>
        void SCWF(ProgresoVO _p1)
        {
            // The wait form locks this form while it is open.
            SplashScreenManager.ShowForm(this, typeof(WaitFormInfo), false, true, ParentFormState.Locked);
            // The lower grid shows the progress log lines as they are added.
            bindingSourceInfo.DataSource = _p1.Listado;
            // Each property change sends the whole progress object to the wait form. This handler
            // is never removed.
            _p1.PropertyChanged += (a, b) => SplashScreenManager.Default.SendCommand(WaitFormInfo.WaitFormCommand.Informacion, _p1);
        }
        private void barButtonItemExportar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The returned value is written back to the setting, so the open-after-export choice
            // carries over to the next export.
            u.s.ArchivoAbrirAlExportar = GridExportarTools.Exportar(gridControl1, this, R.Datos, u.s.ArchivoAbrirAlExportar);
        }
        #endregion Events
        #region Disposing

        #region 🎨 Código generado por el diseñador
#pragma warning disable IDE1006 // Estilos de nombres
#pragma warning disable CA1051 // No declarar campos de instancia visibles
        /// <summary>
        /// Holds the binding sources, bar manager and popup menu created with it, so Dispose can
        /// release them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemBorar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private GridView gridViewInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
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
        public SplashScreenManager splashScreenManager1;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        public BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControl1;
        private Bar barStatus;
        private BarStaticItem barStaticItemSID;
        private BarStaticItem barStaticItemSCadena;
        private Bar barTop;
        private BarStaticItem barStaticItemSeleccionados;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem2;
        private BarButtonItem barButtonItemAbrir;
        private BarButtonItem barButtonItemNuevo;
        private BarButtonItem barButtonItemActualizar;
        private BarButtonItem barButtonItemVer;
        private BarButtonItem barButtonItemImprimir;
        private BarButtonItem barButtonItemExportar;
        private GridColumn colId1;
        private GridColumn colNombre;
        private GridColumn colActivo;
        private GridColumn colCreado;
        private GridColumn colModificado;
        private GridColumn colCodigo;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components in the container are released here; everything else is left
            // to the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            bindingSourceListado = new BindingSource(components);
            gridView1 = new GridView();
            colId1 = new GridColumn();
            colCodigo = new GridColumn();
            colNombre = new GridColumn();
            colActivo = new GridColumn();
            colCreado = new GridColumn();
            colModificado = new GridColumn();
            barManager1 = new BarManager(components);
            barStatus = new Bar();
            barStaticItem1 = new BarStaticItem();
            barStaticItemSID = new BarStaticItem();
            barStaticItemSCadena = new BarStaticItem();
            barStaticItem2 = new BarStaticItem();
            barStaticItemSeleccionados = new BarStaticItem();
            barTop = new Bar();
            barButtonItemAbrir = new BarButtonItem();
            barButtonItemNuevo = new BarButtonItem();
            barButtonItemBorar = new BarButtonItem();
            barButtonItemActualizar = new BarButtonItem();
            barButtonItemVer = new BarButtonItem();
            barButtonItemImprimir = new BarButtonItem();
            barButtonItemExportar = new BarButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            popupMenu1 = new PopupMenu(components);
            splashScreenManager1 = new SplashScreenManager(this, typeof(WaitFormInfo), true, true, true);
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            gridControlInfo = new DevExpress.XtraGrid.GridControl();
            bindingSourceInfo = new BindingSource(components);
            gridViewInfo = new GridView();
            colId = new GridColumn();
            colTipo = new GridColumn();
            colMensaje = new GridColumn();
            colUsuario = new GridColumn();
            colMaquina = new GridColumn();
            colFecha = new GridColumn();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceListado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // gridControl1
            // 
            gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            gridControl1.DataSource = bindingSourceListado;
            gridControl1.Location = new System.Drawing.Point(12, 12);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(886, 524);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // bindingSourceListado
            // 
            bindingSourceListado.DataSource = typeof(CrmPagoFormaVO);
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { colId1, colCodigo, colNombre, colActivo, colCreado, colModificado });
            gridView1.GridControl = gridControl1;
            gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "") });
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsBehavior.ReadOnly = true;
            gridView1.OptionsFind.AlwaysVisible = true;
            gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            gridView1.OptionsFind.FindNullPrompt = "📙 Click aquí y escribe las palabras a encontrar";
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowFooter = true;
            gridView1.PopupMenuShowing += gridView1_PopupMenuShowing;
            // 
            // colId1
            // 
            colId1.FieldName = "Id";
            colId1.Name = "colId1";
            // 
            // colCodigo
            // 
            colCodigo.FieldName = "Codigo";
            colCodigo.Name = "colCodigo";
            colCodigo.Visible = true;
            colCodigo.VisibleIndex = 0;
            colCodigo.Width = 152;
            // 
            // colNombre
            // 
            colNombre.FieldName = "Nombre";
            colNombre.Name = "colNombre";
            colNombre.Visible = true;
            colNombre.VisibleIndex = 1;
            colNombre.Width = 552;
            // 
            // colActivo
            // 
            colActivo.FieldName = "Activo";
            colActivo.Name = "colActivo";
            colActivo.Visible = true;
            colActivo.VisibleIndex = 2;
            colActivo.Width = 307;
            // 
            // colCreado
            // 
            colCreado.FieldName = "Creado";
            colCreado.Name = "colCreado";
            colCreado.Visible = true;
            colCreado.VisibleIndex = 3;
            colCreado.Width = 307;
            // 
            // colModificado
            // 
            colModificado.FieldName = "Modificado";
            colModificado.Name = "colModificado";
            colModificado.Visible = true;
            colModificado.VisibleIndex = 4;
            colModificado.Width = 314;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new Bar[] { barStatus, barTop });
            barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] { new DevExpress.XtraBars.BarManagerCategory("Acciones", new System.Guid("bee9bc83-bca9-43cf-a14f-d5eedef74abe")) });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { barButtonItemBorar, barStaticItemSID, barStaticItemSCadena, barStaticItemSeleccionados, barStaticItem1, barStaticItem2, barButtonItemAbrir, barButtonItemActualizar, barButtonItemNuevo, barButtonItemVer, barButtonItemImprimir, barButtonItemExportar });
            barManager1.MainMenu = barTop;
            barManager1.MaxItemId = 45;
            barManager1.StatusBar = barStatus;
            // 
            // barStatus
            // 
            barStatus.BarName = "Status";
            barStatus.CanDockStyle = BarCanDockStyle.Bottom;
            barStatus.DockCol = 0;
            barStatus.DockRow = 0;
            barStatus.DockStyle = BarDockStyle.Bottom;
            barStatus.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barStaticItem1), new LinkPersistInfo(barStaticItemSID), new LinkPersistInfo(barStaticItemSCadena), new LinkPersistInfo(barStaticItem2), new LinkPersistInfo(barStaticItemSeleccionados) });
            barStatus.OptionsBar.AllowQuickCustomization = false;
            barStatus.OptionsBar.DrawDragBorder = false;
            barStatus.OptionsBar.UseWholeRow = true;
            barStatus.Text = "Status";
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "Seleccionado:";
            barStaticItem1.Id = 35;
            barStaticItem1.Name = "barStaticItem1";
            barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            barStaticItemSID.Caption = "0";
            barStaticItemSID.Id = 31;
            barStaticItemSID.Name = "barStaticItemSID";
            barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            barStaticItemSCadena.Caption = "Info SCadena";
            barStaticItemSCadena.Id = 32;
            barStaticItemSCadena.Name = "barStaticItemSCadena";
            barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            barStaticItem2.Caption = "Total seleccionados:";
            barStaticItem2.Id = 36;
            barStaticItem2.Name = "barStaticItem2";
            barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            barStaticItemSeleccionados.Caption = "0";
            barStaticItemSeleccionados.Id = 34;
            barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barTop
            // 
            barTop.BarName = "Top";
            barTop.DockCol = 0;
            barTop.DockRow = 0;
            barTop.DockStyle = BarDockStyle.Top;
            barTop.FloatLocation = new System.Drawing.Point(308, 155);
            barTop.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barButtonItemAbrir), new LinkPersistInfo(barButtonItemNuevo), new LinkPersistInfo(barButtonItemBorar), new LinkPersistInfo(barButtonItemActualizar), new LinkPersistInfo(barButtonItemVer), new LinkPersistInfo(barButtonItemImprimir), new LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph) });
            barTop.OptionsBar.DrawBorder = false;
            barTop.OptionsBar.DrawDragBorder = false;
            barTop.OptionsBar.MultiLine = true;
            barTop.OptionsBar.UseWholeRow = true;
            barTop.Text = "Top";
            // 
            // barButtonItemAbrir
            // 
            barButtonItemAbrir.Caption = "Abrir/Ver";
            barButtonItemAbrir.CategoryGuid = new System.Guid("bee9bc83-bca9-43cf-a14f-d5eedef74abe");
            barButtonItemAbrir.Glyph = Properties.Resources.Abrir16;
            barButtonItemAbrir.Id = 37;
            barButtonItemAbrir.Name = "barButtonItemAbrir";
            barButtonItemAbrir.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemAbrir.ItemClick += barButtonItemAbrir_ItemClick;
            // 
            // barButtonItemNuevo
            // 
            barButtonItemNuevo.Caption = "Nuevo";
            barButtonItemNuevo.CategoryGuid = new System.Guid("bee9bc83-bca9-43cf-a14f-d5eedef74abe");
            barButtonItemNuevo.Glyph = Properties.Resources.Nuevo16;
            barButtonItemNuevo.Id = 39;
            barButtonItemNuevo.Name = "barButtonItemNuevo";
            barButtonItemNuevo.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemNuevo.ItemClick += barButtonItemNuevo_ItemClick;
            // 
            // barButtonItemBorar
            // 
            barButtonItemBorar.Caption = "Borrar";
            barButtonItemBorar.CategoryGuid = new System.Guid("bee9bc83-bca9-43cf-a14f-d5eedef74abe");
            barButtonItemBorar.Glyph = Properties.Resources.Borrar16;
            barButtonItemBorar.Id = 25;
            barButtonItemBorar.Name = "barButtonItemBorar";
            barButtonItemBorar.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemBorar.ItemClick += barButtonItemBorar_ItemClick;
            // 
            // barButtonItemActualizar
            // 
            barButtonItemActualizar.Caption = "Actualizar";
            barButtonItemActualizar.CategoryGuid = new System.Guid("bee9bc83-bca9-43cf-a14f-d5eedef74abe");
            barButtonItemActualizar.Glyph = Properties.Resources.Actualizar16v2;
            barButtonItemActualizar.Id = 38;
            barButtonItemActualizar.Name = "barButtonItemActualizar";
            barButtonItemActualizar.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemActualizar.ItemClick += barButtonItemActualizar_ItemClick;
            // 
            // barButtonItemVer
            // 
            barButtonItemVer.Caption = "Ver";
            barButtonItemVer.CategoryGuid = new System.Guid("bee9bc83-bca9-43cf-a14f-d5eedef74abe");
            barButtonItemVer.Enabled = false;
            barButtonItemVer.Glyph = Properties.Resources.Ver16;
            barButtonItemVer.Id = 40;
            barButtonItemVer.Name = "barButtonItemVer";
            barButtonItemVer.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemVer.ItemClick += barButtonItemVer_ItemClick;
            // 
            // barButtonItemImprimir
            // 
            barButtonItemImprimir.Caption = "Imprimir";
            barButtonItemImprimir.CategoryGuid = new System.Guid("bee9bc83-bca9-43cf-a14f-d5eedef74abe");
            barButtonItemImprimir.Enabled = false;
            barButtonItemImprimir.Glyph = Properties.Resources.Imprimir16;
            barButtonItemImprimir.Id = 41;
            barButtonItemImprimir.Name = "barButtonItemImprimir";
            barButtonItemImprimir.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonItemImprimir.ItemClick += barButtonItemImprimir_ItemClick;
            // 
            // barButtonItemExportar
            // 
            barButtonItemExportar.Caption = "Exportar";
            barButtonItemExportar.Glyph = Properties.Resources.Exportar16;
            barButtonItemExportar.Id = 44;
            barButtonItemExportar.Name = "barButtonItemExportar";
            barButtonItemExportar.ItemClick += barButtonItemExportar_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(910, 24);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 648);
            barDockControlBottom.Size = new System.Drawing.Size(910, 25);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            barDockControlLeft.Size = new System.Drawing.Size(0, 624);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(910, 24);
            barDockControlRight.Size = new System.Drawing.Size(0, 624);
            // 
            // popupMenu1
            // 
            popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(barButtonItemAbrir), new LinkPersistInfo(barButtonItemNuevo), new LinkPersistInfo(barButtonItemBorar), new LinkPersistInfo(barButtonItemActualizar), new LinkPersistInfo(barButtonItemVer), new LinkPersistInfo(barButtonItemImprimir) });
            popupMenu1.Manager = barManager1;
            popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gridControlInfo);
            layoutControl1.Controls.Add(gridControl1);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 24);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(440, 421, 557, 350);
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(910, 624);
            layoutControl1.TabIndex = 5;
            layoutControl1.Text = "layoutControl1";
            // 
            // gridControlInfo
            // 
            gridControlInfo.DataSource = bindingSourceInfo;
            gridControlInfo.Location = new System.Drawing.Point(12, 545);
            gridControlInfo.MainView = gridViewInfo;
            gridControlInfo.MenuManager = barManager1;
            gridControlInfo.Name = "gridControlInfo";
            gridControlInfo.Size = new System.Drawing.Size(886, 67);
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
            colId.Caption = "Id";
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
            layoutControlGroup1.CustomizationFormText = "Datos CRM";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, splitterItem1, layoutControlItem2 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "Datos CRM";
            layoutControlGroup1.Size = new System.Drawing.Size(910, 624);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(890, 528);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.AllowHotTrack = true;
            splitterItem1.CustomizationFormText = "splitterItem1";
            splitterItem1.Location = new System.Drawing.Point(0, 528);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(890, 5);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = gridControlInfo;
            layoutControlItem2.Location = new System.Drawing.Point(0, 533);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(890, 71);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // CrmPagoFormasForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(910, 673);
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "CrmPagoFormasForm";
            Text = "Tabla";
            Load += Form1_Load;
            Shown += Form1_Shown;
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceListado).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popupMenu1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSourceInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridViewInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

#pragma warning restore CA1051 // No declarar campos de instancia visibles
#pragma warning restore IDE1006 // Estilos de nombres
        #endregion 🎨 Código generado por el diseñador
        #endregion Disposing
    }
}
