/*
 * Carries the outcome of matching a town and postal code to an agency, province, country, route,
 * platform and zone, along with distance data and several extra strings. Each property setter
 * compares the new value with the stored one and calls the inherited OnPropertyChanged only on a
 * change. The two constructors leave different states: the default one fills most strings with
 * empty text and two with three spaces, while the full one leaves null every field it takes no
 * argument for. Both constructors assign PlataformaCodigo and Agencia through their properties;
 * all other fields are written directly.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// CanalizacionVO posee la ruta en la que se ve beneficiada la población junto con sus agencias
    /// y el resto de datos que esta incluye, para la optimizaciçon del código de sintetización.
    /// </summary>
    public class CanalizacionVO : BaseVO
    {
        #region Atributos
        private string _poblacion;
        private string _codigoPostal;
        private string _agenciaCodigo;
        private string _agenciaNombre;
        private string _provinciaCodigo;
        private string _paisCodigo;
        private int _rutaCodigo;
        private string _rutaNombre;
        private PlataformaEn _plataformaCodigo;
        /// <summary>
        /// The nested AgenciaRutaVO is held by reference. The default constructor creates a new
        /// one, while the full constructor stores whatever it receives, including null.
        /// </summary>
        private AgenciaRutaVO _agencia;
        private string _zona;
        private bool _km0;
        private decimal _kilometros;
        /// <summary>
        /// Neither constructor assigns _poblacionSintetizada, _provinciaNombre or _codigoDestino,
        /// so all three read null until they are set.
        /// </summary>
        private string _poblacionSintetizada;
        private string _provinciaNombre;
        /// <summary>
        /// In the default constructor _aux10 and _zonaReparto start as three spaces, not empty
        /// text, so a length check sees 3 characters rather than 0.
        /// </summary>
        private string _aux10;
        private string _zonaReparto;
        private string _codigoDestino;
        #endregion

        #region Constructores
        public CanalizacionVO()
        {
            _poblacion = String.Empty;
            _codigoPostal = String.Empty;
            _agenciaCodigo = String.Empty;
            _agenciaNombre = String.Empty;
            _provinciaCodigo = String.Empty;
            _paisCodigo = String.Empty;
            _rutaCodigo = 0;
            _rutaNombre = String.Empty;
            // This goes through the property setter, so the comparison and OnPropertyChanged call
            // run while the object is still being built.
            this.PlataformaCodigo = PlataformaEn.SIN_PLATAFORMA;
            // Because a new instance is created here, Agencia is non-null after default
            // construction.
            this.Agencia = new AgenciaRutaVO();
            _zona = String.Empty;
            _km0 = false;
            _kilometros = 0;
            _aux10 = "   ";
            _zonaReparto = "   ";
        }
        /// <summary>
        /// Thirteen arguments fill thirteen fields. _poblacionSintetizada, _provinciaNombre,
        /// _aux10, _zonaReparto and _codigoDestino get no argument and stay null. This path
        /// therefore differs from the default one, where _aux10 and _zonaReparto hold three spaces.
        /// </summary>
        public CanalizacionVO(string _Poblacion, string _CodigoPostal, string _AgenciaCodigo, string _AgenciaNombre,
                              string _ProvinciaCodigo, string _PaisCodigo, int _RutaCodigo, string _RutaNombre, 
                              PlataformaEn _PlataformaCodigo, AgenciaRutaVO _Agencia, string _Zona, bool _Km0, decimal _Kilometros)
        {
            _poblacion = _Poblacion;
            _codigoPostal = _CodigoPostal;
            _agenciaCodigo = _AgenciaCodigo;
            _agenciaNombre = _AgenciaNombre;
            _provinciaCodigo = _ProvinciaCodigo;
            _paisCodigo = _PaisCodigo;
            _rutaCodigo = _RutaCodigo;
            _rutaNombre = _RutaNombre;
            this.PlataformaCodigo = _PlataformaCodigo;
            this.Agencia = _Agencia;
            _zona = _Zona;
            _km0 = _Km0;
            _kilometros = _Kilometros;
        }
        #endregion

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
        public string AgenciaCodigo
        {
            get { return _agenciaCodigo; }
            set
            {
                if (value != _agenciaCodigo)
                {
                    _agenciaCodigo = value;
                    OnPropertyChanged("AgenciaCodigo");
                }
            }
        }
        public string AgenciaNombre
        {
            get { return _agenciaNombre; }
            set
            {
                if (value != _agenciaNombre)
                {
                    _agenciaNombre = value;
                    OnPropertyChanged("AgenciaNombre");
                }
            }
        }
        public string ProvinciaCodigo
        {
            get { return _provinciaCodigo; }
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
            get { return _paisCodigo; }
            set
            {
                if (value != _paisCodigo)
                {
                    _paisCodigo = value;
                    OnPropertyChanged("PaisCodigo");
                }
            }
        }
        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set
            {
                if (value != _rutaCodigo)
                {
                    _rutaCodigo = value;
                    OnPropertyChanged("RutaCodigo");
                }
            }
        }
        public string RutaNombre
        {
            get { return _rutaNombre; }
            set
            {
                if (value != _rutaNombre)
                {
                    _rutaNombre = value;
                    OnPropertyChanged("RutaNombre");
                }
            }
        }
        public PlataformaEn PlataformaCodigo
        {
            get { return _plataformaCodigo; }
            set
            {
                if (value != _plataformaCodigo)
                {
                    _plataformaCodigo = value;
                    OnPropertyChanged("PlataformaCodigo");
                }
            }
        }
        /// <summary>
        /// The check uses != on AgenciaRutaVO; without an overloaded operator that is a reference
        /// comparison. Assigning the same instance again raises nothing, and changing properties
        /// inside that instance never raises "Agencia" from this class.
        /// </summary>
        public AgenciaRutaVO Agencia
        {
            get { return _agencia; }
            set
            {
                if (value != _agencia)
                {
                    _agencia = value;
                    OnPropertyChanged("Agencia");
                }
            }
        }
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
        /// <summary>
        /// Km0 and Kilometros are independent. Setting one neither changes nor checks the other, so
        /// Km0 true with Kilometros 35 is stored as is.
        /// </summary>
        public bool Km0
        {
            get { return _km0; }
            set
            {
                if (value != _km0)
                {
                    _km0 = value;
                    OnPropertyChanged("Km0");
                }
            }
        }
        public decimal Kilometros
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
        public string PoblacionSintetizada
        {
            get { return _poblacionSintetizada; }
            set
            {
                if (value != _poblacionSintetizada)
                {
                    _poblacionSintetizada = value;
                    OnPropertyChanged("PoblacionSintetizada");
                }
            }
        }
        public string ProvinciaNombre
        {
            get { return _provinciaNombre; }
            set
            {
                if (value != _provinciaNombre)
                {
                    _provinciaNombre = value;
                    OnPropertyChanged("ProvinciaNombre");
                }
            }
        }
        /// <summary>
        /// Replacing the three-space default with empty text counts as a change, because "   " !=
        /// "", so the setter notifies.
        /// </summary>
        public string Aux10
        {
            get { return _aux10; }
            set
            {
                if (value != _aux10)
                {
                    _aux10 = value;
                    OnPropertyChanged("Aux10");
                }
            }
        }
        public string ZonaReparto
        {
            get { return _zonaReparto; }
            set
            {
                if (value != _zonaReparto)
                {
                    _zonaReparto = value;
                    OnPropertyChanged("ZonaReparto");
                }
            }
        }

        /// <summary>
        /// This field is null on both construction paths, so its first non-null assignment always
        /// passes the check and notifies.
        /// </summary>
        public string CodigoDestino
        {
            get { return _codigoDestino; }
            set
            {
                if (value != _codigoDestino)
                {
                    _codigoDestino = value;
                    OnPropertyChanged("CodigoDestino");
                }
            }
        }
    }
}
