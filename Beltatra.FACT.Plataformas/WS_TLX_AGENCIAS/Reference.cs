#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventosEnvio", Namespace="http://schemas.datacontract.org/2004/07/TourlineWCFModels")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(EventosEnvioExt))]
    public class EventosEnvio : EstadoEnvio {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlbaranField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ClientPodScanDatetimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryAttemptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GPSLatitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GPSLongitudeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasPodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HasPrintingServiceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsClientPodScannedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PodScanDatetimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PodScanRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientDniNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientFloorNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientPhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientPhone2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientPostalCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientStreetNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientStreetNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientStreetTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RecipientTownField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ReturnRequiredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReturnShippingCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SenderNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShipmentItemCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShippingTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SubAlbaranField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TrafficTypeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Albaran {
            get {
                return this.AlbaranField;
            }
            set {
                if ((object.ReferenceEquals(this.AlbaranField, value) != true)) {
                    this.AlbaranField = value;
                    this.RaisePropertyChanged("Albaran");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ClientPodScanDatetime {
            get {
                return this.ClientPodScanDatetimeField;
            }
            set {
                if ((this.ClientPodScanDatetimeField.Equals(value) != true)) {
                    this.ClientPodScanDatetimeField = value;
                    this.RaisePropertyChanged("ClientPodScanDatetime");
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
        public System.Nullable<decimal> GPSLatitude {
            get {
                return this.GPSLatitudeField;
            }
            set {
                if ((this.GPSLatitudeField.Equals(value) != true)) {
                    this.GPSLatitudeField = value;
                    this.RaisePropertyChanged("GPSLatitude");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GPSLongitude {
            get {
                return this.GPSLongitudeField;
            }
            set {
                if ((this.GPSLongitudeField.Equals(value) != true)) {
                    this.GPSLongitudeField = value;
                    this.RaisePropertyChanged("GPSLongitude");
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
        public System.Nullable<System.DateTime> PodScanDatetime {
            get {
                return this.PodScanDatetimeField;
            }
            set {
                if ((this.PodScanDatetimeField.Equals(value) != true)) {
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
        public string RecipientDniNumber {
            get {
                return this.RecipientDniNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientDniNumberField, value) != true)) {
                    this.RecipientDniNumberField = value;
                    this.RaisePropertyChanged("RecipientDniNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientFloorNumber {
            get {
                return this.RecipientFloorNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientFloorNumberField, value) != true)) {
                    this.RecipientFloorNumberField = value;
                    this.RaisePropertyChanged("RecipientFloorNumber");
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
        public string RecipientStreetName {
            get {
                return this.RecipientStreetNameField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientStreetNameField, value) != true)) {
                    this.RecipientStreetNameField = value;
                    this.RaisePropertyChanged("RecipientStreetName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientStreetNumber {
            get {
                return this.RecipientStreetNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientStreetNumberField, value) != true)) {
                    this.RecipientStreetNumberField = value;
                    this.RaisePropertyChanged("RecipientStreetNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RecipientStreetType {
            get {
                return this.RecipientStreetTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.RecipientStreetTypeField, value) != true)) {
                    this.RecipientStreetTypeField = value;
                    this.RaisePropertyChanged("RecipientStreetType");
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
        public string ShipmentItemCode {
            get {
                return this.ShipmentItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ShipmentItemCodeField, value) != true)) {
                    this.ShipmentItemCodeField = value;
                    this.RaisePropertyChanged("ShipmentItemCode");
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
        public string SubAlbaran {
            get {
                return this.SubAlbaranField;
            }
            set {
                if ((object.ReferenceEquals(this.SubAlbaranField, value) != true)) {
                    this.SubAlbaranField = value;
                    this.RaisePropertyChanged("SubAlbaran");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TrafficType {
            get {
                return this.TrafficTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TrafficTypeField, value) != true)) {
                    this.TrafficTypeField = value;
                    this.RaisePropertyChanged("TrafficType");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EventosEnvioExt", Namespace="http://schemas.datacontract.org/2004/07/TourlineWCFModels")]
    public class EventosEnvioExt : EventosEnvio {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EventProcessNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PresumedDeliveryDatetimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeliveryComments {
            get {
                return this.DeliveryCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryCommentsField, value) != true)) {
                    this.DeliveryCommentsField = value;
                    this.RaisePropertyChanged("DeliveryComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EventProcessName {
            get {
                return this.EventProcessNameField;
            }
            set {
                if ((object.ReferenceEquals(this.EventProcessNameField, value) != true)) {
                    this.EventProcessNameField = value;
                    this.RaisePropertyChanged("EventProcessName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PresumedDeliveryDatetime {
            get {
                return this.PresumedDeliveryDatetimeField;
            }
            set {
                if ((this.PresumedDeliveryDatetimeField.Equals(value) != true)) {
                    this.PresumedDeliveryDatetimeField = value;
                    this.RaisePropertyChanged("PresumedDeliveryDatetime");
                }
            }
        }
    }
}

#pragma warning restore 1591
