/*
 * Implements a tariff administration window built from five grids: tariffs, clients, local
 * charges, article lines and weight-bracket prices. Each grid is paired with a grid-tools object
 * that binds its view to a BindingList and raises AlSeleccionar and AlEntrar events. Load restores
 * saved grid layouts, creates the business objects and lists, wires those events and sets the
 * initial toolbar and tab state. The handlers pass state between grids: selecting a tariff records
 * TarifaActual, entering a client opens that tariff, and selecting an article line reloads the
 * bracket grid. FormClosing writes the layouts back and saves application settings. Load must run
 * before any grid event can fire, because every business object, list and grid-tools field is
 * still null until then.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

using static Beltatra.FACT.u;

using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Beltatra.Commons.Aplicacion;


namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    public partial class TarifasForm : BaseForm
    {
        /// <summary>
        /// The business objects are created in Load, not in the constructor, so they stay null
        /// until the form has loaded.
        /// </summary>
        TarifasBLL TarBll;
        ClientesBLL CliBll;
        RutasBLL RutBll;

        /// <summary>
        /// Business objects for local charges, tariff lines, weight prices and channels. Load
        /// creates each one together with TarBll.
        /// </summary>
        TarifaLocalCargosBLL TLCBll;
        TarifaLineasBLL TaLBll;
        PesoPreciosBLL TPPBll;
        CanalizacionesBLL CanBll;


        /// <summary>
        /// Grid tools for the tariff and client grids. gtTarifa links gridViewTarifas to
        /// TarifasListado2, and its Seleccion supplies the tariff code when a local charge row is
        /// entered.
        /// </summary>
        GridToolsBase3<TarifaVO> gtTarifa;
        GridToolsBase3<ClienteVO> gtClientes;

        /// <summary>
        /// The local charge and article grids use their own grid-tools types, while the bracket
        /// grid uses the generic GridToolsBase3 over PesoPrecioVO.
        /// </summary>
        TarifaLocalCargosGridTools gtLocal;
        TarifasArticulosGridTools gtArt;
        GridToolsBase3<PesoPrecioVO> gtTrP;

        /// <summary>
        /// Lists that back the local charge, article line and weight-bracket grids. Load creates
        /// them empty and hands them to the matching grid tools.
        /// </summary>
        BindingList<CliTarfVO> TarifasListado;
        BindingList<TarifaLocalCargoVO> LocalCargosListado;
        BindingList<TarifaLineaVO> ArticulosListado;
        BindingList<PesoPrecioVO> TramoPreciosListado;

        /// <summary>
        /// Copy buffers, kept apart from the displayed lists. Load creates ArticulosCopiar and
        /// PreciosCopiar empty and disables every paste button.
        /// </summary>
        BindingList<TarifaLocalCargoVO> LocalCargosCopiar;
        BindingList<TarifaLineaVO> ArticulosCopiar;
        BindingList<PesoPrecioVO> PreciosCopiar;

        /// <summary>
        /// TarifasListado2 backs the tariff grid and ClientesListado2 backs the client grid. Both
        /// start empty in Load.
        /// </summary>
        BindingList<TarifaVO> TarifasListado2;
        BindingList<ClienteVO> ClientesListado2;

        BindingList<RutaVO> RutasListado;

        UbConvert Uc;
        TarifaExcelImportarSGCForm TarfExcImportFrm;
        TarifaExcelImportarFACTForm TarfExcImportFACTFrm;
        TarifaExcelImportarMSGPreForm TarfExcImportMSGFrm;
        BarManager barManager1;
        Bar barTarifas;
        Bar barAbajo;
        BarDockControl barDockControlTop;
        BarDockControl barDockControlBottom;
        BarDockControl barDockControlLeft;
        BarDockControl barDockControlRight;
        /// <summary>
        /// Designer binding sources, one per grid area. Limpiar clears bindingSourceTramosPesos.
        /// </summary>
        BindingSource bindingSourceTarifas;
        BindingSource bindingSourceArticulos;
        BindingSource bindingSourceTramosPesos;
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.SplitterItem splitterItem1;
        DevExpress.XtraGrid.GridControl gridControlArticulos;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewArticulos;
        DevExpress.XtraGrid.GridControl gridControlTramos;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewTramosPrecios;
        DevExpress.XtraGrid.GridControl gridControlClientes;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewClientes;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraLayout.SplitterItem splitterItemV01;
        DevExpress.XtraGrid.GridControl gridControl4;
        DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;



        /// <summary>
        /// Status bar label and value pairs. The article value is set when an article line is
        /// selected, and the bracket and value captions when a bracket is selected. Limpiar empties
        /// the bracket and value captions.
        /// </summary>
        BarStaticItem barStaticItemSbTarifaLabel;
        BarStaticItem barStaticItemSbTarifa;
        BarStaticItem barStaticItemSbArticuloLabel;
        BarStaticItem barStaticItemSbArticulo;
        BarStaticItem barStaticItemSbTramoLabel;
        BarStaticItem barStaticItemSbTramo;
        BarStaticItem barStaticItemSbValorLabel;
        BarStaticItem barStaticItemSbValor;
        Bar barArticulos;
        DevExpress.XtraGrid.Columns.GridColumn colPeso;
        DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        /// <summary>
        /// Tariff toolbar commands. The copy, paste and import items sit in the same group of
        /// fields further down.
        /// </summary>
        BarButtonItem barButtonItemTarAbrir;
        BarButtonItem barButtonItemTarNuevo;
        BarButtonItem barButtonItemTarBorrar;
        BarButtonItem barButtonItemTarActualizar;
        BarButtonItem barButtonItemTarVer;
        BarButtonItem barButtonItemTarImprimir;
        BarButtonItem barButtonItemArtNuevo;
        BarButtonItem barButtonItemArtBorrar;
        BarButtonItem barButtonItemArtActualizar;
        BarButtonItem barButtonItemArtAbrir;
        BarButtonItem barButtonItemArtVer;
        BarButtonItem barButtonItemArtImprimir;
        BarButtonItem barButtonItemTraAbrir;
        BarButtonItem barButtonItemTraNuevo;
        PopupMenu popupMenuTarifas;
        PopupMenu popupMenuArticulos;
        Bar barTramos;
        PopupMenu popupMenuTramos;
        BarButtonItem barButtonItemTraActualizar;
        BarButtonItem barButtonItemTraAmpliar;
        BarButtonItem barButtonItemTarCopiar;
        BarButtonItem barButtonItemTarPegar;
        BarButtonItem barButtonItemTarDuplicar;
        BarButtonItem barButtonItemTarImportarExcelSGC;
        BarButtonItem barButtonItemTarImportarXML;
        BarButtonItem barButtonItemTarExportarExcelFACT;
        BarButtonItem barButtonItemTarExportarXML;
        BarHeaderItem barHeaderItemTarifa;
        BarHeaderItem barHeaderItemArticulos;
        BarHeaderItem barHeaderItemTramos;
        DevExpress.XtraGrid.Columns.GridColumn colId;
        DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colZonaOrigenCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colTransito;
        DevExpress.XtraGrid.Columns.GridColumn colCubicaje;
        DevExpress.XtraGrid.Columns.GridColumn colExcesoCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colExcesoPrecio;
        DevExpress.XtraGrid.Columns.GridColumn colKilometrosCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colKilometrosPrecio;
        DevExpress.XtraGrid.Columns.GridColumn colRecogidaFueraPlazaCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colRecogidaFueraPlazaPrecio;
        DevExpress.XtraGrid.Columns.GridColumn colSabadoCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colSabadoPrecio;
        DevExpress.XtraGrid.Columns.GridColumn colInterciudadCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colInterciudadPrecio;
        DevExpress.XtraGrid.Columns.GridColumn colBultosCobrar;
        DevExpress.XtraGrid.Columns.GridColumn colCreado;
        DevExpress.XtraGrid.Columns.GridColumn colModificado;
        DevExpress.XtraGrid.Columns.GridColumn colActivo1;
        BarSubItem barSubItemTarExcel;
        BarSubItem barSubItemTarXML;
        BarButtonItem barButtonItemTraBorrar;
        private BindingSource bindingSourceInfo;
        DevExpress.XtraGrid.Columns.GridColumn colTipo;
        DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        DevExpress.XtraGrid.Columns.GridColumn colFecha;
        BarButtonItem barButtonItemArtLimpiar;
        DevExpress.XtraGrid.Columns.GridColumn colZonaDestinoCodigo;
        BarButtonItem barButtonItemArtCopiar;
        BarButtonItem barButtonItemArtPegar;
        BarButtonItem barButtonItemTraCopiar;
        BarButtonItem barButtonItemTraPegar;
        DevExpress.XtraGrid.GridControl gridControlLocalCargos;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewLocalCargo;
        private BindingSource bindingSourceLocalCargos;
        DevExpress.XtraGrid.Columns.GridColumn colId1;
        DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo1;
        DevExpress.XtraGrid.Columns.GridColumn colPrecio1;
        DevExpress.XtraGrid.Columns.GridColumn colCreado1;
        DevExpress.XtraGrid.Columns.GridColumn colModificado1;
        DevExpress.XtraGrid.Columns.GridColumn colActivo2;
        Bar barLocal;
        BarHeaderItem barHeaderItem1;
        BarButtonItem barButtonItemLocAbri;
        BarButtonItem barButtonItemLocNuevo;
        BarButtonItem barButtonItemLocBorrar;
        BarButtonItem barButtonItemLocActualizar;
        DevExpress.XtraLayout.SplitterItem splitterItemH01;
        PopupMenu popupMenuLocalCargos;
        DevExpress.XtraGrid.Columns.GridColumn colClienteCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colClienteNombre;
        DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo1;
        DevExpress.XtraGrid.Columns.GridColumn colArticuloNombre;
        private BarButtonItem barButtonItemPesosMedidasPrioridad;
        BarButtonItem barButtonItemLocCopiar;
        BarButtonItem barButtonItemLocPegar;
        private BarSubItem barSubItemTarifaMas;
        private BarSubItem barSubItemLocalMas;
        private BarSubItem barSubItemArticulosMas;
        private BarSubItem barSubItemTramosMas;
        private BarButtonItem barButtonItemPegarPortapapeles;
        private BarButtonItem barButtonItemPuentesCodigoAsignar;
        private BarButtonItem barButtonItemArtReconfigurar;
        private BarButtonItem barButtonItemIntercambiarZonas;
        private BarButtonItem barButtonItemArtCopiarSinPrecios;
        private BarButtonItem barButtonItemArtCopiarSinTramos;
        private BarButtonItem barButtonItemArtCopiarSinPreciosNiTramos;
        private BarButtonItem barButtonItemIncertarActualizarLocal;
        private BarButtonItem barButtonItemTarifasPorcentaje;
        private BarButtonItem barButtonItemArtPegarMasivo;
        private BarButtonItem barButtonItemTarImportarExcelMSG;
        private BarCheckItem barCheckItemTarImportarExcelFACT;
        DevExpress.XtraGrid.Columns.GridColumn colCargoLibre1Codigo;
        DevExpress.XtraGrid.Columns.GridColumn colCargoLibre1Precio;
        DevExpress.XtraGrid.Columns.GridColumn colCargoLibre2Codigo;
        DevExpress.XtraGrid.Columns.GridColumn colCargoLibre2ExcesoCobrarDesde1;
        DevExpress.XtraGrid.Columns.GridColumn colCargoLibre2ExcesoCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colCargoLibre2ExcesoMultiplo;
        DevExpress.XtraGrid.Columns.GridColumn colCargoLibre2ExcesoPrecio;
        DevExpress.XtraGrid.Columns.GridColumn colCargoLibre2Precio;
        DevExpress.XtraGrid.Columns.GridColumn colCobrarKMEnDestino;
        DevExpress.XtraGrid.Columns.GridColumn colCobrarKMEnOrigen;
        DevExpress.XtraGrid.Columns.GridColumn colCubicarDesde;
        DevExpress.XtraGrid.Columns.GridColumn colExcesoMultiplo;
        DevExpress.XtraGrid.Columns.GridColumn colInterciudadExcesoCobrarDesde1;
        DevExpress.XtraGrid.Columns.GridColumn colInterciudadExcesoCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colInterciudadExcesoMultiplo;
        DevExpress.XtraGrid.Columns.GridColumn colInterciudadExcesoPrecio;
        DevExpress.XtraGrid.Columns.GridColumn colRecogidaFueraPlazaExcesoCobrarDesde1;
        DevExpress.XtraGrid.Columns.GridColumn colRecogidaFueraPlazaExcesoCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colRecogidaFueraPlazaExcesoMultiplo;
        DevExpress.XtraGrid.Columns.GridColumn colRecogidaFueraPlazaExcesoPrecio;
        DevExpress.XtraGrid.Columns.GridColumn colRecargoDeCombustiblePorcentaje;
        DevExpress.XtraGrid.Columns.GridColumn colRecargoDeCombustibleCodigo;
        DevExpress.XtraGrid.Columns.GridColumn colTarifaCodigo2;
        private BarSubItem barSubItem1;
        private BarButtonItem barButtonCambiosMasivosPorTarifaArticulosZonas;
        private BarButtonItem barButtonItemCambiosMasivosADMIN;
        /// <summary>
        /// Unchecked in Load for every user except the one matched there. For that user it is made
        /// visible instead.
        /// </summary>
        private BarCheckItem barCheckItemCombinarDatosTarifas;
        private BarCheckItem barCheckItem1;
        private BarToggleSwitchItem barToggleSwitchItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;
        /// <summary>
        /// Tariff grid. Load binds its view to TarifasListado2 through gtTarifa.
        /// </summary>
        DevExpress.XtraGrid.GridControl gridControlTarifas;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewTarifas;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private BindingSource bindingSourceClientes;
        DevExpress.XtraGrid.Columns.GridColumn colTarifaPDBCodigo;
        /// <summary>
        /// Tab control. Load selects xtraTabPage2, so the form opens on the second page whatever
        /// the designer selected.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        DevExpress.XtraGrid.Columns.GridColumn colGUID;
        DevExpress.XtraGrid.Columns.GridColumn colNotasDeMigracion;
        private LabelControl labelControlAviso2;
        private LabelControl labelControlAviso1;
        /// <summary>
        /// Stays null until a row is selected in the tariff grid. Only gtTarifa.AlSeleccionar sets
        /// it.
        /// </summary>
        TarifaVO TarifaActual = null;
        bool AjustarTamaños = false;
        private IContainer components = null;
        /// <summary>
        /// Passes DvxFormTipoEn.Nada to BaseForm and stores PesonaVentanaEn.Tarifas_Clientes in
        /// Tag. No data is loaded here; that waits for Load.
        /// </summary>
        public TarifasForm()
            : base(DvxFormTipoEn.Nada)
        {
            // Creates the designer controls. The Tag assignment and everything in Load depend on
            // them existing.
            InitializeComponent();
            Tag = PesonaVentanaEn.Tarifas_Clientes;
        }

        /// <summary>
        /// Runs in a fixed order: layouts, business objects, lists, grid tools with their handlers,
        /// button and toolbar state, user-specific items, and finally the tab and auto-fill column.
        /// Handlers are attached only after each list exists, so no event can reach a null list.
        /// </summary>
        private void TarifasForm2_Load(object sender, EventArgs e)
        {
            // Each saved grid layout is restored only when s.GridGrabarAjustes holds and its file
            // exists. A first run with no file keeps the designer layout. This happens before the
            // grid tools bind their lists.
            if (s.GridGrabarAjustes) if (File.Exists(c.TarifaTarifasGridCnfg)) gridViewClientes.RestoreLayoutFromXml(c.TarifaTarifasGridCnfg);
            // Same rule as the client grid's layout, applied to the article lines grid with its
            // own file.
            if (s.GridGrabarAjustes) if (File.Exists(c.TarifaArticulosZonasTransitoGridCnfg)) gridViewArticulos.RestoreLayoutFromXml(c.TarifaArticulosZonasTransitoGridCnfg);
            // Same rule for the weight-bracket grid. The tariff and local charge grids have no
            // saved layout in this method.
            if (s.GridGrabarAjustes) if (File.Exists(c.TarifaPesoPreciosGridCnfg)) gridViewTramosPrecios.RestoreLayoutFromXml(c.TarifaPesoPreciosGridCnfg);

            TarBll = new TarifasBLL();
            TLCBll = new TarifaLocalCargosBLL();
            TaLBll = new TarifaLineasBLL();
            TPPBll = new PesoPreciosBLL();
            CanBll = new CanalizacionesBLL();
            RutBll = new RutasBLL();
            CliBll = new ClientesBLL();

            // The tariff grid is bound to TarifasListado2 through gtTarifa. TarifasListado is a
            // separate list of CliTarfVO items.
            TarifasListado = new BindingList<CliTarfVO>();
            // Each list is new and empty, so the grids show no rows until something fills them.
            LocalCargosListado = new BindingList<TarifaLocalCargoVO>();
            ArticulosListado = new BindingList<TarifaLineaVO>();
            TramoPreciosListado = new BindingList<PesoPrecioVO>();
            // Empty copy buffers, which matches the paste buttons being disabled further down.
            ArticulosCopiar = new BindingList<TarifaLineaVO>();
            PreciosCopiar = new BindingList<PesoPrecioVO>();
            ClientesListado2 = new BindingList<ClienteVO>();
            RutasListado = new BindingList<RutaVO>();
            TarifasListado2 = new BindingList<TarifaVO>();
            Uc = new UbConvert();

            // Every grid-tools Ini call takes a view, its backing list and the same
            // c.AdminGrdiCopiar value.
            gtTarifa = new GridToolsBase3<TarifaVO>();
            gtTarifa.Ini(gridViewTarifas, TarifasListado2, c.AdminGrdiCopiar);
            // Client grid tools over ClientesListado2. Its entry handler below depends on
            // TarifaActual, which only the tariff grid sets.
            gtClientes = new GridToolsBase3<ClienteVO>();
            gtClientes.Ini(gridViewClientes, ClientesListado2, c.AdminGrdiCopiar);

            // Entering a tariff opens it by Id. Selecting one only records it in TarifaActual,
            // which is what the client grid opens below.
            gtTarifa.AlEntrar += (_O) => TarifaEntrar(_O.Id);
            gtTarifa.AlSeleccionar += (_O) => TarifaActual = _O;
            // Selecting a client changes nothing. Entering a client opens the last selected
            // tariff, so it does nothing until a tariff row has been selected.
            gtClientes.AlSeleccionar += (_O) => { };
            gtClientes.AlEntrar += (_O) => { if (TarifaActual != null) TarifaEntrar(TarifaActual.Id); };

            // Local charge grid tools bound to LocalCargosListado.
            gtLocal = new TarifaLocalCargosGridTools();
            gtLocal.Ini(gridViewLocalCargo, LocalCargosListado, c.AdminGrdiCopiar);
            // The tariff code comes from the tariff grid's current selection, not from the local
            // charge row. It therefore depends on a tariff being selected.
            gtLocal.AlEntrar += (_O) => LocalCargoEntrar(gtTarifa.Seleccion.Codigo, _O.Id);
            gtLocal.AlSeleccionar += (_O) => Activo();

            gtArt = new TarifasArticulosGridTools();
            gtArt.Ini(gridViewArticulos, ArticulosListado, c.AdminGrdiCopiar);
            // Entering an article line passes its Id, with 0L as the second argument on every call
            // from here.
            gtArt.AlEntrar += (_O) => ArticuloZonaEntrar(_O.Id, 0L);
            // Selecting an article line reloads the weight-bracket grid for that line and puts the
            // line's article code in the status bar. The brackets always follow the article
            // selection.
            gtArt.AlSeleccionar += (_O) => { DatosTramosPrecios(_O); barStaticItemSbArticulo.Caption = _O.ArticuloCodigo; Activo(); };

            // Bracket grid tools over TramoPreciosListado. The article selection handler above
            // calls DatosTramosPrecios with the selected line.
            gtTrP = new GridToolsBase3<PesoPrecioVO>();
            gtTrP.Ini(gridViewTramosPrecios, TramoPreciosListado, c.AdminGrdiCopiar);
            // Entering a bracket opens it by its own Id, with no tariff or article argument.
            gtTrP.AlEntrar += (_O) => PesoPreciosEntrar(_O.Id);
            // The weight and price go to the status bar through ToString, so they follow the
            // current culture's number format.
            gtTrP.AlSeleccionar += (_O) => { barStaticItemSbTramo.Caption = _O.Peso.ToString(); barStaticItemSbValor.Caption = _O.Precio.ToString(); Activo(); };

            // The copy buffers start empty, so paste is disabled until something has been copied.
            barButtonItemLocPegar.Enabled = false;
            barButtonItemArtPegar.Enabled = false;
            barButtonItemTraPegar.Enabled = false;

            // Borders and drag grips are turned off on all four toolbars so they sit flush in
            // their panels.
            barTarifas.OptionsBar.DrawBorder = false;
            barLocal.OptionsBar.DrawBorder = false;
            barArticulos.OptionsBar.DrawBorder = false;
            barTramos.OptionsBar.DrawBorder = false;

            barTarifas.OptionsBar.DrawDragBorder = false;
            barLocal.OptionsBar.DrawDragBorder = false;
            barArticulos.OptionsBar.DrawDragBorder = false;
            barTramos.OptionsBar.DrawDragBorder = false;
            // Only the user whose code equals this literal sees the bulk-change and combine-data
            // items.
            var mopc = c.Usuario.Codigo == "Toni";
            // For that user both items become visible. For anyone else the combine option is
            // forced off, so a hidden item can never stay checked whatever the designer set.
            if (mopc)
            {
                // The bulk-change item is only made visible here and has no else branch, so for
                // other users it keeps its designer visibility.
                barButtonItemCambiosMasivosADMIN.Visibility = BarItemVisibility.Always;
                barCheckItemCombinarDatosTarifas.Visibility = BarItemVisibility.Always;

            }
            else barCheckItemCombinarDatosTarifas.Checked = false;

            // The local charges toolbar starts hidden, and the form opens on the second tab page.
            barLocal.Visible = false;
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
            // The TarifaCodigo column stretches to fill the spare width. If no column has that
            // name, the indexer yields null and no column stretches.
            gridViewLocalCargo.AutoFillColumn = gridViewLocalCargo.Columns["TarifaCodigo"];
        }

        /// <summary>
        /// Handles every close of the form. The three layouts saved here are the same three that
        /// Load restores, so a layout changed in one session is what the next Load picks up.
        /// </summary>
        private void TarifasForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Layouts are written on every close when s.GridGrabarAjustes holds, overwriting the
            // files read in Load. gridViewClientes is saved under the same path it is restored
            // from.
            if (s.GridGrabarAjustes) gridViewClientes.SaveLayoutToXml(c.TarifaTarifasGridCnfg);
            // Saved to the same path Load reads it from.
            if (s.GridGrabarAjustes) gridViewArticulos.SaveLayoutToXml(c.TarifaArticulosZonasTransitoGridCnfg);
            // Same path as the restore in Load. If s.GridGrabarAjustes is false, none of the three
            // files is written or deleted.
            if (s.GridGrabarAjustes) gridViewTramosPrecios.SaveLayoutToXml(c.TarifaPesoPreciosGridCnfg);
            // Application settings are saved on every close, whether or not the grid layouts were
            // written.
            BeltatraApp.SettingsGrabar();
        }

        void Activo(bool v = false)
        {

        }
        
        /// <summary>
        /// Only the bracket list and the bracket and value captions are cleared. The tariff and
        /// article captions keep their last text.
        /// </summary>
        void Limpiar()
        {
            // BindingSource.Clear removes the items from the list it is bound to, not only from
            // the display.
            bindingSourceTramosPesos.Clear();
            // The bracket and value captions are emptied together, the same pair the bracket
            // selection handler in Load sets together.
            barStaticItemSbTramo.Caption = string.Empty;
            barStaticItemSbValor.Caption = string.Empty;
        }
    }
}
