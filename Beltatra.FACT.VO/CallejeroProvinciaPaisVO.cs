/*
 * Holds one flattened address record as a BaseVO: street, town, province and country data together
 * with a distance in kilometres. Both constructors write the fields directly, so building an
 * instance raises no change notifications. After that, each property setter stores a new value
 * only when it differs from the current one, then calls the inherited OnPropertyChanged with the
 * property's name. The parameterless constructor leaves every string empty and every number zero,
 * so nothing reads null after it.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class CallejeroProvinciaPaisVO : BaseVO
    {
        #region Atributos
        #region Atributos Callejero
        private string _via;
        private long _calleId;
        private string _domicilio;
        private string _codigoPostal;        
        #endregion
        #region Atributos Población
        private long _pablaId;
        private string _poblacion;        
        #endregion
        #region Atributos Provincia
        private long _provId;
        private string _provincia;
        private string _zona;
        private string _capital;
        private string _comunidadAutonoma;
        #endregion        
        #region Atributos Pais
        private string _paisiso3;        
        #endregion
        #region Otros Atributos
        private decimal _kilometros;
        #endregion

        #endregion

        #region Constructores
        public CallejeroProvinciaPaisVO()
        {
            _via = String.Empty;
            _calleId = 0;
            _domicilio = String.Empty;
            _codigoPostal = String.Empty;
            _pablaId = 0;
            _poblacion = String.Empty;
            _provId = 0;
            _provincia = String.Empty;
            _zona = String.Empty;
            _capital = String.Empty;
            _comunidadAutonoma = String.Empty;
            _paisiso3 = String.Empty;
            _kilometros = 0;
        }
        /// <summary>
        /// The parameter list has no slot for _zona, so Zona stays null after this constructor
        /// until its setter runs. Every string argument, including null, is stored exactly as
        /// given.
        /// </summary>
        public CallejeroProvinciaPaisVO(string _Via, long _CalleId, string _Domicilio, string _CodigoPostal, long _PablaId, string _Poblacion, long _ProvId, string _Provincia, string _Capital, string _ComunidadAutonoma, string _Paisiso3, decimal _Kilometros)
        {
            _via = _Via;
            _calleId = _CalleId;
            _domicilio = _Domicilio;
            _codigoPostal = _CodigoPostal;
            _pablaId = _PablaId;
            _poblacion = _Poblacion;
            _provId = _ProvId;
            _provincia = _Provincia;
            _capital = _Capital;
            _comunidadAutonoma = _ComunidadAutonoma;
            _paisiso3 = _Paisiso3;
            _kilometros = _Kilometros;
        }
        #endregion

        /// <summary>
        /// Strings compare by value with !=, so assigning equal text held in a different string
        /// instance raises no notification. Assigning null over an empty string does count as a
        /// change and notifies.
        /// </summary>
        public string Via
        {
            get { return _via; }
            set
            {
                if (value != _via)
                {
                    _via = value;
                    // This literal is the only link between the notification and the property. If
                    // the property is renamed and this string is not, listeners that match by name
                    // stop seeing changes.
                    OnPropertyChanged("Via");
                }
            }
        }
        public long CalleId
        {
            get { return _calleId; }
            set
            {
                if (value != _calleId)
                {
                    _calleId = value;
                    OnPropertyChanged("CalleId");
                }
            }
        }
        public string Domicilio
        {
            get { return _domicilio; }
            set
            {
                if (value != _domicilio)
                {
                    _domicilio = value;
                    OnPropertyChanged("Domicilio");
                }
            }
        }
        public string CodigoPostal
        {
            get { return _codigoPostal; }
            set
            {
                if (value != _codigoPostal)
                {
                    _codigoPostal = value;
                    OnPropertyChanged("CodigoPostal");
                }
            }
        }
        public long PablaId
        {
            get { return _pablaId; }
            set
            {
                if (value != _pablaId)
                {
                    _pablaId = value;
                    OnPropertyChanged("PablaId");
                }
            }
        }
        public string Poblacion
        {
            get { return _poblacion; }
            set
            {
                if (value != _poblacion)
                {
                    _poblacion = value;
                    OnPropertyChanged("Poblacion");
                }
            }
        }
        public long ProvId
        {
            get { return _provId; }
            set
            {
                if (value != _provId)
                {
                    _provId = value;
                    OnPropertyChanged("ProvId");
                }
            }
        }
        public string Provincia
        {
            get { return _provincia; }
            set
            {
                if (value != _provincia)
                {
                    _provincia = value;
                    OnPropertyChanged("Provincia");
                }
            }
        }
        /// <summary>
        /// After the full constructor the backing field is null. The first assignment of any
        /// non-null text therefore passes the != check and notifies.
        /// </summary>
        public string Zona
        {
            get { return _zona; }
            set
            {
                if (value != _zona)
                {
                    _zona = value;
                    OnPropertyChanged("Zona");
                }
            }
        }
        public string Capital
        {
            get { return _capital; }
            set
            {
                if (value != _capital)
                {
                    _capital = value;
                    OnPropertyChanged("Capital");
                }
            }
        }
        public string ComunidadAutonoma
        {
            get { return _comunidadAutonoma; }
            set
            {
                if (value != _comunidadAutonoma)
                {
                    _comunidadAutonoma = value;
                    OnPropertyChanged("ComunidadAutonoma");
                }
            }
        }
        public string Paisiso3
        {
            get { return _paisiso3; }
            set
            {
                if (value != _paisiso3)
                {
                    _paisiso3 = value;
                    OnPropertyChanged("Paisiso3");
                }
            }
        }
        /// <summary>
        /// Decimal comparison ignores trailing zeros. Assigning 12.50 over 12.5 is treated as no
        /// change: the stored 12.5 keeps its scale and nothing is raised.
        /// </summary>
        public Decimal Kilometros
        {
            get { return _kilometros; }
            set
            {
                if (value != _kilometros)
                {
                    _kilometros = value;
                    OnPropertyChanged("Kilometros");
                }
            }
        }
    }
}
