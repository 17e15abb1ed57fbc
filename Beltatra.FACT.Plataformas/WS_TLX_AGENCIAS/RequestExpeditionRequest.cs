#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;
    
    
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
}

#pragma warning restore 1591
