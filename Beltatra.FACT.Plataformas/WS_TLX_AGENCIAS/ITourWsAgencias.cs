namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.tourlineexpress.com", ConfigurationName="WS_TLX_AGENCIAS.ITourWsAgencias")]
    public interface ITourWsAgencias {
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaInfo", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaInfoResponse")]
        GetAgenciaInfoResponse GetAgenciaInfo(GetAgenciaInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaInfo", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaInfoResponse")]
        System.Threading.Tasks.Task<GetAgenciaInfoResponse> GetAgenciaInfoAsync(GetAgenciaInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaCan", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaCanResponse")]
        GetAgenciaCanResponse GetAgenciaCan(GetAgenciaCanRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaCan", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaCanResponse")]
        System.Threading.Tasks.Task<GetAgenciaCanResponse> GetAgenciaCanAsync(GetAgenciaCanRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaFestivos", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaFestivosResponse")]
        GetAgenciaFestivosResponse GetAgenciaFestivos(GetAgenciaFestivosRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaFestivos", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetAgenciaFestivosResponse")]
        System.Threading.Tasks.Task<GetAgenciaFestivosResponse> GetAgenciaFestivosAsync(GetAgenciaFestivosRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceTypes", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceTypesResponse")]
        GetServicesResponse GetServiceTypes(GetServicesRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceTypes", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceTypesResponse")]
        System.Threading.Tasks.Task<GetServicesResponse> GetServiceTypesAsync(GetServicesRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetVehicleTypes", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetVehicleTypesResponse")]
        GetVehicleTypeResponse GetVehicleTypes(GetVehicleTypeRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetVehicleTypes", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetVehicleTypesResponse")]
        System.Threading.Tasks.Task<GetVehicleTypeResponse> GetVehicleTypesAsync(GetVehicleTypeRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoEnvio", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoEnvioResponse")]
        GetInfoEnvioResponse GetInfoEnvio(GetInfoEnvioRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoEnvio", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoEnvioResponse")]
        System.Threading.Tasks.Task<GetInfoEnvioResponse> GetInfoEnvioAsync(GetInfoEnvioRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoRecogida", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoRecogidaResponse")]
        GetInfoRecogidaExtResponse GetInfoRecogida(GetInfoRecogidaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoRecogida", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoRecogidaResponse")]
        System.Threading.Tasks.Task<GetInfoRecogidaExtResponse> GetInfoRecogidaAsync(GetInfoRecogidaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoEnvioEspecial", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoEnvioEspecialResponse")]
        GetInfoSpecialShippingResponse GetInfoEnvioEspecial(GetInfoSpecialShippingRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoEnvioEspecial", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoEnvioEspecialResponse")]
        System.Threading.Tasks.Task<GetInfoSpecialShippingResponse> GetInfoEnvioEspecialAsync(GetInfoSpecialShippingRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoShippingItems", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoShippingItemsResponse")]
        GetInfoShippingItemsResponse GetInfoShippingItems(GetInfoShippingItemsRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoShippingItems", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetInfoShippingItemsResponse")]
        System.Threading.Tasks.Task<GetInfoShippingItemsResponse> GetInfoShippingItemsAsync(GetInfoShippingItemsRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetEstado", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetEstadoResponse")]
        GetEstadoTransitoAgeResponse GetEstado(GetEstadoTransitoAgeRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetEstado", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetEstadoResponse")]
        System.Threading.Tasks.Task<GetEstadoTransitoAgeResponse> GetEstadoAsync(GetEstadoTransitoAgeRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceEvents", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceEventsResponse")]
        GetServiceEventsAgencyResponse GetServiceEvents(GetServiceEventsRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceEvents", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceEventsResponse")]
        System.Threading.Tasks.Task<GetServiceEventsAgencyResponse> GetServiceEventsAsync(GetServiceEventsRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetTransitosByReference", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetTransitosByReferenceResponse")]
        GetTransitosByReferenceResponse GetTransitosByReference(GetTransitosByReferenceRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetTransitosByReference", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetTransitosByReferenceResponse")]
        System.Threading.Tasks.Task<GetTransitosByReferenceResponse> GetTransitosByReferenceAsync(GetTransitosByReferenceRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetManifestedShippings", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetManifestedShippingsResponse")]
        GetManifestedShippingsResponse GetManifestedShippings(GetManifestedShippingsRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetManifestedShippings", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetManifestedShippingsResponse")]
        System.Threading.Tasks.Task<GetManifestedShippingsResponse> GetManifestedShippingsAsync(GetManifestedShippingsRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaTxt", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaTxtResponse")]
        GetEtiquetaResponse GetEtiquetaTxt(GetEtiquetaAgenciaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaTxt", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaTxtResponse")]
        System.Threading.Tasks.Task<GetEtiquetaResponse> GetEtiquetaTxtAsync(GetEtiquetaAgenciaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaTxtPT", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaTxtPTResponse")]
        GetEtiquetaResponse GetEtiquetaTxtPT(GetEtiquetaTxtRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaTxtPT", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaTxtPTResponse")]
        System.Threading.Tasks.Task<GetEtiquetaResponse> GetEtiquetaTxtPTAsync(GetEtiquetaTxtRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaImg", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaImgResponse")]
        GetEtiquetaImgResponse GetEtiquetaImg(GetEtiquetaImgRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaImg", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaImgResponse")]
        System.Threading.Tasks.Task<GetEtiquetaImgResponse> GetEtiquetaImgAsync(GetEtiquetaImgRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaImgPt", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaImgPtResponse")]
        GetEtiquetaImgResponse GetEtiquetaImgPt(GetEtiquetaImgRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaImgPt", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetEtiquetaImgPtResponse")]
        System.Threading.Tasks.Task<GetEtiquetaImgResponse> GetEtiquetaImgPtAsync(GetEtiquetaImgRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutExpedition", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutExpeditionResponse")]
        PutExpedicionResponse PutExpedition(PutExpeditionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutExpedition", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutExpeditionResponse")]
        System.Threading.Tasks.Task<PutExpedicionResponse> PutExpeditionAsync(PutExpeditionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutExpeditionOffline", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutExpeditionOfflineResponse")]
        PutExpedicionResponse PutExpeditionOffline(PutExpeditionOfflineRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutExpeditionOffline", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutExpeditionOfflineResponse")]
        System.Threading.Tasks.Task<PutExpedicionResponse> PutExpeditionOfflineAsync(PutExpeditionOfflineRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/ChangeExpedition", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/ChangeExpeditionResponse")]
        ChangeExpeditionResponse ChangeExpedition(ChangeExpeditionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/ChangeExpedition", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/ChangeExpeditionResponse")]
        System.Threading.Tasks.Task<ChangeExpeditionResponse> ChangeExpeditionAsync(ChangeExpeditionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutRecogida", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutRecogidaResponse")]
        PutRecogidaResponse PutRecogida(PutRecogidaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutRecogida", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutRecogidaResponse")]
        System.Threading.Tasks.Task<PutRecogidaResponse> PutRecogidaAsync(PutRecogidaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutRecogidaOffline", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutRecogidaOfflineResponse")]
        PutRecogidaResponse PutRecogidaOffline(PutRecogidaAgenciaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutRecogidaOffline", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutRecogidaOfflineResponse")]
        System.Threading.Tasks.Task<PutRecogidaResponse> PutRecogidaOfflineAsync(PutRecogidaAgenciaRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutSpecial", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutSpecialResponse")]
        PutSpecialResponse PutSpecial(PutSpecialRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutSpecial", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutSpecialResponse")]
        System.Threading.Tasks.Task<PutSpecialResponse> PutSpecialAsync(PutSpecialRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/AnulExpedition", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/AnulExpeditionResponse")]
        AnulExpeditionResponse AnulExpedition(AnulExpeditionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/AnulExpedition", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/AnulExpeditionResponse")]
        System.Threading.Tasks.Task<AnulExpeditionResponse> AnulExpeditionAsync(AnulExpeditionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetShippingIncidentActions", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetShippingIncidentActionsResponse")]
        GetShippingIncidentActionsResponse GetShippingIncidentActions(GetShippingIncidentActionsRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetShippingIncidentActions", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetShippingIncidentActionsResponse")]
        System.Threading.Tasks.Task<GetShippingIncidentActionsResponse> GetShippingIncidentActionsAsync(GetShippingIncidentActionsRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutShippingIncidentAction", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutShippingIncidentActionResponse")]
        PutShippingIncidentActionResponse PutShippingIncidentAction(PutShippingIncidentActionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutShippingIncidentAction", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutShippingIncidentActionResponse")]
        System.Threading.Tasks.Task<PutShippingIncidentActionResponse> PutShippingIncidentActionAsync(PutShippingIncidentActionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/RegisterClient", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/RegisterClientResponse")]
        RegisterAgencyClientResponse RegisterClient(RegisterAgencyClientRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/RegisterClient", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/RegisterClientResponse")]
        System.Threading.Tasks.Task<RegisterAgencyClientResponse> RegisterClientAsync(RegisterAgencyClientRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/RegisterShippingAddress", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/RegisterShippingAddressResponse")]
        RegisterShippingAddressResponse RegisterShippingAddress(RegisterShippingAddressRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/RegisterShippingAddress", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/RegisterShippingAddressResponse")]
        System.Threading.Tasks.Task<RegisterShippingAddressResponse> RegisterShippingAddressAsync(RegisterShippingAddressRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/RegisterDebitDisagreement", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/RegisterDebitDisagreementResponse")]
        RegisterDebitDisagreementResponse RegisterDebitDisagreement(RegisterDebitDisagreementRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/RegisterDebitDisagreement", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/RegisterDebitDisagreementResponse")]
        System.Threading.Tasks.Task<RegisterDebitDisagreementResponse> RegisterDebitDisagreementAsync(RegisterDebitDisagreementRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetDisagreementDniResolution", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetDisagreementDniResolutionResponse")]
        GetDisagreementResolutionResponse GetDisagreementDniResolution(GetDisagreementResolutionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetDisagreementDniResolution", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetDisagreementDniResolutionResponse")]
        System.Threading.Tasks.Task<GetDisagreementResolutionResponse> GetDisagreementDniResolutionAsync(GetDisagreementResolutionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/ValidateIdDocument", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/ValidateIdDocumentResponse")]
        ValidateIdDocumentResponse ValidateIdDocument(ValidateIdDocumentRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/ValidateIdDocument", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/ValidateIdDocumentResponse")]
        System.Threading.Tasks.Task<ValidateIdDocumentResponse> ValidateIdDocumentAsync(ValidateIdDocumentRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/ShippingMonetaryModify", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/ShippingMonetaryModifyResponse")]
        OperationSimpleIntegerResponse ShippingMonetaryModify(ShippingMonetaryModifyRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/ShippingMonetaryModify", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/ShippingMonetaryModifyResponse")]
        System.Threading.Tasks.Task<OperationSimpleIntegerResponse> ShippingMonetaryModifyAsync(ShippingMonetaryModifyRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetRefFreightTypes", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetRefFreightTypesResponse")]
        GetRefFreightTypesResponse GetRefFreightTypes(GetRefRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetRefFreightTypes", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetRefFreightTypesResponse")]
        System.Threading.Tasks.Task<GetRefFreightTypesResponse> GetRefFreightTypesAsync(GetRefRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetRefAdditionalServices", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetRefAdditionalServicesResponse")]
        GetRefAdditionalServicesResponse GetRefAdditionalServices(GetRefRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetRefAdditionalServices", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetRefAdditionalServicesResponse")]
        System.Threading.Tasks.Task<GetRefAdditionalServicesResponse> GetRefAdditionalServicesAsync(GetRefRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetRefReclaimTypes", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetRefReclaimTypesResponse")]
        GetRefReclaimTypesResponse GetRefReclaimTypes(GetRefRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetRefReclaimTypes", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetRefReclaimTypesResponse")]
        System.Threading.Tasks.Task<GetRefReclaimTypesResponse> GetRefReclaimTypesAsync(GetRefRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceReclaim", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceReclaimResponse")]
        GetServiceReclaimResponse GetServiceReclaim(GetServiceReclaimRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceReclaim", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetServiceReclaimResponse")]
        System.Threading.Tasks.Task<GetServiceReclaimResponse> GetServiceReclaimAsync(GetServiceReclaimRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutServiceReclaim", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutServiceReclaimResponse")]
        PutServiceReclaimResponse PutServiceReclaim(PutServiceReclaimRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/PutServiceReclaim", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/PutServiceReclaimResponse")]
        System.Threading.Tasks.Task<PutServiceReclaimResponse> PutServiceReclaimAsync(PutServiceReclaimRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/ChangeExpeditionDeliveryDate", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/ChangeExpeditionDeliveryDateResponse")]
        ChangeExpeditionDeliveryDateResponse ChangeExpeditionDeliveryDate(ChangeExpeditionDeliveryDateRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/ChangeExpeditionDeliveryDate", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/ChangeExpeditionDeliveryDateResponse")]
        System.Threading.Tasks.Task<ChangeExpeditionDeliveryDateResponse> ChangeExpeditionDeliveryDateAsync(ChangeExpeditionDeliveryDateRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetPickUpDropOffPoints", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetPickUpDropOffPointsResponse")]
        GetPickUpDropOffPointsResponse GetPickUpDropOffPoints(GetRefRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetPickUpDropOffPoints", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetPickUpDropOffPointsResponse")]
        System.Threading.Tasks.Task<GetPickUpDropOffPointsResponse> GetPickUpDropOffPointsAsync(GetRefRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetShippingTracking", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetShippingTrackingResponse")]
        GetShippingTrackingResponse GetShippingTracking(GetShippingTrackingRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetShippingTracking", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetShippingTrackingResponse")]
        System.Threading.Tasks.Task<GetShippingTrackingResponse> GetShippingTrackingAsync(GetShippingTrackingRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetReportShipping", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetReportShippingResponse")]
        GetReportShippingResponse GetReportShipping(GetReportShippingRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetReportShipping", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetReportShippingResponse")]
        System.Threading.Tasks.Task<GetReportShippingResponse> GetReportShippingAsync(GetReportShippingRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/RequestExpedition", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/RequestExpeditionResponse")]
        RequestExpeditionResponse RequestExpedition(RequestExpeditionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/RequestExpedition", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/RequestExpeditionResponse")]
        System.Threading.Tasks.Task<RequestExpeditionResponse> RequestExpeditionAsync(RequestExpeditionRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetIncidentActionTypes", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetIncidentActionTypesResponse")]
        GetIncidentActionTypesResponse GetIncidentActionTypes(GetRefRequest request);
        
        // CODEGEN: Generating message contract since the operation has multiple return values.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/ITourWsAgencias/GetIncidentActionTypes", ReplyAction="http://www.tourlineexpress.com/ITourWsAgencias/GetIncidentActionTypesResponse")]
        System.Threading.Tasks.Task<GetIncidentActionTypesResponse> GetIncidentActionTypesAsync(GetRefRequest request);
    }
}
