/*
 * Holds one assignment of a client code to a tariff code over a date range (Desde to Hasta), as a
 * value object built on BaseVO. Each property setter compares the incoming value with its backing
 * field and calls OnPropertyChanged with the property's name only when the value differs.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class ClienteTarifaFenlarexlVO : BaseVO
    {
        private string _clienteCodigo;
        private string _tarifaFenlarexlCodigo;
        private DateTime _desde;
        private DateTime _hasta;

        /// <summary>
        /// Codes start as empty strings rather than null, and both dates start at
        /// UbConstantes.FechaBase. Fields are written directly, so construction raises no change
        /// notifications.
        /// </summary>
        public ClienteTarifaFenlarexlVO()
        {
            _clienteCodigo = string.Empty;
            _tarifaFenlarexlCodigo = string.Empty;
            _desde = UbConstantes.FechaBase;
            _hasta = UbConstantes.FechaBase;
        }
        
        /// <summary>
        /// Assigns the backing fields directly with no null check and no notification, so a null
        /// code is stored as given.
        /// </summary>
        public ClienteTarifaFenlarexlVO(string _ClienteCodigo, string _TarifaFenlarexlCodigo, DateTime _Desde, DateTime _Hasta)
        {
            _clienteCodigo = _ClienteCodigo;
            _tarifaFenlarexlCodigo = _TarifaFenlarexlCodigo;
            _desde = _Desde;
            _hasta = _Hasta;
        }

        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                // Assigning the same code again returns early and raises no notification; string
                // equality compares contents, not references.
                if (value == _clienteCodigo) return;
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        public string TarifaFenlarexlCodigo
        {
            get { return _tarifaFenlarexlCodigo; }
            set
            {
                if (value == _tarifaFenlarexlCodigo) return;
                _tarifaFenlarexlCodigo = value;
                OnPropertyChanged("TarifaFenlarexlCodigo");
            }
        }

        public DateTime Desde
        {
            get { return _desde; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as equal and is skipped without notification.
                if (value == _desde) return;
                _desde = value;
                OnPropertyChanged("Desde");
            }
        }

        public DateTime Hasta
        {
            get { return _hasta; }
            set
            {
                if (value == _hasta) return;
                _hasta = value;
                OnPropertyChanged("Hasta");
            }
        }
    }
}
