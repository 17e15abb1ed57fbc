/*
 * Main window of the application: a DevExpress RibbonForm that works as an MDI parent. It declares
 * one field for each kind of child window it can host, plus the ribbon with its pages, groups and
 * buttons, the status bar items, a WinForms timer, a notification-area icon with its popup menu,
 * and an alert control. The constructor that takes command-line arguments first runs the
 * parameterless constructor. It then looks only at the first argument and, for either of two exact
 * keywords, calls GestionApp to launch a separate WPF application named by a constant. The WndProc
 * override adds a code access security demand for unmanaged-code permission and passes every
 * message to the base form unchanged.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Threading;
using System.Windows.Forms;
using Beltatra.Commons.Log;
using Beltatra.FACT.Ensayo;
using Beltatra.FACT.Forms.Admin;
using Beltatra.FACT.Forms.Admin.Actividad;
using Beltatra.FACT.Forms.Admin.Articulos;
using Beltatra.FACT.Forms.Admin.Articulos.UrbanosAutomaticos;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.Forms.Admin.Cobros;
using Beltatra.FACT.Forms.Admin.Descuentos;
using Beltatra.FACT.Forms.Admin.Estados;
using Beltatra.FACT.Forms.Admin.Facturas;
using Beltatra.FACT.Forms.Admin.Grupos;
using Beltatra.FACT.Forms.Admin.Impuestos;
using Beltatra.FACT.Forms.Admin.MapaDivision;
using Beltatra.FACT.Forms.Admin.OtrasGestiones;
using Beltatra.FACT.Forms.Admin.PagoForma;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Forms.Admin.PersonalAnticipos;
using Beltatra.FACT.Forms.Admin.PersonalFacturacion;
using Beltatra.FACT.Forms.Admin.Proveedores;
using Beltatra.FACT.Forms.Admin.Remesas;
using Beltatra.FACT.Forms.Admin.Sociedad;
using Beltatra.FACT.Forms.Admin.Tarifas;
using Beltatra.FACT.Forms.Admin.TarifasMensajeros;
using Beltatra.FACT.Forms.Admin.TarifasUrbanos;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Articulos;
using Beltatra.FACT.Forms.Articulos.CargosAutomaticos;
using Beltatra.FACT.Forms.Articulos.CargosManuales;
using Beltatra.FACT.Forms.Articulos.Mensajeros;
using Beltatra.FACT.Forms.Articulos.Puentes;
using Beltatra.FACT.Forms.Articulos.Urbanos;
using Beltatra.FACT.Forms.Auto;
using Beltatra.FACT.Forms.Configuracion;
using Beltatra.FACT.Forms.Distribucion;
using Beltatra.FACT.Forms.Exportar;
using Beltatra.FACT.Forms.Google;
using Beltatra.FACT.Forms.ImportarExportar;
using Beltatra.FACT.Forms.ImportarExportar.Equivalencias;
using Beltatra.FACT.Forms.Recogidas;
using Beltatra.FACT.Forms.Reglas;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.Forms.Rutas.Urbanos;
using Beltatra.FACT.Forms.Trafico;
using Beltatra.FACT.Forms.Trafico.Accesos;
using Beltatra.FACT.Forms.Ventas;
using Beltatra.FACT.Forms.Ventas.CRM;
using Beltatra.FACT.Forms.Ventas.Estadisticas;
using Beltatra.FACT.Forms.WebManager;
using Telmedor.Common.Constantes;
using Telmedor.Common.Helpers;
using System.Security.Permissions;
using Newtonsoft.Json;

namespace Beltatra.FACT.Forms
{
    public partial class MDIRibbonParent : RibbonForm
    {
        /// <summary>
        /// References to child windows, one field per window kind, each typed to the concrete form
        /// class it holds. Every field is null until something assigns it, and the args constructor
        /// assigns none of them. Code that reads one has to handle null. A modeless form is
        /// disposed when it closes, so a non-null reference can still point to a window that no
        /// longer exists.
        /// </summary>
        private PrincipalForm IniFrm;
        private GoogleMapsDireccionesForm GooMpDirecFrm;
        private UrbanoServicioFijosForm UrbanosServFijosFrm;
        private AlbaranesConsultaForm AlbConsulFrm;
        private EnsayoForm EnsayoFrm;
        private RutaProcesosFTPForm RutaFTPFrm;
        private Test1Form TestForm;
        private ClientesForm ClintsFrm;
        private RegistrosForm RegListFrm;
        private ImpresionRegistrosForm ImpresiRegsFrm;
        private ImpuestosForm ImpTipFrm;
        private PagoFormasForm FormsPagoFrm;
        private SociedadesForm SociedFrm;
        private ZonasForm ZonsFrm;
        private ArticulosPuentesForm2 ArtsFrm;
        private TarifasForm TarifsFrm;
        private AlbaranFormV2 AlbFrm;
        private AlbaranLocalFormV2 AlbLocFrm;
        private DireccionesHabitualesForm DirHabsFrm;
        private DptosForm DptsFrm;
        private CecosForm CecosFrm;
        private ArticulosUrbanosForm ArtUrbanFrm;
        private ArticulosUrbanosAutomaticoForm ArtUrbanAutoFrm;
        private ArticulosForm ArticulosTodosFrm;
        private ArticulosCargoManualForm ArtCargManuFrm;
        private ArticulosCargoAutomaticoForm ArtCargAutoFrm;
        private ArticulosMensajerosForm ArtMensaFrm;
        private GruposForm GrupsFrm;
        private DescuentosFacturacionForm DescuPorFactFrm;
        private DescuentosArticulosZonasForm DescuPorArtZonFrm;
        private MapaDivisionesForm MapsDivFrm;
        private FacturacionForm FacturacFrm;
        private FacturasForm FactsConsulFrm;
        private FacturasCorreosForm2 FactsDistribuFrm;
        private ProveedoresForm ProveesFrm;
        private LLamadasForm LLamsFrm;
        private FacturacionFijaMensualForm FactFijMenFrm;
        private JefeDeTraficoForm TraficFrm;
        private PersonalForm PersonalFrm;
        private ConfiguracionForm ConfigGenFrm;
        private ImportacionMenuForm ImportarMenuFrm;
        private AlbaranesVerificacionForm2 AlbsVerificacionFrm;
        private ReglasForm ReglasFrm;
        /// <summary>
        /// ConsultasFrm has the same type, ReglasForm, as ReglasFrm on the line above. The two
        /// fields can therefore hold two independent instances at once. Any change to ReglasForm
        /// affects both windows, and code that reuses one of them has to read the intended field,
        /// not just any ReglasForm.
        /// </summary>
        private ReglasForm ConsultasFrm;
        private ActividadesForm Actvds_Frm;
        /// <summary>
        /// The partly qualified name resolves from inside Beltatra.FACT.Forms to
        /// Beltatra.FACT.Forms.Trafico.VehiculosForm, whatever same-named types the using
        /// directives bring in. If the Trafico prefix is dropped, the name becomes ambiguous, or
        /// binds to another class, as soon as a second imported namespace declares a VehiculosForm.
        /// </summary>
        private Trafico.VehiculosForm Vehilos_Frm;
        private TarifasCargosForm TariCargsFrm;
        private RutasForm RutasFrm;
        /// <summary>
        /// VenCliServsFrm and ClieServsFrm further down are both ClienteServiciosForm. They are
        /// separate slots, so each can refer to its own instance, and a change to
        /// ClienteServiciosForm shows up in both.
        /// </summary>
        private ClienteServiciosForm VenCliServsFrm;
        private VentasGenerarOfertaForm VenOfertaGenerarFrm;
        /// <summary>
        /// TarifaPorcentajeFrm is typed VentasGenerarOfertaForm, the same class as
        /// VenOfertaGenerarFrm above. The field name alone does not tell which window kind it
        /// holds. Anything that depends on the form's behaviour has to go by the class, which both
        /// fields share.
        /// </summary>
        private VentasGenerarOfertaForm TarifaPorcentajeFrm;
        /// <summary>
        /// The urban-offer window has its own class, VentasGenerarOfertaUrbanosForm, separate from
        /// the VentasGenerarOfertaForm used by the two fields above. A change to one of the two
        /// offer classes does not carry over to the other.
        /// </summary>
        private VentasGenerarOfertaUrbanosForm VenOfertaUrbGenerarFrm;
        private ClientesWebForm CliWebsFrm;
        private CargoEquivalenciasForm CargEquivaFrm;
        private ExportacionesForm AlbsExportFrm;
        private RutasPoblacionesForm RutPoblacionesFrm;
        private RutasCallejerosForm CallejerosFrm;
        private PaisesForm PaisesFrm;
        private ProvinciasForm ProvinciasFrm;
        private ReglasRutaForm ReglasRutaFrm;
        private RutasAgenciasForm RutaAgenciasFrm;
        private RutasArticulosForm RutaArticulosFrm;
        private RutasArticulosEquivalenciasForm RutaArticulosEquivalenciasFrm;
        private RutasWSClientesDptosForm RutasWSClientesDptosFrm;
        private AutosForm AutosFrm;
        private PuntosDeControlesForm PuntConTrolFrm;
        private EtiquetarCodigoBarrasForm EtiqCodBarFrm;
        private ControlDeLecturasForm ContLecturasFrm;
        private TipoServicioCambiarForm TipServiCambiarFrm;
        private EtiquetarReferenciaForm EtiqRefeFrm;
        private AlbaranesTransmitirForm AlbsTransmitirFrm;
        private RecogidasTransmitirForm RecsTransmitirFrm;
        private CondicionesForm TarifOferCondicionesFrm;
        private ArticuloNotasForm TarifOferArticulosNotasFrm;
        private OfertasConsultarForm OferConsulFrm;
        private EstadisticasPorMesesForm VentEstadisAgenFrm;
        private EstadisticasPorCantidadesForm VentEstadisPorCantFrm;
        private EstadisticasAKForm EstaAKFrm;
        private RecibosCobrosForm CobrosFrm;
        private RemesasForm RemesasFrm;
        private RecogidasConsultasForm RecogidasConsultarFrm;
        private EstatusForm CliEstatrusFrm;
        /// <summary>
        /// PoblacionesKmDistanciasForm and PoblacionKmDistanciasForm, on this line and the next,
        /// are two distinct types whose names differ by only a few letters. When reusing or
        /// assigning either field, check its declared type, not just the field name.
        /// </summary>
        private PoblacionesKmDistanciasForm PoblacionesDistanKmFrm;
        private PoblacionKmDistanciasForm PoblaDistanKmFrm;
        private RutasEstadosForm RutaEstadosFrm;
        private ImpresorasConfiguracionForm ImpreConfigFrm;
        private ControlDeTransmisionForm RutContTransmiFrm;
        private EstadosPropiosForm EstadosFrm;
        /// <summary>
        /// Four consecutive fields, including this one, hold OtrasGestionesForm, the same class
        /// each time. Each keeps its own instance, so the four windows can be open side by side.
        /// Any difference between them comes from how each instance is set up, not from its type.
        /// </summary>
        private OtrasGestionesForm OtraGestReembolsosFrm;
        private OtrasGestionesForm OtrasGestPortesDebidosFrm;
        private OtrasGestionesForm OtrasGesAnticiposFrm;
        private OtrasGestionesForm OtrasGesCobrarCuentaClienteFrm;
        /// <summary>
        /// The field type is TarifasUrbanosForm2, not a class named TarifasUrbanosForm. Edits for
        /// the window held here belong in the class with the 2 suffix.
        /// </summary>
        private TarifasUrbanosForm2 TarifsUrbsFrm;
        private ServiciosUrbanosValorarForm UrbsValorarFrm;
        private ClienteServiciosForm ClieServsFrm;
        private AlbaranesImpresionMasivaForm ImpreMasivEnviosFrm;
        /// <summary>
        /// Nine consecutive fields, this one through CrmCompetidorTiposForm, are each typed to a
        /// different Crm class. None of the nine shares its type with another field in this block.
        /// </summary>
        private CrmEmpresasForm CrmEmpsFrm;
        private CrmMisEmpresasForm CrmMsEmprsFrm;
        private CrmEmpresasEstadoForm CrmEmpEstaFrm;
        private CrmGruposForm CrmGrupsFrm;
        private CrmActividadesForm CrmActiviFrm;
        private CrmPagoFormasForm CrmPagFormFrm;
        private CrmGestionTiposForm CrmGestTipoFrm;
        private CrmGestionResultadoTiposForm CrmGestResulTipFrm;
        private CrmCompetidorTiposForm CrmCmptdrsTipsFrm;
        /// <summary>
        /// DitrinsFrm holds a DistribucionesForm. Use the name as it stands when searching for
        /// where it is read or assigned.
        /// </summary>
        private DistribucionesForm DitrinsFrm;
        private UrbanoIncidenciaTiposForm UrbInciTips_Frm;
        private ImpresionYPuntoControlForm ImpEtiPunControl_Frm;
        /// <summary>
        /// This field is named DispositivosAccesoForm, without the Frm suffix most fields use, and
        /// holds a WebApiAccesosForm. Search by this exact name when tracing its use.
        /// </summary>
        private WebApiAccesosForm DispositivosAccesoForm;
        private TarifasMensajerosForm TarMensajeroFrm;
        private PesoCambiarForm PesCambiarFrm;

        /// <summary>
        /// Further child-window references for staff albaranes, staff invoicing, staff advances,
        /// messenger rules, distances, tax zones and article families. The null and
        /// disposed-reference rules stated for the first block of form fields hold here as well.
        /// </summary>
        private PersonalAlbaranesConsultasForm PersonalAlbsConsultarFrm;
        private PersonalFacturacionConsultasForm PersoFacturaGenFrm;
        private AnticiposForm PersonalAnticiposFrm;
        private ReglasMensajeroForm ReglasMensajeroFrm;
        private DistanciasForm DistanciasFrm;
        private ImpuestoZonasForm ImpuestoZonasFrm;
        private ArticuloFamiliasForm ArticuloFamiliasFrm;

        /// <summary>
        /// DevExpress component that sets the default look and feel for the application's
        /// DevExpress controls. A skin picked through the ribbon skin gallery item below changes
        /// the appearance controlled through this default.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// DevExpress manager that shows the MDI children of the form it is attached to as tabs
        /// rather than free-floating windows. It only has an effect when its MdiParent points at
        /// this form.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread. Its handler can update ribbon
        /// and status bar items directly, without Invoke, but any slow work done there freezes the
        /// window until the handler returns.
        /// </summary>
        private System.Windows.Forms.Timer timerServidor;
        /// <summary>
        /// Icon in the Windows notification area. A NotifyIcon stays visible there until it is
        /// hidden or disposed, so any shutdown path has to leave it disposed, or a stale icon
        /// remains after exit.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIconApp;
        /// <summary>
        /// DevExpress popup menu. It is declared next to the notification icon, and its items are
        /// shown as a context menu when the menu is opened.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuApp;
        /// <summary>
        /// DevExpress alert control, which shows small pop-up notification windows independent of
        /// the active MDI child.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        /// <summary>
        /// Status bar of the ribbon form. The static items declared below are text-only elements.
        /// Most come in pairs, one field ending in Label and a value field after it.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemServidorLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItemServidor;
        private DevExpress.XtraBars.BarStaticItem barStaticItemBDLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItemBaseDatos;
        private DevExpress.XtraBars.BarStaticItem barStaticItemServidorSQLLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItemSql;
        private DevExpress.XtraBars.BarStaticItem barStaticItemUsuarioLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItemUsuario;
        private DevExpress.XtraBars.BarStaticItem barStaticItemFechaHoraLabel;
        private DevExpress.XtraBars.BarStaticItem barStaticItemFechaHora;
        /// <summary>
        /// Static items with numeric suffixes sit between the named pairs. Their role is not given
        /// by their names, so check their Caption and links before reusing or removing them.
        /// </summary>
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItemEnviosSinTransmitir;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTelmedorCodCli;
        private DevExpress.XtraBars.BarStaticItem barStaticItemVersionInfo;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItemRecogidasSinTransmitir;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarStaticItem barStaticItemServUrbanosSinAsginar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemServUrbanosSinFinalizar;
        private DevExpress.XtraBars.BarStaticItem barStaticItemFinLlamadaInfo;
        /// <summary>
        /// Root ribbon control. Every page, group and button declared here appears only through the
        /// ribbon's own item and page collections, not through the order of these field
        /// declarations.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        /// <summary>
        /// Ribbon buttons. A BarButtonItem raises ItemClick when pressed. Which child window a
        /// button opens depends on the handler attached to that event, not on any match between the
        /// button name and a form field name.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemConsultarServicios;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConsultaAlbaranes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemJefeDeTrafico;
        /// <summary>
        /// DevExpress list item that fills itself with the open MDI child windows, so the user can
        /// switch between them.
        /// </summary>
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItemVentanas;
        /// <summary>
        /// Ribbon gallery that lists the available DevExpress skins and applies the one the user
        /// picks.
        /// </summary>
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItemApariencia;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDireccionesGoogleMaps;
        private DevExpress.XtraBars.BarButtonItem barButtonItemServicioFijosUrbanos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInfoFATC;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEnsayo;
        private DevExpress.XtraBars.BarButtonItem btnAlbaranesValoraracionAlbaranes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReglasAlbaranes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConsultaReglasAlbaranes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMenuImportacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportacionVerificacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPresupuesto;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMinimizar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiarUsuario;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSalideAplicacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClientes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDirHabituales;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDepartamentos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGrupos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifasClientes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifasBase;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDescuentoArtZon;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDescuentoFacturacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFacturarClientes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConsultarFacturacion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPersonal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTipoPersonal;
        private DevExpress.XtraBars.BarButtonItem btnRegistros;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImpuestos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFormasPago;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSociedades;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProveedores;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArticulosPuente;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArticulosCargoManual;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArticulosCargoAutomatico;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArticulosMensajeros;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZonas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemMapaDivision;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVentanaPrincipal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVehiculos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemActividades;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFacturacionFijaMensual;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifasCargos;
        private DevExpress.XtraBars.BarButtonItem btnConfiguracion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRutas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClientesServicios;
        private DevExpress.XtraBars.BarButtonItem btnVentasTarifaGenerar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlbaranUrbanoNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArticulosUrbanos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArticulosTodos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAdeudosEquivalencias;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItemApp;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClientesUsuariosWeb;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConfiguracionGeneralWeb;
        private DevExpress.XtraBars.BarButtonItem btnFacturasCorreos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportacionesAlbaranes;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRutasPoblaciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRutasCallejeros;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPaises;
        private DevExpress.XtraBars.BarButtonItem barButtonItemProvincias;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReglasDeRutas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRutasArticulosDeRuta;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRutasAgencias;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEquivalenciasArticulosDeRuta;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRutasWSClientesDptos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImpresionRegistro;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDptoImportar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHablarCancelar;
        /// <summary>
        /// Unlike the button items, a BarEditItem hosts an editor. That editor is defined by the
        /// repository item assigned to its Edit property, here presumably the trackbar declared on
        /// the next line. The value the user sets is read from the item's EditValue.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemHablarVolumen;
        /// <summary>
        /// Repository items describe an editor's settings and are shared by reference. Changing the
        /// range or step of this trackbar affects every bar item whose Edit points at it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTrackBar repositoryItemTrackBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHablarPrueba;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAutos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPuntoControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEtiquetadoCodigoBarras;
        private DevExpress.XtraBars.BarButtonItem barButtonItemControlLecturas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiarArticulo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTransmitirAlbaranes;
        private DevExpress.XtraBars.BarButtonItem btnBaseDatosFix;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOfertasCondiciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOfertasArticulosNotas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOfertasConfigurar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemOfertasConsultar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTest;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEstadisticaPorMeses;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEstadisticaOtras;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGestionDeCobros;
        private DevExpress.XtraBars.BarButtonItem barButtonItemGestionDeRemesas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTareasAutomaticas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCalculadoraPesoYVolumen;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAyuda;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiosUltimos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiosTodos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConsultaSolicitudesRecogida;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSolicitudRecogidaNueva;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlbaranEnvioNuevo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEstadisticaPorCantidad;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEstatusCliente;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTransmitirRecogidas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPoblacionesAcumulativasKm;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCecos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEstadosDeRutas;
        private DevExpress.XtraBars.BarButtonItem btnImpresorasConfiguracion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEtiquetadoReferencia;
        private DevExpress.XtraBars.BarButtonItem barButtonItemControlDeTransmision;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEstadosPropios;
        private DevExpress.XtraBars.BarButtonItem barButtonItemConsultasSQL;
        private DevExpress.XtraBars.BarButtonItem barButtonItemVideoAyudaFACT;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReembolsosConsultar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPortesDebidosConsultar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAnticiposConsultar;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCobrarCuentaCliente;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRecepcionDeServicio;
        private DevExpress.XtraBars.BarButtonItem barButtonItemValorarUrbanos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUrbanosTarifas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemServiciosCliente;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImpresionMasivaEnvios;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPoblacionesUnicoOrigenKm;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCallejeroUrbano;
        private DevExpress.XtraBars.BarButtonItem barButtonItemInformacionTransmisionServicios;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCrmMisEmpresas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCrmEmpresaEstados;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCrmGrupos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCrmActividad;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCrmPagoForma;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCrmGestionTipo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCrmGestionResultadoTipo;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCrmCompetidores;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCrmEmpresas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDistribucion;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTiposIncidenciasUrbanos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImpresionConPuntoControl;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAccesoDeDispositivosUrbanos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifasDeFenlarexles;
        private DevExpress.XtraBars.BarButtonItem barButtonItemTarifasDeMensajeros;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCambiarPesos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAlbaranesDePersonal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFacturacionDePersonal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportarTemperaturas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRegistroTemperaturas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemReglasMensajeros;
        private DevExpress.XtraBars.BarButtonItem btnVentasTarifaUrbanoGenerar;
        /// <summary>
        /// Ribbon pages are the tabs of the ribbon, and each holds RibbonPageGroups. A button is
        /// shown only in groups whose ItemLinks contain it. The same button can be linked into more
        /// than one group, and an unlinked button never appears.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageLLamadas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupLLamadas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTrafico;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupGoogle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupInformacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTemperaturas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDistribucion;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAlbaranes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAlbaranes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupImportaciones;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupEquivalencias;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRegals;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExportaciones;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageRecogidas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRecogidas;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAdministracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupClientes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTarifas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPersonal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupArticulos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSQLConsultas;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageGestionesOtras;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupReembolsos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPortesDebidos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAnticipos;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCobrarCuentaCliente;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageRutas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRutas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupZonas;
        /// <summary>
        /// Groups with numeric suffixes, here and under the sales page, carry no hint of their
        /// content in the name. Check their ItemLinks to see what they show before moving items
        /// into or out of them.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFacturacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFacturacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupElementosDeFacturacion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCobros;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupFacturacionPersonal;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageConfiguracion;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupConfiguracion;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageVentas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupCRM;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupClienteWebManager;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageControl;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupRegistros;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAuto;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageVentanas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupVentanas;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupApariencia;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupSalir;
        /// <summary>
        /// The help page and the test page, each with a single group declared after it. Their
        /// buttons are declared in the button block above, and linking decides which page shows
        /// them.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAyuda;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupAyuda;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageTest;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupTest;
        /// <summary>
        /// Buttons declared after the pages and groups. Field order has no effect on ribbon layout:
        /// placement comes only from the group that links each button.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemAnticiposDePersonal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDistancias;
        private DevExpress.XtraBars.BarButtonItem barButtonItemArticulosUrbanosAutomatico;
        private DevExpress.XtraBars.BarButtonItem barButtonItemFamiliasArticulos;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImpuestosPorZonas;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;

        /// <summary>
        /// Entry constructor that receives the command-line arguments. The chained call to the
        /// parameterless constructor finishes before this body runs, so anything that constructor
        /// sets up already exists when the checks below run.
        /// </summary>
        public MDIRibbonParent(string[] args)
            : this()
        {

            // The Length check guards the args[0] index, so an empty array simply skips both
            // branches. A null array would throw at args.Length. Comparison uses the string's
            // Equals, which is ordinal and case-sensitive, so "dat" or " DAT" do not match. A null
            // first element returns false instead of throwing. Only the first argument is
            // examined; later ones are ignored.
            if (args.Length > 0 && "DAT".Equals(args[0]))
            {
                // The application to launch is chosen by the ConstantesApp.SOFTWARE_DAT constant,
                // not by the argument text. Passing "DAT" on the command line starts this launch
                // while the main window itself continues to be constructed.
                GestionApp.LanzarAplicacionWPF(ConstantesApp.SOFTWARE_DAT);
            }

            // This is a separate if, not an else-if, yet at most one branch can run, since args[0]
            // cannot equal both "DAT" and "PreparaTusEnvios". For example, with args = {
            // "PreparaTusEnvios" }, the first test is false, this one is true, and only the launch
            // below happens.
            if (args.Length > 0 && "PreparaTusEnvios".Equals(args[0]))
            {
                // This launch uses ConstantesGenerales.PTE, from a different constants class than
                // the DAT branch. A new keyword needs both its own if block and the constant that
                // names its application.
                GestionApp.LanzarAplicacionWPF(ConstantesGenerales.PTE);
            }

        }

        /// <summary>
        /// The attribute asks code access security to demand unmanaged-code permission from the
        /// callers on the stack before the override runs. Where that security check is enforced, a
        /// caller lacking the permission fails with a security exception instead of reaching the
        /// message handling.
        /// </summary>
        [System.Security.Permissions.SecurityPermission(
         System.Security.Permissions.SecurityAction.Demand, UnmanagedCode = true)]
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            // Every window message is handed to RibbonForm unchanged, so all painting, sizing and
            // MDI handling stay with the base form. Message handling added here has to keep this
            // call for any message it does not fully handle itself. Otherwise the window stops
            // reacting to that message.
            base.WndProc(ref m);
        }
    }
}
