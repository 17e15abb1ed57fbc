/*
 * Holds one tracking status or incidence line for an ENVIALIA shipment as a value object based on
 * BaseVO. It carries an incidence code, time and external description, the expedition number, and
 * a status code, date and description. Values pass through the properties unchanged, and the
 * constructor gives every field a non-null starting value.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    public class LineaEstadoEnvialiaVO : BaseVO
    {
        #region Private Variables

        private string _incidenciaCod;
        private DateTime _IncidenceDateTime;
        private string _IncidenceDescripcionExt;
        private string _numeroExpedicionEnvialia;
        private string _status;
        private DateTime _statusDate;
        private string _statusDescripcion;

        #endregion

        /// <summary>
        /// Every string starts empty and both dates start at UbConstantes.FechaBase, so a fresh
        /// line has no null strings and both dates hold that same value until they are set.
        /// </summary>
        public LineaEstadoEnvialiaVO()
        {
            _incidenciaCod = string.Empty;
            _IncidenceDateTime = UbConstantes.FechaBase;
            _IncidenceDescripcionExt = string.Empty;
            _numeroExpedicionEnvialia = string.Empty;
            _status = string.Empty;
            _statusDate = UbConstantes.FechaBase;
            _statusDescripcion = string.Empty;
        }

        /// <summary>
        /// Codigo de incidencia en plataforma. Nunca mapear en CAGO ni codicionar nada, ya que puede cambiar. Usar IncidenciaCargoCod
        /// </summary>
        public string IncidenciaCod
        {
            get { return _incidenciaCod; }
            set
            {
                // Assigning the current value returns early and leaves the field as it is; every
                // setter in this class follows this pattern, and none of them checks for null or
                // rejects any value.
                if (value == _incidenciaCod)
                    return;
                _incidenciaCod = value;
            }
        }

        public DateTime IncidenceDateTime
        {
            get { return _IncidenceDateTime; }
            set
            {
                if (value == _IncidenceDateTime)
                    return;
                _IncidenceDateTime = value;
            }
        }

        public string IncidenceDescripcionExt
        {
            get { return _IncidenceDescripcionExt; }
            set
            {
                if (value == _IncidenceDescripcionExt)
                    return;
                _IncidenceDescripcionExt = value;
            }
        }

        /// <summary>
        /// Holds the expedition number as text; it stays empty until a caller sets it.
        /// </summary>
        public string NumeroExpedicionEnvialia
        {
            get { return _numeroExpedicionEnvialia; }
            set
            {
                if (value == _numeroExpedicionEnvialia)
                    return;
                _numeroExpedicionEnvialia = value;
            }
        }
        /// <summary>
        /// "Codigo del estado. Nunca mapear en CAGO ni codicionar nada, ya que puede cambiar. Usar EstadoCargoCod",
        /// </summary>
        public string EstadoCodExt
        {
            // EstadoCodExt is stored in the field _status, whose name does not match the property.
            get { return _status; }
            set
            {
                if (value == _status)
                    return;
                _status = value;
            }
        }

        public DateTime StatusDate
        {
            get { return _statusDate; }
            set
            {
                if (value == _statusDate)
                    return;
                _statusDate = value;
            }
        }
        /// <summary>
        /// "Descripcion del ultimo estado",
        /// </summary>
        public string StatusDescripcion
        {
            // The description travels with EstadoCodExt and StatusDate, but nothing here keeps the
            // three in step.
            get { return _statusDescripcion; }
            set
            {
                if (value == _statusDescripcion)
                    return;
                _statusDescripcion = value;
            }
        }
    }
}
