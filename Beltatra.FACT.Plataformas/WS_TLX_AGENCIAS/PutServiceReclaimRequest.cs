#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutServiceReclaimRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class PutServiceReclaimRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ReclaimDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ReclaimTypeCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ShipmentCode;
        
        public PutServiceReclaimRequest() {
        }
        
        public PutServiceReclaimRequest(string Password, string UserId, string AgencyClientCode, string ReclaimDescription, string ReclaimTypeCode, string ShipmentCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ReclaimDescription = ReclaimDescription;
            this.ReclaimTypeCode = ReclaimTypeCode;
            this.ShipmentCode = ShipmentCode;
        }
    }
}

#pragma warning restore 1591
