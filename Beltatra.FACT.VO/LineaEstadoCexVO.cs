/*
 * Carries one external status event for a shipment number: a status code and description, an extra
 * text and the event time. Setters store and notify only on a real change, and Clone returns a
 * shallow copy.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Estado de un envío según la plataforma.
    /// </summary>
    [Serializable()]
    public class LineaEstadoCexVO : BaseVO, ICloneable
    {
        #region Variables Privadas
        private string _ampliacion;
        private string _estadoCodExt;
        private string _estadoDescripcionExt;
        private DateTime _fechaEvento;
        private string _numEnvio;
        #endregion

        #region Constructores
        public LineaEstadoCexVO()
        {
            _ampliacion = string.Empty;
            _estadoCodExt = string.Empty;
            _estadoDescripcionExt = string.Empty;
            // DateTime cannot be null, so the event time starts at DateTime.MinValue and reads as
            // that until a time is assigned.
            _fechaEvento = DateTime.MinValue;
            _numEnvio = string.Empty;
        }
        #endregion

        #region Propiedades
        public string Ampliacion
        {
            get { return _ampliacion; }
            set
            {
                if (value == _ampliacion)
                    return;

                _ampliacion = value;
                OnPropertyChanged("Ampliacion");
            }
        }
        public string EstadoCodExt
        {
            get { return _estadoCodExt; }
            set
            {
                // String comparison here is ordinal and case-sensitive, so changing only the
                // letter case, as from "abc" to "ABC", counts as a change and notifies.
                if (value == _estadoCodExt)
                    return;

                _estadoCodExt = value;
                OnPropertyChanged("EstadoCodExt");
            }
        }
        public string EstadoDescripcionExt
        {
            get { return _estadoDescripcionExt; }
            set
            {
                if (value == _estadoDescripcionExt)
                    return;

                _estadoDescripcionExt = value;
                OnPropertyChanged("EstadoDescripcionExt");
            }
        }
        public DateTime FechaEvento
        {
            get { return _fechaEvento; }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // marked Utc over one marked Local therefore returns early, keeps the old Kind and
                // raises no notification.
                if (value == _fechaEvento)
                    return;

                _fechaEvento = value;
                OnPropertyChanged("FechaEvento");
            }
        }
        public string NumEnvio
        {
            get { return _numEnvio; }
            set
            {
                if (value == _numEnvio)
                    return;

                _numEnvio = value;
                OnPropertyChanged("NumEnvio");
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Every field is a string or a DateTime, so the shallow copy shares nothing that either
        /// object can change.
        /// </summary>
        public object Clone()
        {
            return (LineaEstadoCexVO)this.MemberwiseClone();
        }
        #endregion
    }
}
