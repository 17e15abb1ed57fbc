/*
 * Holds one shipment record that the WCF DataContractSerializer exchanges with a remote service.
 * Each private field backs one public property, and all of those properties except ExtensionData
 * are data members, so the serializer reads and writes values through them. Each data member's
 * setter compares the incoming value with the stored one. Only when they differ does it store the
 * value and call RaisePropertyChanged, which passes the property's name to any PropertyChanged
 * subscribers. Elements the serializer does not recognize on read are kept in ExtensionData and
 * written back out. No member checks ranges, formats or consistency between related values.
 */
namespace Beltatra.FACT.Plataformas.WS_TLX_CLIENTES {
    
    
    /// <summary>
    /// Serializable lets binary formatters persist the object field by field. DataContract fixes
    /// the element name and namespace that the XML must carry, so renaming the C# class leaves the
    /// wire name alone, but editing either attribute argument stops the type from matching the
    /// service's contract. DebuggerStepThrough makes the debugger step over these accessors instead
    /// of into them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TourlineWCFModels", Name="Envio")]
    public class Envio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps retained unknown elements out of binary serialization. Only the XML
        /// path through ExtensionData preserves them, and a binary copy comes back with this field
        /// null.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField, here and on every field below, lets a binary formatter read a stream that
        /// lacks the field: the field keeps its default (null, zero, false or DateTime.MinValue)
        /// instead of causing a failure. It does not affect the XML contract, where a missing
        /// element is already tolerated because no DataMember in this class sets IsRequired.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private WS_TLX_CLIENTES.AdditionalService[] AdditionalServicesField;
        
        /// <summary>
        /// A plain decimal rather than decimal?, so "not sent" and zero cannot be told apart. A
        /// missing element on read leaves 0, and 0 is written on output like any other amount.
        /// RefundValueField and ShippingCostsDueValueField below can hold null instead.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AdvancePaymentField;
        
        /// <summary>
        /// AgencyClientCodeField, AgencyDestinCodeField and AgencyOriginCodeField are independent
        /// strings. Nothing here requires them to be set together, and null is a legal value for
        /// each.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyClientCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyDestinCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyOriginCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlbCTTField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ByAfternoonSupplementField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ByNightSupplementField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ClientCollectionValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientDepartmentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientDocBarcodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientDocCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientPodScanDatetimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DeclaredWeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryAttemptField;
        
        /// <summary>
        /// Nullable, so null means no date. On output the serializer writes an element marked nil
        /// rather than leaving it out, because no data member here turns off EmitDefaultValue.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeliveryDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DestinManageRequiredField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DevolutionShippingCodeField;
        
        /// <summary>
        /// DocumentsNumField, ItemsNumField and PackagesNumField are stored separately. No code in
        /// this class ties them to each other or to the length of ShipmentItemsField, so a caller
        /// that changes one must update the others itself.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long DocumentsNumField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DuaValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FreightTypeCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasControlField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasFinalManagementField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasPodField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasPrintingServiceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasRecipientIdVerificationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal HeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IdentifyDestinRequiredField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsClientPodScannedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsManifestedOnDestinationField;
        
        /// <summary>
        /// IsNulledField and NulledDateField are set separately. Marking the record as nulled does
        /// not fill in a date, and clearing the flag leaves any date in place.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsNulledField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ItemsNumField;
        
        /// <summary>
        /// The wire element name is taken verbatim from the property name, because the DataMember
        /// on Lenght sets no Name. Renaming the property as it stands would change the XML element
        /// and stop matching the service.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal LenghtField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> NulledDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OriginManageRequiredField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PackagesNumField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PodScanDatetimeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PodScanRequiredField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreviousShippingCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReasonField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientAddressField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientCountryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientEmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RecipientEmailNotifyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientIdentificationField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientMobilePhoneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientPhoneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientPhone2Field;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientPostalCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RecipientSMSNotifyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientTownField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferralNameField;
        
        /// <summary>
        /// Nullable, unlike AdvancePaymentField, so the record can say "no refund value" apart from
        /// a refund of zero. Null is written as a nil element, and a missing element reads back as
        /// null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RefundValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReroutingShippingCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReturnRequiredField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnShippingCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SaturdayField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderAddressField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderCountryField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderEmailField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SenderEmailNotifyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderMobilePhoneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderPhoneField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderPostalCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SenderSMSNotifyField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderTownField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShipmentCodeField;
        
