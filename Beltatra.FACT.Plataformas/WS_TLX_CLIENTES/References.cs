namespace Beltatra.FACT.Plataformas.WS_TLX_CLIENTES {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVehicleTypeRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetVehicleTypeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        public GetVehicleTypeRequest() {
        }
        
        public GetVehicleTypeRequest(string Password, string UserId, string AgencyClientCode, string ClientCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVehicleTypeResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetVehicleTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public Vehicle[] Vehicles;
        
        public GetVehicleTypeResponse() {
        }
        
        public GetVehicleTypeResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, Vehicle[] Vehicles) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.Vehicles = Vehicles;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgenciaFestivosRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAgenciaFestivosRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public System.DateTime HolidayStartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public System.DateTime HolidayEndDate;
        
        public GetAgenciaFestivosRequest() {
        }
        
        public GetAgenciaFestivosRequest(string Password, string UserId, string AgencyCode, System.DateTime HolidayStartDate, System.DateTime HolidayEndDate) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyCode = AgencyCode;
            this.HolidayStartDate = HolidayStartDate;
            this.HolidayEndDate = HolidayEndDate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgenciaFestivosResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetAgenciaFestivosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public Holiday[] Holidays;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetAgenciaFestivosResponse() {
        }
        
        public GetAgenciaFestivosResponse(string ErrorCode, string ErrorMessage, bool HasError, Holiday[] Holidays, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.Holidays = Holidays;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutExpeditionOfflineRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class PutExpeditionOfflineRequest {
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEtiquetaImgRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEtiquetaImgRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ClientReference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HistoryLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ImageFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string LabelFormat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ShipmentCode;
        
        public GetEtiquetaImgRequest() {
        }
        
        public GetEtiquetaImgRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ImageFormat, string LabelFormat, string ShipmentCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ClientReference = ClientReference;
            this.HistoryLevel = HistoryLevel;
            this.ImageFormat = ImageFormat;
            this.LabelFormat = LabelFormat;
            this.ShipmentCode = ShipmentCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEtiquetaImgResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetEtiquetaImgResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public byte[][] Label;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetEtiquetaImgResponse() {
        }
        
        public GetEtiquetaImgResponse(string ErrorCode, string ErrorMessage, bool HasError, byte[][] Label, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.Label = Label;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceEventsRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetServiceEventsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public System.DateTime StartEventDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string TrafficType;
        
        public GetServiceEventsRequest() {
        }
        
        public GetServiceEventsRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, System.DateTime StartEventDate, string TrafficType) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.StartEventDate = StartEventDate;
            this.TrafficType = TrafficType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceEventsResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetServiceEventsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool IsLastBatch;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime LastRegisteredDatetime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public EventosEnvio[] ServiceEvents;
        
        public GetServiceEventsResponse() {
        }
        
        public GetServiceEventsResponse(string ErrorCode, string ErrorMessage, bool HasError, bool IsLastBatch, System.DateTime LastRegisteredDatetime, System.DateTime ResponseTimestamp, EventosEnvio[] ServiceEvents) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.IsLastBatch = IsLastBatch;
            this.LastRegisteredDatetime = LastRegisteredDatetime;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ServiceEvents = ServiceEvents;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInfoShippingItemsRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetInfoShippingItemsRequest {
        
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
        
        public GetInfoShippingItemsRequest() {
        }
        
        public GetInfoShippingItemsRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ShippingCode = ShippingCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInfoShippingItemsResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetInfoShippingItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public ShippingItem[] ShippingItemsInfo;
        
        public GetInfoShippingItemsResponse() {
        }
        
        public GetInfoShippingItemsResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, ShippingItem[] ShippingItemsInfo) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ShippingItemsInfo = ShippingItemsInfo;
        }
    }
}
