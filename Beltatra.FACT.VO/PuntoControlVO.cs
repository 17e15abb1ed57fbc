/*
 * Holds eight guarded, change-notifying values, including a DateTime and a long, plus four plain
 * auto-properties declared outside the Propiedades region. The parameterless constructor sets
 * strings to empty, numbers to zero and the timestamp to UbConstantes.FechaBase. The
 * eight-argument constructor copies its arguments into the backing fields without raising
 * notifications. Neither constructor sets the four auto-properties, and they never notify.
 */
using System;
using Beltatra.Commons.VO;
using System.ComponentModel.DataAnnotations;

namespace Beltatra.FACT.VO
{
    public class PuntoControlVO : BaseVO
    {
        private string _codigoBarra;
        private string _agenciaOrigen;
        private string _agenciaDestino;
        private DateTime _fechaHora;
        private string _clienteCodigo;
        private long _albaran;
        private int _bulto;
        private int _rutaCodigo;

        #region Constructores

        public PuntoControlVO()
        {
            _codigoBarra = string.Empty;
            _agenciaOrigen = string.Empty;
            _agenciaDestino = string.Empty;
            // FechaHora starts at UbConstantes.FechaBase rather than default(DateTime), so an
            // unset time here reads as whatever that constant holds.
            _fechaHora = UbConstantes.FechaBase;
            _clienteCodigo = string.Empty;
            _albaran = 0;
            _bulto = 0;
            _rutaCodigo = 0;
        }

        public PuntoControlVO(string _CodigoBarra, 
                              string _AgenciaOrigen, 
                              string _AgenciaDestino, 
                              DateTime _FechaHora, 
                              string _ClienteCodigo,
                              long _Albaran,
                              int _Bulto,
                              int _RutaCodigo)
        {
            _codigoBarra = _CodigoBarra;
            _agenciaOrigen = _AgenciaOrigen;
            _agenciaDestino = _AgenciaDestino; 
            _fechaHora = _FechaHora;
            _clienteCodigo = _ClienteCodigo;
            _albaran = _Albaran; 
            _bulto = _Bulto;
            _rutaCodigo = _RutaCodigo;
        }
        #endregion

        /// <summary>
        /// ClienteNombre and DptoCodigo start null, and ControlOperadorHasta starts at
        /// default(DateTime), which is DateTime.MinValue, not at UbConstantes.FechaBase like
        /// FechaHora.
        /// </summary>
        public string ClienteNombre { get; set; }
        public string DptoCodigo { get; set; }
        public DateTime ControlOperadorHasta { get; set; }
        public string ContextoNombreCalle { get; set; }

        #region Propiedades

        public string CodigoBarra
        {
            get 
            {
                return _codigoBarra;
            } 
            set 
            {
                // Ordinal comparison: a barcode that differs only in case or in trailing spaces
                // counts as a change and notifies.
                if (value != _codigoBarra)
                {
                    _codigoBarra = value;
                    OnPropertyChanged("CodigoBarra");
                }
            }
        }
        public string AgenciaOrigen
        {
            get 
            {
                return _agenciaOrigen;
            } 
            set 
            {
                if (value != _agenciaOrigen)
                {
                    _agenciaOrigen = value;
                    OnPropertyChanged("AgenciaOrigen");
                }
            }
        }
        public string AgenciaDestino
        {
            get 
            {
                return _agenciaDestino;
            } 
            set 
            {
                if (value != _agenciaDestino)
                {
                    _agenciaDestino = value;
                    OnPropertyChanged("AgenciaDestino");
                }
            }
        }
        public DateTime FechaHora
        {
            get 
            {
                return _fechaHora;
            } 
            set 
            {
                // DateTime != compares ticks only and ignores Kind, so assigning a value with the
                // same ticks but a different Kind raises nothing, and the stored Kind stays as it
                // was.
                if (value != _fechaHora)
                {
                    _fechaHora = value;
                    OnPropertyChanged("FechaHora");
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
        public long Albaran
        {
            get 
            {
                return _albaran;
            } 
            set 
            {
                // Albaran is a long, like its constructor parameter, so values beyond int range,
                // such as 3000000000, are stored and compared without truncation.
                if (value != _albaran)
                {
                    _albaran = value;
                    OnPropertyChanged("Albaran");
                }
            }
        }
        public int Bulto
        {
            get 
            {
                return _bulto;
            } 
            set 
            {
                // Bulto and RutaCodigo are ints with no range check, so zero and negative values
                // are accepted and stored like any other value.
                if (value != _bulto)
                {
                    _bulto = value;
                    OnPropertyChanged("Bulto");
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
        #endregion
    }
}
