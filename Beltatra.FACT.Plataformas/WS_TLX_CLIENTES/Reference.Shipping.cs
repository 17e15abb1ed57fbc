namespace Beltatra.FACT.Plataformas.WS_TLX_CLIENTES {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShippingDueCostsRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetShippingDueCostsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.AdditionalService[] AdditionalServices;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string AgencyDestinCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string AgencyOriginCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public decimal AntecipationValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public decimal ClientCollectionValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public decimal ClientDeclaredValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string ClientReference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public string CommodityType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public string CustomsCostType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public string DepartmentCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public string DestinCountryCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=13)]
        public string DestinPostalCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=14)]
        public string DestinTownName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=15)]
        public System.Nullable<int> DocumentCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=16)]
        public decimal DuaValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=17)]
        public string FinalActionCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=18)]
        public string FinalActionOperator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=19)]
        public string FinalActionValue1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=20)]
        public string FinalActionValue2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=21)]
        public System.Nullable<bool> HasCheckIdentification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=22)]
        public System.Nullable<bool> HasControl;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=23)]
        public System.Nullable<bool> HasFinalManagement;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=24)]
        public System.Nullable<bool> HasReturn;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=25)]
        public System.Nullable<decimal> HeightDeclared;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=26)]
        public System.Nullable<bool> IsClientPodScanNeeded;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=27)]
        public System.Nullable<bool> IsManagedDestin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=28)]
        public System.Nullable<bool> IsManagedOrigin;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=29)]
        public System.Nullable<bool> IsRecipientEmailNotified;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=30)]
        public System.Nullable<bool> IsRecipientSmsNotified;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=31)]
        public System.Nullable<bool> IsSaturdayDelivery;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=32)]
        public System.Nullable<bool> IsSenderEmailNotified;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=33)]
        public System.Nullable<bool> IsSenderSmsNotified;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=34)]
        public System.Nullable<int> ItemCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=35)]
        public System.Nullable<decimal> LengthDeclared;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=36)]
        public string OriginCountryCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=37)]
        public string OriginPostalCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=38)]
        public string OriginTownName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=39)]
        public System.Nullable<int> PackageCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=40)]
        public string RecipientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=41)]
        public string RecipientAddress2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=42)]
        public string RecipientEmailNotifyAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=43)]
        public decimal RefundValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=44)]
        public string SenderAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=45)]
        public string SenderAddress2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=46)]
        public string SenderDept;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=47)]
        public string SenderEmailNotifyAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=48)]
        public string ShippingDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=49)]
        public string ShippingType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=50)]
        public string TrafficType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=51)]
        public System.Nullable<decimal> WeightDeclared;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=52)]
        public System.Nullable<decimal> WidthDeclared;
        
        public GetShippingDueCostsRequest() {
        }
        
        public GetShippingDueCostsRequest(string Password, string UserId, Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.AdditionalService[] AdditionalServices, string AgencyClientCode, string AgencyDestinCode, string AgencyOriginCode, decimal AntecipationValue, string ClientCode, decimal ClientCollectionValue, decimal ClientDeclaredValue, string ClientReference, string CommodityType, string CustomsCostType, string DepartmentCode, string DestinCountryCode, string DestinPostalCode, string DestinTownName, System.Nullable<int> DocumentCount, decimal DuaValue, string FinalActionCode, string FinalActionOperator, string FinalActionValue1, string FinalActionValue2, System.Nullable<bool> HasCheckIdentification, System.Nullable<bool> HasControl, System.Nullable<bool> HasFinalManagement, System.Nullable<bool> HasReturn, System.Nullable<decimal> HeightDeclared, System.Nullable<bool> IsClientPodScanNeeded, System.Nullable<bool> IsManagedDestin, System.Nullable<bool> IsManagedOrigin, System.Nullable<bool> IsRecipientEmailNotified, System.Nullable<bool> IsRecipientSmsNotified, System.Nullable<bool> IsSaturdayDelivery, System.Nullable<bool> IsSenderEmailNotified, System.Nullable<bool> IsSenderSmsNotified, System.Nullable<int> ItemCount, System.Nullable<decimal> LengthDeclared, string OriginCountryCode, string OriginPostalCode, string OriginTownName, System.Nullable<int> PackageCount, string RecipientAddress, string RecipientAddress2, string RecipientEmailNotifyAddress, decimal RefundValue, string SenderAddress, string SenderAddress2, string SenderDept, string SenderEmailNotifyAddress, string ShippingDate, string ShippingType, string TrafficType, System.Nullable<decimal> WeightDeclared, System.Nullable<decimal> WidthDeclared) {
            this.Password = Password;
            this.UserId = UserId;
            this.AdditionalServices = AdditionalServices;
            this.AgencyClientCode = AgencyClientCode;
            this.AgencyDestinCode = AgencyDestinCode;
            this.AgencyOriginCode = AgencyOriginCode;
            this.AntecipationValue = AntecipationValue;
            this.ClientCode = ClientCode;
            this.ClientCollectionValue = ClientCollectionValue;
            this.ClientDeclaredValue = ClientDeclaredValue;
            this.ClientReference = ClientReference;
            this.CommodityType = CommodityType;
            this.CustomsCostType = CustomsCostType;
            this.DepartmentCode = DepartmentCode;
            this.DestinCountryCode = DestinCountryCode;
            this.DestinPostalCode = DestinPostalCode;
            this.DestinTownName = DestinTownName;
            this.DocumentCount = DocumentCount;
            this.DuaValue = DuaValue;
            this.FinalActionCode = FinalActionCode;
            this.FinalActionOperator = FinalActionOperator;
            this.FinalActionValue1 = FinalActionValue1;
            this.FinalActionValue2 = FinalActionValue2;
            this.HasCheckIdentification = HasCheckIdentification;
            this.HasControl = HasControl;
            this.HasFinalManagement = HasFinalManagement;
            this.HasReturn = HasReturn;
            this.HeightDeclared = HeightDeclared;
            this.IsClientPodScanNeeded = IsClientPodScanNeeded;
            this.IsManagedDestin = IsManagedDestin;
            this.IsManagedOrigin = IsManagedOrigin;
            this.IsRecipientEmailNotified = IsRecipientEmailNotified;
            this.IsRecipientSmsNotified = IsRecipientSmsNotified;
            this.IsSaturdayDelivery = IsSaturdayDelivery;
            this.IsSenderEmailNotified = IsSenderEmailNotified;
            this.IsSenderSmsNotified = IsSenderSmsNotified;
            this.ItemCount = ItemCount;
            this.LengthDeclared = LengthDeclared;
            this.OriginCountryCode = OriginCountryCode;
            this.OriginPostalCode = OriginPostalCode;
            this.OriginTownName = OriginTownName;
            this.PackageCount = PackageCount;
            this.RecipientAddress = RecipientAddress;
            this.RecipientAddress2 = RecipientAddress2;
            this.RecipientEmailNotifyAddress = RecipientEmailNotifyAddress;
            this.RefundValue = RefundValue;
            this.SenderAddress = SenderAddress;
            this.SenderAddress2 = SenderAddress2;
            this.SenderDept = SenderDept;
            this.SenderEmailNotifyAddress = SenderEmailNotifyAddress;
            this.ShippingDate = ShippingDate;
            this.ShippingType = ShippingType;
            this.TrafficType = TrafficType;
            this.WeightDeclared = WeightDeclared;
            this.WidthDeclared = WidthDeclared;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShippingDueCostsResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetShippingDueCostsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public decimal ShippingCostsDueValue;
        
        public GetShippingDueCostsResponse() {
        }
        
        public GetShippingDueCostsResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, decimal ShippingCostsDueValue) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ShippingCostsDueValue = ShippingCostsDueValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShippingTrackingRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetShippingTrackingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ShippingCode;
        
        public GetShippingTrackingRequest() {
        }
        
        public GetShippingTrackingRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ShippingCode = ShippingCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShippingTrackingResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetShippingTrackingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.ItemTrack[] ShippingTrack;
        
        public GetShippingTrackingResponse() {
        }
        
        public GetShippingTrackingResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.ItemTrack[] ShippingTrack) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ShippingTrack = ShippingTrack;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportShippingRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetReportShippingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string DocumentKindCode;
        
        public GetReportShippingRequest() {
        }
        
        public GetReportShippingRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string DocumentKindCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.DocumentKindCode = DocumentKindCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportShippingResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetReportShippingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.Document[] Documents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetReportShippingResponse() {
        }
        
        public GetReportShippingResponse(Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.Document[] Documents, string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp) {
            this.Documents = Documents;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RequestExpeditionRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class RequestExpeditionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string DepartmentCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime DeliveryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string HourMinuteMin1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string HourMinuteMax1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string MessageText;
        
        public RequestExpeditionRequest() {
        }
        
        public RequestExpeditionRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string DepartmentCode, System.DateTime DeliveryDate, string HourMinuteMin1, string HourMinuteMax1, string MessageText) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.DepartmentCode = DepartmentCode;
            this.DeliveryDate = DeliveryDate;
            this.HourMinuteMin1 = HourMinuteMin1;
            this.HourMinuteMax1 = HourMinuteMax1;
            this.MessageText = MessageText;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RequestExpeditionResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class RequestExpeditionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ShippingCode;
        
        public RequestExpeditionResponse() {
        }
        
        public RequestExpeditionResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, string ShippingCode) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ShippingCode = ShippingCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterAgencyClientRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class RegisterAgencyClientRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool CopyPermissionsFromClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string RegisteringClientCode;
        
        public RegisterAgencyClientRequest() {
        }
        
        public RegisterAgencyClientRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, bool CopyPermissionsFromClientCode, string RegisteringClientCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.CopyPermissionsFromClientCode = CopyPermissionsFromClientCode;
            this.RegisteringClientCode = RegisteringClientCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterAgencyClientResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class RegisterAgencyClientResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public int OperationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string RegisteredClientName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public System.DateTime ResponseTimestamp;
        
        public RegisterAgencyClientResponse() {
        }
        
        public RegisterAgencyClientResponse(string ErrorCode, string ErrorMessage, bool HasError, int OperationResult, string RegisteredClientName, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperationResult = OperationResult;
            this.RegisteredClientName = RegisteredClientName;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterShippingAddressRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class RegisterShippingAddressRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ContactName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string DestinPostalCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string RecipientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string RecipientName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string RecipientPhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public string RecipientPhone2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string RecipientTown;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public string ReferralName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public string ShippingCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public string ShippingComments;
        
        public RegisterShippingAddressRequest() {
        }
        
        public RegisterShippingAddressRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ContactName, string DestinPostalCode, string RecipientAddress, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientTown, string ReferralName, string ShippingCode, string ShippingComments) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ContactName = ContactName;
            this.DestinPostalCode = DestinPostalCode;
            this.RecipientAddress = RecipientAddress;
            this.RecipientName = RecipientName;
            this.RecipientPhone = RecipientPhone;
            this.RecipientPhone2 = RecipientPhone2;
            this.RecipientTown = RecipientTown;
            this.ReferralName = ReferralName;
            this.ShippingCode = ShippingCode;
            this.ShippingComments = ShippingComments;
        }
    }
}
