namespace Beltatra.FACT.VO {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Beltatra.Commons.VO;

    /// <summary>
    /// Urban rate header holding surcharge and extra codes, the kilometre method, two flags and the
    /// price lines. Lineas holds the lines in order, and DicLineas indexes them by item, element
    /// and vehicle code.
    /// </summary>
    public class TarifaUrbanoVO : BaseVO, ICloneable {
        #region Variables privadas
        private string _tarifaUrbanoCodigo;
        private string _tarifaUrbanoNombre;
        private string _direccionCodigo;
        private string _kilometrosCodigo;
        private string _tiempoEsperaCodigo;
        private string _mozoCodigo;
        private string _extraRadioCodigo;
        private string _lLuviaCodigo;
        private string _excesoPesoCodigo;
        private string _excesoVolumenCodigo;
        private string _sabadoCodigo;

        private BindingList<TarifaUrbanoLineaVO> _lineas;

        /// <summary>
        /// Keys are "ArticuloCodigo|ElementoCodigo|VehiculoCodigo", so codes "A1", "E2", "V3" give
        /// "A1|E2|V3". The dictionary is filled only when Lineas is assigned a different list.
        /// Lines added to or edited in the list afterwards are not reflected here.
        /// </summary>
        public Dictionary<string, TarifaUrbanoLineaVO> DicLineas = new Dictionary<string, TarifaUrbanoLineaVO>();

        private UrbanoKmMetodoEn _kmMetodo;
        private bool _direccionClienteNoCobrar;
        private bool _kmIdaVuelta;

        #endregion

        public TarifaUrbanoVO() {
            _tarifaUrbanoCodigo = string.Empty;
            _tarifaUrbanoNombre = string.Empty;
            _direccionCodigo = string.Empty;
            _kilometrosCodigo = string.Empty;
            _tiempoEsperaCodigo = string.Empty;
            _mozoCodigo = string.Empty;
            _extraRadioCodigo = string.Empty;
            _lLuviaCodigo = string.Empty;
            _excesoPesoCodigo = string.Empty;
            _excesoVolumenCodigo = string.Empty;
            _sabadoCodigo = string.Empty;

            _lineas = new BindingList<TarifaUrbanoLineaVO>();

            // Default kilometre method for a new rate. Both flags below start false.
            _kmMetodo = UrbanoKmMetodoEn.Poblaciones_Unico_Origen;
            _direccionClienteNoCobrar = false;
            _kmIdaVuelta = false;
        }

        public string TarifaUrbanoCodigo {
            get {
                return this._tarifaUrbanoCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._tarifaUrbanoCodigo) { return; }
                this._tarifaUrbanoCodigo = value;
                this.OnPropertyChanged("TarifaUrbanoCodigo");
            }
        }

        public string TarifaUrbanoNombre {
            get {
                return this._tarifaUrbanoNombre;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._tarifaUrbanoNombre) { return; }
                this._tarifaUrbanoNombre = value;
                this.OnPropertyChanged("TarifaUrbanoNombre");
            }
        }

        public string DireccionCodigo {
            get {
                return this._direccionCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._direccionCodigo) { return; }
                this._direccionCodigo = value;
                this.OnPropertyChanged("DireccionCodigo");
            }
        }

        public string KilometrosCodigo {
            get {
                return this._kilometrosCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._kilometrosCodigo) { return; }
                this._kilometrosCodigo = value;
                this.OnPropertyChanged("KilometrosCodigo");
            }
        }

        public string TiempoEsperaCodigo {
            get {
                return this._tiempoEsperaCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._tiempoEsperaCodigo) { return; }
                this._tiempoEsperaCodigo = value;
                this.OnPropertyChanged("TiempoEsperaCodigo");
            }
        }

        public string MozoCodigo {
            get {
                return this._mozoCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._mozoCodigo) { return; }
                this._mozoCodigo = value;
                this.OnPropertyChanged("MozoCodigo");
            }
        }

        public string ExtraRadioCodigo {
            get {
                return this._extraRadioCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._extraRadioCodigo) { return; }
                this._extraRadioCodigo = value;
                this.OnPropertyChanged("ExtraRadioCodigo");
            }
        }

        public string LLuviaCodigo {
            get {
                return this._lLuviaCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._lLuviaCodigo) { return; }
                this._lLuviaCodigo = value;
                this.OnPropertyChanged("LLuviaCodigo");
            }
        }

        public string ExcesoPesoCodigo {
            get {
                return this._excesoPesoCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._excesoPesoCodigo) { return; }
                this._excesoPesoCodigo = value;
                this.OnPropertyChanged("ExcesoPesoCodigo");
            }
        }

        public string ExcesoVolumenCodigo {
            get {
                return this._excesoVolumenCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._excesoVolumenCodigo) { return; }
                this._excesoVolumenCodigo = value;
                this.OnPropertyChanged("ExcesoVolumenCodigo");
            }
        }

        public string SabadoCodigo {
            get {
                return this._sabadoCodigo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._sabadoCodigo) { return; }
                this._sabadoCodigo = value;
                this.OnPropertyChanged("SabadoCodigo");
            }
        }

        public BindingList<TarifaUrbanoLineaVO> Lineas {
            get {
                return this._lineas;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._lineas) { return; }
                // Assigning the current list again returns above, so the index is not rebuilt in
                // that case.
                this._lineas = value;

                // Cleared before refilling so keys from the previous list never survive the swap.
                this.DicLineas.Clear();

                foreach (TarifaUrbanoLineaVO linea in this._lineas) {
                    // The separator keeps codes from running together, so "A|BC|D" and "AB|C|D"
                    // stay distinct keys. A null code joins as an empty string.
                    string clave = linea.ArticuloCodigo + "|" + linea.ElementoCodigo + "|" + linea.VehiculoCodigo;
                    // When several lines share the same three codes, only the first in list order
                    // is indexed. The later ones stay in Lineas but can't be reached through
                    // DicLineas.
                    if (!this.DicLineas.ContainsKey(clave)) {
                        this.DicLineas.Add(clave, linea);
                    }
                }

                // Raised only after the index is rebuilt, so listeners reading DicLineas already
                // see the new lines.
                this.OnPropertyChanged("Lineas");
            }
        }

        public UrbanoKmMetodoEn KmMetodo {
            get {
                return this._kmMetodo;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._kmMetodo) { return; }
                this._kmMetodo = value;
                this.OnPropertyChanged("KmMetodo");
            }
        }

        public bool DireccionClienteNoCobrar {
            get {
                return this._direccionClienteNoCobrar;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._direccionClienteNoCobrar) { return; }
                this._direccionClienteNoCobrar = value;
                this.OnPropertyChanged("DireccionClienteNoCobrar");
            }
        }

        public bool KmIdaVuelta {
            get {
                return this._kmIdaVuelta;
            }
            set {
                // No hacer nada si el nuevo valor es igual a la variable privada
                if (value == this._kmIdaVuelta) { return; }
                this._kmIdaVuelta = value;
                this.OnPropertyChanged("KmIdaVuelta");
            }
        }

        public object Clone() {
            // Shallow copy: the clone shares the Lineas list and the same DicLineas dictionary.
            // Assigning Lineas on either object clears and refills that shared dictionary,
            // changing the index the other one sees.
            return (TarifaUrbanoVO)this.MemberwiseClone();
        }

    }
}
