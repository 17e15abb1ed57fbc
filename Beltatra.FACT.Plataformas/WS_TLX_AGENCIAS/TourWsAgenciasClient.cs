namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TourWsAgenciasClient : System.ServiceModel.ClientBase<ITourWsAgencias>, ITourWsAgencias {
        
        /// <summary>
        /// Leaves endpoint selection to ClientBase, which reads the application configuration for
        /// an endpoint bound to the ITourWsAgencias contract; if it finds none, or more than one,
        /// the base constructor throws instead of guessing.
        /// </summary>
        public TourWsAgenciasClient() {
        }
        
        /// <summary>
        /// Picks the endpoint element by its configured name, so one configuration can hold several
        /// endpoints for this contract and the caller chooses between them here; an unknown name
        /// makes the base constructor throw.
        /// </summary>
        public TourWsAgenciasClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes binding and behaviours from the named configuration entry but sends to the address
        /// given as a string, which replaces the address written in that entry.
        /// </summary>
        public TourWsAgenciasClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string overload, except that the address arrives as an EndpointAddress, so
        /// any identity or headers attached to that object go with the endpoint.
        /// </summary>
        public TourWsAgenciasClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Builds the endpoint entirely in code from the binding and address, with no configuration
        /// lookup; the binding has to match what the service expects, otherwise the mismatch shows
        /// up as an exception when the channel is used.
        /// </summary>
        public TourWsAgenciasClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        // GENERATED CODE
        // FUNCTION GetAgenciaInfo

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAgenciaInfoResponse ITourWsAgencias.GetAgenciaInfo(GetAgenciaInfoRequest request) {
            // Passes the request message to the channel proxy that ClientBase creates on first
            // access to Channel; transport failures, timeouts and service faults surface here as
            // exceptions, not as HasError, and no exception is caught anywhere in this class.
            return base.Channel.GetAgenciaInfo(request);
        }
        
        /// <summary>
        /// The result is the response's AgencyAddress, not a status, so a null or empty return does
        /// not by itself mean failure: callers must read HasError, ErrorCode and ErrorMessage. The
        /// fourteen out parameters follow the response's remaining members in alphabetical order.
        /// </summary>
        public string GetAgenciaInfo(string Password, string UserId, string AgencyClientCode, out string AgencyBusinessName, out string AgencyCIF, out string AgencyCode, out string AgencyEmail, out string AgencyFax, out string AgencyName, out string AgencyPhone, out string AgencyPostalCode, out string AgencyProvince, out string AgencyTown, out string ErrorCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp) {
            // A new request object is built on each call and nothing is reused between calls,
            // which is why Password and UserId must be supplied every time.
            GetAgenciaInfoRequest inValue = new GetAgenciaInfoRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            // The explicit interface member can only be reached through an interface-typed
            // reference, hence the cast; the call blocks until the reply arrives or the binding's
            // timeout throws.
            GetAgenciaInfoResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetAgenciaInfo(inValue);
            // C# requires every out parameter to be assigned before a normal return; if the call
            // above throws, the method exits before any of these assignments, so the caller's
            // variables must not be trusted after an exception.
            AgencyBusinessName = retVal.AgencyBusinessName;
            AgencyCIF = retVal.AgencyCIF;
            AgencyCode = retVal.AgencyCode;
            AgencyEmail = retVal.AgencyEmail;
            AgencyFax = retVal.AgencyFax;
            AgencyName = retVal.AgencyName;
            AgencyPhone = retVal.AgencyPhone;
            AgencyPostalCode = retVal.AgencyPostalCode;
            AgencyProvince = retVal.AgencyProvince;
            AgencyTown = retVal.AgencyTown;
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // AgencyAddress is the member that sorts first in the response, which makes it the
            // return value; it is handed back as received, null included.
            return retVal.AgencyAddress;
        }
        
        /// <summary>
        /// Skips the argument mapping: the caller builds GetAgenciaInfoRequest itself and reads
        /// every field, AgencyAddress among them, from the awaited GetAgenciaInfoResponse, and
        /// channel exceptions surface when the task is awaited.
        /// </summary>
        public System.Threading.Tasks.Task<GetAgenciaInfoResponse> GetAgenciaInfoAsync(GetAgenciaInfoRequest request) {
            return base.Channel.GetAgenciaInfoAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetAgenciaCan

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAgenciaCanResponse ITourWsAgencias.GetAgenciaCan(GetAgenciaCanRequest request) {
            // Same pass-through as the other explicit members; the GetAgenciaCanRequest reaches
            // the channel exactly as the caller or the overload below filled it.
            return base.Channel.GetAgenciaCan(request);
        }
        
        /// <summary>
        /// Sends an agency client code together with a postal code and town, and returns the
        /// response's AgencyCode. AgencyKm comes back as a string rather than a number, so any
        /// distance arithmetic needs parsing by the caller, and an empty or non-numeric value is
        /// not checked here.
        /// </summary>
        public string GetAgenciaCan(string Password, string UserId, string AgencyClientCode, string PostalCode, string Town, System.Nullable<bool> UseWarnings, out string AgencyKm, out string AgencyName, out string AgencyPostalCode, out string AgencyTown, out string AgencyZone, out string ErrorCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp) {
            GetAgenciaCanRequest inValue = new GetAgenciaCanRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.PostalCode = PostalCode;
            inValue.Town = Town;
            // The nullable flag is copied as given; this overload does not replace null with a
            // default, so a null UseWarnings reaches the request unchanged.
            inValue.UseWarnings = UseWarnings;
            // Blocks on the channel through the explicit member; an exception here leaves all nine
            // out parameters unset from the caller's point of view.
            GetAgenciaCanResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetAgenciaCan(inValue);
            // AgencyKm, AgencyName, AgencyPostalCode, AgencyTown and AgencyZone are copied without
            // trimming or validation, so whatever the service returns, null included, is what the
            // caller sees.
            AgencyKm = retVal.AgencyKm;
            AgencyName = retVal.AgencyName;
            AgencyPostalCode = retVal.AgencyPostalCode;
            AgencyTown = retVal.AgencyTown;
            AgencyZone = retVal.AgencyZone;
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // AgencyCode sorts before the other response members and becomes the result; errors
            // are reported only through ErrorCode, ErrorMessage and HasError.
            return retVal.AgencyCode;
        }
        
        /// <summary>
        /// Awaitable form returning the whole GetAgenciaCanResponse, so the caller reads AgencyCode
        /// from the response object instead of from a return value.
        /// </summary>
        public System.Threading.Tasks.Task<GetAgenciaCanResponse> GetAgenciaCanAsync(GetAgenciaCanRequest request) {
            return base.Channel.GetAgenciaCanAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetAgenciaFestivos

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAgenciaFestivosResponse ITourWsAgencias.GetAgenciaFestivos(GetAgenciaFestivosRequest request) {
            // Passes GetAgenciaFestivosRequest to the channel as built; no validation happens on
            // this side.
            return base.Channel.GetAgenciaFestivos(request);
        }
        
        /// <summary>
        /// Uses AgencyCode, where most operations here take AgencyClientCode, and a holiday date
        /// range. The result is the response's ErrorCode, while the Holiday array comes out through
        /// Holidays; a start date later than the end date is sent exactly as given, since nothing
        /// here compares them.
        /// </summary>
        public string GetAgenciaFestivos(string Password, string UserId, string AgencyCode, System.DateTime HolidayStartDate, System.DateTime HolidayEndDate, out string ErrorMessage, out bool HasError, out Holiday[] Holidays, out System.DateTime ResponseTimestamp) {
            GetAgenciaFestivosRequest inValue = new GetAgenciaFestivosRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyCode = AgencyCode;
            // Both DateTime values are non-nullable, so a default DateTime is sent as a real date
            // whenever the caller leaves them unset.
            inValue.HolidayStartDate = HolidayStartDate;
            inValue.HolidayEndDate = HolidayEndDate;
            GetAgenciaFestivosResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetAgenciaFestivos(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // The Holiday array is handed over as received, null included, so callers need a null
            // check before iterating over it.
            Holidays = retVal.Holidays;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ErrorCode is the first response member by name; with a successful reply it may still
            // be null or empty, so HasError is the clearer flag to test.
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Returns the raw GetAgenciaFestivosResponse task; the caller reads Holidays and ErrorCode
        /// from it directly.
        /// </summary>
        public System.Threading.Tasks.Task<GetAgenciaFestivosResponse> GetAgenciaFestivosAsync(GetAgenciaFestivosRequest request) {
            return base.Channel.GetAgenciaFestivosAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetServiceTypes

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetServicesResponse ITourWsAgencias.GetServiceTypes(GetServicesRequest request) {
            // Hands GetServicesRequest to the channel; note that the operation name
            // GetServiceTypes and the message type names differ, which matters when looking them
            // up in the contract.
            return base.Channel.GetServiceTypes(request);
        }
        
        /// <summary>
        /// Sends both AgencyClientCode and ClientCode and returns the response's ErrorCode; the
        /// list of Service entries arrives through the Services out parameter, which comes last
        /// because it sorts last by name.
        /// </summary>
        public string GetServiceTypes(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp, out Service[] Services) {
            GetServicesRequest inValue = new GetServicesRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            GetServicesResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetServiceTypes(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // The Service array is passed through as received; an error reply can leave it null.
            Services = retVal.Services;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant taking a GetServicesRequest that the caller fills in, Password and
        /// UserId included.
        /// </summary>
        public System.Threading.Tasks.Task<GetServicesResponse> GetServiceTypesAsync(GetServicesRequest request) {
            return base.Channel.GetServiceTypesAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetVehicleTypes

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetVehicleTypeResponse ITourWsAgencias.GetVehicleTypes(GetVehicleTypeRequest request) {
            // Hands GetVehicleTypeRequest to the channel; the shape matches GetServiceTypes apart
            // from the message types.
            return base.Channel.GetVehicleTypes(request);
        }
        
        /// <summary>
        /// Takes exactly the same inputs as GetServiceTypes and returns ErrorCode, with the Vehicle
        /// array coming out through Vehicles; switching between the two operations only changes
        /// which list comes back.
        /// </summary>
        public string GetVehicleTypes(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp, out Vehicle[] Vehicles) {
            GetVehicleTypeRequest inValue = new GetVehicleTypeRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            GetVehicleTypeResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetVehicleTypes(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // Vehicles is copied as received, with no null replacement, so an empty result and a
            // failed lookup can both need checking.
            Vehicles = retVal.Vehicles;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Returns the raw GetVehicleTypeResponse task; nothing is unpacked on this side.
        /// </summary>
        public System.Threading.Tasks.Task<GetVehicleTypeResponse> GetVehicleTypesAsync(GetVehicleTypeRequest request) {
            return base.Channel.GetVehicleTypesAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetInfoEnvio

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInfoEnvioResponse ITourWsAgencias.GetInfoEnvio(GetInfoEnvioRequest request) {
            // Passes GetInfoEnvioRequest to the channel unchanged.
            return base.Channel.GetInfoEnvio(request);
        }
        
        /// <summary>
        /// Unlike most overloads here, returns the data itself, the Envio array, and reports
        /// ErrorCode through an out parameter. ClientCode, ClientReference and ShipmentCode are all
        /// sent as given, null or not; which of them the service uses to find shipments is not
        /// decided by this code.
        /// </summary>
        public Envio[] GetInfoEnvio(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ShipmentCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp) {
            GetInfoEnvioRequest inValue = new GetInfoEnvioRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientReference = ClientReference;
            // HistoryLevel is a plain bool, so false is always sent when the caller does not ask
            // for history; there is no way to leave it unset.
            inValue.HistoryLevel = HistoryLevel;
            inValue.ShipmentCode = ShipmentCode;
            // Blocks until the service answers; exceptions propagate and leave the four out
            // parameters unassigned for the caller.
            GetInfoEnvioResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetInfoEnvio(inValue);
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // The Envio array is returned as received, so a null result is possible and callers
            // should check HasError before iterating.
            return retVal.Envios;
        }
        
        /// <summary>
        /// Awaitable form; the caller reads Envios, ErrorCode and HasError from the response
        /// object.
        /// </summary>
        public System.Threading.Tasks.Task<GetInfoEnvioResponse> GetInfoEnvioAsync(GetInfoEnvioRequest request) {
            return base.Channel.GetInfoEnvioAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetInfoRecogida

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInfoRecogidaExtResponse ITourWsAgencias.GetInfoRecogida(GetInfoRecogidaRequest request) {
            // The explicit member returns GetInfoRecogidaExtResponse, whose name differs from the
            // request type GetInfoRecogidaRequest; both come from the contract as declared.
            return base.Channel.GetInfoRecogida(request);
        }
        
        /// <summary>
        /// Takes the same seven inputs as GetInfoEnvio but returns ErrorCode, with the RecogidaExt
        /// array through Recogidas, so the two overloads are not interchangeable in how results are
        /// read.
        /// </summary>
        public string GetInfoRecogida(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ShipmentCode, out string ErrorMessage, out bool HasError, out RecogidaExt[] Recogidas, out System.DateTime ResponseTimestamp) {
            GetInfoRecogidaRequest inValue = new GetInfoRecogidaRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientReference = ClientReference;
            inValue.HistoryLevel = HistoryLevel;
            inValue.ShipmentCode = ShipmentCode;
            GetInfoRecogidaExtResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetInfoRecogida(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // Recogidas is copied as received, null included; nothing here filters or sorts the
            // entries.
            Recogidas = retVal.Recogidas;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ErrorCode is the alphabetically first response member and becomes the result, while
            // ErrorMessage and HasError go out separately.
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Returns the raw GetInfoRecogidaExtResponse task for callers that want to await the
        /// operation.
        /// </summary>
        public System.Threading.Tasks.Task<GetInfoRecogidaExtResponse> GetInfoRecogidaAsync(GetInfoRecogidaRequest request) {
            return base.Channel.GetInfoRecogidaAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetInfoEnvioEspecial

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInfoSpecialShippingResponse ITourWsAgencias.GetInfoEnvioEspecial(GetInfoSpecialShippingRequest request) {
            // Passes GetInfoSpecialShippingRequest to the channel; the operation name
            // GetInfoEnvioEspecial differs from the message type names.
            return base.Channel.GetInfoEnvioEspecial(request);
        }
        
        /// <summary>
        /// Looks up one shipment by ShipmentCode and returns ErrorCode; the result data is a single
        /// SpecialExpedition object, not an array, delivered through SpecialExpeditionInfo.
        /// </summary>
        public string GetInfoEnvioEspecial(string Password, string UserId, string AgencyClientCode, string ShipmentCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp, out SpecialExpedition SpecialExpeditionInfo) {
            GetInfoSpecialShippingRequest inValue = new GetInfoSpecialShippingRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ShipmentCode = ShipmentCode;
            GetInfoSpecialShippingResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetInfoEnvioEspecial(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // The SpecialExpedition object is handed over as received; with an error reply it can
            // be null, so reading its members needs a null check.
            SpecialExpeditionInfo = retVal.SpecialExpeditionInfo;
            // Returns ErrorCode, leaving HasError and ErrorMessage as the other signals of
            // failure.
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant returning the whole GetInfoSpecialShippingResponse.
        /// </summary>
        public System.Threading.Tasks.Task<GetInfoSpecialShippingResponse> GetInfoEnvioEspecialAsync(GetInfoSpecialShippingRequest request) {
            return base.Channel.GetInfoEnvioEspecialAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetInfoShippingItems

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInfoShippingItemsResponse ITourWsAgencias.GetInfoShippingItems(GetInfoShippingItemsRequest request) {
            // Hands GetInfoShippingItemsRequest to the channel unchanged.
            return base.Channel.GetInfoShippingItems(request);
        }
        
        /// <summary>
        /// The shipment key here is ShippingCode, not ShipmentCode as in neighbouring operations;
        /// the overload returns ErrorCode and hands the ShippingItem array out through
        /// ShippingItemsInfo.
        /// </summary>
        public string GetInfoShippingItems(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp, out ShippingItem[] ShippingItemsInfo) {
            GetInfoShippingItemsRequest inValue = new GetInfoShippingItemsRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            // Copied as given; no format check or trimming is done before the request is sent.
            inValue.ShippingCode = ShippingCode;
            GetInfoShippingItemsResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetInfoShippingItems(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ShippingItemsInfo receives the array as returned by the service, null included.
            ShippingItemsInfo = retVal.ShippingItemsInfo;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Returns the GetInfoShippingItemsResponse task; the caller unpacks it.
        /// </summary>
        public System.Threading.Tasks.Task<GetInfoShippingItemsResponse> GetInfoShippingItemsAsync(GetInfoShippingItemsRequest request) {
            return base.Channel.GetInfoShippingItemsAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetEstado

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEstadoTransitoAgeResponse ITourWsAgencias.GetEstado(GetEstadoTransitoAgeRequest request) {
            // Passes GetEstadoTransitoAgeRequest to the channel; the operation name GetEstado and
            // the message names differ.
            return base.Channel.GetEstado(request);
        }
        
        /// <summary>
        /// Sends nine inputs, including a nullable ReturnMobilityInfo and a ShipmentType, and
        /// returns ErrorCode. Status history comes back as the EstadoEnvio array and extra
        /// information as a single MobilityData object; both are filled only as far as the service
        /// reply fills them.
        /// </summary>
        public string GetEstado(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, System.Nullable<bool> ReturnMobilityInfo, string ShipmentCode, string ShipmentType, out string ErrorMessage, out EstadoEnvio[] EstadosEnvios, out bool HasError, out MobilityData MobilityInfo, out System.DateTime ResponseTimestamp) {
            GetEstadoTransitoAgeRequest inValue = new GetEstadoTransitoAgeRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientReference = ClientReference;
            inValue.HistoryLevel = HistoryLevel;
            // The nullable flag goes out as given; a null here is not turned into false by this
            // code.
            inValue.ReturnMobilityInfo = ReturnMobilityInfo;
            inValue.ShipmentCode = ShipmentCode;
            inValue.ShipmentType = ShipmentType;
            GetEstadoTransitoAgeResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetEstado(inValue);
            ErrorMessage = retVal.ErrorMessage;
            // EstadosEnvios sits between ErrorMessage and HasError because the out parameters
            // follow alphabetical order of the response members.
            EstadosEnvios = retVal.EstadosEnvios;
            HasError = retVal.HasError;
            // MobilityInfo is copied without checking; when ReturnMobilityInfo was false or null
            // the caller should expect it may be null.
            MobilityInfo = retVal.MobilityInfo;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ErrorCode becomes the result, being the first response member by name.
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form returning GetEstadoTransitoAgeResponse intact.
        /// </summary>
        public System.Threading.Tasks.Task<GetEstadoTransitoAgeResponse> GetEstadoAsync(GetEstadoTransitoAgeRequest request) {
            return base.Channel.GetEstadoAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetServiceEvents

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetServiceEventsAgencyResponse ITourWsAgencias.GetServiceEvents(GetServiceEventsRequest request) {
            // Request type GetServiceEventsRequest maps to response type
            // GetServiceEventsAgencyResponse; the explicit member passes it straight to the
            // channel.
            return base.Channel.GetServiceEvents(request);
        }
        
        /// <summary>
        /// Requests events from StartEventDate for one TrafficType and returns ErrorCode. The
        /// service answers in batches, reported through IsLastBatch and LastRegisteredDatetime;
        /// this overload makes a single request per call and never loops, so fetching further
        /// batches and choosing the next StartEventDate is up to the caller.
        /// </summary>
        public string GetServiceEvents(string Password, string UserId, string AgencyClientCode, string ClientCode, System.DateTime StartEventDate, string TrafficType, out string ErrorMessage, out bool HasError, out bool IsLastBatch, out System.DateTime LastRegisteredDatetime, out System.DateTime ResponseTimestamp, out EventosEnvioExt[] ServiceEvents) {
            GetServiceEventsRequest inValue = new GetServiceEventsRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            // StartEventDate is a non-nullable DateTime, so an unset caller variable sends the
            // default DateTime value rather than omitting the field.
            inValue.StartEventDate = StartEventDate;
            inValue.TrafficType = TrafficType;
            GetServiceEventsAgencyResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetServiceEvents(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // IsLastBatch and LastRegisteredDatetime are copied unchanged; no state is kept here
            // between calls, so the caller has to remember them for the next request.
            IsLastBatch = retVal.IsLastBatch;
            LastRegisteredDatetime = retVal.LastRegisteredDatetime;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ServiceEvents receives the EventosEnvioExt array as returned, null included.
            ServiceEvents = retVal.ServiceEvents;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant; the caller reads batch flags and events from the response object.
        /// </summary>
        public System.Threading.Tasks.Task<GetServiceEventsAgencyResponse> GetServiceEventsAsync(GetServiceEventsRequest request) {
            return base.Channel.GetServiceEventsAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetTransitosByReference

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTransitosByReferenceResponse ITourWsAgencias.GetTransitosByReference(GetTransitosByReferenceRequest request) {
            // Passes GetTransitosByReferenceRequest to the channel unchanged.
            return base.Channel.GetTransitosByReference(request);
        }
        
        /// <summary>
        /// Searches by Reference and ShippingType and returns ErrorCode; the matches arrive as a
        /// string array through the ShippingCode out parameter, which holds many codes despite its
        /// singular name.
        /// </summary>
        public string GetTransitosByReference(string Password, string UserId, string AgencyClientCode, string ClientCode, bool HistoryLevel, string Reference, string ShippingType, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp, out string[] ShippingCode) {
            GetTransitosByReferenceRequest inValue = new GetTransitosByReferenceRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            // HistoryLevel is a plain bool and is always sent, false when not requested.
            inValue.HistoryLevel = HistoryLevel;
            inValue.Reference = Reference;
            inValue.ShippingType = ShippingType;
            GetTransitosByReferenceResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetTransitosByReference(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // The string array is copied as received; a reply with no matches may give null or an
            // empty array, so both need handling.
            ShippingCode = retVal.ShippingCode;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Returns the raw GetTransitosByReferenceResponse task.
        /// </summary>
        public System.Threading.Tasks.Task<GetTransitosByReferenceResponse> GetTransitosByReferenceAsync(GetTransitosByReferenceRequest request) {
            return base.Channel.GetTransitosByReferenceAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetManifestedShippings

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetManifestedShippingsResponse ITourWsAgencias.GetManifestedShippings(GetManifestedShippingsRequest request) {
            // Hands GetManifestedShippingsRequest to the channel as built.
            return base.Channel.GetManifestedShippings(request);
        }
        
        /// <summary>
        /// Lists shipments for one ShippingDate and ShipmentType and returns ErrorCode, with the
        /// codes coming out as a string array through ShippingCodes.
        /// </summary>
        public string GetManifestedShippings(string Password, string UserId, string AgencyClientCode, string ClientCode, bool HistoryLevel, string ShipmentType, System.DateTime ShippingDate, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp, out string[] ShippingCodes) {
            GetManifestedShippingsRequest inValue = new GetManifestedShippingsRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.HistoryLevel = HistoryLevel;
            inValue.ShipmentType = ShipmentType;
            // ShippingDate is a non-nullable DateTime sent as given, with any time-of-day part
            // left in place; nothing here truncates it to a date.
            inValue.ShippingDate = ShippingDate;
            GetManifestedShippingsResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetManifestedShippings(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ShippingCodes is handed over as received, null included.
            ShippingCodes = retVal.ShippingCodes;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant returning GetManifestedShippingsResponse.
        /// </summary>
        public System.Threading.Tasks.Task<GetManifestedShippingsResponse> GetManifestedShippingsAsync(GetManifestedShippingsRequest request) {
            return base.Channel.GetManifestedShippingsAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetEtiquetaTxt

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEtiquetaResponse ITourWsAgencias.GetEtiquetaTxt(GetEtiquetaAgenciaRequest request) {
            // GetEtiquetaTxt and GetEtiquetaTxtPT share the GetEtiquetaResponse type but take
            // different request types; this one takes GetEtiquetaAgenciaRequest.
            return base.Channel.GetEtiquetaTxt(request);
        }
        
        /// <summary>
        /// Unlike most operations here, sends no AgencyClientCode or ClientCode; instead it takes
        /// PrintingAgencyCode and two label-type strings. The label comes back as a string array
        /// through Label, and the method result is ErrorCode.
        /// </summary>
        public string GetEtiquetaTxt(string Password, string UserId, bool Image, string ImageName, string PrintingAgencyCode, string ProviderLabelType, string ShipmentCode, string ShipmentLabelType, out string ErrorMessage, out bool HasError, out string[] Label, out System.DateTime ResponseTimestamp) {
            GetEtiquetaAgenciaRequest inValue = new GetEtiquetaAgenciaRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            // Image is a plain bool and always goes out; ImageName is sent alongside it whether or
            // not Image is true, since nothing here links the two.
            inValue.Image = Image;
            inValue.ImageName = ImageName;
            inValue.PrintingAgencyCode = PrintingAgencyCode;
            inValue.ProviderLabelType = ProviderLabelType;
            inValue.ShipmentCode = ShipmentCode;
            inValue.ShipmentLabelType = ShipmentLabelType;
            GetEtiquetaResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetEtiquetaTxt(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // Label receives the string array as returned; an error reply can leave it null.
            Label = retVal.Label;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ErrorCode becomes the result, following the alphabetical ordering of response
            // members.
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form taking a GetEtiquetaAgenciaRequest and returning GetEtiquetaResponse.
        /// </summary>
        public System.Threading.Tasks.Task<GetEtiquetaResponse> GetEtiquetaTxtAsync(GetEtiquetaAgenciaRequest request) {
            return base.Channel.GetEtiquetaTxtAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetEtiquetaTxtPT

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEtiquetaResponse ITourWsAgencias.GetEtiquetaTxtPT(GetEtiquetaTxtRequest request) {
            // Uses GetEtiquetaTxtRequest while returning the same GetEtiquetaResponse type as
            // GetEtiquetaTxt, so response handling code can be shared between the two.
            return base.Channel.GetEtiquetaTxtPT(request);
        }
        
        /// <summary>
        /// Identifies the shipment with client fields (AgencyClientCode, ClientCode,
        /// ClientReference, HistoryLevel) instead of a printing agency, and returns ErrorCode, with
        /// label text through Label as in GetEtiquetaTxt.
        /// </summary>
        public string GetEtiquetaTxtPT(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, bool Image, string ImageName, string ShipmentCode, string ShipmentLabelType, out string ErrorMessage, out bool HasError, out string[] Label, out System.DateTime ResponseTimestamp) {
            GetEtiquetaTxtRequest inValue = new GetEtiquetaTxtRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientReference = ClientReference;
            inValue.HistoryLevel = HistoryLevel;
            inValue.Image = Image;
            inValue.ImageName = ImageName;
            inValue.ShipmentCode = ShipmentCode;
            // The label type goes out as a free string; this code checks no list of allowed
            // values.
            inValue.ShipmentLabelType = ShipmentLabelType;
            GetEtiquetaResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetEtiquetaTxtPT(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // Label is copied as received, one string per array element, null included.
            Label = retVal.Label;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant; the caller builds GetEtiquetaTxtRequest and reads Label from the
        /// response.
        /// </summary>
        public System.Threading.Tasks.Task<GetEtiquetaResponse> GetEtiquetaTxtPTAsync(GetEtiquetaTxtRequest request) {
            return base.Channel.GetEtiquetaTxtPTAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetEtiquetaImg

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEtiquetaImgResponse ITourWsAgencias.GetEtiquetaImg(GetEtiquetaImgRequest request) {
            // GetEtiquetaImg and GetEtiquetaImgPt use the same request and response types; only
            // the operation name sent to the service differs.
            return base.Channel.GetEtiquetaImg(request);
        }
        
        /// <summary>
        /// Returns ErrorCode; the label images come back as a jagged byte array through Label, one
        /// byte buffer per element. ImageFormat and LabelFormat are free strings passed unchecked.
        /// </summary>
        public string GetEtiquetaImg(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ImageFormat, string LabelFormat, string ShipmentCode, out string ErrorMessage, out bool HasError, out byte[][] Label, out System.DateTime ResponseTimestamp) {
            GetEtiquetaImgRequest inValue = new GetEtiquetaImgRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientReference = ClientReference;
            inValue.HistoryLevel = HistoryLevel;
            inValue.ImageFormat = ImageFormat;
            inValue.LabelFormat = LabelFormat;
            inValue.ShipmentCode = ShipmentCode;
            GetEtiquetaImgResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetEtiquetaImg(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // Each inner byte array is handed over as received, and the outer array can be null on
            // error, so callers writing files should check both levels.
            Label = retVal.Label;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ErrorCode is returned, with HasError as the flag to test.
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form returning GetEtiquetaImgResponse intact.
        /// </summary>
        public System.Threading.Tasks.Task<GetEtiquetaImgResponse> GetEtiquetaImgAsync(GetEtiquetaImgRequest request) {
            return base.Channel.GetEtiquetaImgAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetEtiquetaImgPt

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEtiquetaImgResponse ITourWsAgencias.GetEtiquetaImgPt(GetEtiquetaImgRequest request) {
            // Same request and response types as GetEtiquetaImg; a caller switching operation need
            // not change how it builds the request.
            return base.Channel.GetEtiquetaImgPt(request);
        }
        
        /// <summary>
        /// Parameter list, mapping and result are identical to GetEtiquetaImg; the only difference
        /// is that the explicit GetEtiquetaImgPt member is invoked.
        /// </summary>
        public string GetEtiquetaImgPt(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ImageFormat, string LabelFormat, string ShipmentCode, out string ErrorMessage, out bool HasError, out byte[][] Label, out System.DateTime ResponseTimestamp) {
            GetEtiquetaImgRequest inValue = new GetEtiquetaImgRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientReference = ClientReference;
            inValue.HistoryLevel = HistoryLevel;
            inValue.ImageFormat = ImageFormat;
            inValue.LabelFormat = LabelFormat;
            inValue.ShipmentCode = ShipmentCode;
            // This line is what separates the two image-label overloads: it calls GetEtiquetaImgPt
            // on the interface.
            GetEtiquetaImgResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetEtiquetaImgPt(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // Label is a jagged byte array copied as received, null included.
            Label = retVal.Label;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant reusing GetEtiquetaImgRequest.
        /// </summary>
        public System.Threading.Tasks.Task<GetEtiquetaImgResponse> GetEtiquetaImgPtAsync(GetEtiquetaImgRequest request) {
            return base.Channel.GetEtiquetaImgPtAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION PutExpedition

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PutExpedicionResponse ITourWsAgencias.PutExpedition(PutExpeditionRequest request) {
            // PutExpedition and PutExpeditionOffline both yield PutExpedicionResponse, whose name
            // differs in spelling from the request PutExpeditionRequest; the explicit member just
            // forwards it.
            return base.Channel.PutExpedition(request);
        }
        
        /// <summary>
        /// Creates a shipment from about sixty inputs and returns the response's AgencyDestinCode;
        /// the new shipment's codes come back through out parameters such as ShipmentCode, AlbCTT
        /// and ReturnShippingCode. Non-nullable decimals and bools are always sent, so a zero
        /// amount or a false flag goes out as a real value, while nullable inputs may be left null.
        /// </summary>
        public string PutExpedition(string Password, string UserId, AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, string AgencyOriginCode, string ClientCode, decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, bool DestinManageRequired, System.Nullable<int> DocumentsNum, decimal DuaValue, FinalActionOperation FinalActionOperation, System.Nullable<bool> FinalManagement, string FreightTypeCode, bool HasControl, decimal Height, bool IdentifyDestinRequired, bool IgnoreError, System.Nullable<bool> IsShippingStatusPendent, int ItemsNum, decimal Lenght, bool OriginManageRequired, System.Nullable<int> PackagesNum, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, string RecipientIdentification, System.Nullable<bool> RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, bool Saturday, string SenderAddress, string SenderCountry, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, string SenderTown, string ShippingComments, decimal ShippingCostsDueValue, System.DateTime ShippingDate, string ShippingType, decimal ShippingValue, decimal Weight, decimal Width, out string AlbCTT, out string AltShippingCode, out string ClientDocCode, out string DescAgencyDestinCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out string InternationShippingCode, out System.DateTime ResponseTimestamp, out string ReturnShippingCode, out string ShipmentCode, out ShipmentItem[] ShipmentItems) {
            // All inputs are copied one to one into the request; no value is derived, defaulted or
            // validated on this side.
            PutExpeditionRequest inValue = new PutExpeditionRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            // The AdditionalService array is attached by reference to the request, so changes made
            // to it by the caller before the call completes would be sent too.
            inValue.AdditionalServices = AdditionalServices;
            inValue.AdvancePayment = AdvancePayment;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.AgencyOriginCode = AgencyOriginCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientCollectionValue = ClientCollectionValue;
            inValue.ClientDepartment = ClientDepartment;
            inValue.ClientDocBarCode = ClientDocBarCode;
            inValue.ClientReference = ClientReference;
            inValue.ContactName = ContactName;
            inValue.DestinManageRequired = DestinManageRequired;
            // DocumentsNum and PackagesNum are nullable while ItemsNum is a plain int; ItemsNum
            // therefore always goes out, as 0 when left unset.
            inValue.DocumentsNum = DocumentsNum;
            inValue.DuaValue = DuaValue;
            // FinalActionOperation is a contract type passed as given; this code sets no default
            // for it.
            inValue.FinalActionOperation = FinalActionOperation;
            inValue.FinalManagement = FinalManagement;
            inValue.FreightTypeCode = FreightTypeCode;
            inValue.HasControl = HasControl;
            inValue.Height = Height;
            inValue.IdentifyDestinRequired = IdentifyDestinRequired;
            // IgnoreError is only copied into the request; nothing in this method changes its own
            // behaviour based on it.
            inValue.IgnoreError = IgnoreError;
            inValue.IsShippingStatusPendent = IsShippingStatusPendent;
            inValue.ItemsNum = ItemsNum;
            inValue.Lenght = Lenght;
            inValue.OriginManageRequired = OriginManageRequired;
            inValue.PackagesNum = PackagesNum;
            inValue.PodScanRequired = PodScanRequired;
            inValue.RecipientAddress = RecipientAddress;
            inValue.RecipientCountry = RecipientCountry;
            inValue.RecipientEmail = RecipientEmail;
            inValue.RecipientEmailNotify = RecipientEmailNotify;
            inValue.RecipientIdentification = RecipientIdentification;
            inValue.RecipientIdentityVerification = RecipientIdentityVerification;
            inValue.RecipientMobile = RecipientMobile;
            inValue.RecipientName = RecipientName;
            inValue.RecipientPhone = RecipientPhone;
            inValue.RecipientPhone2 = RecipientPhone2;
            inValue.RecipientPostalCode = RecipientPostalCode;
            inValue.RecipientSMSNotify = RecipientSMSNotify;
            inValue.RecipientTown = RecipientTown;
            inValue.ReferralName = ReferralName;
            inValue.RefundValue = RefundValue;
            inValue.ReturnRequired = ReturnRequired;
            inValue.Saturday = Saturday;
            inValue.SenderAddress = SenderAddress;
            inValue.SenderCountry = SenderCountry;
            inValue.SenderEmail = SenderEmail;
            inValue.SenderEmailNotify = SenderEmailNotify;
            inValue.SenderMobile = SenderMobile;
            inValue.SenderName = SenderName;
            inValue.SenderPhone = SenderPhone;
            inValue.SenderPostalCode = SenderPostalCode;
            inValue.SenderSMSNotify = SenderSMSNotify;
            inValue.SenderTown = SenderTown;
            inValue.ShippingComments = ShippingComments;
            inValue.ShippingCostsDueValue = ShippingCostsDueValue;
            // ShippingDate is non-nullable, so callers must set it; the default DateTime would
            // otherwise be sent as the date.
            inValue.ShippingDate = ShippingDate;
            inValue.ShippingType = ShippingType;
            inValue.ShippingValue = ShippingValue;
            inValue.Weight = Weight;
            inValue.Width = Width;
            // The service call happens only after the full request is built; if it throws, none of
            // the twelve out parameters is assigned.
            PutExpedicionResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).PutExpedition(inValue);
            // AlbCTT and the other outputs are copied in alphabetical order, without checks, so
            // each may be null when HasError is set.
            AlbCTT = retVal.AlbCTT;
            AltShippingCode = retVal.AltShippingCode;
            ClientDocCode = retVal.ClientDocCode;
            DescAgencyDestinCode = retVal.DescAgencyDestinCode;
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            InternationShippingCode = retVal.InternationShippingCode;
            ResponseTimestamp = retVal.ResponseTimestamp;
            ReturnShippingCode = retVal.ReturnShippingCode;
            ShipmentCode = retVal.ShipmentCode;
            // ShipmentItems receives the ShipmentItem array from the response, null included.
            ShipmentItems = retVal.ShipmentItems;
            // AgencyDestinCode is the first response member by name and becomes the result; it is
            // not a success flag.
            return retVal.AgencyDestinCode;
        }
        
        /// <summary>
        /// Awaitable form; the caller builds PutExpeditionRequest and reads AgencyDestinCode and
        /// the other outputs from PutExpedicionResponse.
        /// </summary>
        public System.Threading.Tasks.Task<PutExpedicionResponse> PutExpeditionAsync(PutExpeditionRequest request) {
            return base.Channel.PutExpeditionAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION PutExpeditionOffline

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PutExpedicionResponse ITourWsAgencias.PutExpeditionOffline(PutExpeditionOfflineRequest request) {
            // Passes PutExpeditionOfflineRequest to the channel; the reply type is shared with
            // PutExpedition.
            return base.Channel.PutExpeditionOffline(request);
        }
        
        /// <summary>
        /// Builds the same kind of shipment as PutExpedition but also sends AgencyDestinCode,
        /// AltShipmentCode, ShipmentItems, ShippingSubCode and ToShippingSubCode. AgencyDestinCode
        /// and ShipmentItems are ref parameters: they go out in the request and are then
        /// overwritten with the response's values, and with both of those taken, the method result
        /// becomes the response's AlbCTT.
        /// </summary>
        public string PutExpeditionOffline(string Password, string UserId, AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, ref string AgencyDestinCode, string AgencyOriginCode, string AltShipmentCode, string ClientCode, decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, bool DestinManageRequired, System.Nullable<int> DocumentsNum, decimal DuaValue, FinalActionOperation FinalActionOperation, System.Nullable<bool> FinalManagement, string FreightTypeCode, bool HasControl, decimal Height, bool IdentifyDestinRequired, bool IgnoreError, System.Nullable<bool> IsShippingStatusPendent, int ItemsNum, decimal Lenght, bool OriginManageRequired, System.Nullable<int> PackagesNum, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, string RecipientIdentification, System.Nullable<bool> RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, bool Saturday, string SenderAddress, string SenderCountry, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, string SenderTown, ref ShipmentItem[] ShipmentItems, string ShippingComments, decimal ShippingCostsDueValue, System.DateTime ShippingDate, string ShippingSubCode, string ShippingType, decimal ShippingValue, string ToShippingSubCode, decimal Weight, decimal Width, out string AltShippingCode, out string ClientDocCode, out string DescAgencyDestinCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out string InternationShippingCode, out System.DateTime ResponseTimestamp, out string ReturnShippingCode, out string ShipmentCode) {
            PutExpeditionOfflineRequest inValue = new PutExpeditionOfflineRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AdditionalServices = AdditionalServices;
            inValue.AdvancePayment = AdvancePayment;
            inValue.AgencyClientCode = AgencyClientCode;
            // The caller's current AgencyDestinCode is sent first; after the call the same
            // variable holds the service's value instead.
            inValue.AgencyDestinCode = AgencyDestinCode;
            inValue.AgencyOriginCode = AgencyOriginCode;
            // AltShipmentCode is an input here, while AltShippingCode is a separate output from
            // the response; the two names are kept apart.
            inValue.AltShipmentCode = AltShipmentCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientCollectionValue = ClientCollectionValue;
            inValue.ClientDepartment = ClientDepartment;
            inValue.ClientDocBarCode = ClientDocBarCode;
            inValue.ClientReference = ClientReference;
            inValue.ContactName = ContactName;
            inValue.DestinManageRequired = DestinManageRequired;
            inValue.DocumentsNum = DocumentsNum;
            inValue.DuaValue = DuaValue;
            inValue.FinalActionOperation = FinalActionOperation;
            inValue.FinalManagement = FinalManagement;
            inValue.FreightTypeCode = FreightTypeCode;
            inValue.HasControl = HasControl;
            inValue.Height = Height;
            inValue.IdentifyDestinRequired = IdentifyDestinRequired;
            inValue.IgnoreError = IgnoreError;
            inValue.IsShippingStatusPendent = IsShippingStatusPendent;
            inValue.ItemsNum = ItemsNum;
            inValue.Lenght = Lenght;
            inValue.OriginManageRequired = OriginManageRequired;
            inValue.PackagesNum = PackagesNum;
            inValue.PodScanRequired = PodScanRequired;
            inValue.RecipientAddress = RecipientAddress;
            inValue.RecipientCountry = RecipientCountry;
            inValue.RecipientEmail = RecipientEmail;
            inValue.RecipientEmailNotify = RecipientEmailNotify;
            inValue.RecipientIdentification = RecipientIdentification;
            inValue.RecipientIdentityVerification = RecipientIdentityVerification;
            inValue.RecipientMobile = RecipientMobile;
            inValue.RecipientName = RecipientName;
            inValue.RecipientPhone = RecipientPhone;
            inValue.RecipientPhone2 = RecipientPhone2;
            inValue.RecipientPostalCode = RecipientPostalCode;
            inValue.RecipientSMSNotify = RecipientSMSNotify;
            inValue.RecipientTown = RecipientTown;
            inValue.ReferralName = ReferralName;
            inValue.RefundValue = RefundValue;
            inValue.ReturnRequired = ReturnRequired;
            inValue.Saturday = Saturday;
            inValue.SenderAddress = SenderAddress;
            inValue.SenderCountry = SenderCountry;
            inValue.SenderEmail = SenderEmail;
            inValue.SenderEmailNotify = SenderEmailNotify;
            inValue.SenderMobile = SenderMobile;
            inValue.SenderName = SenderName;
            inValue.SenderPhone = SenderPhone;
            inValue.SenderPostalCode = SenderPostalCode;
            inValue.SenderSMSNotify = SenderSMSNotify;
            inValue.SenderTown = SenderTown;
            // The caller's ShipmentItems array is sent as it stands; the same ref variable is
            // reassigned from the response after the call.
            inValue.ShipmentItems = ShipmentItems;
            inValue.ShippingComments = ShippingComments;
            inValue.ShippingCostsDueValue = ShippingCostsDueValue;
            inValue.ShippingDate = ShippingDate;
            // ShippingSubCode and ToShippingSubCode exist only in this offline request and are
            // passed unchecked.
            inValue.ShippingSubCode = ShippingSubCode;
            inValue.ShippingType = ShippingType;
            inValue.ShippingValue = ShippingValue;
            inValue.ToShippingSubCode = ToShippingSubCode;
            inValue.Weight = Weight;
            inValue.Width = Width;
            // If this call throws, the ref parameters keep the caller's original values, because
            // they are reassigned only after a reply arrives.
            PutExpedicionResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).PutExpeditionOffline(inValue);
            // Replaces the caller's AgencyDestinCode with the response value even when that value
            // is null, so a code the caller sent is lost unless kept elsewhere.
            AgencyDestinCode = retVal.AgencyDestinCode;
            AltShippingCode = retVal.AltShippingCode;
            ClientDocCode = retVal.ClientDocCode;
            DescAgencyDestinCode = retVal.DescAgencyDestinCode;
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            InternationShippingCode = retVal.InternationShippingCode;
            ResponseTimestamp = retVal.ResponseTimestamp;
            ReturnShippingCode = retVal.ReturnShippingCode;
            ShipmentCode = retVal.ShipmentCode;
            // ShipmentItems is reassigned to the response's array, null included, so the caller's
            // reference to the array it sent is replaced.
            ShipmentItems = retVal.ShipmentItems;
            // AlbCTT is returned, because AgencyDestinCode already goes back through its ref
            // parameter.
            return retVal.AlbCTT;
        }
        
        /// <summary>
        /// Awaitable variant; ref semantics do not apply, the caller reads AgencyDestinCode and
        /// ShipmentItems from the response.
        /// </summary>
        public System.Threading.Tasks.Task<PutExpedicionResponse> PutExpeditionOfflineAsync(PutExpeditionOfflineRequest request) {
            return base.Channel.PutExpeditionOfflineAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION ChangeExpedition

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeExpeditionResponse ITourWsAgencias.ChangeExpedition(ChangeExpeditionRequest request) {
            // Forwards ChangeExpeditionRequest to the channel unchanged.
            return base.Channel.ChangeExpedition(request);
        }
        
        /// <summary>
        /// Changes an existing shipment identified by ShipmentCode and AgencyCode, and returns the
        /// response's ChangeSuccesfull flag. Almost every field is nullable, so the caller can
        /// leave fields null; this code sends null as null and gives it no meaning of its own. A
        /// false result can come with or without HasError set, so ErrorCode and ErrorMessage are
        /// needed for the reason.
        /// </summary>
        public bool ChangeExpedition(string Password, string UserId, AdditionalService[] AdditionalServices, string AgencyCode, string ClientCode, System.Nullable<decimal> ClientCollectionValue, System.Nullable<decimal> ClientDeclaredValue, string ClientReference, string ContactName, System.Nullable<decimal> DeclaredHeight, System.Nullable<decimal> DeclaredLength, System.Nullable<decimal> DeclaredWidth, System.Nullable<bool> DestinManageRequired, System.Nullable<int> DocumentCount, System.Nullable<bool> FinalManagement, System.Nullable<bool> HasControl, System.Nullable<bool> HasReturn, System.Nullable<bool> IdentifyDestinRequired, System.Nullable<int> PackageCount, System.Nullable<bool> PodScanRequired, string RecipientAddress, string RecipientEmail, System.Nullable<bool> RecipientEmailNotify, string RecipientEmailNotifyAddress, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, System.Nullable<bool> RecipientSMSNotify, string ReferralName, System.Nullable<decimal> RefundValue, string SenderAddress, string SenderEmail, System.Nullable<bool> SenderEmailNotify, string SenderEmailNotifyAddress, string SenderMobile, string SenderName, string SenderPhone, System.Nullable<bool> SenderSMSNotify, string ShipmentCode, string ShippingComments, System.Nullable<decimal> ShippingCostsDueValue, string ShippingTypeCode, System.Nullable<decimal> ShippingWeightDeclared, out string ErrorCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp) {
            ChangeExpeditionRequest inValue = new ChangeExpeditionRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AdditionalServices = AdditionalServices;
            inValue.AgencyCode = AgencyCode;
            inValue.ClientCode = ClientCode;
            // Nullable decimals such as ClientCollectionValue go out as given; a zero is a real
            // value, distinct from null.
            inValue.ClientCollectionValue = ClientCollectionValue;
            inValue.ClientDeclaredValue = ClientDeclaredValue;
            inValue.ClientReference = ClientReference;
            inValue.ContactName = ContactName;
            inValue.DeclaredHeight = DeclaredHeight;
            inValue.DeclaredLength = DeclaredLength;
            inValue.DeclaredWidth = DeclaredWidth;
            inValue.DestinManageRequired = DestinManageRequired;
            inValue.DocumentCount = DocumentCount;
            inValue.FinalManagement = FinalManagement;
            inValue.HasControl = HasControl;
            inValue.HasReturn = HasReturn;
            inValue.IdentifyDestinRequired = IdentifyDestinRequired;
            inValue.PackageCount = PackageCount;
            inValue.PodScanRequired = PodScanRequired;
            inValue.RecipientAddress = RecipientAddress;
            inValue.RecipientEmail = RecipientEmail;
            inValue.RecipientEmailNotify = RecipientEmailNotify;
            // RecipientEmailNotifyAddress and SenderEmailNotifyAddress exist only in this request,
            // next to the notify flags they accompany; nothing here ties one to the other.
            inValue.RecipientEmailNotifyAddress = RecipientEmailNotifyAddress;
            inValue.RecipientMobile = RecipientMobile;
            inValue.RecipientName = RecipientName;
            inValue.RecipientPhone = RecipientPhone;
            inValue.RecipientPhone2 = RecipientPhone2;
            inValue.RecipientSMSNotify = RecipientSMSNotify;
            inValue.ReferralName = ReferralName;
            inValue.RefundValue = RefundValue;
            inValue.SenderAddress = SenderAddress;
            inValue.SenderEmail = SenderEmail;
            inValue.SenderEmailNotify = SenderEmailNotify;
            inValue.SenderEmailNotifyAddress = SenderEmailNotifyAddress;
            inValue.SenderMobile = SenderMobile;
            inValue.SenderName = SenderName;
            inValue.SenderPhone = SenderPhone;
            inValue.SenderSMSNotify = SenderSMSNotify;
            // ShipmentCode is a plain string with no check, so a null or empty code reaches the
            // service as sent.
            inValue.ShipmentCode = ShipmentCode;
            inValue.ShippingComments = ShippingComments;
            inValue.ShippingCostsDueValue = ShippingCostsDueValue;
            inValue.ShippingTypeCode = ShippingTypeCode;
            inValue.ShippingWeightDeclared = ShippingWeightDeclared;
            // Exceptions from the channel propagate; no result flag is produced in that case.
            ChangeExpeditionResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).ChangeExpedition(inValue);
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ChangeSuccesfull sorts before ErrorCode, so it is the value returned.
            return retVal.ChangeSuccesfull;
        }
        
        /// <summary>
        /// Awaitable form returning ChangeExpeditionResponse, from which the caller reads
        /// ChangeSuccesfull.
        /// </summary>
        public System.Threading.Tasks.Task<ChangeExpeditionResponse> ChangeExpeditionAsync(ChangeExpeditionRequest request) {
            return base.Channel.ChangeExpeditionAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION PutRecogida

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PutRecogidaResponse ITourWsAgencias.PutRecogida(PutRecogidaRequest request) {
            // Passes PutRecogidaRequest to the channel; PutRecogida and PutRecogidaOffline share
            // the PutRecogidaResponse type.
            return base.Channel.PutRecogida(request);
        }
        
        /// <summary>
        /// Creates a pickup with a delivery date, two optional time windows given as strings,
        /// VehicleTypeCode and ReturnToType, and returns the response's AgencyDestinCode.
        /// AgencyOriginCode is an output here, whereas the offline variant sends it in. The
        /// response's DeliveryDate comes back as the nullable DeliveryDate1, because the name
        /// DeliveryDate is already taken by the input.
        /// </summary>
        public string PutRecogida(string Password, string UserId, AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, string ClientCode, decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, System.DateTime DeliveryDate, string DeliveryMaxHour, string DeliveryMaxHour2nd, string DeliveryMinHour, string DeliveryMinHour2nd, bool DestinManageRequired, System.Nullable<int> DocumentsNum, decimal DuaValue, FinalActionOperation FinalActionOperation, System.Nullable<bool> FinalManagement, bool HasControl, decimal Height, bool IdentifyDestinRequired, int ItemsNum, decimal Lenght, bool OriginManageRequired, System.Nullable<int> PackagesNum, string PickupCourierComments, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, string RecipientIdentification, System.Nullable<bool> RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, string ReturnToType, bool Saturday, string SenderAddress, string SenderCountry, string SenderDept, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, string SenderTown, string ShippingComments, decimal ShippingCostsDueValue, string ShippingType, decimal ShippingValue, string VehicleTypeCode, decimal Weight, decimal Width, out string AgencyOriginCode, out string AlbCTT, out string ClientDocCode, out System.Nullable<System.DateTime> DeliveryDate1, out string ErrorCode, out string ErrorMessage, out bool HasError, out string InternationShippingCode, out System.DateTime ResponseTimestamp, out string ReturnShippingCode, out string ShipmentCode, out string ShipmentRecoCode) {
            PutRecogidaRequest inValue = new PutRecogidaRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AdditionalServices = AdditionalServices;
            inValue.AdvancePayment = AdvancePayment;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientCollectionValue = ClientCollectionValue;
            inValue.ClientDepartment = ClientDepartment;
            inValue.ClientDocBarCode = ClientDocBarCode;
            inValue.ClientReference = ClientReference;
            inValue.ContactName = ContactName;
            // DeliveryDate is a non-nullable input and always sent; the hour bounds beside it are
            // strings that this code neither parses nor compares.
            inValue.DeliveryDate = DeliveryDate;
            // DeliveryMaxHour2nd and DeliveryMinHour2nd describe a second window; they go out as
            // given even when null.
            inValue.DeliveryMaxHour = DeliveryMaxHour;
            inValue.DeliveryMaxHour2nd = DeliveryMaxHour2nd;
            inValue.DeliveryMinHour = DeliveryMinHour;
            inValue.DeliveryMinHour2nd = DeliveryMinHour2nd;
            inValue.DestinManageRequired = DestinManageRequired;
            inValue.DocumentsNum = DocumentsNum;
            inValue.DuaValue = DuaValue;
            inValue.FinalActionOperation = FinalActionOperation;
            inValue.FinalManagement = FinalManagement;
            inValue.HasControl = HasControl;
            inValue.Height = Height;
            inValue.IdentifyDestinRequired = IdentifyDestinRequired;
            inValue.ItemsNum = ItemsNum;
            inValue.Lenght = Lenght;
            inValue.OriginManageRequired = OriginManageRequired;
            inValue.PackagesNum = PackagesNum;
            inValue.PickupCourierComments = PickupCourierComments;
            inValue.PodScanRequired = PodScanRequired;
            inValue.RecipientAddress = RecipientAddress;
            inValue.RecipientCountry = RecipientCountry;
            inValue.RecipientEmail = RecipientEmail;
            inValue.RecipientEmailNotify = RecipientEmailNotify;
            inValue.RecipientIdentification = RecipientIdentification;
            inValue.RecipientIdentityVerification = RecipientIdentityVerification;
            inValue.RecipientMobile = RecipientMobile;
            inValue.RecipientName = RecipientName;
            inValue.RecipientPhone = RecipientPhone;
            inValue.RecipientPhone2 = RecipientPhone2;
            inValue.RecipientPostalCode = RecipientPostalCode;
            inValue.RecipientSMSNotify = RecipientSMSNotify;
            inValue.RecipientTown = RecipientTown;
            inValue.ReferralName = ReferralName;
            inValue.RefundValue = RefundValue;
            inValue.ReturnRequired = ReturnRequired;
            // ReturnToType is a free string passed unchecked, independent of the ReturnRequired
            // bool sent just above it.
            inValue.ReturnToType = ReturnToType;
            inValue.Saturday = Saturday;
            inValue.SenderAddress = SenderAddress;
            inValue.SenderCountry = SenderCountry;
            inValue.SenderDept = SenderDept;
            inValue.SenderEmail = SenderEmail;
            inValue.SenderEmailNotify = SenderEmailNotify;
            inValue.SenderMobile = SenderMobile;
            inValue.SenderName = SenderName;
            inValue.SenderPhone = SenderPhone;
            inValue.SenderPostalCode = SenderPostalCode;
            inValue.SenderSMSNotify = SenderSMSNotify;
            inValue.SenderTown = SenderTown;
            inValue.ShippingComments = ShippingComments;
            inValue.ShippingCostsDueValue = ShippingCostsDueValue;
            inValue.ShippingType = ShippingType;
            inValue.ShippingValue = ShippingValue;
            inValue.VehicleTypeCode = VehicleTypeCode;
            inValue.Weight = Weight;
            inValue.Width = Width;
            // Blocks until the service replies; on an exception none of the twelve out parameters
            // is assigned.
            PutRecogidaResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).PutRecogida(inValue);
            // AgencyOriginCode is filled from the response, so the origin agency is chosen by the
            // service in this variant.
            AgencyOriginCode = retVal.AgencyOriginCode;
            AlbCTT = retVal.AlbCTT;
            ClientDocCode = retVal.ClientDocCode;
            // The response's nullable DeliveryDate lands in DeliveryDate1; it may differ from the
            // date the caller sent, or be null.
            DeliveryDate1 = retVal.DeliveryDate;
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            InternationShippingCode = retVal.InternationShippingCode;
            ResponseTimestamp = retVal.ResponseTimestamp;
            ReturnShippingCode = retVal.ReturnShippingCode;
            ShipmentCode = retVal.ShipmentCode;
            // ShipmentRecoCode is copied alongside ShipmentCode; the two are separate response
            // members.
            ShipmentRecoCode = retVal.ShipmentRecoCode;
            // AgencyDestinCode is the first response member by name and becomes the result.
            return retVal.AgencyDestinCode;
        }
        
        /// <summary>
        /// Awaitable variant; the caller reads DeliveryDate directly from PutRecogidaResponse
        /// without the DeliveryDate1 renaming.
        /// </summary>
        public System.Threading.Tasks.Task<PutRecogidaResponse> PutRecogidaAsync(PutRecogidaRequest request) {
            return base.Channel.PutRecogidaAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION PutRecogidaOffline

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PutRecogidaResponse ITourWsAgencias.PutRecogidaOffline(PutRecogidaAgenciaRequest request) {
            // Sends a PutRecogidaAgenciaRequest but receives the same PutRecogidaResponse as
            // PutRecogida.
            return base.Channel.PutRecogidaOffline(request);
        }
        
        /// <summary>
        /// Takes the same inputs as PutRecogida plus AgencyDestinCode and AgencyOriginCode as ref
        /// parameters, which are sent and then overwritten with the response's values; with both
        /// taken, the method result becomes the response's AlbCTT.
        /// </summary>
        public string PutRecogidaOffline(string Password, string UserId, AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, ref string AgencyDestinCode, ref string AgencyOriginCode, string ClientCode, decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, System.DateTime DeliveryDate, string DeliveryMaxHour, string DeliveryMaxHour2nd, string DeliveryMinHour, string DeliveryMinHour2nd, bool DestinManageRequired, System.Nullable<int> DocumentsNum, decimal DuaValue, FinalActionOperation FinalActionOperation, System.Nullable<bool> FinalManagement, bool HasControl, decimal Height, bool IdentifyDestinRequired, int ItemsNum, decimal Lenght, bool OriginManageRequired, System.Nullable<int> PackagesNum, string PickupCourierComments, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, string RecipientIdentification, System.Nullable<bool> RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, string ReturnToType, bool Saturday, string SenderAddress, string SenderCountry, string SenderDept, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, string SenderTown, string ShippingComments, decimal ShippingCostsDueValue, string ShippingType, decimal ShippingValue, string VehicleTypeCode, decimal Weight, decimal Width, out string ClientDocCode, out System.Nullable<System.DateTime> DeliveryDate1, out string ErrorCode, out string ErrorMessage, out bool HasError, out string InternationShippingCode, out System.DateTime ResponseTimestamp, out string ReturnShippingCode, out string ShipmentCode, out string ShipmentRecoCode) {
            PutRecogidaAgenciaRequest inValue = new PutRecogidaAgenciaRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AdditionalServices = AdditionalServices;
            inValue.AdvancePayment = AdvancePayment;
            inValue.AgencyClientCode = AgencyClientCode;
            // The caller's current destination and origin codes go out in the request before being
            // replaced by the reply.
            inValue.AgencyDestinCode = AgencyDestinCode;
            inValue.AgencyOriginCode = AgencyOriginCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientCollectionValue = ClientCollectionValue;
            inValue.ClientDepartment = ClientDepartment;
            inValue.ClientDocBarCode = ClientDocBarCode;
            inValue.ClientReference = ClientReference;
            inValue.ContactName = ContactName;
            inValue.DeliveryDate = DeliveryDate;
            inValue.DeliveryMaxHour = DeliveryMaxHour;
            inValue.DeliveryMaxHour2nd = DeliveryMaxHour2nd;
            inValue.DeliveryMinHour = DeliveryMinHour;
            inValue.DeliveryMinHour2nd = DeliveryMinHour2nd;
            inValue.DestinManageRequired = DestinManageRequired;
            inValue.DocumentsNum = DocumentsNum;
            inValue.DuaValue = DuaValue;
            inValue.FinalActionOperation = FinalActionOperation;
            inValue.FinalManagement = FinalManagement;
            inValue.HasControl = HasControl;
            inValue.Height = Height;
            inValue.IdentifyDestinRequired = IdentifyDestinRequired;
            inValue.ItemsNum = ItemsNum;
            inValue.Lenght = Lenght;
            inValue.OriginManageRequired = OriginManageRequired;
            inValue.PackagesNum = PackagesNum;
            inValue.PickupCourierComments = PickupCourierComments;
            inValue.PodScanRequired = PodScanRequired;
            inValue.RecipientAddress = RecipientAddress;
            inValue.RecipientCountry = RecipientCountry;
            inValue.RecipientEmail = RecipientEmail;
            inValue.RecipientEmailNotify = RecipientEmailNotify;
            inValue.RecipientIdentification = RecipientIdentification;
            inValue.RecipientIdentityVerification = RecipientIdentityVerification;
            inValue.RecipientMobile = RecipientMobile;
            inValue.RecipientName = RecipientName;
            inValue.RecipientPhone = RecipientPhone;
            inValue.RecipientPhone2 = RecipientPhone2;
            inValue.RecipientPostalCode = RecipientPostalCode;
            inValue.RecipientSMSNotify = RecipientSMSNotify;
            inValue.RecipientTown = RecipientTown;
            inValue.ReferralName = ReferralName;
            inValue.RefundValue = RefundValue;
            inValue.ReturnRequired = ReturnRequired;
            inValue.ReturnToType = ReturnToType;
            inValue.Saturday = Saturday;
            inValue.SenderAddress = SenderAddress;
            inValue.SenderCountry = SenderCountry;
            inValue.SenderDept = SenderDept;
            inValue.SenderEmail = SenderEmail;
            inValue.SenderEmailNotify = SenderEmailNotify;
            inValue.SenderMobile = SenderMobile;
            inValue.SenderName = SenderName;
            inValue.SenderPhone = SenderPhone;
            inValue.SenderPostalCode = SenderPostalCode;
            inValue.SenderSMSNotify = SenderSMSNotify;
            inValue.SenderTown = SenderTown;
            inValue.ShippingComments = ShippingComments;
            inValue.ShippingCostsDueValue = ShippingCostsDueValue;
            inValue.ShippingType = ShippingType;
            inValue.ShippingValue = ShippingValue;
            inValue.VehicleTypeCode = VehicleTypeCode;
            inValue.Weight = Weight;
            inValue.Width = Width;
            // If this call throws, both ref parameters keep the values the caller passed in.
            PutRecogidaResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).PutRecogidaOffline(inValue);
            // Both agency codes are reassigned from the response, null included, so the codes the
            // caller supplied are not preserved.
            AgencyDestinCode = retVal.AgencyDestinCode;
            AgencyOriginCode = retVal.AgencyOriginCode;
            ClientDocCode = retVal.ClientDocCode;
            // DeliveryDate1 again carries the response's nullable DeliveryDate, distinct from the
            // DeliveryDate input.
            DeliveryDate1 = retVal.DeliveryDate;
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            InternationShippingCode = retVal.InternationShippingCode;
            ResponseTimestamp = retVal.ResponseTimestamp;
            ReturnShippingCode = retVal.ReturnShippingCode;
            ShipmentCode = retVal.ShipmentCode;
            ShipmentRecoCode = retVal.ShipmentRecoCode;
            // AlbCTT is returned because the two alphabetically earlier members go back through
            // ref parameters.
            return retVal.AlbCTT;
        }
        
        /// <summary>
        /// Awaitable variant taking PutRecogidaAgenciaRequest; ref semantics do not apply here.
        /// </summary>
        public System.Threading.Tasks.Task<PutRecogidaResponse> PutRecogidaOfflineAsync(PutRecogidaAgenciaRequest request) {
            return base.Channel.PutRecogidaOfflineAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION PutSpecial

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PutSpecialResponse ITourWsAgencias.PutSpecial(PutSpecialRequest request) {
            // Passes PutSpecialRequest to the channel unchanged.
            return base.Channel.PutSpecial(request);
        }
        
        /// <summary>
        /// Registers a special shipment from a description, a ShippingDate and a time window given
        /// as two strings, and returns ErrorCode; the created code comes out through ShipmentCode.
        /// </summary>
        public string PutSpecial(string Password, string UserId, string AgencyClientCode, string AgencyOriginCode, string ClientCode, string ClientReference, string DeliveryMaxHour, string DeliveryMinHour, string Description, System.DateTime ShippingDate, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp, out string ShipmentCode) {
            PutSpecialRequest inValue = new PutSpecialRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.AgencyOriginCode = AgencyOriginCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientReference = ClientReference;
            // The hour bounds are plain strings; no format or order check happens here, so a
            // maximum earlier than the minimum is sent as given.
            inValue.DeliveryMaxHour = DeliveryMaxHour;
            inValue.DeliveryMinHour = DeliveryMinHour;
            inValue.Description = Description;
            inValue.ShippingDate = ShippingDate;
            PutSpecialResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).PutSpecial(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ShipmentCode is copied from the response, null when the service created nothing.
            ShipmentCode = retVal.ShipmentCode;
            // ErrorCode sorts first among the response members and becomes the result.
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form returning PutSpecialResponse.
        /// </summary>
        public System.Threading.Tasks.Task<PutSpecialResponse> PutSpecialAsync(PutSpecialRequest request) {
            return base.Channel.PutSpecialAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION AnulExpedition

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        AnulExpeditionResponse ITourWsAgencias.AnulExpedition(AnulExpeditionRequest request) {
            // Forwards AnulExpeditionRequest to the channel unchanged.
            return base.Channel.AnulExpedition(request);
        }
        
        /// <summary>
        /// Cancels a shipment identified by codes and references sent as given, and returns the
        /// response's CancellationSuccessfull flag. A false result does not say why; ErrorCode,
        /// ErrorMessage and HasError carry the reason.
        /// </summary>
        public bool AnulExpedition(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, string ShipmentCode, string ShipmentType, out string ErrorCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp) {
            AnulExpeditionRequest inValue = new AnulExpeditionRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ClientReference = ClientReference;
            inValue.ShipmentCode = ShipmentCode;
            // ShipmentType is a free string and is sent even when null.
            inValue.ShipmentType = ShipmentType;
            AnulExpeditionResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).AnulExpedition(inValue);
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // CancellationSuccessfull sorts before ErrorCode, so the boolean is the result.
            return retVal.CancellationSuccessfull;
        }
        
        /// <summary>
        /// Awaitable variant returning AnulExpeditionResponse.
        /// </summary>
        public System.Threading.Tasks.Task<AnulExpeditionResponse> AnulExpeditionAsync(AnulExpeditionRequest request) {
            return base.Channel.AnulExpeditionAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetShippingIncidentActions

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetShippingIncidentActionsResponse ITourWsAgencias.GetShippingIncidentActions(GetShippingIncidentActionsRequest request) {
            // Passes GetShippingIncidentActionsRequest to the channel as built.
            return base.Channel.GetShippingIncidentActions(request);
        }
        
        /// <summary>
        /// Lists incident actions for one ShippingCode and returns ErrorCode, with the
        /// ShippingIncidentAction array coming out through IncidentActions.
        /// </summary>
        public string GetShippingIncidentActions(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode, out string ErrorMessage, out bool HasError, out ShippingIncidentAction[] IncidentActions, out System.DateTime ResponseTimestamp) {
            GetShippingIncidentActionsRequest inValue = new GetShippingIncidentActionsRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ShippingCode = ShippingCode;
            GetShippingIncidentActionsResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetShippingIncidentActions(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // IncidentActions is copied as received, null included.
            IncidentActions = retVal.IncidentActions;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form returning GetShippingIncidentActionsResponse.
        /// </summary>
        public System.Threading.Tasks.Task<GetShippingIncidentActionsResponse> GetShippingIncidentActionsAsync(GetShippingIncidentActionsRequest request) {
            return base.Channel.GetShippingIncidentActionsAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION PutShippingIncidentAction

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PutShippingIncidentActionResponse ITourWsAgencias.PutShippingIncidentAction(PutShippingIncidentActionRequest request) {
            // Forwards PutShippingIncidentActionRequest unchanged.
            return base.Channel.PutShippingIncidentAction(request);
        }
        
        /// <summary>
        /// Records one incident action from an action code, a reason code and a description, and
        /// returns ErrorCode. OperationSuccessful is a separate out flag, so callers have both
        /// HasError and OperationSuccessful to check.
        /// </summary>
        public string PutShippingIncidentAction(string Password, string UserId, string AgencyClientCode, string ClientCode, string IncidentActionCode, string IncidentActionDescription, string IncidentActionReasonCode, string ShippingCode, out string ErrorMessage, out bool HasError, out bool OperationSuccessful, out System.DateTime ResponseTimestamp) {
            PutShippingIncidentActionRequest inValue = new PutShippingIncidentActionRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            // The codes and description are sent as free strings, without checking them against
            // the lists from GetShippingIncidentActions or GetIncidentActionTypes.
            inValue.IncidentActionCode = IncidentActionCode;
            inValue.IncidentActionDescription = IncidentActionDescription;
            inValue.IncidentActionReasonCode = IncidentActionReasonCode;
            inValue.ShippingCode = ShippingCode;
            PutShippingIncidentActionResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).PutShippingIncidentAction(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // OperationSuccessful is copied as returned; this code does not combine it with
            // HasError.
            OperationSuccessful = retVal.OperationSuccessful;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant returning PutShippingIncidentActionResponse.
        /// </summary>
        public System.Threading.Tasks.Task<PutShippingIncidentActionResponse> PutShippingIncidentActionAsync(PutShippingIncidentActionRequest request) {
            return base.Channel.PutShippingIncidentActionAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION RegisterClient

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterAgencyClientResponse ITourWsAgencias.RegisterClient(RegisterAgencyClientRequest request) {
            // Request RegisterAgencyClientRequest pairs with response
            // RegisterAgencyClientResponse; the operation name is RegisterClient.
            return base.Channel.RegisterClient(request);
        }
        
        /// <summary>
        /// Registers RegisteringClientCode, optionally copying permissions from ClientCode when
        /// CopyPermissionsFromClientCode is true, and returns ErrorCode; the outcome also comes as
        /// an int OperationResult and the registered name as RegisteredClientName.
        /// </summary>
        public string RegisterClient(string Password, string UserId, string AgencyClientCode, string ClientCode, bool CopyPermissionsFromClientCode, string RegisteringClientCode, out string ErrorMessage, out bool HasError, out int OperationResult, out string RegisteredClientName, out System.DateTime ResponseTimestamp) {
            RegisterAgencyClientRequest inValue = new RegisterAgencyClientRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            // The copy flag is a plain bool and always sent; false goes out when the caller does
            // not want permissions copied.
            inValue.CopyPermissionsFromClientCode = CopyPermissionsFromClientCode;
            inValue.RegisteringClientCode = RegisteringClientCode;
            RegisterAgencyClientResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).RegisterClient(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // OperationResult is an int whose values are defined by the service; this code passes
            // it through without interpreting it.
            OperationResult = retVal.OperationResult;
            RegisteredClientName = retVal.RegisteredClientName;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form returning RegisterAgencyClientResponse.
        /// </summary>
        public System.Threading.Tasks.Task<RegisterAgencyClientResponse> RegisterClientAsync(RegisterAgencyClientRequest request) {
            return base.Channel.RegisterClientAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION RegisterShippingAddress

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterShippingAddressResponse ITourWsAgencias.RegisterShippingAddress(RegisterShippingAddressRequest request) {
            // Forwards RegisterShippingAddressRequest to the channel.
            return base.Channel.RegisterShippingAddress(request);
        }
        
        /// <summary>
        /// Sends recipient name, address, phones, town, DestinPostalCode and comments for one
        /// ShippingCode and returns ErrorCode, with an int OperationResult alongside.
        /// </summary>
        public string RegisterShippingAddress(string Password, string UserId, string AgencyClientCode, string ClientCode, string ContactName, string DestinPostalCode, string RecipientAddress, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientTown, string ReferralName, string ShippingCode, string ShippingComments, out string ErrorMessage, out bool HasError, out int OperationResult, out System.DateTime ResponseTimestamp) {
            RegisterShippingAddressRequest inValue = new RegisterShippingAddressRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ContactName = ContactName;
            // The postal code input is named DestinPostalCode here, unlike RecipientPostalCode in
            // the creation requests; each request keeps its own field names.
            inValue.DestinPostalCode = DestinPostalCode;
            inValue.RecipientAddress = RecipientAddress;
            inValue.RecipientName = RecipientName;
            inValue.RecipientPhone = RecipientPhone;
            inValue.RecipientPhone2 = RecipientPhone2;
            inValue.RecipientTown = RecipientTown;
            inValue.ReferralName = ReferralName;
            inValue.ShippingCode = ShippingCode;
            inValue.ShippingComments = ShippingComments;
            RegisterShippingAddressResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).RegisterShippingAddress(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // OperationResult passes through unchanged; its meaning is left to the caller.
            OperationResult = retVal.OperationResult;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant returning RegisterShippingAddressResponse.
        /// </summary>
        public System.Threading.Tasks.Task<RegisterShippingAddressResponse> RegisterShippingAddressAsync(RegisterShippingAddressRequest request) {
            return base.Channel.RegisterShippingAddressAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION RegisterDebitDisagreement

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterDebitDisagreementResponse ITourWsAgencias.RegisterDebitDisagreement(RegisterDebitDisagreementRequest request) {
            // Passes RegisterDebitDisagreementRequest to the channel unchanged.
            return base.Channel.RegisterDebitDisagreement(request);
        }
        
        /// <summary>
        /// Identifies the debit by AgencyCode, DebitCode and ShippingCode, sends disagreement
        /// comments, and returns ErrorCode with an int OperationResult.
        /// </summary>
        public string RegisterDebitDisagreement(string Password, string UserId, string AgencyCode, string DebitCode, string DebitDisagreementComments, string ShippingCode, out string ErrorMessage, out bool HasError, out int OperationResult, out System.DateTime ResponseTimestamp) {
            RegisterDebitDisagreementRequest inValue = new RegisterDebitDisagreementRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyCode = AgencyCode;
            inValue.DebitCode = DebitCode;
            // Comments are sent as given; no length or content check happens on this side.
            inValue.DebitDisagreementComments = DebitDisagreementComments;
            inValue.ShippingCode = ShippingCode;
            RegisterDebitDisagreementResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).RegisterDebitDisagreement(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // OperationResult is copied without interpretation.
            OperationResult = retVal.OperationResult;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form returning RegisterDebitDisagreementResponse.
        /// </summary>
        public System.Threading.Tasks.Task<RegisterDebitDisagreementResponse> RegisterDebitDisagreementAsync(RegisterDebitDisagreementRequest request) {
            return base.Channel.RegisterDebitDisagreementAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetDisagreementDniResolution

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDisagreementResolutionResponse ITourWsAgencias.GetDisagreementDniResolution(GetDisagreementResolutionRequest request) {
            // Request GetDisagreementResolutionRequest is forwarded as built; the operation name
            // carries the extra Dni part.
            return base.Channel.GetDisagreementDniResolution(request);
        }
        
        /// <summary>
        /// Reads the state of a debit disagreement and returns the response's DebitType. DebitCode
        /// is a ref parameter: it is sent and then overwritten with the response's DebitCode.
        /// Several outputs are nullable, so a null date or flag is a distinct case, and IsNulled is
        /// a plain bool while IsDisputed and IsChargeApplicable are nullable.
        /// </summary>
        public string GetDisagreementDniResolution(string Password, string UserId, string AgencyCode, ref string DebitCode, string ShippingCode, out string DisputedComments, out System.Nullable<System.DateTime> DisputedDatetime, out string DisputedUserCode, out string DisputedUserName, out string DniDecisionComments, out System.Nullable<System.DateTime> DniDecisionDatetime, out string ErrorCode, out string ErrorMessage, out bool HasError, out System.Nullable<bool> IsChargeApplicable, out System.Nullable<bool> IsDisputed, out bool IsNulled, out string NulledComments, out System.Nullable<System.DateTime> NulledDatetime, out System.DateTime ResponseTimestamp) {
            GetDisagreementResolutionRequest inValue = new GetDisagreementResolutionRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyCode = AgencyCode;
            // The caller's DebitCode goes out in the request; the same variable is reassigned
            // after the reply.
            inValue.DebitCode = DebitCode;
            inValue.ShippingCode = ShippingCode;
            // If this call throws, DebitCode keeps the caller's value and none of the out
            // parameters is assigned.
            GetDisagreementResolutionResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetDisagreementDniResolution(inValue);
            // Reassigns DebitCode from the response even when it comes back null, replacing the
            // code the caller sent.
            DebitCode = retVal.DebitCode;
            DisputedComments = retVal.DisputedComments;
            // Nullable DateTime values are copied as they are; callers need HasValue checks before
            // reading them.
            DisputedDatetime = retVal.DisputedDatetime;
            DisputedUserCode = retVal.DisputedUserCode;
            DisputedUserName = retVal.DisputedUserName;
            DniDecisionComments = retVal.DniDecisionComments;
            DniDecisionDatetime = retVal.DniDecisionDatetime;
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // IsChargeApplicable and IsDisputed can be null, which a caller should handle apart
            // from false.
            IsChargeApplicable = retVal.IsChargeApplicable;
            IsDisputed = retVal.IsDisputed;
            IsNulled = retVal.IsNulled;
            NulledComments = retVal.NulledComments;
            NulledDatetime = retVal.NulledDatetime;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // DebitType is returned because DebitCode, the only member sorting before it, already
            // goes back by ref.
            return retVal.DebitType;
        }
        
        /// <summary>
        /// Awaitable variant returning GetDisagreementResolutionResponse.
        /// </summary>
        public System.Threading.Tasks.Task<GetDisagreementResolutionResponse> GetDisagreementDniResolutionAsync(GetDisagreementResolutionRequest request) {
            return base.Channel.GetDisagreementDniResolutionAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION ValidateIdDocument

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateIdDocumentResponse ITourWsAgencias.ValidateIdDocument(ValidateIdDocumentRequest request) {
            // Forwards ValidateIdDocumentRequest to the channel.
            return base.Channel.ValidateIdDocument(request);
        }
        
        /// <summary>
        /// Reports whether an identity document is valid for one ShippingCode through the
        /// IsDocumentValid bool, and returns ErrorCode with OperationSuccessful as a separate flag.
        /// </summary>
        public string ValidateIdDocument(string Password, string UserId, string AgencyCode, bool IsDocumentValid, string ShippingCode, out string ErrorMessage, out bool HasError, out bool OperationSuccessful, out System.DateTime ResponseTimestamp) {
            ValidateIdDocumentRequest inValue = new ValidateIdDocumentRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyCode = AgencyCode;
            // IsDocumentValid is a plain bool, so a validation outcome is always sent; there is no
            // way to send an unknown state.
            inValue.IsDocumentValid = IsDocumentValid;
            inValue.ShippingCode = ShippingCode;
            ValidateIdDocumentResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).ValidateIdDocument(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // OperationSuccessful is copied as returned, independent of HasError.
            OperationSuccessful = retVal.OperationSuccessful;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form returning ValidateIdDocumentResponse.
        /// </summary>
        public System.Threading.Tasks.Task<ValidateIdDocumentResponse> ValidateIdDocumentAsync(ValidateIdDocumentRequest request) {
            return base.Channel.ValidateIdDocumentAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION ShippingMonetaryModify

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        OperationSimpleIntegerResponse ITourWsAgencias.ShippingMonetaryModify(ShippingMonetaryModifyRequest request) {
            // The reply type OperationSimpleIntegerResponse has a generic name; the explicit
            // member passes ShippingMonetaryModifyRequest to the channel.
            return base.Channel.ShippingMonetaryModify(request);
        }
        
        /// <summary>
        /// Modifies money values of one shipment and returns ErrorCode, with an int OperationResult
        /// alongside. ClientCollectionValue, RefundValue, ShippingCostsValue and
        /// TransferShippingCostsToClient are nullable, so each can be sent as null while the others
        /// carry values.
        /// </summary>
        public string ShippingMonetaryModify(string Password, string UserId, string AgencyCode, string ClientCode, System.Nullable<decimal> ClientCollectionValue, string ClientDepartmentCode, string ModifyReasonDescription, System.Nullable<decimal> RefundValue, string ShippingCode, System.Nullable<decimal> ShippingCostsValue, System.Nullable<bool> TransferShippingCostsToClient, out string ErrorMessage, out bool HasError, out int OperationResult, out System.DateTime ResponseTimestamp) {
            ShippingMonetaryModifyRequest inValue = new ShippingMonetaryModifyRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyCode = AgencyCode;
            inValue.ClientCode = ClientCode;
            // A nullable decimal of 0 is a real amount, distinct from null; this code keeps the
            // two apart by copying the nullable as given.
            inValue.ClientCollectionValue = ClientCollectionValue;
            inValue.ClientDepartmentCode = ClientDepartmentCode;
            inValue.ModifyReasonDescription = ModifyReasonDescription;
            inValue.RefundValue = RefundValue;
            inValue.ShippingCode = ShippingCode;
            inValue.ShippingCostsValue = ShippingCostsValue;
            // The transfer flag is nullable and is copied without defaulting.
            inValue.TransferShippingCostsToClient = TransferShippingCostsToClient;
            OperationSimpleIntegerResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).ShippingMonetaryModify(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // OperationResult is passed through uninterpreted.
            OperationResult = retVal.OperationResult;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant returning OperationSimpleIntegerResponse.
        /// </summary>
        public System.Threading.Tasks.Task<OperationSimpleIntegerResponse> ShippingMonetaryModifyAsync(ShippingMonetaryModifyRequest request) {
            return base.Channel.ShippingMonetaryModifyAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetRefFreightTypes

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRefFreightTypesResponse ITourWsAgencias.GetRefFreightTypes(GetRefRequest request) {
            // GetRefRequest is shared by five reference operations here; the response type tells
            // them apart.
            return base.Channel.GetRefFreightTypes(request);
        }
        
        /// <summary>
        /// Returns ErrorCode and hands the FreightType array out through FreightTypes; only
        /// AgencyClientCode and ClientCode are sent besides the credentials.
        /// </summary>
        public string GetRefFreightTypes(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out FreightType[] FreightTypes, out bool HasError, out System.DateTime ResponseTimestamp) {
            GetRefRequest inValue = new GetRefRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            GetRefFreightTypesResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetRefFreightTypes(inValue);
            ErrorMessage = retVal.ErrorMessage;
            // FreightTypes comes between ErrorMessage and HasError because outputs follow
            // alphabetical order; the array is copied as received.
            FreightTypes = retVal.FreightTypes;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form taking GetRefRequest and returning GetRefFreightTypesResponse.
        /// </summary>
        public System.Threading.Tasks.Task<GetRefFreightTypesResponse> GetRefFreightTypesAsync(GetRefRequest request) {
            return base.Channel.GetRefFreightTypesAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetRefAdditionalServices

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRefAdditionalServicesResponse ITourWsAgencias.GetRefAdditionalServices(GetRefRequest request) {
            // Forwards the shared GetRefRequest; the reply is GetRefAdditionalServicesResponse.
            return base.Channel.GetRefAdditionalServices(request);
        }
        
        /// <summary>
        /// Unlike the other reference lookups, returns the AdditionalServiceRef array as the method
        /// result and passes ErrorCode out, because AdditionalServices sorts first among the
        /// response members.
        /// </summary>
        public AdditionalServiceRef[] GetRefAdditionalServices(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp) {
            GetRefRequest inValue = new GetRefRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            GetRefAdditionalServicesResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetRefAdditionalServices(inValue);
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // The array is returned as received, so callers should check HasError before relying
            // on a null or empty result.
            return retVal.AdditionalServices;
        }
        
        /// <summary>
        /// Awaitable variant with the shared GetRefRequest.
        /// </summary>
        public System.Threading.Tasks.Task<GetRefAdditionalServicesResponse> GetRefAdditionalServicesAsync(GetRefRequest request) {
            return base.Channel.GetRefAdditionalServicesAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetRefReclaimTypes

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRefReclaimTypesResponse ITourWsAgencias.GetRefReclaimTypes(GetRefRequest request) {
            // Forwards GetRefRequest; the reply type GetRefReclaimTypesResponse fixes which list
            // comes back.
            return base.Channel.GetRefReclaimTypes(request);
        }
        
        /// <summary>
        /// Returns ErrorCode; the ReclaimType array arrives through ReclaimTypes, and its codes are
        /// what PutServiceReclaim expects in ReclaimTypeCode.
        /// </summary>
        public string GetRefReclaimTypes(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out bool HasError, out ReclaimType[] ReclaimTypes, out System.DateTime ResponseTimestamp) {
            GetRefRequest inValue = new GetRefRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            GetRefReclaimTypesResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetRefReclaimTypes(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // ReclaimTypes is copied as received, null included.
            ReclaimTypes = retVal.ReclaimTypes;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form returning GetRefReclaimTypesResponse.
        /// </summary>
        public System.Threading.Tasks.Task<GetRefReclaimTypesResponse> GetRefReclaimTypesAsync(GetRefRequest request) {
            return base.Channel.GetRefReclaimTypesAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetServiceReclaim

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetServiceReclaimResponse ITourWsAgencias.GetServiceReclaim(GetServiceReclaimRequest request) {
            // Forwards GetServiceReclaimRequest to the channel unchanged.
            return base.Channel.GetServiceReclaim(request);
        }
        
        /// <summary>
        /// Reads the claim for one ShipmentCode and returns ErrorCode; the claim comes out as a
        /// single ReclaimInfo object through ServiceReclaimInfo.
        /// </summary>
        public string GetServiceReclaim(string Password, string UserId, string AgencyClientCode, string ShipmentCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp, out ReclaimInfo ServiceReclaimInfo) {
            GetServiceReclaimRequest inValue = new GetServiceReclaimRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ShipmentCode = ShipmentCode;
            GetServiceReclaimResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetServiceReclaim(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ServiceReclaimInfo can be null when no claim exists or an error occurred; this code
            // does not check.
            ServiceReclaimInfo = retVal.ServiceReclaimInfo;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant returning GetServiceReclaimResponse.
        /// </summary>
        public System.Threading.Tasks.Task<GetServiceReclaimResponse> GetServiceReclaimAsync(GetServiceReclaimRequest request) {
            return base.Channel.GetServiceReclaimAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION PutServiceReclaim

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        PutServiceReclaimResponse ITourWsAgencias.PutServiceReclaim(PutServiceReclaimRequest request) {
            // Forwards PutServiceReclaimRequest unchanged.
            return base.Channel.PutServiceReclaim(request);
        }
        
        /// <summary>
        /// Files a claim of ReclaimTypeCode with a description for one ShipmentCode and returns
        /// ErrorCode, with OperationSuccessful and the assigned ReclaimReferenceCode as outputs.
        /// </summary>
        public string PutServiceReclaim(string Password, string UserId, string AgencyClientCode, string ReclaimDescription, string ReclaimTypeCode, string ShipmentCode, out string ErrorMessage, out bool HasError, out bool OperationSuccessful, out string ReclaimReferenceCode, out System.DateTime ResponseTimestamp) {
            PutServiceReclaimRequest inValue = new PutServiceReclaimRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ReclaimDescription = ReclaimDescription;
            // The type code is sent as a free string; no check against GetRefReclaimTypes happens
            // here.
            inValue.ReclaimTypeCode = ReclaimTypeCode;
            inValue.ShipmentCode = ShipmentCode;
            PutServiceReclaimResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).PutServiceReclaim(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            OperationSuccessful = retVal.OperationSuccessful;
            // ReclaimReferenceCode is copied as returned and may be null when the claim was not
            // created.
            ReclaimReferenceCode = retVal.ReclaimReferenceCode;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form returning PutServiceReclaimResponse.
        /// </summary>
        public System.Threading.Tasks.Task<PutServiceReclaimResponse> PutServiceReclaimAsync(PutServiceReclaimRequest request) {
            return base.Channel.PutServiceReclaimAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION ChangeExpeditionDeliveryDate

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeExpeditionDeliveryDateResponse ITourWsAgencias.ChangeExpeditionDeliveryDate(ChangeExpeditionDeliveryDateRequest request) {
            // Forwards ChangeExpeditionDeliveryDateRequest to the channel.
            return base.Channel.ChangeExpeditionDeliveryDate(request);
        }
        
        /// <summary>
        /// Asks for a new delivery date for one ShippingCode and TrafficType and returns
        /// ChangeSuccesfull. NewDeliveryDate is a ref parameter: the requested date is sent, then
        /// the variable is overwritten with the date in the response, which may differ from the one
        /// asked for.
        /// </summary>
        public bool ChangeExpeditionDeliveryDate(string Password, string UserId, ref System.DateTime NewDeliveryDate, string ShippingCode, string TrafficType, out string ErrorCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp) {
            ChangeExpeditionDeliveryDateRequest inValue = new ChangeExpeditionDeliveryDateRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            // The caller's requested date goes into the request before the call.
            inValue.NewDeliveryDate = NewDeliveryDate;
            inValue.ShippingCode = ShippingCode;
            inValue.TrafficType = TrafficType;
            // If this call throws, NewDeliveryDate keeps the date the caller asked for.
            ChangeExpeditionDeliveryDateResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).ChangeExpeditionDeliveryDate(inValue);
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // Replaces the caller's date with the response value; NewDeliveryDate is non-nullable,
            // so an unset response field arrives as the default DateTime.
            NewDeliveryDate = retVal.NewDeliveryDate;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ChangeSuccesfull is returned as the first response member by name.
            return retVal.ChangeSuccesfull;
        }
        
        /// <summary>
        /// Awaitable variant; the caller reads NewDeliveryDate from the response instead of a ref
        /// parameter.
        /// </summary>
        public System.Threading.Tasks.Task<ChangeExpeditionDeliveryDateResponse> ChangeExpeditionDeliveryDateAsync(ChangeExpeditionDeliveryDateRequest request) {
            return base.Channel.ChangeExpeditionDeliveryDateAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetPickUpDropOffPoints

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPickUpDropOffPointsResponse ITourWsAgencias.GetPickUpDropOffPoints(GetRefRequest request) {
            // Shares GetRefRequest with the other reference lookups; the reply is
            // GetPickUpDropOffPointsResponse.
            return base.Channel.GetPickUpDropOffPoints(request);
        }
        
        /// <summary>
        /// Returns ErrorCode and hands the Pudo array out through Pudos; only client codes and
        /// credentials are sent.
        /// </summary>
        public string GetPickUpDropOffPoints(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out bool HasError, out Pudo[] Pudos, out System.DateTime ResponseTimestamp) {
            GetRefRequest inValue = new GetRefRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            GetPickUpDropOffPointsResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetPickUpDropOffPoints(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // Pudos is copied as received, null included.
            Pudos = retVal.Pudos;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable form taking GetRefRequest.
        /// </summary>
        public System.Threading.Tasks.Task<GetPickUpDropOffPointsResponse> GetPickUpDropOffPointsAsync(GetRefRequest request) {
            return base.Channel.GetPickUpDropOffPointsAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetShippingTracking

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetShippingTrackingResponse ITourWsAgencias.GetShippingTracking(GetShippingTrackingRequest request) {
            // Forwards GetShippingTrackingRequest unchanged.
            return base.Channel.GetShippingTracking(request);
        }
        
        /// <summary>
        /// Reads tracking for one ShippingCode and returns ErrorCode; the ItemTrack array comes out
        /// through ShippingTrack, last because it sorts last.
        /// </summary>
        public string GetShippingTracking(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp, out ItemTrack[] ShippingTrack) {
            GetShippingTrackingRequest inValue = new GetShippingTrackingRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.ShippingCode = ShippingCode;
            GetShippingTrackingResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetShippingTracking(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ShippingTrack is handed over as received; no ordering of entries is applied here.
            ShippingTrack = retVal.ShippingTrack;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant returning GetShippingTrackingResponse.
        /// </summary>
        public System.Threading.Tasks.Task<GetShippingTrackingResponse> GetShippingTrackingAsync(GetShippingTrackingRequest request) {
            return base.Channel.GetShippingTrackingAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetReportShipping

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetReportShippingResponse ITourWsAgencias.GetReportShipping(GetReportShippingRequest request) {
            // Forwards GetReportShippingRequest unchanged.
            return base.Channel.GetReportShipping(request);
        }
        
        /// <summary>
        /// Returns the Document array itself as the method result, with ErrorCode as an out
        /// parameter, because Documents sorts before ErrorCode; DocumentKindCode is a free string
        /// sent unchecked.
        /// </summary>
        public Document[] GetReportShipping(string Password, string UserId, string AgencyClientCode, string ClientCode, string DocumentKindCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp) {
            GetReportShippingRequest inValue = new GetReportShippingRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.DocumentKindCode = DocumentKindCode;
            GetReportShippingResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetReportShipping(inValue);
            ErrorCode = retVal.ErrorCode;
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // Documents is returned as received, so a null result is possible and HasError tells
            // whether it reflects an error.
            return retVal.Documents;
        }
        
        /// <summary>
        /// Awaitable form returning GetReportShippingResponse.
        /// </summary>
        public System.Threading.Tasks.Task<GetReportShippingResponse> GetReportShippingAsync(GetReportShippingRequest request) {
            return base.Channel.GetReportShippingAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION RequestExpedition

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        RequestExpeditionResponse ITourWsAgencias.RequestExpedition(RequestExpeditionRequest request) {
            // Forwards RequestExpeditionRequest to the channel.
            return base.Channel.RequestExpedition(request);
        }
        
        /// <summary>
        /// Requests a shipment for a DeliveryDate with one time window given as HourMinuteMin1 and
        /// HourMinuteMax1 strings and a message text, and returns ErrorCode; the created code comes
        /// out through ShippingCode.
        /// </summary>
        public string RequestExpedition(string Password, string UserId, string AgencyClientCode, string ClientCode, string DepartmentCode, System.DateTime DeliveryDate, string HourMinuteMin1, string HourMinuteMax1, string MessageText, out string ErrorMessage, out bool HasError, out System.DateTime ResponseTimestamp, out string ShippingCode) {
            RequestExpeditionRequest inValue = new RequestExpeditionRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            inValue.DepartmentCode = DepartmentCode;
            inValue.DeliveryDate = DeliveryDate;
            // The two hour strings are sent as given, with no parsing or order check.
            inValue.HourMinuteMin1 = HourMinuteMin1;
            inValue.HourMinuteMax1 = HourMinuteMax1;
            inValue.MessageText = MessageText;
            RequestExpeditionResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).RequestExpedition(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            ResponseTimestamp = retVal.ResponseTimestamp;
            // ShippingCode is copied from the response and may be null when nothing was created.
            ShippingCode = retVal.ShippingCode;
            return retVal.ErrorCode;
        }
        
        /// <summary>
        /// Awaitable variant returning RequestExpeditionResponse.
        /// </summary>
        public System.Threading.Tasks.Task<RequestExpeditionResponse> RequestExpeditionAsync(RequestExpeditionRequest request) {
            return base.Channel.RequestExpeditionAsync(request);
        }
        
        // GENERATED CODE
        // FUNCTION GetIncidentActionTypes

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIncidentActionTypesResponse ITourWsAgencias.GetIncidentActionTypes(GetRefRequest request) {
            // Shares GetRefRequest with the other reference lookups; the reply is
            // GetIncidentActionTypesResponse.
            return base.Channel.GetIncidentActionTypes(request);
        }
        
        /// <summary>
        /// Returns ErrorCode and hands the IncidentActionType array out through
        /// IncidentActionTypes, using the same inputs as the other GetRefRequest operations.
        /// </summary>
        public string GetIncidentActionTypes(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out bool HasError, out IncidentActionType[] IncidentActionTypes, out System.DateTime ResponseTimestamp) {
            GetRefRequest inValue = new GetRefRequest();
            inValue.Password = Password;
            inValue.UserId = UserId;
            inValue.AgencyClientCode = AgencyClientCode;
            inValue.ClientCode = ClientCode;
            GetIncidentActionTypesResponse retVal = ((Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS.ITourWsAgencias)(this)).GetIncidentActionTypes(inValue);
            ErrorMessage = retVal.ErrorMessage;
            HasError = retVal.HasError;
            // IncidentActionTypes is copied as received, null included.
            IncidentActionTypes = retVal.IncidentActionTypes;
            ResponseTimestamp = retVal.ResponseTimestamp;
            return retVal.ErrorCode;
        }
        
        public System.Threading.Tasks.Task<GetIncidentActionTypesResponse> GetIncidentActionTypesAsync(GetRefRequest request) {
            // Awaitable form taking GetRefRequest and returning GetIncidentActionTypesResponse;
            // the caller unpacks it.
            return base.Channel.GetIncidentActionTypesAsync(request);
        }
    }
}
