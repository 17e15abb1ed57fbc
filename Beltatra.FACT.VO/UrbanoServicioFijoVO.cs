/*
 * Describes one fixed service, which its summary calls a repeating one: ClienteCodigo,
 * DepartamentoCodigo, MensajeroCodigo, ArticuloCodigo and VehiculoCodigo, a Referencia, a start
 * and limit time, Minutos and Restante counters, MozoCantidad, seven weekday flags and a
 * BindingList of UrbanoServicioFijoDireccionVO addresses. Properties in the Propiedades region
 * wrap private fields and raise BaseVO's OnPropertyChanged only on a real change; three name
 * properties outside it are auto-properties that raise nothing. Constructors fill the fields
 * directly, the default one also creating an empty address list. Clone makes a shallow copy that
 * shares that list with the original.
 */
using System;
using Beltatra.Commons.VO;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Gestiona un fijo, servicio que se repite.
    /// </summary>
    public class UrbanoServicioFijoVO : BaseVO, ICloneable
    {
        #region Constructor
        /// <summary>
        /// A fresh object has empty code strings, zero counters, all seven day flags false, both
        /// times at UbConstantes.FechaBase and an empty, non-null Direcciones list, so callers can
        /// add addresses at once.
        /// </summary>
        public UrbanoServicioFijoVO()
        {
            _urbanoFijoNumero = 0;
            _clienteCodigo = string.Empty;
            _departamentoCodigo = string.Empty;
            _mensajeroCodigo = string.Empty;
            _articuloCodigo = string.Empty;
            _vehiculoCodigo = string.Empty;
            _referencia = string.Empty;
            _servicioHora = Beltatra.Commons.VO.UbConstantes.FechaBase;
            _servicioHoraLimite = Beltatra.Commons.VO.UbConstantes.FechaBase;
            _minutos = 0;
            _restante = 0;
            _observaciones = string.Empty;
            // Set through the property: _direcciones is still null here, so the setter sees a
            // different reference and raises OnPropertyChanged("Direcciones") during construction.
            Direcciones = new BindingList<UrbanoServicioFijoDireccionVO>();
            _usuarioCodigo = string.Empty;
            _mozoCantidad = 0;
            _lunes = false;
            _martes = false;
            _miercoles = false;
            _jueves = false;
            _viernes = false;
            _sabado = false;
            _domingo = false;
        }

        /// <summary>
        /// Stores each argument as given, with no checks. The address list passed in is kept by
        /// reference, so later changes the caller makes to it show up in this object; passing null
        /// leaves Direcciones null, and the setter returns early because null equals the still-null
        /// field, so no notification fires.
        /// </summary>
        public UrbanoServicioFijoVO(
            long _UrbanoFijoNumero,
            string _ClienteCodigo,
            string _DepartamentoCodigo,
            string _MensajeroCodigo,
            string _ArticuloCodigo,
            string _VehiculoCodigo,
            string _Referencia,
            DateTime _ServicioHora,
            DateTime _ServicioHoraLimite,
            int _Minutos,
            int _Restante,
            string _Observaciones,
             BindingList<UrbanoServicioFijoDireccionVO> _Direcciones,
            string _UsuarioCodigo,
        int _MozoCantidad,
        bool _Lunes,
        bool _Martes,
        bool _Miercoles,
        bool _Jueves,
        bool _Viernes,
        bool _Sabado,
        bool _Domingo

        )
        {
            _urbanoFijoNumero = _UrbanoFijoNumero;
            _clienteCodigo = _ClienteCodigo;
            _departamentoCodigo = _DepartamentoCodigo;
            _mensajeroCodigo = _MensajeroCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _vehiculoCodigo = _VehiculoCodigo;
            _referencia = _Referencia;
            _servicioHora = _ServicioHora;
            _servicioHoraLimite = _ServicioHoraLimite;
            _minutos = _Minutos;
            _restante = _Restante;
            _observaciones = _Observaciones;
            Direcciones = _Direcciones;
            _usuarioCodigo = _UsuarioCodigo;
            _mozoCantidad = _MozoCantidad;
            _lunes = _Lunes;
            _martes = _Martes;
            _miercoles = _Miercoles;
            _jueves = _Jueves;
            _viernes = _Viernes;
            _sabado = _Sabado;
            _domingo = _Domingo;
        }
        #endregion

        /// <summary>
        /// Inicializa los nombres descriptivos de cliente, mensajero y vehículo.
        /// </summary>
        public void UrbanoServicioFijo2VO()
        {
            ClienteNombre = string.Empty;
            MensajeroNombre = string.Empty;
            VehiculoNombre = string.Empty;
        }

        /// <summary>
        /// Auto-property with no change notification, unlike the properties in the region below, so
        /// assigning it raises no OnPropertyChanged; the same holds for MensajeroNombre and
        /// VehiculoNombre.
        /// </summary>
        public string ClienteNombre
        {
            get; set;
        }

        public string MensajeroNombre
        {
            get; set;
        }

        public string VehiculoNombre
        {
            get; set;
        }
        #region Propiedades

        /// <summary>
        /// Each property in this region follows one pattern: an equal value returns early without
        /// notifying, any other value is stored and its name is passed to OnPropertyChanged as a
        /// literal the compiler does not check against the property name.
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

        public string ClienteCodigo
        {
            set
            {
                if (value == _clienteCodigo) return;
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
            get { return _clienteCodigo; }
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

        public string MensajeroCodigo
        {
            set
            {
                if (value == _mensajeroCodigo) return;
                _mensajeroCodigo = value;
                OnPropertyChanged("MensajeroCodigo");
            }
            get { return _mensajeroCodigo; }
        }

        public string ArticuloCodigo
        {
            set
            {
                if (value == _articuloCodigo) return;
                _articuloCodigo = value;
                OnPropertyChanged("ArticuloCodigo");
            }
            get { return _articuloCodigo; }
        }

        public string VehiculoCodigo
        {
            set
            {
                if (value == _vehiculoCodigo) return;
                _vehiculoCodigo = value;
                OnPropertyChanged("VehiculoCodigo");
            }
            get { return _vehiculoCodigo; }
        }

        public string Referencia
        {
            set
            {
                if (value == _referencia) return;
                _referencia = value;
                OnPropertyChanged("Referencia");
            }
            get { return _referencia; }
        }

        /// <summary>
        /// DateTime == compares Ticks only, so a value that differs only in Kind is treated as
        /// unchanged and not stored. The ServicioHora and ServicioHoraLimite setters never compare
        /// the two times, so a limit before the start is accepted.
        /// </summary>
        public DateTime ServicioHora
        {
            set
            {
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

        /// <summary>
        /// Plain int with no range check; zero and negative values are stored, as they are for
        /// Restante.
        /// </summary>
        public int Minutos
        {
            set
            {
                if (value == _minutos) return;
                _minutos = value;
                OnPropertyChanged("Minutos");
            }
            get { return _minutos; }
        }

        public int Restante
        {
            set
            {
                if (value == _restante) return;
                _restante = value;
                OnPropertyChanged("Restante");
            }
            get { return _restante; }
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

        public BindingList<UrbanoServicioFijoDireccionVO> Direcciones
        {
            set
            {
                // BindingList does not overload ==, so this is a reference check: assigning a new
                // list with the same items raises the notification, while adding, removing or
                // editing items in the current list never passes through this setter.
                if (value == _direcciones) return;
                _direcciones = value;
                OnPropertyChanged("Direcciones");
            }
            get { return _direcciones; }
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

        /// <summary>
        /// Any int is accepted, including zero and negatives.
        /// </summary>
        public int MozoCantidad
        {
            set
            {
                if (value == _mozoCantidad) return;
                _mozoCantidad = value;
                OnPropertyChanged("MozoCantidad");
            }
            get { return _mozoCantidad; }
        }

        /// <summary>
        /// Seven independent flags, one per weekday name; nothing here requires at least one to be
        /// true, so a default object has all seven false.
        /// </summary>
        public bool Lunes
        {
            set
            {
                if (value == _lunes) return;
                _lunes = value;
                OnPropertyChanged("Lunes");
            }
            get { return _lunes; }
        }

        public bool Martes
        {
            set
            {
                if (value == _martes) return;
                _martes = value;
                OnPropertyChanged("Martes");
            }
            get { return _martes; }
        }

        public bool Miercoles
        {
            set
            {
                if (value == _miercoles) return;
                _miercoles = value;
                OnPropertyChanged("Miercoles");
            }
            get { return _miercoles; }
        }

        public bool Jueves
        {
            set
            {
                if (value == _jueves) return;
                _jueves = value;
                OnPropertyChanged("Jueves");
            }
            get { return _jueves; }
        }

        public bool Viernes
        {
            set
            {
                if (value == _viernes) return;
                _viernes = value;
                OnPropertyChanged("Viernes");
            }
            get { return _viernes; }
        }

        public bool Sabado
        {
            set
            {
                if (value == _sabado) return;
                _sabado = value;
                OnPropertyChanged("Sabado");
            }
            get { return _sabado; }
        }

        public bool Domingo
        {
            set
            {
                if (value == _domingo) return;
                _domingo = value;
                OnPropertyChanged("Domingo");
            }
            get { return _domingo; }
        }
        #endregion
        #region Clonar

        /// <summary>
        /// MemberwiseClone copies fields one by one, so the copy has its own codes, times and flags
        /// but the same Direcciones BindingList instance as the original; adding or editing an
        /// address through either object shows in both. Giving the copy its own addresses takes a
        /// new BindingList filled with clones of each item.
        /// </summary>
        public object Clone()
        {
            return (UrbanoServicioFijoVO)this.MemberwiseClone();
        }

        #endregion
        #region Variables
        /// <summary>
        /// Backing fields for the region above, written directly only by the constructors.
        /// </summary>
        private long _urbanoFijoNumero;
        private string _clienteCodigo;
        private string _departamentoCodigo;
        private string _mensajeroCodigo;
        private string _articuloCodigo;
        private string _vehiculoCodigo;
        private string _referencia;
        private DateTime _servicioHora;
        private DateTime _servicioHoraLimite;
        private int _minutos;
        private int _restante;
        private string _observaciones;

        /// <summary>
        /// Null only when null came through the parameterized constructor or the Direcciones
        /// setter; the default constructor always fills it.
        /// </summary>
        private BindingList<UrbanoServicioFijoDireccionVO> _direcciones;

        private string _usuarioCodigo;
        private int _mozoCantidad;
        private bool _lunes;
        private bool _martes;
        private bool _miercoles;
        private bool _jueves;
        private bool _viernes;
        private bool _sabado;
        private bool _domingo;
        #endregion

    }
}
