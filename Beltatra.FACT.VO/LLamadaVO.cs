/*
 * Holds one LLamada record as a bindable value object: code strings, several service dates and
 * times, a list of LLamadaDireccionVO addresses, integer and decimal quantities, and finish and
 * rejection state. Each backed property has a private field, and its setter stores a new value and
 * calls OnPropertyChanged from BaseVO with the property's name only when the value differs.
 * Setting an equal value therefore does nothing. Both constructors write the fields directly, so
 * building an instance raises no notifications. Clone returns a shallow copy through ICloneable.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Derives from BaseVO, which supplies the OnPropertyChanged used by every backed setter below.
    /// It implements ICloneable with the shallow Clone at the end of the class.
    /// </summary>
    public class LLamadaVO : BaseVO, ICloneable
    {
        #region Members

        private long _numero;
        private string _clientecodigo;
        /// <summary>
        /// Neither constructor assigns this field, so it starts at 0 and changes only through
        /// TotalRadioKm.
        /// </summary>
        private decimal _totalradiokm;
        private string _departamentocodigo;
        /// <summary>
        /// Neither constructor assigns this field either, so unlike the other code strings it is
        /// null until CecoCodigo is set.
        /// </summary>
        private string _cecoCodigo;
        private string _mensajerocodigo;
        private string _articulocodigo;
        private string _vehiculocodigo;
        private string _referencia;
        /// <summary>
        /// These DateTime fields can never be null. The parameterless constructor starts them at 1
        /// January 1900, not DateTime.MinValue, so code that checks for a missing date must compare
        /// against that value.
        /// </summary>
        private DateTime _hora;
        private DateTime _serviciofecha;
        private DateTime _serviciohora;
        private DateTime _serviciohoralimite;
        private int _minutos;
        private int _restante;
        private string _observaciones;
        /// <summary>
        /// Held by reference. The parameterized constructor, the Direcciones setter and Clone all
        /// keep whatever list instance they are handed, without copying it.
        /// </summary>
        private BindingList<LLamadaDireccionVO> _direcciones;
        private string _usuariocodigo;
        private bool _finalizada;
        private DateTime _finalizadahora;
        private long _albaran;
        private int _direccionescantidad;
        private int _mozocantidad;
        private decimal _kilometroscantidad;
        private int _tiempoesperacantidad;
        private int _extraradiocantidad;
        private int _lluviacantidad;
        private decimal _excesopesocantidad;
        private decimal _excesovolumencantidad;
        private int _sabadocantidad;
        private long _albaranfinalizadaultimo;
        private long _solicitudRecogidaNumero;
        private bool _rechazo;
        private DateTime _rechazoFechaHora;
        /// <summary>
        /// Neither constructor assigns these two counters, so both start at 0.
        /// </summary>
        private int _albaranesCantidad;
        private int _bultosCantidad;

        #endregion

        #region Constructors

        /// <summary>
        /// Assigns fields directly, so a fresh record raises no change notifications. Each string
        /// field except _cecoCodigo becomes string.Empty, numbers become 0, flags false, and
        /// Direcciones gets a new empty list owned by this instance alone.
        /// </summary>
        public LLamadaVO()
        {
            _numero = 0;            
            _clientecodigo = string.Empty;
            _departamentocodigo = string.Empty;
            _mensajerocodigo = string.Empty;
            _articulocodigo = string.Empty;
            _vehiculocodigo = string.Empty;
            _referencia = string.Empty;
            // The same 1 January 1900 value is used for Hora, the three service times and
            // FinalizadaHora.
            _hora = new DateTime(1900, 1, 1);
            _serviciofecha = new DateTime(1900, 1, 1);
            _serviciohora = new DateTime(1900, 1, 1);
            _serviciohoralimite = new DateTime(1900, 1, 1);
            _minutos = 0;
            _restante = 0;
            _observaciones = string.Empty;
            _direcciones = new BindingList<LLamadaDireccionVO>();
            _usuariocodigo = string.Empty;
            _finalizada = false;
            _finalizadahora = new DateTime(1900, 1, 1);
            _albaran = 0;
            _direccionescantidad = 0;
            _mozocantidad = 0;
            _kilometroscantidad = 0;
            _tiempoesperacantidad = 0;
            _extraradiocantidad = 0;
            _lluviacantidad = 0;
            _excesopesocantidad = 0;
            _excesovolumencantidad = 0;
            _sabadocantidad = 0;
            _albaranfinalizadaultimo = 0;
            _solicitudRecogidaNumero = 0;
            _rechazo = false;
            // This date is taken from UbConstantes.FechaBase rather than a literal, so it follows
            // whatever that constant holds.
            _rechazoFechaHora = UbConstantes.FechaBase;
        }

        /// <summary>
        /// Copies each argument into its field without checks or notifications, so null strings or
        /// a null list are stored exactly as passed. CecoCodigo, TotalRadioKm, AlbaranesCantidad,
        /// BultosCantidad and the four display auto-properties have no parameter and keep their
        /// defaults (null or 0).
        /// </summary>
        public LLamadaVO(long _Numero, string _ClienteCodigo, string _DepartamentoCodigo, string _MensajeroCodigo,
            string _ArticuloCodigo, string _VehiculoCodigo, string _Referencia, DateTime _Fecha, DateTime _Hora,
            DateTime _ServicioFecha, DateTime _ServicioHora, DateTime _ServicioHoraLimite, int _Minutos, int _Restante,
            string _Observaciones, BindingList<LLamadaDireccionVO> _Direcciones, string _UsuarioCodigo, bool _Finalizada, DateTime _FinalizadaHora,
            long _Albaran, int _DireccionesCantidad, int _MozoCantidad, decimal _KilometrosCantidad, int _TiempoEsperaCantidad,
            int _ExtraRadioCantidad, int _LLuviaCantidad, decimal _ExcesoPesoCantidad, decimal _ExcesoVolumenCantidad, int _SabadoCantidad,
            long _AlbaranFinalizadaUltimo, long _SolicitudRecogida, bool _Rechazo, DateTime _RechazoFechaHora)
        {
            _numero = _Numero;              
            _clientecodigo = _ClienteCodigo;
            _departamentocodigo = _DepartamentoCodigo;
            _mensajerocodigo = _MensajeroCodigo;
            _articulocodigo = _ArticuloCodigo;
            _vehiculocodigo = _VehiculoCodigo;
            _referencia = _Referencia;
            _hora = _Hora;
            _serviciofecha = _ServicioFecha;
            _serviciohora = _ServicioHora;
            _serviciohoralimite = _ServicioHoraLimite;
            _minutos = _Minutos;
            _restante = _Restante;
            _observaciones = _Observaciones;
            // The list is not copied. Items the caller later adds to or removes from that list
            // appear in this record, and the other way round.
            _direcciones = _Direcciones;
            _usuariocodigo = _UsuarioCodigo;
            _finalizada = _Finalizada;
            _finalizadahora = _FinalizadaHora;
            _albaran = _Albaran;
            _direccionescantidad = _DireccionesCantidad;
            _mozocantidad = _MozoCantidad;
            _kilometroscantidad = _KilometrosCantidad;
            _tiempoesperacantidad = _TiempoEsperaCantidad;
            _extraradiocantidad = _ExtraRadioCantidad;
            _lluviacantidad = _LLuviaCantidad;
            _excesopesocantidad = _ExcesoPesoCantidad;
            _excesovolumencantidad = _ExcesoVolumenCantidad;
            _sabadocantidad = _SabadoCantidad;
            _albaranfinalizadaultimo = _AlbaranFinalizadaUltimo;
            _solicitudRecogidaNumero = _SolicitudRecogida;
            _rechazo = _Rechazo;
            _rechazoFechaHora = _RechazoFechaHora;
        }



        #endregion

        #region Methods
        /// <summary>
        /// Resets the four display properties to empty text and 0. Neither constructor calls it, so
        /// until it runs ClienteNombre, MensajeroNombre and VehiculoNombre are null. These are
        /// auto-properties, so the reset raises no notification.
        /// </summary>
        public void LLamada2()
        {
            ClienteNombre = string.Empty;
            MensajeroNombre = string.Empty;
            VehiculoNombre = string.Empty;
            FacturaNumero = 0;
        }
        #endregion

        #region Propertys
        /// <summary>
        /// Plain auto-properties, unlike the rest of the class. They have no field in the Members
        /// region, raise no notification when set, and are filled only by callers or LLamada2.
        /// </summary>
        public string ClienteNombre { get; set; }
        public string MensajeroNombre { get; set; }
        public string VehiculoNombre { get; set; }
        public long FacturaNumero { get; set; }

        /// <summary>
        /// Every backed property below follows this pattern. It compares the value with the stored
        /// field and, only when they differ, stores it and passes nameof(property) to
        /// OnPropertyChanged. Using nameof keeps the name in step if the property is renamed.
        /// </summary>
        public long Numero
        {
            get
            {
                return _numero;
            }
            set
            {
                // Because of this guard, setting 5 and then 5 again produces only one
                // OnPropertyChanged call.
                if (value != _numero)
                {
                    _numero = value;
                    this.OnPropertyChanged(nameof(Numero));
                }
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
                // For strings, != compares content ordinally, so another instance with the same
                // text is ignored. Null and string.Empty count as different, so changing from
                // empty to null notifies.
                if (value != _clientecodigo)
                {
                    _clientecodigo = value;
                    this.OnPropertyChanged(nameof(ClienteCodigo));
                }
            }
        }

        
        public string DepartamentoCodigo
        {
            get
            {
                return _departamentocodigo;
            }
            set
            {
                if (value != _departamentocodigo)
                {
                    _departamentocodigo = value;
                    this.OnPropertyChanged(nameof(DepartamentoCodigo));
                }
            }
        }

        
        /// <summary>
        /// The field starts null, so the first non-null value always notifies, while assigning null
        /// first does nothing.
        /// </summary>
        public string CecoCodigo
        {
            get
            {
                return _cecoCodigo;
            }
            set
            {
                if (value != _cecoCodigo)
                {
                    _cecoCodigo = value;
                    this.OnPropertyChanged(nameof(CecoCodigo));
                }
            }
        }

        
        public string MensajeroCodigo
        {
            get
            {
                return _mensajerocodigo;
            }
            set
            {
                if (value != _mensajerocodigo)
                {
                    _mensajerocodigo = value;
                    this.OnPropertyChanged(nameof(MensajeroCodigo));
                }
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
                if (value != _articulocodigo)
                {
                    _articulocodigo = value;
                    this.OnPropertyChanged(nameof(ArticuloCodigo));
                }
            }
        }

        
        public string VehiculoCodigo
        {
            get
            {
                return _vehiculocodigo;
            }
            set
            {
                if (value != _vehiculocodigo)
                {
                    _vehiculocodigo = value;
                    this.OnPropertyChanged(nameof(VehiculoCodigo));
                }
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
                if (value != _referencia)
                {
                    _referencia = value;
                    this.OnPropertyChanged(nameof(Referencia));
                }
            }
        }

        
        /// <summary>
        /// DateTime != compares ticks only and ignores Kind. A value at the same instant but with a
        /// different Kind (Local vs Utc) counts as unchanged, and the new Kind is not stored.
        /// </summary>
        public System.DateTime Hora
        {
            get
            {
                return _hora;
            }
            set
            {
                if (value != _hora)
                {
                    _hora = value;
                    this.OnPropertyChanged(nameof(Hora));
                }
            }
        }

        
        /// <summary>
        /// ServicioFecha, ServicioHora and ServicioHoraLimite are independent values. Nothing here
        /// combines them or checks that the limit comes after the service time.
        /// </summary>
        public System.DateTime ServicioFecha
        {
            get
            {
                return _serviciofecha;
            }
            set
            {
                if (value != _serviciofecha)
                {
                    _serviciofecha = value;
                    this.OnPropertyChanged(nameof(ServicioFecha));
                }
            }
        }

        
        public System.DateTime ServicioHora
        {
            get
            {
                return _serviciohora;
            }
            set
            {
                if (value != _serviciohora)
                {
                    _serviciohora = value;
                    this.OnPropertyChanged(nameof(ServicioHora));
                }
            }
        }

        
        public System.DateTime ServicioHoraLimite
        {
            get
            {
                return _serviciohoralimite;
            }
            set
            {
                if (value != _serviciohoralimite)
                {
                    _serviciohoralimite = value;
                    this.OnPropertyChanged(nameof(ServicioHoraLimite));
                }
            }
        }

        
        /// <summary>
        /// No range check is made, so negative values are stored and notified like any other.
        /// </summary>
        public int Minutos
        {
            get
            {
                return _minutos;
            }
            set
            {
                if (value != _minutos)
                {
                    _minutos = value;
                    this.OnPropertyChanged(nameof(Minutos));
                }
            }
        }

        
        public int Restante
        {
            get
            {
                return _restante;
            }
            set
            {
                if (value != _restante)
                {
                    _restante = value;
                    this.OnPropertyChanged(nameof(Restante));
                }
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
                if (value != _observaciones)
                {
                    _observaciones = value;
                    this.OnPropertyChanged(nameof(Observaciones));
                }
            }
        }

        
        /// <summary>
        /// The setter compares references. Assigning a different list with the same items still
        /// notifies. Adding or removing items in the current list never reaches this setter, so
        /// only that list's own ListChanged event reports such edits.
        /// </summary>
        public BindingList<LLamadaDireccionVO> Direcciones
        {
            get
            {
                return _direcciones;
            }
            set
            {
                if (value != _direcciones)
                {
                    _direcciones = value;
                    this.OnPropertyChanged(nameof(Direcciones));
                }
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
                if (value != _usuariocodigo)
                {
                    _usuariocodigo = value;
                    this.OnPropertyChanged(nameof(UsuarioCodigo));
                }
            }
        }

        
        /// <summary>
        /// Finalizada and FinalizadaHora are set independently. Marking the record finished does
        /// not stamp FinalizadaHora, and clearing it does not reset the time.
        /// </summary>
        public bool Finalizada
        {
            get
            {
                return _finalizada;
            }
            set
            {
                if (value != _finalizada)
                {
                    _finalizada = value;
                    this.OnPropertyChanged(nameof(Finalizada));
                }
            }
        }

        
        public System.DateTime FinalizadaHora
        {
            get
            {
                return _finalizadahora;
            }
            set
            {
                if (value != _finalizadahora)
                {
                    _finalizadahora = value;
                    this.OnPropertyChanged(nameof(FinalizadaHora));
                }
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
                if (value != _albaran)
                {
                    _albaran = value;
                    this.OnPropertyChanged(nameof(Albaran));
                }
            }
        }

        
        /// <summary>
        /// A stored count, not derived from Direcciones.Count, so the two can disagree unless
        /// callers keep them in step.
        /// </summary>
        public int DireccionesCantidad
        {
            get
            {
                return _direccionescantidad;
            }
            set
            {
                if (value != _direccionescantidad)
                {
                    _direccionescantidad = value;
                    this.OnPropertyChanged(nameof(DireccionesCantidad));
                }
            }
        }

        
        public int MozoCantidad
        {
            get
            {
                return _mozocantidad;
            }
            set
            {
                if (value != _mozocantidad)
                {
                    _mozocantidad = value;
                    this.OnPropertyChanged(nameof(MozoCantidad));
                }
            }
        }

        
        /// <summary>
        /// Decimal != compares numeric value, so changing 2.5m to 2.50m counts as equal. No
        /// notification is raised, and the stored value keeps its single decimal place.
        /// </summary>
        public decimal KilometrosCantidad
        {
            get
            {
                return _kilometroscantidad;
            }
            set
            {
                if (value != _kilometroscantidad)
                {
                    _kilometroscantidad = value;
                    this.OnPropertyChanged(nameof(KilometrosCantidad));
                }
            }
        }

        
        public int TiempoEsperaCantidad
        {
            get
            {
                return _tiempoesperacantidad;
            }
            set
            {
                if (value != _tiempoesperacantidad)
                {
                    _tiempoesperacantidad = value;
                    this.OnPropertyChanged(nameof(TiempoEsperaCantidad));
                }
            }
        }

        /// <summary>
        /// Radio total en km del servicio, con el que se elige la línea de la tarifa de urbanos.
        /// </summary>
        public decimal TotalRadioKm
        {
            get
            {
                return _totalradiokm;
            }
            // Uses the same value check as the other decimal quantities. From the initial 0,
            // assigning 0m or 0.00m raises nothing.
            set
            {
                if (value != _totalradiokm)
                {
                    _totalradiokm = value;
                    this.OnPropertyChanged(nameof(TotalRadioKm));
                }
            }
        }

        
        public int ExtraRadioCantidad
        {
            get
            {
                return _extraradiocantidad;
            }
            set
            {
                if (value != _extraradiocantidad)
                {
                    _extraradiocantidad = value;
                    this.OnPropertyChanged(nameof(ExtraRadioCantidad));
                }
            }
        }

        
        public int LLuviaCantidad
        {
            get
            {
                return _lluviacantidad;
            }
            set
            {
                if (value != _lluviacantidad)
                {
                    _lluviacantidad = value;
                    this.OnPropertyChanged(nameof(LLuviaCantidad));
                }
            }
        }

        
        /// <summary>
        /// Both excess quantities are decimals with no lower bound, so fractional and negative
        /// amounts are accepted as given.
        /// </summary>
        public decimal ExcesoPesoCantidad
        {
            get
            {
                return _excesopesocantidad;
            }
            set
            {
                if (value != _excesopesocantidad)
                {
                    _excesopesocantidad = value;
                    this.OnPropertyChanged(nameof(ExcesoPesoCantidad));
                }
            }
        }

        
        public decimal ExcesoVolumenCantidad
        {
            get
            {
                return _excesovolumencantidad;
            }
            set
            {
                if (value != _excesovolumencantidad)
                {
                    _excesovolumencantidad = value;
                    this.OnPropertyChanged(nameof(ExcesoVolumenCantidad));
                }
            }
        }

        
        public int SabadoCantidad
        {
            get
            {
                return _sabadocantidad;
            }
            set
            {
                if (value != _sabadocantidad)
                {
                    _sabadocantidad = value;
                    this.OnPropertyChanged(nameof(SabadoCantidad));
                }
            }
        }

        
        /// <summary>
        /// Kept separately from Albaran. Neither setter reads or updates the other.
        /// </summary>
        public long AlbaranFinalizadaUltimo
        {
            get
            {
                return _albaranfinalizadaultimo;
            }
            set
            {
                if (value != _albaranfinalizadaultimo)
                {
                    _albaranfinalizadaultimo = value;
                    this.OnPropertyChanged(nameof(AlbaranFinalizadaUltimo));
                }
            }
        }

        /// <summary>
        /// Filled from the SolicitudRecogida constructor argument; the parameterless constructor
        /// leaves it 0.
        /// </summary>
        public long SolicitudRecogidaNumero
        {
            get
            {
                return _solicitudRecogidaNumero;
            }
            set
            {
                if (value != _solicitudRecogidaNumero)
                {
                    _solicitudRecogidaNumero = value;
                    this.OnPropertyChanged(nameof(SolicitudRecogidaNumero));
                }
            }
        }

        /// <summary>
        /// Rechazo and RechazoFechaHora change independently. After the parameterless constructor
        /// the date stays at UbConstantes.FechaBase until it is set explicitly.
        /// </summary>
        public bool Rechazo
        {
            get
            {
                return _rechazo;
            }
            set
            {
                if (value != _rechazo)
                {
                    _rechazo = value;
                    this.OnPropertyChanged(nameof(Rechazo));
                }
            }
        }

        public DateTime RechazoFechaHora
        {
            get
            {
                return _rechazoFechaHora;
            }
            set
            {
                if (value != _rechazoFechaHora)
                {
                    _rechazoFechaHora = value;
                    this.OnPropertyChanged(nameof(RechazoFechaHora));
                }
            }
        }

        /// <summary>
        /// Same compare-then-notify logic, written with the setter before the getter; the order of
        /// accessors has no effect.
        /// </summary>
        public int AlbaranesCantidad
        {
            set { if (value != _albaranesCantidad) { _albaranesCantidad = value; this.OnPropertyChanged(nameof(AlbaranesCantidad)); } }
            get { return _albaranesCantidad; }
        }
        public int BultosCantidad
        {
            set { if (value != _bultosCantidad) { _bultosCantidad = value; this.OnPropertyChanged(nameof(BultosCantidad)); } }
            get { return _bultosCantidad; }
        }
        #endregion

        /// <summary>
        /// MemberwiseClone copies every field, including those declared in BaseVO, into a new
        /// object without running a constructor. Numbers, flags, dates and strings are independent
        /// afterwards. The original and the copy share one Direcciones list, so address edits on
        /// either show on both unless the copy is given a new list.
        /// </summary>
        public object Clone()
        {
            return (LLamadaVO)MemberwiseClone();
        }
    }
}
