namespace Beltatra.FACT.Forms.Admin.TarifasMensajeros
{
    partial class TarifasMensajerosForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.Commons.Dvx.SplashScreen1), false, true);
            this.gridControlUrbanos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceUrbanos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewUrbanos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colElementoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colElementoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloTodos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTarifaMas = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemTarifaCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarifaPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarifaDuplicar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemXML = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemXmlImportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemXmlExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barUrbanos = new DevExpress.XtraBars.Bar();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemUrbanoNuevaLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUrbanoAbrirLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUrbanoBorraLinea = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemUrbanoMas = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemUrbanoCombinar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUrbanoElementoCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUrbanoElementoPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barNacional = new DevExpress.XtraBars.Bar();
            this.barHeaderItem3 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemNacionalNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNacionalAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNacionalBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemNacionalMas = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemNacionalCombinar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNacionalLineaCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNacionalLineaPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControlNacionales = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceNacionales = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewNacionales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloNombre1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloTodos1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlTarifas = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceCliTar = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTarifas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUrbanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUrbanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUrbanos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNacionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNacionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNacionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCliTar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlUrbanos
            // 
            this.gridControlUrbanos.DataSource = this.bindingSourceUrbanos;
            this.gridControlUrbanos.Location = new System.Drawing.Point(980, 12);
            this.gridControlUrbanos.MainView = this.gridViewUrbanos;
            this.gridControlUrbanos.Size = new System.Drawing.Size(513, 522);
            this.gridControlUrbanos.TabIndex = 1;
            this.gridControlUrbanos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUrbanos});
            this.gridControlUrbanos.Move += new System.EventHandler(this.gridControlArticulos_Move);
            // 
            // bindingSourceUrbanos
            // 
            this.bindingSourceUrbanos.DataSource = typeof(Beltatra.FACT.VO.TarifaMensajeroUrbanoLineaVO);
            // 
            // gridViewUrbanos
            // 
            this.gridViewUrbanos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId2,
            this.colTarifaCodigo1,
            this.colTarifaId1,
            this.colVehiculoCodigo,
            this.colArticuloCodigo,
            this.colValor2,
            this.colCreado1,
            this.colModificado1,
            this.colActivo1,
            this.colArticuloNombre,
            this.colVehiculoNombre,
            this.colElementoCodigo,
            this.colElementoNombre,
            this.colArticuloTodos});
            this.gridViewUrbanos.GridControl = this.gridControlUrbanos;
            this.gridViewUrbanos.OptionsBehavior.Editable = false;
            this.gridViewUrbanos.OptionsBehavior.ReadOnly = true;
            this.gridViewUrbanos.OptionsFind.AlwaysVisible = true;
            this.gridViewUrbanos.OptionsSelection.MultiSelect = true;
            this.gridViewUrbanos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewUrbanos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewUrbanos.OptionsView.ShowFooter = true;
            this.gridViewUrbanos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewB_PopupMenuShowing);
            // 
            // colVehiculoCodigo
            // 
            this.colVehiculoCodigo.Visible = true;
            this.colVehiculoCodigo.VisibleIndex = 0;
            this.colVehiculoCodigo.Width = 83;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 2;
            this.colArticuloCodigo.Width = 97;
            // 
            // colValor2
            // 
            this.colValor2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor2.Visible = true;
            this.colValor2.VisibleIndex = 6;
            // 
            // colCreado1
            // 
            this.colCreado1.Visible = true;
            this.colCreado1.VisibleIndex = 7;
            // 
            // colModificado1
            // 
            this.colModificado1.Visible = true;
            this.colModificado1.VisibleIndex = 8;
            // 
            // colActivo1
            // 
            this.colActivo1.Visible = true;
            this.colActivo1.VisibleIndex = 9;
            // 
            // colArticuloNombre
            // 
            this.colArticuloNombre.Visible = true;
            this.colArticuloNombre.VisibleIndex = 3;
            this.colArticuloNombre.Width = 96;
            // 
            // colVehiculoNombre
            // 
            this.colVehiculoNombre.Visible = true;
            this.colVehiculoNombre.VisibleIndex = 1;
            this.colVehiculoNombre.Width = 99;
            // 
            // colElementoCodigo
            // 
            this.colElementoCodigo.Visible = true;
            this.colElementoCodigo.VisibleIndex = 4;
            // 
            // colElementoNombre
            // 
            this.colElementoNombre.Visible = true;
            this.colElementoNombre.VisibleIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControlNacionales);
            this.layoutControl1.Controls.Add(this.gridControlUrbanos);
            this.layoutControl1.Controls.Add(this.gridControlTarifas);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 31);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(415, 125, 583, 437);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1505, 649);
            this.layoutControl1.TabIndex = 14;
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(459, 543);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Size = new System.Drawing.Size(1034, 94);
            this.gridControlInfo.TabIndex = 7;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.FACT.VO.DepartamentoVO);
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
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 95;
            // 
            // colFecha
            // 
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 113;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.barTarifas,
            this.barUrbanos,
            this.barNacional});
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
            this.barButtonItemUrbanoNuevaLinea,
            this.barButtonItemUrbanoAbrirLinea,
            this.barButtonItemUrbanoBorraLinea,
            this.barHeaderItem1,
            this.barHeaderItem2,
            this.barButtonItemUrbanoCombinar,
            this.barSubItemTarifaMas,
            this.barButtonItemTarifaCopiar,
            this.barButtonItemTarifaPegar,
            this.barButtonItemTarifaDuplicar,
            this.barSubItemUrbanoMas,
            this.barButtonItemUrbanoElementoCopiar,
            this.barButtonItemUrbanoElementoPegar,
            this.barHeaderItem3,
            this.barButtonItemNacionalNuevo,
            this.barButtonItemNacionalAbrir,
            this.barButtonItemNacionalBorrar,
            this.barButtonItem1,
            this.barSubItemXML,
            this.barButtonItemXmlImportar,
            this.barButtonItemXmlExportar,
            this.barSubItemNacionalMas,
            this.barButtonItemNacionalLineaCopiar,
            this.barButtonItemNacionalLineaPegar,
            this.barButtonItemNacionalCombinar});
            this.barManager1.MaxItemId = 73;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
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
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Id = 42;
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemCodigo
            // 
            this.barStaticItemCodigo.Id = 43;
            this.barStaticItemCodigo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemECadena
            // 
            this.barStaticItemECadena.Id = 44;
            this.barStaticItemECadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barTarifas
            // 
            this.barTarifas.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barTarifas.DockCol = 0;
            this.barTarifas.DockRow = 0;
            this.barTarifas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTarifas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTarifaMas)});
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Id = 51;
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUrbanoAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo161;
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            this.barButtonItemBorrar.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrar.Id = 25;
            this.barButtonItemBorrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barSubItemTarifaMas
            // 
            this.barSubItemTarifaMas.Id = 54;
            this.barSubItemTarifaMas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifaCopiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifaPegar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifaDuplicar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemXML, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            // 
            // barButtonItemTarifaCopiar
            // 
            this.barButtonItemTarifaCopiar.Enabled = false;
            this.barButtonItemTarifaCopiar.Glyph = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemTarifaCopiar.Id = 55;
            this.barButtonItemTarifaCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifaCopiar_ItemClick);
            // 
            // barButtonItemTarifaPegar
            // 
            this.barButtonItemTarifaPegar.Enabled = false;
            this.barButtonItemTarifaPegar.Glyph = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemTarifaPegar.Id = 56;
            this.barButtonItemTarifaPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifaPegar_ItemClick);
            // 
            // barButtonItemTarifaDuplicar
            // 
            this.barButtonItemTarifaDuplicar.Glyph = global::Beltatra.FACT.Properties.Resources.Duplicar16;
            this.barButtonItemTarifaDuplicar.Id = 57;
            this.barButtonItemTarifaDuplicar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifaDuplicar_ItemClick);
            // 
            // barSubItemXML
            // 
            this.barSubItemXML.Glyph = global::Beltatra.FACT.Properties.Resources.XML16;
            this.barSubItemXML.Id = 66;
            this.barSubItemXML.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemXmlImportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemXmlExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            // 
            // barButtonItemXmlImportar
            // 
            this.barButtonItemXmlImportar.Glyph = global::Beltatra.FACT.Properties.Resources.XML16;
            this.barButtonItemXmlImportar.Id = 67;
            this.barButtonItemXmlImportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXmlImportar_ItemClick);
            // 
            // barButtonItemXmlExportar
            // 
            this.barButtonItemXmlExportar.Glyph = global::Beltatra.FACT.Properties.Resources.XML16;
            this.barButtonItemXmlExportar.Id = 68;
            this.barButtonItemXmlExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemXmlExportar_ItemClick);
            // 
            // barUrbanos
            // 
            this.barUrbanos.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barUrbanos.DockCol = 2;
            this.barUrbanos.DockRow = 0;
            this.barUrbanos.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barUrbanos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemUrbanoNuevaLinea, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemUrbanoAbrirLinea, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemUrbanoBorraLinea, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemUrbanoMas)});
            this.barUrbanos.Offset = 714;
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Id = 52;
            // 
            // barButtonItemUrbanoNuevaLinea
            // 
            this.barButtonItemUrbanoNuevaLinea.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo161;
            this.barButtonItemUrbanoNuevaLinea.Id = 48;
            this.barButtonItemUrbanoNuevaLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevaUrbanoLinea_ItemClick);
            // 
            // barButtonItemUrbanoAbrirLinea
            // 
            this.barButtonItemUrbanoAbrirLinea.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemUrbanoAbrirLinea.Id = 49;
            this.barButtonItemUrbanoAbrirLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrirUrbanoLinea_ItemClick);
            // 
            // barButtonItemUrbanoBorraLinea
            // 
            this.barButtonItemUrbanoBorraLinea.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemUrbanoBorraLinea.Id = 50;
            this.barButtonItemUrbanoBorraLinea.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUrbanoBorraLinea_ItemClick);
            // 
            // barSubItemUrbanoMas
            // 
            this.barSubItemUrbanoMas.Id = 58;
            this.barSubItemUrbanoMas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemUrbanoCombinar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemUrbanoElementoCopiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemUrbanoElementoPegar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            // 
            // barButtonItemUrbanoCombinar
            // 
            this.barButtonItemUrbanoCombinar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemUrbanoCombinar.Id = 53;
            this.barButtonItemUrbanoCombinar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUrbanoCombinar_ItemClick);
            // 
            // barButtonItemUrbanoElementoCopiar
            // 
            this.barButtonItemUrbanoElementoCopiar.Glyph = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemUrbanoElementoCopiar.Id = 59;
            this.barButtonItemUrbanoElementoCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElementoCopiar_ItemClick);
            // 
            // barButtonItemUrbanoElementoPegar
            // 
            this.barButtonItemUrbanoElementoPegar.Enabled = false;
            this.barButtonItemUrbanoElementoPegar.Glyph = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemUrbanoElementoPegar.Id = 60;
            this.barButtonItemUrbanoElementoPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemElementoPegar_ItemClick);
            // 
            // barNacional
            // 
            this.barNacional.DockCol = 1;
            this.barNacional.DockRow = 0;
            this.barNacional.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barNacional.FloatLocation = new System.Drawing.Point(441, 170);
            this.barNacional.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem3),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNacionalNuevo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNacionalAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNacionalBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemNacionalMas)});
            this.barNacional.Offset = 630;
            // 
            // barHeaderItem3
            // 
            this.barHeaderItem3.Id = 61;
            // 
            // barButtonItemNacionalNuevo
            // 
            this.barButtonItemNacionalNuevo.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo161;
            this.barButtonItemNacionalNuevo.Id = 62;
            this.barButtonItemNacionalNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNacionalNuevo_ItemClick);
            // 
            // barButtonItemNacionalAbrir
            // 
            this.barButtonItemNacionalAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemNacionalAbrir.Id = 63;
            this.barButtonItemNacionalAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNacionalAbrir_ItemClick);
            // 
            // barButtonItemNacionalBorrar
            // 
            this.barButtonItemNacionalBorrar.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemNacionalBorrar.Id = 64;
            this.barButtonItemNacionalBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNacionalBorrar_ItemClick);
            // 
            // barSubItemNacionalMas
            // 
            this.barSubItemNacionalMas.Id = 69;
            this.barSubItemNacionalMas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNacionalCombinar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNacionalLineaCopiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNacionalLineaPegar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            // 
            // barButtonItemNacionalCombinar
            // 
            this.barButtonItemNacionalCombinar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemNacionalCombinar.Id = 72;
            this.barButtonItemNacionalCombinar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNacionalCombinar_ItemClick);
            // 
            // barButtonItemNacionalLineaCopiar
            // 
            this.barButtonItemNacionalLineaCopiar.Glyph = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemNacionalLineaCopiar.Id = 70;
            this.barButtonItemNacionalLineaCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNacionalLineaCopiar_ItemClick);
            // 
            // barButtonItemNacionalLineaPegar
            // 
            this.barButtonItemNacionalLineaPegar.Enabled = false;
            this.barButtonItemNacionalLineaPegar.Glyph = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemNacionalLineaPegar.Id = 71;
            this.barButtonItemNacionalLineaPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNacionalLineaPegar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1505, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 680);
            this.barDockControlBottom.Size = new System.Drawing.Size(1505, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 649);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1505, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 649);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 65;
            // 
            // gridControlNacionales
            // 
            this.gridControlNacionales.DataSource = this.bindingSourceNacionales;
            this.gridControlNacionales.Location = new System.Drawing.Point(459, 12);
            this.gridControlNacionales.MainView = this.gridViewNacionales;
            this.gridControlNacionales.MenuManager = this.barManager1;
            this.gridControlNacionales.Size = new System.Drawing.Size(512, 522);
            this.gridControlNacionales.TabIndex = 6;
            this.gridControlNacionales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNacionales});
            this.gridControlNacionales.Move += new System.EventHandler(this.gridControlNacionales_Move);
            // 
            // bindingSourceNacionales
            // 
            this.bindingSourceNacionales.DataSource = typeof(Beltatra.FACT.VO.TarifaMensajeroNacionalLineaVO);
            // 
            // gridViewNacionales
            // 
            this.gridViewNacionales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colArticuloCodigo1,
            this.colArticuloNombre1,
            this.colTransito,
            this.colValor,
            this.colCreado2,
            this.colModificado2,
            this.colActivo2,
            this.colArticuloTodos1});
            this.gridViewNacionales.GridControl = this.gridControlNacionales;
            this.gridViewNacionales.OptionsBehavior.Editable = false;
            this.gridViewNacionales.OptionsBehavior.ReadOnly = true;
            this.gridViewNacionales.OptionsFind.AlwaysVisible = true;
            this.gridViewNacionales.OptionsSelection.MultiSelect = true;
            this.gridViewNacionales.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewNacionales.OptionsView.ShowAutoFilterRow = true;
            this.gridViewNacionales.OptionsView.ShowFooter = true;
            // 
            // colArticuloCodigo1
            // 
            this.colArticuloCodigo1.Visible = true;
            this.colArticuloCodigo1.VisibleIndex = 0;
            // 
            // colArticuloNombre1
            // 
            this.colArticuloNombre1.Visible = true;
            this.colArticuloNombre1.VisibleIndex = 1;
            // 
            // colTransito
            // 
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 2;
            // 
            // colValor
            // 
            this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 3;
            // 
            // colCreado2
            // 
            this.colCreado2.Visible = true;
            this.colCreado2.VisibleIndex = 4;
            // 
            // colModificado2
            // 
            this.colModificado2.Visible = true;
            this.colModificado2.VisibleIndex = 5;
            // 
            // colActivo2
            // 
            this.colActivo2.Visible = true;
            this.colActivo2.VisibleIndex = 6;
            // 
            // gridControlTarifas
            // 
            this.gridControlTarifas.DataSource = this.bindingSourceCliTar;
            this.gridControlTarifas.Location = new System.Drawing.Point(12, 12);
            this.gridControlTarifas.MainView = this.gridViewTarifas;
            this.gridControlTarifas.Size = new System.Drawing.Size(438, 625);
            this.gridControlTarifas.TabIndex = 4;
            this.gridControlTarifas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTarifas});
            this.gridControlTarifas.Move += new System.EventHandler(this.gridControlTarifas_Move);
            // 
            // bindingSourceCliTar
            // 
            this.bindingSourceCliTar.DataSource = typeof(Beltatra.FACT.VO.PersoTarfVO);
            // 
            // gridViewTarifas
            // 
            this.gridViewTarifas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMensajeroCodigo,
            this.colMensajeroNombre,
            this.colTarifaId,
            this.colTarifaCodigo,
            this.colTarifaNombre,
            this.colCreado,
            this.colModificado,
            this.colActivo});
            this.gridViewTarifas.GridControl = this.gridControlTarifas;
            this.gridViewTarifas.OptionsBehavior.Editable = false;
            this.gridViewTarifas.OptionsBehavior.ReadOnly = true;
            this.gridViewTarifas.OptionsFind.AlwaysVisible = true;
            this.gridViewTarifas.OptionsFind.ShowClearButton = false;
            this.gridViewTarifas.OptionsFind.ShowCloseButton = false;
            this.gridViewTarifas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTarifas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTarifas.OptionsView.ShowFooter = true;
            this.gridViewTarifas.OptionsView.ShowGroupPanel = false;
            // 
            // colMensajeroCodigo
            // 
            this.colMensajeroCodigo.Visible = true;
            this.colMensajeroCodigo.VisibleIndex = 0;
            // 
            // colMensajeroNombre
            // 
            this.colMensajeroNombre.Visible = true;
            this.colMensajeroNombre.VisibleIndex = 1;
            // 
            // colTarifaCodigo
            // 
            this.colTarifaCodigo.Visible = true;
            this.colTarifaCodigo.VisibleIndex = 2;
            // 
            // colTarifaNombre
            // 
            this.colTarifaNombre.Visible = true;
            this.colTarifaNombre.VisibleIndex = 3;
            // 
            // colActivo
            // 
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem2,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.splitterItem1,
            this.splitterItem3,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1505, 649);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlUrbanos;
            this.layoutControlItem1.Location = new System.Drawing.Point(968, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(517, 526);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(442, 0);
            this.splitterItem2.Size = new System.Drawing.Size(5, 629);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlTarifas;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(442, 629);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gridControlNacionales;
            this.layoutControlItem4.Location = new System.Drawing.Point(447, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(516, 526);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(447, 526);
            this.splitterItem1.Size = new System.Drawing.Size(1038, 5);
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(963, 0);
            this.splitterItem3.Size = new System.Drawing.Size(5, 526);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlInfo;
            this.layoutControlItem3.Location = new System.Drawing.Point(447, 531);
            this.layoutControlItem3.Size = new System.Drawing.Size(1038, 98);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // bar1
            // 
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            // 
            // bar2
            // 
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            // 
            // bar4
            // 
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.FloatLocation = new System.Drawing.Point(308, 155);
            this.bar4.OptionsBar.MultiLine = true;
            this.bar4.OptionsBar.UseWholeRow = true;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir)});
            this.popupMenu1.Manager = this.barManager1;
            // 
            // TarifasMensajerosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1505, 705);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TarifasMensajerosForm_FormClosing);
            this.Load += new System.EventHandler(this.TarifasMensajerosForm_Load);
            this.Shown += new System.EventHandler(this.TarifasMensajerosForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUrbanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceUrbanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUrbanos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNacionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceNacionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNacionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCliTar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlUrbanos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewUrbanos;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControlTarifas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTarifas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bindingSourceCliTar;
        private System.Windows.Forms.BindingSource bindingSourceUrbanos;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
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
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemECadena;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaId;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraGrid.GridControl gridControlNacionales;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNacionales;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaId1;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colValor2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private System.Windows.Forms.BindingSource bindingSourceNacionales;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUrbanoNuevaLinea;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUrbanoAbrirLinea;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUrbanoBorraLinea;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoNombre;
        private DevExpress.XtraBars.Bar barTarifas;
        private DevExpress.XtraBars.Bar barUrbanos;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUrbanoCombinar;
        private DevExpress.XtraGrid.Columns.GridColumn colElementoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colElementoNombre;
        private DevExpress.XtraBars.BarSubItem barSubItemTarifaMas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifaCopiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifaPegar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifaDuplicar;
        private DevExpress.XtraBars.BarSubItem barSubItemUrbanoMas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUrbanoElementoCopiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUrbanoElementoPegar;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre1;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado2;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado2;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo2;
        private DevExpress.XtraBars.Bar barNacional;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNacionalNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNacionalAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNacionalBorrar;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloTodos;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloTodos1;
        private DevExpress.XtraBars.BarSubItem barSubItemXML;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXmlImportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemXmlExportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem barSubItemNacionalMas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNacionalLineaCopiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNacionalLineaPegar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNacionalCombinar;
    }
}
