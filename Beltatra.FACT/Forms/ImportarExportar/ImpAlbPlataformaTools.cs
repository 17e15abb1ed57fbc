using System;
using System.Windows.Forms;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.Forms.ImportarExportar {

    /// <summary>
    /// 04/06/2022
    /// </summary>
    internal class ImpAlbPlataformaTools : BaseVO { //ImpAlb toda la logica de negocio 

        #region Variables

        //Variables de entrada
        internal ComboBox _Cb;
        internal DataGridView _Dg;
        private AlbaranColumnasConfiguracionVO ConfigColumnas;
        
        /// <summary>
        /// El usario puede o no marcar este check, siempre se cuenta las filas validadas para el total
        /// pero si marca este check, los contadores contaran todos los errores de una Fila (El total de errores es el mismo)
        /// Simpre daremos el error de la columna mas a la izquierda, en cuanto haya encontrado la primera incidencia.. para qué seguir buscando posteriormente.
        /// - TRUE || FALSE
        /// </summary>
        public bool ContarTodosLosErrores { get; set; }

        //Campos de la Clase.
        private string _Archivo;
        private int _hojaIndice;
        private string _hojaNombre;
        private int _columnaId;
        private string _columnaNombre;
        private BindingList<string> _hojas;
        private int _RegistrosTotal;
        private BindingList<AlbaranVO> _albaranesImportados;

        #endregion

        #region Eventos
        internal event Action<String, int> Selecciono;
        #endregion

        #region Constructor

        public ImpAlbPlataformaTools(DataGridView _DtGrid, 
                                     ComboBox _TSCmbBxHojas, 
                                     AlbaranColumnasConfiguracionVO _CondiguracionColumnas) {
            _Cb = _TSCmbBxHojas;
            ConfigColumnas = _CondiguracionColumnas;
            // Fires on every selection change, including the automatic selection of the first
            // sheet in Combo. It passes the current column name and id, not the selected sheet.
            _Cb.SelectedIndexChanged += (sender, e) => {
                Selecciono?.Invoke(ColumnaNombre, ColumnaId);
            };
            _Dg = _DtGrid;
            AlbaranesImportados = new BindingList<AlbaranVO>();
            // Starts as an empty string rather than null, so Selecciono handlers never receive a
            // null name.
            this.ColumnaNombre = string.Empty;
        }

        #endregion

        #region Properties

        public string Archivo {
            get { return _Archivo; }
            set {
                _Archivo = value;
                OnPropertyChanged(nameof(Archivo));
            }
        }

        /// <summary>
        /// Hoja del documento de archivo, empezando por 0 
        /// </summary>
        public int HojaIndice {
            get { return _hojaIndice; }
            set {
                _hojaIndice = value;
                OnPropertyChanged(nameof(HojaIndice));
            }
        }

        public string HojaNombre {
            get { return _hojaNombre; }
            set {
                _hojaNombre = value;
                OnPropertyChanged(nameof(HojaNombre));
            }
        }

        /// <summary>
        /// Id Cliente del archivo que estamos analisando
        /// (Empieza en 0)
        /// </summary>
        public int ColumnaId {
            get { return _columnaId; }
            set {
                _columnaId = value;
                OnPropertyChanged(nameof(ColumnaId));
            }
        }


        /// <summary>
        /// Nombre de Cliente que analisaremos en el archivo (excel)
        /// </summary>
        public string ColumnaNombre {
            get { return _columnaNombre; }
            set {
                _columnaNombre = value;
                OnPropertyChanged(nameof(ColumnaNombre));
            }
        }

        /// <summary>
        /// Hojas que tiene el archivo MSExcel
        /// </summary>
        public BindingList<string> Hojas {
            get { return _hojas; }
            set {
                _hojas = value;
                OnPropertyChanged(nameof(Hojas));
                // Assigning the sheet list refills the selector and selects the first sheet, which
                // raises Selecciono. A null list throws in Combo.
                this.Combo();
            }
        }

        /// <summary>
        /// Registros total que se van a trabajar en todas las Hojas (Sheets)
        /// </summary>
        public int RegistrosTotal {
            get { return _RegistrosTotal; }
            set {
                _RegistrosTotal = value;
                OnPropertyChanged(nameof(RegistrosTotal));
            }
        }

        public BindingList<AlbaranVO> AlbaranesImportados {
            get {
                // Every read refreshes the count. This keeps RegistrosTotal right after
                // BorrarActualizar2 removes items through the backing field.
                RegistrosTotal = _albaranesImportados.Count;
                return _albaranesImportados;
            }
            set {
                _albaranesImportados = value;
                OnPropertyChanged(nameof(AlbaranesImportados));
                // A null list throws here, after the field is already set and the change already
                // reported. Go turns that exception into a failed ResultVO.
                this.RegistrosTotal = _albaranesImportados.Count;
            }
        }

        #endregion

        #region Publics Methods

        private void Combo() {
            if (_Cb.Items.Count > 0) {
                _Cb.Items.Clear();
            }
            for (int i = 0; i < Hojas.Count; i++) {
                _Cb.Items.Add(Hojas[i]);
            }
            if (_Cb.Items.Count > 0) {
                // Setting the index raises SelectedIndexChanged, and with it Selecciono.
                _Cb.SelectedIndex = 0;
            }
        }

        internal ResultVO Go(BindingList<AlbaranVO> _Dt) {
            ResultVO _return = new ResultVO();
            try {
                // Assigned before binding so the grid gets the new list and RegistrosTotal matches
                // it.
                AlbaranesImportados = _Dt;
                _Dg.DataSource = this.AlbaranesImportados;
                _return.Ok = true;
            }
            catch (Exception _e) {
                _return.Ok = false;
                _return.Message = "Exception|Import|Go|" + _e.Message;
            }
            return _return;
        }

        public void BorrarActualizar1(BindingList<long> _list) {
            // Each id removes at most one note. Ids that match no note are ignored, and an id
            // listed twice removes two notes with that id.
            for (int i = 0; i < _list.Count; i++) {
                BorrarActualizar2(_list[i]);
            }
            // Clearing first forces a full rebind, since assigning the same list again would leave
            // the grid as it is.
            _Dg.DataSource = null;
            _Dg.DataSource = this.AlbaranesImportados;
        }

        public void BorrarActualizar2(long _Id) {
            for (int i = 0; i < _albaranesImportados.Count; i++) {
                if (_albaranesImportados[i].Id == _Id) {
                    // Returning right after RemoveAt removes only the first match and never reads
                    // past the shifted index.
                    _albaranesImportados.RemoveAt(i);
                    return;
                }
            }
        }

        #endregion

    }
}
