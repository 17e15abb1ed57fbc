/*
 * Holds one shipment record as a bag of change-notifying properties: sender and recipient contact
 * data, agency codes, package counts and sizes, money amounts, dates, option flags and login
 * values. Each property keeps its value in a private field, and its setter stores a new value and
 * then calls RaisePropertyChanged, which fires the PropertyChanged event for any subscriber. The
 * setters test for "no change" in three different ways, so whether an event fires depends on the
 * property's type and group. The constructor only gives defaults to the *Field fields, so the
 * underscore-prefixed strings start as null while the rest start empty, zero, false or a fixed
 * date. No property checks or depends on another, so they can be set in any order.
 */
namespace Beltatra.FACT.Plataformas.TOURLINE.VO {
    using System.ComponentModel;
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    
    /// <summary>
    /// Subscribers to PropertyChanged are told about each change after the backing field already
    /// holds the new value, so a handler that reads the property back sees the new value.
    /// ExtensionData is the one public property whose setter raises nothing. Nothing here validates
    /// input: any string, sign or size of number, or date is stored as given.
    /// </summary>
    public class EnvioVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// The three underscore-prefixed strings at the top (password, user id and ClienteCodigo)
        /// get no value in the constructor, so they read as null on a new instance, not as
        /// string.Empty like the *Field strings below; a caller that calls a string method on them
        /// must set them first or check for null.
        /// </summary>
        private string _password;
        
        private string _userId;

        /// <summary>
        /// Backs ClienteCodigo, which is stored apart from ClientCodeField; setting one of the two
        /// properties leaves the other as it was.
        /// </summary>
        private string _clienteCodigo;

		/// <summary>
		/// The six Se-prefixed agency fields (Km, Town, PostalCode, Zone, Name, Code) form one
		/// group and the six Re-prefixed fields below mirror it; all twelve start null because the
		/// constructor skips them. Km is kept as a string, so no numeric format is enforced on it.
		/// </summary>
		private string _seAgencyKm;

		private string _seAgencyTown;

		private string _seAgencyPostalCode;

		private string _seAgencyZone;

		private string _seAgencyName;

		private string _seAgencyCode;

		/// <summary>
		/// Re-prefixed counterpart of the Se group; each of these is separate storage, so copying a
		/// Se value into its Re twin has to be done field by field.
		/// </summary>
		private string _reAgencyKm;

		private string _reAgencyTown;

		private string _reAgencyPostalCode;

		private string _reAgencyZone;

		private string _reAgencyName;

		private string _reAgencyCode;

		/// <summary>
		/// Starts null and is only changed through the ExtensionData setter, which stores whatever
		/// it receives without a change test or event.
		/// </summary>
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// From here on each *Field backs the property of the same name without the suffix; the
        /// constructor gives every one of them a non-null starting value, which the setters then
        /// compare against.
        /// </summary>
        private decimal AdvancePaymentField;
        
        private string AgencyClientCodeField;
        
        private string AgencyDestinCodeField;
        
        private string AgencyOriginCodeField;
        
        private string AlbCTTField;
        
        private string ClientCodeField;
        
        private decimal ClientCollectionValueField;
        
        private string ClientDepartmentField;
        
        private string ClientDocBarcodeField;
        
        private string ClientDocCodeField;
        
        private string ContactNameField;
        
        /// <summary>
        /// Null here means no delivery date; the constructor sets it to null, so HasValue is false
        /// until a date is assigned.
        /// </summary>
        private System.Nullable<System.DateTime> DeliveryDateField;
        
        private bool DestinManageRequiredField;
        
        private string DevolutionShippingCodeField;
        
        /// <summary>
        /// The three counts (documents, items, packages) are long and start at 0; nothing limits
        /// them to non-negative values.
        /// </summary>
        private long DocumentsNumField;
        
        private decimal DuaValueField;
        
        private bool HasPodField;
        
        private decimal HeightField;

        private bool IdentifyDestinRequiredField;
        
        private bool IsNulledField;
        
        private long ItemsNumField;
        
        private decimal LenghtField;
        
        /// <summary>
        /// Starts null like DeliveryDateField and is set only through NulledDate; nothing links it
        /// to IsNulledField.
        /// </summary>
        private System.Nullable<System.DateTime> NulledDateField;
        
        private bool OriginManageRequiredField;
        
        private long PackagesNumField;
        
        private bool PodScanRequiredField;
        
        private string PreviousShippingCodeField;
        
        private string RecipientAddressField;
        
