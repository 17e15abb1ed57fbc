/*
 * Reads a rate spreadsheet into an in-memory tariff, lets the user correct the resulting lines,
 * then saves new items and the tariff through the BLL classes. When a sheet is read,
 * ArticulosExiste queues unknown item codes. Tabla2List then groups the plain rows into lines with
 * weight/price brackets, and ExcesoPoner attaches to each line the price from the matching "kg"
 * row. The grid actions (zone fill, zone swap, zone/transit change, cubicaje) all edit
 * Tarifa.Lineas in place and then call ContarRecoInter to refresh the count of lines whose zones
 * don't fit their transit. Saving items and saving the tariff are separate buttons. The tariff
 * save runs its confirmation checks, asks for a code and name, saves the header, and then saves
 * only the lines that fit their transit.
 */
namespace Beltatra.FACT.Forms.Admin.Tarifas {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraReports.UI;
    using Beltatra.Commons.Convertidores;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.Dvx;
    using Beltatra.Commons.Tools;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.Ctrls;
    using Beltatra.FACT.DvxBase;
    using Beltatra.FACT.Forms.Albaranes;
    using Beltatra.FACT.VO;
    using Beltatra.FACT.Forms.Admin.Tarifas;

    /// <summary>
    /// Builds a new tariff from an imported rate sheet. Rows become tariff lines keyed by item,
    /// origin zone, destination zone and transit type, each holding its weight/price brackets. Rows
    /// whose item code starts with "kg" supply the per-kilo excess price instead. The lines stay in
    /// memory until Grabar.
    /// </summary>
    public class TarifaExcelImportarSGCForm : BaseForm {
        /// <summary>
        /// Tax code that GrabarArticulso writes onto every queued item. It is set by the tax picker
        /// and cleared when the tax box is left blank.
        /// </summary>
        private string ImpuestoCodigo = string.Empty;
        /// <summary>
        /// Loads the item catalogue in IniVariables and saves the queued items in GrabarArticulso.
        /// </summary>
        private ArticulosBLL artBll;
        /// <summary>
        /// Tariff being built. Its Lineas list is the same object handed to the grid tool and to
        /// the lines binding source, so the edit actions change what those show.
        /// </summary>
        private TarifaVO Tarifa;
        /// <summary>
        /// Distinct item codes from the sheets read since the last reset, each with the description
        /// of the first row that carried it.
        /// </summary>
        private List<CodDescVO> ArticulosExcel;
        /// <summary>
        /// Item catalogue loaded by IniVariables. ArticulosExiste compares sheet codes against it.
        /// </summary>
        private BindingList<ArticuloVO> FACTArticulos;
        /// <summary>
        /// Converter for the Desde, Hasta and Precio cells in Tabla2List.
        /// </summary>
        private UbConvert ub;
        /// <summary>
        /// Sheet rows without a lowercase "kg" prefix. Tabla2List groups them into tariff lines.
        /// </summary>
        private List<CalrolorTarifaSGCVO> SGCListado;
        /// <summary>
        /// Sheet rows with a lowercase "kg" prefix. ExcesoPoner searches them for each line's
        /// excess price.
        /// </summary>
        private List<CalrolorTarifaSGCVO> SGCListadoK;
        /// <summary>
        /// Grid helper attached to Tarifa.Lineas. It supplies the selected lines to the zone and
        /// transit edits and raises AlSeleccionar to fill the bracket grid.
        /// </summary>
        private TarifaExcelImportarGridTools gt;
        /// <summary>
        /// Items missing from the catalogue, waiting for GrabarArticulso to save them.
        /// </summary>
        private List<ArticuloVO> ArticulosNoExiste;
        /// <summary>
        /// Saves the tariff header in Grabar.
        /// </summary>
        private TarifasBLL TarBll;
        /// <summary>
        /// Saves the filtered lines after the header has been saved.
        /// </summary>
        private TarifaLineasBLL TaLBll;
        private ExcelLeerCtrl excelLeerCtrl1;
        private MemoEdit memoEditNoExisten;
        private LabelControl labelControl1;
        private LabelControl labelControl3;
        private BindingSource PesosPreciosBindingSource;
        private GridControl gridControl1;
        private GridView gridViewTramos;
        private GridColumn colTarifaLineaId;
        private GridColumn colTarifaCodigo;
        private GridColumn colArticuloCodigo;
        private GridColumn colZonaOrigenCodigo;
        private GridColumn colZonaDestinoCodigo;
        private GridColumn colTransito;
        private GridColumn colPeso;
        private GridColumn colPrecio;
        private GridColumn colId;
        private GridControl gridControl2;
        private GridView gridViewArticulos;
        private BindingSource TarifasLineasBindingSource;
        private GridColumn colArticuloNombre;
        private GridColumn colTarifaId;
        private GridColumn colTarifaCodigo1;
        private GridColumn colArticuloCodigo1;
        private GridColumn colZonaOrigenCodigo1;
        private GridColumn colZonaDestinoCodigo1;
        private GridColumn colTransito1;
        private GridColumn colPesoBase;
        private GridColumn colFraccionBase;
        private GridColumn colCubicaje;
        private GridColumn colCubicarDesde;
        private GridColumn colExcesoCodigo;
        private GridColumn colExcesoPeso;
        private GridColumn colExcesoPrecio;
        private GridColumn colKilometrosCodigo;
        private GridColumn colKilometrosPrecio;
        private GridColumn colId1;
        private SimpleButton simpleButtonGrabar;
        private SpinEdit spinEditCubicaje;
        private LabelControl labelControl4;
        private SimpleButton simpleButtonCubicaje;
        private Panel panel1;
        private LabelControl labelControlNoImportables;
        private CodigosCtrl codigosCtrlImpuestos;
        private LabelControl labelControl5;
        private SimpleButton simpleButtonArticulosGrabar;
        private LabelControl labelControl2;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private SimpleButton simpleButtonZona;
        private CodigosCtrl codigosCtrlZonas;
        private SimpleButton simpleButtonRecogidaInvertirZonas;
        private LabelControl labelControl8;
        private PopupMenu popupMenu1;
        private BarButtonItem barButtonItemZonaOrigenCambiar;
        private BarButtonItem barButtonItemZonaDestinoCambiar;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SimpleButton simpleButtonRecogidaFiltro;
        private SimpleButton simpleButtonInterciudadFiltro;
        private SimpleButton simpleButtonPuenteFiltro;
        private BarButtonItem barButtonItemTransitoCambiar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. The BLL objects, the tariff and the lists are created in Load,
        /// so every other method depends on Load having run.
        /// </summary>
        public TarifaExcelImportarSGCForm() : base(DvxFormTipoEn.Complejo) {
            InitializeComponent();
        }

        private void TarifaExcelImportarForm_Load(object sender, EventArgs e) {
            // At design time no data calls are made and no handlers are wired.
            if (DesignMode) return;
            this.artBll = new ArticulosBLL();
            this.TarBll = new TarifasBLL();
            this.TaLBll = new TarifaLineasBLL();
            // IniVariables calls artBll.Listado, so it must run after the BLL objects are created
            // above.
            this.IniVariables();
            // Expected sheet headers. ArticulosExiste and Tabla2List read cells by these same
            // names, so renaming a header here means renaming it there too.
            this.excelLeerCtrl1.Columnas = new string[] {
                "Codigo",
                u.c.ExcelDescripcion,
                u.c.ExcelTHistoriaId,
                "Zona O",
                "Zona D",
                u.c.Desde,
                u.c.Hasta,
                "Precio",
            };

            // ArticulosExiste runs first so the missing-items memo is filled before the lines are
            // built. Both methods append to the current lists.
            this.excelLeerCtrl1.AlImportar += (_Datos) => {
                this.ArticulosExiste(_Datos);
                this.Tabla2List(_Datos);
            };

            // Clears all state before a new sheet is read, so rows from a previous file are not
            // mixed in.
            this.excelLeerCtrl1.AlClick += () => {
                this.IniVariables();
            };

            // Keeps the last tax code picked, for GrabarArticulso.
            this.codigosCtrlImpuestos.AlCambiar += (_Codigo, _Nombre) => {
                this.ImpuestoCodigo = _Codigo;
            };

            // Blanking the tax box clears the chosen code, so GrabarArticulso cannot reuse a stale
            // one.
            this.codigosCtrlImpuestos.TextBoxCodigo.Leave += (a, b) => {
                if (string.IsNullOrWhiteSpace(this.codigosCtrlImpuestos.TextBoxCodigo.Text)) {
                    this.ImpuestoCodigo = string.Empty;
                }
            };

            // Keeps the not-importable count and the upper-cased codes in step with cell edits in
            // the lines grid.
            this.gridViewArticulos.CellValueChanged += (a, b) => {
                this.ContarRecoInter();
            };
        }

