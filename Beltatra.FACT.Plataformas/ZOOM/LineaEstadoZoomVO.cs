/*
 * Carries one shipment status line: delivery note, expedition with its date, reference, origin and
 * destination details, delivery date and time, external status code and description, extension,
 * event date and time, weights and locator. Only FechaExpedicion and FechaEvento are DateTime
 * values; the dates, times and weights in every other field are kept as plain strings, and nothing
 * here parses or checks them. Every property setter returns early when the new value equals the
 * stored one.
 */
using System;

using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.ZOOM
{
    public class LineaEstadoZoomVO
    {
        private string _albaran;
        private string _expedicion;
        private DateTime _fechaExpedicion;
        private string _referencia;
        private string _nombreOrigen;
        private string _nombreDestino;
        private string _direccionDestino;
        private string _poblacionDestino;
        private string _cpDestino;
        private string _fechaEntrega;
        private string _horaEntrega;
        private string _estadoCodExt;
        private string _estadoDescripcionExt;
        private string _ampliacion;
        private DateTime _fechaEvento;
        private string _pesoReal;
        private string _pesoTasacion;
        private string _horaEvento;
        private string _localizador;

        /// <summary>
        /// Sets every string to empty and both dates to UbConstantes.FechaBase, so a new line has
        /// no null strings and no DateTime default.
        /// </summary>
        public LineaEstadoZoomVO()
        {
            _expedicion = string.Empty;
            // FechaBase stands for "no date set", so callers should compare against it rather than
            // against DateTime.MinValue.
            _fechaExpedicion = UbConstantes.FechaBase;
            _referencia = string.Empty;
            _nombreOrigen = string.Empty;
            _nombreDestino = string.Empty;
            _direccionDestino = string.Empty;
            _poblacionDestino = string.Empty;
            _cpDestino = string.Empty;
            _fechaEntrega = string.Empty;
            _horaEntrega = string.Empty;
            _estadoCodExt = string.Empty;
            _estadoDescripcionExt = string.Empty;
            _ampliacion = string.Empty;
            _fechaEvento = UbConstantes.FechaBase;
            _pesoReal = string.Empty;
            _pesoTasacion = string.Empty;
            _horaEvento = string.Empty;
            _localizador = string.Empty;
            _albaran = string.Empty;
        }

        /// <summary>
        /// The equality check only skips the write; the result is the same either way.
        /// </summary>
        public string Albaran
        {
            get { return _albaran; }
            set
            {
                if (value == _albaran) return;
                _albaran = value;
            }
        }

        public string Expedicion
        {
            get { return _expedicion; }
            set
            {
                if (value == _expedicion) return;
                _expedicion = value;
            }
        }

        /// <summary>
        /// DateTime == compares only ticks and ignores Kind, so a value with the same ticks but a
        /// different Kind is not stored.
        /// </summary>
        public DateTime FechaExpedicion
        {
            get { return _fechaExpedicion; }
            set
            {
                if (value == _fechaExpedicion) return;
                _fechaExpedicion = value;
            }
        }

        public string Referencia
        {
            get { return _referencia; }
            set
            {
                if (value == _referencia) return;
                _referencia = value;
            }
        }



        public string NombreOrigen
        {
            get { return _nombreOrigen; }
            set
            {
                if (value == _nombreOrigen) return;
                _nombreOrigen = value;
            }
        }

        public string NombreDestino
        {
            get { return _nombreDestino; }
            set
            {
                if (value == _nombreDestino) return;
                _nombreDestino = value;
            }
        }

        public string DireccionDestino
        {
            get { return _direccionDestino; }
            set
            {
                if (value == _direccionDestino) return;
                _direccionDestino = value;
            }
        }

        public string PoblacionDestino
        {
            get { return _poblacionDestino; }
            set
            {
                if (value == _poblacionDestino) return;
                _poblacionDestino = value;
            }
        }

        public string CpDestino
        {
            get { return _cpDestino; }
            set
            {
                if (value == _cpDestino) return;
                _cpDestino = value;
            }
        }

        /// <summary>
        /// A string, so any text is accepted, including an empty one, and no date check is done.
        /// </summary>
        public string FechaEntrega
        {
            get { return _fechaEntrega; }
            set
            {
                if (value == _fechaEntrega) return;
                _fechaEntrega = value;
            }
        }

        /// <summary>
        /// Stored apart from FechaEntrega, so the caller must keep the two in step.
        /// </summary>
        public string HoraEntrega
        {
            get { return _horaEntrega; }
            set
            {
                if (value == _horaEntrega) return;
                _horaEntrega = value;
            }
        }

        /// <summary>
        /// Holds the status as the external system reports it; nothing here maps it to an internal
        /// code.
        /// </summary>
        public string EstadoCodExt
        {
            get { return _estadoCodExt; }
            set
            {
                if (value == _estadoCodExt) return;
                _estadoCodExt = value;
            }
        }

        public string EstadoDescripcionExt
        {
            get { return _estadoDescripcionExt; }
            set
            {
                if (value == _estadoDescripcionExt) return;
                _estadoDescripcionExt = value;
            }
        }

        public string Ampliacion
        {
            get { return _ampliacion; }
            set
            {
                if (value == _ampliacion) return;
                _ampliacion = value;
            }
        }

        /// <summary>
        /// Same tick-only comparison as FechaExpedicion; the time of day may also arrive in
        /// HoraEvento as text.
        /// </summary>
        public DateTime FechaEvento
        {
            get { return _fechaEvento; }
            set
            {
                if (value == _fechaEvento) return;
                _fechaEvento = value;
            }
        }

        /// <summary>
        /// A string, so whatever decimal separator the source uses is kept as it arrives.
        /// </summary>
        public string PesoReal
        {
            get { return _pesoReal; }
            set
            {
                if (value == _pesoReal) return;
                _pesoReal = value;
            }
        }

        /// <summary>
        /// Also a string, with no link to PesoReal.
        /// </summary>
        public string PesoTasacion
        {
            get { return _pesoTasacion; }
            set
            {
                if (value == _pesoTasacion) return;
                _pesoTasacion = value;
            }
        }

        /// <summary>
        /// Separate text field; it is never combined with FechaEvento here.
        /// </summary>
        public string HoraEvento
        {
            get { return _horaEvento; }
            set
            {
                if (value == _horaEvento) return;
                _horaEvento = value;
            }
        }

        public string Localizador
        {
            get { return _localizador; }
            set
            {
                if (value == _localizador) return;
                _localizador = value;
            }
        }
    }
}
