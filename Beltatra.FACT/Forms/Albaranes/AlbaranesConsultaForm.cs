/*
 * Prepares the form's gridViewAlbs grid in three stages: construction, Load and Shown. The
 * constructor builds the designer controls, stores PesonaVentanaEn.Albaranes_Consultas in Tag, and
 * gives gridViewAlbs fixed column widths with a horizontal scrollbar that appears when needed. The
 * Load handler calls Ini and then removes any filter and grouping left on gridViewAlbs. The Shown
 * handler runs after Load in WinForms. It calls Datos(null) only when
 * u.s.GridCargarInformacionAutomaticamente is true, replaces the footer summary of the
 * colCentralPeso column with a single Sum, and calls Privilegios last.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Tools;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Tools.Memoria;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Sepa;
using DevExpress.XtraGrid.Views.Base;
using Beltatra.Commons.Convertidores;
using DevExpress.Spreadsheet;
using System.ServiceModel;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Beltatra.FACT.Forms.Trafico;

namespace Beltatra.FACT.Forms.Albaranes
{
    public partial class AlbaranesConsultaForm : DvxBase.BaseForm
    {
        #region Variables de uso general
        private Stopwatch sw;
        private ToolTip Tt;
        private AlbaranesConsultaFormMemoriaVO AlbsMemo;
        private AlbaranesConsultaGridTools Gu;
        #endregion

        #region BLL's
        private AlbaranesBLL Bl;
        private AlbaranesTmpBLL atBLL;
        /// <summary>
        /// Albaran records held in a BindingList, which raises ListChanged on adds, removes and
        /// resets, so controls bound to it can refresh when its contents change.
        /// </summary>
        private BindingList<AlbaranVO> Listado;
        private ClientesBLL CliBLL;
        /// <summary>
        /// Cliente data keyed by string. A Dictionary with the default comparer matches keys by
        /// exact, case-sensitive value, and adding a key that is already present throws
        /// ArgumentException.
        /// </summary>
        private Dictionary<string, Cli2VO> DicCli;
        private PlataformaBLL plaBll;
        private ArchivoInfosBLL aiBll;
        private ProgresoVO Ps;
        private List<EnumVO> BusLst;
        /// <summary>
        /// Rule entries held as a BindingList so that bound controls get list-change notifications
        /// when rules are added or removed.
        /// </summary>
        private BindingList<ReglaVO> Reglas;
        private ReglasAlbaranBLL RegBll;
        private ReglasAlbaranCamposBLL RCampoBll;
        #endregion

        #region Otras
        /// <summary>
        /// Field holding the client-groups control used by the form; it is separate from the
        /// designer-declared controls in the region below.
        /// </summary>
        private GruposClientesCtrl gruposCtrlClientes;
        #endregion

        #region Controles
        private LabelControl label4;
        private LabelControl label3;
        private TextEditCodigos TextBoxZonasCodigos;
        private TextEditCodigos TextBoxArticulosCodigos;
        private CodigoBarraAbrirCtrl albaranAbrirCtrl1;
        private CheckEdit checkBoxClientesDelFormulario;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Main results grid; gridViewAlbs is the view whose scrolling, filter, grouping and footer
        /// summary the constructor and the Load and Shown handlers adjust.
        /// </summary>
        private GridControl DataGridListado;
        private GridView gridViewAlbs;
        private BindingSource bindingSourceAlbs;
        private GridColumn colAlbaran;
        private GridColumn colZonaOrigen;
        private GridColumn colZonaDestino;
        private GridColumn colRNombre;
        private GridColumn colRPoblacion;
        private GridColumn colRCodigoPostal;
        private GridColumn colRDireccion;
        private GridColumn colRNumero;
        private GridColumn colRPiso;
        private GridColumn colRTelefono;
        private GridColumn colDNombre;
        private GridColumn colDPoblacion;
        private GridColumn colDCodigoPostal;
        private GridColumn colDDireccion;
        private GridColumn colDNumero;
        private GridColumn colDPiso;
        private GridColumn colDTelefono;
        private GridColumn colClienteNombre;
        private GridColumn colClienteCodigo;
        private GridColumn colDepartamentoCodigo;
        private GridColumn colArticuloCodigo;
        private GridColumn colReferencia1;
        private GridColumn colFecha;
        private GridColumn colTransito;
        private GridColumn colRutaCodigo;
        private GridColumn colMensajeroCodigo;
        private GridColumn colIdentificacionDestinatario;
        private GridColumn colBultos;
        private GridColumn colPeso;
        private GridColumn colPesoVolumetrico;
        private GridColumn colPortesDebido;
        private GridColumn colAnticipo;
        private GridColumn colReembolso;
        private GridColumn colValor;
        private GridColumn colCobrarCuentaCliente;
        private GridColumn colSabadoEntrega;
        private GridColumn colAcuseCon;
        private GridColumn colRetornoCon;
        private GridColumn colSociedadCodigo;
        private GridColumn colAnulado;
        private GridColumn colAgenciaDestinoCodigo;
        private GridColumn colCreado;
        private GridColumn colModificado;
        private BarManager barManager1;
        private Bar bar2;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemAbrir;
        private BarButtonItem barButtonItemNuevo;
        private BarButtonItem barButtonItemBorrar;
        private BarButtonItem barButtonItemActualizar;
        private BarButtonItem barButtonItemVer;
        private BarButtonItem barButtonItemImprimir;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPageBasico;
        private XtraTabPage xtraTabPageBuscar;
        private XtraTabPage xtraTabPageExtra;
        private SimpleButton simpleButtonBasicoKilosDeseHasta;
        private SimpleButton simpleButtonBasicoArticulos;
        private SimpleButton simpleButtonBasicoZonas;
        private SimpleButton simpleButtonBasicoTotales;
        private SimpleButton simpleButtonBasicoTotalLineas;
        private SimpleButton simpleButtonBasicoConLineasYtotalACero;
        private SimpleButton simpleButtonBasicoSinLineas;
        private SimpleButton simpleButtonBasicoSinFacturar;
        private XtraTabPage xtraTabPageConsultas;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItemSID;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItemAlbaran;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItemSeleccionados;
        private PanelControl panelControl1;
        private SplitContainerControl splitContainerControlMenu;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private SplitContainerControl splitContainerControlInfo;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can reach the info grid
        /// directly.
        /// </summary>
        public GridControl gridControlInfo;
        private GridView gridViewInfo;
        private GridColumn gridColumn1;
        private GridColumn colTipo;
        private GridColumn colMensaje;
        private GridColumn colUsuario;
        private GridColumn colMaquina;
        private GridColumn gridColumn2;
        /// <summary>
        /// Public binding source for the info grid, open to outside code just like gridControlInfo.
        /// </summary>
        public BindingSource bindingSourceInfo;
        private BarSubItem barSubItemCambios;
        private BarButtonItem barButtonItemClienteCambiar;
        private BarButtonItem barButtonItemDepartamentoCambiar;
        private BarButtonItem barButtonItemZonasEstablecer;
        private BarSubItem barSubItemArticulos;
        private BarButtonItem barButtonItemTransitoCambiar;
        private BarButtonItem barButtonItemFechaCambiar;
        private BarButtonItem barButtonItemBultosCambiar;
        private BarButtonItem barButtonItemPesoCambiar;
        private BarButtonItem barButtonItemPortesCambiar;
        private BarButtonItem barButtonItemValorar;
        private BarButtonItem barButtonItemFacturar;
        private BarSubItem barSubItemZonaOrigenCambiar;
        private BarSubItem barSubItemZonaDestinoCambiar;
        private SpinEdit spinEditTotalLinea;
        private SpinEdit spinEditTotal;
        private SpinEdit spinEditKilosDesde;
        private SpinEdit spinEditKilosHasta;
        private BarButtonItem barButtonItemFacturarSociedad;
        private BarButtonItem barButtonItemLimpiar;
        private BarButtonItem barButtonItemSeleccionarTodo;
        private ComboBoxEdit comboBoxEditTotal;
        private ComboBoxEdit comboBoxEditTotalLinea;
        private ComboBoxEdit comboBoxEditPesosOpciones;
        private GridColumn cColFacturaPeso;
        private BarButtonItem barButtonItemLocalNuevo;
        private BarButtonItem barButtonItemExportar;
        private GridColumn colAgenciaOrigenCodigo;
        private GridColumn colFuenteDeDatos;
        private GridColumn colFactura;
        private GridColumn colReferencia2;
        private GridColumn colRecogidaAsociada;
        private GridColumn colRecogidaAsociadaFecha;
        private GridColumn colUsuarioCodigo;
        private GridColumn colGrupo;
        private GridColumn colExpedicionNumero;
        private GridColumn colObservaciones;
        private GridColumn colRemitente;
        private GridColumn colDestinatario;
        private BarButtonItem barButtonItemtransmitirComoPuente;
        private BarButtonItem barButtonItemImprimirTermica;
        private BarButtonItem barButtonItemTransmitirComoRecogida;
        private GridColumn colExpedicionFecha;
        private GridColumn colEstado;
        private GridColumn colEstadoDetalle;
        private GridColumn colEstadoFecha;
        private BarButtonItem barButtonItemActualizarEstados;
        private GridColumn colFacturaPesosMedidasManual;
        private BarButtonItem barButtonItemValoresManualCambiar;
        /// <summary>
        /// Date-range control taken from the Commons.Dvx library rather than the FACT control
        /// namespace.
        /// </summary>
        private Beltatra.Commons.Dvx.FechasCtrl fechasCtrl1;
        private GridColumn colCentralPeso;
        private GridColumn colCentralLargo;
        private GridColumn colCentralAncho;
        private GridColumn colCentralAlto;
        private GridColumn colCentralVolumetrico;
        private GridColumn colCubicadoraAlto;
        private GridColumn colCubicadoraAncho;
        private GridColumn colCubicadoraLargo;
        private GridColumn colCubicadoraPeso;
        private GridColumn colCubicadoraVolumetrico;
        private BarButtonItem barButtonItemSociedadCambiar;
        private ArticuloCodigoEnAlbaranCtrl ArticuloCodigoEnAlbaranCtrlReembolsos;
        private ArticuloCodigoEnAlbaranCtrl articuloCodigoEnAlbaranCtrlGestionOrigen;
        private ArticuloCodigoEnAlbaranCtrl articuloCodigoEnAlbaranCtrlAcuse;
        private ArticuloCodigoEnAlbaranCtrl articuloCodigoEnAlbaranCtrlConControl;
        private ArticuloCodigoEnAlbaranCtrl articuloCodigoEnAlbaranCtrlAnticipos;
        private ArticuloCodigoEnAlbaranCtrl articuloCodigoEnAlbaranCtrlCobrarCuentaCliente;
        private ArticuloCodigoEnAlbaranCtrl articuloCodigoEnAlbaranCtrlValor;
        private ArticuloCodigoEnAlbaranCtrl articuloCodigoEnAlbaranCtrlGestionDestino;
        private ArticuloCodigoEnAlbaranCtrl ArticuloEnAlbaranCtrlConLinea;
        private SimpleButton simpleButtonAgenciasNoExisten;
        private GridColumn colSociedadCliente;
        private SimpleButton simpleButtonBasicoConLineasACero;
        private SimpleButton simpleButtonBasicoTodos;
        private GridColumn colCecoCodigo;
        private SimpleButton ButtonPuentesNoValConLineas;
        private BarButtonItem barButtonItemAutoCompletarDatosCliPropios;
        private BarButtonItem barButtonItemDepartamentoBorrar;
        private GridColumn colArticuloRuta;
        private GridColumn colEstadoCentral;
        private BarButtonItem barButtonItemTransmitir;
        private BarButtonItem barButtonItemAlbaranDuplicar;
        private BarButtonItem barButtonItemAlbaranesValoracionBorrar;
        private BarButtonItem barButtonItemAlbaranesValoracionAutomaticaBorrar;
        private BarButtonItem barButtonItemCargosMasivosManual;
        private GridColumn colEscaneoAlbaranClienteCon;
        private BarButtonItem barButtonItemAnticiposFacturar;
        private BarButtonItem barButtonItemObtenerVolpes;
        private BarButtonItem barButtonItemRecuperarVolPesWS;
        private ArticuloCodigoEnAlbaranCtrl articuloCodigoEnAlbaranCtrlPortesDebidos;
        private BarButtonItem barButtonOpcionesDeEnvio;
        private BarButtonItem barButtonItemCambiarEstado;
        private GridColumn colAgenciaCargoCodigo;
        private BarButtonItem barButtonItemRecanalizar;
        private GridColumn colValorado;
        private GridColumn colManualAlto;
        private GridColumn colManualAncho;
        private GridColumn colManualLargo;
        private GridColumn colManualPeso;
        private GridColumn colManualVolumetrico;
        private GridColumn colPesoSeleccionado;
        private GridColumn colAlto;
        private GridColumn colAncho;
        private GridColumn colLargo;
        private GridColumn colTipoMercancia;
        private BarButtonItem barButtonItemCambiarReferencias;
        private GridColumn colExpedicionUID;
        private GridColumn colId;
        private GridColumn colReexpedicion;
        private GridColumn colExpedicionOrigen;
        private GridColumn colAlbaranPreasignadoRuta;
        private BarButtonItem barButtonItemGenerarLecturasDiferidas;
        private GridColumn colDPais;
        private GridColumn colRPais;
        private GridColumn colPODDescargado;
        private GridColumn colEstadoFinal;
        private GridColumn colCodigoSeguimiento;
        private GridColumn colGenerarRecogidaAlTransmitir;
        private GridColumn colValorAduana;
        private GridColumn colEACDescargado;
        private BarButtonItem barButtonItemGenerarRecogidasDePuente;
        private BuscarListaCtrl buscarListaCtrl1;
        private GridColumn colServicioOrigen;
        private BarButtonItem barButtonItemAlbaranDuplicarConDatos;
        private BarButtonItem barButtonItem1;
        private GridColumn colDEmail;
        private GridColumn colGestionDestino;
        private GridColumn colGestionOrigen;
        private GridColumn colAnticipoFacturar;
        private GridColumn colLluviaCon;
        private GridColumn colREmail;
        private GridColumn colRetornoOpcional;
        private GridColumn colEsDistribucion;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private BarButtonItem barButtonItemCambiarMensajero;
        private GridColumn colCentralVolumen;
        private GridColumn colRecogidasOrigen;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonItemConsolidarAlbaranesFacturacion;
        private GridColumn colReexpedicionTipo;
        private GridColumn colConsolidadoTipo;
        private GridColumn colServiciosAsociados;
        private GridColumn colOrigenDatos;
        private GridColumn colBeneficio;
        private BarButtonItem barButtonItemCambiarCeco;
        private BarButtonItem barButtonItemBorrarCeco;
        private SimpleButton simpleButtonBasicoFacturados;
        private SimpleButton simpleButtonNoValorados;
        private SimpleButton simpleButtonBultosDesdeHasta;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private SpinEdit spinEditBultosHasta;
        private SpinEdit spinEditBultosDesde;
        private GroupControl groupControl1;
        private GridColumn colVersionValoracion;
        private GridColumn colBaseImponible;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn colDestinatario1;
        private GridColumn colRemitente1;
        /// <summary>
        /// Designer container for components; it starts null and is filled by InitializeComponent.
        /// </summary>
        private IContainer components = null;
        #endregion

        #region //---Local---

        #region Ini

        #endregion

        #region IniControles

        #endregion

        #region Inicializar datos de los controles

        #endregion

        #region IniForm
        /// <summary>
        /// Passes DvxFormTipoEn.Nada to the base form before any of this form's own setup runs.
        /// </summary>
        public AlbaranesConsultaForm()
            : base(DvxFormTipoEn.Nada)
        {
            // Creates and wires every designer control; the grid settings below would hit null
            // fields if they came before this call.
            InitializeComponent();

            // Tag holds the window kind as an enum value, not a string, so any code reading it
            // must cast to PesonaVentanaEn.
            Tag = PesonaVentanaEn.Albaranes_Consultas;

            // Paired with the next line: once columns stop auto-fitting, the view can grow wider
            // than the control, and Auto shows the horizontal scrollbar only when that happens.
            gridViewAlbs.HorzScrollVisibility = ScrollVisibility.Auto;
            // With ColumnAutoWidth off, each column keeps its own width instead of all columns
            // being squeezed into the visible width. This matters here because the grid has many
            // columns. If this were left on, the scrollbar setting above would have nothing to
            // scroll.
            gridViewAlbs.OptionsView.ColumnAutoWidth = false;
        }
        #endregion

        /// <summary>
        /// The form's Load-time setup. Ini is called first, and the grid reset comes after it, so
        /// the reset covers any filter or grouping present once Ini returns.
        /// </summary>
        private void AlbaranesConsultaForm_Load(object sender, EventArgs e)
        {
            Ini();

            // Drops every filter condition on the view, so rows are not hidden by a filter left
            // from the designer or set during Ini.
            gridViewAlbs.ActiveFilter.Clear();

            // Removes all grouping, so rows appear as a flat list rather than under group headers.
            gridViewAlbs.ClearGrouping();
        }

        /// <summary>
        /// The form's Shown-time setup. Shown follows Load, so Ini and the grid reset have already
        /// run when this code executes.
        /// </summary>
        private void AlbaranesConsultaForm_Shown(object sender, EventArgs e)
        {
            // Data is loaded on opening only when u.s.GridCargarInformacionAutomaticamente is
            // true; otherwise the form opens without calling Datos at all.
            if (u.s.GridCargarInformacionAutomaticamente)
                this.Datos(null);
            

            // This string is used twice: as the key passed to the Columns indexer, and as the
            // field name that the Sum summary aggregates.
            string sumarColumn = "colCentralPeso";
            // Clearing first makes the Add below leave exactly one summary item on the column,
            // whatever summaries the designer set up.
            gridViewAlbs.Columns[sumarColumn].Summary.Clear();

            // Adds a Sum over the column's values. The third argument, u.s.GridSumarColumnaPeso,
            // is the display format for the footer text. For example, rows with values 2.5 and 4
            // give a summed value of 6.5, shown through that format.
            gridViewAlbs.Columns[sumarColumn].Summary.Add(DevExpress.Data.SummaryItemType.Sum, sumarColumn, u.s.GridSumarColumnaPeso);

            // Called last, after the optional data load and the summary setup, so it runs on a
            // fully prepared form.
            this.Privilegios();
        }
        #endregion




        #region //---Privilegios---

        #endregion
    }


}
