/*
 * Holds one tracking status line for a shipment as a plain value object built on BaseVO. The
 * parameterless constructor gives every text field an empty string and both DateTime fields
 * UbConstantes.FechaBase, so a new instance has no null members until a setter stores one. Each
 * property exposes exactly one backing field, with no validation and no conversion between fields.
 * Most fields are strings, including the delivery date and time, the event time and both weights,
 * while the dispatch date and the event date are typed as DateTime.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.SENDING
{
    public class LineaEstadoSendingVO: BaseVO
    {
        private String _albaran;
        private String _expedicion;
        /// <summary>
        /// Typed as DateTime, unlike the delivery date and time further down, which are kept as raw
        /// text. Callers must convert before assigning here.
        /// </summary>
        private DateTime _fechaExpedicion;
        private String _referencia;
        private String _nombreOrigen;
        private String _nombreDestino;
        private String _direccionDestino;
        private String _poblacionDestino;
        private String _cpDestino;
        /// <summary>
        /// Delivery date and time live in two separate strings, in whatever format the caller
        /// supplies. Nothing here parses or checks them.
        /// </summary>
        private String _fechaEntrega;
        private String _horaEntrega;
        private String _estadoCodExt;
        private String _estadoDescripcionExt;
        private String _ampliacion;
        private DateTime _fechaEvento;
        /// <summary>
        /// Both weights stay as text, so any decimal separator or unit in the incoming value is
        /// kept untouched. Arithmetic on them needs parsing by the caller.
        /// </summary>
        private String _pesoReal;
        private String _pesoTasacion;
        private String _horaEvento;
        private String _localizador;

        /// <summary>
        /// The defaults matter to readers of the object. A freshly built line returns an empty
        /// string from every text getter, not null. The date getters return FechaBase, not
        /// DateTime.MinValue.
        /// </summary>
        public LineaEstadoSendingVO()
        {
            _expedicion = String.Empty;
            // The same base constant is used for FechaEvento below. Comparing either date against
            // UbConstantes.FechaBase is how a line with no date can be recognised.
            _fechaExpedicion = UbConstantes.FechaBase;
            _referencia = String.Empty;
            _nombreOrigen = String.Empty;
            _nombreDestino = String.Empty;
            _direccionDestino = String.Empty;
            _poblacionDestino = String.Empty;
            _cpDestino = String.Empty;
            _fechaEntrega = String.Empty;
             _horaEntrega = String.Empty;
            _estadoCodExt = String.Empty;
            _estadoDescripcionExt = String.Empty;
            _ampliacion = String.Empty;
            _fechaEvento = UbConstantes.FechaBase;
            _pesoReal = String.Empty;
            _pesoTasacion = String.Empty;
            _horaEvento = String.Empty;
            // The lowercase string keyword names the same type as String. The field is set to the
            // same empty value as the others.
            _localizador = string.Empty;
            // The assignment order has no effect, because none of these fields depends on another.
            _albaran = String.Empty;
        }

        #region Propiedades

        public string Albaran
        {
            get { return this._albaran; }
            set
            {
                // Assigns only when the new value differs from the stored one, so the end state is
                // the same as a plain assignment. Null is accepted. For example, setting null over
                // the initial empty string replaces it, after which the getter returns null.
                if (value != this._albaran)
                {
                    this._albaran = value;
                }
            }
        }

        public String Expedicion
        {
            get { return this._expedicion; }
            set
            {
                if (value != this._expedicion)
                {
                    this._expedicion = value;
                }
            }
        }

        public DateTime FechaExpedicion
        {
            get { return this._fechaExpedicion; }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. A value with equal
                // ticks but a different Kind is therefore not stored, and the old Kind stays.
                if (value != this._fechaExpedicion)
                {
                    this._fechaExpedicion = value;
                }
            }
        }

        public String Referencia
        {
            get { return this._referencia; }
            set
            {
                if (value != this._referencia)
                {
                    this._referencia = value;
                }
            }
        }

        public String NombreOrigen
        {
            get { return this._nombreOrigen; }
            set
            {
                if (value != this._nombreOrigen)
                {
                    this._nombreOrigen = value;
                }
            }
        }

        public String NombreDestino
        {
            get { return this._nombreDestino; }
            set
            {
                if (value != this._nombreDestino)
                {
                    this._nombreDestino = value;
                }
            }
        }

        public String DireccionDestino
        {
            get { return this._direccionDestino; }
            set
            {
                if (value != this._direccionDestino)
                {
                    this._direccionDestino = value;
                }
            }
        }

        public String PoblacionDestino
        {
            get { return this._poblacionDestino; }
            set
            {
                if (value != this._poblacionDestino)
                {
                    this._poblacionDestino = value;
                }
            }
        }

        public String CpDestino
        {
            get { return this._cpDestino; }
            set
            {
                if (value != this._cpDestino)
                {
                    this._cpDestino = value;
                }
            }
        }

        public String FechaEntrega
        {
            get { return this._fechaEntrega; }
            set
            {
                if (value != this._fechaEntrega)
                {
                    this._fechaEntrega = value;
                }
            }
        }

        public String HoraEntrega
        {
            get { return this._horaEntrega; }
            set
            {
                if (value != this._horaEntrega)
                {
                    this._horaEntrega = value;
                }
            }
        }

        public String EstadoCodExt
        {
            get { return this._estadoCodExt; }
            set
            {
                if (value != this._estadoCodExt)
                {
                    this._estadoCodExt = value;
                }
            }
        }

        public String EstadoDescripcionExt
        {
            get { return this._estadoDescripcionExt; }
            set
            {
                if (value != this._estadoDescripcionExt)
                {
                    this._estadoDescripcionExt = value;
                }
            }
        }

        public String Ampliacion
        {
            get { return this._ampliacion; }
            set
            {
                if (value != this._ampliacion)
                {
                    this._ampliacion = value;
                }
            }
        }

        public DateTime FechaEvento
        {
            get { return this._fechaEvento; }
            set
            {
                if (value != this._fechaEvento)
                {
                    this._fechaEvento = value;
                }
            }
        }

        public String PesoReal
        {
            get { return this._pesoReal; }
            set
            {
                if (value != this._pesoReal)
                {
                    this._pesoReal = value;
                }
            }
        }

        public String PesoTasacion
        {
            get { return this._pesoTasacion; }
            set
            {
                if (value != this._pesoTasacion)
                {
                    this._pesoTasacion = value;
                }
            }
        }

        public string HoraEvento
        {
            get
            {
                return _horaEvento;
            }

            set
            {
                // Unlike the other setters, this one stores the value without comparing first. The
                // resulting field value is the same either way.
                _horaEvento = value;
            }
        }

        public string Localizador
        {
            get { return this._localizador; }
            set
            {
                // Same rule as the other string setters: any value, including null or an empty
                // string, is stored when it differs from the current one.
                if (value != this._localizador)
                {
                    this._localizador = value;
                }
            }
        }

        #endregion
    }
}
