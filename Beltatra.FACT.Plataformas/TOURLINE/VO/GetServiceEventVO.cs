/*
 * Extends the shipment state of EstadoEnvioVO with the details of one service event: the Albaran
 * and SubAlbaran values, the recipient's identity, phone and address parts, the sender name, the
 * shipping type and the traffic type. Each added property follows the base pattern: it compares
 * before storing and calls OnPropertyChanged only when the value changes. Neither constructor
 * passes arguments to the base class, so the inherited fields always start from the defaults of
 * the base parameterless constructor. Those fields must be set through their properties
 * afterwards.
 */
namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class GetServiceEventVO : EstadoEnvioVO
    {
        /// <summary>
        /// The base parameterless constructor runs first and fills the inherited fields. This
        /// constructor then sets the fourteen added strings to empty, so none of them reads as
        /// null.
        /// </summary>
        public GetServiceEventVO()
        {
            _albaran = string.Empty;
            _recipientDniNumber = string.Empty;
            _recipientFloorNumber = string.Empty;
            _recipientName = string.Empty;
            _recipientPhone = string.Empty;
            _recipientPostalCode = string.Empty;
            _recipientStreetName = string.Empty;
            _recipientStreetNumber = string.Empty;
            _recipientStreetType = string.Empty;
            _recipientTown = string.Empty;
            _senderName = string.Empty;
            _shippingType = string.Empty;
            _subAlbaran = string.Empty;
            _trafficType = string.Empty;
        }

        /// <summary>
        /// Takes only the fields declared in this class. Inherited ones such as ShipmentCode or
        /// Status keep the base defaults: empty strings, UbConstantes.FechaBase, 0 and a new empty
        /// ShippingHistory. Values are written to the fields directly, so no change notification
        /// fires for them and null arguments are kept as null.
        /// </summary>
        public GetServiceEventVO(string _Albaran, string _RecipientDniNumber, string _RecipientFloorNumber, string _RecipientName, string _RecipientPhone, string _RecipientPostalCode, string _RecipientStreetName, string _RecipientStreetNumber, string _RecipientStreetType, string _RecipientTown, string _SenderName, string _ShippingType, string _SubAlbaran, string _TrafficType)
        {
            _albaran = _Albaran;
            _recipientDniNumber = _RecipientDniNumber;
            _recipientFloorNumber = _RecipientFloorNumber;
            _recipientName = _RecipientName;
            _recipientPhone = _RecipientPhone;
            _recipientPostalCode = _RecipientPostalCode;
            _recipientStreetName = _RecipientStreetName;
            _recipientStreetNumber = _RecipientStreetNumber;
            _recipientStreetType = _RecipientStreetType;
            _recipientTown = _RecipientTown;
            _senderName = _SenderName;
            _shippingType = _ShippingType;
            _subAlbaran = _SubAlbaran;
            _trafficType = _TrafficType;
        }

        #region PROPIEDADES

        /// <summary>
        /// Setting Albaran to a string equal in content to the current one returns early. Changing
        /// it from an empty string to null, for example, stores null and notifies, because null and
        /// empty compare as different.
        /// </summary>
        private string _albaran;
        public string Albaran
        {
            get { return _albaran; }
            set
            {
                if (value == _albaran)
                    return;
                _albaran = value;
                OnPropertyChanged(nameof(Albaran));
            }
        }

        /// <summary>
        /// The recipient fields below are independent strings. The class does no formatting or
        /// validation of the DNI number, phone or postal code and stores whatever text is assigned.
        /// </summary>
        private string _recipientDniNumber;
        public string RecipientDniNumber
        {
            get { return _recipientDniNumber; }
            set
            {
                if (value == _recipientDniNumber)
                    return;
                _recipientDniNumber = value;
                OnPropertyChanged(nameof(RecipientDniNumber));
            }
        }

        private string _recipientFloorNumber;
        public string RecipientFloorNumber
        {
            get { return _recipientFloorNumber; }
            set
            {
                if (value == _recipientFloorNumber)
                    return;
                _recipientFloorNumber = value;
                OnPropertyChanged(nameof(RecipientFloorNumber));
            }
        }

        private string _recipientName;
        public string RecipientName
        {
            get { return _recipientName; }
            set
            {
                if (value == _recipientName)
                    return;
                _recipientName = value;
                OnPropertyChanged(nameof(RecipientName));
            }
        }

        private string _recipientPhone;
        public string RecipientPhone
        {
            get { return _recipientPhone; }
            set
            {
                if (value == _recipientPhone)
                    return;
                _recipientPhone = value;
                OnPropertyChanged(nameof(RecipientPhone));
            }
        }

        private string _recipientPostalCode;
        public string RecipientPostalCode
        {
            get { return _recipientPostalCode; }
            set
            {
                if (value == _recipientPostalCode)
                    return;
                _recipientPostalCode = value;
                OnPropertyChanged(nameof(RecipientPostalCode));
            }
        }

        private string _recipientStreetName;
        public string RecipientStreetName
        {
            get { return _recipientStreetName; }
            set
            {
                if (value == _recipientStreetName)
                    return;
                _recipientStreetName = value;
                OnPropertyChanged(nameof(RecipientStreetName));
            }
        }

        private string _recipientStreetNumber;
        public string RecipientStreetNumber
        {
            get { return _recipientStreetNumber; }
            set
            {
                if (value == _recipientStreetNumber)
                    return;
                _recipientStreetNumber = value;
                OnPropertyChanged(nameof(RecipientStreetNumber));
            }
        }

        private string _recipientStreetType;
        public string RecipientStreetType
        {
            get { return _recipientStreetType; }
            set
            {
                if (value == _recipientStreetType)
                    return;
                _recipientStreetType = value;
                OnPropertyChanged(nameof(RecipientStreetType));
            }
        }

        private string _recipientTown;
        public string RecipientTown
        {
            get { return _recipientTown; }
            set
            {
                if (value == _recipientTown)
                    return;
                _recipientTown = value;
                OnPropertyChanged(nameof(RecipientTown));
            }
        }

        private string _senderName;
        public string SenderName
        {
            get { return _senderName; }
            set
            {
                if (value == _senderName)
                    return;
                _senderName = value;
                OnPropertyChanged(nameof(SenderName));
            }
        }

        private string _shippingType;
        public string ShippingType
        {
            get { return _shippingType; }
            set
            {
                if (value == _shippingType)
                    return;
                _shippingType = value;
                OnPropertyChanged(nameof(ShippingType));
            }
        }

        /// <summary>
        /// SubAlbaran is a separate property from Albaran and nothing here keeps the two in step,
        /// so each must be set on its own.
        /// </summary>
        private string _subAlbaran;
        public string SubAlbaran
        {
            get { return _subAlbaran; }
            set
            {
                if (value == _subAlbaran)
                    return;
                _subAlbaran = value;
                OnPropertyChanged(nameof(SubAlbaran));
            }
        }

        /// <summary>
        /// Like the other string properties, TrafficType starts as an empty string from the
        /// parameterless constructor, and its setter notifies only when the text actually differs.
        /// </summary>
        private string _trafficType;
        public string TrafficType
        {
            get { return _trafficType; }
            set
            {
                if (value == _trafficType)
                    return;
                _trafficType = value;
                OnPropertyChanged(nameof(TrafficType));
            }
        }

        #endregion
    }
}
