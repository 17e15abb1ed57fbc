/*
 * Carries one distribution record as a flat set of properties: Albaran, Expedicion, route and
 * courier codes, recipient address and contact strings, amounts, status, rejection, geolocation
 * and receipt fields. Each property wraps a private field. Its setter returns early when the new
 * value equals the stored one; otherwise it stores the value and calls OnPropertyChanged,
 * inherited from BaseVO, with the property's name. Both constructors write the fields directly
 * rather than through the properties, so building an instance makes no OnPropertyChanged call.
 * Clone gives a shallow field-by-field copy through MemberwiseClone.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class DistribucionVO : BaseVO, ICloneable
    {
        private bool _pod;
        private int _albaranesCantidad;
        private string _mensajeroNombre;
        private long _albaran;
        private string _expedicion;
        private string _articulocodigo;
        /// <summary>
        /// Holds a DistribucionTipoEn value. The parameterless constructor sets it to
        /// Envio_Recogida, and the 49-argument constructor takes it from its fourth parameter.
        /// </summary>
        private DistribucionTipoEn _transito;
        private DateTime _fecha;
        private int _rutacodigo;
        private string _mensajerocodigo;
        private string _referencia1;
        private string _referencia2;
        private string _nombre;
        private string _contacto;
        private string _via;
        private string _direccion;
        private string _numero;
        private string _piso;
        private string _clientecodigo;
        private string _poblacion;
        private DateTime _fechadistribucion;
        private string _codigopostal;
        private string _telefono;
        private string _movil;
        private string _identificacion;
        private string _observaciones;
        private int _bultos;
        private bool _portesdebido;
        private decimal _anticipo;
        private decimal _reembolso;
        private bool _sabadoentrega;
        private bool _acusecon;
        private bool _retornocon;
        private decimal _baseimponible;
        private decimal _total;
        private string _usuariocodigo;
        private bool _anulado;
        /// <summary>
        /// Starts at EstadoPropioEn.DOCUMENTADO in the parameterless constructor. Nothing in this
        /// class links it to _estadofinal or _estadofecha.
        /// </summary>
        private EstadoPropioEn _estado;
        private DateTime _estadofecha;
        private string _estadocentral;
        private string _estadodetalle;
        private bool _estadofinal;
        private bool _rechazo;
        private DateTime _rechazoFechaHora;
        private decimal _altitud;
        private decimal _latitud;
        private decimal _longitud;
        private DateTime _geolocalizacionFecha;
        private string _mensajeroObservaciones;
        private string _dniRecepcion;
        private string _nombreRecepcion;
        private string _expedicionOrigen;
        /// <summary>
        /// Neither constructor assigns _peso or _cobrarCuentaCliente, so both start at 0m by the
        /// language default. They only get another value through their property setters.
        /// </summary>
        private decimal _peso;
        private decimal _cobrarCuentaCliente;
        /// <summary>
        /// Starts at 0 and is not a parameter of the 49-argument constructor, so it only changes
        /// through AlbaranGrupo.
        /// </summary>
        private long _albaranGrupo;
        private bool _retornoOpcional;
        /// <summary>
        /// Fills every string field with string.Empty instead of null, so string properties read as
        /// empty on a new instance. Numbers start at 0, flags at false, Transito at Envio_Recogida
        /// and Estado at DOCUMENTADO.
        /// </summary>
        public DistribucionVO()
        {
            _albaran = 0;
            _expedicion = string.Empty;
            _articulocodigo = string.Empty;
            _transito = DistribucionTipoEn.Envio_Recogida;
            // Fecha, FechaDistribucion and EstadoFecha get a literal 1 January 1900, while
            // RechazoFechaHora and GeolocalizacionFecha get UbConstantes.FechaBase. A test for "no
            // date set yet" must compare against the value that particular field received.
            _fecha = new DateTime(1900, 1, 1);
            _rutacodigo = 0;
            _mensajerocodigo = string.Empty;
            _referencia1 = string.Empty;
            _referencia2 = string.Empty;
            _nombre = string.Empty;
            _contacto = string.Empty;
            _via = string.Empty;
            _direccion = string.Empty;
            _numero = string.Empty;
            _piso = string.Empty;
            _clientecodigo = string.Empty;
            _poblacion = string.Empty;
            _fechadistribucion = new DateTime(1900, 1, 1);
            _codigopostal = string.Empty;
            _telefono = string.Empty;
            _movil = string.Empty;
            _identificacion = string.Empty;
            _observaciones = string.Empty;
            _bultos = 0;
            _portesdebido = false;
            _anticipo = 0;
            _reembolso = 0;
            _sabadoentrega = false;
            _acusecon = false;
            _retornocon = false;
            _baseimponible = 0;
            _total = 0;
            _usuariocodigo = string.Empty;
            _anulado = false;
            // Anulado, Estado and EstadoFinal are set independently. A new record is DOCUMENTADO,
            // not final and not cancelled, and no later setter keeps these three consistent with
            // each other.
            _estado = EstadoPropioEn.DOCUMENTADO;
            _estadofecha = new DateTime(1900, 1, 1);
            _estadocentral = string.Empty;
            _estadodetalle = string.Empty;
            _estadofinal = false;
            _rechazo = false;
            _rechazoFechaHora = UbConstantes.FechaBase;
            _altitud = 0;
            _latitud = 0;
            _longitud = 0;
            _geolocalizacionFecha = UbConstantes.FechaBase;
            _mensajeroObservaciones = string.Empty;
            _dniRecepcion = string.Empty;
            _nombreRecepcion = string.Empty;
            _expedicionOrigen = string.Empty;
            _mensajeroNombre = string.Empty;
            _pod = false;
            _albaranGrupo = 0;
            _albaranesCantidad = 0;
            _retornoOpcional = false;
        }

        /// <summary>
        /// Copies each of its 49 arguments into the matching field as given, so a null string
        /// argument stays null. Many neighbouring parameters share a type, so passing two strings,
        /// dates or decimals in the wrong order still compiles. POD, AlbaranesCantidad,
        /// MensajeroNombre, Peso, CobrarCuentaCliente, AlbaranGrupo and RetornoOpcional have no
        /// parameter and keep language defaults. That means false or 0 for most, but null for
        /// MensajeroNombre, where the parameterless constructor would give string.Empty.
        /// </summary>
        public DistribucionVO(long _Albaran, string _Expedicion, string _ArticuloCodigo, DistribucionTipoEn _Transito, DateTime _Fecha, int _RutaCodigo, string _MensajeroCodigo, string _Referencia1, string _Referencia2, string _Nombre, string _Contacto, string _Via, string _Direccion, string _Numero, string _Piso, string _ClienteCodigo, string _Poblacion, DateTime _FechaDistribucion, string _CodigoPostal, string _Telefono, string _Movil, string _Identificacion, string _Observaciones, int _Bultos, bool _PortesDebido, decimal _Anticipo, decimal _Reembolso, bool _SabadoEntrega, bool _AcuseCon, bool _RetornoCon, decimal _BaseImponible, decimal _Total, string _UsuarioCodigo, bool _Anulado, EstadoPropioEn _Estado, DateTime _EstadoFecha, string _EstadoCentral, string _EstadoDetalle, bool _EstadoFinal, bool _Rechazo, DateTime _RechazoFechaHora, decimal _Altitud, decimal _Latitud, decimal _Longitud, DateTime _GeolocalizacionFecha, string _MensajeroObservaciones, string _DniRecepcion, string _NombreRecepcion, string _ExpedicionOrigen)
        {
            _albaran = _Albaran;
            _expedicion = _Expedicion;
            _articulocodigo = _ArticuloCodigo;
            _transito = _Transito;
            _fecha = _Fecha;
            _rutacodigo = _RutaCodigo;
            _mensajerocodigo = _MensajeroCodigo;
            _referencia1 = _Referencia1;
            _referencia2 = _Referencia2;
            _nombre = _Nombre;
            _contacto = _Contacto;
            _via = _Via;
            _direccion = _Direccion;
            _numero = _Numero;
            _piso = _Piso;
            _clientecodigo = _ClienteCodigo;
            _poblacion = _Poblacion;
            _fechadistribucion = _FechaDistribucion;
            _codigopostal = _CodigoPostal;
            _telefono = _Telefono;
            _movil = _Movil;
            _identificacion = _Identificacion;
            _observaciones = _Observaciones;
            _bultos = _Bultos;
            _portesdebido = _PortesDebido;
            _anticipo = _Anticipo;
            _reembolso = _Reembolso;
            _sabadoentrega = _SabadoEntrega;
            _acusecon = _AcuseCon;
            _retornocon = _RetornoCon;
            _baseimponible = _BaseImponible;
            _total = _Total;
            _usuariocodigo = _UsuarioCodigo;
            _anulado = _Anulado;
            _estado = _Estado;
            _estadofecha = _EstadoFecha;
            _estadocentral = _EstadoCentral;
            _estadodetalle = _EstadoDetalle;
            _estadofinal = _EstadoFinal;
            _rechazo = _Rechazo;
            _rechazoFechaHora = _RechazoFechaHora;
            _altitud = _Altitud;
            _latitud = _Latitud;
            _longitud = _Longitud;
            _geolocalizacionFecha = _GeolocalizacionFecha;
            _mensajeroObservaciones = _MensajeroObservaciones;
            _dniRecepcion = _DniRecepcion;
            _nombreRecepcion = _NombreRecepcion;
            _expedicionOrigen = _ExpedicionOrigen;
        }

        /// <summary>
        /// Reads false on any instance built with the 49-argument constructor until it is assigned,
        /// because that constructor has no parameter for it.
        /// </summary>
        public bool POD
        {
            get
            {
                return _pod;
            }

            set
            {
                // The early return means that assigning the value already held makes no
                // OnPropertyChanged call. Every property in this class uses the same guard before
                // storing and notifying.
                if (value == _pod)
                    return;

                _pod = value;
                OnPropertyChanged(nameof(POD));
            }
        }

        /// <summary>
        /// Stored as given; nothing here counts albaranes or keeps this in step with AlbaranGrupo.
        /// Zero is both the default and a valid stored value.
        /// </summary>
        public int AlbaranesCantidad
        {
            get
            {
                return _albaranesCantidad;
            }

            set
            {
                if (value == _albaranesCantidad)
                    return;

                _albaranesCantidad = value;
                OnPropertyChanged(nameof(AlbaranesCantidad));
            }
        }

        /// <summary>
        /// After the 49-argument constructor this returns null, not string.Empty, until set.
        /// Setting MensajeroCodigo does not fill it in, so callers set both.
        /// </summary>
        public string MensajeroNombre
        {
            get
            {
                return _mensajeroNombre;
            }

            set
            {
                // String == compares content, so assigning an equal text held in a different
                // instance is ignored. Replacing null with "" is a change, however, and calls
                // OnPropertyChanged.
                if (value == _mensajeroNombre)
                    return;

                _mensajeroNombre = value;
                OnPropertyChanged(nameof(MensajeroNombre));
            }
        }

        public long Albaran
        {
            get
            {
                return _albaran;
            }

            set
            {
                if (value == _albaran)
                    return;

                _albaran = value;
                OnPropertyChanged(nameof(Albaran));
            }
        }

        public string Expedicion
        {
            get
            {
                return _expedicion;
            }

            set
            {
                if (value == _expedicion)
                    return;

                _expedicion = value;
                OnPropertyChanged(nameof(Expedicion));
            }
        }

        public string ArticuloCodigo
        {
            get
            {
                return _articulocodigo;
            }

            set
            {
                if (value == _articulocodigo)
                    return;

                _articulocodigo = value;
                OnPropertyChanged(nameof(ArticuloCodigo));
            }
        }

        /// <summary>
        /// Defaults to Envio_Recogida. Any DistribucionTipoEn value can be stored, because the
        /// setter does no validation.
        /// </summary>
        public DistribucionTipoEn Transito
        {
            get
            {
                return _transito;
            }

            set
            {
                // Enum == compares the underlying integer, so an integer cast to
                // DistribucionTipoEn that matches no named member is still stored whenever it
                // differs from the current value.
                if (value == _transito)
                    return;

                _transito = value;
                OnPropertyChanged(nameof(Transito));
            }
        }

        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }

            set
            {
                // DateTime == compares ticks only and ignores Kind. A value with the same ticks
                // but a different Kind, such as Utc against Local, counts as equal and is not
                // stored. Every DateTime property here behaves the same way.
                if (value == _fecha)
                    return;

                _fecha = value;
                OnPropertyChanged(nameof(Fecha));
            }
        }

        /// <summary>
        /// Zero is the default from both paths when no route is given. The setter accepts any int,
        /// including negatives.
        /// </summary>
        public int RutaCodigo
        {
            get
            {
                return _rutacodigo;
            }

            set
            {
                if (value == _rutacodigo)
                    return;

                _rutacodigo = value;
                OnPropertyChanged(nameof(RutaCodigo));
            }
        }

        /// <summary>
        /// Stored independently of MensajeroNombre and MensajeroObservaciones. Changing the code
        /// leaves those two untouched.
        /// </summary>
        public string MensajeroCodigo
        {
            get
            {
                return _mensajerocodigo;
            }

            set
            {
                if (value == _mensajerocodigo)
                    return;

                _mensajerocodigo = value;
                OnPropertyChanged(nameof(MensajeroCodigo));
            }
        }

        public string Referencia1
        {
            get
            {
                return _referencia1;
            }

            set
            {
                if (value == _referencia1)
                    return;

                _referencia1 = value;
                OnPropertyChanged(nameof(Referencia1));
            }
        }

        public string Referencia2
        {
            get
            {
                return _referencia2;
            }

            set
            {
                if (value == _referencia2)
                    return;

                _referencia2 = value;
                OnPropertyChanged(nameof(Referencia2));
            }
        }

        public string Nombre
        {
            get
            {
                return _nombre;
            }

            set
            {
                if (value == _nombre)
                    return;

                _nombre = value;
                OnPropertyChanged(nameof(Nombre));
            }
        }

        public string Contacto
        {
            get
            {
                return _contacto;
            }

            set
            {
                if (value == _contacto)
                    return;

                _contacto = value;
                OnPropertyChanged(nameof(Contacto));
            }
        }

        /// <summary>
        /// Via, Direccion, Numero and Piso are kept as separate strings with their own
        /// notifications. This class never joins them into one address line.
        /// </summary>
        public string Via
        {
            get
            {
                return _via;
            }

            set
            {
                if (value == _via)
                    return;

                _via = value;
                OnPropertyChanged(nameof(Via));
            }
        }

        public string Direccion
        {
            get
            {
                return _direccion;
            }

            set
            {
                if (value == _direccion)
                    return;

                _direccion = value;
                OnPropertyChanged(nameof(Direccion));
            }
        }

        public string Numero
        {
            get
            {
                return _numero;
            }

            set
            {
                if (value == _numero)
                    return;

                _numero = value;
                OnPropertyChanged(nameof(Numero));
            }
        }

        public string Piso
        {
            get
            {
                return _piso;
            }

            set
            {
                if (value == _piso)
                    return;

                _piso = value;
                OnPropertyChanged(nameof(Piso));
            }
        }

        public string ClienteCodigo
        {
            get
            {
                return _clientecodigo;
            }

            set
            {
                if (value == _clientecodigo)
                    return;

                _clientecodigo = value;
                OnPropertyChanged(nameof(ClienteCodigo));
            }
        }

        public string Poblacion
        {
            get
            {
                return _poblacion;
            }

            set
            {
                if (value == _poblacion)
                    return;

                _poblacion = value;
                OnPropertyChanged(nameof(Poblacion));
            }
        }

        /// <summary>
        /// Independent of Fecha. No ordering between the two dates is checked, so FechaDistribucion
        /// may be earlier than Fecha.
        /// </summary>
        public DateTime FechaDistribucion
        {
            get
            {
                return _fechadistribucion;
            }

            set
            {
                if (value == _fechadistribucion)
                    return;

                _fechadistribucion = value;
                OnPropertyChanged(nameof(FechaDistribucion));
            }
        }

        public string CodigoPostal
        {
            get
            {
                return _codigopostal;
            }

            set
            {
                if (value == _codigopostal)
                    return;

                _codigopostal = value;
                OnPropertyChanged(nameof(CodigoPostal));
            }
        }

        public string Telefono
        {
            get
            {
                return _telefono;
            }

            set
            {
                if (value == _telefono)
                    return;

                _telefono = value;
                OnPropertyChanged(nameof(Telefono));
            }
        }

        public string Movil
        {
            get
            {
                return _movil;
            }

            set
            {
                if (value == _movil)
                    return;

                _movil = value;
                OnPropertyChanged(nameof(Movil));
            }
        }

        public string Identificacion
        {
            get
            {
                return _identificacion;
            }

            set
            {
                if (value == _identificacion)
                    return;

                _identificacion = value;
                OnPropertyChanged(nameof(Identificacion));
            }
        }

        public string Observaciones
        {
            get
            {
                return _observaciones;
            }

            set
            {
                if (value == _observaciones)
                    return;

                _observaciones = value;
                OnPropertyChanged(nameof(Observaciones));
            }
        }

        /// <summary>
        /// Any int is stored, including zero and negatives. The value is not related to Peso
        /// anywhere in this class.
        /// </summary>
        public int Bultos
        {
            get
            {
                return _bultos;
            }

            set
            {
                if (value == _bultos)
                    return;

                _bultos = value;
                OnPropertyChanged(nameof(Bultos));
            }
        }

        public bool PortesDebido
        {
            get
            {
                return _portesdebido;
            }

            set
            {
                if (value == _portesdebido)
                    return;

                _portesdebido = value;
                OnPropertyChanged(nameof(PortesDebido));
            }
        }

        /// <summary>
        /// Stored as given with no sign or range check. Anticipo and Reembolso are separate
        /// amounts, and neither changes Total.
        /// </summary>
        public decimal Anticipo
        {
            get
            {
                return _anticipo;
            }

            set
            {
                // Decimal == compares numeric value, not scale. After Anticipo = 1.0m, assigning
                // 1.00m counts as equal, so the stored value keeps one decimal place and no
                // OnPropertyChanged call is made. The other decimal properties behave the same
                // way.
                if (value == _anticipo)
                    return;

                _anticipo = value;
                OnPropertyChanged(nameof(Anticipo));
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
                if (value == _reembolso)
                    return;

                _reembolso = value;
                OnPropertyChanged(nameof(Reembolso));
            }
        }

        public bool SabadoEntrega
        {
            get
            {
                return _sabadoentrega;
            }

            set
            {
                if (value == _sabadoentrega)
                    return;

                _sabadoentrega = value;
                OnPropertyChanged(nameof(SabadoEntrega));
            }
        }

        public bool AcuseCon
        {
            get
            {
                return _acusecon;
            }

            set
            {
                if (value == _acusecon)
                    return;

                _acusecon = value;
                OnPropertyChanged(nameof(AcuseCon));
            }
        }

        public bool RetornoCon
        {
            get
            {
                return _retornocon;
            }

            set
            {
                if (value == _retornocon)
                    return;

                _retornocon = value;
                OnPropertyChanged(nameof(RetornoCon));
            }
        }

        /// <summary>
        /// Stored as given. Changing it does not recalculate Total, and Total does not recalculate
        /// it.
        /// </summary>
        public decimal BaseImponible
        {
            get
            {
                return _baseimponible;
            }

            set
            {
                if (value == _baseimponible)
                    return;

                _baseimponible = value;
                OnPropertyChanged(nameof(BaseImponible));
            }
        }

        /// <summary>
        /// Total and BaseImponible are independent fields. A caller that changes one must set the
        /// other itself if both are meant to agree.
        /// </summary>
        public decimal Total
        {
            get
            {
                return _total;
            }

            set
            {
                if (value == _total)
                    return;

                _total = value;
                OnPropertyChanged(nameof(Total));
            }
        }

        public string UsuarioCodigo
        {
            get
            {
                return _usuariocodigo;
            }

            set
            {
                if (value == _usuariocodigo)
                    return;

                _usuariocodigo = value;
                OnPropertyChanged(nameof(UsuarioCodigo));
            }
        }

        /// <summary>
        /// Setting this flag changes neither Estado nor EstadoFinal. A cancelled record keeps
        /// whatever status it had unless the caller changes it.
        /// </summary>
        public bool Anulado
        {
            get
            {
                return _anulado;
            }

            set
            {
                if (value == _anulado)
                    return;

                _anulado = value;
                OnPropertyChanged(nameof(Anulado));
            }
        }

        /// <summary>
        /// Setting Estado leaves EstadoFecha, EstadoCentral, EstadoDetalle and EstadoFinal
        /// unchanged. Each of those must be assigned on its own, and each assignment makes its own
        /// OnPropertyChanged call.
        /// </summary>
        public EstadoPropioEn Estado
        {
            get
            {
                return _estado;
            }

            set
            {
                if (value == _estado)
                    return;

                _estado = value;
                OnPropertyChanged(nameof(Estado));
            }
        }

        /// <summary>
        /// Holds 1 January 1900 until assigned. It is not stamped automatically when Estado
        /// changes.
        /// </summary>
        public DateTime EstadoFecha
        {
            get
            {
                return _estadofecha;
            }

            set
            {
                if (value == _estadofecha)
                    return;

                _estadofecha = value;
                OnPropertyChanged(nameof(EstadoFecha));
            }
        }

        public string EstadoCentral
        {
            get
            {
                return _estadocentral;
            }

            set
            {
                if (value == _estadocentral)
                    return;

                _estadocentral = value;
                OnPropertyChanged(nameof(EstadoCentral));
            }
        }

        public string EstadoDetalle
        {
            get
            {
                return _estadodetalle;
            }

            set
            {
                if (value == _estadodetalle)
                    return;

                _estadodetalle = value;
                OnPropertyChanged(nameof(EstadoDetalle));
            }
        }

        /// <summary>
        /// Independent of Estado. Marking the record final does not lock any other setter, so
        /// properties can still change afterwards.
        /// </summary>
        public bool EstadoFinal
        {
            get
            {
                return _estadofinal;
            }

            set
            {
                if (value == _estadofinal)
                    return;

                _estadofinal = value;
                OnPropertyChanged(nameof(EstadoFinal));
            }
        }

        /// <summary>
        /// Setting Rechazo does not stamp RechazoFechaHora. Clearing it does not reset that date to
        /// UbConstantes.FechaBase either.
        /// </summary>
        public bool Rechazo
        {
            get
            {
                return _rechazo;
            }

            set
            {
                if (value == _rechazo)
                    return;

                _rechazo = value;
                OnPropertyChanged(nameof(Rechazo));
            }
        }

        /// <summary>
        /// Starts at UbConstantes.FechaBase, not at the 1900 literal used by Fecha, and is written
        /// only through this setter or the constructors.
        /// </summary>
        public DateTime RechazoFechaHora
        {
            get
            {
                return _rechazoFechaHora;
            }

            set
            {
                if (value == _rechazoFechaHora)
                    return;

                _rechazoFechaHora = value;
                OnPropertyChanged(nameof(RechazoFechaHora));
            }
        }

        /// <summary>
        /// Altitud, Latitud and Longitud are plain decimals with no range check. Each one notifies
        /// separately, so a full position update makes up to three OnPropertyChanged calls.
        /// </summary>
        public decimal Altitud
        {
            get
            {
                return _altitud;
            }

            set
            {
                if (value == _altitud)
                    return;

                _altitud = value;
                OnPropertyChanged(nameof(Altitud));
            }
        }

        /// <summary>
        /// Any decimal is accepted, including values outside -90 to 90. Zero is the default from
        /// the parameterless constructor.
        /// </summary>
        public decimal Latitud
        {
            get
            {
                return _latitud;
            }

            set
            {
                if (value == _latitud)
                    return;

                _latitud = value;
                OnPropertyChanged(nameof(Latitud));
            }
        }

        public decimal Longitud
        {
            get
            {
                return _longitud;
            }

            set
            {
                if (value == _longitud)
                    return;

                _longitud = value;
                OnPropertyChanged(nameof(Longitud));
            }
        }

        /// <summary>
        /// Not updated when the coordinates change. It starts at UbConstantes.FechaBase and moves
        /// only when assigned.
        /// </summary>
        public DateTime GeolocalizacionFecha
        {
            get
            {
                return _geolocalizacionFecha;
            }

            set
            {
                if (value == _geolocalizacionFecha)
                    return;

                _geolocalizacionFecha = value;
                OnPropertyChanged(nameof(GeolocalizacionFecha));
            }
        }
        public string MensajeroObservaciones
        {
            get
            {
                return _mensajeroObservaciones;
            }

            set
            {
                if (value == _mensajeroObservaciones)
                    return;

                _mensajeroObservaciones = value;
                OnPropertyChanged(nameof(MensajeroObservaciones));
            }
        }

        /// <summary>
        /// DniRecepcion and NombreRecepcion are set independently, so either one can be filled
        /// while the other stays empty.
        /// </summary>
        public string DniRecepcion
        {
            get
            {
                return _dniRecepcion;
            }

            set
            {
                if (value == _dniRecepcion)
                    return;

                _dniRecepcion = value;
                OnPropertyChanged(nameof(DniRecepcion));
            }
        }

        public string NombreRecepcion
        {
            get
            {
                return _nombreRecepcion;
            }

            set
            {
                if (value == _nombreRecepcion)
                    return;

                _nombreRecepcion = value;
                OnPropertyChanged(nameof(NombreRecepcion));
            }
        }
        /// <summary>
        /// A separate string from Expedicion. Setting one never copies into the other.
        /// </summary>
        public string ExpedicionOrigen
        {
            get
            {
                return _expedicionOrigen;
            }

            set
            {
                if (value == _expedicionOrigen)
                    return;

                _expedicionOrigen = value;
                OnPropertyChanged(nameof(ExpedicionOrigen));
            }
        }

        /// <summary>
        /// No constructor argument exists for this property, so a record built either way reads 0m
        /// until Peso is assigned.
        /// </summary>
        public decimal Peso
        {
            get
            {
                return _peso;
            }

            set
            {
                if (value == _peso)
                    return;

                _peso = value;
                OnPropertyChanged(nameof(Peso));
            }
        }

        /// <summary>
        /// Starts at 0m in both construction paths and is not included in Total or BaseImponible by
        /// this class.
        /// </summary>
        public decimal CobrarCuentaCliente
        {
            get
            {
                return _cobrarCuentaCliente;
            }

            set
            {
                if (value == _cobrarCuentaCliente)
                    return;

                _cobrarCuentaCliente = value;
                OnPropertyChanged(nameof(CobrarCuentaCliente));
            }
        }

        /// <summary>
        /// Starts at 0 in the parameterless constructor, and keeps the language default 0 from the
        /// 49-argument one. Grouping value and AlbaranesCantidad are stored without any link
        /// between them.
        /// </summary>
        public long AlbaranGrupo
        {
            get
            {
                return _albaranGrupo;
            }

            set
            {
                if (value == _albaranGrupo)
                    return;
                _albaranGrupo = value;
                OnPropertyChanged(nameof(AlbaranGrupo));
            }
        }

        /// <summary>
        /// Separate from RetornoCon; setting either flag leaves the other as it was. The
        /// 49-argument constructor leaves it false.
        /// </summary>
        public bool RetornoOpcional
        {
            get
            {
                return _retornoOpcional;
            }

            set
            {
                if (value == _retornoOpcional)
                    return;
                _retornoOpcional = value;
                OnPropertyChanged(nameof(RetornoOpcional));
            }
        }

        /// <summary>
        /// MemberwiseClone creates a new instance without running a constructor and copies every
        /// field, including those declared in BaseVO, one for one. Reference fields are shared
        /// between the two objects. For the immutable strings here, a later setter call on one copy
        /// never alters the other. Clone returns object, so callers cast the result back to
        /// DistribucionVO.
        /// </summary>
        public object Clone()
        {
            return (DistribucionVO)MemberwiseClone();
        }
    }
}
