namespace Beltatra.FACT.Forms.Ventas
{
    partial class VentasGenerarOfertaUrbanosForm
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
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.Commons.Dvx.SplashScreen1), false, true);
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barTarifas = new DevExpress.XtraBars.Bar();
            this.barHeaderItemTarifa = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemTarGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGrabarComo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItemSbTarifaLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbTarifa = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbArticuloLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbArticulo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbTramoLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbTramo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbValorLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbValor = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemArtActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTraAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTraActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarImportarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarImportarXML = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarExportarExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarExportarXML = new DevExpress.XtraBars.BarButtonItem();
            this.barHeaderItemArticulos = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItemTramos = new DevExpress.XtraBars.BarHeaderItem();
            this.bindingSourceArticulos = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTarifaEventos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenuTarifas = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuArticulos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuTramos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.codigosCtrlTarifa = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.LabelTarifaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonTodoAplicar0 = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditPorcentaje0 = new DevExpress.XtraEditors.SpinEdit();
            this.checkedListBoxControlVehiculos = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.bindingSourceVehiculosAgrupados = new System.Windows.Forms.BindingSource(this.components);
            this.checkedListBoxControlArticulos = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.bindingSourceArticulosAgrupados = new System.Windows.Forms.BindingSource(this.components);
            this.simpleButtonTodoAplicarArticuloZona = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditPorcentaje1 = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlPorcenTodo = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditOperadorTodo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlPorcenArticuloZOna = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditOperadorArtZon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonAD = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonElementosD = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVehiculosD = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonElementosM = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonVehiculosM = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonAM = new DevExpress.XtraEditors.SimpleButton();
            this.checkedListBoxControlElementos = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.bindingSourceElementosAgrupados = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlTarifa = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceTarCamp = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTarifa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCampoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticulosNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlTarrifaLineas = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLineas = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTarrifaLineas = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifaEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTramos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVehiculosAgrupados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulosAgrupados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPorcenTodo)).BeginInit();
            this.groupControlPorcenTodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOperadorTodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPorcenArticuloZOna)).BeginInit();
            this.groupControlPorcenArticuloZOna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOperadorArtZon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlElementos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceElementosAgrupados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTarCamp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarrifaLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarrifaLineas)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTarifas,
            this.bar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Estado", new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b01")),
            new DevExpress.XtraBars.BarManagerCategory("Tarifas", new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b02")),
            new DevExpress.XtraBars.BarManagerCategory("Artículos", new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b03")),
            new DevExpress.XtraBars.BarManagerCategory("Tramos", new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b04"))});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemSbTarifaLabel,
            this.barStaticItemSbTarifa,
            this.barStaticItemSbArticuloLabel,
            this.barStaticItemSbArticulo,
            this.barStaticItemSbTramoLabel,
            this.barStaticItemSbValorLabel,
            this.barStaticItemSbValor,
            this.barStaticItemSbTramo,
            this.barButtonItemTarActualizar,
            this.barButtonItemTarVer,
            this.barButtonItemTarImprimir,
            this.barButtonItemArtActualizar,
            this.barButtonItemArtAbrir,
            this.barButtonItemArtVer,
            this.barButtonItemArtImprimir,
            this.barButtonItemTraAbrir,
            this.barButtonItemTraActualizar,
            this.barButtonItemTarImportarExcel,
            this.barButtonItemTarImportarXML,
            this.barButtonItemTarExportarExcel,
            this.barButtonItemTarExportarXML,
            this.barHeaderItemTarifa,
            this.barHeaderItemArticulos,
            this.barHeaderItemTramos,
            this.barButtonItemTarGrabar,
            this.barButtonItemGrabarComo});
            this.barManager1.MaxItemId = 53;
            this.barManager1.StatusBar = this.bar3;
            // 
            // barTarifas
            // 
            this.barTarifas.BarName = "Barra tarifas";
            this.barTarifas.DockCol = 0;
            this.barTarifas.DockRow = 0;
            this.barTarifas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTarifas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItemTarifa),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabarComo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarActualizar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarVer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTarifas.OptionsBar.AllowQuickCustomization = false;
            this.barTarifas.OptionsBar.DisableClose = true;
            this.barTarifas.OptionsBar.DisableCustomization = true;
            this.barTarifas.OptionsBar.DrawBorder = false;
            this.barTarifas.OptionsBar.DrawDragBorder = false;
            this.barTarifas.Text = "Tarifas";
            // 
            // barHeaderItemTarifa
            // 
            this.barHeaderItemTarifa.Caption = "Oferta";
            this.barHeaderItemTarifa.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b02");
            this.barHeaderItemTarifa.Id = 42;
            this.barHeaderItemTarifa.Name = "barHeaderItemTarifa";
            // 
            // barButtonItemTarGrabar
            // 
            this.barButtonItemTarGrabar.Caption = "Grabar";
            this.barButtonItemTarGrabar.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemTarGrabar.Id = 51;
            this.barButtonItemTarGrabar.Name = "barButtonItemTarGrabar";
            this.barButtonItemTarGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarGrabar_ItemClick);
            // 
            // barButtonItemGrabarComo
            // 
            this.barButtonItemGrabarComo.Caption = "Grabar como";
            this.barButtonItemGrabarComo.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabarComo.Id = 52;
            this.barButtonItemGrabarComo.Name = "barButtonItemGrabarComo";
            this.barButtonItemGrabarComo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabarComo_ItemClick);
            // 
            // barButtonItemTarActualizar
            // 
            this.barButtonItemTarActualizar.Caption = "Actualizar";
            this.barButtonItemTarActualizar.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b02");
            this.barButtonItemTarActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemTarActualizar.Id = 15;
            this.barButtonItemTarActualizar.Name = "barButtonItemTarActualizar";
            this.barButtonItemTarActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarActualizar_ItemClick);
            // 
            // barButtonItemTarVer
            // 
            this.barButtonItemTarVer.Caption = "Ver";
            this.barButtonItemTarVer.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b02");
            this.barButtonItemTarVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemTarVer.Id = 16;
            this.barButtonItemTarVer.Name = "barButtonItemTarVer";
            this.barButtonItemTarVer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemTarVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarVer_ItemClick);
            // 
            // barButtonItemTarImprimir
            // 
            this.barButtonItemTarImprimir.Caption = "Imprimir";
            this.barButtonItemTarImprimir.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b02");
            this.barButtonItemTarImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemTarImprimir.Id = 17;
            this.barButtonItemTarImprimir.Name = "barButtonItemTarImprimir";
            this.barButtonItemTarImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemTarImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarImprimir_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Barra de estado";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbTarifaLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbTarifa),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbArticuloLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbArticulo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbTramoLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbTramo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbValorLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbValor)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Barra de estado";
            // 
            // barStaticItemSbTarifaLabel
            // 
            this.barStaticItemSbTarifaLabel.Caption = "Tarifa";
            this.barStaticItemSbTarifaLabel.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b01");
            this.barStaticItemSbTarifaLabel.Id = 3;
            this.barStaticItemSbTarifaLabel.Name = "barStaticItemSbTarifaLabel";
            this.barStaticItemSbTarifaLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbTarifa
            // 
            this.barStaticItemSbTarifa.Caption = "...";
            this.barStaticItemSbTarifa.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b01");
            this.barStaticItemSbTarifa.Id = 4;
            this.barStaticItemSbTarifa.Name = "barStaticItemSbTarifa";
            this.barStaticItemSbTarifa.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbArticuloLabel
            // 
            this.barStaticItemSbArticuloLabel.Caption = "Artículo";
            this.barStaticItemSbArticuloLabel.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b01");
            this.barStaticItemSbArticuloLabel.Id = 5;
            this.barStaticItemSbArticuloLabel.Name = "barStaticItemSbArticuloLabel";
            this.barStaticItemSbArticuloLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbArticulo
            // 
            this.barStaticItemSbArticulo.Caption = "...";
            this.barStaticItemSbArticulo.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b01");
            this.barStaticItemSbArticulo.Id = 6;
            this.barStaticItemSbArticulo.Name = "barStaticItemSbArticulo";
            this.barStaticItemSbArticulo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbTramoLabel
            // 
            this.barStaticItemSbTramoLabel.Caption = "Tramo";
            this.barStaticItemSbTramoLabel.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b01");
            this.barStaticItemSbTramoLabel.Id = 7;
            this.barStaticItemSbTramoLabel.Name = "barStaticItemSbTramoLabel";
            this.barStaticItemSbTramoLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbTramo
            // 
            this.barStaticItemSbTramo.Caption = "0";
            this.barStaticItemSbTramo.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b01");
            this.barStaticItemSbTramo.Id = 11;
            this.barStaticItemSbTramo.Name = "barStaticItemSbTramo";
            this.barStaticItemSbTramo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbValorLabel
            // 
            this.barStaticItemSbValorLabel.Caption = "Valor";
            this.barStaticItemSbValorLabel.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b01");
            this.barStaticItemSbValorLabel.Id = 9;
            this.barStaticItemSbValorLabel.Name = "barStaticItemSbValorLabel";
            this.barStaticItemSbValorLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbValor
            // 
            this.barStaticItemSbValor.Caption = "0";
            this.barStaticItemSbValor.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b01");
            this.barStaticItemSbValor.Id = 10;
            this.barStaticItemSbValor.Name = "barStaticItemSbValor";
            this.barStaticItemSbValor.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1094, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 746);
            this.barDockControlBottom.Size = new System.Drawing.Size(1094, 26);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 718);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1094, 28);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 718);
            // 
            // barButtonItemArtActualizar
            // 
            this.barButtonItemArtActualizar.Caption = "Actualizar";
            this.barButtonItemArtActualizar.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b03");
            this.barButtonItemArtActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemArtActualizar.Id = 22;
            this.barButtonItemArtActualizar.Name = "barButtonItemArtActualizar";
            this.barButtonItemArtActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtActualizar_ItemClick);
            // 
            // barButtonItemArtAbrir
            // 
            this.barButtonItemArtAbrir.Caption = "Abrir";
            this.barButtonItemArtAbrir.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b03");
            this.barButtonItemArtAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemArtAbrir.Id = 23;
            this.barButtonItemArtAbrir.Name = "barButtonItemArtAbrir";
            this.barButtonItemArtAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtAbrir_ItemClick);
            // 
            // barButtonItemArtVer
            // 
            this.barButtonItemArtVer.Caption = "Ver";
            this.barButtonItemArtVer.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b03");
            this.barButtonItemArtVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemArtVer.Id = 24;
            this.barButtonItemArtVer.Name = "barButtonItemArtVer";
            this.barButtonItemArtVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtVer_ItemClick);
            // 
            // barButtonItemArtImprimir
            // 
            this.barButtonItemArtImprimir.Caption = "Imprimir";
            this.barButtonItemArtImprimir.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b03");
            this.barButtonItemArtImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemArtImprimir.Id = 25;
            this.barButtonItemArtImprimir.Name = "barButtonItemArtImprimir";
            this.barButtonItemArtImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtImprimir_ItemClick);
            // 
            // barButtonItemTraAbrir
            // 
            this.barButtonItemTraAbrir.Caption = "Abrir";
            this.barButtonItemTraAbrir.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b04");
            this.barButtonItemTraAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemTraAbrir.Id = 27;
            this.barButtonItemTraAbrir.Name = "barButtonItemTraAbrir";
            this.barButtonItemTraAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraAbrir_ItemClick);
            // 
            // barButtonItemTraActualizar
            // 
            this.barButtonItemTraActualizar.Caption = "Actualizar";
            this.barButtonItemTraActualizar.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b04");
            this.barButtonItemTraActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemTraActualizar.Id = 33;
            this.barButtonItemTraActualizar.Name = "barButtonItemTraActualizar";
            this.barButtonItemTraActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraActualizar_ItemClick);
            // 
            // barButtonItemTarImportarExcel
            // 
            this.barButtonItemTarImportarExcel.Caption = "Importar Excel";
            this.barButtonItemTarImportarExcel.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b02");
            this.barButtonItemTarImportarExcel.Id = 38;
            this.barButtonItemTarImportarExcel.Name = "barButtonItemTarImportarExcel";
            this.barButtonItemTarImportarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarImportarExcel_ItemClick);
            // 
            // barButtonItemTarImportarXML
            // 
            this.barButtonItemTarImportarXML.Caption = "Importar XML";
            this.barButtonItemTarImportarXML.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b02");
            this.barButtonItemTarImportarXML.Id = 39;
            this.barButtonItemTarImportarXML.Name = "barButtonItemTarImportarXML";
            // 
            // barButtonItemTarExportarExcel
            // 
            this.barButtonItemTarExportarExcel.Caption = "Exportar Excel";
            this.barButtonItemTarExportarExcel.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b02");
            this.barButtonItemTarExportarExcel.Id = 40;
            this.barButtonItemTarExportarExcel.Name = "barButtonItemTarExportarExcel";
            this.barButtonItemTarExportarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarExportarExcel_ItemClick);
            // 
            // barButtonItemTarExportarXML
            // 
            this.barButtonItemTarExportarXML.Caption = "Exportar XML";
            this.barButtonItemTarExportarXML.CategoryGuid = new System.Guid("5d3b2c1e-7a4f-4e21-9b6d-1c2e3f4a5b02");
            this.barButtonItemTarExportarXML.Id = 41;
            this.barButtonItemTarExportarXML.Name = "barButtonItemTarExportarXML";
            // 
            // barHeaderItemArticulos
            // 
            this.barHeaderItemArticulos.Caption = "Artículos";
            this.barHeaderItemArticulos.Id = 43;
            this.barHeaderItemArticulos.Name = "barHeaderItemArticulos";
            // 
            // barHeaderItemTramos
            // 
            this.barHeaderItemTramos.Caption = "Tramos";
            this.barHeaderItemTramos.Id = 44;
            this.barHeaderItemTramos.Name = "barHeaderItemTramos";
            // 
            // bindingSourceArticulos
            // 
            this.bindingSourceArticulos.DataSource = typeof(Beltatra.FACT.VO.TarifaLineaVO);
            // 
            // gridControl4
            // 
            this.gridControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl4.DataSource = this.bindingSourceInfo;
            this.gridControl4.Location = new System.Drawing.Point(282, 612);
            this.gridControl4.MainView = this.gridViewTarifaEventos;
            this.gridControl4.MenuManager = this.barManager1;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(800, 118);
            this.gridControl4.TabIndex = 8;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTarifaEventos});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridViewTarifaEventos
            // 
            this.gridViewTarifaEventos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipo,
            this.colMensaje,
            this.colUsuario,
            this.colMaquina,
            this.colFecha});
            this.gridViewTarifaEventos.GridControl = this.gridControl4;
            this.gridViewTarifaEventos.Name = "gridViewTarifaEventos";
            this.gridViewTarifaEventos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTarifaEventos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewTarifaEventos.OptionsBehavior.Editable = false;
            this.gridViewTarifaEventos.OptionsBehavior.ReadOnly = true;
            this.gridViewTarifaEventos.OptionsView.ShowFooter = true;
            this.gridViewTarifaEventos.OptionsView.ShowGroupPanel = false;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Tipo", "{0}")});
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 52;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 1;
            this.colMensaje.Width = 438;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Width = 124;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Width = 71;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Width = 76;
            // 
            // popupMenuTarifas
            // 
            this.popupMenuTarifas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarImportarExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarImportarXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarExportarExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarExportarXML)});
            this.popupMenuTarifas.Manager = this.barManager1;
            this.popupMenuTarifas.Name = "popupMenuTarifas";
            // 
            // popupMenuArticulos
            // 
            this.popupMenuArticulos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtImprimir)});
            this.popupMenuArticulos.Manager = this.barManager1;
            this.popupMenuArticulos.Name = "popupMenuArticulos";
            // 
            // popupMenuTramos
            // 
            this.popupMenuTramos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraActualizar)});
            this.popupMenuTramos.Manager = this.barManager1;
            this.popupMenuTramos.Name = "popupMenuTramos";
            // 
            // codigosCtrlTarifa
            // 
            this.codigosCtrlTarifa.ClienteCodigoFiltro = null;
            this.codigosCtrlTarifa.CodigoRuta = 0;
            this.codigosCtrlTarifa.CompletarConCeros = null;
            this.codigosCtrlTarifa.EnMayuscula = false;
            this.codigosCtrlTarifa.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlTarifa.FormularioPadre = null;
            this.codigosCtrlTarifa.Location = new System.Drawing.Point(12, 57);
            this.codigosCtrlTarifa.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTarifa.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTarifa.Name = "codigosCtrlTarifa";
            this.codigosCtrlTarifa.Size = new System.Drawing.Size(264, 20);
            this.codigosCtrlTarifa.SoloLectura = false;
            this.codigosCtrlTarifa.TabIndex = 86;
            this.codigosCtrlTarifa.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlTarifa.Valor = "";
            // 
            // LabelTarifaCodigo
            // 
            this.LabelTarifaCodigo.Location = new System.Drawing.Point(12, 38);
            this.LabelTarifaCodigo.Name = "LabelTarifaCodigo";
            this.LabelTarifaCodigo.Size = new System.Drawing.Size(71, 13);
            this.LabelTarifaCodigo.TabIndex = 85;
            this.LabelTarifaCodigo.Text = "ESTÁ SEGURO?";
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = 0;
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(12, 102);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(264, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 88;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.Clientes;
            this.codigosCtrlCliente.Valor = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 83);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 87;
            this.labelControl1.Text = "Cliente";
            // 
            // simpleButtonTodoAplicar0
            // 
            this.simpleButtonTodoAplicar0.Image = global::Beltatra.FACT.Properties.Resources.Aplicar16;
            this.simpleButtonTodoAplicar0.Location = new System.Drawing.Point(105, 26);
            this.simpleButtonTodoAplicar0.Name = "simpleButtonTodoAplicar0";
            this.simpleButtonTodoAplicar0.Size = new System.Drawing.Size(151, 23);
            toolTipTitleItem1.Text = "Aplicar";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Aplica la operación a todas las líneas de la oferta.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.simpleButtonTodoAplicar0.SuperTip = superToolTip1;
            this.simpleButtonTodoAplicar0.TabIndex = 1;
            this.simpleButtonTodoAplicar0.Text = "Genera la oferta que está visualizando";
            this.simpleButtonTodoAplicar0.Click += new System.EventHandler(this.simpleButtonTodoAplicar_Click);
            // 
            // spinEditPorcentaje0
            // 
            this.spinEditPorcentaje0.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPorcentaje0.Location = new System.Drawing.Point(37, 27);
            this.spinEditPorcentaje0.Name = "spinEditPorcentaje0";
            this.spinEditPorcentaje0.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPorcentaje0.Properties.Mask.EditMask = "n2";
            this.spinEditPorcentaje0.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPorcentaje0.Size = new System.Drawing.Size(62, 20);
            this.spinEditPorcentaje0.TabIndex = 76;
            // 
            // checkedListBoxControlVehiculos
            // 
            this.checkedListBoxControlVehiculos.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedListBoxControlVehiculos.DataSource = this.bindingSourceVehiculosAgrupados;
            this.checkedListBoxControlVehiculos.DisplayMember = "Descrip";
            this.checkedListBoxControlVehiculos.Location = new System.Drawing.Point(133, 55);
            this.checkedListBoxControlVehiculos.Name = "checkedListBoxControlVehiculos";
            this.checkedListBoxControlVehiculos.Size = new System.Drawing.Size(120, 175);
            this.checkedListBoxControlVehiculos.TabIndex = 99;
            this.checkedListBoxControlVehiculos.ToolTip = "Vehículos";
            this.checkedListBoxControlVehiculos.ValueMember = "Codigo";
            // 
            // bindingSourceVehiculosAgrupados
            // 
            this.bindingSourceVehiculosAgrupados.DataSource = typeof(Beltatra.Commons.VO.CodDescVO);
            // 
            // checkedListBoxControlArticulos
            // 
            this.checkedListBoxControlArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkedListBoxControlArticulos.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedListBoxControlArticulos.DataSource = this.bindingSourceArticulosAgrupados;
            this.checkedListBoxControlArticulos.DisplayMember = "Codigo";
            this.checkedListBoxControlArticulos.Location = new System.Drawing.Point(10, 55);
            this.checkedListBoxControlArticulos.Name = "checkedListBoxControlArticulos";
            this.checkedListBoxControlArticulos.Size = new System.Drawing.Size(120, 444);
            this.checkedListBoxControlArticulos.TabIndex = 101;
            this.checkedListBoxControlArticulos.ToolTip = "Artículos";
            this.checkedListBoxControlArticulos.ValueMember = "Codigo";
            // 
            // bindingSourceArticulosAgrupados
            // 
            this.bindingSourceArticulosAgrupados.DataSource = typeof(Beltatra.Commons.VO.CodDescVO);
            // 
            // simpleButtonTodoAplicarArticuloZona
            // 
            this.simpleButtonTodoAplicarArticuloZona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonTodoAplicarArticuloZona.Image = global::Beltatra.FACT.Properties.Resources.Aplicar16;
            this.simpleButtonTodoAplicarArticuloZona.Location = new System.Drawing.Point(105, 505);
            this.simpleButtonTodoAplicarArticuloZona.Name = "simpleButtonTodoAplicarArticuloZona";
            this.simpleButtonTodoAplicarArticuloZona.Size = new System.Drawing.Size(151, 23);
            toolTipTitleItem2.Text = "Aplicar";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Aplica la operación a las líneas de los artículos, vehículos y elementos marcados.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.simpleButtonTodoAplicarArticuloZona.SuperTip = superToolTip2;
            this.simpleButtonTodoAplicarArticuloZona.TabIndex = 108;
            this.simpleButtonTodoAplicarArticuloZona.Text = "Genera la oferta que está visualizando";
            this.simpleButtonTodoAplicarArticuloZona.Click += new System.EventHandler(this.simpleButtonTodoAplicarArticuloZona_Click);
            // 
            // spinEditPorcentaje1
            // 
            this.spinEditPorcentaje1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.spinEditPorcentaje1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPorcentaje1.Location = new System.Drawing.Point(37, 506);
            this.spinEditPorcentaje1.Name = "spinEditPorcentaje1";
            this.spinEditPorcentaje1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPorcentaje1.Properties.Mask.EditMask = "n2";
            this.spinEditPorcentaje1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPorcentaje1.Size = new System.Drawing.Size(62, 20);
            this.spinEditPorcentaje1.TabIndex = 109;
            // 
            // groupControlPorcenTodo
            // 
            this.groupControlPorcenTodo.Controls.Add(this.comboBoxEditOperadorTodo);
            this.groupControlPorcenTodo.Controls.Add(this.spinEditPorcentaje0);
            this.groupControlPorcenTodo.Controls.Add(this.simpleButtonTodoAplicar0);
            this.groupControlPorcenTodo.Location = new System.Drawing.Point(12, 128);
            this.groupControlPorcenTodo.Name = "groupControlPorcenTodo";
            this.groupControlPorcenTodo.Size = new System.Drawing.Size(264, 63);
            this.groupControlPorcenTodo.TabIndex = 111;
            this.groupControlPorcenTodo.Text = "Aplicar a todas las líneas";
            // 
            // comboBoxEditOperadorTodo
            // 
            this.comboBoxEditOperadorTodo.EditValue = "%";
            this.comboBoxEditOperadorTodo.Location = new System.Drawing.Point(11, 28);
            this.comboBoxEditOperadorTodo.MenuManager = this.barManager1;
            this.comboBoxEditOperadorTodo.Name = "comboBoxEditOperadorTodo";
            this.comboBoxEditOperadorTodo.Properties.AutoComplete = false;
            this.comboBoxEditOperadorTodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.comboBoxEditOperadorTodo.Properties.DropDownRows = 3;
            this.comboBoxEditOperadorTodo.Properties.Items.AddRange(new object[] {
            "%",
            "+",
            "-"});
            this.comboBoxEditOperadorTodo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditOperadorTodo.Size = new System.Drawing.Size(20, 20);
            this.comboBoxEditOperadorTodo.TabIndex = 80;
            // 
            // groupControlPorcenArticuloZOna
            // 
            this.groupControlPorcenArticuloZOna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlPorcenArticuloZOna.Controls.Add(this.comboBoxEditOperadorArtZon);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonAD);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonElementosD);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonVehiculosD);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonElementosM);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonVehiculosM);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.labelControl4);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.labelControl3);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.labelControl2);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonAM);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.checkedListBoxControlArticulos);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.checkedListBoxControlElementos);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.checkedListBoxControlVehiculos);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.spinEditPorcentaje1);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonTodoAplicarArticuloZona);
            this.groupControlPorcenArticuloZOna.Location = new System.Drawing.Point(12, 197);
            this.groupControlPorcenArticuloZOna.Name = "groupControlPorcenArticuloZOna";
            this.groupControlPorcenArticuloZOna.Size = new System.Drawing.Size(264, 533);
            this.groupControlPorcenArticuloZOna.TabIndex = 112;
            this.groupControlPorcenArticuloZOna.Text = "Aplicar a la selección";
            // 
            // comboBoxEditOperadorArtZon
            // 
            this.comboBoxEditOperadorArtZon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxEditOperadorArtZon.EditValue = "%";
            this.comboBoxEditOperadorArtZon.Location = new System.Drawing.Point(11, 506);
            this.comboBoxEditOperadorArtZon.MenuManager = this.barManager1;
            this.comboBoxEditOperadorArtZon.Name = "comboBoxEditOperadorArtZon";
            this.comboBoxEditOperadorArtZon.Properties.AutoComplete = false;
            this.comboBoxEditOperadorArtZon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.comboBoxEditOperadorArtZon.Properties.DropDownRows = 3;
            this.comboBoxEditOperadorArtZon.Properties.Items.AddRange(new object[] {
            "%",
            "+",
            "-"});
            this.comboBoxEditOperadorArtZon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditOperadorArtZon.Size = new System.Drawing.Size(20, 20);
            this.comboBoxEditOperadorArtZon.TabIndex = 114;
            // 
            // simpleButtonAD
            // 
            this.simpleButtonAD.Location = new System.Drawing.Point(100, 26);
            this.simpleButtonAD.Name = "simpleButtonAD";
            this.simpleButtonAD.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonAD.TabIndex = 113;
            this.simpleButtonAD.Text = "D";
            this.simpleButtonAD.ToolTip = "Desmarcar todos";
            this.simpleButtonAD.Click += new System.EventHandler(this.simpleButtonAD_Click);
            // 
            // simpleButtonElementosD
            // 
            this.simpleButtonElementosD.Location = new System.Drawing.Point(223, 245);
            this.simpleButtonElementosD.Name = "simpleButtonElementosD";
            this.simpleButtonElementosD.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonElementosD.TabIndex = 112;
            this.simpleButtonElementosD.Text = "D";
            this.simpleButtonElementosD.ToolTip = "Desmarcar todos";
            this.simpleButtonElementosD.Click += new System.EventHandler(this.simpleButtonElementosD_Click);
            // 
            // simpleButtonVehiculosD
            // 
            this.simpleButtonVehiculosD.Location = new System.Drawing.Point(223, 26);
            this.simpleButtonVehiculosD.Name = "simpleButtonVehiculosD";
            this.simpleButtonVehiculosD.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonVehiculosD.TabIndex = 112;
            this.simpleButtonVehiculosD.Text = "D";
            this.simpleButtonVehiculosD.ToolTip = "Desmarcar todos";
            this.simpleButtonVehiculosD.Click += new System.EventHandler(this.simpleButtonVehiculosD_Click);
            // 
            // simpleButtonElementosM
            // 
            this.simpleButtonElementosM.Location = new System.Drawing.Point(191, 245);
            this.simpleButtonElementosM.Name = "simpleButtonElementosM";
            this.simpleButtonElementosM.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonElementosM.TabIndex = 112;
            this.simpleButtonElementosM.Text = "M";
            this.simpleButtonElementosM.ToolTip = "Marcar todos";
            this.simpleButtonElementosM.Click += new System.EventHandler(this.simpleButtonElementosM_Click);
            // 
            // simpleButtonVehiculosM
            // 
            this.simpleButtonVehiculosM.Location = new System.Drawing.Point(191, 26);
            this.simpleButtonVehiculosM.Name = "simpleButtonVehiculosM";
            this.simpleButtonVehiculosM.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonVehiculosM.TabIndex = 112;
            this.simpleButtonVehiculosM.Text = "M";
            this.simpleButtonVehiculosM.ToolTip = "Marcar todos";
            this.simpleButtonVehiculosM.Click += new System.EventHandler(this.simpleButtonVehiculosM_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(136, 255);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 85;
            this.labelControl4.Text = "Elementos";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(136, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(44, 13);
            this.labelControl3.TabIndex = 85;
            this.labelControl3.Text = "Vehículos";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 13);
            this.labelControl2.TabIndex = 85;
            this.labelControl2.Text = "Artículos";
            // 
            // simpleButtonAM
            // 
            this.simpleButtonAM.Location = new System.Drawing.Point(68, 26);
            this.simpleButtonAM.Name = "simpleButtonAM";
            this.simpleButtonAM.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonAM.TabIndex = 111;
            this.simpleButtonAM.Text = "M";
            this.simpleButtonAM.ToolTip = "Marcar todos";
            this.simpleButtonAM.Click += new System.EventHandler(this.simpleButtonAM_Click);
            // 
            // checkedListBoxControlElementos
            // 
            this.checkedListBoxControlElementos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkedListBoxControlElementos.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedListBoxControlElementos.DataSource = this.bindingSourceElementosAgrupados;
            this.checkedListBoxControlElementos.DisplayMember = "Descrip";
            this.checkedListBoxControlElementos.Location = new System.Drawing.Point(133, 274);
            this.checkedListBoxControlElementos.Name = "checkedListBoxControlElementos";
            this.checkedListBoxControlElementos.Size = new System.Drawing.Size(120, 225);
            this.checkedListBoxControlElementos.TabIndex = 99;
            this.checkedListBoxControlElementos.ToolTip = "Elementos";
            this.checkedListBoxControlElementos.ValueMember = "Codigo";
            // 
            // bindingSourceElementosAgrupados
            // 
            this.bindingSourceElementosAgrupados.DataSource = typeof(Beltatra.Commons.VO.CodDescVO);
            // 
            // gridControlTarifa
            // 
            this.gridControlTarifa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlTarifa.DataSource = this.bindingSourceTarCamp;
            this.gridControlTarifa.Location = new System.Drawing.Point(282, 57);
            this.gridControlTarifa.MainView = this.gridViewTarifa;
            this.gridControlTarifa.MenuManager = this.barManager1;
            this.gridControlTarifa.Name = "gridControlTarifa";
            this.gridControlTarifa.Size = new System.Drawing.Size(323, 549);
            this.gridControlTarifa.TabIndex = 130;
            this.gridControlTarifa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTarifa});
            // 
            // bindingSourceTarCamp
            // 
            this.bindingSourceTarCamp.DataSource = typeof(Beltatra.FACT.VO.TablaCampoVO);
            // 
            // gridViewTarifa
            // 
            this.gridViewTarifa.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCampoNombre,
            this.colArticuloCodigo1,
            this.colArticulosNombre});
            this.gridViewTarifa.GridControl = this.gridControlTarifa;
            this.gridViewTarifa.Name = "gridViewTarifa";
            this.gridViewTarifa.OptionsBehavior.Editable = false;
            this.gridViewTarifa.OptionsBehavior.ReadOnly = true;
            this.gridViewTarifa.OptionsFind.AlwaysVisible = true;
            this.gridViewTarifa.OptionsFind.FindNullPrompt = "Buscar...";
            this.gridViewTarifa.OptionsSelection.MultiSelect = true;
            this.gridViewTarifa.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTarifa.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTarifa.OptionsView.ShowFooter = true;
            this.gridViewTarifa.OptionsView.ShowGroupPanel = false;
            // 
            // colCampoNombre
            // 
            this.colCampoNombre.Caption = "Campo";
            this.colCampoNombre.FieldName = "CampoNombre";
            this.colCampoNombre.Name = "colCampoNombre";
            this.colCampoNombre.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "CampoNombre", "{0}")});
            this.colCampoNombre.Visible = true;
            this.colCampoNombre.VisibleIndex = 0;
            this.colCampoNombre.Width = 57;
            // 
            // colArticuloCodigo1
            // 
            this.colArticuloCodigo1.Caption = "Artículo";
            this.colArticuloCodigo1.FieldName = "Codigo";
            this.colArticuloCodigo1.Name = "colArticuloCodigo1";
            this.colArticuloCodigo1.Visible = true;
            this.colArticuloCodigo1.VisibleIndex = 1;
            this.colArticuloCodigo1.Width = 81;
            // 
            // colArticulosNombre
            // 
            this.colArticulosNombre.Caption = "Artículos";
            this.colArticulosNombre.FieldName = "ArticulosNombre";
            this.colArticulosNombre.Name = "colArticulosNombre";
            this.colArticulosNombre.Visible = true;
            this.colArticulosNombre.VisibleIndex = 2;
            this.colArticulosNombre.Width = 164;
            // 
            // gridControlTarrifaLineas
            // 
            this.gridControlTarrifaLineas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlTarrifaLineas.DataSource = this.bindingSourceLineas;
            this.gridControlTarrifaLineas.Location = new System.Drawing.Point(611, 57);
            this.gridControlTarrifaLineas.MainView = this.gridViewTarrifaLineas;
            this.gridControlTarrifaLineas.Name = "gridControlTarrifaLineas";
            this.gridControlTarrifaLineas.Size = new System.Drawing.Size(471, 549);
            this.gridControlTarrifaLineas.TabIndex = 131;
            this.gridControlTarrifaLineas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTarrifaLineas});
            // 
            // bindingSourceLineas
            // 
            this.bindingSourceLineas.DataSource = typeof(Beltatra.FACT.VO.TarifaUrbanoLineaVO);
            // 
            // gridViewTarrifaLineas
            // 
            this.gridViewTarrifaLineas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridViewTarrifaLineas.GridControl = this.gridControlTarrifaLineas;
            this.gridViewTarrifaLineas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewTarrifaLineas.Name = "gridViewTarrifaLineas";
            this.gridViewTarrifaLineas.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewTarrifaLineas.OptionsFind.FindNullPrompt = "Buscar...";
            this.gridViewTarrifaLineas.OptionsSelection.MultiSelect = true;
            this.gridViewTarrifaLineas.OptionsView.ColumnAutoWidth = false;
            this.gridViewTarrifaLineas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTarrifaLineas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTarrifaLineas.OptionsView.ShowFooter = true;
            this.gridViewTarrifaLineas.OptionsView.ShowGroupPanel = false;
            // 
            // colId2
            // 
            this.colId2.FieldName = "Id";
            this.colId2.Name = "colId2";
            // 
            // colTarifaCodigo1
            // 
            this.colTarifaCodigo1.FieldName = "TarifaUrbanoCodigo";
            this.colTarifaCodigo1.Name = "colTarifaCodigo1";
            this.colTarifaCodigo1.OptionsColumn.AllowEdit = false;
            this.colTarifaCodigo1.OptionsColumn.ReadOnly = true;
            // 
            // colTarifaId1
            // 
            this.colTarifaId1.FieldName = "TarifaUrbanoId";
            this.colTarifaId1.Name = "colTarifaId1";
            this.colTarifaId1.OptionsColumn.AllowEdit = false;
            this.colTarifaId1.OptionsColumn.ReadOnly = true;
            // 
            // colVehiculoCodigo
            // 
            this.colVehiculoCodigo.Caption = "Vehículo";
            this.colVehiculoCodigo.FieldName = "Vehiculo";
            this.colVehiculoCodigo.Name = "colVehiculoCodigo";
            this.colVehiculoCodigo.OptionsColumn.AllowEdit = false;
            this.colVehiculoCodigo.OptionsColumn.ReadOnly = true;
            this.colVehiculoCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Vehiculo", "{0}")});
            this.colVehiculoCodigo.Visible = true;
            this.colVehiculoCodigo.VisibleIndex = 0;
            this.colVehiculoCodigo.Width = 83;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "Codigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.OptionsColumn.AllowEdit = false;
            this.colArticuloCodigo.OptionsColumn.ReadOnly = true;
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 2;
            this.colArticuloCodigo.Width = 97;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.DisplayFormat.FormatString = "n2";
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.ToolTip = "Precio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 6;
            // 
            // colCreado1
            // 
            this.colCreado1.FieldName = "Creado";
            this.colCreado1.Name = "colCreado1";
            this.colCreado1.OptionsColumn.AllowEdit = false;
            this.colCreado1.OptionsColumn.ReadOnly = true;
            this.colCreado1.Visible = true;
            this.colCreado1.VisibleIndex = 7;
            // 
            // colModificado1
            // 
            this.colModificado1.FieldName = "Modificado";
            this.colModificado1.Name = "colModificado1";
            this.colModificado1.OptionsColumn.AllowEdit = false;
            this.colModificado1.OptionsColumn.ReadOnly = true;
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
            this.colArticuloNombre.Caption = "Artículo nombre";
            this.colArticuloNombre.FieldName = "ArticuloNombre";
            this.colArticuloNombre.Name = "colArticuloNombre";
            this.colArticuloNombre.OptionsColumn.AllowEdit = false;
            this.colArticuloNombre.OptionsColumn.ReadOnly = true;
            this.colArticuloNombre.Visible = true;
            this.colArticuloNombre.VisibleIndex = 3;
            this.colArticuloNombre.Width = 96;
            // 
            // colVehiculoNombre
            // 
            this.colVehiculoNombre.Caption = "Vehículo nombre";
            this.colVehiculoNombre.FieldName = "VehiculoNombre";
            this.colVehiculoNombre.Name = "colVehiculoNombre";
            this.colVehiculoNombre.OptionsColumn.AllowEdit = false;
            this.colVehiculoNombre.OptionsColumn.ReadOnly = true;
            this.colVehiculoNombre.Visible = true;
            this.colVehiculoNombre.VisibleIndex = 1;
            this.colVehiculoNombre.Width = 99;
            // 
            // colElementoCodigo
            // 
            this.colElementoCodigo.Caption = "Elemento cód.";
            this.colElementoCodigo.FieldName = "Elemento";
            this.colElementoCodigo.Name = "colElementoCodigo";
            this.colElementoCodigo.OptionsColumn.AllowEdit = false;
            this.colElementoCodigo.OptionsColumn.ReadOnly = true;
            this.colElementoCodigo.Visible = true;
            this.colElementoCodigo.VisibleIndex = 4;
            // 
            // colElementoNombre
            // 
            this.colElementoNombre.Caption = "Elemento nombre";
            this.colElementoNombre.FieldName = "ElementoNombre";
            this.colElementoNombre.Name = "colElementoNombre";
            this.colElementoNombre.OptionsColumn.AllowEdit = false;
            this.colElementoNombre.OptionsColumn.ReadOnly = true;
            this.colElementoNombre.Visible = true;
            this.colElementoNombre.VisibleIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(611, 38);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(49, 13);
            this.labelControl5.TabIndex = 85;
            this.labelControl5.Text = "Elementos";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(282, 38);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(38, 13);
            this.labelControl6.TabIndex = 85;
            this.labelControl6.Text = "Campos";
            // 
            // VentasGenerarOfertaUrbanosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 772);
            this.Controls.Add(this.gridControlTarrifaLineas);
            this.Controls.Add(this.gridControlTarifa);
            this.Controls.Add(this.groupControlPorcenTodo);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlTarifa);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.LabelTarifaCodigo);
            this.Controls.Add(this.gridControl4);
            this.Controls.Add(this.groupControlPorcenArticuloZOna);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "VentasGenerarOfertaUrbanosForm";
            this.Text = "Generar ofertas urbanos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VentasGenerarOfertaUrbanosForm_FormClosing);
            this.Load += new System.EventHandler(this.VentasGenerarOfertaUrbanosForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifaEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTramos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceVehiculosAgrupados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulosAgrupados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPorcenTodo)).EndInit();
            this.groupControlPorcenTodo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOperadorTodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPorcenArticuloZOna)).EndInit();
            this.groupControlPorcenArticuloZOna.ResumeLayout(false);
            this.groupControlPorcenArticuloZOna.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOperadorArtZon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlElementos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceElementosAgrupados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTarCamp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarrifaLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLineas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarrifaLineas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTarifas;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.BindingSource bindingSourceArticulos;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTarifaEventos;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSbTarifaLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSbTarifa;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSbArticuloLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSbArticulo;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSbTramoLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSbTramo;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSbValorLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSbValor;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarImprimir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArtActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArtAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArtVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArtImprimir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTraAbrir;
        private DevExpress.XtraBars.PopupMenu popupMenuTarifas;
        private DevExpress.XtraBars.PopupMenu popupMenuArticulos;
        private DevExpress.XtraBars.PopupMenu popupMenuTramos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTraActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarImportarExcel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarImportarXML;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarExportarExcel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarExportarXML;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemTarifa;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemArticulos;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemTramos;
        private System.Windows.Forms.BindingSource bindingSourceInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlTarifa;
        private DevExpress.XtraEditors.LabelControl LabelTarifaCodigo;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTodoAplicar0;
        private DevExpress.XtraEditors.SpinEdit spinEditPorcentaje0;
        private DevExpress.XtraEditors.GroupControl groupControlPorcenTodo;
        private DevExpress.XtraEditors.GroupControl groupControlPorcenArticuloZOna;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlArticulos;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlVehiculos;
        private DevExpress.XtraEditors.SpinEdit spinEditPorcentaje1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTodoAplicarArticuloZona;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVehiculosM;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAM;
        private System.Windows.Forms.BindingSource bindingSourceVehiculosAgrupados;
        private System.Windows.Forms.BindingSource bindingSourceArticulosAgrupados;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAD;
        private DevExpress.XtraEditors.SimpleButton simpleButtonVehiculosD;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarGrabar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrabarComo;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOperadorTodo;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOperadorArtZon;
        private DevExpress.XtraGrid.GridControl gridControlTarifa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTarifa;
        private DevExpress.XtraGrid.Columns.GridColumn colCampoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticulosNombre;
        private System.Windows.Forms.BindingSource bindingSourceTarCamp;
        private DevExpress.XtraGrid.GridControl gridControlTarrifaLineas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTarrifaLineas;
        private DevExpress.XtraGrid.Columns.GridColumn colId2;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colTarifaId1;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colElementoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colElementoNombre;
        private System.Windows.Forms.BindingSource bindingSourceLineas;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControlElementos;
        private System.Windows.Forms.BindingSource bindingSourceElementosAgrupados;
        private DevExpress.XtraEditors.SimpleButton simpleButtonElementosD;
        private DevExpress.XtraEditors.SimpleButton simpleButtonElementosM;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
    }
}
