#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutServiceReclaimResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class PutServiceReclaimResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool OperationSuccessful;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ReclaimReferenceCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public System.DateTime ResponseTimestamp;
        
        public PutServiceReclaimResponse() {
        }
        
        public PutServiceReclaimResponse(string ErrorCode, string ErrorMessage, bool HasError, bool OperationSuccessful, string ReclaimReferenceCode, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperationSuccessful = OperationSuccessful;
            this.ReclaimReferenceCode = ReclaimReferenceCode;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}

#pragma warning restore 1591
