/*
 * Holds one address row for the call numbered by LLamadaNumero and typed by DirTipo. It carries
 * contact and location fields, service and finish times, incident data, surcharge flags,
 * coordinates and the recipient's identity. The parameterless constructor fills strings with
 * string.Empty and times with UbConstantes.FechaBase, while the full constructor copies its
 * arguments into the backing fields as given. Most properties notify through BaseVO's
 * OnPropertyChanged only when the value really changes, but a group of auto-properties and
 * DireccionCompleta never notify. DireccionCompleta is rebuilt on each read from four address
 * parts, and Clone returns a member-by-member copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    ///<summary>
    ///Clase que representa la entidad de llamadasdireccion.
    ///</summary>

    public class LLamadaDireccionVO : BaseVO, ICloneable
    {
        /// <summary>
        /// Unset times start at UbConstantes.FechaBase, not DateTime.MinValue, and strings start
        /// empty rather than null. A caller testing whether a time was ever set must compare
        /// against that constant.
        /// </summary>
        public LLamadaDireccionVO()
        {
            // Zeroes the non-persisted Minutos, Restante and Albaran. It touches fields disjoint
            // from the assignments below, so the order has no effect.
            LLamadaDireccion2VO();
            //Propiedades miembro
            _llamadanumero = 0;
            // Both constructors assign fields directly rather than through the properties, so
            // building an instance raises no PropertyChanged. Here DirTipo is set explicitly to
            // LLamadaTipoEn.Recoger, whichever enum member is zero.
            _dirtipo = LLamadaTipoEn.Recoger;
            _clientecodigo = string.Empty;
            _nombre = string.Empty;
            _contacto = string.Empty;
            _provincia = string.Empty;
            _poblacion = string.Empty;
            _pais = string.Empty;
            _codigopostal = string.Empty;
            _via = string.Empty;
            _direccion = string.Empty;
            _numero = string.Empty;
            _piso = string.Empty;
            _telefono = string.Empty;
            _zona = string.Empty;
            _movil = string.Empty;
            // Km is a decimal and Orden an int, and both start at 0. Neither is range-checked, and
            // Orden is not checked for duplicates among addresses.
            _km = 0;
            _orden = 0;
            _observaciones = string.Empty;
            _serviciohora = UbConstantes.FechaBase;
            _serviciohoralimite = UbConstantes.FechaBase;
            // Finalizada and FinalizadaHora are separate fields. Nothing here sets the time when
            // the flag turns true, so callers must keep the two in step.
            _finalizada = false;
            _finalizadahora = UbConstantes.FechaBase;
            _tiempoespera = UbConstantes.FechaBase;
            // ExtraRadio, LLuvia and Sabado are plain flags, and ExcesoPeso and ExcesoVolumen are
            // plain decimals. The class computes no amount from them.
            _extraradio = false;
            _lluvia = false;
            _excesopeso = 0;
            _excesovolumen = 0;
            _sabado = false;
            _usuariocodigo = string.Empty;
            _incidenciacodigo = string.Empty;
            _incidenciadescripcion = string.Empty;
            // The coordinates start at decimal 0. No range is checked, so any value is stored as
            // given.
            _altitud = 0;
            _latitud = 0;
            _longitud = 0;
            // FechaServicio and ArticuloServ are set only by this constructor. The full
            // constructor leaves them at DateTime.MinValue and null.
            FechaServicio = UbConstantes.FechaBase;
            ArticuloServ = string.Empty;
            // These three strings start empty here, but the full constructor leaves them null when
            // the caller passes null.
            _mensajeroObservaciones = string.Empty;
            _dniRecepcion = string.Empty;
            _nombreRecepcion = string.Empty;
            _geolocalizacionFecha = UbConstantes.FechaBase;
        }

        /// <summary>
        /// Stores each argument as given, so null strings stay null here. Minutos, Restante and
        /// Albaran keep their zero defaults because LLamadaDireccion2VO is not called.
        /// </summary>
        public LLamadaDireccionVO(
            long _LLamadaNumero, LLamadaTipoEn _DirTipo, string _ClienteCodigo, string _Nombre, string _Contacto, string _Provincia, string _Poblacion, string _Pais, string _CodigoPostal, string _Via, string _Direccion,
             string _Numero, string _Piso, string _Telefono, string _Zona, string _Movil, decimal _Km, int _Orden, string _Observaciones, DateTime _ServicioHora, DateTime _ServicioHoraLimite, bool _Finalizada, DateTime _FinalizadaHora,
             DateTime _TiempoEspera, bool _ExtraRadio, bool _LLuvia, decimal _ExcesoPeso, decimal _ExcesoVolumen, bool _Sabado, string _UsuarioCodigo, string _IncidenciaCodigo, string _IncidenciaDescripcion,
             decimal _Altitud, decimal _Latitud, decimal _Longitud, string _MensajeroObservaciones, string _DniRecepcion, string _NombreRecepcion, DateTime _GeolocalizacionFecha
        )
        {
            //Propiedades miembro
            _llamadanumero = _LLamadaNumero;
            // The assignments follow the parameter list, not the order of the field declarations.
            // A new field needs both a parameter and an assignment, or the full constructor leaves
            // it at its type default.
            _dirtipo = _DirTipo;
            _clientecodigo = _ClienteCodigo;
            _nombre = _Nombre;
            _contacto = _Contacto;
            _provincia = _Provincia;
            _poblacion = _Poblacion;
            _pais = _Pais;
            _codigopostal = _CodigoPostal;
            _via = _Via;
            _direccion = _Direccion;
            _numero = _Numero;
            _piso = _Piso;
            _telefono = _Telefono;
            _zona = _Zona;
            _movil = _Movil;
            _km = _Km;
            _orden = _Orden;
            _observaciones = _Observaciones;
            _serviciohora = _ServicioHora;
            _serviciohoralimite = _ServicioHoraLimite;
            _finalizada = _Finalizada;
            _finalizadahora = _FinalizadaHora;
            _tiempoespera = _TiempoEspera;
            _extraradio = _ExtraRadio;
            _lluvia = _LLuvia;
            _excesopeso = _ExcesoPeso;
            _excesovolumen = _ExcesoVolumen;
            _sabado = _Sabado;
            _usuariocodigo = _UsuarioCodigo;
            _incidenciacodigo = _IncidenciaCodigo;
            _incidenciadescripcion = _IncidenciaDescripcion;
            _altitud = _Altitud;
            _latitud = _Latitud;
            _longitud = _Longitud;
            // GeolocalizacionFecha is assigned before the last three fields. Each assignment
            // touches only its own field, so this order changes nothing.
            _geolocalizacionFecha = _GeolocalizacionFecha;
            _mensajeroObservaciones = _MensajeroObservaciones;
            _dniRecepcion = _DniRecepcion;
            _nombreRecepcion = _NombreRecepcion;

        }

        /// <summary>
        /// Propiedades en bruto sin persistencia.
        /// </summary>
        public void LLamadaDireccion2VO()
        {
            // This method is public, so a caller can zero these three values on an existing
            // instance. Albaran is an auto-property and raises no change notification when reset.
            _minutos = 0;
            // Minutos and Restante are reset through their fields, not their properties, so no
            // PropertyChanged is raised even when they held nonzero values.
            _restante = 0;
            Albaran = 0;
        }



        /// <summary>
        /// Each setter stores and notifies only when the new value differs, so assigning an equal
        /// value raises nothing. The name passed to OnPropertyChanged must match the property name
        /// exactly, or bound listeners miss the change.
        /// </summary>
        private int _minutos;
        /// <summary>
        /// Minutos and Restante accept any int, including negatives. Nothing here derives one from
        /// the other or from ServicioHora.
        /// </summary>
        public int Minutos
        {
            get { return _minutos; }
            set
            {
                // These setters test != where the other value objects return early on ==; the
                // effect is the same.
                if (value != _minutos)
                {
                    _minutos = value;
                    OnPropertyChanged("Minutos");
                }
            }
        }
        private int _restante;
        public int Restante
        {
            get { return _restante; }
            set
            {
                if (value != _restante)
                {
                    _restante = value;
                    OnPropertyChanged("Restante");
                }
            }
        }

        /// <summary>
        /// These auto-properties raise no change notification. Neither constructor sets them, so
        /// they start null (Albaran starts at 0).
        /// </summary>
        public string MensajeroCodigo { get; set; }
        // Columnas de la importación de direcciones urbanas (UrbanoDireccionesImportarGridTools).
        public string DescripcionUrbana { get; set; }
        public string Habitante { get; set; }
        /// <summary>
        /// Localidad is a value of its own, separate from Poblacion. Setting one leaves the other
        /// unchanged.
        /// </summary>
        public string Localidad { get; set; }
        public string Safekat { get; set; }
        public string VehiculoCodigo { get; set; }
        public string ClienteNombre { get; set; }
        public string MensajeroNombre { get; set; }
        public string VehiculoNombre { get; set; }
        /// <summary>
        /// Albaran is a single long kept apart from AlbaranesCantidad, and neither is computed from
        /// the other.
        /// </summary>
        public long Albaran { get; set; }
        private long _llamadanumero;
        /// <summary>
        /// LLamadaNumero starts at 0 in the parameterless constructor, and nothing here checks it
        /// against a stored call.
        /// </summary>
        public long LLamadaNumero
        {
            get { return _llamadanumero; }
            set
            {
                if (value != _llamadanumero)
                {
                    _llamadanumero = value;
                    OnPropertyChanged("LLamadaNumero");
                }
            }
        }
        private LLamadaTipoEn _dirtipo;
        /// <summary>
        /// For an enum, != compares the underlying values, so a value cast from an undefined number
        /// is stored and notified like any other.
        /// </summary>
        public LLamadaTipoEn DirTipo
        {
            get { return _dirtipo; }
            set
            {
                if (value != _dirtipo)
                {
                    _dirtipo = value;
                    OnPropertyChanged("DirTipo");
                }
            }
        }
        private string _clientecodigo;
        public string ClienteCodigo
        {
            get { return _clientecodigo; }
            set
            {
                // String != compares content ordinally and case-sensitively, so "c001" over "C001"
                // stores and notifies. Null over string.Empty also counts as a change.
                if (value != _clientecodigo)
                {
                    _clientecodigo = value;
                    OnPropertyChanged("ClienteCodigo");
                }
            }
        }
        private string _nombre;
        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value != _nombre)
                {
                    _nombre = value;
                    OnPropertyChanged("Nombre");
                }
            }
        }
        private string _contacto;
        public string Contacto
        {
            get { return _contacto; }
            set
            {
                if (value != _contacto)
                {
                    _contacto = value;
                    OnPropertyChanged("Contacto");
                }
            }
        }
        private string _provincia;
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
        private string _poblacion;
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
        private string _pais;
        public string Pais
        {
            get { return _pais; }
            set
            {
                if (value != _pais)
                {
                    _pais = value;
                    OnPropertyChanged("Pais");
                }
            }
        }
        /// <summary>
        /// CodigoPostal is a string, so leading zeros such as "08001" are kept.
        /// </summary>
        private string _codigopostal;
        public string CodigoPostal
        {
            get { return _codigopostal; }
            set
            {
                if (value != _codigopostal)
                {
                    _codigopostal = value;
                    OnPropertyChanged("CodigoPostal");
                }
            }
        }
        private string _via;
        /// <summary>
        /// Via is written first in DireccionCompleta with no space before it, and a single space
        /// joins it to Direccion.
        /// </summary>
        public string Via
        {
            get { return _via; }
            set
            {
                if (value != _via)
                {
                    _via = value;
                    OnPropertyChanged("Via");
                }
            }
        }
        private string _direccion;
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (value != _direccion)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _numero;
        public string Numero
        {
            get { return _numero; }
            set
            {
                if (value != _numero)
                {
                    _numero = value;
                    OnPropertyChanged("Numero");
                }
            }
        }
        private string _piso;
        public string Piso
        {
            get { return _piso; }
            set
            {
                if (value != _piso)
                {
                    _piso = value;
                    OnPropertyChanged("Piso");
                }
            }
        }
        private string _telefono;
        /// <summary>
        /// Telefono and Movil are independent, and neither setter fills the other.
        /// </summary>
        public string Telefono
        {
            get { return _telefono; }
            set
            {
                if (value != _telefono)
                {
                    _telefono = value;
                    OnPropertyChanged("Telefono");
                }
            }
        }
        private string _zona;
        /// <summary>
        /// Zona is free text. Nothing here derives it from CodigoPostal or Poblacion.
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
        private string _movil;
        public string Movil
        {
            get { return _movil; }
            set
            {
                if (value != _movil)
                {
                    _movil = value;
                    OnPropertyChanged("Movil");
                }
            }
        }
        /// <summary>
        /// decimal equality ignores scale. Setting 5.00 over 5.0 counts as no change, so 5.0 is
        /// kept and nothing is raised.
        /// </summary>
        private decimal _km;
        public decimal Km
        {
            get { return _km; }
            set
            {
                if (value != _km)
                {
                    _km = value;
                    OnPropertyChanged("Km");
                }
            }
        }
        private int _orden;
        public int Orden
        {
            get { return _orden; }
            set
            {
                if (value != _orden)
                {
                    _orden = value;
                    OnPropertyChanged("Orden");
                }
            }
        }
        private string _observaciones;
        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (value != _observaciones)
                {
                    _observaciones = value;
                    OnPropertyChanged("Observaciones");
                }
            }
        }
        /// <summary>
        /// DateTime inequality compares ticks only. A value that differs just in Kind is not stored
        /// and raises nothing.
        /// </summary>
        private DateTime _serviciohora;
        public DateTime ServicioHora
        {
            get { return _serviciohora; }
            set
            {
                if (value != _serviciohora)
                {
                    _serviciohora = value;
                    OnPropertyChanged("ServicioHora");
                }
            }
        }
        private DateTime _serviciohoralimite;
        /// <summary>
        /// ServicioHora and ServicioHoraLimite are stored independently, and no check keeps the
        /// limit at or after the service time.
        /// </summary>
        public DateTime ServicioHoraLimite
        {
            get { return _serviciohoralimite; }
            set
            {
                if (value != _serviciohoralimite)
                {
                    _serviciohoralimite = value;
                    OnPropertyChanged("ServicioHoraLimite");
                }
            }
        }
        private bool _finalizada;
        public bool Finalizada
        {
            get { return _finalizada; }
            set
            {
                if (value != _finalizada)
                {
                    _finalizada = value;
                    OnPropertyChanged("Finalizada");
                }
            }
        }
        private DateTime _finalizadahora;
        public DateTime FinalizadaHora
        {
            get { return _finalizadahora; }
            set
            {
                if (value != _finalizadahora)
                {
                    _finalizadahora = value;
                    OnPropertyChanged("FinalizadaHora");
                }
            }
        }
        private DateTime _tiempoespera;
        /// <summary>
        /// TiempoEspera holds a DateTime rather than a TimeSpan.
        /// </summary>
        public DateTime TiempoEspera
        {
            get { return _tiempoespera; }
            set
            {
                if (value != _tiempoespera)
                {
                    _tiempoespera = value;
                    OnPropertyChanged("TiempoEspera");
                }
            }
        }
        private bool _extraradio;
        public bool ExtraRadio
        {
            get { return _extraradio; }
            set
            {
                if (value != _extraradio)
                {
                    _extraradio = value;
                    OnPropertyChanged("ExtraRadio");
                }
            }
        }
        private bool _lluvia;
        public bool LLuvia
        {
            get { return _lluvia; }
            set
            {
                if (value != _lluvia)
                {
                    _lluvia = value;
                    OnPropertyChanged("LLuvia");
                }
            }
        }
        private decimal _excesopeso;
        /// <summary>
        /// ExcesoPeso and ExcesoVolumen follow the same decimal rule as Km: 5.00 over 5.0 counts as
        /// no change.
        /// </summary>
        public decimal ExcesoPeso
        {
            get { return _excesopeso; }
            set
            {
                if (value != _excesopeso)
                {
                    _excesopeso = value;
                    OnPropertyChanged("ExcesoPeso");
                }
            }
        }
        private decimal _excesovolumen;
        public decimal ExcesoVolumen
        {
            get { return _excesovolumen; }
            set
            {
                if (value != _excesovolumen)
                {
                    _excesovolumen = value;
                    OnPropertyChanged("ExcesoVolumen");
                }
            }
        }
        private bool _sabado;
        public bool Sabado
        {
            get { return _sabado; }
            set
            {
                if (value != _sabado)
                {
                    _sabado = value;
                    OnPropertyChanged("Sabado");
                }
            }
        }
        private string _usuariocodigo;
        public string UsuarioCodigo
        {
            get { return _usuariocodigo; }
            set
            {
                if (value != _usuariocodigo)
                {
                    _usuariocodigo = value;
                    OnPropertyChanged("UsuarioCodigo");
                }
            }
        }
        private string _incidenciacodigo;
        /// <summary>
        /// IncidenciaCodigo and IncidenciaDescripcion are set separately, and changing the code
        /// does not update the description.
        /// </summary>
        public string IncidenciaCodigo
        {
            get { return _incidenciacodigo; }
            set
            {
                if (value != _incidenciacodigo)
                {
                    _incidenciacodigo = value;
                    OnPropertyChanged("IncidenciaCodigo");
                }
            }
        }
        private string _incidenciadescripcion;
        public string IncidenciaDescripcion
        {
            get { return _incidenciadescripcion; }
            set
            {
                if (value != _incidenciadescripcion)
                {
                    _incidenciadescripcion = value;
                    OnPropertyChanged("IncidenciaDescripcion");
                }
            }
        }
        private decimal _altitud;
        public decimal Altitud
        {
            get { return _altitud; }
            set
            {
                if (value != _altitud)
                {
                    _altitud = value;
                    OnPropertyChanged("Altitud");
                }
            }
        }
        private decimal _latitud;
        /// <summary>
        /// Latitud and Longitud are not range-checked, so any decimal, such as 200, is stored as
        /// given.
        /// </summary>
        public decimal Latitud
        {
            get { return _latitud; }
            set
            {
                if (value != _latitud)
                {
                    _latitud = value;
                    OnPropertyChanged("Latitud");
                }
            }
        }
        private decimal _longitud;
        public decimal Longitud
        {
            get { return _longitud; }
            set
            {
                if (value != _longitud)
                {
                    _longitud = value;
                    OnPropertyChanged("Longitud");
                }
            }
        }
        private DateTime _geolocalizacionFecha;
        /// <summary>
        /// Setting Latitud, Longitud or Altitud does not touch GeolocalizacionFecha; each value is
        /// updated on its own.
        /// </summary>
        public DateTime GeolocalizacionFecha
        {
            get { return _geolocalizacionFecha; }
            set
            {
                if (value != _geolocalizacionFecha)
                {
                    _geolocalizacionFecha = value;
                    OnPropertyChanged("GeolocalizacionFecha");
                }
            }
        }

        /// <summary>
        /// AlbaranesCantidad, BultosCantidad and DepartamentoCodigo are set by neither constructor.
        /// They start at 0, 0 and null.
        /// </summary>
        private int _albaranesCantidad;
        /// <summary>
        /// AlbaranesCantidad and BultosCantidad are stored counts. Neither is computed from Albaran
        /// or from any other property.
        /// </summary>
        public int AlbaranesCantidad
        {
            get { return _albaranesCantidad; }
            set
            {
                if (value != _albaranesCantidad)
                {
                    _albaranesCantidad = value;
                    OnPropertyChanged("AlbaranesCantidad");
                }
            }
        }
        private int _bultosCantidad;
        public int BultosCantidad
        {
            get { return _bultosCantidad; }
            set
            {
                if (value != _bultosCantidad)
                {
                    _bultosCantidad = value;
                    OnPropertyChanged("BultosCantidad");
                }
            }
        }

        private string _departamentoCodigo;
        /// <summary>
        /// DepartamentoCodigo is compared ordinally, so null and string.Empty count as different
        /// values.
        /// </summary>
        public string DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set
            {
                if (value != _departamentoCodigo)
                {
                    _departamentoCodigo = value;
                    OnPropertyChanged("DepartamentoCodigo");
                }
            }
        }
        /// <summary>
        /// Codigo del Artículo del servicio.
        /// </summary>
        public string ArticuloServ { get; set; }
        /// <summary>
        /// Fecha del servicio.
        /// </summary>
        public DateTime FechaServicio { get; set; }

        private string _mensajeroObservaciones;
        /// <summary>
        /// MensajeroObservaciones is kept apart from Observaciones, and neither setter writes the
        /// other.
        /// </summary>
        public string MensajeroObservaciones
        {
            get { return _mensajeroObservaciones; }
            set
            {
                if (value != _mensajeroObservaciones)
                {
                    _mensajeroObservaciones = value;
                    OnPropertyChanged("MensajeroObservaciones");
                }
            }
        }


        private string _dniRecepcion;
        /// <summary>
        /// DniRecepcion and NombreRecepcion take any text, and no format check is made on the DNI.
        /// </summary>
        public string DniRecepcion
        {
            get { return _dniRecepcion; }
            set
            {
                if (value != _dniRecepcion)
                {
                    _dniRecepcion = value;
                    OnPropertyChanged("DniRecepcion");
                }
            }
        }
        private string _nombreRecepcion;
        public string NombreRecepcion
        {
            get { return _nombreRecepcion; }
            set
            {
                if (value != _nombreRecepcion)
                {
                    _nombreRecepcion = value;
                    OnPropertyChanged("NombreRecepcion");
                }
            }
        }
        /// <summary>
        /// Rebuilt on every read from Via, Direccion, Numero and Piso, skipping null or empty
        /// parts. It raises no change notification of its own when a part changes. Example: "C/",
        /// "Mayor", "5", "2B" gives "C/ Mayor 5, 2B". With Via empty, the leading space is trimmed
        /// away, giving "Mayor 5, 2B".
        /// </summary>
        public string DireccionCompleta
        {
            get
            {
                // Each part is appended only when it is non-empty. Via "C/" with only Piso "2B"
                // also set gives "C/, 2B", with no space before the comma.
                string direccioncompleta = "";
                if (!String.IsNullOrEmpty(Via))
                {
                    direccioncompleta += Via;
                }

                if (!String.IsNullOrEmpty(Direccion))
                {
                    // Each later part brings its own leading separator, so with Via empty the text
                    // starts with a space until Trim removes it. Numero "5" alone gives " 5", then
                    // "5".
                    direccioncompleta += " " + Direccion;
                }

                if (!String.IsNullOrEmpty(Numero))
                {
                    direccioncompleta += " " + Numero;
                }

                // Trim removes only whitespace. With Piso as the only part set, the result keeps
                // its leading comma, e.g. ", 2B".
                if (!String.IsNullOrEmpty(Piso))
                {
                    direccioncompleta += ", " + Piso;
                }

                // Trim also strips whitespace that came from the parts themselves at either end,
                // so Via " C/" reads as "C/ ...".
                return direccioncompleta.Trim();
            }
        }

        /// <summary>
        /// Shallow copy made without running a constructor. Every field, including those declared
        /// in BaseVO, is copied as is, so any reference held by a field is shared with the
        /// original. String fields are immutable, so setting them on the copy leaves the original
        /// unchanged.
        /// </summary>
        public object Clone()
        {
            // The copy also carries the current Minutos, Restante and Albaran, because neither a
            // constructor nor LLamadaDireccion2VO runs to reset them.
            return (LLamadaDireccionVO)this.MemberwiseClone();
        }
    }
}
