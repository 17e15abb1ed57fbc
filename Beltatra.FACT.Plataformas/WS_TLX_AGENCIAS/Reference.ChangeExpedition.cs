namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutExpeditionOfflineRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class PutExpeditionOfflineRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public AdditionalService[] AdditionalServices;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public decimal AdvancePayment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string AgencyDestinCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string AgencyOriginCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string AltShipmentCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public decimal ClientCollectionValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string ClientDepartment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public string ClientDocBarCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public string ClientReference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public string ContactName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public bool DestinManageRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=13)]
        public System.Nullable<int> DocumentsNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=14)]
        public decimal DuaValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=15)]
        public FinalActionOperation FinalActionOperation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=16)]
        public System.Nullable<bool> FinalManagement;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=17)]
        public string FreightTypeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=18)]
        public bool HasControl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=19)]
        public decimal Height;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=20)]
        public bool IdentifyDestinRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=21)]
        public bool IgnoreError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=22)]
        public System.Nullable<bool> IsShippingStatusPendent;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=23)]
        public int ItemsNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=24)]
        public decimal Lenght;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=25)]
        public bool OriginManageRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=26)]
        public System.Nullable<int> PackagesNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=27)]
        public bool PodScanRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=28)]
        public string RecipientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=29)]
        public string RecipientCountry;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=30)]
        public string RecipientEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=31)]
        public bool RecipientEmailNotify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=32)]
        public string RecipientIdentification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=33)]
        public System.Nullable<bool> RecipientIdentityVerification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=34)]
        public string RecipientMobile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=35)]
        public string RecipientName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=36)]
        public string RecipientPhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=37)]
        public string RecipientPhone2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=38)]
        public string RecipientPostalCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=39)]
        public bool RecipientSMSNotify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=40)]
        public string RecipientTown;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=41)]
        public string ReferralName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=42)]
        public decimal RefundValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=43)]
        public bool ReturnRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=44)]
        public bool Saturday;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=45)]
        public string SenderAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=46)]
        public string SenderCountry;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=47)]
        public string SenderEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=48)]
        public bool SenderEmailNotify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=49)]
        public string SenderMobile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=50)]
        public string SenderName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=51)]
        public string SenderPhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=52)]
        public string SenderPostalCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=53)]
        public bool SenderSMSNotify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=54)]
        public string SenderTown;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=55)]
        public ShipmentItem[] ShipmentItems;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=56)]
        public string ShippingComments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=57)]
        public decimal ShippingCostsDueValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=58)]
        public System.DateTime ShippingDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=59)]
        public string ShippingSubCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=60)]
        public string ShippingType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=61)]
        public decimal ShippingValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=62)]
        public string ToShippingSubCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=63)]
        public decimal Weight;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=64)]
        public decimal Width;
        
        public PutExpeditionOfflineRequest() {
        }
        
        public PutExpeditionOfflineRequest(string Password, string UserId, AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, string AgencyDestinCode, string AgencyOriginCode, string AltShipmentCode, string ClientCode, decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, bool DestinManageRequired, System.Nullable<int> DocumentsNum, decimal DuaValue, FinalActionOperation FinalActionOperation, System.Nullable<bool> FinalManagement, string FreightTypeCode, bool HasControl, decimal Height, bool IdentifyDestinRequired, bool IgnoreError, System.Nullable<bool> IsShippingStatusPendent, int ItemsNum, decimal Lenght, bool OriginManageRequired, System.Nullable<int> PackagesNum, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, string RecipientIdentification, System.Nullable<bool> RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, bool Saturday, string SenderAddress, string SenderCountry, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, string SenderTown, ShipmentItem[] ShipmentItems, string ShippingComments, decimal ShippingCostsDueValue, System.DateTime ShippingDate, string ShippingSubCode, string ShippingType, decimal ShippingValue, string ToShippingSubCode, decimal Weight, decimal Width) {
            this.Password = Password;
            this.UserId = UserId;
            this.AdditionalServices = AdditionalServices;
            this.AdvancePayment = AdvancePayment;
            this.AgencyClientCode = AgencyClientCode;
            this.AgencyDestinCode = AgencyDestinCode;
            this.AgencyOriginCode = AgencyOriginCode;
            this.AltShipmentCode = AltShipmentCode;
            this.ClientCode = ClientCode;
            this.ClientCollectionValue = ClientCollectionValue;
            this.ClientDepartment = ClientDepartment;
            this.ClientDocBarCode = ClientDocBarCode;
            this.ClientReference = ClientReference;
            this.ContactName = ContactName;
            this.DestinManageRequired = DestinManageRequired;
            this.DocumentsNum = DocumentsNum;
            this.DuaValue = DuaValue;
            this.FinalActionOperation = FinalActionOperation;
            this.FinalManagement = FinalManagement;
            this.FreightTypeCode = FreightTypeCode;
            this.HasControl = HasControl;
            this.Height = Height;
            this.IdentifyDestinRequired = IdentifyDestinRequired;
            this.IgnoreError = IgnoreError;
            this.IsShippingStatusPendent = IsShippingStatusPendent;
            this.ItemsNum = ItemsNum;
            this.Lenght = Lenght;
            this.OriginManageRequired = OriginManageRequired;
            this.PackagesNum = PackagesNum;
            this.PodScanRequired = PodScanRequired;
            this.RecipientAddress = RecipientAddress;
            this.RecipientCountry = RecipientCountry;
            this.RecipientEmail = RecipientEmail;
            this.RecipientEmailNotify = RecipientEmailNotify;
            this.RecipientIdentification = RecipientIdentification;
            this.RecipientIdentityVerification = RecipientIdentityVerification;
            this.RecipientMobile = RecipientMobile;
            this.RecipientName = RecipientName;
            this.RecipientPhone = RecipientPhone;
            this.RecipientPhone2 = RecipientPhone2;
            this.RecipientPostalCode = RecipientPostalCode;
            this.RecipientSMSNotify = RecipientSMSNotify;
            this.RecipientTown = RecipientTown;
            this.ReferralName = ReferralName;
            this.RefundValue = RefundValue;
            this.ReturnRequired = ReturnRequired;
            this.Saturday = Saturday;
            this.SenderAddress = SenderAddress;
            this.SenderCountry = SenderCountry;
            this.SenderEmail = SenderEmail;
            this.SenderEmailNotify = SenderEmailNotify;
            this.SenderMobile = SenderMobile;
            this.SenderName = SenderName;
            this.SenderPhone = SenderPhone;
            this.SenderPostalCode = SenderPostalCode;
            this.SenderSMSNotify = SenderSMSNotify;
            this.SenderTown = SenderTown;
            this.ShipmentItems = ShipmentItems;
            this.ShippingComments = ShippingComments;
            this.ShippingCostsDueValue = ShippingCostsDueValue;
            this.ShippingDate = ShippingDate;
            this.ShippingSubCode = ShippingSubCode;
            this.ShippingType = ShippingType;
            this.ShippingValue = ShippingValue;
            this.ToShippingSubCode = ToShippingSubCode;
            this.Weight = Weight;
            this.Width = Width;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeExpeditionRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class ChangeExpeditionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public AdditionalService[] AdditionalServices;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string AgencyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.Nullable<decimal> ClientCollectionValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.Nullable<decimal> ClientDeclaredValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ClientReference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ContactName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public System.Nullable<decimal> DeclaredHeight;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public System.Nullable<decimal> DeclaredLength;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public System.Nullable<decimal> DeclaredWidth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public System.Nullable<bool> DestinManageRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public System.Nullable<int> DocumentCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public System.Nullable<bool> FinalManagement;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=13)]
        public System.Nullable<bool> HasControl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=14)]
        public System.Nullable<bool> HasReturn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=15)]
        public System.Nullable<bool> IdentifyDestinRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=16)]
        public System.Nullable<int> PackageCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=17)]
        public System.Nullable<bool> PodScanRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=18)]
        public string RecipientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=19)]
        public string RecipientEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=20)]
        public System.Nullable<bool> RecipientEmailNotify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=21)]
        public string RecipientEmailNotifyAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=22)]
        public string RecipientMobile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=23)]
        public string RecipientName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=24)]
        public string RecipientPhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=25)]
        public string RecipientPhone2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=26)]
        public System.Nullable<bool> RecipientSMSNotify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=27)]
        public string ReferralName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=28)]
        public System.Nullable<decimal> RefundValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=29)]
        public string SenderAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=30)]
        public string SenderEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=31)]
        public System.Nullable<bool> SenderEmailNotify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=32)]
        public string SenderEmailNotifyAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=33)]
        public string SenderMobile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=34)]
        public string SenderName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=35)]
        public string SenderPhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=36)]
        public System.Nullable<bool> SenderSMSNotify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=37)]
        public string ShipmentCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=38)]
        public string ShippingComments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=39)]
        public System.Nullable<decimal> ShippingCostsDueValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=40)]
        public string ShippingTypeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=41)]
        public System.Nullable<decimal> ShippingWeightDeclared;
        
        public ChangeExpeditionRequest() {
        }
        
        public ChangeExpeditionRequest(string Password, string UserId, AdditionalService[] AdditionalServices, string AgencyCode, string ClientCode, System.Nullable<decimal> ClientCollectionValue, System.Nullable<decimal> ClientDeclaredValue, string ClientReference, string ContactName, System.Nullable<decimal> DeclaredHeight, System.Nullable<decimal> DeclaredLength, System.Nullable<decimal> DeclaredWidth, System.Nullable<bool> DestinManageRequired, System.Nullable<int> DocumentCount, System.Nullable<bool> FinalManagement, System.Nullable<bool> HasControl, System.Nullable<bool> HasReturn, System.Nullable<bool> IdentifyDestinRequired, System.Nullable<int> PackageCount, System.Nullable<bool> PodScanRequired, string RecipientAddress, string RecipientEmail, System.Nullable<bool> RecipientEmailNotify, string RecipientEmailNotifyAddress, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, System.Nullable<bool> RecipientSMSNotify, string ReferralName, System.Nullable<decimal> RefundValue, string SenderAddress, string SenderEmail, System.Nullable<bool> SenderEmailNotify, string SenderEmailNotifyAddress, string SenderMobile, string SenderName, string SenderPhone, System.Nullable<bool> SenderSMSNotify, string ShipmentCode, string ShippingComments, System.Nullable<decimal> ShippingCostsDueValue, string ShippingTypeCode, System.Nullable<decimal> ShippingWeightDeclared) {
            this.Password = Password;
            this.UserId = UserId;
            this.AdditionalServices = AdditionalServices;
            this.AgencyCode = AgencyCode;
            this.ClientCode = ClientCode;
            this.ClientCollectionValue = ClientCollectionValue;
            this.ClientDeclaredValue = ClientDeclaredValue;
            this.ClientReference = ClientReference;
            this.ContactName = ContactName;
            this.DeclaredHeight = DeclaredHeight;
            this.DeclaredLength = DeclaredLength;
            this.DeclaredWidth = DeclaredWidth;
            this.DestinManageRequired = DestinManageRequired;
            this.DocumentCount = DocumentCount;
            this.FinalManagement = FinalManagement;
            this.HasControl = HasControl;
            this.HasReturn = HasReturn;
            this.IdentifyDestinRequired = IdentifyDestinRequired;
            this.PackageCount = PackageCount;
            this.PodScanRequired = PodScanRequired;
            this.RecipientAddress = RecipientAddress;
            this.RecipientEmail = RecipientEmail;
            this.RecipientEmailNotify = RecipientEmailNotify;
            this.RecipientEmailNotifyAddress = RecipientEmailNotifyAddress;
            this.RecipientMobile = RecipientMobile;
            this.RecipientName = RecipientName;
            this.RecipientPhone = RecipientPhone;
            this.RecipientPhone2 = RecipientPhone2;
            this.RecipientSMSNotify = RecipientSMSNotify;
            this.ReferralName = ReferralName;
            this.RefundValue = RefundValue;
            this.SenderAddress = SenderAddress;
            this.SenderEmail = SenderEmail;
            this.SenderEmailNotify = SenderEmailNotify;
            this.SenderEmailNotifyAddress = SenderEmailNotifyAddress;
            this.SenderMobile = SenderMobile;
            this.SenderName = SenderName;
            this.SenderPhone = SenderPhone;
            this.SenderSMSNotify = SenderSMSNotify;
            this.ShipmentCode = ShipmentCode;
            this.ShippingComments = ShippingComments;
            this.ShippingCostsDueValue = ShippingCostsDueValue;
            this.ShippingTypeCode = ShippingTypeCode;
            this.ShippingWeightDeclared = ShippingWeightDeclared;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeExpeditionResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class ChangeExpeditionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public bool ChangeSuccesfull;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public ChangeExpeditionResponse() {
        }
        
        public ChangeExpeditionResponse(bool ChangeSuccesfull, string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp) {
            this.ChangeSuccesfull = ChangeSuccesfull;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}
