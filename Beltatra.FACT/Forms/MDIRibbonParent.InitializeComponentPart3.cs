/*
 * Sets captions, Ids, images, names and click handlers on ribbon buttons; several start disabled
 * and hidden.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Localization;

namespace Beltatra.FACT.Forms
{
    public partial class MDIRibbonParent : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponentPart3()
        {
            #region BCIT

            this.barButtonItemPuntoControl.Id = 101;
            this.barButtonItemPuntoControl.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.PuntoControl32;
            this.barButtonItemPuntoControl.Name = "barButtonItemPuntoControl";
            this.barButtonItemPuntoControl.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemPuntoControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPuntoControl_ItemClick);
            //
            // barButtonItemEtiquetadoCodigoBarras
            //
            this.barButtonItemEtiquetadoCodigoBarras.Caption = "Etiquetado\nCódigo de barras";
            this.barButtonItemEtiquetadoCodigoBarras.Id = 102;
            this.barButtonItemEtiquetadoCodigoBarras.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.EtiquetadoCodigoBaras32;
            this.barButtonItemEtiquetadoCodigoBarras.Name = "etiquetadoCodigoBarras";
            this.barButtonItemEtiquetadoCodigoBarras.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemEtiquetadoCodigoBarras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEtiquetadoCodigoBarras_ItemClick);
            //
            // barButtonItemControlLecturas
            //
            this.barButtonItemControlLecturas.Caption = "Control\nde Lecturas";
            this.barButtonItemControlLecturas.Id = 103;
            this.barButtonItemControlLecturas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ControlLecturas32;
            this.barButtonItemControlLecturas.Name = "barButtonItemControlLecturas";
            this.barButtonItemControlLecturas.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemControlLecturas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemControlLecturas_ItemClick);
            //
            // barButtonItemCambiarArticulo
            //
            this.barButtonItemCambiarArticulo.Caption = "Cambiar\ntipo servicio";
            this.barButtonItemCambiarArticulo.Id = 104;
            this.barButtonItemCambiarArticulo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CambiarTipoServicio32;
            this.barButtonItemCambiarArticulo.Name = "barButtonItemCambiarArticulo";
            this.barButtonItemCambiarArticulo.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCambiarArticulo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemServicioCambiar_ItemClick);
            //
            // barButtonItemTransmitirAlbaranes
            //
            this.barButtonItemTransmitirAlbaranes.Caption = "Transmitir\nenvíos";
            this.barButtonItemTransmitirAlbaranes.Id = 105;
            this.barButtonItemTransmitirAlbaranes.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.TransmitirAlbaranes32;
            this.barButtonItemTransmitirAlbaranes.Name = "barButtonItemTransmitirAlbaranes";
            this.barButtonItemTransmitirAlbaranes.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemTransmitirAlbaranes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlbaranesTransmitir_ItemClick);
            //
            // btnBaseDatosFix
            //
            this.btnBaseDatosFix.Caption = "Actualizar\nBase Datos";
            this.btnBaseDatosFix.Id = 106;
            this.btnBaseDatosFix.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.BaseDatosFix32;
            this.btnBaseDatosFix.Name = "btnBaseDatosFix";
            this.btnBaseDatosFix.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.btnBaseDatosFix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemBaseDatosFix_ItemClick);
            //
            // barButtonItemOfertasCondiciones
            //
            this.barButtonItemOfertasCondiciones.Caption = "Condiciones\ngenerales";
            this.barButtonItemOfertasCondiciones.Id = 107;
            this.barButtonItemOfertasCondiciones.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.OfertasCondiciones32;
            this.barButtonItemOfertasCondiciones.Name = "barButtonItemOfertasCondiciones";
            this.barButtonItemOfertasCondiciones.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemOfertasCondiciones.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOfertasCondiciones_ItemClick);
            //
            // barButtonItemOfertasArticulosNotas
            //
            this.barButtonItemOfertasArticulosNotas.Caption = "Gestionar\ntarifas";
            this.barButtonItemOfertasArticulosNotas.Id = 108;
            this.barButtonItemOfertasArticulosNotas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.OfertasArticulosNotas32;
            this.barButtonItemOfertasArticulosNotas.Name = "barButtonItemOfertasArticulosNotas";
            this.barButtonItemOfertasArticulosNotas.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemOfertasArticulosNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOfertasArticulosNotas_ItemClick);
            //
            // barButtonItemOfertasConfigurar
            //
            this.barButtonItemOfertasConfigurar.Caption = "Configurar\nnotas";
            this.barButtonItemOfertasConfigurar.Id = 109;
            this.barButtonItemOfertasConfigurar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.OfertasConfigurar32;
            this.barButtonItemOfertasConfigurar.Name = "barButtonItemOfertasConfigurar";
            this.barButtonItemOfertasConfigurar.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemOfertasConfigurar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOfertasConfigurar_ItemClick);
            //
            // barButtonItemOfertasConsultar
            //
            this.barButtonItemOfertasConsultar.Caption = "Consultar\ncondiciones";
            this.barButtonItemOfertasConsultar.Id = 112;
            this.barButtonItemOfertasConsultar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.OfertasConsultar32;
            this.barButtonItemOfertasConsultar.Name = "barButtonItemOfertasConsultar";
            this.barButtonItemOfertasConsultar.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemOfertasConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemOfertasConsultar_ItemClick);
            //
            // barButtonItemTest
            //
            this.barButtonItemTest.Caption = "Test";
            this.barButtonItemTest.Id = 113;
            this.barButtonItemTest.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.IconoGenerico32;
            this.barButtonItemTest.Name = "barButtonItemTest";
            this.barButtonItemTest.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemTest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTest_ItemClick);
            //
            // barButtonItemEstadisticaPorMeses
            //
            this.barButtonItemEstadisticaPorMeses.Caption = "Estadística por\nmeses";
            this.barButtonItemEstadisticaPorMeses.Id = 114;
            this.barButtonItemEstadisticaPorMeses.ImageOptions.Image = ((System.Drawing.Image)(global::Beltatra.FACT.Properties.Resources.AgenciaEstadisticas32));
            this.barButtonItemEstadisticaPorMeses.Name = "barButtonItemEstadisticaPorMeses";
            this.barButtonItemEstadisticaPorMeses.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemEstadisticaPorMeses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEstadisticaPorMeses_ItemClick);
            //
            // barButtonItemEstadisticaOtras
            //
            this.barButtonItemEstadisticaOtras.Caption = "Otras\nestadísticas";
            this.barButtonItemEstadisticaOtras.Id = 115;
            this.barButtonItemEstadisticaOtras.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.OtrasEstadisticas;
            this.barButtonItemEstadisticaOtras.Name = "barButtonItemEstadisticaOtras";
            this.barButtonItemEstadisticaOtras.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemEstadisticaOtras.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEstadisticaOtras_ItemClick);
            //
            // barButtonItemGestionDeCobros
            //
            this.barButtonItemGestionDeCobros.Caption = "Cobros";
            this.barButtonItemGestionDeCobros.Id = 116;
            this.barButtonItemGestionDeCobros.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.GestionCobros32;
            this.barButtonItemGestionDeCobros.Name = "barButtonItemGestionDeCobros";
            this.barButtonItemGestionDeCobros.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemGestionDeCobros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCobrosGestion_ItemClick);
            //
            // barButtonItemGestionDeRemesas
            //
            this.barButtonItemGestionDeRemesas.Caption = "Pagos";
            this.barButtonItemGestionDeRemesas.Id = 117;
            this.barButtonItemGestionDeRemesas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.GestionRemesas32;
            this.barButtonItemGestionDeRemesas.Name = "barButtonItemGestionDeRemesas";
            this.barButtonItemGestionDeRemesas.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemGestionDeRemesas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRemesasGestion_ItemClick);
            //
            // barButtonItemTareasAutomaticas
            //
            this.barButtonItemTareasAutomaticas.Caption = "Comunicaciones\n automáticas";
            this.barButtonItemTareasAutomaticas.Enabled = false;
            this.barButtonItemTareasAutomaticas.Id = 118;
            this.barButtonItemTareasAutomaticas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AvisosAutomaticos32;
            this.barButtonItemTareasAutomaticas.ImageOptions.LargeImage = global::Beltatra.FACT.Properties.Resources.AvisosAutomaticos32;
            this.barButtonItemTareasAutomaticas.Name = "barButtonItemTareasAutomaticas";
            this.barButtonItemTareasAutomaticas.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemTareasAutomaticas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTareasAutomaticas_ItemClick);
            //
            // barButtonItemCalculadoraPesoYVolumen
            //
            this.barButtonItemCalculadoraPesoYVolumen.Caption = "Calculadora de\nPeso Y Volumen";
            this.barButtonItemCalculadoraPesoYVolumen.Id = 120;
            this.barButtonItemCalculadoraPesoYVolumen.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Valorar02B_32;
            this.barButtonItemCalculadoraPesoYVolumen.Name = "barButtonItemCalculadoraPesoYVolumen";
            this.barButtonItemCalculadoraPesoYVolumen.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCalculadoraPesoYVolumen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            //
            // barButtonItemAyuda
            //
            this.barButtonItemAyuda.Caption = "Ayuda";
            this.barButtonItemAyuda.Enabled = false;
            this.barButtonItemAyuda.Id = 121;
            this.barButtonItemAyuda.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AyudaSoporte32;
            this.barButtonItemAyuda.Name = "barButtonItemAyuda";
            this.barButtonItemAyuda.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemAyuda.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemAyuda.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAyuda_ItemClick);
            //
            // barButtonItemCambiosUltimos
            //
            this.barButtonItemCambiosUltimos.Caption = "Nuevo o\ncambiado ";
            this.barButtonItemCambiosUltimos.Id = 122;
            this.barButtonItemCambiosUltimos.ImageOptions.Image = ((System.Drawing.Image)(global::Beltatra.FACT.Properties.Resources.UltimosCambios32));
            this.barButtonItemCambiosUltimos.Name = "barButtonItemCambiosUltimos";
            this.barButtonItemCambiosUltimos.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCambiosUltimos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCambiosUltimos_ItemClick);
            //
            // barButtonItemCambiosTodos
            //
            this.barButtonItemCambiosTodos.Caption = "Ver todos\nlos cambios";
            this.barButtonItemCambiosTodos.Id = 123;
            this.barButtonItemCambiosTodos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.TodosCambios32;
            this.barButtonItemCambiosTodos.Name = "barButtonItemCambiosTodos";
            this.barButtonItemCambiosTodos.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCambiosTodos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCambiosTodos_ItemClick);
            //
            // barButtonItemConsultaSolicitudesRecogida
            //
            this.barButtonItemConsultaSolicitudesRecogida.Caption = "Consultar\nsolicitudes";
            this.barButtonItemConsultaSolicitudesRecogida.Id = 124;
            this.barButtonItemConsultaSolicitudesRecogida.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ConsultaSolicitudRecogida32;
            this.barButtonItemConsultaSolicitudesRecogida.Name = "barButtonItemConsultaSolicitudesRecogida";
            this.barButtonItemConsultaSolicitudesRecogida.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemConsultaSolicitudesRecogida.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecogidasConsultar_ItemClick);
            //
            // barButtonItemSolicitudRecogidaNueva
            //
            this.barButtonItemSolicitudRecogidaNueva.Caption = "Nueva solicitud\nde recogida";
            this.barButtonItemSolicitudRecogidaNueva.Id = 125;
            this.barButtonItemSolicitudRecogidaNueva.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.SolicitudRecogida32;
            this.barButtonItemSolicitudRecogidaNueva.Name = "barButtonItemSolicitudRecogidaNueva";
            this.barButtonItemSolicitudRecogidaNueva.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemSolicitudRecogidaNueva.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRecogidaNueva2_ItemClick);
            //
            // barButtonItemAlbaranEnvioNuevo
            //
            this.barButtonItemAlbaranEnvioNuevo.Caption = "Crear Nuevo\nEnvío\nÁgil Ctrl+F10";
            this.barButtonItemAlbaranEnvioNuevo.Id = 127;
            this.barButtonItemAlbaranEnvioNuevo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AlbaranEnvio32;
            this.barButtonItemAlbaranEnvioNuevo.Name = "barButtonItemAlbaranEnvioNuevo";
            this.barButtonItemAlbaranEnvioNuevo.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemAlbaranEnvioNuevo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAlbaranNacionalNuevo_ItemClick);
            //
            // barButtonItemEstadisticaPorCantidad
            //
            this.barButtonItemEstadisticaPorCantidad.Caption = "Estadística por\nCantidad";
            this.barButtonItemEstadisticaPorCantidad.Enabled = false;
            this.barButtonItemEstadisticaPorCantidad.Id = 129;
            this.barButtonItemEstadisticaPorCantidad.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.EstadisticasCantidad32;
            this.barButtonItemEstadisticaPorCantidad.Name = "barButtonItemEstadisticaPorCantidad";
            this.barButtonItemEstadisticaPorCantidad.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemEstadisticaPorCantidad.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemEstadisticaPorCantidad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEstadisticaPorCantidad_ItemClick);
            //
            // barButtonItemEstatusCliente
            //
            this.barButtonItemEstatusCliente.Caption = "Estatus\nde clientes";
            this.barButtonItemEstatusCliente.Id = 130;
            this.barButtonItemEstatusCliente.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.Estatus32;
            this.barButtonItemEstatusCliente.Name = "barButtonItemEstatusCliente";
            this.barButtonItemEstatusCliente.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemEstatusCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEstatus_ItemClick);
            //
            // barButtonItemTransmitirRecogidas
            //
            this.barButtonItemTransmitirRecogidas.Caption = "Transmitir\nrecogidas";
            this.barButtonItemTransmitirRecogidas.Id = 131;
            this.barButtonItemTransmitirRecogidas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.TransmitirRecogidas32;
            this.barButtonItemTransmitirRecogidas.Name = "barButtonItemTransmitirRecogidas";
            this.barButtonItemTransmitirRecogidas.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemTransmitirRecogidas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransmitirRecogidas_ItemClick);
            //
            // barButtonItemPoblacionesAcumulativasKm
            //
            this.barButtonItemPoblacionesAcumulativasKm.Caption = "Poblaciones\norigen mas\ncercanas";
            this.barButtonItemPoblacionesAcumulativasKm.Enabled = false;
            this.barButtonItemPoblacionesAcumulativasKm.Id = 132;
            this.barButtonItemPoblacionesAcumulativasKm.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.PoblacionesAcumulativas32;
            this.barButtonItemPoblacionesAcumulativasKm.Name = "barButtonItemPoblacionesAcumulativasKm";
            this.barButtonItemPoblacionesAcumulativasKm.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemPoblacionesAcumulativasKm.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemPoblacionesAcumulativasKm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoblacionesRelativas_ItemClick);
            //
            // barButtonItemCecos
            //
            this.barButtonItemCecos.Caption = "Códigos Ce-Co";
            this.barButtonItemCecos.Id = 133;
            this.barButtonItemCecos.ImageOptions.LargeImage = global::Beltatra.FACT.Properties.Resources.CeCos32;
            this.barButtonItemCecos.Name = "barButtonItemCecos";
            this.barButtonItemCecos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCecos_ItemClick);
            //
            // barButtonItemEstadosDeRutas
            //
            this.barButtonItemEstadosDeRutas.Caption = "Informes REPARTOS";
            this.barButtonItemEstadosDeRutas.Id = 134;
            this.barButtonItemEstadosDeRutas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.EstadosRutas32;
            this.barButtonItemEstadosDeRutas.Name = "barButtonItemEstadosDeRutas";
            this.barButtonItemEstadosDeRutas.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemEstadosDeRutas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRutaEstados_ItemClick);
            //
            // btnImpresorasConfiguracion
            //
            this.btnImpresorasConfiguracion.Caption = "Configurar\nimpresoras";
            this.btnImpresorasConfiguracion.Id = 136;
            this.btnImpresorasConfiguracion.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ConfigurarImpresoras32;
            this.btnImpresorasConfiguracion.Name = "btnImpresorasConfiguracion";
            this.btnImpresorasConfiguracion.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.btnImpresorasConfiguracion.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImpresorasConfiguracion_ItemClick);
            //
            // barButtonItemEtiquetadoReferencia
            //
            this.barButtonItemEtiquetadoReferencia.Caption = "Etiquetado\nReferencia";
            this.barButtonItemEtiquetadoReferencia.Id = 137;
            this.barButtonItemEtiquetadoReferencia.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.EtiquetadoReferencia321;
            this.barButtonItemEtiquetadoReferencia.ImageOptions.LargeImage = global::Beltatra.FACT.Properties.Resources.EtiquetadoReferencia321;
            this.barButtonItemEtiquetadoReferencia.Name = "barButtonItemEtiquetadoReferencia";
            this.barButtonItemEtiquetadoReferencia.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemEtiquetadoReferencia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEtiquetadoReferencia_ItemClick);
            //
            // barButtonItemControlDeTransmision
            //
            this.barButtonItemControlDeTransmision.Caption = "Control de\ntransmisiones";
            this.barButtonItemControlDeTransmision.Enabled = false;
            this.barButtonItemControlDeTransmision.Id = 138;
            this.barButtonItemControlDeTransmision.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ControlTransmision32;
            this.barButtonItemControlDeTransmision.Name = "barButtonItemControlDeTransmision";
            this.barButtonItemControlDeTransmision.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemControlDeTransmision.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemControlDeTransmision.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemControlDeTransmision_ItemClick);
            //
            // barButtonItemEstadosPropios
            //
            this.barButtonItemEstadosPropios.Caption = "Informes\nentregas";
            this.barButtonItemEstadosPropios.Enabled = false;
            this.barButtonItemEstadosPropios.Id = 140;
            this.barButtonItemEstadosPropios.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.EstadosPropios32;
            this.barButtonItemEstadosPropios.Name = "barButtonItemEstadosPropios";
            this.barButtonItemEstadosPropios.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemEstadosPropios.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemEstadosPropios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEstadosPropios_ItemClick);
            //
            // barButtonItemConsultasSQL
            //
            this.barButtonItemConsultasSQL.Caption = "Consultas\nSQL";
            this.barButtonItemConsultasSQL.Id = 143;
            this.barButtonItemConsultasSQL.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ConsultasSQL32;
            this.barButtonItemConsultasSQL.Name = "barButtonItemConsultasSQL";
            this.barButtonItemConsultasSQL.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemConsultasSQL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSQLConsultas_ItemClick);
            //
            // barButtonItemVideoAyudaFACT
            //
            this.barButtonItemVideoAyudaFACT.Caption = "Vídeos de\nayuda";
            this.barButtonItemVideoAyudaFACT.Id = 145;
            this.barButtonItemVideoAyudaFACT.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.AyudaVideos32;
            this.barButtonItemVideoAyudaFACT.Name = "barButtonItemVideoAyudaFACT";
            this.barButtonItemVideoAyudaFACT.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemVideoAyudaFACT.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemVideoAyudaFACT_ItemClick);
            //
            // barButtonItemReembolsosConsultar
            //
            this.barButtonItemReembolsosConsultar.Caption = "Consultar\ngestión";
            this.barButtonItemReembolsosConsultar.Id = 146;
            this.barButtonItemReembolsosConsultar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ConsultaGestionReembolsos32;
            this.barButtonItemReembolsosConsultar.Name = "barButtonItemReembolsosConsultar";
            this.barButtonItemReembolsosConsultar.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemReembolsosConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemReembolsosConsultar_ItemClick);
            //
            // barButtonItemPortesDebidosConsultar
            //
            this.barButtonItemPortesDebidosConsultar.Caption = "Consultar\nportes";
            this.barButtonItemPortesDebidosConsultar.Id = 147;
            this.barButtonItemPortesDebidosConsultar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ConsultaPortesDebidos32;
            this.barButtonItemPortesDebidosConsultar.Name = "barButtonItemPortesDebidosConsultar";
            this.barButtonItemPortesDebidosConsultar.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemPortesDebidosConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPortesDebidosConsultar_ItemClick);
            //
            // barButtonItemAnticiposConsultar
            //
            this.barButtonItemAnticiposConsultar.Caption = "Consultar\nanticipos";
            this.barButtonItemAnticiposConsultar.Id = 148;
            this.barButtonItemAnticiposConsultar.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ConsultaAnticipos32;
            this.barButtonItemAnticiposConsultar.Name = "barButtonItemAnticiposConsultar";
            this.barButtonItemAnticiposConsultar.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemAnticiposConsultar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAnticiposConsultar_ItemClick);
            //
            // barButtonItemCobrarCuentaCliente
            //
            this.barButtonItemCobrarCuentaCliente.Caption = "Consultar\ncobros";
            this.barButtonItemCobrarCuentaCliente.Id = 149;
            this.barButtonItemCobrarCuentaCliente.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ConsultaCobrarCuentaCliente32;
            this.barButtonItemCobrarCuentaCliente.Name = "barButtonItemCobrarCuentaCliente";
            this.barButtonItemCobrarCuentaCliente.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCobrarCuentaCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCobrarCuentaCliente_ItemClick);
            //
            // barButtonItemRecepcionDeServicio
            //
            this.barButtonItemRecepcionDeServicio.Caption = "Recepción telefónica\nde servicios";
            this.barButtonItemRecepcionDeServicio.Id = 150;
            this.barButtonItemRecepcionDeServicio.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.LLamada32;
            this.barButtonItemRecepcionDeServicio.Name = "barButtonItemRecepcionDeServicio";
            this.barButtonItemRecepcionDeServicio.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemRecepcionDeServicio.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLLamada_ItemClick);
            //
            // barButtonItemValorarUrbanos
            //
            this.barButtonItemValorarUrbanos.Caption = "Valorar\nUrbanos";
            this.barButtonItemValorarUrbanos.Enabled = false;
            this.barButtonItemValorarUrbanos.Id = 151;
            this.barButtonItemValorarUrbanos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ValorarUrbanos32_2;
            this.barButtonItemValorarUrbanos.Name = "barButtonItemValorarUrbanos";
            this.barButtonItemValorarUrbanos.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemValorarUrbanos.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemValorarUrbanos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUrbanosValorar_ItemClick);
            //
            // barButtonItemUrbanosTarifas
            //
            this.barButtonItemUrbanosTarifas.Caption = "Facturas\nservicios";
            this.barButtonItemUrbanosTarifas.Id = 152;
            this.barButtonItemUrbanosTarifas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.TarifasUrbanos32;
            this.barButtonItemUrbanosTarifas.Name = "barButtonItemUrbanosTarifas";
            this.barButtonItemUrbanosTarifas.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemUrbanosTarifas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUrbanosTarifas_ItemClick);
            //
            // barButtonItemServiciosCliente
            //
            this.barButtonItemServiciosCliente.Caption = "Clientes\nservicios";
            this.barButtonItemServiciosCliente.Id = 153;
            this.barButtonItemServiciosCliente.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ServiciosCliente32;
            this.barButtonItemServiciosCliente.Name = "barButtonItemServiciosCliente";
            this.barButtonItemServiciosCliente.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemServiciosCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemServiciosCliente_ItemClick);
            //
            // barButtonItemImpresionMasivaEnvios
            //
            this.barButtonItemImpresionMasivaEnvios.Caption = "Impresión masiva\ndeenvíos";
            this.barButtonItemImpresionMasivaEnvios.Id = 154;
            this.barButtonItemImpresionMasivaEnvios.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.ImprimirEtiqueta32;
            this.barButtonItemImpresionMasivaEnvios.Name = "barButtonItemImpresionMasivaEnvios";
            this.barButtonItemImpresionMasivaEnvios.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemImpresionMasivaEnvios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImpresionMasivaEnvios_ItemClick);
            //
            // barButtonItemPoblacionesUnicoOrigenKm
            //
            this.barButtonItemPoblacionesUnicoOrigenKm.Caption = "Poblaciones\nmás\ncercanas";
            this.barButtonItemPoblacionesUnicoOrigenKm.Enabled = false;
            this.barButtonItemPoblacionesUnicoOrigenKm.Id = 155;
            this.barButtonItemPoblacionesUnicoOrigenKm.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.PoblacionesUnicoOrigen32;
            this.barButtonItemPoblacionesUnicoOrigenKm.Name = "barButtonItemPoblacionesUnicoOrigenKm";
            this.barButtonItemPoblacionesUnicoOrigenKm.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemPoblacionesUnicoOrigenKm.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemPoblacionesUnicoOrigenKm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPoblacionDistanciaKm_ItemClick);
            //
            // barButtonItemCallejeroUrbano
            //
            this.barButtonItemCallejeroUrbano.Caption = "Callejero\nUrbano";
            this.barButtonItemCallejeroUrbano.Enabled = false;
            this.barButtonItemCallejeroUrbano.Id = 156;
            this.barButtonItemCallejeroUrbano.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CallejeroUrbano32;
            this.barButtonItemCallejeroUrbano.Name = "barButtonItemCallejeroUrbano";
            this.barButtonItemCallejeroUrbano.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCallejeroUrbano.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItemCallejeroUrbano.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCallejeroUrbano_ItemClick);
            //
            // barButtonItemInformacionTransmisionServicios
            //
            this.barButtonItemInformacionTransmisionServicios.Caption = "Servicios\nerroneos";
            this.barButtonItemInformacionTransmisionServicios.Id = 157;
            this.barButtonItemInformacionTransmisionServicios.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.InformacionTransServ32;
            this.barButtonItemInformacionTransmisionServicios.Name = "barButtonItemInformacionTransmisionServicios";
            this.barButtonItemInformacionTransmisionServicios.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemInformacionTransmisionServicios.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransmisionServiciosInfo_ItemClick);
            //
            // barButtonItemCrmMisEmpresas
            //
            this.barButtonItemCrmMisEmpresas.Caption = "Mis\nEmpresas";
            this.barButtonItemCrmMisEmpresas.Id = 167;
            this.barButtonItemCrmMisEmpresas.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CRM_MisEmpresas32;
            this.barButtonItemCrmMisEmpresas.Name = "barButtonItemCrmMisEmpresas";
            this.barButtonItemCrmMisEmpresas.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCrmMisEmpresas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrmMisEmpresas_ItemClick);
            //
            // barButtonItemCrmEmpresaEstados
            //
            this.barButtonItemCrmEmpresaEstados.Caption = "Estados de\nempresas";
            this.barButtonItemCrmEmpresaEstados.Id = 168;
            this.barButtonItemCrmEmpresaEstados.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CRM_Estados32;
            this.barButtonItemCrmEmpresaEstados.Name = "barButtonItemCrmEmpresaEstados";
            this.barButtonItemCrmEmpresaEstados.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCrmEmpresaEstados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrmEmpresaEstados_ItemClick);
            //
            // barButtonItemCrmGrupos
            //
            this.barButtonItemCrmGrupos.Caption = "Grupos de\nEmpresa";
            this.barButtonItemCrmGrupos.Id = 169;
            this.barButtonItemCrmGrupos.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CRM_Grupos32;
            this.barButtonItemCrmGrupos.Name = "barButtonItemCrmGrupos";
            this.barButtonItemCrmGrupos.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCrmGrupos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrmGrupos_ItemClick);
            //
            // barButtonItemCrmActividad
            //
            this.barButtonItemCrmActividad.Caption = "Tipos de\nActividad";
            this.barButtonItemCrmActividad.Id = 170;
            this.barButtonItemCrmActividad.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CRM_Actividad32;
            this.barButtonItemCrmActividad.Name = "barButtonItemCrmActividad";
            this.barButtonItemCrmActividad.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCrmActividad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrmActividad_ItemClick);
            //
            // barButtonItemCrmPagoForma
            //
            this.barButtonItemCrmPagoForma.Caption = "Formas de\nPago";
            this.barButtonItemCrmPagoForma.Id = 171;
            this.barButtonItemCrmPagoForma.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CRM_FormaPago32;
            this.barButtonItemCrmPagoForma.Name = "barButtonItemCrmPagoForma";
            this.barButtonItemCrmPagoForma.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCrmPagoForma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrmPagoForma_ItemClick);
            //
            // barButtonItemCrmGestionTipo
            //
            this.barButtonItemCrmGestionTipo.Caption = "Tipos de\nGestión";
            this.barButtonItemCrmGestionTipo.Id = 172;
            this.barButtonItemCrmGestionTipo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CRM_TiposGestion32;
            this.barButtonItemCrmGestionTipo.Name = "barButtonItemCrmGestionTipo";
            this.barButtonItemCrmGestionTipo.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCrmGestionTipo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrmGestionTipo_ItemClick);
            //
            // barButtonItemCrmGestionResultadoTipo
            //
            this.barButtonItemCrmGestionResultadoTipo.Caption = "Tipos de\nResultado";
            this.barButtonItemCrmGestionResultadoTipo.Id = 173;
            this.barButtonItemCrmGestionResultadoTipo.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CRM_ResultadosGestion32;
            this.barButtonItemCrmGestionResultadoTipo.Name = "barButtonItemCrmGestionResultadoTipo";
            this.barButtonItemCrmGestionResultadoTipo.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCrmGestionResultadoTipo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrmGestionResultadoTipo_ItemClick);
            //
            // barButtonItemCrmCompetidores
            //
            this.barButtonItemCrmCompetidores.Caption = "Competidores";
            this.barButtonItemCrmCompetidores.Id = 174;
            this.barButtonItemCrmCompetidores.ImageOptions.Image = global::Beltatra.FACT.Properties.Resources.CRM_Competidores32;
            this.barButtonItemCrmCompetidores.Name = "barButtonItemCrmCompetidores";
            this.barButtonItemCrmCompetidores.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItemCrmCompetidores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCrmCompetidores_ItemClick);

            #endregion
        }
    }
}
