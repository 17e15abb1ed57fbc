/*
 * Stores one staff record in private fields, each exposed through a property whose setter stores
 * the value and calls the inherited OnPropertyChanged only when the value differs. The default
 * constructor fills strings with String.Empty and dates with UbConstantes.FechaBase. The full
 * constructor copies its arguments as they are. The string constants name the columns of the
 * Personal table, and their values, not their identifiers, match the properties. Further
 * auto-properties carry extra table and grid columns without any notification. Clone returns a
 * shallow copy of every field, including those behind the auto-properties.
 */
using System;
using Beltatra.Commons.VO;
using System.ComponentModel.DataAnnotations;
using SkiaSharp;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Staff member record holding identity, address, contact, login, role flags and the codes of
    /// the assigned vehicle and rates. Each setter raises OnPropertyChanged with its own property
    /// name, and only when the value really changes, so assigning the current value produces no
    /// event.
    /// </summary>
    public class PersonaVO : BaseVO, ICloneable
    {
        /// <summary>
        /// Backing fields for the notifying properties. The constructors and Clone write these
        /// fields directly, so those paths skip the setters and raise no change events.
        /// </summary>
        private string _codigo;
        private string _nombre;
        private string _apellido;
        private string _dNI;
        /// <summary>
        /// _nacimiento, _alta and _baja are DateTime, a value type, so they can never be null,
        /// unlike the string fields.
        /// </summary>
        private DateTime _nacimiento;
        private string _via;
        private string _direccion;
        private string _numero;
        private string _piso;
        private string _poblacion;
        private string _provincia;
        private string _codigoPostal;
        private string _telefono;
        private string _telefono2;
        private string _email;
        private string _web;
        private DateTime _alta;
        private DateTime _baja;
        private string _foto;
        private string _usuario;
        private string _clave;
        private string _privilegios;
        private bool _administrador;
        private bool _administrativo;
        private bool _jefeTrafico;
        private bool _mensajero;
        /// <summary>
        /// _fenlarexl feeds the Fenlarexl property, whose column constant is colExterno rather than
        /// a name built from Fenlarexl.
        /// </summary>
        private bool _fenlarexl;
        private bool _mozo;
        private bool _autonomo;
        private bool _limpieza;
        private bool _otro;
        private string _otroDescripcion;
        private string _pais;
        private string _vehiculoCodigo;
        private string _tarifaMensajeroCodigo;
        private string _tarifaFenlarexlCodigo;
        private bool _ControlMercancia;

        #region Columnas de la tabla Personal
        // Nombre de cada columna de la tabla Personal (PersonalDAL). Cada columna se carga en la
        // propiedad de su mismo nombre, así que una columna con propiedad propia lleva ese nombre.
        public const string colVallaraId = "Id";
        /// <summary>
        /// The identifier and the value of a constant may differ, and only the value names the
        /// column. colDescripcion, for instance, holds Nombre, so that column belongs to the Nombre
        /// property.
        /// </summary>
        public const string colCodigo = "Codigo";
        /// <summary>
        /// The value Nombre matches the Nombre property, even though the constant is called
        /// colDescripcion.
        /// </summary>
        public const string colDescripcion = "Nombre";
        public const string colApellido = "Apellido";
        public const string colApellido2 = "Apellido2";
        public const string colNacimiento = "Nacimiento";
        public const string colDni = "DNI";
        /// <summary>
        /// Column Direccion lines up with the Direccion property. Via, Numero and Piso have no
        /// column constant in this list.
        /// </summary>
        public const string colDomicilio = "Direccion";
        public const string colPoblacion = "Poblacion";
        /// <summary>
        /// Column Provincia feeds the Provincia property despite the constant's name. colPaisCodigo
        /// and the Pais property pair up in the same way.
        /// </summary>
        public const string colProvinciaCodigo = "Provincia";
        public const string colCodigoPostal = "CodigoPostal";
        public const string colPaisCodigo = "Pais";
        public const string colLenguajeCodigo = "LenguajeCodigo";
        public const string colTelefono = "Telefono";
        public const string colEmail = "Email";
        public const string colUsuario = "Usuario";
        public const string colClave = "Clave";
        /// <summary>
        /// The value Privilegios matches the Privilegios property, which holds the whole column as
        /// a single string that this class never splits or interprets.
        /// </summary>
        public const string colPermisos = "Privilegios";
        public const string colAlta = "Alta";
        public const string colBaja = "Baja";
        public const string colComentarios = "Comentarios";
        /// <summary>
        /// These two values equal the property names TarifaMensajeroCodigo and
        /// TarifaFenlarexlCodigo exactly, so no renaming sits between column and property.
        /// </summary>
        public const string colTarifaMensajero = "TarifaMensajeroCodigo";
        public const string colTarifaFenlarexl = "TarifaFenlarexlCodigo";
        public const string colObservaciones = "Observaciones";
        public const string colActivo = "Activo";
        /// <summary>
        /// The columns below map to two kinds of property. Mensajero, Fenlarexl, Administrador and
        /// VehiculoCodigo go to notifying properties, while Movil, UserWeb, Representante, Cliente
        /// and Telefonista go to plain auto-properties.
        /// </summary>
        public const string colMovil = "Movil";
        public const string colUserWeb = "UserWeb";
        public const string colRepresentante = "Representante";
        public const string colCliente = "Cliente";
        public const string colMensajero = "Mensajero";
        /// <summary>
        /// The value Fenlarexl matches the Fenlarexl property, even though the constant is called
        /// colExterno.
        /// </summary>
        public const string colExterno = "Fenlarexl";
        public const string colTelefonista = "Telefonista";
        public const string colAdministrador = "Administrador";
        public const string colVehiculoCodigo = "VehiculoCodigo";
        public const string colOperador = "Operador";
        public const string colFPCobroCodigo = "FPCobroCodigo";
        /// <summary>
        /// The start and end of the series are two separate strings, and nothing here checks that
        /// one comes before the other.
        /// </summary>
        public const string colSerieFC_Ini = "SerieFC_Ini";
        public const string colSerieFC_Fin = "SerieFC_Fin";
        /// <summary>
        /// Both map to DateTime auto-properties that start at default(DateTime), not at
        /// UbConstantes.FechaBase.
        /// </summary>
        public const string colUltimaRecogida = "UltimaRecogida";
        public const string colUltimaDistribucion = "UltimaDistribucion";
        /// <summary>
        /// Tienda maps to a bool property and TiendaAdministrador to a string property, although
        /// the two column names look alike.
        /// </summary>
        public const string colTienda = "Tienda";
        public const string colTiendaAdministrador = "TiendaAdministrador";
        #endregion

        /// <summary>
        /// All strings start as String.Empty, not null, so text fields can be read and compared
        /// without null checks. The three dates start at UbConstantes.FechaBase, so a test for
        /// "date not entered" should compare against that constant rather than default(DateTime).
        /// </summary>
        public PersonaVO()
        {
            this._codigo = String.Empty;
            this._nombre = String.Empty;
            this._apellido = String.Empty;
            this._dNI = String.Empty;
            this._nacimiento = UbConstantes.FechaBase;
            this._via = String.Empty;
            this._direccion = String.Empty;
            this._numero = String.Empty;
            this._piso = String.Empty;
            this._poblacion = String.Empty;
            this._provincia = String.Empty;
            this._codigoPostal = String.Empty;
            this._telefono = String.Empty;
            this._telefono2 = String.Empty;
            this._email = String.Empty;
            this._web = String.Empty;
            this._alta = UbConstantes.FechaBase;
            this._baja = UbConstantes.FechaBase;
            this._foto = String.Empty;
            this._usuario = String.Empty;
            this._clave = String.Empty;
            this._privilegios = String.Empty;
            // These false assignments equal the bool default, so they only make the starting state
            // explicit. Removing them would change nothing.
            this._administrador = false;
            this._administrativo = false;
            this._jefeTrafico = false;
            this._mensajero = false;
            this._fenlarexl = false;
            this._mozo = false;
            this._autonomo = false;
            this._limpieza = false;
            this._otro = false;
            this._otroDescripcion = String.Empty;
            this._pais = String.Empty;
            this._vehiculoCodigo = String.Empty;
            this._tarifaMensajeroCodigo = String.Empty;
            this._tarifaFenlarexlCodigo = String.Empty;
        }

        /// <summary>
        /// Arguments are copied straight into the fields, with no validation, no null-to-empty
        /// conversion and no change notifications. A null string argument leaves that property
        /// null, unlike the default constructor. ControlMercancia is not a parameter here, so it
        /// starts false.
        /// </summary>
        public PersonaVO(string _Codigo, string _Nombre, string _Apellido, string _DNI, DateTime _Nacimiento, string _Via, string _Direccion,
            string _Numero, string _Piso, string _Poblacion, string _Provincia, string _CodigoPostal, string _Telefono, string _Telefono2,
            string _Email, string _Web, DateTime _Alta, DateTime _Baja, string _Foto, string _Usuario, string _Clave, string _Privilegios,
            bool _Administrador, bool _Administrativo, bool _JefeTrafico, bool _Mensajero, bool _Fenlarexl, bool _Mozo, bool _Autonomo,
            bool _Limpieza, bool _Otro, string _OtroDescripcion, string _Pais, string _VehiculoCodigo, string _TarifaMensajeroCodigo,
            string _TarifaFenlarexlCodigo)
        {
            // Parameters are assigned in declaration order. Many neighbours share a type, such as
            // Telefono and Telefono2 or Alta and Baja, so a call that swaps two of them still
            // compiles and stores each value in the other's field.
            this._codigo = _Codigo;
            this._nombre = _Nombre;
            this._apellido = _Apellido;
            this._dNI = _DNI;
            this._nacimiento = _Nacimiento;
            this._via = _Via;
            this._direccion = _Direccion;
            this._numero = _Numero;
            this._piso = _Piso;
            this._poblacion = _Poblacion;
            this._provincia = _Provincia;
            this._codigoPostal = _CodigoPostal;
            this._telefono = _Telefono;
            this._telefono2 = _Telefono2;
            this._email = _Email;
            this._web = _Web;
            // To mark dates as unset the way the default constructor does, a caller must pass
            // UbConstantes.FechaBase. default(DateTime) would be stored as it is.
            this._alta = _Alta;
            this._baja = _Baja;
            this._foto = _Foto;
            this._usuario = _Usuario;
            this._clave = _Clave;
            this._privilegios = _Privilegios;
            this._administrador = _Administrador;
            this._administrativo = _Administrativo;
            this._jefeTrafico = _JefeTrafico;
            this._mensajero = _Mensajero;
            this._fenlarexl = _Fenlarexl;
            this._mozo = _Mozo;
            this._autonomo = _Autonomo;
            this._limpieza = _Limpieza;
            this._otro = _Otro;
            this._otroDescripcion = _OtroDescripcion;
            this._pais = _Pais;
            this._vehiculoCodigo = _VehiculoCodigo;
            this._tarifaMensajeroCodigo = _TarifaMensajeroCodigo;
            this._tarifaFenlarexlCodigo = _TarifaFenlarexlCodigo;
        }

        /// <summary>
        /// Codigo is text, so codes such as 007 and 7 are different values to the setter's equality
        /// test and to any lookup by code.
        /// </summary>
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // String == compares contents ordinally and accepts null on either side, so the
                // same text again, or null over null, raises nothing. Null and String.Empty count
                // as different, so replacing one with the other does raise.
                if (value == this._codigo) return;
                this._codigo = value;
                // The literal must match the property name exactly. If the property is renamed
                // without changing this text, listeners stop seeing the change.
                OnPropertyChanged("Codigo");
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
                if (value == this._nombre) return;
                this._nombre = value;
                OnPropertyChanged("Nombre");
            }

        }
   
        public string Apellido
        {
            get
            {
                return _apellido;
            }
            set
            {
                // Only this surname notifies. Apellido2 is a separate auto-property that raises
                // nothing when assigned.
                if (value == this._apellido) return;
                this._apellido = value;
                OnPropertyChanged("Apellido");
            }

        }

        public string DNI
        {
            get
            {
                return _dNI;
            }
            set
            {
                // Whitespace counts in the comparison: " X" and "X" are unequal. Values must be
                // trimmed before assignment if repeated input is to stay silent.
                if (value == this._dNI) return;
                this._dNI = value;
                OnPropertyChanged("DNI");
            }

        }

        public DateTime Nacimiento
        {
            get
            {
                return _nacimiento;
            }
            set
            {
                // DateTime == compares ticks only and ignores Kind. Assigning the same instant
                // with a different Kind counts as no change, and the stored Kind stays as it was.
                if (value == this._nacimiento) return;
                this._nacimiento = value;
                OnPropertyChanged("Nacimiento");
            }

        }

        public string Via
        {
            get
            {
                return _via;
            }
            set
            {
                // The comparison is ordinal and case-sensitive, so changing calle to Calle counts
                // as a change and raises Via.
                if (value == this._via) return;
                this._via = value;
                OnPropertyChanged("Via");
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
                if (value == this._direccion) return;
                this._direccion = value;
                OnPropertyChanged("Direccion");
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
                // Numero is text, not a number, so 12 and 012 are kept as entered and compare
                // unequal.
                if (value == this._numero) return;
                this._numero = value;
                OnPropertyChanged("Numero");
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
                if (value == this._piso) return;
                this._piso = value;
                OnPropertyChanged("Piso");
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
                if (value == this._poblacion) return;
                this._poblacion = value;
                OnPropertyChanged("Poblacion");
            }

        }

        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                if (value == this._provincia) return;
                this._provincia = value;
                OnPropertyChanged("Provincia");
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
                // Held as text, so leading zeros survive. Parsing it to an integer would turn
                // 08001 into 8001.
                if (value == this._codigoPostal) return;
                this._codigoPostal = value;
                OnPropertyChanged("CodigoPostal");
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
                // Telefono and Telefono2 are independent. Clearing Telefono leaves Telefono2 as it
                // was.
                if (value == this._telefono) return;
                this._telefono = value;
                OnPropertyChanged("Telefono");
            }

        }

        public string Telefono2
        {
            get
            {
                return _telefono2;
            }
            set
            {
                if (value == this._telefono2) return;
                this._telefono2 = value;
                OnPropertyChanged("Telefono2");
            }

        }

        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                // No address format check happens here. Any string, including null, is accepted
                // and stored.
                if (value == this._email) return;
                this._email = value;
                OnPropertyChanged("Email");
            }
        }

        public string Web
        {
            get
            {
                return _web;
            }
            set
            {
                if (value == this._web) return;
                this._web = value;
                OnPropertyChanged("Web");
            }

        }

        /// <summary>
        /// Alta and Baja are independent. Nothing here requires Baja to fall after Alta, and both
        /// keep whatever is assigned.
        /// </summary>
        public DateTime Alta
        {
            get
            {
                return _alta;
            }
            set
            {
                if (value == this._alta) return;
                this._alta = value;
                OnPropertyChanged("Alta");
            }

        }

        public DateTime Baja
        {
            get
            {
                return _baja;
            }
            set
            {
                if (value == this._baja) return;
                this._baja = value;
              OnPropertyChanged("Baja");
            }

        }

        public string Foto
        {
            get
            {
                return _foto;
            }
            set
            {
                // The value is only stored and compared as a string. This class never opens or
                // checks it.
                if (value == this._foto) return;
                this._foto = value;
                OnPropertyChanged("Foto");
            }

        }

        public string Usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                // No uniqueness check happens here, so two instances can hold the same Usuario.
                if (value == this._usuario) return;
                this._usuario = value;
                OnPropertyChanged("Usuario");
            }

        }

        public string Clave
        {
            get
            {
                return _clave;
            }
            set
            {
                // The value is stored and compared exactly as given. The setter transforms
                // nothing.
                if (value == this._clave) return;
                this._clave = value;
                OnPropertyChanged("Clave");
            }

        }

        public string Privilegios
        {
            get
            {
                return _privilegios;
            }
            set
            {
                if (value == this._privilegios) return;
                this._privilegios = value;
                OnPropertyChanged("Privilegios");
            }
        }

        /// <summary>
        /// The role flags are separate booleans. Several can be true at once, and setting one never
        /// clears the others.
        /// </summary>
        public bool Administrador
        {
            get
            {
                return _administrador;
            }
            set
            {
                // For a bool, only a flip passes the test. Setting true on an instance that is
                // already true raises nothing, while setting true and then false raises two
                // events.
                if (value == this._administrador) return;
                this._administrador = value;
                OnPropertyChanged("Administrador");
            }

        }

        public bool Administrativo
        {
            get
            {
                return _administrativo;
            }
            set
            {
                if (value == this._administrativo) return;
                this._administrativo = value;
                OnPropertyChanged("Administrativo");
            }

        }

        public bool JefeTrafico
        {
            get
            {
                return _jefeTrafico;
            }
            set
            {
                if (value == this._jefeTrafico) return;
                this._jefeTrafico = value;
                OnPropertyChanged("JefeTrafico");
            }

        }

        public bool Mensajero
        {
            get
            {
                return _mensajero;
            }
            set
            {
                // Turning this flag off leaves TarifaMensajeroCodigo as it was, because the two
                // are not linked here.
                if (value == this._mensajero) return;
                this._mensajero = value;
                OnPropertyChanged("Mensajero");
            }

        }

        public bool Fenlarexl
        {
            get
            {
                return _fenlarexl;
            }
            set
            {
                // Turning this flag off leaves TarifaFenlarexlCodigo as it was, because the flag
                // and the code are not linked here.
                if (value == this._fenlarexl) return;
                this._fenlarexl = value;
                OnPropertyChanged("Fenlarexl");
            }

        }

        public bool Mozo
        {
            get
            {
                return _mozo;
            }
            set
            {
                if (value == this._mozo) return;
                this._mozo = value;
                OnPropertyChanged("Mozo");
            }

        }

        public bool Autonomo
        {
            get
            {
                return _autonomo;
            }
            set
            {
                if (value == this._autonomo) return;
                this._autonomo = value;
                OnPropertyChanged("Autonomo");
            }

        }

        public bool Limpieza
        {
            get
            {
                return _limpieza;
            }
            set
            {
                if (value == this._limpieza) return;
                this._limpieza = value;
                OnPropertyChanged("Limpieza");
            }

        }

        public bool Otro
        {
            get
            {
                return _otro;
            }
            set
            {
                if (value == this._otro) return;
                this._otro = value;
                OnPropertyChanged("Otro");
            }

        }

        /// <summary>
        /// This text is stored whether Otro is true or false. The two properties are not tied
        /// together here.
        /// </summary>
        public string OtroDescripcion
        {
            get
            {
                return _otroDescripcion;
            }
            set
            {
                if (value == this._otroDescripcion) return;
                this._otroDescripcion = value;
                OnPropertyChanged("OtroDescripcion");
            }

        }

        public string Pais
        {
            get
            {
                return _pais;
            }
            set
            {
                if (value == this._pais) return;
                this._pais = value;
                OnPropertyChanged("Pais");
            }

        }

        /// <summary>
        /// VehiculoCodigo, TarifaMensajeroCodigo and TarifaFenlarexlCodigo hold codes as plain
        /// text. This class does not check that they match any existing record.
        /// </summary>
        public string VehiculoCodigo
        {
            get
            {
                return _vehiculoCodigo;
            }
            set
            {
                if (value == this._vehiculoCodigo) return;
                this._vehiculoCodigo = value;
                OnPropertyChanged("VehiculoCodigo");
            }
        }

        public string TarifaMensajeroCodigo
        {
            get
            {
                return _tarifaMensajeroCodigo;
            }
            set
            {
                if (value == this._tarifaMensajeroCodigo) return;
                this._tarifaMensajeroCodigo = value;
                OnPropertyChanged("TarifaMensajeroCodigo");
            }

        }

        public string TarifaFenlarexlCodigo
        {
            get
            {
                return _tarifaFenlarexlCodigo;
            }
            set
            {
                if (value == this._tarifaFenlarexlCodigo) return;
                this._tarifaFenlarexlCodigo = value;
                OnPropertyChanged("TarifaFenlarexlCodigo");
            }
        }

        /// <summary>
        /// Neither constructor sets this flag, so every new instance has it false until it is
        /// assigned.
        /// </summary>
        public bool ControlMercancia
        {
            get
            {
                return _ControlMercancia;
            }
            set
            {
                // The column list above has no constant for this flag.
                if (value == this._ControlMercancia) return;
                this._ControlMercancia = value;
                OnPropertyChanged("ControlMercancia");
            }

        }

        // Columnas de la tabla Personal que sólo se leen y se guardan.
        public string Apellido2 { get; set; }
        /// <summary>
        /// These auto-properties have no equality check and no OnPropertyChanged call, so anything
        /// listening for property changes hears nothing when they are assigned.
        /// </summary>
        public string LenguajeCodigo { get; set; }
        public string Comentarios { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// Bool auto-properties start false, and neither constructor sets them.
        /// </summary>
        public bool Movil { get; set; }
        public bool UserWeb { get; set; }
        public bool Representante { get; set; }
        public bool Cliente { get; set; }
        public bool Telefonista { get; set; }
        public bool Operador { get; set; }
        /// <summary>
        /// String auto-properties start null, not String.Empty, because neither constructor assigns
        /// them. The notifying strings, by contrast, start empty after the default constructor.
        /// </summary>
        public string FPCobroCodigo { get; set; }
        public string SerieFC_Ini { get; set; }
        public string SerieFC_Fin { get; set; }
        /// <summary>
        /// DateTime auto-properties start at default(DateTime), not at UbConstantes.FechaBase, so a
        /// test for an unset date here differs from the one for Nacimiento, Alta and Baja.
        /// </summary>
        public DateTime UltimaRecogida { get; set; }
        public DateTime UltimaDistribucion { get; set; }
        public bool Tienda { get; set; }
        /// <summary>
        /// A string, while Tienda just above is a bool. Both start unset, since no constructor
        /// assigns them.
        /// </summary>
        public string TiendaAdministrador { get; set; }

        // Columnas que lee la rejilla del personal (PersonalGridTools); el DAL no las llena.
        public string TelefonoTrabajo { get; set; }
        /// <summary>
        /// Like the other grid columns, this starts null and raises no change event when assigned.
        /// </summary>
        public string SIP { get; set; }
        public string CorreoCorporativo { get; set; }
        /// <summary>
        /// Ignifugo and Residente are strings, not bools, so whatever text is assigned is kept as
        /// it is.
        /// </summary>
        public string Ignifugo { get; set; }
        public string Residente { get; set; }
        /// <summary>
        /// The only bool in this group of grid columns, starting false.
        /// </summary>
        public bool DirectorOficina { get; set; }
        /// <summary>
        /// Both dates start at default(DateTime), and Clone copies them along with every other
        /// field, because MemberwiseClone also copies the hidden backing fields of auto-properties.
        /// </summary>
        public DateTime FechaUltimaVacuna { get; set; }
        public DateTime FechaMaxVisitasPed { get; set; }

        //implement IClonable
        public object Clone()
        {

            // MemberwiseClone makes a shallow copy. Every field declared in this class is a
            // string, DateTime or bool, so changing a property on the copy leaves the original's
            // values untouched. Fields inherited from BaseVO are copied as they stand. Callers
            // must cast the returned object back to PersonaVO.
            return this.MemberwiseClone();
        }

    }
}
