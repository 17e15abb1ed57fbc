/*
 * Holds a flat record of twenty-two values, with one private field for each, exposed through
 * properties that report changes through the base class's OnPropertyChanged. Both constructors
 * write the fields directly. The parameterless one stores empty strings, zeros, false, a base date
 * and a default transit type. The other one stores the caller's values in declaration order.
 * Because the constructors bypass the properties, building an instance raises no change
 * notification. Only a later property assignment with a different value raises one. No value is
 * validated or derived here.
 */
using Beltatra.Commons.VO;
using System;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Every property follows the same pattern: the getter returns the field, and the setter
    /// returns early when the new value equals the stored one; otherwise it stores the value and
    /// then passes the property's own name as a string to OnPropertyChanged. Renaming a property
    /// without also changing that string leaves the notification under the old name.
    /// </summary>
    public class AlbPunCtrlVO: BaseVO
    {
        /// <summary>
        /// Int64, unlike the int codes below, so it can hold values beyond the 32-bit range.
        /// </summary>
        private Int64 _albaran;
        private string _expedicionNumero;
        private string _clienteCodigo;
        private string _departamentoCodigo;
        private string _mensajeroCodigo;
        private string _articuloCodigo;
        private string _zonaOrigen;
        private string _zonaDestino;
        private string _poblacionOrigen;
        private string _poblacionDestino;
        private DateTime _fecha;
        private TransitoTipoEn _transito;
        private int _rutaCodigo;
        private int _bultos;
        private decimal _peso;
        private decimal _volumen;
        private bool _portesDebido;
        private decimal _reembolso;
        private bool _retornoCon;
        private decimal _baseImponible;
        private decimal _total;
        private int _leidos;

        /// <summary>
        /// Leaves no field null: every string starts empty, so the string properties can be read
        /// without null checks until a caller assigns null.
        /// </summary>
        public AlbPunCtrlVO()
        {
            //population code start

            _albaran = 0;
            _expedicionNumero = String.Empty;
            _clienteCodigo = String.Empty;
            _departamentoCodigo = String.Empty;
            _mensajeroCodigo = String.Empty;
            _articuloCodigo = String.Empty;
            _zonaOrigen = String.Empty;
            _zonaDestino = String.Empty;
            _poblacionOrigen = String.Empty;
            _poblacionDestino = String.Empty;
            // The starting date is a shared constant rather than a default DateTime, so an unset
            // record carries that constant.
            _fecha = UbConstantes.FechaBase;
            // A new record is urban transit unless a caller changes it.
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
            _leidos = 0;

            //population code end
        }

        /// <summary>
        /// Each parameter differs from its field only by letter case after the underscore. C# is
        /// case sensitive, so a mistyped case on either side turns an assignment into a
        /// self-assignment, and that field silently keeps its default. No argument is checked, so
        /// null strings are stored as given.
        /// </summary>
        public AlbPunCtrlVO(Int64 _Albaran, string _ExpedicionNumero, string _ClienteCodigo, string _DepartamentoCodigo, string _MensajeroCodigo, string _ArticuloCodigo, string _ZonaOrigen, string _ZonaDestino, string _PoblacionOrigen, string _PoblacionDestino, DateTime _Fecha, TransitoTipoEn _Transito, int _RutaCodigo, int _Bultos, decimal _Peso, decimal _Volumen, bool _PortesDebido, decimal _Reembolso, bool _RetornoCon, decimal _BaseImponible, decimal _Total, int _Leidos)
        {
            //population code start

            _albaran = _Albaran;
            _expedicionNumero = _ExpedicionNumero;
            _clienteCodigo = _ClienteCodigo;
            _departamentoCodigo = _DepartamentoCodigo;
            _mensajeroCodigo = _MensajeroCodigo;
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
            _leidos = _Leidos;

            //population code end
        }

        public Int64 Albaran
        {
            get { return _albaran; }
            set 
            {
                // The early return means assigning the current value again neither writes the
                // field nor notifies listeners. Code that relies on a notification to refresh must
                // change the value.
                if (value == _albaran) return;
                _albaran = value;
                base.OnPropertyChanged("Albaran");
            }
        }

        public string ExpedicionNumero
        {
            get { return _expedicionNumero; }
            set 
            {
                // String == compares contents ordinally, so an equal string held in a different
                // instance counts as unchanged. Null equals null, while null and empty count as
                // different, so switching between them does notify.
                if (value == _expedicionNumero) return;
                _expedicionNumero = value;
                base.OnPropertyChanged("ExpedicionNumero");
            }
        }

        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set 
            {
                if (value == _clienteCodigo) return;
                _clienteCodigo = value;
                base.OnPropertyChanged("ClienteCodigo");
            }
        }

        public string DepartamentoCodigo
        {
            get { return _departamentoCodigo; }
            set 
            {
                if (value == _departamentoCodigo) return;
                _departamentoCodigo = value;
                base.OnPropertyChanged("DepartamentoCodigo");
            }
        }

        public string MensajeroCodigo
        {
            get { return _mensajeroCodigo; }
            set 
            {
                if (value == _mensajeroCodigo) return;
                _mensajeroCodigo = value;
                base.OnPropertyChanged("MensajeroCodigo");
            }
        }

        public string ArticuloCodigo
        {
            get { return _articuloCodigo; }
            set 
            {
                if (value == _articuloCodigo) return;
                _articuloCodigo = value;
                base.OnPropertyChanged("ArticuloCodigo");
            }
        }

        public string ZonaOrigen
        {
            get { return _zonaOrigen; }
            set 
            {
                if (value == _zonaOrigen) return;
                _zonaOrigen = value;
                base.OnPropertyChanged("ZonaOrigen");
            }
        }

        public string ZonaDestino
        {
            get { return _zonaDestino; }
            set 
            {
                if (value == _zonaDestino) return;
                _zonaDestino = value;
                base.OnPropertyChanged("ZonaDestino");
            }
        }

        public string PoblacionOrigen
        {
            get { return _poblacionOrigen; }
            set 
            {
                if (value == _poblacionOrigen) return;
                _poblacionOrigen = value;
                base.OnPropertyChanged("PoblacionOrigen");
            }
        }

        public string PoblacionDestino
        {
            get { return _poblacionDestino; }
            set 
            {
                if (value == _poblacionDestino) return;
                _poblacionDestino = value;
                base.OnPropertyChanged("PoblacionDestino");
            }
        }

        public DateTime Fecha
        {
            get { return _fecha; }
            set 
            {
                // DateTime equality compares ticks only, so a value differing just in Kind counts
                // as unchanged and the stored Kind is kept.
                if (value == _fecha) return;
                _fecha = value;
                base.OnPropertyChanged("Fecha");
            }
        }

        public TransitoTipoEn Transito
        {
            get { return _transito; }
            set 
            {
                // The enum comparison uses the underlying integer values.
                if (value == _transito) return;
                _transito = value;
                base.OnPropertyChanged("Transito");
            }
        }

        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set 
            {
                if (value == _rutaCodigo) return;
                _rutaCodigo = value;
                base.OnPropertyChanged("RutaCodigo");
            }
        }

        public int Bultos
        {
            get { return _bultos; }
            set 
            {
                if (value == _bultos) return;
                _bultos = value;
                base.OnPropertyChanged("Bultos");
            }
        }

        public decimal Peso
        {
            get { return _peso; }
            set 
            {
                // Decimal equality is numeric, so setting 1.00 when 1.0 is stored returns early.
                // The old scale (1.0) is what stays stored and is later displayed.
                if (value == _peso) return;
                _peso = value;
                base.OnPropertyChanged("Peso");
            }
        }

        public decimal Volumen
        {
            get { return _volumen; }
            set 
            {
                if (value == _volumen) return;
                _volumen = value;
                base.OnPropertyChanged("Volumen");
            }
        }

        public bool PortesDebido
        {
            get { return _portesDebido; }
            set 
            {
                // A bool has only two states, so each effective assignment toggles the flag and
                // notifies once.
                if (value == _portesDebido) return;
                _portesDebido = value;
                base.OnPropertyChanged("PortesDebido");
            }
        }

        public decimal Reembolso
        {
            get { return _reembolso; }
            set 
            {
                if (value == _reembolso) return;
                _reembolso = value;
                base.OnPropertyChanged("Reembolso");
            }
        }

        public bool RetornoCon
        {
            get { return _retornoCon; }
            set 
            {
                if (value == _retornoCon) return;
                _retornoCon = value;
                base.OnPropertyChanged("RetornoCon");
            }
        }

        public decimal BaseImponible
        {
            get { return _baseImponible; }
            set 
            {
                // BaseImponible and Total are stored independently. Nothing here keeps Total
                // consistent with BaseImponible or any other field.
                if (value == _baseImponible) return;
                _baseImponible = value;
                base.OnPropertyChanged("BaseImponible");
            }
        }

        public decimal Total
        {
            get { return _total; }
            set 
            {
                if (value == _total) return;
                _total = value;
                base.OnPropertyChanged("Total");
            }
        }

        public int Leidos
        {
            get { return _leidos; }
            set 
            {
                if (value == _leidos) return;
                _leidos = value;
                base.OnPropertyChanged("Leidos");
            }
        }
    }
}
