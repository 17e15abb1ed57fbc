#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_CLIENTES {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceEventsAgencyResponse", WrapperNamespace="http://www.tourlineexpress.com", 
        IsWrapped=true)]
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
        public FACT.Plataformas.WS_TLX_CLIENTES.EventosEnvioExt[] ServiceEvents;

        public GetServiceEventsAgencyResponse() {
        }

        public GetServiceEventsAgencyResponse(
                    string ErrorCode, 
                    string ErrorMessage, 
                    bool HasError, 
                    bool IsLastBatch, 
                    System.DateTime LastRegisteredDatetime, 
                    System.DateTime ResponseTimestamp, 
                    FACT.Plataformas.WS_TLX_CLIENTES.EventosEnvioExt[] ServiceEvents) {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEtiquetaAgenciaRequest", WrapperNamespace="http://www.tourlineexpress.com", 
        IsWrapped=true)]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBillingDocRequest", WrapperNamespace="http://www.tourlineexpress.com", 
        IsWrapped=true)]
    public class GetBillingDocRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ShipmentCode;

        public GetBillingDocRequest() {
        }

        public GetBillingDocRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShipmentCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ShipmentCode = ShipmentCode;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBillingDocResponse", WrapperNamespace="http://www.tourlineexpress.com", 
        IsWrapped=true)]
    public class GetBillingDocResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public byte[][] BillingDoc;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorCode;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ErrorMessage;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HasError;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;

        public GetBillingDocResponse() {
        }

        public GetBillingDocResponse(byte[][] BillingDoc, string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp) {
            this.BillingDoc = BillingDoc;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}

#pragma warning restore 1591
