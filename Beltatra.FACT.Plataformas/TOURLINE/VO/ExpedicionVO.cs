/*
 * Carries one shipment record as a mutable set of values: sender and recipient contact data,
 * package counts and dimensions, money amounts, service flags, agency details for the Re- and Se-
 * groups, and status, cancellation and error fields. Callers either start from the parameterless
 * constructor, which fills most fields with empty strings, zeros, false and a base date, or pass
 * every value by position to the long constructor, which stores them as given. After construction,
 * each property setter writes its backing field and reports the change by name through the
 * inherited OnPropertyChanged. Most setters do neither when the new value equals the stored one;
 * Albaran and Usuario always do both. No setter validates, converts or links one field to another.
 */
namespace Beltatra.FACT.Plataformas.TOURLINE.VO {
    using Beltatra.Commons.VO;
    using System;

    /// <summary>
    /// Inherits BaseVO, whose OnPropertyChanged every setter below calls with its own property's
    /// identifier as a string literal. The compiler does not check that literal against the
    /// property name, so if a property is renamed, its string has to be renamed by hand to match.
    /// </summary>
    public class ExpedicionVO : BaseVO {
        /// <summary>
        /// Backing field of Albaran. Neither constructor assigns it, so it stays null until the
        /// property is set, unlike the many string fields that the parameterless constructor seeds
        /// with String.Empty. The same holds for _usuario.
        /// </summary>
        private string _albaran;
        private string _usuario;
        /// <summary>
        /// This field and the five after it (cancellation flag and date, status code, status time
        /// and status text) are also skipped by both constructors. The two strings therefore start
        /// null, the bool false, the long 0, and both dates at default(DateTime), which is
        /// DateTime.MinValue and not the base date used for the shipping date.
        /// </summary>
        private string _agencyClientCode;
        private bool _isNulled;
        private DateTime _nulledDate;
        private long _status;
        private DateTime _statusDateTime;
        private string _statusDescription;
        /// <summary>
        /// From here down to _seAgencyKm, both constructors assign every field, in the same order
        /// as the fields are declared.
        /// </summary>
        private string _userId;
        /// <summary>
        /// Held as an ordinary string, returned exactly as stored by the Password getter, and set
        /// straight from the long constructor's argument.
        /// </summary>
        private string _password;
        /// <summary>
        /// Every money and measure field in this class is a decimal, so the setters compare values
        /// exactly in base 10, with no floating-point rounding. This equality also ignores trailing
        /// zeros; the AdvancePayment setter shows what that does to scale.
        /// </summary>
        private decimal _advancePayment;
        private string _agencyOriginCode;
        private string _clientCode;
        private decimal _clientCollectionValue;
        private string _clientDepartament;
        private string _clientDocBarCode;
        private string _clientReference;
        private string _contactName;
        private bool _destinManageRequired;
        /// <summary>
        /// _documentsNum, _itemsNum and _packagesNum are separate counters; nothing here derives
        /// one from another or checks that any of them is non-negative.
        /// </summary>
        private int _documentsNum;
        private decimal _duaValue;
        private bool _finalManagement;
        private string _freightTypeCode;
        private bool _hasControl;
        private decimal _height;
        private bool _identifyDestinRequired;
        private bool _ignoreError;
        private bool _isShippingStatusPendent;
        private int _itemsNum;
        /// <summary>
        /// The field, the property, the long constructor's parameter and the notification string
        /// all use the spelling Lenght, so if any one of them is renamed, the other three must
        /// change with it.
        /// </summary>
        private decimal _lenght;
        private bool _originManageRequired;
        private int _packagesNum;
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
        private bool _saturday;
        private string _senderAddress;
        private string _senderCountry;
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
        private DateTime _shippingDate;
        private string _shippingType;
        private decimal _shippingValue;
        private decimal _weight;
        private decimal _width;
        /// <summary>
        /// _albCTT and the fields after it, down to _shipmentCode, hold codes and error details.
        /// The long constructor takes them as arguments like any other value, and no setter here
        /// fills them from other fields.
        /// </summary>
        private string _albCTT;
        private string _clientDocCode;
        private string _agencyDestinCode;
        private string _descAgencyDestinCode;
        private string _errorCode;
        private string _errorMessage;
        private bool _hasError;
        private string _internationShippingCode;
        private string _returnShippingCode;
        private string _shipmentCode;
        /// <summary>
        /// _clienteCodigo is a separate field from _clientCode; each is set on its own and the two
        /// may hold different values.
        /// </summary>
        private string _clienteCodigo;
        /// <summary>
        /// The Re- group of six strings mirrors the Se- group below, field for field. Every member
        /// is text, including the Km field, so a value such as 12.5 is compared as characters and
        /// not as a number.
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
        /// Builds an empty shipment: strings become String.Empty, numbers 0, flags false, and the
        /// shipping date UbConstantes.FechaBase. Most string properties read straight after this
        /// constructor therefore return empty strings rather than null. The exceptions are Albaran,
        /// Usuario, AgencyClientCode and StatusDescription, which stay null because no constructor
        /// assigns them.
        /// </summary>
        public ExpedicionVO() {
            // Fields are written directly instead of through the properties, so building the
            // object makes no OnPropertyChanged calls and skips every equality guard.
            this._userId = String.Empty;
            this._password = String.Empty;
            // Assigning 0 here, and false for the flags below, matches the value the runtime
            // already gives a new field; the line only records the starting state explicitly.
            this._advancePayment = 0;
            this._agencyOriginCode = String.Empty;
            this._clientCode = String.Empty;
            this._clientCollectionValue = 0;
            this._clientDepartament = String.Empty;
            this._clientDocBarCode = String.Empty;
            this._clientReference = String.Empty;
            this._contactName = String.Empty;
            this._destinManageRequired = false;
            this._documentsNum = 0;
            this._duaValue = 0;
            this._finalManagement = false;
            this._freightTypeCode = String.Empty;
            this._hasControl = false;
            this._height = 0;
            this._identifyDestinRequired = false;
            this._ignoreError = false;
            this._isShippingStatusPendent = false;
            this._itemsNum = 0;
            this._lenght = 0;
            this._originManageRequired = false;
            this._packagesNum = 0;
            this._podScanRequired = false;
            this._recipientAddress = String.Empty;
            this._recipientCountry = String.Empty;
            this._recipientEmail = String.Empty;
            this._recipientEmailNotify = false;
            this._recipientIdentification = String.Empty;
            this._recipientIdentityVerification = false;
            this._recipientMobile = String.Empty;
            this._recipientName = String.Empty;
            this._recipientPhone = String.Empty;
            this._recipientPhone2 = String.Empty;
            this._recipientPostalCode = String.Empty;
            this._recipientSMSNotify = false;
            this._recipientTown = String.Empty;
            this._referralName = String.Empty;
            this._refundValue = 0;
            this._returnRequired = false;
            this._saturday = false;
            this._senderAddress = String.Empty;
            this._senderCountry = String.Empty;
            this._senderEmail = String.Empty;
            this._senderEmailNotify = false;
            this._senderMobile = String.Empty;
            this._senderName = String.Empty;
            this._senderPhone = String.Empty;
            this._senderPostalCode = String.Empty;
            this._senderSMSNotify = false;
            this._senderTown = String.Empty;
            this._shippingComments = String.Empty;
            this._shippingCostsDueValue = 0;
            // The shipping date starts at UbConstantes.FechaBase, not at DateTime.MinValue. To
            // tell whether a date set by this constructor was ever changed, compare it with that
            // same constant, not with default(DateTime).
            this._shippingDate = UbConstantes.FechaBase;
            this._shippingType = String.Empty;
            this._shippingValue = 0;
            this._weight = 0;
            this._width = 0;
            this._albCTT = String.Empty;
            this._clientDocCode = String.Empty;
            this._agencyDestinCode = String.Empty;
            this._descAgencyDestinCode = String.Empty;
            this._errorCode = String.Empty;
            this._errorMessage = String.Empty;
            this._hasError = false;
            this._internationShippingCode = String.Empty;
            this._returnShippingCode = String.Empty;
            this._shipmentCode = String.Empty;
            this._clienteCodigo = String.Empty;
            this._reAgencyCode = String.Empty;
            this._reAgencyName = String.Empty;
            this._reAgencyZone = String.Empty;
            this._reAgencyPostalCode = String.Empty;
            this._reAgencyTown = String.Empty;
            this._reAgencyKm = String.Empty;
            this._seAgencyCode = String.Empty;
            this._seAgencyName = String.Empty;
            this._seAgencyZone = String.Empty;
            this._seAgencyPostalCode = String.Empty;
            this._seAgencyTown = String.Empty;
            this._seAgencyKm = String.Empty;
        }

