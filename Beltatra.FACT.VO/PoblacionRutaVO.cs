/*
 * Holds one record of route-related values as mutable properties. Most of them notify listeners
 * through the inherited OnPropertyChanged, and only when their value actually changes. The
 * parameterless constructor gives the first ten fields neutral defaults. The ten-argument
 * constructor copies its arguments straight into the backing fields, so building an object never
 * raises a notification; only later property writes do. Four more string properties have no
 * constructor parameter and start out null, and the five trailing auto-properties are plain
 * storage that never notify.
 */
using Beltatra.Commons.VO;
using System.ComponentModel.DataAnnotations;


namespace Beltatra.FACT.VO
{
    public class PoblacionRutaVO : BaseVO
    {
        private int _rutaCodigo;
        private string _codigoPostal;
        private string _poblacionNombre;
        private string _agenciaCodigo;
        private decimal _kilometros;
        private bool _kM0;
        private string _provinciaCodigo;
        private string _paisCodigo;
        private int _callejeroCodigo;
        private bool _manual;
        /// <summary>
        /// PoblacionSintetizada, ZonaReparto, Aux10 and CodigoDestino are set by neither
        /// constructor, so they read null until assigned, and code that compares or concatenates
        /// them must allow for that.
        /// </summary>
        private string _poblacionSintetizada;
        private string _zonaReparto;
        private string _aux10;
        private string _codigoDestino;
        
        #region Constructores

        /// <summary>
        /// Strings start as string.Empty rather than null, so callers can use them without null
        /// checks; numbers start at zero and flags at false.
        /// </summary>
        public PoblacionRutaVO() 
        {
            _rutaCodigo = 0;
            _codigoPostal = string.Empty;
            _poblacionNombre = string.Empty;
            _agenciaCodigo = string.Empty;
            _kilometros = 0;
            _kM0 = false;
            _provinciaCodigo = string.Empty;
            _paisCodigo = string.Empty;
            _callejeroCodigo = 0;
            _manual = false;
        }

        /// <summary>
        /// Assigns the backing fields, not the properties, so no change notification is raised. A
        /// null argument is stored as null, unlike the empty-string defaults of the parameterless
        /// constructor.
        /// </summary>
        public PoblacionRutaVO(int _RutaCodigo, 
                           string _CodigoPostal, 
                           string _PoblacionNombre, 
                           string _AgenciaCodigo, 
                           decimal _Kilometros, 
                           bool _KM0, 
                           string _ProvinciaCodigo, 
                           string _PaisCodigo, 
                           int _CallejeroCodigo, 
                           bool _Manual)
        {
            _rutaCodigo = _RutaCodigo;
            _codigoPostal = _CodigoPostal;
            _poblacionNombre = _PoblacionNombre;
            _agenciaCodigo = _AgenciaCodigo;
            _kilometros = _Kilometros;
            _kM0 = _KM0;
            _provinciaCodigo = _ProvinciaCodigo;
            _paisCodigo = _PaisCodigo;
            _callejeroCodigo = _CallejeroCodigo;
            _manual = _Manual;
        }
        #endregion