        /// <summary>
        /// Reloads the item catalogue and resets the tariff, grids and lists. If the catalogue
        /// fails to load, buttons are disabled and the rest of the state is left as it was.
        /// </summary>
        private void IniVariables() {
            // The catalogue is fetched again on every reset, so items saved by GrabarArticulso
            // since the last read count as existing in the next check.
            var res = this.artBll.Listado();
            if (!res.Ok) {
                XtraMessageBox.Show(res.Message, u.c.MsgTituloCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.ControlesActivos(false); return;
            }
            this.FACTArticulos = res.Value;
            // Emptied so that de-duplication of codes starts fresh for the next sheet.
            this.ArticulosExcel = new List<CodDescVO>();

            // A new tariff object replaces the old one, so the lines of a previous sheet are
            // dropped rather than cleared in place.
            this.Tarifa = new TarifaVO();
            this.Tarifa.Lineas = new BindingList<TarifaLineaVO>();
            this.Tarifa.Cargos = new BindingList<TarifaLocalCargoVO>();

            // Both grids are unbound before the new lists exist, so lines and brackets of the
            // discarded tariff are not shown.
            this.TarifasLineasBindingSource.DataSource = null;
            this.PesosPreciosBindingSource.DataSource = null;
            // A new grid tool on each reset, so it works on the new Lineas list rather than the
            // discarded one.
            this.gt = new TarifaExcelImportarGridTools();
            // The grid tool works directly on Tarifa.Lineas. Selecting a row shows its brackets in
            // the right-hand grid.
            this.gt.Ini(this.gridViewArticulos, this.Tarifa.Lineas, u.c.AdminGrdiCopiar, false, "");
            this.gt.AlSeleccionar += (_o) => {
                this.PesosPreciosBindingSource.DataSource = _o.Pesos;
            };

            // Plain rows, excess rows and queued items from earlier sheets are all discarded here.
            this.SGCListado = new List<CalrolorTarifaSGCVO>();
            this.SGCListadoK = new List<CalrolorTarifaSGCVO>();
            this.ArticulosNoExiste = new List<ArticuloVO>();
            this.ub = new UbConvert();
            // The memo is cleared here, and ArticulosExiste fills it again on the next read.
            this.memoEditNoExisten.Text = string.Empty;
        }

        /// <summary>
        /// Switches the item-save, tariff-save, zone-fill and cubicaje buttons together.
        /// IniVariables calls it with false when the catalogue can't be loaded.
        /// </summary>
        private void ControlesActivos(bool v) {
            this.simpleButtonArticulosGrabar.Enabled = v;
            this.simpleButtonGrabar.Enabled = v;
            this.simpleButtonZona.Enabled = v;
            this.simpleButtonCubicaje.Enabled = v;
        }

        /// <summary>
        /// Collects the distinct item codes from the sheet and lists in the memo those missing from
        /// the catalogue. Missing items are queued for GrabarArticulso. Codes are de-duplicated
        /// exactly within the sheet, but compared with the catalogue trimmed and
        /// case-insensitively.
        /// </summary>
        private void ArticulosExiste(DataTable _Datos) {
            using (new WaitCursor(this)) {
                // First pass, over the rows of this sheet. Codes are compared exactly here, so
                // "A1" and "a1" become two entries.
                for (int i = 0; i < _Datos.Rows.Count; i++) {
                    DataRow row = _Datos.Rows[i];
                    var vo = new CodDescVO();
                    vo.Codigo = row["Codigo"].ToString(); ;
                    vo.Descripcion = row[u.c.ExcelDescripcion].ToString();
                    bool existe = false;
                    // The scan continues after a match, which doesn't change the result.
                    for (int j = 0; j < this.ArticulosExcel.Count; j++) {
                        if (this.ArticulosExcel[j].Codigo == vo.Codigo) { existe = true; } else { continue; }
                    }
                    if (!existe) {
                        // Only the first row with a given code is kept, so its description is the
                        // one later given to a newly created item.
                        this.ArticulosExcel.Add(vo);
                    }
                    existe = false;
                }
                // Collects the missing codes, one per line, for the memo.
                var a = new StringBuilder();
                var b = new StringBuilder();
                bool ok = false;
                // Second pass, over every distinct code. Each one is a linear search of the
                // catalogue that stops at the first match. Example: sheet code " ab " matches
                // catalogue code "AB", because both sides are lowered and trimmed to "ab".
                for (int i = 0; i < this.ArticulosExcel.Count; i++) {
                    for (int j = 0; j < FACTArticulos.Count; j++) {
                        if (this.ArticulosExcel[i].Codigo.ToLower().Trim() == this.FACTArticulos[j].Codigo.ToLower().Trim()) {
                            ok = true; break;
                        }
                    }
                    if (ok) {
                        b.Append(this.ArticulosExcel[i].Codigo + u.c.Salto);
                    } else {
                        a.Append(this.ArticulosExcel[i].Codigo + u.c.Salto);
                        // The memo text and the queue are built in this same pass, so every code
                        // in the memo has a matching queued item.
                        this.ArticulosNoExisteListadoGenerar(this.ArticulosExcel[i]);
                    }
                    // Reset so the next code starts out unmatched.
                    ok = false;
                }
                // The memo text is replaced, not appended to. Because ArticulosExcel accumulates,
                // it lists missing codes from every sheet read since the last reset.
                this.memoEditNoExisten.Text = a.ToString();
            }
        }

        /// <summary>
        /// Queued items start active, of type Albaran, with no tax code. A code starting with "kg"
        /// in any case makes the item Kilometros instead.
        /// </summary>
        private void ArticulosNoExisteListadoGenerar(CodDescVO _v) {
            var artvo = new ArticuloVO();
            artvo.Codigo = _v.Codigo;
            artvo.Nombre = _v.Descripcion;
            artvo.ImpuestoCodigo = string.Empty;
            artvo.Tipo = ArticuloTipoEn.Albaran;
            artvo.NoAplicarSeguro = false;
            artvo.NoAplicarDescuento = false;
            artvo.CuentaContable = string.Empty;
            artvo.Activo = true;
            // Example: "KG01" and "kg01" both become Kilometros, while "AKG" stays Albaran.
            if (artvo.Codigo.ToLower().StartsWith("kg")) { artvo.Tipo = ArticuloTipoEn.Kilometros; }
            this.ArticulosNoExiste.Add(artvo);
        }

        /// <summary>
        /// Turns each sheet row into a CalrolorTarifaSGCVO and splits the rows into plain and
        /// excess lists. The plain rows are grouped into tariff lines with brackets, each line gets
        /// its excess price, the lines are bound to the grid, and the counter is refreshed.
        /// </summary>
        private void Tabla2List(DataTable _Datos) {
            using (new WaitCursor(this)) {
                // Rows are read by the header names set in Load. A DataRow indexer throws when a
                // named column is absent.
                for (int i = 0; i < _Datos.Rows.Count; i++) {
                    DataRow row = _Datos.Rows[i];
                    CalrolorTarifaSGCVO vo = new CalrolorTarifaSGCVO();
                    vo.ArticuloCodigo = row["Codigo"].ToString();
                    vo.ArticuloNombre = row[u.c.ExcelDescripcion].ToString();
                    // Zone and CS cells are kept exactly as read, without trimming, so grouping
                    // and ExcesoPoner compare the raw text.
                    vo.ZonaO = row["Zona O"].ToString();
                    vo.ZonaD = row["Zona D"].ToString();
                    vo.CS = row[u.c.ExcelTHistoriaId].ToString();
                    vo.Desde = this.ub.ADecimal(row[u.c.Desde].ToString(), string.Empty);
                    vo.Hasta = this.ub.ADecimal(row[u.c.Hasta].ToString(), string.Empty);
                    vo.Precio = this.ub.ADecimal(row["Precio"].ToString(), string.Empty);

                    // Only a lowercase "kg" prefix routes a row to the excess list here. The same
                    // test in ArticulosNoExisteListadoGenerar ignores case.
                    if (vo.ArticuloCodigo.StartsWith("kg")) {
                        this.SGCListadoK.Add(vo);
                    } else {
                        this.SGCListado.Add(vo);
                    }
                }
                // Each distinct item/origin/destination/CS combination becomes one tariff line.
                // Example: three rows for item A, Z1→Z2, CS "" collapse into one line with up to
                // three brackets.
                var a = this.SGCListado.GroupBy(x => new { x.ArticuloCodigo, x.ZonaO, x.ZonaD, x.CS }).ToList();

                // Grabar later overwrites Id, Codigo and Nombre with the code and name the user
                // enters.
                this.Tarifa.Id = 1;
                this.Tarifa.Codigo = "Casa";
                this.Tarifa.Nombre = "Independencia";
                // Reassigned for every group below, so its starting value matters only when there
                // are no groups.
                TransitoTipoEn TraTipo = TransitoTipoEn.Recogida;
                for (int x = 0; x < a.Count; x++) {
                    var group = a[x];
                    // All rows in a group share the grouping keys, so the first row supplies the
                    // item, zones and CS for the whole line.
                    var aa = group.ToList();
                    // CS "i" gives Interciudad and "p" gives Puente, in either case. Anything
                    // else, including an empty cell, gives Recogida.
                    if (aa[0].CS.ToLower() == "i") {
                        TraTipo = TransitoTipoEn.Interciudad;
                    } else if (aa[0].CS.ToLower() == "p") {
                        TraTipo = TransitoTipoEn.Puente;
                    } else {
                        TraTipo = TransitoTipoEn.Recogida;
                    }
                    var z = new TarifaLineaVO();
                    // Every optional charge starts empty or zero. In this file only ExcesoPoner
                    // and the cubicaje button fill any of them later.
                    z.Id = 0;
                    // Lines and brackets carry the same tariff code as the header. Grabar passes
                    // the code the user enters to GrabarTarifaLineas alongside them.
                    z.TarifaCodigo = "Casa";
                    z.ArticuloCodigo = aa[0].ArticuloCodigo;
                    z.ZonaOrigenCodigo = aa[0].ZonaO;
                    z.ZonaDestinoCodigo = aa[0].ZonaD;
                    z.Transito = TraTipo;
                    z.FraccionBase = 0;
                    z.Cubicaje = 0;
                    z.CubicarDesde = 0;
                    z.ExcesoCodigo = string.Empty;
                    z.ExcesoPeso = 0;
                    z.ExcesoPrecio = 0;
                    z.ReexpedicionCodigo = string.Empty;
                    z.ReexpedicionPrecio = 0;
                    z.KilometrosCodigo = string.Empty;
                    z.KilometrosPrecio = 0;
                    z.RecogidaFueraPlazaCodigo = string.Empty;
                    z.RecogidaFueraPlazaPrecio = 0;
                    z.RecogidaCodigo = string.Empty;
                    z.RecogidaPrecio = 0;
                    z.SabadoCodigo = string.Empty;
                    z.SabadoPrecio = 0;
                    z.InterciudadCodigo = string.Empty;
                    z.InterciudadPrecio = 0;
                    z.BultosCobrar = false;
                    // Each line gets its own bracket list, which the right-hand grid binds to when
                    // the line is selected.
                    z.Pesos = new BindingList<PesoPrecioVO>();

                    // Brackets keep the sheet order of their rows. Nothing here sorts them by
                    // weight.
                    for (int y = 0; y < aa.Count; y++) {
                        var a1 = new PesoPrecioVO();
                        a1.TarifaCodigo = "Casa";
                        // Each bracket repeats its line's keys. PesoPrecioExiste compares them,
                        // and the zone and transit edits rewrite them.
                        a1.ArticuloCodigo = aa[0].ArticuloCodigo;
                        a1.ZonaOrigenCodigo = aa[0].ZonaO;
                        a1.ZonaDestinoCodigo = aa[0].ZonaD;
                        a1.Transito = TraTipo;
                        // A bracket's weight is Desde, or Hasta when Desde is 0. Example: a 0–2
                        // row gives Peso 2; a 10–20 row gives Peso 10.
                        a1.Peso = aa[y].Desde == 0 ? aa[y].Hasta : aa[y].Desde;
                        a1.Precio = aa[y].Precio;

                        // Only exact repeats are skipped (same keys, weight and price). The same
                        // weight with a different price is kept as a second bracket.
                        if (!this.PesoPrecioExiste(a1, z.Pesos)) {
                            z.Pesos.Add(a1);
                        }
                    }

                    // This must come after Transito is set, because ExcesoPoner picks the CS letter to
                    // match from it.
                    this.ExcesoPoner(z, this.SGCListadoK);
                    this.Tarifa.Lineas.Add(z);
                }
                // Binding happens once all lines have been added, so the grid shows the full set
                // at once.
                this.TarifasLineasBindingSource.DataSource = this.Tarifa.Lineas;
            }
            // This must run after every line is built. It upper-cases the line codes, and ExcesoPoner
            // above compares zones case-sensitively against the raw sheet values, so upper-casing
            // first would stop lowercase zones from matching.
            this.ContarRecoInter();
        }

        /// <summary>
        /// Linear scan that reports whether the list already holds a bracket equal to z. It
        /// compares item, both zones, transit, weight and price, exactly and case-sensitively, and
        /// ignores TarifaCodigo. Example: with (A, Z1, Z2, Recogida, 2, 5.00) in the list, a second
        /// identical bracket is found, while one priced 5.10 is not.
        /// </summary>
        private bool PesoPrecioExiste(PesoPrecioVO z, BindingList<PesoPrecioVO> _Pesos) {
            for (int i = 0; i < _Pesos.Count; i++) {
                if (z.ArticuloCodigo == _Pesos[i].ArticuloCodigo &&
                    z.ZonaOrigenCodigo == _Pesos[i].ZonaOrigenCodigo &&
                    z.ZonaDestinoCodigo == _Pesos[i].ZonaDestinoCodigo &&
                    z.Transito == _Pesos[i].Transito &&
                    z.Peso == _Pesos[i].Peso &&
                    z.Precio == _Pesos[i].Precio) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Counts lines whose zones don't fit their transit and shows the total. Recogida expects
        /// an empty origin, Interciudad an empty destination, and Puente both zones filled.
        /// Emptiness is tested against u.c.TarifaLineaZonaVacia. It also upper-cases item and zone
        /// codes on the lines, but not on their brackets. Every edit action calls this so the label
        /// stays current.
        /// </summary>
        private void ContarRecoInter() {
            // One counter per transit. Only their sum reaches the label.
            int reco = 0;
            int inte = 0;
            int puen = 0;
            // Lines with NoDefinido transit are never counted, so they don't raise the label.
            // Grabar still leaves them out.
            for (int i = 0; i < this.Tarifa.Lineas.Count; i++) {
                if (this.Tarifa.Lineas[i].Transito == TransitoTipoEn.Recogida && this.Tarifa.Lineas[i].ZonaOrigenCodigo != u.c.TarifaLineaZonaVacia) { reco++; }
                if (this.Tarifa.Lineas[i].Transito == TransitoTipoEn.Interciudad && this.Tarifa.Lineas[i].ZonaDestinoCodigo != u.c.TarifaLineaZonaVacia) { inte++; }
                if (this.Tarifa.Lineas[i].Transito == TransitoTipoEn.Puente && (this.Tarifa.Lineas[i].ZonaOrigenCodigo == u.c.TarifaLineaZonaVacia || this.Tarifa.Lineas[i].ZonaDestinoCodigo == u.c.TarifaLineaZonaVacia)) { puen++; }
                // Upper-casing happens after the checks above, within the same pass.
                this.Tarifa.Lineas[i].ArticuloCodigo = this.Tarifa.Lineas[i].ArticuloCodigo.ToUpper();
                this.Tarifa.Lineas[i].ZonaOrigenCodigo = this.Tarifa.Lineas[i].ZonaOrigenCodigo.ToUpper();
                this.Tarifa.Lineas[i].ZonaDestinoCodigo = this.Tarifa.Lineas[i].ZonaDestinoCodigo.ToUpper();
            }
            // Example: two Recogida lines with an origin and one Puente line missing its
            // destination give 2 + 0 + 1 = 3.
            var zTodo = reco + inte + puen;
            this.labelControlNoImportables.Text = string.Format("No importables: {0}", zTodo);
        }

        /// <summary>
        /// Copies the excess price onto a line. The matching row has code "kg" plus the line's item
        /// (case-insensitive), the same zones (case-sensitive) and a CS letter derived from the
        /// line's transit: Recogida → "", Interciudad → "P", Puente → "C". This mapping is not the
        /// one Tabla2List uses to read CS. If several rows match, the last one wins. ExcesoPeso is
        /// set to 1 whether or not a row matched. Example: an Interciudad line for item A, Z1→Z2,
        /// plus row "kgA", Z1, Z2, CS "p", price 0.40, gives ExcesoCodigo "kgA", ExcesoPrecio 0.40,
        /// ExcesoPeso 1.
        /// </summary>
        private void ExcesoPoner(TarifaLineaVO _x, List<CalrolorTarifaSGCVO> _Lst) {
            // T is recomputed on every iteration, always from the same line transit, so it is the
            // same for every row. NoDefinido assigns nothing and leaves T empty, as Recogida does.
            string T = string.Empty;
            for (int i = 0; i < _Lst.Count; i++) {
                switch (_x.Transito) {
                case TransitoTipoEn.NoDefinido:
                    break;
                case TransitoTipoEn.Recogida:
                    T = string.Empty;
                    break;
                case TransitoTipoEn.Interciudad:
                    T = "P";
                    break;
                case TransitoTipoEn.Puente:
                    T = "C";
                    break;
                }

                // Both sides are upper-cased before comparing. Example: for item "a", rows "kga"
                // and "KGA" both match. The zones are compared without any case change.
                if (_Lst[i].ArticuloCodigo.ToUpper() == ("kg" + _x.ArticuloCodigo).ToUpper()
                    && _Lst[i].ZonaO == _x.ZonaOrigenCodigo
                    && _Lst[i].ZonaD == _x.ZonaDestinoCodigo
                    && _Lst[i].CS.ToUpper()==T) {
                    _x.ExcesoCodigo = _Lst[i].ArticuloCodigo;
                    // ExcesoCodigo keeps the row's code in its original case.
                    _x.ExcesoPrecio = _Lst[i].Precio;
                }
            }
            _x.ExcesoPeso = 1;
        }

        /// <summary>
        /// Every queued item needs a tax code, so nothing is saved until one is chosen. Each
        /// failure is reported, and the loop carries on with the rest.
        /// </summary>
        private void GrabarArticulso() {
            if (string.IsNullOrWhiteSpace(this.ImpuestoCodigo)) {
                XtraMessageBox.Show("Debe seleccionar impuesto", u.c.MsgTituloCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (new WaitCursor(this)) {
                // The tax code is written onto each item before it is saved, so it stays on the
                // item whether or not the save succeeds.
                for (int i = 0; i < this.ArticulosNoExiste.Count; i++) {
                    this.ArticulosNoExiste[i].ImpuestoCodigo = this.ImpuestoCodigo;
                    var res = this.artBll.Grabar(this.ArticulosNoExiste[i]);
                    if (!res.Ok) {
                        XtraMessageBox.Show(res.Message, u.c.MsgTituloCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the tariff under a code and name taken from a dialog. Closing the dialog without a
        /// code aborts the save. Only a failed Existe call stops here.
        /// </summary>
        public override void Grabar() {
            // Tarifa stays null when the first IniVariables call can't load the catalogue, so
            // there is nothing to save.
            if (this.Tarifa == null) return;
            string TarifaCodigo = string.Empty;
            string TarifaNombre = string.Empty;
            // The dialog reports the code and name only through AlAceptar. If it closes without
            // raising it, both stay empty.
            var frm = new TarifaNuevaCodigoForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.AlAceptar += (_TarifaCodigo, _TarifaNombre) => {
                TarifaCodigo = _TarifaCodigo;
                TarifaNombre = _TarifaNombre;
            };
            frm.ShowDialog();
            if (string.IsNullOrWhiteSpace(TarifaCodigo)) return;
            var resExiste = this.TarBll.Existe(TarifaCodigo, 0);
            if (!resExiste.Ok) {
                XtraMessageBox.Show(resExiste.Message, u.c.MsgTituloCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Id 0 makes the header save as a new tariff. The Id returned by the save is then
            // copied back.
            this.Tarifa.Id = 0;
            this.Tarifa.Codigo = TarifaCodigo;
            this.Tarifa.Nombre = TarifaNombre;
            var res = new ResultVO<TarifaVO>();
            using (new WaitCursor(this)) {
                res = this.TarBll.Grabar(this.Tarifa);
                if (!res.Ok) {
                    XtraMessageBox.Show(res.Message, u.c.MsgTituloCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            this.Tarifa.Id = res.Value.Id;
            this.Tarifa.Codigo = TarifaCodigo;

            // Only lines whose zones fit their transit are passed on, the complement of what
            // ContarRecoInter counts. Lines with any other transit value are never passed on.
            var TLiness = new BindingList<TarifaLineaVO>();
            for (int i = 0; i < this.Tarifa.Lineas.Count; i++) {
                if (this.Tarifa.Lineas[i].Transito == TransitoTipoEn.Recogida && this.Tarifa.Lineas[i].ZonaOrigenCodigo == u.c.TarifaLineaZonaVacia) {
                    TLiness.Add(this.Tarifa.Lineas[i]);
                } else if (this.Tarifa.Lineas[i].Transito == TransitoTipoEn.Interciudad && this.Tarifa.Lineas[i].ZonaDestinoCodigo == u.c.TarifaLineaZonaVacia) {
                    TLiness.Add(this.Tarifa.Lineas[i]);
                } else if (this.Tarifa.Lineas[i].Transito == TransitoTipoEn.Puente && (this.Tarifa.Lineas[i].ZonaOrigenCodigo != u.c.TarifaLineaZonaVacia && this.Tarifa.Lineas[i].ZonaDestinoCodigo != u.c.TarifaLineaZonaVacia)) {
                    TLiness.Add(this.Tarifa.Lineas[i]);
                } else {
                    continue;
                }
            }

            // Progress object handed to the line save. Its Fin handler is empty.
            var Pro = u.c.ProIni(null, null);
            Pro.Fin += () => { };
            using (new WaitCursor(this)) {
                // The lines are passed with the user's code rather than the code they carry.
                this.TaLBll.GrabarTarifaLineas(TLiness, TarifaCodigo, Pro);
            }
        }

        /// <summary>
        /// Asks only when two or more lines have Cubicaje below 1. Answering No cancels the save.
        /// </summary>
        private bool CubicajeAviso() {
            // Example: cubicaje 0 on three lines gives Qty 3 and the question appears. With only
            // one such line the check passes silently.
            int Qty = this.Tarifa.Lineas.Count(x => x.Cubicaje < 1);
            if (Qty > 1) {
                string a = string.Format("Hay {0} líneas con cubicaje inferior a 1. ¿Continuamos?", Qty);
                if (XtraMessageBox.Show(a, "Confirmar grabar", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                    return true;
                } else return false;
            }
            return true;
        }

        /// <summary>
        /// Origin and destination gaps are counted separately, and the save is blocked only when
        /// the sum reaches 2. Example: one line missing both zones gives 2 and blocks; one line
        /// missing only its origin gives 1 and passes.
        /// </summary>
        private bool ZonasVaciasAviso() {
            // Only the length is tested. A zone made of spaces counts as filled here, whereas
            // simpleButtonZona_Click treats it as blank.
            int Zo = this.Tarifa.Lineas.Count(x => x.ZonaOrigenCodigo.Length < 1);
            int Zd = this.Tarifa.Lineas.Count(x => x.ZonaDestinoCodigo.Length < 1);
            int ZoZd = Zo + Zd;
            if (ZoZd > 1) {
                string a = string.Format("Hay {0} líneas con zonas vacías. Falta asignar alguna zona!", ZoZd);
                XtraMessageBox.Show(a, "Asigna zonas vacías", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Each transit is checked on its own, and a message appears only when at least two of its
        /// lines are incompatible. It stops at the first transit that fails.
        /// </summary>
        private bool IcompatiblesAviso() {
            // Same conditions as ContarRecoInter, but counted per transit. Example: one bad
            // Recogida line and one bad Puente line give 1 and 1, and no message appears.
            int Qty = this.Tarifa.Lineas.Count(x =>
                    x.Transito == TransitoTipoEn.Recogida &&
                    x.ZonaOrigenCodigo!= u.c.TarifaLineaZonaVacia );
            if (Qty >1) {
                string a = string.Format("Hay {0} líneas con Tránsito Recogida con zonas corruptos. Reviselo!", Qty);
                XtraMessageBox.Show(a, "Asigna zonas válidas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            Qty = this.Tarifa.Lineas.Count(x =>
                    x.Transito == TransitoTipoEn.Interciudad &&
                    x.ZonaDestinoCodigo != u.c.TarifaLineaZonaVacia );
            if (Qty >1) {
                string a = string.Format("Hay {0} líneas con Tránsito Interciudad con zonas corruptos. Reviselo!", Qty);
                XtraMessageBox.Show(a, "Asigna zonas válidas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            Qty = this.Tarifa.Lineas.Count(x =>
                    x.Transito == TransitoTipoEn.Puente &&
                    (x.ZonaDestinoCodigo == u.c.TarifaLineaZonaVacia ||
                    x.ZonaOrigenCodigo == u.c.TarifaLineaZonaVacia  ));
            if (Qty >1) {
                string a = string.Format("Hay {0} líneas con Tránsito Puente con zonas corruptos. Reviselo!", Qty);
                XtraMessageBox.Show(a, "Asigna zonas válidas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The cubicaje confirmation comes first, then the empty-zone check.
        /// </summary>
        private void simpleButtonGrabar_Click(object sender, EventArgs e) {
            if (!this.CubicajeAviso()) return;
            if (!this.ZonasVaciasAviso()) return;
            this.IcompatiblesAviso();
            this.Grabar();
        }

        /// <summary>
        /// Overwrites Cubicaje on every line, not only the selected ones.
        /// </summary>
        private void simpleButtonCubicaje_Click(object sender, EventArgs e) {
            for (int i = 0; i < this.Tarifa.Lineas.Count; i++) {
                // The spin value goes onto every line as it is, including values below 1, which
                // CubicajeAviso questions at save time.
                this.Tarifa.Lineas[i].Cubicaje = this.spinEditCubicaje.Value;
            }
            // Cubicaje doesn't change the count. The call still refreshes the label and
            // upper-cases the codes.
            this.ContarRecoInter();
        }

        private void simpleButtonArticulosGrabar_Click(object sender, EventArgs e) {
            this.GrabarArticulso();
        }

        /// <summary>
        /// Fills only blank zones, on each line and its brackets. Zones already set are left
        /// untouched.
        /// </summary>
        private void simpleButtonZona_Click(object sender, EventArgs e) {
            // The value is taken from the zone picker on the form. A blank value changes nothing.
            string Val = this.codigosCtrlZonas.Valor;
            if (string.IsNullOrWhiteSpace(Val)) return;
            for (int i = 0; i < this.Tarifa.Lineas.Count; i++) {
                // Example: origin "" and destination "Z2" with a picked value of "Z9" give origin
                // "Z9", and the destination stays "Z2".
                if (string.IsNullOrWhiteSpace(this.Tarifa.Lineas[i].ZonaOrigenCodigo)) {
                    this.Tarifa.Lineas[i].ZonaOrigenCodigo = Val;
                    for (int j = 0; j < this.Tarifa.Lineas[i].Pesos.Count; j++) {
                        this.Tarifa.Lineas[i].Pesos[j].ZonaOrigenCodigo = Val;
                    }
                }
                if (string.IsNullOrWhiteSpace(this.Tarifa.Lineas[i].ZonaDestinoCodigo)) {
                    this.Tarifa.Lineas[i].ZonaDestinoCodigo = Val;
                    for (int j = 0; j < this.Tarifa.Lineas[i].Pesos.Count; j++) {
                        this.Tarifa.Lineas[i].Pesos[j].ZonaDestinoCodigo = Val;
                    }
                }
            }
            this.ContarRecoInter();
        }

        /// <summary>
        /// Swaps origin and destination on Interciudad lines only. Brackets are updated so they
        /// keep matching their line.
        /// </summary>
        private void simpleButtonRecogidaInvertirZonas_Click(object sender, EventArgs e) {
            for (int i = 0; i < this.Tarifa.Lineas.Count; i++) {
                if (this.Tarifa.Lineas[i].Transito == TransitoTipoEn.Interciudad) {
                    // Example: an Interciudad line Z1→"" becomes ""→Z1. Each bracket is then set
                    // from the line's new values rather than swapped on its own.
                    var a = this.Tarifa.Lineas[i].ZonaOrigenCodigo;
                    this.Tarifa.Lineas[i].ZonaOrigenCodigo = this.Tarifa.Lineas[i].ZonaDestinoCodigo;
                    this.Tarifa.Lineas[i].ZonaDestinoCodigo = a;
                    for (int j = 0; j < this.Tarifa.Lineas[i].Pesos.Count; j++) {
                        this.Tarifa.Lineas[i].Pesos[j].ZonaOrigenCodigo = this.Tarifa.Lineas[i].ZonaOrigenCodigo;
                        this.Tarifa.Lineas[i].Pesos[j].ZonaDestinoCodigo = this.Tarifa.Lineas[i].ZonaDestinoCodigo;
                    }
                }
            }
            this.ContarRecoInter();
        }

        /// <summary>
        /// Each popup menu item acts on the rows selected in the lines grid.
        /// </summary>
        private void barButtonItemZonaOrigenCambiar_ItemClick(object sender, ItemClickEventArgs e) {
            this.ZonaOrigenCambiar();
        }

        private void barButtonItemZonaDestinoCambiar_ItemClick(object sender, ItemClickEventArgs e) {
            this.ZonaDestinoCambiar();
        }

        private void barButtonItemTransitoCambiar_ItemClick(object sender, ItemClickEventArgs e) {
            this.TransitoCambiar();
        }

        /// <summary>
        /// Applies to the selected rows. Brackets are updated too, so they keep the same keys as
        /// their line.
        /// </summary>
        private void ZonaOrigenCambiar() {
            var Val = this.ZonasVentana(); if (string.IsNullOrWhiteSpace(Val)) return;
            var SelLis = this.gt.SeleccionadosListado();
            for (int i = 0; i < SelLis.Count; i++) {
                // The zone is written exactly as the dialog returned it. Example: after picking
                // "z3", the refresh shows "Z3" on the line while its brackets keep "z3".
                SelLis[i].ZonaOrigenCodigo = Val;
                for (int j = 0; j < SelLis[i].Pesos.Count; j++) {
                    SelLis[i].Pesos[j].ZonaOrigenCodigo = Val;
                }
            }
            this.ContarRecoInter();
        }

        /// <summary>
        /// Same as ZonaOrigenCambiar, but for the destination zone, with the same bracket update
        /// and refresh.
        /// </summary>
        private void ZonaDestinoCambiar() {
            var Val = this.ZonasVentana(); if (string.IsNullOrWhiteSpace(Val)) return;
            var SelLis = this.gt.SeleccionadosListado();
            for (int i = 0; i < SelLis.Count; i++) {
                SelLis[i].ZonaDestinoCodigo = Val;
                for (int j = 0; j < SelLis[i].Pesos.Count; j++) {
                    SelLis[i].Pesos[j].ZonaDestinoCodigo = Val;
                }
            }
            this.ContarRecoInter();
        }

        /// <summary>
        /// Returns an empty string when nothing is picked, and callers then abort.
        /// </summary>
        private string ZonasVentana() {
            var Val = string.Empty;
            // A control created only to open the zone picker. It is never added to the form, and
            // its callback stores the picked code in Val.
            var Cod = new CodigosCtrl();
            Cod.TipoListado = CualEn.Zonas;
            Cod.AlCambiar += (_Codigo, _Descripcion) => {
                Val = _Codigo;
            };
            // Val is read as soon as this returns, so the result depends on the picker raising
            // AlCambiar before FormularioGenericoAbrir returns.
            Cod.FormularioGenericoAbrir();
            return Val;
        }

        /// <summary>
        /// Only Recogida, Interciudad or Puente are applied. Closing the dialog without a choice
        /// leaves NoDefinido, which triggers the message. The counter is refreshed even on cancel.
        /// </summary>
        private void TransitoCambiar() {
            var Val = TransitoTipoEn.NoDefinido;
            var frm = new TransitoForm();
            frm.Owner = this;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.AlCambio += (_Val) => {
                Val = _Val;
            };
            // Only an OK result applies the change. Any other result skips both the change and the
            // error message.
            if (frm.ShowDialog() == DialogResult.OK) {
                if (Val == TransitoTipoEn.Recogida || Val == TransitoTipoEn.Interciudad || Val == TransitoTipoEn.Puente) {
                    var SelLis = this.gt.SeleccionadosListado();
                    for (int i = 0; i < SelLis.Count; i++) {
                        SelLis[i].Transito = Val;
                        for (int j = 0; j < SelLis[i].Pesos.Count; j++) {
                            SelLis[i].Pesos[j].Transito = Val;
                        }
                    }
                } else {
                    XtraMessageBox.Show("Solo se puede cambiar para R, I o P ", u.c.MsgTituloCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.ContarRecoInter();
        }

        private void gridViewArticulos_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            // The zone/transit menu opens at the cursor only when the click lands on a row.
            if (e.HitInfo.InRow) {
                this.popupMenu1.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>
        /// Shows lines with either zone empty.
        /// </summary>
        private void simpleButtonPuenteFiltro_Click(object sender, EventArgs e) {
            // Clears any existing column filter first, so filters don't stack.
            this.gridViewArticulos.ClearColumnsFilter();
            this.gridViewArticulos.Columns["Transito"].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
            this.gridViewArticulos.ActiveFilterString = " [Zona Origen] = '' or [Zona Destino] = '' ";
        }

        /// <summary>
        /// Shows lines with an empty origin and a filled destination.
        /// </summary>
        private void simpleButtonFiltroRecogida_Click(object sender, EventArgs e) {
            // Same clear-then-filter sequence as the Puente filter, with a different condition.
            this.gridViewArticulos.ClearColumnsFilter();
            this.gridViewArticulos.Columns["Transito"].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
            this.gridViewArticulos.ActiveFilterString = " [Zona Origen] = '' and [Zona Destino] <> '' ";
        }

        /// <summary>
        /// Shows lines with a filled origin and an empty destination.
        /// </summary>
        private void simpleButtonInterciudadFiltro_Click(object sender, EventArgs e) {
            // Same clear-then-filter sequence as the Puente filter, with a different condition.
            this.gridViewArticulos.ClearColumnsFilter();
            this.gridViewArticulos.Columns["Transito"].FilterMode = DevExpress.XtraGrid.ColumnFilterMode.Value;
            this.gridViewArticulos.ActiveFilterString = " [Zona Origen] <> '' and [Zona Destino] = '' ";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.excelLeerCtrl1 = new Beltatra.FACT.Ctrls.ExcelLeerCtrl();
            this.memoEditNoExisten = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.PesosPreciosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridViewTramos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaLineaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigenCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestinoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.TarifasLineasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewArticulos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticuloNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTarifaCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticuloCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaOrigenCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZonaDestinoCodigo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransito1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPesoBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFraccionBase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicaje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCubicarDesde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcesoPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKilometrosCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKilometrosPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditCubicaje = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCubicaje = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControlNoImportables = new DevExpress.XtraEditors.LabelControl();
            this.codigosCtrlImpuestos = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonArticulosGrabar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonZona = new DevExpress.XtraEditors.SimpleButton();
            this.codigosCtrlZonas = new Beltatra.FACT.Ctrls.CodigosCtrl();
            this.simpleButtonRecogidaInvertirZonas = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemZonaOrigenCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZonaDestinoCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemTransitoCambiar = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.simpleButtonRecogidaFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonPuenteFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonInterciudadFiltro = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNoExisten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PesosPreciosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTramos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarifasLineasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicaje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // excelLeerCtrl1
            // 
            this.excelLeerCtrl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.excelLeerCtrl1.Columnas = null;
            this.excelLeerCtrl1.Location = new System.Drawing.Point(355, 17);
            this.excelLeerCtrl1.MaximumSize = new System.Drawing.Size(1000, 23);
            this.excelLeerCtrl1.MinimumSize = new System.Drawing.Size(100, 23);
            this.excelLeerCtrl1.Name = "excelLeerCtrl1";
            this.excelLeerCtrl1.Size = new System.Drawing.Size(268, 23);
            this.excelLeerCtrl1.TabIndex = 0;
            // 
            // memoEditNoExisten
            // 
            this.memoEditNoExisten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.memoEditNoExisten.Location = new System.Drawing.Point(12, 45);
            this.memoEditNoExisten.Name = "memoEditNoExisten";
            this.memoEditNoExisten.Properties.ReadOnly = true;
            this.memoEditNoExisten.Size = new System.Drawing.Size(131, 475);
            this.memoEditNoExisten.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "No existen";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelControl3.Location = new System.Drawing.Point(629, 22);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(87, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Tramos a importar";
            // 
            // PesosPreciosBindingSource
            // 
            this.PesosPreciosBindingSource.DataSource = typeof(Beltatra.FACT.VO.PesoPrecioVO);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.PesosPreciosBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(817, 45);
            this.gridControl1.MainView = this.gridViewTramos;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(267, 475);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTramos});
            // 
            // gridViewTramos
            // 
            this.gridViewTramos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colTarifaLineaId,
            this.colTarifaCodigo,
            this.colArticuloCodigo,
            this.colZonaOrigenCodigo,
            this.colZonaDestinoCodigo,
            this.colTransito,
            this.colPeso,
            this.colPrecio});
            this.gridViewTramos.GridControl = this.gridControl1;
            this.gridViewTramos.Name = "gridViewTramos";
            this.gridViewTramos.OptionsBehavior.ReadOnly = true;
            this.gridViewTramos.OptionsView.ShowFooter = true;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colTarifaLineaId
            // 
            this.colTarifaLineaId.FieldName = "TarifaLineaId";
            this.colTarifaLineaId.Name = "colTarifaLineaId";
            // 
            // colTarifaCodigo
            // 
            this.colTarifaCodigo.FieldName = "TarifaCodigo";
            this.colTarifaCodigo.Name = "colTarifaCodigo";
            // 
            // colArticuloCodigo
            // 
            this.colArticuloCodigo.Caption = "Articulo";
            this.colArticuloCodigo.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo.Name = "colArticuloCodigo";
            this.colArticuloCodigo.Visible = true;
            this.colArticuloCodigo.VisibleIndex = 5;
            // 
            // colZonaOrigenCodigo
            // 
            this.colZonaOrigenCodigo.Caption = "Origen";
            this.colZonaOrigenCodigo.FieldName = "ZonaOrigenCodigo";
            this.colZonaOrigenCodigo.Name = "colZonaOrigenCodigo";
            this.colZonaOrigenCodigo.Visible = true;
            this.colZonaOrigenCodigo.VisibleIndex = 3;
            // 
            // colZonaDestinoCodigo
            // 
            this.colZonaDestinoCodigo.Caption = "Destino";
            this.colZonaDestinoCodigo.FieldName = "ZonaDestinoCodigo";
            this.colZonaDestinoCodigo.Name = "colZonaDestinoCodigo";
            this.colZonaDestinoCodigo.Visible = true;
            this.colZonaDestinoCodigo.VisibleIndex = 4;
            // 
            // colTransito
            // 
            this.colTransito.FieldName = "Transito";
            this.colTransito.Name = "colTransito";
            this.colTransito.Visible = true;
            this.colTransito.VisibleIndex = 2;
            // 
            // colPeso
            // 
            this.colPeso.FieldName = "Peso";
            this.colPeso.Name = "colPeso";
            this.colPeso.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Peso", "Num: {0}")});
            this.colPeso.Visible = true;
            this.colPeso.VisibleIndex = 0;
            // 
            // colPrecio
            // 
            this.colPrecio.FieldName = "Precio";
            this.colPrecio.Name = "colPrecio";
            this.colPrecio.Visible = true;
            this.colPrecio.VisibleIndex = 1;
            // 
            // gridControl2
            // 
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl2.DataSource = this.TarifasLineasBindingSource;
            gridLevelNode1.RelationName = "Level1";
            this.gridControl2.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControl2.Location = new System.Drawing.Point(149, 45);
            this.gridControl2.MainView = this.gridViewArticulos;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(662, 475);
            this.gridControl2.TabIndex = 3;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewArticulos});
            // 
            // TarifasLineasBindingSource
            // 
            this.TarifasLineasBindingSource.DataSource = typeof(Beltatra.FACT.VO.TarifaLineaVO);
            // 
            // gridViewArticulos
            // 
            this.gridViewArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticuloNombre,
            this.colTarifaId,
            this.colTarifaCodigo1,
            this.colArticuloCodigo1,
            this.colZonaOrigenCodigo1,
            this.colZonaDestinoCodigo1,
            this.colTransito1,
            this.colPesoBase,
            this.colFraccionBase,
            this.colCubicaje,
            this.colCubicarDesde,
            this.colExcesoCodigo,
            this.colExcesoPeso,
            this.colExcesoPrecio,
            this.colKilometrosCodigo,
            this.colKilometrosPrecio,
            this.colId1});
            this.gridViewArticulos.GridControl = this.gridControl2;
            this.gridViewArticulos.Name = "gridViewArticulos";
            this.gridViewArticulos.OptionsBehavior.ReadOnly = true;
            this.gridViewArticulos.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewArticulos.OptionsFind.AlwaysVisible = true;
            this.gridViewArticulos.OptionsFind.FindNullPrompt = "Buscar ...";
            this.gridViewArticulos.OptionsSelection.MultiSelect = true;
            this.gridViewArticulos.OptionsView.ShowAutoFilterRow = true;
            this.gridViewArticulos.OptionsView.ShowFooter = true;
            this.gridViewArticulos.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewArticulos_PopupMenuShowing);
            // 
            // colArticuloNombre
            // 
            this.colArticuloNombre.FieldName = "ArticuloNombre";
            this.colArticuloNombre.Name = "colArticuloNombre";
            // 
            // colTarifaId
            // 
            this.colTarifaId.FieldName = "TarifaId";
            this.colTarifaId.Name = "colTarifaId";
            // 
            // colTarifaCodigo1
            // 
            this.colTarifaCodigo1.FieldName = "TarifaCodigo";
            this.colTarifaCodigo1.Name = "colTarifaCodigo1";
            // 
            // colArticuloCodigo1
            // 
            this.colArticuloCodigo1.Caption = "Codigo";
            this.colArticuloCodigo1.FieldName = "ArticuloCodigo";
            this.colArticuloCodigo1.Name = "colArticuloCodigo1";
            this.colArticuloCodigo1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "ArticuloCodigo", "Num: {0}")});
            this.colArticuloCodigo1.Visible = true;
            this.colArticuloCodigo1.VisibleIndex = 0;
            // 
            // colZonaOrigenCodigo1
            // 
            this.colZonaOrigenCodigo1.Caption = "Zona Origen";
            this.colZonaOrigenCodigo1.FieldName = "ZonaOrigenCodigo";
            this.colZonaOrigenCodigo1.Name = "colZonaOrigenCodigo1";
            this.colZonaOrigenCodigo1.Visible = true;
            this.colZonaOrigenCodigo1.VisibleIndex = 1;
            // 
            // colZonaDestinoCodigo1
            // 
            this.colZonaDestinoCodigo1.Caption = "Zona Destino";
            this.colZonaDestinoCodigo1.FieldName = "ZonaDestinoCodigo";
            this.colZonaDestinoCodigo1.Name = "colZonaDestinoCodigo1";
            this.colZonaDestinoCodigo1.Visible = true;
            this.colZonaDestinoCodigo1.VisibleIndex = 2;
            // 
            // colTransito1
            // 
            this.colTransito1.FieldName = "Transito";
            this.colTransito1.Name = "colTransito1";
            this.colTransito1.Visible = true;
            this.colTransito1.VisibleIndex = 3;
            // 
            // colPesoBase
            // 
            this.colPesoBase.FieldName = "PesoBase";
            this.colPesoBase.Name = "colPesoBase";
            this.colPesoBase.Visible = true;
            this.colPesoBase.VisibleIndex = 4;
            // 
            // colFraccionBase
            // 
            this.colFraccionBase.FieldName = "FraccionBase";
            this.colFraccionBase.Name = "colFraccionBase";
            // 
            // colCubicaje
            // 
            this.colCubicaje.FieldName = "Cubicaje";
            this.colCubicaje.Name = "colCubicaje";
            this.colCubicaje.Visible = true;
            this.colCubicaje.VisibleIndex = 5;
            // 
            // colCubicarDesde
            // 
            this.colCubicarDesde.FieldName = "CubicarDesde";
            this.colCubicarDesde.Name = "colCubicarDesde";
            // 
            // colExcesoCodigo
            // 
            this.colExcesoCodigo.Caption = "Excesos Codigo";
            this.colExcesoCodigo.FieldName = "ExcesoCodigo";
            this.colExcesoCodigo.Name = "colExcesoCodigo";
            this.colExcesoCodigo.Visible = true;
            this.colExcesoCodigo.VisibleIndex = 6;
            // 
            // colExcesoPeso
            // 
            this.colExcesoPeso.Caption = "Excesos Peso";
            this.colExcesoPeso.FieldName = "ExcesoPeso";
            this.colExcesoPeso.Name = "colExcesoPeso";
            this.colExcesoPeso.Visible = true;
            this.colExcesoPeso.VisibleIndex = 7;
            // 
            // colExcesoPrecio
            // 
            this.colExcesoPrecio.Caption = "Excesos Precio";
            this.colExcesoPrecio.FieldName = "ExcesoPrecio";
            this.colExcesoPrecio.Name = "colExcesoPrecio";
            this.colExcesoPrecio.Visible = true;
            this.colExcesoPrecio.VisibleIndex = 8;
            // 
            // colKilometrosCodigo
            // 
            this.colKilometrosCodigo.FieldName = "KilometrosCodigo";
            this.colKilometrosCodigo.Name = "colKilometrosCodigo";
            // 
            // colKilometrosPrecio
            // 
            this.colKilometrosPrecio.FieldName = "KilometrosPrecio";
            this.colKilometrosPrecio.Name = "colKilometrosPrecio";
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            // 
            // simpleButtonGrabar
            // 
            this.simpleButtonGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonGrabar.Location = new System.Drawing.Point(943, 580);
            this.simpleButtonGrabar.Name = "simpleButtonGrabar";
            this.simpleButtonGrabar.Size = new System.Drawing.Size(141, 23);
            this.simpleButtonGrabar.TabIndex = 4;
            this.simpleButtonGrabar.Text = "Grabar importados";
            this.simpleButtonGrabar.Click += new System.EventHandler(this.simpleButtonGrabar_Click);
            // 
            // spinEditCubicaje
            // 
            this.spinEditCubicaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.spinEditCubicaje.EditValue = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.spinEditCubicaje.Location = new System.Drawing.Point(278, 555);
            this.spinEditCubicaje.Name = "spinEditCubicaje";
            this.spinEditCubicaje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditCubicaje.Size = new System.Drawing.Size(51, 20);
            this.spinEditCubicaje.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl4.Location = new System.Drawing.Point(228, 559);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(44, 13);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Cubicaje";
            // 
            // simpleButtonCubicaje
            // 
            this.simpleButtonCubicaje.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonCubicaje.Location = new System.Drawing.Point(228, 580);
            this.simpleButtonCubicaje.Name = "simpleButtonCubicaje";
            this.simpleButtonCubicaje.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonCubicaje.TabIndex = 7;
            this.simpleButtonCubicaje.Text = "Cambiar cubicaje";
            this.simpleButtonCubicaje.Click += new System.EventHandler(this.simpleButtonCubicaje_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Red;
            this.panel1.Location = new System.Drawing.Point(1061, 554);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(23, 23);
            this.panel1.TabIndex = 8;
            // 
            // labelControlNoImportables
            // 
            this.labelControlNoImportables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlNoImportables.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlNoImportables.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlNoImportables.Location = new System.Drawing.Point(906, 545);
            this.labelControlNoImportables.Name = "labelControlNoImportables";
            this.labelControlNoImportables.Size = new System.Drawing.Size(149, 31);
            this.labelControlNoImportables.TabIndex = 6;
            this.labelControlNoImportables.Text = "No importables :";
            // 
            // codigosCtrlImpuestos
            // 
            this.codigosCtrlImpuestos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.codigosCtrlImpuestos.ClienteCodigoFiltro = null;
            this.codigosCtrlImpuestos.CodigoRuta = 0;
            this.codigosCtrlImpuestos.CompletarConCeros = null;
            this.codigosCtrlImpuestos.EnMayuscula = false;
            this.codigosCtrlImpuestos.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlImpuestos.FormularioPadre = null;
            this.codigosCtrlImpuestos.Location = new System.Drawing.Point(13, 555);
            this.codigosCtrlImpuestos.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlImpuestos.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlImpuestos.Name = "codigosCtrlImpuestos";
            this.codigosCtrlImpuestos.Size = new System.Drawing.Size(180, 20);
            this.codigosCtrlImpuestos.SoloLectura = false;
            this.codigosCtrlImpuestos.TabIndex = 9;
            this.codigosCtrlImpuestos.TipoListado = Beltatra.FACT.Ctrls.CualEn.Impuestos;
            this.codigosCtrlImpuestos.Valor = "";
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl5.Location = new System.Drawing.Point(13, 536);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Impuesto";
            // 
            // simpleButtonArticulosGrabar
            // 
            this.simpleButtonArticulosGrabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonArticulosGrabar.Location = new System.Drawing.Point(13, 580);
            this.simpleButtonArticulosGrabar.Name = "simpleButtonArticulosGrabar";
            this.simpleButtonArticulosGrabar.Size = new System.Drawing.Size(180, 23);
            this.simpleButtonArticulosGrabar.TabIndex = 4;
            this.simpleButtonArticulosGrabar.Text = "Grabar artículos no existentes";
            this.simpleButtonArticulosGrabar.Click += new System.EventHandler(this.simpleButtonArticulosGrabar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(149, 22);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Todos importar";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Location = new System.Drawing.Point(943, 22);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(35, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Pesos: ";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl7.Location = new System.Drawing.Point(370, 536);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(57, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Satisfactor";
            // 
            // simpleButtonZona
            // 
            this.simpleButtonZona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonZona.Location = new System.Drawing.Point(370, 580);
            this.simpleButtonZona.Name = "simpleButtonZona";
            this.simpleButtonZona.Size = new System.Drawing.Size(180, 23);
            this.simpleButtonZona.TabIndex = 7;
            this.simpleButtonZona.Text = "Cambiar cubicaje";
            this.simpleButtonZona.Click += new System.EventHandler(this.simpleButtonZona_Click);
            // 
            // codigosCtrlZonas
            // 
            this.codigosCtrlZonas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.codigosCtrlZonas.ClienteCodigoFiltro = null;
            this.codigosCtrlZonas.CodigoRuta = 0;
            this.codigosCtrlZonas.CompletarConCeros = null;
            this.codigosCtrlZonas.EnMayuscula = false;
            this.codigosCtrlZonas.EstadoTipo = Beltatra.FACT.VO.EstadosTiposEn.Activo;
            this.codigosCtrlZonas.FormularioPadre = null;
            this.codigosCtrlZonas.Location = new System.Drawing.Point(370, 555);
            this.codigosCtrlZonas.MaximumSize = new System.Drawing.Size(1000, 20);
            this.codigosCtrlZonas.MinimumSize = new System.Drawing.Size(100, 20);
            this.codigosCtrlZonas.Name = "codigosCtrlZonas";
            this.codigosCtrlZonas.Size = new System.Drawing.Size(180, 20);
            this.codigosCtrlZonas.SoloLectura = false;
            this.codigosCtrlZonas.TabIndex = 9;
            this.codigosCtrlZonas.TipoListado = Beltatra.FACT.Ctrls.CualEn.Zonas;
            this.codigosCtrlZonas.Valor = "";
            // 
            // simpleButtonRecogidaInvertirZonas
            // 
            this.simpleButtonRecogidaInvertirZonas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonRecogidaInvertirZonas.Location = new System.Drawing.Point(594, 582);
            this.simpleButtonRecogidaInvertirZonas.Name = "simpleButtonRecogidaInvertirZonas";
            this.simpleButtonRecogidaInvertirZonas.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonRecogidaInvertirZonas.TabIndex = 7;
            this.simpleButtonRecogidaInvertirZonas.Text = "Cambiar cubicaje";
            this.simpleButtonRecogidaInvertirZonas.Click += new System.EventHandler(this.simpleButtonRecogidaInvertirZonas_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl8.Location = new System.Drawing.Point(594, 550);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 26);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "Recogidas a Interciudades";
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZonaOrigenCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZonaDestinoCambiar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemTransitoCambiar)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItemZonaOrigenCambiar
            // 
            this.barButtonItemZonaOrigenCambiar.Caption = "Cambiar origen ...";
            this.barButtonItemZonaOrigenCambiar.Id = 0;
            this.barButtonItemZonaOrigenCambiar.Name = "barButtonItemZonaOrigenCambiar";
            this.barButtonItemZonaOrigenCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZonaOrigenCambiar_ItemClick);
            // 
            // barButtonItemZonaDestinoCambiar
            // 
            this.barButtonItemZonaDestinoCambiar.Caption = "Cambiar destino ...";
            this.barButtonItemZonaDestinoCambiar.Id = 1;
            this.barButtonItemZonaDestinoCambiar.Name = "barButtonItemZonaDestinoCambiar";
            this.barButtonItemZonaDestinoCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemZonaDestinoCambiar_ItemClick);
            // 
            // barButtonItemTransitoCambiar
            // 
            this.barButtonItemTransitoCambiar.Caption = "Cambiar transito ...";
            this.barButtonItemTransitoCambiar.Id = 2;
            this.barButtonItemTransitoCambiar.Name = "barButtonItemTransitoCambiar";
            this.barButtonItemTransitoCambiar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemTransitoCambiar_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemZonaOrigenCambiar,
            this.barButtonItemZonaDestinoCambiar,
            this.barButtonItemTransitoCambiar});
            this.barManager1.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1096, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 617);
            this.barDockControlBottom.Size = new System.Drawing.Size(1096, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 617);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1096, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 617);
            // 
            // simpleButtonRecogidaFiltro
            // 
            this.simpleButtonRecogidaFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonRecogidaFiltro.Location = new System.Drawing.Point(736, 556);
            this.simpleButtonRecogidaFiltro.Name = "simpleButtonRecogidaFiltro";
            this.simpleButtonRecogidaFiltro.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonRecogidaFiltro.TabIndex = 7;
            this.simpleButtonRecogidaFiltro.Text = "Filtrar recogidas";
            this.simpleButtonRecogidaFiltro.Click += new System.EventHandler(this.simpleButtonFiltroRecogida_Click);
            // 
            // simpleButtonPuenteFiltro
            // 
            this.simpleButtonPuenteFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonPuenteFiltro.Location = new System.Drawing.Point(736, 530);
            this.simpleButtonPuenteFiltro.Name = "simpleButtonPuenteFiltro";
            this.simpleButtonPuenteFiltro.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonPuenteFiltro.TabIndex = 7;
            this.simpleButtonPuenteFiltro.Text = "Filtrar puentes";
            this.simpleButtonPuenteFiltro.Click += new System.EventHandler(this.simpleButtonPuenteFiltro_Click);
            // 
            // simpleButtonInterciudadFiltro
            // 
            this.simpleButtonInterciudadFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonInterciudadFiltro.Location = new System.Drawing.Point(736, 582);
            this.simpleButtonInterciudadFiltro.Name = "simpleButtonInterciudadFiltro";
            this.simpleButtonInterciudadFiltro.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonInterciudadFiltro.TabIndex = 7;
            this.simpleButtonInterciudadFiltro.Text = "Filtrar interciudades";
            this.simpleButtonInterciudadFiltro.Click += new System.EventHandler(this.simpleButtonInterciudadFiltro_Click);
            // 
            // TarifaExcelImportarSGCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1096, 617);
            this.Controls.Add(this.codigosCtrlZonas);
            this.Controls.Add(this.codigosCtrlImpuestos);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.simpleButtonInterciudadFiltro);
            this.Controls.Add(this.simpleButtonPuenteFiltro);
            this.Controls.Add(this.simpleButtonRecogidaFiltro);
            this.Controls.Add(this.simpleButtonRecogidaInvertirZonas);
            this.Controls.Add(this.simpleButtonZona);
            this.Controls.Add(this.simpleButtonCubicaje);
            this.Controls.Add(this.labelControlNoImportables);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.spinEditCubicaje);
            this.Controls.Add(this.simpleButtonArticulosGrabar);
            this.Controls.Add(this.simpleButtonGrabar);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.memoEditNoExisten);
            this.Controls.Add(this.excelLeerCtrl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TarifaExcelImportarSGCForm";
            this.Text = "Tarifa Excel Importar SGC";
            this.Load += new System.EventHandler(this.TarifaExcelImportarForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditNoExisten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PesosPreciosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTramos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarifasLineasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCubicaje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
