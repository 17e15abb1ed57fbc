/*
 * Holds the state of one shipment as a set of observable properties: agency and client codes,
 * shipping, delivery and status dates, a block of incident fields, a numeric status with its
 * description, and a BindingList of HistoryVO entries. Almost every setter compares the new value
 * with the stored one and returns early when they match. Only otherwise does it store the value
 * and call OnPropertyChanged, inherited from BaseVO, with the property name, so a listener hears
 * once per real change. Tipo and Transito are the exceptions and notify on every assignment. One
 * constructor fills defaults and the other copies every argument as given.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class EstadoEnvioVO : BaseVO
    {
        /// <summary>
        /// Gives every string field an empty string and every date UbConstantes.FechaBase, so
        /// readers of a fresh instance see empty text and the base date rather than null or
        /// DateTime.MinValue. The codes start at 0 and the incident flag at false. Tipo and
        /// Transito are not set here and start as null.
        /// </summary>
        public EstadoEnvioVO()
        {
            _agencyClientCode = string.Empty;
            _agencyDestinCode = string.Empty;
            _agencyOriginCode = string.Empty;
            _clientCode = string.Empty;
            _clientDepartment = string.Empty;
            _deliveryDate = UbConstantes.FechaBase;
            _incidenceClosingDateTime = UbConstantes.FechaBase;
            _incidenceCode = 0;
            _incidenceComments = string.Empty;
            _incidenceDateTime = UbConstantes.FechaBase;
            _incidenceDescription = string.Empty;
            _incidenceStatusCode = string.Empty;
            _isIncidenceClosed = false;
            _reference = string.Empty;
            _shipmentCode = string.Empty;
            _shippingDate = UbConstantes.FechaBase;
            // Goes through the property setter rather than the field. The field is still null, so
            // the new list differs by reference, and the setter stores it and raises a
            // ShippingHistory notification during construction.
            ShippingHistory = new BindingList<HistoryVO>();
            _status = 0;
            _statusDateTime = UbConstantes.FechaBase;
            _statusDescription = string.Empty;
        }
        /// <summary>
        /// Copies each argument straight into its field without checks, so null strings stay null
        /// and dates stay as passed, and no notification is raised for those fields. Tipo and
        /// Transito are not among the arguments and stay null.
        /// </summary>
        public EstadoEnvioVO(string _AgencyClientCode, string _AgencyDestinCode, string _AgencyOriginCode, string _ClientCode, string _ClientDepartment, DateTime _DeliveryDate, DateTime _IncidenceClosingDateTime, int _IncidenceCode, string _IncidenceComments, DateTime _IncidenceDateTime, string _IncidenceDescription, string _IncidenceStatusCode, bool _IsIncidenceClosed, string _Reference, string _ShipmentCode, DateTime _ShippingDate, BindingList<HistoryVO> _ShippingHistory, long _Status, DateTime _StatusDateTime, string _StatusDescription)
        {
            _agencyClientCode = _AgencyClientCode;
            _agencyDestinCode = _AgencyDestinCode;
            _agencyOriginCode = _AgencyOriginCode;
            _clientCode = _ClientCode;
            _clientDepartment = _ClientDepartment;
            _deliveryDate = _DeliveryDate;
            _incidenceClosingDateTime = _IncidenceClosingDateTime;
            _incidenceCode = _IncidenceCode;
            _incidenceComments = _IncidenceComments;
            _incidenceDateTime = _IncidenceDateTime;
            _incidenceDescription = _IncidenceDescription;
            _incidenceStatusCode = _IncidenceStatusCode;
            _isIncidenceClosed = _IsIncidenceClosed;
            _reference = _Reference;
            _shipmentCode = _ShipmentCode;
            _shippingDate = _ShippingDate;
            // The list passed in is stored by reference, not copied, so later changes the caller
            // makes to it show here. A null argument equals the still-null field, so the setter
            // returns early and the property stays null.
            ShippingHistory = _ShippingHistory;
            _status = _Status;
            _statusDateTime = _StatusDateTime;
            _statusDescription = _StatusDescription;
        }

        #region PROPIEDADES

        /// <summary>
        /// Unlike the other properties, Tipo and Transito store and notify without first comparing,
        /// so assigning the same value twice raises two notifications.
        /// </summary>
        private string _tipo;
        public string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; OnPropertyChanged(nameof(Tipo)); }
        }

        private string _transito;
        public string Transito
        {
            get { return _transito; }
            set { _transito = value; OnPropertyChanged(nameof(Transito)); }
        }
                

        /// <summary>
        /// String setters here compare with ==, which compares content, so assigning an equal
        /// string built elsewhere is ignored. Null and an empty string count as different, so
        /// replacing one with the other stores the new value and notifies.
        /// </summary>
        private string _agencyClientCode;
        public string AgencyClientCode
        {
            get { return _agencyClientCode; }
            set
            {
                if (value == _agencyClientCode)
                    return;
                _agencyClientCode = value;
                OnPropertyChanged(nameof(AgencyClientCode));
            }
        }

        private string _agencyDestinCode;
        public string AgencyDestinCode
        {
            get { return _agencyDestinCode; }
            set
            {
                if (value == _agencyDestinCode)
                    return;
                _agencyDestinCode = value;
                OnPropertyChanged(nameof(AgencyDestinCode));
            }
        }

        private string _agencyOriginCode;
        public string AgencyOriginCode
        {
            get { return _agencyOriginCode; }
            set
            {
                if (value == _agencyOriginCode)
                    return;
                _agencyOriginCode = value;
                OnPropertyChanged(nameof(AgencyOriginCode));
            }
        }


        private string _clientCode;
        public string ClientCode
        {
            get { return _clientCode; }
            set
            {
                if (value == _clientCode)
                    return;
                _clientCode = value;
                OnPropertyChanged(nameof(ClientCode));
            }
        }

        private string _clientDepartment;
        public string ClientDepartment
        {
            get { return _clientDepartment; }
            set
            {
                if (value == _clientDepartment)
                    return;
                _clientDepartment = value;
                OnPropertyChanged(nameof(ClientDepartment));
            }
        }

        /// <summary>
        /// DateTime == compares only ticks, so a value that differs from the stored one only in
        /// Kind (local versus UTC) counts as unchanged and is neither stored nor announced.
        /// </summary>
        private DateTime _deliveryDate;
        public DateTime DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                if (value == _deliveryDate)
                    return;
                _deliveryDate = value;
                OnPropertyChanged(nameof(DeliveryDate));
            }
        }

        private DateTime _incidenceClosingDateTime;
        public DateTime IncidenceClosingDateTime
        {
            get { return _incidenceClosingDateTime; }
            set
            {
                if (value == _incidenceClosingDateTime)
                    return;
                _incidenceClosingDateTime = value;
                OnPropertyChanged(nameof(IncidenceClosingDateTime));
            }
        }

        private int _incidenceCode;
        public int IncidenceCode
        {
            get { return _incidenceCode; }
            set
            {
                if (value == _incidenceCode)
                    return;
                _incidenceCode = value;
                OnPropertyChanged(nameof(IncidenceCode));
            }
        }

        private string _incidenceComments;
        public string IncidenceComments
        {
            get { return _incidenceComments; }
            set
            {
                if (value == _incidenceComments)
                    return;
                _incidenceComments = value;
                OnPropertyChanged(nameof(IncidenceComments));
            }
        }

        private DateTime _incidenceDateTime;
        public DateTime IncidenceDateTime
        {
            get { return _incidenceDateTime; }
            set
            {
                if (value == _incidenceDateTime)
                    return;
                _incidenceDateTime = value;
                OnPropertyChanged(nameof(IncidenceDateTime));
            }
        }

        private string _incidenceDescription;
        public string IncidenceDescription
        {
            get { return _incidenceDescription; }
            set
            {
                if (value == _incidenceDescription)
                    return;
                _incidenceDescription = value;
                OnPropertyChanged(nameof(IncidenceDescription));
            }
        }

        private string _incidenceStatusCode;
        public string IncidenceStatusCode
        {
            get { return _incidenceStatusCode; }
            set
            {
                if (value == _incidenceStatusCode)
                    return;
                _incidenceStatusCode = value;
                OnPropertyChanged(nameof(IncidenceStatusCode));
            }
        }

        private bool _isIncidenceClosed;
        public bool IsIncidenceClosed
        {
            get { return _isIncidenceClosed; }
            set
            {
                if (value == _isIncidenceClosed)
                    return;
                _isIncidenceClosed = value;
                OnPropertyChanged(nameof(IsIncidenceClosed));
            }
        }


        private string _reference;
        public string Reference
        {
            get { return _reference; }
            set
            {
                if (value == _reference)
                    return;
                _reference = value;
                OnPropertyChanged(nameof(Reference));
            }
        }


        private string _shipmentCode;
        public string ShipmentCode
        {
            get { return _shipmentCode; }
            set
            {
                if (value == _shipmentCode)
                    return;
                _shipmentCode = value;
                OnPropertyChanged(nameof(ShipmentCode));
            }
        }

        private DateTime _shippingDate;
        public DateTime ShippingDate
        {
            get { return _shippingDate; }
            set
            {
                if (value == _shippingDate)
                    return;
                _shippingDate = value;
                OnPropertyChanged(nameof(ShippingDate));
            }
        }

        /// <summary>
        /// Here == compares references. A new BindingList holding the same items still replaces the
        /// stored one and notifies. Adding or removing items in the current list does not pass
        /// through this setter, so it raises no ShippingHistory notification here.
        /// </summary>
        private BindingList<HistoryVO> _shippingHistory;
        public BindingList<HistoryVO> ShippingHistory
        {
            get { return _shippingHistory; }
            set
            {
                if (value == _shippingHistory)
                    return;
                _shippingHistory = value;
                OnPropertyChanged(nameof(ShippingHistory));
            }
        }

        /// <summary>
        /// Status is a long and IncidenceCode an int. The parameterless constructor sets both to 0,
        /// so 0 is what an unset status or incident code reads as.
        /// </summary>
        private long _status;
        public long Status
        {
            get { return _status; }
            set
            {
                if (value == _status)
                    return;
                _status = value;
                OnPropertyChanged(nameof(Status));
            }
        }

        private DateTime _statusDateTime;
        public DateTime StatusDateTime
        {
            get { return _statusDateTime; }
            set
            {
                if (value == _statusDateTime)
                    return;
                _statusDateTime = value;
                OnPropertyChanged(nameof(StatusDateTime));
            }
        }

        private string _statusDescription;
        public string StatusDescription
        {
            get { return _statusDescription; }
            set
            {
                if (value == _statusDescription)
                    return;
                _statusDescription = value;
                OnPropertyChanged(nameof(StatusDescription));
            }
        }

        #endregion
    }
}
