namespace Beltatra.FACT.Plataformas.WS_TLX_CLIENTES {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Schema;
    using System.ServiceModel;
    using System.CodeDom.Compiler;


    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="PutRecogidaRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class PutRecogidaRequest {

        [MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;

        [MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.AdditionalService[] AdditionalServices;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public decimal AdvancePayment;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string AgencyClientCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ClientCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public decimal ClientCollectionValue;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ClientDepartment;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ClientDocBarCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public string ClientReference;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string ContactName;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public System.DateTime DeliveryDate;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public string DeliveryMaxHour;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public string DeliveryMaxHour2nd;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public string DeliveryMinHour;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=13)]
        public string DeliveryMinHour2nd;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=14)]
        public bool DestinManageRequired;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=15)]
        public System.Nullable<int> DocumentsNum;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=16)]
        public decimal DuaValue;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=17)]
        public Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.FinalActionOperation FinalActionOperation;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=18)]
        public System.Nullable<bool> FinalManagement;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=19)]
        public bool HasControl;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=20)]
        public decimal Height;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=21)]
        public bool IdentifyDestinRequired;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=22)]
        public int ItemsNum;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=23)]
        public decimal Lenght;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=24)]
        public bool OriginManageRequired;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=25)]
        public System.Nullable<int> PackagesNum;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=26)]
        public string PickupCourierComments;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=27)]
        public bool PodScanRequired;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=28)]
        public string RecipientAddress;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=29)]
        public string RecipientCountry;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=30)]
        public string RecipientEmail;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=31)]
        public bool RecipientEmailNotify;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=32)]
        public string RecipientIdentification;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=33)]
        public System.Nullable<bool> RecipientIdentityVerification;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=34)]
        public string RecipientMobile;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=35)]
        public string RecipientName;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=36)]
        public string RecipientPhone;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=37)]
        public string RecipientPhone2;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=38)]
        public string RecipientPostalCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=39)]
        public bool RecipientSMSNotify;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=40)]
        public string RecipientTown;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=41)]
        public string ReferralName;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=42)]
        public decimal RefundValue;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=43)]
        public bool ReturnRequired;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=44)]
        public string ReturnToType;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=45)]
        public bool Saturday;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=46)]
        public string SenderAddress;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=47)]
        public string SenderCountry;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=48)]
        public string SenderDept;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=49)]
        public string SenderEmail;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=50)]
        public bool SenderEmailNotify;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=51)]
        public string SenderMobile;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=52)]
        public string SenderName;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=53)]
        public string SenderPhone;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=54)]
        public string SenderPostalCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=55)]
        public bool SenderSMSNotify;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=56)]
        public string SenderTown;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=57)]
        public string ShippingComments;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=58)]
        public decimal ShippingCostsDueValue;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=59)]
        public string ShippingType;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=60)]
        public decimal ShippingValue;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=61)]
        public string VehicleTypeCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=62)]
        public decimal Weight;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=63)]
        public decimal Width;

        public PutRecogidaRequest() {
        }

        public PutRecogidaRequest(string Password, string UserId, Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, string ClientCode, 
                decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, System.DateTime DeliveryDate, string DeliveryMaxHour, string DeliveryMaxHour2nd, 
                string DeliveryMinHour, string DeliveryMinHour2nd, bool DestinManageRequired, System.Nullable<int> DocumentsNum, decimal DuaValue, Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.FinalActionOperation FinalActionOperation, 
                System.Nullable<bool> FinalManagement, bool HasControl, decimal Height, bool IdentifyDestinRequired, int ItemsNum, decimal Lenght, bool OriginManageRequired, 
                System.Nullable<int> PackagesNum, string PickupCourierComments, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, 
                string RecipientIdentification, System.Nullable<bool> RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, 
                string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, string ReturnToType, bool Saturday, string SenderAddress, 
                string SenderCountry, string SenderDept, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, 
                string SenderTown, string ShippingComments, decimal ShippingCostsDueValue, string ShippingType, decimal ShippingValue, string VehicleTypeCode, decimal Weight, decimal Width) {
            this.Password = Password;
            this.UserId = UserId;
            this.AdditionalServices = AdditionalServices;
            this.AdvancePayment = AdvancePayment;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ClientCollectionValue = ClientCollectionValue;
            this.ClientDepartment = ClientDepartment;
            this.ClientDocBarCode = ClientDocBarCode;
            this.ClientReference = ClientReference;
            this.ContactName = ContactName;
            this.DeliveryDate = DeliveryDate;
            this.DeliveryMaxHour = DeliveryMaxHour;
            this.DeliveryMaxHour2nd = DeliveryMaxHour2nd;
            this.DeliveryMinHour = DeliveryMinHour;
            this.DeliveryMinHour2nd = DeliveryMinHour2nd;
            this.DestinManageRequired = DestinManageRequired;
            this.DocumentsNum = DocumentsNum;
            this.DuaValue = DuaValue;
            this.FinalActionOperation = FinalActionOperation;
            this.FinalManagement = FinalManagement;
            this.HasControl = HasControl;
            this.Height = Height;
            this.IdentifyDestinRequired = IdentifyDestinRequired;
            this.ItemsNum = ItemsNum;
            this.Lenght = Lenght;
            this.OriginManageRequired = OriginManageRequired;
            this.PackagesNum = PackagesNum;
            this.PickupCourierComments = PickupCourierComments;
            this.PodScanRequired = PodScanRequired;
            this.RecipientAddress = RecipientAddress;
            this.RecipientCountry = RecipientCountry;
            this.RecipientEmail = RecipientEmail;
            this.RecipientEmailNotify = RecipientEmailNotify;
            this.RecipientIdentification = RecipientIdentification;
            this.RecipientIdentityVerification = RecipientIdentityVerification;
            this.RecipientMobile = RecipientMobile;
            this.RecipientName = RecipientName;
            this.RecipientPhone = RecipientPhone;
            this.RecipientPhone2 = RecipientPhone2;
            this.RecipientPostalCode = RecipientPostalCode;
            this.RecipientSMSNotify = RecipientSMSNotify;
            this.RecipientTown = RecipientTown;
            this.ReferralName = ReferralName;
            this.RefundValue = RefundValue;
            this.ReturnRequired = ReturnRequired;
            this.ReturnToType = ReturnToType;
            this.Saturday = Saturday;
            this.SenderAddress = SenderAddress;
            this.SenderCountry = SenderCountry;
            this.SenderDept = SenderDept;
            this.SenderEmail = SenderEmail;
            this.SenderEmailNotify = SenderEmailNotify;
            this.SenderMobile = SenderMobile;
            this.SenderName = SenderName;
            this.SenderPhone = SenderPhone;
            this.SenderPostalCode = SenderPostalCode;
            this.SenderSMSNotify = SenderSMSNotify;
            this.SenderTown = SenderTown;
            this.ShippingComments = ShippingComments;
            this.ShippingCostsDueValue = ShippingCostsDueValue;
            this.ShippingType = ShippingType;
            this.ShippingValue = ShippingValue;
            this.VehicleTypeCode = VehicleTypeCode;
            this.Weight = Weight;
            this.Width = Width;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="PutRecogidaResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class PutRecogidaResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyDestinCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string AgencyOriginCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string AlbCTT;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ClientDocCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.Nullable<System.DateTime> DeliveryDate;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ErrorCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ErrorMessage;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public bool HasError;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=8)]
        public string InternationShippingCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=9)]
        public System.DateTime ResponseTimestamp;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=10)]
        public string ReturnShippingCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=11)]
        public string ShipmentCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=12)]
        public string ShipmentRecoCode;

        public PutRecogidaResponse() {
        }

        public PutRecogidaResponse(string AgencyDestinCode, string AgencyOriginCode, string AlbCTT, string ClientDocCode, System.Nullable<System.DateTime> DeliveryDate, string ErrorCode, string ErrorMessage, 
                bool HasError, string InternationShippingCode, System.DateTime ResponseTimestamp, string ReturnShippingCode, string ShipmentCode, string ShipmentRecoCode) {
            this.AgencyDestinCode = AgencyDestinCode;
            this.AgencyOriginCode = AgencyOriginCode;
            this.AlbCTT = AlbCTT;
            this.ClientDocCode = ClientDocCode;
            this.DeliveryDate = DeliveryDate;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.InternationShippingCode = InternationShippingCode;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ReturnShippingCode = ReturnShippingCode;
            this.ShipmentCode = ShipmentCode;
            this.ShipmentRecoCode = ShipmentRecoCode;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="AnulExpeditionRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class AnulExpeditionRequest {

        [MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;

        [MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ClientReference;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ShipmentCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string ShipmentType;

        public AnulExpeditionRequest() {
        }

        public AnulExpeditionRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, string ShipmentCode, string ShipmentType) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ClientReference = ClientReference;
            this.ShipmentCode = ShipmentCode;
            this.ShipmentType = ShipmentType;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="AnulExpeditionResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class AnulExpeditionResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public bool CancellationSuccessfull;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ErrorMessage;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HasError;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;

        public AnulExpeditionResponse() {
        }

        public AnulExpeditionResponse(bool CancellationSuccessfull, string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp) {
            this.CancellationSuccessfull = CancellationSuccessfull;
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetServicesRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetServicesRequest {

        [MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;

        [MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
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

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetServicesResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetServicesResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.Service[] Services;

        public GetServicesResponse() {
        }

        public GetServicesResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, Beltatra.FACT.Plataformas.WS_TLX_CLIENTES.Service[] Services) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.Services = Services;
        }
    }


    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetEtiquetaTxtRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetEtiquetaTxtRequest {

        [MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;

        [MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public string ClientReference;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public bool HistoryLevel;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public bool Image;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=5)]
        public string ImageName;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=6)]
        public string ShipmentCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=7)]
        public string ShipmentLabelType;

        public GetEtiquetaTxtRequest() {
        }

        public GetEtiquetaTxtRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, bool Image, string ImageName, 
                string ShipmentCode, string ShipmentLabelType) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.ClientReference = ClientReference;
            this.HistoryLevel = HistoryLevel;
            this.Image = Image;
            this.ImageName = ImageName;
            this.ShipmentCode = ShipmentCode;
            this.ShipmentLabelType = ShipmentLabelType;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetEtiquetaResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetEtiquetaResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string[] Label;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ResponseTimestamp;

        public GetEtiquetaResponse() {
        }

        public GetEtiquetaResponse(string ErrorCode, string ErrorMessage, bool HasError, string[] Label, System.DateTime ResponseTimestamp) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.Label = Label;
            this.ResponseTimestamp = ResponseTimestamp;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetManifestedShippingsRequest", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetManifestedShippingsRequest {

        [MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string Password;

        [MessageHeaderAttribute(Namespace="http://www.tourlineexpress.com")]
        public string UserId;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string AgencyClientCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ClientCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HistoryLevel;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public string ShipmentType;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public System.DateTime ShippingDate;

        public GetManifestedShippingsRequest() {
        }

        public GetManifestedShippingsRequest(string Password, string UserId, string AgencyClientCode, string ClientCode, bool HistoryLevel, string ShipmentType, System.DateTime ShippingDate) {
            this.Password = Password;
            this.UserId = UserId;
            this.AgencyClientCode = AgencyClientCode;
            this.ClientCode = ClientCode;
            this.HistoryLevel = HistoryLevel;
            this.ShipmentType = ShipmentType;
            this.ShippingDate = ShippingDate;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [MessageContractAttribute(WrapperName="GetManifestedShippingsResponse", WrapperNamespace="http://www.tourlineexpress.com", IsWrapped=true)]
    public class GetManifestedShippingsResponse {

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=0)]
        public string ErrorCode;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=1)]
        public string ErrorMessage;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=2)]
        public bool HasError;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=3)]
        public System.DateTime ResponseTimestamp;

        [MessageBodyMemberAttribute(Namespace="http://www.tourlineexpress.com", Order=4)]
        public string[] ShippingCodes;

        public GetManifestedShippingsResponse() {
        }

        public GetManifestedShippingsResponse(string ErrorCode, string ErrorMessage, bool HasError, System.DateTime ResponseTimestamp, string[] ShippingCodes) {
            this.ErrorCode = ErrorCode;
            this.ErrorMessage = ErrorMessage;
            this.HasError = HasError;
            this.ResponseTimestamp = ResponseTimestamp;
            this.ShippingCodes = ShippingCodes;
        }
    }
}
