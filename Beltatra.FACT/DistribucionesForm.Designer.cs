namespace

Beltatra.FACT.Forms.Distribucion {
    partial class DistribucionesForm {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.FACT.DvxBase.SplashScreen0), false, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Beltatra.FACT.Forms.Distribucion.DistribucionesForm));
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
            this.barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlbaranImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEtiqueta = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDistribucionGenerar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemMensajeroAsignar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAsignacionAutomaticaMensajero = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemQuitarMensajero2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFechaRepartoCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEstadosCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemGenerarAlbaranDeFacturacion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemQuitarMensajero = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewDirecciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaDistribucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContacto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMovil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesDebido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuseCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseImponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoCentral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechazo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechazoFechaHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLatitud = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLongitud = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAltitud = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeolocalizacionFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gridColumnLLamadaNumero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnPoblacion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnDireccion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnCodigoPostal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridColumnKilometros = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.BuscarListaCtrl1 = new Beltatra.FACT.Ctrls.BuscarListaCtrl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItemInfo = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemHistorico = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTop = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.RelojActualizar = new Telmedor.Controles.Reloj32();
            this.textEditCodigosPostales = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.FechasDistribucionCtrl = new Beltatra.Commons.Dvx.FechasCtrl();
            this.simpleButtonFechaConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEnvioEntrega = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFinalizada = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSinAsignar = new DevExpress.XtraEditors.LabelControl();
            this.splitterItemBuscar = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItemBuscar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDirecciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHistorico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigosPostales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.DistribucionVO);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Default", new System.Guid("7505e4c9-45f4-44d7-abbd-09fde288144f"))});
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
            this.barButtonItemVer,
            this.barButtonItemImprimir,
            this.barButtonItemExportar,
            this.barButtonItemMensajeroAsignar,
            this.barButtonItemDistribucionGenerar,
            this.barButtonItemFechaRepartoCambiar,
            this.barButtonItemEstadosCambiar,
            this.barButtonItemEtiqueta,
            this.barButtonItemGenerarAlbaranDeFacturacion,
            this.barButtonItemAlbaranImprimir,
            this.barButtonItem1,
            this.barButtonItemAsignacionAutomaticaMensajero,
            this.barButtonItemQuitarMensajero,
            this.barButtonItemQuitarMensajero2,
            this.barButtonItem2});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 62;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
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
            this.barStatus.Text = "Status bar";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "ID";
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItemId";
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "0";
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "...";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Selec.";
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItemCampos";
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "0";
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            // 
            // barTop
            // 
            this.barTop.BarName = "Main menu";
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAlbaranImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEtiqueta, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDistribucionGenerar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemMensajeroAsignar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAsignacionAutomaticaMensajero, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemQuitarMensajero2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFechaRepartoCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEstadosCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            this.barTop.Text = "Main menu";
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "Abrir";
            this.barButtonItemAbrir.CategoryGuid = new System.Guid("7505e4c9-45f4-44d7-abbd-09fde288144f");
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemBorar
            // 
            this.barButtonItemBorar.Caption = "Borrar";
            this.barButtonItemBorar.CategoryGuid = new System.Guid("7505e4c9-45f4-44d7-abbd-09fde288144f");
            this.barButtonItemBorar.Id = 25;
            this.barButtonItemBorar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorar.Name = "barButtonItemBorar";
            this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "Actualizar";
            this.barButtonItemActualizar.CategoryGuid = new System.Guid("7505e4c9-45f4-44d7-abbd-09fde288144f");
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "Ver";
            this.barButtonItemVer.CategoryGuid = new System.Guid("7505e4c9-45f4-44d7-abbd-09fde288144f");
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "Imprimir";
            this.barButtonItemImprimir.CategoryGuid = new System.Guid("7505e4c9-45f4-44d7-abbd-09fde288144f");
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemAlbaranImprimir
            // 
            this.barButtonItemAlbaranImprimir.Caption = "Imprimir albarán";
            this.barButtonItemAlbaranImprimir.Id = 56;
            this.barButtonItemAlbaranImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemAlbaranImprimir.Name = "barButtonItemAlbaranImprimir";
            this.barButtonItemAlbaranImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlbaranImprimir_ItemClick);
            // 
            // barButtonItemEtiqueta
            // 
            this.barButtonItemEtiqueta.Caption = "Imprimir bulto";
            this.barButtonItemEtiqueta.Id = 54;
            this.barButtonItemEtiqueta.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemEtiqueta.Name = "barButtonItemEtiqueta";
            this.barButtonItemEtiqueta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEtiqueta_ItemClick);
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Caption = "Exportar";
            this.barButtonItemExportar.Id = 44;
            this.barButtonItemExportar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.barButtonItemExportar.Name = "barButtonItemExportar";
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // barButtonItemDistribucionGenerar
            // 
            this.barButtonItemDistribucionGenerar.Caption = "Generar distribución";
            this.barButtonItemDistribucionGenerar.Id = 51;
            this.barButtonItemDistribucionGenerar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Distribucion16;
            this.barButtonItemDistribucionGenerar.Name = "barButtonItemDistribucionGenerar";
            this.barButtonItemDistribucionGenerar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDistribucionGenerar_ItemClick);
            // 
            // barButtonItemMensajeroAsignar
            // 
            this.barButtonItemMensajeroAsignar.Caption = "Asignar mensajero";
            this.barButtonItemMensajeroAsignar.Id = 45;
            this.barButtonItemMensajeroAsignar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AsignarMensajero16;
            this.barButtonItemMensajeroAsignar.Name = "barButtonItemMensajeroAsignar";
            this.barButtonItemMensajeroAsignar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMensajeroAsignar_ItemClick);
            // 
            // barButtonItemAsignacionAutomaticaMensajero
            // 
            this.barButtonItemAsignacionAutomaticaMensajero.Caption = "Asignación automática mensajero";
            this.barButtonItemAsignacionAutomaticaMensajero.Id = 58;
            this.barButtonItemAsignacionAutomaticaMensajero.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AsigAutomaticaMensajero16;
            this.barButtonItemAsignacionAutomaticaMensajero.Name = "barButtonItemAsignacionAutomaticaMensajero";
            this.barButtonItemAsignacionAutomaticaMensajero.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAsignacionAutomaticaMensajero_ItemClick);
            // 
            // barButtonItemQuitarMensajero2
            // 
            this.barButtonItemQuitarMensajero2.Caption = "Quitar mensajero";
            this.barButtonItemQuitarMensajero2.Id = 60;
            this.barButtonItemQuitarMensajero2.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.QuitarMensajero16;
            this.barButtonItemQuitarMensajero2.Name = "barButtonItemQuitarMensajero2";
            this.barButtonItemQuitarMensajero2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemQuitarMensajero_ItemClick);
            // 
            // barButtonItemFechaRepartoCambiar
            // 
            this.barButtonItemFechaRepartoCambiar.Caption = "Fecha reparto";
            this.barButtonItemFechaRepartoCambiar.Id = 52;
            this.barButtonItemFechaRepartoCambiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CambiarFecha16;
            this.barButtonItemFechaRepartoCambiar.Name = "barButtonItemFechaRepartoCambiar";
            this.barButtonItemFechaRepartoCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFechaRepartoCambiar_ItemClick);
            // 
            // barButtonItemEstadosCambiar
            // 
            this.barButtonItemEstadosCambiar.Caption = "Finalizar/Anular";
            this.barButtonItemEstadosCambiar.Id = 53;
            this.barButtonItemEstadosCambiar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CambiarEstado16;
            this.barButtonItemEstadosCambiar.Name = "barButtonItemEstadosCambiar";
            this.barButtonItemEstadosCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEstadosCambiar_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Georeferenciar";
            this.barButtonItem1.Id = 57;
            this.barButtonItem1.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Geolocalizacion16;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1022, 48);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 690);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1022, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 48);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 642);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1022, 48);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 642);
            // 
            // barButtonItemGenerarAlbaranDeFacturacion
            // 
            this.barButtonItemGenerarAlbaranDeFacturacion.Caption = "Generar albarán de facturación";
            this.barButtonItemGenerarAlbaranDeFacturacion.Id = 55;
            this.barButtonItemGenerarAlbaranDeFacturacion.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemGenerarAlbaranDeFacturacion.Name = "barButtonItemGenerarAlbaranDeFacturacion";
            this.barButtonItemGenerarAlbaranDeFacturacion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerarAlbaranDeFacturacion_ItemClick);
            // 
            // barButtonItemQuitarMensajero
            // 
            this.barButtonItemQuitarMensajero.Caption = "Quitar mensajero";
            this.barButtonItemQuitarMensajero.Id = 59;
            this.barButtonItemQuitarMensajero.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemQuitarMensajero.Name = "barButtonItemQuitarMensajero";
            this.barButtonItemQuitarMensajero.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemQuitarMensajero_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Asignación automática mensajero";
            this.barButtonItem2.Id = 61;
            this.barButtonItem2.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAsignacionAutomaticaMensajero_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDistribucionGenerar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMensajeroAsignar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemQuitarMensajero, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFechaRepartoCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEstadosCambiar)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
            // 
            // gridControl1
            // 
            this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Location = new System.Drawing.Point(120, 128);
            this.gridControl1.MainView = this.gridViewDirecciones;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(900, 430);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDirecciones,
            this.bandedGridView1,
            this.gridView1});
            // 
            // gridViewDirecciones
            // 
            this.gridViewDirecciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAlbaran,
            this.colExpedicionNumero,
            this.colClienteCodigo,
            this.colArticuloCodigo,
            this.colFecha1,
            this.colFechaDistribucion,
            this.colTransito,
            this.colMensajeroCodigo,
            this.colNombre,
            this.colContacto,
            this.colVia,
            this.colDireccion,
            this.colNumero,
            this.colPiso,
            this.colPoblacion,
            this.colCodigoPostal,
            this.colTelefono,
            this.colMovil,
            this.colIdentificacion,
            this.colObservaciones,
            this.colBultos,
            this.colPeso,
            this.colPortesDebido,
            this.colAnticipo,
            this.colReembolso,
            this.colSabadoEntrega,
            this.colAcuseCon,
            this.colRetornoCon,
            this.colBaseImponible,
            this.colTotal,
            this.colUsuarioCodigo,
            this.colAnulado,
            this.colId1,
            this.colCreado,
            this.colModificado,
            this.colRutaCodigo,
            this.colEstado,
            this.colEstadoDetalle,
            this.colEstadoFecha,
            this.colEstadoCentral,
            this.colEstadoFinal,
            this.colMensajeroNombre,
            this.colReferencia1,
            this.colReferencia2,
            this.colRechazo,
            this.colRechazoFechaHora,
            this.colLatitud,
            this.colLongitud,
            this.colAltitud,
            this.colExpedicionOrigen,
            this.colGeolocalizacionFecha});
            this.gridViewDirecciones.GridControl = this.gridControl1;
            this.gridViewDirecciones.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewDirecciones.Name = "gridView1";
            this.gridViewDirecciones.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewDirecciones.OptionsBehavior.Editable = false;
            this.gridViewDirecciones.OptionsBehavior.ReadOnly = true;
            this.gridViewDirecciones.OptionsFind.AlwaysVisible = true;
            this.gridViewDirecciones.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewDirecciones.OptionsFind.FindNullPrompt = "Buscar...";
            this.gridViewDirecciones.OptionsSelection.MultiSelect = true;
            this.gridViewDirecciones.OptionsView.ColumnAutoWidth = false;
            this.gridViewDirecciones.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDirecciones.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDirecciones.OptionsView.ShowFooter = true;
            this.gridViewDirecciones.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albarán";
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaranCodigo";
            this.colAlbaran.OptionsColumn.AllowShowHide = false;
            this.colAlbaran.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", "Tot = {0}")});
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 0;
            this.colAlbaran.Width = 57;
            // 
            // colExpedicionNumero
            // 
            this.colExpedicionNumero.FieldName = "ExpedicionNumero";
            this.colExpedicionNumero.Name = "colExpedicionNumero";
            this.colExpedicionNumero.Visible = true;
            this.colExpedicionNumero.VisibleIndex = 1;
            this.colExpedicionNumero.Width = 71;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 2;
            this.colClienteCodigo.Width = 53;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 3;
            this.colArticuloCodigo.Width = 56;
            // 
            // colFecha1
            // 
            this.colFecha1.DisplayFormat.FormatString = "g";
            this.colFecha1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha";
            this.colFecha1.OptionsColumn.AllowShowHide = false;
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 4;
            this.colFecha1.Width = 49;
            // 
            // colFechaDistribucion
            // 
            this.colFechaDistribucion.Caption = "Fecha distribución";
            this.colFechaDistribucion.DisplayFormat.FormatString = "g";
            this.colFechaDistribucion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaDistribucion.FieldName = "FechaDistribucion";
            this.colFechaDistribucion.Name = "colFechaDistribucion";
            this.colFechaDistribucion.OptionsColumn.AllowShowHide = false;
            this.colFechaDistribucion.Visible = true;
            this.colFechaDistribucion.VisibleIndex = 5;
            this.colFechaDistribucion.Width = 85;
            // 
            // colTransito
            // 
            this.colTransito.Caption = "Tránsito";
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 6;
            this.colTransito.Width = 59;
            // 
            // colMensajeroCodigo
            // 
            this.colMensajeroCodigo.Caption = "Mensajero";
            this.colMensajeroCodigo.FieldName = "MensajeroCodigo";
            this.colMensajeroCodigo.Name = "colMensajeroCodigo";
            this.colMensajeroCodigo.Visible = true;
            this.colMensajeroCodigo.VisibleIndex = 7;
            this.colMensajeroCodigo.Width = 65;
            // 
            // colNombre
            // 
            this.colNombre.FieldName = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 9;
            this.colNombre.Width = 57;
            // 
            // colContacto
            // 
            this.colContacto.FieldName = "Contacto";
            this.colContacto.Name = "colContacto";
            this.colContacto.Visible = true;
            this.colContacto.VisibleIndex = 10;
            this.colContacto.Width = 64;
            // 
            // colVia
            // 
            this.colVia.FieldName = "Via";
            this.colVia.Name = "colVia";
            this.colVia.Visible = true;
            this.colVia.VisibleIndex = 11;
            this.colVia.Width = 37;
            // 
            // colDireccion
            // 
            this.colDireccion.FieldName = "Direccion";
            this.colDireccion.Name = "colDireccion";
            this.colDireccion.Visible = true;
            this.colDireccion.VisibleIndex = 12;
            this.colDireccion.Width = 63;
            // 
            // colNumero
            // 
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 13;
            this.colNumero.Width = 57;
            // 
            // colPiso
            // 
            this.colPiso.FieldName = "Piso";
            this.colPiso.Name = "colPiso";
            this.colPiso.Visible = true;
            this.colPiso.VisibleIndex = 14;
            this.colPiso.Width = 39;
            // 
            // colPoblacion
            // 
            this.colPoblacion.FieldName = "Poblacion";
            this.colPoblacion.Name = "colPoblacion";
            this.colPoblacion.Visible = true;
            this.colPoblacion.VisibleIndex = 15;
            this.colPoblacion.Width = 65;
            // 
            // colCodigoPostal
            // 
            this.colCodigoPostal.FieldName = "CodigoPostal";
            this.colCodigoPostal.Name = "colCodigoPostal";
            this.colCodigoPostal.Visible = true;
            this.colCodigoPostal.VisibleIndex = 16;
            this.colCodigoPostal.Width = 85;
            // 
            // colTelefono
            // 
            this.colTelefono.FieldName = "Telefono";
            this.colTelefono.Name = "colTelefono";
            this.colTelefono.Visible = true;
            this.colTelefono.VisibleIndex = 17;
            this.colTelefono.Width = 62;
            // 
            // colMovil
            // 
            this.colMovil.FieldName = "Movil";
            this.colMovil.Name = "colMovil";
            this.colMovil.Visible = true;
            this.colMovil.VisibleIndex = 18;
            this.colMovil.Width = 44;
            // 
            // colIdentificacion
            // 
            this.colIdentificacion.FieldName = "Identificacion";
            this.colIdentificacion.Name = "colIdentificacion";
            this.colIdentificacion.Visible = true;
            this.colIdentificacion.VisibleIndex = 19;
            this.colIdentificacion.Width = 84;
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.Visible = true;
            this.colObservaciones.VisibleIndex = 20;
            this.colObservaciones.Width = 91;
            // 
            // colBultos
            // 
            this.colBultos.FieldName = "Bultos";
            this.colBultos.Name = "colBultos";
            this.colBultos.Visible = true;
            this.colBultos.VisibleIndex = 21;
            this.colBultos.Width = 49;
            // 
            // colPeso
            // 
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 41;
            this.colPeso.Width = 66;
            // 
            // colPortesDebido
            // 
            this.colPortesDebido.FieldName = "PortesDebido";
            this.colPortesDebido.Name = "colPortesDebido";
            this.colPortesDebido.Visible = true;
            this.colPortesDebido.VisibleIndex = 22;
            this.colPortesDebido.Width = 87;
            // 
            // colAnticipo
            // 
            this.colAnticipo.DisplayFormat.FormatString = "c2";
            this.colAnticipo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAnticipo.FieldName = "Anticipo";
            this.colAnticipo.Name = "colAnticipo";
            this.colAnticipo.Visible = true;
            this.colAnticipo.VisibleIndex = 23;
            this.colAnticipo.Width = 58;
            // 
            // colReembolso
            // 
            this.colReembolso.DisplayFormat.FormatString = "c2";
            this.colReembolso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colReembolso.FieldName = "Reembolso";
            this.colReembolso.Name = "colReembolso";
            this.colReembolso.Visible = true;
            this.colReembolso.VisibleIndex = 24;
            this.colReembolso.Width = 72;
            // 
            // colSabadoEntrega
            // 
            this.colSabadoEntrega.Caption = "Sábado";
            this.colSabadoEntrega.FieldName = "SabadoEntrega";
            this.colSabadoEntrega.Name = "colSabadoEntrega";
            this.colSabadoEntrega.Visible = true;
            this.colSabadoEntrega.VisibleIndex = 25;
            this.colSabadoEntrega.Width = 56;
            // 
            // colAcuseCon
            // 
            this.colAcuseCon.Caption = "Acuse";
            this.colAcuseCon.FieldName = "AcuseCon";
            this.colAcuseCon.Name = "colAcuseCon";
            this.colAcuseCon.Visible = true;
            this.colAcuseCon.VisibleIndex = 26;
            this.colAcuseCon.Width = 49;
            // 
            // colRetornoCon
            // 
            this.colRetornoCon.Caption = "Retorno";
            this.colRetornoCon.FieldName = "RetornoCon";
            this.colRetornoCon.Name = "colRetornoCon";
            this.colRetornoCon.Visible = true;
            this.colRetornoCon.VisibleIndex = 27;
            this.colRetornoCon.Width = 59;
            // 
            // colBaseImponible
            // 
            this.colBaseImponible.DisplayFormat.FormatString = "c2";
            this.colBaseImponible.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBaseImponible.FieldName = "BaseImponible";
            this.colBaseImponible.Name = "colBaseImponible";
            // 
            // colTotal
            // 
            this.colTotal.DisplayFormat.FormatString = "c2";
            this.colTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 28;
            this.colTotal.Width = 44;
            // 
            // colUsuarioCodigo
            // 
            this.colUsuarioCodigo.FieldName = "UsuarioCodigo";
            this.colUsuarioCodigo.Name = "colUsuarioCodigo";
            // 
            // colAnulado
            // 
            this.colAnulado.FieldName = "Anulado";
            this.colAnulado.Name = "colAnulado";
            this.colAnulado.Visible = true;
            this.colAnulado.VisibleIndex = 29;
            this.colAnulado.Width = 59;
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId";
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
            // colRutaCodigo
            // 
            this.colRutaCodigo.FieldName = "RutaCodigo";
            this.colRutaCodigo.Name = "colRutaCodigo";
            this.colRutaCodigo.Visible = true;
            this.colRutaCodigo.VisibleIndex = 30;
            this.colRutaCodigo.Width = 79;
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 31;
            this.colEstado.Width = 53;
            // 
            // colEstadoDetalle
            // 
            this.colEstadoDetalle.FieldName = "EstadoDetalle";
            this.colEstadoDetalle.Name = "colEstadoDetalle";
            this.colEstadoDetalle.Visible = true;
            this.colEstadoDetalle.VisibleIndex = 32;
            this.colEstadoDetalle.Width = 89;
            // 
            // colEstadoFecha
            // 
            this.colEstadoFecha.DisplayFormat.FormatString = "dd/MM/yyy hh:mm";
            this.colEstadoFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEstadoFecha.FieldName = "EstadoFecha";
            this.colEstadoFecha.Name = "colEstadoFecha";
            this.colEstadoFecha.Visible = true;
            this.colEstadoFecha.VisibleIndex = 33;
            this.colEstadoFecha.Width = 85;
            // 
            // colEstadoCentral
            // 
            this.colEstadoCentral.FieldName = "EstadoCentral";
            this.colEstadoCentral.Name = "colEstadoCentral";
            this.colEstadoCentral.Visible = true;
            this.colEstadoCentral.VisibleIndex = 34;
            this.colEstadoCentral.Width = 91;
            // 
            // colEstadoFinal
            // 
            this.colEstadoFinal.FieldName = "EstadoFinal";
            this.colEstadoFinal.Name = "colEstadoFinal";
            this.colEstadoFinal.Visible = true;
            this.colEstadoFinal.VisibleIndex = 35;
            this.colEstadoFinal.Width = 78;
            // 
            // colMensajeroNombre
            // 
            this.colMensajeroNombre.Caption = "Nombre mensajero";
            this.colMensajeroNombre.FieldName = "MensajeroNombre";
            this.colMensajeroNombre.Name = "colMensajeroNombre";
            this.colMensajeroNombre.Visible = true;
            this.colMensajeroNombre.VisibleIndex = 8;
            this.colMensajeroNombre.Width = 70;
            // 
            // colReferencia1
            // 
            this.colReferencia1.FieldName = "Referencia1";
            this.colReferencia1.Name = "colReferencia1";
            this.colReferencia1.Visible = true;
            this.colReferencia1.VisibleIndex = 36;
            this.colReferencia1.Width = 78;
            // 
            // colReferencia2
            // 
            this.colReferencia2.FieldName = "Referencia2";
            this.colReferencia2.Name = "colReferencia2";
            this.colReferencia2.Visible = true;
            this.colReferencia2.VisibleIndex = 37;
            this.colReferencia2.Width = 78;
            // 
            // colRechazo
            // 
            this.colRechazo.Caption = "Motivo rechazo";
            this.colRechazo.FieldName = "Rechazo";
            this.colRechazo.Name = "colRechazo";
            this.colRechazo.Visible = true;
            this.colRechazo.VisibleIndex = 38;
            this.colRechazo.Width = 73;
            // 
            // colRechazoFechaHora
            // 
            this.colRechazoFechaHora.Caption = "Fecha/hora rechazo";
            this.colRechazoFechaHora.FieldName = "RechazoFechaHora";
            this.colRechazoFechaHora.Name = "colRechazoFechaHora";
            this.colRechazoFechaHora.Visible = true;
            this.colRechazoFechaHora.VisibleIndex = 39;
            // 
            // colLatitud
            // 
            this.colLatitud.FieldName = "Latitud";
            this.colLatitud.Name = "colLatitud";
            // 
            // colLongitud
            // 
            this.colLongitud.FieldName = "Longitud";
            this.colLongitud.Name = "colLongitud";
            // 
            // colAltitud
            // 
            this.colAltitud.FieldName = "Altitud";
            this.colAltitud.Name = "colAltitud";
            // 
            // colExpedicionOrigen
            // 
            this.colExpedicionOrigen.Caption = "Expedición origen";
            this.colExpedicionOrigen.FieldName = "ExpedicionOrigen";
            this.colExpedicionOrigen.Name = "colExpedicionOrigen";
            this.colExpedicionOrigen.Visible = true;
            this.colExpedicionOrigen.VisibleIndex = 40;
            this.colExpedicionOrigen.Width = 77;
            // 
            // colGeolocalizacionFecha
            // 
            this.colGeolocalizacionFecha.Caption = "Fecha/hora geolocalización";
            this.colGeolocalizacionFecha.DisplayFormat.FormatString = "dd/MM/yyy hh:mm";
            this.colGeolocalizacionFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGeolocalizacionFecha.FieldName = "GeolocalizacionFecha";
            this.colGeolocalizacionFecha.Name = "colGeolocalizacionFecha";
            this.colGeolocalizacionFecha.ToolTip = "Fecha y hora de la Georefenciación de la llamada. Quedará anotado automáticamente cuando el mensajero cierre un albarán desde la app";
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gridColumnLLamadaNumero,
            this.gridColumnPoblacion,
            this.gridColumnDireccion,
            this.gridColumnCodigoPostal,
            this.gridColumnKilometros});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.AutoPopulateColumns = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Kilometros";
            this.gridBand1.Columns.Add(this.gridColumnLLamadaNumero);
            this.gridBand1.Columns.Add(this.gridColumnPoblacion);
            this.gridBand1.Columns.Add(this.gridColumnDireccion);
            this.gridBand1.Columns.Add(this.gridColumnCodigoPostal);
            this.gridBand1.Columns.Add(this.gridColumnKilometros);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 375;
            // 
            // gridColumnLLamadaNumero
            // 
            this.gridColumnLLamadaNumero.Caption = "Llamada";
            this.gridColumnLLamadaNumero.FieldName = "LlamadaNumero";
            this.gridColumnLLamadaNumero.Name = "gridColumnLLamadaNumero";
            this.gridColumnLLamadaNumero.Visible = true;
            // 
            // gridColumnPoblacion
            // 
            this.gridColumnPoblacion.Caption = "Población";
            this.gridColumnPoblacion.FieldName = "Poblacion";
            this.gridColumnPoblacion.Name = "gridColumnPoblacion";
            this.gridColumnPoblacion.Visible = true;
            // 
            // gridColumnDireccion
            // 
            this.gridColumnDireccion.Caption = "Dirección";
            this.gridColumnDireccion.FieldName = "Direccion";
            this.gridColumnDireccion.Name = "gridColumnDireccion";
            this.gridColumnDireccion.Visible = true;
            // 
            // gridColumnCodigoPostal
            // 
            this.gridColumnCodigoPostal.Caption = "CP";
            this.gridColumnCodigoPostal.FieldName = "CodigoPostal";
            this.gridColumnCodigoPostal.Name = "gridColumnCodigoPostal";
            this.gridColumnCodigoPostal.Visible = true;
            // 
            // gridColumnKilometros
            // 
            this.gridColumnKilometros.Caption = "Km.";
            this.gridColumnKilometros.FieldName = "Kilometros";
            this.gridColumnKilometros.Name = "gridColumnKilometros";
            this.gridColumnKilometros.Visible = true;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView2";
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(2, 572);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1018, 68);
            this.gridControlInfo.TabIndex = 4;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo,
            this.gridView2});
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
            this.gridViewInfo.Name = "gridViewInfo";
            this.gridViewInfo.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewInfo.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "Mensaje";
            this.colMensaje.FieldName = "Mensaje";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "Usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "Máquina";
            this.colMaquina.FieldName = "Maquina";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 95;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 5;
            this.colFecha.Width = 113;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlInfo;
            this.gridView2.Name = "gridView3";
            // 
            // BuscarListaCtrl1
            // 
            this.BuscarListaCtrl1.Location = new System.Drawing.Point(2, 128);
            this.BuscarListaCtrl1.Name = "buscarListaCtrl11";
            this.BuscarListaCtrl1.Size = new System.Drawing.Size(104, 430);
            this.BuscarListaCtrl1.TabIndex = 7;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGrid,
            this.splitterItemInfo,
            this.layoutControlItemHistorico,
            this.layoutControlItemTop,
            this.splitterItemBuscar,
            this.layoutControlItemBuscar});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1022, 642);
            // 
            // layoutControlItemGrid
            // 
            this.layoutControlItemGrid.Control = this.gridControl1;
            this.layoutControlItemGrid.Location = new System.Drawing.Point(118, 126);
            this.layoutControlItemGrid.Name = "layoutControlItemGrid";
            this.layoutControlItemGrid.Size = new System.Drawing.Size(904, 434);
            this.layoutControlItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGrid.TextVisible = false;
            // 
            // splitterItemInfo
            // 
            this.splitterItemInfo.AllowHotTrack = true;
            this.splitterItemInfo.CustomizationFormText = "splitterItem1";
            this.splitterItemInfo.Location = new System.Drawing.Point(0, 560);
            this.splitterItemInfo.Name = "layoutControlItemDividerMensajes";
            this.splitterItemInfo.Size = new System.Drawing.Size(1022, 10);
            // 
            // layoutControlItemHistorico
            // 
            this.layoutControlItemHistorico.Control = this.gridControlInfo;
            this.layoutControlItemHistorico.Location = new System.Drawing.Point(0, 570);
            this.layoutControlItemHistorico.Name = "layoutControlItemHistorico";
            this.layoutControlItemHistorico.Size = new System.Drawing.Size(1022, 72);
            this.layoutControlItemHistorico.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHistorico.TextVisible = false;
            // 
            // layoutControlItemTop
            // 
            this.layoutControlItemTop.Control = this.panelControlTop;
            this.layoutControlItemTop.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTop.MaxSize = new System.Drawing.Size(0, 126);
            this.layoutControlItemTop.MinSize = new System.Drawing.Size(50, 126);
            this.layoutControlItemTop.Name = "layoutControlItemTop";
            this.layoutControlItemTop.Size = new System.Drawing.Size(1022, 126);
            this.layoutControlItemTop.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTop.TextVisible = false;
            // 
            // panelControlTop
            // 
            this.panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTop.Controls.Add(this.groupControl1);
            this.panelControlTop.Controls.Add(this.textEditCodigosPostales);
            this.panelControlTop.Controls.Add(this.labelControl1);
            this.panelControlTop.Controls.Add(this.flowLayoutPanel1);
            this.panelControlTop.Controls.Add(this.FechasDistribucionCtrl);
            this.panelControlTop.Controls.Add(this.simpleButtonFechaConsultar);
            this.panelControlTop.Controls.Add(this.labelControl7);
            this.panelControlTop.Controls.Add(this.labelControl6);
            this.panelControlTop.Controls.Add(this.labelControl2);
            this.panelControlTop.Controls.Add(this.labelControlEnvioEntrega);
            this.panelControlTop.Controls.Add(this.labelControl5);
            this.panelControlTop.Controls.Add(this.labelControl4);
            this.panelControlTop.Controls.Add(this.labelControl11);
            this.panelControlTop.Controls.Add(this.labelControlFinalizada);
            this.panelControlTop.Controls.Add(this.labelControlSinAsignar);
            this.panelControlTop.Location = new System.Drawing.Point(2, 2);
            this.panelControlTop.Name = "panelControlTop";
            this.panelControlTop.Size = new System.Drawing.Size(1018, 122);
            this.panelControlTop.TabIndex = 6;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.RelojActualizar);
            this.groupControl1.Location = new System.Drawing.Point(916, 7);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(92, 93);
            this.groupControl1.TabIndex = 176;
            this.groupControl1.Text = "Actualizar datos";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl3.Location = new System.Drawing.Point(2, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(88, 31);
            this.labelControl3.TabIndex = 145;
            this.labelControl3.Text = "Actualizar datos";
            // 
            // RelojActualizar
            // 
            this.RelojActualizar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RelojActualizar.Intervalo = 1;
            this.RelojActualizar.Location = new System.Drawing.Point(31, 39);
            this.RelojActualizar.MaximumSize = new System.Drawing.Size(32, 32);
            this.RelojActualizar.MinimumSize = new System.Drawing.Size(32, 32);
            this.RelojActualizar.MostrarHora = false;
            this.RelojActualizar.MOstrarIntervalos = true;
            this.RelojActualizar.MostrarManecillaHorario = false;
            this.RelojActualizar.MostrarManecillaMinutero = false;
            this.RelojActualizar.MostrarManecillaSegundero = true;
            this.RelojActualizar.MostrarSegmentosMayores = false;
            this.RelojActualizar.MostrarSegmentosMenores = false;
            this.RelojActualizar.Name = "RelojActualizar";
            this.RelojActualizar.Size = new System.Drawing.Size(32, 32);
            this.RelojActualizar.TabIndex = 144;
            this.RelojActualizar.Text = "Actualizar datos";
            // 
            // textEditCodigosPostales
            // 
            this.textEditCodigosPostales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditCodigosPostales.Location = new System.Drawing.Point(706, 8);
            this.textEditCodigosPostales.Name = "textEditCodigosPostales";
            this.textEditCodigosPostales.Size = new System.Drawing.Size(204, 20);
            this.textEditCodigosPostales.TabIndex = 173;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(617, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 13);
            this.labelControl1.TabIndex = 172;
            this.labelControl1.Text = "C.Postales:";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(7, 33);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(903, 67);
            this.flowLayoutPanel1.TabIndex = 169;
            // 
            // FechasDistribucionCtrl
            // 
            this.FechasDistribucionCtrl.Location = new System.Drawing.Point(7, 7);
            this.FechasDistribucionCtrl.MaximumSize = new System.Drawing.Size(510, 20);
            this.FechasDistribucionCtrl.MinimumSize = new System.Drawing.Size(510, 20);
            this.FechasDistribucionCtrl.Name = "FechasEnvioEntregaCtrl1";
            this.FechasDistribucionCtrl.Size = new System.Drawing.Size(510, 20);
            this.FechasDistribucionCtrl.TabIndex = 168;
            // 
            // simpleButtonFechaConsultar
            // 
            this.simpleButtonFechaConsultar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Consultar16;
            this.simpleButtonFechaConsultar.Location = new System.Drawing.Point(524, 6);
            this.simpleButtonFechaConsultar.Name = "simpleButtonFechaConsultar";
            this.simpleButtonFechaConsultar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonFechaConsultar.TabIndex = 148;
            this.simpleButtonFechaConsultar.Text = "Consultar";
            this.simpleButtonFechaConsultar.Click += new System.EventHandler(this.simpleButtonFechaConsultar_Click);
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(201)))), ((int)(((byte)(161)))));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl7.Appearance.Options.UseBackColor = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(769, 106);
            this.labelControl7.Name = "labelControlAnulado";
            this.labelControl7.Size = new System.Drawing.Size(81, 13);
            this.labelControl7.TabIndex = 167;
            this.labelControl7.Text = "Anulado";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl6.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(222)))), ((int)(((byte)(255)))));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl6.Appearance.Options.UseBackColor = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(704, 106);
            this.labelControl6.Name = "labelControlTránsito";
            this.labelControl6.Size = new System.Drawing.Size(60, 13);
            this.labelControl6.TabIndex = 167;
            this.labelControl6.Text = "Tránsito";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(232)))), ((int)(((byte)(123)))));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(505, 106);
            this.labelControl2.Name = "labelControlPendienteDeReparto";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 167;
            this.labelControl2.Text = "Pendiente de reparto";
            // 
            // labelControlEnvioEntrega
            // 
            this.labelControlEnvioEntrega.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControlEnvioEntrega.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(181)))), ((int)(((byte)(138)))));
            this.labelControlEnvioEntrega.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlEnvioEntrega.Appearance.Options.UseBackColor = true;
            this.labelControlEnvioEntrega.Appearance.Options.UseForeColor = true;
            this.labelControlEnvioEntrega.Appearance.Options.UseTextOptions = true;
            this.labelControlEnvioEntrega.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlEnvioEntrega.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlEnvioEntrega.Location = new System.Drawing.Point(309, 106);
            this.labelControlEnvioEntrega.Name = "labelControlEnvioEntrega";
            this.labelControlEnvioEntrega.Size = new System.Drawing.Size(61, 13);
            this.labelControlEnvioEntrega.TabIndex = 165;
            this.labelControlEnvioEntrega.Text = "Escanéo envio entrega";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(184)))), ((int)(((byte)(168)))));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(638, 106);
            this.labelControl5.Name = "labelControlEstado";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 162;
            this.labelControl5.Text = "Estado";
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(255)))), ((int)(((byte)(177)))));
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl4.Appearance.Options.UseBackColor = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(572, 106);
            this.labelControl4.Name = "labelControlEntregado";
            this.labelControl4.Size = new System.Drawing.Size(60, 13);
            this.labelControl4.TabIndex = 162;
            this.labelControl4.Text = "Entregado";
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(243, 106);
            this.labelControl11.Name = "labelControlPreparado";
            this.labelControl11.Size = new System.Drawing.Size(61, 13);
            this.labelControl11.TabIndex = 162;
            this.labelControl11.Text = "Albarán preparado";
            // 
            // labelControlFinalizada
            // 
            this.labelControlFinalizada.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControlFinalizada.Appearance.BackColor = System.Drawing.Color.Red;
            this.labelControlFinalizada.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlFinalizada.Appearance.Options.UseBackColor = true;
            this.labelControlFinalizada.Appearance.Options.UseForeColor = true;
            this.labelControlFinalizada.Appearance.Options.UseTextOptions = true;
            this.labelControlFinalizada.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlFinalizada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlFinalizada.Location = new System.Drawing.Point(440, 106);
            this.labelControlFinalizada.Name = "labelControlFinalizada";
            this.labelControlFinalizada.Size = new System.Drawing.Size(61, 13);
            this.labelControlFinalizada.TabIndex = 155;
            this.labelControlFinalizada.Text = "Finalizada";
            // 
            // labelControlSinAsignar
            // 
            this.labelControlSinAsignar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControlSinAsignar.Appearance.BackColor = System.Drawing.Color.Gold;
            this.labelControlSinAsignar.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlSinAsignar.Appearance.Options.UseBackColor = true;
            this.labelControlSinAsignar.Appearance.Options.UseForeColor = true;
            this.labelControlSinAsignar.Appearance.Options.UseTextOptions = true;
            this.labelControlSinAsignar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlSinAsignar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlSinAsignar.Location = new System.Drawing.Point(375, 106);
            this.labelControlSinAsignar.Name = "labelControlSinAsignar";
            this.labelControlSinAsignar.Size = new System.Drawing.Size(61, 13);
            this.labelControlSinAsignar.TabIndex = 154;
            this.labelControlSinAsignar.Text = "Pendiente de recoger por mensajero";
            // 
            // splitterItemBuscar
            // 
            this.splitterItemBuscar.AllowHotTrack = true;
            this.splitterItemBuscar.Location = new System.Drawing.Point(108, 126);
            this.splitterItemBuscar.Name = "splitterItem1";
            this.splitterItemBuscar.Size = new System.Drawing.Size(10, 434);
            // 
            // layoutControlItemBuscar
            // 
            this.layoutControlItemBuscar.BestFitWeight = 50;
            this.layoutControlItemBuscar.Control = this.BuscarListaCtrl1;
            this.layoutControlItemBuscar.Location = new System.Drawing.Point(0, 126);
            this.layoutControlItemBuscar.Name = "layoutControlItemBuscar";
            this.layoutControlItemBuscar.Size = new System.Drawing.Size(108, 434);
            this.layoutControlItemBuscar.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBuscar.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.BuscarListaCtrl1);
            this.layoutControl1.Controls.Add(this.panelControlTop);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 48);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(910, 383, 557, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1022, 642);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // DistribucionesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 712);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(1024, 744);
            this.Name = "DistribucionesForm";
            this.Text = "Distribuciones";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDirecciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHistorico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            this.panelControlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigosPostales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItemBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBuscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenu1;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMensajeroAsignar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDistribucionGenerar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFechaRepartoCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEstadosCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEtiqueta;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenerarAlbaranDeFacturacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlbaranImprimir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAsignacionAutomaticaMensajero;
        private DevExpress.XtraBars.BarButtonItem barButtonItemQuitarMensajero;
        private DevExpress.XtraBars.BarButtonItem barButtonItemQuitarMensajero2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Ctrls.BuscarListaCtrl BuscarListaCtrl1;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Telmedor.Controles.Reloj32 RelojActualizar;
        private Commons.Dvx.TextEditCodigos textEditCodigosPostales;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Commons.Dvx.FechasCtrl FechasDistribucionCtrl;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFechaConsultar;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControlEnvioEntrega;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControlFinalizada;
        private DevExpress.XtraEditors.LabelControl labelControlSinAsignar;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.GridControl gridControl1;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewDirecciones;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colExpedicionNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaDistribucion;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colContacto;
        private DevExpress.XtraGrid.Columns.GridColumn colVia;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colMovil;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacion;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colBultos;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesDebido;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipo;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolso;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuseCon;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoCon;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseImponible;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoCentral;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia2;
        private DevExpress.XtraGrid.Columns.GridColumn colRechazo;
        private DevExpress.XtraGrid.Columns.GridColumn colRechazoFechaHora;
        private DevExpress.XtraGrid.Columns.GridColumn colLatitud;
        private DevExpress.XtraGrid.Columns.GridColumn colLongitud;
        private DevExpress.XtraGrid.Columns.GridColumn colAltitud;
        private DevExpress.XtraGrid.Columns.GridColumn colExpedicionOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colGeolocalizacionFecha;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnLLamadaNumero;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnPoblacion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnDireccion;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnCodigoPostal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gridColumnKilometros;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGrid;
        private DevExpress.XtraLayout.SplitterItem splitterItemInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemHistorico;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTop;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.SplitterItem splitterItemBuscar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBuscar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
