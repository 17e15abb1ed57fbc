/*
 * Rule that assigns a courier code and a priority when its criteria match. The criteria are group,
 * client, department, local article, postal code, province, country, a different-country code and
 * a weight range. Four flags mark the rule as bridge, pickup, intercity or international. Every
 * setter returns early on an unchanged value, so notifications fire only on real changes. Both
 * constructors write fields directly and skip the group, different-country and flag fields. Clone
 * gives a shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class ReglaMensajeroVO : BaseVO, ICloneable
    {
        #region Variables y propiedades internas

        private string _nombre;
        public string Nombre
        {
            get { return _nombre; }
            // If the value equals the current one, the setter returns before notifying. Every
            // property in this class follows this pattern.
            set { if (value == _nombre) return; _nombre = value; OnPropertyChanged("Nombre"); }
        }

        /// <summary>
        /// Neither constructor sets GrupoCodigo, so it stays null until assigned, while the other
        /// codes start empty.
        /// </summary>
        private string _grupoCodigo;
        public string GrupoCodigo
        {
            get { return _grupoCodigo; }
            set { if (value == _grupoCodigo) return; _grupoCodigo = value; OnPropertyChanged("GrupoCodigo"); }
        }


        private string _clienteCodigo;
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set { if (value == _clienteCodigo) return; _clienteCodigo = value; OnPropertyChanged("ClienteCodigo"); }
        }

        private string _departamentoCodigo;
        public string DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set { if (value == _departamentoCodigo) return; _departamentoCodigo = value; OnPropertyChanged("DepartamentoCodigo"); }
        }

        private string _articuloLocal;
        public string ArticuloLocal
        {
            get { return _articuloLocal; }
            set { if (value == _articuloLocal) return; _articuloLocal = value; OnPropertyChanged("ArticuloLocal"); }
        }


        private string _codigoPostal;
        public string CodigoPostal
        {
            get { return _codigoPostal; }
            set { if (value == _codigoPostal) return; _codigoPostal = value; OnPropertyChanged("CodigoPostal"); }
        }

        private string _provinciaCodigo;
        public string ProvinciaCodigo
        {
            get { return _provinciaCodigo; }
            set { if (value == _provinciaCodigo) return; _provinciaCodigo = value; OnPropertyChanged("ProvinciaCodigo"); }
        }

        private string _paisCodigo;
        public string PaisCodigo
        {
            get { return _paisCodigo; }
            set { if (value == _paisCodigo) return; _paisCodigo = value; OnPropertyChanged("PaisCodigo"); }
        }

        /// <summary>
        /// PaisCodigoDiferente is also skipped by both constructors, so it stays null on a new
        /// rule.
        /// </summary>
        private string _paisCodigoDiferente;
        public string PaisCodigoDiferente
        {
            get { return _paisCodigoDiferente; }
            set { if (value == _paisCodigoDiferente) return; _paisCodigoDiferente = value; OnPropertyChanged("PaisCodigoDiferente"); }
        }

        /// <summary>
        /// Neither the setters nor the constructors compare PesoDesde with PesoHasta, so any pair
        /// is stored as given. A new default rule has both at 0.
        /// </summary>
        private decimal _pesoDesde;
        public decimal PesoDesde
        {
            get { return _pesoDesde; }
            set { if (value == _pesoDesde) return; _pesoDesde = value; OnPropertyChanged("PesoDesde"); }
        }

        private decimal _pesoHasta;
        public decimal PesoHasta
        {
            get { return _pesoHasta; }
            set { if (value == _pesoHasta) return; _pesoHasta = value; OnPropertyChanged("PesoHasta"); }
        }

        private string _mensajeroAsignado;
        public string MensajeroAsignado
        {
            get { return _mensajeroAsignado; }
            set { if (value == _mensajeroAsignado) return; _mensajeroAsignado = value; OnPropertyChanged("MensajeroAsignado"); }
        }


        /// <summary>
        /// Stored as any int, negatives included, and 0 on a default rule.
        /// </summary>
        private int _prioridad;
        public int Prioridad
        {
            get { return _prioridad; }
            set { if (value == _prioridad) return; _prioridad = value; OnPropertyChanged("Prioridad"); }
        }

        /// <summary>
        /// None of the four rule flags are set by a constructor, so each starts false. The setter's
        /// early return keeps an assignment of false on a new rule from notifying.
        /// </summary>
        private bool _reglaDePuente;
        public bool ReglaDePuente
        {
            get { return _reglaDePuente; }
            set
            {
                if (value == _reglaDePuente) return;
                _reglaDePuente = value;
                OnPropertyChanged("ReglaDePuente");
            }
        }

        private bool _reglaDeRecogida;
        public bool ReglaDeRecogida
        {
            get { return _reglaDeRecogida; }
            set
            {
                if (value == _reglaDeRecogida) return;
                _reglaDeRecogida = value;
                OnPropertyChanged("ReglaDeRecogida");
            }
        }

        private bool _reglaDeInterciudad;
        public bool ReglaDeInterciudad
        {
            get { return _reglaDeInterciudad; }
            set
            {
                if (value == _reglaDeInterciudad) return;
                _reglaDeInterciudad = value;
                OnPropertyChanged("ReglaDeInterciudad");
            }
        }

        private bool _reglaDeInternacional;
        public bool ReglaDeInternacional
        {
            get { return _reglaDeInternacional; }
            set
            {
                if (value == _reglaDeInternacional) return;
                _reglaDeInternacional = value;
                OnPropertyChanged("ReglaDeInternacional");
            }
        }

        #endregion

        #region Construcción

        /// <summary>
        /// Writes the fields directly, so construction raises no notifications. Codes start empty
        /// and the weights and priority start at 0.
        /// </summary>
        public ReglaMensajeroVO()
        {
            _nombre = string.Empty;
            _clienteCodigo = string.Empty;
            _departamentoCodigo = string.Empty;
            _articuloLocal = string.Empty;
            _codigoPostal = string.Empty;
            _provinciaCodigo = string.Empty;
            _paisCodigo = string.Empty;
            _pesoDesde = 0;
            _pesoHasta = 0;
            _mensajeroAsignado = string.Empty;
            _prioridad = 0;
        }

        /// <summary>
        /// Maps the eleven arguments in order onto the matching fields, with no validation and no
        /// notifications. The group, different-country and flag fields keep their defaults.
        /// </summary>
        public ReglaMensajeroVO(string _Nombre, string _ClienteCodigo, string _DepartamentoCodigo, string _ArticuloLocal, string _CodigoPostal,
            string _ProvinciaCodigo, string _PaisCodigo, decimal _PesoDesde, decimal _PesoHasta, string _MensajeroAsignado, int _Prioridad)
        {
            _nombre = _Nombre;
            _clienteCodigo = _ClienteCodigo;
            _departamentoCodigo = _DepartamentoCodigo;
            _articuloLocal = _ArticuloLocal;
            _codigoPostal = _CodigoPostal;
            _provinciaCodigo = _ProvinciaCodigo;
            _paisCodigo = _PaisCodigo;
            _pesoDesde = _PesoDesde;
            _pesoHasta = _PesoHasta;
            _mensajeroAsignado = _MensajeroAsignado;
            _prioridad = _Prioridad;
        }

        #endregion

        #region implementación ICloneable
        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone, carrying every field value, the four
        /// flags included.
        /// </summary>
        public object Clone()
        {
            return (ReglaMensajeroVO)this.MemberwiseClone();
        }
        #endregion

    }
}
