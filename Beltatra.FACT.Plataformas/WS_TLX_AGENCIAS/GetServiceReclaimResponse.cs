#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServiceReclaimResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetServiceReclaimResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public ReclaimInfo ServiceReclaimInfo;
        
        public GetServiceReclaimResponse() {
        }
        
        public GetServiceReclaimResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, ReclaimInfo ServiceReclaimInfo) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ServiceReclaimInfo = ServiceReclaimInfo;
        }
    }
}

#pragma warning restore 1591
