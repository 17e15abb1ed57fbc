namespace Beltatra.FACT.Forms.Trafico
{
    partial class LLamadasForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LLamadasForm));
            this.gridControlValorar2 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinutos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioHoraLimite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalizada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalizadaHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSolicitudRecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechazo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRechazoFechaHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranesCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultosCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKilometrosCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtraRadioCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoVolumenCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoPesoCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDireccionesCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLLuviaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMozoCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTiempoEsperaCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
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
            this.barButtonItemMensajeroAsignar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAsignarVehiculo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemServiciosAutomaticosGenerar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemKms = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValorar = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
            this.numeroBuscarCtrl1 = new Beltatra.FACT.Ctrls.NumeroBuscarCtrl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRecoger = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFinalizada = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSinAsignar = new DevExpress.XtraEditors.LabelControl();
            this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.checkEditFin = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonFechaConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.gruposCtrl1 = new Beltatra.FACT.Ctrls.GruposClientesCtrl();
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
            this.layoutControlItemTop = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlValorar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTop)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // gridControlValorar2
            // 
            this.gridControlValorar2.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlValorar2.DataSource = this.bindingSourceListado;
            this.gridControlValorar2.Location = new System.Drawing.Point(2, 118);
            this.gridControlValorar2.MainView = this.gridView1;
            this.gridControlValorar2.Name = "gridControlValorar2";
            this.gridControlValorar2.Size = new System.Drawing.Size(1116, 442);
            this.gridControlValorar2.TabIndex = 0;
            this.gridControlValorar2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.colMensajeroNombre,
            this.colVehiculoCodigo,
            this.colVehiculoNombre,
            this.colReferencia,
            this.colHora,
            this.colMinutos,
            this.colServicioFecha,
            this.colServicioHora,
            this.colServicioHoraLimite,
            this.colDireccion,
            this.colObservaciones,
            this.colUsuarioCodigo,
            this.colFinalizada,
            this.colFinalizadaHora,
            this.colAlbaran,
            this.colCreado,
            this.colModificado,
            this.colFacturaNumero,
            this.colArticuloCodigo,
            this.colSolicitudRecogida,
            this.colRechazo,
            this.colRechazoFechaHora,
            this.colAlbaranesCantidad,
            this.colBultosCantidad,
            this.colKilometrosCantidad,
            this.colExtraRadioCantidad,
            this.colExcesoVolumenCantidad,
            this.colExcesoPesoCantidad,
            this.colDireccionesCantidad,
            this.colLLuviaCantidad,
            this.colMozoCantidad,
            this.colSabadoCantidad,
            this.colTiempoEsperaCantidad});
            this.gridView1.GridControl = this.gridControlValorar2;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridView1.OptionsFind.FindNullPrompt = "";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colId1
            // 
            this.colId1.Caption = "";
            this.colId1.FieldName = "";
            this.colId1.Name = "colId1";
            // 
            // colNumero
            // 
            this.colNumero.Caption = "";
            this.colNumero.FieldName = "";
            this.colNumero.Name = "colNumero";
            this.colNumero.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "", "")});
            this.colNumero.Visible = true;
            this.colNumero.VisibleIndex = 0;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "";
            this.colClienteCodigo.FieldName = "";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 1;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.FieldName = "";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.Visible = true;
            this.colClienteNombre.VisibleIndex = 2;
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.Caption = "";
            this.colDepartamentoCodigo.FieldName = "";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.ToolTip = "";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 3;
            // 
            // colMensajeroCodigo
            // 
            this.colMensajeroCodigo.Caption = "";
            this.colMensajeroCodigo.FieldName = "";
            this.colMensajeroCodigo.Name = "colMensajeroCodigo";
            this.colMensajeroCodigo.Visible = true;
            this.colMensajeroCodigo.VisibleIndex = 5;
            // 
            // colMensajeroNombre
            // 
            this.colMensajeroNombre.FieldName = "";
            this.colMensajeroNombre.Name = "colMensajeroNombre";
            this.colMensajeroNombre.Visible = true;
            this.colMensajeroNombre.VisibleIndex = 6;
            // 
            // colVehiculoCodigo
            // 
            this.colVehiculoCodigo.Caption = "";
            this.colVehiculoCodigo.FieldName = "";
            this.colVehiculoCodigo.Name = "colVehiculoCodigo";
            this.colVehiculoCodigo.Visible = true;
            this.colVehiculoCodigo.VisibleIndex = 7;
            // 
            // colVehiculoNombre
            // 
            this.colVehiculoNombre.FieldName = "";
            this.colVehiculoNombre.Name = "colVehiculoNombre";
            this.colVehiculoNombre.Visible = true;
            this.colVehiculoNombre.VisibleIndex = 8;
            // 
            // colReferencia
            // 
            this.colReferencia.Caption = "";
            this.colReferencia.FieldName = "";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ToolTip = "";
            this.colReferencia.Visible = true;
            this.colReferencia.VisibleIndex = 9;
            // 
            // colHora
            // 
            this.colHora.Caption = "";
            this.colHora.DisplayFormat.FormatString = "";
            this.colHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHora.FieldName = "";
            this.colHora.Name = "colHora";
            // 
            // colMinutos
            // 
            this.colMinutos.Caption = "";
            this.colMinutos.FieldName = "";
            this.colMinutos.Name = "colMinutos";
            this.colMinutos.ToolTip = "";
            // 
            // colServicioFecha
            // 
            this.colServicioFecha.Caption = "";
            this.colServicioFecha.DisplayFormat.FormatString = "";
            this.colServicioFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServicioFecha.FieldName = "";
            this.colServicioFecha.Name = "colServicioFecha";
            this.colServicioFecha.Visible = true;
            this.colServicioFecha.VisibleIndex = 10;
            // 
            // colServicioHora
            // 
            this.colServicioHora.Caption = "";
            this.colServicioHora.DisplayFormat.FormatString = "";
            this.colServicioHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServicioHora.FieldName = "";
            this.colServicioHora.Name = "colServicioHora";
            this.colServicioHora.Visible = true;
            this.colServicioHora.VisibleIndex = 11;
            // 
            // colServicioHoraLimite
            // 
            this.colServicioHoraLimite.Caption = "";
            this.colServicioHoraLimite.DisplayFormat.FormatString = "";
            this.colServicioHoraLimite.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colServicioHoraLimite.FieldName = "";
            this.colServicioHoraLimite.Name = "colServicioHoraLimite";
            this.colServicioHoraLimite.Visible = true;
            this.colServicioHoraLimite.VisibleIndex = 12;
            // 
            // colDireccion
            // 
            this.colDireccion.Caption = "";
            this.colDireccion.FieldName = "";
            this.colDireccion.Name = "colDireccion";
            // 
            // colObservaciones
            // 
            this.colObservaciones.Caption = "";
            this.colObservaciones.FieldName = "";
            this.colObservaciones.Name = "colObservaciones";
            this.colObservaciones.ToolTip = "";
            // 
            // colUsuarioCodigo
            // 
            this.colUsuarioCodigo.Caption = "";
            this.colUsuarioCodigo.FieldName = "";
            this.colUsuarioCodigo.Name = "colUsuarioCodigo";
            // 
            // colFinalizada
            // 
            this.colFinalizada.Caption = "";
            this.colFinalizada.FieldName = "";
            this.colFinalizada.Name = "colFinalizada";
            this.colFinalizada.Visible = true;
            this.colFinalizada.VisibleIndex = 13;
            // 
            // colFinalizadaHora
            // 
            this.colFinalizadaHora.Caption = "";
            this.colFinalizadaHora.DisplayFormat.FormatString = "";
            this.colFinalizadaHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFinalizadaHora.FieldName = "";
            this.colFinalizadaHora.Name = "colFinalizadaHora";
            this.colFinalizadaHora.Visible = true;
            this.colFinalizadaHora.VisibleIndex = 14;
            // 
            // colAlbaran
            // 
            this.colAlbaran.FieldName = "";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 15;
            // 
            // colCreado
            // 
            this.colCreado.Caption = "";
            this.colCreado.DisplayFormat.FormatString = "";
            this.colCreado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreado.FieldName = "";
            this.colCreado.Name = "colCreado";
            // 
            // colModificado
            // 
            this.colModificado.Caption = "";
            this.colModificado.FieldName = "";
            this.colModificado.Name = "colModificado";
            // 
            // colFacturaNumero
            // 
            this.colFacturaNumero.FieldName = "";
            this.colFacturaNumero.Name = "colFacturaNumero";
            this.colFacturaNumero.Visible = true;
            this.colFacturaNumero.VisibleIndex = 16;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "";
            this.colArticuloCodigo.FieldName = "";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 4;
            // 
            // colSolicitudRecogida
            // 
            this.colSolicitudRecogida.Caption = "";
            this.colSolicitudRecogida.FieldName = "";
            this.colSolicitudRecogida.Name = "colSolicitudRecogida";
            this.colSolicitudRecogida.Visible = true;
            this.colSolicitudRecogida.VisibleIndex = 17;
            // 
            // colRechazo
            // 
            this.colRechazo.Caption = "";
            this.colRechazo.FieldName = "";
            this.colRechazo.Name = "colRechazo";
            this.colRechazo.ToolTip = "";
            this.colRechazo.Visible = true;
            this.colRechazo.VisibleIndex = 18;
            // 
            // colRechazoFechaHora
            // 
            this.colRechazoFechaHora.Caption = "";
            this.colRechazoFechaHora.FieldName = "";
            this.colRechazoFechaHora.Name = "colRechazoFechaHora";
            this.colRechazoFechaHora.ToolTip = "";
            this.colRechazoFechaHora.Visible = true;
            this.colRechazoFechaHora.VisibleIndex = 19;
            // 
            // colAlbaranesCantidad
            // 
            this.colAlbaranesCantidad.Caption = "";
            this.colAlbaranesCantidad.FieldName = "";
            this.colAlbaranesCantidad.Name = "colAlbaranesCantidad";
            this.colAlbaranesCantidad.Visible = true;
            this.colAlbaranesCantidad.VisibleIndex = 20;
            // 
            // colBultosCantidad
            // 
            this.colBultosCantidad.Caption = "";
            this.colBultosCantidad.FieldName = "";
            this.colBultosCantidad.Name = "colBultosCantidad";
            this.colBultosCantidad.Visible = true;
            this.colBultosCantidad.VisibleIndex = 21;
            // 
            // colKilometrosCantidad
            // 
            this.colKilometrosCantidad.Caption = "";
            this.colKilometrosCantidad.DisplayFormat.FormatString = "";
            this.colKilometrosCantidad.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colKilometrosCantidad.FieldName = "";
            this.colKilometrosCantidad.Name = "colKilometrosCantidad";
            this.colKilometrosCantidad.Visible = true;
            this.colKilometrosCantidad.VisibleIndex = 22;
            // 
            // colExtraRadioCantidad
            // 
            this.colExtraRadioCantidad.Caption = "";
            this.colExtraRadioCantidad.FieldName = "";
            this.colExtraRadioCantidad.Name = "colExtraRadioCantidad";
            // 
            // colExcesoVolumenCantidad
            // 
            this.colExcesoVolumenCantidad.Caption = "";
            this.colExcesoVolumenCantidad.FieldName = "";
            this.colExcesoVolumenCantidad.Name = "colExcesoVolumenCantidad";
            // 
            // colExcesoPesoCantidad
            // 
            this.colExcesoPesoCantidad.Caption = "";
            this.colExcesoPesoCantidad.FieldName = "";
            this.colExcesoPesoCantidad.Name = "colExcesoPesoCantidad";
            // 
            // colDireccionesCantidad
            // 
            this.colDireccionesCantidad.Caption = "";
            this.colDireccionesCantidad.FieldName = "";
            this.colDireccionesCantidad.Name = "colDireccionesCantidad";
            // 
            // colLLuviaCantidad
            // 
            this.colLLuviaCantidad.Caption = "";
            this.colLLuviaCantidad.FieldName = "";
            this.colLLuviaCantidad.Name = "colLLuviaCantidad";
            // 
            // colMozoCantidad
            // 
            this.colMozoCantidad.Caption = "";
            this.colMozoCantidad.FieldName = "";
            this.colMozoCantidad.Name = "colMozoCantidad";
            // 
            // colSabadoCantidad
            // 
            this.colSabadoCantidad.Caption = "";
            this.colSabadoCantidad.FieldName = "";
            this.colSabadoCantidad.Name = "colSabadoCantidad";
            // 
            // colTiempoEsperaCantidad
            // 
            this.colTiempoEsperaCantidad.Caption = "";
            this.colTiempoEsperaCantidad.FieldName = "";
            this.colTiempoEsperaCantidad.Name = "colTiempoEsperaCantidad";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barStatus,
            this.barTop});
            this.barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("", new System.Guid("3f6c2a1e-8b4d-4e7a-9c15-2d7e0b9a4f31"))});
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
            this.barButtonItemServiciosAutomaticosGenerar,
            this.barButtonItem1,
            this.barButtonItemMensajeroAsignar,
            this.barButtonItemKms,
            this.barButtonItemAsignarVehiculo,
            this.barButtonItemValorar});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 50;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // barStatus
            // 
            this.barStatus.BarName = "";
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
            this.barStatus.Text = "";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "";
            this.barStaticItem1.Id = 35;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Caption = "";
            this.barStaticItemSID.Id = 31;
            this.barStaticItemSID.Name = "barStaticItemSID";
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Caption = "";
            this.barStaticItemSCadena.Id = 32;
            this.barStaticItemSCadena.Name = "barStaticItemSCadena";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "";
            this.barStaticItem2.Id = 36;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Caption = "";
            this.barStaticItemSeleccionados.Id = 34;
            this.barStaticItemSeleccionados.Name = "barStaticItemSeleccionados";
            // 
            // barTop
            // 
            this.barTop.BarName = "";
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemMensajeroAsignar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAsignarVehiculo, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemServiciosAutomaticosGenerar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemKms, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemValorar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            this.barTop.Text = "";
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Caption = "";
            this.barButtonItemAbrir.CategoryGuid = new System.Guid("3f6c2a1e-8b4d-4e7a-9c15-2d7e0b9a4f31");
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.Name = "barButtonItemAbrir";
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Caption = "";
            this.barButtonItemNuevo.CategoryGuid = new System.Guid("3f6c2a1e-8b4d-4e7a-9c15-2d7e0b9a4f31");
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.Name = "barButtonItemNuevo";
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorar
            // 
            this.barButtonItemBorar.Caption = "";
            this.barButtonItemBorar.CategoryGuid = new System.Guid("3f6c2a1e-8b4d-4e7a-9c15-2d7e0b9a4f31");
            this.barButtonItemBorar.Id = 25;
            this.barButtonItemBorar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorar.Name = "barButtonItemBorar";
            this.barButtonItemBorar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Caption = "";
            this.barButtonItemActualizar.CategoryGuid = new System.Guid("3f6c2a1e-8b4d-4e7a-9c15-2d7e0b9a4f31");
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.Name = "barButtonItemActualizar";
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Caption = "";
            this.barButtonItemVer.CategoryGuid = new System.Guid("3f6c2a1e-8b4d-4e7a-9c15-2d7e0b9a4f31");
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.Name = "barButtonItemVer";
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Caption = "";
            this.barButtonItemImprimir.CategoryGuid = new System.Guid("3f6c2a1e-8b4d-4e7a-9c15-2d7e0b9a4f31");
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.Name = "barButtonItemImprimir";
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemExportar
            // 
            this.barButtonItemExportar.Caption = "";
            this.barButtonItemExportar.Id = 44;
            this.barButtonItemExportar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Exportar16;
            this.barButtonItemExportar.Name = "barButtonItemExportar";
            this.barButtonItemExportar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportar_ItemClick);
            // 
            // barButtonItemMensajeroAsignar
            // 
            this.barButtonItemMensajeroAsignar.Caption = "";
            this.barButtonItemMensajeroAsignar.Id = 45;
            this.barButtonItemMensajeroAsignar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AsignarMensajero16;
            this.barButtonItemMensajeroAsignar.Name = "barButtonItemMensajeroAsignar";
            this.barButtonItemMensajeroAsignar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemMensajeroAsignar_ItemClick);
            // 
            // barButtonItemAsignarVehiculo
            // 
            this.barButtonItemAsignarVehiculo.Caption = "";
            this.barButtonItemAsignarVehiculo.Id = 48;
            this.barButtonItemAsignarVehiculo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Vehiculos16;
            this.barButtonItemAsignarVehiculo.Name = "barButtonItemAsignarVehiculo";
            this.barButtonItemAsignarVehiculo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAsignarVehiculo_ItemClick);
            // 
            // barButtonItemServiciosAutomaticosGenerar
            // 
            this.barButtonItemServiciosAutomaticosGenerar.Caption = "";
            this.barButtonItemServiciosAutomaticosGenerar.Id = 45;
            this.barButtonItemServiciosAutomaticosGenerar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Automatico16;
            this.barButtonItemServiciosAutomaticosGenerar.Name = "barButtonItemServiciosAutomaticosGenerar";
            this.barButtonItemServiciosAutomaticosGenerar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemServiciosAutomaticosGenerar_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "";
            this.barButtonItem1.Id = 46;
            this.barButtonItem1.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Finalizar16;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItemKms
            // 
            this.barButtonItemKms.Caption = "";
            this.barButtonItemKms.Id = 47;
            this.barButtonItemKms.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Kilometros16;
            this.barButtonItemKms.Name = "barButtonItemKms";
            this.barButtonItemKms.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemKms_ItemClick);
            // 
            // barButtonItemValorar
            // 
            this.barButtonItemValorar.Caption = "";
            this.barButtonItemValorar.Id = 49;
            this.barButtonItemValorar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Valorar01V_16;
            this.barButtonItemValorar.Name = "barButtonItemValorar";
            this.barButtonItemValorar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemValorar_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1120, 44);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 680);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1120, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 44);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 636);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1120, 44);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 636);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemMensajeroAsignar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemServiciosAutomaticosGenerar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControlTop);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControlValorar2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 44);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(795, 469, 557, 350);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1120, 636);
            this.layoutControl1.TabIndex = 5;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelControlTop
            // 
            this.panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTop.Controls.Add(this.numeroBuscarCtrl1);
            this.panelControlTop.Controls.Add(this.flowLayoutPanel1);
            this.panelControlTop.Controls.Add(this.labelControl3);
            this.panelControlTop.Controls.Add(this.labelControl1);
            this.panelControlTop.Controls.Add(this.labelControlRecoger);
            this.panelControlTop.Controls.Add(this.labelControlFinalizada);
            this.panelControlTop.Controls.Add(this.labelControlSinAsignar);
            this.panelControlTop.Controls.Add(this.fechasCtrl1);
            this.panelControlTop.Controls.Add(this.checkEditFin);
            this.panelControlTop.Controls.Add(this.simpleButtonFechaConsultar);
            this.panelControlTop.Controls.Add(this.gruposCtrl1);
            this.panelControlTop.Location = new System.Drawing.Point(2, 2);
            this.panelControlTop.Name = "panelControlTop";
            this.panelControlTop.Size = new System.Drawing.Size(1116, 112);
            this.panelControlTop.TabIndex = 6;
            // 
            // numeroBuscarCtrl1
            // 
            this.numeroBuscarCtrl1.Location = new System.Drawing.Point(863, 7);
            this.numeroBuscarCtrl1.MinimumSize = new System.Drawing.Size(150, 20);
            this.numeroBuscarCtrl1.Name = "numeroBuscarCtrl1";
            this.numeroBuscarCtrl1.Size = new System.Drawing.Size(150, 20);
            this.numeroBuscarCtrl1.TabIndex = 171;
            this.numeroBuscarCtrl1.Titulo = "";
            this.numeroBuscarCtrl1.ToolTip = "";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 57);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1108, 52);
            this.flowLayoutPanel1.TabIndex = 170;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Plum;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(1049, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 162;
            this.labelControl3.Text = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.MediumBlue;
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(801, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 161;
            this.labelControl1.Text = "";
            // 
            // labelControlRecoger
            // 
            this.labelControlRecoger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlRecoger.Appearance.BackColor = System.Drawing.Color.Green;
            this.labelControlRecoger.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlRecoger.Appearance.Options.UseBackColor = true;
            this.labelControlRecoger.Appearance.Options.UseForeColor = true;
            this.labelControlRecoger.Appearance.Options.UseTextOptions = true;
            this.labelControlRecoger.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlRecoger.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlRecoger.Location = new System.Drawing.Point(863, 38);
            this.labelControlRecoger.Name = "labelControlRecoger";
            this.labelControlRecoger.Size = new System.Drawing.Size(60, 13);
            this.labelControlRecoger.TabIndex = 160;
            this.labelControlRecoger.Text = "";
            // 
            // labelControlFinalizada
            // 
            this.labelControlFinalizada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlFinalizada.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.labelControlFinalizada.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlFinalizada.Appearance.Options.UseBackColor = true;
            this.labelControlFinalizada.Appearance.Options.UseForeColor = true;
            this.labelControlFinalizada.Appearance.Options.UseTextOptions = true;
            this.labelControlFinalizada.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlFinalizada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlFinalizada.Location = new System.Drawing.Point(925, 38);
            this.labelControlFinalizada.Name = "labelControlFinalizada";
            this.labelControlFinalizada.Size = new System.Drawing.Size(60, 13);
            this.labelControlFinalizada.TabIndex = 159;
            this.labelControlFinalizada.Text = "";
            // 
            // labelControlSinAsignar
            // 
            this.labelControlSinAsignar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlSinAsignar.Appearance.BackColor = System.Drawing.Color.Orange;
            this.labelControlSinAsignar.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlSinAsignar.Appearance.Options.UseBackColor = true;
            this.labelControlSinAsignar.Appearance.Options.UseForeColor = true;
            this.labelControlSinAsignar.Appearance.Options.UseTextOptions = true;
            this.labelControlSinAsignar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlSinAsignar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlSinAsignar.Location = new System.Drawing.Point(987, 38);
            this.labelControlSinAsignar.Name = "labelControlSinAsignar";
            this.labelControlSinAsignar.Size = new System.Drawing.Size(60, 13);
            this.labelControlSinAsignar.TabIndex = 158;
            this.labelControlSinAsignar.Text = "";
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
            this.checkEditFin.Properties.Caption = "";
            this.checkEditFin.Size = new System.Drawing.Size(114, 20);
            this.checkEditFin.TabIndex = 155;
            this.checkEditFin.CheckStateChanged += new System.EventHandler(this.checkEditFin_CheckStateChanged);
            // 
            // simpleButtonFechaConsultar
            // 
            this.simpleButtonFechaConsultar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Consultar16;
            this.simpleButtonFechaConsultar.Location = new System.Drawing.Point(642, 6);
            this.simpleButtonFechaConsultar.Name = "simpleButtonFechaConsultar";
            this.simpleButtonFechaConsultar.Size = new System.Drawing.Size(83, 23);
            this.simpleButtonFechaConsultar.TabIndex = 154;
            this.simpleButtonFechaConsultar.Text = "";
            this.simpleButtonFechaConsultar.Click += new System.EventHandler(this.simpleButtonFechaConsultar_Click);
            // 
            // gruposCtrl1
            // 
            this.gruposCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gruposCtrl1.Location = new System.Drawing.Point(7, 34);
            this.gruposCtrl1.Name = "gruposCtrl1";
            this.gruposCtrl1.Size = new System.Drawing.Size(772, 20);
            this.gruposCtrl1.SoloLectura = false;
            this.gruposCtrl1.TabIndex = 152;
            this.gruposCtrl1.Titulo = "";
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(2, 574);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Name = "gridControlInfo";
            this.gridControlInfo.Size = new System.Drawing.Size(1116, 60);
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
            this.colId.Caption = "";
            this.colId.FieldName = "";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 36;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "";
            this.colTipo.FieldName = "";
            this.colTipo.Name = "colTipo";
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 1;
            this.colTipo.Width = 72;
            // 
            // colMensaje
            // 
            this.colMensaje.Caption = "";
            this.colMensaje.FieldName = "";
            this.colMensaje.Name = "colMensaje";
            this.colMensaje.Visible = true;
            this.colMensaje.VisibleIndex = 2;
            this.colMensaje.Width = 439;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "";
            this.colUsuario.FieldName = "";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 3;
            this.colUsuario.Width = 113;
            // 
            // colMaquina
            // 
            this.colMaquina.Caption = "";
            this.colMaquina.FieldName = "";
            this.colMaquina.Name = "colMaquina";
            this.colMaquina.Visible = true;
            this.colMaquina.VisibleIndex = 4;
            this.colMaquina.Width = 95;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "";
            this.colFecha.FieldName = "";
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
            this.layoutControlItemTop});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1120, 636);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlValorar2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1120, 446);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 562);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1120, 10);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 572);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1120, 64);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItemTop
            // 
            this.layoutControlItemTop.Control = this.panelControlTop;
            this.layoutControlItemTop.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTop.MaxSize = new System.Drawing.Size(0, 120);
            this.layoutControlItemTop.MinSize = new System.Drawing.Size(5, 90);
            this.layoutControlItemTop.Name = "layoutControlItemTop";
            this.layoutControlItemTop.Size = new System.Drawing.Size(1120, 116);
            this.layoutControlItemTop.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTop.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTop.TextVisible = false;
            // 
            // LLamadasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 702);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IconOptions.Image = global::Beltatra.FACT.Properties.Resources.SendingBay32;
            this.Name = "LLamadasForm";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LLamadasForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlValorar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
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
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colHora;
        private DevExpress.XtraGrid.Columns.GridColumn colMinutos;
        private DevExpress.XtraGrid.Columns.GridColumn colObservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizada;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccion;
        private DevExpress.XtraGrid.GridControl gridControlValorar2;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTop;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportar;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private DevExpress.XtraEditors.CheckEdit checkEditFin;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFechaConsultar;
        private Beltatra.FACT.Ctrls.GruposClientesCtrl gruposCtrl1;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioHora;
        private DevExpress.XtraGrid.Columns.GridColumn colServicioHoraLimite;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizadaHora;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaran;
        private DevExpress.XtraBars.BarButtonItem barButtonItemServiciosAutomaticosGenerar;
        private DevExpress.XtraEditors.LabelControl labelControlRecoger;
        private DevExpress.XtraEditors.LabelControl labelControlFinalizada;
        private DevExpress.XtraEditors.LabelControl labelControlSinAsignar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colFacturaNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn colSolicitudRecogida;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colRechazo;
        private DevExpress.XtraGrid.Columns.GridColumn colRechazoFechaHora;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranesCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colBultosCantidad;
        private Beltatra.FACT.Ctrls.NumeroBuscarCtrl numeroBuscarCtrl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMensajeroAsignar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemKms;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAsignarVehiculo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValorar;
        private DevExpress.XtraGrid.Columns.GridColumn colKilometrosCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colExtraRadioCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colExcesoVolumenCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colExcesoPesoCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colDireccionesCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colLLuviaCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colMozoCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn colTiempoEsperaCantidad;
    }
}