        /// <summary>
        /// Takes every field it assigns as a positional argument, in declaration order. Many
        /// neighbouring parameters share a type, such as _RecipientPhone and _RecipientPhone2 or
        /// the runs of bool flags, so a swapped pair still compiles and silently lands in the wrong
        /// field. Named arguments at the call site prevent this. Each argument is stored as given:
        /// a null string stays null, and no default such as FechaBase is put in its place.
        /// </summary>
        public ExpedicionVO(string _UserId, string _Password, decimal _AdvancePayment, string _AgencyOriginCode,  string _ClientCode, decimal _ClientCollectionValue, string _ClientDepartment, string _ClientDocBarCode, 
            string _ClientReference, string _ContactName, bool _DestinManageRequired, int _DocumentsNum, decimal _DuaValue, bool _FinalManagement, string _FreightTypeCode, bool _HasControl, 
            decimal _Height, bool _IdentifyDestinRequired, bool _IgnoreError, bool _IsShippingStatusPendent, int _ItemsNum, decimal _Lenght, bool _OriginManageRequired, int _PackagesNum,  
            bool _PodScanRequired, string _RecipientAddress, string _RecipientCountry, string _RecipientEmail, bool _RecipientEmailNotify, string _RecipientIdentification, bool _RecipientIdentityVerification, 
            string _RecipientMobile, string _RecipientName, string _RecipientPhone, string _RecipientPhone2, string _RecipientPostalCode, bool _RecipientSMSNotify, string _RecipientTown, string _ReferralName,
            decimal _RefundValue, bool _ReturnRequired, bool _Saturday, string _SenderAddress, string _SenderCountry, string _SenderEmail, bool _SenderEmailNotify, string _SenderMobile, string _SenderName, string _SenderPhone,
            string _SenderPostalCode, bool _SenderSMSNotify, string _SenderTown, string _ShippingComments, decimal _ShippingCostsDueValue, DateTime _ShippingDate, string _ShippingType, decimal _ShippingValue, decimal _Weight,
            decimal _Width, string _AlbCTT, string _ClientDocCode, string _AgencyDestinCode, string _DescAgencyDestinCode, string _ErrorCode, string _ErrorMessage, bool _HasError, string _InternationShippingCode,
            string _ReturnShippingCode, string _ShipmentCode, string _ClienteCodigo, string _ReAgencyCode, string _ReAgencyName, string _ReAgencyZone, string _ReAgencyPostalCode, string _ReAgencyTown, string _ReAgencyKm,
            string _SeAgencyCode, string _SeAgencyName, string _SeAgencyZone, string _SeAgencyPostalCode, string _SeAgencyTown, string _SeAgencyKm) {
                // Plain field writes: construction performs no equality checks and raises no
                // notifications, even for arguments that differ from the defaults.
                this._userId = _UserId;
                this._password = _Password;
                this._advancePayment = _AdvancePayment;
                this._agencyOriginCode = _AgencyOriginCode;
                this._clientCode = _ClientCode;
                this._clientCollectionValue = _ClientCollectionValue;
                // The parameter _ClientDepartment feeds the field _clientDepartament. The two
                // spellings differ, so a text search for one name will not find the other.
                this._clientDepartament = _ClientDepartment;
                this._clientDocBarCode = _ClientDocBarCode;
                this._clientReference = _ClientReference;
                this._contactName = _ContactName;
                this._destinManageRequired = _DestinManageRequired;
                this._documentsNum = _DocumentsNum;
                this._duaValue = _DuaValue;
                this._finalManagement = _FinalManagement;
                this._freightTypeCode = _FreightTypeCode;
                this._hasControl = _HasControl;
                this._height = _Height;
                this._identifyDestinRequired = _IdentifyDestinRequired;
                this._ignoreError = _IgnoreError;
                this._isShippingStatusPendent = _IsShippingStatusPendent;
                this._itemsNum = _ItemsNum;
                this._lenght = _Lenght;
                this._originManageRequired = _OriginManageRequired;
                this._packagesNum = _PackagesNum;
                this._podScanRequired = _PodScanRequired;
                this._recipientAddress = _RecipientAddress;
                this._recipientCountry = _RecipientCountry;
                this._recipientEmail = _RecipientEmail;
                this._recipientEmailNotify = _RecipientEmailNotify;
                this._recipientIdentification = _RecipientIdentification;
                this._recipientIdentityVerification = _RecipientIdentityVerification;
                this._recipientMobile = _RecipientMobile;
                this._recipientName = _RecipientName;
                this._recipientPhone = _RecipientPhone;
                this._recipientPhone2 = _RecipientPhone2;
                this._recipientPostalCode = _RecipientPostalCode;
                this._recipientSMSNotify = _RecipientSMSNotify;
                this._recipientTown = _RecipientTown;
                this._referralName = _ReferralName;
                this._refundValue = _RefundValue;
                this._returnRequired = _ReturnRequired;
                this._saturday = _Saturday;
                this._senderAddress = _SenderAddress;
                this._senderCountry = _SenderCountry;
                this._senderEmail = _SenderEmail;
                this._senderEmailNotify = _SenderEmailNotify;
                this._senderMobile = _SenderMobile;
                this._senderName = _SenderName;
                this._senderPhone = _SenderPhone;
                this._senderPostalCode = _SenderPostalCode;
                this._senderSMSNotify = _SenderSMSNotify;
                this._senderTown = _SenderTown;
                this._shippingComments = _ShippingComments;
                this._shippingCostsDueValue = _ShippingCostsDueValue;
                // The date is stored unchanged. Passing default(DateTime) leaves DateTime.MinValue
                // here, not the FechaBase value that the parameterless constructor uses.
                this._shippingDate = _ShippingDate;
                this._shippingType = _ShippingType;
                this._shippingValue = _ShippingValue;
                this._weight = _Weight;
                this._width = _Width;
                this._albCTT = _AlbCTT;
                this._clientDocCode = _ClientDocCode;
                this._agencyDestinCode = _AgencyDestinCode;
                this._descAgencyDestinCode = _DescAgencyDestinCode;
                this._errorCode = _ErrorCode;
                this._errorMessage = _ErrorMessage;
                this._hasError = _HasError;
                this._internationShippingCode = _InternationShippingCode;
                this._returnShippingCode = _ReturnShippingCode; 
                this._shipmentCode = _ShipmentCode;
                // _ClienteCodigo and _ClientCode arrive as separate arguments, and the constructor
                // copies neither into the other.
                this._clienteCodigo = _ClienteCodigo;
                this._reAgencyCode = _ReAgencyCode;
                this._reAgencyName = _ReAgencyName;
                this._reAgencyZone = _ReAgencyZone;
                this._reAgencyPostalCode = _ReAgencyPostalCode;
                this._reAgencyTown = _ReAgencyTown;
                // The Km value is passed and stored as a string, like the rest of its group.
                this._reAgencyKm = _ReAgencyKm;
                this._seAgencyCode = _SeAgencyCode;
                this._seAgencyName = _SeAgencyName;
                this._seAgencyZone = _SeAgencyZone;
                this._seAgencyPostalCode = _SeAgencyPostalCode;
                this._seAgencyTown = _SeAgencyTown;
                this._seAgencyKm = _SeAgencyKm;
        }

