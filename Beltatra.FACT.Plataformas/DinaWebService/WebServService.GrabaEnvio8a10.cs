using System;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Beltatra.FACT.Plataformas.DinaWebService
{
	public partial class WebServService : SoapHttpClientProtocol
	{
		[SoapHeader("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
		[return: XmlElement("strAlbaranOut")]
		[SoapDocumentMethod("urn:DinaPaq-WebServService#GrabaEnvio8", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___GrabaEnvio8Response", RequestElementName = "WebServService___GrabaEnvio8")]
		public string GrabaEnvio8(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, DateTime dtHoraEntrIni, DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out DateTime dtFecEntrOut, out string strTipoEnvOut, out DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut)
		{
			object[] array = Invoke("WebServService___GrabaEnvio8", new object[56]
			{
				strCodAgeCargo,
				strCodAgeOri,
				dtFecha,
				strCodAgeDes,
				strCodTipoServ,
				strCodCli,
				strCodCliDep,
				strNomOri,
				strTipoViaOri,
				strDirOri,
				strNumOri,
				strPisoOri,
				strPobOri,
				strCPOri,
				strCodProOri,
				strTlfOri,
				strNomDes,
				strTipoViaDes,
				strDirDes,
				strNumDes,
				strPisoDes,
				strPobDes,
				strCPDes,
				strCodProDes,
				strTlfDes,
				intDoc,
				intPaq,
				dPesoOri,
				dAltoOri,
				dAnchoOri,
				dLargoOri,
				dReembolso,
				dValor,
				dAnticipo,
				dCobCli,
				strObs,
				boSabado,
				boRetorno,
				boGestOri,
				boGestDes,
				boAnulado,
				boAcuse,
				strRef,
				strCodSalRuta,
				dBaseImp,
				dImpuesto,
				boPorteDebCli,
				strPersContacto,
				boDesSMS,
				boDesEmail,
				strDesMoviles,
				strDesDirEmails,
				dtHoraEntrIni,
				dtHoraEntrFin,
				strCodPais,
				dValorFactInt
			});
			dPesoVolOriOut = (double)array[1];
			dPesoVolpesOut = (double)array[2];
			dAltoVolpesOut = (double)array[3];
			dAnchoVolpesOut = (double)array[4];
			dLargoVolpesOut = (double)array[5];
			dPesoVolVolpesOut = (double)array[6];
			dtFecEntrOut = (DateTime)array[7];
			strTipoEnvOut = (string)array[8];
			dtFecHoraAltaOut = (DateTime)array[9];
			dKmsManOut = (double)array[10];
			boTecleDesOut = (bool)array[11];
			strCodAgeDesOut = (string)array[12];
			strCodProDesOut = (string)array[13];
			dPorteDebOut = (double)array[14];
			strGuidOut = (string)array[15];
			strCodSalRutaOut = (string)array[16];
			strCPDesOut = (string)array[17];
			strCodPaisOut = (string)array[18];
			return (string)array[0];
		}

		public void GrabaEnvio8Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, DateTime dtHoraEntrIni, DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt)
		{
			GrabaEnvio8Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, null);
		}

		public void GrabaEnvio8Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, DateTime dtHoraEntrIni, DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, object userState)
		{
			if (GrabaEnvio8OperationCompleted == null)
			{
				GrabaEnvio8OperationCompleted = OnGrabaEnvio8OperationCompleted;
			}
			InvokeAsync("WebServService___GrabaEnvio8", new object[56]
			{
				strCodAgeCargo,
				strCodAgeOri,
				dtFecha,
				strCodAgeDes,
				strCodTipoServ,
				strCodCli,
				strCodCliDep,
				strNomOri,
				strTipoViaOri,
				strDirOri,
				strNumOri,
				strPisoOri,
				strPobOri,
				strCPOri,
				strCodProOri,
				strTlfOri,
				strNomDes,
				strTipoViaDes,
				strDirDes,
				strNumDes,
				strPisoDes,
				strPobDes,
				strCPDes,
				strCodProDes,
				strTlfDes,
				intDoc,
				intPaq,
				dPesoOri,
				dAltoOri,
				dAnchoOri,
				dLargoOri,
				dReembolso,
				dValor,
				dAnticipo,
				dCobCli,
				strObs,
				boSabado,
				boRetorno,
				boGestOri,
				boGestDes,
				boAnulado,
				boAcuse,
				strRef,
				strCodSalRuta,
				dBaseImp,
				dImpuesto,
				boPorteDebCli,
				strPersContacto,
				boDesSMS,
				boDesEmail,
				strDesMoviles,
				strDesDirEmails,
				dtHoraEntrIni,
				dtHoraEntrFin,
				strCodPais,
				dValorFactInt
			}, GrabaEnvio8OperationCompleted, userState);
		}

		private void OnGrabaEnvio8OperationCompleted(object arg)
		{
			if (GrabaEnvio8Completed != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				GrabaEnvio8Completed(this, new GrabaEnvio8CompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapHeader("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
		[return: XmlElement("strAlbaranOut")]
		[SoapDocumentMethod("urn:DinaPaq-WebServService#GrabaEnvio9", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___GrabaEnvio9Response", RequestElementName = "WebServService___GrabaEnvio9")]
		public string GrabaEnvio9(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, DateTime dtHoraEntrIni, DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out DateTime dtFecEntrOut, out string strTipoEnvOut, out DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut)
		{
			object[] array = Invoke("WebServService___GrabaEnvio9", new object[58]
			{
				strCodAgeCargo,
				strCodAgeOri,
				dtFecha,
				strCodAgeDes,
				strCodTipoServ,
				strCodCli,
				strCodCliDep,
				strNomOri,
				strTipoViaOri,
				strDirOri,
				strNumOri,
				strPisoOri,
				strPobOri,
				strCPOri,
				strCodProOri,
				strTlfOri,
				strNomDes,
				strTipoViaDes,
				strDirDes,
				strNumDes,
				strPisoDes,
				strPobDes,
				strCPDes,
				strCodProDes,
				strTlfDes,
				intDoc,
				intPaq,
				dPesoOri,
				dAltoOri,
				dAnchoOri,
				dLargoOri,
				dReembolso,
				dValor,
				dAnticipo,
				dCobCli,
				strObs,
				boSabado,
				boRetorno,
				boGestOri,
				boGestDes,
				boAnulado,
				boAcuse,
				strRef,
				strCodSalRuta,
				dBaseImp,
				dImpuesto,
				boPorteDebCli,
				strPersContacto,
				boDesSMS,
				boDesEmail,
				strDesMoviles,
				strDesDirEmails,
				dtHoraEntrIni,
				dtHoraEntrFin,
				strCodPais,
				dValorFactInt,
				boInsert,
				strAlbaran
			});
			dPesoVolOriOut = (double)array[1];
			dPesoVolpesOut = (double)array[2];
			dAltoVolpesOut = (double)array[3];
			dAnchoVolpesOut = (double)array[4];
			dLargoVolpesOut = (double)array[5];
			dPesoVolVolpesOut = (double)array[6];
			dtFecEntrOut = (DateTime)array[7];
			strTipoEnvOut = (string)array[8];
			dtFecHoraAltaOut = (DateTime)array[9];
			dKmsManOut = (double)array[10];
			boTecleDesOut = (bool)array[11];
			strCodAgeDesOut = (string)array[12];
			strCodProDesOut = (string)array[13];
			dPorteDebOut = (double)array[14];
			strGuidOut = (string)array[15];
			strCodSalRutaOut = (string)array[16];
			strCPDesOut = (string)array[17];
			strCodPaisOut = (string)array[18];
			return (string)array[0];
		}

		public void GrabaEnvio9Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, DateTime dtHoraEntrIni, DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran)
		{
			GrabaEnvio9Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, null);
		}

		public void GrabaEnvio9Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, DateTime dtHoraEntrIni, DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, object userState)
		{
			if (GrabaEnvio9OperationCompleted == null)
			{
				GrabaEnvio9OperationCompleted = OnGrabaEnvio9OperationCompleted;
			}
			InvokeAsync("WebServService___GrabaEnvio9", new object[58]
			{
				strCodAgeCargo,
				strCodAgeOri,
				dtFecha,
				strCodAgeDes,
				strCodTipoServ,
				strCodCli,
				strCodCliDep,
				strNomOri,
				strTipoViaOri,
				strDirOri,
				strNumOri,
				strPisoOri,
				strPobOri,
				strCPOri,
				strCodProOri,
				strTlfOri,
				strNomDes,
				strTipoViaDes,
				strDirDes,
				strNumDes,
				strPisoDes,
				strPobDes,
				strCPDes,
				strCodProDes,
				strTlfDes,
				intDoc,
				intPaq,
				dPesoOri,
				dAltoOri,
				dAnchoOri,
				dLargoOri,
				dReembolso,
				dValor,
				dAnticipo,
				dCobCli,
				strObs,
				boSabado,
				boRetorno,
				boGestOri,
				boGestDes,
				boAnulado,
				boAcuse,
				strRef,
				strCodSalRuta,
				dBaseImp,
				dImpuesto,
				boPorteDebCli,
				strPersContacto,
				boDesSMS,
				boDesEmail,
				strDesMoviles,
				strDesDirEmails,
				dtHoraEntrIni,
				dtHoraEntrFin,
				strCodPais,
				dValorFactInt,
				boInsert,
				strAlbaran
			}, GrabaEnvio9OperationCompleted, userState);
		}

		private void OnGrabaEnvio9OperationCompleted(object arg)
		{
			if (GrabaEnvio9Completed != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				GrabaEnvio9Completed(this, new GrabaEnvio9CompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}

		[SoapHeader("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
		[return: XmlElement("strAlbaranOut")]
		[SoapDocumentMethod("urn:DinaPaq-WebServService#GrabaEnvio10", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___GrabaEnvio10Response", RequestElementName = "WebServService___GrabaEnvio10")]
		public string GrabaEnvio10(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, DateTime dtHoraEntrIni, DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out DateTime dtFecEntrOut, out string strTipoEnvOut, out DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut)
		{
			object[] array = Invoke("WebServService___GrabaEnvio10", new object[59]
			{
				strCodAgeCargo,
				strCodAgeOri,
				dtFecha,
				strCodAgeDes,
				strCodTipoServ,
				strCodCli,
				strCodCliDep,
				strNomOri,
				strTipoViaOri,
				strDirOri,
				strNumOri,
				strPisoOri,
				strPobOri,
				strCPOri,
				strCodProOri,
				strTlfOri,
				strNomDes,
				strTipoViaDes,
				strDirDes,
				strNumDes,
				strPisoDes,
				strPobDes,
				strCPDes,
				strCodProDes,
				strTlfDes,
				intDoc,
				intPaq,
				dPesoOri,
				dAltoOri,
				dAnchoOri,
				dLargoOri,
				dReembolso,
				dValor,
				dAnticipo,
				dCobCli,
				strObs,
				boSabado,
				boRetorno,
				boGestOri,
				boGestDes,
				boAnulado,
				boAcuse,
				strRef,
				strCodSalRuta,
				dBaseImp,
				dImpuesto,
				boPorteDebCli,
				strPersContacto,
				boDesSMS,
				boDesEmail,
				strDesMoviles,
				strDesDirEmails,
				dtHoraEntrIni,
				dtHoraEntrFin,
				strCodPais,
				dValorFactInt,
				boInsert,
				strAlbaran,
				strConcAgru
			});
			dPesoVolOriOut = (double)array[1];
			dPesoVolpesOut = (double)array[2];
			dAltoVolpesOut = (double)array[3];
			dAnchoVolpesOut = (double)array[4];
			dLargoVolpesOut = (double)array[5];
			dPesoVolVolpesOut = (double)array[6];
			dtFecEntrOut = (DateTime)array[7];
			strTipoEnvOut = (string)array[8];
			dtFecHoraAltaOut = (DateTime)array[9];
			dKmsManOut = (double)array[10];
			boTecleDesOut = (bool)array[11];
			strCodAgeDesOut = (string)array[12];
			strCodProDesOut = (string)array[13];
			dPorteDebOut = (double)array[14];
			strGuidOut = (string)array[15];
			strCodSalRutaOut = (string)array[16];
			strCPDesOut = (string)array[17];
			strCodPaisOut = (string)array[18];
			boEnvioAgrupadoOut = (bool)array[19];
			return (string)array[0];
		}

		public void GrabaEnvio10Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, DateTime dtHoraEntrIni, DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru)
		{
			GrabaEnvio10Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, null);
		}

		public void GrabaEnvio10Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, DateTime dtHoraEntrIni, DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, object userState)
		{
			if (GrabaEnvio10OperationCompleted == null)
			{
				GrabaEnvio10OperationCompleted = OnGrabaEnvio10OperationCompleted;
			}
			InvokeAsync("WebServService___GrabaEnvio10", new object[59]
			{
				strCodAgeCargo,
				strCodAgeOri,
				dtFecha,
				strCodAgeDes,
				strCodTipoServ,
				strCodCli,
				strCodCliDep,
				strNomOri,
				strTipoViaOri,
				strDirOri,
				strNumOri,
				strPisoOri,
				strPobOri,
				strCPOri,
				strCodProOri,
				strTlfOri,
				strNomDes,
				strTipoViaDes,
				strDirDes,
				strNumDes,
				strPisoDes,
				strPobDes,
				strCPDes,
				strCodProDes,
				strTlfDes,
				intDoc,
				intPaq,
				dPesoOri,
				dAltoOri,
				dAnchoOri,
				dLargoOri,
				dReembolso,
				dValor,
				dAnticipo,
				dCobCli,
				strObs,
				boSabado,
				boRetorno,
				boGestOri,
				boGestDes,
				boAnulado,
				boAcuse,
				strRef,
				strCodSalRuta,
				dBaseImp,
				dImpuesto,
				boPorteDebCli,
				strPersContacto,
				boDesSMS,
				boDesEmail,
				strDesMoviles,
				strDesDirEmails,
				dtHoraEntrIni,
				dtHoraEntrFin,
				strCodPais,
				dValorFactInt,
				boInsert,
				strAlbaran,
				strConcAgru
			}, GrabaEnvio10OperationCompleted, userState);
		}

		private void OnGrabaEnvio10OperationCompleted(object arg)
		{
			if (GrabaEnvio10Completed != null)
			{
				InvokeCompletedEventArgs invokeCompletedEventArgs = (InvokeCompletedEventArgs)arg;
				GrabaEnvio10Completed(this, new GrabaEnvio10CompletedEventArgs(invokeCompletedEventArgs.Results, invokeCompletedEventArgs.Error, invokeCompletedEventArgs.Cancelled, invokeCompletedEventArgs.UserState));
			}
		}
	}
}
