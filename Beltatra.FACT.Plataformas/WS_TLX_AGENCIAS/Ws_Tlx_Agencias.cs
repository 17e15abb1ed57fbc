namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgenciaInfoResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetAgenciaInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string AgencyBusinessName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string AgencyCIF;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string AgencyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string AgencyEmail;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string AgencyFax;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string AgencyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public string AgencyPhone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string AgencyPostalCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public string AgencyProvince;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public string AgencyTown;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=13)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=14)]
        public System.DateTime ResponseTimestamp;
        
        public GetAgenciaInfoResponse() {
        }
        
        public GetAgenciaInfoResponse(string AgencyAddress, string AgencyBusinessName, string AgencyCIF, string AgencyCode, string AgencyEmail, string AgencyFax, string AgencyName, string AgencyPhone, string AgencyPostalCode, string AgencyProvince, string AgencyTown, string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp) {
            this.AgencyAddress = AgencyAddress;
            this.AgencyBusinessName = AgencyBusinessName;
            this.AgencyCIF = AgencyCIF;
            this.AgencyCode = AgencyCode;
            this.AgencyEmail = AgencyEmail;
            this.AgencyFax = AgencyFax;
            this.AgencyName = AgencyName;
            this.AgencyPhone = AgencyPhone;
            this.AgencyPostalCode = AgencyPostalCode;
            this.AgencyProvince = AgencyProvince;
            this.AgencyTown = AgencyTown;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgenciaCanRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetAgenciaCanRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string PostalCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string Town;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.Nullable<bool> UseWarnings;
        
        public GetAgenciaCanRequest() {
        }
        
        public GetAgenciaCanRequest(string Password, string UserId, string AgencyClientCode, string PostalCode, string Town, System.Nullable<bool> UseWarnings) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.PostalCode = PostalCode;
            this.Town = Town;
            this.UseWarnings = UseWarnings;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgenciaCanResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetAgenciaCanResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string AgencyKm;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string AgencyName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string AgencyPostalCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string AgencyTown;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string AgencyZone;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public System.DateTime ResponseTimestamp;
        
        public GetAgenciaCanResponse() {
        }
        
        public GetAgenciaCanResponse(string AgencyCode, string AgencyKm, string AgencyName, string AgencyPostalCode, string AgencyTown, string AgencyZone, string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp) {
            this.AgencyCode = AgencyCode;
            this.AgencyKm = AgencyKm;
            this.AgencyName = AgencyName;
            this.AgencyPostalCode = AgencyPostalCode;
            this.AgencyTown = AgencyTown;
            this.AgencyZone = AgencyZone;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgenciaFestivosRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetAgenciaFestivosRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public System.DateTime HolidayStartDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public System.DateTime HolidayEndDate;
        
        public GetAgenciaFestivosRequest() {
        }
        
        public GetAgenciaFestivosRequest(string Password, string UserId, string AgencyCode, System.DateTime HolidayStartDate, System.DateTime HolidayEndDate) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyCode = AgencyCode;
            this.HolidayStartDate = HolidayStartDate;
            this.HolidayEndDate = HolidayEndDate;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgenciaFestivosResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetAgenciaFestivosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public Holiday[] Holidays;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetAgenciaFestivosResponse() {
        }
        
        public GetAgenciaFestivosResponse(string ErrorCode, string ErrorMessage, bool HasError, Holiday[] Holidays, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.Holidays = Holidays;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServicesRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetServicesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        public GetServicesRequest() {
        }
        
        public GetServicesRequest(string Password, string UserId, string AgencyClientCode, string ClientCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetServicesResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetServicesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public Service[] Services;
        
        public GetServicesResponse() {
        }
        
        public GetServicesResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, Service[] Services) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.Services = Services;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVehicleTypeRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetVehicleTypeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        public GetVehicleTypeRequest() {
        }
        
        public GetVehicleTypeRequest(string Password, string UserId, string AgencyClientCode, string ClientCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetVehicleTypeResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetVehicleTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public Vehicle[] Vehicles;
        
        public GetVehicleTypeResponse() {
        }
        
        public GetVehicleTypeResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, Vehicle[] Vehicles) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.Vehicles = Vehicles;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInfoEnvioRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetInfoEnvioRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ClientReference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HistoryLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ShipmentCode;
        
        public GetInfoEnvioRequest() {
        }
        
        public GetInfoEnvioRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ShipmentCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ClientReference = ClientReference;
            this.HistoryLevel = HistoryLevel;
            this.ShipmentCode = ShipmentCode;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInfoEnvioResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetInfoEnvioResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public Envio[] Envios;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetInfoEnvioResponse() {
        }
        
        public GetInfoEnvioResponse(Envio[] Envios, string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp) {
            this.Envios = Envios;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInfoRecogidaRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetInfoRecogidaRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ClientReference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HistoryLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ShipmentCode;
        
        public GetInfoRecogidaRequest() {
        }
        
        public GetInfoRecogidaRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ShipmentCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ClientReference = ClientReference;
            this.HistoryLevel = HistoryLevel;
            this.ShipmentCode = ShipmentCode;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInfoRecogidaExtResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetInfoRecogidaExtResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public RecogidaExt[] Recogidas;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;
        
        public GetInfoRecogidaExtResponse() {
        }
        
        public GetInfoRecogidaExtResponse(string ErrorCode, string ErrorMessage, bool HasError, RecogidaExt[] Recogidas, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.Recogidas = Recogidas;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInfoSpecialShippingRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetInfoSpecialShippingRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ShipmentCode;
        
        public GetInfoSpecialShippingRequest() {
        }
        
        public GetInfoSpecialShippingRequest(string Password, string UserId, string AgencyClientCode, string ShipmentCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ShipmentCode = ShipmentCode;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInfoSpecialShippingResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetInfoSpecialShippingResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public SpecialExpedition SpecialExpeditionInfo;
        
        public GetInfoSpecialShippingResponse() {
        }
        
        public GetInfoSpecialShippingResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, SpecialExpedition SpecialExpeditionInfo) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.SpecialExpeditionInfo = SpecialExpeditionInfo;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInfoShippingItemsRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetInfoShippingItemsRequest {
        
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
        
        public GetInfoShippingItemsRequest() {
        }
        
        public GetInfoShippingItemsRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ShippingCode = ShippingCode;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetInfoShippingItemsResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetInfoShippingItemsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public ShippingItem[] ShippingItemsInfo;
        
        public GetInfoShippingItemsResponse() {
        }
        
        public GetInfoShippingItemsResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, ShippingItem[] ShippingItemsInfo) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ShippingItemsInfo = ShippingItemsInfo;
        }
    }
}
namespace Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS {
    using System;

    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEstadoTransitoAgeRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetEstadoTransitoAgeRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ClientReference;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HistoryLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.Nullable<bool> ReturnMobilityInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ShipmentCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ShipmentType;
        
        public GetEstadoTransitoAgeRequest() {
        }
        
        public GetEstadoTransitoAgeRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, System.Nullable<bool> ReturnMobilityInfo, string ShipmentCode, string ShipmentType) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ClientReference = ClientReference;
            this.HistoryLevel = HistoryLevel;
            this.ReturnMobilityInfo = ReturnMobilityInfo;
            this.ShipmentCode = ShipmentCode;
            this.ShipmentType = ShipmentType;
        }
    }
}