        /// <summary>
        /// Unlike the other setters, this one has no equality guard: assigning the same text again
        /// still writes the field and calls OnPropertyChanged with "Albaran".
        /// </summary>
        public string Albaran {
            get{
                return this._albaran;
            }

            set{
                this._albaran = value;
                this.OnPropertyChanged("Albaran");
            }
        }

        /// <summary>
        /// Like Albaran, this setter notifies on every assignment. Assigning "x" twice produces two
        /// OnPropertyChanged calls, where a guarded property would produce one.
        /// </summary>
        public string Usuario {
            get{
                return this._usuario;
            }

            set{
                this._usuario = value;
                this.OnPropertyChanged("Usuario");
            }
        }

        /// <summary>
        /// Guarded setter pattern, used by most properties: if value == field, it returns before
        /// writing or notifying. For strings, == compares content ordinally and is case-sensitive,
        /// so "A1" over "a1" notifies, "A1" over "A1" does not, and null over String.Empty counts
        /// as a change. Because this field starts null, the first assignment of String.Empty also
        /// notifies.
        /// </summary>
        public string AgencyClientCode {
            get {
                return this._agencyClientCode;
            }

            set {
                if (value == this._agencyClientCode) {
                    return;
                }
                this._agencyClientCode = value;
                this.OnPropertyChanged("AgencyClientCode");
            }
        }

