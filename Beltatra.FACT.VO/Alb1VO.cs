/*
 * Stores twenty header values of one delivery note: a long identifier, client, department and item
 * codes, origin and destination zones and towns, a date, a transit type, a route code, package
 * count, weight, volume, charge flags and amounts. Each property returns its field and calls the
 * inherited OnPropertyChanged only when a setter receives a different value. Amounts and measures
 * are decimals, and nothing derives one value from another, so Total is not computed from
 * BaseImponible here. The parameterless constructor gives every field a non-null starting value.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Objeto FACT_ALB1VO (Cabecera del albarán de clientes) 
    /// </summary>
    public class Alb1VO : BaseVO
    {
        #region Atributos Privados

        /// <summary>
        /// Identifier, 0 in the default constructor. No uniqueness or range check is made in this
        /// class.
        /// </summary>
        private long _albaran;
        private string _expedicionNumero;
        private string _clienteCodigo;
        private string _departamentoCodigo;
        private string _articuloCodigo;
        private string _zonaOrigen;
        private string _zonaDestino;
        private string _poblacionOrigen;
        private string _poblacionDestino;
        private DateTime _fecha;
        private TransitoTipoEn _transito;
        private int _rutaCodigo;
        /// <summary>
        /// Package count as int; negative values are accepted.
        /// </summary>
        private int _bultos;
        /// <summary>
        /// Decimal fields compare by numeric value in the setters, so 2.5m and 2.50m are equal.
        /// </summary>
        private decimal _peso;
        private decimal _volumen;
        private bool _portesDebido;
        private decimal _reembolso;
        private bool _retornoCon;
        /// <summary>
        /// BaseImponible and Total are stored independently; changing one leaves the other
        /// untouched.
        /// </summary>
        private decimal _baseImponible;
        private decimal _total;

        #endregion

        #region Constructores

        public Alb1VO()
        {
            // Every string starts empty and every number at zero, so a fresh object holds no
            // nulls.
            _albaran = 0;
            _expedicionNumero = string.Empty;
            _clienteCodigo = string.Empty;
            _departamentoCodigo = string.Empty;
            _articuloCodigo = string.Empty;
            _zonaOrigen = string.Empty;
            _zonaDestino = string.Empty;
            _poblacionOrigen = string.Empty;
            _poblacionDestino = string.Empty;
            // Uses the shared UbConstantes.FechaBase rather than the DateTime default, so code
            // that looks for an unset date should compare against that constant.
            _fecha = UbConstantes.FechaBase;
            // Set explicitly, so the starting transit type does not rest on the enum's zero
            // member.
            _transito = TransitoTipoEn.Urbanos;
            _rutaCodigo = 0;
            _bultos = 0;
            _peso = 0;
            _volumen = 0;
            _portesDebido = false;
            _reembolso = 0;
            _retornoCon = false;
            _baseImponible = 0;
            _total = 0;
        }

        /// <summary>
        /// Assigns the 20 arguments straight to the fields, bypassing the setters. Building an
        /// object this way raises no notifications, and null strings are kept as null.
        /// </summary>
        public Alb1VO(long _Albaran, string _ExpedicionNumero, string _ClienteCodigo, string _DepartamentoCodigo,
            string _ArticuloCodigo, string _ZonaOrigen, string _ZonaDestino, string _PoblacionOrigen,
            string _PoblacionDestino, DateTime _Fecha, TransitoTipoEn _Transito, int _RutaCodigo, int _Bultos,
            decimal _Peso, decimal _Volumen, bool _PortesDebido, decimal _Reembolso, bool _RetornoCon,
            decimal _BaseImponible, decimal _Total)
        {
            _albaran = _Albaran;
            _expedicionNumero = _ExpedicionNumero;
            _clienteCodigo = _ClienteCodigo;
            _departamentoCodigo = _DepartamentoCodigo;
            _articuloCodigo = _ArticuloCodigo;
            _zonaOrigen = _ZonaOrigen;
            _zonaDestino = _ZonaDestino;
            _poblacionOrigen = _PoblacionOrigen;
            _poblacionDestino = _PoblacionDestino;
            _fecha = _Fecha;
            _transito = _Transito;
            _rutaCodigo = _RutaCodigo;
            _bultos = _Bultos;
            _peso = _Peso;
            _volumen = _Volumen;
            _portesDebido = _PortesDebido;
            _reembolso = _Reembolso;
            _retornoCon = _RetornoCon;
            _baseImponible = _BaseImponible;
            _total = _Total;
        }

        #endregion

        #region Propiedades

        public long Albaran
        {
            get
            {
                return _albaran;
            }
            set
            {
                // Setting the same number again is silent; any other long value is stored and
                // announced as "Albaran".
                if (value != _albaran)
                {
                    _albaran = value;
                    OnPropertyChanged("Albaran");
                }
            }
        }

        public string ExpedicionNumero
        {
            get
            {
                return _expedicionNumero;
            }
            set
            {
                // Case-sensitive value comparison of strings: "e1" to "E1" notifies, "E1" to "E1"
                // does not.
                if (value != _expedicionNumero)
                {
                    _expedicionNumero = value;
                    OnPropertyChanged("ExpedicionNumero");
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

        public string DepartamentoCodigo
        {
            get
            {
                return _departamentoCodigo;
            }
            set
            {
                if (value != _departamentoCodigo)
                {
                    _departamentoCodigo = value;
                    OnPropertyChanged("DepartamentoCodigo");
                }
            }
        }

        public string ArticuloCodigo
        {
            get
            {
                return _articuloCodigo;
            }
            set
            {
                if (value != _articuloCodigo)
                {
                    _articuloCodigo = value;
                    OnPropertyChanged("ArticuloCodigo");
                }
            }
        }

        public string ZonaOrigen
        {
            get
            {
                return _zonaOrigen;
            }
            set
            {
                if (value != _zonaOrigen)
                {
                    _zonaOrigen = value;
                    OnPropertyChanged("ZonaOrigen");
                }
            }
        }

        public string ZonaDestino
        {
            get
            {
                return _zonaDestino;
            }
            set
            {
                if (value != _zonaDestino)
                {
                    _zonaDestino = value;
                    OnPropertyChanged("ZonaDestino");
                }
            }
        }

        public string PoblacionOrigen
        {
            get
            {
                return _poblacionOrigen;
            }
            set
            {
                if (value != _poblacionOrigen)
                {
                    _poblacionOrigen = value;
                    OnPropertyChanged("PoblacionOrigen");
                }
            }
        }

        public string PoblacionDestino
        {
            get
            {
                return _poblacionDestino;
            }
            set
            {
                if (value != _poblacionDestino)
                {
                    _poblacionDestino = value;
                    OnPropertyChanged("PoblacionDestino");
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
                // DateTime inequality compares ticks only, so two values for the same instant that
                // differ only in Kind count as equal and do not notify.
                if (value != _fecha)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }

        public TransitoTipoEn Transito
        {
            get
            {
                return _transito;
            }
            set
            {
                // Enums compare by underlying value, so reassigning the current transit type is
                // silent.
                if (value != _transito)
                {
                    _transito = value;
                    OnPropertyChanged("Transito");
                }
            }
        }

        public int RutaCodigo
        {
            get
            {
                return _rutaCodigo;
            }
            set
            {
                if (value != _rutaCodigo)
                {
                    _rutaCodigo = value;
                    OnPropertyChanged("RutaCodigo");
                }
            }
        }

        public int Bultos
        {
            get
            {
                return _bultos;
            }
            set
            {
                // With 3 stored, setting 3 does nothing, while setting 4 stores 4 and notifies
                // "Bultos".
                if (value != _bultos)
                {
                    _bultos = value;
                    OnPropertyChanged("Bultos");
                }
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
                // With 10.0m stored, setting 10.00m is treated as equal. The stored value keeps
                // its original single decimal place and no notification is raised.
                if (value != _peso)
                {
                    _peso = value;
                    OnPropertyChanged("Peso");
                }
            }
        }

        public decimal Volumen
        {
            get
            {
                return _volumen;
            }
            set
            {
                if (value != _volumen)
                {
                    _volumen = value;
                    OnPropertyChanged("Volumen");
                }
            }
        }

        public bool PortesDebido
        {
            get
            {
                return _portesDebido;
            }
            set
            {
                // A flag toggled independently of Reembolso; no setter here adjusts another field.
                if (value != _portesDebido)
                {
                    _portesDebido = value;
                    OnPropertyChanged("PortesDebido");
                }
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
                // The amount is stored as given; negative values and zero are both accepted.
                if (value != _reembolso)
                {
                    _reembolso = value;
                    OnPropertyChanged("Reembolso");
                }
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
                if (value != _retornoCon)
                {
                    _retornoCon = value;
                    OnPropertyChanged("RetornoCon");
                }
            }
        }

        public decimal BaseImponible
        {
            get
            {
                return _baseImponible;
            }
            set
            {
                if (value != _baseImponible)
                {
                    _baseImponible = value;
                    OnPropertyChanged("BaseImponible");
                }
            }
        }

        public decimal Total
        {
            get
            {
                return _total;
            }
            set
            {
                // Total is accepted as given and is not checked against BaseImponible.
                if (value != _total)
                {
                    _total = value;
                    OnPropertyChanged("Total");
                }
            }
        }

        #endregion
    }
}
