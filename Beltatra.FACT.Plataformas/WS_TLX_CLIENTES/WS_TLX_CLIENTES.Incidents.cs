namespace Beltatra.FACT.Plataformas.WS_TLX_CLIENTES
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutSpecialRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PutSpecialRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string AgencyOriginCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ClientReference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string DeliveryMaxHour;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string DeliveryMinHour;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public System.DateTime ShippingDate;
        
        public PutSpecialRequest()
        {
        }
        
        public PutSpecialRequest(string Password, string UserId, string AgencyClientCode, string AgencyOriginCode, string ClientCode, string ClientReference, string DeliveryMaxHour, string DeliveryMinHour, string Description, System.DateTime ShippingDate)
        {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.AgencyOriginCode = AgencyOriginCode;
            this.ClientCode = ClientCode;
            this.ClientReference = ClientReference;
            this.DeliveryMaxHour = DeliveryMaxHour;
            this.DeliveryMinHour = DeliveryMinHour;
            this.Description = Description;
            this.ShippingDate = ShippingDate;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutSpecialResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class PutSpecialResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ShipmentCode;
        
        public PutSpecialResponse()
        {
        }
        
        public PutSpecialResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, string ShipmentCode)
        {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ShipmentCode = ShipmentCode;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShippingIncidentActionsRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetShippingIncidentActionsRequest
    {
        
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
        
        public GetShippingIncidentActionsRequest()
        {
        }
        
        public GetShippingIncidentActionsRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode)
        {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ShippingCode = ShippingCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetShippingIncidentActionsResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetShippingIncidentActionsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public ShippingIncidentAction[] IncidentActions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetShippingIncidentActionsResponse()
        {
        }
        
        public GetShippingIncidentActionsResponse(string ErrorCode, string ErrorMessage, bool HasError, ShippingIncidentAction[] IncidentActions, System.DateTime ResponseTimestamp)
        {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.IncidentActions = IncidentActions;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutShippingIncidentActionRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class PutShippingIncidentActionRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string IncidentActionCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string IncidentActionDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string IncidentActionReasonCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ShippingCode;
        
        public PutShippingIncidentActionRequest()
        {
        }
        
        public PutShippingIncidentActionRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string IncidentActionCode, string IncidentActionDescription, string IncidentActionReasonCode, string ShippingCode)
        {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.IncidentActionCode = IncidentActionCode;
            this.IncidentActionDescription = IncidentActionDescription;
            this.IncidentActionReasonCode = IncidentActionReasonCode;
            this.ShippingCode = ShippingCode;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutShippingIncidentActionResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PutShippingIncidentActionResponse
    {
        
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
        
        public PutShippingIncidentActionResponse()
        {
        }
        
        public PutShippingIncidentActionResponse(string ErrorCode, string ErrorMessage, bool HasError, bool OperationSuccessful, System.DateTime ResponseTimestamp)
        {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperationSuccessful = OperationSuccessful;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BlockExpeditionRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class BlockExpeditionRequest
    {
        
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
        
        public BlockExpeditionRequest()
        {
        }
        
        public BlockExpeditionRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode)
        {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ShippingCode = ShippingCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BlockExpeditionResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class BlockExpeditionResponse
    {
        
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
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string SpecialExpeditionCode;
        
        public BlockExpeditionResponse()
        {
        }
        
        public BlockExpeditionResponse(string ErrorCode, string ErrorMessage, bool HasError, bool OperationSuccessful, System.DateTime ResponseTimestamp, string SpecialExpeditionCode)
        {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperationSuccessful = OperationSuccessful;
            this.ResponseTimestamp = ResponseTimestamp;
            this.SpecialExpeditionCode = SpecialExpeditionCode;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRefRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetRefRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        public GetRefRequest()
        {
        }
        
        public GetRefRequest(string Password, string UserId, string AgencyClientCode, string ClientCode)
        {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRefOperativeIncidenceInfoResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetRefOperativeIncidenceInfoResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public RefIncidenceInfo[] OperativeIncidenceInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetRefOperativeIncidenceInfoResponse()
        {
        }
        
        public GetRefOperativeIncidenceInfoResponse(string ErrorCode, string ErrorMessage, bool HasError, RefIncidenceInfo[] OperativeIncidenceInfo, System.DateTime ResponseTimestamp)
        {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperativeIncidenceInfo = OperativeIncidenceInfo;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOperativeIncidenceRulesRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetOperativeIncidenceRulesRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ActionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string IncidenceType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ShippingType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string TrafficType;
        
        public GetOperativeIncidenceRulesRequest()
        {
        }
        
        public GetOperativeIncidenceRulesRequest(string Password, string UserId, string ActionType, string AgencyClientCode, string ClientCode, string IncidenceType, string ShippingType, string TrafficType)
        {
            this.Password = Password;
            this.UserId = UserId;
            this.ActionType = ActionType;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.IncidenceType = IncidenceType;
            this.ShippingType = ShippingType;
            this.TrafficType = TrafficType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOperativeIncidenceRulesResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetOperativeIncidenceRulesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string IncidenceCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string TrafficType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public OperativeIncidenceActionRules[] OperativeIncidenceActionRules;
        
        public GetOperativeIncidenceRulesResponse()
        {
        }
        
        public GetOperativeIncidenceRulesResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, string IncidenceCode, string TrafficType, OperativeIncidenceActionRules[] OperativeIncidenceActionRules)
        {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.IncidenceCode = IncidenceCode;
            this.TrafficType = TrafficType;
            this.OperativeIncidenceActionRules = OperativeIncidenceActionRules;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutIncidenceActionRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class PutIncidenceActionRequest
    {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string IncidenceActionCode1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string IncidenceActionCode2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public ShippingAddress NewShippingAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ShippingCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ShippingComments;
        
        public PutIncidenceActionRequest()
        {
        }
        
        public PutIncidenceActionRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string IncidenceActionCode1, string IncidenceActionCode2, ShippingAddress NewShippingAddress, string ShippingCode, string ShippingComments)
        {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.IncidenceActionCode1 = IncidenceActionCode1;
            this.IncidenceActionCode2 = IncidenceActionCode2;
            this.NewShippingAddress = NewShippingAddress;
            this.ShippingCode = ShippingCode;
            this.ShippingComments = ShippingComments;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PutIncidenceActionResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class PutIncidenceActionResponse
    {
        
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
        
        public PutIncidenceActionResponse()
        {
        }
        
        public PutIncidenceActionResponse(string ErrorCode, string ErrorMessage, bool HasError, bool OperationSuccessful, System.DateTime ResponseTimestamp)
        {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.OperationSuccessful = OperationSuccessful;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRefFreightTypesResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetRefFreightTypesResponse
    {
        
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
        
        public GetRefFreightTypesResponse()
        {
        }
        
        public GetRefFreightTypesResponse(string ErrorCode, string ErrorMessage, FreightType[] FreightTypes, bool HasError, System.DateTime ResponseTimestamp)
        {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.FreightTypes = FreightTypes;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRefAdditionalServicesResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetRefAdditionalServicesResponse
    {
        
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
        
        public GetRefAdditionalServicesResponse()
        {
        }
        
        public GetRefAdditionalServicesResponse(AdditionalServiceRef[] AdditionalServices, string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp)
        {
            this.AdditionalServices = AdditionalServices;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPickUpDropOffPointsResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public partial class GetPickUpDropOffPointsResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public Pudo[] Pudos;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetPickUpDropOffPointsResponse()
        {
        }
        
        public GetPickUpDropOffPointsResponse(string ErrorCode, string ErrorMessage, bool HasError, Pudo[] Pudos, System.DateTime ResponseTimestamp)
        {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.Pudos = Pudos;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}
