/*
 * Holds one shipment record as a flat set of mutable properties. The properties cover the user and
 * password fields, the sender and recipient contact data, the package size and counts, the money
 * amounts, the service flags, the result fields such as error and shipment codes, and two agency
 * detail groups under the SeAgency and ReAgency prefixes. Each property is backed by a private
 * field. Its setter writes the field and calls OnPropertyChanged with the property name only when
 * the new value differs, so listeners hear only real changes. No property is computed from
 * another, so callers must keep related fields consistent, and calls can come in any order.
 */
namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    using Beltatra.Commons.VO;
    using System;

    /// <summary>
    /// Derives from BaseVO. OnPropertyChanged, which every setter calls, is not declared in this
    /// class. The class adds only fields, two constructors and one property per field.
    /// </summary>
    public class RecogidaTLXVO: BaseVO
    {
        #region [Variables]
        /// <summary>
        /// Each field backs exactly one public property of the same name, minus the underscore and
        /// with a capital first letter. Outside the constructors, each field is touched only by its
        /// own property.
        /// </summary>
        private string _password;
        private string _userId;
        /// <summary>
        /// _additionalServices and _finalActionOperation are the only fields holding nested
        /// objects. The default constructor gives each one a fresh instance, but the long
        /// constructor stores whatever it is passed, including null.
        /// </summary>
        private AdditionalServiceVO _additionalServices;
        private decimal _advancePayment;
        private string _agencyClientCode;
        private string _clientCode;
        private decimal _clientCollectionValue;
        private string _clientDepartment;
        private string _clientDocBarCode;
        private string _clientReference;
        private string _contactName;
        /// <summary>
        /// The default constructor sets DateTime fields to UbConstantes.FechaBase rather than
        /// default(DateTime). A check for an unset date must therefore compare against that
        /// constant, not against DateTime.MinValue.
        /// </summary>
        private DateTime _deliveryDate;
        /// <summary>
        /// The delivery time windows are four strings forming two min/max pairs. Nothing here
        /// parses them or checks that the min comes before the max, so any text is accepted,
        /// including empty text.
        /// </summary>
        private string _deliveryMaxHour;
        private string _deliveryMaxHour2nd;
        private string _deliveryMinHour;
        private string _deliveryMinHour2nd;
        private bool _destinManageRequired;
        /// <summary>
        /// The counts DocumentsNum and PackagesNum are int and ItemsNum is long. None of them is
        /// range-checked, so negative values are stored unchanged.
        /// </summary>
        private int _documentsNum;
        private decimal _duaValue;
        private FinalActionOperationVO _finalActionOperation;
        private bool _finalManagement;
        private bool _hasControl;
        private decimal _height;
        private bool _identifyDestinRequired;
        private long _itemsNum;
        private decimal _lenght;
        private bool _originManageRequired;
        private int _packagesNum;
        private string _pickupCourierComments;
        private bool _podScanRequired;
        private string _recipientAddress;
        private string _recipientCountry;
        private string _recipientEmail;
        private bool _recipientEmailNotify;
        private string _recipientIdentification;
        private bool _recipientIdentityVerification;
        private string _recipientMobile;
        private string _recipientName;
        private string _recipientPhone;
        private string _recipientPhone2;
        private string _recipientPostalCode;
        private bool _recipientSMSNotify;
        private string _recipientTown;
        private string _referralName;
        private decimal _refundValue;
        private bool _returnRequired;
        private string _returnToType;
        private bool _saturday;
        private string _senderAddress;
        private string _senderCountry;
        private string _senderDept;
        private string _senderEmail;
        private bool _senderEmailNotify;
        private string _senderMobile;
        private string _senderName;
        private string _senderPhone;
        private string _senderPostalCode;
        private bool _senderSMSNotify;
        private string _senderTown;
        private string _shippingComments;
        private decimal _shippingCostsDueValue;
        private string _shippingType;
        private decimal _shippingValue;
        private string _vehicleTypeCode;
        private decimal _weight;
        private decimal _width;
        /// <summary>
        /// The fields from here down hold codes, error state, cancellation state and agency
        /// details. The default constructor gives them the same empty, false or FechaBase defaults
        /// as the request fields above.
        /// </summary>
        private string _agencyOriginCode;
        private string _albCTT;
        private string _clientDocCode;
        private DateTime _deliveryDate1;
        private string _errorCode;
        private string _errorMessage;
        private bool _hasError;
        private string _internationShippingCode;
        private string _returnShippingCode;
        private string _shipmentCode;
        private string _shipmentRecoCode;
        private string _agencyDestinCode;
        private bool _hasPod;
        private bool _isNulled;
        private DateTime _nulledDate;
        private string _vehicleTypeDesc;
        private DateTime _shippingDate;
        private string _reference;
        private string _clienteCodigo;
        /// <summary>
        /// The _seAgency and _reAgency groups mirror each other field for field: Km, Town,
        /// PostalCode, Zone, Name and Code. Km is stored as a string, not a number.
        /// </summary>
        private string _seAgencyKm;
        private string _seAgencyTown;
        private string _seAgencyPostalCode;
        private string _seAgencyZone;
        private string _seAgencyName;
        private string _seAgencyCode;
        private string _reAgencyKm;
        private string _reAgencyTown;
        private string _reAgencyPostalCode;
        private string _reAgencyZone;
        private string _reAgencyName;
        private string _reAgencyCode;
        #endregion

        #region [Constructores]
        /// <summary>
        /// Runs base() first, then gives every field a non-null default: string.Empty for text, 0
        /// for numbers, false for flags and UbConstantes.FechaBase for dates. A fresh record can
        /// therefore be read without null checks on its strings or its two nested objects.
        /// </summary>
        public RecogidaTLXVO()
        : base()
        {
            // These assignments write fields directly and bypass the setters, so no
            // OnPropertyChanged call happens for them during construction.
            _password = string.Empty;
            _userId = string.Empty;
            // This nested object goes through the property rather than the field. The field is
            // still null here, so the setter's reference check sees a change and
            // OnPropertyChanged("AdditionalServices") runs while the object is being built.
            this.AdditionalServices = new AdditionalServiceVO();
            _advancePayment = 0;
            _agencyClientCode = string.Empty;
            _clientCode = string.Empty;
            _clientCollectionValue = 0;
            _clientDepartment = string.Empty;
            _clientDocBarCode = string.Empty;
            _clientReference = string.Empty;
            _contactName = string.Empty;
            // FechaBase is the "no date yet" marker. DeliveryDate, DeliveryDate1, NulledDate and
            // ShippingDate all start with it.
            _deliveryDate = UbConstantes.FechaBase;
            _deliveryMaxHour = string.Empty;
            _deliveryMaxHour2nd = string.Empty;
            _deliveryMinHour = string.Empty;
            _deliveryMinHour2nd = string.Empty;
            _destinManageRequired = false;
            _documentsNum = 0;
            _duaValue = 0;
            // This takes the same property route as AdditionalServices. FinalActionOperation is
            // therefore the second and last change notification this constructor raises.
            this.FinalActionOperation = new FinalActionOperationVO();
            _finalManagement = false;
            _hasControl = false;
            _height = 0;
            _identifyDestinRequired = false;
            _itemsNum = 0;
            _lenght = 0;
            _originManageRequired = false;
            _packagesNum = 0;
            _pickupCourierComments = string.Empty;
            _podScanRequired = false;
            _recipientAddress = string.Empty;
            _recipientCountry = string.Empty;
            _recipientEmail = string.Empty;
            _recipientEmailNotify = false;
            _recipientIdentification = string.Empty;
            _recipientIdentityVerification = false;
            _recipientMobile = string.Empty;
            _recipientName = string.Empty;
            _recipientPhone = string.Empty;
            _recipientPhone2 = string.Empty;
            _recipientPostalCode = string.Empty;
            _recipientSMSNotify = false;
            _recipientTown = string.Empty;
            _referralName = string.Empty;
            _refundValue = 0;
            _returnRequired = false;
            _returnToType = string.Empty;
            _saturday = false;
            _senderAddress = string.Empty;
            _senderCountry = string.Empty;
            _senderDept = string.Empty;
            _senderEmail = string.Empty;
            _senderEmailNotify = false;
            _senderMobile = string.Empty;
            _senderName = string.Empty;
            _senderPhone = string.Empty;
            _senderPostalCode = string.Empty;
            _senderSMSNotify = false;
            _senderTown = string.Empty;
            _shippingComments = string.Empty;
            _shippingCostsDueValue = 0;
            _shippingType = string.Empty;
            _shippingValue = 0;
            _vehicleTypeCode = string.Empty;
            _weight = 0;
            _width = 0;
            _agencyOriginCode = string.Empty;
            _albCTT = string.Empty;
            _clientDocCode = string.Empty;
            // DeliveryDate1 gets the same default as DeliveryDate, so the two compare equal on a
            // fresh record even though they are separate values.
            _deliveryDate1 = UbConstantes.FechaBase;
            _errorCode = string.Empty;
            _errorMessage = string.Empty;
            _hasError = false;
            _internationShippingCode = string.Empty;
            _returnShippingCode = string.Empty;
            _shipmentCode = string.Empty;
            _shipmentRecoCode = string.Empty;
            _agencyDestinCode = string.Empty;
            _hasPod = false;
            _isNulled = false;
            // NulledDate starts at FechaBase while IsNulled starts false. Nothing later forces the
            // date to change when the flag does.
            _nulledDate = UbConstantes.FechaBase;
            _vehicleTypeDesc = string.Empty;
            _shippingDate = UbConstantes.FechaBase;
            _reference = string.Empty;
            _clienteCodigo = string.Empty;
            _seAgencyKm = string.Empty;
            _seAgencyTown = string.Empty;
            _seAgencyPostalCode = string.Empty;
            _seAgencyZone = string.Empty;
            _seAgencyName = string.Empty;
            _seAgencyCode = string.Empty;
            _reAgencyKm = string.Empty;
            _reAgencyTown = string.Empty;
            _reAgencyPostalCode = string.Empty;
            _reAgencyZone = string.Empty;
            _reAgencyName = string.Empty;
            _reAgencyCode = string.Empty;
        }
        /// <summary>
        /// Copies each argument into the field of the matching name, in field declaration order,
        /// with no validation and no null replacement. A null string argument stays null, unlike
        /// the empty strings from the parameterless constructor. Many neighbouring parameters share
        /// the type string, bool or decimal. Swapping two positional arguments still compiles and
        /// silently fills the wrong fields, so named arguments are the way to call this without
        /// that risk.
        /// </summary>
        public RecogidaTLXVO(string _Password, string _UserId, AdditionalServiceVO _AdditionalServices, decimal _AdvancePayment, string _AgencyClientCode, string _ClientCode, decimal _ClientCollectionValue, string _ClientDepartment, string _ClientDocBarCode, string _ClientReference, string _ContactName, DateTime _DeliveryDate, string _DeliveryMaxHour, string _DeliveryMaxHour2nd, string _DeliveryMinHour, string _DeliveryMinHour2nd, bool _DestinManageRequired, int _DocumentsNum, decimal _DuaValue, FinalActionOperationVO _FinalActionOperation, bool _FinalManagement, bool _HasControl, decimal _Height, bool _IdentifyDestinRequired, long _ItemsNum, decimal _Lenght, bool _OriginManageRequired, int _PackagesNum, string _PickupCourierComments, bool _PodScanRequired, string _RecipientAddress, string _RecipientCountry, string _RecipientEmail, bool _RecipientEmailNotify, string _RecipientIdentification, bool _RecipientIdentityVerification, string _RecipientMobile, string _RecipientName, string _RecipientPhone, string _RecipientPhone2, string _RecipientPostalCode, bool _RecipientSMSNotify, string _RecipientTown, string _ReferralName, decimal _RefundValue, bool _ReturnRequired, string _ReturnToType, bool _Saturday, string _SenderAddress, string _SenderCountry, string _SenderDept, string _SenderEmail, bool _SenderEmailNotify, string _SenderMobile, string _SenderName, string _SenderPhone, string _SenderPostalCode, bool _SenderSMSNotify, string _SenderTown, string _ShippingComments, decimal _ShippingCostsDueValue, string _ShippingType, decimal _ShippingValue, string _VehicleTypeCode, decimal _Weight, decimal _Width, string _AgencyOriginCode, string _AlbCTT, string _ClientDocCode, DateTime _DeliveryDate1, string _ErrorCode, string _ErrorMessage, bool _HasError, string _InternationShippingCode, string _ReturnShippingCode, string _ShipmentCode, string _ShipmentRecoCode, string _AgencyDestinCode, bool _HasPod, bool _IsNulled, DateTime _NulledDate, string _VehicleTypeDesc, DateTime _ShippingDate, string _Reference, string _ClienteCodigo, string _SeAgencyKm, string _SeAgencyTown, string _SeAgencyPostalCode, string _SeAgencyZone, string _SeAgencyName, string _SeAgencyCode, string _ReAgencyKm, string _ReAgencyTown, string _ReAgencyPostalCode, string _ReAgencyZone, string _ReAgencyName, string _ReAgencyCode)
        : base()
        {
            // As in the default constructor, plain fields are assigned directly, so no change
            // notification is raised for them here.
            _password = _Password;
            _userId = _UserId;
            // Only the two nested objects are set through their properties. If the argument is
            // null, the field is already null, the inequality is false, and nothing is raised. A
            // non-null argument is stored and notifies. The reference is stored as given, so the
            // caller and this record share the same object.
            this.AdditionalServices = _AdditionalServices;
            _advancePayment = _AdvancePayment;
            _agencyClientCode = _AgencyClientCode;
            _clientCode = _ClientCode;
            _clientCollectionValue = _ClientCollectionValue;
            _clientDepartment = _ClientDepartment;
            _clientDocBarCode = _ClientDocBarCode;
            _clientReference = _ClientReference;
            _contactName = _ContactName;
            _deliveryDate = _DeliveryDate;
            _deliveryMaxHour = _DeliveryMaxHour;
            _deliveryMaxHour2nd = _DeliveryMaxHour2nd;
            _deliveryMinHour = _DeliveryMinHour;
            _deliveryMinHour2nd = _DeliveryMinHour2nd;
            _destinManageRequired = _DestinManageRequired;
            _documentsNum = _DocumentsNum;
            _duaValue = _DuaValue;
            // The same rule applies here. A null argument leaves FinalActionOperation null, so
            // code reading it on a record built by this constructor must allow for null.
            this.FinalActionOperation = _FinalActionOperation;
            _finalManagement = _FinalManagement;
            _hasControl = _HasControl;
            _height = _Height;
            _identifyDestinRequired = _IdentifyDestinRequired;
            _itemsNum = _ItemsNum;
            _lenght = _Lenght;
            _originManageRequired = _OriginManageRequired;
            _packagesNum = _PackagesNum;
            _pickupCourierComments = _PickupCourierComments;
            _podScanRequired = _PodScanRequired;
            _recipientAddress = _RecipientAddress;
            _recipientCountry = _RecipientCountry;
            _recipientEmail = _RecipientEmail;
            _recipientEmailNotify = _RecipientEmailNotify;
            _recipientIdentification = _RecipientIdentification;
            _recipientIdentityVerification = _RecipientIdentityVerification;
            _recipientMobile = _RecipientMobile;
            _recipientName = _RecipientName;
            _recipientPhone = _RecipientPhone;
            _recipientPhone2 = _RecipientPhone2;
            _recipientPostalCode = _RecipientPostalCode;
            _recipientSMSNotify = _RecipientSMSNotify;
            _recipientTown = _RecipientTown;
            _referralName = _ReferralName;
            _refundValue = _RefundValue;
            _returnRequired = _ReturnRequired;
            _returnToType = _ReturnToType;
            _saturday = _Saturday;
            _senderAddress = _SenderAddress;
            _senderCountry = _SenderCountry;
            _senderDept = _SenderDept;
            _senderEmail = _SenderEmail;
            _senderEmailNotify = _SenderEmailNotify;
            _senderMobile = _SenderMobile;
            _senderName = _SenderName;
            _senderPhone = _SenderPhone;
            _senderPostalCode = _SenderPostalCode;
            _senderSMSNotify = _SenderSMSNotify;
            _senderTown = _SenderTown;
            _shippingComments = _ShippingComments;
            _shippingCostsDueValue = _ShippingCostsDueValue;
            _shippingType = _ShippingType;
            _shippingValue = _ShippingValue;
            _vehicleTypeCode = _VehicleTypeCode;
            _weight = _Weight;
            _width = _Width;
            _agencyOriginCode = _AgencyOriginCode;
            _albCTT = _AlbCTT;
            _clientDocCode = _ClientDocCode;
            _deliveryDate1 = _DeliveryDate1;
            _errorCode = _ErrorCode;
            _errorMessage = _ErrorMessage;
            _hasError = _HasError;
            _internationShippingCode = _InternationShippingCode;
            _returnShippingCode = _ReturnShippingCode;
            _shipmentCode = _ShipmentCode;
            _shipmentRecoCode = _ShipmentRecoCode;
            _agencyDestinCode = _AgencyDestinCode;
            _hasPod = _HasPod;
            _isNulled = _IsNulled;
            _nulledDate = _NulledDate;
            _vehicleTypeDesc = _VehicleTypeDesc;
            _shippingDate = _ShippingDate;
            _reference = _Reference;
            _clienteCodigo = _ClienteCodigo;
            _seAgencyKm = _SeAgencyKm;
            _seAgencyTown = _SeAgencyTown;
            _seAgencyPostalCode = _SeAgencyPostalCode;
            _seAgencyZone = _SeAgencyZone;
            _seAgencyName = _SeAgencyName;
            _seAgencyCode = _SeAgencyCode;
            _reAgencyKm = _ReAgencyKm;
            _reAgencyTown = _ReAgencyTown;
            _reAgencyPostalCode = _ReAgencyPostalCode;
            _reAgencyZone = _ReAgencyZone;
            _reAgencyName = _ReAgencyName;
            _reAgencyCode = _ReAgencyCode;
        }
        #endregion [Constructores]

        #region [Propiedades]
        /// <summary>
        /// Stored and returned exactly as given, with no trimming or encoding.
        /// </summary>
        public string Password
        {
            get { return _password; }
            set
            {
                // Like every string setter here, this uses string's != operator, which compares
                // values ordinally and is case-sensitive. With "abc" stored, assigning "ABC"
                // counts as a change and notifies, while assigning another "abc" instance does
                // not. Going from string.Empty to null also counts as a change and notifies.
                if (value != _password)
                {
                    _password = value;
                    // The name passed is a string literal. A renamed property must have this
                    // literal edited too, or listeners will keep receiving the old name.
                    this.OnPropertyChanged("Password");
                }
            }
        }
        /// <summary>
        /// Independent of Password. Nothing here requires both to be filled together or rejects an
        /// empty value for either.
        /// </summary>
        public string UserId
        {
            get { return _userId; }
            set
            {
                if (value != _userId)
                {
                    _userId = value;
                    this.OnPropertyChanged("UserId");
                }
            }
        }
        /// <summary>
        /// The getter returns the stored instance itself. Callers who change its members alter this
        /// record's nested object without passing through this setter, so this class raises no
        /// notification for those changes.
        /// </summary>
        public AdditionalServiceVO AdditionalServices
        {
            get { return _additionalServices; }
            set
            {
                // For this class-typed value, the comparison is reference identity unless
                // AdditionalServiceVO overloads the operator. Under reference identity, assigning
                // a different object with equal contents still counts as a change and notifies.
                if (value != _additionalServices)
                {
                    _additionalServices = value;
                    this.OnPropertyChanged("AdditionalServices");
                }
            }
        }
        /// <summary>
        /// Money amounts are plain decimals with no currency, rounding or sign rules applied here.
        /// </summary>
        public decimal AdvancePayment
        {
            get { return _advancePayment; }
            set
            {
                // decimal != compares numeric value, not scale. With 5.0m stored, assigning 5.00m
                // counts as no change, so the field keeps 5.0m and no notification is raised.
                if (value != _advancePayment)
                {
                    _advancePayment = value;
                    this.OnPropertyChanged("AdvancePayment");
                }
            }
        }
        public string AgencyClientCode
        {
            get { return _agencyClientCode; }
            set
            {
                if (value != _agencyClientCode)
                {
                    _agencyClientCode = value;
                    this.OnPropertyChanged("AgencyClientCode");
                }
            }
        }
        /// <summary>
        /// ClientCode, AgencyClientCode and ClienteCodigo are three separate strings. Setting one
        /// never updates the others.
        /// </summary>
        public string ClientCode
        {
            get { return _clientCode; }
            set
            {
                if (value != _clientCode)
                {
                    _clientCode = value;
                    this.OnPropertyChanged("ClientCode");
                }
            }
        }
        /// <summary>
        /// Accepts any decimal, including negatives. Zero is also the default, so a stored 0 cannot
        /// be told apart from an amount that was never set. The same holds for DuaValue,
        /// RefundValue, ShippingCostsDueValue and ShippingValue.
        /// </summary>
        public decimal ClientCollectionValue
        {
            get { return _clientCollectionValue; }
            set
            {
                if (value != _clientCollectionValue)
                {
                    _clientCollectionValue = value;
                    this.OnPropertyChanged("ClientCollectionValue");
                }
            }
        }
        public string ClientDepartment
        {
            get { return _clientDepartment; }
            set
            {
                if (value != _clientDepartment)
                {
                    _clientDepartment = value;
                    this.OnPropertyChanged("ClientDepartment");
                }
            }
        }
        public string ClientDocBarCode
        {
            get { return _clientDocBarCode; }
            set
            {
                if (value != _clientDocBarCode)
                {
                    _clientDocBarCode = value;
                    this.OnPropertyChanged("ClientDocBarCode");
                }
            }
        }
        public string ClientReference
        {
            get { return _clientReference; }
            set
            {
                if (value != _clientReference)
                {
                    _clientReference = value;
                    this.OnPropertyChanged("ClientReference");
                }
            }
        }
        public string ContactName
        {
            get { return _contactName; }
            set
            {
                if (value != _contactName)
                {
                    _contactName = value;
                    this.OnPropertyChanged("ContactName");
                }
            }
        }
        /// <summary>
        /// The default value is FechaBase, not DateTime.MinValue.
        /// </summary>
        public DateTime DeliveryDate
        {
            get { return _deliveryDate; }
            set
            {
                // DateTime != compares ticks only and ignores Kind. Assigning the same instant
                // with another Kind, such as Utc instead of Local, counts as no change, and the
                // stored Kind stays as it was.
                if (value != _deliveryDate)
                {
                    _deliveryDate = value;
                    this.OnPropertyChanged("DeliveryDate");
                }
            }
        }
        /// <summary>
        /// Hours are compared as text. "9:00" and "09:00" are different values, so switching
        /// between them raises a notification even though they name the same time.
        /// </summary>
        public string DeliveryMaxHour
        {
            get { return _deliveryMaxHour; }
            set
            {
                if (value != _deliveryMaxHour)
                {
                    _deliveryMaxHour = value;
                    this.OnPropertyChanged("DeliveryMaxHour");
                }
            }
        }
        /// <summary>
        /// The second window pairs with DeliveryMinHour2nd. Either window can be filled without the
        /// other, and nothing enforces both or neither.
        /// </summary>
        public string DeliveryMaxHour2nd
        {
            get { return _deliveryMaxHour2nd; }
            set
            {
                if (value != _deliveryMaxHour2nd)
                {
                    _deliveryMaxHour2nd = value;
                    this.OnPropertyChanged("DeliveryMaxHour2nd");
                }
            }
        }
        public string DeliveryMinHour
        {
            get { return _deliveryMinHour; }
            set
            {
                if (value != _deliveryMinHour)
                {
                    _deliveryMinHour = value;
                    this.OnPropertyChanged("DeliveryMinHour");
                }
            }
        }
        public string DeliveryMinHour2nd
        {
            get { return _deliveryMinHour2nd; }
            set
            {
                if (value != _deliveryMinHour2nd)
                {
                    _deliveryMinHour2nd = value;
                    this.OnPropertyChanged("DeliveryMinHour2nd");
                }
            }
        }
        /// <summary>
        /// Bool setters notify only on an actual flip. Assigning true twice in a row raises one
        /// notification, not two.
        /// </summary>
        public bool DestinManageRequired
        {
            get { return _destinManageRequired; }
            set
            {
                if (value != _destinManageRequired)
                {
                    _destinManageRequired = value;
                    this.OnPropertyChanged("DestinManageRequired");
                }
            }
        }
        /// <summary>
        /// Zero is both the default and a valid count, so an unset count and an empty one look the
        /// same.
        /// </summary>
        public int DocumentsNum
        {
            get { return _documentsNum; }
            set
            {
                if (value != _documentsNum)
                {
                    _documentsNum = value;
                    this.OnPropertyChanged("DocumentsNum");
                }
            }
        }
        public decimal DuaValue
        {
            get { return _duaValue; }
            set
            {
                if (value != _duaValue)
                {
                    _duaValue = value;
                    this.OnPropertyChanged("DuaValue");
                }
            }
        }
        /// <summary>
        /// Shares objects the same way AdditionalServices does. The getter hands out the stored
        /// object, and null may be assigned, which notifies if an object was stored before.
        /// </summary>
        public FinalActionOperationVO FinalActionOperation
        {
            get { return _finalActionOperation; }
            set
            {
                if (value != _finalActionOperation)
                {
                    _finalActionOperation = value;
                    this.OnPropertyChanged("FinalActionOperation");
                }
            }
        }
        public bool FinalManagement
        {
            get { return _finalManagement; }
            set
            {
                if (value != _finalManagement)
                {
                    _finalManagement = value;
                    this.OnPropertyChanged("FinalManagement");
                }
            }
        }
        public bool HasControl
        {
            get { return _hasControl; }
            set
            {
                if (value != _hasControl)
                {
                    _hasControl = value;
                    this.OnPropertyChanged("HasControl");
                }
            }
        }
        /// <summary>
        /// Height, Lenght and Width are separate decimals. This class has no shared unit and no
        /// volume calculation, and each dimension notifies on its own.
        /// </summary>
        public decimal Height
        {
            get { return _height; }
            set
            {
                if (value != _height)
                {
                    _height = value;
                    this.OnPropertyChanged("Height");
                }
            }
        }
        /// <summary>
        /// This flag is separate from RecipientIdentification and RecipientIdentityVerification.
        /// None of the three sets or checks the others.
        /// </summary>
        public bool IdentifyDestinRequired
        {
            get { return _identifyDestinRequired; }
            set
            {
                if (value != _identifyDestinRequired)
                {
                    _identifyDestinRequired = value;
                    this.OnPropertyChanged("IdentifyDestinRequired");
                }
            }
        }
        /// <summary>
        /// Typed long, unlike the int counts DocumentsNum and PackagesNum. Copying it into an int
        /// needs an explicit cast, which overflows for values above int.MaxValue.
        /// </summary>
        public long ItemsNum
        {
            get { return _itemsNum; }
            set
            {
                if (value != _itemsNum)
                {
                    _itemsNum = value;
                    this.OnPropertyChanged("ItemsNum");
                }
            }
        }
        /// <summary>
        /// The property keeps the spelling "Lenght", and its notification string matches. Anything
        /// that looks the property up by name must use that spelling.
        /// </summary>
        public decimal Lenght
        {
            get { return _lenght; }
            set
            {
                if (value != _lenght)
                {
                    _lenght = value;
                    this.OnPropertyChanged("Lenght");
                }
            }
        }
        public bool OriginManageRequired
        {
            get { return _originManageRequired; }
            set
            {
                if (value != _originManageRequired)
                {
                    _originManageRequired = value;
                    this.OnPropertyChanged("OriginManageRequired");
                }
            }
        }
        public int PackagesNum
        {
            get { return _packagesNum; }
            set
            {
                if (value != _packagesNum)
                {
                    _packagesNum = value;
                    this.OnPropertyChanged("PackagesNum");
                }
            }
        }
        /// <summary>
        /// Free text with no length limit or trimming here. Any limit must be applied by callers,
        /// and the same goes for ShippingComments.
        /// </summary>
        public string PickupCourierComments
        {
            get { return _pickupCourierComments; }
            set
            {
                if (value != _pickupCourierComments)
                {
                    _pickupCourierComments = value;
                    this.OnPropertyChanged("PickupCourierComments");
                }
            }
        }
        /// <summary>
        /// PodScanRequired and HasPod are separate flags. Setting one never changes the other.
        /// </summary>
        public bool PodScanRequired
        {
            get { return _podScanRequired; }
            set
            {
                if (value != _podScanRequired)
                {
                    _podScanRequired = value;
                    this.OnPropertyChanged("PodScanRequired");
                }
            }
        }
        /// <summary>
        /// The recipient and sender sides have matching properties: Address, Country, Email,
        /// EmailNotify, Mobile, Name, Phone, PostalCode, SMSNotify and Town. Only the recipient
        /// side adds Phone2, Identification and IdentityVerification, and only the sender side adds
        /// Dept.
        /// </summary>
        public string RecipientAddress
        {
            get { return _recipientAddress; }
            set
            {
                if (value != _recipientAddress)
                {
                    _recipientAddress = value;
                    this.OnPropertyChanged("RecipientAddress");
                }
            }
        }
        public string RecipientCountry
        {
            get { return _recipientCountry; }
            set
            {
                if (value != _recipientCountry)
                {
                    _recipientCountry = value;
                    this.OnPropertyChanged("RecipientCountry");
                }
            }
        }
        /// <summary>
        /// Stored as given. Nothing here checks the address format or lower-cases it, so an address
        /// differing only in case counts as a change.
        /// </summary>
        public string RecipientEmail
        {
            get { return _recipientEmail; }
            set
            {
                if (value != _recipientEmail)
                {
                    _recipientEmail = value;
                    this.OnPropertyChanged("RecipientEmail");
                }
            }
        }
        /// <summary>
        /// This flag can be true while RecipientEmail is empty. No check ties the flag to the
        /// address, and the sender pair behaves the same way.
        /// </summary>
        public bool RecipientEmailNotify
        {
            get { return _recipientEmailNotify; }
            set
            {
                if (value != _recipientEmailNotify)
                {
                    _recipientEmailNotify = value;
                    this.OnPropertyChanged("RecipientEmailNotify");
                }
            }
        }
        public string RecipientIdentification
        {
            get { return _recipientIdentification; }
            set
            {
                if (value != _recipientIdentification)
                {
                    _recipientIdentification = value;
                    this.OnPropertyChanged("RecipientIdentification");
                }
            }
        }
        /// <summary>
        /// The verification flag and the RecipientIdentification text are independent. The flag can
        /// be set while the text is empty.
        /// </summary>
        public bool RecipientIdentityVerification
        {
            get { return _recipientIdentityVerification; }
            set
            {
                if (value != _recipientIdentityVerification)
                {
                    _recipientIdentityVerification = value;
                    this.OnPropertyChanged("RecipientIdentityVerification");
                }
            }
        }
        public string RecipientMobile
        {
            get { return _recipientMobile; }
            set
            {
                if (value != _recipientMobile)
                {
                    _recipientMobile = value;
                    this.OnPropertyChanged("RecipientMobile");
                }
            }
        }
        public string RecipientName
        {
            get { return _recipientName; }
            set
            {
                if (value != _recipientName)
                {
                    _recipientName = value;
                    this.OnPropertyChanged("RecipientName");
                }
            }
        }
        /// <summary>
        /// RecipientPhone, RecipientPhone2 and RecipientMobile are three unrelated strings, and
        /// none falls back to another when empty.
        /// </summary>
        public string RecipientPhone
        {
            get { return _recipientPhone; }
            set
            {
                if (value != _recipientPhone)
                {
                    _recipientPhone = value;
                    this.OnPropertyChanged("RecipientPhone");
                }
            }
        }
        public string RecipientPhone2
        {
            get { return _recipientPhone2; }
            set
            {
                if (value != _recipientPhone2)
                {
                    _recipientPhone2 = value;
                    this.OnPropertyChanged("RecipientPhone2");
                }
            }
        }
        public string RecipientPostalCode
        {
            get { return _recipientPostalCode; }
            set
            {
                if (value != _recipientPostalCode)
                {
                    _recipientPostalCode = value;
                    this.OnPropertyChanged("RecipientPostalCode");
                }
            }
        }
        /// <summary>
        /// As with the email flag, this SMS flag does not require RecipientMobile to be filled.
        /// </summary>
        public bool RecipientSMSNotify
        {
            get { return _recipientSMSNotify; }
            set
            {
                if (value != _recipientSMSNotify)
                {
                    _recipientSMSNotify = value;
                    this.OnPropertyChanged("RecipientSMSNotify");
                }
            }
        }
        public string RecipientTown
        {
            get { return _recipientTown; }
            set
            {
                if (value != _recipientTown)
                {
                    _recipientTown = value;
                    this.OnPropertyChanged("RecipientTown");
                }
            }
        }
        public string ReferralName
        {
            get { return _referralName; }
            set
            {
                if (value != _referralName)
                {
                    _referralName = value;
                    this.OnPropertyChanged("ReferralName");
                }
            }
        }
        public decimal RefundValue
        {
            get { return _refundValue; }
            set
            {
                if (value != _refundValue)
                {
                    _refundValue = value;
                    this.OnPropertyChanged("RefundValue");
                }
            }
        }
        /// <summary>
        /// ReturnRequired does not require ReturnToType or ReturnShippingCode to be filled. All
        /// three are set separately, and the flag defaults to false.
        /// </summary>
        public bool ReturnRequired
        {
            get { return _returnRequired; }
            set
            {
                if (value != _returnRequired)
                {
                    _returnRequired = value;
                    this.OnPropertyChanged("ReturnRequired");
                }
            }
        }
        /// <summary>
        /// Compared as plain text, so the accepted values are not restricted here.
        /// </summary>
        public string ReturnToType
        {
            get { return _returnToType; }
            set
            {
                if (value != _returnToType)
                {
                    _returnToType = value;
                    this.OnPropertyChanged("ReturnToType");
                }
            }
        }
        /// <summary>
        /// Defaults to false. Like every flag here, it is a plain bool with no tie to DeliveryDate
        /// or any other date.
        /// </summary>
        public bool Saturday
        {
            get { return _saturday; }
            set
            {
                if (value != _saturday)
                {
                    _saturday = value;
                    this.OnPropertyChanged("Saturday");
                }
            }
        }
        public string SenderAddress
        {
            get { return _senderAddress; }
            set
            {
                if (value != _senderAddress)
                {
                    _senderAddress = value;
                    this.OnPropertyChanged("SenderAddress");
                }
            }
        }
        public string SenderCountry
        {
            get { return _senderCountry; }
            set
            {
                if (value != _senderCountry)
                {
                    _senderCountry = value;
                    this.OnPropertyChanged("SenderCountry");
                }
            }
        }
        /// <summary>
        /// SenderDept and ClientDepartment are separate strings, and neither is copied into the
        /// other.
        /// </summary>
        public string SenderDept
        {
            get { return _senderDept; }
            set
            {
                if (value != _senderDept)
                {
                    _senderDept = value;
                    this.OnPropertyChanged("SenderDept");
                }
            }
        }
        public string SenderEmail
        {
            get { return _senderEmail; }
            set
            {
                if (value != _senderEmail)
                {
                    _senderEmail = value;
                    this.OnPropertyChanged("SenderEmail");
                }
            }
        }
        public bool SenderEmailNotify
        {
            get { return _senderEmailNotify; }
            set
            {
                if (value != _senderEmailNotify)
                {
                    _senderEmailNotify = value;
                    this.OnPropertyChanged("SenderEmailNotify");
                }
            }
        }
        public string SenderMobile
        {
            get { return _senderMobile; }
            set
            {
                if (value != _senderMobile)
                {
                    _senderMobile = value;
                    this.OnPropertyChanged("SenderMobile");
                }
            }
        }
        public string SenderName
        {
            get { return _senderName; }
            set
            {
                if (value != _senderName)
                {
                    _senderName = value;
                    this.OnPropertyChanged("SenderName");
                }
            }
        }
        public string SenderPhone
        {
            get { return _senderPhone; }
            set
            {
                if (value != _senderPhone)
                {
                    _senderPhone = value;
                    this.OnPropertyChanged("SenderPhone");
                }
            }
        }
        public string SenderPostalCode
        {
            get { return _senderPostalCode; }
            set
            {
                if (value != _senderPostalCode)
                {
                    _senderPostalCode = value;
                    this.OnPropertyChanged("SenderPostalCode");
                }
            }
        }
        /// <summary>
        /// Independent of SenderMobile, just as the recipient SMS flag is independent of the
        /// recipient mobile.
        /// </summary>
        public bool SenderSMSNotify
        {
            get { return _senderSMSNotify; }
            set
            {
                if (value != _senderSMSNotify)
                {
                    _senderSMSNotify = value;
                    this.OnPropertyChanged("SenderSMSNotify");
                }
            }
        }
        public string SenderTown
        {
            get { return _senderTown; }
            set
            {
                if (value != _senderTown)
                {
                    _senderTown = value;
                    this.OnPropertyChanged("SenderTown");
                }
            }
        }
        public string ShippingComments
        {
            get { return _shippingComments; }
            set
            {
                if (value != _shippingComments)
                {
                    _shippingComments = value;
                    this.OnPropertyChanged("ShippingComments");
                }
            }
        }
        /// <summary>
        /// Stored alongside ShippingValue with no relation enforced between the two. Both default
        /// to 0.
        /// </summary>
        public decimal ShippingCostsDueValue
        {
            get { return _shippingCostsDueValue; }
            set
            {
                if (value != _shippingCostsDueValue)
                {
                    _shippingCostsDueValue = value;
                    this.OnPropertyChanged("ShippingCostsDueValue");
                }
            }
        }
        public string ShippingType
        {
            get { return _shippingType; }
            set
            {
                if (value != _shippingType)
                {
                    _shippingType = value;
                    this.OnPropertyChanged("ShippingType");
                }
            }
        }
        public decimal ShippingValue
        {
            get { return _shippingValue; }
            set
            {
                if (value != _shippingValue)
                {
                    _shippingValue = value;
                    this.OnPropertyChanged("ShippingValue");
                }
            }
        }
        /// <summary>
        /// VehicleTypeDesc is not looked up from this code. The two are set independently and can
        /// disagree.
        /// </summary>
        public string VehicleTypeCode
        {
            get { return _vehicleTypeCode; }
            set
            {
                if (value != _vehicleTypeCode)
                {
                    _vehicleTypeCode = value;
                    this.OnPropertyChanged("VehicleTypeCode");
                }
            }
        }
        /// <summary>
        /// Like the dimensions, weight is an unchecked decimal defaulting to 0. A negative weight
        /// is stored unchanged.
        /// </summary>
        public decimal Weight
        {
            get { return _weight; }
            set
            {
                if (value != _weight)
                {
                    _weight = value;
                    this.OnPropertyChanged("Weight");
                }
            }
        }
        public decimal Width
        {
            get { return _width; }
            set
            {
                if (value != _width)
                {
                    _width = value;
                    this.OnPropertyChanged("Width");
                }
            }
        }
        public string AgencyOriginCode
        {
            get { return _agencyOriginCode; }
            set
            {
                if (value != _agencyOriginCode)
                {
                    _agencyOriginCode = value;
                    this.OnPropertyChanged("AgencyOriginCode");
                }
            }
        }
        public string AlbCTT
        {
            get { return _albCTT; }
            set
            {
                if (value != _albCTT)
                {
                    _albCTT = value;
                    this.OnPropertyChanged("AlbCTT");
                }
            }
        }
        public string ClientDocCode
        {
            get { return _clientDocCode; }
            set
            {
                if (value != _clientDocCode)
                {
                    _clientDocCode = value;
                    this.OnPropertyChanged("ClientDocCode");
                }
            }
        }
        /// <summary>
        /// A separate date from DeliveryDate with its own notification name. Changing one never
        /// moves the other.
        /// </summary>
        public DateTime DeliveryDate1
        {
            get { return _deliveryDate1; }
            set
            {
                if (value != _deliveryDate1)
                {
                    _deliveryDate1 = value;
                    this.OnPropertyChanged("DeliveryDate1");
                }
            }
        }
        public string ErrorCode
        {
            get { return _errorCode; }
            set
            {
                if (value != _errorCode)
                {
                    _errorCode = value;
                    this.OnPropertyChanged("ErrorCode");
                }
            }
        }
        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                if (value != _errorMessage)
                {
                    _errorMessage = value;
                    this.OnPropertyChanged("ErrorMessage");
                }
            }
        }
        /// <summary>
        /// HasError, ErrorCode and ErrorMessage are not linked. Setting a code or a message leaves
        /// HasError false unless it is set too, so it cannot be inferred from the other two.
        /// </summary>
        public bool HasError
        {
            get { return _hasError; }
            set
            {
                if (value != _hasError)
                {
                    _hasError = value;
                    this.OnPropertyChanged("HasError");
                }
            }
        }
        /// <summary>
        /// The property keeps its spelling "InternationShippingCode", and its notification string
        /// matches.
        /// </summary>
        public string InternationShippingCode
        {
            get { return _internationShippingCode; }
            set
            {
                if (value != _internationShippingCode)
                {
                    _internationShippingCode = value;
                    this.OnPropertyChanged("InternationShippingCode");
                }
            }
        }
        public string ReturnShippingCode
        {
            get { return _returnShippingCode; }
            set
            {
                if (value != _returnShippingCode)
                {
                    _returnShippingCode = value;
                    this.OnPropertyChanged("ReturnShippingCode");
                }
            }
        }
        /// <summary>
        /// ShipmentCode and ShipmentRecoCode are distinct strings. An empty value is also the
        /// default, so empty means "not set" as far as this class can tell.
        /// </summary>
        public string ShipmentCode
        {
            get { return _shipmentCode; }
            set
            {
                if (value != _shipmentCode)
                {
                    _shipmentCode = value;
                    this.OnPropertyChanged("ShipmentCode");
                }
            }
        }
        public string ShipmentRecoCode
        {
            get { return _shipmentRecoCode; }
            set
            {
                if (value != _shipmentRecoCode)
                {
                    _shipmentRecoCode = value;
                    this.OnPropertyChanged("ShipmentRecoCode");
                }
            }
        }
        public string AgencyDestinCode
        {
            get { return _agencyDestinCode; }
            set
            {
                if (value != _agencyDestinCode)
                {
                    _agencyDestinCode = value;
                    this.OnPropertyChanged("AgencyDestinCode");
                }
            }
        }
        public bool HasPod
        {
            get { return _hasPod; }
            set
            {
                if (value != _hasPod)
                {
                    _hasPod = value;
                    this.OnPropertyChanged("HasPod");
                }
            }
        }
        /// <summary>
        /// IsNulled and NulledDate are independent. A record can report IsNulled as true while
        /// NulledDate still holds FechaBase.
        /// </summary>
        public bool IsNulled
        {
            get { return _isNulled; }
            set
            {
                if (value != _isNulled)
                {
                    _isNulled = value;
                    this.OnPropertyChanged("IsNulled");
                }
            }
        }
        public DateTime NulledDate
        {
            get { return _nulledDate; }
            set
            {
                if (value != _nulledDate)
                {
                    _nulledDate = value;
                    this.OnPropertyChanged("NulledDate");
                }
            }
        }
        public string VehicleTypeDesc
        {
            get { return _vehicleTypeDesc; }
            set
            {
                if (value != _vehicleTypeDesc)
                {
                    _vehicleTypeDesc = value;
                    this.OnPropertyChanged("VehicleTypeDesc");
                }
            }
        }
        /// <summary>
        /// There is no check that ShippingDate falls before DeliveryDate. Both default to FechaBase
        /// and can be set in either order.
        /// </summary>
        public DateTime ShippingDate
        {
            get { return _shippingDate; }
            set
            {
                if (value != _shippingDate)
                {
                    _shippingDate = value;
                    this.OnPropertyChanged("ShippingDate");
                }
            }
        }
        /// <summary>
        /// Reference and ClientReference are separate strings, and neither is derived from the
        /// other.
        /// </summary>
        public string Reference
        {
            get { return _reference; }
            set
            {
                if (value != _reference)
                {
                    _reference = value;
                    this.OnPropertyChanged("Reference");
                }
            }
        }
        public string ClienteCodigo
        {
            get { return _clienteCodigo; }
            set
            {
                if (value != _clienteCodigo)
                {
                    _clienteCodigo = value;
                    this.OnPropertyChanged("ClienteCodigo");
                }
            }
        }
        /// <summary>
        /// Kept as text, so "5" and "5.0" are different values here, and switching between them
        /// notifies. Any numeric use needs parsing by the caller.
        /// </summary>
        public string SeAgencyKm
        {
            get { return _seAgencyKm; }
            set
            {
                if (value != _seAgencyKm)
                {
                    _seAgencyKm = value;
                    this.OnPropertyChanged("SeAgencyKm");
                }
            }
        }
        public string SeAgencyTown
        {
            get { return _seAgencyTown; }
            set
            {
                if (value != _seAgencyTown)
                {
                    _seAgencyTown = value;
                    this.OnPropertyChanged("SeAgencyTown");
                }
            }
        }
        public string SeAgencyPostalCode
        {
            get { return _seAgencyPostalCode; }
            set
            {
                if (value != _seAgencyPostalCode)
                {
                    _seAgencyPostalCode = value;
                    this.OnPropertyChanged("SeAgencyPostalCode");
                }
            }
        }
        public string SeAgencyZone
        {
            get { return _seAgencyZone; }
            set
            {
                if (value != _seAgencyZone)
                {
                    _seAgencyZone = value;
                    this.OnPropertyChanged("SeAgencyZone");
                }
            }
        }
        public string SeAgencyName
        {
            get { return _seAgencyName; }
            set
            {
                if (value != _seAgencyName)
                {
                    _seAgencyName = value;
                    this.OnPropertyChanged("SeAgencyName");
                }
            }
        }
        /// <summary>
        /// Separate from AgencyOriginCode. Nothing copies one into the other, so the two can hold
        /// different codes.
        /// </summary>
        public string SeAgencyCode
        {
            get { return _seAgencyCode; }
            set
            {
                if (value != _seAgencyCode)
                {
                    _seAgencyCode = value;
                    this.OnPropertyChanged("SeAgencyCode");
                }
            }
        }
        public string ReAgencyKm
        {
            get { return _reAgencyKm; }
            set
            {
                if (value != _reAgencyKm)
                {
                    _reAgencyKm = value;
                    this.OnPropertyChanged("ReAgencyKm");
                }
            }
        }
        public string ReAgencyTown
        {
            get { return _reAgencyTown; }
            set
            {
                if (value != _reAgencyTown)
                {
                    _reAgencyTown = value;
                    this.OnPropertyChanged("ReAgencyTown");
                }
            }
        }
        public string ReAgencyPostalCode
        {
            get { return _reAgencyPostalCode; }
            set
            {
                if (value != _reAgencyPostalCode)
                {
                    _reAgencyPostalCode = value;
                    this.OnPropertyChanged("ReAgencyPostalCode");
                }
            }
        }
        public string ReAgencyZone
        {
            get { return _reAgencyZone; }
            set
            {
                if (value != _reAgencyZone)
                {
                    _reAgencyZone = value;
                    this.OnPropertyChanged("ReAgencyZone");
                }
            }
        }
        public string ReAgencyName
        {
            get { return _reAgencyName; }
            set
            {
                if (value != _reAgencyName)
                {
                    _reAgencyName = value;
                    this.OnPropertyChanged("ReAgencyName");
                }
            }
        }
        /// <summary>
        /// Separate from AgencyDestinCode, just as SeAgencyCode is separate from AgencyOriginCode.
        /// Like the rest of the ReAgency group, it starts as string.Empty in the default
        /// constructor.
        /// </summary>
        public string ReAgencyCode
        {
            get { return _reAgencyCode; }
            set
            {
                if (value != _reAgencyCode)
                {
                    _reAgencyCode = value;
                    this.OnPropertyChanged("ReAgencyCode");
                }
            }
        }

        #endregion

    }
}
