namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgenciaInfoRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetAgenciaInfoRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        public GetAgenciaInfoRequest() {
        }
        
        public GetAgenciaInfoRequest(string Password, string UserId, string AgencyClientCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
        }
    }
}
