/*
 * Holds one address entry of the kind kept in UrbanoServicioFijoVO.Direcciones: codes, names,
 * location parts, phone numbers, a Km figure, an Orden position, a start and limit time and a user
 * code. Each property wraps a private field and, on a real change, passes its own name to the
 * OnPropertyChanged inherited from BaseVO. Both constructors write the fields directly, which
 * skips those notifications for every field but DirTipo. Clone returns a shallow copy.
 */
using System;
using Beltatra.Commons.VO;
using System.ComponentModel.DataAnnotations;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// BaseVO supplies the OnPropertyChanged that every setter here calls; ICloneable is met by
    /// Clone below.
    /// </summary>
    public class UrbanoServicioFijoDireccionVO : BaseVO, ICloneable
    {
        /// <summary>
        /// Gives the fields it lists empty strings, zeros and UbConstantes.FechaBase, so a fresh
        /// object returns no null through those properties.
        /// </summary>
        public UrbanoServicioFijoDireccionVO()
        {
            _urbanoFijoNumero = 0;
            // Unlike the other lines, this one goes through the DirTipo property, so its
            // comparison and OnPropertyChanged call already run during construction whenever
            // Recoger differs from the default value held by _dirTipo.
            DirTipo = LLamadaTipoEn.Recoger;
            _clienteCodigo = string.Empty;
            _nombre = string.Empty;
            _contacto = string.Empty;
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
            _movil = string.Empty;
            _km = 0;
            _orden = 0;
            _observaciones = string.Empty;
            // Both times start at the same UbConstantes.FechaBase, so start and limit are equal on
            // a fresh object.
            _servicioHora = UbConstantes.FechaBase;
            _servicioHoraLimite = UbConstantes.FechaBase;
            _usuarioCodigo = string.Empty;
            
        }

        /// <summary>
        /// Copies each argument into its field as given, with no checks: null strings, negative Km
        /// or Orden, and a limit time earlier than the start time are all stored unchanged. DirTipo
        /// again goes through its setter, so it alone can raise a notification here.
        /// </summary>
        public UrbanoServicioFijoDireccionVO(
            long _UrbanoFijoNumero,
            LLamadaTipoEn _DirTipo,
            string _ClienteCodigo,
            string _Nombre,
            string _Contacto,
            string _Provincia,
            string _Poblacion,
            string _Pais,
            string _CodigoPostal,
            string _Via,
            string _Direccion,
            string _Numero,
            string _Piso,
            string _Telefono,
            string _Zona,
            string _Movil,
            decimal _Km,
            int _Orden,
            string _Observaciones,
            DateTime _ServicioHora,
            DateTime _ServicioHoraLimite,
            string _UsuarioCodigo

        )
        {
            _urbanoFijoNumero = _UrbanoFijoNumero;
            DirTipo = _DirTipo;
            _clienteCodigo = _ClienteCodigo;
            _nombre = _Nombre;
            _contacto = _Contacto;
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
            _movil = _Movil;
            _km = _Km;
            _orden = _Orden;
            _observaciones = _Observaciones;
            _servicioHora = _ServicioHora;
            _servicioHoraLimite = _ServicioHoraLimite;
            _usuarioCodigo = _UsuarioCodigo;

        }

        #region Propiedades

        /// <summary>
        /// Every property below follows one pattern: the setter returns early when the new value
        /// equals the stored one, so a no-op assignment raises nothing; otherwise it stores the
        /// value and raises OnPropertyChanged with a string literal the compiler does not tie to
        /// the property, so a rename must update both.
        /// </summary>
        public long UrbanoFijoNumero
        {
            set
            {
                if (value == _urbanoFijoNumero) return;
                _urbanoFijoNumero = value;
                OnPropertyChanged("UrbanoFijoNumero");
            }
            get { return _urbanoFijoNumero; }
        }

        public LLamadaTipoEn DirTipo
        {
            set
            {
                if (value == _dirTipo) return;
                _dirTipo = value;
                OnPropertyChanged("DirTipo");
            }
            get { return _dirTipo; }
        }

        public string ClienteCodigo
        {
            set
            {
                // String == compares contents ordinally, so assigning "A1" over an equal "A1" from
                // another instance raises nothing, while "a1" counts as a change.
                if (value == _clienteCodigo) return;
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
            get { return _clienteCodigo; }
        }

        public string Nombre
        {
            set
            {
                if (value == _nombre) return;
                _nombre = value;
                OnPropertyChanged("Nombre");
            }
            get { return _nombre; }
        }

        public string Contacto
        {
            set
            {
                if (value == _contacto) return;
                _contacto = value;
                OnPropertyChanged("Contacto");
            }
            get { return _contacto; }
        }

        public string Provincia
        {
            set
            {
                if (value == _provincia) return;
                _provincia = value;
                OnPropertyChanged("Provincia");
            }
            get { return _provincia; }
        }

        public string Poblacion
        {
            set
            {
                if (value == _poblacion) return;
                _poblacion = value;
                OnPropertyChanged("Poblacion");
            }
            get { return _poblacion; }
        }

        public string Pais
        {
            set
            {
                if (value == _pais) return;
                _pais = value;
                OnPropertyChanged("Pais");
            }
            get { return _pais; }
        }

        public string CodigoPostal
        {
            set
            {
                if (value == _codigoPostal) return;
                _codigoPostal = value;
                OnPropertyChanged("CodigoPostal");
            }
            get { return _codigoPostal; }
        }

        public string Via
        {
            set
            {
                if (value == _via) return;
                _via = value;
                OnPropertyChanged("Via");
            }
            get { return _via; }
        }

        public string Direccion
        {
            set
            {
                if (value == _direccion) return;
                _direccion = value;
                OnPropertyChanged("Direccion");
            }
            get { return _direccion; }
        }

        public string Numero
        {
            set
            {
                if (value == _numero) return;
                _numero = value;
                OnPropertyChanged("Numero");
            }
            get { return _numero; }
        }

        public string Piso
        {
            set
            {
                if (value == _piso) return;
                _piso = value;
                OnPropertyChanged("Piso");
            }
            get { return _piso; }
        }

        public string Telefono
        {
            set
            {
                // Stored as free text; no format or length check happens here, and the same holds
                // for Movil.
                if (value == _telefono) return;
                _telefono = value;
                OnPropertyChanged("Telefono");
            }
            get { return _telefono; }
        }

        public string Zona
        {
            set
            {
                if (value == _zona) return;
                _zona = value;
                OnPropertyChanged("Zona");
            }
            get { return _zona; }
        }

        public string Movil
        {
            set
            {
                if (value == _movil) return;
                _movil = value;
                OnPropertyChanged("Movil");
            }
            get { return _movil; }
        }

        public decimal Km
        {
            set
            {
                // Decimal equality ignores scale: with 1.0m stored, assigning 1.00m returns early
                // and the stored value keeps scale 1, so its text form stays "1.0" rather than
                // "1.00".
                if (value == _km) return;
                _km = value;
                OnPropertyChanged("Km");
            }
            get { return _km; }
        }

        public int Orden
        {
            set
            {
                // No range check: zero, negative or repeated Orden values across the addresses of
                // one service are all accepted here.
                if (value == _orden) return;
                _orden = value;
                OnPropertyChanged("Orden");
            }
            get { return _orden; }
        }

        public string Observaciones
        {
            set
            {
                if (value == _observaciones) return;
                _observaciones = value;
                OnPropertyChanged("Observaciones");
            }
            get { return _observaciones; }
        }

        public DateTime ServicioHora
        {
            set
            {
                // DateTime == compares only Ticks, not Kind, so a value that differs only in being
                // Utc versus Local returns early and the old Kind is kept. Neither time setter
                // compares the two times with each other.
                if (value == _servicioHora) return;
                _servicioHora = value;
                OnPropertyChanged("ServicioHora");
            }
            get { return _servicioHora; }
        }

        public DateTime ServicioHoraLimite
        {
            set
            {
                if (value == _servicioHoraLimite) return;
                _servicioHoraLimite = value;
                OnPropertyChanged("ServicioHoraLimite");
            }
            get { return _servicioHoraLimite; }
        }

        public string UsuarioCodigo
        {
            set
            {
                if (value == _usuarioCodigo) return;
                _usuarioCodigo = value;
                OnPropertyChanged("UsuarioCodigo");
            }
            get { return _usuarioCodigo; }
        }

        public string DepartamentoCodigo
        {
            set
            {
                if (value == _departamentoCodigo) return;
                _departamentoCodigo = value;
                OnPropertyChanged("DepartamentoCodigo");
            }
            get { return _departamentoCodigo; }
        }

        #endregion
        #region Clonar

        /// <summary>
        /// MemberwiseClone copies each field, so the copy holds the same string instances as the
        /// original; since strings are immutable, setting a property on either object afterwards
        /// never changes the other.
        /// </summary>
        public object Clone()
        {
            return (UrbanoServicioFijoDireccionVO)this.MemberwiseClone();
        }

        #endregion
        #region Variables
        /// <summary>
        /// Backing fields, written directly only by the constructors and otherwise through the
        /// properties above.
        /// </summary>
        private long _urbanoFijoNumero;
        private LLamadaTipoEn _dirTipo;
        private string _clienteCodigo;
        private string _nombre;
        private string _contacto;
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
        private string _movil;
        private decimal _km;
        private int _orden;
        private string _observaciones;
        private DateTime _servicioHora;
        private DateTime _servicioHoraLimite;
        private string _usuarioCodigo;
        private string _departamentoCodigo;
        #endregion
    }
}
