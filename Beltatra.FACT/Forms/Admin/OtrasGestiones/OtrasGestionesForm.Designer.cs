namespace Beltatra.FACT.Forms.Admin.OtrasGestiones
{
    partial class OtrasGestionesForm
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
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.FACT.DvxBase.SplashScreen0), true, true, true);
            this.gridControlOtrasGestiones = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewOtrasGestiones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranImporte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranReferencia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaCodio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobroFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagoFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulacionFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobroDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPagoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulacionDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtraGetionTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinoCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinoPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemCobrosSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barTop = new DevExpress.XtraBars.Bar();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItemOtraGestionAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOtraGestionBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOtraGestionGenerar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCobrado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOtraGestionVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemReciboImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLiquidar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLiquidacionVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLiquidacionImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDocumentoAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemExportaciones = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenuOtrasGestiones = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.BuscarListaCtrl1 = new Beltatra.FACT.Ctrls.BuscarListaCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simpleButtonDocumentoAbrir = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditDescripcion = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkBoxLiquidacionConsultar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlClientes = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.simpleButtonActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceCobros = new System.Windows.Forms.BindingSource(this.components);
            this.popupMenuCobros = new DevExpress.XtraBars.PopupMenu(this.components);
            this.colMensajero = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOtrasGestiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOtrasGestiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOtrasGestiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescripcion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLiquidacionConsultar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCobros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCobros)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // gridControlOtrasGestiones
            // 
            this.gridControlOtrasGestiones.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlOtrasGestiones.DataSource = this.bindingSourceListado;
            this.gridControlOtrasGestiones.Location = new System.Drawing.Point(149, 43);
            this.gridControlOtrasGestiones.MainView = this.gridViewOtrasGestiones;
            this.gridControlOtrasGestiones.Name = "gridControlOtrasGestiones";
            this.gridControlOtrasGestiones.Size = new System.Drawing.Size(968, 378);
            this.gridControlOtrasGestiones.TabIndex = 0;
            this.gridControlOtrasGestiones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOtrasGestiones});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.OtrasGestionVO);
            // 
            // gridViewOtrasGestiones
            // 
            this.gridViewOtrasGestiones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colAlbaranNumero,
            this.colAlbaranFecha,
            this.colAlbaranImporte,
            this.colAlbaranReferencia1,
            this.colClienteCodigo,
            this.colClienteNombre,
            this.colAgenciaCodio,
            this.colAgenciaNombre,
            this.colRutaCodigo,
            this.colCobroFecha,
            this.colPagoFecha,
            this.colAnulacionFecha,
            this.colCobroDescripcion,
            this.colPagoDescripcion,
            this.colAnulacionDescripcion,
            this.colDocumentoId,
            this.colOtraGetionTipo,
            this.colCreado,
            this.colModificado,
            this.colActivo,
            this.colDestinoCodigoPostal,
            this.colDestinoNombre,
            this.colDestinoPoblacion,
            this.colExpedicionNumero,
            this.colEstado,
            this.colMensajero});
            this.gridViewOtrasGestiones.GridControl = this.gridControlOtrasGestiones;
            this.gridViewOtrasGestiones.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridViewOtrasGestiones.Name = "gridViewOtrasGestiones";
            this.gridViewOtrasGestiones.OptionsBehavior.Editable = false;
            this.gridViewOtrasGestiones.OptionsBehavior.ReadOnly = true;
            this.gridViewOtrasGestiones.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewOtrasGestiones.OptionsFind.AlwaysVisible = true;
            this.gridViewOtrasGestiones.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewOtrasGestiones.OptionsSelection.MultiSelect = true;
            this.gridViewOtrasGestiones.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewOtrasGestiones.OptionsView.ShowAutoFilterRow = true;
            this.gridViewOtrasGestiones.OptionsView.ShowFooter = true;
            this.gridViewOtrasGestiones.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewRecibos_PopupMenuShowing);
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colAlbaranNumero
            // 
            this.colAlbaranNumero.FieldName = "AlbaranNumero";
            this.colAlbaranNumero.Name = "colAlbaranNumero";
            this.colAlbaranNumero.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "AlbaranNumero", "")});
            this.colAlbaranNumero.Visible = true;
            this.colAlbaranNumero.VisibleIndex = 0;
            // 
            // colAlbaranFecha
            // 
            this.colAlbaranFecha.Caption = "Fecha";
            this.colAlbaranFecha.FieldName = "AlbaranFecha";
            this.colAlbaranFecha.Name = "colAlbaranFecha";
            this.colAlbaranFecha.Visible = true;
            this.colAlbaranFecha.VisibleIndex = 2;
            // 
            // colAlbaranImporte
            // 
            this.colAlbaranImporte.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAlbaranImporte.FieldName = "AlbaranImporte";
            this.colAlbaranImporte.Name = "colAlbaranImporte";
            this.colAlbaranImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AlbaranImporte", "")});
            this.colAlbaranImporte.Visible = true;
            this.colAlbaranImporte.VisibleIndex = 3;
            // 
            // colAlbaranReferencia1
            // 
            this.colAlbaranReferencia1.FieldName = "AlbaranReferencia1";
            this.colAlbaranReferencia1.Name = "colAlbaranReferencia1";
            this.colAlbaranReferencia1.Visible = true;
            this.colAlbaranReferencia1.VisibleIndex = 4;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 5;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.Visible = true;
            this.colClienteNombre.VisibleIndex = 6;
            // 
            // colAgenciaCodio
            // 
            this.colAgenciaCodio.FieldName = "AgenciaCodio";
            this.colAgenciaCodio.Name = "colAgenciaCodio";
            this.colAgenciaCodio.Visible = true;
            this.colAgenciaCodio.VisibleIndex = 10;
            // 
            // colAgenciaNombre
            // 
            this.colAgenciaNombre.FieldName = "AgenciaNombre";
            this.colAgenciaNombre.Name = "colAgenciaNombre";
            this.colAgenciaNombre.Visible = true;
            this.colAgenciaNombre.VisibleIndex = 11;
            // 
            // colRutaCodigo
            // 
            this.colRutaCodigo.FieldName = "RutaCodigo";
            this.colRutaCodigo.Name = "colRutaCodigo";
            this.colRutaCodigo.Visible = true;
            this.colRutaCodigo.VisibleIndex = 12;
            // 
            // colCobroFecha
            // 
            this.colCobroFecha.FieldName = "CobroFecha";
            this.colCobroFecha.Name = "colCobroFecha";
            this.colCobroFecha.Visible = true;
            this.colCobroFecha.VisibleIndex = 13;
            // 
            // colPagoFecha
            // 
            this.colPagoFecha.FieldName = "PagoFecha";
            this.colPagoFecha.Name = "colPagoFecha";
            this.colPagoFecha.Visible = true;
            this.colPagoFecha.VisibleIndex = 14;
            // 
            // colAnulacionFecha
            // 
            this.colAnulacionFecha.FieldName = "AnulacionFecha";
            this.colAnulacionFecha.Name = "colAnulacionFecha";
            this.colAnulacionFecha.Visible = true;
            this.colAnulacionFecha.VisibleIndex = 15;
            // 
            // colCobroDescripcion
            // 
            this.colCobroDescripcion.FieldName = "CobroDescripcion";
            this.colCobroDescripcion.Name = "colCobroDescripcion";
            this.colCobroDescripcion.Visible = true;
            this.colCobroDescripcion.VisibleIndex = 16;
            // 
            // colPagoDescripcion
            // 
            this.colPagoDescripcion.FieldName = "PagoDescripcion";
            this.colPagoDescripcion.Name = "colPagoDescripcion";
            this.colPagoDescripcion.Visible = true;
            this.colPagoDescripcion.VisibleIndex = 17;
            // 
            // colAnulacionDescripcion
            // 
            this.colAnulacionDescripcion.FieldName = "AnulacionDescripcion";
            this.colAnulacionDescripcion.Name = "colAnulacionDescripcion";
            this.colAnulacionDescripcion.Visible = true;
            this.colAnulacionDescripcion.VisibleIndex = 18;
            // 
            // colDocumentoId
            // 
            this.colDocumentoId.FieldName = "DocumentoId";
            this.colDocumentoId.Name = "colDocumentoId";
            this.colDocumentoId.Visible = true;
            this.colDocumentoId.VisibleIndex = 19;
            // 
            // colOtraGetionTipo
            // 
            this.colOtraGetionTipo.Caption = "Tipo";
            this.colOtraGetionTipo.FieldName = "OtraGetionTipo";
            this.colOtraGetionTipo.Name = "colOtraGetionTipo";
            this.colOtraGetionTipo.Visible = true;
            this.colOtraGetionTipo.VisibleIndex = 20;
            // 
            // colCreado
            // 
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            this.colCreado.Visible = true;
            this.colCreado.VisibleIndex = 21;
            // 
            // colModificado
            // 
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            this.colModificado.Visible = true;
            this.colModificado.VisibleIndex = 22;
            // 
            // colActivo
            // 
            this.colActivo.FieldName = "Activo";
            this.colActivo.Name = "colActivo";
            this.colActivo.Visible = true;
            this.colActivo.VisibleIndex = 23;
            // 
            // colDestinoCodigoPostal
            // 
            this.colDestinoCodigoPostal.FieldName = "DestinoCodigoPostal";
            this.colDestinoCodigoPostal.Name = "colDestinoCodigoPostal";
            this.colDestinoCodigoPostal.Visible = true;
            this.colDestinoCodigoPostal.VisibleIndex = 8;
            // 
            // colDestinoNombre
            // 
            this.colDestinoNombre.FieldName = "DestinoNombre";
            this.colDestinoNombre.Name = "colDestinoNombre";
            this.colDestinoNombre.Visible = true;
            this.colDestinoNombre.VisibleIndex = 7;
            // 
            // colDestinoPoblacion
            // 
            this.colDestinoPoblacion.FieldName = "DestinoPoblacion";
            this.colDestinoPoblacion.Name = "colDestinoPoblacion";
            this.colDestinoPoblacion.Visible = true;
            this.colDestinoPoblacion.VisibleIndex = 9;
            // 
            // colExpedicionNumero
            // 
            this.colExpedicionNumero.FieldName = "ExpedicionNumero";
            this.colExpedicionNumero.Name = "colExpedicionNumero";
            this.colExpedicionNumero.Visible = true;
            this.colExpedicionNumero.VisibleIndex = 1;
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 24;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItemSID,
            this.barStaticItemSCadena,
            this.barStaticItemSeleccionados,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barButtonItemReciboActualizar,
            this.barButtonItemOtraGestionVer,
            this.barButtonItemReciboImprimir,
            this.barButtonItemExportar,
            this.barSubItemExportaciones,
            this.barButtonItemCobrado,
            this.barStaticItem3,
            this.barStaticItemCobrosSeleccionados,
            this.barButtonItemOtraGestionGenerar,
            this.barHeaderItem2,
            this.barButtonItemOtraGestionAbrir,
            this.barButtonItemOtraGestionBorrar,
            this.barButtonItemLiquidar,
            this.barButtonItemLiquidacionImprimir,
            this.barButtonItemLiquidacionVer,
            this.barButtonItemDocumentoAbrir});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 68;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemCobrosSeleccionados)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Id = 55;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barStaticItemCobrosSeleccionados
            // 
            this.barStaticItemCobrosSeleccionados.Id = 56;
            this.barStaticItemCobrosSeleccionados.Name = "barStaticItemCobrosSeleccionados";
            // 
            // barTop
            // 
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemOtraGestionAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemOtraGestionBorrar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemOtraGestionGenerar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCobrado, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOtraGestionVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLiquidar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLiquidacionVer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLiquidacionImprimir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDocumentoAbrir, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExportaciones, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Id = 59;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barButtonItemOtraGestionAbrir
            // 
            this.barButtonItemOtraGestionAbrir.Id = 60;
            this.barButtonItemOtraGestionAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemOtraGestionAbrir.Name = "barButtonItemOtraGestionAbrir";
            this.barButtonItemOtraGestionAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReciboAbrir_ItemClick);
            // 
            // barButtonItemOtraGestionBorrar
            // 
            this.barButtonItemOtraGestionBorrar.Id = 63;
            this.barButtonItemOtraGestionBorrar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemOtraGestionBorrar.Name = "barButtonItemOtraGestionBorrar";
            this.barButtonItemOtraGestionBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGestionBorrar_ItemClick);
            // 
            // barButtonItemOtraGestionGenerar
            // 
            this.barButtonItemOtraGestionGenerar.Id = 57;
            this.barButtonItemOtraGestionGenerar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.GenerarRecibos16;
            this.barButtonItemOtraGestionGenerar.Name = "barButtonItemOtraGestionGenerar";
            this.barButtonItemOtraGestionGenerar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOtraGestionGenerar_ItemClick);
            // 
            // barButtonItemCobrado
            // 
            this.barButtonItemCobrado.Id = 54;
            this.barButtonItemCobrado.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Cobrado16;
            this.barButtonItemCobrado.Name = "barButtonItemCobrado";
            this.barButtonItemCobrado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCobrado_ItemClick);
            // 
            // barButtonItemReciboActualizar
            // 
            this.barButtonItemReciboActualizar.Id = 38;
            this.barButtonItemReciboActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemReciboActualizar.Name = "barButtonItemReciboActualizar";
            this.barButtonItemReciboActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemReciboActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemOtraGestionVer
            // 
            this.barButtonItemOtraGestionVer.Id = 40;
            this.barButtonItemOtraGestionVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemOtraGestionVer.Name = "barButtonItemOtraGestionVer";
            this.barButtonItemOtraGestionVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemOtraGestionVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOtraGestionVer_ItemClick);
            // 
            // barButtonItemReciboImprimir
            // 
            this.barButtonItemReciboImprimir.Id = 41;
            this.barButtonItemReciboImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemReciboImprimir.Name = "barButtonItemReciboImprimir";
            this.barButtonItemReciboImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemReciboImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOtraGestionImprimir_ItemClick);
            // 
            // barButtonItemLiquidar
            // 
            this.barButtonItemLiquidar.Id = 64;
            this.barButtonItemLiquidar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Liquidacion16;
            this.barButtonItemLiquidar.Name = "barButtonItemLiquidar";
            this.barButtonItemLiquidar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLiquidar_ItemClick);
            // 
            // barButtonItemLiquidacionVer
            // 
            this.barButtonItemLiquidacionVer.Id = 66;
            this.barButtonItemLiquidacionVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemLiquidacionVer.Name = "barButtonItemLiquidacionVer";
            this.barButtonItemLiquidacionVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLiquidacionVer_ItemClick);
            // 
            // barButtonItemLiquidacionImprimir
            // 
            this.barButtonItemLiquidacionImprimir.Id = 65;
            this.barButtonItemLiquidacionImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemLiquidacionImprimir.Name = "barButtonItemLiquidacionImprimir";
            this.barButtonItemLiquidacionImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLiquidacionImprimir_ItemClick);
            // 
            // barButtonItemDocumentoAbrir
            // 
            this.barButtonItemDocumentoAbrir.Id = 67;
            this.barButtonItemDocumentoAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemDocumentoAbrir.Name = "barButtonItemDocumentoAbrir";
            this.barButtonItemDocumentoAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDocumentoAbrir_ItemClick);
            // 
            // barSubItemExportaciones
            // 
            this.barSubItemExportaciones.Id = 49;
            this.barSubItemExportaciones.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.barSubItemExportaciones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSubItemExportaciones.Name = "barSubItemExportaciones";
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Id = 44;
            this.barButtonItemExportar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AbrirExcel16;
            this.barButtonItemExportar.Name = "barButtonItemExportar";
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1119, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 651);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1119, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 627);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1119, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 627);
            // 
            // popupMenuOtrasGestiones
            // 
            this.popupMenuOtrasGestiones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOtraGestionAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOtraGestionBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemOtraGestionGenerar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCobrado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOtraGestionVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemReciboImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLiquidar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLiquidacionVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDocumentoAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemExportaciones, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.popupMenuOtrasGestiones.Manager = this.barManager1;
            this.popupMenuOtrasGestiones.Name = "popupMenuOtrasGestiones";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel2);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControlOtrasGestiones);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(801, 205, 557, 505);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1119, 627);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.BuscarListaCtrl1);
            this.panel2.Location = new System.Drawing.Point(2, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(133, 582);
            this.panel2.TabIndex = 7;
            // 
            // BuscarListaCtrl1
            // 
            this.BuscarListaCtrl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BuscarListaCtrl1.Location = new System.Drawing.Point(0, 0);
            this.BuscarListaCtrl1.Name = "BuscarListaCtrl1";
            this.BuscarListaCtrl1.Size = new System.Drawing.Size(133, 582);
            this.BuscarListaCtrl1.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.simpleButtonDocumentoAbrir);
            this.panel1.Controls.Add(this.memoEditDescripcion);
            this.panel1.Location = new System.Drawing.Point(149, 435);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(968, 66);
            this.panel1.TabIndex = 6;
            // 
            // simpleButtonDocumentoAbrir
            // 
            this.simpleButtonDocumentoAbrir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonDocumentoAbrir.Location = new System.Drawing.Point(897, 11);
            this.simpleButtonDocumentoAbrir.Name = "simpleButtonDocumentoAbrir";
            this.simpleButtonDocumentoAbrir.Size = new System.Drawing.Size(61, 23);
            this.simpleButtonDocumentoAbrir.TabIndex = 230;
            this.simpleButtonDocumentoAbrir.Click += new System.EventHandler(this.simpleButtonDocumentoAbrir_Click);
            // 
            // memoEditDescripcion
            // 
            this.memoEditDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEditDescripcion.Location = new System.Drawing.Point(9, 10);
            this.memoEditDescripcion.MenuManager = this.barManager1;
            this.memoEditDescripcion.Name = "memoEditDescripcion";
            this.memoEditDescripcion.Properties.MaxLength = 128;
            this.memoEditDescripcion.Properties.ReadOnly = true;
            this.memoEditDescripcion.Size = new System.Drawing.Size(877, 44);
            this.memoEditDescripcion.TabIndex = 229;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.checkBoxLiquidacionConsultar);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.codigosCtrlClientes);
            this.panelControl1.Controls.Add(this.simpleButtonActualizar);
            this.panelControl1.Controls.Add(this.fechasCtrl1);
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1115, 37);
            this.panelControl1.TabIndex = 5;
            // 
            // checkBoxLiquidacionConsultar
            // 
            this.checkBoxLiquidacionConsultar.Location = new System.Drawing.Point(610, 8);
            this.checkBoxLiquidacionConsultar.Name = "checkBoxLiquidacionConsultar";
            this.checkBoxLiquidacionConsultar.Properties.AllowGrayed = true;
            this.checkBoxLiquidacionConsultar.Size = new System.Drawing.Size(100, 20);
            this.checkBoxLiquidacionConsultar.TabIndex = 126;
            this.checkBoxLiquidacionConsultar.CheckStateChanged += new System.EventHandler(this.checkBoxLiquidacionConsultar_CheckStateChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(721, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 13);
            this.labelControl1.TabIndex = 125;
            // 
            // codigosCtrlClientes
            // 
            this.codigosCtrlClientes.ClienteCodigoFiltro = null;
            this.codigosCtrlClientes.CodigoRuta = 0;
            this.codigosCtrlClientes.CompletarConCeros = null;
            this.codigosCtrlClientes.EnMayuscula = false;
            this.codigosCtrlClientes.EstadoTipo = default(Beltatra.FACT.VO.EstadosTiposEn);
            this.codigosCtrlClientes.FormularioPadre = null;
            this.codigosCtrlClientes.Location = new System.Drawing.Point(760, 7);
            this.codigosCtrlClientes.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlClientes.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlClientes.Name = "codigosCtrlClientes";
            this.codigosCtrlClientes.Size = new System.Drawing.Size(312, 20);
            this.codigosCtrlClientes.SociedadCodigoFiltro = null;
            this.codigosCtrlClientes.SoloLectura = false;
            this.codigosCtrlClientes.TabIndex = 124;
            this.codigosCtrlClientes.TipoListado = Beltatra.FACT.Ctrls.CualEn.Clientes;
            this.codigosCtrlClientes.Valor = "";
            // 
            // simpleButtonActualizar
            // 
            this.simpleButtonActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.simpleButtonActualizar.Location = new System.Drawing.Point(523, 6);
            this.simpleButtonActualizar.Name = "simpleButtonActualizar";
            this.simpleButtonActualizar.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonActualizar.TabIndex = 123;
            this.simpleButtonActualizar.Click += new System.EventHandler(this.simpleButtonActualizar_Click);
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(9, 7);
            this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.Name = "fechasCtrl1";
            this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.TabIndex = 122;
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(149, 515);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(968, 110);
            this.gridControlInfo.TabIndex = 4;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(Beltatra.Commons.VO.ProgresoLinVO);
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
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.splitterItem2,
            this.layoutControlItem4,
            this.splitterItem3,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1119, 627);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlOtrasGestiones;
            this.layoutControlItem1.Location = new System.Drawing.Point(147, 41);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(972, 382);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(147, 503);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(972, 10);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(147, 513);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(972, 114);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 41);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(5, 41);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1119, 41);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.Location = new System.Drawing.Point(147, 423);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(972, 10);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.panel1;
            this.layoutControlItem4.Location = new System.Drawing.Point(147, 433);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(972, 70);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitterItem3
            // 
            this.splitterItem3.AllowHotTrack = true;
            this.splitterItem3.Location = new System.Drawing.Point(137, 41);
            this.splitterItem3.Name = "splitterItem3";
            this.splitterItem3.Size = new System.Drawing.Size(10, 586);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panel2;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 41);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(137, 586);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // bindingSourceCobros
            // 
            this.bindingSourceCobros.DataSource = typeof(Beltatra.FACT.VO.OtrasGestionDocumentoVO);
            // 
            // popupMenuCobros
            // 
            this.popupMenuCobros.Manager = this.barManager1;
            this.popupMenuCobros.Name = "popupMenuCobros";
            // 
            // colMensajero
            // 
            this.colMensajero.FieldName = "Mensajero";
            this.colMensajero.Name = "colMensajero";
            this.colMensajero.Visible = true;
            this.colMensajero.VisibleIndex = 25;
            // 
            // OtrasGestionesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1119, 673);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OtrasGestionesForm";
            this.Text = " OTROS";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OtraGestionForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOtrasGestiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOtrasGestiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuOtrasGestiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditDescripcion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLiquidacionConsultar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCobros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCobros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewOtrasGestiones;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenuOtrasGestiones;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControlOtrasGestiones;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOtraGestionVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReciboImprimir;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonActualizar;
        private DevExpress.XtraBars.BarSubItem barSubItemExportaciones;
        private System.Windows.Forms.BindingSource bindingSourceCobros;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCobrado;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemCobrosSeleccionados;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOtraGestionGenerar;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOtraGestionAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOtraGestionBorrar;
        private DevExpress.XtraBars.PopupMenu popupMenuCobros;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranImporte;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaCodio;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCobroFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colPagoFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulacionFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colCobroDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colPagoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulacionDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentoId;
        private DevExpress.XtraGrid.Columns.GridColumn colOtraGetionTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLiquidar;
        private DevExpress.XtraEditors.MemoEdit memoEditDescripcion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlClientes;
        private DevExpress.XtraEditors.CheckEdit checkBoxLiquidacionConsultar;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinoCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinoPoblacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLiquidacionImprimir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemLiquidacionVer;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDocumentoAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDocumentoAbrir;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraGrid.Columns.GridColumn colExpedicionNumero;
        private Beltatra.FACT.Ctrls.BuscarListaCtrl BuscarListaCtrl1;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajero;
    }
}
