#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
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
}

#pragma warning restore 1591
