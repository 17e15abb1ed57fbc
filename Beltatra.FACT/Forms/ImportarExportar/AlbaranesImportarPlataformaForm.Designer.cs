namespace Beltatra.FACT.Forms.ImportarExportar
{
    partial class AlbaranesImportarPlataformaForm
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
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Beltatra.FACT.DvxBase.SplashScreen0), false, true);
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDProvincia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDVia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlataformaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroFacturar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacionDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesoVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesDebido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipoFacturar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrarCuentaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuseCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLluviaCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaCargoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaOrigenDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaOrigenTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaDestinoDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaDestinoTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemAlbaran = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemPlataforma = new DevExpress.XtraBars.BarStaticItem();
            this.barTop = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemAgenciaCodigo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barButtonItemmportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZonasEstablecer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEliminarYaEstan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEliminarNoEstan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRetasarSeleccion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRetasar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCompletarDatosEnBlanco = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckCerosIzquierda = new DevExpress.XtraBars.BarCheckItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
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
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colTourlinePeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTourlinePesoCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // gridControl1
            // 
            this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.DataSource = this.bindingSourceListado;
            gridLevelNode1.RelationName = "Relacion1";
            gridLevelNode2.RelationName = "Relacion2";
            this.gridControl1.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridControl1.Location = new System.Drawing.Point(12, 12);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1162, 551);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(global::Beltatra.FACT.VO.AlbaranTmpVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.gridColumn1,
            this.colRCodigoPostal,
            this.colDCodigoPostal,
            this.colZonaOrigen,
            this.colZonaDestino,
            this.colFecha1,
            this.colRNombre,
            this.colRVia,
            this.colRDireccion,
            this.colRNumero,
            this.colRPiso,
            this.colRTelefono,
            this.colREmail,
            this.colRPoblacion,
            this.colRProvincia,
            this.colDNombre,
            this.colDProvincia,
            this.colDPoblacion,
            this.colDVia,
            this.colDDireccion,
            this.colDNumero,
            this.colDPiso,
            this.colDTelefono,
            this.colDEmail,
            this.colPlataformaNombre,
            this.colSociedadNombre,
            this.colClienteNombre,
            this.colDepartamentoNombre,
            this.colArticuloNombre,
            this.colAlbaran,
            this.colClienteCodigo,
            this.colDepartamentoCodigo,
            this.colArticuloCodigo,
            this.colReferencia1,
            this.colReferencia2,
            this.colTransito,
            this.colMensajeroCodigo,
            this.colMensajeroFacturar,
            this.colObservaciones,
            this.colIdentificacionDestinatario,
            this.colBultos,
            this.colAlto,
            this.colAncho,
            this.colLargo,
            this.colPeso,
            this.colPesoVolumetrico,
            this.colCubicadoraAlto,
            this.colCubicadoraAncho,
            this.colCubicadoraLargo,
            this.colCubicadoraPeso,
            this.colCubicadoraVolumetrico,
            this.colCentralAlto,
            this.colCentralAncho,
            this.colCentralLargo,
            this.colCentralPeso,
            this.colCentralVolumetrico,
            this.colFacturaAlto,
            this.colFacturaAncho,
            this.colFacturaLargo,
            this.colFacturaPeso,
            this.colFacturaVolumetrico,
            this.colPortesDebido,
            this.colAnticipo,
            this.colAnticipoFacturar,
            this.colReembolso,
            this.colValor,
            this.colCobrarCuentaCliente,
            this.colSabadoEntrega,
            this.colAcuseCon,
            this.colRetornoCon,
            this.colGestionOrigen,
            this.colGestionDestino,
            this.colLluviaCon,
            this.colAnulado,
            this.colAgenciaCargoCodigo,
            this.colAgenciaOrigenCodigo,
            this.colAgenciaOrigenDescripcion,
            this.colAgenciaOrigenTelefono,
            this.colAgenciaDestinoCodigo,
            this.colAgenciaDestinoDescripcion,
            this.colAgenciaDestinoTelefono,
            this.colRPais,
            this.colDPais,
            this.colTourlinePeso,
            this.colTourlinePesoCliente});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.FindNullPrompt = "Introduzca el texto a buscar...";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRNombre, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colId1
            // 
            this.colId1.Caption = "ID";
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", "{0}")});
            this.colId1.Visible = true;
            this.colId1.VisibleIndex = 0;
            this.colId1.Width = 40;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Expedición";
            this.gridColumn1.FieldName = "ExpedicionNumero";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.ToolTip = "Número de expedición";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // colRCodigoPostal
            // 
            this.colRCodigoPostal.Caption = "R. Código postal";
            this.colRCodigoPostal.FieldName = "RCodigoPostal";
            this.colRCodigoPostal.Name = "colRCodigoPostal";
            this.colRCodigoPostal.ToolTip = "Código postal del remitente";
            this.colRCodigoPostal.Visible = true;
            this.colRCodigoPostal.VisibleIndex = 11;
            // 
            // colDCodigoPostal
            // 
            this.colDCodigoPostal.Caption = "D. Código postal";
            this.colDCodigoPostal.FieldName = "DCodigoPostal";
            this.colDCodigoPostal.Name = "colDCodigoPostal";
            this.colDCodigoPostal.ToolTip = "Código postal del destinatario";
            this.colDCodigoPostal.Visible = true;
            this.colDCodigoPostal.VisibleIndex = 12;
            // 
            // colZonaOrigen
            // 
            this.colZonaOrigen.Caption = "Zona origen";
            this.colZonaOrigen.FieldName = "ZonaOrigen";
            this.colZonaOrigen.Name = "colZonaOrigen";
            this.colZonaOrigen.ToolTip = "Zona de origen";
            this.colZonaOrigen.Visible = true;
            this.colZonaOrigen.VisibleIndex = 7;
            // 
            // colZonaDestino
            // 
            this.colZonaDestino.Caption = "Zona destino";
            this.colZonaDestino.FieldName = "ZonaDestino";
            this.colZonaDestino.Name = "colZonaDestino";
            this.colZonaDestino.ToolTip = "Zona de destino";
            this.colZonaDestino.Visible = true;
            this.colZonaDestino.VisibleIndex = 8;
            // 
            // colFecha1
            // 
            this.colFecha1.Caption = "Fecha";
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 4;
            // 
            // colRNombre
            // 
            this.colRNombre.Caption = "R. Nombre";
            this.colRNombre.FieldName = "RNombre";
            this.colRNombre.Name = "colRNombre";
            this.colRNombre.ToolTip = "Nombre del remitente";
            this.colRNombre.Visible = true;
            this.colRNombre.VisibleIndex = 13;
            // 
            // colRVia
            // 
            this.colRVia.Caption = "R. Vía";
            this.colRVia.FieldName = "RVia";
            this.colRVia.Name = "colRVia";
            this.colRVia.ToolTip = "Vía del remitente";
            // 
            // colRDireccion
            // 
            this.colRDireccion.Caption = "R. Dirección";
            this.colRDireccion.FieldName = "RDireccion";
            this.colRDireccion.Name = "colRDireccion";
            this.colRDireccion.ToolTip = "Dirección del remitente";
            // 
            // colRNumero
            // 
            this.colRNumero.Caption = "R. Número";
            this.colRNumero.FieldName = "RNumero";
            this.colRNumero.Name = "colRNumero";
            this.colRNumero.ToolTip = "Número de la dirección del remitente";
            // 
            // colRPiso
            // 
            this.colRPiso.Caption = "R. Piso";
            this.colRPiso.FieldName = "RPiso";
            this.colRPiso.Name = "colRPiso";
            this.colRPiso.ToolTip = "Piso del remitente";
            // 
            // colRTelefono
            // 
            this.colRTelefono.Caption = "R. Teléfono";
            this.colRTelefono.FieldName = "RTelefono";
            this.colRTelefono.Name = "colRTelefono";
            this.colRTelefono.ToolTip = "Teléfono del remitente";
            // 
            // colREmail
            // 
            this.colREmail.Caption = "R. Email";
            this.colREmail.FieldName = "REmail";
            this.colREmail.Name = "colREmail";
            this.colREmail.ToolTip = "Email del remitente";
            // 
            // colRPoblacion
            // 
            this.colRPoblacion.Caption = "R. Población";
            this.colRPoblacion.FieldName = "RPoblacion";
            this.colRPoblacion.Name = "colRPoblacion";
            this.colRPoblacion.ToolTip = "Población del remitente";
            // 
            // colRProvincia
            // 
            this.colRProvincia.Caption = "R. Provincia";
            this.colRProvincia.FieldName = "RProvincia";
            this.colRProvincia.Name = "colRProvincia";
            this.colRProvincia.ToolTip = "Provincia del remitente";
            // 
            // colDNombre
            // 
            this.colDNombre.Caption = "D. Nombre";
            this.colDNombre.FieldName = "DNombre";
            this.colDNombre.Name = "colDNombre";
            this.colDNombre.ToolTip = "Nombre del destinatario";
            // 
            // colDProvincia
            // 
            this.colDProvincia.Caption = "D. Provincia";
            this.colDProvincia.FieldName = "DProvincia";
            this.colDProvincia.Name = "colDProvincia";
            this.colDProvincia.ToolTip = "Provincia del destinatario";
            // 
            // colDPoblacion
            // 
            this.colDPoblacion.Caption = "D. Población";
            this.colDPoblacion.FieldName = "DPoblacion";
            this.colDPoblacion.Name = "colDPoblacion";
            this.colDPoblacion.ToolTip = "Población del destinatario";
            // 
            // colDVia
            // 
            this.colDVia.Caption = "D. Vía";
            this.colDVia.FieldName = "DVia";
            this.colDVia.Name = "colDVia";
            this.colDVia.ToolTip = "Vía del destinatario";
            // 
            // colDDireccion
            // 
            this.colDDireccion.Caption = "D. Dirección";
            this.colDDireccion.FieldName = "DDireccion";
            this.colDDireccion.Name = "colDDireccion";
            this.colDDireccion.ToolTip = "Dirección del destinatario";
            // 
            // colDNumero
            // 
            this.colDNumero.Caption = "D. Número";
            this.colDNumero.FieldName = "DNumero";
            this.colDNumero.Name = "colDNumero";
            this.colDNumero.ToolTip = "Número de la dirección del destinatario";
            // 
            // colDPiso
            // 
            this.colDPiso.Caption = "D. Piso";
            this.colDPiso.FieldName = "DPiso";
            this.colDPiso.Name = "colDPiso";
            this.colDPiso.ToolTip = "Piso del destinatario";
            // 
            // colDTelefono
            // 
            this.colDTelefono.Caption = "D. Teléfono";
            this.colDTelefono.FieldName = "DTelefono";
            this.colDTelefono.Name = "colDTelefono";
            this.colDTelefono.ToolTip = "Teléfono del destinatario";
            // 
            // colDEmail
            // 
            this.colDEmail.Caption = "D. Email";
            this.colDEmail.FieldName = "DEmail";
            this.colDEmail.Name = "colDEmail";
            this.colDEmail.ToolTip = "Email del destinatario";
            // 
            // colPlataformaNombre
            // 
            this.colPlataformaNombre.Caption = "Plataforma";
            this.colPlataformaNombre.FieldName = "PlataformaNombre";
            this.colPlataformaNombre.Name = "colPlataformaNombre";
            this.colPlataformaNombre.ToolTip = "Nombre de la plataforma";
            // 
            // colSociedadNombre
            // 
            this.colSociedadNombre.Caption = "Sociedad";
            this.colSociedadNombre.FieldName = "SociedadNombre";
            this.colSociedadNombre.Name = "colSociedadNombre";
            this.colSociedadNombre.ToolTip = "Nombre de la sociedad";
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.Caption = "Cliente";
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.ToolTip = "Nombre del cliente";
            // 
            // colDepartamentoNombre
            // 
            this.colDepartamentoNombre.Caption = "Departamento";
            this.colDepartamentoNombre.FieldName = "DepartamentoNombre";
            this.colDepartamentoNombre.Name = "colDepartamentoNombre";
            this.colDepartamentoNombre.ToolTip = "Nombre del departamento";
            // 
            // colArticuloNombre
            // 
            this.colArticuloNombre.Caption = "Artículo";
            this.colArticuloNombre.FieldName = "ArticuloNombre";
            this.colArticuloNombre.Name = "colArticuloNombre";
            this.colArticuloNombre.ToolTip = "Nombre del artículo";
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albarán";
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cód. cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 2;
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.Caption = "Dpto.";
            this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.ToolTip = "Código del departamento";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 3;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Cód. artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 5;
            // 
            // colReferencia1
            // 
            this.colReferencia1.Caption = "Referencia 1";
            this.colReferencia1.FieldName = "Referencia1";
            this.colReferencia1.Name = "colReferencia1";
            this.colReferencia1.ToolTip = "Primera referencia";
            this.colReferencia1.Visible = true;
            this.colReferencia1.VisibleIndex = 9;
            // 
            // colReferencia2
            // 
            this.colReferencia2.Caption = "Referencia 2";
            this.colReferencia2.FieldName = "Referencia2";
            this.colReferencia2.Name = "colReferencia2";
            this.colReferencia2.ToolTip = "Segunda referencia";
            this.colReferencia2.Visible = true;
            this.colReferencia2.VisibleIndex = 10;
            // 
            // colTransito
            // 
            this.colTransito.Caption = "Tránsito";
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 6;
            // 
            // colMensajeroCodigo
            // 
            this.colMensajeroCodigo.Caption = "Mensajero";
            this.colMensajeroCodigo.FieldName = "MensajeroCodigo";
            this.colMensajeroCodigo.Name = "colMensajeroCodigo";
            this.colMensajeroCodigo.ToolTip = "Código del mensajero";
            // 
            // colMensajeroFacturar
            // 
            this.colMensajeroFacturar.Caption = "Mensajero facturar";
            this.colMensajeroFacturar.FieldName = "MensajeroFacturar";
            this.colMensajeroFacturar.Name = "colMensajeroFacturar";
            this.colMensajeroFacturar.ToolTip = "Importe a facturar por el mensajero";
            // 
            // colObservaciones
            // 
            this.colObservaciones.Caption = "Observ.";
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.ToolTip = "Observaciones";
            // 
            // colIdentificacionDestinatario
            // 
            this.colIdentificacionDestinatario.Caption = "Ident. destinatario";
            this.colIdentificacionDestinatario.FieldName = "IdentificacionDestinatario";
            this.colIdentificacionDestinatario.Name = "colIdentificacionDestinatario";
            this.colIdentificacionDestinatario.ToolTip = "Identificación del destinatario";
            this.colIdentificacionDestinatario.Visible = true;
            this.colIdentificacionDestinatario.VisibleIndex = 14;
            // 
            // colBultos
            // 
            this.colBultos.Caption = "Bultos";
            this.colBultos.FieldName = "Bultos";
            this.colBultos.Name = "colBultos";
            this.colBultos.Visible = true;
            this.colBultos.VisibleIndex = 15;
            // 
            // colAlto
            // 
            this.colAlto.Caption = "Alto";
            this.colAlto.FieldName = "Alto";
            this.colAlto.Name = "colAlto";
            // 
            // colAncho
            // 
            this.colAncho.Caption = "Ancho";
            this.colAncho.FieldName = "Ancho";
            this.colAncho.Name = "colAncho";
            // 
            // colLargo
            // 
            this.colLargo.Caption = "Largo";
            this.colLargo.FieldName = "Largo";
            this.colLargo.Name = "colLargo";
            // 
            // colPeso
            // 
            this.colPeso.Caption = "Peso";
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            // 
            // colPesoVolumetrico
            // 
            this.colPesoVolumetrico.Caption = "Peso vol.";
            this.colPesoVolumetrico.FieldName = "PesoVolumetrico";
            this.colPesoVolumetrico.Name = "colPesoVolumetrico";
            this.colPesoVolumetrico.ToolTip = "Peso volumétrico";
            this.colPesoVolumetrico.Visible = true;
            this.colPesoVolumetrico.VisibleIndex = 16;
            // 
            // colCubicadoraAlto
            // 
            this.colCubicadoraAlto.Caption = "Cub. alto";
            this.colCubicadoraAlto.FieldName = "CubicadoraAlto";
            this.colCubicadoraAlto.Name = "colCubicadoraAlto";
            this.colCubicadoraAlto.ToolTip = "Alto según cubicadora";
            // 
            // colCubicadoraAncho
            // 
            this.colCubicadoraAncho.Caption = "Cub. ancho";
            this.colCubicadoraAncho.FieldName = "CubicadoraAncho";
            this.colCubicadoraAncho.Name = "colCubicadoraAncho";
            this.colCubicadoraAncho.ToolTip = "Ancho según cubicadora";
            // 
            // colCubicadoraLargo
            // 
            this.colCubicadoraLargo.Caption = "Cub. largo";
            this.colCubicadoraLargo.FieldName = "CubicadoraLargo";
            this.colCubicadoraLargo.Name = "colCubicadoraLargo";
            this.colCubicadoraLargo.ToolTip = "Largo según cubicadora";
            // 
            // colCubicadoraPeso
            // 
            this.colCubicadoraPeso.Caption = "Cub. peso";
            this.colCubicadoraPeso.FieldName = "CubicadoraPeso";
            this.colCubicadoraPeso.Name = "colCubicadoraPeso";
            this.colCubicadoraPeso.ToolTip = "Peso según cubicadora";
            // 
            // colCubicadoraVolumetrico
            // 
            this.colCubicadoraVolumetrico.Caption = "Cub. volumétrico";
            this.colCubicadoraVolumetrico.FieldName = "CubicadoraVolumetrico";
            this.colCubicadoraVolumetrico.Name = "colCubicadoraVolumetrico";
            this.colCubicadoraVolumetrico.ToolTip = "Peso volumétrico según cubicadora";
            // 
            // colCentralAlto
            // 
            this.colCentralAlto.Caption = "Central alto";
            this.colCentralAlto.FieldName = "CentralAlto";
            this.colCentralAlto.Name = "colCentralAlto";
            this.colCentralAlto.ToolTip = "Alto según central";
            this.colCentralAlto.Visible = true;
            this.colCentralAlto.VisibleIndex = 17;
            // 
            // colCentralAncho
            // 
            this.colCentralAncho.Caption = "Central ancho";
            this.colCentralAncho.FieldName = "CentralAncho";
            this.colCentralAncho.Name = "colCentralAncho";
            this.colCentralAncho.ToolTip = "Ancho según central";
            this.colCentralAncho.Visible = true;
            this.colCentralAncho.VisibleIndex = 18;
            // 
            // colCentralLargo
            // 
            this.colCentralLargo.Caption = "Central largo";
            this.colCentralLargo.FieldName = "CentralLargo";
            this.colCentralLargo.Name = "colCentralLargo";
            this.colCentralLargo.ToolTip = "Largo según central";
            this.colCentralLargo.Visible = true;
            this.colCentralLargo.VisibleIndex = 19;
            // 
            // colCentralPeso
            // 
            this.colCentralPeso.Caption = "Central peso";
            this.colCentralPeso.FieldName = "CentralPeso";
            this.colCentralPeso.Name = "colCentralPeso";
            this.colCentralPeso.ToolTip = "Peso según central";
            this.colCentralPeso.Visible = true;
            this.colCentralPeso.VisibleIndex = 20;
            // 
            // colCentralVolumetrico
            // 
            this.colCentralVolumetrico.Caption = "Central volumétrico";
            this.colCentralVolumetrico.FieldName = "CentralVolumetrico";
            this.colCentralVolumetrico.Name = "colCentralVolumetrico";
            this.colCentralVolumetrico.ToolTip = "Peso volumétrico según central";
            this.colCentralVolumetrico.Visible = true;
            this.colCentralVolumetrico.VisibleIndex = 21;
            // 
            // colFacturaAlto
            // 
            this.colFacturaAlto.Caption = "Factura alto";
            this.colFacturaAlto.FieldName = "FacturaAlto";
            this.colFacturaAlto.Name = "colFacturaAlto";
            this.colFacturaAlto.ToolTip = "Alto a facturar";
            // 
            // colFacturaAncho
            // 
            this.colFacturaAncho.Caption = "Factura ancho";
            this.colFacturaAncho.FieldName = "FacturaAncho";
            this.colFacturaAncho.Name = "colFacturaAncho";
            this.colFacturaAncho.ToolTip = "Ancho a facturar";
            // 
            // colFacturaLargo
            // 
            this.colFacturaLargo.Caption = "Factura largo";
            this.colFacturaLargo.FieldName = "FacturaLargo";
            this.colFacturaLargo.Name = "colFacturaLargo";
            this.colFacturaLargo.ToolTip = "Largo a facturar";
            // 
            // colFacturaPeso
            // 
            this.colFacturaPeso.Caption = "Factura peso";
            this.colFacturaPeso.FieldName = "FacturaPeso";
            this.colFacturaPeso.Name = "colFacturaPeso";
            this.colFacturaPeso.ToolTip = "Peso a facturar";
            // 
            // colFacturaVolumetrico
            // 
            this.colFacturaVolumetrico.Caption = "Factura volumétrico";
            this.colFacturaVolumetrico.FieldName = "FacturaVolumetrico";
            this.colFacturaVolumetrico.Name = "colFacturaVolumetrico";
            this.colFacturaVolumetrico.ToolTip = "Peso volumétrico a facturar";
            this.colFacturaVolumetrico.Width = 115;
            // 
            // colPortesDebido
            // 
            this.colPortesDebido.Caption = "Portes debidos";
            this.colPortesDebido.FieldName = "PortesDebido";
            this.colPortesDebido.Name = "colPortesDebido";
            this.colPortesDebido.ToolTip = "Portes debidos";
            this.colPortesDebido.Visible = true;
            this.colPortesDebido.VisibleIndex = 22;
            this.colPortesDebido.Width = 87;
            // 
            // colAnticipo
            // 
            this.colAnticipo.Caption = "Anticipo";
            this.colAnticipo.FieldName = "Anticipo";
            this.colAnticipo.Name = "colAnticipo";
            this.colAnticipo.Visible = true;
            this.colAnticipo.VisibleIndex = 23;
            // 
            // colAnticipoFacturar
            // 
            this.colAnticipoFacturar.Caption = "Anticipo facturar";
            this.colAnticipoFacturar.FieldName = "AnticipoFacturar";
            this.colAnticipoFacturar.Name = "colAnticipoFacturar";
            this.colAnticipoFacturar.ToolTip = "Anticipo a facturar";
            this.colAnticipoFacturar.Width = 102;
            // 
            // colReembolso
            // 
            this.colReembolso.Caption = "Reemb.";
            this.colReembolso.FieldName = "Reembolso";
            this.colReembolso.Name = "colReembolso";
            this.colReembolso.ToolTip = "Reembolso";
            this.colReembolso.Visible = true;
            this.colReembolso.VisibleIndex = 24;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 25;
            // 
            // colCobrarCuentaCliente
            // 
            this.colCobrarCuentaCliente.Caption = "Cobrar cta. cliente";
            this.colCobrarCuentaCliente.FieldName = "CobrarCuentaCliente";
            this.colCobrarCuentaCliente.Name = "colCobrarCuentaCliente";
            this.colCobrarCuentaCliente.ToolTip = "Cobrar por cuenta del cliente";
            this.colCobrarCuentaCliente.Visible = true;
            this.colCobrarCuentaCliente.VisibleIndex = 26;
            // 
            // colSabadoEntrega
            // 
            this.colSabadoEntrega.Caption = "Entrega sábado";
            this.colSabadoEntrega.FieldName = "SabadoEntrega";
            this.colSabadoEntrega.Name = "colSabadoEntrega";
            this.colSabadoEntrega.ToolTip = "Entrega en sábado";
            this.colSabadoEntrega.Visible = true;
            this.colSabadoEntrega.VisibleIndex = 27;
            // 
            // colAcuseCon
            // 
            this.colAcuseCon.Caption = "Con acuse";
            this.colAcuseCon.FieldName = "AcuseCon";
            this.colAcuseCon.Name = "colAcuseCon";
            this.colAcuseCon.Visible = true;
            this.colAcuseCon.VisibleIndex = 28;
            // 
            // colRetornoCon
            // 
            this.colRetornoCon.Caption = "Con retorno";
            this.colRetornoCon.FieldName = "RetornoCon";
            this.colRetornoCon.Name = "colRetornoCon";
            this.colRetornoCon.ToolTip = "Envío con retorno";
            this.colRetornoCon.Visible = true;
            this.colRetornoCon.VisibleIndex = 29;
            // 
            // colGestionOrigen
            // 
            this.colGestionOrigen.Caption = "Gestión origen";
            this.colGestionOrigen.FieldName = "GestionOrigen";
            this.colGestionOrigen.Name = "colGestionOrigen";
            this.colGestionOrigen.ToolTip = "Gestión en origen";
            this.colGestionOrigen.Visible = true;
            this.colGestionOrigen.VisibleIndex = 30;
            // 
            // colGestionDestino
            // 
            this.colGestionDestino.Caption = "Gestión destino";
            this.colGestionDestino.FieldName = "GestionDestino";
            this.colGestionDestino.Name = "colGestionDestino";
            this.colGestionDestino.ToolTip = "Gestión en destino";
            this.colGestionDestino.Visible = true;
            this.colGestionDestino.VisibleIndex = 31;
            // 
            // colLluviaCon
            // 
            this.colLluviaCon.Caption = "Con lluvia";
            this.colLluviaCon.FieldName = "LluviaCon";
            this.colLluviaCon.Name = "colLluviaCon";
            this.colLluviaCon.Visible = true;
            this.colLluviaCon.VisibleIndex = 32;
            // 
            // colAnulado
            // 
            this.colAnulado.Caption = "Anulado";
            this.colAnulado.FieldName = "Anulado";
            this.colAnulado.Name = "colAnulado";
            this.colAnulado.Visible = true;
            this.colAnulado.VisibleIndex = 33;
            // 
            // colAgenciaCargoCodigo
            // 
            this.colAgenciaCargoCodigo.Caption = "Agencia cargo";
            this.colAgenciaCargoCodigo.FieldName = "AgenciaCargoCodigo";
            this.colAgenciaCargoCodigo.Name = "colAgenciaCargoCodigo";
            this.colAgenciaCargoCodigo.ToolTip = "Código de la agencia de cargo";
            this.colAgenciaCargoCodigo.Visible = true;
            this.colAgenciaCargoCodigo.VisibleIndex = 34;
            // 
            // colAgenciaOrigenCodigo
            // 
            this.colAgenciaOrigenCodigo.Caption = "Agencia origen";
            this.colAgenciaOrigenCodigo.FieldName = "AgenciaOrigenCodigo";
            this.colAgenciaOrigenCodigo.Name = "colAgenciaOrigenCodigo";
            this.colAgenciaOrigenCodigo.ToolTip = "Código de la agencia de origen";
            this.colAgenciaOrigenCodigo.Visible = true;
            this.colAgenciaOrigenCodigo.VisibleIndex = 35;
            // 
            // colAgenciaOrigenDescripcion
            // 
            this.colAgenciaOrigenDescripcion.Caption = "Agencia origen descripción";
            this.colAgenciaOrigenDescripcion.FieldName = "AgenciaOrigenDescripcion";
            this.colAgenciaOrigenDescripcion.Name = "colAgenciaOrigenDescripcion";
            this.colAgenciaOrigenDescripcion.ToolTip = "Descripción de la agencia de origen";
            this.colAgenciaOrigenDescripcion.Visible = true;
            this.colAgenciaOrigenDescripcion.VisibleIndex = 36;
            // 
            // colAgenciaOrigenTelefono
            // 
            this.colAgenciaOrigenTelefono.Caption = "Agencia origen teléfono";
            this.colAgenciaOrigenTelefono.FieldName = "AgenciaOrigenTelefono";
            this.colAgenciaOrigenTelefono.Name = "colAgenciaOrigenTelefono";
            this.colAgenciaOrigenTelefono.ToolTip = "Teléfono de la agencia de origen";
            this.colAgenciaOrigenTelefono.Visible = true;
            this.colAgenciaOrigenTelefono.VisibleIndex = 37;
            // 
            // colAgenciaDestinoCodigo
            // 
            this.colAgenciaDestinoCodigo.Caption = "Agencia destino";
            this.colAgenciaDestinoCodigo.FieldName = "AgenciaDestinoCodigo";
            this.colAgenciaDestinoCodigo.Name = "colAgenciaDestinoCodigo";
            this.colAgenciaDestinoCodigo.ToolTip = "Código de la agencia de destino";
            this.colAgenciaDestinoCodigo.Visible = true;
            this.colAgenciaDestinoCodigo.VisibleIndex = 38;
            // 
            // colAgenciaDestinoDescripcion
            // 
            this.colAgenciaDestinoDescripcion.Caption = "Agencia destino descripción";
            this.colAgenciaDestinoDescripcion.FieldName = "AgenciaDestinoDescripcion";
            this.colAgenciaDestinoDescripcion.Name = "colAgenciaDestinoDescripcion";
            this.colAgenciaDestinoDescripcion.ToolTip = "Descripción de la agencia de destino";
            this.colAgenciaDestinoDescripcion.Visible = true;
            this.colAgenciaDestinoDescripcion.VisibleIndex = 39;
            // 
            // colAgenciaDestinoTelefono
            // 
            this.colAgenciaDestinoTelefono.Caption = "Agencia destino teléfono";
            this.colAgenciaDestinoTelefono.FieldName = "AgenciaDestinoTelefono";
            this.colAgenciaDestinoTelefono.Name = "colAgenciaDestinoTelefono";
            this.colAgenciaDestinoTelefono.ToolTip = "Teléfono de la agencia de destino";
            this.colAgenciaDestinoTelefono.Visible = true;
            this.colAgenciaDestinoTelefono.VisibleIndex = 40;
            // 
            // colRPais
            // 
            this.colRPais.FieldName = "RPais";
            this.colRPais.Name = "colRPais";
            this.colRPais.Visible = true;
            this.colRPais.VisibleIndex = 41;
            // 
            // colDPais
            // 
            this.colDPais.FieldName = "DPais";
            this.colDPais.Name = "colDPais";
            this.colDPais.Visible = true;
            this.colDPais.VisibleIndex = 42;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Menus", new System.Guid("00000000-0000-0000-0000-000000000001"))});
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
            this.barEditItem1,
            this.barStaticItemAlbaran,
            this.barStaticItem3,
            this.barStaticItem4,
            this.barStaticItemPlataforma,
            this.barButtonItemmportar,
            this.barEditItemAgenciaCodigo,
            this.barButtonItemZonasEstablecer,
            this.barButtonItemEliminarYaEstan,
            this.barButtonItemEliminarNoEstan,
            this.barButtonItemExportar,
            this.barButtonItemRetasar,
            this.barButtonItemRetasarSeleccion,
            this.barButtonCompletarDatosEnBlanco,
            this.barCheckCerosIzquierda});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 61;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1});
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Barra de estado";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSID),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSCadena),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemAlbaran),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemPlataforma)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Barra de estado";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "ID";
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "0";
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "...";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Albaran";
            this.barStaticItem3.Id = 47;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemAlbaran
            // 
            this.barStaticItemAlbaran.Caption = "-";
            this.barStaticItemAlbaran.Id = 46;
            this.barStaticItemAlbaran.Name = "barStaticItemAlbaran";
            this.barStaticItemAlbaran.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Seleccionados";
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "0";
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "Plataforma";
            this.barStaticItem4.Id = 48;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemPlataforma
            // 
            this.barStaticItemPlataforma.Caption = "...";
            this.barStaticItemPlataforma.Id = 49;
            this.barStaticItemPlataforma.Name = "barStaticItemPlataforma";
            this.barStaticItemPlataforma.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barTop
            // 
            this.barTop.BarName = "Herramientas";
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItemAgenciaCodigo),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemmportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemZonasEstablecer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEliminarYaEstan, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEliminarNoEstan, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemRetasarSeleccion, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemRetasar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonCompletarDatosEnBlanco, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckCerosIzquierda, DevExpress.XtraBars.BarItemPaintStyle.Standard)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            this.barTop.Text = "Herramientas";
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "Abrir";
            this.barButtonItemAbrir.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.AbrirExcel16;
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem1.Text = "Abrir excel";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Abre el archivo excel de la plataforma";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.barButtonItemAbrir.SuperTip = superToolTip1;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemComboBox1;
            this.barEditItem1.Id = 44;
            this.barEditItem1.Name = "barEditItem1";
            this.barEditItem1.Size = new System.Drawing.Size(140, 0);
            this.barEditItem1.EditValueChanged += new System.EventHandler(this.barEditItem1_EditValueChanged);
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barButtonItemBorar
            // 
            this.barButtonItemBorar.Caption = "Borrar";
            this.barButtonItemBorar.CategoryGuid = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.barButtonItemBorar.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorar.Id = 25;
            this.barButtonItemBorar.Name = "barButtonItemBorar";
            this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipTitleItem2.Text = "Borrar";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Borra los albaranes seleccionados";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.barButtonItemBorar.SuperTip = superToolTip2;
            this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
            // 
            // barEditItemAgenciaCodigo
            // 
            this.barEditItemAgenciaCodigo.Caption = "Agencia";
            this.barEditItemAgenciaCodigo.Edit = this.repositoryItemTextEdit1;
            this.barEditItemAgenciaCodigo.Id = 51;
            this.barEditItemAgenciaCodigo.Name = "barEditItemAgenciaCodigo";
            this.barEditItemAgenciaCodigo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.MaxLength = 6;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barButtonItemmportar
            // 
            this.barButtonItemmportar.Caption = "Importar";
            this.barButtonItemmportar.Glyph = global::Beltatra.FACT.Properties.Resources.Importar162;
            this.barButtonItemmportar.Id = 50;
            this.barButtonItemmportar.Name = "barButtonItemmportar";
            toolTipTitleItem3.Text = "Importar";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Importa los albaranes cargados";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.barButtonItemmportar.SuperTip = superToolTip3;
            this.barButtonItemmportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportar_ItemClick);
            // 
            // barButtonItemZonasEstablecer
            // 
            this.barButtonItemZonasEstablecer.Caption = "Establecer zonas";
            this.barButtonItemZonasEstablecer.Glyph = global::Beltatra.FACT.Properties.Resources.Zona16;
            this.barButtonItemZonasEstablecer.Id = 52;
            this.barButtonItemZonasEstablecer.Name = "barButtonItemZonasEstablecer";
            toolTipTitleItem4.Text = "Zonas";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Establece las zonas de los albaranes cargados";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.barButtonItemZonasEstablecer.SuperTip = superToolTip4;
            this.barButtonItemZonasEstablecer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZonasEstablecer_ItemClick);
            // 
            // barButtonItemEliminarYaEstan
            // 
            this.barButtonItemEliminarYaEstan.Caption = "Eliminar los que ya están";
            this.barButtonItemEliminarYaEstan.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemEliminarYaEstan.Id = 53;
            this.barButtonItemEliminarYaEstan.Name = "barButtonItemEliminarYaEstan";
            this.barButtonItemEliminarYaEstan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEliminarYaEstan_ItemClick);
            // 
            // barButtonItemEliminarNoEstan
            // 
            this.barButtonItemEliminarNoEstan.Caption = "Eliminar los que no están";
            this.barButtonItemEliminarNoEstan.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemEliminarNoEstan.Id = 54;
            this.barButtonItemEliminarNoEstan.Name = "barButtonItemEliminarNoEstan";
            this.barButtonItemEliminarNoEstan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEliminarNoEstan_ItemClick);
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Caption = "Exportar";
            this.barButtonItemExportar.Glyph = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.barButtonItemExportar.Id = 55;
            this.barButtonItemExportar.Name = "barButtonItemExportar";
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // barButtonItemRetasarSeleccion
            // 
            this.barButtonItemRetasarSeleccion.Caption = "Retasar selección";
            this.barButtonItemRetasarSeleccion.Glyph = global::Beltatra.FACT.Properties.Resources.Peso16;
            this.barButtonItemRetasarSeleccion.Id = 57;
            this.barButtonItemRetasarSeleccion.Name = "barButtonItemRetasarSeleccion";
            this.barButtonItemRetasarSeleccion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRetasarSeleccion_ItemClick);
            // 
            // barButtonItemRetasar
            // 
            this.barButtonItemRetasar.Caption = "Retasar todos";
            this.barButtonItemRetasar.Glyph = global::Beltatra.FACT.Properties.Resources.Peso16;
            this.barButtonItemRetasar.Id = 56;
            this.barButtonItemRetasar.Name = "barButtonItemRetasar";
            this.barButtonItemRetasar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRetasar_ItemClick);
            // 
            // barButtonCompletarDatosEnBlanco
            // 
            this.barButtonCompletarDatosEnBlanco.Caption = "Completar datos en blanco";
            this.barButtonCompletarDatosEnBlanco.Glyph = global::Beltatra.FACT.Properties.Resources.AutoCompletar16;
            this.barButtonCompletarDatosEnBlanco.Id = 58;
            this.barButtonCompletarDatosEnBlanco.LargeGlyph = global::Beltatra.FACT.Properties.Resources.IconoGenerico32;
            this.barButtonCompletarDatosEnBlanco.Name = "barButtonCompletarDatosEnBlanco";
            this.barButtonCompletarDatosEnBlanco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCompletarDatosEnBlanco_ItemClick);
            // 
            // barCheckCerosIzquierda
            // 
            this.barCheckCerosIzquierda.Caption = "Eliminar ceros a la izquierda del código de cliente";
            this.barCheckCerosIzquierda.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.barCheckCerosIzquierda.Id = 60;
            this.barCheckCerosIzquierda.Name = "barCheckCerosIzquierda";
            this.barCheckCerosIzquierda.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckCerosIzquierda_CheckedChanged);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1186, 48);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 701);
            this.barDockControlBottom.Size = new System.Drawing.Size(1186, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 48);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 653);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1186, 48);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 653);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemmportar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZonasEstablecer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEliminarYaEstan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEliminarNoEstan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRetasarSeleccion),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRetasar)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 48);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(440, 421, 557, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1186, 653);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(12, 572);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1162, 69);
            this.gridControlInfo.TabIndex = 4;
            this.gridControlInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInfo});
            // 
            // bindingSourceInfo
            // 
            this.bindingSourceInfo.DataSource = typeof(global::Beltatra.Commons.VO.ProgresoLinVO);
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
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1186, 653);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1166, 555);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 555);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1166, 5);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 560);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1166, 73);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // colTourlinePeso
            // 
            this.colTourlinePeso.Caption = "Peso plataforma";
            this.colTourlinePeso.FieldName = "TourlinePeso";
            this.colTourlinePeso.Name = "colTourlinePeso";
            // 
            // colTourlinePesoCliente
            // 
            this.colTourlinePesoCliente.Caption = "Peso cliente";
            this.colTourlinePesoCliente.FieldName = "TourlinePesoCliente";
            this.colTourlinePesoCliente.Name = "colTourlinePesoCliente";
            // 
            // AlbaranesImportarPlataformaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1186, 726);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AlbaranesImportarPlataformaForm";
            this.Text = "Importar albaranes de plataforma";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlbaranesImportarPlataformaForm2_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorar;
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
        public DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraGrid.GridControl gridControlInfo;
        public System.Windows.Forms.BindingSource bindingSourceInfo;
        public DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colRNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colRProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colRPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colRCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colRVia;
        private DevExpress.XtraGrid.Columns.GridColumn colRDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colRNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colRPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colRTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colREmail;
        private DevExpress.XtraGrid.Columns.GridColumn colDNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDProvincia;
        private DevExpress.XtraGrid.Columns.GridColumn colDPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colDVia;
        private DevExpress.XtraGrid.Columns.GridColumn colDDireccion;
        private DevExpress.XtraGrid.Columns.GridColumn colDNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colDPiso;
        private DevExpress.XtraGrid.Columns.GridColumn colDTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colDEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colPlataformaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia2;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroFacturar;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacionDestinatario;
        private DevExpress.XtraGrid.Columns.GridColumn colBultos;
        private DevExpress.XtraGrid.Columns.GridColumn colAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPesoVolumetrico;
        private DevExpress.XtraGrid.Columns.GridColumn colCubicadoraAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colCubicadoraAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colCubicadoraLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colCubicadoraPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colCubicadoraVolumetrico;
        private DevExpress.XtraGrid.Columns.GridColumn colCentralAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colCentralAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colCentralLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colCentralPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colCentralVolumetrico;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaVolumetrico;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesDebido;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipo;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipoFacturar;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolso;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colCobrarCuentaCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoEntrega;
        private DevExpress.XtraGrid.Columns.GridColumn colAcuseCon;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoCon;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colLluviaCon;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaCargoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaOrigenCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaOrigenDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaOrigenTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaDestinoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaDestinoDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaDestinoTelefono;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem4;
        private DevExpress.XtraBars.BarStaticItem barStaticItemPlataforma;
        private DevExpress.XtraBars.BarButtonItem barButtonItemmportar;
        private DevExpress.XtraBars.BarEditItem barEditItemAgenciaCodigo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZonasEstablecer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEliminarYaEstan;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEliminarNoEstan;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRetasar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRetasarSeleccion;
        private DevExpress.XtraBars.BarButtonItem barButtonCompletarDatosEnBlanco;
        private DevExpress.XtraBars.BarCheckItem barCheckCerosIzquierda;
        private DevExpress.XtraGrid.Columns.GridColumn colRPais;
        private DevExpress.XtraGrid.Columns.GridColumn colDPais;
        private DevExpress.XtraGrid.Columns.GridColumn colTourlinePeso;
        private DevExpress.XtraGrid.Columns.GridColumn colTourlinePesoCliente;
    }
}
