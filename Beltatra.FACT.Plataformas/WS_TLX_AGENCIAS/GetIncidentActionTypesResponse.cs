#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetIncidentActionTypesResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetIncidentActionTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public IncidentActionType[] IncidentActionTypes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetIncidentActionTypesResponse() {
        }
        
        public GetIncidentActionTypesResponse(string ErrorCode, string ErrorMessage, bool HasError, IncidentActionType[] IncidentActionTypes, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.IncidentActionTypes = IncidentActionTypes;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}

#pragma warning restore 1591
