namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TourlineWCFModels", Name="Envio")]
    public class Envio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdditionalService[] AdditionalServicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AdvancePaymentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyClientCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyDestinCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyOriginCodeField;
    
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlbCTTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ByAfternoonSupplementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ByNightSupplementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ClientCollectionValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientDepartmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientDocBarcodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientDocCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientPodScanDatetimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DeclaredWeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryAttemptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeliveryDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DestinManageRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DevolutionShippingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long DocumentsNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DuaValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FreightTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasControlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasFinalManagementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasPodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasPrintingServiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasRecipientIdVerificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal HeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IdentifyDestinRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsClientPodScannedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsManifestedOnDestinationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsNulledField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long ItemsNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal LenghtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> NulledDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OriginManageRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long PackagesNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PodScanDatetimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PodScanRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreviousShippingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RecipientEmailNotifyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientIdentificationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientMobilePhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientPhone2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RecipientSMSNotifyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientTownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferralNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RefundValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReroutingShippingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReturnRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnShippingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SaturdayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SenderEmailNotifyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderMobilePhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SenderSMSNotifyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderTownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShipmentCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ShipmentItem[] ShipmentItemsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ShippingCostsDueValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ShippingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingSubCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ShippingValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WidthField;
        
        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdditionalService[] AdditionalServices {
            get {
                return this.AdditionalServicesField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalServicesField, value) != true)) {
                    this.AdditionalServicesField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(122200));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal AdvancePayment {
            get {
                return this.AdvancePaymentField;
            }
            set {
                if ((this.AdvancePaymentField.Equals(value) != true)) {
                    this.AdvancePaymentField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(117723));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyClientCode {
            get {
                return this.AgencyClientCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyClientCodeField, value) != true)) {
                    this.AgencyClientCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(117752));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyDestinCode {
            get {
                return this.AgencyDestinCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyDestinCodeField, value) != true)) {
                    this.AgencyDestinCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(117785));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgencyOriginCode {
            get {
                return this.AgencyOriginCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AgencyOriginCodeField, value) != true)) {
                    this.AgencyOriginCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(117818));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlbCTT {
            get {
                return this.AlbCTTField;
            }
            set {
                if ((object.ReferenceEquals(this.AlbCTTField, value) != true)) {
                    this.AlbCTTField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119998));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ByAfternoonSupplement {
            get {
                return this.ByAfternoonSupplementField;
            }
            set {
                if ((this.ByAfternoonSupplementField.Equals(value) != true)) {
                    this.ByAfternoonSupplementField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190178));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ByNightSupplement {
            get {
                return this.ByNightSupplementField;
            }
            set {
                if ((this.ByNightSupplementField.Equals(value) != true)) {
                    this.ByNightSupplementField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190221));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientCode {
            get {
                return this.ClientCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientCodeField, value) != true)) {
                    this.ClientCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(117851));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ClientCollectionValue {
            get {
                return this.ClientCollectionValueField;
            }
            set {
                if ((this.ClientCollectionValueField.Equals(value) != true)) {
                    this.ClientCollectionValueField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(117872));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientDepartment {
            get {
                return this.ClientDepartmentField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDepartmentField, value) != true)) {
                    this.ClientDepartmentField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(117915));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientDocBarcode {
            get {
                return this.ClientDocBarcodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDocBarcodeField, value) != true)) {
                    this.ClientDocBarcodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(121073));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientDocCode {
            get {
                return this.ClientDocCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientDocCodeField, value) != true)) {
                    this.ClientDocCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(120011));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientPodScanDatetime {
            get {
                return this.ClientPodScanDatetimeField;
            }
            set {
                if ((object.ReferenceEquals(this.ClientPodScanDatetimeField, value) != true)) {
                    this.ClientPodScanDatetimeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190256));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContactName {
            get {
                return this.ContactNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactNameField, value) != true)) {
                    this.ContactNameField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118012));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DeclaredWeight {
            get {
                return this.DeclaredWeightField;
            }
            set {
                if ((this.DeclaredWeightField.Equals(value) != true)) {
                    this.DeclaredWeightField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(121182));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryAttempt {
            get {
                return this.DeliveryAttemptField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryAttemptField, value) != true)) {
                    this.DeliveryAttemptField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190299));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this.DeliveryDateField;
            }
            set {
                if ((this.DeliveryDateField.Equals(value) != true)) {
                    this.DeliveryDateField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118035));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool DestinManageRequired {
            get {
                return this.DestinManageRequiredField;
            }
            set {
                if ((this.DestinManageRequiredField.Equals(value) != true)) {
                    this.DestinManageRequiredField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118196));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DevolutionShippingCode {
            get {
                return this.DevolutionShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.DevolutionShippingCodeField, value) != true)) {
                    this.DevolutionShippingCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118237));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long DocumentsNum {
            get {
                return this.DocumentsNumField;
            }
            set {
                if ((this.DocumentsNumField.Equals(value) != true)) {
                    this.DocumentsNumField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118282));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DuaValue {
            get {
                return this.DuaValueField;
            }
            set {
                if ((this.DuaValueField.Equals(value) != true)) {
                    this.DuaValueField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118307));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FreightTypeCode {
            get {
                return this.FreightTypeCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.FreightTypeCodeField, value) != true)) {
                    this.FreightTypeCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119943));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasControl {
            get {
                return this.HasControlField;
            }
            set {
                if ((this.HasControlField.Equals(value) != true)) {
                    this.HasControlField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118355));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasFinalManagement {
            get {
                return this.HasFinalManagementField;
            }
            set {
                if ((this.HasFinalManagementField.Equals(value) != true)) {
                    this.HasFinalManagementField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190330));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasPod {
            get {
                return this.HasPodField;
            }
            set {
                if ((this.HasPodField.Equals(value) != true)) {
                    this.HasPodField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118376));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasPrintingService {
            get {
                return this.HasPrintingServiceField;
            }
            set {
                if ((this.HasPrintingServiceField.Equals(value) != true)) {
                    this.HasPrintingServiceField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190367));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasRecipientIdVerification {
            get {
                return this.HasRecipientIdVerificationField;
            }
            set {
                if ((this.HasRecipientIdVerificationField.Equals(value) != true)) {
                    this.HasRecipientIdVerificationField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190404));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Height {
            get {
                return this.HeightField;
            }
            set {
                if ((this.HeightField.Equals(value) != true)) {
                    this.HeightField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118389));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IdentifyDestinRequired {
            get {
                return this.IdentifyDestinRequiredField;
            }
            set {
                if ((this.IdentifyDestinRequiredField.Equals(value) != true)) {
                    this.IdentifyDestinRequiredField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118402));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsClientPodScanned {
            get {
                return this.IsClientPodScannedField;
            }
            set {
                if ((this.IsClientPodScannedField.Equals(value) != true)) {
                    this.IsClientPodScannedField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190457));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsManifestedOnDestination {
            get {
                return this.IsManifestedOnDestinationField;
            }
            set {
                if ((this.IsManifestedOnDestinationField.Equals(value) != true)) {
                    this.IsManifestedOnDestinationField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190494));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsNulled {
            get {
                return this.IsNulledField;
            }
            set {
                if ((this.IsNulledField.Equals(value) != true)) {
                    this.IsNulledField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118470));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ItemsNum {
            get {
                return this.ItemsNumField;
            }
            set {
                if ((this.ItemsNumField.Equals(value) != true)) {
                    this.ItemsNumField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118534));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Lenght {
            get {
                return this.LenghtField;
            }
            set {
                if ((this.LenghtField.Equals(value) != true)) {
                    this.LenghtField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118551));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> NulledDate {
            get {
                return this.NulledDateField;
            }
            set {
                if ((this.NulledDateField.Equals(value) != true)) {
                    this.NulledDateField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118564));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OriginManageRequired {
            get {
                return this.OriginManageRequiredField;
            }
            set {
                if ((this.OriginManageRequiredField.Equals(value) != true)) {
                    this.OriginManageRequiredField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118585));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long PackagesNum {
            get {
                return this.PackagesNumField;
            }
            set {
                if ((this.PackagesNumField.Equals(value) != true)) {
                    this.PackagesNumField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118626));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PodScanDatetime {
            get {
                return this.PodScanDatetimeField;
            }
            set {
                if ((object.ReferenceEquals(this.PodScanDatetimeField, value) != true)) {
                    this.PodScanDatetimeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190545));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PodScanRequired {
            get {
                return this.PodScanRequiredField;
            }
            set {
                if ((this.PodScanRequiredField.Equals(value) != true)) {
                    this.PodScanRequiredField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118692));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreviousShippingCode {
            get {
                return this.PreviousShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PreviousShippingCodeField, value) != true)) {
                    this.PreviousShippingCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118723));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reason {
            get {
                return this.ReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.ReasonField, value) != true)) {
                    this.ReasonField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190576));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientAddress {
            get {
                return this.RecipientAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientAddressField, value) != true)) {
                    this.RecipientAddressField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118764));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientCountry {
            get {
                return this.RecipientCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientCountryField, value) != true)) {
                    this.RecipientCountryField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118797));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientEmail {
            get {
                return this.RecipientEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientEmailField, value) != true)) {
                    this.RecipientEmailField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118830));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RecipientEmailNotify {
            get {
                return this.RecipientEmailNotifyField;
            }
            set {
                if ((this.RecipientEmailNotifyField.Equals(value) != true)) {
                    this.RecipientEmailNotifyField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118859));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientIdentification {
            get {
                return this.RecipientIdentificationField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientIdentificationField, value) != true)) {
                    this.RecipientIdentificationField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(118900));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientMobilePhone {
            get {
                return this.RecipientMobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientMobilePhoneField, value) != true)) {
                    this.RecipientMobilePhoneField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(121106));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientName {
            get {
                return this.RecipientNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientNameField, value) != true)) {
                    this.RecipientNameField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119037));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientPhone {
            get {
                return this.RecipientPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientPhoneField, value) != true)) {
                    this.RecipientPhoneField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119064));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientPhone2 {
            get {
                return this.RecipientPhone2Field;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientPhone2Field, value) != true)) {
                    this.RecipientPhone2Field = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119093));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientPostalCode {
            get {
                return this.RecipientPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientPostalCodeField, value) != true)) {
                    this.RecipientPostalCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119124));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RecipientSMSNotify {
            get {
                return this.RecipientSMSNotifyField;
            }
            set {
                if ((this.RecipientSMSNotifyField.Equals(value) != true)) {
                    this.RecipientSMSNotifyField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119163));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientTown {
            get {
                return this.RecipientTownField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientTownField, value) != true)) {
                    this.RecipientTownField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119200));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceField, value) != true)) {
                    this.ReferenceField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119227));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferralName {
            get {
                return this.ReferralNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferralNameField, value) != true)) {
                    this.ReferralNameField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119246));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RefundValue {
            get {
                return this.RefundValueField;
            }
            set {
                if ((this.RefundValueField.Equals(value) != true)) {
                    this.RefundValueField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119271));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReroutingShippingCode {
            get {
                return this.ReroutingShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReroutingShippingCodeField, value) != true)) {
                    this.ReroutingShippingCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119294));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReturnRequired {
            get {
                return this.ReturnRequiredField;
            }
            set {
                if ((this.ReturnRequiredField.Equals(value) != true)) {
                    this.ReturnRequiredField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119337));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnShippingCode {
            get {
                return this.ReturnShippingCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnShippingCodeField, value) != true)) {
                    this.ReturnShippingCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(120187));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Saturday {
            get {
                return this.SaturdayField;
            }
            set {
                if ((this.SaturdayField.Equals(value) != true)) {
                    this.SaturdayField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119391));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderAddress {
            get {
                return this.SenderAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderAddressField, value) != true)) {
                    this.SenderAddressField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119408));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderCountry {
            get {
                return this.SenderCountryField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderCountryField, value) != true)) {
                    this.SenderCountryField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119435));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderEmail {
            get {
                return this.SenderEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderEmailField, value) != true)) {
                    this.SenderEmailField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119483));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SenderEmailNotify {
            get {
                return this.SenderEmailNotifyField;
            }
            set {
                if ((this.SenderEmailNotifyField.Equals(value) != true)) {
                    this.SenderEmailNotifyField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119506));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderMobilePhone {
            get {
                return this.SenderMobilePhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderMobilePhoneField, value) != true)) {
                    this.SenderMobilePhoneField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(121147));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderName {
            get {
                return this.SenderNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderNameField, value) != true)) {
                    this.SenderNameField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119566));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderPhone {
            get {
                return this.SenderPhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderPhoneField, value) != true)) {
                    this.SenderPhoneField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119587));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderPostalCode {
            get {
                return this.SenderPostalCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderPostalCodeField, value) != true)) {
                    this.SenderPostalCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119610));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SenderSMSNotify {
            get {
                return this.SenderSMSNotifyField;
            }
            set {
                if ((this.SenderSMSNotifyField.Equals(value) != true)) {
                    this.SenderSMSNotifyField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119643));
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderTown {
            get {
                return this.SenderTownField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderTownField, value) != true)) {
                    this.SenderTownField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119674));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShipmentCode {
            get {
                return this.ShipmentCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipmentCodeField, value) != true)) {
                    this.ShipmentCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(120224));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ShipmentItem[] ShipmentItems {
            get {
                return this.ShipmentItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipmentItemsField, value) != true)) {
                    this.ShipmentItemsField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190589));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingComments {
            get {
                return this.ShippingCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingCommentsField, value) != true)) {
                    this.ShippingCommentsField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119728));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ShippingCostsDueValue {
            get {
                return this.ShippingCostsDueValueField;
            }
            set {
                if ((this.ShippingCostsDueValueField.Equals(value) != true)) {
                    this.ShippingCostsDueValueField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119761));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ShippingDate {
            get {
                return this.ShippingDateField;
            }
            set {
                if ((this.ShippingDateField.Equals(value) != true)) {
                    this.ShippingDateField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119804));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingSubCode {
            get {
                return this.ShippingSubCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingSubCodeField, value) != true)) {
                    this.ShippingSubCodeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(190616));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShippingType {
            get {
                return this.ShippingTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingTypeField, value) != true)) {
                    this.ShippingTypeField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119829));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ShippingValue {
            get {
                return this.ShippingValueField;
            }
            set {
                if ((this.ShippingValueField.Equals(value) != true)) {
                    this.ShippingValueField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119854));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Weight {
            get {
                return this.WeightField;
            }
            set {
                if ((this.WeightField.Equals(value) != true)) {
                    this.WeightField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119974));
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Width {
            get {
                return this.WidthField;
            }
            set {
                if ((this.WidthField.Equals(value) != true)) {
                    this.WidthField = value;
                    this.RaisePropertyChanged(EncodedStrings.Get(119987));
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
