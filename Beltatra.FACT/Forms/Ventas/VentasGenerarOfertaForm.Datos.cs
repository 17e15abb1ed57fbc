/*
 * Loads a tariff, either by its code or through a client's tariff code, and shows it in three
 * editable grids: tariff lines, local charges and the weight-band prices of the selected line.
 * Every price edit in those grids adds a readable line to the info log in p1, which is bound to
 * bindingSourceInfo. Choosing a tariff or client code calls TarifaDatos, which first runs Limpiar
 * and then fills the lists from the BLL calls. Selecting a tariff line calls DatosTramosPrecios to
 * show that line's bands. Ini must have run before any code is chosen, because Limpiar uses p1 and
 * TarifaDatos uses TarBll and TLCBll. The article grid layout is restored from a file on load and
 * saved back on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Forms.Admin;
using Beltatra.FACT.VO;
using Beltatra.FACT.Ctrls;
using Beltatra.FACT.Forms.Admin.Personal;
using Beltatra.Commons.VO;

using System.Security;
using System.Xml.Serialization;
using DevExpress.XtraPrinting;
using Beltatra.Commons;
using Beltatra.Commons.Dvx;


namespace Beltatra.FACT.Forms.Ventas
{
    public partial class VentasGenerarOfertaForm : BaseForm
    {
        UbConvert Uc;
        TarifasBLL TarBll;
        TarifaLocalCargosBLL TLCBll;
        TarifaLineasBLL TaLBll;
        TarifasArticulosGridTools gtArt;
        GridToolsBase2<PesoPrecioVO> gtTrP;

        /// <summary>
        /// Info log: Ini binds its Listado to bindingSourceInfo once, Limpiar clears it, and the
        /// cell-change handlers and TarifaDatos append to it through InfoAdd.
        /// </summary>
        ProgresoVO p1;
        /// <summary>
        /// Currently loaded tariff: Limpiar resets it to an empty TarifaVO, and TarifaDatos
        /// replaces it with the fetched one and sets its Cargos.
        /// </summary>
        TarifaVO p;

        /// <summary>
        /// The three lists below are created once in Load and bound to the grids. Later code only
        /// clears and refills them, so the binding sources keep pointing at the same instances.
        /// </summary>
        BindingList<TarifaLocalCargoVO> LocalCargosListado;
        BindingList<TarifaLineaVO> ArticulosListado;
        BindingList<PesoPrecioVO> TramoPreciosListado;
        List<CodDescVO> ArticulosMarcados;
        List<CodDescVO> ZonasMarcadas;
        BindingList<TarifaLineaVO> ArticulosMarcadosListado;
        BindingList<TarifaLineaVO> ArticulosZonasMarcadosListado;
        private DXErrorProvider Ep;
        bool ATodo = false;
        private System.ComponentModel.IContainer components = null;
        private BarManager barManager1;
        private Bar barTarifas;
        private Bar bar3;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;

        private BindingSource bindingSourceArticulos;
        private BindingSource bindingSourceTramosPesos;
        private GridControl gridControlArticulos;
        private GridView gridViewArticulos;
        private GridControl gridControlTramos;
        private GridView gridViewTramosPrecios;
        private GridControl gridControl4;
        private GridView gridViewTarifaEventos;
        private BarStaticItem barStaticItemSbTarifaLabel;
        private BarStaticItem barStaticItemSbTarifa;
        private BarStaticItem barStaticItemSbArticuloLabel;
        private BarStaticItem barStaticItemSbArticulo;
        private BarStaticItem barStaticItemSbTramoLabel;
        private BarStaticItem barStaticItemSbTramo;
        private BarStaticItem barStaticItemSbValorLabel;
        private BarStaticItem barStaticItemSbValor;
        private DevExpress.XtraGrid.Columns.GridColumn colPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio;
        private BarButtonItem barButtonItemTarActualizar;
        private BarButtonItem barButtonItemTarVer;
        private BarButtonItem barButtonItemTarImprimir;
        private BarButtonItem barButtonItemArtActualizar;
        private BarButtonItem barButtonItemArtAbrir;
        private BarButtonItem barButtonItemArtVer;
        private BarButtonItem barButtonItemArtImprimir;
        private BarButtonItem barButtonItemTraAbrir;
        private PopupMenu popupMenuTarifas;
        private PopupMenu popupMenuArticulos;
        private PopupMenu popupMenuTramos;
        private BarButtonItem barButtonItemTraActualizar;
        private BarButtonItem barButtonItemTarImportarExcel;
        private BarButtonItem barButtonItemTarImportarXML;
        private BarButtonItem barButtonItemTarExportarExcel;
        private BarButtonItem barButtonItemTarExportarXML;
        private BarHeaderItem barHeaderItemTarifa;
        private BarHeaderItem barHeaderItemArticulos;
        private BarHeaderItem barHeaderItemTramos;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colTransito;
        private DevExpress.XtraGrid.Columns.GridColumn colCubicaje;
        private DevExpress.XtraGrid.Columns.GridColumn colExcesoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colExcesoPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colExcesoPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colReexpedicionCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colReexpedicionPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colKilometrosCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colKilometrosPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colRecogidaFueraPlazaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colRecogidaFueraPlazaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colRecogidaCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colRecogidaPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colSabadoPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colInterciudadCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colInterciudadPrecio;
        private DevExpress.XtraGrid.Columns.GridColumn colBultosCobrar;
        private BindingSource bindingSourceInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colMensaje;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMaquina;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private Beltatra.FACT.Ctrls.CodigosCtrl codigosCtrlTarifa;
        private DevExpress.XtraEditors.LabelControl LabelTarifaCodigo;
        private CodigosCtrl codigosCtrlCliente;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SimpleButton simpleButtonTodoAplicar0;
        private TextEdit textEditContacto;
        private SpinEdit spinEditPorcentaje0;
        private TextEdit textEditEmpresa;
        private GroupControl groupControlPorcenTodo;
        private GroupControl groupControlPorcenArticuloZOna;
        private CheckedListBoxControl checkedListBoxControlArticulos;
        private CheckedListBoxControl checkedListBoxControlZonas;
        private SpinEdit spinEditPorcentaje1;
        private SimpleButton simpleButtonTodoAplicarArticuloZona;
        private GroupControl groupControlOferta;
        private SimpleButton simpleButtonGenerarOferta;
        private LabelControl labelControl7;
        private DateEdit dateEditFecha;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaDestinoCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colZonaOrigenCodigo;
        private CheckEdit checkEditCargosIncluir0;
        private GridControl gridControlLocalCargos;
        private GridView gridViewLocalCargo;
        private DevExpress.XtraGrid.Columns.GridColumn colId1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticuloCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecio1;
        private BindingSource bindingSourceLocalCargos;
        private CheckEdit checkEditLocalIncluir0;
        private SimpleButton simpleButtonZM;
        private SimpleButton simpleButtonAM;
        private BindingSource bindingSourceZonasAgrupados;
        private BindingSource bindingSourceArticulosAgrupados;
        private LabelControl labelControlTramos;
        private LabelControl labelControl4;
        private LabelControl labelControl3;
        private SimpleButton simpleButtonAD;
        private SimpleButton simpleButtonZD;
        private CheckEdit checkEditLocalIncluir1;
        private CheckEdit checkEditCargosIncluir1;
        private BarButtonItem barButtonItemTarGrabar;
        private BarButtonItem barButtonItemGrabarComo;
        private ComboBoxEdit comboBoxEditOperadorTodo;
        private ComboBoxEdit comboBoxEditOperadorArtZon;

        public VentasGenerarOfertaForm()
            : base(DvxFormTipoEn.Complejo)
        {
            InitializeComponent();
            Tag = PesonaVentanaEn.Ventas_Ofertas;
        }

        /// <summary>
        /// Creates each BLL helper and the progress object only while it is still null, so calling
        /// this again keeps the existing instances and the info binding set the first time.
        /// </summary>
        public void Ini()
        {
            if (TarBll == null) TarBll = new TarifasBLL();
            if (TLCBll == null) TLCBll = new TarifaLocalCargosBLL();
            if (TaLBll == null) TaLBll = new TarifaLineasBLL();
            if (Uc == null) Uc = new UbConvert();
            if (p1 == null)
            {
                p1 = new ProgresoVO();
                bindingSourceInfo.DataSource = p1.Listado;
            }
        }

        private void VentasGenerarOfertaForm_Load(object sender, EventArgs e)
        {
            // The layout file is optional; without it the grid keeps its designer layout until
            // FormClosing writes one.
            if (System.IO.File.Exists(u.c.OfertaEconomicasGridCnfg))
                gridViewArticulos.RestoreLayoutFromXml(u.c.OfertaEconomicasGridCnfg);

            // The lists exist only after Load, so Limpiar and the grid handlers depend on this
            // having run.
            LocalCargosListado = new BindingList<TarifaLocalCargoVO>();
            ArticulosListado = new BindingList<TarifaLineaVO>();
            TramoPreciosListado = new BindingList<PesoPrecioVO>();

            bindingSourceArticulos.DataSource = ArticulosListado;
            bindingSourceTramosPesos.DataSource = TramoPreciosListado;
            bindingSourceLocalCargos.DataSource = LocalCargosListado;

            codigosCtrlTarifa.TipoListado = CualEn.Tarifas;
            // Tariff codes typed in this control are limited to 8 characters.
            codigosCtrlTarifa.TextBoxCodigo.Properties.MaxLength = 8;

            codigosCtrlCliente.TipoListado = CualEn.Clientes;


            gtArt = new TarifasArticulosGridTools();
            // gtArt wraps the article grid. Its selection event feeds the band grid and the status
            // bar.
            gtArt.Ini(gridViewArticulos, ArticulosListado, u.c.AdminGrdiCopiar, false);
            gtArt.AlEntrar += (_O) => { }; 
            // On each line selection, the band grid is refilled from that line's Pesos and the
            // label shows article, origin zone and destination zone. For example, "Tramos de
            // precios: A1, Z1, Z2".
            gtArt.AlSeleccionar += (_O) =>
            {
                DatosTramosPrecios(_O);
                barStaticItemSbArticulo.Caption = _O.ArticuloCodigo;
                labelControlTramos.Text = "Tramos de precios: " + _O.ArticuloCodigo + ", " + _O.ZonaOrigenCodigo + ", " + _O.ZonaDestinoCodigo;
            }; 
            gtArt.AlSeleccionarVariosCantidad += (_Os) => { };

            gtTrP = new GridToolsBase2<PesoPrecioVO>();
            gtTrP.Ini(gridViewTramosPrecios, TramoPreciosListado, u.c.AdminGrdiCopiar, false);
            gtTrP.AlEntrar += (_O) => { };
            // Selecting a band shows its weight and price in the status bar captions.
            gtTrP.AlSeleccionar += (_O) =>
            {
                barStaticItemSbTramo.Caption = _O.Peso.ToString();
                barStaticItemSbValor.Caption = _O.Precio.ToString();
            };
            gtTrP.AlSeleccionarVariosCantidad += (_Os) => { };

            // A new tariff code reloads everything. A new client code goes through ClienteDatos,
            // which looks up the client's tariff and loads it.
            codigosCtrlTarifa.AlCambiar += (_Codigo, _Descrip) =>
            {
                TarifaDatos(_Codigo);
            };
            codigosCtrlCliente.AlCambiar += (_Codigo, _Descrip) =>
            {
                ClienteDatos(_Codigo);
            };
            gridViewLocalCargo.CellValueChanged += GridViewLocalCargo_CellValueChanged;
            gridViewArticulos.CellValueChanged += GridViewArticulos_CellValueChanged;
            gridViewTramosPrecios.CellValueChanged += GridViewTramosPrecios_CellValueChanged;

            // The offer date defaults to 30 days after the current date and time.
            dateEditFecha.EditValue= DateTime.Now.AddDays(30);

            codigosCtrlTarifa.TextBoxCodigo.Focus();
        }

        /// <summary>
        /// Logs only edits to the Precio column of the band grid. The description comes from
        /// gtTrP.Seleccion, the current selection, not from e.RowHandle.
        /// </summary>
        private void GridViewTramosPrecios_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            GridView v = sender as GridView;
            if (v == null) return;

            // The description is built before the column check, so it is computed for every edit,
            // even when nothing is logged.
            string s = TramoDescripcion(gtTrP.Seleccion);

            if (e.Column.FieldName == "Precio")
            {
                p1.InfoAdd(s + " a " + e.Value.ToString());
            }

        }

        /// <summary>
        /// Convierte la linea de artículos a la linea completa del anterior
        /// </summary>
        /// <param name="_s"></param>
        /// <returns></returns>
        private string TramoDescripcion(PesoPrecioVO _s)
        {
            // Builds "article, origin, destination, transit, weight". The weight has three
            // decimals, so 1.5 gives "1.500" with the current culture's separators.
            return string.Format("{0}, {1}, {2}, {3}, {4}", _s.ArticuloCodigo, _s.ZonaOrigenCodigo, _s.ZonaDestinoCodigo, _s.Transito,  _s.Peso.ToString("n3"));
        }

        /// <summary>
        /// Writes a log line for the eight Cargo... fields listed below; edits to any other column
        /// of the line grid add nothing.
        /// </summary>
        private void GridViewArticulos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

            GridView v = sender as GridView;
            if (v == null) return;

            // Describes the edited row by the four columns read in LineaDescripcion.
            string s = LineaDescripcion(v, e);

            // Each log entry reads "description a new value", for example "A1, Z1, Z2, T a 12.5".
            if (e.Column.FieldName == "CargoAlbaranDevuelto") p1.InfoAdd(s + " a " + e.Value.ToString());
            if (e.Column.FieldName == "CargoInterciudadAdicionalKilo") p1.InfoAdd(s + " a " + e.Value.ToString());
            if (e.Column.FieldName == "CargoInterciudadAdicionalPrecioKilo") p1.InfoAdd(s + " a " + e.Value.ToString());
            if (e.Column.FieldName == "CargoInterciudadBaseKilo") p1.InfoAdd(s + " a " + e.Value.ToString());
            if (e.Column.FieldName == "CargoInterciudadBasePrecio") p1.InfoAdd(s + " a " + e.Value.ToString());
            if (e.Column.FieldName == "CargoInterciudadKiloAdicional") p1.InfoAdd(s + " a " + e.Value.ToString());
            if (e.Column.FieldName == "CargoInterciudadSupPrecioKilo") p1.InfoAdd(s + " a " + e.Value.ToString());
            if (e.Column.FieldName == "CargoInterciudadSupTipo") p1.InfoAdd(s + " a " + e.Value.ToString());

        }

        /// <summary>
        /// Logs price edits on the local charges grid as "Cargo code a value". Trim removes outer
        /// spaces from the whole message.
        /// </summary>
        private void GridViewLocalCargo_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridView v = sender as GridView;
            if (v == null) return;

            if (e.Column.FieldName == "Precio")
            {
                string a = v.GetRowCellValue(e.RowHandle, v.Columns["ArticuloCodigo"]).ToString();
                p1.InfoAdd(("Cargo " + a + " a " + e.Value.ToString()).Trim());
            }
        }

        /// <summary>
        /// Convierte la linea de artículos a la linea completa del anterior
        /// </summary>
        /// <param name="v"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private string LineaDescripcion(GridView v, CellValueChangedEventArgs e)
        {
            // Reads the four key cells of the edited row through its row handle and joins them
            // with ", ".
            string a = v.GetRowCellValue(e.RowHandle, v.Columns["ArticuloCodigo"]).ToString();
            string b = v.GetRowCellValue(e.RowHandle, v.Columns["ZonaOrigenCodigo"]).ToString();
            string c = v.GetRowCellValue(e.RowHandle, v.Columns["ZonaDestinoCodigo"]).ToString();
            string d = v.GetRowCellValue(e.RowHandle, v.Columns["Transito"]).ToString();

            return a + ", " + b + ", " + c + ", " + d ;
        }


        private void VentasGenerarOfertaForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the article grid layout to the same file that Load reads.
            gridViewArticulos.SaveLayoutToXml(u.c.OfertaEconomicasGridCnfg);
        }
        /// <summary>
        /// Limpia
        /// </summary>
        private void Limpiar()
        {
            // Resets the form state without replacing the bound lists: it starts a fresh tariff,
            // clears the log and the three grid lists, and moves each grid to its first row.
            p = new TarifaVO();
            p1.Listado.Clear();
            ArticulosListado.Clear();
            LocalCargosListado.Clear();
            TramoPreciosListado.Clear();

            gridViewArticulos.MoveFirst();
            gridViewTramosPrecios.MoveFirst();
            gridViewLocalCargo.MoveFirst();

            // Focus is set to the first visible row handle, so the grids start at the top even
            // when rows are filtered or sorted.
            gridViewArticulos.FocusedRowHandle = gridViewArticulos.GetVisibleRowHandle(0);
            gridViewLocalCargo.FocusedRowHandle = gridViewLocalCargo.GetVisibleRowHandle(0);
            gridViewTramosPrecios.FocusedRowHandle = gridViewTramosPrecios.GetVisibleRowHandle(0);
        }
        /// <summary>
        /// Datos de Tarifa
        /// </summary>
        /// <param name="_TarifaCodigo"></param>
        private void TarifaDatos(string _TarifaCodigo)
        {
            // Clears the form first, so a blank or whitespace code leaves an empty form and no BLL
            // calls are made.
            Limpiar();

            if (string.IsNullOrWhiteSpace(_TarifaCodigo)) return;
            // Tarifa
            ResultVO<TarifaVO> TarifaR = new ResultVO<TarifaVO>();
            // Each BLL call runs under a WaitCursor, which is disposed at the end of the using
            // block.
            using (new WaitCursor(this))
            {
                TarifaR = TarBll.BuscarPorCodigoCompleta(_TarifaCodigo);
            }

            // On any failed step a message box appears and the method returns. Steps that already
            // succeeded stay applied; for example, if the charges call fails, p holds the tariff
            // but the grids stay empty.
            if (!TarifaR.Ok)
            {
                XtraMessageBox.Show(TarifaR.Message, "Tarifa", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Tarifa
            p1.InfoAdd("Tarifa: " + TarifaR.Value.Codigo + ", " + TarifaR.Value.Nombre);
            p = TarifaR.Value;

            //Local Cargo
            ResultVO<BindingList<TarifaLocalCargoVO>> TlocalR = new ResultVO<BindingList<TarifaLocalCargoVO>>();
            using (new WaitCursor(this))
            {
                TlocalR = TLCBll.ListadoPorTarifaCodigoValoresYNombre(_TarifaCodigo);
            }

            if (!TlocalR.Ok)
            {
                XtraMessageBox.Show(TlocalR.Message, "Local cargos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The charges are kept on the tariff object and also copied into the grid list.
            p.Cargos = TlocalR.Value;

            // Líneas
            for (int i = 0; i < TarifaR.Value.Lineas.Count; i++)
            {
                ArticulosListado.Add(TarifaR.Value.Lineas[i]);
            }
            
            for (int i = 0; i < TlocalR.Value.Count; i++)
            {
                LocalCargosListado.Add(TlocalR.Value[i]);
            }

            // Articulos agrupados
            ResultVO<List<CodDescVO>> ListArtNac;
            using (new WaitCursor(this))
            {
                // Grouped articles and zones each come from a separate call and each replace their
                // binding source's DataSource.
                ListArtNac = TarBll.TarifaArticulosNacionalAgrupadosListado(_TarifaCodigo);
            }

            if (!ListArtNac.Ok)
            {
                XtraMessageBox.Show(ListArtNac.Message, "Articulos agrupados", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bindingSourceArticulosAgrupados.DataSource = ListArtNac.Value;

            // Zonas
            ResultVO<List<CodDescVO>> TarZonasR;
            using (new WaitCursor(this))
            {
                // A failure here leaves the grids and grouped articles filled but the zone source
                // unchanged.
                TarZonasR = TarBll.TarifaZonasAgrupadosListado(_TarifaCodigo);
            }

            if (!TarZonasR.Ok)
            {
                XtraMessageBox.Show(TarZonasR.Message, "Zonas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bindingSourceZonasAgrupados.DataSource = TarZonasR.Value;

        }
      
        /// <summary>
        /// Datos del cliente para conseguir Tarifa del cliente
        /// </summary>
        /// <param name="_ClienteCodigo"></param>
        private void ClienteDatos(string _ClienteCodigo)
        {
            // Clears the form first, so an invalid or blank client code leaves it empty.
            Limpiar();

            if (string.IsNullOrWhiteSpace(_ClienteCodigo)) return;

            // The client BLL lives in the shared u.c object and is created there on first use.
            if (u.c.Alb_CliBll == null) u.c.Alb_CliBll = new ClientesBLL();

            ResultVO<ClienteVO> ClienteR = u.c.Alb_CliBll.BuscarPorCodigo(_ClienteCodigo);

            if (!ClienteR.Ok)
            {
                XtraMessageBox.Show(ClienteR.Message, "Cliente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The tariff code control shows the client's tariff, and the tariff is then loaded
            // directly with that code.
            codigosCtrlTarifa.Valor = ClienteR.Value.TarifaCodigo;
            TarifaDatos(ClienteR.Value.TarifaCodigo);

        }
        /// <summary>
        /// Los datos de los articulos de una tarifa
        /// </summary>
        /// <param name="_TarifaCodigo"></param>
        private void DatosArticulos(string _TarifaCodigo)
        {
        }
        /// <summary>
        /// Los datos de los tramos de precios
        /// </summary>
        /// <param name="_TarifaLine"></param>
        private void DatosTramosPrecios(TarifaLineaVO _TarifaLine)
        {
            // Replaces the band list contents with the selected line's Pesos, keeping the same
            // bound list instance.
            TramoPreciosListado.Clear();
            for (int i = 0; i < _TarifaLine.Pesos.Count; i++)
            {
                TramoPreciosListado.Add(_TarifaLine.Pesos[i]);

            }
        }

        /// <summary>
        /// Static, so this single value of 2 is shared by every instance of the form.
        /// </summary>
        private static int decimalesRedondeo = 2;
    }
}
