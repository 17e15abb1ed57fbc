#pragma warning disable 108

namespace Beltatra.FACT.Forms.Ventas
{
    public partial class VentasGenerarOfertaForm : Beltatra.FACT.DvxBase.BaseForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.Commons.Dvx.SplashScreen1), false, true);
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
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
            this.bindingSourceTramosPesos = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewTarifaEventos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlArticulos = new DevExpress.XtraGrid.GridControl();
            this.gridViewArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReexpedicionCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReexpedicionPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKilometrosCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKilometrosPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaFueraPlazaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaFueraPlazaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterciudadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterciudadPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultosCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlTramos = new DevExpress.XtraGrid.GridControl();
            this.gridViewTramosPrecios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenuTarifas = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuArticulos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuTramos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.codigosCtrlTarifa = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.LabelTarifaCodigo = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlCliente = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonTodoAplicar0 = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditPorcentaje0 = new DevExpress.XtraEditors.SpinEdit();
            this.textEditEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.textEditContacto = new DevExpress.XtraEditors.TextEdit();
            this.checkedListBoxControlZonas = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.bindingSourceZonasAgrupados = new System.Windows.Forms.BindingSource(this.components);
            this.checkedListBoxControlArticulos = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.bindingSourceArticulosAgrupados = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFecha = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonGenerarOferta = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonTodoAplicarArticuloZona = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditPorcentaje1 = new DevExpress.XtraEditors.SpinEdit();
            this.groupControlPorcenTodo = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditOperadorTodo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditLocalIncluir0 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCargosIncluir0 = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlPorcenArticuloZOna = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditOperadorArtZon = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditLocalIncluir1 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonAD = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditCargosIncluir1 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonZD = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZM = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAM = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlOferta = new DevExpress.XtraEditors.GroupControl();
            this.gridControlLocalCargos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLocalCargos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLocalCargo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTramos = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTramosPesos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifaEventos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTramos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTramosPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTramos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContacto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlZonas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZonasAgrupados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulosAgrupados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPorcenTodo)).BeginInit();
            this.groupControlPorcenTodo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOperadorTodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocalIncluir0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargosIncluir0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPorcenArticuloZOna)).BeginInit();
            this.groupControlPorcenArticuloZOna.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOperadorArtZon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocalIncluir1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargosIncluir1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOferta)).BeginInit();
            this.groupControlOferta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocalCargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLocalCargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLocalCargo)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTarifas,
            this.bar3});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Info", new System.Guid("b023d809-0c60-4e13-b094-6c60be5a69c3")),
            new DevExpress.XtraBars.BarManagerCategory("Tarifas", new System.Guid("6fc4cfe5-42ca-412e-b009-77649d6baad3")),
            new DevExpress.XtraBars.BarManagerCategory("Artículos", new System.Guid("781eac2c-87ea-4106-866b-aef2642071b2")),
            new DevExpress.XtraBars.BarManagerCategory("Tramos", new System.Guid("b71fb12e-c2ba-469f-94ec-419ccbadbdb1"))});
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
            this.barTarifas.BarName = "Tool bar";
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
            this.barHeaderItemTarifa.Caption = "Tarifas";
            this.barHeaderItemTarifa.CategoryGuid = new System.Guid("6fc4cfe5-42ca-412e-b009-77649d6baad3");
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
            this.barButtonItemGrabarComo.Caption = "Grabar como...";
            this.barButtonItemGrabarComo.Glyph = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabarComo.Id = 52;
            this.barButtonItemGrabarComo.Name = "barButtonItemGrabarComo";
            this.barButtonItemGrabarComo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabarComo_ItemClick);
            // 
            // barButtonItemTarActualizar
            // 
            this.barButtonItemTarActualizar.Caption = "Refrescar";
            this.barButtonItemTarActualizar.CategoryGuid = new System.Guid("6fc4cfe5-42ca-412e-b009-77649d6baad3");
            this.barButtonItemTarActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemTarActualizar.Id = 15;
            this.barButtonItemTarActualizar.Name = "barButtonItemTarActualizar";
            this.barButtonItemTarActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarActualizar_ItemClick);
            // 
            // barButtonItemTarVer
            // 
            this.barButtonItemTarVer.Caption = "Ver";
            this.barButtonItemTarVer.CategoryGuid = new System.Guid("6fc4cfe5-42ca-412e-b009-77649d6baad3");
            this.barButtonItemTarVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemTarVer.Id = 16;
            this.barButtonItemTarVer.Name = "barButtonItemTarVer";
            this.barButtonItemTarVer.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemTarVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarVer_ItemClick);
            // 
            // barButtonItemTarImprimir
            // 
            this.barButtonItemTarImprimir.Caption = "Imprimir";
            this.barButtonItemTarImprimir.CategoryGuid = new System.Guid("6fc4cfe5-42ca-412e-b009-77649d6baad3");
            this.barButtonItemTarImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemTarImprimir.Id = 17;
            this.barButtonItemTarImprimir.Name = "barButtonItemTarImprimir";
            this.barButtonItemTarImprimir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemTarImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarImprimir_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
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
            this.bar3.Text = "Status bar";
            // 
            // barStaticItemSbTarifaLabel
            // 
            this.barStaticItemSbTarifaLabel.Caption = "Tarifa";
            this.barStaticItemSbTarifaLabel.CategoryGuid = new System.Guid("b023d809-0c60-4e13-b094-6c60be5a69c3");
            this.barStaticItemSbTarifaLabel.Id = 3;
            this.barStaticItemSbTarifaLabel.Name = "barStaticItemSbTarifaLabel";
            this.barStaticItemSbTarifaLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbTarifa
            // 
            this.barStaticItemSbTarifa.Caption = "Tarifa";
            this.barStaticItemSbTarifa.CategoryGuid = new System.Guid("b023d809-0c60-4e13-b094-6c60be5a69c3");
            this.barStaticItemSbTarifa.Id = 4;
            this.barStaticItemSbTarifa.Name = "barStaticItemSbTarifa";
            this.barStaticItemSbTarifa.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbArticuloLabel
            // 
            this.barStaticItemSbArticuloLabel.Caption = "Artículo";
            this.barStaticItemSbArticuloLabel.CategoryGuid = new System.Guid("b023d809-0c60-4e13-b094-6c60be5a69c3");
            this.barStaticItemSbArticuloLabel.Id = 5;
            this.barStaticItemSbArticuloLabel.Name = "barStaticItemSbArticuloLabel";
            this.barStaticItemSbArticuloLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbArticulo
            // 
            this.barStaticItemSbArticulo.Caption = "Tarifa";
            this.barStaticItemSbArticulo.CategoryGuid = new System.Guid("b023d809-0c60-4e13-b094-6c60be5a69c3");
            this.barStaticItemSbArticulo.Id = 6;
            this.barStaticItemSbArticulo.Name = "barStaticItemSbArticulo";
            this.barStaticItemSbArticulo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbTramoLabel
            // 
            this.barStaticItemSbTramoLabel.Caption = "Tramos / Precios";
            this.barStaticItemSbTramoLabel.CategoryGuid = new System.Guid("b023d809-0c60-4e13-b094-6c60be5a69c3");
            this.barStaticItemSbTramoLabel.Id = 7;
            this.barStaticItemSbTramoLabel.Name = "barStaticItemSbTramoLabel";
            this.barStaticItemSbTramoLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbTramo
            // 
            this.barStaticItemSbTramo.Caption = "Tarifa";
            this.barStaticItemSbTramo.CategoryGuid = new System.Guid("b023d809-0c60-4e13-b094-6c60be5a69c3");
            this.barStaticItemSbTramo.Id = 11;
            this.barStaticItemSbTramo.Name = "barStaticItemSbTramo";
            this.barStaticItemSbTramo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbValorLabel
            // 
            this.barStaticItemSbValorLabel.Caption = "Valores eventos";
            this.barStaticItemSbValorLabel.CategoryGuid = new System.Guid("b023d809-0c60-4e13-b094-6c60be5a69c3");
            this.barStaticItemSbValorLabel.Id = 9;
            this.barStaticItemSbValorLabel.Name = "barStaticItemSbValorLabel";
            this.barStaticItemSbValorLabel.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSbValor
            // 
            this.barStaticItemSbValor.Caption = "Tarifa";
            this.barStaticItemSbValor.CategoryGuid = new System.Guid("b023d809-0c60-4e13-b094-6c60be5a69c3");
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
            this.barButtonItemArtActualizar.Caption = "Refrescar";
            this.barButtonItemArtActualizar.CategoryGuid = new System.Guid("781eac2c-87ea-4106-866b-aef2642071b2");
            this.barButtonItemArtActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemArtActualizar.Id = 22;
            this.barButtonItemArtActualizar.Name = "barButtonItemArtActualizar";
            this.barButtonItemArtActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtActualizar_ItemClick);
            // 
            // barButtonItemArtAbrir
            // 
            this.barButtonItemArtAbrir.Caption = "Abrir";
            this.barButtonItemArtAbrir.CategoryGuid = new System.Guid("781eac2c-87ea-4106-866b-aef2642071b2");
            this.barButtonItemArtAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemArtAbrir.Id = 23;
            this.barButtonItemArtAbrir.Name = "barButtonItemArtAbrir";
            this.barButtonItemArtAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtAbrir_ItemClick);
            // 
            // barButtonItemArtVer
            // 
            this.barButtonItemArtVer.Caption = "Ver";
            this.barButtonItemArtVer.CategoryGuid = new System.Guid("781eac2c-87ea-4106-866b-aef2642071b2");
            this.barButtonItemArtVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemArtVer.Id = 24;
            this.barButtonItemArtVer.Name = "barButtonItemArtVer";
            this.barButtonItemArtVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtVer_ItemClick);
            // 
            // barButtonItemArtImprimir
            // 
            this.barButtonItemArtImprimir.Caption = "Imprimir";
            this.barButtonItemArtImprimir.CategoryGuid = new System.Guid("781eac2c-87ea-4106-866b-aef2642071b2");
            this.barButtonItemArtImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemArtImprimir.Id = 25;
            this.barButtonItemArtImprimir.Name = "barButtonItemArtImprimir";
            this.barButtonItemArtImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtImprimir_ItemClick);
            // 
            // barButtonItemTraAbrir
            // 
            this.barButtonItemTraAbrir.Caption = "Abrir";
            this.barButtonItemTraAbrir.CategoryGuid = new System.Guid("b71fb12e-c2ba-469f-94ec-419ccbadbdb1");
            this.barButtonItemTraAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemTraAbrir.Id = 27;
            this.barButtonItemTraAbrir.Name = "barButtonItemTraAbrir";
            this.barButtonItemTraAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraAbrir_ItemClick);
            // 
            // barButtonItemTraActualizar
            // 
            this.barButtonItemTraActualizar.Caption = "Refrescar";
            this.barButtonItemTraActualizar.CategoryGuid = new System.Guid("b71fb12e-c2ba-469f-94ec-419ccbadbdb1");
            this.barButtonItemTraActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemTraActualizar.Id = 33;
            this.barButtonItemTraActualizar.Name = "barButtonItemTraActualizar";
            this.barButtonItemTraActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraActualizar_ItemClick);
            // 
            // barButtonItemTarImportarExcel
            // 
            this.barButtonItemTarImportarExcel.Caption = "Importar Excel";
            this.barButtonItemTarImportarExcel.CategoryGuid = new System.Guid("6fc4cfe5-42ca-412e-b009-77649d6baad3");
            this.barButtonItemTarImportarExcel.Id = 38;
            this.barButtonItemTarImportarExcel.Name = "barButtonItemTarImportarExcel";
            this.barButtonItemTarImportarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarImportarExcel_ItemClick);
            // 
            // barButtonItemTarImportarXML
            // 
            this.barButtonItemTarImportarXML.Caption = "Importar XML";
            this.barButtonItemTarImportarXML.CategoryGuid = new System.Guid("6fc4cfe5-42ca-412e-b009-77649d6baad3");
            this.barButtonItemTarImportarXML.Id = 39;
            this.barButtonItemTarImportarXML.Name = "barButtonItemTarImportarXML";
            // 
            // barButtonItemTarExportarExcel
            // 
            this.barButtonItemTarExportarExcel.Caption = "Exportar Excel";
            this.barButtonItemTarExportarExcel.CategoryGuid = new System.Guid("6fc4cfe5-42ca-412e-b009-77649d6baad3");
            this.barButtonItemTarExportarExcel.Id = 40;
            this.barButtonItemTarExportarExcel.Name = "barButtonItemTarExportarExcel";
            this.barButtonItemTarExportarExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarExportarExcel_ItemClick);
            // 
            // barButtonItemTarExportarXML
            // 
            this.barButtonItemTarExportarXML.Caption = "Exportar XML";
            this.barButtonItemTarExportarXML.CategoryGuid = new System.Guid("6fc4cfe5-42ca-412e-b009-77649d6baad3");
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
            // bindingSourceTramosPesos
            // 
            this.bindingSourceTramosPesos.DataSource = typeof(Beltatra.FACT.VO.PesoPrecioVO);
            // 
            // gridControl4
            // 
            this.gridControl4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl4.DataSource = this.bindingSourceInfo;
            this.gridControl4.Location = new System.Drawing.Point(648, 567);
            this.gridControl4.MainView = this.gridViewTarifaEventos;
            this.gridControl4.MenuManager = this.barManager1;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(434, 163);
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
            // gridControlArticulos
            // 
            this.gridControlArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlArticulos.DataSource = this.bindingSourceArticulos;
            this.gridControlArticulos.Location = new System.Drawing.Point(479, 57);
            this.gridControlArticulos.MainView = this.gridViewArticulos;
            this.gridControlArticulos.MenuManager = this.barManager1;
            this.gridControlArticulos.Name = "gridControlArticulos";
            this.gridControlArticulos.Size = new System.Drawing.Size(420, 504);
            this.gridControlArticulos.TabIndex = 7;
            this.gridControlArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArticulos});
            // 
            // gridViewArticulos
            // 
            this.gridViewArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colArticuloCodigo,
            this.colTransito,
            this.colCubicaje,
            this.colExcesoCodigo,
            this.colExcesoPeso,
            this.colExcesoPrecio,
            this.colReexpedicionCodigo,
            this.colReexpedicionPrecio,
            this.colKilometrosCodigo,
            this.colKilometrosPrecio,
            this.colRecogidaFueraPlazaCodigo,
            this.colRecogidaFueraPlazaPrecio,
            this.colRecogidaCodigo,
            this.colRecogidaPrecio,
            this.colSabadoCodigo,
            this.colSabadoPrecio,
            this.colInterciudadCodigo,
            this.colInterciudadPrecio,
            this.colBultosCobrar,
            this.colZonaDestinoCodigo,
            this.colZonaOrigenCodigo});
            this.gridViewArticulos.GridControl = this.gridControlArticulos;
            this.gridViewArticulos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewArticulos.Name = "gridViewArticulos";
            this.gridViewArticulos.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewArticulos.OptionsFind.FindNullPrompt = "Look for...";
            this.gridViewArticulos.OptionsSelection.MultiSelect = true;
            this.gridViewArticulos.OptionsView.ColumnAutoWidth = false;
            this.gridViewArticulos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewArticulos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewArticulos.OptionsView.ShowFooter = true;
            this.gridViewArticulos.OptionsView.ShowGroupPanel = false;
            this.gridViewArticulos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewArticulos_PopupMenuShowing);
            // 
            // colId
            // 
            this.colId.Caption = "Id";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.OptionsColumn.AllowEdit = false;
            this.colArticuloCodigo.OptionsColumn.ReadOnly = true;
            this.colArticuloCodigo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ArticuloCodigo", "{0}")});
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 0;
            // 
            // colTransito
            // 
            this.colTransito.Caption = "Tránsito";
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.OptionsColumn.AllowEdit = false;
            this.colTransito.OptionsColumn.ReadOnly = true;
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 3;
            // 
            // colCubicaje
            // 
            this.colCubicaje.Caption = "Cubicaje";
            this.colCubicaje.DisplayFormat.FormatString = "n2";
            this.colCubicaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCubicaje.FieldName = "Cubicaje";
            this.colCubicaje.Name = "colCubicaje";
            this.colCubicaje.OptionsColumn.AllowEdit = false;
            this.colCubicaje.OptionsColumn.ReadOnly = true;
            this.colCubicaje.Visible = true;
            this.colCubicaje.VisibleIndex = 4;
            // 
            // colExcesoCodigo
            // 
            this.colExcesoCodigo.Caption = "Exceso";
            this.colExcesoCodigo.FieldName = "ExcesoCodigo";
            this.colExcesoCodigo.Name = "colExcesoCodigo";
            this.colExcesoCodigo.OptionsColumn.AllowEdit = false;
            this.colExcesoCodigo.OptionsColumn.ReadOnly = true;
            this.colExcesoCodigo.Visible = true;
            this.colExcesoCodigo.VisibleIndex = 5;
            // 
            // colExcesoPeso
            // 
            this.colExcesoPeso.Caption = "Límite Exceso(Kg)";
            this.colExcesoPeso.DisplayFormat.FormatString = "n2";
            this.colExcesoPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExcesoPeso.FieldName = "ExcesoPeso";
            this.colExcesoPeso.Name = "colExcesoPeso";
            this.colExcesoPeso.OptionsColumn.AllowEdit = false;
            this.colExcesoPeso.OptionsColumn.ReadOnly = true;
            this.colExcesoPeso.ToolTip = "Define cuales son los peso máximos a partir de los cuales empieza a cobrar por exc" +
    "eso";
            this.colExcesoPeso.Visible = true;
            this.colExcesoPeso.VisibleIndex = 6;
            // 
            // colExcesoPrecio
            // 
            this.colExcesoPrecio.Caption = "Precio exceso";
            this.colExcesoPrecio.DisplayFormat.FormatString = "n2";
            this.colExcesoPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExcesoPrecio.FieldName = "ExcesoPrecio";
            this.colExcesoPrecio.Name = "colExcesoPrecio";
            this.colExcesoPrecio.ToolTip = "Excepción al precio calculado por tramos, si este campo aparece en blanco se cobra" +
    " el precio calculado por Tramo / Peso";
            this.colExcesoPrecio.Visible = true;
            this.colExcesoPrecio.VisibleIndex = 7;
            // 
            // colReexpedicionCodigo
            // 
            this.colReexpedicionCodigo.Caption = "Reexpedición";
            this.colReexpedicionCodigo.FieldName = "ReexpedicionCodigo";
            this.colReexpedicionCodigo.Name = "colReexpedicionCodigo";
            this.colReexpedicionCodigo.OptionsColumn.AllowEdit = false;
            this.colReexpedicionCodigo.OptionsColumn.ReadOnly = true;
            this.colReexpedicionCodigo.ToolTip = "Establece el cargo por el uso de reexpedición";
            this.colReexpedicionCodigo.Visible = true;
            this.colReexpedicionCodigo.VisibleIndex = 8;
            // 
            // colReexpedicionPrecio
            // 
            this.colReexpedicionPrecio.Caption = "Precio Reexpedición";
            this.colReexpedicionPrecio.DisplayFormat.FormatString = "n2";
            this.colReexpedicionPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReexpedicionPrecio.FieldName = "ReexpedicionPrecio";
            this.colReexpedicionPrecio.Name = "colReexpedicionPrecio";
            this.colReexpedicionPrecio.ToolTip = "Precio por el cargo de Reexpedición";
            this.colReexpedicionPrecio.Visible = true;
            this.colReexpedicionPrecio.VisibleIndex = 9;
            // 
            // colKilometrosCodigo
            // 
            this.colKilometrosCodigo.Caption = "Kilómetros";
            this.colKilometrosCodigo.CustomizationCaption = "Kilómetros";
            this.colKilometrosCodigo.FieldName = "KilometrosCodigo";
            this.colKilometrosCodigo.Name = "colKilometrosCodigo";
            this.colKilometrosCodigo.OptionsColumn.AllowEdit = false;
            this.colKilometrosCodigo.OptionsColumn.ReadOnly = true;
            this.colKilometrosCodigo.ToolTip = "Establece el cargo del cobro kilométrico";
            this.colKilometrosCodigo.Visible = true;
            this.colKilometrosCodigo.VisibleIndex = 10;
            // 
            // colKilometrosPrecio
            // 
            this.colKilometrosPrecio.Caption = "Tarifa Kilómetricos";
            this.colKilometrosPrecio.DisplayFormat.FormatString = "n2";
            this.colKilometrosPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKilometrosPrecio.FieldName = "KilometrosPrecio";
            this.colKilometrosPrecio.Name = "colKilometrosPrecio";
            this.colKilometrosPrecio.ToolTip = "Precio de Kilómetros a aplicar según la distancia del trayecto";
            this.colKilometrosPrecio.Visible = true;
            this.colKilometrosPrecio.VisibleIndex = 11;
            // 
            // colRecogidaFueraPlazaCodigo
            // 
            this.colRecogidaFueraPlazaCodigo.Caption = "Recogida Fuera de Plaza";
            this.colRecogidaFueraPlazaCodigo.FieldName = "RecogidaFueraPlazaCodigo";
            this.colRecogidaFueraPlazaCodigo.Name = "colRecogidaFueraPlazaCodigo";
            this.colRecogidaFueraPlazaCodigo.OptionsColumn.AllowEdit = false;
            this.colRecogidaFueraPlazaCodigo.OptionsColumn.ReadOnly = true;
            this.colRecogidaFueraPlazaCodigo.ToolTip = "Establece el cargo por uso de recogida fuera de plaza. ATENCIÓN es imprescindible" +
    "";
            this.colRecogidaFueraPlazaCodigo.Visible = true;
            this.colRecogidaFueraPlazaCodigo.VisibleIndex = 12;
            // 
            // colRecogidaFueraPlazaPrecio
            // 
            this.colRecogidaFueraPlazaPrecio.Caption = "Precio Recogida Fuera Plaza";
            this.colRecogidaFueraPlazaPrecio.DisplayFormat.FormatString = "n2";
            this.colRecogidaFueraPlazaPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecogidaFueraPlazaPrecio.FieldName = "RecogidaFueraPlazaPrecio";
            this.colRecogidaFueraPlazaPrecio.Name = "colRecogidaFueraPlazaPrecio";
            this.colRecogidaFueraPlazaPrecio.ToolTip = "Precio por el cargo de Recogida Fuera Plaza";
            this.colRecogidaFueraPlazaPrecio.Visible = true;
            this.colRecogidaFueraPlazaPrecio.VisibleIndex = 13;
            // 
            // colRecogidaCodigo
            // 
            this.colRecogidaCodigo.Caption = "Recogida";
            this.colRecogidaCodigo.FieldName = "RecogidaCodigo";
            this.colRecogidaCodigo.Name = "colRecogidaCodigo";
            this.colRecogidaCodigo.OptionsColumn.AllowEdit = false;
            this.colRecogidaCodigo.OptionsColumn.ReadOnly = true;
            this.colRecogidaCodigo.Visible = true;
            this.colRecogidaCodigo.VisibleIndex = 14;
            // 
            // colRecogidaPrecio
            // 
            this.colRecogidaPrecio.Caption = "Precio Recogida";
            this.colRecogidaPrecio.DisplayFormat.FormatString = "n2";
            this.colRecogidaPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecogidaPrecio.FieldName = "RecogidaPrecio";
            this.colRecogidaPrecio.Name = "colRecogidaPrecio";
            this.colRecogidaPrecio.ToolTip = "Precio de Recogida";
            this.colRecogidaPrecio.Visible = true;
            this.colRecogidaPrecio.VisibleIndex = 15;
            // 
            // colSabadoCodigo
            // 
            this.colSabadoCodigo.Caption = "Sábado";
            this.colSabadoCodigo.FieldName = "SabadoCodigo";
            this.colSabadoCodigo.Name = "colSabadoCodigo";
            this.colSabadoCodigo.OptionsColumn.AllowEdit = false;
            this.colSabadoCodigo.OptionsColumn.ReadOnly = true;
            this.colSabadoCodigo.Visible = true;
            this.colSabadoCodigo.VisibleIndex = 16;
            // 
            // colSabadoPrecio
            // 
            this.colSabadoPrecio.Caption = "Precio Sábado";
            this.colSabadoPrecio.DisplayFormat.FormatString = "n2";
            this.colSabadoPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSabadoPrecio.FieldName = "SabadoPrecio";
            this.colSabadoPrecio.Name = "colSabadoPrecio";
            this.colSabadoPrecio.ToolTip = "Precio de Sábado";
            this.colSabadoPrecio.Visible = true;
            this.colSabadoPrecio.VisibleIndex = 17;
            // 
            // colInterciudadCodigo
            // 
            this.colInterciudadCodigo.Caption = "Entrega Ferroneades";
            this.colInterciudadCodigo.FieldName = "InterciudadCodigo";
            this.colInterciudadCodigo.Name = "colInterciudadCodigo";
            this.colInterciudadCodigo.OptionsColumn.AllowEdit = false;
            this.colInterciudadCodigo.OptionsColumn.ReadOnly = true;
            this.colInterciudadCodigo.ToolTip = "Establece el cargo de Entrega en Ferroneades (Intercostero)";
            this.colInterciudadCodigo.Visible = true;
            this.colInterciudadCodigo.VisibleIndex = 18;
            // 
            // colInterciudadPrecio
            // 
            this.colInterciudadPrecio.Caption = "Precio Entrega";
            this.colInterciudadPrecio.DisplayFormat.FormatString = "n2";
            this.colInterciudadPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInterciudadPrecio.FieldName = "InterciudadPrecio";
            this.colInterciudadPrecio.Name = "colInterciudadPrecio";
            this.colInterciudadPrecio.ToolTip = "Precio de Entrega en Ferroneades (Intercostero)";
            this.colInterciudadPrecio.Visible = true;
            this.colInterciudadPrecio.VisibleIndex = 19;
            // 
            // colBultosCobrar
            // 
            this.colBultosCobrar.Caption = "Bultos a Cobrar";
            this.colBultosCobrar.FieldName = "BultosCobrar";
            this.colBultosCobrar.Name = "colBultosCobrar";
            this.colBultosCobrar.OptionsColumn.AllowEdit = false;
            this.colBultosCobrar.OptionsColumn.ReadOnly = true;
            this.colBultosCobrar.Visible = true;
            this.colBultosCobrar.VisibleIndex = 20;
            // 
            // colZonaDestinoCodigo
            // 
            this.colZonaDestinoCodigo.Caption = "Zona Destino";
            this.colZonaDestinoCodigo.FieldName = "ZonaDestinoCodigo";
            this.colZonaDestinoCodigo.Name = "colZonaDestinoCodigo";
            this.colZonaDestinoCodigo.OptionsColumn.AllowEdit = false;
            this.colZonaDestinoCodigo.OptionsColumn.ReadOnly = true;
            this.colZonaDestinoCodigo.ToolTip = "Zona destino válida para esta configuración";
            this.colZonaDestinoCodigo.Visible = true;
            this.colZonaDestinoCodigo.VisibleIndex = 2;
            // 
            // colZonaOrigenCodigo
            // 
            this.colZonaOrigenCodigo.Caption = "Zona Origen";
            this.colZonaOrigenCodigo.FieldName = "ZonaOrigenCodigo";
            this.colZonaOrigenCodigo.Name = "colZonaOrigenCodigo";
            this.colZonaOrigenCodigo.OptionsColumn.AllowEdit = false;
            this.colZonaOrigenCodigo.OptionsColumn.ReadOnly = true;
            this.colZonaOrigenCodigo.ToolTip = "Zonas origen válidas para esta configuración";
            this.colZonaOrigenCodigo.Visible = true;
            this.colZonaOrigenCodigo.VisibleIndex = 1;
            // 
            // gridControlTramos
            // 
            this.gridControlTramos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlTramos.DataSource = this.bindingSourceTramosPesos;
            this.gridControlTramos.Location = new System.Drawing.Point(905, 57);
            this.gridControlTramos.MainView = this.gridViewTramosPrecios;
            this.gridControlTramos.MenuManager = this.barManager1;
            this.gridControlTramos.Name = "gridControlTramos";
            this.gridControlTramos.Size = new System.Drawing.Size(177, 504);
            this.gridControlTramos.TabIndex = 6;
            this.gridControlTramos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTramosPrecios});
            // 
            // gridViewTramosPrecios
            // 
            this.gridViewTramosPrecios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPeso,
            this.colPrecio});
            this.gridViewTramosPrecios.GridControl = this.gridControlTramos;
            this.gridViewTramosPrecios.Name = "gridViewTramosPrecios";
            this.gridViewTramosPrecios.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewTramosPrecios.OptionsSelection.MultiSelect = true;
            this.gridViewTramosPrecios.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTramosPrecios.OptionsView.ShowFooter = true;
            this.gridViewTramosPrecios.OptionsView.ShowGroupPanel = false;
            this.gridViewTramosPrecios.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTramosPrecios_PopupMenuShowing);
            // 
            // colPeso
            // 
            this.colPeso.Caption = "Peso";
            this.colPeso.DisplayFormat.FormatString = "n2";
            this.colPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeso.FieldName = "Peso";
            this.colPeso.GroupFormat.FormatString = "n2";
            this.colPeso.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeso.Name = "colPeso";
            this.colPeso.OptionsColumn.AllowEdit = false;
            this.colPeso.OptionsColumn.ReadOnly = true;
            this.colPeso.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Peso", "{0}")});
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 0;
            // 
            // colPrecio
            // 
            this.colPrecio.Caption = "Precio";
            this.colPrecio.DisplayFormat.FormatString = "n2";
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 1;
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
            this.codigosCtrlTarifa.CodigoRuta = ((short)(0));
            this.codigosCtrlTarifa.CompletarConCeros = null;
            this.codigosCtrlTarifa.EnMayuscula = false;
            this.codigosCtrlTarifa.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Ninguno;
            this.codigosCtrlTarifa.FormularioPadre = null;
            this.codigosCtrlTarifa.Location = new System.Drawing.Point(12, 57);
            this.codigosCtrlTarifa.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlTarifa.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlTarifa.Name = "codigosCtrlTarifa";
            this.codigosCtrlTarifa.Size = new System.Drawing.Size(216, 20);
            this.codigosCtrlTarifa.SoloLectura = false;
            this.codigosCtrlTarifa.TabIndex = 86;
            this.codigosCtrlTarifa.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.codigosCtrlTarifa.Valor = "";
            // 
            // LabelTarifaCodigo
            // 
            this.LabelTarifaCodigo.Location = new System.Drawing.Point(12, 38);
            this.LabelTarifaCodigo.Name = "LabelTarifaCodigo";
            this.LabelTarifaCodigo.Size = new System.Drawing.Size(28, 13);
            this.LabelTarifaCodigo.TabIndex = 85;
            this.LabelTarifaCodigo.Text = "Tarifa";
            // 
            // codigosCtrlCliente
            // 
            this.codigosCtrlCliente.ClienteCodigoFiltro = null;
            this.codigosCtrlCliente.CodigoRuta = ((short)(0));
            this.codigosCtrlCliente.CompletarConCeros = null;
            this.codigosCtrlCliente.EnMayuscula = false;
            this.codigosCtrlCliente.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Ninguno;
            this.codigosCtrlCliente.FormularioPadre = null;
            this.codigosCtrlCliente.Location = new System.Drawing.Point(12, 102);
            this.codigosCtrlCliente.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlCliente.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlCliente.Name = "codigosCtrlCliente";
            this.codigosCtrlCliente.Size = new System.Drawing.Size(216, 20);
            this.codigosCtrlCliente.SoloLectura = false;
            this.codigosCtrlCliente.TabIndex = 88;
            this.codigosCtrlCliente.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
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
            this.simpleButtonTodoAplicar0.Location = new System.Drawing.Point(117, 25);
            this.simpleButtonTodoAplicar0.Name = "simpleButtonTodoAplicar0";
            this.simpleButtonTodoAplicar0.Size = new System.Drawing.Size(86, 23);
            toolTipTitleItem7.Text = "Porcentaje";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Aplicar el porcentaje que quedará reflejado debajo a todos las zonas entre si y a " +
    "todos los artículos.";
            superToolTip1.Items.Add(toolTipTitleItem7);
            superToolTip1.Items.Add(toolTipItem7);
            this.simpleButtonTodoAplicar0.SuperTip = superToolTip1;
            this.simpleButtonTodoAplicar0.TabIndex = 1;
            this.simpleButtonTodoAplicar0.Text = "Aplicar";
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
            this.spinEditPorcentaje0.Properties.Mask.EditMask = "p";
            this.spinEditPorcentaje0.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPorcentaje0.Size = new System.Drawing.Size(62, 20);
            this.spinEditPorcentaje0.TabIndex = 76;
            // 
            // textEditEmpresa
            // 
            this.textEditEmpresa.Location = new System.Drawing.Point(72, 37);
            this.textEditEmpresa.MenuManager = this.barManager1;
            this.textEditEmpresa.Name = "textEditEmpresa";
            this.textEditEmpresa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textEditEmpresa.Properties.Appearance.Options.UseFont = true;
            this.textEditEmpresa.Properties.MaxLength = 128;
            this.textEditEmpresa.Size = new System.Drawing.Size(314, 22);
            this.textEditEmpresa.TabIndex = 97;
            // 
            // textEditContacto
            // 
            this.textEditContacto.Location = new System.Drawing.Point(72, 65);
            this.textEditContacto.MenuManager = this.barManager1;
            this.textEditContacto.Name = "textEditContacto";
            this.textEditContacto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.textEditContacto.Properties.Appearance.Options.UseFont = true;
            this.textEditContacto.Properties.MaxLength = 128;
            this.textEditContacto.Size = new System.Drawing.Size(314, 22);
            this.textEditContacto.TabIndex = 98;
            // 
            // checkedListBoxControlZonas
            // 
            this.checkedListBoxControlZonas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkedListBoxControlZonas.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedListBoxControlZonas.DataSource = this.bindingSourceZonasAgrupados;
            this.checkedListBoxControlZonas.DisplayMember = "Descripcion";
            this.checkedListBoxControlZonas.Location = new System.Drawing.Point(94, 53);
            this.checkedListBoxControlZonas.Name = "checkedListBoxControlZonas";
            this.checkedListBoxControlZonas.Size = new System.Drawing.Size(107, 396);
            this.checkedListBoxControlZonas.TabIndex = 99;
            this.checkedListBoxControlZonas.ValueMember = "Descripcion";
            // 
            // bindingSourceZonasAgrupados
            // 
            this.bindingSourceZonasAgrupados.DataSource = typeof(Beltatra.Commons.VO.CodDescVO);
            // 
            // checkedListBoxControlArticulos
            // 
            this.checkedListBoxControlArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.checkedListBoxControlArticulos.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedListBoxControlArticulos.DataSource = this.bindingSourceArticulosAgrupados;
            this.checkedListBoxControlArticulos.DisplayMember = "Descripcion";
            this.checkedListBoxControlArticulos.Location = new System.Drawing.Point(18, 53);
            this.checkedListBoxControlArticulos.Name = "checkedListBoxControlArticulos";
            this.checkedListBoxControlArticulos.Size = new System.Drawing.Size(70, 396);
            this.checkedListBoxControlArticulos.TabIndex = 101;
            this.checkedListBoxControlArticulos.ValueMember = "Descripcion";
            // 
            // bindingSourceArticulosAgrupados
            // 
            this.bindingSourceArticulosAgrupados.DataSource = typeof(Beltatra.Commons.VO.CodDescVO);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl5.Location = new System.Drawing.Point(14, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(50, 16);
            this.labelControl5.TabIndex = 103;
            this.labelControl5.Text = "Empresa";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl6.Location = new System.Drawing.Point(14, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 16);
            this.labelControl6.TabIndex = 104;
            this.labelControl6.Text = "Contacto";
            // 
            // dateEditFecha
            // 
            this.dateEditFecha.EditValue = null;
            this.dateEditFecha.Location = new System.Drawing.Point(72, 93);
            this.dateEditFecha.MenuManager = this.barManager1;
            this.dateEditFecha.Name = "dateEditFecha";
            this.dateEditFecha.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dateEditFecha.Properties.Appearance.Options.UseFont = true;
            this.dateEditFecha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFecha.Size = new System.Drawing.Size(134, 22);
            this.dateEditFecha.TabIndex = 105;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.labelControl7.Location = new System.Drawing.Point(30, 96);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(34, 16);
            this.labelControl7.TabIndex = 106;
            this.labelControl7.Text = "Fecha";
            // 
            // simpleButtonGenerarOferta
            // 
            this.simpleButtonGenerarOferta.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.simpleButtonGenerarOferta.Appearance.Options.UseFont = true;
            this.simpleButtonGenerarOferta.Image = global::Beltatra.FACT.Properties.Resources.ActualizarEstados16;
            this.simpleButtonGenerarOferta.Location = new System.Drawing.Point(72, 121);
            this.simpleButtonGenerarOferta.Name = "simpleButtonGenerarOferta";
            this.simpleButtonGenerarOferta.Size = new System.Drawing.Size(314, 23);
            this.simpleButtonGenerarOferta.TabIndex = 107;
            this.simpleButtonGenerarOferta.Text = "Generar oferta";
            this.simpleButtonGenerarOferta.ToolTip = "Generar oferta";
            this.simpleButtonGenerarOferta.Click += new System.EventHandler(this.simpleButtonGenerarOferta_Click);
            // 
            // simpleButtonTodoAplicarArticuloZona
            // 
            this.simpleButtonTodoAplicarArticuloZona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonTodoAplicarArticuloZona.Image = global::Beltatra.FACT.Properties.Resources.Aplicar16;
            this.simpleButtonTodoAplicarArticuloZona.Location = new System.Drawing.Point(115, 456);
            this.simpleButtonTodoAplicarArticuloZona.Name = "simpleButtonTodoAplicarArticuloZona";
            this.simpleButtonTodoAplicarArticuloZona.Size = new System.Drawing.Size(86, 23);
            toolTipTitleItem8.Text = "Porcentaje";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Aplicar el porcentaje que debajo a los artículos y zonas que se tengan seleccionad" +
    "as";
            superToolTip2.Items.Add(toolTipTitleItem8);
            superToolTip2.Items.Add(toolTipItem8);
            this.simpleButtonTodoAplicarArticuloZona.SuperTip = superToolTip2;
            this.simpleButtonTodoAplicarArticuloZona.TabIndex = 108;
            this.simpleButtonTodoAplicarArticuloZona.Text = "Aplicar";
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
            this.spinEditPorcentaje1.Location = new System.Drawing.Point(39, 457);
            this.spinEditPorcentaje1.Name = "spinEditPorcentaje1";
            this.spinEditPorcentaje1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPorcentaje1.Properties.Mask.EditMask = "p";
            this.spinEditPorcentaje1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditPorcentaje1.Size = new System.Drawing.Size(62, 20);
            this.spinEditPorcentaje1.TabIndex = 109;
            // 
            // groupControlPorcenTodo
            // 
            this.groupControlPorcenTodo.Controls.Add(this.comboBoxEditOperadorTodo);
            this.groupControlPorcenTodo.Controls.Add(this.checkEditLocalIncluir0);
            this.groupControlPorcenTodo.Controls.Add(this.checkEditCargosIncluir0);
            this.groupControlPorcenTodo.Controls.Add(this.spinEditPorcentaje0);
            this.groupControlPorcenTodo.Controls.Add(this.simpleButtonTodoAplicar0);
            this.groupControlPorcenTodo.Location = new System.Drawing.Point(12, 128);
            this.groupControlPorcenTodo.Name = "groupControlPorcenTodo";
            this.groupControlPorcenTodo.Size = new System.Drawing.Size(216, 83);
            this.groupControlPorcenTodo.TabIndex = 111;
            this.groupControlPorcenTodo.Text = "Porcentajes a aplicar a todo";
            // 
            // comboBoxEditOperadorTodo
            // 
            this.comboBoxEditOperadorTodo.EditValue = "+";
            this.comboBoxEditOperadorTodo.Location = new System.Drawing.Point(11, 28);
            this.comboBoxEditOperadorTodo.MenuManager = this.barManager1;
            this.comboBoxEditOperadorTodo.Name = "comboBoxEditOperadorTodo";
            this.comboBoxEditOperadorTodo.Properties.AutoComplete = false;
            this.comboBoxEditOperadorTodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.comboBoxEditOperadorTodo.Properties.DropDownRows = 3;
            this.comboBoxEditOperadorTodo.Properties.Items.AddRange(new object[] {
            "+",
            "*",
            "**"});
            this.comboBoxEditOperadorTodo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditOperadorTodo.Size = new System.Drawing.Size(20, 20);
            this.comboBoxEditOperadorTodo.TabIndex = 80;
            // 
            // checkEditLocalIncluir0
            // 
            this.checkEditLocalIncluir0.Location = new System.Drawing.Point(34, 54);
            this.checkEditLocalIncluir0.MenuManager = this.barManager1;
            this.checkEditLocalIncluir0.Name = "checkEditLocalIncluir0";
            this.checkEditLocalIncluir0.Properties.AutoWidth = true;
            this.checkEditLocalIncluir0.Properties.Caption = "Local";
            this.checkEditLocalIncluir0.Size = new System.Drawing.Size(78, 19);
            this.checkEditLocalIncluir0.TabIndex = 79;
            // 
            // checkEditCargosIncluir0
            // 
            this.checkEditCargosIncluir0.Location = new System.Drawing.Point(118, 54);
            this.checkEditCargosIncluir0.MenuManager = this.barManager1;
            this.checkEditCargosIncluir0.Name = "checkEditCargosIncluir0";
            this.checkEditCargosIncluir0.Properties.AutoWidth = true;
            this.checkEditCargosIncluir0.Properties.Caption = "Cargos";
            this.checkEditCargosIncluir0.Size = new System.Drawing.Size(88, 19);
            this.checkEditCargosIncluir0.TabIndex = 78;
            // 
            // groupControlPorcenArticuloZOna
            // 
            this.groupControlPorcenArticuloZOna.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlPorcenArticuloZOna.Controls.Add(this.comboBoxEditOperadorArtZon);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.checkEditLocalIncluir1);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonAD);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.checkEditCargosIncluir1);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonZD);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonZM);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonAM);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.checkedListBoxControlArticulos);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.checkedListBoxControlZonas);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.spinEditPorcentaje1);
            this.groupControlPorcenArticuloZOna.Controls.Add(this.simpleButtonTodoAplicarArticuloZona);
            this.groupControlPorcenArticuloZOna.Location = new System.Drawing.Point(12, 217);
            this.groupControlPorcenArticuloZOna.Name = "groupControlPorcenArticuloZOna";
            this.groupControlPorcenArticuloZOna.Size = new System.Drawing.Size(216, 513);
            this.groupControlPorcenArticuloZOna.TabIndex = 112;
            this.groupControlPorcenArticuloZOna.Text = "Artículos / Zonas";
            // 
            // comboBoxEditOperadorArtZon
            // 
            this.comboBoxEditOperadorArtZon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBoxEditOperadorArtZon.EditValue = "+";
            this.comboBoxEditOperadorArtZon.Location = new System.Drawing.Point(13, 457);
            this.comboBoxEditOperadorArtZon.MenuManager = this.barManager1;
            this.comboBoxEditOperadorArtZon.Name = "comboBoxEditOperadorArtZon";
            this.comboBoxEditOperadorArtZon.Properties.AutoComplete = false;
            this.comboBoxEditOperadorArtZon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.comboBoxEditOperadorArtZon.Properties.DropDownRows = 3;
            this.comboBoxEditOperadorArtZon.Properties.Items.AddRange(new object[] {
            "+",
            "*",
            "**"});
            this.comboBoxEditOperadorArtZon.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditOperadorArtZon.Size = new System.Drawing.Size(20, 20);
            this.comboBoxEditOperadorArtZon.TabIndex = 114;
            // 
            // checkEditLocalIncluir1
            // 
            this.checkEditLocalIncluir1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEditLocalIncluir1.Location = new System.Drawing.Point(25, 484);
            this.checkEditLocalIncluir1.MenuManager = this.barManager1;
            this.checkEditLocalIncluir1.Name = "checkEditLocalIncluir1";
            this.checkEditLocalIncluir1.Properties.AutoWidth = true;
            this.checkEditLocalIncluir1.Properties.Caption = "Local";
            this.checkEditLocalIncluir1.Size = new System.Drawing.Size(78, 19);
            this.checkEditLocalIncluir1.TabIndex = 81;
            // 
            // simpleButtonAD
            // 
            this.simpleButtonAD.Location = new System.Drawing.Point(58, 26);
            this.simpleButtonAD.Name = "simpleButtonAD";
            this.simpleButtonAD.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonAD.TabIndex = 113;
            this.simpleButtonAD.Text = "AD";
            this.simpleButtonAD.ToolTip = "Todos los artículos ordenados por descripción";
            this.simpleButtonAD.Click += new System.EventHandler(this.simpleButtonAD_Click);
            // 
            // checkEditCargosIncluir1
            // 
            this.checkEditCargosIncluir1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkEditCargosIncluir1.Location = new System.Drawing.Point(109, 484);
            this.checkEditCargosIncluir1.MenuManager = this.barManager1;
            this.checkEditCargosIncluir1.Name = "checkEditCargosIncluir1";
            this.checkEditCargosIncluir1.Properties.AutoWidth = true;
            this.checkEditCargosIncluir1.Properties.Caption = "Cargos";
            this.checkEditCargosIncluir1.Size = new System.Drawing.Size(88, 19);
            this.checkEditCargosIncluir1.TabIndex = 80;
            // 
            // simpleButtonZD
            // 
            this.simpleButtonZD.Location = new System.Drawing.Point(171, 26);
            this.simpleButtonZD.Name = "simpleButtonZD";
            this.simpleButtonZD.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonZD.TabIndex = 112;
            this.simpleButtonZD.Text = "AD";
            this.simpleButtonZD.ToolTip = "Todos los artículos ordenados por descripción";
            this.simpleButtonZD.Click += new System.EventHandler(this.simpleButtonZD_Click);
            // 
            // simpleButtonZM
            // 
            this.simpleButtonZM.Location = new System.Drawing.Point(133, 26);
            this.simpleButtonZM.Name = "simpleButtonZM";
            this.simpleButtonZM.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonZM.TabIndex = 112;
            this.simpleButtonZM.Text = "AM";
            this.simpleButtonZM.ToolTip = "Todos los artículos ordenados por código";
            this.simpleButtonZM.Click += new System.EventHandler(this.simpleButtonZM_Click);
            // 
            // simpleButtonAM
            // 
            this.simpleButtonAM.Location = new System.Drawing.Point(18, 26);
            this.simpleButtonAM.Name = "simpleButtonAM";
            this.simpleButtonAM.Size = new System.Drawing.Size(30, 23);
            this.simpleButtonAM.TabIndex = 111;
            this.simpleButtonAM.Text = "AM";
            this.simpleButtonAM.ToolTip = "Todos los artículos ordenados por código";
            this.simpleButtonAM.Click += new System.EventHandler(this.simpleButtonAM_Click);
            // 
            // groupControlOferta
            // 
            this.groupControlOferta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControlOferta.Controls.Add(this.simpleButtonGenerarOferta);
            this.groupControlOferta.Controls.Add(this.textEditEmpresa);
            this.groupControlOferta.Controls.Add(this.labelControl7);
            this.groupControlOferta.Controls.Add(this.textEditContacto);
            this.groupControlOferta.Controls.Add(this.dateEditFecha);
            this.groupControlOferta.Controls.Add(this.labelControl5);
            this.groupControlOferta.Controls.Add(this.labelControl6);
            this.groupControlOferta.Location = new System.Drawing.Point(241, 567);
            this.groupControlOferta.Name = "groupControlOferta";
            this.groupControlOferta.Size = new System.Drawing.Size(401, 163);
            this.groupControlOferta.TabIndex = 113;
            this.groupControlOferta.Text = "Empresa";
            // 
            // gridControlLocalCargos
            // 
            this.gridControlLocalCargos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlLocalCargos.DataSource = this.bindingSourceLocalCargos;
            this.gridControlLocalCargos.Location = new System.Drawing.Point(241, 57);
            this.gridControlLocalCargos.MainView = this.gridViewLocalCargo;
            this.gridControlLocalCargos.MenuManager = this.barManager1;
            this.gridControlLocalCargos.Name = "gridControlLocalCargos";
            this.gridControlLocalCargos.Size = new System.Drawing.Size(232, 504);
            this.gridControlLocalCargos.TabIndex = 118;
            this.gridControlLocalCargos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLocalCargo});
            // 
            // bindingSourceLocalCargos
            // 
            this.bindingSourceLocalCargos.DataSource = typeof(Beltatra.FACT.VO.TarifaLocalCargoVO);
            // 
            // gridViewLocalCargo
            // 
            this.gridViewLocalCargo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colArticuloCodigo1,
            this.colPrecio1});
            this.gridViewLocalCargo.GridControl = this.gridControlLocalCargos;
            this.gridViewLocalCargo.Name = "gridViewLocalCargo";
            this.gridViewLocalCargo.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewLocalCargo.OptionsFind.FindNullPrompt = "Look for...";
            this.gridViewLocalCargo.OptionsSelection.MultiSelect = true;
            this.gridViewLocalCargo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewLocalCargo.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLocalCargo.OptionsView.ShowFooter = true;
            this.gridViewLocalCargo.OptionsView.ShowGroupPanel = false;
            this.gridViewLocalCargo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colArticuloCodigo1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colId1
            // 
            this.colId1.Caption = "Id";
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colArticuloCodigo1
            // 
            this.colArticuloCodigo1.Caption = "Artículo";
            this.colArticuloCodigo1.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo1.Name = "colArticuloCodigo1";
            this.colArticuloCodigo1.OptionsColumn.AllowEdit = false;
            this.colArticuloCodigo1.OptionsColumn.ReadOnly = true;
            this.colArticuloCodigo1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ArticuloCodigo", "{0}")});
            this.colArticuloCodigo1.Visible = true;
            this.colArticuloCodigo1.VisibleIndex = 0;
            this.colArticuloCodigo1.Width = 73;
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
            this.colPrecio1.Width = 101;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(241, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 13);
            this.labelControl3.TabIndex = 123;
            this.labelControl3.Text = "Cargos al trayecto";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(479, 38);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 124;
            this.labelControl4.Text = "Artículos / Zonas";
            // 
            // labelControlTramos
            // 
            this.labelControlTramos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlTramos.Location = new System.Drawing.Point(905, 38);
            this.labelControlTramos.Name = "labelControlTramos";
            this.labelControlTramos.Size = new System.Drawing.Size(35, 13);
            this.labelControlTramos.TabIndex = 125;
            this.labelControlTramos.Text = "Tramos";
            // 
            // VentasGenerarOfertaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1094, 772);
            this.Controls.Add(this.labelControlTramos);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.gridControlLocalCargos);
            this.Controls.Add(this.gridControlTramos);
            this.Controls.Add(this.gridControlArticulos);
            this.Controls.Add(this.groupControlPorcenTodo);
            this.Controls.Add(this.codigosCtrlCliente);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.codigosCtrlTarifa);
            this.Controls.Add(this.LabelTarifaCodigo);
            this.Controls.Add(this.gridControl4);
            this.Controls.Add(this.groupControlPorcenArticuloZOna);
            this.Controls.Add(this.groupControlOferta);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "VentasGenerarOfertaForm";
            this.Text = "Generar oferta";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VentasGenerarOfertaForm_FormClosing);
            this.Load += new System.EventHandler(this.VentasGenerarOfertaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTramosPesos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifaEventos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTramos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTramosPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTramos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditContacto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlZonas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceZonasAgrupados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControlArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulosAgrupados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFecha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPorcentaje1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPorcenTodo)).EndInit();
            this.groupControlPorcenTodo.ResumeLayout(false);
            this.groupControlPorcenTodo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOperadorTodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocalIncluir0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargosIncluir0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPorcenArticuloZOna)).EndInit();
            this.groupControlPorcenArticuloZOna.ResumeLayout(false);
            this.groupControlPorcenArticuloZOna.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOperadorArtZon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLocalIncluir1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargosIncluir1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOferta)).EndInit();
            this.groupControlOferta.ResumeLayout(false);
            this.groupControlOferta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocalCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLocalCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLocalCargo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