        #region Propiedades

        
        public int RutaCodigo
        {
            get 
            {
                return _rutaCodigo;
            } 
            set 
            {
                // The guard skips both the assignment and the notification when the new value
                // equals the current one, so writing the same code twice raises only one event.
                if (value != _rutaCodigo)
                {
                    _rutaCodigo = value;
                    // The name passed to OnPropertyChanged is a hand-written literal, so renaming
                    // a property means changing this string too, or the notification will carry
                    // the old name.
                    OnPropertyChanged("RutaCodigo");
                }
            }
        }
        public string CodigoPostal
        {
            get 
            {
                return _codigoPostal;
            } 
            set 
            {
                // String != compares contents ordinally, so assigning an equal string built
                // elsewhere raises nothing, while a change only in letter case, such as "a" to
                // "A", counts as a change and notifies.
                if (value != _codigoPostal)
                {
                    _codigoPostal = value;
                    OnPropertyChanged("CodigoPostal");
                }
            }
        }
        public string PoblacionNombre
        {
            get 
            {
                return _poblacionNombre;
            } 
            set 
            {
                if (value != _poblacionNombre)
                {
                    _poblacionNombre = value;
                    OnPropertyChanged("PoblacionNombre");
                }
            }
        }
        public string AgenciaCodigo
        {
            get 
            {
                return _agenciaCodigo;
            } 
            set 
            {
                if (value != _agenciaCodigo)
                {
                    _agenciaCodigo = value;
                    OnPropertyChanged("AgenciaCodigo");
                }
            }
        }
        public decimal Kilometros
        {
            get 
            {
                return _kilometros;
            } 
            set 
            {
                // Decimal comparison ignores scale: with 12.5 stored, assigning 12.50 compares
                // equal, so neither the field nor any notification changes and the value keeps its
                // one-decimal form.
                if (value != _kilometros)
                {
                    _kilometros = value;
                    OnPropertyChanged("Kilometros");
                }
            }
        }
        public bool KM0
        {
            get 
            {
                return _kM0;
            } 
            set 
            {
                if (value != _kM0)
                {
                    _kM0 = value;
                    OnPropertyChanged("KM0");
                }
            }
        }
        public string ProvinciaCodigo
        {
            get 
            {
                return _provinciaCodigo;
            } 
            set 
            {
                if (value != _provinciaCodigo)
                {
                    _provinciaCodigo = value;
                    OnPropertyChanged("ProvinciaCodigo");
                }
            }
        }
        public string PaisCodigo
        {
            get 
            {
                return _paisCodigo;
            } 
            set 
            {
                if (value != _paisCodigo)
                {
                    _paisCodigo = value;
                    OnPropertyChanged("PaisCodigo");
                }
            }
        }
        public int  CallejeroCodigo
        {
            get 
            {
                return _callejeroCodigo;
            } 
            set 
            {
                if (value != _callejeroCodigo)
                {
                    _callejeroCodigo = value;
                    OnPropertyChanged("CallejeroCodigo");
                }
            }
        }
        public bool Manual
        {
            get 
            {
                return _manual;
            } 
            set 
            {
                if (value != _manual)
                {
                    _manual = value;
                    OnPropertyChanged("Manual");
                }
            }
        }
        public string PoblacionSintetizada
        {
            get 
            {
                return _poblacionSintetizada;
            } 
            set 
            {
                // This field starts null, not empty, so the first assignment of string.Empty still
                // counts as a change and raises a notification.
                if (value != _poblacionSintetizada)
                {
                    _poblacionSintetizada = value;
                    OnPropertyChanged("PoblacionSintetizada");
                }
            }
        }
        public string ZonaReparto
        { 
            get 
            {
                return _zonaReparto;
            } 
            set 
            {
                if (value != _zonaReparto)
                {
                    _zonaReparto = value;
                    OnPropertyChanged("ZonaReparto");
                }
            }
        }

        public string Aux10
        {
            get 
            {
                return _aux10;
            } 
            set 
            {
                if (value != _aux10)
                {
                    _aux10 = value;
                    OnPropertyChanged("Aux10");
                }
            }
        }

        public string CodigoDestino
        {
            get 
            {
                return _codigoDestino;
            } 
            set 
            {
                if (value != _codigoDestino)
                {
                    _codigoDestino = value;
                    OnPropertyChanged("CodigoDestino");
                }
            }
        }

        /// <summary>
        /// Kilometres, equivalent route, minimum time, approximate hour and destination table of
        /// the town as the carrier's web service gives them (TIPSA).
        /// </summary>
        public int Kilometrosmd { get; set; }
        /// <summary>
        /// These auto-properties, like Kilometrosmd above, have no guard and no backing-field
        /// logic, so setting them raises no notification; the ints default to 0 and neither
        /// constructor sets them.
        /// </summary>
        public int Equiparable { get; set; }
        public int Tiempominm { get; set; }
        public int Horaapxm { get; set; }
        /// <summary>
        /// Only this one of the five is initialised, to string.Empty, so it is never null on a new
        /// object, while the other four read 0.
        /// </summary>
        public string Tabladestinoord { get; set; } = string.Empty;

        #endregion
    }
}