        /// <summary>
        /// IsNulled and NulledDate are set independently. Turning the flag on does not stamp a
        /// date, and turning it off does not reset NulledDate.
        /// </summary>
        public bool IsNulled {
            get {
                return this._isNulled;
            }

            set {
                if (value == this._isNulled) {
                    return;
                }
                this._isNulled = value;
                this.OnPropertyChanged("IsNulled");
            }
        }

        /// <summary>
        /// DateTime == compares only the tick count and ignores Kind. A value with the same ticks
        /// but a different Kind (Local versus Utc) is treated as no change, so neither the stored
        /// value nor its Kind is replaced.
        /// </summary>
        public DateTime NulledDate {
            get {
                return this._nulledDate;
            }

            set {
                if (value == this._nulledDate) {
                    return;
                }
                this._nulledDate = value; 
                this.OnPropertyChanged("NulledDate");
            }
        }

        /// <summary>
        /// Status is a plain long with no range check, so any value is stored, negatives included.
        /// This setter leaves StatusDateTime and StatusDescription as they are, so those two can
        /// fall out of step with the code unless the caller sets them too.
        /// </summary>
        public long Status {
            get{
                return this._status;
            }
            set{
                if (value == this._status) {
                    return;
                }
                this._status = value;
                this.OnPropertyChanged("Status");
            }
        }

        /// <summary>
        /// Starts at default(DateTime) because no constructor sets it. The guard uses the same
        /// tick-only comparison as NulledDate.
        /// </summary>
        public DateTime StatusDateTime{
            get{
                return this._statusDateTime;
            }
            set{
                if (value == this._statusDateTime) {
                    return;
                }
                this._statusDateTime = value;
                this.OnPropertyChanged("StatusDateTime");
            }
        }

        public string StatusDescription {
            get {
                return this._statusDescription;
            }
            set {
                if (value == this._statusDescription) {
                    return;
                }
                this._statusDescription = value;
                this.OnPropertyChanged("StatusDescription");
            }
        }

        /// <summary>
        /// UserId and Password start as String.Empty after the parameterless constructor. Assigning
        /// an empty string to either right after construction is therefore caught by the guard and
        /// raises no notification.
        /// </summary>
        public string UserId {
            get {
                return _userId;
            }

            set {
                if (value == _userId) {
                    return;
                }
                _userId = value;
                this.OnPropertyChanged("UserId");
            }
        }

        /// <summary>
        /// Same guarded pattern; the text comes back exactly as it was set, with nothing changed on
        /// the way in or out.
        /// </summary>
        public string Password {
            get {
                return _password;
            }

            set {
                if (value == _password) {
                    return;
                }
                _password = value;
                this.OnPropertyChanged("Password");
            }
        }

        /// <summary>
        /// Decimal == compares numeric value and ignores scale. With 10.0m stored, assigning 10.00m
        /// returns early, so the field keeps 10.0m and nothing is notified. Anything that later
        /// formats the value sees one decimal place, not two.
        /// </summary>
        public decimal AdvancePayment {
            get {
                return _advancePayment;
            }

            set {
                if (value == _advancePayment) {
                    return;
                }
                _advancePayment = value;
                this.OnPropertyChanged("AdvancePayment");
            }
        }

        /// <summary>
        /// AgencyOriginCode, AgencyDestinCode and AgencyClientCode are three independent fields,
        /// and no setter checks any of them against the others.
        /// </summary>
        public string AgencyOriginCode {
            get {
                return this._agencyOriginCode;
            }

            set {
                if (value == this._agencyOriginCode) {
                    return;
                }
                this._agencyOriginCode = value;
                this.OnPropertyChanged("AgencyOriginCode");
            }
        }
        
        /// <summary>
        /// ClientCode and ClienteCodigo are both public and separate; setting one never updates the
        /// other.
        /// </summary>
        public string ClientCode {
            get {
                return _clientCode;
            }

            set {
                if (value == _clientCode) {
                    return;
                }
                _clientCode = value;
                this.OnPropertyChanged("ClientCode");
            }
        }

        /// <summary>
        /// No sign or range check: a negative amount is stored as given. The same scale-blind
        /// equality described for AdvancePayment applies here.
        /// </summary>
        public decimal ClientCollectionValue {
            get {
                return _clientCollectionValue;
            }

            set {
                if (value == _clientCollectionValue) {
                    return;
                }
                _clientCollectionValue = value;
                this.OnPropertyChanged("ClientCollectionValue");
            }
        }

        /// <summary>
        /// The notification string "ClientDepartament" matches this property's identifier, not the
        /// long constructor's parameter name _ClientDepartment.
        /// </summary>
        public string ClientDepartament {
            get {
                return _clientDepartament;
            }

            set {
                if (value == _clientDepartament) {
                    return;
                }
                _clientDepartament = value;
                this.OnPropertyChanged("ClientDepartament");
            }
        }

        public string ClientDocBarCode {
            get {
                return _clientDocBarCode;
            }

            set {
                if (value == _clientDocBarCode) {
                    return;
                }
                _clientDocBarCode = value;
                this.OnPropertyChanged("ClientDocBarCode");
            }
        }

