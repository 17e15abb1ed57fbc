/*
 * Shows delivery-note statistics on a set of tabs, each with its own menu control for the query
 * options, a grid fed by a BindingSource and a chart wrapper. On Load the form creates the
 * AlbaranesBLL business object, runs Inis for whichever tab is selected at that moment, and then
 * routes each menu control's AlConsultar event to the matching Datos method. Inis configures a
 * tab's dates, menu and chart at most once, tracked by one boolean flag per tab. Each query method
 * shown runs the business call under a wait cursor, then either reports a failed result and
 * returns, or binds the returned list to that tab's source.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraExport;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.Dvx;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using DevExpress.XtraGrid;
using Exts = Beltatra.Commons.DvxExtensiones.Exts;

namespace Beltatra.FACT.Forms.Ventas
{
    using Tools = Beltatra.Commons.Tools.Util;

    public partial class EstadisticasPorCantidadesForm : BaseForm
    {
        /// <summary>
        /// Shared by every query method of the form. It is null from construction until Load runs,
        /// so no menu may raise a query before the form has loaded.
        /// </summary>
        AlbaranesBLL bl;

        /// <summary>
        /// Each source feeds one tab's data. The query methods here set DataSource only after a
        /// successful call, so a source keeps the last good result for its tab until a later query
        /// succeeds.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceAnoMes;
        private System.Windows.Forms.BindingSource bindingSourceClientes;
        private System.Windows.Forms.BindingSource bindingSourceArticulos;
        private System.Windows.Forms.BindingSource bindingSourceTransitos;
        private DevExpress.XtraGrid.GridControl DataGridGlobal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGlobal;
        private DevExpress.XtraGrid.Columns.GridColumn colCantAno;
        private DevExpress.XtraGrid.Columns.GridColumn colCantMes;
        private DevExpress.XtraGrid.Columns.GridColumn colCantTotal;
        private System.Windows.Forms.BindingSource bindingSourceZonas;
        private DevExpress.XtraGrid.GridControl gridControlSinFacturar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSinFacturar;
        private DevExpress.XtraGrid.Columns.GridColumn colFactTotal;
        private System.Windows.Forms.BindingSource bindingSourceFacturadosNo;
        private System.Windows.Forms.BindingSource bindingSourceFacturadosSi;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlEstadisticas;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFacturacion;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageClientes;
        private DevExpress.XtraGrid.GridControl gridControlClientes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewClientes;
        private DevExpress.XtraGrid.Columns.GridColumn colCliTotal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageArticulos;
        private DevExpress.XtraGrid.GridControl gridControlArticulos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewArticulos;
        private DevExpress.XtraGrid.Columns.GridColumn colArtArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colArtTotal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTransitos;
        private DevExpress.XtraGrid.GridControl gridControlTransitos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTransitos;
        private DevExpress.XtraGrid.Columns.GridColumn colTransArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colTransTotal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZonas;
        private DevExpress.XtraGrid.GridControl gridControlZonas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZonas;
        private DevExpress.XtraGrid.Columns.GridColumn colZonArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colZonTotal;
        private System.Windows.Forms.BindingSource bindingSourceReembolsos;
        private System.Windows.Forms.BindingSource bindingSourcePortesDebidos;
        /// <summary>
        /// Each ChartControl is paired with a ChartCtrl wrapper declared below it. Inis hands the
        /// control to the wrapper's Ini together with a ChartConfiguracionVO, and the wrapper is
        /// not set up before that call.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControlGeneral;
        private DevExpress.XtraCharts.ChartControl chartControlClientes;
        private DevExpress.XtraCharts.ChartControl chartControlArticulos;
        private DevExpress.XtraCharts.ChartControl chartControlTransitos;
        private DevExpress.XtraCharts.ChartControl chartControlZonas;
        private ChartCtrl chartCtrlGeneral;
        private ChartCtrl chartCtrlClientes;
        private ChartCtrl chartCtrlArticulos;
        private ChartCtrl chartCtrlTransitos;
        private ChartCtrl chartCtrlZonas;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReembolsos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePortesDebidos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEstados;
        private ChartCtrl chartCtrlReembolsos;
        private DevExpress.XtraCharts.ChartControl chartControlReembolsos;
        private DevExpress.XtraGrid.GridControl gridControlReembolsos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReembolsos;
        private DevExpress.XtraGrid.Columns.GridColumn colReemTotal;
        private ChartCtrl chartCtrlPortesDebidos;
        private DevExpress.XtraCharts.ChartControl chartControlPortesDebidos;
        private DevExpress.XtraGrid.GridControl gridControlPortesDebidos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPortesDebidos;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesTotal;
        private ChartCtrl chartCtrlEstados;
        private DevExpress.XtraCharts.ChartControl chartControlEstados;
        private DevExpress.XtraGrid.GridControl gridControlEstados;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEstados;
        private DevExpress.XtraGrid.Columns.GridColumn colEstaArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colEstaTotal;
        private System.Windows.Forms.BindingSource bindingSourceEstados;
        private DevExpress.XtraCharts.ChartControl chartControlFacturadosNo;
        private ChartCtrl chartCtrlFacturadosNo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRegiones;
        private ChartCtrl chartCtrlRegiones;
        private DevExpress.XtraCharts.ChartControl chartControlRegiones;
        private DevExpress.XtraGrid.GridControl gridControlRegiones;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRegiones;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colRegionTotal;
        private System.Windows.Forms.BindingSource bindingSourceRegiones;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDeptos;
        private ChartCtrl chartCtrlDepartamentos;
        private DevExpress.XtraCharts.ChartControl chartControlDptos;
        private DevExpress.XtraGrid.GridControl gridControlDepartamentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDepartamentos;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colDeptToal;
        private System.Windows.Forms.BindingSource bindingSourceDptos;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCECOS;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportarGeneral;
        private DevExpress.XtraEditors.SimpleButton simpleButtonFacturados;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClientes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDptos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReembolsos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPortesDebidos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonArticulos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonTransitos;
        private DevExpress.XtraEditors.SimpleButton simpleButtonZonas;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEstados;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRegiones;
        /// <summary>
        /// One menu control per tab. Each raises AlConsultar with an EstadisticaMenuOpcionesVO, and
        /// its dates, grouping flag and customer and department codes are handed unchanged to the
        /// business call.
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
        private DevExpress.XtraEditors.SimpleButton simpleButtonCeco;
        private ChartCtrl chartCtrlCeco;
        private DevExpress.XtraCharts.ChartControl chartControlCeco;
        private DevExpress.XtraGrid.GridControl gridControlCeco;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCeco;
        private DevExpress.XtraGrid.Columns.GridColumn colCecoArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colCecoTotal;
        private System.Windows.Forms.BindingSource bindingSourceCECO;
        private DevExpress.XtraGrid.Columns.GridColumn colCantArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colFactArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colCliArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colReemArgumento;
        private DevExpress.XtraGrid.Columns.GridColumn colPortesArgumento;

        /// <summary>
        /// The base form is built with DvxFormTipoEn.Nada. The constructor only builds the controls
        /// and tags the window, and all data access waits for Load.
        /// </summary>
        public EstadisticasPorCantidadesForm()
            : base(DvxFormTipoEn.Nada)
        {
            InitializeComponent();
            // This assignment comes after InitializeComponent, so its value replaces any Tag that
            // the designer code sets.
            Tag = PesonaVentanaEn.Ventas_Estadisticas_Agencia;
        }

        /// <summary>
        /// Load runs once per form instance, so each AlConsultar handler below is attached exactly
        /// once, and one query raises one call to its Datos method.
        /// </summary>
        private void EstadisticasPorCantidadesForm_Load(object sender, EventArgs e)
        {
            // The business object is created here rather than in the constructor, so it stays null
            // until the form has loaded. Every query handler uses it, which is why it is created
            // before the handlers are attached.
            bl = new AlbaranesBLL();

            // Runs before the event hookups and initialises only the tab selected at load time.
            // Every other tab keeps its designer state until Inis runs again while that tab is
            // selected.
            Inis();

            // Each tab's menu control has its own query event routed to its own data method, so a
            // query on one tab refreshes only that tab's binding.
            EstMnuCtrlGeneral.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosGeneral(_p); };
            EstMnuCtrlFacturacion.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosFacturacion(_p); };
            EstMnuCtrlClientes.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosClientes(_p); };
            EstMnuCtrlDptos.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosDepartamentos(_p); };
            EstMnuCtrlReembolsos.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosReembolsos(_p); };
            EstMnuCtrlPortesDebidos.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosPortesDebidos(_p); };
            EstMnuCtrlArticulos.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosArticulos(_p); };
            EstMnuCtrlTransito.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosTransitos(_p); };
            EstMnuCtrlZonas.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosZonas(_p); };
            EstMnuCtrlEstados.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosEstados(_p); };
            EstMnuCtrlRegiones.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosRegiones(_p); };
            EstMnuCtrlCeco.AlConsultar += (EstadisticaMenuOpcionesVO _p) => { DatosCecos(_p); };
        }

        /// <summary>
        /// One flag per tab, set to true when that tab's menu and chart are initialised. It stops a
        /// later call to Inis from overwriting what the user has set.
        /// </summary>
        bool GeneralYa = false;
        bool FacturacionYa = false;
        bool ClientesYa = false;
        bool DptoYa = false;
        bool ReembolsosYa = false;
        bool PortesDebidosYa = false;
        bool ArticulosYa = false;
        bool TransitoYa = false;
        bool ZonasYa = false;
        bool EstadosYa = false;
        bool RegionesYa = false;
        bool CecosYa = false;

        /// <summary>
        /// This container for designer components stays null unless the designer adds components
        /// that need one.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets up only the tab that is selected when this runs. Each tab's block is guarded by its
        /// own flag, so its dates, menu state and chart are configured at most once per form
        /// instance. A repeated call neither resets dates the user has already picked nor
        /// re-initialises a chart.
        /// </summary>
        private void Inis()
        {
            // General
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageGeneral.Name && !GeneralYa)
            {
                // The flag is set before the setup calls, so if one of them throws, later calls to
                // Inis skip this tab and do not try to set it up again.
                GeneralYa = true;

                // The default range is derived from a reference date one month before now.
                // Fechas[0] becomes the start and Fechas[1] the end. For example, a run on 10
                // March gives a reference date of 10 February. DateTime.AddMonths clamps to the
                // last valid day, so 31 March gives 28 or 29 February, which is still the previous
                // month.
                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                // The three booleans after the dates, and the seven passed to SoloLectura and
                // Visibles, are positional. The tabs differ only in which positions are true, so
                // when changing one tab, compare its block with another tab's block position by
                // position.
                EstMnuCtrlGeneral.Ini(Fechas[0], Fechas[1], false, false, false);
                EstMnuCtrlGeneral.SoloLectura(false, false, false, true, false, false, false);
                // General's Visibles pattern is true, true, true, false, true, false, false.
                // Several later tabs repeat it exactly, and the comments below describe each tab
                // by its differences from these values.
                EstMnuCtrlGeneral.Visibles(true, true, true, false, true, false, false);

                // The grouping flag is read from the General menu control, and every tab below
                // does the same. All charts therefore follow the General control's state at the
                // moment they are initialised, not the state of their own menu.
                chartCtrlGeneral.Ini(chartControlGeneral, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Facturacion
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageFacturacion.Name && !FacturacionYa)
            {
                // The condition tests both the selected page and the flag. A first visit therefore
                // runs the block, and every later visit to this tab skips it.
                FacturacionYa = true;

                // This is recomputed from the current time when the tab is first shown, not when
                // the form loaded. If the form opens just before midnight on 31 January and this
                // tab is first selected on 1 February, the reference date moves from December to
                // January, and the two tabs start with different default ranges.
                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                // This differs from General's Ini call only in the second boolean, which is true
                // here.
                EstMnuCtrlFacturacion.Ini(Fechas[0], Fechas[1], false, true, false);
                EstMnuCtrlFacturacion.SoloLectura(false, false, false, true, false, false, false);
                // This differs from General's Visibles pattern only in the sixth argument, which
                // is true here.
                EstMnuCtrlFacturacion.Visibles(true, true, true, false, true, true, false);

                // DatosFacturacion later rewrites this chart's first title according to the
                // Facturados option. The configuration passed here must therefore leave the chart
                // with at least one title.
                chartCtrlFacturadosNo.Ini(chartControlFacturadosNo, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Clientes
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageClientes.Name && !ClientesYa)
            {
                ClientesYa = true;

                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                EstMnuCtrlClientes.Ini(Fechas[0], Fechas[1], false, false, false);
                // Clientes differs from General in most positions. Here the second, third, sixth
                // and seventh SoloLectura arguments are true and the fourth is false, whereas
                // General has only the fourth set to true.
                EstMnuCtrlClientes.SoloLectura(false, true, true, false, false, true, true);
                // Compared with General, the second and third Visibles arguments are false and the
                // fourth is true. This is the only tab in this method with that layout.
                EstMnuCtrlClientes.Visibles(true, false, false, true, true, false, false);

                chartCtrlClientes.Ini(chartControlClientes, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Departamentos
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageDeptos.Name && !DptoYa)
            {
                DptoYa = true;

                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                EstMnuCtrlDptos.Ini(Fechas[0], Fechas[1], false, false, false);
                // Departamentos and every tab through Estados use this SoloLectura pattern, which
                // is General's with the sixth and seventh positions also true. Their Visibles
                // calls match General's exactly.
                EstMnuCtrlDptos.SoloLectura(false, false, false, true, false, true, true);
                EstMnuCtrlDptos.Visibles(true, true, true, false, true, false, false);

                chartCtrlDepartamentos.Ini(chartControlDptos, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Reembolsos
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageReembolsos.Name && !ReembolsosYa)
            {
                ReembolsosYa = true;

                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                EstMnuCtrlReembolsos.Ini(Fechas[0], Fechas[1], false, false, false);
                EstMnuCtrlReembolsos.SoloLectura(false, false, false, true, false, true, true);
                EstMnuCtrlReembolsos.Visibles(true, true, true, false, true, false, false);

                chartCtrlReembolsos.Ini(chartControlReembolsos, new ChartConfiguracionVO(
                ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Portes Debidos
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPagePortesDebidos.Name && !PortesDebidosYa)
            {
                PortesDebidosYa = true;

                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                EstMnuCtrlPortesDebidos.Ini(Fechas[0], Fechas[1], false, false, false);
                EstMnuCtrlPortesDebidos.SoloLectura(false, false, false, true, false, true, true);
                EstMnuCtrlPortesDebidos.Visibles(true, true, true, false, true, false, false);

                chartCtrlPortesDebidos.Ini(chartControlPortesDebidos, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Articulos
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageArticulos.Name && !ArticulosYa)
            {
                ArticulosYa = true;

                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                EstMnuCtrlArticulos.Ini(Fechas[0], Fechas[1], false, false, false);
                EstMnuCtrlArticulos.SoloLectura(false, false, false, true, false, true, true);
                EstMnuCtrlArticulos.Visibles(true, true, true, false, true, false, false);

                chartCtrlArticulos.Ini(chartControlArticulos, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Transito
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageTransitos.Name && !TransitoYa)
            {
                TransitoYa = true;

                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                EstMnuCtrlTransito.Ini(Fechas[0], Fechas[1], false, false, false);
                EstMnuCtrlTransito.SoloLectura(false, false, false, true, false, true, true);
                EstMnuCtrlTransito.Visibles(true, true, true, false, true, false, false);

                chartCtrlTransitos.Ini(chartControlTransitos, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Zonas
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageZonas.Name && !ZonasYa)
            {
                ZonasYa = true;

                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                EstMnuCtrlZonas.Ini(Fechas[0], Fechas[1], false, false, false);
                EstMnuCtrlZonas.SoloLectura(false, false, false, true, false, true, true);
                EstMnuCtrlZonas.Visibles(true, true, true, false, true, false, false);

                chartCtrlZonas.Ini(chartControlZonas, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Estados
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageEstados.Name && !EstadosYa)
            {
                EstadosYa = true;

                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                EstMnuCtrlEstados.Ini(Fechas[0], Fechas[1], false, false, false);
                EstMnuCtrlEstados.SoloLectura(false, false, false, true, false, true, true);
                EstMnuCtrlEstados.Visibles(true, true, true, false, true, false, false);

                chartCtrlEstados.Ini(chartControlEstados, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Regiones
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageRegiones.Name && !RegionesYa)
            {
                RegionesYa = true;

                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                EstMnuCtrlRegiones.Ini(Fechas[0], Fechas[1], false, false, false);
                // Regiones keeps the seventh SoloLectura argument false, where the Departamentos
                // pattern has it true.
                EstMnuCtrlRegiones.SoloLectura(false, false, false, true, false, true, false);
                // This is the only tab that passes true as the seventh Visibles argument. Its
                // other arguments match General's.
                EstMnuCtrlRegiones.Visibles(true, true, true, false, true, false, true);

                chartCtrlRegiones.Ini(chartControlRegiones, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }

            // Cecos
            if (xtraTabControlEstadisticas.SelectedTabPage.Name == xtraTabPageCECOS.Name && !CecosYa)
            {
                CecosYa = true;

                DateTime[] Fechas = Tools.FechasInicioFinMes(DateTime.Now.AddMonths(-1));
                EstMnuCtrlCeco.Ini(Fechas[0], Fechas[1], false, false, false);
                // Cecos uses the same SoloLectura pattern as Regiones. Its Visibles call matches
                // General's, with the seventh argument false.
                EstMnuCtrlCeco.SoloLectura(false, false, false, true, false, true, false);
                EstMnuCtrlCeco.Visibles(true, true, true, false, true, false, false);

                chartCtrlCeco.Ini(chartControlCeco, new ChartConfiguracionVO(
                    ChartAgruparEn.Argumento, DevExpress.XtraCharts.ViewType.Bar, ChartEtiquetaEn.Nombre_y_Valor, EstMnuCtrlGeneral.Leer().BaseDatosAgruparMeseAnos, ""));
            }
        }

        /// <summary>
        /// Runs when the General menu raises AlConsultar. Its result, or its error, concerns only
        /// bindingSourceAnoMes, and the other tabs' sources are not touched.
        /// </summary>
        void DatosGeneral(EstadisticaMenuOpcionesVO _p)
        {
            // This empty result only gives the variable a starting value. The query's result
            // inside the using block replaces it.
            ResultVO<BindingList<EstadisticaVO>> Rs = new ResultVO<BindingList<EstadisticaVO>>();

            // The wait cursor covers only the query. It is restored before any error message is
            // shown.
            using (new WaitCursor(this))
            {
                // The arguments follow the menu values in order: start date, end date, grouping
                // flag, customer code and department code, with null for the last parameter. If
                // the call throws instead of returning a failed result, the using block still
                // restores the cursor and the binding stays unchanged.
                Rs = bl.EstadisticaAlbaranesAnoMes(
                    _p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, null);
            }

            // On failure the error is reported and the method returns without touching the
            // binding, so the grid keeps showing the previous result.
            if (!Rs.Ok)
            {
                // The error is reported through the result object, which is given the
                // application's product name. DatosFacturacion does the same.
                Rs.MsgE(Application.ProductName);
                return;
            }

            // The whole list is replaced in one assignment, and the grid bound to this source
            // rebinds to the new rows.
            bindingSourceAnoMes.DataSource = Rs.Value;
        }

        /// <summary>
        /// Runs when the billing menu raises AlConsultar. It adds the menu's Facturados flag to the
        /// arguments the general query uses, and that flag also picks the chart title text.
        /// </summary>
        void DatosFacturacion(EstadisticaMenuOpcionesVO _p)
        {
            // The chart must already have at least one title, or this indexing throws. The title
            // is set before the query runs, so if the query fails the title shows the new choice
            // while the grid still shows the previous data.
            chartControlFacturadosNo.Titles[0].Text = _p.Facturados ? "Facturación Facturados" : "Facturación Sin Facturar";

            // As in DatosGeneral, this starting value is overwritten by the call inside the using
            // block.
            ResultVO<BindingList<EstadisticaVO>> Rs = new ResultVO<BindingList<EstadisticaVO>>();

            // The cursor is restored when the block ends, whether the call returns or throws. No
            // message can therefore appear while the wait cursor is still shown.
            using (new WaitCursor(this))
            {
                // Uses the same range, grouping and customer and department filters as the general
                // query. The added flag selects billed or unbilled delivery notes.
                Rs = bl.EstadisticaAlbaranesAnoMesFacturados(
                    _p.FechaI, _p.FechaO, _p.BaseDatosAgruparMeseAnos, _p.ClienteCodigo, _p.DptoCodigo, _p.Facturados, null);
            }

            // On a failed result the previous rows stay bound, while the title set above already
            // reflects the new choice.
            if (!Rs.Ok)
            {
                // The failure is reported in the same way as in DatosGeneral, using the
                // application's product name.
                Rs.MsgE(Application.ProductName);
                return;
            }

            // Both the billed and the unbilled results are bound to this one source, so each query
            // replaces the rows of the other.
            bindingSourceFacturadosNo.DataSource = Rs.Value;
        }
    }
}
