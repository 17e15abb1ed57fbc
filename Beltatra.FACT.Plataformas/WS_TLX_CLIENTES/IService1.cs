namespace Beltatra.FACT.Plataformas.WS_TLX_CLIENTES {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WS_TLX_CLIENTES.IService1", Namespace="http://www.tourlineexpress.com")]
    public interface IService1 {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetAgenciaInfo", ReplyAction="http://www.tourlineexpress.com/IService1/GetAgenciaInfoResponse")]
        GetAgenciaInfoResponse GetAgenciaInfo(GetAgenciaInfoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetAgenciaInfo", ReplyAction="http://www.tourlineexpress.com/IService1/GetAgenciaInfoResponse")]
        System.Threading.Tasks.Task<GetAgenciaInfoResponse> GetAgenciaInfoAsync(GetAgenciaInfoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetAgenciaCan", ReplyAction="http://www.tourlineexpress.com/IService1/GetAgenciaCanResponse")]
        GetAgenciaCanResponse GetAgenciaCan(GetAgenciaCanRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetAgenciaCan", ReplyAction="http://www.tourlineexpress.com/IService1/GetAgenciaCanResponse")]
        System.Threading.Tasks.Task<GetAgenciaCanResponse> GetAgenciaCanAsync(GetAgenciaCanRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetInfoEnvio", ReplyAction="http://www.tourlineexpress.com/IService1/GetInfoEnvioResponse")]
        GetInfoEnvioResponse GetInfoEnvio(GetInfoEnvioRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetInfoEnvio", ReplyAction="http://www.tourlineexpress.com/IService1/GetInfoEnvioResponse")]
        System.Threading.Tasks.Task<GetInfoEnvioResponse> GetInfoEnvioAsync(GetInfoEnvioRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEstado", ReplyAction="http://www.tourlineexpress.com/IService1/GetEstadoResponse")]
        GetEstadoTransitoResponse GetEstado(GetEstadoTransitoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEstado", ReplyAction="http://www.tourlineexpress.com/IService1/GetEstadoResponse")]
        System.Threading.Tasks.Task<GetEstadoTransitoResponse> GetEstadoAsync(GetEstadoTransitoRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetInfoRecogida", ReplyAction="http://www.tourlineexpress.com/IService1/GetInfoRecogidaResponse")]
        GetInfoRecogidaResponse GetInfoRecogida(GetInfoRecogidaRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetInfoRecogida", ReplyAction="http://www.tourlineexpress.com/IService1/GetInfoRecogidaResponse")]
        System.Threading.Tasks.Task<GetInfoRecogidaResponse> GetInfoRecogidaAsync(GetInfoRecogidaRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetTransitosByReference", ReplyAction="http://www.tourlineexpress.com/IService1/GetTransitosByReferenceResponse")]
        GetTransitosByReferenceResponse GetTransitosByReference(GetTransitosByReferenceRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetTransitosByReference", ReplyAction="http://www.tourlineexpress.com/IService1/GetTransitosByReferenceResponse")]
        System.Threading.Tasks.Task<GetTransitosByReferenceResponse> GetTransitosByReferenceAsync(GetTransitosByReferenceRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/ChangeExpedition", ReplyAction="http://www.tourlineexpress.com/IService1/ChangeExpeditionResponse")]
        ChangeExpeditionResponse ChangeExpedition(ChangeExpeditionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/ChangeExpedition", ReplyAction="http://www.tourlineexpress.com/IService1/ChangeExpeditionResponse")]
        System.Threading.Tasks.Task<ChangeExpeditionResponse> ChangeExpeditionAsync(ChangeExpeditionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutExpedition", ReplyAction="http://www.tourlineexpress.com/IService1/PutExpeditionResponse")]
        PutExpedicionResponse PutExpedition(PutExpeditionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutExpedition", ReplyAction="http://www.tourlineexpress.com/IService1/PutExpeditionResponse")]
        System.Threading.Tasks.Task<PutExpedicionResponse> PutExpeditionAsync(PutExpeditionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutRecogida", ReplyAction="http://www.tourlineexpress.com/IService1/PutRecogidaResponse")]
        PutRecogidaResponse PutRecogida(PutRecogidaRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutRecogida", ReplyAction="http://www.tourlineexpress.com/IService1/PutRecogidaResponse")]
        System.Threading.Tasks.Task<PutRecogidaResponse> PutRecogidaAsync(PutRecogidaRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/AnulExpedition", ReplyAction="http://www.tourlineexpress.com/IService1/AnulExpeditionResponse")]
        AnulExpeditionResponse AnulExpedition(AnulExpeditionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/AnulExpedition", ReplyAction="http://www.tourlineexpress.com/IService1/AnulExpeditionResponse")]
        System.Threading.Tasks.Task<AnulExpeditionResponse> AnulExpeditionAsync(AnulExpeditionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetServices", ReplyAction="http://www.tourlineexpress.com/IService1/GetServicesResponse")]
        GetServicesResponse GetServices(GetServicesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetServices", ReplyAction="http://www.tourlineexpress.com/IService1/GetServicesResponse")]
        System.Threading.Tasks.Task<GetServicesResponse> GetServicesAsync(GetServicesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEtiquetaTxt", ReplyAction="http://www.tourlineexpress.com/IService1/GetEtiquetaTxtResponse")]
        GetEtiquetaResponse GetEtiquetaTxt(GetEtiquetaTxtRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEtiquetaTxt", ReplyAction="http://www.tourlineexpress.com/IService1/GetEtiquetaTxtResponse")]
        System.Threading.Tasks.Task<GetEtiquetaResponse> GetEtiquetaTxtAsync(GetEtiquetaTxtRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetManifestedShippings", ReplyAction="http://www.tourlineexpress.com/IService1/GetManifestedShippingsResponse")]
        GetManifestedShippingsResponse GetManifestedShippings(GetManifestedShippingsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetManifestedShippings", ReplyAction="http://www.tourlineexpress.com/IService1/GetManifestedShippingsResponse")]
        System.Threading.Tasks.Task<GetManifestedShippingsResponse> GetManifestedShippingsAsync(GetManifestedShippingsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetVehicleType", ReplyAction="http://www.tourlineexpress.com/IService1/GetVehicleTypeResponse")]
        GetVehicleTypeResponse GetVehicleType(GetVehicleTypeRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetVehicleType", ReplyAction="http://www.tourlineexpress.com/IService1/GetVehicleTypeResponse")]
        System.Threading.Tasks.Task<GetVehicleTypeResponse> GetVehicleTypeAsync(GetVehicleTypeRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetAgencyHolidays", ReplyAction="http://www.tourlineexpress.com/IService1/GetAgencyHolidaysResponse")]
        GetAgenciaFestivosResponse GetAgencyHolidays(GetAgenciaFestivosRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetAgencyHolidays", ReplyAction="http://www.tourlineexpress.com/IService1/GetAgencyHolidaysResponse")]
        System.Threading.Tasks.Task<GetAgenciaFestivosResponse> GetAgencyHolidaysAsync(GetAgenciaFestivosRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEtiquetaTxtPT", ReplyAction="http://www.tourlineexpress.com/IService1/GetEtiquetaTxtPTResponse")]
        GetEtiquetaResponse GetEtiquetaTxtPT(GetEtiquetaTxtRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEtiquetaTxtPT", ReplyAction="http://www.tourlineexpress.com/IService1/GetEtiquetaTxtPTResponse")]
        System.Threading.Tasks.Task<GetEtiquetaResponse> GetEtiquetaTxtPTAsync(GetEtiquetaTxtRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutExpeditionOffline", ReplyAction="http://www.tourlineexpress.com/IService1/PutExpeditionOfflineResponse")]
        PutExpedicionResponse PutExpeditionOffline(PutExpeditionOfflineRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutExpeditionOffline", ReplyAction="http://www.tourlineexpress.com/IService1/PutExpeditionOfflineResponse")]
        System.Threading.Tasks.Task<PutExpedicionResponse> PutExpeditionOfflineAsync(PutExpeditionOfflineRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEtiquetaImg", ReplyAction="http://www.tourlineexpress.com/IService1/GetEtiquetaImgResponse")]
        GetEtiquetaImgResponse GetEtiquetaImg(GetEtiquetaImgRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEtiquetaImg", ReplyAction="http://www.tourlineexpress.com/IService1/GetEtiquetaImgResponse")]
        System.Threading.Tasks.Task<GetEtiquetaImgResponse> GetEtiquetaImgAsync(GetEtiquetaImgRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEtiquetaImgPt", ReplyAction="http://www.tourlineexpress.com/IService1/GetEtiquetaImgPtResponse")]
        GetEtiquetaImgResponse GetEtiquetaImgPt(GetEtiquetaImgRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEtiquetaImgPt", ReplyAction="http://www.tourlineexpress.com/IService1/GetEtiquetaImgPtResponse")]
        System.Threading.Tasks.Task<GetEtiquetaImgResponse> GetEtiquetaImgPtAsync(GetEtiquetaImgRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetServiceEvents", ReplyAction="http://www.tourlineexpress.com/IService1/GetServiceEventsResponse")]
        GetServiceEventsResponse GetServiceEvents(GetServiceEventsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetServiceEvents", ReplyAction="http://www.tourlineexpress.com/IService1/GetServiceEventsResponse")]
        System.Threading.Tasks.Task<GetServiceEventsResponse> GetServiceEventsAsync(GetServiceEventsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetInfoShippingItems", ReplyAction="http://www.tourlineexpress.com/IService1/GetInfoShippingItemsResponse")]
        GetInfoShippingItemsResponse GetInfoShippingItems(GetInfoShippingItemsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetInfoShippingItems", ReplyAction="http://www.tourlineexpress.com/IService1/GetInfoShippingItemsResponse")]
        System.Threading.Tasks.Task<GetInfoShippingItemsResponse> GetInfoShippingItemsAsync(GetInfoShippingItemsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutSpecial", ReplyAction="http://www.tourlineexpress.com/IService1/PutSpecialResponse")]
        PutSpecialResponse PutSpecial(PutSpecialRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutSpecial", ReplyAction="http://www.tourlineexpress.com/IService1/PutSpecialResponse")]
        System.Threading.Tasks.Task<PutSpecialResponse> PutSpecialAsync(PutSpecialRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetShippingIncidentActions", ReplyAction="http://www.tourlineexpress.com/IService1/GetShippingIncidentActionsResponse")]
        GetShippingIncidentActionsResponse GetShippingIncidentActions(GetShippingIncidentActionsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetShippingIncidentActions", ReplyAction="http://www.tourlineexpress.com/IService1/GetShippingIncidentActionsResponse")]
        System.Threading.Tasks.Task<GetShippingIncidentActionsResponse> GetShippingIncidentActionsAsync(GetShippingIncidentActionsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutShippingIncidentAction", ReplyAction="http://www.tourlineexpress.com/IService1/PutShippingIncidentActionResponse")]
        PutShippingIncidentActionResponse PutShippingIncidentAction(PutShippingIncidentActionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutShippingIncidentAction", ReplyAction="http://www.tourlineexpress.com/IService1/PutShippingIncidentActionResponse")]
        System.Threading.Tasks.Task<PutShippingIncidentActionResponse> PutShippingIncidentActionAsync(PutShippingIncidentActionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/BlockExpedition", ReplyAction="http://www.tourlineexpress.com/IService1/BlockExpeditionResponse")]
        BlockExpeditionResponse BlockExpedition(BlockExpeditionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/BlockExpedition", ReplyAction="http://www.tourlineexpress.com/IService1/BlockExpeditionResponse")]
        System.Threading.Tasks.Task<BlockExpeditionResponse> BlockExpeditionAsync(BlockExpeditionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetRefOperativeIncidenceInfo", ReplyAction="http://www.tourlineexpress.com/IService1/GetRefOperativeIncidenceInfoResponse")]
        GetRefOperativeIncidenceInfoResponse GetRefOperativeIncidenceInfo(GetRefRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetRefOperativeIncidenceInfo", ReplyAction="http://www.tourlineexpress.com/IService1/GetRefOperativeIncidenceInfoResponse")]
        System.Threading.Tasks.Task<GetRefOperativeIncidenceInfoResponse> GetRefOperativeIncidenceInfoAsync(GetRefRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetOperativeIncidenceActionRules", ReplyAction="http://www.tourlineexpress.com/IService1/GetOperativeIncidenceActionRulesResponse")]
        GetOperativeIncidenceRulesResponse GetOperativeIncidenceActionRules(GetOperativeIncidenceRulesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetOperativeIncidenceActionRules", ReplyAction="http://www.tourlineexpress.com/IService1/GetOperativeIncidenceActionRulesResponse")]
        System.Threading.Tasks.Task<GetOperativeIncidenceRulesResponse> GetOperativeIncidenceActionRulesAsync(GetOperativeIncidenceRulesRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutIncidenceAction", ReplyAction="http://www.tourlineexpress.com/IService1/PutIncidenceActionResponse")]
        PutIncidenceActionResponse PutIncidenceAction(PutIncidenceActionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/PutIncidenceAction", ReplyAction="http://www.tourlineexpress.com/IService1/PutIncidenceActionResponse")]
        System.Threading.Tasks.Task<PutIncidenceActionResponse> PutIncidenceActionAsync(PutIncidenceActionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetRefFreightTypes", ReplyAction="http://www.tourlineexpress.com/IService1/GetRefFreightTypesResponse")]
        GetRefFreightTypesResponse GetRefFreightTypes(GetRefRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetRefFreightTypes", ReplyAction="http://www.tourlineexpress.com/IService1/GetRefFreightTypesResponse")]
        System.Threading.Tasks.Task<GetRefFreightTypesResponse> GetRefFreightTypesAsync(GetRefRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetRefAdditionalServices", ReplyAction="http://www.tourlineexpress.com/IService1/GetRefAdditionalServicesResponse")]
        GetRefAdditionalServicesResponse GetRefAdditionalServices(GetRefRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetRefAdditionalServices", ReplyAction="http://www.tourlineexpress.com/IService1/GetRefAdditionalServicesResponse")]
        System.Threading.Tasks.Task<GetRefAdditionalServicesResponse> GetRefAdditionalServicesAsync(GetRefRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetPickUpDropOffPoints", ReplyAction="http://www.tourlineexpress.com/IService1/GetPickUpDropOffPointsResponse")]
        GetPickUpDropOffPointsResponse GetPickUpDropOffPoints(GetRefRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetPickUpDropOffPoints", ReplyAction="http://www.tourlineexpress.com/IService1/GetPickUpDropOffPointsResponse")]
        System.Threading.Tasks.Task<GetPickUpDropOffPointsResponse> GetPickUpDropOffPointsAsync(GetRefRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetShippingDueCosts", ReplyAction="http://www.tourlineexpress.com/IService1/GetShippingDueCostsResponse")]
        GetShippingDueCostsResponse GetShippingDueCosts(GetShippingDueCostsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetShippingDueCosts", ReplyAction="http://www.tourlineexpress.com/IService1/GetShippingDueCostsResponse")]
        System.Threading.Tasks.Task<GetShippingDueCostsResponse> GetShippingDueCostsAsync(GetShippingDueCostsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetShippingTracking", ReplyAction="http://www.tourlineexpress.com/IService1/GetShippingTrackingResponse")]
        GetShippingTrackingResponse GetShippingTracking(GetShippingTrackingRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetShippingTracking", ReplyAction="http://www.tourlineexpress.com/IService1/GetShippingTrackingResponse")]
        System.Threading.Tasks.Task<GetShippingTrackingResponse> GetShippingTrackingAsync(GetShippingTrackingRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetReportShipping", ReplyAction="http://www.tourlineexpress.com/IService1/GetReportShippingResponse")]
        GetReportShippingResponse GetReportShipping(GetReportShippingRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetReportShipping", ReplyAction="http://www.tourlineexpress.com/IService1/GetReportShippingResponse")]
        System.Threading.Tasks.Task<GetReportShippingResponse> GetReportShippingAsync(GetReportShippingRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/RequestExpedition", ReplyAction="http://www.tourlineexpress.com/IService1/RequestExpeditionResponse")]
        RequestExpeditionResponse RequestExpedition(RequestExpeditionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/RequestExpedition", ReplyAction="http://www.tourlineexpress.com/IService1/RequestExpeditionResponse")]
        System.Threading.Tasks.Task<RequestExpeditionResponse> RequestExpeditionAsync(RequestExpeditionRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/RegisterClient", ReplyAction="http://www.tourlineexpress.com/IService1/RegisterClientResponse")]
        RegisterAgencyClientResponse RegisterClient(RegisterAgencyClientRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/RegisterClient", ReplyAction="http://www.tourlineexpress.com/IService1/RegisterClientResponse")]
        System.Threading.Tasks.Task<RegisterAgencyClientResponse> RegisterClientAsync(RegisterAgencyClientRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/RegisterShippingAddress", ReplyAction="http://www.tourlineexpress.com/IService1/RegisterShippingAddressResponse")]
        RegisterShippingAddressResponse RegisterShippingAddress(RegisterShippingAddressRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/RegisterShippingAddress", ReplyAction="http://www.tourlineexpress.com/IService1/RegisterShippingAddressResponse")]
        System.Threading.Tasks.Task<RegisterShippingAddressResponse> RegisterShippingAddressAsync(RegisterShippingAddressRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetServiceEventsAgency", ReplyAction="http://www.tourlineexpress.com/IService1/GetServiceEventsAgencyResponse")]
        GetServiceEventsAgencyResponse GetServiceEventsAgency(GetServiceEventsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetServiceEventsAgency", ReplyAction="http://www.tourlineexpress.com/IService1/GetServiceEventsAgencyResponse")]
        System.Threading.Tasks.Task<GetServiceEventsAgencyResponse> GetServiceEventsAgencyAsync(GetServiceEventsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEtiquetaAgenciaTxt", ReplyAction="http://www.tourlineexpress.com/IService1/GetEtiquetaAgenciaTxtResponse")]
        GetEtiquetaResponse GetEtiquetaAgenciaTxt(GetEtiquetaAgenciaRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetEtiquetaAgenciaTxt", ReplyAction="http://www.tourlineexpress.com/IService1/GetEtiquetaAgenciaTxtResponse")]
        System.Threading.Tasks.Task<GetEtiquetaResponse> GetEtiquetaAgenciaTxtAsync(GetEtiquetaAgenciaRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetInfoEnvioAgencia", ReplyAction="http://www.tourlineexpress.com/IService1/GetInfoEnvioAgenciaResponse")]
        GetInfoEnvioResponse GetInfoEnvioAgencia(GetInfoEnvioRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetInfoEnvioAgencia", ReplyAction="http://www.tourlineexpress.com/IService1/GetInfoEnvioAgenciaResponse")]
        System.Threading.Tasks.Task<GetInfoEnvioResponse> GetInfoEnvioAgenciaAsync(GetInfoEnvioRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetBillingDocument", ReplyAction="http://www.tourlineexpress.com/IService1/GetBillingDocumentResponse")]
        GetBillingDocResponse GetBillingDocument(GetBillingDocRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="http://www.tourlineexpress.com/IService1/GetBillingDocument", ReplyAction="http://www.tourlineexpress.com/IService1/GetBillingDocumentResponse")]
        System.Threading.Tasks.Task<GetBillingDocResponse> GetBillingDocumentAsync(GetBillingDocRequest request);
    }
}
