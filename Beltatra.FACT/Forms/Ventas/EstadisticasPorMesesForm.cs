/*
 * Builds a sales statistics window out of tabbed pages, each with a chart, a grid and an options
 * menu control, and wires them together when the form loads. The constructor builds the designer
 * layout and tags the form with a window enumeration value. The Load handler then creates one
 * AlbaranesBLL, five BindingList-backed grid helpers (clients, articles, transits, zones and
 * departments) and calls Inis(). After that it subscribes twelve menu controls' AlConsultar events
 * to the matching Datos methods, and twelve chart controls' AlCambiar events to the matching
 * Titulo methods, passing each event argument through unchanged. Because of that order, the
 * business object and the grid lists exist before any handler can run.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Ventas {
    public partial class EstadisticasPorMesesForm : BaseForm {

        /// <summary>
        /// Business object shared by the query handlers; it is created in Load rather than in the
        /// constructor, so it stays null until the form has loaded.
        /// </summary>
        AlbaranesBLL bl;

        /// <summary>
        /// The same instance is passed to CliGt.Ini in Load, so the clients grid helper and this
        /// field share one list; the article, transit, zone and department lists below are paired
        /// the same way.
        /// </summary>
        BindingList<EstadisticaVO> ClientesListado;
        /// <summary>
        /// Grid helper for gridViewClientes, set up in Load with ClientesListado as its list.
        /// </summary>
        Beltatra.Commons.Dvx.GridToolsBase3<EstadisticaVO> CliGt;

        BindingList<EstadisticaVO> ArticulosListado;
        /// <summary>
        /// Paired in Load with ArticulosListado and gridViewArticulos.
        /// </summary>
        Beltatra.Commons.Dvx.GridToolsBase3<EstadisticaVO> ArtGt;

        BindingList<EstadisticaVO> TransitosListado;
        Beltatra.Commons.Dvx.GridToolsBase3<EstadisticaVO> TranGt;

        BindingList<EstadisticaVO> ZonasListado;
        Beltatra.Commons.Dvx.GridToolsBase3<EstadisticaVO> ZonGt;

        BindingList<EstadisticaVO> DptosListado;
        Beltatra.Commons.Dvx.GridToolsBase3<EstadisticaVO> DptoGt;

        private BindingSource bindingSourceAnoMes;
        private BindingSource bindingSourceClientes;
        private BindingSource bindingSourceArticulos;
        private BindingSource bindingSourceTransitos;
        /// <summary>
        /// Grid for the general tab; unlike the clients, articles, transits, zones and departments
        /// grids, it gets no GridToolsBase3 helper in Load.
        /// </summary>
        private GridControl DataGridGlobal;
        private GridView gridViewGlobal;
        private GridColumn colGlobalTotal;
        private BindingSource bindingSourceZonas;
        private GridControl gridControlSinFacturar;
        private GridView gridViewSinFacturar;
        private GridColumn colFactTotal;
        private BindingSource bindingSourceFacturadosNo;
        private BindingSource bindingSourceFacturadosSi;
        private XtraTabControl xtraTabControlEstadisticas;
        private XtraTabPage xtraTabPageGeneral;
        private XtraTabPage xtraTabPageFacturacion;
        private XtraTabPage xtraTabPageClientes;
        private GridControl gridControlClientes;
        private GridView gridViewClientes;
        private GridColumn colCliAnoMes;
        private GridColumn colCliTotal;
        private XtraTabPage xtraTabPageArticulos;
        private GridControl gridControlArticulos;
        private GridView gridViewArticulos;
        private GridColumn colArtAnoMes;
        private GridColumn colArtTotal;
        private XtraTabPage xtraTabPageTransitos;
        private GridControl gridControlTransitos;
        private GridView gridViewTransitos;
        private GridColumn colTransAnoMes;
        private GridColumn colTransTotal;
        private XtraTabPage xtraTabPageZonas;
        private GridControl gridControlZonas;
        private GridView gridViewZonas;
        private GridColumn colZonAnoMes;
        private GridColumn colZonArgumento;
        private GridColumn colZonTotal;
        private BindingSource bindingSourceReembolsos;
        private BindingSource bindingSourcePortesDebidos;
        private ChartControl chartControlGeneral;
        private ChartControl chartControlClientes;
        private ChartControl chartControlArticulos;
        private ChartControl chartControlTransitos;
        private ChartControl chartControlZonas;
        /// <summary>
        /// Wrapper chart controls from the project's control library; in Load, each one's AlCambiar
        /// event is subscribed to the Titulo method of its own tab.
        /// </summary>
        private ChartCtrl chartCtrlGeneral;
        private ChartCtrl chartCtrlClientes;
        private ChartCtrl chartCtrlArticulos;
        private ChartCtrl chartCtrlTransitos;
        private ChartCtrl chartCtrlZonas;
        private XtraTabPage xtraTabPageReembolsos;
        private XtraTabPage xtraTabPagePortesDebidos;
        private XtraTabPage xtraTabPageEstados;
        private ChartCtrl chartCtrlReembolsos;
        private ChartControl chartControlReembolsos;
        private GridControl gridControlReembolsos;
        private GridView gridViewReembolsos;
        private GridColumn colReemTotal;
        private ChartCtrl chartCtrlPortesDebidos;
        private ChartControl chartControlPortesDebidos;
        private GridControl gridControlPortesDebidos;
        private GridView gridViewPortesDebidos;
        private GridColumn colPortesTotal;
        private ChartCtrl chartCtrlEstados;
        private ChartControl chartControlEstados;
        private GridControl gridControlEstados;
        private GridView gridViewEstados;
        private GridColumn colEstaArgumento;
        private GridColumn colEstaAnoMes;
        private GridColumn colEstaTotal;
        private BindingSource bindingSourceEstados;
        private ChartControl chartControlFacturadosNo;
        private ChartCtrl chartCtrlFacturadosNo;
        private XtraTabPage xtraTabPageRegiones;
        private ChartCtrl chartCtrlRegiones;
        private ChartControl chartControlRegiones;
        private GridControl gridControlRegiones;
        private GridView gridViewRegiones;
        private GridColumn colRegionArgumento;
        private GridColumn colRegionAnoMes;
        private GridColumn colRegionTotal;
        private BindingSource bindingSourceRegiones;
        private XtraTabPage xtraTabPageDeptos;
        private ChartCtrl chartCtrlDptos;
        private ChartControl chartControlDptos;
        private GridControl gridControlDepartamentos;
        private GridView gridViewDptos;
        private GridColumn colDeptArgumento;
        private GridColumn colDeptTotal;
        private BindingSource bindingSourceDptos;
        private XtraTabPage xtraTabPageCECOS;
        private SimpleButton simpleButtonExportarGeneral;
        private SimpleButton simpleButtonFacturados;
        private SimpleButton simpleButtonClientes;
        private SimpleButton simpleButtonDptos;
        private SimpleButton simpleButtonReembolsos;
        private SimpleButton simpleButtonPortesDebidos;
        private SimpleButton simpleButtonArticulos;
        private SimpleButton simpleButtonTransitos;
        private SimpleButton simpleButtonZonas;
        private SimpleButton simpleButtonEstados;
        private SimpleButton simpleButtonRegiones;
        /// <summary>
        /// Options menus, one per tab; in Load, each AlConsultar event is routed to that tab's
        /// Datos method, for example EstMnuCtrlCeco to DatosCecos.
        /// </summary>
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlGeneral;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlFacturacion;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlClientes;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlDptos;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlReembolsos;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlPortesDebidos;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlArticulos;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlTransito;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlZonas;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlEstados;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlRegiones;
        private EstadisticaMenuOpcionesCtrl EstMnuCtrlCeco;
        private SimpleButton simpleButtonCeco;
        private ChartCtrl chartCtrlCeco;
        private ChartControl chartControlCeco;
        private GridControl gridControlCeco;
        private GridView gridViewCeco;
        private GridColumn colCecoArgumento;
        private GridColumn colCecoAnoMes;
        private GridColumn colCecoTotal;
        private BindingSource bindingSourceCECO;
        private SimpleButton simpleButtonClientesAgrupar;
        private SimpleButton simpleButtonArticulosAgrupar;
        private SimpleButton simpleButtonTransitoAgrupar;
        private SimpleButton simpleButtonZonasAgrupar;
        private SimpleButton simpleButtonDptosAgrupar;
        private GridColumn colGlobalArgumento;
        private GridColumn colGlobalAnoMes;
        private GridColumn colFactArgumento;
        private GridColumn colFactAnoMes;
        private GridColumn colCliArgumento;
        private GridColumn colDeptAnoMes;
        private GridColumn colReemArgumento;
        private GridColumn colReemAnoMes;
        private GridColumn colPortesArgumento;
        private GridColumn colPortesAnoMes;
        private GridColumn colArtArgumento;
        private GridColumn colTransArgumento;

        /// <summary>
        /// Per-tab flags that all start false; neither the constructor nor the Load handler changes
        /// them.
        /// </summary>
        private bool GeneralYa = false;
        private bool FacturacionYa = false;

        private bool ClientesYa = false;
        private bool DptoYa = false;
        private bool ReembolsosYa = false;
        private bool PortesDebidosYa = false;
        private bool ArticulosYa = false;
        private bool TransitoYa = false;
        private bool ZonasYa = false;
        private bool EstadosYa = false;
        private bool RegionesYa = false;
        private bool CecosYa = false;

        private IContainer components = null;

        /// <summary>
        /// Passes DvxFormTipoEn.Nada to BaseForm, then builds the designer layout;
        /// InitializeComponent must run here so the controls that the Load handler uses already
        /// exist when Load fires.
        /// </summary>
        public EstadisticasPorMesesForm() : base(Beltatra.Commons.Dvx.DvxFormTipoEn.Nada) {
            InitializeComponent();
            // Stores a PesonaVentanaEn value in Control.Tag, which holds it as an object; any code
            // reading it back has to cast it to that type.
            Tag = PesonaVentanaEn.Ventas_Estadisticas_Agencia;
        }

        /// <summary>
        /// Runs when the form first loads; it creates the data objects and grids before subscribing
        /// any event, so a query raised from a menu control always finds bl and the lists already
        /// in place.
        /// </summary>
        private void EstadisticasPorMesesForm_Load(object sender, EventArgs e) {
            bl = new AlbaranesBLL();

            // Each of the five grid helpers gets a fresh empty list plus its own view, with the
            // same remaining arguments in every call.
            CliGt = new Beltatra.Commons.Dvx.GridToolsBase3<EstadisticaVO>();
            ClientesListado = new BindingList<EstadisticaVO>();
            CliGt.Ini(gridViewClientes, ClientesListado, u.c.AdminGrdiCopiar, true, "");

            ArtGt = new Beltatra.Commons.Dvx.GridToolsBase3<EstadisticaVO>();
            ArticulosListado = new BindingList<EstadisticaVO>();
            ArtGt.Ini(gridViewArticulos, ArticulosListado, u.c.AdminGrdiCopiar, true, "");

            TranGt = new Beltatra.Commons.Dvx.GridToolsBase3<EstadisticaVO>();
            TransitosListado = new BindingList<EstadisticaVO>();
            TranGt.Ini(gridViewTransitos, TransitosListado, u.c.AdminGrdiCopiar, true, "");

            ZonGt = new Beltatra.Commons.Dvx.GridToolsBase3<EstadisticaVO>();
            ZonasListado = new BindingList<EstadisticaVO>();
            ZonGt.Ini(gridViewZonas, ZonasListado, u.c.AdminGrdiCopiar, true, "");

            DptoGt = new Beltatra.Commons.Dvx.GridToolsBase3<EstadisticaVO>();
            DptosListado = new BindingList<EstadisticaVO>();
            DptoGt.Ini(gridViewDptos, DptosListado, u.c.AdminGrdiCopiar, true, "");

            // Called before any AlConsultar or AlCambiar handler is attached, so those handlers
            // are not yet subscribed while Inis runs.
            Inis();

            // Forwards the menu's argument unchanged to DatosGeneral; every other tab repeats this
            // pattern with its own menu and method.
            EstMnuCtrlGeneral.AlConsultar += (_p) => {
                DatosGeneral(_p);
            };

            // Forwards the chart's argument to DatosGeneralTitulo; each tab pairs one query
            // handler like the one above with one title handler like this one.
            chartCtrlGeneral.AlCambiar += (_p) => {
                DatosGeneralTitulo(_p);
            };

            EstMnuCtrlFacturacion.AlConsultar += (_p) => {
                DatosFacturacion(_p);
            };

            // The title handler for the billing tab hangs off chartCtrlFacturadosNo rather than a
            // chart named after the tab.
            chartCtrlFacturadosNo.AlCambiar += (_p) => {
                DatosFacturacionTitulo(_p);
            };

            EstMnuCtrlClientes.AlConsultar += (_p) => {
                DatosClientes(_p);
            };

            chartCtrlClientes.AlCambiar += (_p) => {
                DatosClientesTitulo(_p);
            };

            EstMnuCtrlDptos.AlConsultar += (_p) => {
                DatosDptos(_p);
            };

            chartCtrlDptos.AlCambiar += (_p) => {
                DatosDptosTitulo(_p);
            };

            EstMnuCtrlReembolsos.AlConsultar += (_p) => {
                DatosReembolsos(_p);
            };

            chartCtrlReembolsos.AlCambiar += (_p) => {
                DatosReembolsosTitulo(_p);
            };

            EstMnuCtrlPortesDebidos.AlConsultar += (_p) => {
                DatosPortesDebidos(_p);
            };

            chartCtrlPortesDebidos.AlCambiar += (_p) => {
                DatosPortesDebidosTitulo(_p);
            };

            EstMnuCtrlArticulos.AlConsultar += (_p) => {
                DatosArticulos(_p);
            };

            chartCtrlArticulos.AlCambiar += (_p) => {
                DatosArticulosTitulo(_p);
            };

            // The menu name is singular, but it still routes to DatosTransitos, just as
            // chartCtrlTransitos routes to DatosTransitosTitulo.
            EstMnuCtrlTransito.AlConsultar += (_p) => {
                DatosTransitos(_p);
            };

            chartCtrlTransitos.AlCambiar += (_p) => {
                DatosTransitosTitulo(_p);
            };

            EstMnuCtrlZonas.AlConsultar += (_p) => {
                DatosZonas(_p);
            };

            chartCtrlZonas.AlCambiar += (_p) => {
                DatosZonasTitulo(_p);
            };

            EstMnuCtrlEstados.AlConsultar += (_p) => {
                DatosEstados(_p);
            };

            chartCtrlEstados.AlCambiar += (_p) => {
                DatosEstadosTitulo(_p);
            };

            EstMnuCtrlRegiones.AlConsultar += (_p) => {
                DatosRegiones(_p);
            };

            chartCtrlRegiones.AlCambiar += (_p) => {
                DatosRegionesTitulo(_p);
            };

            // Last pair: the query goes to DatosCecos and the title to DatosCecoTitulo; the two
            // method names differ in number, so check both when renaming.
            EstMnuCtrlCeco.AlConsultar += (_p) => {
                DatosCecos(_p);
            };

            chartCtrlCeco.AlCambiar += (_p) => {
                DatosCecoTitulo(_p);
            };
        }
    }
}