        public string ClientReference {
            get {
                return _clientReference;
            }

            set {
                if (value == _clientReference) {
                    return;
                }
                _clientReference = value;
                this.OnPropertyChanged("ClientReference");
            }
        }

        public string ContactName {
            get {
                return _contactName;
            }

            set {
                if (value == _contactName) {
                    return;
                }
                _contactName = value;
                this.OnPropertyChanged("ContactName");
            }
        }

        /// <summary>
        /// Like every bool property in this class, setting the flag to its current value does
        /// nothing. Only a real change, false to true or true to false, writes the field and calls
        /// OnPropertyChanged.
        /// </summary>
        public bool DestinManageRequired {
            get {
                return _destinManageRequired;
            }

            set {
                if (value == _destinManageRequired) {
                    return;
                }
                _destinManageRequired = value;
                this.OnPropertyChanged("DestinManageRequired");
            }
        }

        /// <summary>
        /// An int counter with no bounds check: 0 is the parameterless default, and negative values
        /// are accepted unchanged.
        /// </summary>
        public int DocumentsNum {
            get {
                return _documentsNum;
            }

            set {
                if (value == _documentsNum) {
                    return;
                }
                _documentsNum = value;
                this.OnPropertyChanged("DocumentsNum");
            }
        }

        /// <summary>
        /// Stored as a decimal like the other amounts; nothing in the class relates it to
        /// ShippingValue or any other money field.
        /// </summary>
        public decimal DuaValue {
            get {
                return _duaValue;
            }

            set {
                if (value == _duaValue) {
                    return;
                }
                _duaValue = value;
                this.OnPropertyChanged("DuaValue");
            }
        }

        public bool FinalManagement {
            get {
                return _finalManagement;
            }

            set {
                if (value == _finalManagement) {
                    return;
                }
                _finalManagement = value;
                this.OnPropertyChanged("FinalManagement");
            }
        }

        public string FreightTypeCode {
            get {
                return _freightTypeCode;
            }

            set {
                if (value == _freightTypeCode) {
                    return;
                }
                _freightTypeCode = value;
                this.OnPropertyChanged("FreightTypeCode");
            }
        }

        public bool HasControl {
            get {
                return _hasControl;
            }

            set {
                if (value == _hasControl) {
                    return;
                }
                _hasControl = value;
                this.OnPropertyChanged("HasControl");
            }
        }

        /// <summary>
        /// Height, Width and Lenght are independent decimals with no unit, sign or upper-limit
        /// check. No volume or other figure is derived from them in this class.
        /// </summary>
        public decimal Height {
            get {
                return _height;
            }

            set {
                if (value == _height) {
                    return;
                }
                _height = value;
                this.OnPropertyChanged("Height");
            }
        }

        public bool IdentifyDestinRequired {
            get {
                return _identifyDestinRequired;
            }

            set {
                if (value == _identifyDestinRequired) {
                    return;
                }
                _identifyDestinRequired = value;
                this.OnPropertyChanged("IdentifyDestinRequired");
            }
        }

        /// <summary>
        /// IgnoreError is only stored. No code here acts on it or consults HasError, ErrorCode or
        /// ErrorMessage.
        /// </summary>
        public bool IgnoreError {
            get {
                return _ignoreError;
            }

            set {
                if (value == _ignoreError) {
                    return;
                }
                _ignoreError = value;
                this.OnPropertyChanged("IgnoreError");
            }
        }

        public bool IsShippingStatusPendent {
            get {
                return _isShippingStatusPendent;
            }

            set {
                if (value == _isShippingStatusPendent) {
                    return;
                }
                _isShippingStatusPendent = value;
                this.OnPropertyChanged("IsShippingStatusPendent");
            }
        }

        /// <summary>
        /// Not tied to PackagesNum or DocumentsNum. For example, ItemsNum 5 with PackagesNum 0 is
        /// stored without complaint.
        /// </summary>
        public int ItemsNum {
            get {
                return _itemsNum;
            }

            set {
                if (value == _itemsNum) {
                    return;
                }
                _itemsNum = value;
                this.OnPropertyChanged("ItemsNum");
            }
        }

        /// <summary>
        /// Guarded like the other decimals: with 30m stored, assigning 30.0m is treated as equal,
        /// so the stored scale stays as it was and nothing is notified.
        /// </summary>
        public decimal Lenght {
            get {
                return _lenght;
            }

            set {
                if (value == _lenght) {
                    return;
                }
                _lenght = value;
                this.OnPropertyChanged("Lenght");
            }
        }

        public bool OriginManageRequired {
            get {
                return _originManageRequired;
            }

            set {
                if (value == _originManageRequired) {
                    return;
                }
                _originManageRequired = value;
                this.OnPropertyChanged("OriginManageRequired");
            }
        }

        public int PackagesNum {
            get {
                return _packagesNum;
            }

            set {
                if (value == _packagesNum) {
                    return;
                }
                _packagesNum = value;
                this.OnPropertyChanged("PackagesNum");
            }
        }

        public bool PodScanRequired {
            get {
                return _podScanRequired;
            }

            set {
                if (value == _podScanRequired) {
                    return;
                }
                _podScanRequired = value;
                this.OnPropertyChanged("PodScanRequired");
            }
        }

        /// <summary>
        /// Recipient fields are free text, and the setters do no trimming. "abc " and "abc" are
        /// different values, so switching between them writes the field and notifies each time.
        /// </summary>
        public string RecipientAddress {
            get {
                return _recipientAddress;
            }

            set {
                if (value == _recipientAddress) {
                    return;
                }
                _recipientAddress = value;
                this.OnPropertyChanged("RecipientAddress");
            }
        }

