#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeExpeditionDeliveryDateRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class ChangeExpeditionDeliveryDateRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public System.DateTime NewDeliveryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ShippingCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string TrafficType;
        
        public ChangeExpeditionDeliveryDateRequest() {
        }
        
        public ChangeExpeditionDeliveryDateRequest(string Password, string UserId, System.DateTime NewDeliveryDate, string ShippingCode, string TrafficType) {
            this.Password = Password;
            this.UserId = UserId;
            this.NewDeliveryDate = NewDeliveryDate;
            this.ShippingCode = ShippingCode;
            this.TrafficType = TrafficType;
        }
    }
}

#pragma warning restore 1591
