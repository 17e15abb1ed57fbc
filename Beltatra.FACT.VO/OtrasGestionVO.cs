/*
 * Holds one delivery-note record with its customer, agency, destination, route, collection,
 * payment and cancellation data, as a bindable object. Each public property reads its private
 * field. When a property is assigned a value different from the stored one, it stores the value
 * and calls BaseVO's OnPropertyChanged with its own name. An equal assignment returns early and
 * calls nothing. Both constructors write the fields directly and raise no notifications, except
 * for OtraGetionTipo, which both route through its setter. Clone gives a separate object with the
 * same values.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class OtrasGestionVO : BaseVO, ICloneable
    {
        private long _albaranNumero;
        private string _expedicionNumero;
        private DateTime _albaranFecha;
        private decimal _albaranImporte;
        private string _albaranReferencia1;
        private string _clienteCodigo;
        private string _clienteNombre;
        private string _agenciaCodio;
        private string _agenciaNombre;
        private string _destinoNombre;
        private string _destinoPoblacion;
        private string _destinoCodigoPostal;
        private int _rutaCodigo;
        private DateTime _cobroFecha;
        private DateTime _pagoFecha;
        private string _cobroDescripcion;
        private string _pagoDescripcion;
        private long _documentoId;
        private DateTime _anulacionFecha;
        private string _anulacionDescripcion;
        private OtraGetionTipoEn _otraGetionTipo;
        /// <summary>
        /// Neither constructor sets _estado or _mensajero. A new instance therefore holds the
        /// enum's zero value for Estado and null, not string.Empty, for Mensajero.
        /// </summary>
        private EstadoPropioEn _estado;
        private string _mensajero;

        public OtrasGestionVO()
        {
            _albaranNumero = 0;
            _expedicionNumero = string.Empty;
            // Dates start at UbConstantes.FechaBase rather than default(DateTime), so an unset
            // date on a fresh instance reads as that constant.
            _albaranFecha = UbConstantes.FechaBase;
            _albaranImporte = 0;
            _albaranReferencia1 = string.Empty;
            _clienteCodigo = string.Empty;
            _clienteNombre = string.Empty;
            _agenciaCodio = string.Empty;
            _agenciaNombre = string.Empty;
            _destinoNombre = string.Empty;
            _destinoPoblacion = string.Empty;
            _destinoCodigoPostal = string.Empty;
            _rutaCodigo = 0;
            _cobroFecha = UbConstantes.FechaBase;
            _pagoFecha = UbConstantes.FechaBase;
            _cobroDescripcion = string.Empty;
            _pagoDescripcion = string.Empty;
            _documentoId = 0;
            _anulacionFecha = UbConstantes.FechaBase;
            _anulacionDescripcion = string.Empty;
            // This goes through the property, not the field. The setter compares against the
            // field's zero enum value, so OnPropertyChanged is called here only if PortesDebidos
            // differs from that value.
            this.OtraGetionTipo = OtraGetionTipoEn.PortesDebidos;
        }

        /// <summary>
        /// Copies each argument straight into its field with no checks, so a null string argument
        /// stays null. Estado and Mensajero are not parameters and keep their defaults.
        /// </summary>
        public OtrasGestionVO(
            long _AlbaranNumero,
            string _ExpedicionNumero,
            DateTime _AlbaranFecha,
            decimal _AlbaranImporte,
            string _AlbaranReferencia1,
            string _ClienteCodigo,
            string _ClienteNombre,
            string _AgenciaCodio,
            string _AgenciaNombre,
            string _DestinoNombre,
            string _DestinoPoblacion,
            string _DestinoCodigoPostal,
            int _RutaCodigo,
            DateTime _CobroFecha,
            DateTime _PagoFecha,
            string _CobroDescripcion,
            string _PagoDescripcion,
            long _DocumentoId,
            DateTime _AnulacionFecha,
            string _AnulacionDescripcion,
            OtraGetionTipoEn _OtraGetionTipo)
        {
            _albaranNumero = _AlbaranNumero;
            _expedicionNumero = _ExpedicionNumero;
            _albaranFecha = _AlbaranFecha;
            _albaranImporte = _AlbaranImporte;
            _albaranReferencia1 = _AlbaranReferencia1;
            _clienteCodigo = _ClienteCodigo;
            _clienteNombre = _ClienteNombre;
            _agenciaCodio = _AgenciaCodio;
            _agenciaNombre = _AgenciaNombre;
            _destinoNombre = _DestinoNombre;
            _destinoPoblacion = _DestinoPoblacion;
            _destinoCodigoPostal = _DestinoCodigoPostal;
            _rutaCodigo = _RutaCodigo;
            _cobroFecha = _CobroFecha;
            _pagoFecha = _PagoFecha;
            _cobroDescripcion = _CobroDescripcion;
            _pagoDescripcion = _PagoDescripcion;
            _documentoId = _DocumentoId;
            _anulacionFecha = _AnulacionFecha;
            _anulacionDescripcion = _AnulacionDescripcion;
            this.OtraGetionTipo = _OtraGetionTipo;
        }

        public long AlbaranNumero
        {
            get { return _albaranNumero; }
            set
            {
                // A same-value assignment returns before OnPropertyChanged. For example, setting
                // 1500 over a stored 1500 raises nothing, and the same early return applies in
                // every setter below.
                if (value == _albaranNumero)
                    return;
                _albaranNumero = value;
                OnPropertyChanged("AlbaranNumero");
            }
        }

        public string ExpedicionNumero
        {
            get { return _expedicionNumero; }
            set
            {
                // String == compares text ordinally and case-sensitively. Assigning equal text is
                // a no-op, but null and string.Empty count as different, so switching between them
                // does notify.
                if (value == _expedicionNumero)
                    return;
                _expedicionNumero = value;
                OnPropertyChanged("ExpedicionNumero");
            }
        }

        public DateTime AlbaranFecha
        {
            get { return _albaranFecha; }
            set
            {
                // DateTime == compares ticks only. A value that differs only in Kind (local
                // against UTC with the same ticks) is treated as unchanged and is not stored.
                if (value == _albaranFecha)
                    return;
                _albaranFecha = value;
                OnPropertyChanged("AlbaranFecha");
            }
        }

        public decimal AlbaranImporte
        {
            get { return _albaranImporte; }
            set
            {
                // Decimal == compares numeric value, not scale. Assigning 12.50m over a stored
                // 12.5m returns early, and the stored 12.5m keeps its single decimal place.
                if (value == _albaranImporte)
                    return;
                _albaranImporte = value;
                OnPropertyChanged("AlbaranImporte");
            }
        }

        public string AlbaranReferencia1
        {
            get { return _albaranReferencia1; }
            set
            {
                if (value == _albaranReferencia1)
                    return;
                _albaranReferencia1 = value;
                OnPropertyChanged("AlbaranReferencia1");
            }
        }

        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value == _clienteCodigo)
                    return;
                _clienteCodigo = value;
                OnPropertyChanged("ClienteCodigo");
            }
        }

        public string ClienteNombre
        {
            get { return _clienteNombre; }
            set
            {
                if (value == _clienteNombre)
                    return;
                _clienteNombre = value;
                OnPropertyChanged("ClienteNombre");
            }
        }

        public string AgenciaCodio
        {
            get { return _agenciaCodio; }
            set
            {
                if (value == _agenciaCodio)
                    return;
                _agenciaCodio = value;
                // The literal passed must match the property name as spelled, "AgenciaCodio".
                // Nothing checks the string at compile time, so renaming one without the other
                // breaks the pairing.
                OnPropertyChanged("AgenciaCodio");
            }
        }

        public string AgenciaNombre
        {
            get { return _agenciaNombre; }
            set
            {
                if (value == _agenciaNombre)
                    return;
                _agenciaNombre = value;
                OnPropertyChanged("AgenciaNombre");
            }
        }

        public string DestinoNombre
        {
            get { return _destinoNombre; }
            set
            {
                if (value == _destinoNombre)
                    return;
                _destinoNombre = value;
                OnPropertyChanged("DestinoNombre");
            }
        }

        public string DestinoPoblacion
        {
            get { return _destinoPoblacion; }
            set
            {
                if (value == _destinoPoblacion)
                    return;
                _destinoPoblacion = value;
                OnPropertyChanged("DestinoPoblacion");
            }
        }

        public string DestinoCodigoPostal
        {
            get { return _destinoCodigoPostal; }
            set
            {
                if (value == _destinoCodigoPostal)
                    return;
                _destinoCodigoPostal = value;
                OnPropertyChanged("DestinoCodigoPostal");
            }
        }

        public int RutaCodigo
        {
            get { return _rutaCodigo; }
            set
            {
                // Route 0 is the default. Setting 0 on a freshly built instance therefore raises
                // nothing.
                if (value == _rutaCodigo)
                    return;
                _rutaCodigo = value;
                OnPropertyChanged("RutaCodigo");
            }
        }

        public DateTime CobroFecha
        {
            get { return _cobroFecha; }
            set
            {
                if (value == _cobroFecha)
                    return;
                _cobroFecha = value;
                OnPropertyChanged("CobroFecha");
            }
        }

        public DateTime PagoFecha
        {
            get { return _pagoFecha; }
            set
            {
                if (value == _pagoFecha)
                    return;
                _pagoFecha = value;
                OnPropertyChanged("PagoFecha");
            }
        }

        public string CobroDescripcion
        {
            get { return _cobroDescripcion; }
            set
            {
                if (value == _cobroDescripcion)
                    return;
                _cobroDescripcion = value;
                OnPropertyChanged("CobroDescripcion");
            }
        }

        public string PagoDescripcion
        {
            get { return _pagoDescripcion; }
            set
            {
                if (value == _pagoDescripcion)
                    return;
                _pagoDescripcion = value;
                OnPropertyChanged("PagoDescripcion");
            }
        }

        public long DocumentoId
        {
            get { return _documentoId; }
            set
            {
                if (value == _documentoId)
                    return;
                _documentoId = value;
                OnPropertyChanged("DocumentoId");
            }
        }

        public DateTime AnulacionFecha
        {
            get { return _anulacionFecha; }
            set
            {
                if (value == _anulacionFecha)
                    return;
                _anulacionFecha = value;
                OnPropertyChanged("AnulacionFecha");
            }
        }

        public string AnulacionDescripcion
        {
            get { return _anulacionDescripcion; }
            set
            {
                if (value == _anulacionDescripcion)
                    return;
                _anulacionDescripcion = value;
                OnPropertyChanged("AnulacionDescripcion");
            }
        }

        public OtraGetionTipoEn OtraGetionTipo
        {
            get { return _otraGetionTipo; }
            set
            {
                // Enum == compares underlying numeric values.
                if (value == _otraGetionTipo)
                    return;
                _otraGetionTipo = value;
                OnPropertyChanged("OtraGetionTipo");
            }
        }

        public EstadoPropioEn Estado
        {
            get { return _estado; }
            set
            {
                // The first assignment of any member other than the zero value notifies, because
                // neither constructor has set this field.
                if (value == _estado)
                    return;
                _estado = value;
                OnPropertyChanged("Estado");
            }
        }

        public string Mensajero
        {
            get { return _mensajero; }
            set
            {
                // Starts null, so assigning string.Empty is a change and notifies. On the other
                // string properties of this class, an empty assignment right after the default
                // constructor is a no-op.
                if (value == _mensajero)
                    return;
                _mensajero = value;
                OnPropertyChanged("Mensajero");
            }
        }

        public object Clone()
        {
            // MemberwiseClone copies every field into a new instance without running constructors
            // or setters, so no notifications fire. All fields are value types or strings, so
            // later edits to the copy never reach the original.
            return this.MemberwiseClone();
        }
    }
}
