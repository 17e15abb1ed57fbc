/*
 * Carries one shipment record as flat typed values: credentials, sender and recipient contact
 * data, the two agency blocks prefixed Re and Se, parcel measures and counts, amounts, error
 * fields and a status triple. Data comes in through one of two constructors. The parameterless one
 * fills every field with a neutral default, and the positional one copies each argument straight
 * into its field. Later changes go through property setters, which ignore a write equal to the
 * stored value and otherwise store it and call OnPropertyChanged with the property's name. No
 * member reads or adjusts another member, so keeping related values consistent is up to the
 * caller.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    /// <summary>
    /// The class holds storage only. OnPropertyChanged is called by every setter but is not defined
    /// in this class, so it comes from the BaseVO side. No member checks that required values are
    /// present or that values fit together. An instance can be built empty, filled property by
    /// property and handed on, or built in one call from the positional constructor.
    /// </summary>
    public class AlbaranVO : BaseVO
    {
        /// <summary>
        /// _userId, _password, _transito and _usuario are four independent strings. Nothing copies
        /// a value between them, so filling UserId leaves Usuario at whatever it held before: an
        /// empty string on a default-built instance.
        /// </summary>
        private string _userId;
        private string _password;
        private string _transito;
        private string _usuario;
        /// <summary>
        /// Amount fields such as _advancePayment, _clientCollectionValue, _duaValue, _refundValue,
        /// _shippingCostsDueValue and _shippingValue are decimal, so values like 12.35 are stored
        /// exactly rather than as binary fractions. No sign or range is checked anywhere in the
        /// class, so a negative or oversized amount is kept as given.
        /// </summary>
        private decimal _advancePayment;
        private string _agencyClientCode;
        private string _agencyDestinCode;
        private string _agencyOriginCode;
        private string _clientCode;
        private decimal _clientCollectionValue;
        private string _clientDepartment;
        private string _clientDocBarCode;
        private string _clientReference;
        private string _contactName;
        /// <summary>
        /// Dates are non-nullable DateTime, so "no date yet" cannot be null. The parameterless
        /// constructor instead sets every date to UbConstantes.FechaBase, and code that asks
        /// whether a date was filled has to compare against that same constant.
        /// </summary>
        private DateTime _deliveryDate;
        /// <summary>
        /// The delivery hour fields are plain strings with no format enforced. A window given as
        /// "09:00" and "14:00" is stored exactly as typed, and no member checks that a minimum
        /// precedes its maximum or that the second window follows the first.
        /// </summary>
        private string _deliveryMaxHour;
        private string _deliveryMaxHour2nd;
        private string _deliveryMinHour;
        private string _deliveryMinHour2nd;
        /// <summary>
        /// The boolean flags default to false in the parameterless constructor and are never
        /// derived from other fields. For example, _hasPod and _podScanRequired can disagree, and
        /// _destinManageRequired and _originManageRequired are set independently of each other.
        /// </summary>
        private bool _destinManageRequired;
        private string _devolutionShippingCode;
        /// <summary>
        /// Counts are int with no check for negatives, and no member relates them. Setting
        /// _itemsNum to 5 while _packagesNum stays 0 is accepted and stored unchanged.
        /// </summary>
        private int _documentsNum;
        private decimal _duaValue;
        private bool _finalManagement;
        private bool _hasControl;
        private bool _hasPod;
        /// <summary>
        /// _height, _lenght, _width and _weight are decimal measures with no unit fixed in code. No
        /// volume or derived weight is computed from them, so any such figure has to be worked out
        /// by the caller.
        /// </summary>
        private decimal _height;
        private bool _identifyDestinRequired;
        private bool _ignoreError;
        private bool _isNulled;
        private bool _isShippingStatusPendent;
        private int _itemsNum;
        private decimal _lenght;
        /// <summary>
        /// _nulledDate is not tied to _isNulled. Setting IsNulled to true leaves NulledDate at its
        /// previous value, which is UbConstantes.FechaBase on a default-built instance, unless the
        /// caller sets it too.
        /// </summary>
        private DateTime _nulledDate;
        private bool _originManageRequired;
        private int _packagesNum;
        private string _pickupCourierComments;
        private bool _podScanRequired;
        private string _previousShippingCode;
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
        private string _reference;
        private string _referralName;
        private decimal _refundValue;
        private string _reroutingShippingCode;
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
        private string _shipmentRecoCode;
        private string _shippingComments;
        private decimal _shippingCostsDueValue;
        private DateTime _shippingDate;
        private string _shippingType;
        private decimal _shippingValue;
        private string _vehicleTypeCode;
        private string _vehicleTypeDesc;
        private string _freightTypeCode;
        private decimal _weight;
        private decimal _width;
        /// <summary>
        /// _albCTT, _clientDocCode, _descAgencyDestinCode, _internationShippingCode,
        /// _returnShippingCode and _shipmentCode are further independent strings that default to
        /// empty. No member parses or validates them.
        /// </summary>
        private string _albCTT;
        private string _clientDocCode;
        private string _descAgencyDestinCode;
        /// <summary>
        /// _errorCode, _errorMessage and _hasError are not linked. Filling ErrorMessage does not
        /// set HasError, and clearing HasError does not empty the message, so readers should decide
        /// which of them they rely on. _ignoreError is likewise stored but never consulted inside
        /// this class.
        /// </summary>
        private string _errorCode;
        private string _errorMessage;
        private bool _hasError;
        private string _internationShippingCode;
        private string _returnShippingCode;
        private string _shipmentCode;
        /// <summary>
        /// _deliveryDate1 is a second date separate from _deliveryDate, and _clienteCodigo is a
        /// string separate from _clientCode. Both pairs start at the same defaults, and nothing
        /// keeps either pair in step.
        /// </summary>
        private DateTime _deliveryDate1;
        private string _clienteCodigo;
        /// <summary>
        /// The Re block and the Se block mirror each other field for field: code, name, zone,
        /// postal code, town and Km. Km is held as a string, so no arithmetic happens here, and a
        /// value such as "12,5" is kept verbatim. Filling a Re value into an Se field is not
        /// detected.
        /// </summary>
        private string _reAgencyCode;
        private string _reAgencyName;
        private string _reAgencyZone;
        private string _reAgencyPostalCode;
        private string _reAgencyTown;
        private string _reAgencyKm;
        private string _seAgencyCode;
        private string _seAgencyName;
        private string _seAgencyZone;
        private string _seAgencyPostalCode;
        private string _seAgencyTown;
        private string _seAgencyKm;
        /// <summary>
        /// _status is a long that defaults to 0L. _statusDateTime and _statusDescription are stored
        /// alongside it but are not refreshed when Status changes, so a caller updating the status
        /// must set all three to keep them matching.
        /// </summary>
        private long _status;
        private DateTime _statusDateTime;
        private string _statusDescription;

        /// <summary>
        /// Puts every field into a known state so that, on a fresh instance, no string is null.
        /// Callers can then call Length or Trim on any string property without a null check until a
        /// null is assigned. Fields are written directly, so no change notification is raised
        /// during construction.
        /// </summary>
        public AlbaranVO()
        {
            // Assignments follow the field declaration order. A field added above but not given a
            // default here would start as null, or as default(DateTime) for a date, unlike its
            // siblings, and would break code that assumes empty strings and FechaBase dates.
            this._userId = string.Empty;
            this._password = string.Empty;
            this._transito = string.Empty;
            this._usuario = string.Empty;
            this._advancePayment = 0M;
            this._agencyClientCode = string.Empty;
            this._agencyDestinCode = string.Empty;
            this._agencyOriginCode = string.Empty;
            this._clientCode = string.Empty;
            this._clientCollectionValue = 0M;
            this._clientDepartment = string.Empty;
            this._clientDocBarCode = string.Empty;
            this._clientReference = string.Empty;
            this._contactName = string.Empty;
            // Dates take UbConstantes.FechaBase here, as do _nulledDate, _shippingDate,
            // _deliveryDate1 and _statusDateTime below. All five "unset" dates therefore share one
            // sentinel and compare equal to each other on a fresh instance.
            this._deliveryDate = UbConstantes.FechaBase;
            this._deliveryMaxHour = string.Empty;
            this._deliveryMaxHour2nd = string.Empty;
            this._deliveryMinHour = string.Empty;
            this._deliveryMinHour2nd = string.Empty;
            this._destinManageRequired = false;
            this._devolutionShippingCode = string.Empty;
            this._documentsNum = 0;
            this._duaValue = 0M;
            this._finalManagement = false;
            this._hasControl = false;
            this._hasPod = false;
            this._height = 0M;
            this._identifyDestinRequired = false;
            this._ignoreError = false;
            this._isNulled = false;
            this._isShippingStatusPendent = false;
            this._itemsNum = 0;
            this._lenght = 0M;
            this._nulledDate = UbConstantes.FechaBase;
            this._originManageRequired = false;
            this._packagesNum = 0;
            this._pickupCourierComments = string.Empty;
            this._podScanRequired = false;
            this._previousShippingCode = string.Empty;
            this._recipientAddress = string.Empty;
            this._recipientCountry = string.Empty;
            this._recipientEmail = string.Empty;
            this._recipientEmailNotify = false;
            this._recipientIdentification = string.Empty;
            this._recipientIdentityVerification = false;
            this._recipientMobile = string.Empty;
            this._recipientName = string.Empty;
            this._recipientPhone = string.Empty;
            this._recipientPhone2 = string.Empty;
            this._recipientPostalCode = string.Empty;
            this._recipientSMSNotify = false;
            this._recipientTown = string.Empty;
            this._reference = string.Empty;
            this._referralName = string.Empty;
            this._refundValue = 0M;
            this._reroutingShippingCode = string.Empty;
            this._returnRequired = false;
            this._returnToType = string.Empty;
            this._saturday = false;
            this._senderAddress = string.Empty;
            this._senderCountry = string.Empty;
            this._senderDept = string.Empty;
            this._senderEmail = string.Empty;
            this._senderEmailNotify = false;
            this._senderMobile = string.Empty;
            this._senderName = string.Empty;
            this._senderPhone = string.Empty;
            this._senderPostalCode = string.Empty;
            this._senderSMSNotify = false;
            this._senderTown = string.Empty;
            this._shipmentRecoCode = string.Empty;
            this._shippingComments = string.Empty;
            // The money fields get 0M, so a default-built record reads as zero amounts rather than
            // as missing ones. Zero and "not provided" cannot be told apart afterwards.
            this._shippingCostsDueValue = 0M; 
            this._shippingDate = UbConstantes.FechaBase;
            this._shippingType = string.Empty;
            this._shippingValue = 0M;
            this._vehicleTypeCode = string.Empty;
            this._vehicleTypeDesc = string.Empty;
            this._freightTypeCode = string.Empty;
            this._weight = 0M;
            this._width = 0M;
            this._albCTT = string.Empty;
            this._clientDocCode = string.Empty;
            this._descAgencyDestinCode = string.Empty;
            this._errorCode = string.Empty;
            this._errorMessage = string.Empty;
            this._hasError = false;
            this._internationShippingCode = string.Empty;
            this._returnShippingCode = string.Empty;
            this._shipmentCode = string.Empty;
            this._deliveryDate1 = UbConstantes.FechaBase;
            this._clienteCodigo = string.Empty;
            this._reAgencyCode = string.Empty;
            this._reAgencyName = string.Empty;
            this._reAgencyZone = string.Empty;
            this._reAgencyPostalCode = string.Empty;
            this._reAgencyTown = string.Empty;
            this._reAgencyKm = string.Empty;
            this._seAgencyCode = string.Empty;
            this._seAgencyName = string.Empty;
            this._seAgencyZone = string.Empty;
            this._seAgencyPostalCode = string.Empty;
            this._seAgencyTown = string.Empty;
            this._seAgencyKm = string.Empty;
            // Status starts at 0L. Because the setter skips equal values, a later Status = 0 on a
            // fresh instance raises no notification.
            this._status = 0L;
            this._statusDateTime = UbConstantes.FechaBase;
            this._statusDescription = string.Empty;
        }


        /// <summary>
        /// Copies each argument unchanged into the field of the same name and does no validation. A
        /// null string argument stays null, and default(DateTime) stays as given instead of
        /// becoming FechaBase. Many neighbouring parameters share a type, so swapping two of them,
        /// such as _RecipientPhone and _RecipientPhone2 or _Height and _Lenght, still compiles and
        /// silently stores values in the wrong fields. Every call site has to keep to the
        /// declaration order exactly.
        /// </summary>
        public AlbaranVO(
            string _UserId,    string _Password,                         string _Transito,                         string _Usuario,                          decimal _AdvancePayment,
            string _AgencyClientCode,    string _AgencyDestinCode,    string _AgencyOriginCode,    string _ClientCode,                       decimal _ClientCollectionValue,   
                               string _ClientDepartment,                string _ClientDocBarCode,                 string _ClientReference,                  string _ContactName,                      DateTime _DeliveryDate,
            string _DeliveryMaxHour,    string _DeliveryMaxHour2nd,   string _DeliveryMinHour,   string _DeliveryMinHour2nd,  bool _DestinManageRequired,       string _DevolutionShippingCode,  
            int _DocumentsNum,                                        decimal _DuaValue,                        bool _FinalManagement,                    bool _HasControl,                        bool _HasPod,
                          decimal _Height,    bool _IdentifyDestinRequired,    bool _IgnoreError,    bool _IsNulled,    bool _IsShippingStatusPendent,                int _ItemsNum,           decimal _Lenght,                        DateTime _NulledDate,       bool _OriginManageRequired,
                           int _PackagesNum,  string _PickupCourierComments,      bool _PodScanRequired,   string _PreviousShippingCode,            string _RecipientAddress,   string _RecipientCountry,
          string _RecipientEmail,    bool _RecipientEmailNotify,    string _RecipientIdentification,    bool _RecipientIdentityVerification,    string _RecipientMobile,   string _RecipientName,   string _RecipientPhone, 
        string _RecipientPhone2,    string _RecipientPostalCode,    bool _RecipientSMSNotify,    string _RecipientTown,    string _Reference,
                                string _ReferralName,    decimal _RefundValue,    string _ReroutingShippingCode,    bool _ReturnRequired,    string _ReturnToType,    bool _Saturday,    string _SenderAddress, 
        string _SenderCountry,    string _SenderDept,    string _SenderEmail,    bool _SenderEmailNotify,    string _SenderMobile,   string _SenderName,    string _SenderPhone, 
        string _SenderPostalCode,    bool _SenderSMSNotify,    string _SenderTown,    string _ShipmentRecoCode,    string _ShippingComments,    decimal _ShippingCostsDueValue,   DateTime _ShippingDate, string _ShippingType,  
                                         decimal _ShippingValue,   string _VehicleTypeCode,  string _VehicleTypeDesc,  string _FreightTypeCode,   decimal _Weight,  decimal _Width,  string _AlbCTT, 
                         string _ClientDocCode,    string _DescAgencyDestinCode,    string _ErrorCode,    string _ErrorMessage,   bool _HasError,   string _InternationShippingCode,   string _ReturnShippingCode, 
                      string _ShipmentCode,   DateTime _DeliveryDate1,    string _ClienteCodigo,   string _ReAgencyCode,    string _ReAgencyName,  string _ReAgencyZone,  string _ReAgencyPostalCode, 
            string _ReAgencyTown,    string _ReAgencyKm,    string _SeAgencyCode,   string _SeAgencyName,   string _SeAgencyZone,  string _SeAgencyPostalCode,  string _SeAgencyTown,
                     string _SeAgencyKm,                          long _Status,   DateTime _StatusDateTime,     string _StatusDescription)
        {
            // Writes go straight to the fields and bypass the setters. The equality check and
            // OnPropertyChanged therefore do not run, and an object built this way has produced no
            // change events when the constructor returns.
            this._userId = _UserId;
            this._password = _Password;
            this._transito = _Transito;
            this._usuario = _Usuario;
            this._advancePayment = _AdvancePayment ;
            this._agencyClientCode = _AgencyClientCode ;
            this._agencyDestinCode = _AgencyDestinCode ;
            this._agencyOriginCode = _AgencyOriginCode ;
            this._clientCode = _ClientCode ;
            this._clientCollectionValue = _ClientCollectionValue ;
            this._clientDepartment = _ClientDepartment ;
            this._clientDocBarCode = _ClientDocBarCode ;
            this._clientReference = _ClientReference ;
            this._contactName = _ContactName ;
            // The DateTime arguments keep their Kind and ticks as passed. No conversion between
            // local and UTC time is done here, so mixed inputs are stored mixed.
            this._deliveryDate = _DeliveryDate ;
            this._deliveryMaxHour = _DeliveryMaxHour ;
            this._deliveryMaxHour2nd = _DeliveryMaxHour2nd ;
            this._deliveryMinHour = _DeliveryMinHour ;
            this._deliveryMinHour2nd = _DeliveryMinHour2nd ;
            this._destinManageRequired = _DestinManageRequired ;
            this._devolutionShippingCode = _DevolutionShippingCode ;
            this._documentsNum = _DocumentsNum ;
            this._duaValue = _DuaValue ;
            this._finalManagement = _FinalManagement ;
            this._hasControl = _HasControl ;
            this._hasPod = _HasPod ;
            this._height = _Height ;
            this._identifyDestinRequired = _IdentifyDestinRequired ;
            this._ignoreError = _IgnoreError ;
            this._isNulled = _IsNulled ;
            this._isShippingStatusPendent = _IsShippingStatusPendent ;
            this._itemsNum = _ItemsNum ;
            this._lenght = _Lenght ;
            this._nulledDate = _NulledDate ;
            this._originManageRequired = _OriginManageRequired ;
            this._packagesNum = _PackagesNum ;
            this._pickupCourierComments = _PickupCourierComments ;
            this._podScanRequired = _PodScanRequired ;
            this._previousShippingCode = _PreviousShippingCode ;
            this._recipientAddress = _RecipientAddress ;
            this._recipientCountry = _RecipientCountry ;
            this._recipientEmail = _RecipientEmail ;
            this._recipientEmailNotify = _RecipientEmailNotify ;
            this._recipientIdentification = _RecipientIdentification ;
            this._recipientIdentityVerification = _RecipientIdentityVerification ;
            this._recipientMobile = _RecipientMobile ;
            this._recipientName = _RecipientName ;
            this._recipientPhone = _RecipientPhone ;
            this._recipientPhone2 = _RecipientPhone2 ;
            this._recipientPostalCode = _RecipientPostalCode ;
            this._recipientSMSNotify = _RecipientSMSNotify ;
            this._recipientTown = _RecipientTown ;
            this._reference = _Reference ;
            this._referralName = _ReferralName ;
            this._refundValue = _RefundValue ;
            this._reroutingShippingCode = _ReroutingShippingCode ;
            this._returnRequired = _ReturnRequired ;
            this._returnToType = _ReturnToType ;
            this._saturday = _Saturday ;
            this._senderAddress = _SenderAddress ;
            this._senderCountry = _SenderCountry ;
            this._senderDept = _SenderDept ;
            this._senderEmail = _SenderEmail ;
            this._senderEmailNotify = _SenderEmailNotify ;
            this._senderMobile = _SenderMobile ;
            this._senderName = _SenderName ;
            this._senderPhone = _SenderPhone ;
            this._senderPostalCode = _SenderPostalCode ;
            this._senderSMSNotify = _SenderSMSNotify ;
            this._senderTown = _SenderTown ;
            this._shipmentRecoCode = _ShipmentRecoCode ;
            this._shippingComments = _ShippingComments ;
            // Copying continues one-to-one to the end. Each parameter name differs from its field
            // only by the leading capital letter, which is how to match a parameter to its field
            // when checking the order.
            this._shippingCostsDueValue = _ShippingCostsDueValue ; 
            this._shippingDate = _ShippingDate ;
            this._shippingType = _ShippingType ;
            this._shippingValue = _ShippingValue ;
            this._vehicleTypeCode = _VehicleTypeCode ;
            this._vehicleTypeDesc = _VehicleTypeDesc ;
            this._freightTypeCode = _FreightTypeCode ;
            this._weight = _Weight ;
            this._width = _Width ;
            this._albCTT = _AlbCTT ;
            this._clientDocCode = _ClientDocCode ;
            this._descAgencyDestinCode = _DescAgencyDestinCode ;
            this._errorCode = _ErrorCode ;
            this._errorMessage = _ErrorMessage ;
            this._hasError = _HasError ;
            this._internationShippingCode = _InternationShippingCode ;
            this._returnShippingCode = _ReturnShippingCode ;
            this._shipmentCode = _ShipmentCode ;
            // _DeliveryDate1 fills only _deliveryDate1. It is not compared with or copied into
            // _deliveryDate.
            this._deliveryDate1 = _DeliveryDate1 ;
            this._clienteCodigo = _ClienteCodigo ;
            this._reAgencyCode = _ReAgencyCode ;
            this._reAgencyName = _ReAgencyName ;
            this._reAgencyZone = _ReAgencyZone ;
            this._reAgencyPostalCode = _ReAgencyPostalCode ;
            this._reAgencyTown = _ReAgencyTown ;
            this._reAgencyKm = _ReAgencyKm ;
            this._seAgencyCode = _SeAgencyCode ;
            this._seAgencyName = _SeAgencyName ;
            this._seAgencyZone = _SeAgencyZone ;
            this._seAgencyPostalCode = _SeAgencyPostalCode ;
            this._seAgencyTown = _SeAgencyTown ;
            this._seAgencyKm = _SeAgencyKm ;
            // _Status is a long, so an int passed at call sites widens implicitly. The matching
            // _StatusDateTime and _StatusDescription are taken as given, with no check that they
            // describe the same state.
            this._status = _Status ;
            this._statusDateTime = _StatusDateTime ;
            this._statusDescription = _StatusDescription ;
        }

        /// <summary>
        /// Each setter follows one pattern. It returns early when value == field, and otherwise
        /// stores the value and raises OnPropertyChanged with the property name as a literal. For
        /// strings, == compares contents, so assigning "ABC" over an existing "ABC" raises nothing.
        /// Null and empty differ, so assigning null over "" stores null and notifies.
        /// </summary>
        public string UserId { get { return this._userId; } set { if (value == this._userId) { return; } this._userId = value; this.OnPropertyChanged("UserId"); } }
        /// <summary>
        /// Same pattern as UserId. The value is stored as given, and an empty string assigned over
        /// the default empty string raises no notification.
        /// </summary>
        public string Password { get { return this._password; } set { if (value == this._password) { return; } this._password = value; this.OnPropertyChanged("Password"); } }
        public string Transito { get { return this._transito; } set { if (value == this._transito) { return; } this._transito = value; this.OnPropertyChanged("Transito"); } }
        public string Usuario { get { return this._usuario; } set { if (value == this._usuario) { return; } this._usuario = value; this.OnPropertyChanged("Usuario"); } }
        /// <summary>
        /// Decimal == ignores trailing zeros. If the field holds 10.0M and 10.00M is assigned, the
        /// comparison is true and the setter returns early, so the field keeps 10.0M and its
        /// ToString still shows "10.0". To force a new scale, first assign a different value.
        /// </summary>
        public decimal AdvancePayment { get { return this._advancePayment; } set { if (value == this._advancePayment) { return; } this._advancePayment = value; this.OnPropertyChanged("AdvancePayment"); } }
        public string AgencyClientCode { get { return this._agencyClientCode; } set { if (value == this._agencyClientCode) { return; } this._agencyClientCode = value; this.OnPropertyChanged("AgencyClientCode"); } }
        public string AgencyDestinCode { get { return this._agencyDestinCode; } set { if (value == this._agencyDestinCode) { return; } this._agencyDestinCode = value; this.OnPropertyChanged("AgencyDestinCode"); } }
        public string AgencyOriginCode { get { return this._agencyOriginCode; } set { if (value == this._agencyOriginCode) { return; } this._agencyOriginCode = value; this.OnPropertyChanged("AgencyOriginCode"); } }
        public string ClientCode { get { return this._clientCode; } set { if (value == this._clientCode) { return; } this._clientCode = value; this.OnPropertyChanged("ClientCode"); } }
        public decimal ClientCollectionValue { get { return this._clientCollectionValue; } set { if (value == this._clientCollectionValue) { return; } this._clientCollectionValue = value; this.OnPropertyChanged("ClientCollectionValue"); } }
        public string ClientDepartment { get { return this._clientDepartment; } set { if (value == this._clientDepartment) { return; } this._clientDepartment = value; this.OnPropertyChanged("ClientDepartment"); } }
        public string ClientDocBarCode { get { return this._clientDocBarCode; } set { if (value == this._clientDocBarCode) { return; } this._clientDocBarCode = value; this.OnPropertyChanged("ClientDocBarCode"); } }
        public string ClientReference { get { return this._clientReference; } set { if (value == this._clientReference) { return; } this._clientReference = value; this.OnPropertyChanged("ClientReference"); } }
        public string ContactName { get { return this._contactName; } set { if (value == this._contactName) { return; } this._contactName = value; this.OnPropertyChanged("ContactName"); } }
        /// <summary>
        /// DateTime == compares ticks only and ignores Kind. Assigning a Utc value with the same
        /// ticks as a stored Local value returns early, so the stored Kind stays Local and no
        /// notification fires.
        /// </summary>
        public DateTime DeliveryDate { get { return this._deliveryDate; } set { if (value == this._deliveryDate) { return; } this._deliveryDate = value; this.OnPropertyChanged("DeliveryDate"); } }
        public string DeliveryMaxHour { get { return this._deliveryMaxHour; } set { if (value == this._deliveryMaxHour) { return; } this._deliveryMaxHour = value; this.OnPropertyChanged("DeliveryMaxHour"); } }
        public string DeliveryMaxHour2nd { get { return this._deliveryMaxHour2nd; } set { if (value == this._deliveryMaxHour2nd) { return; } this._deliveryMaxHour2nd = value; this.OnPropertyChanged("DeliveryMaxHour2nd"); } }
        public string DeliveryMinHour { get { return this._deliveryMinHour; } set { if (value == this._deliveryMinHour) { return; } this._deliveryMinHour = value; this.OnPropertyChanged("DeliveryMinHour"); } }
        public string DeliveryMinHour2nd { get { return this._deliveryMinHour2nd; } set { if (value == this._deliveryMinHour2nd) { return; } this._deliveryMinHour2nd = value; this.OnPropertyChanged("DeliveryMinHour2nd"); } }
        public bool DestinManageRequired { get { return this._destinManageRequired; } set { if (value == this._destinManageRequired) { return; } this._destinManageRequired = value; this.OnPropertyChanged("DestinManageRequired"); } }
        public string DevolutionShippingCode { get { return this._devolutionShippingCode; } set { if (value == this._devolutionShippingCode) { return; } this._devolutionShippingCode = value; this.OnPropertyChanged("DevolutionShippingCode"); } }
        /// <summary>
        /// Int equality is exact, so only a different count stores and notifies. No lower bound is
        /// enforced, and -1 is accepted.
        /// </summary>
        public int DocumentsNum { get { return this._documentsNum; } set { if (value == this._documentsNum) { return; } this._documentsNum = value; this.OnPropertyChanged("DocumentsNum"); } }
        public decimal DuaValue { get { return this._duaValue; } set { if (value == this._duaValue) { return; } this._duaValue = value; this.OnPropertyChanged("DuaValue"); } }
        public bool FinalManagement { get { return this._finalManagement; } set { if (value == this._finalManagement) { return; } this._finalManagement = value; this.OnPropertyChanged("FinalManagement"); } }
        public bool HasControl { get { return this._hasControl; } set { if (value == this._hasControl) { return; } this._hasControl = value; this.OnPropertyChanged("HasControl"); } }
        public bool HasPod { get { return this._hasPod; } set { if (value == this._hasPod) { return; } this._hasPod = value; this.OnPropertyChanged("HasPod"); } }
        public decimal Height { get { return this._height; } set { if (value == this._height) { return; } this._height = value; this.OnPropertyChanged("Height"); } }
        public bool IdentifyDestinRequired { get { return this._identifyDestinRequired; } set { if (value == this._identifyDestinRequired) { return; } this._identifyDestinRequired = value; this.OnPropertyChanged("IdentifyDestinRequired"); } }
        public bool IgnoreError { get { return this._ignoreError; } set { if (value == this._ignoreError) { return; } this._ignoreError = value; this.OnPropertyChanged("IgnoreError"); } }
        /// <summary>
        /// IsNulled notifies only for its own name. NulledDate is not touched, so listeners wanting
        /// both must watch both names.
        /// </summary>
        public bool IsNulled { get { return this._isNulled; } set { if (value == this._isNulled) { return; } this._isNulled = value; this.OnPropertyChanged("IsNulled"); } }
        public bool IsShippingStatusPendent { get { return this._isShippingStatusPendent; } set { if (value == this._isShippingStatusPendent) { return; } this._isShippingStatusPendent = value; this.OnPropertyChanged("IsShippingStatusPendent"); } }
        public int ItemsNum { get { return this._itemsNum; } set { if (value == this._itemsNum) { return; } this._itemsNum = value; this.OnPropertyChanged("ItemsNum"); } }
        /// <summary>
        /// The notified name is the literal "Lenght", matching the property. Anything that binds or
        /// filters change events by name has to use that same spelling, and renaming the property
        /// without changing the literal would send a name that matches no property.
        /// </summary>
        public decimal Lenght { get { return this._lenght; } set { if (value == this._lenght) { return; } this._lenght = value; this.OnPropertyChanged("Lenght"); } }
        public DateTime NulledDate { get { return this._nulledDate; } set { if (value == this._nulledDate) { return; } this._nulledDate = value; this.OnPropertyChanged("NulledDate"); } }
        public bool OriginManageRequired { get { return this._originManageRequired; } set { if (value == this._originManageRequired) { return; } this._originManageRequired = value; this.OnPropertyChanged("OriginManageRequired"); } }
        public int PackagesNum { get { return this._packagesNum; } set { if (value == this._packagesNum) { return; } this._packagesNum = value; this.OnPropertyChanged("PackagesNum"); } }
        public string PickupCourierComments { get { return this._pickupCourierComments; } set { if (value == this._pickupCourierComments) { return; } this._pickupCourierComments = value; this.OnPropertyChanged("PickupCourierComments"); } }
        public bool PodScanRequired { get { return this._podScanRequired; } set { if (value == this._podScanRequired) { return; } this._podScanRequired = value; this.OnPropertyChanged("PodScanRequired"); } }
        public string PreviousShippingCode { get { return this._previousShippingCode; } set { if (value == this._previousShippingCode) { return; } this._previousShippingCode = value; this.OnPropertyChanged("PreviousShippingCode"); } }
        public string RecipientAddress { get { return this._recipientAddress; } set { if (value == this._recipientAddress) { return; } this._recipientAddress = value; this.OnPropertyChanged("RecipientAddress"); } }
        public string RecipientCountry { get { return this._recipientCountry; } set { if (value == this._recipientCountry) { return; } this._recipientCountry = value; this.OnPropertyChanged("RecipientCountry"); } }
        public string RecipientEmail { get { return this._recipientEmail; } set { if (value == this._recipientEmail) { return; } this._recipientEmail = value; this.OnPropertyChanged("RecipientEmail"); } }
        /// <summary>
        /// Boolean setters notify only on a real flip. Assigning true twice in a row raises one
        /// event, and the matching email or phone field is not checked when a notify flag is turned
        /// on.
        /// </summary>
        public bool RecipientEmailNotify { get { return this._recipientEmailNotify; } set { if (value == this._recipientEmailNotify) { return; } this._recipientEmailNotify = value; this.OnPropertyChanged("RecipientEmailNotify"); } }
        public string RecipientIdentification { get { return this._recipientIdentification; } set { if (value == this._recipientIdentification) { return; } this._recipientIdentification = value; this.OnPropertyChanged("RecipientIdentification"); } }
        public bool RecipientIdentityVerification { get { return this._recipientIdentityVerification; } set { if (value == this._recipientIdentityVerification) { return; } this._recipientIdentityVerification = value; this.OnPropertyChanged("RecipientIdentityVerification"); } }
        public string RecipientMobile { get { return this._recipientMobile; } set { if (value == this._recipientMobile) { return; } this._recipientMobile = value; this.OnPropertyChanged("RecipientMobile"); } }
        public string RecipientName { get { return this._recipientName; } set { if (value == this._recipientName) { return; } this._recipientName = value; this.OnPropertyChanged("RecipientName"); } }
        public string RecipientPhone { get { return this._recipientPhone; } set { if (value == this._recipientPhone) { return; } this._recipientPhone = value; this.OnPropertyChanged("RecipientPhone"); } }
        public string RecipientPhone2 { get { return this._recipientPhone2; } set { if (value == this._recipientPhone2) { return; } this._recipientPhone2 = value; this.OnPropertyChanged("RecipientPhone2"); } }
        public string RecipientPostalCode { get { return this._recipientPostalCode; } set { if (value == this._recipientPostalCode) { return; } this._recipientPostalCode = value; this.OnPropertyChanged("RecipientPostalCode"); } }
        public bool RecipientSMSNotify { get { return this._recipientSMSNotify; } set { if (value == this._recipientSMSNotify) { return; } this._recipientSMSNotify = value; this.OnPropertyChanged("RecipientSMSNotify"); } }
        public string RecipientTown { get { return this._recipientTown; } set { if (value == this._recipientTown) { return; } this._recipientTown = value; this.OnPropertyChanged("RecipientTown"); } }
        public string Reference { get { return this._reference; } set { if (value == this._reference) { return; } this._reference = value; this.OnPropertyChanged("Reference"); } }
        public string ReferralName { get { return this._referralName; } set { if (value == this._referralName) { return; } this._referralName = value; this.OnPropertyChanged("ReferralName"); } }
        public decimal RefundValue { get { return this._refundValue; } set { if (value == this._refundValue) { return; } this._refundValue = value; this.OnPropertyChanged("RefundValue"); } }
        public string ReroutingShippingCode { get { return this._reroutingShippingCode; } set { if (value == this._reroutingShippingCode) { return; } this._reroutingShippingCode = value; this.OnPropertyChanged("ReroutingShippingCode"); } }
        public bool ReturnRequired { get { return this._returnRequired; } set { if (value == this._returnRequired) { return; } this._returnRequired = value; this.OnPropertyChanged("ReturnRequired"); } }
        public string ReturnToType { get { return this._returnToType; } set { if (value == this._returnToType) { return; } this._returnToType = value; this.OnPropertyChanged("ReturnToType"); } }
        /// <summary>
        /// Saturday is a plain flag. It is not compared with ShippingDate or DeliveryDate, so a
        /// value contradicting those dates is stored without complaint.
        /// </summary>
        public bool Saturday { get { return this._saturday; } set { if (value == this._saturday) { return; } this._saturday = value; this.OnPropertyChanged("Saturday"); } }
        public string SenderAddress { get { return this._senderAddress; } set { if (value == this._senderAddress) { return; } this._senderAddress = value; this.OnPropertyChanged("SenderAddress"); } }
        public string SenderCountry { get { return this._senderCountry; } set { if (value == this._senderCountry) { return; } this._senderCountry = value; this.OnPropertyChanged("SenderCountry"); } }
        public string SenderDept { get { return this._senderDept; } set { if (value == this._senderDept) { return; } this._senderDept = value; this.OnPropertyChanged("SenderDept"); } }
        public string SenderEmail { get { return this._senderEmail; } set { if (value == this._senderEmail) { return; } this._senderEmail = value; this.OnPropertyChanged("SenderEmail"); } }
        public bool SenderEmailNotify { get { return this._senderEmailNotify; } set { if (value == this._senderEmailNotify) { return; } this._senderEmailNotify = value; this.OnPropertyChanged("SenderEmailNotify"); } }
        public string SenderMobile { get { return this._senderMobile; } set { if (value == this._senderMobile) { return; } this._senderMobile = value; this.OnPropertyChanged("SenderMobile"); } }
        public string SenderName { get { return this._senderName; } set { if (value == this._senderName) { return; } this._senderName = value; this.OnPropertyChanged("SenderName"); } }
        public string SenderPhone { get { return this._senderPhone; } set { if (value == this._senderPhone) { return; } this._senderPhone = value; this.OnPropertyChanged("SenderPhone"); } }
        public string SenderPostalCode { get { return this._senderPostalCode; } set { if (value == this._senderPostalCode) { return; } this._senderPostalCode = value; this.OnPropertyChanged("SenderPostalCode"); } }
        public bool SenderSMSNotify { get { return this._senderSMSNotify; } set { if (value == this._senderSMSNotify) { return; } this._senderSMSNotify = value; this.OnPropertyChanged("SenderSMSNotify"); } }
        public string SenderTown { get { return this._senderTown; } set { if (value == this._senderTown) { return; } this._senderTown = value; this.OnPropertyChanged("SenderTown"); } }
        public string ShipmentRecoCode { get { return this._shipmentRecoCode; } set { if (value == this._shipmentRecoCode) { return; } this._shipmentRecoCode = value; this.OnPropertyChanged("ShipmentRecoCode"); } }
        public string ShippingComments { get { return this._shippingComments; } set { if (value == this._shippingComments) { return; } this._shippingComments = value; this.OnPropertyChanged("ShippingComments"); } }
        /// <summary>
        /// As with the other decimal properties, an assignment numerically equal to the stored
        /// amount is dropped, together with any difference in scale.
        /// </summary>
        public decimal ShippingCostsDueValue { get { return this._shippingCostsDueValue; } set { if (value == this._shippingCostsDueValue) { return; } this._shippingCostsDueValue = value; this.OnPropertyChanged("ShippingCostsDueValue"); } }
        public DateTime ShippingDate { get { return this._shippingDate; } set { if (value == this._shippingDate) { return; } this._shippingDate = value; this.OnPropertyChanged("ShippingDate"); } }
        public string ShippingType { get { return this._shippingType; } set { if (value == this._shippingType) { return; } this._shippingType = value; this.OnPropertyChanged("ShippingType"); } }
        public decimal ShippingValue { get { return this._shippingValue; } set { if (value == this._shippingValue) { return; } this._shippingValue = value; this.OnPropertyChanged("ShippingValue"); } }
        public string VehicleTypeCode { get { return this._vehicleTypeCode; } set { if (value == this._vehicleTypeCode) { return; } this._vehicleTypeCode = value; this.OnPropertyChanged("VehicleTypeCode"); } }
        public string VehicleTypeDesc { get { return this._vehicleTypeDesc; } set { if (value == this._vehicleTypeDesc) { return; } this._vehicleTypeDesc = value; this.OnPropertyChanged("VehicleTypeDesc"); } }
        public string FreightTypeCode { get { return this._freightTypeCode; } set { if (value == this._freightTypeCode) { return; } this._freightTypeCode = value; this.OnPropertyChanged("FreightTypeCode"); } }
        /// <summary>
        /// Weight is stored as given. No unit conversion or rounding is applied, and nothing
        /// recomputes Weight from the other measures.
        /// </summary>
        public decimal Weight { get { return this._weight; } set { if (value == this._weight) { return; } this._weight = value; this.OnPropertyChanged("Weight"); } }
        public decimal Width { get { return this._width; } set { if (value == this._width) { return; } this._width = value; this.OnPropertyChanged("Width"); } }
        public string AlbCTT { get { return this._albCTT; } set { if (value == this._albCTT) { return; } this._albCTT = value; this.OnPropertyChanged("AlbCTT"); } }
        public string ClientDocCode { get { return this._clientDocCode; } set { if (value == this._clientDocCode) { return; } this._clientDocCode = value; this.OnPropertyChanged("ClientDocCode"); } }
        public string DescAgencyDestinCode { get { return this._descAgencyDestinCode; } set { if (value == this._descAgencyDestinCode) { return; } this._descAgencyDestinCode = value; this.OnPropertyChanged("DescAgencyDestinCode"); } }
        public string ErrorCode { get { return this._errorCode; } set { if (value == this._errorCode) { return; } this._errorCode = value; this.OnPropertyChanged("ErrorCode"); } }
        public string ErrorMessage { get { return this._errorMessage; } set { if (value == this._errorMessage) { return; } this._errorMessage = value; this.OnPropertyChanged("ErrorMessage"); } }
        /// <summary>
        /// Setting HasError notifies only "HasError". ErrorCode and ErrorMessage keep their current
        /// text, so a record can report no error while still carrying an old message.
        /// </summary>
        public bool HasError { get { return this._hasError; } set { if (value == this._hasError) { return; } this._hasError = value; this.OnPropertyChanged("HasError"); } }
        public string InternationShippingCode { get { return this._internationShippingCode; } set { if (value == this._internationShippingCode) { return; } this._internationShippingCode = value; this.OnPropertyChanged("InternationShippingCode"); } }
        public string ReturnShippingCode { get { return this._returnShippingCode; } set { if (value == this._returnShippingCode) { return; } this._returnShippingCode = value; this.OnPropertyChanged("ReturnShippingCode"); } }
        public string ShipmentCode { get { return this._shipmentCode; } set { if (value == this._shipmentCode) { return; } this._shipmentCode = value; this.OnPropertyChanged("ShipmentCode"); } }
        /// <summary>
        /// DeliveryDate1 has its own notification name, distinct from "DeliveryDate", so listeners
        /// for one date are not told about the other.
        /// </summary>
        public DateTime DeliveryDate1 { get { return this._deliveryDate1; } set { if (value == this._deliveryDate1) { return; } this._deliveryDate1 = value; this.OnPropertyChanged("DeliveryDate1"); } }
        public string ClienteCodigo { get { return this._clienteCodigo; } set { if (value == this._clienteCodigo) { return; } this._clienteCodigo = value; this.OnPropertyChanged("ClienteCodigo"); } }
        public string ReAgencyCode { get { return this._reAgencyCode; } set { if (value == this._reAgencyCode) { return; } this._reAgencyCode = value; this.OnPropertyChanged("ReAgencyCode"); } }
        public string ReAgencyName { get { return this._reAgencyName; } set { if (value == this._reAgencyName) { return; } this._reAgencyName = value; this.OnPropertyChanged("ReAgencyName"); } }
        public string ReAgencyZone { get { return this._reAgencyZone; } set { if (value == this._reAgencyZone) { return; } this._reAgencyZone = value; this.OnPropertyChanged("ReAgencyZone"); } }
        public string ReAgencyPostalCode { get { return this._reAgencyPostalCode; } set { if (value == this._reAgencyPostalCode) { return; } this._reAgencyPostalCode = value; this.OnPropertyChanged("ReAgencyPostalCode"); } }
        public string ReAgencyTown { get { return this._reAgencyTown; } set { if (value == this._reAgencyTown) { return; } this._reAgencyTown = value; this.OnPropertyChanged("ReAgencyTown"); } }
        /// <summary>
        /// ReAgencyKm compares as text. "5" and "5.0" count as different values, so assigning one
        /// over the other stores it and notifies even though the distance reads the same.
        /// </summary>
        public string ReAgencyKm { get { return this._reAgencyKm; } set { if (value == this._reAgencyKm) { return; } this._reAgencyKm = value; this.OnPropertyChanged("ReAgencyKm"); } }
        public string SeAgencyCode { get { return this._seAgencyCode; } set { if (value == this._seAgencyCode) { return; } this._seAgencyCode = value; this.OnPropertyChanged("SeAgencyCode"); } }
        public string SeAgencyName { get { return this._seAgencyName; } set { if (value == this._seAgencyName) { return; } this._seAgencyName = value; this.OnPropertyChanged("SeAgencyName"); } }
        public string SeAgencyZone { get { return this._seAgencyZone; } set { if (value == this._seAgencyZone) { return; } this._seAgencyZone = value; this.OnPropertyChanged("SeAgencyZone"); } }
        public string SeAgencyPostalCode { get { return this._seAgencyPostalCode; } set { if (value == this._seAgencyPostalCode) { return; } this._seAgencyPostalCode = value; this.OnPropertyChanged("SeAgencyPostalCode"); } }
        public string SeAgencyTown { get { return this._seAgencyTown; } set { if (value == this._seAgencyTown) { return; } this._seAgencyTown = value; this.OnPropertyChanged("SeAgencyTown"); } }
        public string SeAgencyKm { get { return this._seAgencyKm; } set { if (value == this._seAgencyKm) { return; } this._seAgencyKm = value; this.OnPropertyChanged("SeAgencyKm"); } }
        /// <summary>
        /// Status notifies "Status" only. StatusDateTime and StatusDescription below are separate
        /// properties with separate events.
        /// </summary>
        public long Status { get { return this._status; } set { if (value == this._status) { return; } this._status = value; this.OnPropertyChanged("Status"); } }
        public DateTime StatusDateTime { get { return this._statusDateTime; } set { if (value == this._statusDateTime) { return; } this._statusDateTime = value; this.OnPropertyChanged("StatusDateTime"); } }
        /// <summary>
        /// This is the last property and follows the same pattern. Setting a description does not
        /// change Status or StatusDateTime, so the three status properties must be written together
        /// by the caller to stay consistent.
        /// </summary>
        public string StatusDescription { get { return this._statusDescription; } set { if (value == this._statusDescription) { return; } this._statusDescription = value; this.OnPropertyChanged("StatusDescription"); } }
    }
}
