/*
 * Holds one state record keyed by an expedition number: a status code, status date and status
 * description, plus an incidence code, incidence date and incidence description. The constructor
 * sets every string to an empty string and both dates to UbConstantes.FechaBase, so a new instance
 * never returns null. Each property is a plain get/set over its private field. Setting a value
 * equal to the current one returns early and leaves the field as it is. No setter checks its
 * input, so null can still be stored afterwards.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public class LineaEstadoTourlineVO : BaseVO
    {
        #region Constructor

        public LineaEstadoTourlineVO()
        {
            _incidenciaCod = string.Empty;
            _IncidenceDateTime = UbConstantes.FechaBase;
            _IncidenceDescripcionExt = string.Empty;
            _numeroExpedicionTourline = string.Empty;
            _status = string.Empty;
            _statusDate = UbConstantes.FechaBase;
            _statusDescripcion = string.Empty;
        }

        #endregion

        #region Vars

        /// <summary>
        /// The incidence fields and the status fields are independent, and nothing here ties one
        /// group to the other.
        /// </summary>
        private string _incidenciaCod;
        private System.DateTime _IncidenceDateTime;
        private string _IncidenceDescripcionExt;
        private string _numeroExpedicionTourline;
        /// <summary>
        /// Backs the EstadoCodExt property; no property here is named Status.
        /// </summary>
        private string _status;
        private System.DateTime _statusDate;
        private string _statusDescripcion;

        #endregion

        #region Props

        public string IncidenciaCod
        {
            get { return _incidenciaCod; }
            set
            {
                // String == compares content, so assigning an equal string keeps the existing
                // instance, while null is accepted and stored.
                if (value == _incidenciaCod) { return; }
                _incidenciaCod = value;
            }
        }

        public System.DateTime IncidenceDateTime
        {
            get { return _IncidenceDateTime; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in Kind
                // counts as equal and is not stored.
                if (value == _IncidenceDateTime) { return; }
                _IncidenceDateTime = value;
            }
        }

        public string IncidenceDescripcionExt
        {
            get { return _IncidenceDescripcionExt; }
            set
            {
                if (value == _IncidenceDescripcionExt) { return; }
                _IncidenceDescripcionExt = value;
            }
        }

        public string NumeroExpedicionTourline
        {
            get { return _numeroExpedicionTourline; }
            set
            {
                if (value == _numeroExpedicionTourline) { return; }
                _numeroExpedicionTourline = value;
            }
        }

        /// <summary>
        /// Reads and writes the _status field, so the status code is exposed under this name.
        /// </summary>
        public string EstadoCodExt
        {
            get { return _status; }
            set
            {
                if (value == _status) { return; }
                _status = value;
            }
        }

        public System.DateTime StatusDate
        {
            get { return _statusDate; }
            set
            {
                if (value == _statusDate) { return; }
                _statusDate = value;
            }
        }

        public string StatusDescripcion
        {
            get { return _statusDescripcion; }
            set
            {
                if (value == _statusDescripcion) { return; }
                _statusDescripcion = value;
            }
        }

        #endregion

    }
}
