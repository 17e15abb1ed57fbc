namespace Beltatra.FACT.Forms.Configuracion
{
    partial class ConfiguracionForm
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Beltatra.FACT.VO.AlbaranCamposRequeridosVO albaranCamposRequeridosVO1 = new Beltatra.FACT.VO.AlbaranCamposRequeridosVO();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.CodigosSociedades = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.checkBoxTodoEnMayusculas = new DevExpress.XtraEditors.CheckEdit();
            this.CodigosGestorImpuestos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.albaranCamposRequeridosCtrl1 = new Beltatra.FACT.Ctrls.AlbaranCamposRequeridosCtrl();
            this.teclasCtrl1 = new Beltatra.FACT.Ctrls.TeclasCtrl();
            this.checkBoxColorearElGrid = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxInformacionEventosRegistrar = new DevExpress.XtraEditors.CheckEdit();
            this.checkBoxAlertaEventosRegistar = new DevExpress.XtraEditors.CheckEdit();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonVerificarBD = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditDHAGlobales = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditServiciosAutomaticosFuenteFact = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonCallejeroProvincia = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCallejeroProvincia = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditFacturasDirEstructura = new DevExpress.XtraEditors.ComboBoxEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barButtonItemGrabar = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.toolLabelId = new DevExpress.XtraBars.BarStaticItem();
            this.checkBoxActivoBase = new DevExpress.XtraBars.BarCheckItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.toolLabelCreado = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.toolLabelModificado = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditDecimalesRedondeo = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditCanalizacionAnteriorLimpiar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCambiarUrbanosMasivamente = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditAlbaranA4Formato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxImpresoraTermica = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxImpresoraPapel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditFacturaMargenInferior = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditFacturaMargenSuperior = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textEditClienteCerosCompletar = new DevExpress.XtraEditors.TextEdit();
            this.directorioCtrlExportaciones = new Beltatra.FACT.Ctrls.DirectorioCtrl();
            this.directorioCtrlFacturas = new Beltatra.FACT.Ctrls.DirectorioCtrl();
            this.checkEditAbrirArchivoAlExportar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCargarInformacionAutomaticamente = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAjustesGrabar = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdirZonasCodigos = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdirArticulosCodigos = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.xtraTabPageEmails = new DevExpress.XtraTab.XtraTabPage();
            this.smtpEmailCtrlServidor = new Beltatra.FACT.Ctrls.SmtpEmailCtrl();
            this.smtpEmailCtrlFacturacion = new Beltatra.FACT.Ctrls.SmtpEmailCtrl();
            this.smtpEmailCtrlEstados = new Beltatra.FACT.Ctrls.SmtpEmailCtrl();
            this.xtraTabPageAlbaranes = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPlataformaFormularios = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabPageTeclado = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageColores = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.colorPickEditControlFoco = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorPickEditDataImportanteVacio = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorPickEditTareaTerminada = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorPickEditPasadoManana = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorPickEditManana = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorPickEditHoy = new DevExpress.XtraEditors.ColorPickEdit();
            this.xtraTabPageBaseDatos = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonBackup = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageContadores = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditOmitir000 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlClienteContador = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRemesaContador = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRecogidaContador = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLlamadaContador = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAlbaranContador = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonClienteContadorActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemesaContadorActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRecogidaContadorActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonLLamadaContadorActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAlbaranContadorActualizar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditRecogida = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditCliente = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditRemesa = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLLamada = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAlbaran = new DevExpress.XtraEditors.SpinEdit();
            this.xtraTabPageOtros = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditCodigoDeBarraLecturaValidarAgenciaCargo = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonWindowsHosts = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlNuevosClientes = new DevExpress.XtraEditors.GroupControl();
            this.checkEditCobroInmediatoPorDefecto = new DevExpress.XtraEditors.CheckEdit();
            this.textEditCodFormaDePagoDef = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCodTarifaDef = new DevExpress.XtraEditors.TextEdit();
            this.codigosCtrlArticuloRecogidaEnviosDiaCodigo = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCopiasAlbaran = new DevExpress.XtraEditors.SpinEdit();
            this.checkEditImprimirAlbaranYEtiqueta = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCopiarIdClienteEnRemitente = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPesoCubicadoraManual = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPesoCentralManual = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonCaracteresPermitidospredeterminados = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCodigosCaracteresPermitidos = new Beltatra.Commons.Dvx.TextEditCodigos();
            this.checkEditGridCopiarPermitir = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonBorrarAjustesCuadriculasGrid = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageLicencia = new DevExpress.XtraTab.XtraTabPage();
            this.textEditAliasCliente1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonErrorTransmisionCTT = new DevExpress.XtraEditors.SimpleButton();
            this.textEditCodigoClienteFACT = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageIris = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditIrisActivarFinDeMes = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIrisActivarReembolso = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIrisActivarPagoRedys = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditIrisActivarPagoPayPal = new DevExpress.XtraEditors.CheckEdit();
            this.timeEditHoraMaxTarde = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditHoraMinTarde = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditHoraMaxDia = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditHoraMinDia = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditHoraMaxMañana = new DevExpress.XtraEditors.TimeEdit();
            this.timeEditIrisHoraMinMañana = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditIrisPagoFinDeMesPorDefecto = new DevExpress.XtraEditors.CheckEdit();
            this.textEditIrisCodSociedad = new DevExpress.XtraEditors.TextEdit();
            this.checkEditIrisReembolsoPorDefecto = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIrisRedysPorDefecto = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIrisPaypalPorDefecto = new DevExpress.XtraEditors.CheckEdit();
            this.textEditIrisCodGrupoClientes = new DevExpress.XtraEditors.TextEdit();
            this.checkEditIrisCobroInmediato = new DevExpress.XtraEditors.CheckEdit();
            this.textEditIrisCodFormaPago = new DevExpress.XtraEditors.TextEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIrisCodTarifa = new DevExpress.XtraEditors.TextEdit();
            this.textEditIrisEmailNotificaciones = new DevExpress.XtraEditors.TextEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIrisEmailConsultaPrecios = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIrisClienteOpen = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.textEditIrisTiposDeServicio = new DevExpress.XtraEditors.TextEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.textEditURLIRIS = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageCubicadoras = new DevExpress.XtraTab.XtraTabPage();
            this.textEditClaveCubicadoras = new DevExpress.XtraEditors.TextEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageFTPs = new DevExpress.XtraTab.XtraTabPage();
            this.checkBoxVerTarifaTipo = new System.Windows.Forms.CheckBox();
            this.simpleButtonValoresDefault = new DevExpress.XtraEditors.SimpleButton();
            this.textEditAliasCliente2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditFTPGD3FTPS = new DevExpress.XtraEditors.CheckEdit();
            this.textEditFTPGD3URL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonFTPGD3Probar = new DevExpress.XtraEditors.SimpleButton();
            this.textEditFTPGD3User = new DevExpress.XtraEditors.TextEdit();
            this.textEditFTPGD3Pass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditFTPGD2FTPS = new DevExpress.XtraEditors.CheckEdit();
            this.textEditFTPGD2URL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonFTPGD2Probar = new DevExpress.XtraEditors.SimpleButton();
            this.textEditFTPGD2User = new DevExpress.XtraEditors.TextEdit();
            this.textEditFTPGD2Pass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.groupControlFTP = new DevExpress.XtraEditors.GroupControl();
            this.checkEditFTPGD1FTPS = new DevExpress.XtraEditors.CheckEdit();
            this.textEditFTPGD1URL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonFTPGD1Probar = new DevExpress.XtraEditors.SimpleButton();
            this.textEditFTPGD1User = new DevExpress.XtraEditors.TextEdit();
            this.textEditFTPGD1Pass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.textEditAdmin = new DevExpress.XtraEditors.TextEdit();
            this.textEditCodZonaFiscaDef = new DevExpress.XtraEditors.TextEdit();
            this.labelControl55 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxTodoEnMayusculas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxColorearElGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxInformacionEventosRegistrar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAlertaEventosRegistar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDHAGlobales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditServiciosAutomaticosFuenteFact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCallejeroProvincia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditFacturasDirEstructura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDecimalesRedondeo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCanalizacionAnteriorLimpiar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCambiarUrbanosMasivamente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAlbaranA4Formato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxImpresoraTermica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxImpresoraPapel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFacturaMargenInferior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFacturaMargenSuperior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClienteCerosCompletar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAbrirArchivoAlExportar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCargarInformacionAutomaticamente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAjustesGrabar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdirZonasCodigos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdirArticulosCodigos.Properties)).BeginInit();
            this.xtraTabPageEmails.SuspendLayout();
            this.xtraTabPageAlbaranes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPlataformaFormularios.Properties)).BeginInit();
            this.xtraTabPageTeclado.SuspendLayout();
            this.xtraTabPageColores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditControlFoco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditDataImportanteVacio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditTareaTerminada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditPasadoManana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditManana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorPickEditHoy.Properties)).BeginInit();
            this.xtraTabPageBaseDatos.SuspendLayout();
            this.xtraTabPageContadores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOmitir000.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRecogida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditRemesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLLamada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlbaran.Properties)).BeginInit();
            this.xtraTabPageOtros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCodigoDeBarraLecturaValidarAgenciaCargo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNuevosClientes)).BeginInit();
            this.groupControlNuevosClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCobroInmediatoPorDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodFormaDePagoDef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodTarifaDef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCopiasAlbaran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditImprimirAlbaranYEtiqueta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCopiarIdClienteEnRemitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMostrarMensajesAlertaAntesSalirSinGrabarCambios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPesoCubicadoraManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPesoCentralManual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigosCaracteresPermitidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGridCopiarPermitir.Properties)).BeginInit();
            this.xtraTabPageLicencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAliasCliente1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodigoClienteFACT.Properties)).BeginInit();
            this.xtraTabPageIris.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisActivarFinDeMes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisActivarReembolso.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisActivarPagoRedys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisActivarPagoPayPal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraMaxTarde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraMinTarde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraMaxDia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraMinDia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditHoraMaxMañana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditIrisHoraMinMañana.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisPagoFinDeMesPorDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIrisCodSociedad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisReembolsoPorDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisRedysPorDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisPaypalPorDefecto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIrisCodGrupoClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIrisCobroInmediato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIrisCodFormaPago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIrisCodTarifa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIrisEmailNotificaciones.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIrisEmailConsultaPrecios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIrisClienteOpen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditIrisTiposDeServicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditURLIRIS.Properties)).BeginInit();
            this.xtraTabPageCubicadoras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditClaveCubicadoras.Properties)).BeginInit();
            this.xtraTabPageFTPs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAliasCliente2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFTPGD3FTPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFTPGD3URL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFTPGD3User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFTPGD3Pass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFTPGD2FTPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFTPGD2URL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFTPGD2User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFTPGD2Pass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFTP)).BeginInit();
            this.groupControlFTP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFTPGD1FTPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFTPGD1URL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFTPGD1User.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFTPGD1Pass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCodZonaFiscaDef.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Grupo Impuesto:";
            // 
            // CodigosSociedades
            // 
            this.CodigosSociedades.ClienteCodigoFiltro = null;
            this.CodigosSociedades.CodigoRuta = 0;
            this.CodigosSociedades.CompletarConCeros = null;
            this.CodigosSociedades.EnMayuscula = false;
            this.CodigosSociedades.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.CodigosSociedades.FormularioPadre = null;
            this.CodigosSociedades.Location = new System.Drawing.Point(123, 23);
            this.CodigosSociedades.MaximumSize = new System.Drawing.Size(1000, 20);
            this.CodigosSociedades.MinimumSize = new System.Drawing.Size(100, 20);
            this.CodigosSociedades.Name = "CodigosSociedades";
            this.CodigosSociedades.Size = new System.Drawing.Size(350, 20);
            this.CodigosSociedades.SoloLectura = false;
            this.CodigosSociedades.TabIndex = 47;
            this.CodigosSociedades.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.CodigosSociedades.Valor = "";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(31, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 13);
            this.label6.TabIndex = 46;
            this.label6.Text = "Sociedad:";
            // 
            // checkBoxTodoEnMayusculas
            // 
            this.checkBoxTodoEnMayusculas.Location = new System.Drawing.Point(23, 270);
            this.checkBoxTodoEnMayusculas.Name = "checkBoxTodoEnMayusculas";
            this.checkBoxTodoEnMayusculas.Properties.Caption = "Todos los códigos escritos en mayúsculas.";
            this.checkBoxTodoEnMayusculas.Size = new System.Drawing.Size(300, 20);
            this.checkBoxTodoEnMayusculas.TabIndex = 53;
            // 
            // CodigosGestorImpuestos
            // 
            this.CodigosGestorImpuestos.ClienteCodigoFiltro = null;
            this.CodigosGestorImpuestos.CodigoRuta = 0;
            this.CodigosGestorImpuestos.CompletarConCeros = null;
            this.CodigosGestorImpuestos.EnMayuscula = false;
            this.CodigosGestorImpuestos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.CodigosGestorImpuestos.FormularioPadre = null;
            this.CodigosGestorImpuestos.Location = new System.Drawing.Point(123, 49);
            this.CodigosGestorImpuestos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.CodigosGestorImpuestos.MinimumSize = new System.Drawing.Size(100, 20);
            this.CodigosGestorImpuestos.Name = "CodigosGestorImpuestos";
            this.CodigosGestorImpuestos.Size = new System.Drawing.Size(349, 20);
            this.CodigosGestorImpuestos.SoloLectura = false;
            this.CodigosGestorImpuestos.TabIndex = 45;
            this.CodigosGestorImpuestos.TipoListado = Beltatra.FACT.Ctrls.CualEn.SinDeterminar;
            this.CodigosGestorImpuestos.Valor = "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(29, 106);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 38;
            this.label3.Text = "Zonas (Códigos):";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(38, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 37;
            this.label2.Text = "Artículos (Códigos):";
            // 
            // albaranCamposRequeridosCtrl1
            // 
            this.albaranCamposRequeridosCtrl1.Location = new System.Drawing.Point(7, 3);
            this.albaranCamposRequeridosCtrl1.Name = "albaranCamposRequeridosCtrl1";
            this.albaranCamposRequeridosCtrl1.Size = new System.Drawing.Size(628, 426);
            this.albaranCamposRequeridosCtrl1.TabIndex = 0;

            albaranCamposRequeridosVO1.Activo = true;
            albaranCamposRequeridosVO1.AcuseCon = false;
            albaranCamposRequeridosVO1.Albaran = false;
            albaranCamposRequeridosVO1.Alto = false;
            albaranCamposRequeridosVO1.Ancho = false;
            albaranCamposRequeridosVO1.Anticipo = false;
            albaranCamposRequeridosVO1.ArticuloCodigo = false;
            albaranCamposRequeridosVO1.Bultos = false;
            albaranCamposRequeridosVO1.ClienteCodigo = false;
            albaranCamposRequeridosVO1.CobrarCuentaCliente = false;
            albaranCamposRequeridosVO1.Creado = new System.DateTime(2014, 8, 6, 19, 11, 19, 865);
            albaranCamposRequeridosVO1.DCodigoPostal = false;
            albaranCamposRequeridosVO1.DDireccion = false;
            albaranCamposRequeridosVO1.DEmail = false;
            albaranCamposRequeridosVO1.DepartamentoCodigo = false;
            albaranCamposRequeridosVO1.DesactivarBinding = false;
            albaranCamposRequeridosVO1.DNombre = false;
            albaranCamposRequeridosVO1.DNumero = false;
            albaranCamposRequeridosVO1.DPais = false;
            albaranCamposRequeridosVO1.DPiso = false;
            albaranCamposRequeridosVO1.DPoblacion = false;
            albaranCamposRequeridosVO1.DProvincia = false;
            albaranCamposRequeridosVO1.DTelefono = false;
            albaranCamposRequeridosVO1.DVia = false;
            albaranCamposRequeridosVO1.Fecha = false;
            albaranCamposRequeridosVO1.GestionDestino = false;
            albaranCamposRequeridosVO1.GestionOrigen = false;
            albaranCamposRequeridosVO1.GUID = "";
            albaranCamposRequeridosVO1.Id = ((long)(0));
            albaranCamposRequeridosVO1.IdentificacionDestinatario = false;
            albaranCamposRequeridosVO1.Largo = false;
            albaranCamposRequeridosVO1.LluviaCon = false;
            albaranCamposRequeridosVO1.Modificado = new System.DateTime(2014, 8, 6, 19, 11, 19, 865);
            albaranCamposRequeridosVO1.Observaciones = false;
            albaranCamposRequeridosVO1.Peso = false;
            albaranCamposRequeridosVO1.PesoVolumetrico = false;
            albaranCamposRequeridosVO1.PortesDebido = false;
            albaranCamposRequeridosVO1.RCodigoPostal = false;
            albaranCamposRequeridosVO1.RDireccion = false;
            albaranCamposRequeridosVO1.Reembolso = false;
            albaranCamposRequeridosVO1.Referencia1 = false;
            albaranCamposRequeridosVO1.Referencia2 = false;
            albaranCamposRequeridosVO1.REmail = false;
            albaranCamposRequeridosVO1.RetornoCon = false;
            albaranCamposRequeridosVO1.RNombre = false;
            albaranCamposRequeridosVO1.RNumero = false;
            albaranCamposRequeridosVO1.RPais = false;
            albaranCamposRequeridosVO1.RPiso = false;
            albaranCamposRequeridosVO1.RPoblacion = false;
            albaranCamposRequeridosVO1.RProvincia = false;
            albaranCamposRequeridosVO1.RTelefono = false;
            albaranCamposRequeridosVO1.RVia = false;
            albaranCamposRequeridosVO1.SabadoEntrega = false;
            albaranCamposRequeridosVO1.Transito = false;
            albaranCamposRequeridosVO1.Valor = false;
            this.albaranCamposRequeridosCtrl1.Valor = albaranCamposRequeridosVO1;
            // 
            // teclasCtrl1
            // 
            this.teclasCtrl1.Location = new System.Drawing.Point(18, 19);
            this.teclasCtrl1.Name = "teclasCtrl1";
            this.teclasCtrl1.Size = new System.Drawing.Size(400, 400);
            this.teclasCtrl1.TabIndex = 0;
            // 
            // checkBoxColorearElGrid
            // 
            this.checkBoxColorearElGrid.Location = new System.Drawing.Point(23, 395);
            this.checkBoxColorearElGrid.Name = "checkBoxColorearElGrid";
            this.checkBoxColorearElGrid.Properties.Caption = "Actualizar los colores en el Grid de Albaranes al cambiar las fechas de los regist" +
    "ros.";
            this.checkBoxColorearElGrid.Size = new System.Drawing.Size(300, 20);
            this.checkBoxColorearElGrid.TabIndex = 50;
            // 
            // checkBoxInformacionEventosRegistrar
            // 
            this.checkBoxInformacionEventosRegistrar.Location = new System.Drawing.Point(23, 370);
            this.checkBoxInformacionEventosRegistrar.Name = "checkBoxInformacionEventosRegistrar";
            this.checkBoxInformacionEventosRegistrar.Properties.Caption = "Registrar los Eventos de Información de los Albaranes.";
            this.checkBoxInformacionEventosRegistrar.Size = new System.Drawing.Size(300, 20);
            this.checkBoxInformacionEventosRegistrar.TabIndex = 49;
            // 
            // checkBoxAlertaEventosRegistar
            // 
            this.checkBoxAlertaEventosRegistar.Location = new System.Drawing.Point(23, 345);
            this.checkBoxAlertaEventosRegistar.Name = "checkBoxAlertaEventosRegistar";
            this.checkBoxAlertaEventosRegistar.Properties.Caption = "Registrar los Eventos de Alerta de los Albaranes.";
            this.checkBoxAlertaEventosRegistar.Size = new System.Drawing.Size(300, 20);
            this.checkBoxAlertaEventosRegistar.TabIndex = 48;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.Location = new System.Drawing.Point(22, 45);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(746, 472);
            this.textBox1.TabIndex = 1;
            // 
            // buttonVerificarBD
            // 
            this.buttonVerificarBD.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.BaseDatos16;
            this.buttonVerificarBD.Location = new System.Drawing.Point(23, 16);
            this.buttonVerificarBD.Name = "buttonVerificarBD";
            this.buttonVerificarBD.Size = new System.Drawing.Size(152, 23);
            this.buttonVerificarBD.TabIndex = 0;
            this.buttonVerificarBD.Text = "Probar la conexión";
            this.buttonVerificarBD.Click += new System.EventHandler(this.buttonVerificarBD_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(16, 32);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(793, 568);
            this.xtraTabControl1.TabIndex = 41;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageEmails,
            this.xtraTabPageAlbaranes,
            this.xtraTabPageTeclado,
            this.xtraTabPageColores,
            this.xtraTabPageBaseDatos,
            this.xtraTabPageContadores,
            this.xtraTabPageOtros,
            this.xtraTabPageLicencia,
            this.xtraTabPageIris,
            this.xtraTabPageCubicadoras,
            this.xtraTabPageFTPs});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPageGeneral
            // 
            this.xtraTabPageGeneral.Controls.Add(this.checkEditDHAGlobales);
            this.xtraTabPageGeneral.Controls.Add(this.checkEditServiciosAutomaticosFuenteFact);
            this.xtraTabPageGeneral.Controls.Add(this.simpleButtonCallejeroProvincia);
            this.xtraTabPageGeneral.Controls.Add(this.textEditCallejeroProvincia);
            this.xtraTabPageGeneral.Controls.Add(this.comboBoxEditFacturasDirEstructura);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl20);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl14);
            this.xtraTabPageGeneral.Controls.Add(this.spinEditDecimalesRedondeo);
            this.xtraTabPageGeneral.Controls.Add(this.checkEditCanalizacionAnteriorLimpiar);
            this.xtraTabPageGeneral.Controls.Add(this.checkEditCambiarUrbanosMasivamente);
            this.xtraTabPageGeneral.Controls.Add(this.comboBoxEditAlbaranA4Formato);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl18);
            this.xtraTabPageGeneral.Controls.Add(this.comboBoxImpresoraTermica);
            this.xtraTabPageGeneral.Controls.Add(this.comboBoxImpresoraPapel);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl13);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl12);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl11);
            this.xtraTabPageGeneral.Controls.Add(this.spinEditFacturaMargenInferior);
            this.xtraTabPageGeneral.Controls.Add(this.spinEditFacturaMargenSuperior);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl10);
            this.xtraTabPageGeneral.Controls.Add(this.textEditClienteCerosCompletar);
            this.xtraTabPageGeneral.Controls.Add(this.directorioCtrlExportaciones);
            this.xtraTabPageGeneral.Controls.Add(this.directorioCtrlFacturas);
            this.xtraTabPageGeneral.Controls.Add(this.checkEditAbrirArchivoAlExportar);
            this.xtraTabPageGeneral.Controls.Add(this.checkEditCargarInformacionAutomaticamente);
            this.xtraTabPageGeneral.Controls.Add(this.checkEditAjustesGrabar);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl2);
            this.xtraTabPageGeneral.Controls.Add(this.textEdirZonasCodigos);
            this.xtraTabPageGeneral.Controls.Add(this.labelControl1);
            this.xtraTabPageGeneral.Controls.Add(this.textEdirArticulosCodigos);
            this.xtraTabPageGeneral.Controls.Add(this.checkBoxColorearElGrid);
            this.xtraTabPageGeneral.Controls.Add(this.CodigosSociedades);
            this.xtraTabPageGeneral.Controls.Add(this.checkBoxInformacionEventosRegistrar);
            this.xtraTabPageGeneral.Controls.Add(this.checkBoxAlertaEventosRegistar);
            this.xtraTabPageGeneral.Controls.Add(this.label6);
            this.xtraTabPageGeneral.Controls.Add(this.label1);
            this.xtraTabPageGeneral.Controls.Add(this.label2);
            this.xtraTabPageGeneral.Controls.Add(this.label3);
            this.xtraTabPageGeneral.Controls.Add(this.checkBoxTodoEnMayusculas);
            this.xtraTabPageGeneral.Controls.Add(this.CodigosGestorImpuestos);
            this.xtraTabPageGeneral.Name = "xtraTabPageGeneral";
            this.xtraTabPageGeneral.Size = new System.Drawing.Size(791, 543);
            this.xtraTabPageGeneral.Text = "General";
            // 
            // checkEditDHAGlobales
            // 
            this.checkEditDHAGlobales.Location = new System.Drawing.Point(23, 471);
            this.checkEditDHAGlobales.Name = "checkEditDHAGlobales";
            this.checkEditDHAGlobales.Properties.Caption = "Guardar y tomar los datos de DHA como globales.";
            this.checkEditDHAGlobales.Size = new System.Drawing.Size(300, 20);
            this.checkEditDHAGlobales.TabIndex = 152;
            // 
            // checkEditServiciosAutomaticosFuenteFact
            // 
            this.checkEditServiciosAutomaticosFuenteFact.Location = new System.Drawing.Point(411, 446);
            this.checkEditServiciosAutomaticosFuenteFact.Name = "checkEditServiciosAutomaticosFuenteFact";
            this.checkEditServiciosAutomaticosFuenteFact.Properties.Caption = "Los servicios automáticos se originan en la aplicación FACT.";
            this.checkEditServiciosAutomaticosFuenteFact.Size = new System.Drawing.Size(301, 20);
            this.checkEditServiciosAutomaticosFuenteFact.TabIndex = 151;
            // 
            // simpleButtonCallejeroProvincia
            // 
            this.simpleButtonCallejeroProvincia.Location = new System.Drawing.Point(411, 367);
            this.simpleButtonCallejeroProvincia.Name = "simpleButtonCallejeroProvincia";
            this.simpleButtonCallejeroProvincia.Size = new System.Drawing.Size(143, 23);
            this.simpleButtonCallejeroProvincia.TabIndex = 150;
            this.simpleButtonCallejeroProvincia.Text = "Seleccionar provincia...";
            this.simpleButtonCallejeroProvincia.Click += new System.EventHandler(this.simpleButtonCallejeroProvincia_Click);
            // 
            // textEditCallejeroProvincia
            // 
            this.textEditCallejeroProvincia.EditValue = "";
            this.textEditCallejeroProvincia.Location = new System.Drawing.Point(560, 370);
            this.textEditCallejeroProvincia.Name = "textEditCallejeroProvincia";
            this.textEditCallejeroProvincia.Properties.ReadOnly = true;
            this.textEditCallejeroProvincia.Size = new System.Drawing.Size(103, 20);
            this.textEditCallejeroProvincia.TabIndex = 149;
            // 
            // comboBoxEditFacturasDirEstructura
            // 
            this.comboBoxEditFacturasDirEstructura.Location = new System.Drawing.Point(123, 181);
            this.comboBoxEditFacturasDirEstructura.MenuManager = this.barManager1;
            this.comboBoxEditFacturasDirEstructura.Name = "comboBoxEditFacturasDirEstructura";
            this.comboBoxEditFacturasDirEstructura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditFacturasDirEstructura.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditFacturasDirEstructura.Size = new System.Drawing.Size(222, 20);
            this.comboBoxEditFacturasDirEstructura.TabIndex = 148;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barStaticItem1,
            this.toolLabelId,
            this.barStaticItem2,
            this.toolLabelCreado,
            this.barStaticItem3,
            this.toolLabelModificado,
            this.checkBoxActivoBase,
            this.barButtonItemGrabar});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 9;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar2
            // 
            this.bar2.BarName = "Barra principal de Menus";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemGrabar, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Barra principal de Menus";
            // 
            // barButtonItemGrabar
            // 
            this.barButtonItemGrabar.Caption = "Grabar";
            this.barButtonItemGrabar.Id = 8;
            this.barButtonItemGrabar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Grabar16;
            this.barButtonItemGrabar.Name = "barButtonItemGrabar";
            this.barButtonItemGrabar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemGrabar_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Barra de herramientas Inferior";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelId),
            new DevExpress.XtraBars.LinkPersistInfo(this.checkBoxActivoBase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelCreado),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.toolLabelModificado)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Barra de herramientas Inferior";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "ID:";
            this.barStaticItem1.Id = 0;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // toolLabelId
            // 
            this.toolLabelId.Caption = "0";
            this.toolLabelId.Id = 1;
            this.toolLabelId.Name = "toolLabelId";
            // 
            // checkBoxActivoBase
            // 
            this.checkBoxActivoBase.Caption = "Activo";
            this.checkBoxActivoBase.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.checkBoxActivoBase.Id = 7;
            this.checkBoxActivoBase.Name = "checkBoxActivoBase";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Creado:";
            this.barStaticItem2.Id = 3;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // toolLabelCreado
            // 
            this.toolLabelCreado.Caption = "31/12/2999";
            this.toolLabelCreado.Id = 4;
            this.toolLabelCreado.Name = "toolLabelCreado";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Mod:";
            this.barStaticItem3.Id = 5;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // toolLabelModificado
            // 
            this.toolLabelModificado.Caption = "31/12/2999";
            this.toolLabelModificado.Id = 6;
            this.toolLabelModificado.Name = "toolLabelModificado";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(825, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 619);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(825, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 595);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(825, 24);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
