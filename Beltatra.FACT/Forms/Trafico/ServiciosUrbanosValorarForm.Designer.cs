namespace Beltatra.FACT.Forms.Trafico {
    partial class ServiciosUrbanosValorarForm {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.Commons.Dvx.SplashScreen1), false, true);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalizada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccionesCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKilometrosCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTiempoEsperaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtraRadioCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLLuviaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoPesoCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoVolumenCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMozo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSCadena = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barTop = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValorar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRecoger = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFinalizada = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSinAsignar = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditFechaConsulta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.checkEditFin = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonFechaConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.gruposCtrl1 = new Beltatra.FACT.Ctrls.GruposClientesCtrl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource();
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
            this.layoutControlItemAbajo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTop = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFechaConsulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).BeginInit();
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
            this.gridControl1.Location = new System.Drawing.Point(2, 82);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1433, 432);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.LLamadaVO);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colNumero,
            this.colClienteCodigo,
            this.colClienteNombre,
            this.colDepartamentoCodigo,
            this.colMensajeroCodigo,
            this.colVehiculoCodigo,
            this.colFecha1,
            this.colServicioFecha,
            this.colFinalizada,
            this.colAlbaran,
            this.colCreado,
            this.colModificado,
            this.colReferencia,
            this.colDireccionesCantidad,
            this.colKilometrosCantidad,
            this.colTiempoEsperaCantidad,
            this.colExtraRadioCantidad,
            this.colLLuviaCantidad,
            this.colExcesoPesoCantidad,
            this.colExcesoVolumenCantidad,
            this.colMozo,
            this.colFacturaNumero,
            this.colArticuloCodigo,
            this.colUsuarioCodigo,
            this.colSabadoCantidad,
            this.colObservaciones});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridView1.OptionsFind.FindNullPrompt = "Buscar";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colAlbaran, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colId1
            // 
            this.colId1.Caption = "ID";
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // colNumero
            // 
            this.colNumero.Caption = "Numero";
            this.colNumero.FieldName = "Numero";
            this.colNumero.Name = "colNumero";
            this.colNumero.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Numero", "{0:n0}")});
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 1;
            this.colNumero.Width = 87;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 3;
            this.colClienteCodigo.Width = 78;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.Caption = "Departamento";
            this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.ToolTip = "Departamento al que se enviará la factura, se puede agrupar,\r\nes limitado";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 4;
            this.colDepartamentoCodigo.Width = 78;
            // 
            // colMensajeroCodigo
            // 
            this.colMensajeroCodigo.Caption = "Mensajero";
            this.colMensajeroCodigo.FieldName = "MensajeroCodigo";
            this.colMensajeroCodigo.Name = "colMensajeroCodigo";
            this.colMensajeroCodigo.Visible = true;
            this.colMensajeroCodigo.VisibleIndex = 6;
            this.colMensajeroCodigo.Width = 78;
            // 
            // colVehiculoCodigo
            // 
            this.colVehiculoCodigo.Caption = "Vehiculo";
            this.colVehiculoCodigo.FieldName = "VehiculoCodigo";
            this.colVehiculoCodigo.Name = "colVehiculoCodigo";
            this.colVehiculoCodigo.Visible = true;
            this.colVehiculoCodigo.VisibleIndex = 7;
            this.colVehiculoCodigo.Width = 78;
            // 
            // colFecha1
            // 
            this.colFecha1.Caption = "Fecha";
            this.colFecha1.DisplayFormat.FormatString = "dd/MM/yy";
            this.colFecha1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha1.FieldName = "Fecha";
            this.colFecha1.Name = "colFecha1";
            this.colFecha1.Visible = true;
            this.colFecha1.VisibleIndex = 8;
            this.colFecha1.Width = 78;
            // 
            // colServicioFecha
            // 
            this.colServicioFecha.Caption = "ServicioFecha";
            this.colServicioFecha.DisplayFormat.FormatString = "dd/MM/yy";
            this.colServicioFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServicioFecha.FieldName = "ServicioFecha";
            this.colServicioFecha.Name = "colServicioFecha";
            this.colServicioFecha.Visible = true;
            this.colServicioFecha.VisibleIndex = 9;
            this.colServicioFecha.Width = 78;
            // 
            // colFinalizada
            // 
            this.colFinalizada.Caption = "Finalizada";
            this.colFinalizada.FieldName = "Finalizada";
            this.colFinalizada.Name = "colFinalizada";
            this.colFinalizada.Visible = true;
            this.colFinalizada.VisibleIndex = 0;
            this.colFinalizada.Width = 60;
            // 
            // colAlbaran
            // 
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 2;
            this.colAlbaran.Width = 78;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "Creado";
            this.colCreado.FieldName = "Creado";
            this.colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            this.colModificado.Caption = "Modificado";
            this.colModificado.FieldName = "Modificado";
            this.colModificado.Name = "colModificado";
            // 
            // colReferencia
            // 
            this.colReferencia.FieldName = "Referencia";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.Visible = true;
            this.colReferencia.VisibleIndex = 10;
            this.colReferencia.Width = 74;
            // 
            // colDireccionesCantidad
            // 
            this.colDireccionesCantidad.Caption = "Direcciones";
            this.colDireccionesCantidad.FieldName = "DireccionesCantidad";
            this.colDireccionesCantidad.Name = "colDireccionesCantidad";
            this.colDireccionesCantidad.Visible = true;
            this.colDireccionesCantidad.VisibleIndex = 11;
            this.colDireccionesCantidad.Width = 50;
            // 
            // colKilometrosCantidad
            // 
            this.colKilometrosCantidad.Caption = "Km";
            this.colKilometrosCantidad.DisplayFormat.FormatString = "n2";
            this.colKilometrosCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKilometrosCantidad.FieldName = "KilometrosCantidad";
            this.colKilometrosCantidad.Name = "colKilometrosCantidad";
            this.colKilometrosCantidad.Visible = true;
            this.colKilometrosCantidad.VisibleIndex = 12;
            this.colKilometrosCantidad.Width = 51;
            // 
            // colTiempoEsperaCantidad
            // 
            this.colTiempoEsperaCantidad.Caption = "Tiempo Espera";
            this.colTiempoEsperaCantidad.FieldName = "TiempoEsperaCantidad";
            this.colTiempoEsperaCantidad.Name = "colTiempoEsperaCantidad";
            this.colTiempoEsperaCantidad.Visible = true;
            this.colTiempoEsperaCantidad.VisibleIndex = 14;
            this.colTiempoEsperaCantidad.Width = 71;
            // 
            // colExtraRadioCantidad
            // 
            this.colExtraRadioCantidad.Caption = "Extra Radio";
            this.colExtraRadioCantidad.FieldName = "ExtraRadioCantidad";
            this.colExtraRadioCantidad.Name = "colExtraRadioCantidad";
            this.colExtraRadioCantidad.Visible = true;
            this.colExtraRadioCantidad.VisibleIndex = 13;
            this.colExtraRadioCantidad.Width = 71;
            // 
            // colLLuviaCantidad
            // 
            this.colLLuviaCantidad.Caption = "Lluvia";
            this.colLLuviaCantidad.FieldName = "LLuviaCantidad";
            this.colLLuviaCantidad.Name = "colLLuviaCantidad";
            this.colLLuviaCantidad.Visible = true;
            this.colLLuviaCantidad.VisibleIndex = 15;
            this.colLLuviaCantidad.Width = 60;
            // 
            // colExcesoPesoCantidad
            // 
            this.colExcesoPesoCantidad.Caption = "Exceso Kg";
            this.colExcesoPesoCantidad.DisplayFormat.FormatString = "n2";
            this.colExcesoPesoCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExcesoPesoCantidad.FieldName = "ExcesoPesoCantidad";
            this.colExcesoPesoCantidad.Name = "colExcesoPesoCantidad";
            this.colExcesoPesoCantidad.Visible = true;
            this.colExcesoPesoCantidad.VisibleIndex = 16;
            this.colExcesoPesoCantidad.Width = 69;
            // 
            // colExcesoVolumenCantidad
            // 
            this.colExcesoVolumenCantidad.Caption = "Exceso m3";
            this.colExcesoVolumenCantidad.DisplayFormat.FormatString = "n2";
            this.colExcesoVolumenCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExcesoVolumenCantidad.FieldName = "ExcesoVolumenCantidad";
            this.colExcesoVolumenCantidad.Name = "colExcesoVolumenCantidad";
            this.colExcesoVolumenCantidad.Visible = true;
            this.colExcesoVolumenCantidad.VisibleIndex = 17;
            this.colExcesoVolumenCantidad.Width = 82;
            // 
            // colMozo
            // 
            this.colMozo.Caption = "Mozos";
            this.colMozo.FieldName = "Mozo";
            this.colMozo.Name = "colMozo";
            this.colMozo.Visible = true;
            this.colMozo.VisibleIndex = 18;
            this.colMozo.Width = 56;
            // 
            // colFacturaNumero
            // 
            this.colFacturaNumero.Caption = "Facturada";
            this.colFacturaNumero.FieldName = "FacturaNumero";
            this.colFacturaNumero.Name = "colFacturaNumero";
            this.colFacturaNumero.Visible = true;
            this.colFacturaNumero.VisibleIndex = 19;
            this.colFacturaNumero.Width = 82;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Articulo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 5;
            this.colArticuloCodigo.Width = 56;
            // 
            // colUsuarioCodigo
            // 
            this.colUsuarioCodigo.FieldName = "UsuarioCodigo";
            this.colUsuarioCodigo.Name = "colUsuarioCodigo";
            // 
            // colSabadoCantidad
            // 
            this.colSabadoCantidad.FieldName = "SabadosCantidad";
            this.colSabadoCantidad.Name = "colSabadoCantidad";
            // 
            // colObservaciones
            // 
            this.colObservaciones.FieldName = "Observaciones";
            this.colObservaciones.Name = "colObservaciones";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("Accion", new System.Guid("d8202916-0e44-4ae6-a11b-c79e0c1a49b3"))});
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
            this.barButtonItemNuevo,
            this.barButtonItemVer,
            this.barButtonItemImprimir,
            this.barButtonItemExportar,
            this.barButtonItemValorar});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 46;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Barra estado";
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
            this.barStatus.Text = "Estado";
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
            this.barStaticItemSID.Caption = "Vacio";
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            this.barStaticItemSID.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "Vacio";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            this.barStaticItemSCadena.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Selec.";
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "Vacio";
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            this.barStaticItemSeleccionados.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barTop
            // 
            this.barTop.BarName = "Barra superior";
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemValorar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            this.barTop.Text = "Barra superior";
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "Abrir";
            this.barButtonItemAbrir.CategoryGuid = new System.Guid("d8202916-0e44-4ae6-a11b-c79e0c1a49b3");
            this.barButtonItemAbrir.Glyph = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = "Nuevo";
            this.barButtonItemNuevo.CategoryGuid = new System.Guid("d8202916-0e44-4ae6-a11b-c79e0c1a49b3");
            this.barButtonItemNuevo.Glyph = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorar
            // 
            this.barButtonItemBorar.Caption = "Borrar";
            this.barButtonItemBorar.CategoryGuid = new System.Guid("d8202916-0e44-4ae6-a11b-c79e0c1a49b3");
            this.barButtonItemBorar.Glyph = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorar.Id = 25;
            this.barButtonItemBorar.Name = "barButtonItemBorar";
            this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "Actualizar";
            this.barButtonItemActualizar.CategoryGuid = new System.Guid("d8202916-0e44-4ae6-a11b-c79e0c1a49b3");
            this.barButtonItemActualizar.Glyph = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "Botón";
            this.barButtonItemVer.CategoryGuid = new System.Guid("d8202916-0e44-4ae6-a11b-c79e0c1a49b3");
            this.barButtonItemVer.Glyph = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "Imprimir";
            this.barButtonItemImprimir.CategoryGuid = new System.Guid("d8202916-0e44-4ae6-a11b-c79e0c1a49b3");
            this.barButtonItemImprimir.Glyph = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Caption = "Exportar";
            this.barButtonItemExportar.Glyph = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.barButtonItemExportar.Id = 44;
            this.barButtonItemExportar.Name = "barButtonItemExportar";
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // barButtonItemValorar
            // 
            this.barButtonItemValorar.Caption = "Valorar";
            this.barButtonItemValorar.Glyph = global::Beltatra.FACT.Properties.Resources.ValorarUrbanos16;
            this.barButtonItemValorar.Id = 45;
            this.barButtonItemValorar.Name = "barButtonItemValorar";
            this.barButtonItemValorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemValorar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1437, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 677);
            this.barDockControlBottom.Size = new System.Drawing.Size(1437, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 653);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1437, 24);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 653);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemValorar)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl2);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(440, 421, 557, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1437, 653);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControlRecoger);
            this.panelControl2.Controls.Add(this.labelControlFinalizada);
            this.panelControl2.Controls.Add(this.labelControlSinAsignar);
            this.panelControl2.Controls.Add(this.comboBoxEditFechaConsulta);
            this.panelControl2.Controls.Add(this.fechasCtrl1);
            this.panelControl2.Controls.Add(this.checkEditFin);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.simpleButtonFechaConsultar);
            this.panelControl2.Controls.Add(this.gruposCtrl1);
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1433, 76);
            this.panelControl2.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Plum;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(1367, 57);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 167;
            this.labelControl3.Text = "Facturada";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.MediumBlue;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(1103, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 166;
            this.labelControl1.Text = "Preparada";
            // 
            // labelControlRecoger
            // 
            this.labelControlRecoger.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelControlRecoger.Appearance.BackColor = System.Drawing.Color.Green;
            this.labelControlRecoger.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlRecoger.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlRecoger.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlRecoger.Location = new System.Drawing.Point(1169, 57);
            this.labelControlRecoger.Name = "labelControlRecoger";
            this.labelControlRecoger.Size = new System.Drawing.Size(60, 13);
            this.labelControlRecoger.TabIndex = 165;
            this.labelControlRecoger.Text = "Recogida";
            // 
            // labelControlFinalizada
            // 
            this.labelControlFinalizada.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelControlFinalizada.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.labelControlFinalizada.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlFinalizada.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlFinalizada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlFinalizada.Location = new System.Drawing.Point(1235, 57);
            this.labelControlFinalizada.Name = "labelControlFinalizada";
            this.labelControlFinalizada.Size = new System.Drawing.Size(60, 13);
            this.labelControlFinalizada.TabIndex = 164;
            this.labelControlFinalizada.Text = "Finalizada";
            // 
            // labelControlSinAsignar
            // 
            this.labelControlSinAsignar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.labelControlSinAsignar.Appearance.BackColor = System.Drawing.Color.Orange;
            this.labelControlSinAsignar.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlSinAsignar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlSinAsignar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlSinAsignar.Location = new System.Drawing.Point(1301, 57);
            this.labelControlSinAsignar.Name = "labelControlSinAsignar";
            this.labelControlSinAsignar.Size = new System.Drawing.Size(60, 13);
            this.labelControlSinAsignar.TabIndex = 163;
            this.labelControlSinAsignar.Text = "Pti.Facturar";
            // 
            // comboBoxEditFechaConsulta
            // 
            this.comboBoxEditFechaConsulta.EditValue = "Creada";
            this.comboBoxEditFechaConsulta.Location = new System.Drawing.Point(46, 7);
            this.comboBoxEditFechaConsulta.MenuManager = this.barManager1;
            this.comboBoxEditFechaConsulta.Name = "comboBoxEditFechaConsulta";
            this.comboBoxEditFechaConsulta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditFechaConsulta.Properties.Items.AddRange(new object[] {
            "Creada",
            "Servicio"});
            this.comboBoxEditFechaConsulta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditFechaConsulta.Size = new System.Drawing.Size(71, 20);
            this.comboBoxEditFechaConsulta.TabIndex = 157;
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(126, 7);
            this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.Name = "fechasCtrl1";
            this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.TabIndex = 156;
            // 
            // checkEditFin
            // 
            this.checkEditFin.Location = new System.Drawing.Point(731, 8);
            this.checkEditFin.MenuManager = this.barManager1;
            this.checkEditFin.Name = "checkEditFin";
            this.checkEditFin.Properties.AllowGrayed = true;
            this.checkEditFin.Properties.Caption = "Tipo";
            this.checkEditFin.Size = new System.Drawing.Size(114, 19);
            this.checkEditFin.TabIndex = 155;
            this.checkEditFin.CheckStateChanged += new System.EventHandler(this.checkEditFin_CheckStateChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(11, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(29, 13);
            this.labelControl2.TabIndex = 153;
            this.labelControl2.Text = "Fecha";
            // 
            // simpleButtonFechaConsultar
            // 
            this.simpleButtonFechaConsultar.Image = global::Beltatra.FACT.Properties.Resources.Consultar16;
            this.simpleButtonFechaConsultar.Location = new System.Drawing.Point(642, 6);
            this.simpleButtonFechaConsultar.Name = "simpleButtonFechaConsultar";
            this.simpleButtonFechaConsultar.Size = new System.Drawing.Size(83, 23);
            this.simpleButtonFechaConsultar.TabIndex = 154;
            this.simpleButtonFechaConsultar.Text = "Con&sultar";
            this.simpleButtonFechaConsultar.Click += new System.EventHandler(this.simpleButtonFechaConsultar_Click);
            // 
            // gruposCtrl1
            // 
            this.gruposCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gruposCtrl1.Location = new System.Drawing.Point(7, 33);
            this.gruposCtrl1.Name = "gruposCtrl1";
            this.gruposCtrl1.Size = new System.Drawing.Size(1421, 20);
            this.gruposCtrl1.SoloLectura = false;
            this.gruposCtrl1.TabIndex = 152;
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(2, 523);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1433, 128);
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
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItemAbajo,
            this.layoutControlItemTop});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1437, 653);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem1.Name = "gridControlPersonas";
            this.layoutControlItem1.Size = new System.Drawing.Size(1437, 436);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 516);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1437, 5);
            // 
            // layoutControlItemAbajo
            // 
            this.layoutControlItemAbajo.Control = this.gridControlInfo;
            this.layoutControlItemAbajo.Location = new System.Drawing.Point(0, 521);
            this.layoutControlItemAbajo.Name = "layoutControlItemAbajo";
            this.layoutControlItemAbajo.Size = new System.Drawing.Size(1437, 132);
            this.layoutControlItemAbajo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAbajo.TextVisible = false;
            // 
            // layoutControlItemTop
            // 
            this.layoutControlItemTop.Control = this.panelControl2;
            this.layoutControlItemTop.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTop.Name = "layoutControlItem3";
            this.layoutControlItemTop.Size = new System.Drawing.Size(1437, 80);
            this.layoutControlItemTop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTop.TextVisible = false;
            // 
            // ServiciosUrbanosValorarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1437, 702);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ServiciosUrbanosValorarForm";
            this.Text = "Servicios urbanos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LLamadasForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFechaConsulta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbajo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).EndInit();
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
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbajo;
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
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSID;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSCadena;
        private DevExpress.XtraBars.Bar barTop;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSeleccionados;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAbrir;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private DevExpress.XtraGrid.Columns.GridColumn colNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartamentoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha1;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizada;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFechaConsulta;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private DevExpress.XtraEditors.CheckEdit checkEditFin;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFechaConsultar;
        private Beltatra.FACT.Ctrls.GruposClientesCtrl gruposCtrl1;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValorar;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccionesCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colKilometrosCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colTiempoEsperaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraRadioCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colLLuviaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colExcesoPesoCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colExcesoVolumenCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colMozo;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaNumero;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlRecoger;
        private DevExpress.XtraEditors.LabelControl labelControlFinalizada;
        private DevExpress.XtraEditors.LabelControl labelControlSinAsignar;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
    }
}
