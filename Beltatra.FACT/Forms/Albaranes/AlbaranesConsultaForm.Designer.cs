namespace Beltatra.FACT.Forms.Albaranes
{
    partial class AlbaranesConsultaForm
    {
		#region Código generado por el Diseñador de Windows Forms

		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido de este método con el editor de código.
		/// </summary>
		void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Beltatra.FACT.DvxBase.SplashScreen0), true, true, true);
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gruposCtrlClientes = new Beltatra.FACT.Ctrls.GruposClientesCtrl();
            this.albaranAbrirCtrl1 = new Beltatra.FACT.Ctrls.CodigoBarraAbrirCtrl();
            this.TextBoxZonasCodigos = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.TextBoxArticulosCodigos = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.checkBoxClientesDelFormulario = new DevExpress.XtraEditors.CheckEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.DataGridListado = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceAlbs = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAlbs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRutaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaran = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClienteNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartamentoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPoblacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDCodigoPostal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBultos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortesDebido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnulado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPiso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRTelefono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeroCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdentificacionDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cColFacturaPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesoVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReembolso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCobrarCuentaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSabadoEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcuseCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseImponible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModificado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuenteDeDatos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferencia2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaAsociada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidaAsociadaFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuarioCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGrupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemitente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinatario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFacturaPesosMedidasManual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicadoraVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSociedadCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCecoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloRuta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoCentral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEscaneoAlbaranClienteCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAgenciaCargoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManualAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManualAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManualLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManualPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManualVolumetrico = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesoSeleccionado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAncho = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLargo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMercancia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReexpedicion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpedicionOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlbaranPreasignadoRuta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRPais = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPODDescargado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoFinal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoSeguimiento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGenerarRecogidaAlTransmitir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorAduana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEACDescargado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServicioOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGestionOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnticipoFacturar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLluviaCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colREmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetornoOpcional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEsDistribucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCentralVolumen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecogidasOrigen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReexpedicionTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsolidadoTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiciosAsociados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrigenDatos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeneficio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersionValoracion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageBasico = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxEditPesosOpciones = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLocalNuevo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemVer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImprimirTermica = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCambios = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemRecanalizar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClienteCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDepartamentoCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDepartamentoBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiarCeco = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBorrarCeco = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemArticulos = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemTransitoCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFechaCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemBultosCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPesoCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiarMensajero = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonOpcionesDeEnvio = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiarEstado = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCambiarReferencias = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemZonaOrigenCambiar = new DevExpress.XtraBars.BarSubItem();
            this.barSubItemZonaDestinoCambiar = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemZonasEstablecer = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAutoCompletarDatosCliPropios = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlbaranDuplicar = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemCargosMasivosManual = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAnticiposFacturar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValoresManualCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlbaranesValoracionAutomaticaBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlbaranesValoracionBorrar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAlbaranDuplicarConDatos = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConsolidarAlbaranesFacturacion = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPortesCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemValorar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFacturar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFacturarSociedad = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLimpiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSeleccionarTodo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemActualizarEstados = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTransmitir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRecuperarVolPesWS = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSID = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemAlbaran = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemSeleccionados = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemtransmitirComoPuente = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTransmitirComoRecogida = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSociedadCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemObtenerVolpes = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenerarLecturasDiferidas = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemGenerarRecogidasDePuente = new DevExpress.XtraBars.BarButtonItem();
            this.simpleButtonBasicoKilosDeseHasta = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditKilosDesde = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditKilosHasta = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBultosHasta = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonBultosDesdeHasta = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditBultosDesde = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonNoValorados = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBasicoFacturados = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonPuentesNoValConLineas = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBasicoTodos = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBasicoConLineasACero = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAgenciasNoExisten = new DevExpress.XtraEditors.SimpleButton();
            this.ArticuloEnAlbaranCtrlConLinea = new Beltatra.FACT.Ctrls.ArticuloCodigoEnAlbaranCtrl();
            this.comboBoxEditTotalLinea = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditTotal = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonBasicoZonas = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBasicoArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditTotalLinea = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTotal = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonBasicoTotales = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBasicoConLineasYtotalACero = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBasicoSinLineas = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBasicoSinFacturar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonBasicoTotalLineas = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageBuscar = new DevExpress.XtraTab.XtraTabPage();
            this.buscarListaCtrl1 = new Beltatra.FACT.Ctrls.BuscarListaCtrl();
            this.xtraTabPageExtra = new DevExpress.XtraTab.XtraTabPage();
            this.articuloCodigoEnAlbaranCtrlPortesDebidos = new Beltatra.FACT.Ctrls.ArticuloCodigoEnAlbaranCtrl();
            this.articuloCodigoEnAlbaranCtrlGestionDestino = new Beltatra.FACT.Ctrls.ArticuloCodigoEnAlbaranCtrl();
            this.articuloCodigoEnAlbaranCtrlGestionOrigen = new Beltatra.FACT.Ctrls.ArticuloCodigoEnAlbaranCtrl();
            this.articuloCodigoEnAlbaranCtrlAcuse = new Beltatra.FACT.Ctrls.ArticuloCodigoEnAlbaranCtrl();
            this.articuloCodigoEnAlbaranCtrlConControl = new Beltatra.FACT.Ctrls.ArticuloCodigoEnAlbaranCtrl();
            this.articuloCodigoEnAlbaranCtrlAnticipos = new Beltatra.FACT.Ctrls.ArticuloCodigoEnAlbaranCtrl();
            this.articuloCodigoEnAlbaranCtrlCobrarCuentaCliente = new Beltatra.FACT.Ctrls.ArticuloCodigoEnAlbaranCtrl();
            this.articuloCodigoEnAlbaranCtrlValor = new Beltatra.FACT.Ctrls.ArticuloCodigoEnAlbaranCtrl();
            this.ArticuloCodigoEnAlbaranCtrlReembolsos = new Beltatra.FACT.Ctrls.ArticuloCodigoEnAlbaranCtrl();
            this.xtraTabPageConsultas = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.fechasCtrl1 = new Beltatra.Commons.Dvx.FechasCtrl();
            this.splitContainerControlMenu = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControlInfo = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlInfo = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceInfo = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaquina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinatario1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemitente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxZonasCodigos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxArticulosCodigos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxClientesDelFormulario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridListado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceAlbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageBasico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPesosOpciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilosDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditKilosHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultosHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBultosDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTotalLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotalLinea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTotal.Properties)).BeginInit();
            this.xtraTabPageBuscar.SuspendLayout();
            this.xtraTabPageExtra.SuspendLayout();
            this.xtraTabPageConsultas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMenu.Panel1)).BeginInit();
            this.splitContainerControlMenu.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMenu.Panel2)).BeginInit();
            this.splitContainerControlMenu.Panel2.SuspendLayout();
            this.splitContainerControlMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlInfo.Panel1)).BeginInit();
            this.splitContainerControlInfo.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlInfo.Panel2)).BeginInit();
            this.splitContainerControlInfo.Panel2.SuspendLayout();
            this.splitContainerControlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // gruposCtrlClientes
            // 
            this.gruposCtrlClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gruposCtrlClientes.Location = new System.Drawing.Point(767, 8);
            this.gruposCtrlClientes.Name = "gruposCtrlClientes";
            this.gruposCtrlClientes.Size = new System.Drawing.Size(225, 20);
            this.gruposCtrlClientes.SoloLectura = false;
            this.gruposCtrlClientes.TabIndex = 112;
            this.gruposCtrlClientes.Titulo = "Grupo";
            this.gruposCtrlClientes.Load += new System.EventHandler(this.gruposCtrlClientes_Load);
            // 
            // albaranAbrirCtrl1
            // 
            this.albaranAbrirCtrl1.Location = new System.Drawing.Point(622, 8);
            this.albaranAbrirCtrl1.Name = "albaranAbrirCtrl1";
            this.albaranAbrirCtrl1.Size = new System.Drawing.Size(148, 20);
            this.albaranAbrirCtrl1.TabIndex = 114;
            // 
            // TextBoxZonasCodigos
            // 
            this.TextBoxZonasCodigos.Location = new System.Drawing.Point(304, 356);
            this.TextBoxZonasCodigos.Name = "TextBoxZonasCodigos";
            this.TextBoxZonasCodigos.Size = new System.Drawing.Size(133, 20);
            this.TextBoxZonasCodigos.TabIndex = 116;
            this.TextBoxZonasCodigos.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(139, -2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Hasta";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(69, -1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = "Desde";
            // 
            // TextBoxArticulosCodigos
            // 
            this.TextBoxArticulosCodigos.Location = new System.Drawing.Point(304, 327);
            this.TextBoxArticulosCodigos.Name = "TextBoxArticulosCodigos";
            this.TextBoxArticulosCodigos.Size = new System.Drawing.Size(133, 20);
            this.TextBoxArticulosCodigos.TabIndex = 116;
            this.TextBoxArticulosCodigos.Visible = false;
            // 
            // checkBoxClientesDelFormulario
            // 
            this.checkBoxClientesDelFormulario.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkBoxClientesDelFormulario.Location = new System.Drawing.Point(0, 0);
            this.checkBoxClientesDelFormulario.Name = "checkBoxClientesDelFormulario";
            this.checkBoxClientesDelFormulario.Properties.Caption = "Clientes de la sociedad activa";
            this.checkBoxClientesDelFormulario.Size = new System.Drawing.Size(235, 20);
            this.checkBoxClientesDelFormulario.TabIndex = 126;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.AutoScrollMinSize = new System.Drawing.Size(109, 300);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 20);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(235, 521);
            this.flowLayoutPanel1.TabIndex = 127;
            // 
            // DataGridListado
            // 
            this.DataGridListado.DataSource = this.bindingSourceAlbs;
            this.DataGridListado.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.DataGridListado.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.DataGridListado.Location = new System.Drawing.Point(0, 0);
            this.DataGridListado.MainView = this.gridViewAlbs;
            this.DataGridListado.Name = "DataGridListado";
            this.DataGridListado.Size = new System.Drawing.Size(757, 495);
            this.DataGridListado.TabIndex = 113;
            this.DataGridListado.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlbs});
            // 
            // bindingSourceAlbs
            // 
            this.bindingSourceAlbs.DataSource = typeof(Beltatra.FACT.VO.AlbaranVO);
            // 
            // gridViewAlbs
            // 
            this.gridViewAlbs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRutaCodigo,
            this.colFecha,
            this.colAlbaran,
            this.colExpedicionNumero,
            this.colClienteCodigo,
            this.colClienteNombre,
            this.colDepartamentoCodigo,
            this.colArticuloCodigo,
            this.colTransito,
            this.colZonaOrigen,
            this.colZonaDestino,
            this.colRNombre,
            this.colRPoblacion,
            this.colRCodigoPostal,
            this.colDNombre,
            this.colDPoblacion,
            this.colDCodigoPostal,
            this.colReferencia1,
            this.colBultos,
            this.colPeso,
            this.colCentralPeso,
            this.colEstado,
            this.colPortesDebido,
            this.colRetornoCon,
            this.colAnulado,
            this.colDDireccion,
            this.colDNumero,
            this.colDPiso,
            this.colDTelefono,
            this.colRDireccion,
            this.colRPiso,
            this.colRTelefono,
            this.colMensajeroCodigo,
            this.colRNumero,
            this.colIdentificacionDestinatario,
            this.cColFacturaPeso,
            this.colPesoVolumetrico,
            this.colAnticipo,
            this.colReembolso,
            this.colValor,
            this.colCobrarCuentaCliente,
            this.colSabadoEntrega,
            this.colAcuseCon,
            this.colSociedadCodigo,
            this.colBaseImponible,
            this.colAgenciaDestinoCodigo,
            this.colCreado,
            this.colModificado,
            this.colAgenciaOrigenCodigo,
            this.colFuenteDeDatos,
            this.colFactura,
            this.colReferencia2,
            this.colRecogidaAsociada,
            this.colRecogidaAsociadaFecha,
            this.colUsuarioCodigo,
            this.colGrupo,
            this.colObservaciones,
            this.colRemitente,
            this.colDestinatario,
            this.colExpedicionFecha,
            this.colEstadoDetalle,
            this.colEstadoFecha,
            this.colFacturaPesosMedidasManual,
            this.colCentralLargo,
            this.colCentralAncho,
            this.colCentralAlto,
            this.colCentralVolumetrico,
            this.colCubicadoraAlto,
            this.colCubicadoraAncho,
            this.colCubicadoraLargo,
            this.colCubicadoraPeso,
            this.colCubicadoraVolumetrico,
            this.colSociedadCliente,
            this.colCecoCodigo,
            this.colArticuloRuta,
            this.colEstadoCentral,
            this.colEscaneoAlbaranClienteCon,
            this.colAgenciaCargoCodigo,
            this.colValorado,
            this.colManualAlto,
            this.colManualAncho,
            this.colManualLargo,
            this.colManualPeso,
            this.colManualVolumetrico,
            this.colPesoSeleccionado,
            this.colAlto,
            this.colAncho,
            this.colLargo,
            this.colTipoMercancia,
            this.colExpedicionUID,
            this.colId,
            this.colReexpedicion,
            this.colExpedicionOrigen,
            this.colAlbaranPreasignadoRuta,
            this.colDPais,
            this.colRPais,
            this.colPODDescargado,
            this.colEstadoFinal,
            this.colCodigoSeguimiento,
            this.colGenerarRecogidaAlTransmitir,
            this.colValorAduana,
            this.colEACDescargado,
            this.colServicioOrigen,
            this.colDEmail,
            this.colGestionDestino,
            this.colGestionOrigen,
            this.colAnticipoFacturar,
            this.colLluviaCon,
            this.colREmail,
            this.colRetornoOpcional,
            this.colEsDistribucion,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.colCentralVolumen,
            this.colRecogidasOrigen,
            this.colReexpedicionTipo,
            this.colConsolidadoTipo,
            this.colServiciosAsociados,
            this.colOrigenDatos,
            this.colBeneficio,
            this.colVersionValoracion,
            this.colDestinatario1,
            this.colRemitente1});
            this.gridViewAlbs.GridControl = this.DataGridListado;
            this.gridViewAlbs.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", null, "(Num)\t= {0}")});
            this.gridViewAlbs.Name = "gridViewAlbs";
            this.gridViewAlbs.OptionsBehavior.Editable = false;
            this.gridViewAlbs.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAlbs.OptionsSelection.MultiSelect = true;
            this.gridViewAlbs.OptionsView.ShowAutoFilterRow = true;
            this.gridViewAlbs.OptionsView.ShowFooter = true;
            this.gridViewAlbs.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewAlbs_PopupMenuShowing);
            this.gridViewAlbs.ColumnPositionChanged += new System.EventHandler(this.gridViewAlbs_ColumnPositionChanged);
            // 
            // colRutaCodigo
            // 
            this.colRutaCodigo.Caption = "Ruta";
            this.colRutaCodigo.FieldName = "RutaCodigo";
            this.colRutaCodigo.Name = "colRutaCodigo";
            this.colRutaCodigo.Visible = true;
            this.colRutaCodigo.VisibleIndex = 0;
            this.colRutaCodigo.Width = 20;
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            this.colFecha.Width = 20;
            // 
            // colAlbaran
            // 
            this.colAlbaran.Caption = "Albarán";
            this.colAlbaran.FieldName = "Albaran";
            this.colAlbaran.Name = "colAlbaran";
            this.colAlbaran.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Albaran", "Número registros recuperados: {0}")});
            this.colAlbaran.Visible = true;
            this.colAlbaran.VisibleIndex = 2;
            this.colAlbaran.Width = 20;
            // 
            // colExpedicionNumero
            // 
            this.colExpedicionNumero.Caption = "ExpeNum";
            this.colExpedicionNumero.FieldName = "ExpedicionNumero";
            this.colExpedicionNumero.Name = "colExpedicionNumero";
            this.colExpedicionNumero.ToolTip = "Número de contabilidad del cliente en las expediciones asociadas a plataformas di" +
    "gitales";
            this.colExpedicionNumero.Visible = true;
            this.colExpedicionNumero.VisibleIndex = 3;
            this.colExpedicionNumero.Width = 20;
            // 
            // colClienteCodigo
            // 
            this.colClienteCodigo.Caption = "Cliente";
            this.colClienteCodigo.FieldName = "ClienteCodigo";
            this.colClienteCodigo.Name = "colClienteCodigo";
            this.colClienteCodigo.Visible = true;
            this.colClienteCodigo.VisibleIndex = 4;
            this.colClienteCodigo.Width = 20;
            // 
            // colClienteNombre
            // 
            this.colClienteNombre.Caption = "Nombre";
            this.colClienteNombre.FieldName = "ClienteNombre";
            this.colClienteNombre.Name = "colClienteNombre";
            this.colClienteNombre.Visible = true;
            this.colClienteNombre.VisibleIndex = 5;
            this.colClienteNombre.Width = 20;
            // 
            // colDepartamentoCodigo
            // 
            this.colDepartamentoCodigo.Caption = "Departamento";
            this.colDepartamentoCodigo.FieldName = "DepartamentoCodigo";
            this.colDepartamentoCodigo.Name = "colDepartamentoCodigo";
            this.colDepartamentoCodigo.ToolTip = "Código del departamento asociado a la tarifa del cliente";
            this.colDepartamentoCodigo.Visible = true;
            this.colDepartamentoCodigo.VisibleIndex = 6;
            this.colDepartamentoCodigo.Width = 20;
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Artículo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 7;
            this.colArticuloCodigo.Width = 20;
            // 
            // colTransito
            // 
            this.colTransito.Caption = "TT";
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 8;
            this.colTransito.Width = 20;
            // 
            // colZonaOrigen
            // 
            this.colZonaOrigen.Caption = "ZOri";
            this.colZonaOrigen.FieldName = "ZonaOrigen";
            this.colZonaOrigen.Name = "colZonaOrigen";
            this.colZonaOrigen.ToolTip = "Zona de origen";
            this.colZonaOrigen.Visible = true;
            this.colZonaOrigen.VisibleIndex = 9;
            this.colZonaOrigen.Width = 20;
            // 
            // colZonaDestino
            // 
            this.colZonaDestino.Caption = "ZDes";
            this.colZonaDestino.FieldName = "ZonaDestino";
            this.colZonaDestino.Name = "colZonaDestino";
            this.colZonaDestino.ToolTip = "Zona de destino";
            this.colZonaDestino.Visible = true;
            this.colZonaDestino.VisibleIndex = 10;
            this.colZonaDestino.Width = 20;
            // 
            // colRNombre
            // 
            this.colRNombre.Caption = "Remitente";
            this.colRNombre.CustomizationCaption = "Remitente";
            this.colRNombre.FieldName = "RNombre";
            this.colRNombre.Name = "colRNombre";
            this.colRNombre.ToolTip = "Nombre del Remitente del envio";
            this.colRNombre.Visible = true;
            this.colRNombre.VisibleIndex = 11;
            this.colRNombre.Width = 20;
            // 
            // colRPoblacion
            // 
            this.colRPoblacion.Caption = "RPob";
            this.colRPoblacion.CustomizationCaption = "RPob";
            this.colRPoblacion.FieldName = "RPoblacion";
            this.colRPoblacion.Name = "colRPoblacion";
            this.colRPoblacion.ToolTip = "Población del remitente (si pertenece a otro país, en mayúsculas)";
            this.colRPoblacion.Visible = true;
            this.colRPoblacion.VisibleIndex = 12;
            this.colRPoblacion.Width = 23;
            // 
            // colRCodigoPostal
            // 
            this.colRCodigoPostal.Caption = "RCP";
            this.colRCodigoPostal.CustomizationCaption = "RCP";
            this.colRCodigoPostal.FieldName = "RCodigoPostal";
            this.colRCodigoPostal.Name = "colRCodigoPostal";
            this.colRCodigoPostal.ToolTip = "Código Postal del Remitente del envío";
            this.colRCodigoPostal.Visible = true;
            this.colRCodigoPostal.VisibleIndex = 13;
            this.colRCodigoPostal.Width = 23;
            // 
            // colDNombre
            // 
            this.colDNombre.Caption = "Destinatario";
            this.colDNombre.CustomizationCaption = "Destinatario";
            this.colDNombre.FieldName = "DNombre";
            this.colDNombre.Name = "colDNombre";
            this.colDNombre.ToolTip = "Nombre del destinatario del envío";
            this.colDNombre.Visible = true;
            this.colDNombre.VisibleIndex = 14;
            this.colDNombre.Width = 27;
            // 
            // colDPoblacion
            // 
            this.colDPoblacion.Caption = "DPob";
            this.colDPoblacion.CustomizationCaption = "DPob";
            this.colDPoblacion.FieldName = "DPoblacion";
            this.colDPoblacion.Name = "colDPoblacion";
            this.colDPoblacion.ToolTip = "Población del destinatario (si pertenece a otro país, en mayúsculas)";
            this.colDPoblacion.Visible = true;
            this.colDPoblacion.VisibleIndex = 15;
            this.colDPoblacion.Width = 31;
            // 
            // colDCodigoPostal
            // 
            this.colDCodigoPostal.Caption = "DCP";
            this.colDCodigoPostal.CustomizationCaption = "DCP";
            this.colDCodigoPostal.FieldName = "DCodigoPostal";
            this.colDCodigoPostal.Name = "colDCodigoPostal";
            this.colDCodigoPostal.ToolTip = "Código Postal del destinatario del envío";
            this.colDCodigoPostal.Visible = true;
            this.colDCodigoPostal.VisibleIndex = 16;
            this.colDCodigoPostal.Width = 33;
            // 
            // colReferencia1
            // 
            this.colReferencia1.Caption = "Referencia";
            this.colReferencia1.FieldName = "Referencia1";
            this.colReferencia1.Name = "colReferencia1";
            this.colReferencia1.ToolTip = "Referencia del cliente";
            this.colReferencia1.Visible = true;
            this.colReferencia1.VisibleIndex = 17;
            this.colReferencia1.Width = 35;
            // 
            // colBultos
            // 
            this.colBultos.Caption = "Bultos";
            this.colBultos.FieldName = "Bultos";
            this.colBultos.Name = "colBultos";
            this.colBultos.Visible = true;
            this.colBultos.VisibleIndex = 18;
            this.colBultos.Width = 38;
            // 
            // colPeso
            // 
            this.colPeso.Caption = "Peso Cte.";
            this.colPeso.DisplayFormat.FormatString = "#####0.00";
            this.colPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.ToolTip = "Peso Cte.";
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 19;
            this.colPeso.Width = 41;
            // 
            // colCentralPeso
            // 
            this.colCentralPeso.Caption = "Peso Aux.";
            this.colCentralPeso.DisplayFormat.FormatString = "#####0.00";
            this.colCentralPeso.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCentralPeso.FieldName = "CentralPeso";
            this.colCentralPeso.Name = "colCentralPeso";
            this.colCentralPeso.Visible = true;
            this.colCentralPeso.VisibleIndex = 20;
            this.colCentralPeso.Width = 44;
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 21;
            this.colEstado.Width = 45;
            // 
            // colPortesDebido
            // 
            this.colPortesDebido.Caption = "Debido";
            this.colPortesDebido.FieldName = "PortesDebido";
            this.colPortesDebido.Name = "colPortesDebido";
            this.colPortesDebido.Visible = true;
            this.colPortesDebido.VisibleIndex = 22;
            this.colPortesDebido.Width = 43;
            // 
            // colRetornoCon
            // 
            this.colRetornoCon.Caption = "Retorno";
            this.colRetornoCon.FieldName = "RetornoCon";
            this.colRetornoCon.Name = "colRetornoCon";
            this.colRetornoCon.Visible = true;
            this.colRetornoCon.VisibleIndex = 23;
            this.colRetornoCon.Width = 48;
            // 
            // colAnulado
            // 
            this.colAnulado.Caption = "Anulado";
            this.colAnulado.FieldName = "Anulado";
            this.colAnulado.Name = "colAnulado";
            this.colAnulado.Visible = true;
            this.colAnulado.VisibleIndex = 24;
            this.colAnulado.Width = 51;
            // 
            // colDDireccion
            // 
            this.colDDireccion.Caption = "DDir";
            this.colDDireccion.CustomizationCaption = "DDir";
            this.colDDireccion.FieldName = "DDireccion";
            this.colDDireccion.Name = "colDDireccion";
            this.colDDireccion.ToolTip = "Dirección del destino";
            this.colDDireccion.Width = 20;
            // 
            // colDNumero
            // 
            this.colDNumero.Caption = "DDirNum";
            this.colDNumero.CustomizationCaption = "DDirNum";
            this.colDNumero.FieldName = "DNumero";
            this.colDNumero.Name = "colDNumero";
            this.colDNumero.ToolTip = "Número del domcilio del destino";
            this.colDNumero.Width = 20;
            // 
            // colDPiso
            // 
            this.colDPiso.Caption = "DPiso";
            this.colDPiso.CustomizationCaption = "DPiso";
            this.colDPiso.FieldName = "DPiso";
            this.colDPiso.Name = "colDPiso";
            this.colDPiso.ToolTip = "Piso del domicilio del destino";
            this.colDPiso.Width = 20;
            // 
            // colDTelefono
            // 
            this.colDTelefono.Caption = "DTlf";
            this.colDTelefono.CustomizationCaption = "DTlf";
            this.colDTelefono.FieldName = "DTelefono";
            this.colDTelefono.Name = "colDTelefono";
            this.colDTelefono.ToolTip = "Teléfono del destino del envío";
            this.colDTelefono.Width = 20;
            // 
            // colRDireccion
            // 
            this.colRDireccion.Caption = "RDir";
            this.colRDireccion.CustomizationCaption = "RDir";
            this.colRDireccion.FieldName = "RDireccion";
            this.colRDireccion.Name = "colRDireccion";
            this.colRDireccion.ToolTip = "Domicilio del remitente";
            this.colRDireccion.Width = 20;
            // 
            // colRPiso
            // 
            this.colRPiso.Caption = "RPiso";
            this.colRPiso.CustomizationCaption = "RPiso";
            this.colRPiso.FieldName = "RPiso";
            this.colRPiso.Name = "colRPiso";
            this.colRPiso.ToolTip = "Piso del domicilio del remitente";
            this.colRPiso.Width = 20;
            // 
            // colRTelefono
            // 
            this.colRTelefono.Caption = "RTlf";
            this.colRTelefono.CustomizationCaption = "RTlf";
            this.colRTelefono.FieldName = "RTelefono";
            this.colRTelefono.Name = "colRTelefono";
            this.colRTelefono.ToolTip = "Teléfono del remitente del envío";
            this.colRTelefono.Width = 20;
            // 
            // colMensajeroCodigo
            // 
            this.colMensajeroCodigo.Caption = "Mensajero";
            this.colMensajeroCodigo.FieldName = "MensajeroCodigo";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

		#endregion
    }
}
