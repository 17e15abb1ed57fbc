namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutRecogidaRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class PutRecogidaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.AdditionalService[] AdditionalServices;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public decimal AdvancePayment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public decimal ClientCollectionValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ClientDepartment;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ClientDocBarCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public string ClientReference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string ContactName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public System.DateTime DeliveryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public string DeliveryMaxHour;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public string DeliveryMaxHour2nd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public string DeliveryMinHour;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=13)]
        public string DeliveryMinHour2nd;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=14)]
        public bool DestinManageRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=15)]
        public System.Nullable<int> DocumentsNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=16)]
        public decimal DuaValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=17)]
        public Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.FinalActionOperation FinalActionOperation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=18)]
        public System.Nullable<bool> FinalManagement;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=19)]
        public bool HasControl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=20)]
        public decimal Height;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=21)]
        public bool IdentifyDestinRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=22)]
        public int ItemsNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=23)]
        public decimal Lenght;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=24)]
        public bool OriginManageRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=25)]
        public System.Nullable<int> PackagesNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=26)]
        public string PickupCourierComments;
        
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
        public string ReturnToType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=45)]
        public bool Saturday;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=46)]
        public string SenderAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=47)]
        public string SenderCountry;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=48)]
        public string SenderDept;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=49)]
        public string SenderEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=50)]
        public bool SenderEmailNotify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=51)]
        public string SenderMobile;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=52)]
        public string SenderName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=53)]
        public string SenderPhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=54)]
        public string SenderPostalCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=55)]
        public bool SenderSMSNotify;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=56)]
        public string SenderTown;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=57)]
        public string ShippingComments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=58)]
        public decimal ShippingCostsDueValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=59)]
        public string ShippingType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=60)]
        public decimal ShippingValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=61)]
        public string VehicleTypeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=62)]
        public decimal Weight;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=63)]
        public decimal Width;
        
        public PutRecogidaRequest() {
        }
        
        public PutRecogidaRequest(string Password, string UserId, Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, string ClientCode, decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, System.DateTime DeliveryDate, string DeliveryMaxHour, string DeliveryMaxHour2nd, string DeliveryMinHour, string DeliveryMinHour2nd, bool DestinManageRequired, System.Nullable<int> DocumentsNum, decimal DuaValue, Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.FinalActionOperation FinalActionOperation, System.Nullable<bool> FinalManagement, bool HasControl, decimal Height, bool IdentifyDestinRequired, int ItemsNum, decimal Lenght, bool OriginManageRequired, System.Nullable<int> PackagesNum, string PickupCourierComments, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, string RecipientIdentification, System.Nullable<bool> RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, string ReturnToType, bool Saturday, string SenderAddress, string SenderCountry, string SenderDept, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, string SenderTown, string ShippingComments, decimal ShippingCostsDueValue, string ShippingType, decimal ShippingValue, string VehicleTypeCode, decimal Weight, decimal Width) {
            this.Password = Password;
            this.UserId = UserId;
            this.AdditionalServices = AdditionalServices;
            this.AdvancePayment = AdvancePayment;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ClientCollectionValue = ClientCollectionValue;
            this.ClientDepartment = ClientDepartment;
            this.ClientDocBarCode = ClientDocBarCode;
            this.ClientReference = ClientReference;
            this.ContactName = ContactName;
            this.DeliveryDate = DeliveryDate;
            this.DeliveryMaxHour = DeliveryMaxHour;
            this.DeliveryMaxHour2nd = DeliveryMaxHour2nd;
            this.DeliveryMinHour = DeliveryMinHour;
            this.DeliveryMinHour2nd = DeliveryMinHour2nd;
            this.DestinManageRequired = DestinManageRequired;
            this.DocumentsNum = DocumentsNum;
            this.DuaValue = DuaValue;
            this.FinalActionOperation = FinalActionOperation;
            this.FinalManagement = FinalManagement;
            this.HasControl = HasControl;
            this.Height = Height;
            this.IdentifyDestinRequired = IdentifyDestinRequired;
            this.ItemsNum = ItemsNum;
            this.Lenght = Lenght;
            this.OriginManageRequired = OriginManageRequired;
            this.PackagesNum = PackagesNum;
            this.PickupCourierComments = PickupCourierComments;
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
            this.ReturnToType = ReturnToType;
            this.Saturday = Saturday;
            this.SenderAddress = SenderAddress;
            this.SenderCountry = SenderCountry;
            this.SenderDept = SenderDept;
            this.SenderEmail = SenderEmail;
            this.SenderEmailNotify = SenderEmailNotify;
            this.SenderMobile = SenderMobile;
            this.SenderName = SenderName;
            this.SenderPhone = SenderPhone;
            this.SenderPostalCode = SenderPostalCode;
            this.SenderSMSNotify = SenderSMSNotify;
            this.SenderTown = SenderTown;
            this.ShippingComments = ShippingComments;
            this.ShippingCostsDueValue = ShippingCostsDueValue;
            this.ShippingType = ShippingType;
            this.ShippingValue = ShippingValue;
            this.VehicleTypeCode = VehicleTypeCode;
            this.Weight = Weight;
            this.Width = Width;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutRecogidaResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class PutRecogidaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyDestinCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string AgencyOriginCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string AlbCTT;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ClientDocCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.Nullable<System.DateTime> DeliveryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string InternationShippingCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public string ReturnShippingCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public string ShipmentCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public string ShipmentRecoCode;
        
        public PutRecogidaResponse() {
        }
        
        public PutRecogidaResponse(string AgencyDestinCode, string AgencyOriginCode, string AlbCTT, string ClientDocCode, System.Nullable<System.DateTime> DeliveryDate, string ErrorCode, string ErrorMessage, bool HasError, string InternationShippingCode, System.DateTime ResponseTimestamp, string ReturnShippingCode, string ShipmentCode, string ShipmentRecoCode) {
            this.AgencyDestinCode = AgencyDestinCode;
            this.AgencyOriginCode = AgencyOriginCode;
            this.AlbCTT = AlbCTT;
            this.ClientDocCode = ClientDocCode;
            this.DeliveryDate = DeliveryDate;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.InternationShippingCode = InternationShippingCode;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ReturnShippingCode = ReturnShippingCode;
            this.ShipmentCode = ShipmentCode;
            this.ShipmentRecoCode = ShipmentRecoCode;
        }
    }
}
