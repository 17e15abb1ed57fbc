namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/TourlineWCFModels", Name="EstadoEnvio")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.EventosEnvioExt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.EventosEnvio))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class EstadoEnvio : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyClientCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyDestinCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AgencyOriginCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ClientDepartmentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DeliveryDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DeliveryFailureReasonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IncidenceClosingDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> IncidenceCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IncidenceCommentsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> IncidenceDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IncidenceDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IncidenceStatusCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsIncidenceClosedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ShipmentCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ShippingDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.History[] ShippingHistoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusAdditionalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusAdditionalDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StatusDateTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusDescriptionField;
        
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
        public string DeliveryFailureReason {
            get {
                return this.DeliveryFailureReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.DeliveryFailureReasonField, value) != true)) {
                    this.DeliveryFailureReasonField = value;
                    this.RaisePropertyChanged("DeliveryFailureReason");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> IncidenceClosingDateTime {
            get {
                return this.IncidenceClosingDateTimeField;
            }
            set {
                if ((this.IncidenceClosingDateTimeField.Equals(value) != true)) {
                    this.IncidenceClosingDateTimeField = value;
                    this.RaisePropertyChanged("IncidenceClosingDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IncidenceCode {
            get {
                return this.IncidenceCodeField;
            }
            set {
                if ((this.IncidenceCodeField.Equals(value) != true)) {
                    this.IncidenceCodeField = value;
                    this.RaisePropertyChanged("IncidenceCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IncidenceComments {
            get {
                return this.IncidenceCommentsField;
            }
            set {
                if ((object.ReferenceEquals(this.IncidenceCommentsField, value) != true)) {
                    this.IncidenceCommentsField = value;
                    this.RaisePropertyChanged("IncidenceComments");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> IncidenceDateTime {
            get {
                return this.IncidenceDateTimeField;
            }
            set {
                if ((this.IncidenceDateTimeField.Equals(value) != true)) {
                    this.IncidenceDateTimeField = value;
                    this.RaisePropertyChanged("IncidenceDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IncidenceDescription {
            get {
                return this.IncidenceDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.IncidenceDescriptionField, value) != true)) {
                    this.IncidenceDescriptionField = value;
                    this.RaisePropertyChanged("IncidenceDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IncidenceStatusCode {
            get {
                return this.IncidenceStatusCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.IncidenceStatusCodeField, value) != true)) {
                    this.IncidenceStatusCodeField = value;
                    this.RaisePropertyChanged("IncidenceStatusCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsIncidenceClosed {
            get {
                return this.IsIncidenceClosedField;
            }
            set {
                if ((this.IsIncidenceClosedField.Equals(value) != true)) {
                    this.IsIncidenceClosedField = value;
                    this.RaisePropertyChanged("IsIncidenceClosed");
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
        public Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.History[] ShippingHistory {
            get {
                return this.ShippingHistoryField;
            }
            set {
                if ((object.ReferenceEquals(this.ShippingHistoryField, value) != true)) {
                    this.ShippingHistoryField = value;
                    this.RaisePropertyChanged("ShippingHistory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusAdditional {
            get {
                return this.StatusAdditionalField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusAdditionalField, value) != true)) {
                    this.StatusAdditionalField = value;
                    this.RaisePropertyChanged("StatusAdditional");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusAdditionalDescription {
            get {
                return this.StatusAdditionalDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusAdditionalDescriptionField, value) != true)) {
                    this.StatusAdditionalDescriptionField = value;
                    this.RaisePropertyChanged("StatusAdditionalDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StatusDateTime {
            get {
                return this.StatusDateTimeField;
            }
            set {
                if ((this.StatusDateTimeField.Equals(value) != true)) {
                    this.StatusDateTimeField = value;
                    this.RaisePropertyChanged("StatusDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusDescription {
            get {
                return this.StatusDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusDescriptionField, value) != true)) {
                    this.StatusDescriptionField = value;
                    this.RaisePropertyChanged("StatusDescription");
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
