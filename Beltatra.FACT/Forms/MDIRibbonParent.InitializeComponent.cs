/*
 * Builds the main ribbon MDI window, with tabbed child windows, a one-second timer, a tray icon
 * with a popup menu, and the ribbon's pages and buttons.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTabbedMdi;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Beltatra.FACT.Properties;

namespace Beltatra.FACT.Forms
{
	public partial class MDIRibbonParent : RibbonForm
	{
		/// <summary>
		/// Creates all items before registering and configuring them, then hands the remaining
		/// setup to the Part2–Part5 calls in order.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			SkinPaddingEdges skinPaddingEdges = new SkinPaddingEdges();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MDIRibbonParent));
			this.defaultLookAndFeel1 = new DefaultLookAndFeel(this.components);
			this.xtraTabbedMdiManager1 = new XtraTabbedMdiManager(this.components);
			this.timerServidor = new System.Windows.Forms.Timer(this.components);
			this.notifyIconApp = new NotifyIcon(this.components);
			this.popupMenuApp = new PopupMenu(this.components);
			this.ribbon = new RibbonControl();
			this.barButtonItemConsultarServicios = new BarButtonItem();
			this.barButtonItemConsultaAlbaranes = new BarButtonItem();
			this.barButtonItemJefeDeTrafico = new BarButtonItem();
			this.barMdiChildrenListItemVentanas = new BarMdiChildrenListItem();
			this.skinRibbonGalleryBarItemApariencia = new SkinRibbonGalleryBarItem();
			this.barButtonItemDireccionesGoogleMaps = new BarButtonItem();
			this.barButtonItemServicioFijosUrbanos = new BarButtonItem();
			this.barButtonItemInfoFATC = new BarButtonItem();
			this.barButtonItemEnsayo = new BarButtonItem();
			this.btnAlbaranesValoraracionAlbaranes = new BarButtonItem();
			this.barButtonItemReglasAlbaranes = new BarButtonItem();
			this.barButtonItemConsultaReglasAlbaranes = new BarButtonItem();
			this.barButtonItemMenuImportacion = new BarButtonItem();
			this.barButtonItemImportacionVerificacion = new BarButtonItem();
			this.barButtonItemPresupuesto = new BarButtonItem();
			this.barButtonItemMinimizar = new BarButtonItem();
			this.barButtonItemCambiarUsuario = new BarButtonItem();
			this.barButtonItemSalideAplicacion = new BarButtonItem();
			this.barButtonItemClientes = new BarButtonItem();
			this.barButtonItemDirHabituales = new BarButtonItem();
			this.barButtonItemDepartamentos = new BarButtonItem();
			this.barButtonItemGrupos = new BarButtonItem();
			this.barButtonItemTarifasClientes = new BarButtonItem();
			this.barButtonItemTarifasBase = new BarButtonItem();
			this.barButtonItemDescuentoArtZon = new BarButtonItem();
			this.barButtonItemDescuentoFacturacion = new BarButtonItem();
			this.barButtonItemFacturarClientes = new BarButtonItem();
			this.barButtonItemConsultarFacturacion = new BarButtonItem();
			this.barButtonItemPersonal = new BarButtonItem();
			this.barButtonItemTipoPersonal = new BarButtonItem();
			this.btnRegistros = new BarButtonItem();
			this.barButtonItemImpuestos = new BarButtonItem();
			this.barButtonItemFormasPago = new BarButtonItem();
			this.barButtonItemSociedades = new BarButtonItem();
			this.barButtonItemProveedores = new BarButtonItem();
			this.barButtonItemArticulosPuente = new BarButtonItem();
			this.barButtonItemArticulosCargoManual = new BarButtonItem();
			this.barButtonItemArticulosCargoAutomatico = new BarButtonItem();
			this.barButtonItemArticulosMensajeros = new BarButtonItem();
			this.barButtonItemZonas = new BarButtonItem();
			this.barButtonItemMapaDivision = new BarButtonItem();
			this.barButtonItemVentanaPrincipal = new BarButtonItem();
			this.barButtonItemVehiculos = new BarButtonItem();
			this.barButtonItemActividades = new BarButtonItem();
			this.barButtonItemFacturacionFijaMensual = new BarButtonItem();
			this.barButtonItemTarifasCargos = new BarButtonItem();
			this.btnConfiguracion = new BarButtonItem();
			this.barButtonItemRutas = new BarButtonItem();
			this.barButtonItemClientesServicios = new BarButtonItem();
			this.btnVentasTarifaGenerar = new BarButtonItem();
			this.barButtonItemAlbaranUrbanoNuevo = new BarButtonItem();
			this.barButtonItemArticulosUrbanos = new BarButtonItem();
			this.barButtonItemArticulosTodos = new BarButtonItem();
			this.barButtonItemAdeudosEquivalencias = new BarButtonItem();
			this.barHeaderItemApp = new BarHeaderItem();
			this.barButtonItemClientesUsuariosWeb = new BarButtonItem();
			this.barButtonItemConfiguracionGeneralWeb = new BarButtonItem();
			this.btnFacturasCorreos = new BarButtonItem();
			this.barButtonItemExportacionesAlbaranes = new BarButtonItem();
			this.barButtonItemRutasPoblaciones = new BarButtonItem();
			this.barButtonItemRutasCallejeros = new BarButtonItem();
			this.barButtonItemPaises = new BarButtonItem();
			this.barButtonItemProvincias = new BarButtonItem();
			this.barButtonItemReglasDeRutas = new BarButtonItem();
			this.barButtonItemRutasArticulosDeRuta = new BarButtonItem();
			this.barButtonItemRutasAgencias = new BarButtonItem();
			this.barButtonItemEquivalenciasArticulosDeRuta = new BarButtonItem();
			this.barButtonItemRutasWSClientesDptos = new BarButtonItem();
			this.barButtonItemImpresionRegistro = new BarButtonItem();
			this.barButtonItemDptoImportar = new BarButtonItem();
			this.barButtonItemHablarCancelar = new BarButtonItem();
			this.barEditItemHablarVolumen = new BarEditItem();
			this.repositoryItemTrackBar1 = new RepositoryItemTrackBar();
			this.barButtonItemHablarPrueba = new BarButtonItem();
			this.barButtonItemAutos = new BarButtonItem();
			this.barButtonItemPuntoControl = new BarButtonItem();
			this.barButtonItemEtiquetadoCodigoBarras = new BarButtonItem();
			this.barButtonItemControlLecturas = new BarButtonItem();
			this.barButtonItemCambiarArticulo = new BarButtonItem();
			this.barButtonItemTransmitirAlbaranes = new BarButtonItem();
			this.btnBaseDatosFix = new BarButtonItem();
			this.barButtonItemOfertasCondiciones = new BarButtonItem();
			this.barButtonItemOfertasArticulosNotas = new BarButtonItem();
			this.barButtonItemOfertasConfigurar = new BarButtonItem();
			this.barButtonItemOfertasConsultar = new BarButtonItem();
			this.barButtonItemTest = new BarButtonItem();
			this.barButtonItemEstadisticaPorMeses = new BarButtonItem();
			this.barButtonItemEstadisticaOtras = new BarButtonItem();
			this.barButtonItemGestionDeCobros = new BarButtonItem();
			this.barButtonItemGestionDeRemesas = new BarButtonItem();
			this.barButtonItemTareasAutomaticas = new BarButtonItem();
			this.barButtonItemCalculadoraPesoYVolumen = new BarButtonItem();
			this.barButtonItemAyuda = new BarButtonItem();
			this.barButtonItemCambiosUltimos = new BarButtonItem();
			this.barButtonItemCambiosTodos = new BarButtonItem();
			this.barButtonItemConsultaSolicitudesRecogida = new BarButtonItem();
			this.barButtonItemSolicitudRecogidaNueva = new BarButtonItem();
			this.barButtonItemAlbaranEnvioNuevo = new BarButtonItem();
			this.barButtonItemEstadisticaPorCantidad = new BarButtonItem();
			this.barButtonItemEstatusCliente = new BarButtonItem();
			this.barButtonItemTransmitirRecogidas = new BarButtonItem();
			this.barButtonItemPoblacionesAcumulativasKm = new BarButtonItem();
			this.barButtonItemCecos = new BarButtonItem();
			this.barButtonItemEstadosDeRutas = new BarButtonItem();
			this.btnImpresorasConfiguracion = new BarButtonItem();
			this.barButtonItemEtiquetadoReferencia = new BarButtonItem();
			this.barButtonItemControlDeTransmision = new BarButtonItem();
			this.barButtonItemEstadosPropios = new BarButtonItem();
			this.barButtonItemConsultasSQL = new BarButtonItem();
			this.barButtonItemVideoAyudaFACT = new BarButtonItem();
			this.barButtonItemReembolsosConsultar = new BarButtonItem();
			this.barButtonItemPortesDebidosConsultar = new BarButtonItem();
			this.barButtonItemAnticiposConsultar = new BarButtonItem();
			this.barButtonItemCobrarCuentaCliente = new BarButtonItem();
			this.barButtonItemRecepcionDeServicio = new BarButtonItem();
			this.barButtonItemValorarUrbanos = new BarButtonItem();
			this.barButtonItemUrbanosTarifas = new BarButtonItem();
			this.barButtonItemServiciosCliente = new BarButtonItem();
			this.barButtonItemImpresionMasivaEnvios = new BarButtonItem();
			this.barButtonItemPoblacionesUnicoOrigenKm = new BarButtonItem();
			this.barButtonItemCallejeroUrbano = new BarButtonItem();
			this.barButtonItemInformacionTransmisionServicios = new BarButtonItem();
			this.barButtonItemCrmMisEmpresas = new BarButtonItem();
			this.barButtonItemCrmEmpresaEstados = new BarButtonItem();
			this.barButtonItemCrmGrupos = new BarButtonItem();
			this.barButtonItemCrmActividad = new BarButtonItem();
			this.barButtonItemCrmPagoForma = new BarButtonItem();
			this.barButtonItemCrmGestionTipo = new BarButtonItem();
			this.barButtonItemCrmGestionResultadoTipo = new BarButtonItem();
			this.barButtonItemCrmCompetidores = new BarButtonItem();
			this.barButtonItemCrmEmpresas = new BarButtonItem();
			this.barButtonItemDistribucion = new BarButtonItem();
			this.barButtonItemTiposIncidenciasUrbanos = new BarButtonItem();
			this.barButtonItemImpresionConPuntoControl = new BarButtonItem();
			this.barButtonItemAccesoDeDispositivosUrbanos = new BarButtonItem();
			this.barButtonItemTarifasDeFenlarexles = new BarButtonItem();
			this.barButtonItemTarifasDeMensajeros = new BarButtonItem();
			this.barButtonItemCambiarPesos = new BarButtonItem();
			this.barButtonItemAlbaranesDePersonal = new BarButtonItem();
			this.barButtonItemFacturacionDePersonal = new BarButtonItem();
			this.barButtonItemImportarTemperaturas = new BarButtonItem();
			this.barButtonItemRegistroTemperaturas = new BarButtonItem();
			this.barButtonItemReglasMensajeros = new BarButtonItem();
			this.btnVentasTarifaUrbanoGenerar = new BarButtonItem();
			this.barButtonItemAnticiposDePersonal = new BarButtonItem();
			this.barButtonItemDistancias = new BarButtonItem();
			this.barButtonItemArticulosUrbanosAutomatico = new BarButtonItem();
			this.barButtonItemFamiliasArticulos = new BarButtonItem();
			this.barButtonItemImpuestosPorZonas = new BarButtonItem();
			this.ribbonPageLLamadas = new RibbonPage();
			this.ribbonPageGroupLLamadas = new RibbonPageGroup();
			this.ribbonPageGroupTrafico = new RibbonPageGroup();
			this.ribbonPageGroupGoogle = new RibbonPageGroup();
			this.ribbonPageGroupInformacion = new RibbonPageGroup();
			this.ribbonPageGroupTemperaturas = new RibbonPageGroup();
			this.ribbonPageGroupDistribucion = new RibbonPageGroup();
			this.ribbonPageAlbaranes = new RibbonPage();
			this.ribbonPageGroupAlbaranes = new RibbonPageGroup();
			this.ribbonPageGroupImportaciones = new RibbonPageGroup();
			this.ribbonPageGroupEquivalencias = new RibbonPageGroup();
			this.ribbonPageGroupExportaciones = new RibbonPageGroup();
			this.ribbonPageGroupRecogidas = new RibbonPageGroup();
			this.ribbonPageGroupRegals = new RibbonPageGroup();
			this.ribbonPageRecogidas = new RibbonPage();
			this.ribbonPageAdministracion = new RibbonPage();
			this.ribbonPageGroupClientes = new RibbonPageGroup();
			this.ribbonPageGroupPersonal = new RibbonPageGroup();
			this.ribbonPageGroupSQLConsultas = new RibbonPageGroup();
			this.ribbonPageGroupRegistros = new RibbonPageGroup();
			this.ribbonPageGroupArticulos = new RibbonPageGroup();
			this.ribbonPageGroupClienteWebManager = new RibbonPageGroup();
			this.ribbonPageGestionesOtras = new RibbonPage();
			this.ribbonPageGroupReembolsos = new RibbonPageGroup();
			this.ribbonPageGroupPortesDebidos = new RibbonPageGroup();
			this.ribbonPageGroupAnticipos = new RibbonPageGroup();
			this.ribbonPageGroupCobrarCuentaCliente = new RibbonPageGroup();
			this.ribbonPageRutas = new RibbonPage();
			this.ribbonPageGroupRutas = new RibbonPageGroup();
			this.ribbonPageGroupZonas = new RibbonPageGroup();
			this.ribbonPageGroup9 = new RibbonPageGroup();
			this.ribbonPageFacturacion = new RibbonPage();
			this.ribbonPageGroupFacturacion = new RibbonPageGroup();
			this.ribbonPageGroupElementosDeFacturacion = new RibbonPageGroup();
			this.ribbonPageGroupCobros = new RibbonPageGroup();
			this.ribbonPageGroupTarifas = new RibbonPageGroup();
			this.ribbonPageGroupFacturacionPersonal = new RibbonPageGroup();
			this.ribbonPageConfiguracion = new RibbonPage();
			this.ribbonPageGroupApariencia = new RibbonPageGroup();
			this.ribbonPageGroupAuto = new RibbonPageGroup();
			this.ribbonPageGroupConfiguracion = new RibbonPageGroup();
			this.ribbonPageVentas = new RibbonPage();
			this.ribbonPageGroup5 = new RibbonPageGroup();
			this.ribbonPageGroup7 = new RibbonPageGroup();
			this.ribbonPageGroup8 = new RibbonPageGroup();
			this.ribbonPageGroupCRM = new RibbonPageGroup();
			this.ribbonPageControl = new RibbonPage();
			this.ribbonPageGroupSalir = new RibbonPageGroup();
			this.ribbonPageVentanas = new RibbonPage();
			this.ribbonPageGroupVentanas = new RibbonPageGroup();
			this.ribbonPageAyuda = new RibbonPage();
			this.ribbonPageGroupAyuda = new RibbonPageGroup();
			this.ribbonPageTest = new RibbonPage();
			this.ribbonPageGroupTest = new RibbonPageGroup();
			this.ribbonStatusBar = new RibbonStatusBar();
			this.barStaticItemServidorLabel = new BarStaticItem();
			this.barStaticItemServidor = new BarStaticItem();
			this.barStaticItemBDLabel = new BarStaticItem();
			this.barStaticItemBaseDatos = new BarStaticItem();
			this.barStaticItemServidorSQLLabel = new BarStaticItem();
			this.barStaticItemSql = new BarStaticItem();
			this.barStaticItemUsuarioLabel = new BarStaticItem();
			this.barStaticItemUsuario = new BarStaticItem();
			this.barStaticItemFechaHoraLabel = new BarStaticItem();
			this.barStaticItemFechaHora = new BarStaticItem();
			this.barStaticItem1 = new BarStaticItem();
			this.barStaticItemEnviosSinTransmitir = new BarStaticItem();
			this.barStaticItemTelmedorCodCli = new BarStaticItem();
			this.barStaticItemVersionInfo = new BarStaticItem();
			this.barStaticItem2 = new BarStaticItem();
			this.barStaticItemRecogidasSinTransmitir = new BarStaticItem();
			this.barStaticItem3 = new BarStaticItem();
			this.barStaticItemServUrbanosSinAsginar = new BarStaticItem();
			this.barStaticItemServUrbanosSinFinalizar = new BarStaticItem();
			this.barStaticItemFinLlamadaInfo = new BarStaticItem();
			this.alertControl1 = new AlertControl(this.components);
			this.barButtonItem3 = new BarButtonItem();
			this.barButtonItem4 = new BarButtonItem();
			this.barButtonItem1 = new BarButtonItem();
			((ISupportInitialize)this.xtraTabbedMdiManager1).BeginInit();
			((ISupportInitialize)this.popupMenuApp).BeginInit();
			((ISupportInitialize)this.ribbon).BeginInit();
			((ISupportInitialize)this.repositoryItemTrackBar1).BeginInit();
			base.SuspendLayout();
			this.defaultLookAndFeel1.EnableBonusSkins = true;
			this.defaultLookAndFeel1.LookAndFeel.SkinName = EncryptedStrings.Get(90434);
			this.xtraTabbedMdiManager1.ClosePageButtonShowMode = ClosePageButtonShowMode.InAllTabPageHeaders;
			this.xtraTabbedMdiManager1.FloatOnDoubleClick = DefaultBoolean.True;
			this.xtraTabbedMdiManager1.MdiParent = this;
			this.timerServidor.Interval = 1000;
			this.timerServidor.Tick += this.timerServidor_Tick;
			this.notifyIconApp.Text = EncryptedStrings.Get(90483);
			this.notifyIconApp.Visible = true;
			this.notifyIconApp.MouseClick += this.notifyIconApp_MouseClick;
			this.popupMenuApp.Name = EncryptedStrings.Get(90490);
			this.popupMenuApp.Ribbon = this.ribbon;
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new BarItem[]
			{
				this.ribbon.ExpandCollapseItem,
				this.ribbon.SearchEditItem,
				this.barButtonItemConsultarServicios,
				this.barButtonItemConsultaAlbaranes,
				this.barButtonItemJefeDeTrafico,
				this.barMdiChildrenListItemVentanas,
				this.skinRibbonGalleryBarItemApariencia,
				this.barButtonItemDireccionesGoogleMaps,
				this.barButtonItemServicioFijosUrbanos,
				this.barButtonItemInfoFATC,
				this.barButtonItemEnsayo,
				this.btnAlbaranesValoraracionAlbaranes,
				this.barButtonItemReglasAlbaranes,
				this.barButtonItemConsultaReglasAlbaranes,
				this.barButtonItemMenuImportacion,
				this.barButtonItemImportacionVerificacion,
				this.barButtonItemPresupuesto,
				this.barButtonItemMinimizar,
				this.barButtonItemCambiarUsuario,
				this.barButtonItemSalideAplicacion,
				this.barButtonItemClientes,
				this.barButtonItemDirHabituales,
				this.barButtonItemDepartamentos,
				this.barButtonItemGrupos,
				this.barButtonItemTarifasClientes,
				this.barButtonItemTarifasBase,
				this.barButtonItemDescuentoArtZon,
				this.barButtonItemDescuentoFacturacion,
				this.barButtonItemFacturarClientes,
				this.barButtonItemConsultarFacturacion,
				this.barButtonItemPersonal,
				this.barButtonItemTipoPersonal,
				this.btnRegistros,
				this.barButtonItemImpuestos,
				this.barButtonItemFormasPago,
				this.barButtonItemSociedades,
				this.barButtonItemProveedores,
				this.barButtonItemArticulosPuente,
				this.barButtonItemArticulosCargoManual,
				this.barButtonItemArticulosCargoAutomatico,
				this.barButtonItemArticulosMensajeros,
				this.barButtonItemZonas,
				this.barButtonItemMapaDivision,
				this.barButtonItemVentanaPrincipal,
				this.barButtonItemVehiculos,
				this.barButtonItemActividades,
				this.barButtonItemFacturacionFijaMensual,
				this.barButtonItemTarifasCargos,
				this.btnConfiguracion,
				this.barButtonItemRutas,
				this.barButtonItemClientesServicios,
				this.btnVentasTarifaGenerar,
				this.barButtonItemAlbaranUrbanoNuevo,
				this.barButtonItemArticulosUrbanos,
				this.barButtonItemArticulosTodos,
				this.barButtonItemAdeudosEquivalencias,
				this.barHeaderItemApp,
				this.barButtonItemClientesUsuariosWeb,
				this.barButtonItemConfiguracionGeneralWeb,
				this.btnFacturasCorreos,
				this.barButtonItemExportacionesAlbaranes,
				this.barButtonItemRutasPoblaciones,
				this.barButtonItemRutasCallejeros,
				this.barButtonItemPaises,
				this.barButtonItemProvincias,
				this.barButtonItemReglasDeRutas,
				this.barButtonItemRutasArticulosDeRuta,
				this.barButtonItemRutasAgencias,
				this.barButtonItemEquivalenciasArticulosDeRuta,
				this.barButtonItemRutasWSClientesDptos,
				this.barButtonItemImpresionRegistro,
				this.barButtonItemDptoImportar,
				this.barButtonItemHablarCancelar,
				this.barEditItemHablarVolumen,
				this.barButtonItemHablarPrueba,
				this.barButtonItemAutos,
				this.barButtonItemPuntoControl,
				this.barButtonItemEtiquetadoCodigoBarras,
				this.barButtonItemControlLecturas,
				this.barButtonItemCambiarArticulo,
				this.barButtonItemTransmitirAlbaranes,
				this.btnBaseDatosFix,
				this.barButtonItemOfertasCondiciones,
				this.barButtonItemOfertasArticulosNotas,
				this.barButtonItemOfertasConfigurar,
				this.barButtonItemOfertasConsultar,
				this.barButtonItemTest,
				this.barButtonItemEstadisticaPorMeses,
				this.barButtonItemEstadisticaOtras,
				this.barButtonItemGestionDeCobros,
				this.barButtonItemGestionDeRemesas,
				this.barButtonItemTareasAutomaticas,
				this.barButtonItemCalculadoraPesoYVolumen,
				this.barButtonItemAyuda,
				this.barButtonItemCambiosUltimos,
				this.barButtonItemCambiosTodos,
				this.barButtonItemConsultaSolicitudesRecogida,
				this.barButtonItemSolicitudRecogidaNueva,
				this.barButtonItemAlbaranEnvioNuevo,
				this.barButtonItemEstadisticaPorCantidad,
				this.barButtonItemEstatusCliente,
				this.barButtonItemTransmitirRecogidas,
				this.barButtonItemPoblacionesAcumulativasKm,
				this.barButtonItemCecos,
				this.barButtonItemEstadosDeRutas,
				this.btnImpresorasConfiguracion,
				this.barButtonItemEtiquetadoReferencia,
				this.barButtonItemControlDeTransmision,
				this.barButtonItemEstadosPropios,
				this.barButtonItemConsultasSQL,
				this.barButtonItemVideoAyudaFACT,
				this.barButtonItemReembolsosConsultar,
				this.barButtonItemPortesDebidosConsultar,
				this.barButtonItemAnticiposConsultar,
				this.barButtonItemCobrarCuentaCliente,
				this.barButtonItemRecepcionDeServicio,
				this.barButtonItemValorarUrbanos,
				this.barButtonItemUrbanosTarifas,
				this.barButtonItemServiciosCliente,
				this.barButtonItemImpresionMasivaEnvios,
				this.barButtonItemPoblacionesUnicoOrigenKm,
				this.barButtonItemCallejeroUrbano,
				this.barButtonItemInformacionTransmisionServicios,
				this.barButtonItemCrmMisEmpresas,
				this.barButtonItemCrmEmpresaEstados,
				this.barButtonItemCrmGrupos,
				this.barButtonItemCrmActividad,
				this.barButtonItemCrmPagoForma,
				this.barButtonItemCrmGestionTipo,
				this.barButtonItemCrmGestionResultadoTipo,
				this.barButtonItemCrmCompetidores,
				this.barButtonItemCrmEmpresas,
				this.barButtonItemDistribucion,
				this.barButtonItemTiposIncidenciasUrbanos,
				this.barButtonItemImpresionConPuntoControl,
				this.barButtonItemAccesoDeDispositivosUrbanos,
				this.barButtonItemTarifasDeFenlarexles,
				this.barButtonItemTarifasDeMensajeros,
				this.barButtonItemCambiarPesos,
				this.barButtonItemAlbaranesDePersonal,
				this.barButtonItemFacturacionDePersonal,
				this.barButtonItemImportarTemperaturas,
				this.barButtonItemRegistroTemperaturas,
				this.barButtonItemReglasMensajeros,
				this.btnVentasTarifaUrbanoGenerar,
				this.barButtonItemAnticiposDePersonal,
				this.barButtonItemDistancias,
				this.barButtonItemArticulosUrbanosAutomatico,
				this.barButtonItemFamiliasArticulos,
				this.barButtonItemImpuestosPorZonas
			});
			this.ribbon.Location = new Point(0, 0);
			this.ribbon.MaxItemId = 213;
			this.ribbon.Name = EncryptedStrings.Get(90515);
			this.ribbon.Pages.AddRange(new RibbonPage[]
			{
				this.ribbonPageLLamadas,
				this.ribbonPageAlbaranes,
				this.ribbonPageRecogidas,
				this.ribbonPageAdministracion,
				this.ribbonPageGestionesOtras,
				this.ribbonPageRutas,
				this.ribbonPageFacturacion,
				this.ribbonPageConfiguracion,
				this.ribbonPageVentas,
				this.ribbonPageControl,
				this.ribbonPageVentanas,
				this.ribbonPageAyuda,
				this.ribbonPageTest
			});
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.repositoryItemTrackBar1
			});
			this.ribbon.RibbonStyle = RibbonControlStyle.Office2010;
			this.ribbon.Size = new Size(1557, 147);
			this.ribbon.StatusBar = this.ribbonStatusBar;
			this.barButtonItemConsultarServicios.Caption = EncryptedStrings.Get(90528);
			this.barButtonItemConsultarServicios.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemConsultarServicios.Id = 1;
			this.barButtonItemConsultarServicios.ImageOptions.Image = Resources.ConsultarLlamadas32;
			this.barButtonItemConsultarServicios.Name = EncryptedStrings.Get(90640);
			this.barButtonItemConsultarServicios.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemConsultarServicios.ItemClick += this.barButtonItemLLamadas_ItemClick;
			this.barButtonItemConsultaAlbaranes.Caption = EncryptedStrings.Get(90703);
			this.barButtonItemConsultaAlbaranes.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemConsultaAlbaranes.Id = 2;
			this.barButtonItemConsultaAlbaranes.ImageOptions.Image = Resources.Albaranes32;
			this.barButtonItemConsultaAlbaranes.Name = EncryptedStrings.Get(90746);
			this.barButtonItemConsultaAlbaranes.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemConsultaAlbaranes.ItemClick += this.barButtonItemAlbaranes_ItemClick;
			this.barButtonItemJefeDeTrafico.Caption = EncryptedStrings.Get(90807);
			this.barButtonItemJefeDeTrafico.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemJefeDeTrafico.Id = 3;
			this.barButtonItemJefeDeTrafico.ImageOptions.Image = Resources.Trafico32;
			this.barButtonItemJefeDeTrafico.Name = EncryptedStrings.Get(90838);
			this.barButtonItemJefeDeTrafico.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemJefeDeTrafico.ItemClick += this.barButtonItemTrafico_ItemClick;
			this.barMdiChildrenListItemVentanas.Caption = EncryptedStrings.Get(90891);
			this.barMdiChildrenListItemVentanas.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barMdiChildrenListItemVentanas.Id = 4;
			this.barMdiChildrenListItemVentanas.ImageOptions.Image = Resources.VentanasListado32;
			this.barMdiChildrenListItemVentanas.Name = EncryptedStrings.Get(90930);
			this.barMdiChildrenListItemVentanas.RibbonStyle = RibbonItemStyles.Large;
			this.barMdiChildrenListItemVentanas.ListItemClick += this.barMdiChildrenListItemVentanas_ListItemClick;
			this.skinRibbonGalleryBarItemApariencia.Caption = EncryptedStrings.Get(90991);
			this.skinRibbonGalleryBarItemApariencia.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.skinRibbonGalleryBarItemApariencia.Gallery.AllowHoverImages = true;
			this.skinRibbonGalleryBarItemApariencia.Gallery.ColumnCount = 4;
			this.skinRibbonGalleryBarItemApariencia.Gallery.FixedHoverImageSize = false;
			this.skinRibbonGalleryBarItemApariencia.Gallery.ImageSize = new Size(16, 16);
			this.skinRibbonGalleryBarItemApariencia.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
			this.skinRibbonGalleryBarItemApariencia.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
			this.skinRibbonGalleryBarItemApariencia.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
			skinPaddingEdges.Left = 8;
			skinPaddingEdges.Right = 8;
			this.skinRibbonGalleryBarItemApariencia.Gallery.ItemImagePadding = skinPaddingEdges;
			this.skinRibbonGalleryBarItemApariencia.Gallery.ItemClick += this.skinRibbonGalleryBarItemApariencia_Gallery_ItemClick;
			this.skinRibbonGalleryBarItemApariencia.Id = 5;
			this.skinRibbonGalleryBarItemApariencia.ImageOptions.SvgImage = (SvgImage)componentResourceManager.GetObject(EncryptedStrings.Get(91012));
			this.skinRibbonGalleryBarItemApariencia.Name = EncryptedStrings.Get(91125);
			this.barButtonItemDireccionesGoogleMaps.Caption = EncryptedStrings.Get(91194);
			this.barButtonItemDireccionesGoogleMaps.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemDireccionesGoogleMaps.Id = 6;
			this.barButtonItemDireccionesGoogleMaps.ImageOptions.Image = Resources.GoogleMapsDirecciones32;
			this.barButtonItemDireccionesGoogleMaps.Name = EncryptedStrings.Get(91249);
			this.barButtonItemDireccionesGoogleMaps.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemDireccionesGoogleMaps.ItemClick += this.barButtonItemGooleDirecciones_ItemClick;
			this.barButtonItemServicioFijosUrbanos.Caption = EncryptedStrings.Get(91318);
			this.barButtonItemServicioFijosUrbanos.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemServicioFijosUrbanos.Id = 7;
			this.barButtonItemServicioFijosUrbanos.ImageOptions.Image = Resources.ServiciosFijosUrbanos32;
			this.barButtonItemServicioFijosUrbanos.Name = EncryptedStrings.Get(91367);
			this.barButtonItemServicioFijosUrbanos.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemServicioFijosUrbanos.ItemClick += this.barButtonItemUrbanosServFijos_ItemClick;
			this.barButtonItemInfoFATC.Caption = EncryptedStrings.Get(91434);
			this.barButtonItemInfoFATC.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemInfoFATC.Id = 10;
			this.barButtonItemInfoFATC.ImageOptions.Image = Resources.SendingBay32;
			this.barButtonItemInfoFATC.Name = EncryptedStrings.Get(91485);
			this.barButtonItemInfoFATC.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemInfoFATC.ItemClick += this.barButtonItemInfoFATC_ItemClick;
			this.barButtonItemEnsayo.Caption = EncryptedStrings.Get(91528);
			this.barButtonItemEnsayo.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemEnsayo.Id = 11;
			this.barButtonItemEnsayo.ImageOptions.Image = Resources.IconoGenerico32;
			this.barButtonItemEnsayo.Name = EncryptedStrings.Get(91541);
			this.barButtonItemEnsayo.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemEnsayo.ItemClick += this.barButtonItemEnsayo_ItemClick;
			this.btnAlbaranesValoraracionAlbaranes.Caption = EncryptedStrings.Get(91580);
			this.btnAlbaranesValoraracionAlbaranes.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.btnAlbaranesValoraracionAlbaranes.Enabled = false;
			this.btnAlbaranesValoraracionAlbaranes.Id = 13;
			this.btnAlbaranesValoraracionAlbaranes.ImageOptions.Image = Resources.AlbaranesValorar32;
			this.btnAlbaranesValoraracionAlbaranes.Name = EncryptedStrings.Get(91627);
			this.btnAlbaranesValoraracionAlbaranes.RibbonStyle = RibbonItemStyles.Large;
			this.btnAlbaranesValoraracionAlbaranes.Visibility = BarItemVisibility.Never;
			this.btnAlbaranesValoraracionAlbaranes.ItemClick += this.barButtonItemAlbaranesValorar_ItemClick;
			this.barButtonItemReglasAlbaranes.Caption = EncryptedStrings.Get(91694);
			this.barButtonItemReglasAlbaranes.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemReglasAlbaranes.Id = 14;
			this.barButtonItemReglasAlbaranes.ImageOptions.Image = Resources.Regla32;
			this.barButtonItemReglasAlbaranes.Name = EncryptedStrings.Get(91733);
			this.barButtonItemReglasAlbaranes.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemReglasAlbaranes.ItemClick += this.barButtonItemReglas_ItemClick;
			this.barButtonItemConsultaReglasAlbaranes.Caption = EncryptedStrings.Get(91790);
			this.barButtonItemConsultaReglasAlbaranes.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemConsultaReglasAlbaranes.Id = 15;
			this.barButtonItemConsultaReglasAlbaranes.ImageOptions.Image = Resources.Consultas32;
			this.barButtonItemConsultaReglasAlbaranes.Name = EncryptedStrings.Get(91809);
			this.barButtonItemConsultaReglasAlbaranes.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemConsultaReglasAlbaranes.ItemClick += this.barButtonItemReglasConsulta_ItemClick;
			this.barButtonItemMenuImportacion.Caption = EncryptedStrings.Get(91882);
			this.barButtonItemMenuImportacion.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemMenuImportacion.Id = 16;
			this.barButtonItemMenuImportacion.ImageOptions.Image = Resources.Importar32;
			this.barButtonItemMenuImportacion.Name = EncryptedStrings.Get(91905);
			this.barButtonItemMenuImportacion.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemMenuImportacion.ItemClick += this.barButtonItemImportacionMenu_ItemClick;
			this.barButtonItemImportacionVerificacion.Caption = EncryptedStrings.Get(91962);
			this.barButtonItemImportacionVerificacion.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemImportacionVerificacion.Id = 17;
			this.barButtonItemImportacionVerificacion.ImageOptions.Image = Resources.Tareas32;
			this.barButtonItemImportacionVerificacion.Name = EncryptedStrings.Get(92011);
			this.barButtonItemImportacionVerificacion.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemImportacionVerificacion.ItemClick += this.barButtonItemImportacionVerificacion_ItemClick;
			this.barButtonItemPresupuesto.Caption = EncryptedStrings.Get(92084);
			this.barButtonItemPresupuesto.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemPresupuesto.Enabled = false;
			this.barButtonItemPresupuesto.Id = 18;
			this.barButtonItemPresupuesto.ImageOptions.Image = Resources.Dinero32;
			this.barButtonItemPresupuesto.Name = EncryptedStrings.Get(92107);
			this.barButtonItemPresupuesto.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemPresupuesto.Visibility = BarItemVisibility.Never;
			this.barButtonItemPresupuesto.ItemClick += this.barButtonItemAlbaranPresupuesto_ItemClick;
			this.barButtonItemMinimizar.Caption = EncryptedStrings.Get(92156);
			this.barButtonItemMinimizar.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemMinimizar.Id = 19;
			this.barButtonItemMinimizar.ImageOptions.Image = Resources.Minimizar32;
			this.barButtonItemMinimizar.Name = EncryptedStrings.Get(92175);
			this.barButtonItemMinimizar.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemMinimizar.Visibility = BarItemVisibility.Never;
			this.barButtonItemMinimizar.ItemClick += this.barButtonItemMinimizar_ItemClick;
			this.barButtonItemCambiarUsuario.Caption = EncryptedStrings.Get(92220);
			this.barButtonItemCambiarUsuario.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemCambiarUsuario.Id = 20;
			this.barButtonItemCambiarUsuario.ImageOptions.Image = Resources.CambiarUsuario32;
			this.barButtonItemCambiarUsuario.Name = EncryptedStrings.Get(92257);
			this.barButtonItemCambiarUsuario.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemCambiarUsuario.ItemClick += this.barButtonItemCambiarUsuario_ItemClick;
			this.barButtonItemSalideAplicacion.Caption = EncryptedStrings.Get(92312);
			this.barButtonItemSalideAplicacion.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemSalideAplicacion.Id = 21;
			this.barButtonItemSalideAplicacion.ImageOptions.Image = Resources.Off32;
			this.barButtonItemSalideAplicacion.Name = EncryptedStrings.Get(92357);
			this.barButtonItemSalideAplicacion.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemSalideAplicacion.Visibility = BarItemVisibility.Never;
			this.barButtonItemSalideAplicacion.ItemClick += this.barButtonItemSalideAplicacion_ItemClick;
			this.barButtonItemClientes.Caption = EncryptedStrings.Get(92416);
			this.barButtonItemClientes.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemClientes.Id = 22;
			this.barButtonItemClientes.ImageOptions.Image = Resources.Clientes32;
			this.barButtonItemClientes.Name = EncryptedStrings.Get(92433);
			this.barButtonItemClientes.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemClientes.ItemClick += this.barButtonItemClientes_ItemClick;
			this.barButtonItemDirHabituales.Caption = EncryptedStrings.Get(92476);
			this.barButtonItemDirHabituales.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemDirHabituales.Id = 23;
			this.barButtonItemDirHabituales.ImageOptions.Image = Resources.DireccionesHabituales321;
			this.barButtonItemDirHabituales.Name = EncryptedStrings.Get(92521);
			this.barButtonItemDirHabituales.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemDirHabituales.ItemClick += this.barButtonItemDireccionesHabituales_ItemClick;
			this.barButtonItemDepartamentos.Caption = EncryptedStrings.Get(92574);
			this.barButtonItemDepartamentos.CategoryGuid = new Guid(EncryptedStrings.Get(90567));
			this.barButtonItemDepartamentos.Id = 24;
			this.barButtonItemDepartamentos.ImageOptions.Image = Resources.Departamentos321;
			this.barButtonItemDepartamentos.Name = EncryptedStrings.Get(92601);
			this.barButtonItemDepartamentos.RibbonStyle = RibbonItemStyles.Large;
			this.barButtonItemDepartamentos.ItemClick += this.barButtonItemDepartamentos_ItemClick;
			this.barButtonItemGrupos.Caption = EncryptedStrings.Get(92654);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}
	}
}