        /// <summary>
        /// Holds whatever array the caller supplies. Null and an empty array are different on the
        /// wire: null becomes a nil element, while an empty array becomes an element with no
        /// children.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private WS_TLX_CLIENTES.ShipmentItem[] ShipmentItemsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingCommentsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ShippingCostsDueValueField;
        
        /// <summary>
        /// Not nullable, unlike DeliveryDateField and NulledDateField. A record read without this
        /// element holds DateTime.MinValue, and that value is written out again on the next
        /// serialization.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ShippingDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingSubCodeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingTypeField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ShippingValueField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WeightField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WidthField;
        
        /// <summary>
        /// Filled by the DataContractSerializer with any elements it could not map to a data
        /// member, and replayed when the object is written again. Browsable(false) hides the
        /// property from property grids and designers. It is not itself a data member.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            // Unlike the data members, this setter does no comparison and raises no event.
            // Assigning null discards every retained unknown element from the next write.
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The DataMember sets no Name, Order or IsRequired, so the pattern is the same for every
        /// property in this class. The XML element carries the property's exact name, members are
        /// written in alphabetical order, and an absent element on read simply leaves the field at
        /// its default.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WS_TLX_CLIENTES.AdditionalService[] AdditionalServices {
            get {
                return this.AdditionalServicesField;
            }
            set {
                // Arrays are compared by reference. Assigning a new array with identical contents
                // fires the event. Changing an element inside the current array fires nothing, and
                // it alters this record directly, because the getter hands out the stored array
                // itself.
                if ((object.ReferenceEquals(this.AdditionalServicesField, value) != true)) {
                    this.AdditionalServicesField = value;
                    this.RaisePropertyChanged("AdditionalServices");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AdvancePayment {
            get {
                return this.AdvancePaymentField;
            }
            set {
                // Decimal.Equals compares numeric value, not scale. If the field holds 1.0m and
                // 1.00m is assigned, Equals returns true, so the field keeps 1.0m and no event
                // fires. The stored scale only changes when the numeric value changes too.
                if ((this.AdvancePaymentField.Equals(value) != true)) {
                    // The field is written before RaisePropertyChanged runs, so a handler that
                    // reads AdvancePayment already sees the new amount.
                    this.AdvancePaymentField = value;
                    this.RaisePropertyChanged("AdvancePayment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyClientCode {
            get {
                return this.AgencyClientCodeField;
            }
            set {
                // Strings are compared by reference, not by content. A new string instance with
                // the same characters, such as one built by concatenation, fails ReferenceEquals,
                // so the field is reassigned and the event fires although the text is unchanged.
                // Assigning the same instance, or null over null, does nothing.
                if ((object.ReferenceEquals(this.AgencyClientCodeField, value) != true)) {
                    this.AgencyClientCodeField = value;
                    this.RaisePropertyChanged("AgencyClientCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyDestinCode {
            get {
                return this.AgencyDestinCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyDestinCodeField, value) != true)) {
                    this.AgencyDestinCodeField = value;
                    this.RaisePropertyChanged("AgencyDestinCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyOriginCode {
            get {
                return this.AgencyOriginCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyOriginCodeField, value) != true)) {
                    this.AgencyOriginCodeField = value;
                    this.RaisePropertyChanged("AgencyOriginCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AlbCTT {
            get {
                return this.AlbCTTField;
            }
            set {
                // Same reference comparison as the other string properties. Any text, including an
                // empty string, is stored as given.
                if ((object.ReferenceEquals(this.AlbCTTField, value) != true)) {
                    this.AlbCTTField = value;
                    this.RaisePropertyChanged("AlbCTT");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ByAfternoonSupplement {
            get {
                return this.ByAfternoonSupplementField;
            }
            set {
                // For bool the comparison is by value, so only a real switch between false and
                // true stores the value and raises ByAfternoonSupplement. Assigning false to a
                // field that is already false raises nothing.
                if ((this.ByAfternoonSupplementField.Equals(value) != true)) {
                    this.ByAfternoonSupplementField = value;
                    this.RaisePropertyChanged("ByAfternoonSupplement");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ByNightSupplement {
            get {
                return this.ByNightSupplementField;
            }
            set {
                // Stored separately from ByAfternoonSupplement. Nothing here stops both
                // supplements from being true at once.
                if ((this.ByNightSupplementField.Equals(value) != true)) {
                    this.ByNightSupplementField = value;
                    this.RaisePropertyChanged("ByNightSupplement");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientCode {
            get {
                return this.ClientCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientCodeField, value) != true)) {
                    this.ClientCodeField = value;
                    this.RaisePropertyChanged("ClientCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ClientCollectionValue {
            get {
                return this.ClientCollectionValueField;
            }
            set {
                // Like AdvancePayment, this decimal has no null state and no range check: negative
                // amounts are stored and raised like any other change.
                if ((this.ClientCollectionValueField.Equals(value) != true)) {
                    this.ClientCollectionValueField = value;
                    this.RaisePropertyChanged("ClientCollectionValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientDepartment {
            get {
                return this.ClientDepartmentField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDepartmentField, value) != true)) {
                    this.ClientDepartmentField = value;
                    this.RaisePropertyChanged("ClientDepartment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientDocBarcode {
            get {
                return this.ClientDocBarcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDocBarcodeField, value) != true)) {
                    this.ClientDocBarcodeField = value;
                    this.RaisePropertyChanged("ClientDocBarcode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientDocCode {
            get {
                return this.ClientDocCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDocCodeField, value) != true)) {
                    this.ClientDocCodeField = value;
                    this.RaisePropertyChanged("ClientDocCode");
                }
            }
        }
        
        /// <summary>
        /// Kept as a string, not a DateTime. No parsing or format check happens here, and nothing
        /// ties it to IsClientPodScanned or to PodScanDatetime.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientPodScanDatetime {
            get {
                return this.ClientPodScanDatetimeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientPodScanDatetimeField, value) != true)) {
                    this.ClientPodScanDatetimeField = value;
                    this.RaisePropertyChanged("ClientPodScanDatetime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName {
            get {
                return this.ContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactNameField, value) != true)) {
                    this.ContactNameField = value;
                    this.RaisePropertyChanged("ContactName");
                }
            }
        }
        
        /// <summary>
        /// DeclaredWeight and Weight are separate values. Neither is derived from the other, and
        /// setting one leaves the other untouched.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeclaredWeight {
            get {
                return this.DeclaredWeightField;
            }
            set {
                if ((this.DeclaredWeightField.Equals(value) != true)) {
                    this.DeclaredWeightField = value;
                    this.RaisePropertyChanged("DeclaredWeight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryAttempt {
            get {
                return this.DeliveryAttemptField;
            }
            set {
                // Although the name suggests a count, this property is a string, so it uses the
                // reference comparison. The same characters in a new instance still raise
                // DeliveryAttempt.
                if ((object.ReferenceEquals(this.DeliveryAttemptField, value) != true)) {
                    this.DeliveryAttemptField = value;
                    this.RaisePropertyChanged("DeliveryAttempt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this.DeliveryDateField;
            }
            set {
                // Nullable<DateTime>.Equals treats null as equal to null and null as unequal to
                // any date, and compares two dates by their ticks. For example, with the field
                // null, assigning null raises nothing; assigning any date then raises
                // DeliveryDate; and assigning null again raises it once more.
                if ((this.DeliveryDateField.Equals(value) != true)) {
                    this.DeliveryDateField = value;
                    this.RaisePropertyChanged("DeliveryDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DestinManageRequired {
            get {
                return this.DestinManageRequiredField;
            }
            set {
                if ((this.DestinManageRequiredField.Equals(value) != true)) {
                    this.DestinManageRequiredField = value;
                    this.RaisePropertyChanged("DestinManageRequired");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DevolutionShippingCode {
            get {
                return this.DevolutionShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DevolutionShippingCodeField, value) != true)) {
                    this.DevolutionShippingCodeField = value;
                    this.RaisePropertyChanged("DevolutionShippingCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long DocumentsNum {
            get {
                return this.DocumentsNumField;
            }
            set {
                // Long values compare by value. Zero, the default, is also what a missing element
                // reads back as, so a zero count cannot be told apart from an absent one.
                if ((this.DocumentsNumField.Equals(value) != true)) {
                    this.DocumentsNumField = value;
                    this.RaisePropertyChanged("DocumentsNum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DuaValue {
            get {
                return this.DuaValueField;
            }
            set {
                // Another plain decimal amount. Zero and negative values are accepted without
                // checks, and the same scale rule as AdvancePayment applies.
                if ((this.DuaValueField.Equals(value) != true)) {
                    this.DuaValueField = value;
                    this.RaisePropertyChanged("DuaValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FreightTypeCode {
            get {
                return this.FreightTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.FreightTypeCodeField, value) != true)) {
                    this.FreightTypeCodeField = value;
                    this.RaisePropertyChanged("FreightTypeCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasControl {
            get {
                return this.HasControlField;
            }
            set {
                if ((this.HasControlField.Equals(value) != true)) {
                    this.HasControlField = value;
                    this.RaisePropertyChanged("HasControl");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasFinalManagement {
            get {
                return this.HasFinalManagementField;
            }
            set {
                if ((this.HasFinalManagementField.Equals(value) != true)) {
                    this.HasFinalManagementField = value;
                    this.RaisePropertyChanged("HasFinalManagement");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasPod {
            get {
                return this.HasPodField;
            }
            set {
                // HasPod, PodScanRequired, IsClientPodScanned and the two scan time strings are
                // all set independently. No setter here updates one when another changes.
                if ((this.HasPodField.Equals(value) != true)) {
                    this.HasPodField = value;
                    this.RaisePropertyChanged("HasPod");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasPrintingService {
            get {
                return this.HasPrintingServiceField;
            }
            set {
                if ((this.HasPrintingServiceField.Equals(value) != true)) {
                    this.HasPrintingServiceField = value;
                    this.RaisePropertyChanged("HasPrintingService");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasRecipientIdVerification {
            get {
                return this.HasRecipientIdVerificationField;
            }
            set {
                if ((this.HasRecipientIdVerificationField.Equals(value) != true)) {
                    this.HasRecipientIdVerificationField = value;
                    this.RaisePropertyChanged("HasRecipientIdVerification");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Height {
            get {
                return this.HeightField;
            }
            set {
                // Height, Lenght and Width accept any decimal, including zero and negative values.
                // No volume or derived measure is computed in this class.
                if ((this.HeightField.Equals(value) != true)) {
                    this.HeightField = value;
                    this.RaisePropertyChanged("Height");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IdentifyDestinRequired {
            get {
                return this.IdentifyDestinRequiredField;
            }
            set {
                if ((this.IdentifyDestinRequiredField.Equals(value) != true)) {
                    this.IdentifyDestinRequiredField = value;
                    this.RaisePropertyChanged("IdentifyDestinRequired");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsClientPodScanned {
            get {
                return this.IsClientPodScannedField;
            }
            set {
                if ((this.IsClientPodScannedField.Equals(value) != true)) {
                    this.IsClientPodScannedField = value;
                    this.RaisePropertyChanged("IsClientPodScanned");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsManifestedOnDestination {
            get {
                return this.IsManifestedOnDestinationField;
            }
            set {
                if ((this.IsManifestedOnDestinationField.Equals(value) != true)) {
                    this.IsManifestedOnDestinationField = value;
                    this.RaisePropertyChanged("IsManifestedOnDestination");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNulled {
            get {
                return this.IsNulledField;
            }
            set {
                // Setting this flag does not set NulledDate. A caller that needs both must assign
                // them separately, and each assignment raises its own event.
                if ((this.IsNulledField.Equals(value) != true)) {
                    this.IsNulledField = value;
                    this.RaisePropertyChanged("IsNulled");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ItemsNum {
            get {
                return this.ItemsNumField;
            }
            set {
                // Not kept in step with ShipmentItems. Assigning a three-element array leaves
                // ItemsNum at whatever it held before.
                if ((this.ItemsNumField.Equals(value) != true)) {
                    this.ItemsNumField = value;
                    this.RaisePropertyChanged("ItemsNum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lenght {
            get {
                return this.LenghtField;
            }
            set {
                if ((this.LenghtField.Equals(value) != true)) {
                    this.LenghtField = value;
                    // The event reports the name exactly as spelled here. A handler that filters
                    // on a property name must use "Lenght", and nameof(Lenght) yields that same
                    // string.
                    this.RaisePropertyChanged("Lenght");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NulledDate {
            get {
                return this.NulledDateField;
            }
            set {
                // Follows the same nullable comparison as DeliveryDate. The date is stored even
                // when IsNulled is false.
                if ((this.NulledDateField.Equals(value) != true)) {
                    this.NulledDateField = value;
                    this.RaisePropertyChanged("NulledDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OriginManageRequired {
            get {
                return this.OriginManageRequiredField;
            }
            set {
                if ((this.OriginManageRequiredField.Equals(value) != true)) {
                    this.OriginManageRequiredField = value;
                    this.RaisePropertyChanged("OriginManageRequired");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long PackagesNum {
            get {
                return this.PackagesNumField;
            }
            set {
                // Long values compare by value, as with DocumentsNum and ItemsNum, and a negative
                // count is stored as given.
                if ((this.PackagesNumField.Equals(value) != true)) {
                    this.PackagesNumField = value;
                    this.RaisePropertyChanged("PackagesNum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PodScanDatetime {
            get {
                return this.PodScanDatetimeField;
            }
            set {
                // A string like ClientPodScanDatetime, so any text is accepted. PodScanRequired
                // being true does not force a value here.
                if ((object.ReferenceEquals(this.PodScanDatetimeField, value) != true)) {
                    this.PodScanDatetimeField = value;
                    this.RaisePropertyChanged("PodScanDatetime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool PodScanRequired {
            get {
                return this.PodScanRequiredField;
            }
            set {
                if ((this.PodScanRequiredField.Equals(value) != true)) {
                    this.PodScanRequiredField = value;
                    this.RaisePropertyChanged("PodScanRequired");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PreviousShippingCode {
            get {
                return this.PreviousShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PreviousShippingCodeField, value) != true)) {
                    this.PreviousShippingCodeField = value;
                    this.RaisePropertyChanged("PreviousShippingCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Reason {
            get {
                return this.ReasonField;
            }
            set {
                // Free text with reference comparison. Nothing here limits its length or links it
                // to IsNulled.
                if ((object.ReferenceEquals(this.ReasonField, value) != true)) {
                    this.ReasonField = value;
                    this.RaisePropertyChanged("Reason");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientAddress {
            get {
                return this.RecipientAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientAddressField, value) != true)) {
                    this.RecipientAddressField = value;
                    this.RaisePropertyChanged("RecipientAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientCountry {
            get {
                return this.RecipientCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientCountryField, value) != true)) {
                    this.RecipientCountryField = value;
                    this.RaisePropertyChanged("RecipientCountry");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientEmail {
            get {
                return this.RecipientEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientEmailField, value) != true)) {
                    this.RecipientEmailField = value;
                    this.RaisePropertyChanged("RecipientEmail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RecipientEmailNotify {
            get {
                return this.RecipientEmailNotifyField;
            }
            set {
                // Turning this flag on does not check that RecipientEmail holds a value; the two
                // properties are independent.
                if ((this.RecipientEmailNotifyField.Equals(value) != true)) {
                    this.RecipientEmailNotifyField = value;
                    this.RaisePropertyChanged("RecipientEmailNotify");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientIdentification {
            get {
                return this.RecipientIdentificationField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientIdentificationField, value) != true)) {
                    this.RecipientIdentificationField = value;
                    this.RaisePropertyChanged("RecipientIdentification");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientMobilePhone {
            get {
                return this.RecipientMobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientMobilePhoneField, value) != true)) {
                    this.RecipientMobilePhoneField = value;
                    this.RaisePropertyChanged("RecipientMobilePhone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientName {
            get {
                return this.RecipientNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientNameField, value) != true)) {
                    this.RecipientNameField = value;
                    this.RaisePropertyChanged("RecipientName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientPhone {
            get {
                return this.RecipientPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientPhoneField, value) != true)) {
                    this.RecipientPhoneField = value;
                    this.RaisePropertyChanged("RecipientPhone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientPhone2 {
            get {
                return this.RecipientPhone2Field;
            }
            set {
                // A second phone slot stored separately from RecipientPhone and
                // RecipientMobilePhone. None of the three is filled from another.
                if ((object.ReferenceEquals(this.RecipientPhone2Field, value) != true)) {
                    this.RecipientPhone2Field = value;
                    this.RaisePropertyChanged("RecipientPhone2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientPostalCode {
            get {
                return this.RecipientPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientPostalCodeField, value) != true)) {
                    this.RecipientPostalCodeField = value;
                    this.RaisePropertyChanged("RecipientPostalCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RecipientSMSNotify {
            get {
                return this.RecipientSMSNotifyField;
            }
            set {
                if ((this.RecipientSMSNotifyField.Equals(value) != true)) {
                    this.RecipientSMSNotifyField = value;
                    this.RaisePropertyChanged("RecipientSMSNotify");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientTown {
            get {
                return this.RecipientTownField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientTownField, value) != true)) {
                    this.RecipientTownField = value;
                    this.RaisePropertyChanged("RecipientTown");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceField, value) != true)) {
                    this.ReferenceField = value;
                    this.RaisePropertyChanged("Reference");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferralName {
            get {
                return this.ReferralNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralNameField, value) != true)) {
                    this.ReferralNameField = value;
                    this.RaisePropertyChanged("ReferralName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RefundValue {
            get {
                return this.RefundValueField;
            }
            set {
                // Nullable<decimal>.Equals applies decimal's value comparison once both sides hold
                // a value. With 5.0m stored, assigning 5.00m raises nothing and keeps 5.0m, while
                // assigning null raises RefundValue.
                if ((this.RefundValueField.Equals(value) != true)) {
                    this.RefundValueField = value;
                    this.RaisePropertyChanged("RefundValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReroutingShippingCode {
            get {
                return this.ReroutingShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReroutingShippingCodeField, value) != true)) {
                    this.ReroutingShippingCodeField = value;
                    this.RaisePropertyChanged("ReroutingShippingCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReturnRequired {
            get {
                return this.ReturnRequiredField;
            }
            set {
                // ReturnRequired, ReturnShippingCode and DevolutionShippingCode are set
                // independently. Requiring a return does not create or check a return code.
                if ((this.ReturnRequiredField.Equals(value) != true)) {
                    this.ReturnRequiredField = value;
                    this.RaisePropertyChanged("ReturnRequired");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnShippingCode {
            get {
                return this.ReturnShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnShippingCodeField, value) != true)) {
                    this.ReturnShippingCodeField = value;
                    this.RaisePropertyChanged("ReturnShippingCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Saturday {
            get {
                return this.SaturdayField;
            }
            set {
                // Only a change between false and true stores the value and raises Saturday.
                if ((this.SaturdayField.Equals(value) != true)) {
                    this.SaturdayField = value;
                    this.RaisePropertyChanged("Saturday");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderAddress {
            get {
                return this.SenderAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderAddressField, value) != true)) {
                    this.SenderAddressField = value;
                    this.RaisePropertyChanged("SenderAddress");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderCountry {
            get {
                return this.SenderCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderCountryField, value) != true)) {
                    this.SenderCountryField = value;
                    this.RaisePropertyChanged("SenderCountry");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderEmail {
            get {
                return this.SenderEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderEmailField, value) != true)) {
                    this.SenderEmailField = value;
                    this.RaisePropertyChanged("SenderEmail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SenderEmailNotify {
            get {
                return this.SenderEmailNotifyField;
            }
            set {
                // As with RecipientEmailNotify, the flag is stored without checking that
                // SenderEmail has a value.
                if ((this.SenderEmailNotifyField.Equals(value) != true)) {
                    this.SenderEmailNotifyField = value;
                    this.RaisePropertyChanged("SenderEmailNotify");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderMobilePhone {
            get {
                return this.SenderMobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderMobilePhoneField, value) != true)) {
                    this.SenderMobilePhoneField = value;
                    this.RaisePropertyChanged("SenderMobilePhone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderName {
            get {
                return this.SenderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderNameField, value) != true)) {
                    this.SenderNameField = value;
                    this.RaisePropertyChanged("SenderName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderPhone {
            get {
                return this.SenderPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderPhoneField, value) != true)) {
                    this.SenderPhoneField = value;
                    this.RaisePropertyChanged("SenderPhone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderPostalCode {
            get {
                return this.SenderPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderPostalCodeField, value) != true)) {
                    this.SenderPostalCodeField = value;
                    this.RaisePropertyChanged("SenderPostalCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SenderSMSNotify {
            get {
                return this.SenderSMSNotifyField;
            }
            set {
                // Independent of SenderMobilePhone: the flag can be true while no mobile number is
                // set.
                if ((this.SenderSMSNotifyField.Equals(value) != true)) {
                    this.SenderSMSNotifyField = value;
                    this.RaisePropertyChanged("SenderSMSNotify");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderTown {
            get {
                return this.SenderTownField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderTownField, value) != true)) {
                    this.SenderTownField = value;
                    this.RaisePropertyChanged("SenderTown");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipmentCode {
            get {
                return this.ShipmentCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipmentCodeField, value) != true)) {
                    this.ShipmentCodeField = value;
                    this.RaisePropertyChanged("ShipmentCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public WS_TLX_CLIENTES.ShipmentItem[] ShipmentItems {
            get {
                return this.ShipmentItemsField;
            }
            set {
                // The same reference rule as AdditionalServices applies. Editing an item inside
                // the stored array changes this record without any event.
                if ((object.ReferenceEquals(this.ShipmentItemsField, value) != true)) {
                    this.ShipmentItemsField = value;
                    this.RaisePropertyChanged("ShipmentItems");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingComments {
            get {
                return this.ShippingCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingCommentsField, value) != true)) {
                    this.ShippingCommentsField = value;
                    this.RaisePropertyChanged("ShippingComments");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ShippingCostsDueValue {
            get {
                return this.ShippingCostsDueValueField;
            }
            set {
                // Null and zero stay distinct here. Null is written as a nil element, and 0 is
                // written as an amount.
                if ((this.ShippingCostsDueValueField.Equals(value) != true)) {
                    this.ShippingCostsDueValueField = value;
                    this.RaisePropertyChanged("ShippingCostsDueValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ShippingDate {
            get {
                return this.ShippingDateField;
            }
            set {
                // DateTime.Equals compares ticks and ignores Kind. If a Local 12:00 value is
                // stored and a Utc value with the same ticks is assigned, nothing changes: the
                // field keeps Kind Local, which decides how the serializer writes the time zone
                // part.
                if ((this.ShippingDateField.Equals(value) != true)) {
                    this.ShippingDateField = value;
                    this.RaisePropertyChanged("ShippingDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingSubCode {
            get {
                return this.ShippingSubCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingSubCodeField, value) != true)) {
                    this.ShippingSubCodeField = value;
                    this.RaisePropertyChanged("ShippingSubCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingType {
            get {
                return this.ShippingTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingTypeField, value) != true)) {
                    this.ShippingTypeField = value;
                    this.RaisePropertyChanged("ShippingType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ShippingValue {
            get {
                return this.ShippingValueField;
            }
            set {
                if ((this.ShippingValueField.Equals(value) != true)) {
                    // The same decimal rules as the other amounts apply: no null state, no range
                    // check, and a change of scale alone does not replace the stored value.
                    this.ShippingValueField = value;
                    this.RaisePropertyChanged("ShippingValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Weight {
            get {
                return this.WeightField;
            }
            set {
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged("Weight");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Width {
            get {
                return this.WidthField;
            }
            set {
                // The last data member in alphabetical order, so Width is the last element written
                // in each record.
                if ((this.WidthField.Equals(value) != true)) {
                    this.WidthField = value;
                    this.RaisePropertyChanged("Width");
                }
            }
        }
        
        /// <summary>
        /// Null until something subscribes. An instance produced by the DataContractSerializer is
        /// created without running a constructor and starts with no subscribers, so the setters it
        /// calls while reading raise nothing outside.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected, so a derived type can raise the event for its own properties. The name string
        /// is passed through unchecked, so a misspelled name reaches handlers as given.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            // Copies the delegate to a local first. A handler that unsubscribes on another thread
            // between the null check and the call therefore cannot leave a null delegate to
            // invoke.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously on the thread that called the setter, in subscription
                // order. If a handler throws, the exception leaves the setter after the field has
                // already been changed.
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
