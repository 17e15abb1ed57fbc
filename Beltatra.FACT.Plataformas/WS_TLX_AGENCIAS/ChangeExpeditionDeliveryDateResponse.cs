#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeExpeditionDeliveryDateResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class ChangeExpeditionDeliveryDateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public bool ChangeSuccesfull;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime NewDeliveryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public System.DateTime ResponseTimestamp;
        
        public ChangeExpeditionDeliveryDateResponse() {
        }
        
        public ChangeExpeditionDeliveryDateResponse(bool ChangeSuccesfull, string ErrorCode, string ErrorMessage, bool HasError, System.DateTime NewDeliveryDate, System.DateTime ResponseTimestamp) {
            this.ChangeSuccesfull = ChangeSuccesfull;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.NewDeliveryDate = NewDeliveryDate;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}

#pragma warning restore 1591
