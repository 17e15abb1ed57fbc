namespace Beltatra.FACT.VO {
    using System;
    using System.ComponentModel;
    using Beltatra.Commons.VO;

    /// <summary>
    /// Price line of an urban rate. Each setter raises a change notification only when the value
    /// really differs, so bound controls refresh once per real edit.
    /// </summary>
    public class TarifaUrbanoLineaVO : BaseVO, ICloneable {
        #region Variables privadas
        private string _vehiculoNombre;
        private string _articuloNombre;
        private string _elementoNombre;
        private string _tarifaCodigo;
        private string _vehiculoCodigo;
        private string _articuloCodigo;
        private string _elementoCodigo;
        private decimal _precio;
        private BindingList<TarifaUrbanoKmTramoVO> _tramos;
        private string _clienteCodigo = string.Empty;
        private string _clienteAsociadoCodigo = string.Empty;
        private decimal _desde;
        private decimal _hasta;

        #endregion

        public TarifaUrbanoLineaVO() {

            // Names are reset first. After that, codes start empty, price starts at zero and
            // Tramos starts as an empty list rather than null.
            this.TarifaUrbanoLinea2VO();

            _tarifaCodigo = string.Empty;
            _vehiculoCodigo = string.Empty;
            _articuloCodigo = string.Empty;
            _elementoCodigo = string.Empty;
            _precio = 0;
            _tramos = new BindingList<TarifaUrbanoKmTramoVO>();
        }

        public TarifaUrbanoLineaVO (long _TarifaId, string _TarifaCodigo, string _VehiculoCodigo, string _ArticuloCodigo, string _ElementoCodigo, decimal _Precio) {

            this.TarifaUrbanoLinea2VO();

            _tarifaCodigo = _TarifaCodigo;
            _vehiculoCodigo = _VehiculoCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _elementoCodigo = _ElementoCodigo;
            _precio = _Precio;
            _tramos = new BindingList<TarifaUrbanoKmTramoVO>();
        }

        /// <summary>
        /// Sets only the vehicle and item names to empty. ElementoNombre keeps whatever value it
        /// already holds.
        /// </summary>
        public void TarifaUrbanoLinea2VO() {
            _vehiculoNombre = string.Empty;
            _articuloNombre = string.Empty;
        }

        public string VehiculoNombre {
            get {
                return this._vehiculoNombre;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._vehiculoNombre) { return; }
                this._vehiculoNombre = value;
                this.OnPropertyChanged("VehiculoNombre");
            }
        }

        public string ArticuloNombre {
            get {
                return this._articuloNombre;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._articuloNombre) { return; }
                this._articuloNombre = value;
                this.OnPropertyChanged("ArticuloNombre");
            }
        }

        public string ElementoNombre {
            get {
                return this._elementoNombre;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._elementoNombre) { return; }
                this._elementoNombre = value;
                this.OnPropertyChanged("ElementoNombre");
            }
        }

        public string TarifaCodigo {
            get {
                return this._tarifaCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._tarifaCodigo) { return; }
                this._tarifaCodigo = value;
                this.OnPropertyChanged("TarifaCodigo");
            }
        }

        public string VehiculoCodigo {
            get {
                return this._vehiculoCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._vehiculoCodigo) { return; }
                this._vehiculoCodigo = value;
                this.OnPropertyChanged("VehiculoCodigo");
            }
        }

        public string ArticuloCodigo {
            get {
                return this._articuloCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._articuloCodigo) { return; }
                this._articuloCodigo = value;
                this.OnPropertyChanged("ArticuloCodigo");
            }
        }

        public string ElementoCodigo {
            get {
                return this._elementoCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._elementoCodigo) { return; }
                this._elementoCodigo = value;
                this.OnPropertyChanged("ElementoCodigo");
            }
        }

        public decimal Precio {
            get {
                return this._precio;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._precio) { return; }
                // Decimal equality ignores scale. Setting 1.00 while 1.0 is stored counts as
                // equal, so 1.0 is kept and no notification is raised.
                this._precio = value;
                this.OnPropertyChanged("Precio");
            }
        }

        public BindingList<TarifaUrbanoKmTramoVO> Tramos {
            get {
                return this._tramos;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._tramos) { return; }
                // Comparison is by reference. Assigning a different list with identical bands
                // still raises Tramos, while adding or removing bands inside the current list
                // raises nothing here.
                this._tramos = value;
                this.OnPropertyChanged("Tramos");
            }
        }

        /// <summary>
        /// Cliente (y cliente asociado) a quien se aplica la línea.
        /// </summary>
        public string ClienteCodigo {
            get { return this._clienteCodigo; }
            set {
                if (value == this._clienteCodigo) { return; }
                this._clienteCodigo = value;
                this.OnPropertyChanged("ClienteCodigo");
            }
        }

        public string ClienteAsociadoCodigo {
            get { return this._clienteAsociadoCodigo; }
            set {
                if (value == this._clienteAsociadoCodigo) { return; }
                this._clienteAsociadoCodigo = value;
                this.OnPropertyChanged("ClienteAsociadoCodigo");
            }
        }

        /// <summary>
        /// Radio en km desde y hasta el que se aplica la línea; los dos límites entran.
        /// </summary>
        public decimal Desde {
            get { return this._desde; }
            set {
                if (value == this._desde) { return; }
                this._desde = value;
                this.OnPropertyChanged("Desde");
            }
        }

        public decimal Hasta {
            get { return this._hasta; }
            set {
                if (value == this._hasta) { return; }
                this._hasta = value;
                this.OnPropertyChanged("Hasta");
            }
        }

        /// <summary>
        /// Shallow copy: the clone shares the same Tramos list, so band changes on either object
        /// show in both. Codes, names and price can be changed on one without affecting the other.
        /// </summary>
        public object Clone() {
            return (TarifaUrbanoLineaVO)this.MemberwiseClone();
        }

    }
}
