namespace Beltatra.FACT.Forms.Recogidas
{
    partial class RecogidasConsultasForm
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceListado = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRecogidas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaRecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionRecogida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReexpedicionAlbaranNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDptoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgeDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaCargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgeOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnuladoFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCanalizacionPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigBarra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colControlCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnvioAsociado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuaValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoCentral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionInternacional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraMaxima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraMaxima2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraMinima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraMinima2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlataformaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPODEscaneoRequerido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesDebidosValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolsoComisionCargoDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoCodigoBarra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorMercancia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVehiculoNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgeDestino1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgeOrigen1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoSeguimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuenteDeDatos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEsDistribucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranPreasignadoRuta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgeOrigen2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgeDestino2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCambios = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemRecogidaDuplicar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemArticuloCambiar = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFechaHorariosCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCanalizar2020 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiarEstado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpcionesDeRecogida2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiarMensajero = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEtiquetas2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenerarAlbaranes = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemTransmitir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemVehiculoCambiar = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemVehiculoCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiarEstados = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEtiquetas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizarEstados = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAdjuntarDocumento = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemVerAdjunto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCanalizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemOpcionesDeRecogida = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiarMensajero2 = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.Commons.Dvx.WaitFormInfo), true, true, true);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.buscarListaCtrl1 = new Beltatra.FACT.Ctrls.BuscarListaCtrl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRecoger = new DevExpress.XtraEditors.LabelControl();
            this.labelControlFinalizada = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSinAsignar = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonTransmitir = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonConsultar = new DevExpress.XtraEditors.SimpleButton();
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
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecogidas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControl1.DataSource = this.bindingSourceListado;
            this.gridControl1.Location = new System.Drawing.Point(181, 48);
            this.gridControl1.MainView = this.gridViewRecogidas;
            this.gridControl1.Size = new System.Drawing.Size(1092, 488);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecogidas});
            // 
            // bindingSourceListado
            // 
            this.bindingSourceListado.DataSource = typeof(Beltatra.FACT.VO.RecogidaVO);
            // 
            // gridViewRecogidas
            // 
            this.gridViewRecogidas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRutaCodigo,
            this.colFechaRecogida,
            this.colRecogida,
            this.colExpedicionRecogida,
            this.colExpedicion,
            this.colReexpedicionAlbaranNumero,
            this.colClienteCodigo,
            this.colClienteNombre,
            this.colArticuloCodigo,
            this.colOPoblacion,
            this.colOCodigoPostal,
            this.colDPoblacion,
            this.colDptoCodigo,
            this.colReferencia,
            this.colActivo,
            this.colAgeDestino,
            this.colAgenciaCargo,
            this.colAgeOrigen,
            this.colAlto,
            this.colAnticipo,
            this.colAncho,
            this.colAnulado,
            this.colAnuladoFecha,
            this.colArticuloNombre,
            this.colBultos,
            this.colCanalizacionPrincipal,
            this.colCecoCodigo,
            this.colClienteCodigBarra,
            this.colClienteReferencia,
            this.colControlCon,
            this.colCreado,
            this.colDCodigoPostal,
            this.colDestino,
            this.colEnvioAsociado,
            this.colDuaValor,
            this.colEstado,
            this.colEstadoCentral,
            this.colEstadoDetalle,
            this.colEstadoFecha,
            this.colExpedicionInternacional,
            this.colGestionDestino,
            this.colGestionOrigen,
            this.colHoraMaxima,
            this.colHoraMaxima2,
            this.colHoraMinima,
            this.colHoraMinima2,
            this.colLargo,
            this.colModificado,
            this.colOrigen,
            this.colPeso,
            this.colPlataformaNombre,
            this.colPODEscaneoRequerido,
            this.colPortesDebidosValor,
            this.colReembolso,
            this.colReembolsoComisionCargoDestino,
            this.colRetornoCodigoBarra,
            this.colRetornoCon,
            this.colSabado,
            this.colSociedadCodigo,
            this.colSociedadNombre,
            this.colUsuarioCodigo,
            this.colValorMercancia,
            this.colVehiculoCodigo,
            this.colVehiculoNombre,
            this.colAgeDestino1,
            this.colAgeOrigen1,
            this.colCodigoSeguimiento,
            this.colFuenteDeDatos,
            this.colExpedicionUID,
            this.colExpedicionOrigen,
            this.colEsDistribucion,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.colAlbaranPreasignadoRuta,
            this.colMensajeroCodigo,
            this.colAgeOrigen2,
            this.colAgeDestino2,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewRecogidas.GridControl = this.gridControl1;
            this.gridViewRecogidas.OptionsBehavior.Editable = false;
            this.gridViewRecogidas.OptionsBehavior.ReadOnly = true;
            this.gridViewRecogidas.OptionsFind.AlwaysVisible = true;
            this.gridViewRecogidas.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
            this.gridViewRecogidas.OptionsSelection.MultiSelect = true;
            this.gridViewRecogidas.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewRecogidas.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRecogidas.OptionsView.ShowFooter = true;
            this.gridViewRecogidas.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView1_PopupMenuShowing);
            // 
            // colRutaCodigo
            // 
            this.colRutaCodigo.Visible = true;
            this.colRutaCodigo.VisibleIndex = 1;
            // 
            // colFechaRecogida
            // 
            this.colFechaRecogida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFechaRecogida.Visible = true;
            this.colFechaRecogida.VisibleIndex = 2;
            // 
            // colRecogida
            // 
            this.colRecogida.OptionsColumn.AllowShowHide = false;
            this.colRecogida.Visible = true;
            this.colRecogida.VisibleIndex = 3;
            // 
            // colExpedicionRecogida
            // 
            this.colExpedicionRecogida.OptionsColumn.AllowShowHide = false;
            this.colExpedicionRecogida.Visible = true;
            this.colExpedicionRecogida.VisibleIndex = 4;
            // 
            // colExpedicion
            // 
            this.colExpedicion.OptionsColumn.AllowMove = false;
            this.colExpedicion.OptionsColumn.AllowShowHide = false;
            this.colExpedicion.Visible = true;
            this.colExpedicion.VisibleIndex = 0;
            // 
            // colReexpedicionAlbaranNumero
            // 
            this.colReexpedicionAlbaranNumero.Visible = true;
            this.colReexpedicionAlbaranNumero.VisibleIndex = 5;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 6;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.Visible = true;
            this.colClienteNombre.VisibleIndex = 7;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 8;
            // 
            // colOPoblacion
            // 
            this.colOPoblacion.Visible = true;
            this.colOPoblacion.VisibleIndex = 9;
            // 
            // colOCodigoPostal
            // 
            this.colOCodigoPostal.Visible = true;
            this.colOCodigoPostal.VisibleIndex = 10;
            // 
            // colDPoblacion
            // 
            this.colDPoblacion.Visible = true;
            this.colDPoblacion.VisibleIndex = 12;
            // 
            // colDptoCodigo
            // 
            this.colDptoCodigo.Visible = true;
            this.colDptoCodigo.VisibleIndex = 13;
            // 
            // colReferencia
            // 
            this.colReferencia.Visible = true;
            this.colReferencia.VisibleIndex = 15;
            // 
            // colAgeDestino
            // 
            this.colAgeDestino.OptionsColumn.AllowShowHide = false;
            // 
            // colAgeOrigen
            // 
            this.colAgeOrigen.OptionsColumn.AllowShowHide = false;
            // 
            // colAlto
            // 
            this.colAlto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colAncho
            // 
            this.colAncho.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colCreado
            // 
            this.colCreado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // colEnvioAsociado
            // 
            this.colEnvioAsociado.Visible = true;
            this.colEnvioAsociado.VisibleIndex = 16;
            // 
            // colDuaValor
            // 
            this.colDuaValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colEstadoFecha
            // 
            this.colEstadoFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // colHoraMaxima
            // 
            this.colHoraMaxima.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // colHoraMaxima2
            // 
            this.colHoraMaxima2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // colHoraMinima
            // 
            this.colHoraMinima.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // colHoraMinima2
            // 
            this.colHoraMinima2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // colLargo
            // 
            this.colLargo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colModificado
            // 
            this.colModificado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // 
            // colPeso
            // 
            this.colPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colPortesDebidosValor
            // 
            this.colPortesDebidosValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colReembolso
            // 
            this.colReembolso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colReembolsoComisionCargoDestino
            // 
            this.colReembolsoComisionCargoDestino.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colValorMercancia
            // 
            this.colValorMercancia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // colAgeDestino1
            // 
            this.colAgeDestino1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgeDestino1.OptionsColumn.AllowShowHide = false;
            this.colAgeDestino1.Visible = true;
            this.colAgeDestino1.VisibleIndex = 14;
            // 
            // colAgeOrigen1
            // 
            this.colAgeOrigen1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAgeOrigen1.OptionsColumn.AllowShowHide = false;
            this.colAgeOrigen1.Visible = true;
            this.colAgeOrigen1.VisibleIndex = 11;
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
            this.barButtonItemTransmitir,
            this.barSubItemCambios,
            this.barButtonItemRecogidaDuplicar,
            this.barSubItemArticuloCambiar,
            this.barButtonItem1,
            this.barSubItemVehiculoCambiar,
            this.barButtonItem2,
            this.barButtonItemVehiculoCambiar,
            this.barButtonItemFechaHorariosCambiar,
            this.barButtonItem3,
            this.barButtonItemCambiarEstados,
            this.barButtonItemCambiarEstado,
            this.barButtonItemEtiquetas2,
            this.barButtonItemEtiquetas,
            this.barButtonItemActualizarEstados,
            this.barButtonItem5,
            this.barButtonItemCanalizar2020,
            this.barButtonItemAdjuntarDocumento,
            this.barSubItem1,
            this.barButtonItemVerAdjunto,
            this.barButtonItemCanalizar,
            this.barButtonItemOpcionesDeRecogida2,
            this.barButtonItemOpcionesDeRecogida,
            this.barButtonItemCambiarMensajero,
            this.barButtonItemCambiarMensajero2,
            this.barButtonItemGenerarAlbaranes});
            this.barManager1.MainMenu = this.barTop;
            this.barManager1.MaxItemId = 72;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItemSeleccionados)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 35;
            // 
            // barStaticItemSID
            // 
            this.barStaticItemSID.Id = 31;
            // 
            // barStaticItemSCadena
            // 
            this.barStaticItemSCadena.Id = 32;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Id = 36;
            // 
            // barStaticItemSeleccionados
            // 
            this.barStaticItemSeleccionados.Id = 34;
            // 
            // barTop
            // 
            this.barTop.DockCol = 0;
            this.barTop.DockRow = 0;
            this.barTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTop.FloatLocation = new System.Drawing.Point(308, 155);
            this.barTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemCambios, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEtiquetas2, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem5, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGenerarAlbaranes, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTop.OptionsBar.DrawBorder = false;
            this.barTop.OptionsBar.DrawDragBorder = false;
            this.barTop.OptionsBar.MultiLine = true;
            this.barTop.OptionsBar.UseWholeRow = true;
            // 
            // barButtonItemAbrir
            // 
            this.barButtonItemAbrir.Id = 37;
            this.barButtonItemAbrir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Abrir16;
            this.barButtonItemAbrir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAbrir_ItemClick);
            // 
            // barButtonItemNuevo
            // 
            this.barButtonItemNuevo.Id = 39;
            this.barButtonItemNuevo.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Nuevo16;
            this.barButtonItemNuevo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNuevo_ItemClick);
            // 
            // barButtonItemBorrar
            // 
            this.barButtonItemBorrar.Id = 25;
            this.barButtonItemBorrar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Borrar16;
            this.barButtonItemBorrar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemBorrar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBorrar_ItemClick);
            // 
            // barButtonItemActualizar
            // 
            this.barButtonItemActualizar.Id = 38;
            this.barButtonItemActualizar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Actualizar16v2;
            this.barButtonItemActualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemActualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizar_ItemClick);
            // 
            // barSubItemCambios
            // 
            this.barSubItemCambios.Id = 45;
            this.barSubItemCambios.ImageOptions.Image = Beltatra.FACT.Properties.Resources.CambiarTipoServicio16;
            this.barSubItemCambios.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemRecogidaDuplicar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemArticuloCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemFechaHorariosCambiar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem3, "", false, true, false, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCanalizar2020, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCambiarEstado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpcionesDeRecogida2),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCambiarMensajero, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            // 
            // barButtonItemRecogidaDuplicar
            // 
            this.barButtonItemRecogidaDuplicar.Id = 46;
            this.barButtonItemRecogidaDuplicar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.DuplicarAlbaran16;
            this.barButtonItemRecogidaDuplicar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecogidaDuplicar_ItemClick);
            // 
            // barSubItemArticuloCambiar
            // 
            this.barSubItemArticuloCambiar.Id = 49;
            this.barSubItemArticuloCambiar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.CambiarActivo16;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 52;
            this.barButtonItem2.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Vehiculos16;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VehiculoCambiar);
            // 
            // barButtonItemFechaHorariosCambiar
            // 
            this.barButtonItemFechaHorariosCambiar.Id = 54;
            this.barButtonItemFechaHorariosCambiar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemFechaHorariosCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemFechaHorariosCambiar_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Id = 55;
            this.barButtonItem3.ImageOptions.Image = Beltatra.FACT.Properties.Resources.CanalizacionesActualizar16;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItemCanalizar2020
            // 
            this.barButtonItemCanalizar2020.Id = 62;
            this.barButtonItemCanalizar2020.ImageOptions.Image = Beltatra.FACT.Properties.Resources.CanalizacionesActualizar16;
            this.barButtonItemCanalizar2020.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCanalizar2020_ItemClick);
            // 
            // barButtonItemCambiarEstado
            // 
            this.barButtonItemCambiarEstado.Id = 57;
            this.barButtonItemCambiarEstado.ImageOptions.Image = Beltatra.FACT.Properties.Resources.CambiarEstado16;
            this.barButtonItemCambiarEstado.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCambiarEstados_ItemClick);
            // 
            // barButtonItemOpcionesDeRecogida2
            // 
            this.barButtonItemOpcionesDeRecogida2.Id = 67;
            this.barButtonItemOpcionesDeRecogida2.ImageOptions.Image = Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemOpcionesDeRecogida2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpcionesDeRecogida_ItemClick);
            // 
            // barButtonItemCambiarMensajero
            // 
            this.barButtonItemCambiarMensajero.Id = 69;
            this.barButtonItemCambiarMensajero.ImageOptions.Image = Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemCambiarMensajero.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCambiarMensajero_ItemClick);
            // 
            // barButtonItemVer
            // 
            this.barButtonItemVer.Id = 40;
            this.barButtonItemVer.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Ver16;
            this.barButtonItemVer.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemVer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVer_ItemClick);
            // 
            // barButtonItemImprimir
            // 
            this.barButtonItemImprimir.Id = 41;
            this.barButtonItemImprimir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItemImprimir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonItemImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImprimir_ItemClick);
            // 
            // barButtonItemEtiquetas2
            // 
            this.barButtonItemEtiquetas2.Id = 58;
            this.barButtonItemEtiquetas2.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Etiqueta161;
            this.barButtonItemEtiquetas2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEtiquetas2_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Id = 61;
            this.barButtonItem5.ImageOptions.Image = Beltatra.FACT.Properties.Resources.ActualizarEstados16;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizarEstados_ItemClick);
            // 
            // barButtonItemGenerarAlbaranes
            // 
            this.barButtonItemGenerarAlbaranes.Id = 71;
            this.barButtonItemGenerarAlbaranes.ImageOptions.Image = Beltatra.FACT.Properties.Resources.AlbaranNacional16;
            this.barButtonItemGenerarAlbaranes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGenerarAlbaranes_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1285, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 688);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1285, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 664);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1285, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 664);
            // 
            // barButtonItemTransmitir
            // 
            this.barButtonItemTransmitir.Id = 44;
            this.barButtonItemTransmitir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.TransmitirRecogidas16;
            this.barButtonItemTransmitir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransmitir_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 50;
            // 
            // barSubItemVehiculoCambiar
            // 
            this.barSubItemVehiculoCambiar.Id = 51;
            this.barSubItemVehiculoCambiar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Vehiculos16;
            // 
            // barButtonItemVehiculoCambiar
            // 
            this.barButtonItemVehiculoCambiar.Id = 53;
            this.barButtonItemVehiculoCambiar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Vehiculos16;
            this.barButtonItemVehiculoCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.VehiculoCambiar);
            // 
            // barButtonItemCambiarEstados
            // 
            this.barButtonItemCambiarEstados.Id = 56;
            this.barButtonItemCambiarEstados.ImageOptions.Image = Beltatra.FACT.Properties.Resources.CambiarEstado16;
            this.barButtonItemCambiarEstados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCambiarEstados_ItemClick);
            // 
            // barButtonItemEtiquetas
            // 
            this.barButtonItemEtiquetas.Id = 59;
            this.barButtonItemEtiquetas.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Etiqueta161;
            this.barButtonItemEtiquetas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEtiquetas_ItemClick);
            // 
            // barButtonItemActualizarEstados
            // 
            this.barButtonItemActualizarEstados.Id = 60;
            this.barButtonItemActualizarEstados.ImageOptions.Image = Beltatra.FACT.Properties.Resources.ActualizarEstados16;
            this.barButtonItemActualizarEstados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemActualizarEstados_ItemClick);
            // 
            // barButtonItemAdjuntarDocumento
            // 
            this.barButtonItemAdjuntarDocumento.Id = 63;
            this.barButtonItemAdjuntarDocumento.ImageOptions.Image = Beltatra.FACT.Properties.Resources.DocumentosAdjuntos1602;
            // 
            // barSubItem1
            // 
            this.barSubItem1.Id = 64;
            this.barSubItem1.ImageOptions.Image = Beltatra.FACT.Properties.Resources.DocumentosAdjuntos1602;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemAdjuntarDocumento, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVerAdjunto)});
            // 
            // barButtonItemVerAdjunto
            // 
            this.barButtonItemVerAdjunto.Id = 65;
            this.barButtonItemVerAdjunto.ImageOptions.Image = Beltatra.FACT.Properties.Resources.VerDocumentosAdjuntos16;
            // 
            // barButtonItemCanalizar
            // 
            this.barButtonItemCanalizar.Id = 66;
            this.barButtonItemCanalizar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.CanalizacionesActualizar16;
            this.barButtonItemCanalizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCanalizar2020_ItemClick);
            // 
            // barButtonItemOpcionesDeRecogida
            // 
            this.barButtonItemOpcionesDeRecogida.Id = 68;
            this.barButtonItemOpcionesDeRecogida.ImageOptions.Image = Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemOpcionesDeRecogida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOpcionesDeRecogida_ItemClick);
            // 
            // barButtonItemCambiarMensajero2
            // 
            this.barButtonItemCambiarMensajero2.Id = 70;
            this.barButtonItemCambiarMensajero2.ImageOptions.Image = Beltatra.FACT.Properties.Resources.IconoGenerico16;
            this.barButtonItemCambiarMensajero2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCambiarMensajero_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemNuevo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemBorrar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImprimir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTransmitir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRecogidaDuplicar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemArticuloCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemVehiculoCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemFechaHorariosCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCanalizar),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButtonItem3, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCambiarEstados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemActualizarEstados),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemEtiquetas, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemOpcionesDeRecogida),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemCambiarMensajero2)});
            this.popupMenu1.Manager = this.barManager1;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.buscarListaCtrl1);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.gridControlInfo);
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 24);
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1010, 200, 557, 569);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1285, 664);
            this.layoutControl1.TabIndex = 5;
            // 
            // buscarListaCtrl1
            // 
            this.buscarListaCtrl1.Location = new System.Drawing.Point(12, 48);
            this.buscarListaCtrl1.Size = new System.Drawing.Size(165, 488);
            this.buscarListaCtrl1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelControl11);
            this.panel1.Controls.Add(this.labelControlRecoger);
            this.panel1.Controls.Add(this.labelControlFinalizada);
            this.panel1.Controls.Add(this.labelControlSinAsignar);
            this.panel1.Controls.Add(this.simpleButtonTransmitir);
            this.panel1.Controls.Add(this.simpleButtonConsultar);
            this.panel1.Controls.Add(this.fechasCtrl1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Size = new System.Drawing.Size(1261, 32);
            this.panel1.TabIndex = 7;
            // 
            // labelControl11
            // 
            this.labelControl11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl11.Appearance.BackColor = System.Drawing.Color.Gray;
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl11.Appearance.Options.UseBackColor = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(891, 9);
            this.labelControl11.Size = new System.Drawing.Size(60, 13);
            this.labelControl11.TabIndex = 166;
            // 
            // labelControlRecoger
            // 
            this.labelControlRecoger.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlRecoger.Appearance.BackColor = System.Drawing.Color.Red;
            this.labelControlRecoger.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlRecoger.Appearance.Options.UseBackColor = true;
            this.labelControlRecoger.Appearance.Options.UseForeColor = true;
            this.labelControlRecoger.Appearance.Options.UseTextOptions = true;
            this.labelControlRecoger.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlRecoger.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlRecoger.Location = new System.Drawing.Point(957, 9);
            this.labelControlRecoger.Size = new System.Drawing.Size(60, 13);
            this.labelControlRecoger.TabIndex = 165;
            // 
            // labelControlFinalizada
            // 
            this.labelControlFinalizada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlFinalizada.Appearance.BackColor = System.Drawing.Color.CadetBlue;
            this.labelControlFinalizada.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControlFinalizada.Appearance.Options.UseBackColor = true;
            this.labelControlFinalizada.Appearance.Options.UseForeColor = true;
            this.labelControlFinalizada.Appearance.Options.UseTextOptions = true;
            this.labelControlFinalizada.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlFinalizada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlFinalizada.Location = new System.Drawing.Point(1023, 9);
            this.labelControlFinalizada.Size = new System.Drawing.Size(60, 13);
            this.labelControlFinalizada.TabIndex = 164;
            // 
            // labelControlSinAsignar
            // 
            this.labelControlSinAsignar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlSinAsignar.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.labelControlSinAsignar.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControlSinAsignar.Appearance.Options.UseBackColor = true;
            this.labelControlSinAsignar.Appearance.Options.UseForeColor = true;
            this.labelControlSinAsignar.Appearance.Options.UseTextOptions = true;
            this.labelControlSinAsignar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlSinAsignar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlSinAsignar.Location = new System.Drawing.Point(1089, 9);
            this.labelControlSinAsignar.Size = new System.Drawing.Size(60, 13);
            this.labelControlSinAsignar.TabIndex = 163;
            // 
            // simpleButtonTransmitir
            // 
            this.simpleButtonTransmitir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonTransmitir.ImageOptions.Image = Beltatra.FACT.Properties.Resources.TransmitirRecogidas16;
            this.simpleButtonTransmitir.Location = new System.Drawing.Point(1169, 4);
            this.simpleButtonTransmitir.Size = new System.Drawing.Size(88, 23);
            this.simpleButtonTransmitir.TabIndex = 8;
            this.simpleButtonTransmitir.Click += new System.EventHandler(this.simpleButtonTransmitir_Click);
            // 
            // simpleButtonConsultar
            // 
            this.simpleButtonConsultar.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Consultar16;
            this.simpleButtonConsultar.Location = new System.Drawing.Point(519, 4);
            this.simpleButtonConsultar.Size = new System.Drawing.Size(85, 23);
            this.simpleButtonConsultar.TabIndex = 7;
            this.simpleButtonConsultar.Click += new System.EventHandler(this.simpleButtonConsultar_Click);
            // 
            // fechasCtrl1
            // 
            this.fechasCtrl1.Location = new System.Drawing.Point(3, 5);
            this.fechasCtrl1.MaximumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.MinimumSize = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.Size = new System.Drawing.Size(510, 20);
            this.fechasCtrl1.TabIndex = 6;
            // 
            // gridControlInfo
            // 
            this.gridControlInfo.DataSource = this.bindingSourceInfo;
            this.gridControlInfo.Location = new System.Drawing.Point(12, 550);
            this.gridControlInfo.MainView = this.gridViewInfo;
            this.gridControlInfo.MenuManager = this.barManager1;
            this.gridControlInfo.Size = new System.Drawing.Size(1261, 102);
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
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.splitterItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1285, 664);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(169, 36);
            this.layoutControlItem1.Size = new System.Drawing.Size(1096, 492);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 528);
            this.splitterItem1.Size = new System.Drawing.Size(1265, 10);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 538);
            this.layoutControlItem2.Size = new System.Drawing.Size(1265, 106);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panel1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(1265, 36);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.buscarListaCtrl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem4.Size = new System.Drawing.Size(169, 492);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Id = 41;
            this.barButtonItem4.ImageOptions.Image = Beltatra.FACT.Properties.Resources.Imprimir16;
            this.barButtonItem4.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // RecogidasConsultasForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1285, 710);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RecogidasConsultasForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceListado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecogidas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemBorrar;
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
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewRecogidas;
        public System.Windows.Forms.BindingSource bindingSourceListado;
        public DevExpress.XtraBars.BarManager barManager1;
        public DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVer;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImprimir;
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTransmitir;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransmitir;
        private DevExpress.XtraEditors.SimpleButton simpleButtonConsultar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraBars.BarSubItem barSubItemCambios;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecogidaDuplicar;
        private DevExpress.XtraBars.BarSubItem barSubItemArticuloCambiar;
        private DevExpress.XtraGrid.Columns.GridColumn colRutaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaRecogida;
        private DevExpress.XtraGrid.Columns.GridColumn colRecogida;
        private DevExpress.XtraGrid.Columns.GridColumn colExpedicionRecogida;
        private DevExpress.XtraGrid.Columns.GridColumn colExpedicion;
        private DevExpress.XtraGrid.Columns.GridColumn colReexpedicionAlbaranNumero;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colOPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colOCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colDPoblacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDptoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colActivo;
        private DevExpress.XtraGrid.Columns.GridColumn colAgeDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colAgenciaCargo;
        private DevExpress.XtraGrid.Columns.GridColumn colAgeOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colAlto;
        private DevExpress.XtraGrid.Columns.GridColumn colAnticipo;
        private DevExpress.XtraGrid.Columns.GridColumn colAncho;
        private DevExpress.XtraGrid.Columns.GridColumn colAnulado;
        private DevExpress.XtraGrid.Columns.GridColumn colAnuladoFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colBultos;
        private DevExpress.XtraGrid.Columns.GridColumn colCanalizacionPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colCecoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteCodigBarra;
        private DevExpress.XtraGrid.Columns.GridColumn colClienteReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colControlCon;
        private DevExpress.XtraGrid.Columns.GridColumn colCreado;
        private DevExpress.XtraGrid.Columns.GridColumn colDCodigoPostal;
        private DevExpress.XtraGrid.Columns.GridColumn colDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colDuaValor;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoCentral;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colExpedicionInternacional;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colGestionOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraMaxima;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraMaxima2;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraMinima;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraMinima2;
        private DevExpress.XtraGrid.Columns.GridColumn colLargo;
        private DevExpress.XtraGrid.Columns.GridColumn colModificado;
        private DevExpress.XtraGrid.Columns.GridColumn colOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPlataformaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colPODEscaneoRequerido;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesDebidosValor;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolso;
        private DevExpress.XtraGrid.Columns.GridColumn colReembolsoComisionCargoDestino;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoCodigoBarra;
        private DevExpress.XtraGrid.Columns.GridColumn colRetornoCon;
        private DevExpress.XtraGrid.Columns.GridColumn colSabado;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colSociedadNombre;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colValorMercancia;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colVehiculoNombre;
        private DevExpress.XtraBars.BarSubItem barSubItemVehiculoCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVehiculoCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFechaHorariosCambiar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colAgeDestino1;
        private DevExpress.XtraGrid.Columns.GridColumn colAgeOrigen1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControlRecoger;
        private DevExpress.XtraEditors.LabelControl labelControlFinalizada;
        private DevExpress.XtraEditors.LabelControl labelControlSinAsignar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiarEstados;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiarEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoSeguimiento;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEtiquetas2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEtiquetas;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colEnvioAsociado;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActualizarEstados;
        private Beltatra.FACT.Ctrls.BuscarListaCtrl buscarListaCtrl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCanalizar2020;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdjuntarDocumento;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVerAdjunto;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCanalizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpcionesDeRecogida2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOpcionesDeRecogida;
        private DevExpress.XtraGrid.Columns.GridColumn colFuenteDeDatos;
        private DevExpress.XtraGrid.Columns.GridColumn colExpedicionUID;
        private DevExpress.XtraGrid.Columns.GridColumn colExpedicionOrigen;
        private DevExpress.XtraGrid.Columns.GridColumn colEsDistribucion;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colAlbaranPreasignadoRuta;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeroCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colAgeOrigen2;
        private DevExpress.XtraGrid.Columns.GridColumn colAgeDestino2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiarMensajero;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiarMensajero2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGenerarAlbaranes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    }
}
