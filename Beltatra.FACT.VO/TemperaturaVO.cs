/*
 * Holds one temperature reading as a bindable object: a CodigoMensajero, the FechaLectura, the
 * decimal Temperatura and an IDDataLogger. Each is set through a setter that skips
 * OnPropertyChanged when the value is unchanged.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public partial class TemperaturaVO : BaseVO, ICloneable
    {
        private string _codigoMensajero;
        public string CodigoMensajero
        {
            get { return this._codigoMensajero; }
            set
            {
                if (value == _codigoMensajero) { return; }
                _codigoMensajero = value;
                OnPropertyChanged("CodigoMensajero");
            }
        }

        private DateTime _fechaLectura;
        public DateTime FechaLectura
        {
            get { return this._fechaLectura; }
            set
            {
                // DateTime == ignores Kind, so a reading time resent with another Kind but the
                // same ticks is not notified.
                if (value == _fechaLectura) { return; }
                _fechaLectura = value;
                OnPropertyChanged("FechaLectura");
            }
        }

        private decimal _temperatura;
        public decimal Temperatura
        {
            get { return this._temperatura; }
            set
            {
                // Decimal equality ignores scale, so 21.5m followed by 21.50m counts as no change
                // and keeps the first scale.
                if (value == _temperatura) { return; }
                _temperatura = value;
                OnPropertyChanged("Temperatura");
            }
        }

        private string _iDDataLogger;
        public string IDDataLogger
        {
            get { return this._iDDataLogger; }
            set
            {
                if (value == _iDDataLogger) { return; }
                _iDDataLogger = value;
                OnPropertyChanged("IDDataLogger");
            }
        }
    }
}