        public string RecipientCountry {
            get {
                return _recipientCountry;
            }

            set {
                if (value == _recipientCountry) {
                    return;
                }
                _recipientCountry = value;
                this.OnPropertyChanged("RecipientCountry");
            }
        }

        public string RecipientEmail {
            get {
                return _recipientEmail;
            }

            set {
                if (value == _recipientEmail) {
                    return;
                }
                _recipientEmail = value;
                this.OnPropertyChanged("RecipientEmail");
            }
        }

        /// <summary>
        /// This flag does not depend on RecipientEmail; it can be true while the address is still
        /// String.Empty.
        /// </summary>
        public bool RecipientEmailNotify {
            get {
                return _recipientEmailNotify;
            }

            set {
                if (value == _recipientEmailNotify) {
                    return;
                }
                _recipientEmailNotify = value;
                this.OnPropertyChanged("RecipientEmailNotify");
            }
        }

        public string RecipientIdentification {
            get {
                return _recipientIdentification;
            }

            set {
                if (value == _recipientIdentification) {
                    return;
                }
                _recipientIdentification = value;
                this.OnPropertyChanged("RecipientIdentification");
            }
        }

        /// <summary>
        /// This is only a flag; the identification text itself lives in RecipientIdentification,
        /// and neither setter checks the other.
        /// </summary>
        public bool RecipientIdentityVerification {
            get {
                return _recipientIdentityVerification;
            }

            set {
                if (value == _recipientIdentityVerification) {
                    return;
                }
                _recipientIdentityVerification = value;
                this.OnPropertyChanged("RecipientIdentityVerification");
            }
        }

        public string RecipientMobile {
            get {
                return _recipientMobile;
            }

            set {
                if (value == _recipientMobile) {
                    return;
                }
                _recipientMobile = value;
                this.OnPropertyChanged("RecipientMobile");
            }
        }
     
        public string RecipientName {
            get {
                return _recipientName;
            }

            set {
                if (value == _recipientName) {
                    return;
                }
                _recipientName = value;
                this.OnPropertyChanged("RecipientName");
            }
        }

        public string RecipientPhone {
            get {
                return _recipientPhone;
            }

            set {
                if (value == _recipientPhone) {
                    return;
                }
                _recipientPhone = value;
                this.OnPropertyChanged("RecipientPhone");
            }
        }

        /// <summary>
        /// A second phone field, set separately from RecipientPhone. The long constructor takes the
        /// two as adjacent string arguments, so their order at the call site decides which is
        /// which.
        /// </summary>
        public string RecipientPhone2 {
            get {
                return _recipientPhone2;
            }

            set {
                if (value == _recipientPhone2) {
                    return;
                }
                _recipientPhone2 = value;
                this.OnPropertyChanged("RecipientPhone2");
            }
        }

        public string RecipientPostalCode {
            get {
                return _recipientPostalCode;
            }

            set {
                if (value == _recipientPostalCode) {
                    return;
                }
                _recipientPostalCode = value;
                this.OnPropertyChanged("RecipientPostalCode");
            }
        }

        /// <summary>
        /// Independent of RecipientMobile: the flag can be on while the mobile number is empty.
        /// </summary>
        public bool RecipientSMSNotify {
            get {
                return _recipientSMSNotify;
            }

            set {
                if (value == _recipientSMSNotify) {
                    return;
                }
                _recipientSMSNotify = value;
                this.OnPropertyChanged("RecipientSMSNotify");
            }
        }

        public string RecipientTown {
            get {
                return _recipientTown;
            }

            set {
                if (value == _recipientTown) {
                    return;
                }
                _recipientTown = value;
                this.OnPropertyChanged("RecipientTown");
            }
        }

        public string ReferralName {
            get {
                return _referralName;
            }

            set {
                if (value == _referralName) {
                    return;
                }
                _referralName = value;
                this.OnPropertyChanged("ReferralName");
            }
        }

        public decimal RefundValue {
            get {
                return _refundValue;
            }

            set {
                if (value == _refundValue) {
                    return;
                }
                _refundValue = value;
                this.OnPropertyChanged("RefundValue");
            }
        }

        public bool ReturnRequired {
            get {
                return _returnRequired;
            }

            set {
                if (value == _returnRequired) {
                    return;
                }
                _returnRequired = value;
                this.OnPropertyChanged("ReturnRequired");
            }
        }

        /// <summary>
        /// A plain flag; nothing here compares it with the day of the week of ShippingDate.
        /// </summary>
        public bool Saturday {
            get {
                return _saturday;
            }

            set {
                if (value == _saturday) {
                    return;
                }
                _saturday = value;
                this.OnPropertyChanged("Saturday");
            }
        }

        /// <summary>
        /// The sender properties mirror the recipient ones field for field, without the
        /// identification fields and the second phone, and use the same guarded setters.
        /// </summary>
        public string SenderAddress {
            get {
                return _senderAddress;
            }

            set {
                if (value == _senderAddress) {
                    return;
                }
                _senderAddress = value;
                this.OnPropertyChanged("SenderAddress");
            }
        }

        public string SenderCountry {
            get {
                return _senderCountry;
            }

            set {
                if (value == _senderCountry) {
                    return;
                }
                _senderCountry = value;
                this.OnPropertyChanged("SenderCountry");
            }
        }

        public string SenderEmail {
            get {
                return _senderEmail;
            }

            set {
                if (value == _senderEmail) {
                    return;
                }
                _senderEmail = value;
                this.OnPropertyChanged("SenderEmail");
            }
        }