        private string RecipientEmailField;
        
        private bool RecipientEmailNotifyField;
        
        private string RecipientMobilePhoneField;

        private string RecipientNameField;
        
        private string RecipientPhoneField;
        
        private string RecipientPostalCodeField;
        
        private bool RecipientSMSNotifyField;
        
        private string RecipientTownField;
        
        private string ReferenceField;
        
        private string ReferralNameField;
        
        /// <summary>
        /// Declared nullable, yet the constructor puts 0 here instead of null, so
        /// RefundValue.HasValue is true on a new instance.
        /// </summary>
        private System.Nullable<decimal> RefundValueField;
        
        private string ReroutingShippingCodeField;
        
        private bool ReturnRequiredField;
        
        private string ReturnShippingCodeField;
        
        private bool SaturdayField;
        
        private string SenderAddressField;
        
        private string SenderEmailField;
        
        private bool SenderEmailNotifyField;
        
        private string SenderMobilePhoneField;
        
        private string SenderNameField;
        
        private string SenderPhoneField;
        
        private string SenderPostalCodeField;
        
        private bool SenderSMSNotifyField;
        
        private string SenderTownField;
        
        private string ShipmentCodeField;
        
        private string ShippingCommentsField;
        
        /// <summary>
        /// Same as RefundValueField: nullable type but starts at 0, not null.
        /// </summary>
        private System.Nullable<decimal> ShippingCostsDueValueField;
        
        /// <summary>
        /// Not nullable, so "no date" cannot be expressed; the constructor uses 1 January 1900 as
        /// the starting value instead of DateTime.MinValue.
        /// </summary>
        private System.DateTime ShippingDateField;
        
        private string ShippingTypeField;
        
        private decimal ShippingValueField;
        
        private decimal WeightField;
        
        private decimal WidthField;
        
        private decimal DeclaredWeightField;
        
        /// <summary>
        /// Assigns the backing fields directly, not through the properties, so building an instance
        /// raises no PropertyChanged events. The order of the assignments does not matter because
        /// none reads another field. The underscore-prefixed strings and extensionDataField are
        /// left at their language default, null.
        /// </summary>
        public EnvioVO() {
            this.AdvancePaymentField = default(decimal);
            this.AgencyClientCodeField = string.Empty;
            this.AgencyDestinCodeField = string.Empty;
            this.AgencyOriginCodeField = string.Empty;
            this.AlbCTTField = string.Empty;
            this.ClientCodeField = string.Empty;
            this.ClientCollectionValueField = default(decimal);
            this.ClientDepartmentField = string.Empty;
            this.ClientDocBarcodeField = string.Empty;
            this.ClientDocCodeField = string.Empty;
            this.ContactNameField = string.Empty;
            // Both nullable dates start without a value; compare RefundValue and
            // ShippingCostsDueValue below, which start with a value of 0.
            this.DeliveryDateField = default(System.Nullable<System.DateTime>);
            this.DestinManageRequiredField = false;
            this.DevolutionShippingCodeField = string.Empty;
            this.DocumentsNumField = ((long)(0));
            this.DuaValueField = default(decimal);
            this.HasPodField = false;
            this.HeightField = default(decimal);
            this.IdentifyDestinRequiredField = false;
            this.IsNulledField = false;
            this.ItemsNumField = ((long)(0));
            this.LenghtField = default(decimal);
            this.NulledDateField = default(System.Nullable<System.DateTime>);
            this.OriginManageRequiredField = false;
            this.PackagesNumField = ((long)(0));
            this.PodScanRequiredField = false;
            this.PreviousShippingCodeField = string.Empty;
            this.RecipientAddressField = string.Empty;
            this.RecipientEmailField = string.Empty;
            this.RecipientEmailNotifyField = false;
            this.RecipientMobilePhoneField = string.Empty;
            this.RecipientNameField = string.Empty;
            this.RecipientPhoneField = string.Empty;
            this.RecipientPostalCodeField = string.Empty;
            this.RecipientSMSNotifyField = false;
            this.RecipientTownField = string.Empty;
            this.ReferenceField = string.Empty;
            this.ReferralNameField = string.Empty;
            // The cast wraps 0 in a Nullable, giving HasValue true and Value 0; a reader that
            // treats null as "no refund" will not see null here until someone sets it.
            this.RefundValueField = ((System.Nullable<decimal>)(default(decimal)));
            this.ReroutingShippingCodeField = string.Empty;
            this.ReturnRequiredField = false;
            this.ReturnShippingCodeField = string.Empty;
            this.SaturdayField = false;
            this.SenderAddressField = string.Empty;
            this.SenderEmailField = string.Empty;
            this.SenderEmailNotifyField = false;
            this.SenderMobilePhoneField = string.Empty;
            this.SenderNameField = string.Empty;
            this.SenderPhoneField = string.Empty;
            this.SenderPostalCodeField = string.Empty;
            this.SenderSMSNotifyField = false;
            this.SenderTownField = string.Empty;
            this.ShipmentCodeField = string.Empty;
            this.ShippingCommentsField = string.Empty;
            this.ShippingCostsDueValueField = ((System.Nullable<decimal>)(default(decimal)));
            // A fixed placeholder date: DateTime.Equals compares ticks, so a later set to this
            // exact instant raises no event.
            this.ShippingDateField = new System.DateTime(1900, 1, 1);
            this.ShippingTypeField = string.Empty;
            this.ShippingValueField = default(decimal);
            this.WeightField = default(decimal);
            this.WidthField = default(decimal);
            this.DeclaredWeightField = default(decimal);
        }

