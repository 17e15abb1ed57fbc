#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="RegisterAgencyClientResponse", IsWrapped=true)]
    public class RegisterAgencyClientResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public int OperationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string RegisteredClientName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public System.DateTime ResponseTimestamp;
        
        public RegisterAgencyClientResponse() {
        }
        
        public RegisterAgencyClientResponse(string ErrorCode, string ErrorMessage, bool HasError, int OperationResult, string RegisteredClientName, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperationResult = OperationResult;
            this.RegisteredClientName = RegisteredClientName;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="RegisterShippingAddressRequest", IsWrapped=true)]
    public class RegisterShippingAddressRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ContactName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string DestinPostalCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string RecipientAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string RecipientName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string RecipientPhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public string RecipientPhone2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string RecipientTown;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public string ReferralName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public string ShippingCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public string ShippingComments;
        
        public RegisterShippingAddressRequest() {
        }
        
        public RegisterShippingAddressRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ContactName, string DestinPostalCode, string RecipientAddress, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientTown, string ReferralName, string ShippingCode, string ShippingComments) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ContactName = ContactName;
            this.DestinPostalCode = DestinPostalCode;
            this.RecipientAddress = RecipientAddress;
            this.RecipientName = RecipientName;
            this.RecipientPhone = RecipientPhone;
            this.RecipientPhone2 = RecipientPhone2;
            this.RecipientTown = RecipientTown;
            this.ReferralName = ReferralName;
            this.ShippingCode = ShippingCode;
            this.ShippingComments = ShippingComments;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="RegisterShippingAddressResponse", IsWrapped=true)]
    public class RegisterShippingAddressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public int OperationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public RegisterShippingAddressResponse() {
        }
        
        public RegisterShippingAddressResponse(string ErrorCode, string ErrorMessage, bool HasError, int OperationResult, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperationResult = OperationResult;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="RegisterDebitDisagreementRequest", IsWrapped=true)]
    public class RegisterDebitDisagreementRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string DebitCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string DebitDisagreementComments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ShippingCode;
        
        public RegisterDebitDisagreementRequest() {
        }
        
        public RegisterDebitDisagreementRequest(string Password, string UserId, string AgencyCode, string DebitCode, string DebitDisagreementComments, string ShippingCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyCode = AgencyCode;
            this.DebitCode = DebitCode;
            this.DebitDisagreementComments = DebitDisagreementComments;
            this.ShippingCode = ShippingCode;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="RegisterDebitDisagreementResponse", IsWrapped=true)]
    public class RegisterDebitDisagreementResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public int OperationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public RegisterDebitDisagreementResponse() {
        }
        
        public RegisterDebitDisagreementResponse(string ErrorCode, string ErrorMessage, bool HasError, int OperationResult, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperationResult = OperationResult;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="GetDisagreementResolutionRequest", IsWrapped=true)]
    public class GetDisagreementResolutionRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string DebitCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ShippingCode;
        
        public GetDisagreementResolutionRequest() {
        }
        
        public GetDisagreementResolutionRequest(string Password, string UserId, string AgencyCode, string DebitCode, string ShippingCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyCode = AgencyCode;
            this.DebitCode = DebitCode;
            this.ShippingCode = ShippingCode;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="GetDisagreementResolutionResponse", IsWrapped=true)]
    public class GetDisagreementResolutionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string DebitCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string DebitType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string DisputedComments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.Nullable<System.DateTime> DisputedDatetime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string DisputedUserCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string DisputedUserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string DniDecisionComments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public System.Nullable<System.DateTime> DniDecisionDatetime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public System.Nullable<bool> IsChargeApplicable;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public System.Nullable<bool> IsDisputed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=13)]
        public bool IsNulled;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=14)]
        public string NulledComments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=15)]
        public System.Nullable<System.DateTime> NulledDatetime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=16)]
        public System.DateTime ResponseTimestamp;
        
        public GetDisagreementResolutionResponse() {
        }
        
        public GetDisagreementResolutionResponse(string DebitCode, string DebitType, string DisputedComments, System.Nullable<System.DateTime> DisputedDatetime, string DisputedUserCode, string DisputedUserName, string DniDecisionComments, System.Nullable<System.DateTime> DniDecisionDatetime, string ErrorCode, string ErrorMessage, bool HasError, System.Nullable<bool> IsChargeApplicable, System.Nullable<bool> IsDisputed, bool IsNulled, string NulledComments, System.Nullable<System.DateTime> NulledDatetime, System.DateTime ResponseTimestamp) {
            this.DebitCode = DebitCode;
            this.DebitType = DebitType;
            this.DisputedComments = DisputedComments;
            this.DisputedDatetime = DisputedDatetime;
            this.DisputedUserCode = DisputedUserCode;
            this.DisputedUserName = DisputedUserName;
            this.DniDecisionComments = DniDecisionComments;
            this.DniDecisionDatetime = DniDecisionDatetime;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.IsChargeApplicable = IsChargeApplicable;
            this.IsDisputed = IsDisputed;
            this.IsNulled = IsNulled;
            this.NulledComments = NulledComments;
            this.NulledDatetime = NulledDatetime;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="ValidateIdDocumentRequest", IsWrapped=true)]
    public class ValidateIdDocumentRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public bool IsDocumentValid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ShippingCode;
        
        public ValidateIdDocumentRequest() {
        }
        
        public ValidateIdDocumentRequest(string Password, string UserId, string AgencyCode, bool IsDocumentValid, string ShippingCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyCode = AgencyCode;
            this.IsDocumentValid = IsDocumentValid;
            this.ShippingCode = ShippingCode;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="ValidateIdDocumentResponse", IsWrapped=true)]
    public class ValidateIdDocumentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool OperationSuccessful;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public ValidateIdDocumentResponse() {
        }
        
        public ValidateIdDocumentResponse(string ErrorCode, string ErrorMessage, bool HasError, bool OperationSuccessful, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperationSuccessful = OperationSuccessful;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="ShippingMonetaryModifyRequest", IsWrapped=true)]
    public class ShippingMonetaryModifyRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public System.Nullable<decimal> ClientCollectionValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ClientDepartmentCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ModifyReasonDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public System.Nullable<decimal> RefundValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ShippingCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public System.Nullable<decimal> ShippingCostsValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public System.Nullable<bool> TransferShippingCostsToClient;
        
        public ShippingMonetaryModifyRequest() {
        }
        
        public ShippingMonetaryModifyRequest(string Password, string UserId, string AgencyCode, string ClientCode, System.Nullable<decimal> ClientCollectionValue, string ClientDepartmentCode, string ModifyReasonDescription, System.Nullable<decimal> RefundValue, string ShippingCode, System.Nullable<decimal> ShippingCostsValue, System.Nullable<bool> TransferShippingCostsToClient) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyCode = AgencyCode;
            this.ClientCode = ClientCode;
            this.ClientCollectionValue = ClientCollectionValue;
            this.ClientDepartmentCode = ClientDepartmentCode;
            this.ModifyReasonDescription = ModifyReasonDescription;
            this.RefundValue = RefundValue;
            this.ShippingCode = ShippingCode;
            this.ShippingCostsValue = ShippingCostsValue;
            this.TransferShippingCostsToClient = TransferShippingCostsToClient;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="OperationSimpleIntegerResponse", IsWrapped=true)]
    public class OperationSimpleIntegerResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public int OperationResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public OperationSimpleIntegerResponse() {
        }
        
        public OperationSimpleIntegerResponse(string ErrorCode, string ErrorMessage, bool HasError, int OperationResult, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperationResult = OperationResult;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="GetRefRequest", IsWrapped=true)]
    public class GetRefRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        public GetRefRequest() {
        }
        
        public GetRefRequest(string Password, string UserId, string AgencyClientCode, string ClientCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="GetRefFreightTypesResponse", IsWrapped=true)]
    public class GetRefFreightTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public FreightType[] FreightTypes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetRefFreightTypesResponse() {
        }
        
        public GetRefFreightTypesResponse(string ErrorCode, string ErrorMessage, FreightType[] FreightTypes, bool HasError, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.FreightTypes = FreightTypes;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="GetRefAdditionalServicesResponse", IsWrapped=true)]
    public class GetRefAdditionalServicesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public AdditionalServiceRef[] AdditionalServices;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetRefAdditionalServicesResponse() {
        }
        
        public GetRefAdditionalServicesResponse(AdditionalServiceRef[] AdditionalServices, string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp) {
            this.AdditionalServices = AdditionalServices;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="GetRefReclaimTypesResponse", IsWrapped=true)]
    public class GetRefReclaimTypesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public ReclaimType[] ReclaimTypes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetRefReclaimTypesResponse() {
        }
        
        public GetRefReclaimTypesResponse(string ErrorCode, string ErrorMessage, bool HasError, ReclaimType[] ReclaimTypes, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ReclaimTypes = ReclaimTypes;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperNamespace="http://www.tourlineexpress.com", WrapperName="GetServiceReclaimRequest", IsWrapped=true)]
    public class GetServiceReclaimRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ShipmentCode;
        
        public GetServiceReclaimRequest() {
        }
        
        public GetServiceReclaimRequest(string Password, string UserId, string AgencyClientCode, string ShipmentCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ShipmentCode = ShipmentCode;
        }
    }
}

#pragma warning restore 1591
