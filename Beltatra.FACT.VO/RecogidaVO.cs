/*
 * Holds one pickup record as a mutable object made of private fields, each wrapped by a public
 * property. Every setter returns early when the new value equals the stored one; otherwise it
 * stores the value and passes the property's name to OnPropertyChanged, inherited from BaseVO.
 * Four properties (OPoblacion, DPoblacion, OCodigoPostal, DCodigoPostal) keep no data of their
 * own: they read from and write into the Origen or Destino objects and hold only a local copy. The
 * parameterless constructor seeds most fields and creates empty nested objects. The long
 * constructor assigns a fixed subset from its arguments and leaves the rest at language defaults.
 * Clone returns a shallow copy, so the original and the copy share the nested objects.
 */
using System;
using Beltatra.Commons.VO;
namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Every setter below calls BaseVO's OnPropertyChanged. ICloneable is met by the shallow Clone
    /// at the end of the class.
    /// </summary>
    public class RecogidaVO : BaseVO, ICloneable
    {
        #region Propiedades Privadas

        /// <summary>
        /// Neither constructor assigns _sociedadCodigo through _plataformaNombre, so on a new
        /// instance these start as null, not string.Empty, and code reading them must allow for
        /// null.
        /// </summary>
        private string _sociedadCodigo;
        private string _sociedadNombre;
        private string _ClienteNombre;
        private string _DptoNombre;
        private string _articuloNombre;
        private string _plataformaNombre;
        /// <summary>
        /// _oPoblacion, _dPoblacion, _oCodigoPostal and _dCodigoPostal are copies of values held in
        /// Origen and Destino. The matching getters overwrite them on each read, and the setters
        /// write them back into those objects.
        /// </summary>
        private string _oPoblacion;
        private string _dPoblacion;
        private string _oCodigoPostal;
        private string _dCodigoPostal;
        /// <summary>
        /// A 64-bit number that the parameterless constructor sets to 0, so 0 is what a freshly
        /// built instance carries.
        /// </summary>
        private Int64 _recogida;
        private string _expedicion;
        private string _expedicionInternacional;
        private string _expedicionRecogida;
        /// <summary>
        /// DateTime fields cannot be null. The parameterless constructor puts
        /// UbConstantes.FechaBase in each date field as its default, while the long constructor
        /// leaves the dates it has no parameter for at DateTime.MinValue.
        /// </summary>
        private DateTime _fechaRecogida;
        private string _agenciaCargo;
        private string _clienteCodigo;
        private string _dptoCodigo;
        private string _cecoCodigo;
        private string _articuloCodigo;
        private string _clienteCodigBarra;
        private string _clienteReferencia;
        private DateTime _fechaEntrega;
        private DateTime _horaMaxima;
        private DateTime _horaMaxima2;
        private DateTime _horaMinima;
        private DateTime _horaMinima2;
        private bool _gestionDestino;
        private bool _gestionOrigen;
        /// <summary>
        /// Amounts and measures are decimal, so equality in their setters is numeric: 2.5m and
        /// 2.50m compare equal.
        /// </summary>
        private decimal _duaValor;
        private decimal _reembolsoComisionCargoDestino;
        private bool _controlCon;
        private decimal _alto;
        private decimal _ancho;
        private decimal _largo;
        private decimal _peso;
        private decimal _anticipo;
        private decimal _reembolso;
        private int _bultos;
        private bool _pODEscaneoRequerido;
        private bool _pODcon;
        private decimal _portesDebidosValor;
        private decimal _valorMercancia;
        private string _retornoCodigoBarra;
        private bool _retornoCon;
        private bool _sabado;
        private string _vehiculoNombre;
        private string _vehiculoCodigo;
        private string _referencia;
        private RecogidaDireccionVO _origen;
        private RecogidaDireccionVO _destino;
        /// <summary>
        /// Channel objects. No other member of this class reads them, and Clone shares them between
        /// the original and the copy.
        /// </summary>
        private CanalizacionVO _ageOrigen;
        private CanalizacionVO _ageDestino;
        private bool _anulado;
        private DateTime _anuladoFecha;
        private string _usuarioCodigo;
        private int _rutaCodigo;
        private string _estadoCentral;
        /// <summary>
        /// Neither constructor assigns _estado or _fuenteDeDatos, so each holds its enum's zero
        /// value until set.
        /// </summary>
        private EstadoPropioEn _estado;
        private string _estadoDetalle;
        private DateTime _estadoFecha;
        private string _canalizacionPrincipal;
        /// <summary>
        /// _reexpedicionAlbaranNumero, _albaranPreasignadoRuta and _envioAsociado are 64-bit. Only
        /// _envioAsociado is assigned by a constructor, and by both of them.
        /// </summary>
        private long _reexpedicionAlbaranNumero;
        private bool _identificacionEntregaRequerida;
        private string _albaranesOrigen;
        private string _codigoSeguimiento;
        private FuenteDeDatosEn _fuenteDeDatos;
        private long _envioAsociado;
        private string _expedicionOrigen;
        private long _albaranPreasignadoRuta;
        /// <summary>
        /// The Iris* strings stay null after either constructor. Only _irisFechaTransaccion is
        /// seeded, with FechaBase and only by the parameterless constructor. The three decimal
        /// amounts start at 0.
        /// </summary>
        private string _irisUsuario;
        private string _irisPlataformaDePago;
        private string _irisTransaccion;
        private DateTime _irisFechaTransaccion;
        private decimal _irisBaseImponible;
        private decimal _irisImpuestos;
        private decimal _irisTotal;
        private string _expedicionUID;

        /// <summary>
        /// No constructor touches _ArticuloRuta or _esDistribucion. _mensajeroCodigo becomes
        /// string.Empty only through the parameterless constructor.
        /// </summary>
        private string _ArticuloRuta;
        private bool _esDistribucion;
        private string _mensajeroCodigo;

        #endregion

        #region Constructores

        /// <summary>
        /// Builds an instance in which most strings are empty, numbers are 0, flags are false and
        /// dates hold UbConstantes.FechaBase, so code reading those fields meets no null. The
        /// fields this constructor does not name keep their null or zero language defaults.
        /// </summary>
        public RecogidaVO()
        {
            //valores por defecto
            //me protege y me deja inicializar y cargar los campos no nulos
            _recogida = 0;
            // string.Empty rather than null lets callers use members such as Length or Trim on
            // these fields without a null check.
            _expedicion = string.Empty;
            _expedicionInternacional = string.Empty;
            _expedicionRecogida = string.Empty;
            // FechaBase serves as the default date for every date field here, including the hour
            // windows, which are stored as full DateTime values.
            _fechaRecogida = UbConstantes.FechaBase;
            _agenciaCargo = string.Empty;
            _clienteCodigo = string.Empty;
            _dptoCodigo = string.Empty;
            _cecoCodigo = string.Empty;
            _articuloCodigo = string.Empty;
            _clienteCodigBarra = string.Empty;
            _clienteReferencia = string.Empty;
            _fechaEntrega = UbConstantes.FechaBase;
            _horaMaxima = UbConstantes.FechaBase;
            _horaMaxima2 = UbConstantes.FechaBase;
            _horaMinima = UbConstantes.FechaBase;
            _horaMinima2 = UbConstantes.FechaBase;
            _gestionDestino = false;
            _gestionOrigen = false;
            _duaValor = 0;
            _reembolsoComisionCargoDestino = 0;
            _controlCon = false;
            _alto = 0;
            _ancho = 0;
            _largo = 0;
            _peso = 0;
            _anticipo = 0;
            _reembolso = 0;
            _bultos = 0;
            _pODEscaneoRequerido = false;
            _pODcon = false;
            _portesDebidosValor = 0;
            _valorMercancia = 0;
            _retornoCodigoBarra = string.Empty;
            _retornoCon = false;
            _sabado = false;
            _vehiculoNombre = string.Empty;
            _vehiculoCodigo = string.Empty;
            _referencia = string.Empty;
            // Assigning through the properties instead of the fields runs their setters.
            // OnPropertyChanged is therefore called for Origen, Destino, AgeOrigen and AgeDestino
            // while the object is still being built, once the new object differs from the null
            // field.
            Origen = new RecogidaDireccionVO();
            Destino = new RecogidaDireccionVO();
            AgeOrigen = new CanalizacionVO();
            AgeDestino = new CanalizacionVO();
            _anulado = false;
            _anuladoFecha = UbConstantes.FechaBase;
            _usuarioCodigo = string.Empty;
            _rutaCodigo = 0;
            _estadoFecha = UbConstantes.FechaBase;
            _envioAsociado = 0;
            _irisFechaTransaccion = UbConstantes.FechaBase;
            // This is the last seeded field. EstadoCentral, EstadoDetalle, CanalizacionPrincipal,
            // CodigoSeguimiento and the other fields not named above keep null, 0, false or the
            // enum's zero value.
            _mensajeroCodigo = string.Empty;
        }

        /// <summary>
        /// Copies each argument into its field without checks, so null strings and null nested
        /// objects are stored as given. It does not chain to the parameterless constructor, so
        /// fields without a parameter take language defaults. For example, EstadoFecha and
        /// IrisFechaTransaccion become DateTime.MinValue rather than FechaBase, and MensajeroCodigo
        /// is null rather than empty.
        /// </summary>
        public RecogidaVO(Int64 _Recogida, string _Expedicion, string _ExpedicionInternacional, string _ExpedicionRecogida,
            DateTime _FechaRecogida, string _AgenciaCargo, string _ClienteCodigo, string _DptoCodigo, string _CecoCodigo,
            string _ArticuloCodigo, string _ClienteCodigBarra, string _ClienteReferencia, DateTime _FechaEntrega,
            DateTime _HoraMaxima, DateTime _HoraMaxima2, DateTime _HoraMinima, DateTime _HoraMinima2, bool _GestionDestino,
            bool _GestionOrigen, decimal _DuaValor, decimal _ReembolsoComisionCargoDestino, bool _ControlCon, decimal _Alto,
            decimal _Ancho, decimal _Largo, decimal _Peso, decimal _Anticipo, decimal _Reembolso, int _Bultos,
            bool _PODEscaneoRequerido, bool _PODcon, decimal _PortesDebidosValor, decimal _ValorMercancia,
            string _RetornoCodigoBarra, bool _RetornoCon, bool _Sabado, string _VehiculoNombre, string _VehiculoCodigo,
            string _Referencia, RecogidaDireccionVO _Origen, RecogidaDireccionVO _Destino, CanalizacionVO _AgeOrigen,
            CanalizacionVO _AgeDestino, bool _Anulado, DateTime _AnuladoFecha, string _UsuarioCodigo, int _RutaCodigo, long _EnvioAsociado)
        {
            // Each parameter reuses its field's name with a capital after the underscore. Each
            // line pairs _x with _X, and writing the same case on both sides would assign a field
            // to itself.
            _recogida = _Recogida;
            _expedicion = _Expedicion;
            _expedicionInternacional = _ExpedicionInternacional;
            _expedicionRecogida = _ExpedicionRecogida;
            _fechaRecogida = _FechaRecogida;
            _agenciaCargo = _AgenciaCargo;
            _clienteCodigo = _ClienteCodigo;
            _dptoCodigo = _DptoCodigo;
            _cecoCodigo = _CecoCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _clienteCodigBarra = _ClienteCodigBarra;
            _clienteReferencia = _ClienteReferencia;
            _fechaEntrega = _FechaEntrega;
            // The four hour parameters are adjacent DateTime values in the order max, max2, min,
            // min2. A caller that passes the minimum before the maximum still compiles and stores
            // the two swapped.
            _horaMaxima = _HoraMaxima;
            _horaMaxima2 = _HoraMaxima2;
            _horaMinima = _HoraMinima;
            _horaMinima2 = _HoraMinima2;
            _gestionDestino = _GestionDestino;
            _gestionOrigen = _GestionOrigen;
            _duaValor = _DuaValor;
            _reembolsoComisionCargoDestino = _ReembolsoComisionCargoDestino;
            _controlCon = _ControlCon;
            // Height, width, length and weight are consecutive decimals stored as given, so zero
            // or negative values are accepted.
            _alto = _Alto;
            _ancho = _Ancho;
            _largo = _Largo;
            _peso = _Peso;
            _anticipo = _Anticipo;
            _reembolso = _Reembolso;
            _bultos = _Bultos;
            _pODEscaneoRequerido = _PODEscaneoRequerido;
            _pODcon = _PODcon;
            _portesDebidosValor = _PortesDebidosValor;
            _valorMercancia = _ValorMercancia;
            _retornoCodigoBarra = _RetornoCodigoBarra;
            _retornoCon = _RetornoCon;
            _sabado = _Sabado;
            _vehiculoNombre = _VehiculoNombre;
            _vehiculoCodigo = _VehiculoCodigo;
            _referencia = _Referencia;
            // As in the parameterless constructor, the nested objects go through their setters.
            // Passing null leaves the field null, because null == null returns early, and reading
            // OPoblacion, OCodigoPostal, DPoblacion or DCodigoPostal then throws
            // NullReferenceException.
            Origen = _Origen;
            Destino = _Destino;
            AgeOrigen = _AgeOrigen;
            AgeDestino = _AgeDestino;
            _anulado = _Anulado;
            _anuladoFecha = _AnuladoFecha;
            _usuarioCodigo = _UsuarioCodigo;
            _rutaCodigo = _RutaCodigo;
            // The arguments are positional and many share a type. Swapping two neighbouring
            // strings, dates or decimals in a call compiles and stores them in the wrong fields.
            _envioAsociado = _EnvioAsociado;
        }
        #endregion

        /// <summary>
        /// Like every property below, the getter returns the field and the setter compares,
        /// assigns, then notifies. The literal given to OnPropertyChanged must match the property
        /// name after a rename, because the compiler does not check it.
        /// </summary>
        public string SociedadCodigo
        {
            get
            {
                return _sociedadCodigo;
            }
            set
            {
                // String == compares contents ordinally and case-sensitively. Replacing "abc" with
                // "ABC" notifies, and so does replacing null with string.Empty, since null and
                // empty differ.
                if (value == _sociedadCodigo) { return; }
                _sociedadCodigo = value;
                // The field is written before this call, so anything OnPropertyChanged does
                // already sees the new value.
                OnPropertyChanged("SociedadCodigo");
            }
        }

        public string SociedadNombre
        {
            get
            {
                return _sociedadNombre;
            }
            set
            {
                if (value == _sociedadNombre) { return; }
                _sociedadNombre = value;
                OnPropertyChanged("SociedadNombre");
            }
        }

        /// <summary>
        /// Neither constructor sets this name, and setting ClienteCodigo does not fill it.
        /// </summary>
        public string ClienteNombre
        {
            get
            {
                return _ClienteNombre;
            }
            set
            {
                if (value == _ClienteNombre) { return; }
                _ClienteNombre = value;
                OnPropertyChanged("ClienteNombre");
            }
        }

        public string DptoNombre
        {
            get
            {
                return _DptoNombre;
            }
            set
            {
                if (value == _DptoNombre) { return; }
                _DptoNombre = value;
                OnPropertyChanged("DptoNombre");
            }
        }

        public string ArticuloNombre
        {
            get
            {
                return _articuloNombre;
            }
            set
            {
                if (value == _articuloNombre) { return; }
                _articuloNombre = value;
                OnPropertyChanged("ArticuloNombre");
            }
        }

        public string PlataformaNombre
        {
            get
            {
                return _plataformaNombre;
            }
            set
            {
                if (value == _plataformaNombre) { return; }
                _plataformaNombre = value;
                OnPropertyChanged("PlataformaNombre");
            }
        }

        /// <summary>
        /// Exposes Origen.Poblacion and uses _oPoblacion only as a copy. Origen must be non-null on
        /// every get and set.
        /// </summary>
        public string OPoblacion
        {
            get
            {
                // Each read refreshes the copy from Origen. A change made directly on
                // Origen.Poblacion, or a replaced Origen, shows up here on the next get.
                _oPoblacion = Origen.Poblacion;
                return _oPoblacion;
            }
            set
            {
                // The early return compares with the copy, which only a get or set of this
                // property updates. For example, if OPoblacion last returned "A" and
                // Origen.Poblacion was then set to "B" directly, setting OPoblacion to "A" returns
                // here and Origen keeps "B".
                if (value == _oPoblacion) { return; }
                _oPoblacion = value;
                // The value is written into the Origen object, so a clone sharing that object sees
                // it too. This class raises notification only under the name OPoblacion, not
                // Origen.
                Origen.Poblacion = _oPoblacion;
                OnPropertyChanged("OPoblacion");
            }
        }

        public string DPoblacion
        {
            get
            {
                // Same pattern as OPoblacion, reading from Destino. This line throws
                // NullReferenceException if Destino is null.
                _dPoblacion = Destino.Poblacion;
                return _dPoblacion;
            }
            set
            {
                if (value == _dPoblacion) { return; }
                _dPoblacion = value;
                // Writes into Destino, so after a set DPoblacion and Destino.Poblacion hold the
                // same string.
                Destino.Poblacion = _dPoblacion;
                OnPropertyChanged("DPoblacion");
            }
        }

        public string OCodigoPostal
        {
            get
            {
                // Refreshes the copy from Origen on each read, so a value written straight into
                // Origen.CodigoPostal is returned here.
                _oCodigoPostal = Origen.CodigoPostal;
                return _oCodigoPostal;
            }
            set
            {
                if (value == _oCodigoPostal) { return; }
                _oCodigoPostal = value;
                // Writes into the Origen object. After a set, OCodigoPostal and
                // Origen.CodigoPostal are equal until one of them changes.
                Origen.CodigoPostal = _oCodigoPostal;
                OnPropertyChanged("OCodigoPostal");
            }
        }

        public string DCodigoPostal
        {
            get
            {
                // Same read-through as OCodigoPostal, on Destino. The early return in the setter
                // below compares against this copy as refreshed by the last get or set.
                _dCodigoPostal = Destino.CodigoPostal;
                return _dCodigoPostal;
            }
            set
            {
                if (value == _dCodigoPostal) { return; }
                _dCodigoPostal = value;
                // Writes into Destino. Only "DCodigoPostal" is notified by this class.
                Destino.CodigoPostal = _dCodigoPostal;
                OnPropertyChanged("DCodigoPostal");
            }
        }
        /// <summary>
        /// Int64 comparison is exact, so setting the same number twice notifies only the first
        /// time.
        /// </summary>
        public Int64 Recogida
        {
            get
            {
                return _recogida;
            }
            set
            {
                if (value == _recogida) { return; }
                _recogida = value;
                OnPropertyChanged("Recogida");
            }
        }

        /// <summary>
        /// Expedicion, ExpedicionInternacional and ExpedicionRecogida are separate strings seeded
        /// empty. None is derived from another.
        /// </summary>
        public string Expedicion
        {
            get
            {
                return _expedicion;
            }
            set
            {
                if (value == _expedicion) { return; }
                _expedicion = value;
                OnPropertyChanged("Expedicion");
            }
        }

        public string ExpedicionInternacional
        {
            get
            {
                return _expedicionInternacional;
            }
            set
            {
                if (value == _expedicionInternacional) { return; }
                _expedicionInternacional = value;
                OnPropertyChanged("ExpedicionInternacional");
            }
        }

        public string ExpedicionRecogida
        {
            get
            {
                return _expedicionRecogida;
            }
            set
            {
                if (value == _expedicionRecogida) { return; }
                _expedicionRecogida = value;
                OnPropertyChanged("ExpedicionRecogida");
            }
        }

        public DateTime FechaRecogida
        {
            get
            {
                return _fechaRecogida;
            }
            set
            {
                // DateTime == compares ticks only and ignores Kind. A Local and a Utc value with
                // the same ticks count as equal, so the setter returns and the new Kind is not
                // stored.
                if (value == _fechaRecogida) { return; }
                _fechaRecogida = value;
                OnPropertyChanged("FechaRecogida");
            }
        }

        public string AgenciaCargo
        {
            get
            {
                return _agenciaCargo;
            }
            set
            {
                if (value == _agenciaCargo) { return; }
                _agenciaCargo = value;
                OnPropertyChanged("AgenciaCargo");
            }
        }

        /// <summary>
        /// Starts as string.Empty, while ClienteNombre starts as null. Setting one does not fill
        /// the other.
        /// </summary>
        public string ClienteCodigo
        {
            get
            {
                return _clienteCodigo;
            }
            set
            {
                if (value == _clienteCodigo) { return; }
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        public string DptoCodigo
        {
            get
            {
                return _dptoCodigo;
            }
            set
            {
                if (value == _dptoCodigo) { return; }
                _dptoCodigo = value;
                OnPropertyChanged("DptoCodigo");
            }
        }

        public string CecoCodigo
        {
            get
            {
                return _cecoCodigo;
            }
            set
            {
                if (value == _cecoCodigo) { return; }
                _cecoCodigo = value;
                OnPropertyChanged("CecoCodigo");
            }
        }

        /// <summary>
        /// Starts empty while ArticuloNombre starts null, and neither setter updates the other.
        /// </summary>
        public string ArticuloCodigo
        {
            get
            {
                return _articuloCodigo;
            }
            set
            {
                if (value == _articuloCodigo) { return; }
                _articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }

        public string ClienteCodigBarra
        {
            get
            {
                return _clienteCodigBarra;
            }
            set
            {
                if (value == _clienteCodigBarra) { return; }
                _clienteCodigBarra = value;
                OnPropertyChanged("ClienteCodigBarra");
            }
        }

        public string ClienteReferencia
        {
            get
            {
                return _clienteReferencia;
            }
            set
            {
                if (value == _clienteReferencia) { return; }
                _clienteReferencia = value;
                OnPropertyChanged("ClienteReferencia");
            }
        }

        public DateTime FechaEntrega
        {
            get
            {
                return _fechaEntrega;
            }
            set
            {
                if (value == _fechaEntrega) { return; }
                _fechaEntrega = value;
                OnPropertyChanged("FechaEntrega");
            }
        }

        /// <summary>
        /// HoraMaxima, HoraMaxima2, HoraMinima and HoraMinima2 are independent fields. No setter
        /// checks that a minimum is earlier than its maximum.
        /// </summary>
        public DateTime HoraMaxima
        {
            get
            {
                return _horaMaxima;
            }
            set
            {
                if (value == _horaMaxima) { return; }
                _horaMaxima = value;
                OnPropertyChanged("HoraMaxima");
            }
        }

        public DateTime HoraMaxima2
        {
            get
            {
                return _horaMaxima2;
            }
            set
            {
                if (value == _horaMaxima2) { return; }
                _horaMaxima2 = value;
                OnPropertyChanged("HoraMaxima2");
            }
        }

        public DateTime HoraMinima
        {
            get
            {
                return _horaMinima;
            }
            set
            {
                if (value == _horaMinima) { return; }
                _horaMinima = value;
                OnPropertyChanged("HoraMinima");
            }
        }

        public DateTime HoraMinima2
        {
            get
            {
                return _horaMinima2;
            }
            set
            {
                if (value == _horaMinima2) { return; }
                _horaMinima2 = value;
                OnPropertyChanged("HoraMinima2");
            }
        }

        public bool GestionDestino
        {
            get
            {
                return _gestionDestino;
            }
            set
            {
                if (value == _gestionDestino) { return; }
                _gestionDestino = value;
                OnPropertyChanged("GestionDestino");
            }
        }

        public bool GestionOrigen
        {
            get
            {
                return _gestionOrigen;
            }
            set
            {
                if (value == _gestionOrigen) { return; }
                _gestionOrigen = value;
                OnPropertyChanged("GestionOrigen");
            }
        }

        public decimal DuaValor
        {
            get
            {
                return _duaValor;
            }
            set
            {
                // decimal == ignores scale. With 1.0m stored, setting 1.00m returns early, so the
                // stored value keeps one decimal place and nothing is notified.
                if (value == _duaValor) { return; }
                _duaValor = value;
                OnPropertyChanged("DuaValor");
            }
        }

        public decimal ReembolsoComisionCargoDestino
        {
            get
            {
                return _reembolsoComisionCargoDestino;
            }
            set
            {
                if (value == _reembolsoComisionCargoDestino) { return; }
                _reembolsoComisionCargoDestino = value;
                OnPropertyChanged("ReembolsoComisionCargoDestino");
            }
        }

        public bool ControlCon
        {
            get
            {
                return _controlCon;
            }
            set
            {
                if (value == _controlCon) { return; }
                _controlCon = value;
                OnPropertyChanged("ControlCon");
            }
        }

        /// <summary>
        /// Alto, Ancho, Largo and Peso are stored exactly as set. Nothing here derives one from
        /// another or rejects negative values.
        /// </summary>
        public decimal Alto
        {
            get
            {
                return _alto;
            }
            set
            {
                if (value == _alto) { return; }
                _alto = value;
                OnPropertyChanged("Alto");
            }
        }

        public decimal Ancho
        {
            get
            {
                return _ancho;
            }
            set
            {
                if (value == _ancho) { return; }
                _ancho = value;
                OnPropertyChanged("Ancho");
            }
        }

        public decimal Largo
        {
            get
            {
                return _largo;
            }
            set
            {
                if (value == _largo) { return; }
                _largo = value;
                OnPropertyChanged("Largo");
            }
        }

        public decimal Peso
        {
            get
            {
                return _peso;
            }
            set
            {
                if (value == _peso) { return; }
                _peso = value;
                OnPropertyChanged("Peso");
            }
        }

        public decimal Anticipo
        {
            get
            {
                return _anticipo;
            }
            set
            {
                if (value == _anticipo) { return; }
                _anticipo = value;
                OnPropertyChanged("Anticipo");
            }
        }

        public decimal Reembolso
        {
            get
            {
                return _reembolso;
            }
            set
            {
                if (value == _reembolso) { return; }
                _reembolso = value;
                OnPropertyChanged("Reembolso");
            }
        }

        /// <summary>
        /// A count with no lower bound, started at 0 by the parameterless constructor.
        /// </summary>
        public int Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                if (value == _bultos) { return; }
                _bultos = value;
                OnPropertyChanged("Bultos");
            }
        }

        public bool PODEscaneoRequerido
        {
            get
            {
                return _pODEscaneoRequerido;
            }
            set
            {
                // bool setters notify only on a real change: setting true twice calls
                // OnPropertyChanged once.
                if (value == _pODEscaneoRequerido) { return; }
                _pODEscaneoRequerido = value;
                OnPropertyChanged("PODEscaneoRequerido");
            }
        }

        public bool PODcon
        {
            get
            {
                return _pODcon;
            }
            set
            {
                if (value == _pODcon) { return; }
                _pODcon = value;
                OnPropertyChanged("PODcon");
            }
        }

        /// <summary>
        /// Stored as given. No member of this class relates it to Reembolso, Anticipo or
        /// ValorMercancia.
        /// </summary>
        public decimal PortesDebidosValor
        {
            get
            {
                return _portesDebidosValor;
            }
            set
            {
                if (value == _portesDebidosValor) { return; }
                _portesDebidosValor = value;
                OnPropertyChanged("PortesDebidosValor");
            }
        }

        public decimal ValorMercancia
        {
            get
            {
                return _valorMercancia;
            }
            set
            {
                if (value == _valorMercancia) { return; }
                _valorMercancia = value;
                OnPropertyChanged("ValorMercancia");
            }
        }

        public string RetornoCodigoBarra
        {
            get
            {
                return _retornoCodigoBarra;
            }
            set
            {
                if (value == _retornoCodigoBarra) { return; }
                _retornoCodigoBarra = value;
                OnPropertyChanged("RetornoCodigoBarra");
            }
        }

        public bool RetornoCon
        {
            get
            {
                return _retornoCon;
            }
            set
            {
                if (value == _retornoCon) { return; }
                _retornoCon = value;
                OnPropertyChanged("RetornoCon");
            }
        }

        public bool Sabado
        {
            get
            {
                return _sabado;
            }
            set
            {
                if (value == _sabado) { return; }
                _sabado = value;
                OnPropertyChanged("Sabado");
            }
        }

        public string VehiculoNombre
        {
            get
            {
                return _vehiculoNombre;
            }
            set
            {
                if (value == _vehiculoNombre) { return; }
                _vehiculoNombre = value;
                OnPropertyChanged("VehiculoNombre");
            }
        }

        /// <summary>
        /// VehiculoCodigo and VehiculoNombre are set separately, so changing the code leaves the
        /// name as it was.
        /// </summary>
        public string VehiculoCodigo
        {
            get
            {
                return _vehiculoCodigo;
            }
            set
            {
                if (value == _vehiculoCodigo) { return; }
                _vehiculoCodigo = value;
                OnPropertyChanged("VehiculoCodigo");
            }
        }

        public string Referencia
        {
            get
            {
                return _referencia;
            }
            set
            {
                if (value == _referencia) { return; }
                _referencia = value;
                OnPropertyChanged("Referencia");
            }
        }

        /// <summary>
        /// Replacing Origen does not refresh _oPoblacion or _oCodigoPostal and raises only
        /// "Origen". The O* getters pick up the new object on their next read.
        /// </summary>
        public RecogidaDireccionVO Origen
        {
            get
            {
                return _origen;
            }
            set
            {
                // For class-typed properties this is the == of RecogidaDireccionVO. Unless that
                // type overloads ==, it compares references, so assigning a different object with
                // identical contents still notifies.
                if (value == _origen) { return; }
                _origen = value;
                OnPropertyChanged("Origen");
            }
        }

        public RecogidaDireccionVO Destino
        {
            get
            {
                return _destino;
            }
            set
            {
                if (value == _destino) { return; }
                _destino = value;
                OnPropertyChanged("Destino");
            }
        }

        public CanalizacionVO AgeOrigen
        {
            get
            {
                return _ageOrigen;
            }
            set
            {
                if (value == _ageOrigen) { return; }
                _ageOrigen = value;
                OnPropertyChanged("AgeOrigen");
            }
        }

        public CanalizacionVO AgeDestino
        {
            get
            {
                return _ageDestino;
            }
            set
            {
                if (value == _ageDestino) { return; }
                _ageDestino = value;
                OnPropertyChanged("AgeDestino");
            }
        }

        /// <summary>
        /// Anulado and AnuladoFecha are set independently: marking the record as cancelled does not
        /// stamp a date, and setting a date does not set the flag.
        /// </summary>
        public bool Anulado
        {
            get
            {
                return _anulado;
            }
            set
            {
                if (value == _anulado) { return; }
                _anulado = value;
                OnPropertyChanged("Anulado");
            }
        }

        public DateTime AnuladoFecha
        {
            get
            {
                return _anuladoFecha;
            }
            set
            {
                if (value == _anuladoFecha) { return; }
                _anuladoFecha = value;
                OnPropertyChanged("AnuladoFecha");
            }
        }

        public string UsuarioCodigo
        {
            get
            {
                return _usuarioCodigo;
            }
            set
            {
                if (value == _usuarioCodigo) { return; }
                _usuarioCodigo = value;
                OnPropertyChanged("UsuarioCodigo");
            }
        }

        /// <summary>
        /// An int, while AlbaranPreasignadoRuta is a long. Setting one does not affect the other.
        /// </summary>
        public int RutaCodigo
        {
            get
            {
                return _rutaCodigo;
            }
            set
            {
                if (value == _rutaCodigo) { return; }
                _rutaCodigo = value;
                OnPropertyChanged("RutaCodigo");
            }
        }

        /// <summary>
        /// Kept apart from Estado. Neither setter updates the other, and neither updates
        /// EstadoFecha.
        /// </summary>
        public string EstadoCentral
        {
            get
            {
                return _estadoCentral;
            }
            set
            {
                if (value == _estadoCentral) { return; }
                _estadoCentral = value;
                OnPropertyChanged("EstadoCentral");
            }
        }

        /// <summary>
        /// Enum == compares underlying values. A new instance holds the enum's zero value, which is
        /// what this getter returns until a setter runs.
        /// </summary>
        public EstadoPropioEn Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                if (value == _estado) { return; }
                _estado = value;
                OnPropertyChanged("Estado");
            }
        }

        public string EstadoDetalle
        {
            get
            {
                return _estadoDetalle;
            }
            set
            {
                if (value == _estadoDetalle) { return; }
                _estadoDetalle = value;
                OnPropertyChanged("EstadoDetalle");
            }
        }

        /// <summary>
        /// FechaBase after the parameterless constructor, DateTime.MinValue after the long one.
        /// </summary>
        public DateTime EstadoFecha
        {
            get
            {
                return _estadoFecha;
            }
            set
            {
                if (value == _estadoFecha) { return; }
                _estadoFecha = value;
                OnPropertyChanged("EstadoFecha");
            }
        }

        public string CanalizacionPrincipal
        {
            get
            {
                return _canalizacionPrincipal;
            }
            set
            {
                if (value == _canalizacionPrincipal) { return; }
                _canalizacionPrincipal = value;
                OnPropertyChanged("CanalizacionPrincipal");
            }
        }

        public long ReexpedicionAlbaranNumero
        {
            get
            {
                return _reexpedicionAlbaranNumero;
            }
            set
            {
                if (value == _reexpedicionAlbaranNumero) { return; }
                _reexpedicionAlbaranNumero = value;
                OnPropertyChanged("ReexpedicionAlbaranNumero");
            }
        }

        /// <summary>
        /// False on a new instance, because no constructor assigns it.
        /// </summary>
        public bool IdentificacionEntregaRequerida
        {
            get
            {
                return _identificacionEntregaRequerida;
            }
            set
            {
                if (value == _identificacionEntregaRequerida) { return; }
                _identificacionEntregaRequerida = value;
                OnPropertyChanged("IdentificacionEntregaRequerida");
            }
        }

        public string AlbaranesOrigen
        {
            get
            {
                return _albaranesOrigen;
            }
            set
            {
                if (value == _albaranesOrigen) { return; }
                _albaranesOrigen = value;
                OnPropertyChanged("AlbaranesOrigen");
            }
        }

        public string CodigoSeguimiento
        {
            get
            {
                return _codigoSeguimiento;
            }
            set
            {
                if (value == _codigoSeguimiento) { return; }
                _codigoSeguimiento = value;
                OnPropertyChanged("CodigoSeguimiento");
            }
        }

        /// <summary>
        /// Holds the zero value of FuenteDeDatosEn until set, because neither constructor assigns
        /// it.
        /// </summary>
        public FuenteDeDatosEn FuenteDeDatos
        {
            get
            {
                return _fuenteDeDatos;
            }
            set
            {
                if (value == _fuenteDeDatos) { return; }
                _fuenteDeDatos = value;
                OnPropertyChanged("FuenteDeDatos");
            }
        }

        /// <summary>
        /// Set by both constructors, to 0 by the parameterless one.
        /// </summary>
        public long EnvioAsociado
        {
            get
            {
                return _envioAsociado;
            }
            set
            {
                if (value == _envioAsociado) { return; }
                _envioAsociado = value;
                OnPropertyChanged("EnvioAsociado");
            }
        }

        /// <summary>
        /// Null after either constructor. It is a separate string from Expedicion and from
        /// ExpedicionRecogida.
        /// </summary>
        public string ExpedicionOrigen
        {
            get
            {
                return _expedicionOrigen;
            }
            set
            {
                if (value == _expedicionOrigen) { return; }
                _expedicionOrigen = value;
                OnPropertyChanged("ExpedicionOrigen");
            }
        }

        public long AlbaranPreasignadoRuta
        {
            get
            {
                return _albaranPreasignadoRuta;
            }
            set
            {
                if (value == _albaranPreasignadoRuta) { return; }
                _albaranPreasignadoRuta = value;
                OnPropertyChanged("AlbaranPreasignadoRuta");
            }
        }

        public string IrisUsuario
        {
            get
            {
                return _irisUsuario;
            }
            set
            {
                if (value == _irisUsuario) { return; }
                _irisUsuario = value;
                OnPropertyChanged("IrisUsuario");
            }
        }

        public string IrisPlataformaDePago
        {
            get
            {
                return _irisPlataformaDePago;
            }
            set
            {
                if (value == _irisPlataformaDePago) { return; }
                _irisPlataformaDePago = value;
                OnPropertyChanged("IrisPlataformaDePago");
            }
        }

        public string IrisTransaccion
        {
            get
            {
                return _irisTransaccion;
            }
            set
            {
                if (value == _irisTransaccion) { return; }
                _irisTransaccion = value;
                OnPropertyChanged("IrisTransaccion");
            }
        }

        /// <summary>
        /// FechaBase after the parameterless constructor, DateTime.MinValue after the long one.
        /// </summary>
        public DateTime IrisFechaTransaccion
        {
            get
            {
                return _irisFechaTransaccion;
            }
            set
            {
                if (value == _irisFechaTransaccion) { return; }
                _irisFechaTransaccion = value;
                OnPropertyChanged("IrisFechaTransaccion");
            }
        }

        public decimal IrisBaseImponible
        {
            get
            {
                return _irisBaseImponible;
            }
            set
            {
                if (value == _irisBaseImponible) { return; }
                _irisBaseImponible = value;
                OnPropertyChanged("IrisBaseImponible");
            }
        }

        public decimal IrisImpuestos
        {
            get
            {
                return _irisImpuestos;
            }
            set
            {
                if (value == _irisImpuestos) { return; }
                _irisImpuestos = value;
                OnPropertyChanged("IrisImpuestos");
            }
        }

        /// <summary>
        /// A stored value, not computed. Setting IrisBaseImponible or IrisImpuestos leaves
        /// IrisTotal unchanged.
        /// </summary>
        public decimal IrisTotal
        {
            get
            {
                return _irisTotal;
            }
            set
            {
                if (value == _irisTotal) { return; }
                _irisTotal = value;
                OnPropertyChanged("IrisTotal");
            }
        }

        /// <summary>
        /// Null after either constructor, and kept as a string with no format check.
        /// </summary>
        public string ExpedicionUID
        {
            get
            {
                return _expedicionUID;
            }
            set
            {
                if (value == _expedicionUID) { return; }
                _expedicionUID = value;
                OnPropertyChanged("ExpedicionUID");
            }
        }




        /// <summary>
        /// The backing field is spelled _ArticuloRuta with a capital A. No constructor assigns it,
        /// so it starts null.
        /// </summary>
        public string ArticuloRuta
        {
            get
            {
                return _ArticuloRuta;
            }
            set
            {
                if (value == _ArticuloRuta) { return; }
                _ArticuloRuta = value;
                OnPropertyChanged("ArticuloRuta");
            }
        }

        public bool EsDistribucion
        {
            get
            {
                return _esDistribucion;
            }
            set
            {
                if (value == _esDistribucion) { return; }
                _esDistribucion = value;
                OnPropertyChanged("EsDistribucion");
            }
        }

        /// <summary>
        /// Empty after the parameterless constructor, null after the long one.
        /// </summary>
        public string MensajeroCodigo
        {
            get
            {
                return _mensajeroCodigo;
            }
            set
            {
                if (value == _mensajeroCodigo) { return; }
                _mensajeroCodigo = value;
                OnPropertyChanged("MensajeroCodigo");
            }
        }

        /// <summary>
        /// Returns a shallow copy. Value fields and string references are duplicated, but Origen,
        /// Destino, AgeOrigen and AgeDestino are the same objects in both instances. Setting
        /// OPoblacion on the copy therefore also changes the original's Origen.Poblacion, and the
        /// original's _oPoblacion picks this up on its next read.
        /// </summary>
        public object Clone()
        {
            // MemberwiseClone copies every field, including those declared in BaseVO, without
            // running any setter, so no OnPropertyChanged call happens. The cast does not change
            // the result, which callers receive as object and cast back.
            return (RecogidaVO)MemberwiseClone();
        }

    }
}
