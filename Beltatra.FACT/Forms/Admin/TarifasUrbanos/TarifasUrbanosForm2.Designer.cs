namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    partial class TarifasUrbanosForm2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.Commons.Dvx.SplashScreen1), false, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TarifasUrbanosForm2));
            this.gridControlArticulos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineas = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colElementoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colElementoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlKmTramos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceKmTramos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTarifasKmTramos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKmTramo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCodigo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemECadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barTarifas = new DevExpress.XtraBars.Bar();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemTarifaCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarifaPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarifaDuplicar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarifasAplicarPorcentaje = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barArticulos = new DevExpress.XtraBars.Bar();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemNuevaLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAbrirLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemElementosActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCombinar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemElementoCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemElementoPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorraLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barKmTramos = new DevExpress.XtraBars.Bar();
            this.barHeaderItemKmTramos = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemKmNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKmAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemKmTramosActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKmTramosAmpliar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKmTramosCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKmTramosPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKmTramosPegarPortapapeles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKmTramosBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridControlElementos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewElementos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlTarifas = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCliTar = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTarifas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClienteId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemListado = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemTodo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCentro = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.popupMenuArticulos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuKmTramos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuTarifas = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKmTramos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKmTramos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifasKmTramos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlElementos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewElementos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCliTar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCentro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuKmTramos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTarifas)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlArticulos
            // 
            this.gridControlArticulos.DataSource = this.bindingSourceLineas;
            this.gridControlArticulos.Location = new System.Drawing.Point(397, 12);
            this.gridControlArticulos.MainView = this.gridViewArticulos;
            this.gridControlArticulos.Name = "gridControlArticulos";
            this.gridControlArticulos.Size = new System.Drawing.Size(582, 472);
            this.gridControlArticulos.TabIndex = 1;
            this.gridControlArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArticulos});
            this.gridControlArticulos.Enter += new System.EventHandler(this.gridControlArticulos_Enter);
            this.gridControlArticulos.MouseEnter += new System.EventHandler(this.gridControlArticulos_MouseEnter);
            this.gridControlArticulos.Move += new System.EventHandler(this.gridControlArticulos_Move);
            // 
            // bindingSourceLineas
            // 
            this.bindingSourceLineas.DataSource = typeof(Beltatra.FACT.VO.TarifaUrbanoLineaVO);
            // 
            // gridViewArticulos
            // 
            this.gridViewArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colTarifaCodigo1,
            this.colTarifaId1,
            this.colVehiculoCodigo,
            this.colArticuloCodigo,
            this.colPrecio,
            this.colCreado1,
            this.colModificado1,
            this.colActivo1,
            this.colArticuloNombre,
            this.colVehiculoNombre,
            this.colElementoCodigo,
            this.colElementoNombre});
            this.gridViewArticulos.GridControl = this.gridControlArticulos;
            this.gridViewArticulos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewArticulos.Name = "gridViewArticulos";
            this.gridViewArticulos.OptionsBehavior.Editable = false;
            this.gridViewArticulos.OptionsBehavior.ReadOnly = true;
            this.gridViewArticulos.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewArticulos.OptionsFind.AlwaysVisible = true;
            this.gridViewArticulos.OptionsFind.FindNullPrompt = "Buscar...";
            this.gridViewArticulos.OptionsSelection.MultiSelect = true;
            this.gridViewArticulos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewArticulos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewArticulos.OptionsView.ShowFooter = true;
            this.gridViewArticulos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewB_PopupMenuShowing);
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colTarifaCodigo1
            // 
            this.colTarifaCodigo1.FieldName = "TarifaCodigo";
            this.colTarifaCodigo1.Name = "colTarifaCodigo1";
            // 
            // colTarifaId1
            // 
            this.colTarifaId1.FieldName = "TarifaId";
            this.colTarifaId1.Name = "colTarifaId1";
            // 
            // colVehiculoCodigo
            // 
            this.colVehiculoCodigo.Caption = "Vehículo";
            this.colVehiculoCodigo.FieldName = "VehiculoCodigo";
            this.colVehiculoCodigo.Name = "colVehiculoCodigo";
            this.colVehiculoCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "VehiculoCodigo", "{0}")});
            this.colVehiculoCodigo.Visible = true;
            this.colVehiculoCodigo.VisibleIndex = 0;
            this.colVehiculoCodigo.Width = 83;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 2;
            this.colArticuloCodigo.Width = 97;
            // 
            // colPrecio
            // 
            this.colPrecio.DisplayFormat.FormatString = "c2";
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 6;
            // 
            // colCreado1
            // 
            this.colCreado1.FieldName = "Creado";
            this.colCreado1.Name = "colCreado1";
            this.colCreado1.Visible = true;
            this.colCreado1.VisibleIndex = 7;
            // 
            // colModificado1
            // 
            this.colModificado1.FieldName = "Modificado";
            this.colModificado1.Name = "colModificado1";
            this.colModificado1.Visible = true;
            this.colModificado1.VisibleIndex = 8;
            // 
            // colActivo1
            // 
            this.colActivo1.FieldName = "Activo";
            this.colActivo1.Name = "colActivo1";
            this.colActivo1.Visible = true;
            this.colActivo1.VisibleIndex = 9;
            // 
            // colArticuloNombre
            // 
            this.colArticuloNombre.Caption = "Artículo Nombre";
            this.colArticuloNombre.FieldName = "ArticuloNombre";
            this.colArticuloNombre.Name = "colArticuloNombre";
            this.colArticuloNombre.Visible = true;
            this.colArticuloNombre.VisibleIndex = 3;
            this.colArticuloNombre.Width = 96;
            // 
            // colVehiculoNombre
            // 
            this.colVehiculoNombre.Caption = "Vehículo Nombre";
            this.colVehiculoNombre.FieldName = "VehiculoNombre";
            this.colVehiculoNombre.Name = "colVehiculoNombre";
            this.colVehiculoNombre.Visible = true;
            this.colVehiculoNombre.VisibleIndex = 1;
            this.colVehiculoNombre.Width = 99;
            // 
            // colElementoCodigo
            // 
            this.colElementoCodigo.Caption = "Elemento";
            this.colElementoCodigo.FieldName = "ElementoCodigo";
            this.colElementoCodigo.Name = "colElementoCodigo";
            this.colElementoCodigo.Visible = true;
            this.colElementoCodigo.VisibleIndex = 4;
            // 
            // colElementoNombre
            // 
            this.colElementoNombre.Caption = "Elemento Nombre";
            this.colElementoNombre.FieldName = "ElementoNombre";
            this.colElementoNombre.Name = "colElementoNombre";
            this.colElementoNombre.Visible = true;
            this.colElementoNombre.VisibleIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlKmTramos);
            this.layoutControl1.Controls.Add(this.gridControlElementos);
            this.layoutControl1.Controls.Add(this.gridControlArticulos);
            this.layoutControl1.Controls.Add(this.gridControlTarifas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1193, 148, 561, 733);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1279, 659);
            this.layoutControl1.TabIndex = 14;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlKmTramos
            // 
            this.gridControlKmTramos.DataSource = this.bindingSourceKmTramos;
            this.gridControlKmTramos.Location = new System.Drawing.Point(993, 12);
            this.gridControlKmTramos.MainView = this.gridViewTarifasKmTramos;
            this.gridControlKmTramos.MenuManager = this.barManager1;
            this.gridControlKmTramos.Name = "gridControlKmTramos";
            this.gridControlKmTramos.Size = new System.Drawing.Size(264, 635);
            this.gridControlKmTramos.TabIndex = 6;
            this.gridControlKmTramos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTarifasKmTramos});
            this.gridControlKmTramos.Enter += new System.EventHandler(this.gridControlKmTramos_Enter);
            this.gridControlKmTramos.MouseEnter += new System.EventHandler(this.gridControlKmTramos_MouseEnter);
            this.gridControlKmTramos.Move += new System.EventHandler(this.gridControlKmTramos_Move);
            // 
            // gridViewTarifasKmTramos
            // 
            this.gridViewTarifasKmTramos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKmTramo,
            this.colPrecio1});
            this.gridViewTarifasKmTramos.GridControl = this.gridControlKmTramos;
            this.gridViewTarifasKmTramos.Name = "gridViewTarifasKmTramos";
            this.gridViewTarifasKmTramos.OptionsBehavior.Editable = false;
            this.gridViewTarifasKmTramos.OptionsBehavior.ReadOnly = true;
            this.gridViewTarifasKmTramos.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewTarifasKmTramos.OptionsFind.AlwaysVisible = true;
            this.gridViewTarifasKmTramos.OptionsFind.FindNullPrompt = "Buscar...";
            this.gridViewTarifasKmTramos.OptionsSelection.MultiSelect = true;
            this.gridViewTarifasKmTramos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTarifasKmTramos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTarifasKmTramos.OptionsView.ShowFooter = true;
            this.gridViewTarifasKmTramos.OptionsView.ShowGroupPanel = false;
            this.gridViewTarifasKmTramos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTarifasKmTramos_PopupMenuShowing);
            // 
            // colKmTramo
            // 
            this.colKmTramo.Caption = "Km Tramo";
            this.colKmTramo.DisplayFormat.FormatString = "n2";
            this.colKmTramo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKmTramo.FieldName = "KmTramo";
            this.colKmTramo.GroupFormat.FormatString = "n2";
            this.colKmTramo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKmTramo.Name = "colKmTramo";
            this.colKmTramo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KmTramo", "{0}")});
            this.colKmTramo.Visible = true;
            this.colKmTramo.VisibleIndex = 0;
            // 
            // colPrecio1
            // 
            this.colPrecio1.Caption = "Precio";
            this.colPrecio1.DisplayFormat.FormatString = "n2";
            this.colPrecio1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio1.FieldName = "Precio";
            this.colPrecio1.GroupFormat.FormatString = "n2";
            this.colPrecio1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio1.Name = "colPrecio1";
            this.colPrecio1.Visible = true;
            this.colPrecio1.VisibleIndex = 1;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.barTarifas,
            this.barArticulos,
            this.barKmTramos});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Principal", new System.Guid("3f6b1c2a-7d4e-4a8b-9c51-2e0f6a9d7b13"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemBorrar,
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
            this.barStaticItem3,
            this.barStaticItemCodigo,
            this.barStaticItemECadena,
            this.barButtonItemNuevaLinea,
            this.barButtonItemAbrirLinea,
            this.barButtonItemBorraLinea,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.barButtonItemCombinar,
            this.barSubItem1,
            this.barButtonItemTarifaCopiar,
            this.barButtonItemTarifaPegar,
            this.barButtonItemTarifaDuplicar,
            this.barSubItem2,
            this.barButtonItemElementoCopiar,
            this.barButtonItemElementoPegar,
            this.barButtonItemTarifasAplicarPorcentaje,
            this.barHeaderItemKmTramos,
            this.barButtonItemKmNuevo,
            this.barButtonItemKmAbrir,
            this.barButtonItemElementosActualizar,
            this.barSubItem3,
            this.barButtonItemKmTramosActualizar,
            this.barButtonItemKmTramosAmpliar,
            this.barButtonItemKmTramosCopiar,
            this.barButtonItemKmTramosPegar,
            this.barButtonItemKmTramosPegarPortapapeles,
            this.barButtonItemKmTramosBorrar});
            this.barManager1.MaxItemId = 73;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCodigo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemECadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Tarifa:";
            this.barStaticItem3.Id = 42;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCodigo
            // 
            this.barStaticItemCodigo.Caption = "-";
            this.barStaticItemCodigo.Id = 43;
            this.barStaticItemCodigo.Name = "barStaticItemCodigo";
            // 
            // barStaticItemECadena
            // 
            this.barStaticItemECadena.Caption = "-";
            this.barStaticItemECadena.Id = 44;
            this.barStaticItemECadena.Name = "barStaticItemECadena";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "ID";
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "0";
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "-";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Seleccionados:";
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "0";
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            // 
            // barTarifas
            // 
            this.barTarifas.BarName = "Tarifas";
            this.barTarifas.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barTarifas.DockCol = 0;
            this.barTarifas.DockRow = 0;
            this.barTarifas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTarifas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevo, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAbrir, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemActualizar, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.barTarifas.Text = "Tarifas";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "Tarifas";
            this.barHeaderItem1.Id = 51;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = "Nuevo";
            this.barButtonItemNuevo.CategoryGuid = new System.Guid("3f6b1c2a-7d4e-4a8b-9c51-2e0f6a9d7b13");
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "Abrir";
            this.barButtonItemAbrir.CategoryGuid = new System.Guid("3f6b1c2a-7d4e-4a8b-9c51-2e0f6a9d7b13");
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "Actualizar";
            this.barButtonItemActualizar.CategoryGuid = new System.Guid("3f6b1c2a-7d4e-4a8b-9c51-2e0f6a9d7b13");
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Más";
            this.barSubItem1.Id = 54;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifaCopiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifaPegar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifaDuplicar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifasAplicarPorcentaje, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItemTarifaCopiar
            // 
            this.barButtonItemTarifaCopiar.Caption = "Copiar";
            this.barButtonItemTarifaCopiar.Enabled = false;
            this.barButtonItemTarifaCopiar.Id = 55;
            this.barButtonItemTarifaCopiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemTarifaCopiar.Name = "barButtonItemTarifaCopiar";
            this.barButtonItemTarifaCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifaCopiar_ItemClick);
            // 
            // barButtonItemTarifaPegar
            // 
            this.barButtonItemTarifaPegar.Caption = "Pegar";
            this.barButtonItemTarifaPegar.Enabled = false;
            this.barButtonItemTarifaPegar.Id = 56;
            this.barButtonItemTarifaPegar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemTarifaPegar.Name = "barButtonItemTarifaPegar";
            this.barButtonItemTarifaPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifaPegar_ItemClick);
            // 
            // barButtonItemTarifaDuplicar
            // 
            this.barButtonItemTarifaDuplicar.Caption = "Duplicar";
            this.barButtonItemTarifaDuplicar.Id = 57;
            this.barButtonItemTarifaDuplicar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Duplicar16;
            this.barButtonItemTarifaDuplicar.Name = "barButtonItemTarifaDuplicar";
            this.barButtonItemTarifaDuplicar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifaDuplicar_ItemClick);
            // 
            // barButtonItemTarifasAplicarPorcentaje
            // 
            this.barButtonItemTarifasAplicarPorcentaje.Caption = "Aplicar porcentaje";
            this.barButtonItemTarifasAplicarPorcentaje.Id = 61;
            this.barButtonItemTarifasAplicarPorcentaje.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemTarifasAplicarPorcentaje.Name = "barButtonItemTarifasAplicarPorcentaje";
            this.barButtonItemTarifasAplicarPorcentaje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifasAplicarPorcentaje_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "Ver";
            this.barButtonItemVer.CategoryGuid = new System.Guid("3f6b1c2a-7d4e-4a8b-9c51-2e0f6a9d7b13");
            this.barButtonItemVer.Enabled = false;
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "Imprimir";
            this.barButtonItemImprimir.CategoryGuid = new System.Guid("3f6b1c2a-7d4e-4a8b-9c51-2e0f6a9d7b13");
            this.barButtonItemImprimir.Enabled = false;
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            this.barButtonItemBorrar.Caption = "Borrar";
            this.barButtonItemBorrar.CategoryGuid = new System.Guid("3f6b1c2a-7d4e-4a8b-9c51-2e0f6a9d7b13");
            this.barButtonItemBorrar.Id = 25;
            this.barButtonItemBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrar.Name = "barButtonItemBorrar";
            this.barButtonItemBorrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorraLinea_ItemClick);
            // 
            // barArticulos
            // 
            this.barArticulos.AutoUpdateMergedBars = DevExpress.Utils.DefaultBoolean.False;
            this.barArticulos.BarName = "Artículos";
            this.barArticulos.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barArticulos.DockCol = 1;
            this.barArticulos.DockRow = 0;
            this.barArticulos.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barArticulos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNuevaLinea, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAbrirLinea, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemElementosActualizar, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCombinar, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.barArticulos.Offset = 453;
            this.barArticulos.Text = "Artículos";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "Elementos";
            this.barHeaderItem2.Id = 52;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barButtonItemNuevaLinea
            // 
            this.barButtonItemNuevaLinea.Caption = "Nuevo";
            this.barButtonItemNuevaLinea.Id = 48;
            this.barButtonItemNuevaLinea.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevaLinea.Name = "barButtonItemNuevaLinea";
            this.barButtonItemNuevaLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevaLinea_ItemClick);
            // 
            // barButtonItemAbrirLinea
            // 
            this.barButtonItemAbrirLinea.Caption = "Abrir";
            this.barButtonItemAbrirLinea.Id = 49;
            this.barButtonItemAbrirLinea.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrirLinea.Name = "barButtonItemAbrirLinea";
            this.barButtonItemAbrirLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrirLinea_ItemClick);
            // 
            // barButtonItemElementosActualizar
            // 
            this.barButtonItemElementosActualizar.Caption = "Actualizar";
            this.barButtonItemElementosActualizar.Id = 65;
            this.barButtonItemElementosActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemElementosActualizar.Name = "barButtonItemElementosActualizar";
            this.barButtonItemElementosActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElementosActualizar_ItemClick);
            // 
            // barButtonItemCombinar
            // 
            this.barButtonItemCombinar.Caption = "Combinar";
            this.barButtonItemCombinar.Id = 53;
            this.barButtonItemCombinar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemCombinar.Name = "barButtonItemCombinar";
            this.barButtonItemCombinar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCombinar_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Más";
            this.barSubItem2.Id = 58;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemElementoCopiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemElementoPegar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemBorraLinea, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItemElementoCopiar
            // 
            this.barButtonItemElementoCopiar.Caption = "Copiar";
            this.barButtonItemElementoCopiar.Id = 59;
            this.barButtonItemElementoCopiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemElementoCopiar.Name = "barButtonItemElementoCopiar";
            this.barButtonItemElementoCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElementoCopiar_ItemClick);
            // 
            // barButtonItemElementoPegar
            // 
            this.barButtonItemElementoPegar.Caption = "Pegar";
            this.barButtonItemElementoPegar.Enabled = false;
            this.barButtonItemElementoPegar.Id = 60;
            this.barButtonItemElementoPegar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemElementoPegar.Name = "barButtonItemElementoPegar";
            this.barButtonItemElementoPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElementoPegar_ItemClick);
            // 
            // barButtonItemBorraLinea
            // 
            this.barButtonItemBorraLinea.Caption = "Borrar";
            this.barButtonItemBorraLinea.Id = 50;
            this.barButtonItemBorraLinea.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorraLinea.Name = "barButtonItemBorraLinea";
            this.barButtonItemBorraLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorraLinea_ItemClick);
            // 
            // barKmTramos
            // 
            this.barKmTramos.AutoUpdateMergedBars = DevExpress.Utils.DefaultBoolean.False;
            this.barKmTramos.BarName = "KmTramos";
            this.barKmTramos.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barKmTramos.DockCol = 2;
            this.barKmTramos.DockRow = 0;
            this.barKmTramos.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barKmTramos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItemKmTramos),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKmNuevo, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKmAbrir, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
            this.barKmTramos.Offset = 1039;
            this.barKmTramos.Text = "Km Tramos";
            // 
            // barHeaderItemKmTramos
            // 
            this.barHeaderItemKmTramos.Caption = "Kilómetros";
            this.barHeaderItemKmTramos.Id = 62;
            this.barHeaderItemKmTramos.Name = "barHeaderItemKmTramos";
            // 
            // barButtonItemKmNuevo
            // 
            this.barButtonItemKmNuevo.Caption = "Nuevo";
            this.barButtonItemKmNuevo.Id = 63;
            this.barButtonItemKmNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemKmNuevo.Name = "barButtonItemKmNuevo";
            this.barButtonItemKmNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKmNuevo_ItemClick);
            // 
            // barButtonItemKmAbrir
            // 
            this.barButtonItemKmAbrir.Caption = "Abrir";
            this.barButtonItemKmAbrir.Id = 64;
            this.barButtonItemKmAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemKmAbrir.Name = "barButtonItemKmAbrir";
            this.barButtonItemKmAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKmAbrir_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Más";
            this.barSubItem3.Id = 66;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKmTramosActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKmTramosAmpliar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKmTramosCopiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKmTramosPegar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKmTramosPegarPortapapeles, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKmTramosBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItemKmTramosActualizar
            // 
            this.barButtonItemKmTramosActualizar.Caption = "Actualizar";
            this.barButtonItemKmTramosActualizar.Id = 67;
            this.barButtonItemKmTramosActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemKmTramosActualizar.Name = "barButtonItemKmTramosActualizar";
            this.barButtonItemKmTramosActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKmTramosActualizar_ItemClick);
            // 
            // barButtonItemKmTramosAmpliar
            // 
            this.barButtonItemKmTramosAmpliar.Caption = "Ampliar";
            this.barButtonItemKmTramosAmpliar.Id = 68;
            this.barButtonItemKmTramosAmpliar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ampliar16;
            this.barButtonItemKmTramosAmpliar.Name = "barButtonItemKmTramosAmpliar";
            this.barButtonItemKmTramosAmpliar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKmTramosAmpliar_ItemClick);
            // 
            // barButtonItemKmTramosCopiar
            // 
            this.barButtonItemKmTramosCopiar.Caption = "Copiar";
            this.barButtonItemKmTramosCopiar.Id = 69;
            this.barButtonItemKmTramosCopiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemKmTramosCopiar.Name = "barButtonItemKmTramosCopiar";
            this.barButtonItemKmTramosCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKmTramosCopiar_ItemClick);
            // 
            // barButtonItemKmTramosPegar
            // 
            this.barButtonItemKmTramosPegar.Caption = "Pegar";
            this.barButtonItemKmTramosPegar.Enabled = false;
            this.barButtonItemKmTramosPegar.Id = 70;
            this.barButtonItemKmTramosPegar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemKmTramosPegar.Name = "barButtonItemKmTramosPegar";
            this.barButtonItemKmTramosPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKmTramosPegar_ItemClick);
            // 
            // barButtonItemKmTramosPegarPortapapeles
            // 
            this.barButtonItemKmTramosPegarPortapapeles.Caption = "Pegar desde portapapeles";
            this.barButtonItemKmTramosPegarPortapapeles.Id = 71;
            this.barButtonItemKmTramosPegarPortapapeles.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.PegarPortapapeles16;
            this.barButtonItemKmTramosPegarPortapapeles.Name = "barButtonItemKmTramosPegarPortapapeles";
            this.barButtonItemKmTramosPegarPortapapeles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKmTramosPegarPortapapeles_ItemClick);
            // 
            // barButtonItemKmTramosBorrar
            // 
            this.barButtonItemKmTramosBorrar.Caption = "Borrar";
            this.barButtonItemKmTramosBorrar.Id = 72;
            this.barButtonItemKmTramosBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemKmTramosBorrar.Name = "barButtonItemKmTramosBorrar";
            this.barButtonItemKmTramosBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKmTramosBorrar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1279, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 683);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1279, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 659);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1279, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 659);
            // 
            // gridControlElementos
            // 
            this.gridControlElementos.DataSource = this.bindingSourceInfo;
            this.gridControlElementos.Location = new System.Drawing.Point(397, 488);
            this.gridControlElementos.MainView = this.gridViewElementos;
            this.gridControlElementos.Name = "gridControlElementos";
            this.gridControlElementos.Size = new System.Drawing.Size(582, 159);
            this.gridControlElementos.TabIndex = 5;
            this.gridControlElementos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewElementos});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.FACT.VO.DepartamentoVO);
            // 
            // gridViewElementos
            // 
            this.gridViewElementos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.colFecha});
            this.gridViewElementos.GridControl = this.gridControlElementos;
            this.gridViewElementos.Name = "gridViewElementos";
            this.gridViewElementos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewElementos.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 62;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 93;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 381;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 105;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 105;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 118;
            // 
            // gridControlTarifas
            // 
            this.gridControlTarifas.DataSource = this.bindingSourceCliTar;
            this.gridControlTarifas.Location = new System.Drawing.Point(12, 12);
            this.gridControlTarifas.MainView = this.gridViewTarifas;
            this.gridControlTarifas.Name = "gridControlTarifas";
            this.gridControlTarifas.Size = new System.Drawing.Size(371, 635);
            this.gridControlTarifas.TabIndex = 4;
            this.gridControlTarifas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTarifas});
            this.gridControlTarifas.Enter += new System.EventHandler(this.gridControlTarifas_Enter);
            this.gridControlTarifas.MouseEnter += new System.EventHandler(this.gridControlTarifas_MouseEnter);
            this.gridControlTarifas.Move += new System.EventHandler(this.gridControlTarifas_Move);
            // 
            // bindingSourceCliTar
            // 
            this.bindingSourceCliTar.DataSource = typeof(Beltatra.FACT.VO.CliTarfVO);
            // 
            // gridViewTarifas
            // 
            this.gridViewTarifas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colClienteId,
            this.colClienteCodigo,
            this.colClienteNombre,
            this.colTarifaId,
            this.colTarifaCodigo,
            this.colTarifaNombre,
            this.colId1,
            this.colCreado,
            this.colModificado,
            this.colActivo});
            this.gridViewTarifas.GridControl = this.gridControlTarifas;
            this.gridViewTarifas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewTarifas.Name = "gridViewTarifas";
            this.gridViewTarifas.OptionsBehavior.Editable = false;
            this.gridViewTarifas.OptionsBehavior.ReadOnly = true;
            this.gridViewTarifas.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewTarifas.OptionsFind.AlwaysVisible = true;
            this.gridViewTarifas.OptionsFind.FindNullPrompt = "Buscar...";
            this.gridViewTarifas.OptionsFind.ShowClearButton = false;
            this.gridViewTarifas.OptionsFind.ShowCloseButton = false;
            this.gridViewTarifas.OptionsSelection.MultiSelect = true;
            this.gridViewTarifas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTarifas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTarifas.OptionsView.ShowFooter = true;
            this.gridViewTarifas.OptionsView.ShowGroupPanel = false;
            this.gridViewTarifas.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTarifas_PopupMenuShowing);
            // 
            // colClienteId
            // 
            this.colClienteId.FieldName = "ClienteId";
            this.colClienteId.Name = "colClienteId";
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "Codigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Codigo", "{0}")});
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 0;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.Caption = "Cliente Nombre";
            this.colClienteNombre.FieldName = "Nombre";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.Visible = true;
            this.colClienteNombre.VisibleIndex = 1;
            // 
            // colTarifaId
            // 
            this.colTarifaId.FieldName = "TarifaId";
            this.colTarifaId.Name = "colTarifaId";
            // 
            // colTarifaCodigo
            // 
            this.colTarifaCodigo.Caption = "Tarifa";
            this.colTarifaCodigo.FieldName = "TarifaCodigo";
            this.colTarifaCodigo.Name = "colTarifaCodigo";
            this.colTarifaCodigo.Visible = true;
            this.colTarifaCodigo.VisibleIndex = 2;
            // 
            // colTarifaNombre
            // 
            this.colTarifaNombre.Caption = "Tarifa Nombre";
            this.colTarifaNombre.FieldName = "TarifaNombre";
            this.colTarifaNombre.Name = "colTarifaNombre";
            this.colTarifaNombre.Visible = true;
            this.colTarifaNombre.VisibleIndex = 3;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colCreado
            // 
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            // 
            // colActivo
            // 
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.splitterItem2,
            this.layoutControlItemListado,
            this.splitterItem3,
            this.layoutControlItemTodo,
            this.layoutControlItemCentro,
            this.layoutControlItemInfo});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1279, 659);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(1249, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(10, 639);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(375, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(10, 639);
            // 
            // layoutControlItemListado
            // 
            this.layoutControlItemListado.Control = this.gridControlTarifas;
            this.layoutControlItemListado.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemListado.Name = "layoutControlItemListado";
            this.layoutControlItemListado.Size = new System.Drawing.Size(375, 639);
            this.layoutControlItemListado.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemListado.TextVisible = false;
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(971, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(10, 639);
            // 
            // layoutControlItemTodo
            // 
            this.layoutControlItemTodo.Control = this.gridControlArticulos;
            this.layoutControlItemTodo.Location = new System.Drawing.Point(385, 0);
            this.layoutControlItemTodo.Name = "layoutControlItemTodo";
            this.layoutControlItemTodo.Size = new System.Drawing.Size(586, 476);
            this.layoutControlItemTodo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTodo.TextVisible = false;
            // 
            // layoutControlItemCentro
            // 
            this.layoutControlItemCentro.Control = this.gridControlKmTramos;
            this.layoutControlItemCentro.Location = new System.Drawing.Point(981, 0);
            this.layoutControlItemCentro.Name = "layoutControlItemCentro";
            this.layoutControlItemCentro.Size = new System.Drawing.Size(268, 639);
            this.layoutControlItemCentro.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCentro.TextVisible = false;
            // 
            // layoutControlItemInfo
            // 
            this.layoutControlItemInfo.Control = this.gridControlElementos;
            this.layoutControlItemInfo.Location = new System.Drawing.Point(385, 476);
            this.layoutControlItemInfo.Name = "layoutControlItemInfo";
            this.layoutControlItemInfo.Size = new System.Drawing.Size(586, 163);
            this.layoutControlItemInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInfo.TextVisible = false;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // bar4
            // 
            this.bar4.BarName = "Tools";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar4.OptionsBar.MultiLine = true;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "Tools";
            // 
            // popupMenuArticulos
            // 
            this.popupMenuArticulos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCombinar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemElementoCopiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemElementoPegar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir)});
            this.popupMenuArticulos.Manager = this.barManager1;
            this.popupMenuArticulos.Name = "popupMenuArticulos";
            // 
            // popupMenuKmTramos
            // 
            this.popupMenuKmTramos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKmNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKmAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKmTramosActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKmTramosAmpliar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKmTramosCopiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKmTramosPegar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKmTramosPegarPortapapeles),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemKmTramosBorrar)});
            this.popupMenuKmTramos.Manager = this.barManager1;
            this.popupMenuKmTramos.Name = "popupMenuKmTramos";
            // 
            // popupMenuTarifas
            // 
            this.popupMenuTarifas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarifaCopiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarifaPegar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarifaDuplicar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarifasAplicarPorcentaje),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar)});
            this.popupMenuTarifas.Manager = this.barManager1;
            this.popupMenuTarifas.Name = "popupMenuTarifas";
            // 
            // TarifasUrbanosForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1279, 705);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TarifasUrbanosForm2.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("TarifasUrbanosForm2.IconOptions.Image")));
            this.Name = "TarifasUrbanosForm2";
            this.Text = "Tarifas Urbanos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TarifasUrbanosForm_FormClosing);
            this.Load += new System.EventHandler(this.TarifasUrbanosForm_Load);
            this.Shown += new System.EventHandler(this.TarifasUrbanosForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKmTramos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceKmTramos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifasKmTramos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlElementos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewElementos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCliTar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCentro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuKmTramos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTarifas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArticulos;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlTarifas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTarifas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTodo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemListado;
        private System.Windows.Forms.BindingSource bindingSourceCliTar;
        private System.Windows.Forms.BindingSource bindingSourceLineas;
        private DevExpress.XtraGrid.GridControl gridControlElementos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewElementos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInfo;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar4;
        public DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrar;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCodigo;
        private DevExpress.XtraBars.PopupMenu popupMenuArticulos;
        private DevExpress.XtraBars.BarStaticItem barStaticItemECadena;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteId;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaId;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraGrid.GridControl gridControlKmTramos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTarifasKmTramos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCentro;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaId1;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private System.Windows.Forms.BindingSource bindingSourceKmTramos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevaLinea;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrirLinea;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorraLinea;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoNombre;
        private DevExpress.XtraBars.Bar barTarifas;
        private DevExpress.XtraBars.Bar barArticulos;
        private DevExpress.XtraBars.Bar barKmTramos;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCombinar;
        private DevExpress.XtraGrid.Columns.GridColumn colElementoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colElementoNombre;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifaCopiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifaPegar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifaDuplicar;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemElementoCopiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemElementoPegar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifasAplicarPorcentaje;
        private DevExpress.XtraGrid.Columns.GridColumn colKmTramo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemKmTramos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKmNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKmAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemElementosActualizar;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKmTramosActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKmTramosAmpliar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKmTramosCopiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKmTramosPegar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKmTramosPegarPortapapeles;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKmTramosBorrar;
        private DevExpress.XtraBars.PopupMenu popupMenuKmTramos;
        private DevExpress.XtraBars.PopupMenu popupMenuTarifas;
    }
}
