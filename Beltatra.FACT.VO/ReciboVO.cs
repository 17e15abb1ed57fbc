/*
 * Holds a record of seventeen constructor-set values plus four more guarded properties, two plain
 * auto-properties, a resetting method and a shallow Clone. Each guarded setter writes its field
 * and calls the inherited OnPropertyChanged only when the value really changes, so repeated writes
 * of equal data stay silent. Both constructors write the backing fields directly, so building an
 * instance raises no notifications. The parameterless constructor fills strings with string.Empty,
 * amounts and numbers with zero, and both dates with UbConstantes.FechaBase.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class ReciboVO : BaseVO
    {
        private long _remesaNumero;
        private long _facturaNumero;
        private string _concepto;
        private decimal _importe;
        private DateTime _fecha;
        private string _sociedadCodigo;
        private DateTime _vencimiento;
        private string _bancoCuenta;
        private string _pagoFormaCodigo;
        private string _pagoFormaNombre;
        private string _clienteCodigo;
        private string _dptoCodigo;
        private string _razonSocial;
        private string _clienteDireccion;
        private decimal _pendiente;
        private decimal _remesaImporte;
        private string _clienteCIF;
        /// <summary>
        /// _Devuelto, _Incobrable, _serieFactura and _numeroFactura are set by neither constructor.
        /// On a new instance the two flags are false and the two strings are null, not string.Empty
        /// like the other strings.
        /// </summary>
        private bool _Devuelto;
        private bool _Incobrable;
        private string _serieFactura;
        private string _numeroFactura;


        #region Constructores

        public ReciboVO()
        {
            _remesaNumero = 0;
            _facturaNumero = 0;
            _concepto = string.Empty;
            _importe = 0;
            // Fecha and Vencimiento both start at UbConstantes.FechaBase, so an unset due date
            // reads as that constant, not as default(DateTime).
            _fecha = UbConstantes.FechaBase;
            _sociedadCodigo = string.Empty;
            _vencimiento = UbConstantes.FechaBase;
            _bancoCuenta = string.Empty;
            _pagoFormaCodigo = string.Empty;
            _pagoFormaNombre = string.Empty;
            _clienteCodigo = string.Empty;
            _dptoCodigo = string.Empty;
            _razonSocial = string.Empty;
            _clienteDireccion = string.Empty;
            _pendiente = 0;
            _remesaImporte = 0;
            _clienteCIF = string.Empty;
        }

        /// <summary>
        /// The seventeen parameters follow the field order. Several neighbours share a type, so
        /// swapping two arguments such as _Pendiente and _RemesaImporte still compiles and stores
        /// each value in the other's field.
        /// </summary>
        public ReciboVO(long _RemesaNumero, 
                        long _FacturaNumero, 
                        string _Concepto,
                        decimal _Importe, 
                        DateTime _Fecha, 
                        string _SociedadCodigo,
                        DateTime _Vencimiento, 
                        string _BancoCuenta, 
                        string _PagoFormaCodigo,
                        string _PagoFormaNombre, 
                        string _ClienteCodigo, 
                        string _DptoCodigo, 
                        string _RazonSocial, 
                        string _ClienteDireccion,
                        decimal _Pendiente, 
                        decimal _RemesaImporte,
                        string _ClienteCIF)
        {
            // Direct field assignment means no notifications and no null-to-empty substitution, so
            // a null string argument stays null.
            _remesaNumero = _RemesaNumero;
            _facturaNumero = _FacturaNumero;
            _concepto = _Concepto;
            _importe = _Importe;
            _fecha = _Fecha;
            _sociedadCodigo = _SociedadCodigo;
            _vencimiento = _Vencimiento;
            _bancoCuenta = _BancoCuenta;
            _pagoFormaCodigo = _PagoFormaCodigo;
            _pagoFormaNombre = _PagoFormaNombre;
            _clienteCodigo = _ClienteCodigo;
            _dptoCodigo = _DptoCodigo;
            _razonSocial = _RazonSocial;
            _clienteDireccion = _ClienteDireccion;
            _pendiente = _Pendiente;
            _remesaImporte = _RemesaImporte;
            _clienteCIF = _ClienteCIF;
        }
        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// This is an ordinary void method, not a constructor. It only sets RemesaBancaria to false
        /// and CobrosCantidad to 0, the values both already have on a new instance, and it touches
        /// no other field and raises no notification.
        /// </summary>
        public void  Recibo2VO()
        {

            RemesaBancaria = false;
            CobrosCantidad = 0;

        }

        /// <summary>
        /// Plain auto-properties: they have no guard or notification and no constructor sets them,
        /// so they change only by direct assignment or through Recibo2VO.
        /// </summary>
        public bool RemesaBancaria { get; set; }
        public long CobrosCantidad { get; set; }
        public long RemesaNumero
        {
            get 
            {
                return _remesaNumero;
            } 
            set 
            {
                if (value != _remesaNumero)
                {
                    // Zero is the value left by the parameterless constructor, and nothing here
                    // tells it apart from a real number, so a zero RemesaNumero reads the same as
                    // an unset one.
                    _remesaNumero = value;
                    OnPropertyChanged("RemesaNumero");
                }
            }
        }
        public long FacturaNumero
        {
            get 
            {
                return _facturaNumero;
            } 
            set 
            {
                // FacturaNumero is a long held apart from the strings SerieFactura and
                // NumeroFactura; nothing here keeps them consistent, so each must be set on its
                // own.
                if (value != _facturaNumero)
                {
                    _facturaNumero = value;
                    OnPropertyChanged("FacturaNumero");
                }
            }
        }
        public string Concepto
        {
            get 
            {
                return _concepto;
            } 
            set 
            {
                if (value != _concepto)
                {
                    _concepto = value;
                    OnPropertyChanged("Concepto");
                }
            }
        }
        public decimal Importe
        {
            get 
            {
                return _importe;
            } 
            set 
            {
                // Decimal comparison ignores scale: with 100.5 stored, assigning 100.50 compares
                // equal, so the field keeps 100.5 and nothing is notified, which shows if the
                // scale is later used for formatting.
                if (value != _importe)
                {
                    _importe = value;
                    OnPropertyChanged("Importe");
                }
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
                // DateTime comparison looks at ticks only, not Kind, so replacing a value with one
                // of equal ticks but another Kind is ignored.
                if (value != _fecha)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        public string SociedadCodigo
        {
            get 
            {
                return _sociedadCodigo;
            } 
            set 
            {
                if (value != _sociedadCodigo)
                {
                    _sociedadCodigo = value;
                    OnPropertyChanged("SociedadCodigo");
                }
            }
        }
        public DateTime Vencimiento
        {
            get 
            {
                return _vencimiento;
            } 
            set 
            {
                if (value != _vencimiento)
                {
                    _vencimiento = value;
                    OnPropertyChanged("Vencimiento");
                }
            }
        }
        public string BancoCuenta
        {
            get 
            {
                return _bancoCuenta;
            } 
            set 
            {
                // BancoCuenta is free text with no length or format check, so any string, null
                // included, is stored.
                if (value != _bancoCuenta)
                {
                    _bancoCuenta = value;
                    OnPropertyChanged("BancoCuenta");
                }
            }
        }
        public string PagoFormaCodigo
        {
            get 
            {
                return _pagoFormaCodigo;
            } 
            set 
            {
                if (value != _pagoFormaCodigo)
                {
                    _pagoFormaCodigo = value;
                    OnPropertyChanged("PagoFormaCodigo");
                }
            }
        }
        public string PagoFormaNombre
        {
            get 
            {
                return _pagoFormaNombre;
            } 
            set 
            {
                if (value != _pagoFormaNombre)
                {
                    _pagoFormaNombre = value;
                    OnPropertyChanged("PagoFormaNombre");
                }
            }
        }
        public string ClienteCodigo
        {
            get 
            {
                return _clienteCodigo;
            } 
            set 
            {
                if (value != _clienteCodigo)
                {
                    _clienteCodigo = value;
                    OnPropertyChanged("ClienteCodigo");
                }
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
                if (value != _dptoCodigo)
                {
                    _dptoCodigo = value;
                    OnPropertyChanged("DptoCodigo");
                }
            }
        }
        public string RazonSocial
        {
            get 
            {
                return _razonSocial;
            } 
            set 
            {
                if (value != _razonSocial)
                {
                    _razonSocial = value;
                    OnPropertyChanged("RazonSocial");
                }
            }
        }
        public string ClienteDireccion
        {
            get 
            {
                return _clienteDireccion;
            } 
            set 
            {
                if (value != _clienteDireccion)
                {
                    _clienteDireccion = value;
                    OnPropertyChanged("ClienteDireccion");
                }
            }
        }
        public decimal Pendiente
        {
            get 
            {
                return _pendiente;
            } 
            set 
            {
                // Pendiente is not derived from Importe or RemesaImporte. Each amount is stored as
                // given, and no range is enforced, so negative values are accepted.
                if (value != _pendiente)
                {
                    _pendiente = value;
                    OnPropertyChanged("Pendiente");
                }
            }
        }
        public decimal RemesaImporte
        {
            get 
            {
                return _remesaImporte;
            } 
            set 
            {
                // RemesaImporte is also independent of Importe, so, for example, 80 here against
                // an Importe of 100 is accepted as is; any relation between the two is left to the
                // caller.
                if (value != _remesaImporte)
                {
                    _remesaImporte = value;
                    OnPropertyChanged("RemesaImporte");
                }
            }
        }
        
        public string ClienteCIF
        {
            get 
            {
                return _clienteCIF;
            } 
            set 
            {
                if (value != _clienteCIF)
                {
                    _clienteCIF = value;
                    OnPropertyChanged("ClienteCIF");
                }
            }
        }

        public bool Devuelto
        {
            get 
            {
                return _Devuelto;
            } 
            set 
            {
                if (value != _Devuelto)
                {
                    _Devuelto = value;
                    OnPropertyChanged("Devuelto");
                }
            }
        }

        public bool Incobrable
        {
            get 
            {
                return _Incobrable;
            } 
            set 
            {
                if (value != _Incobrable)
                {
                    _Incobrable = value;
                    OnPropertyChanged("Incobrable");
                }
            }
        }

        public string SerieFactura
        {
            get 
            {
                return _serieFactura;
            } 
            set 
            {
                // These two strings start null, so the first assignment of string.Empty counts as
                // a change and notifies.
                if (value != _serieFactura)
                {
                    _serieFactura = value;
                    OnPropertyChanged("SerieFactura");
                }
            }
        }

        public string NumeroFactura
        {
            get 
            {
                return _numeroFactura;
            } 
            set 
            {
                if (value != _numeroFactura)
                {
                    _numeroFactura = value;
                    OnPropertyChanged("NumeroFactura");
                }
            }
        }

        #endregion Propiedades

        #region Métodos

        /// <summary>
        /// MemberwiseClone copies every field shallowly. All fields declared here are value types
        /// or immutable strings, so editing the copy's properties leaves the original's values
        /// unchanged. The result is typed object and must be cast back to ReciboVO.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        #endregion Métodos
    }
}
