/*
 * Holds one address record tied to a client code: place and street fields, contact details, a
 * distance in km, three flags, and four plain string columns used on import. Each backed
 * property's setter returns early on a value equal to the current one; otherwise it stores the
 * value and passes the property name to OnPropertyChanged from BaseVO. DireccionCompleta rebuilds
 * a one-line street address from four of those fields on every read. Clone gives a shallow copy
 * with the same runtime type.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Implements ICloneable through Clone below, while the base class supplies the
    /// OnPropertyChanged method that every backed setter calls.
    /// </summary>
    public class DireccionVO : BaseVO, System.ICloneable
    {
        /// <summary>
        /// Backing fields for the checked properties; only the constructors and the matching
        /// setters write them.
        /// </summary>
        private string _clienteCodigo;
        private string _codigo;
        private string _nombre;
        private string _provincia;
        private string _poblacion;
        private string _pais;
        private string _codigoPostal;
        private string _via;
        private string _direccion;
        private string _numero;
        private string _piso;
        private string _telefono;
        private string _zona;
        private string _email;
        private string _web;
        private string _referencia1;
        private string _referencia2;
        private string _observaciones;
        private string _identificacion;
        private string _contacto;
        private string _movil;
        private decimal _km;
        private bool _internacional;
        /// <summary>
        /// Neither constructor sets the two notification flags, so they begin false by the language
        /// default, and the long constructor has no parameter for them.
        /// </summary>
        private bool _notificacionesSMS;
        private bool _notificacionesEmail;

        /// <summary>
        /// Starts every string field empty rather than null, so DireccionCompleta and the setters'
        /// equality checks see empty text on a fresh object; the four auto-properties are not
        /// touched here and begin null.
        /// </summary>
        public DireccionVO()
        {
            _clienteCodigo = string.Empty;
            _codigo = string.Empty;
            _nombre = string.Empty;
            _provincia = string.Empty;
            _poblacion = string.Empty;
            _pais = string.Empty;
            _codigoPostal = string.Empty;
            _via = string.Empty;
            _direccion = string.Empty;
            _numero = string.Empty;
            _piso = string.Empty;
            _telefono = string.Empty;
            _zona = string.Empty;
            _email = string.Empty;
            _web = string.Empty;
            _referencia1 = string.Empty;
            _referencia2 = string.Empty;
            _observaciones = string.Empty;
            _identificacion = string.Empty;
            _contacto = string.Empty;
            _movil = string.Empty;
            _km = default(decimal);
            _internacional = false;
        }

        /// <summary>
        /// Copies each argument straight into its field without going through the setters, so
        /// OnPropertyChanged is never called and null arguments stay null; arguments are positional
        /// in field order, with Km and Internacional last.
        /// </summary>
        public DireccionVO(string _ClienteCodigo, string _Codigo, string _Nombre, string _Provincia, string _Poblacion, string _Pais, string _CodigoPostal, string _Via, string _Direccion, string _Numero, string _Piso, string _Telefono, string _Zona, string _Email, string _Web, string _Referencia1, string _Referencia2, string _Observaciones, string _Identificacion, string _Contacto, string _Movil, decimal _Km, bool _Internacional)
        {
            _clienteCodigo = _ClienteCodigo;
            _codigo = _Codigo;
            _nombre = _Nombre;
            _provincia = _Provincia;
            _poblacion = _Poblacion;
            _pais = _Pais;
            _codigoPostal = _CodigoPostal;
            _via = _Via;
            _direccion = _Direccion;
            _numero = _Numero;
            _piso = _Piso;
            _telefono = _Telefono;
            _zona = _Zona;
            _email = _Email;
            _web = _Web;
            _referencia1 = _Referencia1;
            _referencia2 = _Referencia2;
            _observaciones = _Observaciones;
            _identificacion = _Identificacion;
            _contacto = _Contacto;
            _movil = _Movil;
            _km = _Km;
            _internacional = _Internacional;
        }

        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                // String == compares by value, so assigning equal text held in a different
                // instance returns here without a notification; every backed setter below follows
                // the same pattern.
                if (value == _clienteCodigo) return;
                _clienteCodigo = value;
                // Called only after the field is updated, so anything OnPropertyChanged reads back
                // from ClienteCodigo already sees the new value.
                OnPropertyChanged(nameof(ClienteCodigo));
            }
        }

        public string Codigo
        {
            get { return _codigo; }
            set
            {
                if (value == _codigo) return;
                _codigo = value;
                OnPropertyChanged(nameof(Codigo));
            }
        }

        public string Nombre
        {
            get { return _nombre; }
            set
            {
                if (value == _nombre) return;
                _nombre = value;
                OnPropertyChanged(nameof(Nombre));
            }
        }

        public string Provincia
        {
            get { return _provincia; }
            set
            {
                if (value == _provincia) return;
                _provincia = value;
                OnPropertyChanged(nameof(Provincia));
            }
        }

        public string Poblacion
        {
            get { return _poblacion; }
            set
            {
                if (value == _poblacion) return;
                _poblacion = value;
                OnPropertyChanged(nameof(Poblacion));
            }
        }

        public string Pais
        {
            get { return _pais; }
            set
            {
                if (value == _pais) return;
                _pais = value;
                OnPropertyChanged(nameof(Pais));
            }
        }

        public string CodigoPostal
        {
            get { return _codigoPostal; }
            set
            {
                if (value == _codigoPostal) return;
                _codigoPostal = value;
                OnPropertyChanged(nameof(CodigoPostal));
            }
        }

        public string Via
        {
            get { return _via; }
            set
            {
                if (value == _via) return;
                _via = value;
                OnPropertyChanged(nameof(Via));
            }
        }

        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (value == _direccion) return;
                _direccion = value;
                OnPropertyChanged(nameof(Direccion));
            }
        }

        public string Numero
        {
            get { return _numero; }
            set
            {
                if (value == _numero) return;
                _numero = value;
                OnPropertyChanged(nameof(Numero));
            }
        }

        public string Piso
        {
            get { return _piso; }
            set
            {
                if (value == _piso) return;
                _piso = value;
                OnPropertyChanged(nameof(Piso));
            }
        }

        public string Telefono
        {
            get { return _telefono; }
            set
            {
                if (value == _telefono) return;
                _telefono = value;
                OnPropertyChanged(nameof(Telefono));
            }
        }

        public string Zona
        {
            get { return _zona; }
            set
            {
                if (value == _zona) return;
                _zona = value;
                OnPropertyChanged(nameof(Zona));
            }
        }

        public string Email
        {
            get { return _email; }
            set
            {
                if (value == _email) return;
                _email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        public string Web
        {
            get { return _web; }
            set
            {
                if (value == _web) return;
                _web = value;
                OnPropertyChanged(nameof(Web));
            }
        }

        public string Referencia1
        {
            get { return _referencia1; }
            set
            {
                if (value == _referencia1) return;
                _referencia1 = value;
                OnPropertyChanged(nameof(Referencia1));
            }
        }

        public string Referencia2
        {
            get { return _referencia2; }
            set
            {
                if (value == _referencia2) return;
                _referencia2 = value;
                OnPropertyChanged(nameof(Referencia2));
            }
        }

        public string Observaciones
        {
            get { return _observaciones; }
            set
            {
                if (value == _observaciones) return;
                _observaciones = value;
                OnPropertyChanged(nameof(Observaciones));
            }
        }

        public string Identificacion
        {
            get { return _identificacion; }
            set
            {
                if (value == _identificacion) return;
                _identificacion = value;
                OnPropertyChanged(nameof(Identificacion));
            }
        }

        public string Contacto
        {
            get { return _contacto; }
            set
            {
                if (value == _contacto) return;
                _contacto = value;
                OnPropertyChanged(nameof(Contacto));
            }
        }

        public string Movil
        {
            get { return _movil; }
            set
            {
                if (value == _movil) return;
                _movil = value;
                OnPropertyChanged(nameof(Movil));
            }
        }

        // Columnas de la importación de direcciones habituales (DireccionesHabitualesImportarGridTools).
        public string DescripcionUrbana { get; set; }
        /// <summary>
        /// Like DescripcionUrbana, these auto-properties have no equality check and no
        /// OnPropertyChanged call, and they start null, not empty, because neither constructor
        /// assigns them.
        /// </summary>
        public string Habitante { get; set; }
        public string Localidad { get; set; }
        public string Safekat { get; set; }

        public decimal Km
        {
            get { return _km; }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 5.0 while the field holds
                // 5.00 counts as no change and keeps the old representation.
                if (value == _km) return;
                _km = value;
                OnPropertyChanged(nameof(Km));
            }
        }

        public bool Internacional
        {
            get { return _internacional; }
            set
            {
                if (value == _internacional) return;
                _internacional = value;
                OnPropertyChanged(nameof(Internacional));
            }
        }

        public bool NotificacionesSMS
        {
            get { return _notificacionesSMS; }
            set
            {
                if (value == _notificacionesSMS) return;
                _notificacionesSMS = value;
                OnPropertyChanged(nameof(NotificacionesSMS));
            }
        }

        public bool NotificacionesEmail
        {
            get { return _notificacionesEmail; }
            set
            {
                if (value == _notificacionesEmail) return;
                _notificacionesEmail = value;
                OnPropertyChanged(nameof(NotificacionesEmail));
            }
        }

        /// <summary>
        /// MemberwiseClone runs no constructor and copies every field, including any declared in
        /// BaseVO, into a new object of the same runtime type; the shared references here are
        /// immutable strings, so changing a property on the copy leaves the original as it was.
        /// </summary>
        public object Clone()
        {
            return (DireccionVO)this.MemberwiseClone();
        }

        /// <summary>
        /// Built fresh on each read and never stored; no setter passes this name to
        /// OnPropertyChanged, so a change to Via, Direccion, Numero or Piso is reported only under
        /// that field's own name.
        /// </summary>
        public string DireccionCompleta
        {
            get
            {
                string resultado = "";
                // The result starts as an empty string and Via is added without a leading space,
                // while each later piece gets one; if Via is null or empty, the result begins with
                // a space that Trim removes at the end.
                if (!string.IsNullOrEmpty(this.Via)) resultado += this.Via;
                // Example: Via "C/", Direccion "Mayor", Numero empty, Piso "3B" gives "C/", then
                // "C/ Mayor", no change, then "C/ Mayor 3B".
                if (!string.IsNullOrEmpty(this.Direccion)) resultado += " " + this.Direccion;
                if (!string.IsNullOrEmpty(this.Numero)) resultado += " " + this.Numero;
                if (!string.IsNullOrEmpty(this.Piso)) resultado += " " + this.Piso;

                // Trim only strips the ends, so a whitespace-only piece, which IsNullOrEmpty lets
                // through, still leaves extra spaces in the middle; with all four pieces null or
                // empty the result is an empty string.
                return resultado.Trim();
            }
        }
    }
}
