using System.ComponentModel;
using DevExpress.XtraBars;
using System.Windows.Forms;

namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifasForm : DvxBase.BaseForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(DvxBase.SplashScreen0), false, true);
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TarifasForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barTarifas = new DevExpress.XtraBars.Bar();
            this.barHeaderItemTarifa = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemTarAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTarifaMas = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemTarCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarDuplicar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTarExcel = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemTarExportarExcelFACT = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemTarImportarExcelFACT = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemTarExportarXML = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarImportarXML = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarImportarExcelSGC = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarImportarExcelMSG = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPesosMedidasPrioridad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIncertarActualizarLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTarifasPorcentaje = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCambiosMasivosPorTarifaArticulosZonas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiosMasivosADMIN = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemCombinarDatosTarifas = new DevExpress.XtraBars.BarCheckItem();
            this.barLocal = new DevExpress.XtraBars.Bar();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemLocAbri = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLocNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLocActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemLocalMas = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemLocCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLocPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLocBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barAbajo = new DevExpress.XtraBars.Bar();
            this.barStaticItemSbTarifaLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbTarifa = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbArticuloLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbArticulo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbTramoLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbTramo = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbValorLabel = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSbValor = new DevExpress.XtraBars.BarStaticItem();
            this.barArticulos = new DevExpress.XtraBars.Bar();
            this.barHeaderItemArticulos = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemArtAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemArticulosMas = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemArtLimpiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtCopiarSinPrecios = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtCopiarSinTramos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtCopiarSinPreciosNiTramos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtPegarMasivo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtReconfigurar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemArtBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barTramos = new DevExpress.XtraBars.Bar();
            this.barHeaderItemTramos = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemTraAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTraNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemTramosMas = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemTraActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTraAmpliar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTraCopiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTraPegar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPegarPortapapeles = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTraBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItemTarXML = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemPuentesCodigoAsignar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemIntercambiarZonas = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.bindingSourceTarifas = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceArticulos = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceTramosPesos = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlLocalCargos = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceLocalCargos = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLocalCargo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.labelControlAviso2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAviso1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControlArticulos = new DevExpress.XtraGrid.GridControl();
            this.gridViewArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKilometrosCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKilometrosPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaFueraPlazaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaFueraPlazaPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterciudadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterciudadPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultosCobrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibre1Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibre1Precio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibre2Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibre2ExcesoCobrarDesde1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibre2ExcesoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibre2ExcesoMultiplo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibre2ExcesoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoLibre2Precio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrarKMEnDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrarKMEnOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicarDesde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoMultiplo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterciudadExcesoCobrarDesde1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterciudadExcesoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterciudadExcesoMultiplo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterciudadExcesoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaFueraPlazaExcesoCobrarDesde1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaFueraPlazaExcesoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaFueraPlazaExcesoMultiplo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaFueraPlazaExcesoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecargoDeCombustiblePorcentaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecargoDeCombustibleCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlTramos = new DevExpress.XtraGrid.GridControl();
            this.gridViewTramosPrecios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlTarifas = new DevExpress.XtraGrid.GridControl();
            this.gridViewTarifas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotasDeMigracion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlClientes = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceClientes = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewClientes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaPDBCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItemH01 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItemV01 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.popupMenuTarifas = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuArticulos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuTramos = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuLocalCargos = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTramosPesos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocalCargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLocalCargos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLocalCargo)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTramos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTramosPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemH01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemV01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTarifas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTramos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLocalCargos)).BeginInit();
            this.SuspendLayout();
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTarifas,
            this.barLocal,
            this.barAbajo,
            this.barArticulos,
            this.barTramos});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Etiquetas", new System.Guid("2f97a4e7-02f9-4f04-b9a9-cbcb45971318")),
            new DevExpress.XtraBars.BarManagerCategory("Tarifas", new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332")),
            new DevExpress.XtraBars.BarManagerCategory("Acciones básicas locales", new System.Guid("72707652-65a2-410e-918d-8834ebfdea56")),
            new DevExpress.XtraBars.BarManagerCategory("Precios de Tramos", new System.Guid("0e9a0081-e793-4e1f-bf0a-ef3a3973573c")),
            new DevExpress.XtraBars.BarManagerCategory("Tarifas", new System.Guid("5cdfc8cb-517d-4d90-96dc-f88cfade460a"))});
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
            this.barButtonItemTarAbrir,
            this.barButtonItemTarNuevo,
            this.barButtonItemTarBorrar,
            this.barButtonItemTarActualizar,
            this.barButtonItemTarVer,
            this.barButtonItemTarImprimir,
            this.barButtonItemArtNuevo,
            this.barButtonItemArtBorrar,
            this.barButtonItemArtActualizar,
            this.barButtonItemArtAbrir,
            this.barButtonItemArtVer,
            this.barButtonItemArtImprimir,
            this.barButtonItemTraAbrir,
            this.barButtonItemTraNuevo,
            this.barButtonItemTraActualizar,
            this.barButtonItemTraAmpliar,
            this.barButtonItemTarCopiar,
            this.barButtonItemTarPegar,
            this.barButtonItemTarDuplicar,
            this.barButtonItemTarImportarExcelSGC,
            this.barButtonItemTarImportarXML,
            this.barButtonItemTarExportarExcelFACT,
            this.barButtonItemTarExportarXML,
            this.barHeaderItemTarifa,
            this.barHeaderItemArticulos,
            this.barHeaderItemTramos,
            this.barSubItemTarExcel,
            this.barSubItemTarXML,
            this.barButtonItemTraBorrar,
            this.barButtonItemArtLimpiar,
            this.barButtonItemArtCopiar,
            this.barButtonItemArtPegar,
            this.barButtonItemTraCopiar,
            this.barButtonItemTraPegar,
            this.barHeaderItem1,
            this.barButtonItemLocAbri,
            this.barButtonItemLocNuevo,
            this.barButtonItemLocBorrar,
            this.barButtonItemLocActualizar,
            this.barButtonItemPesosMedidasPrioridad,
            this.barButtonItemLocCopiar,
            this.barButtonItemLocPegar,
            this.barSubItemTarifaMas,
            this.barSubItemLocalMas,
            this.barSubItemArticulosMas,
            this.barSubItemTramosMas,
            this.barButtonItemPegarPortapapeles,
            this.barButtonItemPuentesCodigoAsignar,
            this.barButtonItemArtReconfigurar,
            this.barButtonItemIntercambiarZonas,
            this.barButtonItemArtCopiarSinPrecios,
            this.barButtonItemArtCopiarSinTramos,
            this.barButtonItemArtCopiarSinPreciosNiTramos,
            this.barButtonItemIncertarActualizarLocal,
            this.barButtonItemTarifasPorcentaje,
            this.barButtonItemArtPegarMasivo,
            this.barButtonItemTarImportarExcelMSG,
            this.barCheckItemTarImportarExcelFACT,
            this.barSubItem1,
            this.barButtonCambiosMasivosPorTarifaArticulosZonas,
            this.barButtonItemCambiosMasivosADMIN,
            this.barCheckItem1,
            this.barToggleSwitchItem1,
            this.barCheckItemCombinarDatosTarifas});
            this.barManager1.MaxItemId = 86;
            this.barManager1.StatusBar = this.barAbajo;
            this.barTarifas.BarName = "Tarifas";
            this.barTarifas.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barTarifas.DockCol = 0;
            this.barTarifas.DockRow = 0;
            this.barTarifas.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTarifas.FloatLocation = new System.Drawing.Point(50, 161);
            this.barTarifas.FloatSize = new System.Drawing.Size(100, 0);
            this.barTarifas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItemTarifa),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTarifaMas)});
            this.barTarifas.Offset = 2;
            this.barTarifas.OptionsBar.AllowCollapse = true;
            this.barTarifas.OptionsBar.AllowQuickCustomization = false;
            this.barTarifas.OptionsBar.RotateWhenVertical = false;
            this.barTarifas.Text = "Tarifas";
            this.barHeaderItemTarifa.Caption = "Tarifas";
            this.barHeaderItemTarifa.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barHeaderItemTarifa.Id = 42;
            this.barHeaderItemTarifa.Name = "barHeaderItemTarifa";
            this.barButtonItemTarAbrir.Caption = "Abrir";
            this.barButtonItemTarAbrir.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarAbrir.Id = 12;
            this.barButtonItemTarAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemTarAbrir.Name = "barButtonItemTarAbrir";
            this.barButtonItemTarAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarAbrir_ItemClick);
            this.barButtonItemTarNuevo.Caption = "Nuevo";
            this.barButtonItemTarNuevo.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarNuevo.Id = 13;
            this.barButtonItemTarNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemTarNuevo.Name = "barButtonItemTarNuevo";
            this.barButtonItemTarNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarNuevo_ItemClick);
            this.barButtonItemTarActualizar.Caption = "Actualizar";
            this.barButtonItemTarActualizar.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarActualizar.Id = 15;
            this.barButtonItemTarActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemTarActualizar.Name = "barButtonItemTarActualizar";
            this.barButtonItemTarActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarActualizar_ItemClick);
            this.barButtonItemTarVer.Caption = "Ver";
            this.barButtonItemTarVer.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarVer.Id = 16;
            this.barButtonItemTarVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemTarVer.Name = "barButtonItemTarVer";
            this.barButtonItemTarVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarVer_ItemClick);
            this.barButtonItemTarImprimir.Caption = "Imprimir";
            this.barButtonItemTarImprimir.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarImprimir.Id = 17;
            this.barButtonItemTarImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemTarImprimir.Name = "barButtonItemTarImprimir";
            this.barButtonItemTarImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarImprimir_ItemClick);
            this.barSubItemTarifaMas.Caption = "Más...";
            this.barSubItemTarifaMas.Id = 63;
            this.barSubItemTarifaMas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemTarCopiar, false),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItemTarPegar, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarDuplicar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemTarExcel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemPesosMedidasPrioridad, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemIncertarActualizarLocal, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarifasPorcentaje, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonCambiosMasivosPorTarifaArticulosZonas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCambiosMasivosADMIN, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemCombinarDatosTarifas)});
            this.barSubItemTarifaMas.Name = "barSubItemTarifaMas";
            this.barButtonItemTarCopiar.Caption = "Copiar";
            this.barButtonItemTarCopiar.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarCopiar.Enabled = false;
            this.barButtonItemTarCopiar.Id = 35;
            this.barButtonItemTarCopiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemTarCopiar.Name = "barButtonItemTarCopiar";
            this.barButtonItemTarCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarCopiar_ItemClick);
            this.barButtonItemTarPegar.Caption = "Pegar";
            this.barButtonItemTarPegar.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarPegar.Enabled = false;
            this.barButtonItemTarPegar.Id = 36;
            this.barButtonItemTarPegar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemTarPegar.Name = "barButtonItemTarPegar";
            this.barButtonItemTarPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarPegar_ItemClick);
            this.barButtonItemTarDuplicar.Caption = "Duplicar";
            this.barButtonItemTarDuplicar.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarDuplicar.Id = 37;
            this.barButtonItemTarDuplicar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Duplicar16;
            this.barButtonItemTarDuplicar.Name = "barButtonItemTarDuplicar";
            this.barButtonItemTarDuplicar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarDuplicar_ItemClick);
            this.barSubItemTarExcel.Caption = "Excel";
            this.barSubItemTarExcel.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barSubItemTarExcel.Id = 45;
            this.barSubItemTarExcel.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.BaseDatos16;
            this.barSubItemTarExcel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarExportarExcelFACT, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItemTarImportarExcelFACT, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarExportarXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarImportarXML),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarImportarExcelSGC, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTarImportarExcelMSG, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItemTarExcel.Name = "barSubItemTarExcel";
            this.barButtonItemTarExportarExcelFACT.Caption = "Exportar Excel [FACT]";
            this.barButtonItemTarExportarExcelFACT.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarExportarExcelFACT.Id = 40;
            this.barButtonItemTarExportarExcelFACT.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Excel16;
            this.barButtonItemTarExportarExcelFACT.Name = "barButtonItemTarExportarExcelFACT";
            this.barButtonItemTarExportarExcelFACT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarExportarExcelFACT_ItemClick);
            this.barCheckItemTarImportarExcelFACT.Caption = "Importar Excel [FACT]";
            this.barCheckItemTarImportarExcelFACT.Id = 79;
            this.barCheckItemTarImportarExcelFACT.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Excel16;
            this.barCheckItemTarImportarExcelFACT.Name = "barCheckItemTarImportarExcelFACT";
            this.barCheckItemTarImportarExcelFACT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemTarImportarExcelFACT_ItemClick);
            this.barButtonItemTarExportarXML.Caption = "Exportar XML";
            this.barButtonItemTarExportarXML.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarExportarXML.Id = 41;
            this.barButtonItemTarExportarXML.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.XML16;
            this.barButtonItemTarExportarXML.Name = "barButtonItemTarExportarXML";
            this.barButtonItemTarExportarXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarExportarXML_ItemClick);
            this.barButtonItemTarImportarXML.Caption = "Importar XML";
            this.barButtonItemTarImportarXML.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarImportarXML.Id = 39;
            this.barButtonItemTarImportarXML.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.XML16;
            this.barButtonItemTarImportarXML.Name = "barButtonItemTarImportarXML";
            this.barButtonItemTarImportarXML.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarImportarXML_ItemClick);
            this.barButtonItemTarImportarExcelSGC.Caption = "Importar Excel [SGC]";
            this.barButtonItemTarImportarExcelSGC.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarImportarExcelSGC.Id = 38;
            this.barButtonItemTarImportarExcelSGC.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Excel16;
            this.barButtonItemTarImportarExcelSGC.Name = "barButtonItemTarImportarExcelSGC";
            this.barButtonItemTarImportarExcelSGC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarImportarExcel_ItemClick);
            this.barButtonItemTarImportarExcelMSG.Caption = "Importar Excel [MSG]";
            this.barButtonItemTarImportarExcelMSG.Id = 78;
            this.barButtonItemTarImportarExcelMSG.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Excel16;
            this.barButtonItemTarImportarExcelMSG.Name = "barButtonItemTarImportarExcelMSG";
            this.barButtonItemTarImportarExcelMSG.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarImportarExcelMSG_ItemClick);
            this.barButtonItemTarBorrar.Caption = "Borrar";
            this.barButtonItemTarBorrar.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarBorrar.Id = 14;
            this.barButtonItemTarBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemTarBorrar.Name = "barButtonItemTarBorrar";
            this.barButtonItemTarBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarBorrar_ItemClick);
            this.barButtonItemPesosMedidasPrioridad.Caption = "Configurar tipos de peso o medidas";
            this.barButtonItemPesosMedidasPrioridad.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemPesosMedidasPrioridad.Id = 60;
            this.barButtonItemPesosMedidasPrioridad.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemPesosMedidasPrioridad.Name = "barButtonItemPesosMedidasPrioridad";
            this.barButtonItemPesosMedidasPrioridad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPesosMedidasPrioridad_ItemClick);
            this.barButtonItemIncertarActualizarLocal.Caption = "Insertar/Actualizar Local";
            this.barButtonItemIncertarActualizarLocal.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemIncertarActualizarLocal.Id = 75;
            this.barButtonItemIncertarActualizarLocal.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemIncertarActualizarLocal.Name = "barButtonItemIncertarActualizarLocal";
            this.barButtonItemIncertarActualizarLocal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemInsertarActualizarLocal_ItemClick);
            this.barButtonItemTarifasPorcentaje.Caption = "Actualizar precios en %";
            this.barButtonItemTarifasPorcentaje.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemTarifasPorcentaje.Id = 76;
            this.barButtonItemTarifasPorcentaje.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemTarifasPorcentaje.Name = "barButtonItemTarifasPorcentaje";
            this.barButtonItemTarifasPorcentaje.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTarifasPorcentaje_ItemClick);
            this.barButtonCambiosMasivosPorTarifaArticulosZonas.Caption = "Precio peso: Cambios por tarifa                            ";
            this.barButtonCambiosMasivosPorTarifaArticulosZonas.Id = 81;
            this.barButtonCambiosMasivosPorTarifaArticulosZonas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Cambiar16;
            this.barButtonCambiosMasivosPorTarifaArticulosZonas.Name = "barButtonCambiosMasivosPorTarifaArticulosZonas";
            this.barButtonCambiosMasivosPorTarifaArticulosZonas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCambiosMasivosPorTarifaArticulosZonas_ItemClick);
            this.barButtonItemCambiosMasivosADMIN.Caption = "Cambios masivos avanzados de tarifas";
            this.barButtonItemCambiosMasivosADMIN.Id = 82;
            this.barButtonItemCambiosMasivosADMIN.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemCambiosMasivosADMIN.Name = "barButtonItemCambiosMasivosADMIN";
            this.barButtonItemCambiosMasivosADMIN.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemCambiosMasivosADMIN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCambiosMasivosADMIN_ItemClick);
            this.barCheckItemCombinarDatosTarifas.Caption = "Combinar mis datos con los de las tarifas seleccionadas";
            this.barCheckItemCombinarDatosTarifas.Id = 85;
            this.barCheckItemCombinarDatosTarifas.Name = "barCheckItemCombinarDatosTarifas";
            this.barCheckItemCombinarDatosTarifas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barCheckItemCombinarDatosTarifas.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckItemCombinarDatosTarifas_CheckedChanged);
            this.barLocal.BarName = "Local";
            this.barLocal.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barLocal.DockCol = 1;
            this.barLocal.DockRow = 0;
            this.barLocal.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barLocal.FloatLocation = new System.Drawing.Point(396, 146);
            this.barLocal.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocAbri),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemLocalMas)});
            this.barLocal.Offset = 462;
            this.barLocal.OptionsBar.AllowCollapse = true;
            this.barLocal.OptionsBar.AllowQuickCustomization = false;
            this.barLocal.OptionsBar.RotateWhenVertical = false;
            this.barLocal.Text = "Tarifas";
            this.barHeaderItem1.Caption = "Tarifas para bultos LOCAL";
            this.barHeaderItem1.CategoryGuid = new System.Guid("5cdfc8cb-517d-4d90-96dc-f88cfade460a");
            this.barHeaderItem1.Id = 55;
            this.barHeaderItem1.Name = "barHeaderItem1";
            this.barButtonItemLocAbri.Caption = "Abrir";
            this.barButtonItemLocAbri.CategoryGuid = new System.Guid("5cdfc8cb-517d-4d90-96dc-f88cfade460a");
            this.barButtonItemLocAbri.Id = 56;
            this.barButtonItemLocAbri.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemLocAbri.Name = "barButtonItemLocAbri";
            this.barButtonItemLocAbri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLocAbri_ItemClick);
            this.barButtonItemLocNuevo.Caption = "Nuevo";
            this.barButtonItemLocNuevo.CategoryGuid = new System.Guid("5cdfc8cb-517d-4d90-96dc-f88cfade460a");
            this.barButtonItemLocNuevo.Id = 57;
            this.barButtonItemLocNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemLocNuevo.Name = "barButtonItemLocNuevo";
            this.barButtonItemLocNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLocNuevo_ItemClick);
            this.barButtonItemLocActualizar.Caption = "Actualizar";
            this.barButtonItemLocActualizar.CategoryGuid = new System.Guid("5cdfc8cb-517d-4d90-96dc-f88cfade460a");
            this.barButtonItemLocActualizar.Id = 59;
            this.barButtonItemLocActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemLocActualizar.Name = "barButtonItemLocActualizar";
            this.barButtonItemLocActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLocActualizar_ItemClick);
            this.barSubItemLocalMas.Caption = "Más...";
            this.barSubItemLocalMas.Id = 64;
            this.barSubItemLocalMas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocCopiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocPegar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocBorrar)});
            this.barSubItemLocalMas.Name = "barSubItemLocalMas";
            this.barButtonItemLocCopiar.Caption = "Copiar";
            this.barButtonItemLocCopiar.CategoryGuid = new System.Guid("5cdfc8cb-517d-4d90-96dc-f88cfade460a");
            this.barButtonItemLocCopiar.Id = 61;
            this.barButtonItemLocCopiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemLocCopiar.Name = "barButtonItemLocCopiar";
            this.barButtonItemLocCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLocCopiar_ItemClick);
            this.barButtonItemLocPegar.Caption = "Pegar";
            this.barButtonItemLocPegar.CategoryGuid = new System.Guid("5cdfc8cb-517d-4d90-96dc-f88cfade460a");
            this.barButtonItemLocPegar.Id = 62;
            this.barButtonItemLocPegar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemLocPegar.Name = "barButtonItemLocPegar";
            this.barButtonItemLocPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLocPegar_ItemClick);
            this.barButtonItemLocBorrar.Caption = "Borrar";
            this.barButtonItemLocBorrar.CategoryGuid = new System.Guid("5cdfc8cb-517d-4d90-96dc-f88cfade460a");
            this.barButtonItemLocBorrar.Id = 58;
            this.barButtonItemLocBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemLocBorrar.Name = "barButtonItemLocBorrar";
            this.barButtonItemLocBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLocBorrar_ItemClick);
            this.barAbajo.BarName = "Custom 3";
            this.barAbajo.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barAbajo.DockCol = 0;
            this.barAbajo.DockRow = 0;
            this.barAbajo.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barAbajo.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbTarifaLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbTarifa),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbArticuloLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbArticulo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbTramoLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbTramo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbValorLabel),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSbValor)});
            this.barAbajo.OptionsBar.AllowQuickCustomization = false;
            this.barAbajo.OptionsBar.DrawDragBorder = false;
            this.barAbajo.OptionsBar.UseWholeRow = true;
            this.barAbajo.Text = "Custom 3";
            this.barStaticItemSbTarifaLabel.Caption = "Código";
            this.barStaticItemSbTarifaLabel.CategoryGuid = new System.Guid("2f97a4e7-02f9-4f04-b9a9-cbcb45971318");
            this.barStaticItemSbTarifaLabel.Id = 3;
            this.barStaticItemSbTarifaLabel.Name = "barStaticItemSbTarifaLabel";
            this.barStaticItemSbTarifa.Caption = "---";
            this.barStaticItemSbTarifa.CategoryGuid = new System.Guid("2f97a4e7-02f9-4f04-b9a9-cbcb45971318");
            this.barStaticItemSbTarifa.Id = 4;
            this.barStaticItemSbTarifa.Name = "barStaticItemSbTarifa";
            this.barStaticItemSbArticuloLabel.Caption = "Artículo";
            this.barStaticItemSbArticuloLabel.CategoryGuid = new System.Guid("2f97a4e7-02f9-4f04-b9a9-cbcb45971318");
            this.barStaticItemSbArticuloLabel.Id = 5;
            this.barStaticItemSbArticuloLabel.Name = "barStaticItemSbArticuloLabel";
            this.barStaticItemSbArticulo.Caption = "---";
            this.barStaticItemSbArticulo.CategoryGuid = new System.Guid("2f97a4e7-02f9-4f04-b9a9-cbcb45971318");
            this.barStaticItemSbArticulo.Id = 6;
            this.barStaticItemSbArticulo.Name = "barStaticItemSbArticulo";
            this.barStaticItemSbTramoLabel.Caption = "Tramo (kg):";
            this.barStaticItemSbTramoLabel.CategoryGuid = new System.Guid("2f97a4e7-02f9-4f04-b9a9-cbcb45971318");
            this.barStaticItemSbTramoLabel.Id = 7;
            this.barStaticItemSbTramoLabel.Name = "barStaticItemSbTramoLabel";
            this.barStaticItemSbTramo.Caption = "---";
            this.barStaticItemSbTramo.CategoryGuid = new System.Guid("2f97a4e7-02f9-4f04-b9a9-cbcb45971318");
            this.barStaticItemSbTramo.Id = 11;
            this.barStaticItemSbTramo.Name = "barStaticItemSbTramo";
            this.barStaticItemSbValorLabel.Caption = "Valor (€):";
            this.barStaticItemSbValorLabel.CategoryGuid = new System.Guid("2f97a4e7-02f9-4f04-b9a9-cbcb45971318");
            this.barStaticItemSbValorLabel.Id = 9;
            this.barStaticItemSbValorLabel.Name = "barStaticItemSbValorLabel";
            this.barStaticItemSbValor.Caption = "---";
            this.barStaticItemSbValor.CategoryGuid = new System.Guid("2f97a4e7-02f9-4f04-b9a9-cbcb45971318");
            this.barStaticItemSbValor.Id = 10;
            this.barStaticItemSbValor.Name = "barStaticItemSbValor";
            this.barArticulos.BarName = "Artículos";
            this.barArticulos.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barArticulos.DockCol = 2;
            this.barArticulos.DockRow = 0;
            this.barArticulos.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barArticulos.FloatSize = new System.Drawing.Size(100, 0);
            this.barArticulos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItemArticulos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemArticulosMas)});
            this.barArticulos.Offset = 751;
            this.barArticulos.OptionsBar.AllowCollapse = true;
            this.barArticulos.OptionsBar.AllowQuickCustomization = false;
            this.barArticulos.OptionsBar.RotateWhenVertical = false;
            this.barArticulos.Text = "Artículos";
            this.barHeaderItemArticulos.Caption = "Artículos";
            this.barHeaderItemArticulos.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barHeaderItemArticulos.Id = 43;
            this.barHeaderItemArticulos.Name = "barHeaderItemArticulos";
            this.barButtonItemArtAbrir.Caption = "Abrir";
            this.barButtonItemArtAbrir.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtAbrir.Id = 23;
            this.barButtonItemArtAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemArtAbrir.Name = "barButtonItemArtAbrir";
            this.barButtonItemArtAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtAbrir_ItemClick);
            this.barButtonItemArtNuevo.Caption = "Nuevo";
            this.barButtonItemArtNuevo.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtNuevo.Id = 20;
            this.barButtonItemArtNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemArtNuevo.Name = "barButtonItemArtNuevo";
            this.barButtonItemArtNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtNuevo_ItemClick);
            this.barButtonItemArtActualizar.Caption = "Actualizar";
            this.barButtonItemArtActualizar.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtActualizar.Id = 22;
            this.barButtonItemArtActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemArtActualizar.Name = "barButtonItemArtActualizar";
            this.barButtonItemArtActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtActualizar_ItemClick);
            this.barButtonItemArtVer.Caption = "Ver";
            this.barButtonItemArtVer.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtVer.Enabled = false;
            this.barButtonItemArtVer.Id = 24;
            this.barButtonItemArtVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemArtVer.Name = "barButtonItemArtVer";
            this.barButtonItemArtVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtVer_ItemClick);
            this.barButtonItemArtImprimir.Caption = "Imprimir";
            this.barButtonItemArtImprimir.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtImprimir.Enabled = false;
            this.barButtonItemArtImprimir.Id = 25;
            this.barButtonItemArtImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemArtImprimir.Name = "barButtonItemArtImprimir";
            this.barButtonItemArtImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtImprimir_ItemClick);
            this.barSubItemArticulosMas.Caption = "Más...";
            this.barSubItemArticulosMas.Id = 65;
            this.barSubItemArticulosMas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemArtLimpiar, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtCopiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtCopiarSinPrecios),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtCopiarSinTramos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtCopiarSinPreciosNiTramos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtPegar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemArtPegarMasivo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtReconfigurar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtBorrar)});
            this.barSubItemArticulosMas.Name = "barSubItemArticulosMas";
            this.barButtonItemArtLimpiar.Caption = "Limpiar";
            this.barButtonItemArtLimpiar.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtLimpiar.Id = 50;
            this.barButtonItemArtLimpiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Limpiar16;
            this.barButtonItemArtLimpiar.Name = "barButtonItemArtLimpiar";
            this.barButtonItemArtLimpiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLimpiar_ItemClick);
            this.barButtonItemArtCopiar.Caption = "Copiar";
            this.barButtonItemArtCopiar.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtCopiar.Id = 51;
            this.barButtonItemArtCopiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemArtCopiar.Name = "barButtonItemArtCopiar";
            this.barButtonItemArtCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtCopiar_ItemClick);
            this.barButtonItemArtCopiarSinPrecios.Caption = "Copiar sin Precios";
            this.barButtonItemArtCopiarSinPrecios.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtCopiarSinPrecios.Id = 72;
            this.barButtonItemArtCopiarSinPrecios.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemArtCopiarSinPrecios.Name = "barButtonItemArtCopiarSinPrecios";
            this.barButtonItemArtCopiarSinPrecios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtCopiarSinPrecios_ItemClick);
            this.barButtonItemArtCopiarSinTramos.Caption = "Copiar sin Tramos de Precios";
            this.barButtonItemArtCopiarSinTramos.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtCopiarSinTramos.Id = 73;
            this.barButtonItemArtCopiarSinTramos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemArtCopiarSinTramos.Name = "barButtonItemArtCopiarSinTramos";
            this.barButtonItemArtCopiarSinTramos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtCopiarSinTramos_ItemClick);
            this.barButtonItemArtCopiarSinPreciosNiTramos.Caption = "Copiar sin Precios ni Tramos de Precios";
            this.barButtonItemArtCopiarSinPreciosNiTramos.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtCopiarSinPreciosNiTramos.Id = 74;
            this.barButtonItemArtCopiarSinPreciosNiTramos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemArtCopiarSinPreciosNiTramos.Name = "barButtonItemArtCopiarSinPreciosNiTramos";
            this.barButtonItemArtCopiarSinPreciosNiTramos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtCopiarSinPreciosNiTramos_ItemClick);
            this.barButtonItemArtPegar.Caption = "Pegar";
            this.barButtonItemArtPegar.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtPegar.Id = 52;
            this.barButtonItemArtPegar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemArtPegar.Name = "barButtonItemArtPegar";
            this.barButtonItemArtPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtPegar_ItemClick);
            this.barButtonItemArtPegarMasivo.Caption = "Pegar Masivo";
            this.barButtonItemArtPegarMasivo.Id = 77;
            this.barButtonItemArtPegarMasivo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemArtPegarMasivo.Name = "barButtonItemArtPegarMasivo";
            this.barButtonItemArtPegarMasivo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtPegarMasivo_ItemClick);
            this.barButtonItemArtReconfigurar.Caption = "Reconfigurar artículos";
            this.barButtonItemArtReconfigurar.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtReconfigurar.Id = 70;
            this.barButtonItemArtReconfigurar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Configuracion16;
            this.barButtonItemArtReconfigurar.Name = "barButtonItemArtReconfigurar";
            this.barButtonItemArtReconfigurar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtReconfigurar_ItemClick);
            this.barButtonItemArtBorrar.Caption = "Borrar";
            this.barButtonItemArtBorrar.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemArtBorrar.Id = 21;
            this.barButtonItemArtBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemArtBorrar.Name = "barButtonItemArtBorrar";
            this.barButtonItemArtBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemArtBorrar_ItemClick);
            this.barTramos.BarName = "Precios de Tramos";
            this.barTramos.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barTramos.DockCol = 3;
            this.barTramos.DockRow = 0;
            this.barTramos.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTramos.FloatSize = new System.Drawing.Size(100, 0);
            this.barTramos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItemTramos),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemTramosMas)});
            this.barTramos.Offset = 1226;
            this.barTramos.OptionsBar.AllowQuickCustomization = false;
            this.barTramos.OptionsBar.RotateWhenVertical = false;
            this.barTramos.Text = "Precios de Tramos";
            this.barHeaderItemTramos.Caption = "Precios de Tramos";
            this.barHeaderItemTramos.CategoryGuid = new System.Guid("0e9a0081-e793-4e1f-bf0a-ef3a3973573c");
            this.barHeaderItemTramos.Id = 44;
            this.barHeaderItemTramos.Name = "barHeaderItemTramos";
            this.barButtonItemTraAbrir.Caption = "Abrir";
            this.barButtonItemTraAbrir.CategoryGuid = new System.Guid("0e9a0081-e793-4e1f-bf0a-ef3a3973573c");
            this.barButtonItemTraAbrir.Id = 27;
            this.barButtonItemTraAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemTraAbrir.Name = "barButtonItemTraAbrir";
            this.barButtonItemTraAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraAbrir_ItemClick);
            this.barButtonItemTraNuevo.Caption = "Nuevo";
            this.barButtonItemTraNuevo.CategoryGuid = new System.Guid("0e9a0081-e793-4e1f-bf0a-ef3a3973573c");
            this.barButtonItemTraNuevo.Id = 28;
            this.barButtonItemTraNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemTraNuevo.Name = "barButtonItemTraNuevo";
            this.barButtonItemTraNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraNuevo_ItemClick);
            this.barSubItemTramosMas.Caption = "Más...";
            this.barSubItemTramosMas.Id = 66;
            this.barSubItemTramosMas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTraActualizar, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraAmpliar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTraCopiar, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraPegar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPegarPortapapeles),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemTraBorrar, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.barSubItemTramosMas.Name = "barSubItemTramosMas";
            this.barButtonItemTraActualizar.Caption = "Actualizar";
            this.barButtonItemTraActualizar.CategoryGuid = new System.Guid("0e9a0081-e793-4e1f-bf0a-ef3a3973573c");
            this.barButtonItemTraActualizar.Id = 33;
            this.barButtonItemTraActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemTraActualizar.Name = "barButtonItemTraActualizar";
            this.barButtonItemTraActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraActualizar_ItemClick);
            this.barButtonItemTraAmpliar.Caption = "Ampliar Hasta kg Max";
            this.barButtonItemTraAmpliar.CategoryGuid = new System.Guid("0e9a0081-e793-4e1f-bf0a-ef3a3973573c");
            this.barButtonItemTraAmpliar.Id = 34;
            this.barButtonItemTraAmpliar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ampliar16;
            this.barButtonItemTraAmpliar.Name = "barButtonItemTraAmpliar";
            this.barButtonItemTraAmpliar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraAmpliar_ItemClick);
            this.barButtonItemTraCopiar.Caption = "Copiar";
            this.barButtonItemTraCopiar.CategoryGuid = new System.Guid("0e9a0081-e793-4e1f-bf0a-ef3a3973573c");
            this.barButtonItemTraCopiar.Id = 53;
            this.barButtonItemTraCopiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Copy16;
            this.barButtonItemTraCopiar.Name = "barButtonItemTraCopiar";
            this.barButtonItemTraCopiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraCopiar_ItemClick);
            this.barButtonItemTraPegar.Caption = "Pegar";
            this.barButtonItemTraPegar.CategoryGuid = new System.Guid("0e9a0081-e793-4e1f-bf0a-ef3a3973573c");
            this.barButtonItemTraPegar.Id = 54;
            this.barButtonItemTraPegar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Paste16;
            this.barButtonItemTraPegar.Name = "barButtonItemTraPegar";
            this.barButtonItemTraPegar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraPegar_ItemClick);
            this.barButtonItemPegarPortapapeles.Caption = "Pegar de Portapapeles General";
            this.barButtonItemPegarPortapapeles.CategoryGuid = new System.Guid("0e9a0081-e793-4e1f-bf0a-ef3a3973573c");
            this.barButtonItemPegarPortapapeles.Id = 67;
            this.barButtonItemPegarPortapapeles.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.PegarPortapapeles16;
            this.barButtonItemPegarPortapapeles.Name = "barButtonItemPegarPortapapeles";
            this.barButtonItemPegarPortapapeles.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPegarPortapapeles_ItemClick);
            this.barButtonItemTraBorrar.Caption = "Borrar";
            this.barButtonItemTraBorrar.CategoryGuid = new System.Guid("0e9a0081-e793-4e1f-bf0a-ef3a3973573c");
            this.barButtonItemTraBorrar.Id = 49;
            this.barButtonItemTraBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemTraBorrar.Name = "barButtonItemTraBorrar";
            this.barButtonItemTraBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTraBorrar_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1042, 28);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 678);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1042, 24);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 650);
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1042, 28);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 650);
            this.barSubItemTarXML.Caption = "XML";
            this.barSubItemTarXML.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barSubItemTarXML.Id = 46;
            this.barSubItemTarXML.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.XML16;
            this.barSubItemTarXML.Name = "barSubItemTarXML";
            this.barButtonItemPuentesCodigoAsignar.Caption = "Asignar código de Puente o Ruta                               ";
            this.barButtonItemPuentesCodigoAsignar.CategoryGuid = new System.Guid("aeecec86-5be7-473b-a29c-dd5cfaf92332");
            this.barButtonItemPuentesCodigoAsignar.Id = 68;
            this.barButtonItemPuentesCodigoAsignar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CodigoPostal16;
            this.barButtonItemPuentesCodigoAsignar.Name = "barButtonItemPuentesCodigoAsignar";
            this.barButtonItemPuentesCodigoAsignar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPuentesCodigoAsignar_ItemClick);
            this.barButtonItemIntercambiarZonas.Caption = "Intercambiar zonas";
            this.barButtonItemIntercambiarZonas.CategoryGuid = new System.Guid("72707652-65a2-410e-918d-8834ebfdea56");
            this.barButtonItemIntercambiarZonas.Id = 71;
            this.barButtonItemIntercambiarZonas.Name = "barButtonItemIntercambiarZonas";
            this.barButtonItemIntercambiarZonas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemIntercambiarZonas_ItemClick);
            this.barSubItem1.Caption = "Excel";
            this.barSubItem1.Id = 80;
            this.barSubItem1.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.BaseDatos16;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarExportarExcelFACT),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemTarImportarExcelFACT),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarExportarXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarImportarXML),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarImportarExcelSGC),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarImportarExcelMSG)});
            this.barSubItem1.Name = "barSubItem1";
            this.barCheckItem1.Caption = "BarCheckItem 1";
            this.barCheckItem1.Id = 83;
            this.barCheckItem1.Name = "barCheckItem1";
            this.barToggleSwitchItem1.Caption = "Todas las tarifas";
            this.barToggleSwitchItem1.Id = 84;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            this.bindingSourceTarifas.DataSource = typeof(Beltatra.FACT.VO.TarifaVO);
            this.bindingSourceArticulos.DataSource = typeof(Beltatra.FACT.VO.TarifaLineaVO);
            this.bindingSourceTramosPesos.DataSource = typeof(Beltatra.FACT.VO.PesoPrecioVO);
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Controls.Add(this.gridControlTarifas);
            this.layoutControl1.Controls.Add(this.gridControl4);
            this.layoutControl1.Controls.Add(this.gridControlClientes);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 28);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(923, 388, 779, 466);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1042, 650);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            this.xtraTabControl1.Location = new System.Drawing.Point(284, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(746, 514);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {this.xtraTabPage2, this.xtraTabPage1});
            this.xtraTabControl1.Selected += new DevExpress.XtraTab.TabPageEventHandler(this.xtraTabControl1_Selected);
            this.xtraTabControl1.SizeChanged += new System.EventHandler(this.General_SizeChanged);
            this.xtraTabPage1.Controls.Add(this.gridControlLocalCargos);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(744, 487);
            this.xtraTabPage1.Text = "Tarifas para bultos LOCAL";
            this.gridControlLocalCargos.DataSource = this.bindingSourceLocalCargos;
            this.gridControlLocalCargos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLocalCargos.Location = new System.Drawing.Point(0, 0);
            this.gridControlLocalCargos.MainView = this.gridViewLocalCargo;
            this.gridControlLocalCargos.MenuManager = this.barManager1;
            this.gridControlLocalCargos.Name = "gridControlLocalCargos";
            this.gridControlLocalCargos.Size = new System.Drawing.Size(744, 487);
            this.gridControlLocalCargos.TabIndex = 9;
            this.gridControlLocalCargos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewLocalCargo});
            this.gridControlLocalCargos.Move += new System.EventHandler(this.gridControlLocalCargos_Move);
            this.bindingSourceLocalCargos.DataSource = typeof(Beltatra.FACT.VO.TarifaLocalCargoVO);
            this.gridViewLocalCargo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colId1, this.colTarifaCodigo, this.colArticuloCodigo1, this.colArticuloNombre, this.colPrecio1, this.colCreado1, this.colModificado1, this.colActivo2});
            this.gridViewLocalCargo.GridControl = this.gridControlLocalCargos;
            this.gridViewLocalCargo.Name = "gridViewLocalCargo";
            this.gridViewLocalCargo.OptionsBehavior.Editable = false;
            this.gridViewLocalCargo.OptionsBehavior.ReadOnly = true;
            this.gridViewLocalCargo.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewLocalCargo.OptionsFind.AlwaysVisible = true;
            this.gridViewLocalCargo.OptionsFind.FindNullPrompt = "Buscar...";
            this.gridViewLocalCargo.OptionsSelection.MultiSelect = true;
            this.gridViewLocalCargo.OptionsView.ColumnAutoWidth = false;
            this.gridViewLocalCargo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewLocalCargo.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLocalCargo.OptionsView.ShowFooter = true;
            this.gridViewLocalCargo.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colArticuloCodigo1, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewLocalCargo.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewLocalCargo_PopupMenuShowing);
            this.colId1.Caption = "ID";
            this.colId1.FieldName = "ID";
            this.colId1.Name = "colId1";
            this.colTarifaCodigo.Caption = "Country Code";
            this.colTarifaCodigo.FieldName = "TarifaCodigo";
            this.colTarifaCodigo.Name = "colTarifaCodigo";
            this.colTarifaCodigo.ToolTip = "Country Code";
            this.colArticuloCodigo1.Caption = "Artículo";
            this.colArticuloCodigo1.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo1.Name = "colArticuloCodigo1";
            this.colArticuloCodigo1.SummaryItem.DisplayFormat = "Contados: {0}";
            this.colArticuloCodigo1.SummaryItem.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colArticuloCodigo1.Visible = true;
            this.colArticuloCodigo1.VisibleIndex = 0;
            this.colArticuloCodigo1.Width = 95;
            this.colArticuloNombre.Caption = "Artículo Nombre";
            this.colArticuloNombre.FieldName = "ArticuloNombre";
            this.colArticuloNombre.Name = "colArticuloNombre";
            this.colArticuloNombre.ToolTip = "Artículo Nombre";
            this.colArticuloNombre.Visible = true;
            this.colArticuloNombre.VisibleIndex = 1;
            this.colArticuloNombre.Width = 122;
            this.colPrecio1.Caption = "Precio";
            this.colPrecio1.DisplayFormat.FormatString = "c2";
            this.colPrecio1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio1.FieldName = "Precio";
            this.colPrecio1.Name = "colPrecio1";
            this.colPrecio1.Visible = true;
            this.colPrecio1.VisibleIndex = 2;
            this.colPrecio1.Width = 101;
            this.colCreado1.Caption = "Creado";
            this.colCreado1.FieldName = "Creado";
            this.colCreado1.Name = "colCreado1";
            this.colCreado1.Visible = true;
            this.colCreado1.VisibleIndex = 3;
            this.colModificado1.Caption = "Modificado";
            this.colModificado1.FieldName = "Modificado";
            this.colModificado1.Name = "colModificado1";
            this.colModificado1.Visible = true;
            this.colModificado1.VisibleIndex = 4;
            this.colActivo2.Caption = "Activo";
            this.colActivo2.FieldName = "Activo";
            this.colActivo2.Name = "colActivo2";
            this.colActivo2.Visible = true;
            this.colActivo2.VisibleIndex = 5;
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(744, 487);
            this.xtraTabPage2.Text = "Tarifas por Línea de Artículo local";
            this.xtraTabPage2.Paint += new System.Windows.Forms.PaintEventHandler(this.xtraTabPage2_Paint);
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlAviso2);
            this.splitContainerControl1.Panel1.Controls.Add(this.labelControlAviso1);
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlArticulos);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlTramos);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(744, 487);
            this.splitContainerControl1.SplitterPosition = 219;
            this.splitContainerControl1.TabIndex = 8;
            this.splitContainerControl1.SplitterPositionChanged += new System.EventHandler(this.General_SizeChanged);
            this.labelControlAviso2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControlAviso2.Appearance.Options.UseFont = true;
            this.labelControlAviso2.Appearance.Options.UseTextOptions = true;
            this.labelControlAviso2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControlAviso2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlAviso2.Location = new System.Drawing.Point(28, 181);
            this.labelControlAviso2.Name = "labelControlAviso2";
            this.labelControlAviso2.Size = new System.Drawing.Size(526, 96);
            this.labelControlAviso2.TabIndex = 9;
            this.labelControlAviso2.Text = "---";
            this.labelControlAviso2.Visible = false;
            this.labelControlAviso1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControlAviso1.Appearance.Options.UseFont = true;
            this.labelControlAviso1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlAviso1.Location = new System.Drawing.Point(28, 136);
            this.labelControlAviso1.Name = "labelControlAviso1";
            this.labelControlAviso1.Size = new System.Drawing.Size(526, 30);
            this.labelControlAviso1.TabIndex = 8;
            this.labelControlAviso1.Text = "---";
            this.labelControlAviso1.Visible = false;
            this.gridControlArticulos.DataSource = this.bindingSourceArticulos;
            this.gridControlArticulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlArticulos.Location = new System.Drawing.Point(0, 0);
            this.gridControlArticulos.MainView = this.gridViewArticulos;
            this.gridControlArticulos.MenuManager = this.barManager1;
            this.gridControlArticulos.Name = "gridControlArticulos";
            this.gridControlArticulos.Size = new System.Drawing.Size(513, 487);
            this.gridControlArticulos.TabIndex = 7;
            this.gridControlArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewArticulos});
            this.gridControlArticulos.Move += new System.EventHandler(this.gridControlArticulos_Move);
            this.gridViewArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colId, this.colArticuloCodigo, this.colZonaDestinoCodigo, this.colZonaOrigenCodigo, this.colTransito, this.colCubicaje, this.colExcesoCodigo, this.colExcesoPrecio, this.colKilometrosCodigo, this.colKilometrosPrecio, this.colRecogidaFueraPlazaCodigo, this.colRecogidaFueraPlazaPrecio, this.colSabadoCodigo, this.colSabadoPrecio, this.colInterciudadCodigo, this.colInterciudadPrecio, this.colBultosCobrar, this.colCreado, this.colModificado, this.colActivo1, this.colCargoLibre1Codigo, this.colCargoLibre1Precio, this.colCargoLibre2Codigo, this.colCargoLibre2ExcesoCobrarDesde1, this.colCargoLibre2ExcesoCodigo, this.colCargoLibre2ExcesoMultiplo, this.colCargoLibre2ExcesoPrecio, this.colCargoLibre2Precio, this.colCobrarKMEnDestino, this.colCobrarKMEnOrigen, this.colCubicarDesde, this.colExcesoMultiplo, this.colInterciudadExcesoCobrarDesde1, this.colInterciudadExcesoCodigo, this.colInterciudadExcesoMultiplo, this.colInterciudadExcesoPrecio, this.colRecogidaFueraPlazaExcesoCobrarDesde1, this.colRecogidaFueraPlazaExcesoCodigo, this.colRecogidaFueraPlazaExcesoMultiplo, this.colRecogidaFueraPlazaExcesoPrecio, this.colRecargoDeCombustiblePorcentaje, this.colRecargoDeCombustibleCodigo, this.colTarifaCodigo2});
            this.gridViewArticulos.CustomizationFormBounds = new System.Drawing.Rectangle(831, 574, 266, 252);
            this.gridViewArticulos.GridControl = this.gridControlArticulos;
            this.gridViewArticulos.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", null, "")});
            this.gridViewArticulos.Name = "gridViewArticulos";
            this.gridViewArticulos.OptionsBehavior.Editable = false;
            this.gridViewArticulos.OptionsBehavior.ReadOnly = true;
            this.gridViewArticulos.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewArticulos.OptionsFind.AlwaysVisible = true;
            this.gridViewArticulos.OptionsFind.FindNullPrompt = "Buscar...";
            this.gridViewArticulos.OptionsSelection.MultiSelect = true;
            this.gridViewArticulos.OptionsView.ColumnAutoWidth = false;
            this.gridViewArticulos.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewArticulos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewArticulos.OptionsView.ShowFooter = true;
            this.gridViewArticulos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewArticulos_PopupMenuShowing);
            this.colId.Caption = "ID";
            this.colId.FieldName = "ID";
            this.colId.Name = "colId";
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.SummaryItem.DisplayFormat = "Contados: {0}";
            this.colArticuloCodigo.SummaryItem.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 0;
            this.colZonaDestinoCodigo.Caption = "Zona Destino";
            this.colZonaDestinoCodigo.FieldName = "ZonaDestinoCodigo";
            this.colZonaDestinoCodigo.Name = "colZonaDestinoCodigo";
            this.colZonaDestinoCodigo.ToolTip = "Zona Destino";
            this.colZonaDestinoCodigo.Visible = true;
            this.colZonaDestinoCodigo.VisibleIndex = 2;
            this.colZonaOrigenCodigo.Caption = "Zona Origen";
            this.colZonaOrigenCodigo.FieldName = "ZonaOrigenCodigo";
            this.colZonaOrigenCodigo.Name = "colZonaOrigenCodigo";
            this.colZonaOrigenCodigo.ToolTip = "Zona Origen";
            this.colZonaOrigenCodigo.Visible = true;
            this.colZonaOrigenCodigo.VisibleIndex = 1;
            this.colTransito.Caption = "Tiempo de Tránsito";
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 3;
            this.colCubicaje.Caption = "Cubicar desde";
            this.colCubicaje.DisplayFormat.FormatString = "c2";
            this.colCubicaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCubicaje.FieldName = "Cubicar desde";
            this.colCubicaje.Name = "colCubicaje";
            this.colCubicaje.Visible = true;
            this.colCubicaje.VisibleIndex = 4;
            this.colExcesoCodigo.Caption = "Cargo por Exceso";
            this.colExcesoCodigo.FieldName = "ExcesoCobrarDesde";
            this.colExcesoCodigo.Name = "colExcesoCodigo";
            this.colExcesoCodigo.Visible = true;
            this.colExcesoCodigo.VisibleIndex = 5;
            this.colExcesoPrecio.Caption = "Precio exceso";
            this.colExcesoPrecio.DisplayFormat.FormatString = "c2";
            this.colExcesoPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExcesoPrecio.FieldName = "Precio exc. x bulto";
            this.colExcesoPrecio.Name = "colExcesoPrecio";
            this.colExcesoPrecio.ToolTip = "Precio exceso por bulto";
            this.colExcesoPrecio.Visible = true;
            this.colExcesoPrecio.VisibleIndex = 6;
            this.colKilometrosCodigo.Caption = "Código de KM";
            this.colKilometrosCodigo.CustomizationCaption = "Puente o Código de KM";
            this.colKilometrosCodigo.FieldName = "Cargo Kilometros";
            this.colKilometrosCodigo.Name = "colKilometrosCodigo";
            this.colKilometrosCodigo.ToolTip = "Código de KM";
            this.colKilometrosCodigo.Visible = true;
            this.colKilometrosCodigo.VisibleIndex = 8;
            this.colKilometrosPrecio.Caption = "Precio de KM";
            this.colKilometrosPrecio.DisplayFormat.FormatString = "c2";
            this.colKilometrosPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKilometrosPrecio.FieldName = "Precio Cargo Km.";
            this.colKilometrosPrecio.Name = "colKilometrosPrecio";
            this.colKilometrosPrecio.ToolTip = "Precio de Puente o KM";
            this.colKilometrosPrecio.Visible = true;
            this.colKilometrosPrecio.VisibleIndex = 9;
            this.colRecogidaFueraPlazaCodigo.Caption = "Recogida Fuera de Plaza";
            this.colRecogidaFueraPlazaCodigo.FieldName = "Recogida Fuera de Plaza";
            this.colRecogidaFueraPlazaCodigo.Name = "colRecogidaFueraPlazaCodigo";
            this.colRecogidaFueraPlazaCodigo.ToolTip = "Recogida Fuera de Plaza";
            this.colRecogidaFueraPlazaCodigo.Visible = true;
            this.colRecogidaFueraPlazaCodigo.VisibleIndex = 10;
            this.colRecogidaFueraPlazaPrecio.Caption = "Precio Recogida Fuera de Plaza";
            this.colRecogidaFueraPlazaPrecio.DisplayFormat.FormatString = "c2";
            this.colRecogidaFueraPlazaPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecogidaFueraPlazaPrecio.FieldName = "Precio Rec. Fuera Plaza";
            this.colRecogidaFueraPlazaPrecio.Name = "colRecogidaFueraPlazaPrecio";
            this.colRecogidaFueraPlazaPrecio.ToolTip = "Precio por bulto (lo comparte con exceso y KM)";
            this.colRecogidaFueraPlazaPrecio.Visible = true;
            this.colRecogidaFueraPlazaPrecio.VisibleIndex = 11;
            this.colSabadoCodigo.Caption = "Entrega en Sábado";
            this.colSabadoCodigo.FieldName = "Sabado";
            this.colSabadoCodigo.Name = "colSabadoCodigo";
            this.colSabadoCodigo.Visible = true;
            this.colSabadoCodigo.VisibleIndex = 12;
            this.colSabadoPrecio.Caption = " Precio Entrega Sábado";
            this.colSabadoPrecio.DisplayFormat.FormatString = "c2";
            this.colSabadoPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSabadoPrecio.FieldName = "Precio Entrega Sab.";
            this.colSabadoPrecio.Name = "colSabadoPrecio";
            this.colSabadoPrecio.ToolTip = "Precio de Entrega S\'abado";
            this.colSabadoPrecio.Visible = true;
            this.colSabadoPrecio.VisibleIndex = 13;
            this.colInterciudadCodigo.Caption = "Cargo de Interciudad";
            this.colInterciudadCodigo.FieldName = "Interciudad";
            this.colInterciudadCodigo.Name = "colInterciudadCodigo";
            this.colInterciudadCodigo.Visible = true;
            this.colInterciudadCodigo.VisibleIndex = 14;
            this.colInterciudadPrecio.Caption = " Precio Interciudad";
            this.colInterciudadPrecio.DisplayFormat.FormatString = "c2";
            this.colInterciudadPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInterciudadPrecio.FieldName = "Precio Interciudad";
            this.colInterciudadPrecio.Name = "colInterciudadPrecio";
            this.colInterciudadPrecio.ToolTip = "Precio Cargo de Interciudad";
            this.colInterciudadPrecio.Visible = true;
            this.colInterciudadPrecio.VisibleIndex = 15;
            this.colBultosCobrar.Caption = "Bultos a Cobrar";
            this.colBultosCobrar.FieldName = "Bultos a cobrar";
            this.colBultosCobrar.Name = "colBultosCobrar";
            this.colBultosCobrar.Visible = true;
            this.colBultosCobrar.VisibleIndex = 16;
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            this.colCreado.Visible = true;
            this.colCreado.VisibleIndex = 17;
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            this.colModificado.Visible = true;
            this.colModificado.VisibleIndex = 18;
            this.colActivo1.Caption = "Activo";
            this.colActivo1.FieldName = "Activo";
            this.colActivo1.Name = "colActivo1";
            this.colActivo1.Visible = true;
            this.colActivo1.VisibleIndex = 19;
            this.colCargoLibre1Codigo.Caption = "Cargo LIBRE 1 - Código";
            this.colCargoLibre1Codigo.FieldName = "Cargo 1 Codigo";
            this.colCargoLibre1Codigo.Name = "colCargoLibre1Codigo";
            this.colCargoLibre1Precio.Caption = "Cargo LIBRE 1 - Precio";
            this.colCargoLibre1Precio.DisplayFormat.FormatString = "c2";
            this.colCargoLibre1Precio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCargoLibre1Precio.FieldName = "Cargo 1 Precio";
            this.colCargoLibre1Precio.Name = "colCargoLibre1Precio";
            this.colCargoLibre2Codigo.Caption = "Cargo LIBRE 2 - Código";
            this.colCargoLibre2Codigo.FieldName = "Cargo 2 Codigo";
            this.colCargoLibre2Codigo.Name = "colCargoLibre2Codigo";
            this.colCargoLibre2ExcesoCobrarDesde1.Caption = "Cargo LIBRE 2 - Exceso Cobrar desde";
            this.colCargoLibre2ExcesoCobrarDesde1.FieldName = "Cargo 2 Exceso Cobrar Desde";
            this.colCargoLibre2ExcesoCobrarDesde1.Name = "colCargoLibre2ExcesoCobrarDesde1";
            this.colCargoLibre2ExcesoCodigo.Caption = "Cargo LIBRE 2 - Exceso Código";
            this.colCargoLibre2ExcesoCodigo.FieldName = "Cargo 2 Exceso Codigo";
            this.colCargoLibre2ExcesoCodigo.Name = "colCargoLibre2ExcesoCodigo";
            this.colCargoLibre2ExcesoMultiplo.Caption = "Cargo LIBRE 2 - Exceso Múltiplo";
            this.colCargoLibre2ExcesoMultiplo.DisplayFormat.FormatString = "c2";
            this.colCargoLibre2ExcesoMultiplo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCargoLibre2ExcesoMultiplo.FieldName = "Cargo 2 Exceso Multiplo";
            this.colCargoLibre2ExcesoMultiplo.Name = "colCargoLibre2ExcesoMultiplo";
            this.colCargoLibre2ExcesoPrecio.Caption = "Cargo LIBRE 2 - Exceso Precio";
            this.colCargoLibre2ExcesoPrecio.DisplayFormat.FormatString = "c2";
            this.colCargoLibre2ExcesoPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCargoLibre2ExcesoPrecio.FieldName = "Cargo 2 Exceso precio";
            this.colCargoLibre2ExcesoPrecio.Name = "colCargoLibre2ExcesoPrecio";
            this.colCargoLibre2Precio.Caption = "Cargo LIBRE 2 - Precio";
            this.colCargoLibre2Precio.DisplayFormat.FormatString = "c2";
            this.colCargoLibre2Precio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCargoLibre2Precio.FieldName = "Cargo 2 Precio";
            this.colCargoLibre2Precio.Name = "colCargoLibre2Precio";
            this.colCobrarKMEnDestino.Caption = "Cobrar los Km en Destino";
            this.colCobrarKMEnDestino.FieldName = "Cobrar los Km en Destino";
            this.colCobrarKMEnDestino.Name = "colCobrarKMEnDestino";
            this.colCobrarKMEnOrigen.Caption = "Cobrar los Km en Origen";
            this.colCobrarKMEnOrigen.FieldName = "Cobrar los Km en Origen";
            this.colCobrarKMEnOrigen.Name = "colCobrarKMEnOrigen";
            this.colCubicarDesde.DisplayFormat.FormatString = "c2";
            this.colCubicarDesde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCubicarDesde.FieldName = "Cubicar Desde";
            this.colCubicarDesde.Name = "colCubicarDesde";
            this.colExcesoMultiplo.DisplayFormat.FormatString = "c2";
            this.colExcesoMultiplo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExcesoMultiplo.FieldName = "Exceso Múltiplo";
            this.colExcesoMultiplo.Name = "colExcesoMultiplo";
            this.colExcesoMultiplo.Visible = true;
            this.colExcesoMultiplo.VisibleIndex = 7;
            this.colInterciudadExcesoCobrarDesde1.Caption = "Interciudad Exceso Cobrar desde";
            this.colInterciudadExcesoCobrarDesde1.FieldName = "Inter Exceso Cobrar Desde";
            this.colInterciudadExcesoCobrarDesde1.Name = "colInterciudadExcesoCobrarDesde1";
            this.colInterciudadExcesoCodigo.FieldName = "Inter Exceso Codigo";
            this.colInterciudadExcesoCodigo.Name = "colInterciudadExcesoCodigo";
            this.colInterciudadExcesoMultiplo.DisplayFormat.FormatString = "c2";
            this.colInterciudadExcesoMultiplo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInterciudadExcesoMultiplo.FieldName = "Inter Exceso Multiplo";
            this.colInterciudadExcesoMultiplo.Name = "colInterciudadExcesoMultiplo";
            this.colInterciudadExcesoPrecio.DisplayFormat.FormatString = "c2";
            this.colInterciudadExcesoPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInterciudadExcesoPrecio.FieldName = "Inter Exceso Precio";
            this.colInterciudadExcesoPrecio.Name = "colInterciudadExcesoPrecio";
            this.colRecogidaFueraPlazaExcesoCobrarDesde1.Caption = "Recogida Fuera de Plaza - Exceso Cobrar desde";
            this.colRecogidaFueraPlazaExcesoCobrarDesde1.FieldName = "Recogida Fuera Exceso Cobrar Desde";
            this.colRecogidaFueraPlazaExcesoCobrarDesde1.Name = "colRecogidaFueraPlazaExcesoCobrarDesde1";
            this.colRecogidaFueraPlazaExcesoCodigo.FieldName = "Recogida Fuera Exceso Codigo";
            this.colRecogidaFueraPlazaExcesoCodigo.Name = "colRecogidaFueraPlazaExcesoCodigo";
            this.colRecogidaFueraPlazaExcesoMultiplo.DisplayFormat.FormatString = "c2";
            this.colRecogidaFueraPlazaExcesoMultiplo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecogidaFueraPlazaExcesoMultiplo.FieldName = "Recogida Fuera Exceso Multiplo";
            this.colRecogidaFueraPlazaExcesoMultiplo.Name = "colRecogidaFueraPlazaExcesoMultiplo";
            this.colRecogidaFueraPlazaExcesoPrecio.DisplayFormat.FormatString = "c2";
            this.colRecogidaFueraPlazaExcesoPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecogidaFueraPlazaExcesoPrecio.FieldName = "Recogida Fuera Exceso Precio";
            this.colRecogidaFueraPlazaExcesoPrecio.Name = "colRecogidaFueraPlazaExcesoPrecio";
            this.colRecargoDeCombustiblePorcentaje.DisplayFormat.FormatString = "c2";
            this.colRecargoDeCombustiblePorcentaje.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRecargoDeCombustiblePorcentaje.FieldName = "Cargos por Combustible";
            this.colRecargoDeCombustiblePorcentaje.Name = "colRecargoDeCombustiblePorcentaje";
            this.colRecargoDeCombustibleCodigo.FieldName = "Cargos Codigo";
            this.colRecargoDeCombustibleCodigo.Name = "colRecargoDeCombustibleCodigo";
            this.colTarifaCodigo2.FieldName = "TarifaCodigo";
            this.colTarifaCodigo2.Name = "colTarifaCodigo2";
            this.gridControlTramos.DataSource = this.bindingSourceTramosPesos;
            this.gridControlTramos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlTramos.Location = new System.Drawing.Point(0, 0);
            this.gridControlTramos.MainView = this.gridViewTramosPrecios;
            this.gridControlTramos.MenuManager = this.barManager1;
            this.gridControlTramos.Name = "gridControlTramos";
            this.gridControlTramos.Size = new System.Drawing.Size(219, 487);
            this.gridControlTramos.TabIndex = 6;
            this.gridControlTramos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewTramosPrecios});
            this.gridControlTramos.Move += new System.EventHandler(this.gridControlTramos_Move);
            this.gridViewTramosPrecios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colPeso, this.colPrecio});
            this.gridViewTramosPrecios.GridControl = this.gridControlTramos;
            this.gridViewTramosPrecios.Name = "gridViewTramosPrecios";
            this.gridViewTramosPrecios.OptionsBehavior.Editable = false;
            this.gridViewTramosPrecios.OptionsBehavior.ReadOnly = true;
            this.gridViewTramosPrecios.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewTramosPrecios.OptionsFind.AlwaysVisible = true;
            this.gridViewTramosPrecios.OptionsSelection.MultiSelect = true;
            this.gridViewTramosPrecios.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewTramosPrecios.OptionsView.ShowFooter = true;
            this.gridViewTramosPrecios.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTramosPrecios_PopupMenuShowing);
            this.colPeso.Caption = "hasta kg";
            this.colPeso.DisplayFormat.FormatString = "c2";
            this.colPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeso.FieldName = "hasta kg";
            this.colPeso.Name = "colPeso";
            this.colPeso.SummaryItem.DisplayFormat = "Contados: {0}";
            this.colPeso.SummaryItem.FieldName = "hasta kg";
            this.colPeso.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 0;
            this.colPrecio.Caption = "Precio";
            this.colPrecio.DisplayFormat.FormatString = "c2";
            this.colPrecio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 1;
            this.gridControlTarifas.DataSource = this.bindingSourceTarifas;
            this.gridControlTarifas.Location = new System.Drawing.Point(12, 337);
            this.gridControlTarifas.MainView = this.gridViewTarifas;
            this.gridControlTarifas.MenuManager = this.barManager1;
            this.gridControlTarifas.Name = "gridControlTarifas";
            this.gridControlTarifas.Size = new System.Drawing.Size(256, 301);
            this.gridControlTarifas.TabIndex = 3;
            this.gridControlTarifas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewTarifas});
            this.gridControlTarifas.Enter += new System.EventHandler(this.gridControlTarifas_Enter);
            this.gridViewTarifas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.gridColumn6, this.gridColumn4, this.gridColumn7, this.gridColumn8, this.gridColumn10, this.colGUID, this.colNotasDeMigracion});
            this.gridViewTarifas.GridControl = this.gridControlTarifas;
            this.gridViewTarifas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", null, "")});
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
            this.gridViewTarifas.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewTarifas_SelectionChanged);
            this.gridViewTarifas.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewTarifas_PopupMenuShowing);
            this.gridColumn6.Caption = "Código";
            this.gridColumn6.FieldName = "Codigo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.SummaryItem.DisplayFormat = "Contados: {0}";
            this.gridColumn6.SummaryItem.FieldName = "Codigo";
            this.gridColumn6.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gridColumn6.ToolTip = "Country Code";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 54;
            this.gridColumn4.Caption = "Nombre de la Tarifa";
            this.gridColumn4.FieldName = "Nombre";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.ToolTip = "Área Descripción";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 156;
            this.gridColumn7.Caption = "Creado";
            this.gridColumn7.FieldName = "Creado";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn8.Caption = "Modificado";
            this.gridColumn8.FieldName = "Modificado";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn10.FieldName = "Tipo";
            this.gridColumn10.Name = "gridColumn10";
            this.colGUID.Caption = "GUID";
            this.colGUID.FieldName = "GUID";
            this.colGUID.Name = "colGUID";
            this.colGUID.Visible = true;
            this.colGUID.VisibleIndex = 2;
            this.colGUID.Width = 41;
            this.colNotasDeMigracion.FieldName = "NotasDeMigracion";
            this.colNotasDeMigracion.Name = "colNotasDeMigracion";
            this.gridControl4.DataSource = this.bindingSourceInfo;
            this.gridControl4.Location = new System.Drawing.Point(284, 542);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.MenuManager = this.barManager1;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(746, 96);
            this.gridControl4.TabIndex = 4;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridView4});
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colTipo, this.colMensaje, this.colUsuario, this.colMaquina, this.colFecha});
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 52;
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 1;
            this.colMensaje.Width = 438;
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 2;
            this.colUsuario.Width = 124;
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 3;
            this.colMaquina.Width = 71;
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 4;
            this.colFecha.Width = 76;
            this.gridControlClientes.DataSource = this.bindingSourceClientes;
            this.gridControlClientes.Location = new System.Drawing.Point(12, 12);
            this.gridControlClientes.MainView = this.gridViewClientes;
            this.gridControlClientes.MenuManager = this.barManager1;
            this.gridControlClientes.Name = "gridControlClientes";
            this.gridControlClientes.Size = new System.Drawing.Size(256, 309);
            this.gridControlClientes.TabIndex = 0;
            this.gridControlClientes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.gridViewClientes});
            this.gridControlClientes.Enter += new System.EventHandler(this.gridControlClientes_Enter);
            this.bindingSourceClientes.DataSource = typeof(Beltatra.FACT.VO.ClienteVO);
            this.gridViewClientes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {this.colClienteCodigo, this.colClienteNombre, this.colTarifaCodigo1, this.colTarifaPDBCodigo});
            this.gridViewClientes.GridControl = this.gridControlClientes;
            this.gridViewClientes.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", null, "")});
            this.gridViewClientes.Name = "gridViewClientes";
            this.gridViewClientes.OptionsBehavior.Editable = false;
            this.gridViewClientes.OptionsBehavior.ReadOnly = true;
            this.gridViewClientes.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewClientes.OptionsFind.AlwaysVisible = true;
            this.gridViewClientes.OptionsFind.FindNullPrompt = "Buscar...";
            this.gridViewClientes.OptionsFind.ShowClearButton = false;
            this.gridViewClientes.OptionsFind.ShowCloseButton = false;
            this.gridViewClientes.OptionsSelection.MultiSelect = true;
            this.gridViewClientes.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewClientes.OptionsView.ShowAutoFilterRow = true;
            this.gridViewClientes.OptionsView.ShowFooter = true;
            this.gridViewClientes.OptionsView.ShowGroupPanel = false;
            this.gridViewClientes.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewClientes_SelectionChanged);
            this.colClienteCodigo.Caption = "Código Cliente";
            this.colClienteCodigo.FieldName = "Codigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.SummaryItem.DisplayFormat = "Contados: {0}";
            this.colClienteCodigo.SummaryItem.FieldName = "Codigo";
            this.colClienteCodigo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 0;
            this.colClienteCodigo.Width = 77;
            this.colClienteNombre.Caption = "Nombre del Cliente";
            this.colClienteNombre.FieldName = "Nombre";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.ToolTip = "Nombre del Cliente";
            this.colClienteNombre.Visible = true;
            this.colClienteNombre.VisibleIndex = 1;
            this.colClienteNombre.Width = 119;
            this.colTarifaCodigo1.Caption = "Código";
            this.colTarifaCodigo1.FieldName = "TarifaCodigo";
            this.colTarifaCodigo1.Name = "colTarifaCodigo1";
            this.colTarifaCodigo1.ToolTip = "Country Code";
            this.colTarifaCodigo1.Visible = true;
            this.colTarifaCodigo1.VisibleIndex = 2;
            this.colTarifaCodigo1.Width = 80;
            this.colTarifaPDBCodigo.Caption = "Tarifa Puesto de Origen";
            this.colTarifaPDBCodigo.FieldName = "TarifaPDBCodigo";
            this.colTarifaPDBCodigo.Name = "colTarifaPDBCodigo";
            this.colTarifaPDBCodigo.Visible = true;
            this.colTarifaPDBCodigo.VisibleIndex = 3;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {this.layoutControlItem1, this.splitterItemH01, this.splitterItem3, this.layoutControlItem6, this.layoutControlItem2, this.splitterItemV01, this.layoutControlItem7});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1042, 650);
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlItem1.Control = this.gridControl4;
            this.layoutControlItem1.Location = new System.Drawing.Point(272, 530);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(750, 100);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.splitterItemH01.AllowHotTrack = true;
            this.splitterItemH01.Location = new System.Drawing.Point(272, 518);
            this.splitterItemH01.Name = "splitterItem2";
            this.splitterItemH01.Size = new System.Drawing.Size(750, 12);
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(260, 0);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(12, 630);
            this.layoutControlItem6.Control = this.gridControlTarifas;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 325);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(260, 24);
            this.layoutControlItem6.Name = "layoutControlItem2";
            this.layoutControlItem6.Size = new System.Drawing.Size(260, 305);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem2.Control = this.gridControlClientes;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(260, 24);
            this.layoutControlItem2.Name = "layoutControlItem1";
            this.layoutControlItem2.Size = new System.Drawing.Size(260, 313);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.splitterItemV01.AllowHotTrack = true;
            this.splitterItemV01.Location = new System.Drawing.Point(0, 313);
            this.splitterItemV01.Name = "splitterItemV01";
            this.splitterItemV01.Size = new System.Drawing.Size(260, 12);
            this.layoutControlItem7.Control = this.xtraTabControl1;
            this.layoutControlItem7.Location = new System.Drawing.Point(272, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(750, 518);
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(338, 575);
            this.splitterItem1.Name = "splitterItem2";
            this.splitterItem1.Size = new System.Drawing.Size(864, 5);
            this.popupMenuTarifas.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarCopiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarPegar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarDuplicar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPesosMedidasPrioridad),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPuentesCodigoAsignar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemIncertarActualizarLocal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTarifasPorcentaje),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.popupMenuTarifas.Manager = this.barManager1;
            this.popupMenuTarifas.Name = "popupMenuTarifas";
            this.popupMenuArticulos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtLimpiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtCopiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtPegar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtPegarMasivo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemArtReconfigurar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemIntercambiarZonas)});
            this.popupMenuArticulos.Manager = this.barManager1;
            this.popupMenuArticulos.Name = "popupMenuArticulos";
            this.popupMenuTramos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraAmpliar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraCopiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraPegar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPegarPortapapeles),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTraBorrar)});
            this.popupMenuTramos.Manager = this.barManager1;
            this.popupMenuTramos.Name = "popupMenuTramos";
            this.popupMenuLocalCargos.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocAbri),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocCopiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLocPegar)});
            this.popupMenuLocalCargos.Manager = this.barManager1;
            this.popupMenuLocalCargos.Name = "popupMenuLocalCargos";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 702);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("$this.IconOptions.Image")));
            this.Name = "TarifasForm";
            this.Text = "Tarifas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TarifasForm_FormClosing);
            this.Load += new System.EventHandler(this.TarifasForm2_Load);
            this.Shown += new System.EventHandler(this.TarifasForm2_Shown);
            this.SizeChanged += new System.EventHandler(this.General_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTramosPesos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLocalCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceLocalCargos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLocalCargo)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTramos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTramosPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemH01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemV01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTarifas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuTramos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuLocalCargos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