        public bool SenderEmailNotify {
            get {
                return _senderEmailNotify;
            }

            set {
                if (value == _senderEmailNotify) {
                    return;
                }
                _senderEmailNotify = value;
                this.OnPropertyChanged("SenderEmailNotify");
            }
        }

        public string SenderMobile {
            get {
                return _senderMobile;
            }

            set {
                if (value == _senderMobile) {
                    return;
                }
                _senderMobile = value;
                this.OnPropertyChanged("SenderMobile");
            }
        }

        public string SenderName {
            get {
                return _senderName;
            }

            set {
                if (value == _senderName) {
                    return;
                }
                _senderName = value;
                this.OnPropertyChanged("SenderName");
            }
        }

        public string SenderPhone {
            get {
                return _senderPhone;
            }

            set {
                if (value == _senderPhone) {
                    return;
                }
                _senderPhone = value;
                this.OnPropertyChanged("SenderPhone");
            }
        }

        public string SenderPostalCode {
            get {
                return _senderPostalCode;
            }

            set {
                if (value == _senderPostalCode) {
                    return;
                }
                _senderPostalCode = value;
                this.OnPropertyChanged("SenderPostalCode");
            }
        }

        public bool SenderSMSNotify {
            get {
                return _senderSMSNotify;
            }

            set {
                if (value == _senderSMSNotify) {
                    return;
                }
                _senderSMSNotify = value;
                this.OnPropertyChanged("SenderSMSNotify");
            }
        }

        public string SenderTown {
            get {
                return _senderTown;
            }

            set {
                if (value == _senderTown) {
                    return;
                }
                _senderTown = value;
                this.OnPropertyChanged("SenderTown");
            }
        }

        /// <summary>
        /// Free text with no length limit or trimming in this class.
        /// </summary>
        public string ShippingComments {
            get {
                return _shippingComments;
            }

            set {
                if (value == _shippingComments) {
                    return;
                }
                _shippingComments = value;
                this.OnPropertyChanged("ShippingComments");
            }
        }

        public decimal ShippingCostsDueValue {
            get {
                return _shippingCostsDueValue;
            }

            set {
                if (value == _shippingCostsDueValue) {
                    return;
                }
                _shippingCostsDueValue = value;
                this.OnPropertyChanged("ShippingCostsDueValue");
            }
        }

        /// <summary>
        /// Starts at UbConstantes.FechaBase after the parameterless constructor, or at whatever the
        /// long constructor received. The guard compares ticks only, so assigning FechaBase again
        /// changes nothing and raises no notification.
        /// </summary>
        public DateTime ShippingDate {
            get {
                return _shippingDate;
            }

            set {
                if (value == _shippingDate) {
                    return;
                }
                _shippingDate = value;
                this.OnPropertyChanged("ShippingDate");
            }
        }

        public string ShippingType {
            get {
                return _shippingType;
            }

            set {
                if (value == _shippingType) {
                    return;
                }
                _shippingType = value;
                this.OnPropertyChanged("ShippingType");
            }
        }

        /// <summary>
        /// Independent of ShippingCostsDueValue, AdvancePayment and the other amounts; no totals
        /// are computed here.
        /// </summary>
        public decimal ShippingValue {
            get {
                return _shippingValue;
            }

            set {
                if (value == _shippingValue) {
                    return;
                }
                _shippingValue = value;
                this.OnPropertyChanged("ShippingValue");
            }
        }

        /// <summary>
        /// A decimal with no unit, sign or limit check, kept apart from the three dimension
        /// properties.
        /// </summary>
        public decimal Weight {
            get {
                return _weight;
            }

            set {
                if (value == _weight) {
                    return;
                }
                _weight = value;
                this.OnPropertyChanged("Weight");
            }
        }

        public decimal Width {
            get {
                return _width;
            }

            set {
                if (value == _width) {
                    return;
                }
                _width = value;
                this.OnPropertyChanged("Width");
            }
        }

        /// <summary>
        /// Separate from Albaran. AlbCTT starts as String.Empty from the parameterless constructor,
        /// while Albaran starts null under both constructors.
        /// </summary>
        public string AlbCTT {
            get {
                return _albCTT;
            }

            set {
                if (value == _albCTT) {
                    return;
                }
                _albCTT = value;
                this.OnPropertyChanged("AlbCTT");
            }
        }

        public string ClientDocCode {
            get {
                return _clientDocCode;
            }

            set {
                if (value == _clientDocCode) {
                    return;
                }
                _clientDocCode = value;
                this.OnPropertyChanged("ClientDocCode");
            }
        }

        /// <summary>
        /// AgencyDestinCode and DescAgencyDestinCode are stored independently; changing the code
        /// does not refresh the description.
        /// </summary>
        public string AgencyDestinCode {
            get {
                return _agencyDestinCode;
            }

            set {
                if (value == _agencyDestinCode) {
                    return;
                }
                _agencyDestinCode = value;
                this.OnPropertyChanged("AgencyDestinCode");
            }
        }
        
        public string DescAgencyDestinCode {
            get {
                return _descAgencyDestinCode;
            }

            set {
                if (value == _descAgencyDestinCode) {
                    return;
                }
                _descAgencyDestinCode = value;
                this.OnPropertyChanged("DescAgencyDestinCode");
            }
        }

        /// <summary>
        /// ErrorCode, ErrorMessage and HasError are three separate properties. Setting a code does
        /// not set HasError, and clearing HasError leaves the code and message in place.
        /// </summary>
        public string ErrorCode {
            get {
                return _errorCode;
            }

            set {
                if (value == _errorCode) {
                    return;
                }
                _errorCode = value;
                this.OnPropertyChanged("ErrorCode");
            }
        }

