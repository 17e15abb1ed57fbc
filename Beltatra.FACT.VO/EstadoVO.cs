/*
 * Records one status event tied to the Albaran and Recogida numbers: the status value, when it
 * happened, central and detail text, flags for final and hidden states, the user, transmission
 * state, and a position as altitude, latitude and longitude. Most properties notify through
 * OnPropertyChanged only on a real change. RutaCodigo, CodigoSeguimiento, Referencia1 and
 * Referencia2 are plain auto-properties that never notify.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class EstadoVO : BaseVO
    {
        #region Variables

        private long _albaran;
        private long _recogida;
        private EstadoPropioEn _estado;
        private DateTime _estadoFecha;
        private string _estadoCentral;
        private string _estadoDetalle;

        private bool _esEstadoFinal;
        private bool _ocultarEstadoAlCF;
        private bool _transmitido;
        private string _usuarioCodigo;
        private decimal _altitud;
        private decimal _latitud;
        private decimal _longitud;

        #endregion Variables

        /// <summary>
        /// Defaults the status to EstadoPropioEn.DOCUMENTADO and the date to
        /// UbConstantes.FechaBase; UsuarioCodigo stays null and the coordinates stay 0.
        /// </summary>
        public EstadoVO()
        {
            _albaran = 0;
            _recogida = 0;
            _estado = EstadoPropioEn.DOCUMENTADO;
            _estadoFecha = UbConstantes.FechaBase;
            _estadoCentral = string.Empty;
            _estadoDetalle = string.Empty;
        }

        /// <summary>
        /// Fills only the six core fields; the flags, user, coordinates and auto-properties keep
        /// their defaults, and no notification is raised.
        /// </summary>
        public EstadoVO(long _Albaran, long _Recogida, EstadoPropioEn _Estado, DateTime _EstadoFecha, string _EstadoCentral, string _EstadoDetalle)
        {
            this._albaran = _Albaran;
            this._recogida = _Recogida;
            this._estado = _Estado;
            this._estadoFecha = _EstadoFecha;
            this._estadoCentral = _EstadoCentral;
            this._estadoDetalle = _EstadoDetalle;
        }

        #region Propiedades

        public long Albaran
        {
            get { return _albaran; }
            set
            {
                if (value == _albaran) return;
                _albaran = value;
                OnPropertyChanged("Albaran");
            }
        }

        public long Recogida
        {
            get { return _recogida; }
            set
            {
                if (value == _recogida) return;
                _recogida = value;
                OnPropertyChanged("Recogida");
            }
        }

        public EstadoPropioEn Estado
        {
            get { return _estado; }
            set
            {
                // Enum comparison is by underlying value, so reassigning the current status raises
                // nothing.
                if (value == _estado) return;
                _estado = value;
                OnPropertyChanged("Estado");
            }
        }

        public DateTime EstadoFecha
        {
            get { return _estadoFecha; }
            set
            {
                if (value == _estadoFecha) return;
                _estadoFecha = value;
                OnPropertyChanged("EstadoFecha");
            }
        }

        public string EstadoCentral
        {
            get { return _estadoCentral; }
            set
            {
                if (value == _estadoCentral) return;
                _estadoCentral = value;
                OnPropertyChanged("EstadoCentral");
            }
        }

        public string EstadoDetalle
        {
            get { return _estadoDetalle; }
            set
            {
                if (value == _estadoDetalle) return;
                _estadoDetalle = value;
                OnPropertyChanged("EstadoDetalle");
            }
        }

        /// <summary>
        /// Observers get no notification when RutaCodigo changes, nor when the three string
        /// auto-properties below change.
        /// </summary>
        public int RutaCodigo { get; set; }

        /// <summary>
        /// The notification name is EstadoFinal, matching the property rather than the backing
        /// field _esEstadoFinal, so listeners must filter on the property name.
        /// </summary>
        public bool EstadoFinal
        {
            get { return _esEstadoFinal; }
            set
            {
                if (value == _esEstadoFinal) return;
                _esEstadoFinal = value;
                OnPropertyChanged("EstadoFinal");
            }
        }

        /// <summary>
        /// Backed by _ocultarEstadoAlCF and notified under the name EstadoOcultoCF.
        /// </summary>
        public bool EstadoOcultoCF
        {
            get { return _ocultarEstadoAlCF; }
            set
            {
                if (value == _ocultarEstadoAlCF) return;
                _ocultarEstadoAlCF = value;
                OnPropertyChanged("EstadoOcultoCF");
            }
        }

        public bool Transmitido
        {
            get { return _transmitido; }
            set
            {
                if (value == _transmitido) return;
                _transmitido = value;
                OnPropertyChanged("Transmitido");
            }
        }

        public string UsuarioCodigo
        {
            get { return _usuarioCodigo; }
            set
            {
                if (value == _usuarioCodigo) return;
                _usuarioCodigo = value;
                OnPropertyChanged("UsuarioCodigo");
            }
        }

        public string CodigoSeguimiento { get; set; }

        public string Referencia1 { get; set; }

        public string Referencia2 { get; set; }

        public decimal Altitud
        {
            get { return _altitud; }
            set
            {
                if (value == _altitud) return;
                _altitud = value;
                OnPropertyChanged("Altitud");
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros, so setting 40.10m while 40.1m is stored raises
        /// nothing and keeps 40.1m with its original scale. No range is enforced, so values beyond
        /// ±90 are accepted.
        /// </summary>
        public decimal Latitud
        {
            get { return _latitud; }
            set
            {
                if (value == _latitud) return;
                _latitud = value;
                OnPropertyChanged("Latitud");
            }
        }

        public decimal Longitud
        {
            get { return _longitud; }
            set
            {
                if (value == _longitud) return;
                _longitud = value;
                OnPropertyChanged("Longitud");
            }
        }

        #endregion Propiedades
    }
}