        /// <summary>
        /// For this group the change test is string ==, which compares text: setting "abc" over an
        /// equal "abc" built elsewhere returns early, null over null returns early, and "" over
        /// null counts as a change and raises.
        /// </summary>
        public string Password {
            get {
                return this._password;
            }

            set {
                // Example: a new instance holds null; setting null returns here with no event,
                // setting "x" stores it and raises, and setting "x" again returns here.
                if ((value == this._password)) {
                    return;
                }
                // The field is stored before the event so a handler that reads Password gets the
                // new value.
                this._password = value;
                this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(117674));
            }
        }

        /// <summary>
        /// Same text-equality test as Password; starts null.
        /// </summary>
        public string UserId {
            get {
                return this._userId;
            }

            set {
                if ((value == this._userId)) {
                    return;
                }
                this._userId = value;
                this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(117661));
            }
        }

        /// <summary>
        /// Separate from ClientCode: the two properties have their own fields and setting either
        /// does not copy to the other.
        /// </summary>
        public string ClienteCodigo
        {
            get {
                return this._clienteCodigo;
            }

            set {
                if ((value == this._clienteCodigo)) {
                    return;
                }
                this._clienteCodigo = value;
                this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120276));
            }
        }

		/// <summary>
		/// Setter uses the same text comparison as Password; the stored value is any string, with
		/// no check that it is numeric.
		/// </summary>
		public string SeAgencyKm
		{
			get
			{
				return this._seAgencyKm;
			}

			set
			{
				if ((value == this._seAgencyKm))
				{
					return;
				}
				this._seAgencyKm = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120598));
			}
		}

		/// <summary>
		/// Like the rest of the Se group, starts null and raises only when the text differs from
		/// the held value.
		/// </summary>
		public string SeAgencyTown
		{
			get
			{
				return this._seAgencyTown;
			}

			set
			{
				if ((value == this._seAgencyTown))
				{
					return;
				}
				this._seAgencyTown = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120573));
			}
		}

		/// <summary>
		/// Postal code is stored as given; no format or length check is made.
		/// </summary>
		public string SeAgencyPostalCode
		{
			get
			{
				return this._seAgencyPostalCode;
			}

			set
			{
				if ((value == this._seAgencyPostalCode))
				{
					return;
				}
				this._seAgencyPostalCode = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120536));
			}
		}

		/// <summary>
		/// Zone is a free string; nothing maps it to a postal code or town.
		/// </summary>
		public string SeAgencyZone
		{
			get
			{
				return this._seAgencyZone;
			}

			set
			{
				if ((value == this._seAgencyZone))
				{
					return;
				}
				this._seAgencyZone = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120511));
			}
		}

		/// <summary>
		/// Starts null; setting an empty string counts as a change from null and raises.
		/// </summary>
		public string SeAgencyName
		{
			get
			{
				return this._seAgencyName;
			}

			set
			{
				if ((value == this._seAgencyName))
				{
					return;
				}
				this._seAgencyName = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120486));
			}
		}

		/// <summary>
		/// Independent of AgencyOriginCode and the other *Code properties; none of them is filled
		/// from this one.
		/// </summary>
		public string SeAgencyCode
		{
			get
			{
				return this._seAgencyCode;
			}

			set
			{
				if ((value == this._seAgencyCode))
				{
					return;
				}
				this._seAgencyCode = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120461));
			}
		}

		/// <summary>
		/// Distinct from SeAgencyKm; the two are never compared or combined here.
		/// </summary>
		public string ReAgencyKm
		{
			get
			{
				return this._reAgencyKm;
			}

			set
			{
				if ((value == this._reAgencyKm))
				{
					return;
				}
				this._reAgencyKm = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120440));
			}
		}

		/// <summary>
		/// Same text-equality rule as the Se group.
		/// </summary>
		public string ReAgencyTown
		{
			get
			{
				return this._reAgencyTown;
			}

			set
			{
				if ((value == this._reAgencyTown))
				{
					return;
				}
				this._reAgencyTown = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120415));
			}
		}

		/// <summary>
		/// Stored as given, with no check against SeAgencyPostalCode.
		/// </summary>
		public string ReAgencyPostalCode
		{
			get
			{
				return this._reAgencyPostalCode;
			}

			set
			{
				if ((value == this._reAgencyPostalCode))
				{
					return;
				}
				this._reAgencyPostalCode = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120378));
			}
		}

		/// <summary>
		/// Starts null like the other Re fields.
		/// </summary>
		public string ReAgencyZone
		{
			get
			{
				return this._reAgencyZone;
			}

			set
			{
				if ((value == this._reAgencyZone))
				{
					return;
				}
				this._reAgencyZone = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120353));
			}
		}

		/// <summary>
		/// Assigning the same text twice raises only once, on the first assignment that changes it.
		/// </summary>
		public string ReAgencyName
		{
			get
			{
				return this._reAgencyName;
			}

			set
			{
				if ((value == this._reAgencyName))
				{
					return;
				}
				this._reAgencyName = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120328));
			}
		}

		/// <summary>
		/// Last of the Re group; same behaviour as SeAgencyCode.
		/// </summary>
		public string ReAgencyCode
		{
			get
			{
				return this._reAgencyCode;
			}

			set
			{
				if ((value == this._reAgencyCode))
				{
					return;
				}
				this._reAgencyCode = value;
				this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120303));
			}
		}

		/// <summary>
		/// Browsable(false) keeps this property out of designer property grids; code can still read
		/// and write it.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            // No equality test and no event, so replacing the extension data is invisible to
            // PropertyChanged subscribers.
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// Decimal change test uses Equals, which ignores scale: with 1.0 held, setting 1.00 is
        /// judged equal, so the field keeps 1.0 and no event fires.
        /// </summary>
        public decimal AdvancePayment {
            get {
                return this.AdvancePaymentField;
            }
            set {
                // Example: new instance holds 0; setting 0m skips, setting 12.50m stores and
                // raises, setting 12.5m afterwards skips because 12.5 equals 12.50.
                if ((this.AdvancePaymentField.Equals(value) != true)) {
                    this.AdvancePaymentField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(117723));
                }
            }
        }
        
        /// <summary>
        /// String setters from here on use object.ReferenceEquals, which tests identity, not text:
        /// a second string with the same characters but a different instance is stored and raises
        /// again.
        /// </summary>
        public string AgencyClientCode {
            get {
                return this.AgencyClientCodeField;
            }
            set {
                // Example: holding null, setting null skips; holding an instance of "A1", setting
                // that same instance skips, but setting an equal "A1" built at run time (for
                // example by concatenation) stores it and raises.
                if ((object.ReferenceEquals(this.AgencyClientCodeField, value) != true)) {
                    this.AgencyClientCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(117752));
                }
            }
        }
        
        /// <summary>
        /// Destination code; stored apart from AgencyOriginCode, so the two can hold the same or
        /// different values freely.
        /// </summary>
        public string AgencyDestinCode {
            get {
                return this.AgencyDestinCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyDestinCodeField, value) != true)) {
                    this.AgencyDestinCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(117785));
                }
            }
        }
        
        /// <summary>
        /// Origin code; same identity-based change test as AgencyDestinCode.
        /// </summary>
        public string AgencyOriginCode {
            get {
                return this.AgencyOriginCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyOriginCodeField, value) != true)) {
                    this.AgencyOriginCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(117818));
                }
            }
        }
        
        /// <summary>
        /// Starts as string.Empty; any string, including null, may be assigned.
        /// </summary>
        public string AlbCTT {
            get {
                return this.AlbCTTField;
            }
            set {
                if ((object.ReferenceEquals(this.AlbCTTField, value) != true)) {
                    this.AlbCTTField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119998));
                }
            }
        }
        
        /// <summary>
        /// Not linked to ClienteCodigo or AgencyClientCode; each of the three holds its own value.
        /// </summary>
        public string ClientCode {
            get {
                return this.ClientCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientCodeField, value) != true)) {
                    this.ClientCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(117851));
                }
            }
        }
        
        /// <summary>
        /// Decimal with scale-blind comparison, as for AdvancePayment; negative amounts are stored
        /// without complaint.
        /// </summary>
        public decimal ClientCollectionValue {
            get {
                return this.ClientCollectionValueField;
            }
            set {
                if ((this.ClientCollectionValueField.Equals(value) != true)) {
                    this.ClientCollectionValueField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(117872));
                }
            }
        }
        
        /// <summary>
        /// Identity-based comparison; starts empty.
        /// </summary>
        public string ClientDepartment {
            get {
                return this.ClientDepartmentField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDepartmentField, value) != true)) {
                    this.ClientDepartmentField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(117915));
                }
            }
        }
        
        /// <summary>
        /// Barcode text is stored as a plain string with no format check.
        /// </summary>
        public string ClientDocBarcode {
            get {
                return this.ClientDocBarcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDocBarcodeField, value) != true)) {
                    this.ClientDocBarcodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121073));
                }
            }
        }
        
        /// <summary>
        /// Independent of ClientDocBarcode; setting one does not derive the other.
        /// </summary>
        public string ClientDocCode {
            get {
                return this.ClientDocCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDocCodeField, value) != true)) {
                    this.ClientDocCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120011));
                }
            }
        }
        
        /// <summary>
        /// Starts empty; null is accepted and counts as a change from empty.
        /// </summary>
        public string ContactName {
            get {
                return this.ContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactNameField, value) != true)) {
                    this.ContactNameField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118012));
                }
            }
        }
        
        /// <summary>
        /// Nullable Equals: null against null is equal and skips; null against a date, or two
        /// different dates, raises. Example: new instance null, setting null skips, setting a date
        /// raises, setting null again raises.
        /// </summary>
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this.DeliveryDateField;
            }
            set {
                // For two dates with values the comparison is DateTime.Equals on ticks, so the
                // same instant with a different Kind is judged equal and not stored.
                if ((this.DeliveryDateField.Equals(value) != true)) {
                    this.DeliveryDateField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118035));
                }
            }
        }
        
        /// <summary>
        /// Boolean flags start false, so setting false on a new instance raises nothing; only the
        /// first change to true raises.
        /// </summary>
        public bool DestinManageRequired {
            get {
                return this.DestinManageRequiredField;
            }
            set {
                if ((this.DestinManageRequiredField.Equals(value) != true)) {
                    this.DestinManageRequiredField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118196));
                }
            }
        }
        
        /// <summary>
        /// Identity-based string test; starts empty.
        /// </summary>
        public string DevolutionShippingCode {
            get {
                return this.DevolutionShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DevolutionShippingCodeField, value) != true)) {
                    this.DevolutionShippingCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118237));
                }
            }
        }
        
        /// <summary>
        /// No range check: 0, negatives and long.MaxValue are all stored as given.
        /// </summary>
        public long DocumentsNum {
            get {
                return this.DocumentsNumField;
            }
            set {
                if ((this.DocumentsNumField.Equals(value) != true)) {
                    this.DocumentsNumField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118282));
                }
            }
        }
        
        /// <summary>
        /// Decimal, scale-blind comparison; starts 0.
        /// </summary>
        public decimal DuaValue {
            get {
                return this.DuaValueField;
            }
            set {
                if ((this.DuaValueField.Equals(value) != true)) {
                    this.DuaValueField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118307));
                }
            }
        }
        
        /// <summary>
        /// Flag starts false; independent of PodScanRequired.
        /// </summary>
        public bool HasPod {
            get {
                return this.HasPodField;
            }
            set {
                if ((this.HasPodField.Equals(value) != true)) {
                    this.HasPodField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118376));
                }
            }
        }
        
        /// <summary>
        /// Height, Lenght and Width are separate decimals; nothing here multiplies them into a
        /// volume or compares them with Weight.
        /// </summary>
        public decimal Height {
            get {
                return this.HeightField;
            }
            set {
                if ((this.HeightField.Equals(value) != true)) {
                    this.HeightField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118389));
                }
            }
        }

        /// <summary>
        /// Flag starts false; raises only when the value actually flips.
        /// </summary>
        public bool IdentifyDestinRequired
        {
            get {
                return this.IdentifyDestinRequiredField;
            }
            set {
                if ((this.IdentifyDestinRequiredField.Equals(value) != true)) {
                    this.IdentifyDestinRequiredField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118402));
                }
            }
        }
        
        /// <summary>
        /// Setting this to true does not set NulledDate; callers that want both must set both.
        /// </summary>
        public bool IsNulled {
            get {
                return this.IsNulledField;
            }
            set {
                if ((this.IsNulledField.Equals(value) != true)) {
                    this.IsNulledField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118470));
                }
            }
        }
        
        /// <summary>
        /// Count independent of PackagesNum and DocumentsNum; no total is kept.
        /// </summary>
        public long ItemsNum {
            get {
                return this.ItemsNumField;
            }
            set {
                if ((this.ItemsNumField.Equals(value) != true)) {
                    this.ItemsNumField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118534));
                }
            }
        }
        
        /// <summary>
        /// Same scale-blind decimal test as Height.
        /// </summary>
        public decimal Lenght {
            get {
                return this.LenghtField;
            }
            set {
                if ((this.LenghtField.Equals(value) != true)) {
                    this.LenghtField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118551));
                }
            }
        }
        
        /// <summary>
        /// Same nullable comparison as DeliveryDate; starts null.
        /// </summary>
        public System.Nullable<System.DateTime> NulledDate {
            get {
                return this.NulledDateField;
            }
            set {
                if ((this.NulledDateField.Equals(value) != true)) {
                    this.NulledDateField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118564));
                }
            }
        }
        
        /// <summary>
        /// Flag starts false; independent of DestinManageRequired.
        /// </summary>
        public bool OriginManageRequired {
            get {
                return this.OriginManageRequiredField;
            }
            set {
                if ((this.OriginManageRequiredField.Equals(value) != true)) {
                    this.OriginManageRequiredField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118585));
                }
            }
        }
        
        /// <summary>
        /// Not checked against ItemsNum; a package count larger or smaller than the item count is
        /// stored as given.
        /// </summary>
        public long PackagesNum {
            get {
                return this.PackagesNumField;
            }
            set {
                if ((this.PackagesNumField.Equals(value) != true)) {
                    this.PackagesNumField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118626));
                }
            }
        }
        
        /// <summary>
        /// Not tied to HasPod; both flags are stored and raised on their own.
        /// </summary>
        public bool PodScanRequired {
            get {
                return this.PodScanRequiredField;
            }
            set {
                if ((this.PodScanRequiredField.Equals(value) != true)) {
                    this.PodScanRequiredField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118692));
                }
            }
        }
        
        /// <summary>
        /// Identity-based string test, like the other shipping-code strings.
        /// </summary>
        public string PreviousShippingCode {
            get {
                return this.PreviousShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PreviousShippingCodeField, value) != true)) {
                    this.PreviousShippingCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118723));
                }
            }
        }
        
        /// <summary>
        /// Starts empty; no format check.
        /// </summary>
        public string RecipientAddress {
            get {
                return this.RecipientAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientAddressField, value) != true)) {
                    this.RecipientAddressField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118764));
                }
            }
        }
        
        /// <summary>
        /// Stored as given; no e-mail syntax check.
        /// </summary>
        public string RecipientEmail {
            get {
                return this.RecipientEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientEmailField, value) != true)) {
                    this.RecipientEmailField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118830));
                }
            }
        }
        
        /// <summary>
        /// Can be true while RecipientEmail is empty; the two are not checked against each other.
        /// </summary>
        public bool RecipientEmailNotify {
            get {
                return this.RecipientEmailNotifyField;
            }
            set {
                if ((this.RecipientEmailNotifyField.Equals(value) != true)) {
                    this.RecipientEmailNotifyField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(118859));
                }
            }
        }
        
        /// <summary>
        /// Stored apart from RecipientPhone; either may be empty.
        /// </summary>
        public string RecipientMobilePhone {
            get {
                return this.RecipientMobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientMobilePhoneField, value) != true)) {
                    this.RecipientMobilePhoneField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121106));
                }
            }
        }

        /// <summary>
        /// Identity-based test: reassigning an equal name held in a new string instance still
        /// raises.
        /// </summary>
        public string RecipientName
        {
            get {
                return this.RecipientNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientNameField, value) != true)) {
                    this.RecipientNameField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119037));
                }
            }
        }
        
        /// <summary>
        /// Starts empty; accepts null.
        /// </summary>
        public string RecipientPhone {
            get {
                return this.RecipientPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientPhoneField, value) != true)) {
                    this.RecipientPhoneField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119064));
                }
            }
        }
        
        /// <summary>
        /// No postal-code format check; any string is stored.
        /// </summary>
        public string RecipientPostalCode {
            get {
                return this.RecipientPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientPostalCodeField, value) != true)) {
                    this.RecipientPostalCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119124));
                }
            }
        }
        
        /// <summary>
        /// Can be true with no mobile phone set; nothing here enforces the pairing.
        /// </summary>
        public bool RecipientSMSNotify {
            get {
                return this.RecipientSMSNotifyField;
            }
            set {
                if ((this.RecipientSMSNotifyField.Equals(value) != true)) {
                    this.RecipientSMSNotifyField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119163));
                }
            }
        }
        
        /// <summary>
        /// Starts empty; identity-based test.
        /// </summary>
        public string RecipientTown {
            get {
                return this.RecipientTownField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientTownField, value) != true)) {
                    this.RecipientTownField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119200));
                }
            }
        }
        
        /// <summary>
        /// Free text; identity-based test.
        /// </summary>
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceField, value) != true)) {
                    this.ReferenceField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119227));
                }
            }
        }
        
        /// <summary>
        /// Starts empty; identity-based test.
        /// </summary>
        public string ReferralName {
            get {
                return this.ReferralNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralNameField, value) != true)) {
                    this.ReferralNameField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119246));
                }
            }
        }
        
        /// <summary>
        /// Starts at 0 with a value, so setting null raises; setting 0 again skips. Example: 0
        /// held, set null raises, set 5.00 raises, set 5.0 skips.
        /// </summary>
        public System.Nullable<decimal> RefundValue {
            get {
                return this.RefundValueField;
            }
            set {
                if ((this.RefundValueField.Equals(value) != true)) {
                    this.RefundValueField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119271));
                }
            }
        }
        
        /// <summary>
        /// Identity-based test; starts empty.
        /// </summary>
        public string ReroutingShippingCode {
            get {
                return this.ReroutingShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReroutingShippingCodeField, value) != true)) {
                    this.ReroutingShippingCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119294));
                }
            }
        }
        
        /// <summary>
        /// Flag independent of ReturnShippingCode; setting it does not create or clear a code.
        /// </summary>
        public bool ReturnRequired {
            get {
                return this.ReturnRequiredField;
            }
            set {
                if ((this.ReturnRequiredField.Equals(value) != true)) {
                    this.ReturnRequiredField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119337));
                }
            }
        }
        
        /// <summary>
        /// Identity-based test; starts empty.
        /// </summary>
        public string ReturnShippingCode {
            get {
                return this.ReturnShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnShippingCodeField, value) != true)) {
                    this.ReturnShippingCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120187));
                }
            }
        }
        
        /// <summary>
        /// Flag starts false; nothing here checks ShippingDate against the day of the week.
        /// </summary>
        public bool Saturday {
            get {
                return this.SaturdayField;
            }
            set {
                if ((this.SaturdayField.Equals(value) != true)) {
                    this.SaturdayField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119391));
                }
            }
        }
        
        /// <summary>
        /// The Sender properties mirror the Recipient ones: same types, same starting values and
        /// the same identity-based test for strings.
        /// </summary>
        public string SenderAddress {
            get {
                return this.SenderAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderAddressField, value) != true)) {
                    this.SenderAddressField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119408));
                }
            }
        }
        
        /// <summary>
        /// Stored as given; no e-mail syntax check.
        /// </summary>
        public string SenderEmail {
            get {
                return this.SenderEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderEmailField, value) != true)) {
                    this.SenderEmailField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119483));
                }
            }
        }
        
        /// <summary>
        /// Can be true while SenderEmail is empty.
        /// </summary>
        public bool SenderEmailNotify {
            get {
                return this.SenderEmailNotifyField;
            }
            set {
                if ((this.SenderEmailNotifyField.Equals(value) != true)) {
                    this.SenderEmailNotifyField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119506));
                }
            }
        }
        
        /// <summary>
        /// Separate from SenderPhone.
        /// </summary>
        public string SenderMobilePhone {
            get {
                return this.SenderMobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderMobilePhoneField, value) != true)) {
                    this.SenderMobilePhoneField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121147));
                }
            }
        }
        
        /// <summary>
        /// Starts empty; null accepted.
        /// </summary>
        public string SenderName {
            get {
                return this.SenderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderNameField, value) != true)) {
                    this.SenderNameField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119566));
                }
            }
        }
        
        /// <summary>
        /// Starts empty; identity-based test.
        /// </summary>
        public string SenderPhone {
            get {
                return this.SenderPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderPhoneField, value) != true)) {
                    this.SenderPhoneField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119587));
                }
            }
        }
        
        /// <summary>
        /// No format check; starts empty.
        /// </summary>
        public string SenderPostalCode {
            get {
                return this.SenderPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderPostalCodeField, value) != true)) {
                    this.SenderPostalCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119610));
                }
            }
        }
        
        /// <summary>
        /// Can be true with no sender mobile phone set.
        /// </summary>
        public bool SenderSMSNotify {
            get {
                return this.SenderSMSNotifyField;
            }
            set {
                if ((this.SenderSMSNotifyField.Equals(value) != true)) {
                    this.SenderSMSNotifyField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119643));
                }
            }
        }
        
        /// <summary>
        /// Starts empty; identity-based test.
        /// </summary>
        public string SenderTown {
            get {
                return this.SenderTownField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderTownField, value) != true)) {
                    this.SenderTownField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119674));
                }
            }
        }
        
        /// <summary>
        /// Identity-based test; not derived from or linked to the other shipping codes.
        /// </summary>
        public string ShipmentCode {
            get {
                return this.ShipmentCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipmentCodeField, value) != true)) {
                    this.ShipmentCodeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(120224));
                }
            }
        }
        
        /// <summary>
        /// Free text, starts empty.
        /// </summary>
        public string ShippingComments {
            get {
                return this.ShippingCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingCommentsField, value) != true)) {
                    this.ShippingCommentsField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119728));
                }
            }
        }
        
        /// <summary>
        /// Like RefundValue: begins at 0 with a value, so assigning null is a change that raises.
        /// </summary>
        public System.Nullable<decimal> ShippingCostsDueValue {
            get {
                return this.ShippingCostsDueValueField;
            }
            set {
                if ((this.ShippingCostsDueValueField.Equals(value) != true)) {
                    this.ShippingCostsDueValueField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119761));
                }
            }
        }
        
        /// <summary>
        /// Starts at 1 January 1900; DateTime.Equals compares ticks only, so setting the same
        /// instant with another Kind skips and the old Kind is kept.
        /// </summary>
        public System.DateTime ShippingDate {
            get {
                return this.ShippingDateField;
            }
            set {
                // Example: with 1900-01-01 held, setting 1900-01-01 skips, while any other date
                // stores and raises.
                if ((this.ShippingDateField.Equals(value) != true)) {
                    this.ShippingDateField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119804));
                }
            }
        }
        
        /// <summary>
        /// Identity-based test; any string is stored.
        /// </summary>
        public string ShippingType {
            get {
                return this.ShippingTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingTypeField, value) != true)) {
                    this.ShippingTypeField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119829));
                }
            }
        }
        
        /// <summary>
        /// Scale-blind decimal comparison; starts 0.
        /// </summary>
        public decimal ShippingValue {
            get {
                return this.ShippingValueField;
            }
            set {
                if ((this.ShippingValueField.Equals(value) != true)) {
                    this.ShippingValueField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119854));
                }
            }
        }

        /// <summary>
        /// Separate from DeclaredWeight; the two can differ and neither is set from the other.
        /// </summary>
        public decimal Weight
        {
            get {
                return this.WeightField;
            }
            set {
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119974));
                }
            }
        }
        
        /// <summary>
        /// Same decimal rule as Height and Lenght.
        /// </summary>
        public decimal Width {
            get {
                return this.WidthField;
            }
            set {
                if ((this.WidthField.Equals(value) != true)) {
                    this.WidthField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(119987));
                }
            }
        }
        
        /// <summary>
        /// Decimal, starts 0; set only through this property.
        /// </summary>
        public decimal DeclaredWeight {
            get {
                return this.DeclaredWeightField;
            }
            set {
                if ((this.DeclaredWeightField.Equals(value) != true)) {
                    this.DeclaredWeightField = value;
                    this.RaisePropertyChanged(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(121182));
                }
            }
        }
        
        /// <summary>
        /// Null until someone subscribes; with no subscriber every setter still stores its value
        /// and RaisePropertyChanged does nothing further.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so a derived class can raise the event for its own properties; it notifies
        /// only and neither stores nor compares values.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot leave a null delegate to be invoked.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the setter's thread; if one throws, the exception
                // leaves the setter after the backing field has already been changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