        public string ErrorMessage {
            get {
                return _errorMessage;
            }

            set {
                if (value == _errorMessage) {
                    return;
                }
                _errorMessage = value;
                this.OnPropertyChanged("ErrorMessage");
            }
        }

        public bool HasError {
            get {
                return _hasError;
            }

            set {
                if (value == _hasError) {
                    return;
                }
                _hasError = value;
                this.OnPropertyChanged("HasError");
            }
        }

        public string InternationShippingCode {
            get {
                return _internationShippingCode;
            }

            set {
                if (value == _internationShippingCode) {
                    return;
                }
                _internationShippingCode = value;
                this.OnPropertyChanged("InternationShippingCode");
            }
        }

        /// <summary>
        /// Not tied to ReturnRequired; either can be set without the other.
        /// </summary>
        public string ReturnShippingCode {
            get {
                return _returnShippingCode;
            }

            set {
                if (value == _returnShippingCode) {
                    return;
                }
                _returnShippingCode = value;
                this.OnPropertyChanged("ReturnShippingCode");
            }
        }

        public string ShipmentCode {
            get {
                return _shipmentCode;
            }

            set {
                if (value == _shipmentCode) {
                    return;
                }
                _shipmentCode = value;
                this.OnPropertyChanged("ShipmentCode");
            }
        }

        /// <summary>
        /// Guarded like ClientCode, but stores its own value and notifies under "ClienteCodigo";
        /// the two properties never share data.
        /// </summary>
        public string ClienteCodigo {
            get {
                return _clienteCodigo;
            }

            set {
                if (value == _clienteCodigo) {
                    return;
                }
                _clienteCodigo = value;
                this.OnPropertyChanged("ClienteCodigo");
            }
        }

        /// <summary>
        /// The Re- and Se- properties all follow the guarded pattern, and each of the twelve
        /// notifies only under its own name; none triggers a notification for its partner in the
        /// other group.
        /// </summary>
        public string ReAgencyCode {
            get {
                return _reAgencyCode;
            }

            set {
                if (value == _reAgencyCode) {
                    return;
                }
                _reAgencyCode = value;
                this.OnPropertyChanged("ReAgencyCode");
            }
        }
        
        public string ReAgencyName {
            get {
                return _reAgencyName;
            }

            set {
                if (value == _reAgencyName) {
                    return;
                }
                _reAgencyName = value;
                this.OnPropertyChanged("ReAgencyName");
            }
        }

        public string ReAgencyZone {
            get {
                return _reAgencyZone;
            }

            set {
                if (value == _reAgencyZone) {
                    return;
                }
                _reAgencyZone = value;
                this.OnPropertyChanged("ReAgencyZone");
            }
        }

        public string ReAgencyPostalCode {
            get {
                return _reAgencyPostalCode;
            }

            set {
                if (value == _reAgencyPostalCode) {
                    return;
                }
                _reAgencyPostalCode = value;
                this.OnPropertyChanged("ReAgencyPostalCode");
            }
        }
        
        public string ReAgencyTown {
            get {
                return _reAgencyTown;
            }

            set {
                if (value == _reAgencyTown) {
                    return;
                }
                _reAgencyTown = value;
                this.OnPropertyChanged("ReAgencyTown");
            }
        }
        
        /// <summary>
        /// Stored as text, so "12.5" and "12.50" are different strings: assigning one over the
        /// other writes and notifies. The decimal properties behave differently, since 12.5m and
        /// 12.50m compare equal there.
        /// </summary>
        public string ReAgencyKm {
            get {
                return _reAgencyKm;
            }

            set {
                if (value == _reAgencyKm) {
                    return;
                }
                _reAgencyKm = value;
                this.OnPropertyChanged("ReAgencyKm");
            }
        }        
        

        /// <summary>
        /// Starts as String.Empty after either constructor's defaults, and is set on its own, with
        /// no link to ReAgencyCode.
        /// </summary>
        public string SeAgencyCode {
            get {
                return _seAgencyCode;
            }

            set {
                if (value == _seAgencyCode) {
                    return;
                }
                _seAgencyCode = value;
                this.OnPropertyChanged("SeAgencyCode");
            }
        }

        public string SeAgencyName {
            get {
                return _seAgencyName;
            }

            set {
                if (value == _seAgencyName) {
                    return;
                }
                _seAgencyName = value;
                this.OnPropertyChanged("SeAgencyName");
            }
        }

        public string SeAgencyZone {
            get {
                return _seAgencyZone;
            }

            set {
                if (value == _seAgencyZone) {
                    return;
                }
                _seAgencyZone = value;
                this.OnPropertyChanged("SeAgencyZone");
            }
        }

        public string SeAgencyPostalCode {
            get {
                return _seAgencyPostalCode;
            }

            set {
                if (value == _seAgencyPostalCode) {
                    return;
                }
                _seAgencyPostalCode = value;
                this.OnPropertyChanged("SeAgencyPostalCode");
            }
        }
        
        public string SeAgencyTown {
            get {
                return _seAgencyTown;
            }

            set {
                if (value == _seAgencyTown) {
                    return;
                }
                _seAgencyTown = value;
                this.OnPropertyChanged("SeAgencyTown");
            }
        }
        
        /// <summary>
        /// Compared as text like ReAgencyKm; the value is never parsed as a number, so text that is
        /// not numeric is stored as well.
        /// </summary>
        public string SeAgencyKm {
            get {
                return _seAgencyKm;
            }

            set {
                if (value == _seAgencyKm) {
                    return;
                }
                _seAgencyKm = value;
                this.OnPropertyChanged("SeAgencyKm");
            }
        }                     
    }
}
