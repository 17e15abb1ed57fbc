/*
 * Keeps one yes/no flag per albarán field and one integer code, all starting at false and 0. Each
 * public property reads its private field. On write, a property stores the value and calls the
 * inherited OnPropertyChanged with its own name, but only when the value actually changes. No flag
 * reads or changes another, so callers may set them in any order and in any combination. Clone
 * copies every flag at once without going through the setters. The Serializable attribute lets
 * runtime serialization write these fields, which also needs BaseVO to be serializable.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Campos del albarán que el usuario web debe rellenar: uno por propiedad, true si es obligatorio.
    /// </summary>
    [Serializable()]
    public class AlbaranCamposRequeridosVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        /// <summary>
        /// The only field that is not a bool. Its setter has no range check, so zero, negative
        /// values and int.MaxValue are all stored exactly as given. The constructor leaves it at 0.
        /// </summary>
        private int _codigoAlbaranCamposRequeridos;
        /// <summary>
        /// Every bool field from here down has exactly one property with a matching name and one
        /// assignment in the constructor. To add a flag, add all three: the field, the constructor
        /// line, and a property that passes its own name to OnPropertyChanged.
        /// </summary>
        private bool _asignarTrabajador;
        private bool _periodo;
        private bool _toperacion;
        private bool _fechaenDomingo;
        private bool _kmecorridos;
        private bool _preciounidadcorto;
        private bool _preciounidadlargo;
        private bool _importeunitario;
        private bool _solicitadopor;
        private bool _trabajadorasignado;
        private bool _cantidadconbot;
        private bool _cantidadconbotmy;
        private bool _cantidadconbotnr;
        private bool _model;
        private bool _velocidad;
        /// <summary>
        /// Kept separately from _horasreal on the next line. The two are written and notified
        /// independently, so both can be true, both false, or one of each.
        /// </summary>
        private bool _horasprevistas;
        private bool _horasreal;
        private bool _codigoCentro;
        private bool _consumosimco2;
        private bool _consumosiemismatricula;
        private bool _consumosiemisotro;
        private bool _consumosiemistambor;
        private bool _consumosiemisambos;
        private bool _consumosiemisanterior;
        private bool _consumosiemispermitidoscom;
        private bool _consumosiemisdevueltos;
        private bool _consumosiemisdevueltosmatricula;
        private bool _consumosiemisdevueltosotra;
        private bool _consumosiemisdevueltoscom;
        private bool _consumosiemisdevueltosanterior;
        /// <summary>
        /// Like every field in this list, this value is read only by its own property and copied
        /// only by Clone. No other member looks at it to decide anything.
        /// </summary>
        private bool _totalkilosedsbotellasrt;
        private bool _hidroncontenido;
        private bool _toperacionsalida;
        private bool _toperacionentrada;
        private bool _toperacionanterior;
        private bool _toperacioncom;
        private bool _toperacionfrom;
        private bool _cantidadbocas;
        private bool _tasa;
        private bool _ivaaplicado;
        private bool _precioadr;
        private bool _preciotasa;
        private bool _precioivaaplicado;
        private bool _toperaciondatafri;
        private bool _cantidadgruposy;
        /// <summary>
        /// A flag separate from _model, with its own property and notification name. Marking one of
        /// them leaves the other at whatever value it already had.
        /// </summary>
        private bool _model1;
        private bool _precioimporteequipoproporcional;
        private bool _acuseCon;
        private bool _alto;
        private bool _ancho;
        private bool _anticipo;
        private bool _articuloCodigo;
        private bool _bultos;
        private bool _clienteCodigo;
        private bool _cobrarCuentaCliente;
        /// <summary>
        /// The _d fields from here through _dVia share their suffixes with the _r fields further
        /// down (CodigoPostal, Direccion, Email, Nombre, Numero, Piso, Poblacion, Provincia,
        /// Telefono, Via), and _dPais and _rPais come at the end. Nothing links a _d flag to its _r
        /// counterpart, so each pair must be set one side at a time.
        /// </summary>
        private bool _dCodigoPostal;
        private bool _dDireccion;
        private bool _dEmail;
        private bool _dNombre;
        private bool _dNumero;
        private bool _dPiso;
        private bool _dPoblacion;
        private bool _dProvincia;
        private bool _dTelefono;
        private bool _dVia;
        private bool _departamentoCodigo;
        private bool _fecha;
        private bool _gestionDestino;
        private bool _gestionOrigen;
        private bool _identificacionDestinatario;
        private bool _largo;
        private bool _lluviaCon;
        private bool _observaciones;
        private bool _peso;
        private bool _portesDebido;
        /// <summary>
        /// These mirror the _d group above by suffix. Setting one of them never changes the _d flag
        /// with the same suffix, and the _d flag never changes it.
        /// </summary>
        private bool _rCodigoPostal;
        private bool _rDireccion;
        private bool _rEmail;
        private bool _rNombre;
        private bool _rNumero;
        private bool _rPiso;
        private bool _rPoblacion;
        private bool _rProvincia;
        private bool _rTelefono;
        private bool _rVia;
        private bool _reembolso;
        private bool _referencia1;
        private bool _referencia2;
        private bool _retornoCon;
        private bool _sabadoEntrega;
        private bool _transito;
        private bool _valor;
        /// <summary>
        /// A bool flag like all the others. It has no link to _codigoAlbaranCamposRequeridos, which
        /// is the only int in the class.
        /// </summary>
        private bool _albaran;
        /// <summary>
        /// _dPais, _pesoVolumetrico and _rPais are declared apart from the other _d, _r and _peso
        /// fields. Nothing in the class depends on declaration order, so they behave exactly like
        /// the rest.
        /// </summary>
        private bool _dPais;
        private bool _pesoVolumetrico;
        private bool _rPais;
        #endregion

        #region Constructores
        /// <summary>
        /// The parameterless BaseVO constructor runs first. This body then writes each field
        /// directly rather than through its property, so no OnPropertyChanged call happens during
        /// construction. The values match the CLR defaults for int and bool, so a new instance
        /// starts with code 0 and no field marked as required.
        /// </summary>
        public AlbaranCamposRequeridosVO()
        {
            // Stays 0 until a caller assigns through the property. For example, setting 7
            // afterwards raises one notification, and setting 7 a second time raises none.
            _codigoAlbaranCamposRequeridos = 0;
            // Each line below matches one field declaration. A bool field left out of this list
            // would still start false, because that is its default value.
            _asignarTrabajador = false;
            _periodo = false;
            _toperacion = false;
            _fechaenDomingo = false;
            _kmecorridos = false;
            _preciounidadcorto = false;
            _preciounidadlargo = false;
            _importeunitario = false;
            _solicitadopor = false;
            _trabajadorasignado = false;
            _cantidadconbot = false;
            _cantidadconbotmy = false;
            _cantidadconbotnr = false;
            _model = false;
            _velocidad = false;
            _horasprevistas = false;
            _horasreal = false;
            _codigoCentro = false;
            _consumosimco2 = false;
            _consumosiemismatricula = false;
            _consumosiemisotro = false;
            _consumosiemistambor = false;
            _consumosiemisambos = false;
            _consumosiemisanterior = false;
            _consumosiemispermitidoscom = false;
            _consumosiemisdevueltos = false;
            _consumosiemisdevueltosmatricula = false;
            _consumosiemisdevueltosotra = false;
            _consumosiemisdevueltoscom = false;
            _consumosiemisdevueltosanterior = false;
            _totalkilosedsbotellasrt = false;
            _hidroncontenido = false;
            _toperacionsalida = false;
            _toperacionentrada = false;
            _toperacionanterior = false;
            _toperacioncom = false;
            _toperacionfrom = false;
            _cantidadbocas = false;
            _tasa = false;
            _ivaaplicado = false;
            _precioadr = false;
            _preciotasa = false;
            _precioivaaplicado = false;
            _toperaciondatafri = false;
            _cantidadgruposy = false;
            _model1 = false;
            _precioimporteequipoproporcional = false;
            _acuseCon = false;
            _alto = false;
            _ancho = false;
            _anticipo = false;
            _articuloCodigo = false;
            _bultos = false;
            _clienteCodigo = false;
            _cobrarCuentaCliente = false;
            _dCodigoPostal = false;
            _dDireccion = false;
            _dEmail = false;
            _dNombre = false;
            _dNumero = false;
            _dPiso = false;
            _dPoblacion = false;
            _dProvincia = false;
            _dTelefono = false;
            _dVia = false;
            _departamentoCodigo = false;
            _fecha = false;
            _gestionDestino = false;
            _gestionOrigen = false;
            _identificacionDestinatario = false;
            _largo = false;
            _lluviaCon = false;
            _observaciones = false;
            _peso = false;
            _portesDebido = false;
            _rCodigoPostal = false;
            _rDireccion = false;
            _rEmail = false;
            _rNombre = false;
            _rNumero = false;
            _rPiso = false;
            _rPoblacion = false;
            _rProvincia = false;
            _rTelefono = false;
            _rVia = false;
            _reembolso = false;
            _referencia1 = false;
            _referencia2 = false;
            _retornoCon = false;
            _sabadoEntrega = false;
            _transito = false;
            _valor = false;
            _albaran = false;
            _dPais = false;
            _pesoVolumetrico = false;
            _rPais = false;
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// The getter returns the stored int unchanged. The setter uses the same guard, assign,
        /// notify order as every bool property below and does no validation, so -1 is stored and
        /// reported like any other value.
        /// </summary>
        public int CodigoAlbaranCamposRequeridos
        {
            get { return _codigoAlbaranCamposRequeridos; }
            set
            {
                // Comparing before assigning keeps repeated writes silent. With the field at 12,
                // setting 12 returns here without calling OnPropertyChanged, while setting 13
                // stores 13 and notifies once.
                if (value == _codigoAlbaranCamposRequeridos)
                    return;

                // The field is updated before the notification, so a handler that reads
                // CodigoAlbaranCamposRequeridos during the notification already sees the new
                // value.
                _codigoAlbaranCamposRequeridos = value;
                // The name is a string literal rather than nameof. Renaming the property without
                // editing this literal would send a name that no longer matches any property.
                OnPropertyChanged("CodigoAlbaranCamposRequeridos");
            }
        }
        /// <summary>
        /// The getter returns the backing field. The setter has two outcomes: the same value is
        /// ignored, and a different value flips the field and raises one notification carrying
        /// "AsignarTrabajador".
        /// </summary>
        public bool AsignarTrabajador
        {
            get { return _asignarTrabajador; }
            set
            {
                // A bool has only two values, so only a true/false flip gets past this guard.
                // Starting from false, setting false, false, true, true raises exactly one
                // notification, on the third write.
                if (value == _asignarTrabajador)
                    return;

                _asignarTrabajador = value;
                // If a handler writes the same value back into AsignarTrabajador during this
                // notification, the nested write stops at the guard above and raises nothing more.
                OnPropertyChanged("AsignarTrabajador");
            }
        }
        public bool Periodo
        {
            get { return _periodo; }
            set
            {
                if (value == _periodo)
                    return;

                _periodo = value;
                OnPropertyChanged("Periodo");
            }
        }
        /// <summary>
        /// Separate from Toperacionsalida, Toperacionentrada, Toperacionanterior, Toperacioncom,
        /// Toperacionfrom and Toperaciondatafri further down. Setting it changes none of them, and
        /// each one notifies under its own name only.
        /// </summary>
        public bool Toperacion
        {
            get { return _toperacion; }
            set
            {
                if (value == _toperacion)
                    return;

                _toperacion = value;
                OnPropertyChanged("Toperacion");
            }
        }
        /// <summary>
        /// Independent of Fecha further down. Setting FechaenDomingo to true on a new instance
        /// leaves Fecha false and sends only "FechaenDomingo".
        /// </summary>
        public bool FechaenDomingo
        {
            get { return _fechaenDomingo; }
            set
            {
                if (value == _fechaenDomingo)
                    return;

                _fechaenDomingo = value;
                OnPropertyChanged("FechaenDomingo");
            }
        }
        public bool Kmecorridos
        {
            get { return _kmecorridos; }
            set
            {
                if (value == _kmecorridos)
                    return;

                _kmecorridos = value;
                OnPropertyChanged("Kmecorridos");
            }
        }
        /// <summary>
        /// Preciounidadcorto and Preciounidadlargo are stored separately. The class allows both
        /// true, both false, or one of each, and never sets one when the other changes.
        /// </summary>
        public bool Preciounidadcorto
        {
            get { return _preciounidadcorto; }
            set
            {
                if (value == _preciounidadcorto)
                    return;

                _preciounidadcorto = value;
                OnPropertyChanged("Preciounidadcorto");
            }
        }
        public bool Preciounidadlargo
        {
            get { return _preciounidadlargo; }
            set
            {
                if (value == _preciounidadlargo)
                    return;

                _preciounidadlargo = value;
                OnPropertyChanged("Preciounidadlargo");
            }
        }
        public bool Importeunitario
        {
            get { return _importeunitario; }
            set
            {
                if (value == _importeunitario)
                    return;

                _importeunitario = value;
                OnPropertyChanged("Importeunitario");
            }
        }
        public bool Solicitadopor
        {
            get { return _solicitadopor; }
            set
            {
                if (value == _solicitadopor)
                    return;

                _solicitadopor = value;
                OnPropertyChanged("Solicitadopor");
            }
        }
        public bool Trabajadorasignado
        {
            get { return _trabajadorasignado; }
            set
            {
                if (value == _trabajadorasignado)
                    return;

                _trabajadorasignado = value;
                OnPropertyChanged("Trabajadorasignado");
            }
        }
        /// <summary>
        /// Cantidadconbot, Cantidadconbotmy and Cantidadconbotnr are three independent flags. None
        /// of their setters reads or writes the other two fields.
        /// </summary>
        public bool Cantidadconbot
        {
            get { return _cantidadconbot; }
            set
            {
                if (value == _cantidadconbot)
                    return;

                _cantidadconbot = value;
                OnPropertyChanged("Cantidadconbot");
            }
        }
        public bool Cantidadconbotmy
        {
            get { return _cantidadconbotmy; }
            set
            {
                if (value == _cantidadconbotmy)
                    return;

                _cantidadconbotmy = value;
                OnPropertyChanged("Cantidadconbotmy");
            }
        }
        public bool Cantidadconbotnr
        {
            get { return _cantidadconbotnr; }
            set
            {
                if (value == _cantidadconbotnr)
                    return;

                _cantidadconbotnr = value;
                OnPropertyChanged("Cantidadconbotnr");
            }
        }
        /// <summary>
        /// Model and Model1 each have their own field and literal. A change to Model sends "Model"
        /// only, never "Model1", and the reverse also holds.
        /// </summary>
        public bool Model
        {
            get { return _model; }
            set
            {
                if (value == _model)
                    return;

                _model = value;
                OnPropertyChanged("Model");
            }
        }
        public bool Velocidad
        {
            get { return _velocidad; }
            set
            {
                if (value == _velocidad)
                    return;

                _velocidad = value;
                OnPropertyChanged("Velocidad");
            }
        }
        /// <summary>
        /// Horasprevistas and Horasreal change independently. Setting both to true from false
        /// raises two notifications, one under each name, in the order the writes happen.
        /// </summary>
        public bool Horasprevistas
        {
            get { return _horasprevistas; }
            set
            {
                if (value == _horasprevistas)
                    return;

                _horasprevistas = value;
                OnPropertyChanged("Horasprevistas");
            }
        }
        public bool Horasreal
        {
            get { return _horasreal; }
            set
            {
                if (value == _horasreal)
                    return;

                _horasreal = value;
                OnPropertyChanged("Horasreal");
            }
        }
        public bool CodigoCentro
        {
            get { return _codigoCentro; }
            set
            {
                if (value == _codigoCentro)
                    return;

                _codigoCentro = value;
                OnPropertyChanged("CodigoCentro");
            }
        }
        /// <summary>
        /// Consumosimco2 is followed by eleven properties whose names begin with Consumosiemis.
        /// Each is stored and notified on its own, and none reads any of the others.
        /// </summary>
        public bool Consumosimco2
        {
            get { return _consumosimco2; }
            set
            {
                if (value == _consumosimco2)
                    return;

                _consumosimco2 = value;
                OnPropertyChanged("Consumosimco2");
            }
        }
        public bool Consumosiemismatricula
        {
            get { return _consumosiemismatricula; }
            set
            {
                if (value == _consumosiemismatricula)
                    return;

                _consumosiemismatricula = value;
                OnPropertyChanged("Consumosiemismatricula");
            }
        }
        public bool Consumosiemisotro
        {
            get { return _consumosiemisotro; }
            set
            {
                if (value == _consumosiemisotro)
                    return;

                _consumosiemisotro = value;
                OnPropertyChanged("Consumosiemisotro");
            }
        }
        public bool Consumosiemistambor
        {
            get { return _consumosiemistambor; }
            set
            {
                if (value == _consumosiemistambor)
                    return;

                _consumosiemistambor = value;
                OnPropertyChanged("Consumosiemistambor");
            }
        }
        public bool Consumosiemisambos
        {
            get { return _consumosiemisambos; }
            set
            {
                if (value == _consumosiemisambos)
                    return;

                _consumosiemisambos = value;
                OnPropertyChanged("Consumosiemisambos");
            }
        }
        public bool Consumosiemisanterior
        {
            get { return _consumosiemisanterior; }
            set
            {
                if (value == _consumosiemisanterior)
                    return;

                _consumosiemisanterior = value;
                OnPropertyChanged("Consumosiemisanterior");
            }
        }
        public bool Consumosiemispermitidoscom
        {
            get { return _consumosiemispermitidoscom; }
            set
            {
                if (value == _consumosiemispermitidoscom)
                    return;

                _consumosiemispermitidoscom = value;
                OnPropertyChanged("Consumosiemispermitidoscom");
            }
        }
        /// <summary>
        /// Consumosiemisdevueltos is separate from the four Consumosiemisdevueltos properties whose
        /// names extend it. Setting this one true leaves Consumosiemisdevueltosmatricula,
        /// Consumosiemisdevueltosotra, Consumosiemisdevueltoscom and Consumosiemisdevueltosanterior
        /// as they were.
        /// </summary>
        public bool Consumosiemisdevueltos
        {
            get { return _consumosiemisdevueltos; }
            set
            {
                if (value == _consumosiemisdevueltos)
                    return;

                _consumosiemisdevueltos = value;
                OnPropertyChanged("Consumosiemisdevueltos");
            }
        }
        public bool Consumosiemisdevueltosmatricula
        {
            get { return _consumosiemisdevueltosmatricula; }
            set
            {
                if (value == _consumosiemisdevueltosmatricula)
                    return;

                _consumosiemisdevueltosmatricula = value;
                OnPropertyChanged("Consumosiemisdevueltosmatricula");
            }
        }
        public bool Consumosiemisdevueltosotra
        {
            get { return _consumosiemisdevueltosotra; }
            set
            {
                if (value == _consumosiemisdevueltosotra)
                    return;

                _consumosiemisdevueltosotra = value;
                OnPropertyChanged("Consumosiemisdevueltosotra");
            }
        }
        public bool Consumosiemisdevueltoscom
        {
            get { return _consumosiemisdevueltoscom; }
            set
            {
                if (value == _consumosiemisdevueltoscom)
                    return;

                _consumosiemisdevueltoscom = value;
                OnPropertyChanged("Consumosiemisdevueltoscom");
            }
        }
        public bool Consumosiemisdevueltosanterior
        {
            get { return _consumosiemisdevueltosanterior; }
            set
            {
                if (value == _consumosiemisdevueltosanterior)
                    return;

                _consumosiemisdevueltosanterior = value;
                OnPropertyChanged("Consumosiemisdevueltosanterior");
            }
        }
        public bool Totalkilosedsbotellasrt
        {
            get { return _totalkilosedsbotellasrt; }
            set
            {
                if (value == _totalkilosedsbotellasrt)
                    return;

                _totalkilosedsbotellasrt = value;
                OnPropertyChanged("Totalkilosedsbotellasrt");
            }
        }
        public bool Hidroncontenido
        {
            get { return _hidroncontenido; }
            set
            {
                if (value == _hidroncontenido)
                    return;

                _hidroncontenido = value;
                OnPropertyChanged("Hidroncontenido");
            }
        }
        /// <summary>
        /// Toperacionsalida and Toperacionentrada are separate from each other and from Toperacion.
        /// A caller that needs several of them marked must set each one.
        /// </summary>
        public bool Toperacionsalida
        {
            get { return _toperacionsalida; }
            set
            {
                if (value == _toperacionsalida)
                    return;

                _toperacionsalida = value;
                OnPropertyChanged("Toperacionsalida");
            }
        }
        public bool Toperacionentrada
        {
            get { return _toperacionentrada; }
            set
            {
                if (value == _toperacionentrada)
                    return;

                _toperacionentrada = value;
                OnPropertyChanged("Toperacionentrada");
            }
        }
        public bool Toperacionanterior
        {
            get { return _toperacionanterior; }
            set
            {
                if (value == _toperacionanterior)
                    return;

                _toperacionanterior = value;
                OnPropertyChanged("Toperacionanterior");
            }
        }
        public bool Toperacioncom
        {
            get { return _toperacioncom; }
            set
            {
                if (value == _toperacioncom)
                    return;

                _toperacioncom = value;
                OnPropertyChanged("Toperacioncom");
            }
        }
        public bool Toperacionfrom
        {
            get { return _toperacionfrom; }
            set
            {
                if (value == _toperacionfrom)
                    return;

                _toperacionfrom = value;
                OnPropertyChanged("Toperacionfrom");
            }
        }
        public bool Cantidadbocas
        {
            get { return _cantidadbocas; }
            set
            {
                if (value == _cantidadbocas)
                    return;

                _cantidadbocas = value;
                OnPropertyChanged("Cantidadbocas");
            }
        }
        /// <summary>
        /// Tasa and Preciotasa are separate flags, as are Ivaaplicado and Precioivaaplicado. The
        /// class enforces no rule that one of a pair needs the other.
        /// </summary>
        public bool Tasa
        {
            get { return _tasa; }
            set
            {
                if (value == _tasa)
                    return;

                _tasa = value;
                OnPropertyChanged("Tasa");
            }
        }
        public bool Ivaaplicado
        {
            get { return _ivaaplicado; }
            set
            {
                if (value == _ivaaplicado)
                    return;

                _ivaaplicado = value;
                OnPropertyChanged("Ivaaplicado");
            }
        }
        public bool Precioadr
        {
            get { return _precioadr; }
            set
            {
                if (value == _precioadr)
                    return;

                _precioadr = value;
                OnPropertyChanged("Precioadr");
            }
        }
        public bool Preciotasa
        {
            get { return _preciotasa; }
            set
            {
                if (value == _preciotasa)
                    return;

                _preciotasa = value;
                OnPropertyChanged("Preciotasa");
            }
        }
        public bool Precioivaaplicado
        {
            get { return _precioivaaplicado; }
            set
            {
                if (value == _precioivaaplicado)
                    return;

                _precioivaaplicado = value;
                OnPropertyChanged("Precioivaaplicado");
            }
        }
        public bool Toperaciondatafri
        {
            get { return _toperaciondatafri; }
            set
            {
                if (value == _toperaciondatafri)
                    return;

                _toperaciondatafri = value;
                OnPropertyChanged("Toperaciondatafri");
            }
        }
        public bool Cantidadgruposy
        {
            get { return _cantidadgruposy; }
            set
            {
                if (value == _cantidadgruposy)
                    return;

                _cantidadgruposy = value;
                OnPropertyChanged("Cantidadgruposy");
            }
        }
        /// <summary>
        /// Model1's notification string includes the trailing digit, so it stays distinct from the
        /// "Model" string sent by the Model property above.
        /// </summary>
        public bool Model1
        {
            get { return _model1; }
            set
            {
                if (value == _model1)
                    return;

                _model1 = value;
                OnPropertyChanged("Model1");
            }
        }
        public bool Precioimporteequipoproporcional
        {
            get { return _precioimporteequipoproporcional; }
            set
            {
                if (value == _precioimporteequipoproporcional)
                    return;

                _precioimporteequipoproporcional = value;
                OnPropertyChanged("Precioimporteequipoproporcional");
            }
        }
        public bool AcuseCon
        {
            get { return _acuseCon; }
            set
            {
                if (value == _acuseCon)
                    return;

                _acuseCon = value;
                OnPropertyChanged("AcuseCon");
            }
        }
        /// <summary>
        /// Alto, Ancho and Largo (further down) are three independent flags. Marking Alto does not
        /// mark the other two.
        /// </summary>
        public bool Alto
        {
            get { return _alto; }
            set
            {
                if (value == _alto)
                    return;

                _alto = value;
                OnPropertyChanged("Alto");
            }
        }
        public bool Ancho
        {
            get { return _ancho; }
            set
            {
                if (value == _ancho)
                    return;

                _ancho = value;
                OnPropertyChanged("Ancho");
            }
        }
        public bool Anticipo
        {
            get { return _anticipo; }
            set
            {
                if (value == _anticipo)
                    return;

                _anticipo = value;
                OnPropertyChanged("Anticipo");
            }
        }
        public bool ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set
            {
                if (value == _articuloCodigo)
                    return;

                _articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
        }
        public bool Bultos
        {
            get { return _bultos; }
            set
            {
                if (value == _bultos)
                    return;

                _bultos = value;
                OnPropertyChanged("Bultos");
            }
        }
        /// <summary>
        /// ClienteCodigo and DepartamentoCodigo are bools like the other flags here, not codes.
        /// Only CodigoAlbaranCamposRequeridos holds an int.
        /// </summary>
        public bool ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value == _clienteCodigo)
                    return;

                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }
        public bool CobrarCuentaCliente
        {
            get { return _cobrarCuentaCliente; }
            set
            {
                if (value == _cobrarCuentaCliente)
                    return;

                _cobrarCuentaCliente = value;
                OnPropertyChanged("CobrarCuentaCliente");
            }
        }
        /// <summary>
        /// The first of the D-prefixed properties. Each setter writes only its own _d field, so the
        /// matching R property further down is not changed when this one is.
        /// </summary>
        public bool DCodigoPostal
        {
            get { return _dCodigoPostal; }
            set
            {
                if (value == _dCodigoPostal)
                    return;

                _dCodigoPostal = value;
                OnPropertyChanged("DCodigoPostal");
            }
        }
        public bool DDireccion
        {
            get { return _dDireccion; }
            set
            {
                if (value == _dDireccion)
                    return;

                _dDireccion = value;
                OnPropertyChanged("DDireccion");
            }
        }
        public bool DEmail
        {
            get { return _dEmail; }
            set
            {
                if (value == _dEmail)
                    return;

                _dEmail = value;
                OnPropertyChanged("DEmail");
            }
        }
        public bool DNombre
        {
            get { return _dNombre; }
            set
            {
                if (value == _dNombre)
                    return;

                _dNombre = value;
                OnPropertyChanged("DNombre");
            }
        }
        public bool DNumero
        {
            get { return _dNumero; }
            set
            {
                if (value == _dNumero)
                    return;

                _dNumero = value;
                OnPropertyChanged("DNumero");
            }
        }
        public bool DPiso
        {
            get { return _dPiso; }
            set
            {
                if (value == _dPiso)
                    return;

                _dPiso = value;
                OnPropertyChanged("DPiso");
            }
        }
        public bool DPoblacion
        {
            get { return _dPoblacion; }
            set
            {
                if (value == _dPoblacion)
                    return;

                _dPoblacion = value;
                OnPropertyChanged("DPoblacion");
            }
        }
        public bool DProvincia
        {
            get { return _dProvincia; }
            set
            {
                if (value == _dProvincia)
                    return;

                _dProvincia = value;
                OnPropertyChanged("DProvincia");
            }
        }
        public bool DTelefono
        {
            get { return _dTelefono; }
            set
            {
                if (value == _dTelefono)
                    return;

                _dTelefono = value;
                OnPropertyChanged("DTelefono");
            }
        }
        public bool DVia
        {
            get { return _dVia; }
            set
            {
                if (value == _dVia)
                    return;

                _dVia = value;
                OnPropertyChanged("DVia");
            }
        }
        public bool DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set
            {
                if (value == _departamentoCodigo)
                    return;

                _departamentoCodigo = value;
                OnPropertyChanged("DepartamentoCodigo");
            }
        }
        /// <summary>
        /// Separate from FechaenDomingo above. Setting Fecha true leaves that flag unchanged, and
        /// only "Fecha" is passed to OnPropertyChanged.
        /// </summary>
        public bool Fecha
        {
            get { return _fecha; }
            set
            {
                if (value == _fecha)
                    return;

                _fecha = value;
                OnPropertyChanged("Fecha");
            }
        }
        /// <summary>
        /// GestionDestino and GestionOrigen are independent. Both can be true at once, and each
        /// change notifies under its own name.
        /// </summary>
        public bool GestionDestino
        {
            get { return _gestionDestino; }
            set
            {
                if (value == _gestionDestino)
                    return;

                _gestionDestino = value;
                OnPropertyChanged("GestionDestino");
            }
        }
        public bool GestionOrigen
        {
            get { return _gestionOrigen; }
            set
            {
                if (value == _gestionOrigen)
                    return;

                _gestionOrigen = value;
                OnPropertyChanged("GestionOrigen");
            }
        }
        public bool IdentificacionDestinatario
        {
            get { return _identificacionDestinatario; }
            set
            {
                if (value == _identificacionDestinatario)
                    return;

                _identificacionDestinatario = value;
                OnPropertyChanged("IdentificacionDestinatario");
            }
        }
        public bool Largo
        {
            get { return _largo; }
            set
            {
                if (value == _largo)
                    return;

                _largo = value;
                OnPropertyChanged("Largo");
            }
        }
        public bool LluviaCon
        {
            get { return _lluviaCon; }
            set
            {
                if (value == _lluviaCon)
                    return;

                _lluviaCon = value;
                OnPropertyChanged("LluviaCon");
            }
        }
        public bool Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (value == _observaciones)
                    return;

                _observaciones = value;
                OnPropertyChanged("Observaciones");
            }
        }
        /// <summary>
        /// Separate from PesoVolumetrico near the end of the class. Requiring Peso does not require
        /// PesoVolumetrico, and the reverse also holds.
        /// </summary>
        public bool Peso
        {
            get { return _peso; }
            set
            {
                if (value == _peso)
                    return;

                _peso = value;
                OnPropertyChanged("Peso");
            }
        }
        public bool PortesDebido
        {
            get { return _portesDebido; }
            set
            {
                if (value == _portesDebido)
                    return;

                _portesDebido = value;
                OnPropertyChanged("PortesDebido");
            }
        }
        /// <summary>
        /// The first of the R-prefixed properties, set independently of the D group. Marking
        /// DCodigoPostal true leaves RCodigoPostal false until it is set itself.
        /// </summary>
        public bool RCodigoPostal
        {
            get { return _rCodigoPostal; }
            set
            {
                if (value == _rCodigoPostal)
                    return;

                _rCodigoPostal = value;
                OnPropertyChanged("RCodigoPostal");
            }
        }
        public bool RDireccion
        {
            get { return _rDireccion; }
            set
            {
                if (value == _rDireccion)
                    return;

                _rDireccion = value;
                OnPropertyChanged("RDireccion");
            }
        }
        public bool REmail
        {
            get { return _rEmail; }
            set
            {
                if (value == _rEmail)
                    return;

                _rEmail = value;
                OnPropertyChanged("REmail");
            }
        }
        public bool RNombre
        {
            get { return _rNombre; }
            set
            {
                if (value == _rNombre)
                    return;

                _rNombre = value;
                OnPropertyChanged("RNombre");
            }
        }
        public bool RNumero
        {
            get { return _rNumero; }
            set
            {
                if (value == _rNumero)
                    return;

                _rNumero = value;
                OnPropertyChanged("RNumero");
            }
        }
        public bool RPiso
        {
            get { return _rPiso; }
            set
            {
                if (value == _rPiso)
                    return;

                _rPiso = value;
                OnPropertyChanged("RPiso");
            }
        }
        public bool RPoblacion
        {
            get { return _rPoblacion; }
            set
            {
                if (value == _rPoblacion)
                    return;

                _rPoblacion = value;
                OnPropertyChanged("RPoblacion");
            }
        }
        public bool RProvincia
        {
            get { return _rProvincia; }
            set
            {
                if (value == _rProvincia)
                    return;

                _rProvincia = value;
                OnPropertyChanged("RProvincia");
            }
        }
        public bool RTelefono
        {
            get { return _rTelefono; }
            set
            {
                if (value == _rTelefono)
                    return;

                _rTelefono = value;
                OnPropertyChanged("RTelefono");
            }
        }
        public bool RVia
        {
            get { return _rVia; }
            set
            {
                if (value == _rVia)
                    return;

                _rVia = value;
                OnPropertyChanged("RVia");
            }
        }
        public bool Reembolso
        {
            get { return _reembolso; }
            set
            {
                if (value == _reembolso)
                    return;

                _reembolso = value;
                OnPropertyChanged("Reembolso");
            }
        }
        /// <summary>
        /// Referencia1 and Referencia2 are independent. The trailing digit is part of each property
        /// name and of each notification string.
        /// </summary>
        public bool Referencia1
        {
            get { return _referencia1; }
            set
            {
                if (value == _referencia1)
                    return;

                _referencia1 = value;
                OnPropertyChanged("Referencia1");
            }
        }
        public bool Referencia2
        {
            get { return _referencia2; }
            set
            {
                if (value == _referencia2)
                    return;

                _referencia2 = value;
                OnPropertyChanged("Referencia2");
            }
        }
        public bool RetornoCon
        {
            get { return _retornoCon; }
            set
            {
                if (value == _retornoCon)
                    return;

                _retornoCon = value;
                OnPropertyChanged("RetornoCon");
            }
        }
        public bool SabadoEntrega
        {
            get { return _sabadoEntrega; }
            set
            {
                if (value == _sabadoEntrega)
                    return;

                _sabadoEntrega = value;
                OnPropertyChanged("SabadoEntrega");
            }
        }
        public bool Transito
        {
            get { return _transito; }
            set
            {
                if (value == _transito)
                    return;

                _transito = value;
                OnPropertyChanged("Transito");
            }
        }
        public bool Valor
        {
            get { return _valor; }
            set
            {
                if (value == _valor)
                    return;

                _valor = value;
                OnPropertyChanged("Valor");
            }
        }
        /// <summary>
        /// A bool flag like the others, separate from the int CodigoAlbaranCamposRequeridos.
        /// Changing either one never notifies under the other's name.
        /// </summary>
        public bool Albaran
        {
            get { return _albaran; }
            set
            {
                if (value == _albaran)
                    return;

                _albaran = value;
                OnPropertyChanged("Albaran");
            }
        }
        /// <summary>
        /// Although declared near the end, DPais behaves like the other D properties. RPais, two
        /// properties later, is set separately.
        /// </summary>
        public bool DPais
        {
            get { return _dPais; }
            set
            {
                if (value == _dPais)
                    return;

                _dPais = value;
                OnPropertyChanged("DPais");
            }
        }
        public bool PesoVolumetrico
        {
            get { return _pesoVolumetrico; }
            set
            {
                if (value == _pesoVolumetrico)
                    return;

                _pesoVolumetrico = value;
                OnPropertyChanged("PesoVolumetrico");
            }
        }
        /// <summary>
        /// The last property in the class. A flag added after it needs its own field, constructor
        /// line and property, while Clone picks it up unchanged because MemberwiseClone copies
        /// every instance field.
        /// </summary>
        public bool RPais
        {
            get { return _rPais; }
            set
            {
                if (value == _rPais)
                    return;

                _rPais = value;
                OnPropertyChanged("RPais");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone. Every field declared here is an int or a
        /// bool, so the copy's flags and code are fully separate from the original's. The copy is
        /// made without calling any setter, so no OnPropertyChanged call happens, and any
        /// reference-type fields inherited from BaseVO are copied by reference, not duplicated.
        /// </summary>
        public object Clone()
        {
            // The cast does not change what callers receive, because the declared return type is
            // object, so they must cast the result back to AlbaranCamposRequeridosVO. For example,
            // if the original has Peso true, the clone also has Peso true, and then setting the
            // clone's Peso to false leaves the original true.
            return (AlbaranCamposRequeridosVO)this.MemberwiseClone();
        }
        #endregion
    }
}
