using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Beltatra.FACT.Plataformas.WS_TLX_CLIENTES
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	public class Service1Client : ClientBase<IService1>, IService1
	{
		public Service1Client()
		{
		}

		public Service1Client(string endpointConfigurationName)
			: base(endpointConfigurationName)
		{
		}

		public Service1Client(string endpointConfigurationName, string remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public Service1Client(string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(endpointConfigurationName, remoteAddress)
		{
		}

		public Service1Client(Binding binding, EndpointAddress remoteAddress)
			: base(binding, remoteAddress)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetAgenciaInfoResponse IService1.GetAgenciaInfo(GetAgenciaInfoRequest request)
		{
			return Channel.GetAgenciaInfo(request);
		}

		public string GetAgenciaInfo(string Password, string UserId, string AgencyClientCode, out string AgencyBusinessName, out string AgencyCIF, out string AgencyCode, out string AgencyEmail, out string AgencyFax, out string AgencyName, out string AgencyPhone, out string AgencyPostalCode, out string AgencyProvince, out string AgencyTown, out string ErrorCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp)
		{
			GetAgenciaInfoRequest getAgenciaInfoRequest = new GetAgenciaInfoRequest();
			getAgenciaInfoRequest.Password = Password;
			getAgenciaInfoRequest.UserId = UserId;
			getAgenciaInfoRequest.AgencyClientCode = AgencyClientCode;
			GetAgenciaInfoResponse getAgenciaInfoResponse = ((IService1)this).GetAgenciaInfo(getAgenciaInfoRequest);
			AgencyBusinessName = getAgenciaInfoResponse.AgencyBusinessName;
			AgencyCIF = getAgenciaInfoResponse.AgencyCIF;
			AgencyCode = getAgenciaInfoResponse.AgencyCode;
			AgencyEmail = getAgenciaInfoResponse.AgencyEmail;
			AgencyFax = getAgenciaInfoResponse.AgencyFax;
			AgencyName = getAgenciaInfoResponse.AgencyName;
			AgencyPhone = getAgenciaInfoResponse.AgencyPhone;
			AgencyPostalCode = getAgenciaInfoResponse.AgencyPostalCode;
			AgencyProvince = getAgenciaInfoResponse.AgencyProvince;
			AgencyTown = getAgenciaInfoResponse.AgencyTown;
			ErrorCode = getAgenciaInfoResponse.ErrorCode;
			ErrorMessage = getAgenciaInfoResponse.ErrorMessage;
			HasError = getAgenciaInfoResponse.HasError;
			ResponseTimestamp = getAgenciaInfoResponse.ResponseTimestamp;
			return getAgenciaInfoResponse.AgencyAddress;
		}

		public Task<GetAgenciaInfoResponse> GetAgenciaInfoAsync(GetAgenciaInfoRequest request)
		{
			return Channel.GetAgenciaInfoAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetAgenciaCanResponse IService1.GetAgenciaCan(GetAgenciaCanRequest request)
		{
			return Channel.GetAgenciaCan(request);
		}

		public string GetAgenciaCan(string Password, string UserId, string AgencyClientCode, string PostalCode, string Town, bool? UseWarnings, out string AgencyKm, out string AgencyName, out string AgencyPostalCode, out string AgencyTown, out string AgencyZone, out string ErrorCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp)
		{
			GetAgenciaCanRequest getAgenciaCanRequest = new GetAgenciaCanRequest();
			getAgenciaCanRequest.Password = Password;
			getAgenciaCanRequest.UserId = UserId;
			getAgenciaCanRequest.AgencyClientCode = AgencyClientCode;
			getAgenciaCanRequest.PostalCode = PostalCode;
			getAgenciaCanRequest.Town = Town;
			getAgenciaCanRequest.UseWarnings = UseWarnings;
			GetAgenciaCanResponse getAgenciaCanResponse = ((IService1)this).GetAgenciaCan(getAgenciaCanRequest);
			AgencyKm = getAgenciaCanResponse.AgencyKm;
			AgencyName = getAgenciaCanResponse.AgencyName;
			AgencyPostalCode = getAgenciaCanResponse.AgencyPostalCode;
			AgencyTown = getAgenciaCanResponse.AgencyTown;
			AgencyZone = getAgenciaCanResponse.AgencyZone;
			ErrorCode = getAgenciaCanResponse.ErrorCode;
			ErrorMessage = getAgenciaCanResponse.ErrorMessage;
			HasError = getAgenciaCanResponse.HasError;
			ResponseTimestamp = getAgenciaCanResponse.ResponseTimestamp;
			return getAgenciaCanResponse.AgencyCode;
		}

		public Task<GetAgenciaCanResponse> GetAgenciaCanAsync(GetAgenciaCanRequest request)
		{
			return Channel.GetAgenciaCanAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetInfoEnvioResponse IService1.GetInfoEnvio(GetInfoEnvioRequest request)
		{
			return Channel.GetInfoEnvio(request);
		}

		public Envio[] GetInfoEnvio(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ShipmentCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp)
		{
			GetInfoEnvioRequest getInfoEnvioRequest = new GetInfoEnvioRequest();
			getInfoEnvioRequest.Password = Password;
			getInfoEnvioRequest.UserId = UserId;
			getInfoEnvioRequest.AgencyClientCode = AgencyClientCode;
			getInfoEnvioRequest.ClientCode = ClientCode;
			getInfoEnvioRequest.ClientReference = ClientReference;
			getInfoEnvioRequest.HistoryLevel = HistoryLevel;
			getInfoEnvioRequest.ShipmentCode = ShipmentCode;
			GetInfoEnvioResponse getInfoEnvioResponse = ((IService1)this).GetInfoEnvio(getInfoEnvioRequest);
			ErrorCode = getInfoEnvioResponse.ErrorCode;
			ErrorMessage = getInfoEnvioResponse.ErrorMessage;
			HasError = getInfoEnvioResponse.HasError;
			ResponseTimestamp = getInfoEnvioResponse.ResponseTimestamp;
			return getInfoEnvioResponse.Envios;
		}

		public Task<GetInfoEnvioResponse> GetInfoEnvioAsync(GetInfoEnvioRequest request)
		{
			return Channel.GetInfoEnvioAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetEstadoTransitoResponse IService1.GetEstado(GetEstadoTransitoRequest request)
		{
			return Channel.GetEstado(request);
		}

		public string GetEstado(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ShipmentCode, string ShipmentType, out string ErrorMessage, out EstadoEnvio[] EstadosEnvios, out bool HasError, out DateTime ResponseTimestamp)
		{
			GetEstadoTransitoRequest getEstadoTransitoRequest = new GetEstadoTransitoRequest();
			getEstadoTransitoRequest.Password = Password;
			getEstadoTransitoRequest.UserId = UserId;
			getEstadoTransitoRequest.AgencyClientCode = AgencyClientCode;
			getEstadoTransitoRequest.ClientCode = ClientCode;
			getEstadoTransitoRequest.ClientReference = ClientReference;
			getEstadoTransitoRequest.HistoryLevel = HistoryLevel;
			getEstadoTransitoRequest.ShipmentCode = ShipmentCode;
			getEstadoTransitoRequest.ShipmentType = ShipmentType;
			GetEstadoTransitoResponse getEstadoTransitoResponse = ((IService1)this).GetEstado(getEstadoTransitoRequest);
			ErrorMessage = getEstadoTransitoResponse.ErrorMessage;
			EstadosEnvios = getEstadoTransitoResponse.EstadosEnvios;
			HasError = getEstadoTransitoResponse.HasError;
			ResponseTimestamp = getEstadoTransitoResponse.ResponseTimestamp;
			return getEstadoTransitoResponse.ErrorCode;
		}

		public Task<GetEstadoTransitoResponse> GetEstadoAsync(GetEstadoTransitoRequest request)
		{
			return Channel.GetEstadoAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetInfoRecogidaResponse IService1.GetInfoRecogida(GetInfoRecogidaRequest request)
		{
			return Channel.GetInfoRecogida(request);
		}

		public string GetInfoRecogida(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ShipmentCode, out string ErrorMessage, out bool HasError, out Recogida[] Recogidas, out DateTime ResponseTimestamp)
		{
			GetInfoRecogidaRequest getInfoRecogidaRequest = new GetInfoRecogidaRequest();
			getInfoRecogidaRequest.Password = Password;
			getInfoRecogidaRequest.UserId = UserId;
			getInfoRecogidaRequest.AgencyClientCode = AgencyClientCode;
			getInfoRecogidaRequest.ClientCode = ClientCode;
			getInfoRecogidaRequest.ClientReference = ClientReference;
			getInfoRecogidaRequest.HistoryLevel = HistoryLevel;
			getInfoRecogidaRequest.ShipmentCode = ShipmentCode;
			GetInfoRecogidaResponse getInfoRecogidaResponse = ((IService1)this).GetInfoRecogida(getInfoRecogidaRequest);
			ErrorMessage = getInfoRecogidaResponse.ErrorMessage;
			HasError = getInfoRecogidaResponse.HasError;
			Recogidas = getInfoRecogidaResponse.Recogidas;
			ResponseTimestamp = getInfoRecogidaResponse.ResponseTimestamp;
			return getInfoRecogidaResponse.ErrorCode;
		}

		public Task<GetInfoRecogidaResponse> GetInfoRecogidaAsync(GetInfoRecogidaRequest request)
		{
			return Channel.GetInfoRecogidaAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetTransitosByReferenceResponse IService1.GetTransitosByReference(GetTransitosByReferenceRequest request)
		{
			return Channel.GetTransitosByReference(request);
		}

		public string GetTransitosByReference(string Password, string UserId, string AgencyClientCode, string ClientCode, bool HistoryLevel, string Reference, string ShippingType, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp, out string[] ShippingCode)
		{
			GetTransitosByReferenceRequest getTransitosByReferenceRequest = new GetTransitosByReferenceRequest();
			getTransitosByReferenceRequest.Password = Password;
			getTransitosByReferenceRequest.UserId = UserId;
			getTransitosByReferenceRequest.AgencyClientCode = AgencyClientCode;
			getTransitosByReferenceRequest.ClientCode = ClientCode;
			getTransitosByReferenceRequest.HistoryLevel = HistoryLevel;
			getTransitosByReferenceRequest.Reference = Reference;
			getTransitosByReferenceRequest.ShippingType = ShippingType;
			GetTransitosByReferenceResponse getTransitosByReferenceResponse = ((IService1)this).GetTransitosByReference(getTransitosByReferenceRequest);
			ErrorMessage = getTransitosByReferenceResponse.ErrorMessage;
			HasError = getTransitosByReferenceResponse.HasError;
			ResponseTimestamp = getTransitosByReferenceResponse.ResponseTimestamp;
			ShippingCode = getTransitosByReferenceResponse.ShippingCode;
			return getTransitosByReferenceResponse.ErrorCode;
		}

		public Task<GetTransitosByReferenceResponse> GetTransitosByReferenceAsync(GetTransitosByReferenceRequest request)
		{
			return Channel.GetTransitosByReferenceAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		ChangeExpeditionResponse IService1.ChangeExpedition(ChangeExpeditionRequest request)
		{
			return Channel.ChangeExpedition(request);
		}

		public bool ChangeExpedition(string Password, string UserId, AdditionalService[] AdditionalServices, string AgencyCode, string ClientCode, decimal? ClientCollectionValue, decimal? ClientDeclaredValue, string ClientReference, string ContactName, decimal? DeclaredHeight, decimal? DeclaredLength, decimal? DeclaredWidth, bool? DestinManageRequired, int? DocumentCount, bool? FinalManagement, bool? HasControl, bool? HasReturn, bool? IdentifyDestinRequired, int? PackageCount, bool? PodScanRequired, string RecipientAddress, string RecipientEmail, bool? RecipientEmailNotify, string RecipientEmailNotifyAddress, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, bool? RecipientSMSNotify, string ReferralName, decimal? RefundValue, string SenderAddress, string SenderEmail, bool? SenderEmailNotify, string SenderEmailNotifyAddress, string SenderMobile, string SenderName, string SenderPhone, bool? SenderSMSNotify, string ShipmentCode, string ShippingComments, decimal? ShippingCostsDueValue, string ShippingTypeCode, decimal? ShippingWeightDeclared, out string ErrorCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp)
		{
			ChangeExpeditionRequest changeExpeditionRequest = new ChangeExpeditionRequest();
			changeExpeditionRequest.Password = Password;
			changeExpeditionRequest.UserId = UserId;
			changeExpeditionRequest.AdditionalServices = AdditionalServices;
			changeExpeditionRequest.AgencyCode = AgencyCode;
			changeExpeditionRequest.ClientCode = ClientCode;
			changeExpeditionRequest.ClientCollectionValue = ClientCollectionValue;
			changeExpeditionRequest.ClientDeclaredValue = ClientDeclaredValue;
			changeExpeditionRequest.ClientReference = ClientReference;
			changeExpeditionRequest.ContactName = ContactName;
			changeExpeditionRequest.DeclaredHeight = DeclaredHeight;
			changeExpeditionRequest.DeclaredLength = DeclaredLength;
			changeExpeditionRequest.DeclaredWidth = DeclaredWidth;
			changeExpeditionRequest.DestinManageRequired = DestinManageRequired;
			changeExpeditionRequest.DocumentCount = DocumentCount;
			changeExpeditionRequest.FinalManagement = FinalManagement;
			changeExpeditionRequest.HasControl = HasControl;
			changeExpeditionRequest.HasReturn = HasReturn;
			changeExpeditionRequest.IdentifyDestinRequired = IdentifyDestinRequired;
			changeExpeditionRequest.PackageCount = PackageCount;
			changeExpeditionRequest.PodScanRequired = PodScanRequired;
			changeExpeditionRequest.RecipientAddress = RecipientAddress;
			changeExpeditionRequest.RecipientEmail = RecipientEmail;
			changeExpeditionRequest.RecipientEmailNotify = RecipientEmailNotify;
			changeExpeditionRequest.RecipientEmailNotifyAddress = RecipientEmailNotifyAddress;
			changeExpeditionRequest.RecipientMobile = RecipientMobile;
			changeExpeditionRequest.RecipientName = RecipientName;
			changeExpeditionRequest.RecipientPhone = RecipientPhone;
			changeExpeditionRequest.RecipientPhone2 = RecipientPhone2;
			changeExpeditionRequest.RecipientSMSNotify = RecipientSMSNotify;
			changeExpeditionRequest.ReferralName = ReferralName;
			changeExpeditionRequest.RefundValue = RefundValue;
			changeExpeditionRequest.SenderAddress = SenderAddress;
			changeExpeditionRequest.SenderEmail = SenderEmail;
			changeExpeditionRequest.SenderEmailNotify = SenderEmailNotify;
			changeExpeditionRequest.SenderEmailNotifyAddress = SenderEmailNotifyAddress;
			changeExpeditionRequest.SenderMobile = SenderMobile;
			changeExpeditionRequest.SenderName = SenderName;
			changeExpeditionRequest.SenderPhone = SenderPhone;
			changeExpeditionRequest.SenderSMSNotify = SenderSMSNotify;
			changeExpeditionRequest.ShipmentCode = ShipmentCode;
			changeExpeditionRequest.ShippingComments = ShippingComments;
			changeExpeditionRequest.ShippingCostsDueValue = ShippingCostsDueValue;
			changeExpeditionRequest.ShippingTypeCode = ShippingTypeCode;
			changeExpeditionRequest.ShippingWeightDeclared = ShippingWeightDeclared;
			ChangeExpeditionResponse changeExpeditionResponse = ((IService1)this).ChangeExpedition(changeExpeditionRequest);
			ErrorCode = changeExpeditionResponse.ErrorCode;
			ErrorMessage = changeExpeditionResponse.ErrorMessage;
			HasError = changeExpeditionResponse.HasError;
			ResponseTimestamp = changeExpeditionResponse.ResponseTimestamp;
			return changeExpeditionResponse.ChangeSuccesfull;
		}

		public Task<ChangeExpeditionResponse> ChangeExpeditionAsync(ChangeExpeditionRequest request)
		{
			return Channel.ChangeExpeditionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		PutExpedicionResponse IService1.PutExpedition(PutExpeditionRequest request)
		{
			return Channel.PutExpedition(request);
		}

		public string PutExpedition(string Password, string UserId, AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, string AgencyOriginCode, string ClientCode, decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, bool DestinManageRequired, int? DocumentsNum, decimal DuaValue, FinalActionOperation FinalActionOperation, bool? FinalManagement, string FreightTypeCode, bool HasControl, decimal Height, bool IdentifyDestinRequired, bool IgnoreError, bool? IsShippingStatusPendent, int ItemsNum, decimal Lenght, bool OriginManageRequired, int? PackagesNum, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, string RecipientIdentification, bool? RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, bool Saturday, string SenderAddress, string SenderCountry, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, string SenderTown, string ShippingComments, decimal ShippingCostsDueValue, DateTime ShippingDate, string ShippingType, decimal ShippingValue, decimal Weight, decimal Width, out string AlbCTT, out string AltShippingCode, out string ClientDocCode, out string DescAgencyDestinCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out string InternationShippingCode, out DateTime ResponseTimestamp, out string ReturnShippingCode, out string ShipmentCode, out ShipmentItem[] ShipmentItems)
		{
			PutExpeditionRequest putExpeditionRequest = new PutExpeditionRequest();
			putExpeditionRequest.Password = Password;
			putExpeditionRequest.UserId = UserId;
			putExpeditionRequest.AdditionalServices = AdditionalServices;
			putExpeditionRequest.AdvancePayment = AdvancePayment;
			putExpeditionRequest.AgencyClientCode = AgencyClientCode;
			putExpeditionRequest.AgencyOriginCode = AgencyOriginCode;
			putExpeditionRequest.ClientCode = ClientCode;
			putExpeditionRequest.ClientCollectionValue = ClientCollectionValue;
			putExpeditionRequest.ClientDepartment = ClientDepartment;
			putExpeditionRequest.ClientDocBarCode = ClientDocBarCode;
			putExpeditionRequest.ClientReference = ClientReference;
			putExpeditionRequest.ContactName = ContactName;
			putExpeditionRequest.DestinManageRequired = DestinManageRequired;
			putExpeditionRequest.DocumentsNum = DocumentsNum;
			putExpeditionRequest.DuaValue = DuaValue;
			putExpeditionRequest.FinalActionOperation = FinalActionOperation;
			putExpeditionRequest.FinalManagement = FinalManagement;
			putExpeditionRequest.FreightTypeCode = FreightTypeCode;
			putExpeditionRequest.HasControl = HasControl;
			putExpeditionRequest.Height = Height;
			putExpeditionRequest.IdentifyDestinRequired = IdentifyDestinRequired;
			putExpeditionRequest.IgnoreError = IgnoreError;
			putExpeditionRequest.IsShippingStatusPendent = IsShippingStatusPendent;
			putExpeditionRequest.ItemsNum = ItemsNum;
			putExpeditionRequest.Lenght = Lenght;
			putExpeditionRequest.OriginManageRequired = OriginManageRequired;
			putExpeditionRequest.PackagesNum = PackagesNum;
			putExpeditionRequest.PodScanRequired = PodScanRequired;
			putExpeditionRequest.RecipientAddress = RecipientAddress;
			putExpeditionRequest.RecipientCountry = RecipientCountry;
			putExpeditionRequest.RecipientEmail = RecipientEmail;
			putExpeditionRequest.RecipientEmailNotify = RecipientEmailNotify;
			putExpeditionRequest.RecipientIdentification = RecipientIdentification;
			putExpeditionRequest.RecipientIdentityVerification = RecipientIdentityVerification;
			putExpeditionRequest.RecipientMobile = RecipientMobile;
			putExpeditionRequest.RecipientName = RecipientName;
			putExpeditionRequest.RecipientPhone = RecipientPhone;
			putExpeditionRequest.RecipientPhone2 = RecipientPhone2;
			putExpeditionRequest.RecipientPostalCode = RecipientPostalCode;
			putExpeditionRequest.RecipientSMSNotify = RecipientSMSNotify;
			putExpeditionRequest.RecipientTown = RecipientTown;
			putExpeditionRequest.ReferralName = ReferralName;
			putExpeditionRequest.RefundValue = RefundValue;
			putExpeditionRequest.ReturnRequired = ReturnRequired;
			putExpeditionRequest.Saturday = Saturday;
			putExpeditionRequest.SenderAddress = SenderAddress;
			putExpeditionRequest.SenderCountry = SenderCountry;
			putExpeditionRequest.SenderEmail = SenderEmail;
			putExpeditionRequest.SenderEmailNotify = SenderEmailNotify;
			putExpeditionRequest.SenderMobile = SenderMobile;
			putExpeditionRequest.SenderName = SenderName;
			putExpeditionRequest.SenderPhone = SenderPhone;
			putExpeditionRequest.SenderPostalCode = SenderPostalCode;
			putExpeditionRequest.SenderSMSNotify = SenderSMSNotify;
			putExpeditionRequest.SenderTown = SenderTown;
			putExpeditionRequest.ShippingComments = ShippingComments;
			putExpeditionRequest.ShippingCostsDueValue = ShippingCostsDueValue;
			putExpeditionRequest.ShippingDate = ShippingDate;
			putExpeditionRequest.ShippingType = ShippingType;
			putExpeditionRequest.ShippingValue = ShippingValue;
			putExpeditionRequest.Weight = Weight;
			putExpeditionRequest.Width = Width;
			PutExpedicionResponse putExpedicionResponse = ((IService1)this).PutExpedition(putExpeditionRequest);
			AlbCTT = putExpedicionResponse.AlbCTT;
			AltShippingCode = putExpedicionResponse.AltShippingCode;
			ClientDocCode = putExpedicionResponse.ClientDocCode;
			DescAgencyDestinCode = putExpedicionResponse.DescAgencyDestinCode;
			ErrorCode = putExpedicionResponse.ErrorCode;
			ErrorMessage = putExpedicionResponse.ErrorMessage;
			HasError = putExpedicionResponse.HasError;
			InternationShippingCode = putExpedicionResponse.InternationShippingCode;
			ResponseTimestamp = putExpedicionResponse.ResponseTimestamp;
			ReturnShippingCode = putExpedicionResponse.ReturnShippingCode;
			ShipmentCode = putExpedicionResponse.ShipmentCode;
			ShipmentItems = putExpedicionResponse.ShipmentItems;
			return putExpedicionResponse.AgencyDestinCode;
		}

		public Task<PutExpedicionResponse> PutExpeditionAsync(PutExpeditionRequest request)
		{
			return Channel.PutExpeditionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		PutRecogidaResponse IService1.PutRecogida(PutRecogidaRequest request)
		{
			return Channel.PutRecogida(request);
		}

		public string PutRecogida(string Password, string UserId, AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, string ClientCode, decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, DateTime DeliveryDate, string DeliveryMaxHour, string DeliveryMaxHour2nd, string DeliveryMinHour, string DeliveryMinHour2nd, bool DestinManageRequired, int? DocumentsNum, decimal DuaValue, FinalActionOperation FinalActionOperation, bool? FinalManagement, bool HasControl, decimal Height, bool IdentifyDestinRequired, int ItemsNum, decimal Lenght, bool OriginManageRequired, int? PackagesNum, string PickupCourierComments, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, string RecipientIdentification, bool? RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, string ReturnToType, bool Saturday, string SenderAddress, string SenderCountry, string SenderDept, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, string SenderTown, string ShippingComments, decimal ShippingCostsDueValue, string ShippingType, decimal ShippingValue, string VehicleTypeCode, decimal Weight, decimal Width, out string AgencyOriginCode, out string AlbCTT, out string ClientDocCode, out DateTime? DeliveryDate1, out string ErrorCode, out string ErrorMessage, out bool HasError, out string InternationShippingCode, out DateTime ResponseTimestamp, out string ReturnShippingCode, out string ShipmentCode, out string ShipmentRecoCode)
		{
			PutRecogidaRequest putRecogidaRequest = new PutRecogidaRequest();
			putRecogidaRequest.Password = Password;
			putRecogidaRequest.UserId = UserId;
			putRecogidaRequest.AdditionalServices = AdditionalServices;
			putRecogidaRequest.AdvancePayment = AdvancePayment;
			putRecogidaRequest.AgencyClientCode = AgencyClientCode;
			putRecogidaRequest.ClientCode = ClientCode;
			putRecogidaRequest.ClientCollectionValue = ClientCollectionValue;
			putRecogidaRequest.ClientDepartment = ClientDepartment;
			putRecogidaRequest.ClientDocBarCode = ClientDocBarCode;
			putRecogidaRequest.ClientReference = ClientReference;
			putRecogidaRequest.ContactName = ContactName;
			putRecogidaRequest.DeliveryDate = DeliveryDate;
			putRecogidaRequest.DeliveryMaxHour = DeliveryMaxHour;
			putRecogidaRequest.DeliveryMaxHour2nd = DeliveryMaxHour2nd;
			putRecogidaRequest.DeliveryMinHour = DeliveryMinHour;
			putRecogidaRequest.DeliveryMinHour2nd = DeliveryMinHour2nd;
			putRecogidaRequest.DestinManageRequired = DestinManageRequired;
			putRecogidaRequest.DocumentsNum = DocumentsNum;
			putRecogidaRequest.DuaValue = DuaValue;
			putRecogidaRequest.FinalActionOperation = FinalActionOperation;
			putRecogidaRequest.FinalManagement = FinalManagement;
			putRecogidaRequest.HasControl = HasControl;
			putRecogidaRequest.Height = Height;
			putRecogidaRequest.IdentifyDestinRequired = IdentifyDestinRequired;
			putRecogidaRequest.ItemsNum = ItemsNum;
			putRecogidaRequest.Lenght = Lenght;
			putRecogidaRequest.OriginManageRequired = OriginManageRequired;
			putRecogidaRequest.PackagesNum = PackagesNum;
			putRecogidaRequest.PickupCourierComments = PickupCourierComments;
			putRecogidaRequest.PodScanRequired = PodScanRequired;
			putRecogidaRequest.RecipientAddress = RecipientAddress;
			putRecogidaRequest.RecipientCountry = RecipientCountry;
			putRecogidaRequest.RecipientEmail = RecipientEmail;
			putRecogidaRequest.RecipientEmailNotify = RecipientEmailNotify;
			putRecogidaRequest.RecipientIdentification = RecipientIdentification;
			putRecogidaRequest.RecipientIdentityVerification = RecipientIdentityVerification;
			putRecogidaRequest.RecipientMobile = RecipientMobile;
			putRecogidaRequest.RecipientName = RecipientName;
			putRecogidaRequest.RecipientPhone = RecipientPhone;
			putRecogidaRequest.RecipientPhone2 = RecipientPhone2;
			putRecogidaRequest.RecipientPostalCode = RecipientPostalCode;
			putRecogidaRequest.RecipientSMSNotify = RecipientSMSNotify;
			putRecogidaRequest.RecipientTown = RecipientTown;
			putRecogidaRequest.ReferralName = ReferralName;
			putRecogidaRequest.RefundValue = RefundValue;
			putRecogidaRequest.ReturnRequired = ReturnRequired;
			putRecogidaRequest.ReturnToType = ReturnToType;
			putRecogidaRequest.Saturday = Saturday;
			putRecogidaRequest.SenderAddress = SenderAddress;
			putRecogidaRequest.SenderCountry = SenderCountry;
			putRecogidaRequest.SenderDept = SenderDept;
			putRecogidaRequest.SenderEmail = SenderEmail;
			putRecogidaRequest.SenderEmailNotify = SenderEmailNotify;
			putRecogidaRequest.SenderMobile = SenderMobile;
			putRecogidaRequest.SenderName = SenderName;
			putRecogidaRequest.SenderPhone = SenderPhone;
			putRecogidaRequest.SenderPostalCode = SenderPostalCode;
			putRecogidaRequest.SenderSMSNotify = SenderSMSNotify;
			putRecogidaRequest.SenderTown = SenderTown;
			putRecogidaRequest.ShippingComments = ShippingComments;
			putRecogidaRequest.ShippingCostsDueValue = ShippingCostsDueValue;
			putRecogidaRequest.ShippingType = ShippingType;
			putRecogidaRequest.ShippingValue = ShippingValue;
			putRecogidaRequest.VehicleTypeCode = VehicleTypeCode;
			putRecogidaRequest.Weight = Weight;
			putRecogidaRequest.Width = Width;
			PutRecogidaResponse putRecogidaResponse = ((IService1)this).PutRecogida(putRecogidaRequest);
			AgencyOriginCode = putRecogidaResponse.AgencyOriginCode;
			AlbCTT = putRecogidaResponse.AlbCTT;
			ClientDocCode = putRecogidaResponse.ClientDocCode;
			DeliveryDate1 = putRecogidaResponse.DeliveryDate;
			ErrorCode = putRecogidaResponse.ErrorCode;
			ErrorMessage = putRecogidaResponse.ErrorMessage;
			HasError = putRecogidaResponse.HasError;
			InternationShippingCode = putRecogidaResponse.InternationShippingCode;
			ResponseTimestamp = putRecogidaResponse.ResponseTimestamp;
			ReturnShippingCode = putRecogidaResponse.ReturnShippingCode;
			ShipmentCode = putRecogidaResponse.ShipmentCode;
			ShipmentRecoCode = putRecogidaResponse.ShipmentRecoCode;
			return putRecogidaResponse.AgencyDestinCode;
		}

		public Task<PutRecogidaResponse> PutRecogidaAsync(PutRecogidaRequest request)
		{
			return Channel.PutRecogidaAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		AnulExpeditionResponse IService1.AnulExpedition(AnulExpeditionRequest request)
		{
			return Channel.AnulExpedition(request);
		}

		public bool AnulExpedition(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, string ShipmentCode, string ShipmentType, out string ErrorCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp)
		{
			AnulExpeditionRequest anulExpeditionRequest = new AnulExpeditionRequest();
			anulExpeditionRequest.Password = Password;
			anulExpeditionRequest.UserId = UserId;
			anulExpeditionRequest.AgencyClientCode = AgencyClientCode;
			anulExpeditionRequest.ClientCode = ClientCode;
			anulExpeditionRequest.ClientReference = ClientReference;
			anulExpeditionRequest.ShipmentCode = ShipmentCode;
			anulExpeditionRequest.ShipmentType = ShipmentType;
			AnulExpeditionResponse anulExpeditionResponse = ((IService1)this).AnulExpedition(anulExpeditionRequest);
			ErrorCode = anulExpeditionResponse.ErrorCode;
			ErrorMessage = anulExpeditionResponse.ErrorMessage;
			HasError = anulExpeditionResponse.HasError;
			ResponseTimestamp = anulExpeditionResponse.ResponseTimestamp;
			return anulExpeditionResponse.CancellationSuccessfull;
		}

		public Task<AnulExpeditionResponse> AnulExpeditionAsync(AnulExpeditionRequest request)
		{
			return Channel.AnulExpeditionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetServicesResponse IService1.GetServices(GetServicesRequest request)
		{
			return Channel.GetServices(request);
		}

		public string GetServices(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp, out Service[] Services)
		{
			GetServicesRequest getServicesRequest = new GetServicesRequest();
			getServicesRequest.Password = Password;
			getServicesRequest.UserId = UserId;
			getServicesRequest.AgencyClientCode = AgencyClientCode;
			getServicesRequest.ClientCode = ClientCode;
			GetServicesResponse getServicesResponse = ((IService1)this).GetServices(getServicesRequest);
			ErrorMessage = getServicesResponse.ErrorMessage;
			HasError = getServicesResponse.HasError;
			ResponseTimestamp = getServicesResponse.ResponseTimestamp;
			Services = getServicesResponse.Services;
			return getServicesResponse.ErrorCode;
		}

		public Task<GetServicesResponse> GetServicesAsync(GetServicesRequest request)
		{
			return Channel.GetServicesAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetEtiquetaResponse IService1.GetEtiquetaTxt(GetEtiquetaTxtRequest request)
		{
			return Channel.GetEtiquetaTxt(request);
		}

		public string GetEtiquetaTxt(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, bool Image, string ImageName, string ShipmentCode, string ShipmentLabelType, out string ErrorMessage, out bool HasError, out string[] Label, out DateTime ResponseTimestamp)
		{
			GetEtiquetaTxtRequest getEtiquetaTxtRequest = new GetEtiquetaTxtRequest();
			getEtiquetaTxtRequest.Password = Password;
			getEtiquetaTxtRequest.UserId = UserId;
			getEtiquetaTxtRequest.AgencyClientCode = AgencyClientCode;
			getEtiquetaTxtRequest.ClientCode = ClientCode;
			getEtiquetaTxtRequest.ClientReference = ClientReference;
			getEtiquetaTxtRequest.HistoryLevel = HistoryLevel;
			getEtiquetaTxtRequest.Image = Image;
			getEtiquetaTxtRequest.ImageName = ImageName;
			getEtiquetaTxtRequest.ShipmentCode = ShipmentCode;
			getEtiquetaTxtRequest.ShipmentLabelType = ShipmentLabelType;
			GetEtiquetaResponse getEtiquetaResponse = ((IService1)this).GetEtiquetaTxt(getEtiquetaTxtRequest);
			ErrorMessage = getEtiquetaResponse.ErrorMessage;
			HasError = getEtiquetaResponse.HasError;
			Label = getEtiquetaResponse.Label;
			ResponseTimestamp = getEtiquetaResponse.ResponseTimestamp;
			return getEtiquetaResponse.ErrorCode;
		}

		public Task<GetEtiquetaResponse> GetEtiquetaTxtAsync(GetEtiquetaTxtRequest request)
		{
			return Channel.GetEtiquetaTxtAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetManifestedShippingsResponse IService1.GetManifestedShippings(GetManifestedShippingsRequest request)
		{
			return Channel.GetManifestedShippings(request);
		}

		public string GetManifestedShippings(string Password, string UserId, string AgencyClientCode, string ClientCode, bool HistoryLevel, string ShipmentType, DateTime ShippingDate, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp, out string[] ShippingCodes)
		{
			GetManifestedShippingsRequest getManifestedShippingsRequest = new GetManifestedShippingsRequest();
			getManifestedShippingsRequest.Password = Password;
			getManifestedShippingsRequest.UserId = UserId;
			getManifestedShippingsRequest.AgencyClientCode = AgencyClientCode;
			getManifestedShippingsRequest.ClientCode = ClientCode;
			getManifestedShippingsRequest.HistoryLevel = HistoryLevel;
			getManifestedShippingsRequest.ShipmentType = ShipmentType;
			getManifestedShippingsRequest.ShippingDate = ShippingDate;
			GetManifestedShippingsResponse getManifestedShippingsResponse = ((IService1)this).GetManifestedShippings(getManifestedShippingsRequest);
			ErrorMessage = getManifestedShippingsResponse.ErrorMessage;
			HasError = getManifestedShippingsResponse.HasError;
			ResponseTimestamp = getManifestedShippingsResponse.ResponseTimestamp;
			ShippingCodes = getManifestedShippingsResponse.ShippingCodes;
			return getManifestedShippingsResponse.ErrorCode;
		}

		public Task<GetManifestedShippingsResponse> GetManifestedShippingsAsync(GetManifestedShippingsRequest request)
		{
			return Channel.GetManifestedShippingsAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetVehicleTypeResponse IService1.GetVehicleType(GetVehicleTypeRequest request)
		{
			return Channel.GetVehicleType(request);
		}

		public string GetVehicleType(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp, out Vehicle[] Vehicles)
		{
			GetVehicleTypeRequest getVehicleTypeRequest = new GetVehicleTypeRequest();
			getVehicleTypeRequest.Password = Password;
			getVehicleTypeRequest.UserId = UserId;
			getVehicleTypeRequest.AgencyClientCode = AgencyClientCode;
			getVehicleTypeRequest.ClientCode = ClientCode;
			GetVehicleTypeResponse getVehicleTypeResponse = ((IService1)this).GetVehicleType(getVehicleTypeRequest);
			ErrorMessage = getVehicleTypeResponse.ErrorMessage;
			HasError = getVehicleTypeResponse.HasError;
			ResponseTimestamp = getVehicleTypeResponse.ResponseTimestamp;
			Vehicles = getVehicleTypeResponse.Vehicles;
			return getVehicleTypeResponse.ErrorCode;
		}

		public Task<GetVehicleTypeResponse> GetVehicleTypeAsync(GetVehicleTypeRequest request)
		{
			return Channel.GetVehicleTypeAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetAgenciaFestivosResponse IService1.GetAgencyHolidays(GetAgenciaFestivosRequest request)
		{
			return Channel.GetAgencyHolidays(request);
		}

		public string GetAgencyHolidays(string Password, string UserId, string AgencyCode, DateTime HolidayStartDate, DateTime HolidayEndDate, out string ErrorMessage, out bool HasError, out Holiday[] Holidays, out DateTime ResponseTimestamp)
		{
			GetAgenciaFestivosRequest getAgenciaFestivosRequest = new GetAgenciaFestivosRequest();
			getAgenciaFestivosRequest.Password = Password;
			getAgenciaFestivosRequest.UserId = UserId;
			getAgenciaFestivosRequest.AgencyCode = AgencyCode;
			getAgenciaFestivosRequest.HolidayStartDate = HolidayStartDate;
			getAgenciaFestivosRequest.HolidayEndDate = HolidayEndDate;
			GetAgenciaFestivosResponse getAgenciaFestivosResponse = ((IService1)this).GetAgencyHolidays(getAgenciaFestivosRequest);
			ErrorMessage = getAgenciaFestivosResponse.ErrorMessage;
			HasError = getAgenciaFestivosResponse.HasError;
			Holidays = getAgenciaFestivosResponse.Holidays;
			ResponseTimestamp = getAgenciaFestivosResponse.ResponseTimestamp;
			return getAgenciaFestivosResponse.ErrorCode;
		}

		public Task<GetAgenciaFestivosResponse> GetAgencyHolidaysAsync(GetAgenciaFestivosRequest request)
		{
			return Channel.GetAgencyHolidaysAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetEtiquetaResponse IService1.GetEtiquetaTxtPT(GetEtiquetaTxtRequest request)
		{
			return Channel.GetEtiquetaTxtPT(request);
		}

		public string GetEtiquetaTxtPT(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, bool Image, string ImageName, string ShipmentCode, string ShipmentLabelType, out string ErrorMessage, out bool HasError, out string[] Label, out DateTime ResponseTimestamp)
		{
			GetEtiquetaTxtRequest getEtiquetaTxtRequest = new GetEtiquetaTxtRequest();
			getEtiquetaTxtRequest.Password = Password;
			getEtiquetaTxtRequest.UserId = UserId;
			getEtiquetaTxtRequest.AgencyClientCode = AgencyClientCode;
			getEtiquetaTxtRequest.ClientCode = ClientCode;
			getEtiquetaTxtRequest.ClientReference = ClientReference;
			getEtiquetaTxtRequest.HistoryLevel = HistoryLevel;
			getEtiquetaTxtRequest.Image = Image;
			getEtiquetaTxtRequest.ImageName = ImageName;
			getEtiquetaTxtRequest.ShipmentCode = ShipmentCode;
			getEtiquetaTxtRequest.ShipmentLabelType = ShipmentLabelType;
			GetEtiquetaResponse getEtiquetaResponse = ((IService1)this).GetEtiquetaTxtPT(getEtiquetaTxtRequest);
			ErrorMessage = getEtiquetaResponse.ErrorMessage;
			HasError = getEtiquetaResponse.HasError;
			Label = getEtiquetaResponse.Label;
			ResponseTimestamp = getEtiquetaResponse.ResponseTimestamp;
			return getEtiquetaResponse.ErrorCode;
		}

		public Task<GetEtiquetaResponse> GetEtiquetaTxtPTAsync(GetEtiquetaTxtRequest request)
		{
			return Channel.GetEtiquetaTxtPTAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		PutExpedicionResponse IService1.PutExpeditionOffline(PutExpeditionOfflineRequest request)
		{
			return Channel.PutExpeditionOffline(request);
		}

		public string PutExpeditionOffline(string Password, string UserId, AdditionalService[] AdditionalServices, decimal AdvancePayment, string AgencyClientCode, ref string AgencyDestinCode, string AgencyOriginCode, string AltShipmentCode, string ClientCode, decimal ClientCollectionValue, string ClientDepartment, string ClientDocBarCode, string ClientReference, string ContactName, bool DestinManageRequired, int? DocumentsNum, decimal DuaValue, FinalActionOperation FinalActionOperation, bool? FinalManagement, string FreightTypeCode, bool HasControl, decimal Height, bool IdentifyDestinRequired, bool IgnoreError, bool? IsShippingStatusPendent, int ItemsNum, decimal Lenght, bool OriginManageRequired, int? PackagesNum, bool PodScanRequired, string RecipientAddress, string RecipientCountry, string RecipientEmail, bool RecipientEmailNotify, string RecipientIdentification, bool? RecipientIdentityVerification, string RecipientMobile, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientPostalCode, bool RecipientSMSNotify, string RecipientTown, string ReferralName, decimal RefundValue, bool ReturnRequired, bool Saturday, string SenderAddress, string SenderCountry, string SenderEmail, bool SenderEmailNotify, string SenderMobile, string SenderName, string SenderPhone, string SenderPostalCode, bool SenderSMSNotify, string SenderTown, ref ShipmentItem[] ShipmentItems, string ShippingComments, decimal ShippingCostsDueValue, DateTime ShippingDate, string ShippingSubCode, string ShippingType, decimal ShippingValue, string ToShippingSubCode, decimal Weight, decimal Width, out string AltShippingCode, out string ClientDocCode, out string DescAgencyDestinCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out string InternationShippingCode, out DateTime ResponseTimestamp, out string ReturnShippingCode, out string ShipmentCode)
		{
			PutExpeditionOfflineRequest putExpeditionOfflineRequest = new PutExpeditionOfflineRequest();
			putExpeditionOfflineRequest.Password = Password;
			putExpeditionOfflineRequest.UserId = UserId;
			putExpeditionOfflineRequest.AdditionalServices = AdditionalServices;
			putExpeditionOfflineRequest.AdvancePayment = AdvancePayment;
			putExpeditionOfflineRequest.AgencyClientCode = AgencyClientCode;
			putExpeditionOfflineRequest.AgencyDestinCode = AgencyDestinCode;
			putExpeditionOfflineRequest.AgencyOriginCode = AgencyOriginCode;
			putExpeditionOfflineRequest.AltShipmentCode = AltShipmentCode;
			putExpeditionOfflineRequest.ClientCode = ClientCode;
			putExpeditionOfflineRequest.ClientCollectionValue = ClientCollectionValue;
			putExpeditionOfflineRequest.ClientDepartment = ClientDepartment;
			putExpeditionOfflineRequest.ClientDocBarCode = ClientDocBarCode;
			putExpeditionOfflineRequest.ClientReference = ClientReference;
			putExpeditionOfflineRequest.ContactName = ContactName;
			putExpeditionOfflineRequest.DestinManageRequired = DestinManageRequired;
			putExpeditionOfflineRequest.DocumentsNum = DocumentsNum;
			putExpeditionOfflineRequest.DuaValue = DuaValue;
			putExpeditionOfflineRequest.FinalActionOperation = FinalActionOperation;
			putExpeditionOfflineRequest.FinalManagement = FinalManagement;
			putExpeditionOfflineRequest.FreightTypeCode = FreightTypeCode;
			putExpeditionOfflineRequest.HasControl = HasControl;
			putExpeditionOfflineRequest.Height = Height;
			putExpeditionOfflineRequest.IdentifyDestinRequired = IdentifyDestinRequired;
			putExpeditionOfflineRequest.IgnoreError = IgnoreError;
			putExpeditionOfflineRequest.IsShippingStatusPendent = IsShippingStatusPendent;
			putExpeditionOfflineRequest.ItemsNum = ItemsNum;
			putExpeditionOfflineRequest.Lenght = Lenght;
			putExpeditionOfflineRequest.OriginManageRequired = OriginManageRequired;
			putExpeditionOfflineRequest.PackagesNum = PackagesNum;
			putExpeditionOfflineRequest.PodScanRequired = PodScanRequired;
			putExpeditionOfflineRequest.RecipientAddress = RecipientAddress;
			putExpeditionOfflineRequest.RecipientCountry = RecipientCountry;
			putExpeditionOfflineRequest.RecipientEmail = RecipientEmail;
			putExpeditionOfflineRequest.RecipientEmailNotify = RecipientEmailNotify;
			putExpeditionOfflineRequest.RecipientIdentification = RecipientIdentification;
			putExpeditionOfflineRequest.RecipientIdentityVerification = RecipientIdentityVerification;
			putExpeditionOfflineRequest.RecipientMobile = RecipientMobile;
			putExpeditionOfflineRequest.RecipientName = RecipientName;
			putExpeditionOfflineRequest.RecipientPhone = RecipientPhone;
			putExpeditionOfflineRequest.RecipientPhone2 = RecipientPhone2;
			putExpeditionOfflineRequest.RecipientPostalCode = RecipientPostalCode;
			putExpeditionOfflineRequest.RecipientSMSNotify = RecipientSMSNotify;
			putExpeditionOfflineRequest.RecipientTown = RecipientTown;
			putExpeditionOfflineRequest.ReferralName = ReferralName;
			putExpeditionOfflineRequest.RefundValue = RefundValue;
			putExpeditionOfflineRequest.ReturnRequired = ReturnRequired;
			putExpeditionOfflineRequest.Saturday = Saturday;
			putExpeditionOfflineRequest.SenderAddress = SenderAddress;
			putExpeditionOfflineRequest.SenderCountry = SenderCountry;
			putExpeditionOfflineRequest.SenderEmail = SenderEmail;
			putExpeditionOfflineRequest.SenderEmailNotify = SenderEmailNotify;
			putExpeditionOfflineRequest.SenderMobile = SenderMobile;
			putExpeditionOfflineRequest.SenderName = SenderName;
			putExpeditionOfflineRequest.SenderPhone = SenderPhone;
			putExpeditionOfflineRequest.SenderPostalCode = SenderPostalCode;
			putExpeditionOfflineRequest.SenderSMSNotify = SenderSMSNotify;
			putExpeditionOfflineRequest.SenderTown = SenderTown;
			putExpeditionOfflineRequest.ShipmentItems = ShipmentItems;
			putExpeditionOfflineRequest.ShippingComments = ShippingComments;
			putExpeditionOfflineRequest.ShippingCostsDueValue = ShippingCostsDueValue;
			putExpeditionOfflineRequest.ShippingDate = ShippingDate;
			putExpeditionOfflineRequest.ShippingSubCode = ShippingSubCode;
			putExpeditionOfflineRequest.ShippingType = ShippingType;
			putExpeditionOfflineRequest.ShippingValue = ShippingValue;
			putExpeditionOfflineRequest.ToShippingSubCode = ToShippingSubCode;
			putExpeditionOfflineRequest.Weight = Weight;
			putExpeditionOfflineRequest.Width = Width;
			PutExpedicionResponse putExpedicionResponse = ((IService1)this).PutExpeditionOffline(putExpeditionOfflineRequest);
			AgencyDestinCode = putExpedicionResponse.AgencyDestinCode;
			AltShippingCode = putExpedicionResponse.AltShippingCode;
			ClientDocCode = putExpedicionResponse.ClientDocCode;
			DescAgencyDestinCode = putExpedicionResponse.DescAgencyDestinCode;
			ErrorCode = putExpedicionResponse.ErrorCode;
			ErrorMessage = putExpedicionResponse.ErrorMessage;
			HasError = putExpedicionResponse.HasError;
			InternationShippingCode = putExpedicionResponse.InternationShippingCode;
			ResponseTimestamp = putExpedicionResponse.ResponseTimestamp;
			ReturnShippingCode = putExpedicionResponse.ReturnShippingCode;
			ShipmentCode = putExpedicionResponse.ShipmentCode;
			ShipmentItems = putExpedicionResponse.ShipmentItems;
			return putExpedicionResponse.AlbCTT;
		}

		public Task<PutExpedicionResponse> PutExpeditionOfflineAsync(PutExpeditionOfflineRequest request)
		{
			return Channel.PutExpeditionOfflineAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetEtiquetaImgResponse IService1.GetEtiquetaImg(GetEtiquetaImgRequest request)
		{
			return Channel.GetEtiquetaImg(request);
		}

		public string GetEtiquetaImg(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ImageFormat, string LabelFormat, string ShipmentCode, out string ErrorMessage, out bool HasError, out byte[][] Label, out DateTime ResponseTimestamp)
		{
			GetEtiquetaImgRequest getEtiquetaImgRequest = new GetEtiquetaImgRequest();
			getEtiquetaImgRequest.Password = Password;
			getEtiquetaImgRequest.UserId = UserId;
			getEtiquetaImgRequest.AgencyClientCode = AgencyClientCode;
			getEtiquetaImgRequest.ClientCode = ClientCode;
			getEtiquetaImgRequest.ClientReference = ClientReference;
			getEtiquetaImgRequest.HistoryLevel = HistoryLevel;
			getEtiquetaImgRequest.ImageFormat = ImageFormat;
			getEtiquetaImgRequest.LabelFormat = LabelFormat;
			getEtiquetaImgRequest.ShipmentCode = ShipmentCode;
			GetEtiquetaImgResponse getEtiquetaImgResponse = ((IService1)this).GetEtiquetaImg(getEtiquetaImgRequest);
			ErrorMessage = getEtiquetaImgResponse.ErrorMessage;
			HasError = getEtiquetaImgResponse.HasError;
			Label = getEtiquetaImgResponse.Label;
			ResponseTimestamp = getEtiquetaImgResponse.ResponseTimestamp;
			return getEtiquetaImgResponse.ErrorCode;
		}

		public Task<GetEtiquetaImgResponse> GetEtiquetaImgAsync(GetEtiquetaImgRequest request)
		{
			return Channel.GetEtiquetaImgAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetEtiquetaImgResponse IService1.GetEtiquetaImgPt(GetEtiquetaImgRequest request)
		{
			return Channel.GetEtiquetaImgPt(request);
		}

		public string GetEtiquetaImgPt(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ImageFormat, string LabelFormat, string ShipmentCode, out string ErrorMessage, out bool HasError, out byte[][] Label, out DateTime ResponseTimestamp)
		{
			GetEtiquetaImgRequest getEtiquetaImgRequest = new GetEtiquetaImgRequest();
			getEtiquetaImgRequest.Password = Password;
			getEtiquetaImgRequest.UserId = UserId;
			getEtiquetaImgRequest.AgencyClientCode = AgencyClientCode;
			getEtiquetaImgRequest.ClientCode = ClientCode;
			getEtiquetaImgRequest.ClientReference = ClientReference;
			getEtiquetaImgRequest.HistoryLevel = HistoryLevel;
			getEtiquetaImgRequest.ImageFormat = ImageFormat;
			getEtiquetaImgRequest.LabelFormat = LabelFormat;
			getEtiquetaImgRequest.ShipmentCode = ShipmentCode;
			GetEtiquetaImgResponse getEtiquetaImgResponse = ((IService1)this).GetEtiquetaImgPt(getEtiquetaImgRequest);
			ErrorMessage = getEtiquetaImgResponse.ErrorMessage;
			HasError = getEtiquetaImgResponse.HasError;
			Label = getEtiquetaImgResponse.Label;
			ResponseTimestamp = getEtiquetaImgResponse.ResponseTimestamp;
			return getEtiquetaImgResponse.ErrorCode;
		}

		public Task<GetEtiquetaImgResponse> GetEtiquetaImgPtAsync(GetEtiquetaImgRequest request)
		{
			return Channel.GetEtiquetaImgPtAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetServiceEventsResponse IService1.GetServiceEvents(GetServiceEventsRequest request)
		{
			return Channel.GetServiceEvents(request);
		}

		public string GetServiceEvents(string Password, string UserId, string AgencyClientCode, string ClientCode, DateTime StartEventDate, string TrafficType, out string ErrorMessage, out bool HasError, out bool IsLastBatch, out DateTime LastRegisteredDatetime, out DateTime ResponseTimestamp, out EventosEnvio[] ServiceEvents)
		{
			GetServiceEventsRequest getServiceEventsRequest = new GetServiceEventsRequest();
			getServiceEventsRequest.Password = Password;
			getServiceEventsRequest.UserId = UserId;
			getServiceEventsRequest.AgencyClientCode = AgencyClientCode;
			getServiceEventsRequest.ClientCode = ClientCode;
			getServiceEventsRequest.StartEventDate = StartEventDate;
			getServiceEventsRequest.TrafficType = TrafficType;
			GetServiceEventsResponse getServiceEventsResponse = ((IService1)this).GetServiceEvents(getServiceEventsRequest);
			ErrorMessage = getServiceEventsResponse.ErrorMessage;
			HasError = getServiceEventsResponse.HasError;
			IsLastBatch = getServiceEventsResponse.IsLastBatch;
			LastRegisteredDatetime = getServiceEventsResponse.LastRegisteredDatetime;
			ResponseTimestamp = getServiceEventsResponse.ResponseTimestamp;
			ServiceEvents = getServiceEventsResponse.ServiceEvents;
			return getServiceEventsResponse.ErrorCode;
		}

		public Task<GetServiceEventsResponse> GetServiceEventsAsync(GetServiceEventsRequest request)
		{
			return Channel.GetServiceEventsAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetInfoShippingItemsResponse IService1.GetInfoShippingItems(GetInfoShippingItemsRequest request)
		{
			return Channel.GetInfoShippingItems(request);
		}

		public string GetInfoShippingItems(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp, out ShippingItem[] ShippingItemsInfo)
		{
			GetInfoShippingItemsRequest getInfoShippingItemsRequest = new GetInfoShippingItemsRequest();
			getInfoShippingItemsRequest.Password = Password;
			getInfoShippingItemsRequest.UserId = UserId;
			getInfoShippingItemsRequest.AgencyClientCode = AgencyClientCode;
			getInfoShippingItemsRequest.ClientCode = ClientCode;
			getInfoShippingItemsRequest.ShippingCode = ShippingCode;
			GetInfoShippingItemsResponse getInfoShippingItemsResponse = ((IService1)this).GetInfoShippingItems(getInfoShippingItemsRequest);
			ErrorMessage = getInfoShippingItemsResponse.ErrorMessage;
			HasError = getInfoShippingItemsResponse.HasError;
			ResponseTimestamp = getInfoShippingItemsResponse.ResponseTimestamp;
			ShippingItemsInfo = getInfoShippingItemsResponse.ShippingItemsInfo;
			return getInfoShippingItemsResponse.ErrorCode;
		}

		public Task<GetInfoShippingItemsResponse> GetInfoShippingItemsAsync(GetInfoShippingItemsRequest request)
		{
			return Channel.GetInfoShippingItemsAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		PutSpecialResponse IService1.PutSpecial(PutSpecialRequest request)
		{
			return Channel.PutSpecial(request);
		}

		public string PutSpecial(string Password, string UserId, string AgencyClientCode, string AgencyOriginCode, string ClientCode, string ClientReference, string DeliveryMaxHour, string DeliveryMinHour, string Description, DateTime ShippingDate, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp, out string ShipmentCode)
		{
			PutSpecialRequest putSpecialRequest = new PutSpecialRequest();
			putSpecialRequest.Password = Password;
			putSpecialRequest.UserId = UserId;
			putSpecialRequest.AgencyClientCode = AgencyClientCode;
			putSpecialRequest.AgencyOriginCode = AgencyOriginCode;
			putSpecialRequest.ClientCode = ClientCode;
			putSpecialRequest.ClientReference = ClientReference;
			putSpecialRequest.DeliveryMaxHour = DeliveryMaxHour;
			putSpecialRequest.DeliveryMinHour = DeliveryMinHour;
			putSpecialRequest.Description = Description;
			putSpecialRequest.ShippingDate = ShippingDate;
			PutSpecialResponse putSpecialResponse = ((IService1)this).PutSpecial(putSpecialRequest);
			ErrorMessage = putSpecialResponse.ErrorMessage;
			HasError = putSpecialResponse.HasError;
			ResponseTimestamp = putSpecialResponse.ResponseTimestamp;
			ShipmentCode = putSpecialResponse.ShipmentCode;
			return putSpecialResponse.ErrorCode;
		}

		public Task<PutSpecialResponse> PutSpecialAsync(PutSpecialRequest request)
		{
			return Channel.PutSpecialAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetShippingIncidentActionsResponse IService1.GetShippingIncidentActions(GetShippingIncidentActionsRequest request)
		{
			return Channel.GetShippingIncidentActions(request);
		}

		public string GetShippingIncidentActions(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode, out string ErrorMessage, out bool HasError, out ShippingIncidentAction[] IncidentActions, out DateTime ResponseTimestamp)
		{
			GetShippingIncidentActionsRequest getShippingIncidentActionsRequest = new GetShippingIncidentActionsRequest();
			getShippingIncidentActionsRequest.Password = Password;
			getShippingIncidentActionsRequest.UserId = UserId;
			getShippingIncidentActionsRequest.AgencyClientCode = AgencyClientCode;
			getShippingIncidentActionsRequest.ClientCode = ClientCode;
			getShippingIncidentActionsRequest.ShippingCode = ShippingCode;
			GetShippingIncidentActionsResponse getShippingIncidentActionsResponse = ((IService1)this).GetShippingIncidentActions(getShippingIncidentActionsRequest);
			ErrorMessage = getShippingIncidentActionsResponse.ErrorMessage;
			HasError = getShippingIncidentActionsResponse.HasError;
			IncidentActions = getShippingIncidentActionsResponse.IncidentActions;
			ResponseTimestamp = getShippingIncidentActionsResponse.ResponseTimestamp;
			return getShippingIncidentActionsResponse.ErrorCode;
		}

		public Task<GetShippingIncidentActionsResponse> GetShippingIncidentActionsAsync(GetShippingIncidentActionsRequest request)
		{
			return Channel.GetShippingIncidentActionsAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		PutShippingIncidentActionResponse IService1.PutShippingIncidentAction(PutShippingIncidentActionRequest request)
		{
			return Channel.PutShippingIncidentAction(request);
		}

		public string PutShippingIncidentAction(string Password, string UserId, string AgencyClientCode, string ClientCode, string IncidentActionCode, string IncidentActionDescription, string IncidentActionReasonCode, string ShippingCode, out string ErrorMessage, out bool HasError, out bool OperationSuccessful, out DateTime ResponseTimestamp)
		{
			PutShippingIncidentActionRequest putShippingIncidentActionRequest = new PutShippingIncidentActionRequest();
			putShippingIncidentActionRequest.Password = Password;
			putShippingIncidentActionRequest.UserId = UserId;
			putShippingIncidentActionRequest.AgencyClientCode = AgencyClientCode;
			putShippingIncidentActionRequest.ClientCode = ClientCode;
			putShippingIncidentActionRequest.IncidentActionCode = IncidentActionCode;
			putShippingIncidentActionRequest.IncidentActionDescription = IncidentActionDescription;
			putShippingIncidentActionRequest.IncidentActionReasonCode = IncidentActionReasonCode;
			putShippingIncidentActionRequest.ShippingCode = ShippingCode;
			PutShippingIncidentActionResponse putShippingIncidentActionResponse = ((IService1)this).PutShippingIncidentAction(putShippingIncidentActionRequest);
			ErrorMessage = putShippingIncidentActionResponse.ErrorMessage;
			HasError = putShippingIncidentActionResponse.HasError;
			OperationSuccessful = putShippingIncidentActionResponse.OperationSuccessful;
			ResponseTimestamp = putShippingIncidentActionResponse.ResponseTimestamp;
			return putShippingIncidentActionResponse.ErrorCode;
		}

		public Task<PutShippingIncidentActionResponse> PutShippingIncidentActionAsync(PutShippingIncidentActionRequest request)
		{
			return Channel.PutShippingIncidentActionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		BlockExpeditionResponse IService1.BlockExpedition(BlockExpeditionRequest request)
		{
			return Channel.BlockExpedition(request);
		}

		public string BlockExpedition(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode, out string ErrorMessage, out bool HasError, out bool OperationSuccessful, out DateTime ResponseTimestamp, out string SpecialExpeditionCode)
		{
			BlockExpeditionRequest blockExpeditionRequest = new BlockExpeditionRequest();
			blockExpeditionRequest.Password = Password;
			blockExpeditionRequest.UserId = UserId;
			blockExpeditionRequest.AgencyClientCode = AgencyClientCode;
			blockExpeditionRequest.ClientCode = ClientCode;
			blockExpeditionRequest.ShippingCode = ShippingCode;
			BlockExpeditionResponse blockExpeditionResponse = ((IService1)this).BlockExpedition(blockExpeditionRequest);
			ErrorMessage = blockExpeditionResponse.ErrorMessage;
			HasError = blockExpeditionResponse.HasError;
			OperationSuccessful = blockExpeditionResponse.OperationSuccessful;
			ResponseTimestamp = blockExpeditionResponse.ResponseTimestamp;
			SpecialExpeditionCode = blockExpeditionResponse.SpecialExpeditionCode;
			return blockExpeditionResponse.ErrorCode;
		}

		public Task<BlockExpeditionResponse> BlockExpeditionAsync(BlockExpeditionRequest request)
		{
			return Channel.BlockExpeditionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetRefOperativeIncidenceInfoResponse IService1.GetRefOperativeIncidenceInfo(GetRefRequest request)
		{
			return Channel.GetRefOperativeIncidenceInfo(request);
		}

		public string GetRefOperativeIncidenceInfo(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out bool HasError, out RefIncidenceInfo[] OperativeIncidenceInfo, out DateTime ResponseTimestamp)
		{
			GetRefRequest getRefRequest = new GetRefRequest();
			getRefRequest.Password = Password;
			getRefRequest.UserId = UserId;
			getRefRequest.AgencyClientCode = AgencyClientCode;
			getRefRequest.ClientCode = ClientCode;
			GetRefOperativeIncidenceInfoResponse getRefOperativeIncidenceInfoResponse = ((IService1)this).GetRefOperativeIncidenceInfo(getRefRequest);
			ErrorMessage = getRefOperativeIncidenceInfoResponse.ErrorMessage;
			HasError = getRefOperativeIncidenceInfoResponse.HasError;
			OperativeIncidenceInfo = getRefOperativeIncidenceInfoResponse.OperativeIncidenceInfo;
			ResponseTimestamp = getRefOperativeIncidenceInfoResponse.ResponseTimestamp;
			return getRefOperativeIncidenceInfoResponse.ErrorCode;
		}

		public Task<GetRefOperativeIncidenceInfoResponse> GetRefOperativeIncidenceInfoAsync(GetRefRequest request)
		{
			return Channel.GetRefOperativeIncidenceInfoAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetOperativeIncidenceRulesResponse IService1.GetOperativeIncidenceActionRules(GetOperativeIncidenceRulesRequest request)
		{
			return Channel.GetOperativeIncidenceActionRules(request);
		}

		public string GetOperativeIncidenceActionRules(string Password, string UserId, string ActionType, string AgencyClientCode, string ClientCode, string IncidenceType, string ShippingType, ref string TrafficType, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp, out string IncidenceCode, out OperativeIncidenceActionRules[] OperativeIncidenceActionRules)
		{
			GetOperativeIncidenceRulesRequest getOperativeIncidenceRulesRequest = new GetOperativeIncidenceRulesRequest();
			getOperativeIncidenceRulesRequest.Password = Password;
			getOperativeIncidenceRulesRequest.UserId = UserId;
			getOperativeIncidenceRulesRequest.ActionType = ActionType;
			getOperativeIncidenceRulesRequest.AgencyClientCode = AgencyClientCode;
			getOperativeIncidenceRulesRequest.ClientCode = ClientCode;
			getOperativeIncidenceRulesRequest.IncidenceType = IncidenceType;
			getOperativeIncidenceRulesRequest.ShippingType = ShippingType;
			getOperativeIncidenceRulesRequest.TrafficType = TrafficType;
			GetOperativeIncidenceRulesResponse getOperativeIncidenceRulesResponse = ((IService1)this).GetOperativeIncidenceActionRules(getOperativeIncidenceRulesRequest);
			ErrorMessage = getOperativeIncidenceRulesResponse.ErrorMessage;
			HasError = getOperativeIncidenceRulesResponse.HasError;
			ResponseTimestamp = getOperativeIncidenceRulesResponse.ResponseTimestamp;
			IncidenceCode = getOperativeIncidenceRulesResponse.IncidenceCode;
			TrafficType = getOperativeIncidenceRulesResponse.TrafficType;
			OperativeIncidenceActionRules = getOperativeIncidenceRulesResponse.OperativeIncidenceActionRules;
			return getOperativeIncidenceRulesResponse.ErrorCode;
		}

		public Task<GetOperativeIncidenceRulesResponse> GetOperativeIncidenceActionRulesAsync(GetOperativeIncidenceRulesRequest request)
		{
			return Channel.GetOperativeIncidenceActionRulesAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		PutIncidenceActionResponse IService1.PutIncidenceAction(PutIncidenceActionRequest request)
		{
			return Channel.PutIncidenceAction(request);
		}

		public string PutIncidenceAction(string Password, string UserId, string AgencyClientCode, string ClientCode, string IncidenceActionCode1, string IncidenceActionCode2, ShippingAddress NewShippingAddress, string ShippingCode, string ShippingComments, out string ErrorMessage, out bool HasError, out bool OperationSuccessful, out DateTime ResponseTimestamp)
		{
			PutIncidenceActionRequest putIncidenceActionRequest = new PutIncidenceActionRequest();
			putIncidenceActionRequest.Password = Password;
			putIncidenceActionRequest.UserId = UserId;
			putIncidenceActionRequest.AgencyClientCode = AgencyClientCode;
			putIncidenceActionRequest.ClientCode = ClientCode;
			putIncidenceActionRequest.IncidenceActionCode1 = IncidenceActionCode1;
			putIncidenceActionRequest.IncidenceActionCode2 = IncidenceActionCode2;
			putIncidenceActionRequest.NewShippingAddress = NewShippingAddress;
			putIncidenceActionRequest.ShippingCode = ShippingCode;
			putIncidenceActionRequest.ShippingComments = ShippingComments;
			PutIncidenceActionResponse putIncidenceActionResponse = ((IService1)this).PutIncidenceAction(putIncidenceActionRequest);
			ErrorMessage = putIncidenceActionResponse.ErrorMessage;
			HasError = putIncidenceActionResponse.HasError;
			OperationSuccessful = putIncidenceActionResponse.OperationSuccessful;
			ResponseTimestamp = putIncidenceActionResponse.ResponseTimestamp;
			return putIncidenceActionResponse.ErrorCode;
		}

		public Task<PutIncidenceActionResponse> PutIncidenceActionAsync(PutIncidenceActionRequest request)
		{
			return Channel.PutIncidenceActionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetRefFreightTypesResponse IService1.GetRefFreightTypes(GetRefRequest request)
		{
			return Channel.GetRefFreightTypes(request);
		}

		public string GetRefFreightTypes(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out FreightType[] FreightTypes, out bool HasError, out DateTime ResponseTimestamp)
		{
			GetRefRequest getRefRequest = new GetRefRequest();
			getRefRequest.Password = Password;
			getRefRequest.UserId = UserId;
			getRefRequest.AgencyClientCode = AgencyClientCode;
			getRefRequest.ClientCode = ClientCode;
			GetRefFreightTypesResponse getRefFreightTypesResponse = ((IService1)this).GetRefFreightTypes(getRefRequest);
			ErrorMessage = getRefFreightTypesResponse.ErrorMessage;
			FreightTypes = getRefFreightTypesResponse.FreightTypes;
			HasError = getRefFreightTypesResponse.HasError;
			ResponseTimestamp = getRefFreightTypesResponse.ResponseTimestamp;
			return getRefFreightTypesResponse.ErrorCode;
		}

		public Task<GetRefFreightTypesResponse> GetRefFreightTypesAsync(GetRefRequest request)
		{
			return Channel.GetRefFreightTypesAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetRefAdditionalServicesResponse IService1.GetRefAdditionalServices(GetRefRequest request)
		{
			return Channel.GetRefAdditionalServices(request);
		}

		public AdditionalServiceRef[] GetRefAdditionalServices(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp)
		{
			GetRefRequest getRefRequest = new GetRefRequest();
			getRefRequest.Password = Password;
			getRefRequest.UserId = UserId;
			getRefRequest.AgencyClientCode = AgencyClientCode;
			getRefRequest.ClientCode = ClientCode;
			GetRefAdditionalServicesResponse getRefAdditionalServicesResponse = ((IService1)this).GetRefAdditionalServices(getRefRequest);
			ErrorCode = getRefAdditionalServicesResponse.ErrorCode;
			ErrorMessage = getRefAdditionalServicesResponse.ErrorMessage;
			HasError = getRefAdditionalServicesResponse.HasError;
			ResponseTimestamp = getRefAdditionalServicesResponse.ResponseTimestamp;
			return getRefAdditionalServicesResponse.AdditionalServices;
		}

		public Task<GetRefAdditionalServicesResponse> GetRefAdditionalServicesAsync(GetRefRequest request)
		{
			return Channel.GetRefAdditionalServicesAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetPickUpDropOffPointsResponse IService1.GetPickUpDropOffPoints(GetRefRequest request)
		{
			return Channel.GetPickUpDropOffPoints(request);
		}

		public string GetPickUpDropOffPoints(string Password, string UserId, string AgencyClientCode, string ClientCode, out string ErrorMessage, out bool HasError, out Pudo[] Pudos, out DateTime ResponseTimestamp)
		{
			GetRefRequest getRefRequest = new GetRefRequest();
			getRefRequest.Password = Password;
			getRefRequest.UserId = UserId;
			getRefRequest.AgencyClientCode = AgencyClientCode;
			getRefRequest.ClientCode = ClientCode;
			GetPickUpDropOffPointsResponse getPickUpDropOffPointsResponse = ((IService1)this).GetPickUpDropOffPoints(getRefRequest);
			ErrorMessage = getPickUpDropOffPointsResponse.ErrorMessage;
			HasError = getPickUpDropOffPointsResponse.HasError;
			Pudos = getPickUpDropOffPointsResponse.Pudos;
			ResponseTimestamp = getPickUpDropOffPointsResponse.ResponseTimestamp;
			return getPickUpDropOffPointsResponse.ErrorCode;
		}

		public Task<GetPickUpDropOffPointsResponse> GetPickUpDropOffPointsAsync(GetRefRequest request)
		{
			return Channel.GetPickUpDropOffPointsAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetShippingDueCostsResponse IService1.GetShippingDueCosts(GetShippingDueCostsRequest request)
		{
			return Channel.GetShippingDueCosts(request);
		}

		public string GetShippingDueCosts(string Password, string UserId, AdditionalService[] AdditionalServices, string AgencyClientCode, string AgencyDestinCode, string AgencyOriginCode, decimal AntecipationValue, string ClientCode, decimal ClientCollectionValue, decimal ClientDeclaredValue, string ClientReference, string CommodityType, string CustomsCostType, string DepartmentCode, string DestinCountryCode, string DestinPostalCode, string DestinTownName, int? DocumentCount, decimal DuaValue, string FinalActionCode, string FinalActionOperator, string FinalActionValue1, string FinalActionValue2, bool? HasCheckIdentification, bool? HasControl, bool? HasFinalManagement, bool? HasReturn, decimal? HeightDeclared, bool? IsClientPodScanNeeded, bool? IsManagedDestin, bool? IsManagedOrigin, bool? IsRecipientEmailNotified, bool? IsRecipientSmsNotified, bool? IsSaturdayDelivery, bool? IsSenderEmailNotified, bool? IsSenderSmsNotified, int? ItemCount, decimal? LengthDeclared, string OriginCountryCode, string OriginPostalCode, string OriginTownName, int? PackageCount, string RecipientAddress, string RecipientAddress2, string RecipientEmailNotifyAddress, decimal RefundValue, string SenderAddress, string SenderAddress2, string SenderDept, string SenderEmailNotifyAddress, string ShippingDate, string ShippingType, string TrafficType, decimal? WeightDeclared, decimal? WidthDeclared, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp, out decimal ShippingCostsDueValue)
		{
			GetShippingDueCostsRequest getShippingDueCostsRequest = new GetShippingDueCostsRequest();
			getShippingDueCostsRequest.Password = Password;
			getShippingDueCostsRequest.UserId = UserId;
			getShippingDueCostsRequest.AdditionalServices = AdditionalServices;
			getShippingDueCostsRequest.AgencyClientCode = AgencyClientCode;
			getShippingDueCostsRequest.AgencyDestinCode = AgencyDestinCode;
			getShippingDueCostsRequest.AgencyOriginCode = AgencyOriginCode;
			getShippingDueCostsRequest.AntecipationValue = AntecipationValue;
			getShippingDueCostsRequest.ClientCode = ClientCode;
			getShippingDueCostsRequest.ClientCollectionValue = ClientCollectionValue;
			getShippingDueCostsRequest.ClientDeclaredValue = ClientDeclaredValue;
			getShippingDueCostsRequest.ClientReference = ClientReference;
			getShippingDueCostsRequest.CommodityType = CommodityType;
			getShippingDueCostsRequest.CustomsCostType = CustomsCostType;
			getShippingDueCostsRequest.DepartmentCode = DepartmentCode;
			getShippingDueCostsRequest.DestinCountryCode = DestinCountryCode;
			getShippingDueCostsRequest.DestinPostalCode = DestinPostalCode;
			getShippingDueCostsRequest.DestinTownName = DestinTownName;
			getShippingDueCostsRequest.DocumentCount = DocumentCount;
			getShippingDueCostsRequest.DuaValue = DuaValue;
			getShippingDueCostsRequest.FinalActionCode = FinalActionCode;
			getShippingDueCostsRequest.FinalActionOperator = FinalActionOperator;
			getShippingDueCostsRequest.FinalActionValue1 = FinalActionValue1;
			getShippingDueCostsRequest.FinalActionValue2 = FinalActionValue2;
			getShippingDueCostsRequest.HasCheckIdentification = HasCheckIdentification;
			getShippingDueCostsRequest.HasControl = HasControl;
			getShippingDueCostsRequest.HasFinalManagement = HasFinalManagement;
			getShippingDueCostsRequest.HasReturn = HasReturn;
			getShippingDueCostsRequest.HeightDeclared = HeightDeclared;
			getShippingDueCostsRequest.IsClientPodScanNeeded = IsClientPodScanNeeded;
			getShippingDueCostsRequest.IsManagedDestin = IsManagedDestin;
			getShippingDueCostsRequest.IsManagedOrigin = IsManagedOrigin;
			getShippingDueCostsRequest.IsRecipientEmailNotified = IsRecipientEmailNotified;
			getShippingDueCostsRequest.IsRecipientSmsNotified = IsRecipientSmsNotified;
			getShippingDueCostsRequest.IsSaturdayDelivery = IsSaturdayDelivery;
			getShippingDueCostsRequest.IsSenderEmailNotified = IsSenderEmailNotified;
			getShippingDueCostsRequest.IsSenderSmsNotified = IsSenderSmsNotified;
			getShippingDueCostsRequest.ItemCount = ItemCount;
			getShippingDueCostsRequest.LengthDeclared = LengthDeclared;
			getShippingDueCostsRequest.OriginCountryCode = OriginCountryCode;
			getShippingDueCostsRequest.OriginPostalCode = OriginPostalCode;
			getShippingDueCostsRequest.OriginTownName = OriginTownName;
			getShippingDueCostsRequest.PackageCount = PackageCount;
			getShippingDueCostsRequest.RecipientAddress = RecipientAddress;
			getShippingDueCostsRequest.RecipientAddress2 = RecipientAddress2;
			getShippingDueCostsRequest.RecipientEmailNotifyAddress = RecipientEmailNotifyAddress;
			getShippingDueCostsRequest.RefundValue = RefundValue;
			getShippingDueCostsRequest.SenderAddress = SenderAddress;
			getShippingDueCostsRequest.SenderAddress2 = SenderAddress2;
			getShippingDueCostsRequest.SenderDept = SenderDept;
			getShippingDueCostsRequest.SenderEmailNotifyAddress = SenderEmailNotifyAddress;
			getShippingDueCostsRequest.ShippingDate = ShippingDate;
			getShippingDueCostsRequest.ShippingType = ShippingType;
			getShippingDueCostsRequest.TrafficType = TrafficType;
			getShippingDueCostsRequest.WeightDeclared = WeightDeclared;
			getShippingDueCostsRequest.WidthDeclared = WidthDeclared;
			GetShippingDueCostsResponse getShippingDueCostsResponse = ((IService1)this).GetShippingDueCosts(getShippingDueCostsRequest);
			ErrorMessage = getShippingDueCostsResponse.ErrorMessage;
			HasError = getShippingDueCostsResponse.HasError;
			ResponseTimestamp = getShippingDueCostsResponse.ResponseTimestamp;
			ShippingCostsDueValue = getShippingDueCostsResponse.ShippingCostsDueValue;
			return getShippingDueCostsResponse.ErrorCode;
		}

		public Task<GetShippingDueCostsResponse> GetShippingDueCostsAsync(GetShippingDueCostsRequest request)
		{
			return Channel.GetShippingDueCostsAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetShippingTrackingResponse IService1.GetShippingTracking(GetShippingTrackingRequest request)
		{
			return Channel.GetShippingTracking(request);
		}

		public string GetShippingTracking(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShippingCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp, out ItemTrack[] ShippingTrack)
		{
			GetShippingTrackingRequest getShippingTrackingRequest = new GetShippingTrackingRequest();
			getShippingTrackingRequest.Password = Password;
			getShippingTrackingRequest.UserId = UserId;
			getShippingTrackingRequest.AgencyClientCode = AgencyClientCode;
			getShippingTrackingRequest.ClientCode = ClientCode;
			getShippingTrackingRequest.ShippingCode = ShippingCode;
			GetShippingTrackingResponse getShippingTrackingResponse = ((IService1)this).GetShippingTracking(getShippingTrackingRequest);
			ErrorMessage = getShippingTrackingResponse.ErrorMessage;
			HasError = getShippingTrackingResponse.HasError;
			ResponseTimestamp = getShippingTrackingResponse.ResponseTimestamp;
			ShippingTrack = getShippingTrackingResponse.ShippingTrack;
			return getShippingTrackingResponse.ErrorCode;
		}

		public Task<GetShippingTrackingResponse> GetShippingTrackingAsync(GetShippingTrackingRequest request)
		{
			return Channel.GetShippingTrackingAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetReportShippingResponse IService1.GetReportShipping(GetReportShippingRequest request)
		{
			return Channel.GetReportShipping(request);
		}

		public Document[] GetReportShipping(string Password, string UserId, string AgencyClientCode, string ClientCode, string DocumentKindCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp)
		{
			GetReportShippingRequest getReportShippingRequest = new GetReportShippingRequest();
			getReportShippingRequest.Password = Password;
			getReportShippingRequest.UserId = UserId;
			getReportShippingRequest.AgencyClientCode = AgencyClientCode;
			getReportShippingRequest.ClientCode = ClientCode;
			getReportShippingRequest.DocumentKindCode = DocumentKindCode;
			GetReportShippingResponse getReportShippingResponse = ((IService1)this).GetReportShipping(getReportShippingRequest);
			ErrorCode = getReportShippingResponse.ErrorCode;
			ErrorMessage = getReportShippingResponse.ErrorMessage;
			HasError = getReportShippingResponse.HasError;
			ResponseTimestamp = getReportShippingResponse.ResponseTimestamp;
			return getReportShippingResponse.Documents;
		}

		public Task<GetReportShippingResponse> GetReportShippingAsync(GetReportShippingRequest request)
		{
			return Channel.GetReportShippingAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		RequestExpeditionResponse IService1.RequestExpedition(RequestExpeditionRequest request)
		{
			return Channel.RequestExpedition(request);
		}

		public string RequestExpedition(string Password, string UserId, string AgencyClientCode, string ClientCode, string DepartmentCode, DateTime DeliveryDate, string HourMinuteMin1, string HourMinuteMax1, string MessageText, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp, out string ShippingCode)
		{
			RequestExpeditionRequest requestExpeditionRequest = new RequestExpeditionRequest();
			requestExpeditionRequest.Password = Password;
			requestExpeditionRequest.UserId = UserId;
			requestExpeditionRequest.AgencyClientCode = AgencyClientCode;
			requestExpeditionRequest.ClientCode = ClientCode;
			requestExpeditionRequest.DepartmentCode = DepartmentCode;
			requestExpeditionRequest.DeliveryDate = DeliveryDate;
			requestExpeditionRequest.HourMinuteMin1 = HourMinuteMin1;
			requestExpeditionRequest.HourMinuteMax1 = HourMinuteMax1;
			requestExpeditionRequest.MessageText = MessageText;
			RequestExpeditionResponse requestExpeditionResponse = ((IService1)this).RequestExpedition(requestExpeditionRequest);
			ErrorMessage = requestExpeditionResponse.ErrorMessage;
			HasError = requestExpeditionResponse.HasError;
			ResponseTimestamp = requestExpeditionResponse.ResponseTimestamp;
			ShippingCode = requestExpeditionResponse.ShippingCode;
			return requestExpeditionResponse.ErrorCode;
		}

		public Task<RequestExpeditionResponse> RequestExpeditionAsync(RequestExpeditionRequest request)
		{
			return Channel.RequestExpeditionAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		RegisterAgencyClientResponse IService1.RegisterClient(RegisterAgencyClientRequest request)
		{
			return Channel.RegisterClient(request);
		}

		public string RegisterClient(string Password, string UserId, string AgencyClientCode, string ClientCode, bool CopyPermissionsFromClientCode, string RegisteringClientCode, out string ErrorMessage, out bool HasError, out int OperationResult, out string RegisteredClientName, out DateTime ResponseTimestamp)
		{
			RegisterAgencyClientRequest registerAgencyClientRequest = new RegisterAgencyClientRequest();
			registerAgencyClientRequest.Password = Password;
			registerAgencyClientRequest.UserId = UserId;
			registerAgencyClientRequest.AgencyClientCode = AgencyClientCode;
			registerAgencyClientRequest.ClientCode = ClientCode;
			registerAgencyClientRequest.CopyPermissionsFromClientCode = CopyPermissionsFromClientCode;
			registerAgencyClientRequest.RegisteringClientCode = RegisteringClientCode;
			RegisterAgencyClientResponse registerAgencyClientResponse = ((IService1)this).RegisterClient(registerAgencyClientRequest);
			ErrorMessage = registerAgencyClientResponse.ErrorMessage;
			HasError = registerAgencyClientResponse.HasError;
			OperationResult = registerAgencyClientResponse.OperationResult;
			RegisteredClientName = registerAgencyClientResponse.RegisteredClientName;
			ResponseTimestamp = registerAgencyClientResponse.ResponseTimestamp;
			return registerAgencyClientResponse.ErrorCode;
		}

		public Task<RegisterAgencyClientResponse> RegisterClientAsync(RegisterAgencyClientRequest request)
		{
			return Channel.RegisterClientAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		RegisterShippingAddressResponse IService1.RegisterShippingAddress(RegisterShippingAddressRequest request)
		{
			return Channel.RegisterShippingAddress(request);
		}

		public string RegisterShippingAddress(string Password, string UserId, string AgencyClientCode, string ClientCode, string ContactName, string DestinPostalCode, string RecipientAddress, string RecipientName, string RecipientPhone, string RecipientPhone2, string RecipientTown, string ReferralName, string ShippingCode, string ShippingComments, out string ErrorMessage, out bool HasError, out int OperationResult, out DateTime ResponseTimestamp)
		{
			RegisterShippingAddressRequest registerShippingAddressRequest = new RegisterShippingAddressRequest();
			registerShippingAddressRequest.Password = Password;
			registerShippingAddressRequest.UserId = UserId;
			registerShippingAddressRequest.AgencyClientCode = AgencyClientCode;
			registerShippingAddressRequest.ClientCode = ClientCode;
			registerShippingAddressRequest.ContactName = ContactName;
			registerShippingAddressRequest.DestinPostalCode = DestinPostalCode;
			registerShippingAddressRequest.RecipientAddress = RecipientAddress;
			registerShippingAddressRequest.RecipientName = RecipientName;
			registerShippingAddressRequest.RecipientPhone = RecipientPhone;
			registerShippingAddressRequest.RecipientPhone2 = RecipientPhone2;
			registerShippingAddressRequest.RecipientTown = RecipientTown;
			registerShippingAddressRequest.ReferralName = ReferralName;
			registerShippingAddressRequest.ShippingCode = ShippingCode;
			registerShippingAddressRequest.ShippingComments = ShippingComments;
			RegisterShippingAddressResponse registerShippingAddressResponse = ((IService1)this).RegisterShippingAddress(registerShippingAddressRequest);
			ErrorMessage = registerShippingAddressResponse.ErrorMessage;
			HasError = registerShippingAddressResponse.HasError;
			OperationResult = registerShippingAddressResponse.OperationResult;
			ResponseTimestamp = registerShippingAddressResponse.ResponseTimestamp;
			return registerShippingAddressResponse.ErrorCode;
		}

		public Task<RegisterShippingAddressResponse> RegisterShippingAddressAsync(RegisterShippingAddressRequest request)
		{
			return Channel.RegisterShippingAddressAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetServiceEventsAgencyResponse IService1.GetServiceEventsAgency(GetServiceEventsRequest request)
		{
			return Channel.GetServiceEventsAgency(request);
		}

		public string GetServiceEventsAgency(string Password, string UserId, string AgencyClientCode, string ClientCode, DateTime StartEventDate, string TrafficType, out string ErrorMessage, out bool HasError, out bool IsLastBatch, out DateTime LastRegisteredDatetime, out DateTime ResponseTimestamp, out EventosEnvioExt[] ServiceEvents)
		{
			GetServiceEventsRequest getServiceEventsRequest = new GetServiceEventsRequest();
			getServiceEventsRequest.Password = Password;
			getServiceEventsRequest.UserId = UserId;
			getServiceEventsRequest.AgencyClientCode = AgencyClientCode;
			getServiceEventsRequest.ClientCode = ClientCode;
			getServiceEventsRequest.StartEventDate = StartEventDate;
			getServiceEventsRequest.TrafficType = TrafficType;
			GetServiceEventsAgencyResponse getServiceEventsAgencyResponse = ((IService1)this).GetServiceEventsAgency(getServiceEventsRequest);
			ErrorMessage = getServiceEventsAgencyResponse.ErrorMessage;
			HasError = getServiceEventsAgencyResponse.HasError;
			IsLastBatch = getServiceEventsAgencyResponse.IsLastBatch;
			LastRegisteredDatetime = getServiceEventsAgencyResponse.LastRegisteredDatetime;
			ResponseTimestamp = getServiceEventsAgencyResponse.ResponseTimestamp;
			ServiceEvents = getServiceEventsAgencyResponse.ServiceEvents;
			return getServiceEventsAgencyResponse.ErrorCode;
		}

		public Task<GetServiceEventsAgencyResponse> GetServiceEventsAgencyAsync(GetServiceEventsRequest request)
		{
			return Channel.GetServiceEventsAgencyAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetEtiquetaResponse IService1.GetEtiquetaAgenciaTxt(GetEtiquetaAgenciaRequest request)
		{
			return Channel.GetEtiquetaAgenciaTxt(request);
		}

		public string GetEtiquetaAgenciaTxt(string Password, string UserId, bool Image, string ImageName, string PrintingAgencyCode, string ProviderLabelType, string ShipmentCode, string ShipmentLabelType, out string ErrorMessage, out bool HasError, out string[] Label, out DateTime ResponseTimestamp)
		{
			GetEtiquetaAgenciaRequest getEtiquetaAgenciaRequest = new GetEtiquetaAgenciaRequest();
			getEtiquetaAgenciaRequest.Password = Password;
			getEtiquetaAgenciaRequest.UserId = UserId;
			getEtiquetaAgenciaRequest.Image = Image;
			getEtiquetaAgenciaRequest.ImageName = ImageName;
			getEtiquetaAgenciaRequest.PrintingAgencyCode = PrintingAgencyCode;
			getEtiquetaAgenciaRequest.ProviderLabelType = ProviderLabelType;
			getEtiquetaAgenciaRequest.ShipmentCode = ShipmentCode;
			getEtiquetaAgenciaRequest.ShipmentLabelType = ShipmentLabelType;
			GetEtiquetaResponse getEtiquetaResponse = ((IService1)this).GetEtiquetaAgenciaTxt(getEtiquetaAgenciaRequest);
			ErrorMessage = getEtiquetaResponse.ErrorMessage;
			HasError = getEtiquetaResponse.HasError;
			Label = getEtiquetaResponse.Label;
			ResponseTimestamp = getEtiquetaResponse.ResponseTimestamp;
			return getEtiquetaResponse.ErrorCode;
		}

		public Task<GetEtiquetaResponse> GetEtiquetaAgenciaTxtAsync(GetEtiquetaAgenciaRequest request)
		{
			return Channel.GetEtiquetaAgenciaTxtAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetInfoEnvioResponse IService1.GetInfoEnvioAgencia(GetInfoEnvioRequest request)
		{
			return Channel.GetInfoEnvioAgencia(request);
		}

		public Envio[] GetInfoEnvioAgencia(string Password, string UserId, string AgencyClientCode, string ClientCode, string ClientReference, bool HistoryLevel, string ShipmentCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp)
		{
			GetInfoEnvioRequest getInfoEnvioRequest = new GetInfoEnvioRequest();
			getInfoEnvioRequest.Password = Password;
			getInfoEnvioRequest.UserId = UserId;
			getInfoEnvioRequest.AgencyClientCode = AgencyClientCode;
			getInfoEnvioRequest.ClientCode = ClientCode;
			getInfoEnvioRequest.ClientReference = ClientReference;
			getInfoEnvioRequest.HistoryLevel = HistoryLevel;
			getInfoEnvioRequest.ShipmentCode = ShipmentCode;
			GetInfoEnvioResponse getInfoEnvioResponse = ((IService1)this).GetInfoEnvioAgencia(getInfoEnvioRequest);
			ErrorCode = getInfoEnvioResponse.ErrorCode;
			ErrorMessage = getInfoEnvioResponse.ErrorMessage;
			HasError = getInfoEnvioResponse.HasError;
			ResponseTimestamp = getInfoEnvioResponse.ResponseTimestamp;
			return getInfoEnvioResponse.Envios;
		}

		public Task<GetInfoEnvioResponse> GetInfoEnvioAgenciaAsync(GetInfoEnvioRequest request)
		{
			return Channel.GetInfoEnvioAgenciaAsync(request);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		GetBillingDocResponse IService1.GetBillingDocument(GetBillingDocRequest request)
		{
			return Channel.GetBillingDocument(request);
		}

		public byte[][] GetBillingDocument(string Password, string UserId, string AgencyClientCode, string ClientCode, string ShipmentCode, out string ErrorCode, out string ErrorMessage, out bool HasError, out DateTime ResponseTimestamp)
		{
			GetBillingDocRequest getBillingDocRequest = new GetBillingDocRequest();
			getBillingDocRequest.Password = Password;
			getBillingDocRequest.UserId = UserId;
			getBillingDocRequest.AgencyClientCode = AgencyClientCode;
			getBillingDocRequest.ClientCode = ClientCode;
			getBillingDocRequest.ShipmentCode = ShipmentCode;
			GetBillingDocResponse getBillingDocResponse = ((IService1)this).GetBillingDocument(getBillingDocRequest);
			ErrorCode = getBillingDocResponse.ErrorCode;
			ErrorMessage = getBillingDocResponse.ErrorMessage;
			HasError = getBillingDocResponse.HasError;
			ResponseTimestamp = getBillingDocResponse.ResponseTimestamp;
			return getBillingDocResponse.BillingDoc;
		}

		public Task<GetBillingDocResponse> GetBillingDocumentAsync(GetBillingDocRequest request)
		{
			return Channel.GetBillingDocumentAsync(request);
		}
	}
}
