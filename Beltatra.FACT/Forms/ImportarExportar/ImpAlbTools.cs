/*
 * Manages a DataGridView that shows one spreadsheet's rows so that each file column can be linked
 * to a shipment-note field, then validated, edited and turned into AlbaranVO objects. A column
 * counts as linked when its header back colour equals EncabezadoColor. Validation, the error and
 * link counts, toggling and saving all test that colour, while each column's Tag keeps the file
 * header it was loaded with. Links come from the context menu (ColumnaControl), from name matching
 * in Automatico, or from a saved AlbaranColumnasConfiguracionVO that Go replays through
 * PonerConfiguracion. Ini(grid, combo, configuration, form) must run first, then ExcelRegistros is
 * set, which binds and indexes the rows, and then Go runs. Importar reads the grid back, applies
 * form defaults and client addresses, and reports required fields left unlinked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars; 
using Beltatra.FACT.BLL;
using static Beltatra.FACT.Tools.Herramientas;
using Beltatra.FACT.Tools;

using Beltatra.FACT.VO;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO; 
using Telmedor.Tools;


namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Holds the grid, the sheet combo, the converter configuration and the selection state for one
    /// import session. Each property setter raises OnPropertyChanged, which comes from BaseVO, so
    /// bound controls follow ErroresCont, EncabeCont and the other values. Some setters also act on
    /// the grid (Hojas, ExcelRegistros, OrdenarPorColumnas), so they need the controls that
    /// Ini(grid, ...) stores.
    /// </summary>
    class ImpAlbTools : BaseVO
    {
        /// <summary>
        /// Created in Ini(grid, ...). Only VerificarCamposBasicos uses it, comparing the results of
        /// AFecha, AEntero and ADecimal on the form defaults held in ConfigConv.
        /// </summary>
        internal UbConvert Ub;
        /// <summary>
        /// Created on first use by Importar and kept for later imports, so the active client list
        /// is fetched again on each Importar call through the same instance.
        /// </summary>
        internal ClientesBLL CliBll;
        internal DepartamentosBLL DepBll;
        
        internal BindingList<DepartamentoVO> DptosLista;
        /// <summary>
        /// Gate for ContarTodo and ContarViculados. Bulk passes (PonerConfiguracion, ValidarTodo)
        /// set it to false so that per-cell validation does not rescan the whole grid once per
        /// cell. They set it back to true and count once at the end. Leaving it false keeps both
        /// counters frozen.
        /// </summary>
        bool PuedeContar = true;
        /// <summary>
        /// Name of the column that the Rellenar and Reemplazar dialogs act on. It is taken from
        /// ColumnaId when the dialog opens, so it is the column last clicked or hovered.
        /// </summary>
        string RellenarColumna = string.Empty;
        /// <summary>
        /// Starts as PrecargarPlataforma and is overwritten by each Importar call before
        /// VerificarCamposBasicos reads it. It decides whether sender (TransitoEntrada) or
        /// recipient (TransitoSalida) fields are checked as required.
        /// </summary>
        TransitoTipoEn Tran = TransitoTipoEn.PrecargarPlataforma;
        
        /// <summary>
        /// Raised when the sheet combo's value changes. It carries the last clicked or hovered
        /// column name and index, not the sheet name.
        /// </summary>
        internal event Action<string, int> Selecciono;
        /// <summary>
        /// Raised on a column header click with the column index and the row index, which is -1 for
        /// a header.
        /// </summary>
        internal event Action<int, int> EncabezadoClick;
        /// <summary>
        /// Raised by PonerConfiguracion once the saved fields are linked and before words are
        /// highlighted and extra columns added.
        /// </summary>
        internal event Action<AlbaranColumnasConfiguracionVO> AlPonerConfiguracion;
        /// <summary>
        /// Raised after the sender or recipient postal-code menu item toggles its link, with
        /// "REMITENTE" or "DESTINATARIO" as argument.
        /// </summary>
        internal event Action<string> AlCodigoPostal;
                 
        /// <summary>
        /// The sheet selector. Combo fills the repository combo _Cb0 with Hojas and sets
        /// _Cb.EditValue to the first sheet, which fires EditValueChanged.
        /// </summary>
        internal BarEditItem _Cb;
        internal DevExpress.XtraEditors.Repository.RepositoryItemComboBox _Cb0;
        /// <summary>
        /// The grid every method works on. Its DataSource is _excelRegistros, so adding or removing
        /// table columns and rows changes the grid's columns and rows.
        /// </summary>
        internal DataGridView _Dg;

        /// <summary>
        /// Colour that marks a linked column header. Code everywhere compares it by equality, so
        /// changing it after columns are linked makes those columns count as unlinked.
        /// </summary>
        internal Color EncabezadoColor;
        internal Color PalabraColor;
        /// <summary>
        /// Back colour of a cell that failed validation. ContarTodo counts only cells with exactly
        /// this colour, so word highlighting (PalabraColor) never adds to the error count.
        /// </summary>
        internal Color ErrorColor;

        /// <summary>
        /// Rebuilt by every Ini() call, which replaces all menu items and so clears every tick. It
        /// stays disabled until ExcelRegistrosFijar finds at least one row.
        /// </summary>
        private ContextMenuStrip _CntxtMenuStrip;

        private ToolStripMenuItem MsAlbaran;
        private ToolStripMenuItem MsExpedicion;
        private ToolStripMenuItem MsCliente;
        private ToolStripMenuItem MsDepartamento;
        private ToolStripMenuItem MsFecha;
        private ToolStripMenuItem MsReferencia1;
        private ToolStripMenuItem MsReferencia2;
        private ToolStripMenuItem MsArticulo;
        private ToolStripMenuItem MsTransito;
        private ToolStripMenuItem MsSabadoEntrega;
        private ToolStripMenuItem MsRetornoCon;
        private ToolStripMenuItem MsLluviaCon;
        private ToolStripMenuItem MsAcuseCon;
        private ToolStripMenuItem MsObservaciones;
        private ToolStripMenuItem MsRNombre;
        private ToolStripMenuItem MsRPoblacion;
        private ToolStripMenuItem MsRCodigoPostal;
        private ToolStripMenuItem MsRVia;
        private ToolStripMenuItem MsRDireccion;
        private ToolStripMenuItem MsRNumero;
        private ToolStripMenuItem MsRPiso;
        private ToolStripMenuItem MsRTelefono;
        private ToolStripMenuItem MsREmail;
        private ToolStripMenuItem MsRPais;
        private ToolStripMenuItem MsDNombre;
        private ToolStripMenuItem MsDPoblacion;
        private ToolStripMenuItem MsDCodigoPostal;
        private ToolStripMenuItem MsDVia;
        private ToolStripMenuItem MsDDireccion;
        private ToolStripMenuItem MsDNumero;
        private ToolStripMenuItem MsDPiso;
        private ToolStripMenuItem MsDTelefono;
        private ToolStripMenuItem MsDEmail;
        private ToolStripMenuItem MsDPais;
        private ToolStripMenuItem MsBultos;
        private ToolStripMenuItem MsPeso;
        private ToolStripMenuItem MsPortesDebido;
        private ToolStripMenuItem MsAnticipo;
        private ToolStripMenuItem MsReembolso;
        private ToolStripMenuItem MsValor;
        private ToolStripMenuItem MsCobrarCuentaCliente;
        private ToolStripMenuItem MsGestionOrigen;
        private ToolStripMenuItem MsGestionDestino;
        private ToolStripMenuItem MsIdentificacionDestinatario;
        private ToolStripMenuItem MsAlto;
        private ToolStripMenuItem MsAncho;
        private ToolStripMenuItem MsLargo;
        private ToolStripMenuItem MsG1;
        private ToolStripMenuItem MsG2;
        private ToolStripMenuItem MsG3;
        private ToolStripMenuItem MsPlataforma;
        /// <summary>
        /// Parent items of the sender and recipient submenus. They are internal so the owning form
        /// can reach them. Their field items sit in DropDownItems.
        /// </summary>
        internal ToolStripMenuItem MsRemitente;
        internal ToolStripMenuItem MsDestinatario;
        /// <summary>
        /// Editing actions at the foot of the menu. They act on ColumnaId, on the selected cells or
        /// on ColumnasSeleccionadas rather than linking a field.
        /// </summary>
        private ToolStripMenuItem MsRellenar;
        private ToolStripMenuItem MsReemplazar;
        private ToolStripMenuItem MsCombinar;
        private ToolStripMenuItem MsBorrarColumna;
        private ToolStripMenuItem MsBorrarFila;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;

        //Variables asociadas a Campos Requeridos

        private AlbaranCamposRequeridosesBLL CampRequeBLL;
        /// <summary>
        /// Converter configuration given to Ini(grid, ...). PonerConfiguracion reads it. The
        /// combination and new-column slots are written back into it as the user works, and
        /// ConfiguracionColumnasGrabar copies from it into a fresh object for saving.
        /// </summary>
        internal AlbaranColumnasConfiguracionVO ConfigConv;


        #region Propiedades ...
        /// <summary>
        /// Record of renames as pairs of file header and field name. CambiarAlNombreOriginal uses
        /// it to undo a link, and ColumnaAutoDetectar2 uses it to skip fields or headers already
        /// paired.
        /// </summary>
        private BindingList<ColumnaMemoriaVO> _ColumnasMemoria;
        public BindingList<ColumnaMemoriaVO> ColumnasListado
        {
            get { return _ColumnasMemoria; }
            set
            {
                _ColumnasMemoria = value;
                OnPropertyChanged("ColumnasListado");
            }
        }

        private string _Archivo;
        /// <summary>
        /// File name shown in the CompatibilidadConfirmar error message. Nothing here reads the
        /// file.
        /// </summary>
        public string Archivo
        {
            get { return _Archivo; }
            set
            {
                _Archivo = value;
                OnPropertyChanged("Archivo");
            }
        }

        private int _hojaIndice;
        public int HojaIndice
        {
            get { return _hojaIndice; }
            set
            {
                _hojaIndice = value;
                OnPropertyChanged("HojaIndice");
            }
        }

        /// <summary>
        /// Cleared by HolasLimpiar together with the combo.
        /// </summary>
        private string _hojaNombre;
        public string HojaNombre
        {
            get { return _hojaNombre; }
            set
            {
                _hojaNombre = value;
                OnPropertyChanged("HojaNombre");
            }
        }

        private List<string> _hojas;
        /// <summary>
        /// The setter calls Combo, so it needs _Cb0 from Ini(grid, ...). Ini() sets it to an empty
        /// list, which just clears the combo.
        /// </summary>
        public List<string> Hojas
        {
            get { return _hojas; }
            set
            {
                _hojas = value;
                OnPropertyChanged("Hojas");
                Combo();
            }
        }

        private DataTable _excelRegistros;
        /// <summary>
        /// The setter binds the table to the grid through ExcelRegistrosFijar. That strips blank
        /// rows, tags columns and adds the "index" column, so the stored table afterwards is a new
        /// table and not the one assigned.
        /// </summary>
        public DataTable ExcelRegistros
        {
            get { return _excelRegistros; }
            set
            {
                _excelRegistros = value;
                OnPropertyChanged("ExcelRegistros");
                ExcelRegistrosFijar();
            }
        }

        /// <summary>
        /// Filled by Importar from the grid rows, then changed in place with form defaults,
        /// addresses and notification flags.
        /// </summary>
        private BindingList<AlbaranVO> _albaranes;
        public BindingList<AlbaranVO> Albaranes
        {
            get { return _albaranes; }
            set
            {
                _albaranes = value;
                OnPropertyChanged("Albaranes");
            }
        }

        private int _columnaId;
        /// <summary>
        /// Column under the last click or mouse-enter, or the header last clicked. The menu actions
        /// and Rellenar or Reemplazar read it.
        /// </summary>
        public int ColumnaId
        {
            get { return _columnaId; }
            set
            {
                _columnaId = value;
                OnPropertyChanged("ColumnaId");
            }
        }

        private string _columnaNombre;
        public string ColumnaNombre
        {
            get { return _columnaNombre; }
            set
            {
                _columnaNombre = value;
                OnPropertyChanged("ColumnaNombre");
            }
        }

        private Type _columnaTipo;
        /// <summary>
        /// Value type of the column in ColumnaId. The Rellenar and Reemplazar menu items run only
        /// when its full name contains "String".
        /// </summary>
        public Type ColumnaTipo
        {
            get { return _columnaTipo; }
            set
            {
                _columnaTipo = value;
                OnPropertyChanged("ColumnaTipo");
            }
        }

        private int _filaId;
        /// <summary>
        /// Row of the last click or mouse-enter, and -1 after a header click.
        /// </summary>
        public int FilaId
        {
            get { return _filaId; }
            set
            {
                _filaId = value;
                OnPropertyChanged("FilaId");
            }
        }

        private List<int> _columnasSeleccionadas;
        /// <summary>
        /// Distinct column indexes of the selected cells, rebuilt on each mouse-up in first-seen
        /// order. Combinar and Borrar Columna use it.
        /// </summary>
        public List<int> ColumnasSeleccionadas
        {
            get { return _columnasSeleccionadas; }
            set
            {
                _columnasSeleccionadas = value;
                OnPropertyChanged("ColumnasSeleccionadas");
            }
        }

        int errores;
        /// <summary>
        /// Number of linked cells coloured ErrorColor. Unless ContarTodosLosErrores is true,
        /// ContarTodo stops after reaching 6.
        /// </summary>
        public int ErroresCont
        {
            get { return errores; }
            set
            {
                errores = value;
                OnPropertyChanged("ErroresCont");
            }
        }

        int encabeCont;
        /// <summary>
        /// Number of columns whose header has EncabezadoColor, kept by ContarViculados.
        /// </summary>
        public int EncabeCont
        {
            get { return encabeCont; }
            set
            {
                encabeCont = value;
                OnPropertyChanged("EncabeCont");
            }
        }

        private bool _OrdenarPorColumnas;
        /// <summary>
        /// The setter reapplies the sort mode to every column. Ini() writes the backing field
        /// directly so that resetting does not touch the grid.
        /// </summary>
        public bool OrdenarPorColumnas
        {
            get { return _OrdenarPorColumnas; }
            set
            {
                _OrdenarPorColumnas = value;
                OnPropertyChanged("OrdenarPorColumnas");
                DataGridOrdenar();
            }
        }

        private AlbaranCamposRequeridosVO _cmpRq;
        /// <summary>
        /// Flags for required fields, loaded by Diseno from record 1 and read by
        /// VerificarCamposBasicos.
        /// </summary>
        public AlbaranCamposRequeridosVO CmpRq
        {
            get { return _cmpRq; }
            set { _cmpRq = value; }
        }

        bool _ContarTodosLosErrores;
        /// <summary>
        /// When false, ContarTodo stops at the sixth error found. For example, with 10 error cells
        /// ErroresCont ends at 6.
        /// </summary>
        public bool ContarTodosLosErrores
        {
            get { return _ContarTodosLosErrores; }
            set { _ContarTodosLosErrores = value; }
        }



        /// <summary>
        /// Owner for the configuration and abbreviation dialogs so that they centre over it.
        /// </summary>
        Form Padre;
        #endregion

        #region Funciones Principales

        /// <summary>
        /// Prepara las variables segun nuestro control
        /// </summary>
        public void Ini(DataGridView _DtGrid, BarEditItem _TSCmbBxHojas, AlbaranColumnasConfiguracionVO _CondiguracionColumnas, Form _Padre)
        {
            // The combo is accepted only when its editor's exact runtime type is
            // RepositoryItemComboBox. Any other editor shows an error and throws, leaving the
            // object half set up.
            Ub = new UbConvert();
            if (_TSCmbBxHojas.Edit.GetType() == typeof(DevExpress.XtraEditors.Repository.RepositoryItemComboBox))
            {
                _Cb = _TSCmbBxHojas;
                _Cb0 = _TSCmbBxHojas.Edit as DevExpress.XtraEditors.Repository.RepositoryItemComboBox;
            }
            else
            {
                string msg = "Control no Contemplado";
                DevExpress.XtraEditors.XtraMessageBox.Show(msg,  "FACT",MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new Exception(msg);
            }
            ConfigConv = _CondiguracionColumnas;
            Padre = _Padre;
            // Subscribed once per Ini(grid, ...) call, so calling it twice raises Selecciono twice
            // per change. The values sent are read when the event fires.
            _Cb.EditValueChanged += (sender, e) => { if(Selecciono!=null)Selecciono(ColumnaNombre, ColumnaId); };

            _Dg = _DtGrid;
            // Stores the header's column index and the row index (-1 for a header) before raising
            // EncabezadoClick.
            _Dg.ColumnHeaderMouseClick += (sender, e) =>
            {
                ColumnaId = e.ColumnIndex;
                FilaId = e.RowIndex;
                if (EncabezadoClick != null)
                    EncabezadoClick(ColumnaId, FilaId);
            };
            _Dg.CurrentCellChanged += (sender, e) =>
            {
            };
            // After an edit the row's error text is cleared and the edited cell checked again.
            // ValidarCelda then recounts errors unless counting is paused.
            _Dg.CellEndEdit += (sender, e) =>
            {
                _Dg.Rows[e.RowIndex].ErrorText = string.Empty;
                ValidarCelda(e);
            };
            _Dg.Sorted += (sender, e) =>
            {

            };
            _Dg.CellValidating += (sender, e) =>
            {


            };
            // Both a click and a mouse-enter update ColumnaId and ColumnaNombre. The context menu
            // therefore acts on the cell under the pointer when it was right-clicked.
            _Dg.CellClick += (sender, e) =>
            {
                LaCelda(e);
            };
            _Dg.CellMouseEnter += (sender, e) =>
            {
                LaCelda(e);
            };
            // Recomputes the selected columns from scratch on each mouse-up. ContarColumnas drops
            // repeat indexes, so five selected cells in two columns give two entries.
            _Dg.CellMouseUp += (sender, e) =>
            {
                ColumnasSeleccionadas = new List<int>(); ;
                int CellCount = _Dg.GetCellCount(DataGridViewElementStates.Selected);


                for (int i = 0; i < CellCount; i++)
                {
                    ContarColumnas(_Dg.SelectedCells[i].ColumnIndex);
                }
            };

            _Dg.DataBindingComplete += (sender, e) =>
            {
            };

            // Diseno sets the colours and loads the required-field flags. Ini() then resets state
            // and builds the menu, and its ExcelRegistros assignment binds an empty table.
            Diseno();
            Ini();
        }

        /// <summary>
        /// Applies the saved configuration to a loaded grid and then fixes sorting. With two or
        /// fewer columns nothing is linked and Ok is returned.
        /// </summary>
        internal ResultVO Go()
        {
            ResultVO r = new ResultVO();

            // The "index" column added by CrearColumaIndice stays in the table but is hidden from
            // the user.
            if (ExisteColumna("index"))
            {
                _Dg.Columns["index"].Visible = false;

            }

            if (_Dg.Columns.Count > 2)
            {
                // A configuration whose headers are missing from the file stops here, and its
                // message goes back to the caller unchanged.
                r = PonerConfiguracion();
                if (!r.Ok) return r;

                DataGridOrdenar();

            }

            r.Ok = true;
            return r;
        }

        /// <summary>
        /// Sets the three marker colours and the grid's cell, alternating-row and row-header
        /// styles. It also loads the required-field record with id 1.
        /// </summary>
        void Diseno()
        {
            EncabezadoColor = Color.LightSkyBlue;
            PalabraColor = Color.Gold;
            ErrorColor = Color.FromArgb(244, 74, 74);

            // Diseño
            //-----------------------------------------------
            _Dg.EnableHeadersVisualStyles = false;

            DataGridViewCellStyle alternatingCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();

            alternatingCellStyle.BackColor = System.Drawing.Color.FloralWhite;
            _Dg.AlternatingRowsDefaultCellStyle = alternatingCellStyle;

            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;

            _Dg.DefaultCellStyle = cellStyle;

            headerStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            _Dg.RowHeadersDefaultCellStyle = headerStyle;

            CampRequeBLL = new AlbaranCamposRequeridosesBLL();
            CmpRq = new AlbaranCamposRequeridosVO();
            var r = CampRequeBLL.BuscarPorId(1);
            // On a failed load the message is shown and CmpRq stays a new default
            // AlbaranCamposRequeridosVO, so the required checks use that object's default flags.
            if (!r.Ok) MessageBox.Show(r.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else CmpRq = r.Value;
        }

        /// <summary>
        /// Resets every property to empty and builds a fresh context menu. Setting ExcelRegistros
        /// here rebinds the grid to an empty table and leaves the menu disabled.
        /// </summary>
        internal void Ini()
        {
            ColumnasListado = new BindingList<ColumnaMemoriaVO>();
            Archivo = string.Empty;
            HojaIndice = 0;
            HojaNombre = string.Empty;
            Hojas = new List<string>();
            ExcelRegistros = new DataTable();
            Albaranes = new BindingList<AlbaranVO>();
            ColumnaId = 0;
            ColumnaNombre = string.Empty;
            ColumnaTipo = null;
            ColumnasSeleccionadas = new List<int>();
            ErroresCont = 0;
            EncabeCont = 0;
            ContarTodosLosErrores = false;
            // The backing field is set directly so that DataGridOrdenar does not run during the
            // reset.
            _OrdenarPorColumnas = false;

            // The menu is created after ExcelRegistros is set. On the first call
            // ExcelRegistrosFijar therefore finds _CntxtMenuStrip null, which its null check
            // allows for.
            _CntxtMenuStrip = new ContextMenuStrip();
            _CntxtMenuStrip.Enabled = false;
            _Dg.ContextMenuStrip = _CntxtMenuStrip;

            Menues();
        }

        /// <summary>
        /// Replays a saved converter onto the current grid: it checks that every configured header
        /// exists, then combines columns, links fields, highlights words and adds fixed-value
        /// columns. Counting stays off until the end.
        /// </summary>
        ResultVO PonerConfiguracion()
        {
            ResultVO r = new ResultVO();
            r.Ok = false;

            PuedeContar = false;
            // A ConversorCodigo of "0" skips all mapping, and only the linked-column count runs.
            if (ConfigConv.ConversorCodigo != "0")
            {
                // Any configured header absent from the grid fails the whole step. Counting is
                // turned back on before returning so later edits still update the totals.
                r = CompatibilidadConfirmar(ConfigConv);
                if (!r.Ok)
                {
                    PuedeContar = true;
                    return r;
                }
                var Con = ConfigConv;
                // Combinations run first. They find columns by their current names, which must
                // still be the file headers before CnfgCampoFijar renames anything.
                PonerCombinacionesPaso1(Con);


                // Each call renames the column whose current name is the saved header to the field
                // name, ticks its menu item and colours it. CambioNombre returns quietly when the
                // header is absent, so that field stays unlinked.
                CnfgCampoFijar(Con.Albaran, AlbEn.Albaran);
                CnfgCampoFijar(Con.ExpedicionNumero, AlbEn.ExpedicionNumero);
                CnfgCampoFijar(Con.ClienteCodigo, AlbEn.Cliente);
                CnfgCampoFijar(Con.DepartamentoCodigo, AlbEn.Departamento);
                CnfgCampoFijar(Con.ArticuloCodigo, AlbEn.Articulo);
                CnfgCampoFijar(Con.Transito, AlbEn.Transito);
                CnfgCampoFijar(Con.Fecha, AlbEn.Fecha);
                CnfgCampoFijar(Con.Referencia1, AlbEn.Referencia1);
                CnfgCampoFijar(Con.Referencia2, AlbEn.Referencia2);
                CnfgCampoFijar(Con.Observaciones, AlbEn.Observaciones);
                CnfgCampoFijar(Con.IdentificacionDestinatario, AlbEn.IdentificacionDestinatario);
                CnfgCampoFijar(Con.RNombre, AlbEn.RNombre);
                CnfgCampoFijar(Con.RProvincia, AlbEn.RProvincia);
                CnfgCampoFijar(Con.RPoblacion, AlbEn.RPoblacion);
                CnfgCampoFijar(Con.RCodigoPostal, AlbEn.RCodigoPostal);
                CnfgCampoFijar(Con.RVia, AlbEn.RVia);
                CnfgCampoFijar(Con.RDireccion, AlbEn.RDireccion);
                CnfgCampoFijar(Con.RPais, AlbEn.RPais);
                CnfgCampoFijar(Con.RNumero, AlbEn.RNumero);
                CnfgCampoFijar(Con.RPiso, AlbEn.RPiso);
                CnfgCampoFijar(Con.RTelefono, AlbEn.RTelefono);
                CnfgCampoFijar(Con.REmail, AlbEn.REmail);
                CnfgCampoFijar(Con.DNombre, AlbEn.DNombre);
                CnfgCampoFijar(Con.DProvincia, AlbEn.DProvincia);
                CnfgCampoFijar(Con.DPoblacion, AlbEn.DPoblacion);
                CnfgCampoFijar(Con.DCodigoPostal, AlbEn.DCodigoPostal);
                CnfgCampoFijar(Con.DVia, AlbEn.DVia);
                CnfgCampoFijar(Con.DDireccion, AlbEn.DDireccion);
                CnfgCampoFijar(Con.DNumero, AlbEn.DNumero);
                CnfgCampoFijar(Con.DPiso, AlbEn.DPiso);
                CnfgCampoFijar(Con.DTelefono, AlbEn.DTelefono);
                CnfgCampoFijar(Con.DEmail, AlbEn.DEmail);
                CnfgCampoFijar(Con.DPais, AlbEn.DPais);
                CnfgCampoFijar(Con.Bultos, AlbEn.Bultos);
                CnfgCampoFijar(Con.Peso, AlbEn.Peso);
                CnfgCampoFijar(Con.Alto, AlbEn.Alto);
                CnfgCampoFijar(Con.Ancho, AlbEn.Ancho);
                CnfgCampoFijar(Con.Largo, AlbEn.Largo);
                CnfgCampoFijar(Con.Anticipo, AlbEn.Anticipo);
                CnfgCampoFijar(Con.Reembolso, AlbEn.Reembolso);
                CnfgCampoFijar(Con.Valor, AlbEn.Valor);
                CnfgCampoFijar(Con.CobrarCuentaCliente, AlbEn.CobrarCuentaCliente);
                CnfgCampoFijar(Con.LluviaCon, AlbEn.LluviaCon);
                CnfgCampoFijar(Con.AcuseCon, AlbEn.AcuseCon);
                CnfgCampoFijar(Con.PortesDebido, AlbEn.PortesDebido);
                CnfgCampoFijar(Con.SabadoEntrega, AlbEn.SabadoEntrega);
                CnfgCampoFijar(Con.RetornoCon, AlbEn.RetornoCon);
                CnfgCampoFijar(Con.GestionOrigen, AlbEn.GestionOrigen);
                CnfgCampoFijar(Con.GestionDestino, AlbEn.GestionDestino);


                if (AlPonerConfiguracion != null)
                    AlPonerConfiguracion(Con);

                // Words in PalabrasBuscadas are painted with PalabraColor in every non-blank
                // string cell.
                ResaltarPalabras(Con.PalabrasBuscadas);

                // Extra columns are created and all widths fixed first. ColumnasReducidas then
                // sets linked columns to size by their displayed cells.
                PonerColumnasNueva(Con);
                ColumnasReducidas();
            }

            PuedeContar = true;
            // One count of linked headers after the whole replay, instead of one per link.
            ContarViculados();
            r.Ok = true;
            return r;
        }

        /// <summary>
        /// Returns Ok false and a message listing every configured header missing from the grid,
        /// one per line. For example, Peso saved as "KILOS" in a file without a KILOS column puts
        /// "KILOS" in the list. Empty configuration fields are skipped.
        /// </summary>
        ResultVO CompatibilidadConfirmar(AlbaranColumnasConfiguracionVO _c)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;
            string columnanecesaria = string.Empty;

            columnanecesaria += ColumnaFaltante(_c.Albaran);
            columnanecesaria += ColumnaFaltante(_c.ExpedicionNumero);
            columnanecesaria += ColumnaFaltante(_c.ClienteCodigo);
            columnanecesaria += ColumnaFaltante(_c.DepartamentoCodigo);
            columnanecesaria += ColumnaFaltante(_c.ArticuloCodigo);
            columnanecesaria += ColumnaFaltante(_c.Fecha);
            columnanecesaria += ColumnaFaltante(_c.Referencia1);
            columnanecesaria += ColumnaFaltante(_c.Referencia2);
            columnanecesaria += ColumnaFaltante(_c.Observaciones);
            columnanecesaria += ColumnaFaltante(_c.IdentificacionDestinatario);
            columnanecesaria += ColumnaFaltante(_c.RNombre);
            columnanecesaria += ColumnaFaltante(_c.RProvincia);
            columnanecesaria += ColumnaFaltante(_c.RPoblacion);
            columnanecesaria += ColumnaFaltante(_c.RCodigoPostal);
            columnanecesaria += ColumnaFaltante(_c.RVia);
            columnanecesaria += ColumnaFaltante(_c.RDireccion);
            columnanecesaria += ColumnaFaltante(_c.RNumero);
            columnanecesaria += ColumnaFaltante(_c.RPiso);
            columnanecesaria += ColumnaFaltante(_c.RTelefono);
            columnanecesaria += ColumnaFaltante(_c.REmail);
            columnanecesaria += ColumnaFaltante(_c.RPais);
            columnanecesaria += ColumnaFaltante(_c.DNombre);
            columnanecesaria += ColumnaFaltante(_c.DProvincia);
            columnanecesaria += ColumnaFaltante(_c.DPoblacion);
            columnanecesaria += ColumnaFaltante(_c.DCodigoPostal);
            columnanecesaria += ColumnaFaltante(_c.DVia);
            columnanecesaria += ColumnaFaltante(_c.DDireccion);
            columnanecesaria += ColumnaFaltante(_c.DNumero);
            columnanecesaria += ColumnaFaltante(_c.DPiso);
            columnanecesaria += ColumnaFaltante(_c.DTelefono);
            columnanecesaria += ColumnaFaltante(_c.DEmail);
            columnanecesaria += ColumnaFaltante(_c.DPais);
            columnanecesaria += ColumnaFaltante(_c.Bultos);
            columnanecesaria += ColumnaFaltante(_c.Peso);
            columnanecesaria += ColumnaFaltante(_c.Alto);
            columnanecesaria += ColumnaFaltante(_c.Ancho);
            columnanecesaria += ColumnaFaltante(_c.Largo);
            columnanecesaria += ColumnaFaltante(_c.Anticipo);
            columnanecesaria += ColumnaFaltante(_c.Reembolso);
            columnanecesaria += ColumnaFaltante(_c.Valor);
            columnanecesaria += ColumnaFaltante(_c.CobrarCuentaCliente);
            columnanecesaria += ColumnaFaltante(_c.AcuseCon);
            columnanecesaria += ColumnaFaltante(_c.PortesDebido);
            columnanecesaria += ColumnaFaltante(_c.SabadoEntrega);
            columnanecesaria += ColumnaFaltante(_c.RetornoCon);
            columnanecesaria += ColumnaFaltante(_c.GestionOrigen);
            columnanecesaria += ColumnaFaltante(_c.GestionDestino);

            if (!string.IsNullOrWhiteSpace(columnanecesaria))
            {
                r.Ok = false;
                r.Message = "El Convertidor elegido '" + ConfigConv.ConversorCodigo + "-" + ConfigConv.ConversorDescripcion + "'." + Environment.NewLine +
                    "En el archivo '" + Archivo + "'" +
                    " NO se han encontrado estos campos:" + Environment.NewLine + columnanecesaria + Environment.NewLine + "No se puede utilizar este convertidor." + Environment.NewLine + "Comprueba que el archivo corresponde con el convertidor elegido.";
                return r;
            }
            return r;
        }

        /// <summary>
        /// Returns an empty string when the header exists or need not be checked, otherwise the
        /// header followed by a newline, so the caller can concatenate results.
        /// </summary>
        string ColumnaFaltante(string p)
        {
            string SinColumna = string.Empty;
            if (string.IsNullOrWhiteSpace(p)) return SinColumna;
            // A configured name ending in an uppercase V is never reported as missing.
            if (p[p.Length - 1] == 'V') return SinColumna;

            if (ExisteColumna(p))
            {
                SinColumna = string.Empty;
            }
            else
            {
                SinColumna = p + Environment.NewLine;
            }

            return SinColumna;

        }

        /// <summary>
        /// Makes each linked column size itself to its displayed cells, ignoring the header, and
        /// leaves unlinked columns at their width.
        /// </summary>
        void ColumnasReducidas()
        {
            for (int c = 0; c < _Dg.Columns.Count; c++)
            {
                if (_Dg.Columns[c].HeaderCell.Style.BackColor == EncabezadoColor)
                {
                    _Dg.Columns[c].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
                    continue;
                }
            }
        }

        /// <summary>
        /// Creates the up to four fixed-value columns stored in the configuration. Then every
        /// column's width is fixed at the width it would take to fit all its cells.
        /// </summary>
        void PonerColumnasNueva(AlbaranColumnasConfiguracionVO c)
        {

            PonerColumaNuevaPaso2(c.ColumnaNueva01);
            PonerColumaNuevaPaso2(c.ColumnaNueva02);
            PonerColumaNuevaPaso2(c.ColumnaNueva03);
            PonerColumaNuevaPaso2(c.ColumnaNueva04);


            // Auto-sizing to all cells measures the width, which is read back and then set with
            // auto-size off. The column keeps that width and the user can still resize it.
            for (int c2 = 0; c2 < _Dg.Columns.Count; c2++)
            {
                _Dg.Columns[c2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                int anc = _Dg.Columns[c2].Width;
                _Dg.Columns[c2].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                _Dg.Columns[c2].Width = anc;


            }
        }

        /// <summary>
        /// Accepts only "Name|Value" with a non-empty name: IndexOf &lt;= 0 rejects a missing or
        /// leading bar, and a value holding another bar gives three parts and is ignored. For
        /// example "Transito|1" creates column Transito filled with "1".
        /// </summary>
        void PonerColumaNuevaPaso2(string p)
        {
            if (string.IsNullOrWhiteSpace(p)) return;
            if (p.IndexOf("|") <= 0) return;

            var s = p.Split(new string[] { "|" }, StringSplitOptions.None);
            if (s.Length == 2)
            {
                CrearColumaDeConfiguracion(s[0], s[1]);
            }
        }



        /// <summary>
        /// Adds a configured column to the bound table, which makes the grid create the matching
        /// column, and fills every row with the value. It does not write to ConfigConv, so
        /// replaying a configuration does not use up a new-column slot again.
        /// </summary>
        void CrearColumaDeConfiguracion(string _NombreCol, string _Valor)
        {
            try
            {
                string _NombreC = _NombreCol;
                // These six flag fields become bool columns and every other name becomes a string
                // column. A name already in the table throws, and the catch shows the message.
                if (AlbEn.AcuseCon.ToString() == _NombreC ||
                   AlbEn.PortesDebido.ToString() == _NombreC ||
                   AlbEn.SabadoEntrega.ToString() == _NombreC ||
                   AlbEn.RetornoCon.ToString() == _NombreC ||
                   AlbEn.GestionOrigen.ToString() == _NombreC ||
                   AlbEn.GestionDestino.ToString() == _NombreC)
                {
                    _excelRegistros.Columns.Add(_NombreCol, typeof(bool));
                }
                else
                {
                    _excelRegistros.Columns.Add(_NombreCol, typeof(string));
                }

                if (AlbEn.Fecha.ToString() == _NombreC)
                {
                    // A saved Fecha value is replaced by today's date as an eight-digit
                    // year-month-day string.
                    _Valor = DateTime.Now.ToString("yyyyMMdd");
                }

                // The Tag is the name plus the marker character that CrearColuma also appends to
                // the columns it creates.
                _Dg.Columns[_NombreCol].Tag = _NombreCol + "Х";

                for (int i = 0; i < _Dg.RowCount; i++)
                {
                    _Dg.Rows[i].Cells[_NombreCol].Value = _Valor;
                }
                // Colouring the header makes the new column count as linked, so it is validated
                // and counted like the others.
                ColumnaColor(_NombreCol);
                _Dg.Refresh();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replays up to four saved column merges in slot order.
        /// </summary>
        void PonerCombinacionesPaso1(AlbaranColumnasConfiguracionVO c)
        {
            PonerCombinacionesPaso2(c.Combinacion01);
            PonerCombinacionesPaso2(c.Combinacion02);
            PonerCombinacionesPaso2(c.Combinacion03);
            PonerCombinacionesPaso2(c.Combinacion04);
        }

        /// <summary>
        /// A saved merge has the form "source|source|...|destination". Every part that names a grid
        /// column adds that column's index to the list, destination included.
        /// </summary>
        void PonerCombinacionesPaso2(string p)
        {
            if (string.IsNullOrWhiteSpace(p)) return;
            if (p.IndexOf("|") <= 0) return;

            var s = p.Split(new string[] { "|" }, StringSplitOptions.None);
            List<int> a = new List<int>();
            for (int i = 0; i < s.Length; i++)
            {
                for (int c = 0; c < _Dg.ColumnCount; c++)
                {
                    if (_Dg.Columns[c].Name == s[i])
                    {
                        a.Add(c);
                        continue;
                    }

                }
            }
            // The destination is usually also a source, so its index appears twice. For
            // "NOMBRE|APELLIDO|NOMBRE" with NOMBRE at 0 and APELLIDO at 1, the list [0,1,0]
            // becomes [0,1] after RemoveAt and [1,0] after Reverse. The final step reads it
            // reversed again, so values join as NOMBRE then APELLIDO.
            a.RemoveAt(a.Count - 1);
            a.Reverse();
            CombinarColumnasPorIndiceDeColumnaFinal(a, s[s.Length - 1].ToString());
        }

        /// <summary>
        /// Links one saved field: a blank header is skipped. Otherwise the column named p is
        /// renamed to the field name, the menu item ticked and the header coloured.
        /// </summary>
        void CnfgCampoFijar(string p, AlbEn a)
        {
            if (!string.IsNullOrWhiteSpace(p))
            {
                CambioNombre(a.ToString(), p);

                ToolStripVerificado(a, true);
                ColumnaColor(a.ToString());
            }
        }

        /// <summary>
        /// Adds the index only when absent, keeping first-seen order. Selecting cells in columns 3,
        /// 1, 3 gives [3,1].
        /// </summary>
        void ContarColumnas(int Index)
        {
            bool yaesta = false;
            for (int i = 0; i < ColumnasSeleccionadas.Count; i++)
            {
                if (Index == ColumnasSeleccionadas[i])
                {
                    yaesta = true;
                }
            }
            if (!yaesta)
            {
                ColumnasSeleccionadas.Add(Index);
            }
        }

        /// <summary>
        /// Stores both indexes on every event. Type and name are read only for real columns,
        /// because the row-header column reports index -1.
        /// </summary>
        void LaCelda(DataGridViewCellEventArgs e)
        {
            ColumnaId = e.ColumnIndex;
            FilaId = e.RowIndex;
            if (ColumnaId >= 0)
            {
                ColumnaTipo = _Dg.Columns[ColumnaId].ValueType;
                ColumnaNombre = _Dg.Columns[ColumnaId].Name;

            }

        }

        /// <summary>
        /// Binds the table, builds a copy without blank rows from the grid and rebinds to that
        /// copy. When rows remain, each column is tagged with its file header and an "index" column
        /// is added. The context menu is enabled only when rows remain.
        /// </summary>
        void ExcelRegistrosFijar()
        {
            _Dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
            _Dg.DataSource = _excelRegistros;
            // EliminarFilasEnBlanco reads the grid, so the first binding is needed for the grid to
            // have rows and columns to copy.
            _excelRegistros = EliminarFilasEnBlanco(_Dg, "TablaNueva");
            _Dg.DataSource = _excelRegistros;

            if (_excelRegistros.Rows.Count > 0)
            {
                AsignarTag();
                CrearColumaIndice(_excelRegistros);
            }

            if (_CntxtMenuStrip != null)
            {
                if (_excelRegistros.Rows.Count > 0)
                {
                    _CntxtMenuStrip.Enabled = true;
                }
                else
                {
                    _CntxtMenuStrip.Enabled = false;
                }
            }
        }

        void Combo()
        {
            // Clears old sheet names, lists the current ones and selects the first. Setting
            // EditValue fires Selecciono through the handler added in Ini(grid, ...).
            if (_Cb0.Items.Count > 0) _Cb0.Items.Clear();
            for (int c = 0; c < Hojas.Count; c++)
            {
                _Cb0.Items.Add(Hojas[c]);
            }
            if (_Cb0.Items.Count > 0) _Cb.EditValue = _Cb0.Items[0];
        }

        /// <summary>
        /// Clears the sheet list, HojaNombre and the combo value, but only when the combo has
        /// items.
        /// </summary>
        internal void HolasLimpiar()
        {
            if (_Cb0.Items.Count > 0)
            {
                _Cb0.Items.Clear();
                HojaNombre = string.Empty;
                _Cb.EditValue = string.Empty;
            }
        }

        /// <summary>
        /// Copies the grid into a new table with the grid's column names and value types. A row is
        /// kept only if its cell texts, trimmed and joined, are not empty: ["", "  "] is dropped
        /// and ["", "A"] is kept.
        /// </summary>
        DataTable EliminarFilasEnBlanco(DataGridView dgv, string TablaNombre)
        {
            DataTable table = new DataTable();
            DataColumn[] vector = new DataColumn[] { };

            foreach (DataGridViewColumn column in dgv.Columns)
            {
                DataColumn col = new DataColumn();
                col.ColumnName = column.Name;
                col.DataType = column.ValueType;
                table.Columns.Add(col);
            }

            foreach (DataGridViewRow row in dgv.Rows)
            {
                DataRow fil = table.NewRow();
                string prueba = "";
                foreach (DataGridViewCell celda in row.Cells)
                {
                    fil[celda.OwningColumn.Name] = celda.Value;
                    prueba += celda.Value.ToString().Trim();
                }

                if (prueba.Length > 0)
                {
                    table.Rows.Add(fil);
                }
            }
            return table;
        }

        /// <summary>
        /// Stores each column's current name, the file header at load time, in its Tag. Renames
        /// change only Name, so Columna_Tag_Index can still report the header when saving.
        /// </summary>
        void AsignarTag()
        {
            using (WaitCursor wait = new WaitCursor())
            {
                for (int c = 0; c < _Dg.Columns.Count; c++)
                {
                    _Dg.Columns[c].Tag = _Dg.Columns[c].Name;
                }
            }
        }

        /// <summary>
        /// Adds a read-only int column named "index" holding 0..n-1 in display order at load time.
        /// Adding it to the bound table creates the grid column that the next lines address.
        /// </summary>
        void CrearColumaIndice(DataTable DT)
        {
            string NombreCol = "index";
            DT.Columns.Add(NombreCol, typeof(int));
            _Dg.Columns[NombreCol].Tag = NombreCol;
            _Dg.Columns[NombreCol].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

            for (int i = 0; i < _Dg.RowCount; i++)
            {
                _Dg.Rows[i].Cells[NombreCol].Value = i;
            }
            _Dg.Columns[NombreCol].ReadOnly = true;
            _Dg.Refresh();
        }

        /// <summary>
        /// Entry point for user-created columns. A bool column gets _EsBolActivo in every row and a
        /// string column gets _Val. Both overloads mark the Tag and record the column in
        /// ConfigConv.
        /// </summary>
        internal void CrearColuma(string NombreColumna, string _Val, bool _EsBol, bool _EsBolActivo)
        {
            if (_EsBol)
            {
                CrearColuma(NombreColumna, true, _EsBolActivo);
            }
            else
            {
                CrearColuma(NombreColumna, true, _Val);
            }
        }

        /// <summary>
        /// Creates a string column filled with _Valor and colours it as linked. It then stores
        /// "Name|Value" in the first free new-column slot of ConfigConv so a saved converter
        /// recreates it. A duplicate name throws and the catch shows the message.
        /// </summary>
        void CrearColuma(string NombreColumna, bool Virtual, string _Valor)
        {
            try
            {
                string _Virtual = Virtual ? "Х" : "";
                _excelRegistros.Columns.Add(NombreColumna, typeof(string));
                _Dg.Columns[NombreColumna].Tag = NombreColumna + _Virtual;
                for (int i = 0; i < _Dg.RowCount; i++)
                {
                    _Dg.Rows[i].Cells[NombreColumna].Value = _Valor;
                }
                ColumnaColor(NombreColumna);
                _Dg.Refresh();

                ColumnasNuevasGestion(NombreColumna, _Valor);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as the string overload for a bool column, with a fixed width of 35. The value saved
        /// in the slot is the bool's text, "True" or "False".
        /// </summary>
        void CrearColuma(string _NombreColumna, bool _Virtual, bool _Activa)
        {
            try
            {
                string _Virtual2 = _Virtual ? "Х" : "";
                _excelRegistros.Columns.Add(_NombreColumna, typeof(bool));
                _Dg.Columns[_NombreColumna].Tag = _NombreColumna + _Virtual2;
                for (int i = 0; i < _Dg.RowCount; i++)
                {
                    _Dg.Rows[i].Cells[_NombreColumna].Value = _Activa;
                }
                _Dg.Columns[_NombreColumna].Width = 35;
                ColumnaColor(_NombreColumna);
                _Dg.Refresh();

                ColumnasNuevasGestion(_NombreColumna, _Activa.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "FACT", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Undoes a link: the column currently named ColNombreActual gets back its file header from
        /// ColumnasListado, loses the linked colour and its memory entry, and every cell in it
        /// loses error text and back colour.
        /// </summary>
        internal void CambiarAlNombreOriginal(string ColNombreActual)
        {
            using (WaitCursor wait = new WaitCursor())
            {
                for (int c = 0; c < _Dg.Columns.Count; c++)
                {
                    if (_Dg.Columns[c].Name == ColNombreActual)
                    {
                        var s = ColumnasListado.FirstOrDefault(x => x.ColumnaNombreCampo == ColNombreActual);
                        if (s != null)
                        {
                            _Dg.Columns[c].HeaderText = s.ColumnaNombreReal;
                            _Dg.Columns[c].Name = s.ColumnaNombreReal;
                            _Dg.Columns[c].HeaderCell.Style.BackColor = Color.Empty;
                            ColumnasListado.Remove(s);
                            for (int i = 0; i < _Dg.Rows.Count; i++)
                            {
                                _Dg[c, i].ErrorText = string.Empty;
                                _Dg[c, i].Style.BackColor = Color.Empty;
                            }
                        }
                        // The search stops at the first column with that name, even when no memory
                        // entry was found and nothing changed.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Renames the column currently named _ColNmReal to _ColNom. Nothing happens when the grid
        /// has no columns or no column has that name. The rename is remembered in ColumnasListado.
        /// A known shipment field gets its width and the linked header colour, then the method
        /// returns.
        /// </summary>
        internal void CambioNombre(string _ColNom, string _ColNmReal)
        {
            using (WaitCursor wait = new WaitCursor())
            {
                // A grid without columns, or one without a column named _ColNmReal, is left
                // unchanged.
                if (_Dg.ColumnCount < 1) return;

                bool YaEsta = ExisteColumna(_ColNmReal);

                if (!YaEsta) return;

                _Dg.Columns[_ColNmReal].HeaderText = _ColNom;
                _Dg.Columns[_ColNmReal].Name = _ColNom;
                // The pair is remembered before any width is set, so the link can be undone even
                // for a field outside the list below.
                MemorizarColumna(_ColNmReal, _ColNom);

                // Every branch below calls ColAn, which sets the width and colours the header. A
                // name that matches no branch is renamed and remembered but not coloured, so it
                // does not count as linked.
                if (_ColNom == AlbEn.Albaran.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.ExpedicionNumero.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.Cliente.ToString())
                {
                    ColAn(_ColNom, 60);
                    return;
                }
                if (_ColNom == AlbEn.Departamento.ToString())
                {
                    ColAn(_ColNom, 60);
                    return;
                }
                if (_ColNom == AlbEn.Articulo.ToString())
                {
                    ColAn(_ColNom, 50);
                    return;
                }
                if (_ColNom == AlbEn.Transito.ToString())
                {
                    ColAn(_ColNom, 50);
                    return;
                }
                if (_ColNom == AlbEn.Referencia1.ToString())
                {
                    ColAn(_ColNom, 60);
                    return;
                }
                if (_ColNom == AlbEn.Referencia2.ToString())
                {
                    ColAn(_ColNom, 60);
                    return;
                }
                if (_ColNom == AlbEn.Fecha.ToString())
                {
                    ColAn(_ColNom, 640);
                    return;
                }
                if (_ColNom == AlbEn.Observaciones.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.IdentificacionDestinatario.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.RNombre.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.RProvincia.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.RPoblacion.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.RCodigoPostal.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.RVia.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.RDireccion.ToString())
                {
                    ColAn(_ColNom, 80);
                    return;
                }
                if (_ColNom == AlbEn.RNumero.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.RPiso.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.RTelefono.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.REmail.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.RPais.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.DNombre.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.DProvincia.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.DPoblacion.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.DCodigoPostal.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.DVia.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.DDireccion.ToString())
                {
                    ColAn(_ColNom, 80);
                    return;
                }
                if (_ColNom == AlbEn.DNumero.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.DPiso.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.DTelefono.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.DEmail.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.DPais.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.Bultos.ToString())
                {
                    ColAn(_ColNom, 60);
                    return;
                }
                if (_ColNom == AlbEn.Peso.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.Alto.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.Ancho.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.Largo.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.SabadoEntrega.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.RetornoCon.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.LluviaCon.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.AcuseCon.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.PortesDebido.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.GestionOrigen.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.GestionDestino.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.Anticipo.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.Reembolso.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.Valor.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }
                if (_ColNom == AlbEn.CobrarCuentaCliente.ToString())
                {
                    ColAn(_ColNom, 40);
                    return;
                }



                MemorizarColumna(_ColNmReal, _ColNom);
            }
        }

        /// <summary>
        /// Ticks or unticks the menu item for a field. The Provincia cases and any field without a
        /// case change nothing.
        /// </summary>
        void ToolStripVerificado(AlbEn _ColNom, bool _Estado)
        {
            switch (_ColNom)
            {
                case AlbEn.Albaran:
                    MsAlbaran.Checked = _Estado;
                    break;
                case AlbEn.ExpedicionNumero:
                    MsExpedicion.Checked = _Estado;
                    break;
                case AlbEn.Cliente:
                    MsCliente.Checked = _Estado;
                    break;
                case AlbEn.Departamento:
                    MsDepartamento.Checked = _Estado;
                    break;
                case AlbEn.Articulo:
                    MsArticulo.Checked = _Estado;
                    break;
                case AlbEn.Transito:
                    MsTransito.Checked = _Estado;
                    break;
                case AlbEn.SabadoEntrega:
                    MsSabadoEntrega.Checked = _Estado;
                    break;
                case AlbEn.RetornoCon:
                    MsRetornoCon.Checked = _Estado;
                    break;
                case AlbEn.LluviaCon:
                    MsLluviaCon.Checked = _Estado;
                    break;
                case AlbEn.AcuseCon:
                    MsAcuseCon.Checked = _Estado;
                    break;
                case AlbEn.Observaciones:
                    MsObservaciones.Checked = _Estado;
                    break;
                case AlbEn.RNombre:
                    MsRNombre.Checked = _Estado;
                    break;
                case AlbEn.RProvincia:
                    break;
                case AlbEn.RPoblacion:
                    MsRPoblacion.Checked = _Estado;
                    break;
                case AlbEn.RCodigoPostal:
                    MsRCodigoPostal.Checked = _Estado;
                    break;
                case AlbEn.RVia:
                    MsRVia.Checked = _Estado;
                    break;
                case AlbEn.RDireccion:
                    MsRDireccion.Checked = _Estado;
                    break;
                case AlbEn.RNumero:
                    MsRNumero.Checked = _Estado;
                    break;
                case AlbEn.RPiso:
                    MsRPiso.Checked = _Estado;
                    break;
                case AlbEn.RTelefono:
                    MsRTelefono.Checked = _Estado;
                    break;
                case AlbEn.REmail:
                    MsREmail.Checked = _Estado;
                    break;
                case AlbEn.DNombre:
                    MsDNombre.Checked = _Estado;
                    break;
                case AlbEn.DProvincia:
                    break;
                case AlbEn.DPoblacion:
                    MsDPoblacion.Checked = _Estado;
                    break;
                case AlbEn.DCodigoPostal:
                    MsDCodigoPostal.Checked = _Estado;
                    break;
                case AlbEn.DVia:
                    MsDVia.Checked = _Estado;
                    break;
                case AlbEn.DDireccion:
                    MsDDireccion.Checked = _Estado;
                    break;
                case AlbEn.DNumero:
                    MsDNumero.Checked = _Estado;
                    break;
                case AlbEn.DPiso:
                    MsDPiso.Checked = _Estado;
                    break;
                case AlbEn.DTelefono:
                    MsDTelefono.Checked = _Estado;
                    break;
                case AlbEn.DEmail:
                    MsDEmail.Checked = _Estado;
                    break;
                case AlbEn.Bultos:
                    MsBultos.Checked = _Estado;
                    break;
                case AlbEn.Peso:
                    MsPeso.Checked = _Estado;
                    break;
                case AlbEn.PortesDebido:
                    MsPortesDebido.Checked = _Estado;
                    break;
                case AlbEn.Anticipo:
                    MsAnticipo.Checked = _Estado;
                    break;
                case AlbEn.Reembolso:
                    MsReembolso.Checked = _Estado;
                    break;
                case AlbEn.Valor:
                    MsValor.Checked = _Estado;
                    break;
                case AlbEn.CobrarCuentaCliente:
                    MsCobrarCuentaCliente.Checked = _Estado;
                    break;

                case AlbEn.GestionOrigen:
                    MsGestionOrigen.Checked = _Estado;
                    break;
                case AlbEn.GestionDestino:
                    MsGestionDestino.Checked = _Estado;
                    break;
                case AlbEn.Referencia1:
                    MsReferencia1.Checked = _Estado;
                    break;
                case AlbEn.Referencia2:
                    MsReferencia2.Checked = _Estado;
                    break;
                case AlbEn.IdentificacionDestinatario:
                    MsIdentificacionDestinatario.Checked = _Estado;
                    break;
                case AlbEn.Fecha:
                    MsFecha.Checked = _Estado;
                    break;
                case AlbEn.Alto:
                    MsAlto.Checked = _Estado;
                    break;
                case AlbEn.Ancho:
                    MsAncho.Checked = _Estado;
                    break;
                case AlbEn.Largo:
                    MsLargo.Checked = _Estado;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// True only when a column has that name and its header has the linked colour. A column
        /// renamed without colouring does not pass.
        /// </summary>
        internal bool ExisteColumnaVinculada(string ColumnaNombre)
        {
            if (_Dg.Columns.Contains(ColumnaNombre) && _Dg.Columns[ColumnaNombre].HeaderCell.Style.BackColor == EncabezadoColor)
            {
                return true;
            }
            return false;
        }

        internal bool ExisteColumna(string ColumnaNombre)
        {

            return _Dg.Columns.Contains(ColumnaNombre);
        }

        /// <summary>
        /// Sets the width and colours the header, which also makes the column count as linked.
        /// </summary>
        internal void ColAn(string _ColName, int _Ancho)
        {
            _Dg.Columns[_ColName].Width = _Ancho;
            ColumnaColor(_ColName);
        }

        internal void ColAn(int _Col, int _Ancho)
        {
            _Dg.Columns[_Col].Width = _Ancho;
            ColumnaColor(_Col);
        }

        /// <summary>
        /// The name version checks the column exists first. The index version below assumes a valid
        /// index.
        /// </summary>
        internal void ColumnaColor(string _ColName)
        {
            if (ExisteColumna(_ColName))
            {
                _Dg.Columns[_ColName].HeaderCell.Style.BackColor = EncabezadoColor;
            }
        }

        internal void ColumnaColor(int _Col)
        {
            _Dg.Columns[_Col].HeaderCell.Style.BackColor = EncabezadoColor;
        }

        /// <summary>
        /// Opens the fill dialog for the current column and reads the options from r after OK.
        /// Combinar appends (AlFinal) or prepends Valor to the existing text, otherwise Valor
        /// replaces it. With Valor "X" and cell "12", the results are "12X", "X12" or "X". A null
        /// cell becomes just "X".
        /// </summary>
        void RellenarFrm_Open()
        {
            RellenarVO r = new RellenarVO();

            RellenarColumna = _Dg.Columns[ColumnaId].Name;

            RellenarForm f = new RellenarForm();
            f.Ini(r);
            f.labelCampo.Text = RellenarColumna;
            if (f.ShowDialog() == DialogResult.OK)
            {
                using (WaitCursor wait = new WaitCursor())
                {
                    // TodaLaColuma fills every row of the named column. Otherwise each selected
                    // cell is changed, whatever column it belongs to.
                    if (r.TodaLaColuma)
                    {
                        for (int i = 0; i < _Dg.Rows.Count; i++)
                        {
                            if (r.Combinar)
                            {
                                if (r.AlFinal)
                                {
                                    DataGridViewCell ii = _Dg[RellenarColumna, i];
                                    ii.Value = ii.Value?.ToString() + r.Valor;
                                }
                                else
                                    _Dg[RellenarColumna, i].Value = r.Valor + _Dg[RellenarColumna, i].Value?.ToString();
                            }
                            else
                                _Dg[RellenarColumna, i].Value = r.Valor;
                        }
                    }
                    else
                    {
                        foreach (DataGridViewCell i in _Dg.SelectedCells)
                        {
                            if (r.Combinar)
                            {
                                if (r.AlFinal)
                                    i.Value = i.Value?.ToString() + r.Valor;
                                else
                                    i.Value = r.Valor + i.Value?.ToString();
                            }
                            else
                                i.Value = r.Valor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the replace dialog for the current column. Its Reemplazo event supplies the search
        /// text, the replacement and the whole-column flag before OK. An empty search text makes
        /// the action do nothing.
        /// </summary>
        void ReemplazarFrm_Open()
        {
            string Busca = string.Empty;
            string Reemp = string.Empty;
            bool TodaCol = false;
            RellenarColumna = _Dg.Columns[ColumnaId].Name;

            ReemplazarForm f = new ReemplazarForm();
            f.labelCampo.Text = RellenarColumna;
            f.Reemplazo += (_Bus, _Ree, _Tot) =>
            {
                Busca = _Bus;
                Reemp = _Ree;
                TodaCol = _Tot;
            };
            if (f.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(Busca))
            {
                using (WaitCursor wait = new WaitCursor())
                {
                    if (TodaCol)
                    {
                        for (int i = 0; i < _Dg.Rows.Count; i++)
                        {
                            // Replace changes every occurrence, matched case-sensitively. With
                            // Busca "C/" and Reemp "Calle", "C/ Mayor" becomes "Calle Mayor".
                            if (_Dg[RellenarColumna, i].Value.ToString().Contains(Busca))
                            {
                                _Dg[RellenarColumna, i].Value = _Dg[RellenarColumna, i].Value.ToString().Replace(Busca, Reemp);
                            }
                        }
                    }
                    else
                    {
                        foreach (DataGridViewCell i in _Dg.SelectedCells)
                        {
                            if (i.Value.ToString().Contains(Busca))
                            {
                                i.Value = i.Value.ToString().Replace(Busca, Reemp);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Cleans every non-blank string cell with LimpiarNivel0 before Importar reads the grid.
        /// The three flag columns are then reduced to "True" or an empty string, depending on
        /// ABoolRadical.
        /// </summary>
        internal void Limpiar()
        {
            if (!(_Dg.Rows.Count > 0)) return;
            using (WaitCursor wait = new WaitCursor())
            {
                foreach (DataGridViewRow Rows in _Dg.Rows)
                {
                    foreach (DataGridViewCell c in Rows.Cells)
                    {
                        if (c.ValueType != typeof(string)) continue;
                        if (c.Value == null) continue;
                        if (string.IsNullOrWhiteSpace(c.Value.ToString())) continue;

                        c.Value = c.Value.ToString().LimpiarNivel0();
                        if (_Dg.Columns[c.ColumnIndex].Name == AlbEn.AcuseCon.ToString()) c.Value = c.Value.ToString().ABoolRadical(AlbEn.AcuseCon.ToString()) ? true.ToString() : "";
                        if (_Dg.Columns[c.ColumnIndex].Name == AlbEn.PortesDebido.ToString()) c.Value = c.Value.ToString().ABoolRadical(AlbEn.PortesDebido.ToString()) ? true.ToString() : "";
                        if (_Dg.Columns[c.ColumnIndex].Name == AlbEn.SabadoEntrega.ToString()) c.Value = c.Value.ToString().ABoolRadical(AlbEn.SabadoEntrega.ToString()) ? true.ToString() : "";

                    }
                }
            }
        }

        /// <summary>
        /// Upper-cases every non-blank string cell and then applies LimpiarNivel0 to it. Cells of
        /// other types are skipped.
        /// </summary>
        internal void Mayusculas()
        {
            if (!(_Dg.Rows.Count > 0)) return;
            using (WaitCursor wait = new WaitCursor())
            {
                foreach (DataGridViewRow Rows in _Dg.Rows)
                {
                    foreach (DataGridViewCell c in Rows.Cells)
                    {
                        if (c.ValueType != typeof(string)) continue;
                        if (c.Value == null) continue;
                        if (string.IsNullOrWhiteSpace(c.Value.ToString())) continue;

                        c.Value = c.Value.ToString().ToUpper().LimpiarNivel0();
                    }
                }
            }
        }

        /// <summary>
        /// Splits the text on single spaces and paints any non-blank string cell that contains one
        /// of the words, ignoring case. With "urgente fragil", a cell "ENVIO URGENTE" is painted.
        /// </summary>
        internal void ResaltarPalabras(string p)
        {
            if (string.IsNullOrWhiteSpace(p)) return;
            if (!(_Dg.Rows.Count > 0)) return;
            string[] Palabras = p.Split(' ');
            using (WaitCursor wait = new WaitCursor())
            {
                foreach (DataGridViewRow Rows in _Dg.Rows)
                {
                    foreach (DataGridViewCell c in Rows.Cells)
                    {
                        if (c.ValueType != typeof(string)) continue;
                        if (c.Value == null) continue;
                        if (string.IsNullOrWhiteSpace(c.Value.ToString())) continue;

                        foreach (string Palabr in Palabras)
                        {
                            if (c.Value.ToString().ToLower().Contains(Palabr.ToLower()))
                            {
                                // The highlight is the cell's back colour, so a later validation
                                // of that cell replaces it with no colour or with ErrorColor.
                                c.Style.BackColor = PalabraColor;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Links columns by name in two passes and then validates and counts everything. The first
        /// pass matches field names exactly, ignoring case. The second maps common headers to
        /// fields, and only for fields and headers that are not already paired.
        /// </summary>
        internal void Automatico()
        {
            ColumnaAutoDetectar(AlbEn.Albaran);
            ColumnaAutoDetectar(AlbEn.ExpedicionNumero);
            ColumnaAutoDetectar(AlbEn.Cliente);
            ColumnaAutoDetectar(AlbEn.Departamento);
            ColumnaAutoDetectar(AlbEn.Fecha);
            ColumnaAutoDetectar(AlbEn.Referencia1);
            ColumnaAutoDetectar(AlbEn.Referencia2);
            ColumnaAutoDetectar(AlbEn.Articulo);
            ColumnaAutoDetectar(AlbEn.Transito);
            ColumnaAutoDetectar(AlbEn.SabadoEntrega);
            ColumnaAutoDetectar(AlbEn.RetornoCon);
            ColumnaAutoDetectar(AlbEn.LluviaCon);
            ColumnaAutoDetectar(AlbEn.AcuseCon);
            ColumnaAutoDetectar(AlbEn.Observaciones);
            ColumnaAutoDetectar(AlbEn.RNombre);
            ColumnaAutoDetectar(AlbEn.RProvincia);
            ColumnaAutoDetectar(AlbEn.RPoblacion);
            ColumnaAutoDetectar(AlbEn.RCodigoPostal);
            ColumnaAutoDetectar(AlbEn.RVia);
            ColumnaAutoDetectar(AlbEn.RDireccion);
            ColumnaAutoDetectar(AlbEn.RNumero);
            ColumnaAutoDetectar(AlbEn.RPiso);
            ColumnaAutoDetectar(AlbEn.RTelefono);
            ColumnaAutoDetectar(AlbEn.REmail);
            ColumnaAutoDetectar(AlbEn.RPais);
            ColumnaAutoDetectar(AlbEn.DNombre);
            ColumnaAutoDetectar(AlbEn.DProvincia);
            ColumnaAutoDetectar(AlbEn.DPoblacion);
            ColumnaAutoDetectar(AlbEn.DCodigoPostal);
            ColumnaAutoDetectar(AlbEn.DVia);
            ColumnaAutoDetectar(AlbEn.DDireccion);
            ColumnaAutoDetectar(AlbEn.DNumero);
            ColumnaAutoDetectar(AlbEn.DPiso);
            ColumnaAutoDetectar(AlbEn.DTelefono);
            ColumnaAutoDetectar(AlbEn.DEmail);
            ColumnaAutoDetectar(AlbEn.DPais);
            ColumnaAutoDetectar(AlbEn.Bultos);
            ColumnaAutoDetectar(AlbEn.Peso);
            ColumnaAutoDetectar(AlbEn.PortesDebido);
            ColumnaAutoDetectar(AlbEn.Anticipo);
            ColumnaAutoDetectar(AlbEn.Reembolso);
            ColumnaAutoDetectar(AlbEn.Valor);
            ColumnaAutoDetectar(AlbEn.CobrarCuentaCliente);
            ColumnaAutoDetectar(AlbEn.GestionOrigen);
            ColumnaAutoDetectar(AlbEn.GestionDestino);
            ColumnaAutoDetectar(AlbEn.Alto);
            ColumnaAutoDetectar(AlbEn.Ancho);
            ColumnaAutoDetectar(AlbEn.Largo);

            // Aliases run in order, and the first header found wins. For "Piso", RPiso is tried
            // first and renames that column, so the later DPiso alias finds no "Piso" column and
            // is skipped. The same happens with "Email".
            ColumnaAutoDetectar2("Albarán", AlbEn.Albaran);
            ColumnaAutoDetectar2("Expedición Número", AlbEn.ExpedicionNumero);
            ColumnaAutoDetectar2("Cliente", AlbEn.Cliente);
            ColumnaAutoDetectar2("Departamento", AlbEn.Departamento);
            ColumnaAutoDetectar2("Fecha", AlbEn.Fecha);
            ColumnaAutoDetectar2("Referencia1", AlbEn.Referencia1);
            ColumnaAutoDetectar2("Referencia2", AlbEn.Referencia2);
            ColumnaAutoDetectar2("Articulo", AlbEn.Articulo);
            ColumnaAutoDetectar2("Sabado Entrega", AlbEn.SabadoEntrega);
            ColumnaAutoDetectar2("Retorno", AlbEn.RetornoCon);
            ColumnaAutoDetectar2("Lluvia", AlbEn.LluviaCon);
            ColumnaAutoDetectar2("Acuse", AlbEn.AcuseCon);
            ColumnaAutoDetectar2("Observaciones", AlbEn.Observaciones);
            ColumnaAutoDetectar2("ANombre", AlbEn.RNombre);
            ColumnaAutoDetectar2("REMITENTE", AlbEn.RNombre);
            ColumnaAutoDetectar2("NombreB", AlbEn.RPoblacion);
            ColumnaAutoDetectar2("CP", AlbEn.RCodigoPostal);
            ColumnaAutoDetectar2("ACP", AlbEn.RVia);
            ColumnaAutoDetectar2("Dirección", AlbEn.RDireccion);
            ColumnaAutoDetectar2("Número", AlbEn.RNumero);
            ColumnaAutoDetectar2("Piso", AlbEn.RPiso);
            ColumnaAutoDetectar2("Teléfono", AlbEn.RTelefono);
            ColumnaAutoDetectar2("Email", AlbEn.REmail);
            ColumnaAutoDetectar2("País", AlbEn.RPais);
            ColumnaAutoDetectar2("Nombre", AlbEn.DNombre);
            ColumnaAutoDetectar2("DESTINATARIO", AlbEn.DNombre);
            ColumnaAutoDetectar2("Poblacion", AlbEn.DPoblacion);
            ColumnaAutoDetectar2("C.P.", AlbEn.DCodigoPostal);
            ColumnaAutoDetectar2("DCP", AlbEn.DCodigoPostal);
            ColumnaAutoDetectar2("DPC", AlbEn.DCodigoPostal);
            ColumnaAutoDetectar2("DCPA", AlbEn.DCodigoPostal);
            ColumnaAutoDetectar2("DCP5", AlbEn.DCodigoPostal);
            ColumnaAutoDetectar2("DCPostal", AlbEn.DCodigoPostal);
            ColumnaAutoDetectar2("Vía", AlbEn.DVia);
            ColumnaAutoDetectar2("Direccion", AlbEn.DDireccion);
            ColumnaAutoDetectar2("Numero", AlbEn.DNumero);
            ColumnaAutoDetectar2("Piso", AlbEn.DPiso);
            ColumnaAutoDetectar2("Telefono", AlbEn.DTelefono);
            ColumnaAutoDetectar2("Email", AlbEn.DEmail);
            ColumnaAutoDetectar2("Pais", AlbEn.DPais);
            ColumnaAutoDetectar2("Bultos", AlbEn.Bultos);
            ColumnaAutoDetectar2("Peso", AlbEn.Peso);
            ColumnaAutoDetectar2("Portes", AlbEn.PortesDebido);
            ColumnaAutoDetectar2("Reembolso", AlbEn.Reembolso);
            ColumnaAutoDetectar2("CobrarCliente", AlbEn.CobrarCuentaCliente);

            ColumnaAutoDetectar2("GestionOrigen", AlbEn.GestionOrigen);
            ColumnaAutoDetectar2("GestionDestino", AlbEn.GestionDestino);

            // Validation runs once after all links. It then counts errors and linked columns.
            Validar();
            ContarViculados();
        }

        /// <summary>
        /// Finds a column named exactly like the field, ignoring case, and links it under that same
        /// name. It ticks the menu item and sets the header colour directly, then stops at the
        /// first match.
        /// </summary>
        private void ColumnaAutoDetectar(AlbEn _C1)
        {
            for (int i = 0; i < _Dg.Columns.Count; i++)
            {
                if (_Dg.Columns[i].Name.ToLower() == _C1.ToString().ToLower())
                {
                    ColumnaControl(_C1, _C1.ToString());

                    ToolStripVerificado(_C1, true);

                    _Dg.Columns[_C1.ToString()].HeaderCell.Style.BackColor = EncabezadoColor;
                    return;
                }
            }
        }

        /// <summary>
        /// Renames the header _ColOriginal to the field name and colours it. It returns early if
        /// the header is absent, if the field is already in ColumnasListado, or if _ColOriginal is
        /// already recorded as some field's file header.
        /// </summary>
        private void ColumnaAutoDetectar2(string _ColOriginal, AlbEn _CF)
        {
            if (!ExisteColumna(_ColOriginal)) return;
            //-comprobad si está ya 
            var v = ColumnasListado.FirstOrDefault(x => x.ColumnaNombreCampo.Trim().ToLower() == _CF.ToString().Trim().ToLower());
            if (v != null)
            {
                return;
            }

            for (int i = 0; i < ColumnasListado.Count; i++)
            {
                if (_ColOriginal.ToLower() == ColumnasListado[i].ColumnaNombreReal.ToLower())
                {
                    return;
                }
            }


            for (int i = 0; i < _Dg.Columns.Count; i++)
            {
                if (_Dg.Columns[i].Name.ToLower() == _ColOriginal.ToLower())
                {
                    _Dg.Columns[_ColOriginal].HeaderText = _CF.ToString();
                    _Dg.Columns[_ColOriginal].Name = _CF.ToString();
                    ColumnaControl(_CF, _ColOriginal);
                    ToolStripVerificado(_CF, true);
                    _Dg.Columns[_CF.ToString()].HeaderCell.Style.BackColor = EncabezadoColor;
                    return;
                }
            }
        }

        /// <summary>
        /// Merges the selected columns into one of them, chosen in CombinarForm. It then stores the
        /// merge in a free combination slot of ConfigConv. Fewer than two columns, or a first
        /// column whose second-row cell is not a string, stop with a message. Any exception ends
        /// the action without a message.
        /// </summary>
        void CombinarColumnasPorIndiceDeColumna(List<int> _IndicesColSeleccionadas)
        {
            try
            {
                if (_IndicesColSeleccionadas.Count < 2)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No se pueden combinar Menos de 2 Columnas.",  "FACT",MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Finds the smallest selected index, the leftmost column, whose type alone is
                // checked.
                int minCol = 1000;
                foreach (var item in _IndicesColSeleccionadas)
                {
                    if (minCol > item)
                    {
                        minCol = item;
                    }
                }
                if (_Dg[minCol, 1].ValueType != typeof(string))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Only Columns with String content could be MERGED." + Environment.NewLine +
                        "Column: '" + _Dg.Columns[minCol].Name + "'" + Environment.NewLine +
                        " is Type '" + _Dg[minCol, 1].ValueType.ToString() + "'");
                    return;
                }
                string _ColDestino = string.Empty;

                List<string> _Cols = new List<string>();
                ResultVO r = new ResultVO();

                // Names are listed in reverse selection order. The same order is saved by
                // CnfgCombinFijar and rebuilt by PonerCombinacionesPaso2.
                foreach (var item in Enumerable.Reverse(_IndicesColSeleccionadas))
                {
                    _Cols.Add(_Dg.Columns[item].Name);
                }

                _ColDestino = string.Empty;
                CombinarForm frm = new CombinarForm(_Cols);
                frm.Selecciono += (_ColDestino2) =>
                {
                    _ColDestino = _ColDestino2;

                };
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    CombinarColumnasPorIndiceDeColumnaFinal(_IndicesColSeleccionadas, _ColDestino);

                    r = ColumnasCombinacionGestion(_Cols, _ColDestino);
                }
                if (!r.Ok)
                {
                    MessageBox.Show(r.Message, "FACT", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For each row, joins the values of the listed columns, in reverse list order, each
        /// preceded by a space, and writes the result into the destination column. For the list
        /// [2,0] with "Calle" in column 0 and "Mayor" in column 2, the result is " Calle Mayor".
        /// All values are read before the write, so the destination can also be a source.
        /// </summary>
        void CombinarColumnasPorIndiceDeColumnaFinal(List<int> _IndicesColSeleccionadas, string _ColDestino)
        {
            if (_IndicesColSeleccionadas.Count < 2) return;
            if (string.IsNullOrWhiteSpace(_ColDestino)) return;

            for (int y = 0; y < _Dg.Rows.Count; y++)
            {
                string val = string.Empty;
                foreach (var x in Enumerable.Reverse(_IndicesColSeleccionadas))
                {
                    val += " " + _Dg[x, y].Value.ToString();
                }
                _Dg[_ColDestino, y].Value = val;


            }
        }

        /// <summary>
        /// Stores the merge in the first empty of the four combination slots. When all four are
        /// used it returns Ok false with a message and saves nothing.
        /// </summary>
        ResultVO ColumnasCombinacionGestion(List<string> _Columnas, string _ColDestino)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;
            if (string.IsNullOrWhiteSpace(ConfigConv.Combinacion01))
            {
                ConfigConv.Combinacion01 = CnfgCombinFijar(_Columnas, _ColDestino);
                return r;
            }
            if (string.IsNullOrWhiteSpace(ConfigConv.Combinacion02))
            {
                ConfigConv.Combinacion02 = CnfgCombinFijar(_Columnas, _ColDestino);
                return r;
            }
            if (string.IsNullOrWhiteSpace(ConfigConv.Combinacion03))
            {
                ConfigConv.Combinacion03 = CnfgCombinFijar(_Columnas, _ColDestino);
                return r;
            }
            if (string.IsNullOrWhiteSpace(ConfigConv.Combinacion04))
            {
                ConfigConv.Combinacion04 = CnfgCombinFijar(_Columnas, _ColDestino);

                return r;
            }
            r.Ok = false;
            r.Message = "No se han podido GUARDAR NUEVAS COMBINACIONES de columnas" + Environment.NewLine + "SOLO ANSELMO";
            return r;
        }

        /// <summary>
        /// Joins the sources and then the destination with "|". For example ["NOMBRE","APELLIDO"]
        /// and "NOMBRE" give "NOMBRE|APELLIDO|NOMBRE", the form PonerCombinacionesPaso2 parses.
        /// </summary>
        string CnfgCombinFijar(List<string> _Cols, string _ColDestino)
        {
            string r = string.Empty;
            for (int i = 0; i < _Cols.Count; i++)
            {
                r += _Cols[i] + "|";
            }
            r += _ColDestino;
            return r;
        }

        /// <summary>
        /// Stores "Name|Value" in the first empty of the four new-column slots. When all four are
        /// used it returns Ok false with a message.
        /// </summary>
        ResultVO ColumnasNuevasGestion(string _ColumnaNombre, string _Valor)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;
            if (string.IsNullOrWhiteSpace(ConfigConv.ColumnaNueva01))
            {
                ConfigConv.ColumnaNueva01 = _ColumnaNombre + "|" + _Valor;
                return r;
            }
            if (string.IsNullOrWhiteSpace(ConfigConv.ColumnaNueva02))
            {
                ConfigConv.ColumnaNueva02 = _ColumnaNombre + "|" + _Valor;
                return r;
            }
            if (string.IsNullOrWhiteSpace(ConfigConv.ColumnaNueva03))
            {
                ConfigConv.ColumnaNueva03 = _ColumnaNombre + "|" + _Valor;
                return r;
            }
            if (string.IsNullOrWhiteSpace(ConfigConv.ColumnaNueva04))
            {
                ConfigConv.ColumnaNueva04 = _ColumnaNombre + "|" + _Valor;
                return r;
            }

            r.Ok = false;
            r.Message = "No se han podido GUARDAR NUEVAS COLUMNAS" + Environment.NewLine + "SOLO ANSELMO";
            return r;
        }

        #endregion

        #region Validaciones

        internal void Validar()
        {
            ValidarTodo();
        }

        void ValidarCelda(DataGridViewCellEventArgs e)
        {
            ValidarCelda(e.ColumnIndex, e.RowIndex);
        }

        void ValidarCelda(DataGridViewCellValidatingEventArgs e)
        {
            ValidarCelda(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// Chooses the check from the column name. Fecha is checked as a date, Bultos and both
        /// postal codes as whole numbers, amounts and measures as decimals, and every other column
        /// as non-empty text. Each check touches only linked columns with string cells and parses
        /// with the current culture; Fecha also accepts yyyyMMdd. A postal code such as "08001" passes as a whole number. Each
        /// call recounts errors unless PuedeContar is false.
        /// </summary>
        void ValidarCelda(int Ci, int Ri)
        {
            string c1 = _Dg.Columns[Ci].Name;

            if (c1 == AlbEn.Fecha.ToString())
            {
                ValidarCeldaDateTime(Ci, Ri);
            }
            else if (c1 == AlbEn.Bultos.ToString() || c1 == AlbEn.RCodigoPostal.ToString() || c1 == AlbEn.DCodigoPostal.ToString())
            {
                ValidarCeldaInt(Ci, Ri);
            }
            else if (c1 == AlbEn.Peso.ToString() || c1 == AlbEn.PortesDebido.ToString() || c1 == AlbEn.Anticipo.ToString() || c1 == AlbEn.Reembolso.ToString() || c1 == AlbEn.Valor.ToString() ||
            c1 == AlbEn.CobrarCuentaCliente.ToString() || c1 == AlbEn.Alto.ToString() || c1 == AlbEn.Ancho.ToString() || c1 == AlbEn.Largo.ToString())
            {
                ValidarCeldaDeciaml(Ci, Ri);
            }
            else
            {
                ValidarCeldaString(Ci, Ri);
            }
            // ContarTodo returns at once while PuedeContar is false, so ValidarTodo's per-cell
            // calls do not recount the grid each time.
            ContarTodo();
        }

        /// <summary>
        /// Marks a blank linked string cell as an error and clears the mark once it has text.
        /// Unlinked columns and non-string cells are left as they are.
        /// </summary>
        void ValidarCeldaString(int Ci, int Ri)
        {
            if (_Dg.Columns[Ci].HeaderCell.Style.BackColor != EncabezadoColor) return; //Solo nuestras
            DataGridViewCell _c = _Dg[Ci, Ri];
            if (_c.ValueType == typeof(string))
            {
                if (_c.Value == null || string.IsNullOrWhiteSpace(_c.Value.ToString()))
                {
                    _c.Style.BackColor = ErrorColor;
                    _c.ErrorText = "Falta Información";
                }
                else
                {
                    _c.Style.BackColor = Color.Empty;
                    _c.ErrorText = string.Empty;
                }
            }

        }

        void ValidarCeldaDateTime(int Ci, int Ri)
        {
            if (_Dg.Columns[Ci].HeaderCell.Style.BackColor != EncabezadoColor) return; //Solo nuestras
            DataGridViewCell _c = _Dg[Ci, Ri];
            if (_c.ValueType == typeof(string))
            {
                DateTime entero;
                // The current culture is tried first, then an exact eight-digit year-month-day
                // string with the invariant culture. A blank cell is always an error.
                if ((_c.Value == null || string.IsNullOrWhiteSpace(_c.Value.ToString())) || (!DateTime.TryParse(_c.Value.ToString(), out entero) && !DateTime.TryParseExact(_c.Value.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out entero)))
                {
                    _c.Style.BackColor = ErrorColor;
                    _c.ErrorText = "Debe de ser un DIA valido";
                }
                else
                {
                    _c.Style.BackColor = Color.Empty;
                    _c.ErrorText = string.Empty;
                }
            }

        }

        void ValidarCeldaInt(int Ci, int Ri)
        {
            if (_Dg.Columns[Ci].HeaderCell.Style.BackColor != EncabezadoColor) return; //Solo nuestras
            DataGridViewCell _c = _Dg[Ci, Ri];
            if (_c.ValueType == typeof(string))
            {
                int entero;
                // int.TryParse allows a sign and surrounding spaces, so " 7 " and "-3" pass while
                // "12.0" and "12,5" fail.
                if ((_c.Value == null || string.IsNullOrWhiteSpace(_c.Value.ToString())) || !int.TryParse(_c.Value.ToString(), out entero))
                {
                    _c.Style.BackColor = ErrorColor;
                    _c.ErrorText = "Debe de ser un número ENTERO";
                }
                else
                {
                    _c.Style.BackColor = Color.Empty;
                    _c.ErrorText = string.Empty;
                }
            }

        }

        void ValidarCeldaDeciaml(int Ci, int Ri)
        {
            if (_Dg.Columns[Ci].HeaderCell.Style.BackColor != EncabezadoColor) return; //Solo nuestras
            DataGridViewCell _c = _Dg[Ci, Ri];
            if (_c.ValueType == typeof(string))
            {
                decimal entero;
                // decimal.TryParse uses the current culture's separators. Under a culture with a
                // comma decimal separator, "1,5" parses as one and a half.
                if ((_c.Value == null || string.IsNullOrWhiteSpace(_c.Value.ToString())) || !decimal.TryParse(_c.Value.ToString(), out entero))
                {
                    _c.Style.BackColor = ErrorColor;
                    _c.ErrorText = "Debe de ser un número Decimal";
                }
                else
                {
                    _c.Style.BackColor = Color.Empty;
                    _c.ErrorText = string.Empty;
                }
            }

        }

        /// <summary>
        /// Validates every linked cell with counting paused, then counts errors and linked columns
        /// once. Unlinked columns are skipped before any check.
        /// </summary>
        void ValidarTodo()
        {
            PuedeContar = false;
            using (WaitCursor wait = new WaitCursor())
            {
                foreach (DataGridViewRow Rows in _Dg.Rows)
                {
                    foreach (DataGridViewCell c in Rows.Cells)
                    {
                        if (_Dg.Columns[c.ColumnIndex].HeaderCell.Style.BackColor != EncabezadoColor) continue; //Solo nuestras
                        ValidarCelda(c.ColumnIndex, c.RowIndex);
                    }
                }
            }
            PuedeContar = true;
            ContarTodo();
            ContarViculados();
        }

        /// <summary>
        /// Scans linked cells for ErrorColor. Each increment raises a property change. Unless
        /// ContarTodosLosErrores is true, it stops once the count passes 5.
        /// </summary>
        void ContarTodo()
        {
            if (!PuedeContar) return;
            ErroresCont = 0;
            using (WaitCursor wait = new WaitCursor())
            {
                foreach (DataGridViewRow Rows in _Dg.Rows)
                {
                    foreach (DataGridViewCell c in Rows.Cells)
                    {
                        if (_Dg.Columns[c.ColumnIndex].HeaderCell.Style.BackColor != EncabezadoColor) continue; //Solo nuestras
                        if (c.Style.BackColor != ErrorColor) continue; //Solo Error

                        ErroresCont++;

                        if (!ContarTodosLosErrores)
                        {
                            if (ErroresCont > 5)
                                return;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Verifica Cuantas son VINCULADAS
        /// </summary>
        internal void ContarViculados()
        {
            if (!PuedeContar) return;
            // Counts every header with the linked colour, so created and fixed-value columns count
            // too.
            EncabeCont = 0;
            using (WaitCursor wait = new WaitCursor())
            {
                for (int c = 0; c < _Dg.Columns.Count; c++)
                {
                    if (_Dg.Columns[c].HeaderCell.Style.BackColor != EncabezadoColor) continue; //Solo nuestras
                    EncabeCont++;
                }
            }
        }

        #endregion

        #region Menús
        /// <summary>
        /// Builds the context menu. Each field item calls ColumnaControl, which links the column
        /// under the pointer to that field, or unlinks the field if it is already linked anywhere.
        /// </summary>
        void Menues()
        {
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripSeparator4 = new ToolStripSeparator();

            //AlbEn.Cliente

            MsCliente = new ToolStripMenuItem();
            MsCliente.Size = new Size(182, 22);
            MsCliente.Text = AlbEn.Cliente.ToString();
            MsCliente.Image = Beltatra.FACT.Properties.Resources.Clientes16;
            MsCliente.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            _CntxtMenuStrip.Items.Add(MsCliente);
            // Right-clicking a column "CLI" and choosing Cliente renames it to Cliente. Choosing
            // Cliente again from any column reverts the Cliente column to "CLI".
            MsCliente.Click += (a, b) => { ColumnaControl(AlbEn.Cliente); };

            //AlbEn.Fecha

            MsFecha = new ToolStripMenuItem();
            MsFecha.Size = new Size(182, 22);
            MsFecha.Text = AlbEn.Fecha.ToString();
            MsFecha.Image = Beltatra.FACT.Properties.Resources.Calendario16;
            _CntxtMenuStrip.Items.Add(MsFecha);
            MsFecha.Click += (a, b) => { ColumnaControl(AlbEn.Fecha); };

            //AlbEn.Departamento

            MsDepartamento = new ToolStripMenuItem();
            MsDepartamento.Size = new Size(182, 22);
            MsDepartamento.Text = AlbEn.Departamento.ToString();
            MsDepartamento.Image = Beltatra.FACT.Properties.Resources.Engranajes16;
            _CntxtMenuStrip.Items.Add(MsDepartamento);
            MsDepartamento.Click += (a, b) => { ColumnaControl(AlbEn.Departamento); };

            //AlbEn.Referencia1

            MsReferencia1 = new ToolStripMenuItem();
            MsReferencia1.Size = new Size(182, 22);
            MsReferencia1.Text = AlbEn.Referencia1.ToString();
            MsReferencia1.Image = Beltatra.FACT.Properties.Resources.Referencia16;
            _CntxtMenuStrip.Items.Add(MsReferencia1);
            MsReferencia1.Click += (a, b) => { ColumnaControl(AlbEn.Referencia1); };

            //AlbEn.Referencia2

            MsReferencia2 = new ToolStripMenuItem();
            MsReferencia2.Size = new Size(182, 22);
            MsReferencia2.Text = AlbEn.Referencia2.ToString();
            MsReferencia2.Image = Beltatra.FACT.Properties.Resources.Referencia16;
            _CntxtMenuStrip.Items.Add(MsReferencia2);
            MsReferencia2.Click += (a, b) => { ColumnaControl(AlbEn.Referencia2); };

            //AlbEn.Articulo

            MsArticulo = new ToolStripMenuItem();
            MsArticulo.Size = new Size(182, 22);
            MsArticulo.Text = AlbEn.Articulo.ToString();
            MsArticulo.Image = Beltatra.FACT.Properties.Resources.Producto32;
            MsArticulo.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            _CntxtMenuStrip.Items.Add(MsArticulo);
            MsArticulo.Click += (a, b) => { ColumnaControl(AlbEn.Articulo); };

            //---------------------------------

            _CntxtMenuStrip.Items.Add(toolStripSeparator1);
            _CntxtMenuStrip.Items.Add(toolStripSeparator1);

            //Todo lo referente a REMITENTE

            MsRemitente = new ToolStripMenuItem();
            MsRemitente.Text = "REMITENTE";
            MsRemitente.Image = Beltatra.FACT.Properties.Resources.Nombre16;
            _CntxtMenuStrip.Items.Add(MsRemitente);

            //AlbEn.RNombre

            MsRNombre = new ToolStripMenuItem();
            MsRNombre.Size = new Size(182, 22);
            MsRNombre.Text = "Nombre";
            MsRNombre.Image = Beltatra.FACT.Properties.Resources.Nombre16;
            MsRemitente.DropDownItems.Add(MsRNombre);
            MsRNombre.Click += (a, b) => { ColumnaControl(AlbEn.RNombre); };

            //AlbEn.RPoblacion

            MsRPoblacion = new ToolStripMenuItem();
            MsRPoblacion.Size = new Size(182, 22);
            MsRPoblacion.Text = AlbEn.RPoblacion.ToString();
            MsRPoblacion.Image = Beltatra.FACT.Properties.Resources.Poblacion16;
            MsRemitente.DropDownItems.Add(MsRPoblacion);
            MsRPoblacion.Click += (a, b) => { ColumnaControl(AlbEn.RPoblacion); };

            //AlbEn.RCodigoPostal

            MsRCodigoPostal = new ToolStripMenuItem();
            MsRCodigoPostal.Size = new Size(182, 22);
            MsRCodigoPostal.Text = AlbEn.RCodigoPostal.ToString();
            MsRCodigoPostal.Image = Beltatra.FACT.Properties.Resources.CodigoPostal16;
            MsRemitente.DropDownItems.Add(MsRCodigoPostal);
            // After the link toggles, AlCodigoPostal tells the owner which side the postal code
            // belongs to.
            MsRCodigoPostal.Click += (a, b) =>
            {
                ColumnaControl(AlbEn.RCodigoPostal);
                if (AlCodigoPostal != null) AlCodigoPostal("REMITENTE");

            };

            //AlbEn.RVia

            MsRVia = new ToolStripMenuItem();
            MsRVia.Size = new Size(182, 22);
            MsRVia.Text = AlbEn.RVia.ToString();
            MsRVia.Image = Beltatra.FACT.Properties.Resources.Via16;
            MsRemitente.DropDownItems.Add(MsRVia);
            MsRVia.Click += (a, b) => { ColumnaControl(AlbEn.RVia); };

            //AlbEn.RDireccion

            MsRDireccion = new ToolStripMenuItem();
            MsRDireccion.Size = new Size(182, 22);
            MsRDireccion.Text = AlbEn.RDireccion.ToString();
            MsRDireccion.Image = Beltatra.FACT.Properties.Resources.Direccion16;
            MsRDireccion.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            MsRemitente.DropDownItems.Add(MsRDireccion);
            MsRDireccion.Click += (a, b) => { ColumnaControl(AlbEn.RDireccion); };

            //AlbEn.RNumero

            MsRNumero = new ToolStripMenuItem();
            MsRNumero.Size = new Size(182, 22);
            MsRNumero.Text = AlbEn.RNumero.ToString();
            MsRNumero.Image = Beltatra.FACT.Properties.Resources.Numero16;
            MsRemitente.DropDownItems.Add(MsRNumero);
            MsRNumero.Click += (a, b) => { ColumnaControl(AlbEn.RNumero); };

            //AlbEn.RPiso

            MsRPiso = new ToolStripMenuItem();
            MsRPiso.Size = new Size(182, 22);
            MsRPiso.Text = "Piso";
            MsRPiso.Image = Beltatra.FACT.Properties.Resources.Piso16;
            MsRemitente.DropDownItems.Add(MsRPiso);
            MsRPiso.Click += (a, b) => { ColumnaControl(AlbEn.RPiso); };

            //AlbEn.RTelefono

            MsRTelefono = new ToolStripMenuItem();
            MsRTelefono.Size = new Size(182, 22);
            MsRTelefono.Text = AlbEn.RTelefono.ToString();
            MsRTelefono.Image = Beltatra.FACT.Properties.Resources.Telefono16;
            MsRTelefono.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            MsRemitente.DropDownItems.Add(MsRTelefono);
            MsRTelefono.Click += (a, b) => { ColumnaControl(AlbEn.RTelefono); };

            //AlbEn.REmail

            MsREmail = new ToolStripMenuItem();
            MsREmail.Size = new Size(182, 22);
            MsREmail.Text = "Email";
            MsREmail.Image = Beltatra.FACT.Properties.Resources.Email16;
            MsRemitente.DropDownItems.Add(MsREmail);
            MsREmail.Click += (a, b) => { ColumnaControl(AlbEn.REmail); };

            //AlbEn.RPais

            MsRPais = new ToolStripMenuItem();
            MsRPais.Size = new Size(182, 22);
            MsRPais.Text = "Pais";
            MsRPais.Image = Beltatra.FACT.Properties.Resources.Paises16;
            MsRemitente.DropDownItems.Add(MsRPais);
            MsRPais.Click += (a, b) => { ColumnaControl(AlbEn.RPais); };

            //Todo lo referente a DESTINATARIO

            MsDestinatario = new ToolStripMenuItem();
            MsDestinatario.Text = "DESTINATARIO";
            MsDestinatario.Image = Beltatra.FACT.Properties.Resources.Nombre16;
            _CntxtMenuStrip.Items.Add(MsDestinatario);

            //AlbEn.DNombre

            MsDNombre = new ToolStripMenuItem();
            MsDNombre.Size = new Size(182, 22);
            MsDNombre.Text = "Nombre";
            MsDNombre.Image = Beltatra.FACT.Properties.Resources.Nombre16;
            MsDestinatario.DropDownItems.Add(MsDNombre);
            MsDNombre.Click += (a, b) => { ColumnaControl(AlbEn.DNombre); };

            //AlbEn.DPoblacion

            MsDPoblacion = new ToolStripMenuItem();
            MsDPoblacion.Size = new Size(182, 22);
            MsDPoblacion.Text = AlbEn.DPoblacion.ToString();
            MsDPoblacion.Image = Beltatra.FACT.Properties.Resources.Poblacion16;
            MsDestinatario.DropDownItems.Add(MsDPoblacion);
            MsDPoblacion.Click += (a, b) => { ColumnaControl(AlbEn.DPoblacion); };

            //AlbEn.DCodigoPostal

            MsDCodigoPostal = new ToolStripMenuItem();
            MsDCodigoPostal.Size = new Size(182, 22);
            MsDCodigoPostal.Text = AlbEn.DCodigoPostal.ToString();
            MsDCodigoPostal.Image = Beltatra.FACT.Properties.Resources.CodigoPostal16;
            MsDestinatario.DropDownItems.Add(MsDCodigoPostal);
            MsDCodigoPostal.Click += (a, b) =>
            {
                ColumnaControl(AlbEn.DCodigoPostal);
                if (AlCodigoPostal != null) AlCodigoPostal("DESTINATARIO");
            };

            //AlbEn.DVia

            MsDVia = new ToolStripMenuItem();
            MsDVia.Size = new Size(182, 22);
            MsDVia.Text = AlbEn.DVia.ToString();
            MsDVia.Image = Beltatra.FACT.Properties.Resources.Via16;
            MsDestinatario.DropDownItems.Add(MsDVia);
            MsDVia.Click += (a, b) => { ColumnaControl(AlbEn.DVia); };

            //AlbEn.DDireccion

            MsDDireccion = new ToolStripMenuItem();
            MsDDireccion.Size = new Size(182, 22);
            MsDDireccion.Text = AlbEn.DDireccion.ToString();
            MsDDireccion.Image = Beltatra.FACT.Properties.Resources.Direccion16;
            MsDDireccion.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            MsDestinatario.DropDownItems.Add(MsDDireccion);
            MsDDireccion.Click += (a, b) => { ColumnaControl(AlbEn.DDireccion); };

            //AlbEn.DNumero

            MsDNumero = new ToolStripMenuItem();
            MsDNumero.Size = new Size(182, 22);
            MsDNumero.Text = AlbEn.DNumero.ToString();
            MsDNumero.Image = Beltatra.FACT.Properties.Resources.Numero16;
            MsDestinatario.DropDownItems.Add(MsDNumero);
            MsDNumero.Click += (a, b) => { ColumnaControl(AlbEn.DNumero); };

            //AlbEn.DPiso

            MsDPiso = new ToolStripMenuItem();
            MsDPiso.Size = new Size(182, 22);
            MsDPiso.Text = "Piso";
            MsDPiso.Image = Beltatra.FACT.Properties.Resources.Piso16;
            MsDestinatario.DropDownItems.Add(MsDPiso);
            MsDPiso.Click += (a, b) => { ColumnaControl(AlbEn.DPiso); };

            //AlbEn.DTelefono

            MsDTelefono = new ToolStripMenuItem();
            MsDTelefono.Size = new Size(182, 22);
            MsDTelefono.Text = AlbEn.DTelefono.ToString();
            MsDTelefono.Image = Beltatra.FACT.Properties.Resources.Telefono16;
            MsDTelefono.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            MsDestinatario.DropDownItems.Add(MsDTelefono);
            MsDTelefono.Click += (a, b) => { ColumnaControl(AlbEn.DTelefono); };

            //AlbEn.DEmail

            MsDEmail = new ToolStripMenuItem();
            MsDEmail.Size = new Size(182, 22);
            MsDEmail.Text = "Email";
            MsDEmail.Image = Beltatra.FACT.Properties.Resources.Email16;
            MsDestinatario.DropDownItems.Add(MsDEmail);
            MsDEmail.Click += (a, b) => { ColumnaControl(AlbEn.DEmail); };

            //AlbEn.DPais

            MsDPais = new ToolStripMenuItem();
            MsDPais.Size = new Size(182, 22);
            MsDPais.Text = "Pais";
            MsDPais.Image = Beltatra.FACT.Properties.Resources.Paises16;
            MsDestinatario.DropDownItems.Add(MsDPais);
            MsDPais.Click += (a, b) => { ColumnaControl(AlbEn.DPais); };

            //AlbEn.IdentificacionDestinatario

            MsIdentificacionDestinatario = new ToolStripMenuItem();
            MsIdentificacionDestinatario.Size = new Size(182, 22);
            MsIdentificacionDestinatario.Text = AlbEn.IdentificacionDestinatario.ToString();
            MsIdentificacionDestinatario.Image = Beltatra.FACT.Properties.Resources.IdentificacionDestinatario16;
            MsDestinatario.DropDownItems.Add(MsIdentificacionDestinatario);
            MsIdentificacionDestinatario.Click += (a, b) => { ColumnaControl(AlbEn.IdentificacionDestinatario); };

            _CntxtMenuStrip.Items.Add(toolStripSeparator2);

            //AlbEn.Observaciones

            MsObservaciones = new ToolStripMenuItem();
            MsObservaciones.Size = new Size(182, 22);
            MsObservaciones.Text = AlbEn.Observaciones.ToString();
            MsObservaciones.Image = Beltatra.FACT.Properties.Resources.Engranajes16;
            _CntxtMenuStrip.Items.Add(MsObservaciones);
            MsObservaciones.Click += (a, b) => { ColumnaControl(AlbEn.Observaciones); };

            //AlbEn.Bultos

            MsBultos = new ToolStripMenuItem();
            MsBultos.Size = new Size(182, 22);
            MsBultos.Text = AlbEn.Bultos.ToString();
            MsBultos.Image = Beltatra.FACT.Properties.Resources.Bultos16;
            MsBultos.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            _CntxtMenuStrip.Items.Add(MsBultos);
            MsBultos.Click += (a, b) => { ColumnaControl(AlbEn.Bultos); };

            //AlbEn.Peso

            MsPeso = new ToolStripMenuItem();
            MsPeso.Size = new Size(182, 22);
            MsPeso.Text = AlbEn.Peso.ToString();
            MsPeso.Image = Beltatra.FACT.Properties.Resources.Peso16;
            _CntxtMenuStrip.Items.Add(MsPeso);
            MsPeso.Click += (a, b) => { ColumnaControl(AlbEn.Peso); };

            //------------------------------------

            MsG1 = new ToolStripMenuItem();
            // MsG1, MsG2 and MsG3 are group parents with no click handler of their own.
            MsG1.Text = "Gestion";
            _CntxtMenuStrip.Items.Add(MsG1);

            //AlbEn.Transito

            MsTransito = new ToolStripMenuItem();
            MsTransito.Size = new Size(182, 22);
            MsTransito.Text = AlbEn.Transito.ToString();
            MsTransito.Image = Beltatra.FACT.Properties.Resources.Engranajes16;
            MsG1.DropDownItems.Add(MsTransito);
            MsTransito.Click += (a, b) => { ColumnaControl(AlbEn.Transito); };

            //AlbEn.SabadoEntrega

            MsSabadoEntrega = new ToolStripMenuItem();
            MsSabadoEntrega.Size = new Size(182, 22);
            MsSabadoEntrega.Text = AlbEn.SabadoEntrega.ToString();
            MsSabadoEntrega.Image = Beltatra.FACT.Properties.Resources.Engranajes16;
            MsG1.DropDownItems.Add(MsSabadoEntrega);
            MsSabadoEntrega.Click += (a, b) => { ColumnaControl(AlbEn.SabadoEntrega); };

            //AlbEn.RetornoCon

            MsRetornoCon = new ToolStripMenuItem();
            MsRetornoCon.Size = new Size(182, 22);
            MsRetornoCon.Text = AlbEn.RetornoCon.ToString();
            MsRetornoCon.Image = Beltatra.FACT.Properties.Resources.Engranajes16;
            MsG1.DropDownItems.Add(MsRetornoCon);
            MsRetornoCon.Click += (a, b) => { ColumnaControl(AlbEn.RetornoCon); };

            //AlbEn.LluviaCon

            MsLluviaCon = new ToolStripMenuItem();
            MsLluviaCon.Size = new Size(182, 22);
            MsLluviaCon.Text = AlbEn.LluviaCon.ToString();
            MsLluviaCon.Image = Beltatra.FACT.Properties.Resources.Engranajes16;
            MsG1.DropDownItems.Add(MsLluviaCon);
            MsLluviaCon.Click += (a, b) => { ColumnaControl(AlbEn.LluviaCon); };

            //AlbEn.AcuseCon

            MsAcuseCon = new ToolStripMenuItem();
            MsAcuseCon.Size = new Size(182, 22);
            MsAcuseCon.Text = AlbEn.AcuseCon.ToString();
            MsAcuseCon.Image = Beltatra.FACT.Properties.Resources.Email16;
            MsG1.DropDownItems.Add(MsAcuseCon);
            MsAcuseCon.Click += (a, b) => { ColumnaControl(AlbEn.AcuseCon); };


            //AlbEn.GestionOrigen

            MsGestionOrigen = new ToolStripMenuItem();
            MsGestionOrigen.Size = new Size(182, 22);
            MsGestionOrigen.Text = AlbEn.GestionOrigen.ToString();
            MsGestionOrigen.Image = Beltatra.FACT.Properties.Resources.Engranajes16;
            MsG1.DropDownItems.Add(MsGestionOrigen);
            MsGestionOrigen.Click += (a, b) => { ColumnaControl(AlbEn.GestionOrigen); };

            //AlbEn.GestionDestino

            MsGestionDestino = new ToolStripMenuItem();
            MsGestionDestino.Size = new Size(182, 22);
            MsGestionDestino.Text = AlbEn.GestionDestino.ToString();
            MsGestionDestino.Image = Beltatra.FACT.Properties.Resources.Engranajes16;
            MsG1.DropDownItems.Add(MsGestionDestino);
            MsGestionDestino.Click += (a, b) => { ColumnaControl(AlbEn.GestionDestino); };

            MsG2 = new ToolStripMenuItem();
            MsG2.Text = "Valores y Cobros";
            _CntxtMenuStrip.Items.Add(MsG2);

            //AlbEn.PortesDebido

            MsPortesDebido = new ToolStripMenuItem();
            MsPortesDebido.Size = new Size(182, 22);
            MsPortesDebido.Text = AlbEn.PortesDebido.ToString();
            MsPortesDebido.Image = Beltatra.FACT.Properties.Resources.Valorar16Rojo;
            MsG2.DropDownItems.Add(MsPortesDebido);
            MsPortesDebido.Click += (a, b) => { ColumnaControl(AlbEn.PortesDebido); };

            //AlbEn.Anticipo

            MsAnticipo = new ToolStripMenuItem();
            MsAnticipo.Size = new Size(182, 22);
            MsAnticipo.Text = AlbEn.Anticipo.ToString();
            MsAnticipo.Image = Beltatra.FACT.Properties.Resources.Valorar16Rojo;
            MsG2.DropDownItems.Add(MsAnticipo);
            MsAnticipo.Click += (a, b) => { ColumnaControl(AlbEn.Anticipo); };

            //AlbEn.Reembolso

            MsReembolso = new ToolStripMenuItem();
            MsReembolso.Size = new Size(182, 22);
            MsReembolso.Text = AlbEn.Reembolso.ToString();
            MsReembolso.Image = Beltatra.FACT.Properties.Resources.Valorar16Rojo;
            MsG2.DropDownItems.Add(MsReembolso);
            MsReembolso.Click += (a, b) => { ColumnaControl(AlbEn.Reembolso); };

            //AlbEn.Valor

            MsValor = new ToolStripMenuItem();
            MsValor.Size = new Size(182, 22);
            MsValor.Text = AlbEn.Valor.ToString();
            MsValor.Image = Beltatra.FACT.Properties.Resources.Valorar16Rojo;
            MsG2.DropDownItems.Add(MsValor);
            MsValor.Click += (a, b) => { ColumnaControl(AlbEn.Valor); };

            //AlbEn.CobrarCuentaCliente

            MsCobrarCuentaCliente = new ToolStripMenuItem();
            MsCobrarCuentaCliente.Size = new Size(182, 22);
            MsCobrarCuentaCliente.Text = AlbEn.CobrarCuentaCliente.ToString();
            MsCobrarCuentaCliente.Image = Beltatra.FACT.Properties.Resources.Valorar16Rojo;
            MsG2.DropDownItems.Add(MsCobrarCuentaCliente);
            MsCobrarCuentaCliente.Click += (a, b) => { ColumnaControl(AlbEn.CobrarCuentaCliente); };

            //Medidas

            MsG3 = new ToolStripMenuItem();
            MsG3.Text = "Medidas";
            _CntxtMenuStrip.Items.Add(MsG3);


            //AlbEn.Alto

            MsAlto = new ToolStripMenuItem();
            MsAlto.Size = new Size(182, 22);
            MsAlto.Text = AlbEn.Alto.ToString();
            MsAlto.Image = Beltatra.FACT.Properties.Resources.Alto16;
            MsG3.DropDownItems.Add(MsAlto);
            MsAlto.Click += (a, b) => { ColumnaControl(AlbEn.Alto); };

            //AlbEn.Ancho

            MsAncho = new ToolStripMenuItem();
            MsAncho.Size = new Size(182, 22);
            MsAncho.Text = AlbEn.Ancho.ToString();
            MsAncho.Image = Beltatra.FACT.Properties.Resources.Ancho16;
            MsG3.DropDownItems.Add(MsAncho);
            MsAncho.Click += (a, b) => { ColumnaControl(AlbEn.Ancho); };

            //AlbEn.Largo

            MsLargo = new ToolStripMenuItem();
            MsLargo.Size = new Size(182, 22);
            MsLargo.Text = AlbEn.Largo.ToString();
            MsLargo.Image = Beltatra.FACT.Properties.Resources.Largo16;
            MsG3.DropDownItems.Add(MsLargo);
            MsLargo.Click += (a, b) => { ColumnaControl(AlbEn.Largo); };

            //---------------------------------

            _CntxtMenuStrip.Items.Add(toolStripSeparator3);

            //---------------------------------

            MsPlataforma = new ToolStripMenuItem();
            // Albaran and ExpedicionNumero sit under this group item.
            MsPlataforma.Text = "Plataformas";
            _CntxtMenuStrip.Items.Add(MsPlataforma);

            //AlbEn.Albaran

            MsAlbaran = new ToolStripMenuItem();
            MsAlbaran.Size = new Size(182, 22);
            MsAlbaran.Text = "Albarán";
            MsAlbaran.Image = Beltatra.FACT.Properties.Resources.barcode16;
            MsPlataforma.DropDownItems.Add(MsAlbaran);
            MsAlbaran.Click += (a, b) => { ColumnaControl(AlbEn.Albaran); };

            //AlbEn.ExpedicionNumero

            MsExpedicion = new ToolStripMenuItem();
            MsExpedicion.Size = new Size(182, 22);
            MsExpedicion.Text = "Expedición Número";
            MsExpedicion.Image = Beltatra.FACT.Properties.Resources.barcode16;
            MsPlataforma.DropDownItems.Add(MsExpedicion);
            MsExpedicion.Click += (a, b) => { ColumnaControl(AlbEn.ExpedicionNumero); };

            //--------------------------

            _CntxtMenuStrip.Items.Add(toolStripSeparator4);


            MsRellenar = new ToolStripMenuItem();
            MsRellenar.Size = new Size(182, 22);
            MsRellenar.Text = "Rellenar";
            MsRellenar.Image = Beltatra.FACT.Properties.Resources.Rellenar16;
            _CntxtMenuStrip.Items.Add(MsRellenar);
            // The type check keeps text filling to string columns. ColumnaTipo comes from the last
            // click or hover.
            MsRellenar.Click += (a, b) =>
            {
                if (ColumnaTipo.FullName.Contains("String"))
                {
                    RellenarFrm_Open();
                }
            };

            MsReemplazar = new ToolStripMenuItem();
            MsReemplazar.Size = new Size(182, 22);
            MsReemplazar.Text = "Reemplazar";
            MsReemplazar.Image = Beltatra.FACT.Properties.Resources.Reemplazar16;
            _CntxtMenuStrip.Items.Add(MsReemplazar);
            MsReemplazar.Click += (a, b) =>
            {
                if (ColumnaTipo.FullName.Contains("String"))
                {
                    ReemplazarFrm_Open();
                }
            };

            MsCombinar = new ToolStripMenuItem();
            MsCombinar.Size = new Size(182, 22);
            MsCombinar.Text = "Combinar";
            MsCombinar.Image = Beltatra.FACT.Properties.Resources.CombinasColumnas16;
            _CntxtMenuStrip.Items.Add(MsCombinar);
            // Uses the columns from the last mouse-up selection, not only the column under the
            // pointer.
            MsCombinar.Click += (a, b) => { CombinarColumnasPorIndiceDeColumna(ColumnasSeleccionadas); };


            MsBorrarColumna = new ToolStripMenuItem();
            MsBorrarColumna.Size = new Size(182, 22);
            MsBorrarColumna.Text = "Borrar Columna";
            MsBorrarColumna.Image = Beltatra.FACT.Properties.Resources.Borrar16;
            _CntxtMenuStrip.Items.Add(MsBorrarColumna);
            // The question lists the column names in reverse selection order. Columns are removed
            // from the bound table, which removes them from the grid.
            MsBorrarColumna.Click += (a, b) =>
            {


                string r = "Desea Borrar estas Columnas Permanentemente";
                foreach (int i in Enumerable.Reverse(ColumnasSeleccionadas))
                {
                    r += _Dg.Columns[i].Name + ".";
                }
                DialogResult result = MessageBox.Show(r, "FACT", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // Removing in descending index order keeps the remaining indexes valid.
                    // Deleting 5 before 2 leaves column 2 where it was.
                    foreach (int i in ColumnasSeleccionadas.OrderByDescending(x => x))
                    {
                        _excelRegistros.Columns.RemoveAt(i);
                    }
                }
            };

            MsBorrarFila = new ToolStripMenuItem();
            MsBorrarFila.Size = new Size(182, 22);
            MsBorrarFila.Text = "Borrar Fila";
            MsBorrarFila.Image = Beltatra.FACT.Properties.Resources.Borrar16;
            _CntxtMenuStrip.Items.Add(MsBorrarFila);
            // Removes the data row behind each selected grid row. Only whole selected rows count,
            // so selecting single cells deletes nothing.
            MsBorrarFila.Click += (a, b) =>
            {
                DataGridViewSelectedRowCollection SelectedRows = _Dg.SelectedRows;
                foreach (DataGridViewRow SelectedRow in SelectedRows)
                {

                    _excelRegistros.Rows.Remove(((DataRowView)SelectedRow.DataBoundItem).Row);
                }
                _Dg.Refresh();
            };
        }
        #endregion

        /// <summary>
        /// Lists required fields with no linked column. It only sets Message (singular for one
        /// field, plural for more) and leaves the other ResultVO fields at their defaults.
        /// </summary>
        ResultVO VerificarCamposBasicos()
        {
            ResultVO r = new ResultVO();
            string faltan = string.Empty;
            int cuantos = 0;

            // A field is reported only when its flag is true and no column with that name has the
            // linked colour. Each report adds its text and increments the count.
            Action<bool, string, string> comprobar = (_Requerido, _Columna, _Texto) =>
            {
                if (!_Requerido) return;
                if (ExisteColumnaVinculada(_Columna)) return;
                faltan += _Texto;
                cuantos++;
            };

            // Cliente, Articulo and Referencia1 are waived when the form supplies a default code
            // or text.
            comprobar(CmpRq.ClienteCodigo && string.IsNullOrWhiteSpace(ConfigConv.ClienteCodigoForm), AlbEn.Cliente.ToString(), AlbEn.Cliente + Environment.NewLine);
            comprobar(CmpRq.DepartamentoCodigo, AlbEn.Departamento.ToString(), AlbEn.Departamento + Environment.NewLine);
            comprobar(CmpRq.ArticuloCodigo && string.IsNullOrWhiteSpace(ConfigConv.ArticuloCodigoForm), AlbEn.Articulo.ToString(), AlbEn.Articulo + Environment.NewLine);
            comprobar(CmpRq.Transito, AlbEn.Transito.ToString(), AlbEn.Transito + Environment.NewLine);
            // Fecha is waived when the form date converts to a year of 2000 or later. The message
            // shows today's date as the date that will be used.
            comprobar(CmpRq.Fecha && Ub.AFecha(ConfigConv.FechaForm, "").Year < 2000, AlbEn.Fecha.ToString(),
                AlbEn.Fecha + " (se tomará " + DateTime.Now.ToString("yyyyMMdd") + ")" + Environment.NewLine);
            comprobar(CmpRq.Referencia1 && string.IsNullOrWhiteSpace(ConfigConv.Referencia1Form), AlbEn.Referencia1.ToString(), AlbEn.Referencia1 + Environment.NewLine);
            comprobar(CmpRq.Referencia2, AlbEn.Referencia2.ToString(), AlbEn.Referencia2 + Environment.NewLine);

            // Sender fields are required only for TransitoEntrada and recipient fields only for
            // TransitoSalida. Tran is set by Importar just before.
            if (Tran == TransitoTipoEn.TransitoEntrada)
            {
                comprobar(CmpRq.RNombre, AlbEn.RNombre.ToString(), "Remitente: Nombre" + Environment.NewLine);
                comprobar(CmpRq.RProvincia, AlbEn.RProvincia.ToString(), "Remitente: Provincia" + Environment.NewLine);
                comprobar(CmpRq.RPoblacion, AlbEn.RPoblacion.ToString(), "Remitente: Población" + Environment.NewLine);
                comprobar(CmpRq.RCodigoPostal, AlbEn.RCodigoPostal.ToString(), "Remitente: Código Postal" + Environment.NewLine);
                comprobar(CmpRq.RVia, AlbEn.RVia.ToString(), "Remitente: Vía" + Environment.NewLine);
                comprobar(CmpRq.RDireccion, AlbEn.RDireccion.ToString(), "Remitente: Dirección" + Environment.NewLine);
                comprobar(CmpRq.RNumero, AlbEn.RNumero.ToString(), "Remitente: Número" + Environment.NewLine);
                comprobar(CmpRq.RPiso, AlbEn.RPiso.ToString(), "Remitente: Piso" + Environment.NewLine);
                comprobar(CmpRq.RTelefono, AlbEn.RTelefono.ToString(), "Remitente: Teléfono" + Environment.NewLine);
                comprobar(CmpRq.REmail, AlbEn.REmail.ToString(), "Remitente: Email" + Environment.NewLine);
                comprobar(CmpRq.RPais, AlbEn.RPais.ToString(), "Remitente: País" + Environment.NewLine);
            }

            if (Tran == TransitoTipoEn.TransitoSalida)
            {
                comprobar(CmpRq.DNombre, AlbEn.DNombre.ToString(), "Destinatario: Nombre" + Environment.NewLine);
                comprobar(CmpRq.DProvincia, AlbEn.DProvincia.ToString(), "Destinatario: Provincia" + Environment.NewLine);
                comprobar(CmpRq.DPoblacion, AlbEn.DPoblacion.ToString(), "Destinatario: Población" + Environment.NewLine);
                comprobar(CmpRq.DCodigoPostal, AlbEn.DCodigoPostal.ToString(), "Destinatario: Código Postal" + Environment.NewLine);
                comprobar(CmpRq.DVia, AlbEn.DVia.ToString(), "Destinatario: Vía" + Environment.NewLine);
                comprobar(CmpRq.DDireccion, AlbEn.DDireccion.ToString(), "Destinatario: Dirección" + Environment.NewLine);
                comprobar(CmpRq.DNumero, AlbEn.DNumero.ToString(), "Destinatario: Número" + Environment.NewLine);
                comprobar(CmpRq.DPiso, AlbEn.DPiso.ToString(), "Destinatario: Piso" + Environment.NewLine);
                comprobar(CmpRq.DTelefono, AlbEn.DTelefono.ToString(), "Destinatario: Teléfono" + Environment.NewLine);
                comprobar(CmpRq.DEmail, AlbEn.DEmail.ToString(), "Destinatario: Email" + Environment.NewLine);
                comprobar(CmpRq.DPais, AlbEn.DPais.ToString(), "Destinatario: País" + Environment.NewLine);

                // For TransitoSalida, Observaciones needs a column of that name to exist, linked
                // or not.
                if (CmpRq.Observaciones && !ExisteColumna(AlbEn.Observaciones.ToString()))
                {
                    faltan += AlbEn.Observaciones + Environment.NewLine;
                    cuantos++;
                }
            }

            // Bultos and Peso are waived when the form value converts to a number above zero.
            comprobar(CmpRq.Bultos && !(Ub.AEntero(ConfigConv.BultosForm, "Bultos") > 0), AlbEn.Bultos.ToString(), AlbEn.Bultos + Environment.NewLine);
            comprobar(CmpRq.Peso && Ub.ADecimal(ConfigConv.PesoForm, "Peso") <= 0, AlbEn.Peso.ToString(), AlbEn.Peso + Environment.NewLine);
            comprobar(CmpRq.Alto, AlbEn.Alto.ToString(), AlbEn.Alto + Environment.NewLine);
            comprobar(CmpRq.Ancho, AlbEn.Ancho.ToString(), AlbEn.Ancho + Environment.NewLine);
            comprobar(CmpRq.Largo, AlbEn.Largo.ToString(), AlbEn.Largo + Environment.NewLine);
            comprobar(CmpRq.LluviaCon, AlbEn.LluviaCon.ToString(), AlbEn.LluviaCon + Environment.NewLine);
            comprobar(CmpRq.AcuseCon, AlbEn.AcuseCon.ToString(), AlbEn.AcuseCon + Environment.NewLine);
            comprobar(CmpRq.PortesDebido, AlbEn.PortesDebido.ToString(), AlbEn.PortesDebido + Environment.NewLine);
            comprobar(CmpRq.SabadoEntrega, AlbEn.SabadoEntrega.ToString(), AlbEn.SabadoEntrega + Environment.NewLine);
            comprobar(CmpRq.RetornoCon, AlbEn.RetornoCon.ToString(), AlbEn.RetornoCon + Environment.NewLine);
            comprobar(CmpRq.Anticipo, AlbEn.Anticipo.ToString(), AlbEn.Anticipo + Environment.NewLine);
            comprobar(CmpRq.Reembolso, AlbEn.Reembolso.ToString(), AlbEn.Reembolso + Environment.NewLine);
            comprobar(CmpRq.Valor, AlbEn.Valor.ToString(), AlbEn.Valor + Environment.NewLine);
            comprobar(CmpRq.CobrarCuentaCliente, AlbEn.CobrarCuentaCliente.ToString(), AlbEn.CobrarCuentaCliente + Environment.NewLine);
            comprobar(CmpRq.GestionOrigen, AlbEn.GestionOrigen.ToString(), AlbEn.GestionOrigen + Environment.NewLine);
            comprobar(CmpRq.GestionDestino, AlbEn.GestionDestino.ToString(), AlbEn.GestionDestino + Environment.NewLine);
            comprobar(CmpRq.IdentificacionDestinatario, AlbEn.IdentificacionDestinatario.ToString(), AlbEn.IdentificacionDestinatario + Environment.NewLine);

            if (cuantos > 0)
            {
                if (cuantos == 1)
                    r.Message = string.Format("Falta {0} campo requerido por vincular:", cuantos) + Environment.NewLine + faltan;
                else
                    r.Message = string.Format("Faltan {0} campos requeridos por vincular:", cuantos) + Environment.NewLine + faltan;
            }
            return r;
        }

        /// <summary>
        /// Turns the grid into AlbaranVO objects in Albaranes. It applies the form defaults, the
        /// client's address on the side set by _Tran and the notification flags. An empty grid, a
        /// failed client lookup or an unknown client or department stops it with Ok false.
        /// </summary>
        internal ResultVO Importar(string _ClienteCodigo, string _DeptoCodigo, string _Articulo, DateTime _Fecha, int _Bultos, decimal _Peso, string _Referencia1, string _Observaciones, TransitoTipoEn _Tran, int _RutaCodigo)
        {
            ResultVO r = new ResultVO();
            r.Ok = true;
            if (_Dg.Rows.Count < 1)
            {
                r.Ok = false;
                r.Message = "El importador debe de tener MINIMO un Albarán introducido";
                return r;
            }
            // EndEdit commits a cell still being edited, so its value is read and cleaned.
            _Dg.EndEdit();
            //Limpiamos Funciones solo sobre las Nuestras
            Limpiar();

            // Tran must be set before VerificarCamposBasicos runs at the end, which reads it.
            Tran = _Tran;
            RecogerAlbaranesTmpDelGrid albs = new RecogerAlbaranesTmpDelGrid(_Dg);

            Albaranes = albs.Leer();
            switch (Tran)
            {
                case TransitoTipoEn.PrecargarPlataforma:
                    break;
                case TransitoTipoEn.TransitoSalida:
                    break;
                case TransitoTipoEn.TransitoEntrada:
                    break;
                case TransitoTipoEn.Interno:
                    break;
                default:
                    break;
            }

            if (CliBll == null) CliBll = new ClientesBLL();
            var resultcli = CliBll.ListadoActivos();
            if (!resultcli.Ok)
            {
                r.Ok = false;
                r.Message = resultcli.Message;
                return r;
            }
            // Keyed by client code. When codes repeat, the first client listed wins.
            Dictionary<string, ClienteVO> dicClis = new Dictionary<string, ClienteVO>();
            foreach (var clie in resultcli.Value)
                if (!dicClis.ContainsKey(clie.Codigo))
                    dicClis.Add(clie.Codigo, clie);

            foreach (var alb in Albaranes)
            {
                //------------------------------------------
                if (_Fecha.Year > 2000) alb.Fecha = _Fecha;
                if (!string.IsNullOrWhiteSpace(_ClienteCodigo))
                {
                    alb.ClienteCodigo = _ClienteCodigo;
                }
                if (!string.IsNullOrWhiteSpace(_DeptoCodigo))
                {
                    alb.DepartamentoCodigo = _DeptoCodigo;
                }
                if (!string.IsNullOrWhiteSpace(_Articulo))
                {
                    alb.ArticuloCodigo = _Articulo;
                }
                // Zero or negative bultos and peso from the form are treated as "not given".
                if (_Bultos > 0)
                    alb.Bultos = _Bultos;
                if (_Peso > 0)
                    alb.Peso = _Peso;

                if (!string.IsNullOrWhiteSpace(_Referencia1))
                {
                    alb.Referencia1 = _Referencia1;
                }
                if (!string.IsNullOrWhiteSpace(_Observaciones))
                {
                    alb.Observaciones = _Observaciones;
                }

                //Ponemos Cliente
                if (!dicClis.ContainsKey(alb.ClienteCodigo))
                    return new ResultVO(false, string.Format("El Cliente '{0}' aplicado al Albarán '{1}' NO existe o no está Activo.", alb.ClienteCodigo, alb.Albaran));
                ClienteVO Cli = dicClis[alb.ClienteCodigo];
                //Fijas el Reconocimiento de datos según Cliente...
                var cargardatos=  CargarDatosRemitenteDestinatario(alb.ClienteCodigo, alb.DepartamentoCodigo, dicClis);
                if (!cargardatos.Ok) return cargardatos;

                // TransitoSalida puts the client's address in Remitente and clears ZonaOrigen.
                // TransitoEntrada does the same for Destinatario and ZonaDestino. The other kinds
                // keep what the grid gave.
                switch (Tran)
                {
                    case TransitoTipoEn.PrecargarPlataforma:
                        break;
                    case TransitoTipoEn.TransitoSalida:
                        alb.Remitente = cargardatos.Value;
                        alb.ZonaOrigen = "";
                        break;
                    case TransitoTipoEn.TransitoEntrada:
                        alb.Destinatario = cargardatos.Value;
                        alb.ZonaDestino = "";
                        break;
                    case TransitoTipoEn.Interno:
                        break;
                    default:
                        break;
                }

                alb.FuenteDeDatos = FuenteDeDatosEn.STARPAKAlbaranes;
                alb.Transito = Tran;
                alb.Remitente.NotificacionesSMS = Cli.AvisosSMSRemitente;
                alb.Remitente.NotificacionesEmail = Cli.AvisosEmailRemitente;
                alb.Destinatario.NotificacionesSMS = Cli.AvisosSMSDestinatario;
                alb.Destinatario.NotificacionesEmail = Cli.AvisosEmailDestinatario;

            }



            // Missing required links come back with Ok true and the list in Message. A caller
            // tells this case apart from a clean import by a non-empty Message.
            var r4 = VerificarCamposBasicos();
            if (!string.IsNullOrWhiteSpace(r4.Message))
            {
                r.Ok = true;
                r.Message = r4.Message;
                return r;
            }
            return r;
        }

       



        /// <summary>
        /// Departments cached by client code and then department code for the life of this object.
        /// A department is read from DepartamentosBLL once per pair.
        /// </summary>
        Dictionary<string, Dictionary<string, DepartamentoVO>> DicDep = new Dictionary<string, Dictionary<string, DepartamentoVO>>();
        /// <summary>
        /// Picks the address the client is set to use. Fiscal uses the fiscal address with the
        /// company name, Fenlarexl the commercial address with the trade name, and Departamento the
        /// department's address and name. Any other setting returns an empty DireccionVO. An
        /// unknown client code returns a failure.
        /// </summary>
        ResultVO<DireccionVO> CargarDatosRemitenteDestinatario(string _ClienteCodigo, string _DptoCodigo, Dictionary<string, ClienteVO> _Clientes)
        {
            DireccionVO Dire = new DireccionVO();

            if (!_Clientes.ContainsKey(_ClienteCodigo)) return new ResultVO<DireccionVO>(false, "El Cliente "+ _ClienteCodigo + " no existe");
            ClienteVO Cli = _Clientes[_ClienteCodigo];

            switch (Cli.DatosUtilizar)
            {
                case DatosUtilizarEn.Fiscal:
                    Dire = Cli.Direccion;
                    Dire.Nombre = Cli.RazonSocial;
                    break;
                case DatosUtilizarEn.Fenlarexl:
                    Dire = Cli.DireccionFenlarexl;
                    Dire.Nombre = Cli.NombreFenlarexl;
                    break;
                case DatosUtilizarEn.Departamento:
                    var rDpto = CargarDepartamento(_ClienteCodigo, _DptoCodigo);
                    // A failed department lookup goes back to Importar, which stops the import.
                    if (!rDpto.Ok) return new ResultVO<DireccionVO>(rDpto);


                    DepartamentoVO Dpt = rDpto.Value;
                    Dire = Dpt.Direccion;
                    Dire.Nombre = Dpt.Direccion.Nombre;
                    break;
                default:
                    break;
            }
            return new ResultVO<DireccionVO>(Dire, true);
        }

        /// <summary>
        /// Returns the cached department, or loads and caches it. A lookup error is returned
        /// unchanged. A department with Id 0 means none found, is not cached and returns Ok false.
        /// </summary>
        ResultVO<DepartamentoVO> CargarDepartamento(string _ClienteCodigo, string _DptoCodigo)
        {
            if (DepBll == null) DepBll = new DepartamentosBLL();

            if (!DicDep.ContainsKey(_ClienteCodigo)) DicDep.Add(_ClienteCodigo, new System.Collections.Generic.Dictionary<string, DepartamentoVO>());
            if (!DicDep[_ClienteCodigo].ContainsKey(_DptoCodigo))
            {
                var r0 = DepBll.BuscarPorClienteCodigoyDptoCodigo(_ClienteCodigo, _DptoCodigo);
                if (!r0.Ok) return r0;
                if (r0.Value.Id == 0) return new ResultVO<DepartamentoVO>(false, "El Departamento Codigo '" + _DptoCodigo + "' no existe para el Cliente " + _ClienteCodigo);

                DicDep[_ClienteCodigo].Add(_DptoCodigo, r0.Value);
            }
            return new ResultVO<DepartamentoVO>(DicDep[_ClienteCodigo][_DptoCodigo], true);
        }

        internal ResultVO<BindingList<long>> Grabar(ProgresoVO _p)
        {
            ResultVO<BindingList<long>> r = new ResultVO<BindingList<long>>();

            r.Value = new BindingList<long>();
            r.Ok = true;

            return r;

        }

        /// <summary>
        /// Names every shipment field with no grid column of that name, linked or not. An empty
        /// grid returns an empty list.
        /// </summary>
        internal List<string> ConlumnasFaltantes()
        {
            List<string> Fal = new List<string>();
            if (_Dg.ColumnCount <= 0) return Fal;

            if (!ExisteColumna(AlbEn.Albaran.ToString())) Fal.Add(AlbEn.Albaran.ToString());
            if (!ExisteColumna(AlbEn.ExpedicionNumero.ToString())) Fal.Add(AlbEn.ExpedicionNumero.ToString());
            if (!ExisteColumna(AlbEn.Cliente.ToString())) Fal.Add(AlbEn.Cliente.ToString());
            if (!ExisteColumna(AlbEn.Departamento.ToString())) Fal.Add(AlbEn.Departamento.ToString());
            if (!ExisteColumna(AlbEn.Articulo.ToString())) Fal.Add(AlbEn.Articulo.ToString());
            if (!ExisteColumna(AlbEn.Transito.ToString())) Fal.Add(AlbEn.Transito.ToString());
            if (!ExisteColumna(AlbEn.Fecha.ToString())) Fal.Add(AlbEn.Fecha.ToString());
            if (!ExisteColumna(AlbEn.Referencia1.ToString())) Fal.Add(AlbEn.Referencia1.ToString());
            if (!ExisteColumna(AlbEn.Referencia2.ToString())) Fal.Add(AlbEn.Referencia2.ToString());
            if (!ExisteColumna(AlbEn.Observaciones.ToString())) Fal.Add(AlbEn.Observaciones.ToString());
            if (!ExisteColumna(AlbEn.IdentificacionDestinatario.ToString())) Fal.Add(AlbEn.IdentificacionDestinatario.ToString());

            if (!ExisteColumna(AlbEn.RNombre.ToString())) Fal.Add(AlbEn.RNombre.ToString());
            if (!ExisteColumna(AlbEn.RProvincia.ToString())) Fal.Add(AlbEn.RProvincia.ToString());
            if (!ExisteColumna(AlbEn.RPoblacion.ToString())) Fal.Add(AlbEn.RPoblacion.ToString());
            if (!ExisteColumna(AlbEn.RCodigoPostal.ToString())) Fal.Add(AlbEn.RCodigoPostal.ToString());
            if (!ExisteColumna(AlbEn.RVia.ToString())) Fal.Add(AlbEn.RVia.ToString());
            if (!ExisteColumna(AlbEn.RDireccion.ToString())) Fal.Add(AlbEn.RDireccion.ToString());
            if (!ExisteColumna(AlbEn.RNumero.ToString())) Fal.Add(AlbEn.RNumero.ToString());
            if (!ExisteColumna(AlbEn.RPiso.ToString())) Fal.Add(AlbEn.RPiso.ToString());
            if (!ExisteColumna(AlbEn.RTelefono.ToString())) Fal.Add(AlbEn.RTelefono.ToString());
            if (!ExisteColumna(AlbEn.REmail.ToString())) Fal.Add(AlbEn.REmail.ToString());
            if (!ExisteColumna(AlbEn.RPais.ToString())) Fal.Add(AlbEn.RPais.ToString());

            if (!ExisteColumna(AlbEn.DNombre.ToString())) Fal.Add(AlbEn.DNombre.ToString());
            if (!ExisteColumna(AlbEn.DProvincia.ToString())) Fal.Add(AlbEn.DProvincia.ToString());
            if (!ExisteColumna(AlbEn.DPoblacion.ToString())) Fal.Add(AlbEn.DPoblacion.ToString());
            if (!ExisteColumna(AlbEn.DCodigoPostal.ToString())) Fal.Add(AlbEn.DCodigoPostal.ToString());
            if (!ExisteColumna(AlbEn.DVia.ToString())) Fal.Add(AlbEn.DVia.ToString());
            if (!ExisteColumna(AlbEn.DDireccion.ToString())) Fal.Add(AlbEn.DDireccion.ToString());
            if (!ExisteColumna(AlbEn.DNumero.ToString())) Fal.Add(AlbEn.DNumero.ToString());
            if (!ExisteColumna(AlbEn.DPiso.ToString())) Fal.Add(AlbEn.DPiso.ToString());
            if (!ExisteColumna(AlbEn.DTelefono.ToString())) Fal.Add(AlbEn.DTelefono.ToString());
            if (!ExisteColumna(AlbEn.DEmail.ToString())) Fal.Add(AlbEn.DEmail.ToString());
            if (!ExisteColumna(AlbEn.DPais.ToString())) Fal.Add(AlbEn.DPais.ToString());


            if (!ExisteColumna(AlbEn.Bultos.ToString())) Fal.Add(AlbEn.Bultos.ToString());
            if (!ExisteColumna(AlbEn.Peso.ToString())) Fal.Add(AlbEn.Peso.ToString());
            if (!ExisteColumna(AlbEn.Alto.ToString())) Fal.Add(AlbEn.Alto.ToString());
            if (!ExisteColumna(AlbEn.Ancho.ToString())) Fal.Add(AlbEn.Ancho.ToString());
            if (!ExisteColumna(AlbEn.Largo.ToString())) Fal.Add(AlbEn.Largo.ToString());
            if (!ExisteColumna(AlbEn.Anticipo.ToString())) Fal.Add(AlbEn.Anticipo.ToString());
            if (!ExisteColumna(AlbEn.Reembolso.ToString())) Fal.Add(AlbEn.Reembolso.ToString());
            if (!ExisteColumna(AlbEn.Valor.ToString())) Fal.Add(AlbEn.Valor.ToString());
            if (!ExisteColumna(AlbEn.CobrarCuentaCliente.ToString())) Fal.Add(AlbEn.CobrarCuentaCliente.ToString());
            if (!ExisteColumna(AlbEn.AcuseCon.ToString())) Fal.Add(AlbEn.AcuseCon.ToString());
            if (!ExisteColumna(AlbEn.PortesDebido.ToString())) Fal.Add(AlbEn.PortesDebido.ToString());
            if (!ExisteColumna(AlbEn.SabadoEntrega.ToString())) Fal.Add(AlbEn.SabadoEntrega.ToString());
            if (!ExisteColumna(AlbEn.RetornoCon.ToString())) Fal.Add(AlbEn.RetornoCon.ToString());
            if (!ExisteColumna(AlbEn.GestionOrigen.ToString())) Fal.Add(AlbEn.GestionOrigen.ToString());
            if (!ExisteColumna(AlbEn.GestionDestino.ToString())) Fal.Add(AlbEn.GestionDestino.ToString());

            return Fal;
        }

        /// <summary>
        /// Applies the current setting to every column: Automatic when OrdenarPorColumnas is true,
        /// otherwise NotSortable.
        /// </summary>
        void DataGridOrdenar()
        {
            foreach (DataGridViewColumn col in _Dg.Columns)
            {
                if (_OrdenarPorColumnas)
                {
                    col.SortMode = DataGridViewColumnSortMode.Automatic;
                }
                else
                {
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

        /// <summary>
        /// Adds a header and field pair unless that exact pair is already stored, so repeated links
        /// do not pile up entries.
        /// </summary>
        void MemorizarColumna(string _ColNameReal, string _ColNombre)
        {
            for (int i = 0; i < ColumnasListado.Count; i++)
            {
                if (ColumnasListado[i].ColumnaNombreReal == _ColNameReal && ColumnasListado[i].ColumnaNombreCampo == _ColNombre)
                {
                    return;
                }
            }
            ColumnasListado.Add(new ColumnaMemoriaVO(ColumnaIndexEnGridUtilizada(_ColNombre), _ColNameReal, _ColNombre));

        }

        /// <summary>
        /// Toggles a field's link. If a linked column already has the field name it reverts and the
        /// menu item is unticked. Otherwise the column in ColumnaNombre is renamed to the field and
        /// the item ticked, then linked columns are counted again.
        /// </summary>
        internal void ColumnaControl(AlbEn _X)
        {
            int IndiceDondeCol = -1;

            IndiceDondeCol = ColumnaIndexEnGridUtilizada(_X.ToString());
            if (IndiceDondeCol >= 0)
            {
                CambiarAlNombreOriginal(_X.ToString());
                ToolStripVerificado(_X, false);
            }
            else
            {
                CambioNombre(_X.ToString(), ColumnaNombre);
                // The tick is set even when CambioNombre found no column to rename.
                ToolStripVerificado(_X, true);
            }

            ContarViculados();
        }

        /// <summary>
        /// Same toggle, but the column to link is named by _ColOriginal instead of the column under
        /// the pointer. Automatico uses it.
        /// </summary>
        internal void ColumnaControl(AlbEn _X, string _ColOriginal)
        {
            int IndiceDondeCol = -1;

            IndiceDondeCol = ColumnaIndexEnGridUtilizada(_X.ToString());
            if (IndiceDondeCol >= 0)
            {
                CambiarAlNombreOriginal(_X.ToString());
                ToolStripVerificado(_X, false);
            }
            else
            {
                CambioNombre(_X.ToString(), _ColOriginal);
                ToolStripVerificado(_X, true);
            }

            ContarViculados();
        }

        /// <summary>
        /// Returns the index of the first column whose name matches, ignoring case, and whose
        /// header has the linked colour, or -1 if there is none.
        /// </summary>
        internal int ColumnaIndexEnGridUtilizada(string _ColumnaNombreActual)
        {
            int? IndiceDondeCol = -1;
            using (WaitCursor wait = new WaitCursor())
            {
                for (int c = 0; c < _Dg.Columns.Count; c++)
                {
                    if (_Dg.Columns[c].Name.ToLower() == _ColumnaNombreActual.ToLower() && _Dg.Columns[c].HeaderCell.Style.BackColor == EncabezadoColor)
                    {
                        IndiceDondeCol = c;
                        break;
                    }
                }
            }
            return (int)IndiceDondeCol;
        }

        /// <summary>
        /// Returns the Tag of the first column matching the name, ignoring case. For Peso linked
        /// from "KILOS" this is "KILOS". A blank name or no match returns an empty string.
        /// </summary>
        internal string Columna_Tag_Index(string _Nombre)
        {
            string _ColInd = string.Empty;

            if (string.IsNullOrWhiteSpace(_Nombre)) return _ColInd;

            for (int c = 0; c < _Dg.Columns.Count; c++)
            {
                if (_Dg.Columns[c].Name.ToLower() == _Nombre.ToLower())
                {
                    _ColInd = _Dg.Columns[c].Tag.ToString();
                    return _ColInd;
                }
            }
            return _ColInd;
        }

        /// <summary>
        /// Builds a new configuration from the current links, the form defaults and the stored
        /// merges and new columns, then opens the save dialog. The code, description and outcome
        /// come only from the dialog's AlGrabar event.
        /// </summary>
        internal ResultVO<AlbaranColumnasConfiguracionVO> ConfiguracionColumnasGrabar(TransitoTipoEn _Transito)
        {
            ResultVO<AlbaranColumnasConfiguracionVO> result = new ResultVO<AlbaranColumnasConfiguracionVO>();
            AlbaranColumnasConfiguracionVO _c = new AlbaranColumnasConfiguracionVO();
            // Form defaults and option flags pass through unchanged from the configuration in use.
            _c.Referencia1BC = ConfigConv.Referencia1BC;
            _c.ClienteCodigoForm = ConfigConv.ClienteCodigoForm;
            _c.DepartamentoCodigoForm = ConfigConv.DepartamentoCodigoForm;
            _c.ArticuloCodigoForm = ConfigConv.ArticuloCodigoForm;
            _c.Referencia1Form = ConfigConv.Referencia1Form;
            _c.ObservacionesForm = ConfigConv.ObservacionesForm;
            _c.BultosForm = ConfigConv.BultosForm;
            _c.PesoForm = ConfigConv.PesoForm;
            _c.CompletarCPa5Form = ConfigConv.CompletarCPa5Form;
            _c.LimpiarPoblacionesForm = ConfigConv.LimpiarPoblacionesForm;
            // Each field is saved as the Tag of the column now carrying that field name, which is
            // the file header it was linked from. PonerConfiguracion later passes these values to
            // CnfgCampoFijar, which renames the column bearing that header. A field with no column
            // of that name saves as an empty string, which both CnfgCampoFijar and ColumnaFaltante skip.
            _c.Albaran = Columna_Tag_Index(AlbEn.Albaran.ToString());
            _c.ExpedicionNumero = Columna_Tag_Index(AlbEn.ExpedicionNumero.ToString());
            _c.ClienteCodigo = Columna_Tag_Index(AlbEn.Cliente.ToString());
            _c.DepartamentoCodigo = Columna_Tag_Index(AlbEn.Departamento.ToString());
            _c.ArticuloCodigo = Columna_Tag_Index(AlbEn.Articulo.ToString());
            _c.Transito = Columna_Tag_Index(AlbEn.Transito.ToString());
            _c.Fecha = Columna_Tag_Index(AlbEn.Fecha.ToString());
            _c.Referencia1 = Columna_Tag_Index(AlbEn.Referencia1.ToString());
            _c.Referencia2 = Columna_Tag_Index(AlbEn.Referencia2.ToString());
            _c.Observaciones = Columna_Tag_Index(AlbEn.Observaciones.ToString());
            _c.IdentificacionDestinatario = Columna_Tag_Index(AlbEn.IdentificacionDestinatario.ToString());
            _c.RNombre = Columna_Tag_Index(AlbEn.RNombre.ToString());
            _c.RProvincia = Columna_Tag_Index(AlbEn.RProvincia.ToString());
            _c.RPoblacion = Columna_Tag_Index(AlbEn.RPoblacion.ToString());
            _c.RCodigoPostal = Columna_Tag_Index(AlbEn.RCodigoPostal.ToString());
            _c.RVia = Columna_Tag_Index(AlbEn.RVia.ToString());
            _c.RDireccion = Columna_Tag_Index(AlbEn.RDireccion.ToString());
            _c.RNumero = Columna_Tag_Index(AlbEn.RNumero.ToString());
            _c.RPiso = Columna_Tag_Index(AlbEn.RPiso.ToString());
            _c.RTelefono = Columna_Tag_Index(AlbEn.RTelefono.ToString());
            _c.REmail = Columna_Tag_Index(AlbEn.REmail.ToString());
            _c.RPais = Columna_Tag_Index(AlbEn.RPais.ToString());
            _c.DNombre = Columna_Tag_Index(AlbEn.DNombre.ToString());
            _c.DProvincia = Columna_Tag_Index(AlbEn.DProvincia.ToString());
            _c.DPoblacion = Columna_Tag_Index(AlbEn.DPoblacion.ToString());
            _c.DCodigoPostal = Columna_Tag_Index(AlbEn.DCodigoPostal.ToString());
            _c.DVia = Columna_Tag_Index(AlbEn.DVia.ToString());
            _c.DDireccion = Columna_Tag_Index(AlbEn.DDireccion.ToString());
            _c.DNumero = Columna_Tag_Index(AlbEn.DNumero.ToString());
            _c.DPiso = Columna_Tag_Index(AlbEn.DPiso.ToString());
            _c.DTelefono = Columna_Tag_Index(AlbEn.DTelefono.ToString());
            _c.DEmail = Columna_Tag_Index(AlbEn.DEmail.ToString());
            _c.DPais = Columna_Tag_Index(AlbEn.DPais.ToString());
            _c.Bultos = Columna_Tag_Index(AlbEn.Bultos.ToString());
            _c.Peso = Columna_Tag_Index(AlbEn.Peso.ToString());
            _c.Alto = Columna_Tag_Index(AlbEn.Alto.ToString());
            _c.Ancho = Columna_Tag_Index(AlbEn.Ancho.ToString());
            _c.Largo = Columna_Tag_Index(AlbEn.Largo.ToString());
            _c.Anticipo = Columna_Tag_Index(AlbEn.Anticipo.ToString());
            _c.Reembolso = Columna_Tag_Index(AlbEn.Reembolso.ToString());
            _c.Valor = Columna_Tag_Index(AlbEn.Valor.ToString());
            _c.CobrarCuentaCliente = Columna_Tag_Index(AlbEn.CobrarCuentaCliente.ToString());
            _c.LluviaCon = Columna_Tag_Index(AlbEn.LluviaCon.ToString());
            _c.AcuseCon = Columna_Tag_Index(AlbEn.AcuseCon.ToString());
            _c.PortesDebido = Columna_Tag_Index(AlbEn.PortesDebido.ToString());
            _c.SabadoEntrega = Columna_Tag_Index(AlbEn.SabadoEntrega.ToString());
            _c.RetornoCon = Columna_Tag_Index(AlbEn.RetornoCon.ToString());
            _c.GestionOrigen = Columna_Tag_Index(AlbEn.GestionOrigen.ToString());
            _c.GestionDestino = Columna_Tag_Index(AlbEn.GestionDestino.ToString());
            // Search words, merges and new-column slots are copied as they now stand in
            // ConfigConv, including slots filled during this session.
            _c.PalabrasBuscadas = ConfigConv.PalabrasBuscadas;
            _c.Combinacion01 = ConfigConv.Combinacion01;
            _c.Combinacion02 = ConfigConv.Combinacion02;
            _c.Combinacion03 = ConfigConv.Combinacion03;
            _c.Combinacion04 = ConfigConv.Combinacion04;
            _c.ColumnaNueva01 = ConfigConv.ColumnaNueva01;
            _c.ColumnaNueva02 = ConfigConv.ColumnaNueva02;
            _c.ColumnaNueva03 = ConfigConv.ColumnaNueva03;
            _c.ColumnaNueva04 = ConfigConv.ColumnaNueva04;

            ConfiguracionColumnasGrabarForm _F = new ConfiguracionColumnasGrabarForm();
            _F.Owner = Padre;
            _F.StartPosition = FormStartPosition.CenterParent;
            _F.Ini(_c, _Transito);
            // If the dialog closes without raising AlGrabar, the default ResultVO built at the
            // start is returned.
            _F.AlGrabar += (_Cod, _Des, _ResultOk, _ResultMessage) =>
            {
                _c.ConversorCodigo = _Cod;
                _c.ConversorDescripcion = _Des;
                result.Ok = _ResultOk;
                result.Message = _ResultMessage;
            };
            _F.FormClosed += (a, b) => { _F = null; };
            _F.ShowDialog();
            return result;
        }

        /// <summary>
        /// Opens the abbreviations dialog. When it reports true, the list from
        /// Herramientas.Abreviaturas is applied to the grid.
        /// </summary>
        internal void Abreviaturas()
        {
            AbreviaturasForm _F = new AbreviaturasForm();
            _F.Owner = Padre;
            _F.StartPosition = FormStartPosition.CenterParent;
            _F.AlAbreviar += (_o) =>
            {
                if (_o) Abreviar(Beltatra.FACT.Tools.Herramientas.Abreviaturas());
            };
            _F.ShowDialog();
        }

        /// <summary>
        /// Works only on the column named "Ponerlaenrecogidayexpedicion". For each row it applies
        /// every abbreviation in list order to that cell, and it does nothing when the grid is
        /// empty or the column is absent.
        /// </summary>
        void Abreviar(List<AbreviaturaVO> _lst)
        {
            if (!(_Dg.Rows.Count > 0)) return;
            if (!ExisteColumna("Ponerlaenrecogidayexpedicion")) return;

            using (WaitCursor wait = new WaitCursor())
            {
                for (int i = 0; i < _Dg.Rows.Count; i++)
                {
                    for (int ii = 0; ii < _lst.Count; ii++)
                    {
                        DataGridViewRow row = _Dg.Rows[i];
                        row.Cells["Ponerlaenrecogidayexpedicion"].Value = AbreviarReemplazar(row.Cells["Ponerlaenrecogidayexpedicion"].Value.ToString(), _lst[ii]);
                    }
                }



            }
            _Dg.Refresh();
        }

        /// <summary>
        /// Replaces the word when followed by a space, a period or a colon, then turns every
        /// underscore into a space. With Palabra "Calle" and Abreviatura "C/", "Calle Mayor."
        /// becomes "C/ Mayor.". "Calle_Mayor" first becomes "Calle Mayor", so only the next list
        /// entry's call can abbreviate it.
        /// </summary>
        internal string AbreviarReemplazar(string _A, AbreviaturaVO _B)
        {
            _A = _A.Replace(_B.Palabra + " ", _B.Abreviatura + " ");
            _A = _A.Replace(_B.Palabra + ".", _B.Abreviatura + ".");
            _A = _A.Replace(_B.Palabra + ":", _B.Abreviatura + ":");
            _A = _A.Replace("_", " ");
            return _A;
        }

        /// <summary>
        /// Lets the owner know whether a column carries the Fecha name, linked or not.
        /// </summary>
        internal bool FechaColumnaExiste()
        {
            return ExisteColumna(AlbEn.Fecha.ToString());
        }
    }
}
