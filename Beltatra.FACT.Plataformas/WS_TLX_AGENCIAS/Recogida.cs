namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TourlineWCFModels", Name="Recogida")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecogidaExt))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Recogida : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdditionalService[] AdditionalServicesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal AdvancePaymentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AfterPickupCttShipmentCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AfterPickupShipmentCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyClientCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyDestinCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyOriginCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlbaranCTTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ClientCollectionValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientDepartmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientDocCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientPodScanDatetimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryAttemptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeliveryDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryMaxHourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryMaxHour2ndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryMinHourField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryMinHour2ndField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DestinManageRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long DocumentsNumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DuaValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FinalManagementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasControlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasPodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasPrintingServiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal HeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IdentifyDestinRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsClientPodScannedField;
        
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
        private decimal RefundValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReturnRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnToTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SaturdayField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderCountryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderDeptField;
        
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
        private string ShippingCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ShippingCostsDueValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ShippingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ShippingValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long VehicleTypeCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VehicleTypeDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WeightField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal WidthField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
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
                    this.RaisePropertyChanged("AdditionalServices");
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
                    this.RaisePropertyChanged("AdvancePayment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AfterPickupCttShipmentCode {
            get {
                return this.AfterPickupCttShipmentCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AfterPickupCttShipmentCodeField, value) != true)) {
                    this.AfterPickupCttShipmentCodeField = value;
                    this.RaisePropertyChanged("AfterPickupCttShipmentCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AfterPickupShipmentCode {
            get {
                return this.AfterPickupShipmentCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.AfterPickupShipmentCodeField, value) != true)) {
                    this.AfterPickupShipmentCodeField = value;
                    this.RaisePropertyChanged("AfterPickupShipmentCode");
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
                    this.RaisePropertyChanged("AgencyClientCode");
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
                    this.RaisePropertyChanged("AgencyDestinCode");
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
                    this.RaisePropertyChanged("AgencyOriginCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlbaranCTT {
            get {
                return this.AlbaranCTTField;
            }
            set {
                if ((object.ReferenceEquals(this.AlbaranCTTField, value) != true)) {
                    this.AlbaranCTTField = value;
                    this.RaisePropertyChanged("AlbaranCTT");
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
                    this.RaisePropertyChanged("ClientCode");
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
                    this.RaisePropertyChanged("ClientCollectionValue");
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
                    this.RaisePropertyChanged("ClientDepartment");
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
                    this.RaisePropertyChanged("ClientDocCode");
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
                    this.RaisePropertyChanged("ClientPodScanDatetime");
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
                    this.RaisePropertyChanged("ContactName");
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
                    this.RaisePropertyChanged("DeliveryAttempt");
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
                    this.RaisePropertyChanged("DeliveryDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryMaxHour {
            get {
                return this.DeliveryMaxHourField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryMaxHourField, value) != true)) {
                    this.DeliveryMaxHourField = value;
                    this.RaisePropertyChanged("DeliveryMaxHour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryMaxHour2nd {
            get {
                return this.DeliveryMaxHour2ndField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryMaxHour2ndField, value) != true)) {
                    this.DeliveryMaxHour2ndField = value;
                    this.RaisePropertyChanged("DeliveryMaxHour2nd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryMinHour {
            get {
                return this.DeliveryMinHourField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryMinHourField, value) != true)) {
                    this.DeliveryMinHourField = value;
                    this.RaisePropertyChanged("DeliveryMinHour");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryMinHour2nd {
            get {
                return this.DeliveryMinHour2ndField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryMinHour2ndField, value) != true)) {
                    this.DeliveryMinHour2ndField = value;
                    this.RaisePropertyChanged("DeliveryMinHour2nd");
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
                    this.RaisePropertyChanged("DestinManageRequired");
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
                    this.RaisePropertyChanged("DocumentsNum");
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
                    this.RaisePropertyChanged("DuaValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> FinalManagement {
            get {
                return this.FinalManagementField;
            }
            set {
                if ((this.FinalManagementField.Equals(value) != true)) {
                    this.FinalManagementField = value;
                    this.RaisePropertyChanged("FinalManagement");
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
                    this.RaisePropertyChanged("HasControl");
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
                    this.RaisePropertyChanged("HasPod");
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
                    this.RaisePropertyChanged("HasPrintingService");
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
                    this.RaisePropertyChanged("Height");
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
                    this.RaisePropertyChanged("IdentifyDestinRequired");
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
                    this.RaisePropertyChanged("IsClientPodScanned");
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
                    this.RaisePropertyChanged("IsNulled");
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
                    this.RaisePropertyChanged("ItemsNum");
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
                    this.RaisePropertyChanged("Lenght");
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
                    this.RaisePropertyChanged("NulledDate");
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
                    this.RaisePropertyChanged("OriginManageRequired");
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
                    this.RaisePropertyChanged("PackagesNum");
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
                    this.RaisePropertyChanged("PodScanDatetime");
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
                    this.RaisePropertyChanged("PodScanRequired");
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
                    this.RaisePropertyChanged("Reason");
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
                    this.RaisePropertyChanged("RecipientAddress");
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
                    this.RaisePropertyChanged("RecipientCountry");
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
                    this.RaisePropertyChanged("RecipientEmail");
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
                    this.RaisePropertyChanged("RecipientEmailNotify");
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
                    this.RaisePropertyChanged("RecipientMobilePhone");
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
                    this.RaisePropertyChanged("RecipientName");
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
                    this.RaisePropertyChanged("RecipientPhone");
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
                    this.RaisePropertyChanged("RecipientPhone2");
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
                    this.RaisePropertyChanged("RecipientPostalCode");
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
                    this.RaisePropertyChanged("RecipientSMSNotify");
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
                    this.RaisePropertyChanged("RecipientTown");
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
                    this.RaisePropertyChanged("Reference");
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
                    this.RaisePropertyChanged("ReferralName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal RefundValue {
            get {
                return this.RefundValueField;
            }
            set {
                if ((this.RefundValueField.Equals(value) != true)) {
                    this.RefundValueField = value;
                    this.RaisePropertyChanged("RefundValue");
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
                    this.RaisePropertyChanged("ReturnRequired");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnToType {
            get {
                return this.ReturnToTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReturnToTypeField, value) != true)) {
                    this.ReturnToTypeField = value;
                    this.RaisePropertyChanged("ReturnToType");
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
                    this.RaisePropertyChanged("Saturday");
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
                    this.RaisePropertyChanged("SenderAddress");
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
                    this.RaisePropertyChanged("SenderCountry");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SenderDept {
            get {
                return this.SenderDeptField;
            }
            set {
                if ((object.ReferenceEquals(this.SenderDeptField, value) != true)) {
                    this.SenderDeptField = value;
                    this.RaisePropertyChanged("SenderDept");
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
                    this.RaisePropertyChanged("SenderEmail");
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
                    this.RaisePropertyChanged("SenderEmailNotify");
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
                    this.RaisePropertyChanged("SenderMobilePhone");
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
                    this.RaisePropertyChanged("SenderName");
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
                    this.RaisePropertyChanged("SenderPhone");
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
                    this.RaisePropertyChanged("SenderPostalCode");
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
                    this.RaisePropertyChanged("SenderSMSNotify");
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
                    this.RaisePropertyChanged("SenderTown");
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
                    this.RaisePropertyChanged("ShipmentCode");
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
                    this.RaisePropertyChanged("ShippingComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ShippingCostsDueValue {
            get {
                return this.ShippingCostsDueValueField;
            }
            set {
                if ((this.ShippingCostsDueValueField.Equals(value) != true)) {
                    this.ShippingCostsDueValueField = value;
                    this.RaisePropertyChanged("ShippingCostsDueValue");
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
                    this.RaisePropertyChanged("ShippingDate");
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
                    this.RaisePropertyChanged("ShippingType");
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
                    this.RaisePropertyChanged("ShippingValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long VehicleTypeCode {
            get {
                return this.VehicleTypeCodeField;
            }
            set {
                if ((this.VehicleTypeCodeField.Equals(value) != true)) {
                    this.VehicleTypeCodeField = value;
                    this.RaisePropertyChanged("VehicleTypeCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VehicleTypeDesc {
            get {
                return this.VehicleTypeDescField;
            }
            set {
                if ((object.ReferenceEquals(this.VehicleTypeDescField, value) != true)) {
                    this.VehicleTypeDescField = value;
                    this.RaisePropertyChanged("VehicleTypeDesc");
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
                    this.RaisePropertyChanged("Weight");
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
                    this.RaisePropertyChanged("Width");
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
