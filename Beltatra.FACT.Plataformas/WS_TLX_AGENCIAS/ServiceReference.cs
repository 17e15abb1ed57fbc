namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEstadoTransitoAgeResponse", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetEstadoTransitoAgeResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public EstadoEnvio[] EstadosEnvios;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HasError;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public MobilityData MobilityInfo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public System.DateTime ResponseTimestamp;
        
        public GetEstadoTransitoAgeResponse() {
        }
        
        public GetEstadoTransitoAgeResponse(string ErrorCode, string ErrorMessage, EstadoEnvio[] EstadosEnvios, bool HasError, MobilityData MobilityInfo, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.EstadosEnvios = EstadosEnvios;
            this.HasError = HasError;
            this.MobilityInfo = MobilityInfo;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceEventsRequest", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetServiceEventsRequest {
        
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceEventsAgencyResponse", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetServiceEventsAgencyResponse {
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
        public EventosEnvioExt[] ServiceEvents;
        
        public GetServiceEventsAgencyResponse() {
        }
        
        public GetServiceEventsAgencyResponse(string ErrorCode, string ErrorMessage, bool HasError, bool IsLastBatch, System.DateTime LastRegisteredDatetime, System.DateTime ResponseTimestamp, EventosEnvioExt[] ServiceEvents) {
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTransitosByReferenceRequest", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetTransitosByReferenceRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HistoryLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string Reference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ShippingType;
        
        public GetTransitosByReferenceRequest() {
        }
        
        public GetTransitosByReferenceRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, bool HistoryLevel, string Reference, string ShippingType) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.HistoryLevel = HistoryLevel;
            this.Reference = Reference;
            this.ShippingType = ShippingType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTransitosByReferenceResponse", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetTransitosByReferenceResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string[] ShippingCode;
        
        public GetTransitosByReferenceResponse() {
        }
        
        public GetTransitosByReferenceResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, string[] ShippingCode) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ShippingCode = ShippingCode;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetManifestedShippingsRequest", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetManifestedShippingsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HistoryLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ShipmentType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ShippingDate;
        
        public GetManifestedShippingsRequest() {
        }
        
        public GetManifestedShippingsRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, bool HistoryLevel, string ShipmentType, System.DateTime ShippingDate) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.HistoryLevel = HistoryLevel;
            this.ShipmentType = ShipmentType;
            this.ShippingDate = ShippingDate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetManifestedShippingsResponse", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetManifestedShippingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string[] ShippingCodes;
        
        public GetManifestedShippingsResponse() {
        }
        
        public GetManifestedShippingsResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, string[] ShippingCodes) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ShippingCodes = ShippingCodes;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEtiquetaAgenciaRequest", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetEtiquetaAgenciaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public bool Image;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ImageName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string PrintingAgencyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ProviderLabelType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ShipmentCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ShipmentLabelType;
        
        public GetEtiquetaAgenciaRequest() {
        }
        
        public GetEtiquetaAgenciaRequest(string Password, string UserId, bool Image, string ImageName, string PrintingAgencyCode, string ProviderLabelType, string ShipmentCode, string ShipmentLabelType) {
            this.Password = Password;
            this.UserId = UserId;
            this.Image = Image;
            this.ImageName = ImageName;
            this.PrintingAgencyCode = PrintingAgencyCode;
            this.ProviderLabelType = ProviderLabelType;
            this.ShipmentCode = ShipmentCode;
            this.ShipmentLabelType = ShipmentLabelType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEtiquetaResponse", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetEtiquetaResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string[] Label;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetEtiquetaResponse() {
        }
        
        public GetEtiquetaResponse(string ErrorCode, string ErrorMessage, bool HasError, string[] Label, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.Label = Label;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEtiquetaTxtRequest", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetEtiquetaTxtRequest {
        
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
        public bool Image;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ImageName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ShipmentCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public string ShipmentLabelType;
        
        public GetEtiquetaTxtRequest() {
        }
        
        public GetEtiquetaTxtRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, bool Image, string ImageName, string ShipmentCode, string ShipmentLabelType) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ClientReference = ClientReference;
            this.HistoryLevel = HistoryLevel;
            this.Image = Image;
            this.ImageName = ImageName;
            this.ShipmentCode = ShipmentCode;
            this.ShipmentLabelType = ShipmentLabelType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEtiquetaImgRequest", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetEtiquetaImgRequest {
        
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
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEtiquetaImgResponse", WrapperNamespace="http://www.tourlineexpress.com", 
                 IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetEtiquetaImgResponse {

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
}
