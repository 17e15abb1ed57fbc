/*
 * Builds blocking and event-based asynchronous SOAP calls on the SoapHttpClientProtocol base. Each
 * synchronous method packs its arguments into an object array, passes it to Invoke, then unpacks
 * the returned array into its return value and any out parameters. Each asynchronous pair works in
 * two steps: the short overload forwards a null user state to the long one, which creates a
 * completion delegate once, keeps it in a field and hands it to InvokeAsync. When a call finishes,
 * an On…Completed method wraps the InvokeCompletedEventArgs in an operation-specific args object
 * and raises the matching Completed event if it has subscribers. Every synchronous operation shown
 * sends and receives the ROClientIDHeaderValue header.
 */
namespace Beltatra.FACT.Plataformas.EnvMasivoWebService
{
	public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol


	{


		/// <summary>
		/// The header attribute names the member that holds the client ID header. InOut makes the
		/// proxy write that value into each request and overwrite it from the response, so the
		/// value the server returns is what the next call on this instance sends. The method
		/// attribute fixes the SOAPAction and the wrapper element names, which the service expects
		/// exactly as given.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecogida2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___GrabaRecogida2", ResponseElementName = "WebServService___GrabaRecogida2Response", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
		public string GrabaRecogida2(
				string strCod, 
				string strCodAgeOri, 
				string strCodAgeDes, 
				string strCodAgeCargo, 
				System.DateTime dtFecRec, 
				System.DateTime dtHoraRecIni, 
				System.DateTime dtHoraRecIniTarde, 
				System.DateTime dtHoraRecFin, 
				System.DateTime dtHoraRecFinTarde, 
				int intBul, 
				double dPeso, 
				double dValor, 
				double dAnticipo, 
				string strCodVeh, 
				string strNomOri, 
				string strTipoViaOri, 
				string strDirOri, 
				string strNumOri, 
				string strPisoOri, 
				string strPobOri, 
				string strCPOri, 
				string strTlfOri, 
				string strCodProOri, 
				string strNomDes, 
				string strTipoViaDes, 
				string strDirDes, 
				string strNumDes, 
				string strPisoDes, 
				string strPobDes, 
				string strCPDes, 
				string strTlfDes, 
				string strCodProDes, 
				string strObs, 
				string strCodCli, 
				string strCodCliDep, 
				string strPersContacto, 
				bool boAutKM, 
				string strCodTipoServ, 
				bool boSabado, 
				string strCodRep, 
				string strCodEnv, 
				string strRef, 
				string strTipoRecOld, 
				string strObsDes, 
				double dReembolso, 
				double dCobCli, 
				double dImpuesto, 
				double dBaseImp, 
				bool boAcuse, 
				bool boRetorno, 
				bool boGestOri, 
				bool boGestDes, 
				string strCodPais, 
				bool boRemSMS, 
				bool boRemEmail, 
				string strRemMoviles, 
				string strRemDirEmails, 
				bool boRemAlta, 
				bool boRemInci, 
				bool boRemResInci, 
				bool boRemRep, 
				bool boDesSMS, 
				bool boDesEmail, 
				string strDesMoviles, 
				string strDesDirEmails, 
				bool boDesAlta, 
				bool boDesFin, 
				bool boDesInci, 
				bool boDesResInci, 
				bool boDesRep, 
				string strCampo1, 
				string strCampo2, 
				string strCampo3, 
				string strCampo4, 
				bool boCampo5, 
				out string strTipoRecOut, 
				out System.DateTime dtFecHoraAltaOut, 
				out string strCodAgeOriOut, 
				out string strCodProOriOut, 
				out string strCodAgeDesOut, 
				out string strCodProDesOut, 
				out double fPorteDebOut)
		{
			// Invoke finds this method's metadata by the name passed and serializes the array by
			// position against the declared input parameters. The array must therefore list all 75
			// inputs in signature order; moving or dropping one shifts every later value into the
			// wrong element. The call blocks until the response arrives, and a SOAP fault or
			// transport failure surfaces as an exception here.
			object[] results = this.Invoke("GrabaRecogida2", new object[] {
                        strCod,
                        strCodAgeOri,
                        strCodAgeDes,
                        strCodAgeCargo,
                        dtFecRec,
                        dtHoraRecIni,
                        dtHoraRecIniTarde,
                        dtHoraRecFin,
                        dtHoraRecFinTarde,
                        intBul,
                        dPeso,
                        dValor,
                        dAnticipo,
                        strCodVeh,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strTlfOri,
                        strCodProOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strTlfDes,
                        strCodProDes,
                        strObs,
                        strCodCli,
                        strCodCliDep,
                        strPersContacto,
                        boAutKM,
                        strCodTipoServ,
                        boSabado,
                        strCodRep,
                        strCodEnv,
                        strRef,
                        strTipoRecOld,
                        strObsDes,
                        dReembolso,
                        dCobCli,
                        dImpuesto,
                        dBaseImp,
                        boAcuse,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        strCodPais,
                        boRemSMS,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5});
			// Results holds the return value at index 0 followed by the out parameters in
			// declaration order, so here it has eight entries: [0] strCodOut, [1] strTipoRecOut,
			// [2] dtFecHoraAltaOut, and so on up to [7] fPorteDebOut. The DateTime and double
			// casts are unboxings and throw if the slot holds any other type.
			strTipoRecOut = ((string)(results[1]));
			dtFecHoraAltaOut = ((System.DateTime)(results[2]));
			strCodAgeOriOut = ((string)(results[3]));
			strCodProOriOut = ((string)(results[4]));
			strCodAgeDesOut = ((string)(results[5]));
			strCodProDesOut = ((string)(results[6]));
			fPorteDebOut = ((double)(results[7]));
			// All seven out parameters are assigned before this return, as C# requires for a
			// normal exit; index 0 is the strCodOut response element.
			return ((string)(results[0]));
		}
		/// <summary>
		/// Shorthand overload that forwards every argument unchanged and supplies null as the user
		/// state.
		/// </summary>
		public void GrabaRecogida2Async(
				string strCod, string strCodAgeOri, 
				string strCodAgeDes, string strCodAgeCargo, 
				System.DateTime dtFecRec, System.DateTime dtHoraRecIni, 
				System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, 
				System.DateTime dtHoraRecFinTarde, int intBul, 
				double dPeso, double dValor, 
				double dAnticipo, string strCodVeh, 
				string strNomOri, string strTipoViaOri, 
				string strDirOri, string strNumOri, 
				string strPisoOri, string strPobOri, 
				string strCPOri, string strTlfOri, 
				string strCodProOri, string strNomDes, 
				string strTipoViaDes, string strDirDes, 
				string strNumDes, string strPisoDes, 
				string strPobDes, string strCPDes, 
				string strTlfDes, string strCodProDes, 
				string strObs, string strCodCli, 
				string strCodCliDep, string strPersContacto, 
				bool boAutKM, string strCodTipoServ, 
				bool boSabado, string strCodRep, 
				string strCodEnv, string strRef, 
				string strTipoRecOld, string strObsDes, 
				double dReembolso, double dCobCli, 
				double dImpuesto, double dBaseImp, 
				bool boAcuse, bool boRetorno, 
				bool boGestOri, bool boGestDes, 
				string strCodPais, bool boRemSMS, 
				bool boRemEmail, string strRemMoviles, 
				string strRemDirEmails, bool boRemAlta, 
				bool boRemInci, bool boRemResInci, 
				bool boRemRep, bool boDesSMS, 
				bool boDesEmail, string strDesMoviles, 
				string strDesDirEmails, bool boDesAlta, 
				bool boDesFin, bool boDesInci, 
				bool boDesResInci, bool boDesRep, 
				string strCampo1, string strCampo2, 
				string strCampo3, string strCampo4, 
				bool boCampo5)
		{
			// The trailing null selects the userState overload. Long runs of adjacent parameters
			// share a type, so a reordered argument here would still compile but would send a
			// value under the wrong element.
			this.GrabaRecogida2Async(strCod, strCodAgeOri, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, strCodPais, boRemSMS, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, boDesAlta, boDesFin, boDesInci, boDesResInci, boDesRep, strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, null);
		}

		/// <summary>
		/// Returns at once and reports the outcome through GrabaRecogida2Completed. userState comes
		/// back unchanged in the event's UserState, which lets a caller match each completion to
		/// its request when several calls are in flight.
		/// </summary>
		public void GrabaRecogida2Async(
				string strCod,
				string strCodAgeOri,
				string strCodAgeDes,
				string strCodAgeCargo,
				System.DateTime dtFecRec,
				System.DateTime dtHoraRecIni,
				System.DateTime dtHoraRecIniTarde,
				System.DateTime dtHoraRecFin,
				System.DateTime dtHoraRecFinTarde,
				int intBul,
				double dPeso, double dValor,
				double dAnticipo,
				string strCodVeh,
				string strNomOri,
				string strTipoViaOri,
				string strDirOri,
				string strNumOri,
				string strPisoOri,
				string strPobOri,
				string strCPOri,
				string strTlfOri,
				string strCodProOri,
				string strNomDes,
				string strTipoViaDes,
				string strDirDes,
				string strNumDes,
				string strPisoDes,
				string strPobDes,
				string strCPDes,
				string strTlfDes,
				string strCodProDes,
				string strObs,
				string strCodCli,
				string strCodCliDep,
				string strPersContacto,
				bool boAutKM,
				string strCodTipoServ,
				bool boSabado,
				string strCodRep,
				string strCodEnv,
				string strRef,
				string strTipoRecOld,
				string strObsDes,
				double dReembolso, double dCobCli,
				double dImpuesto,
				double dBaseImp,
				bool boAcuse, bool boRetorno,
				bool boGestOri, bool boGestDes,
				string strCodPais, bool boRemSMS,
				bool boRemEmail, string strRemMoviles,
				string strRemDirEmails, bool boRemAlta,
				bool boRemInci, bool boRemResInci,
				bool boRemRep, bool boDesSMS,
				bool boDesEmail, string strDesMoviles,
				string strDesDirEmails, bool boDesAlta,
				bool boDesFin, bool boDesInci,
				bool boDesResInci, bool boDesRep,
				string strCampo1, string strCampo2,
				string strCampo3, string strCampo4,
				bool boCampo5, object userState)
		{
			// The callback delegate is created on first use and cached, so later calls reuse one
			// instance instead of allocating a new delegate per request.
			if ((this.GrabaRecogida2OperationCompleted == null))
			{
				this.GrabaRecogida2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida2OperationCompleted);
			}
			// Sends the same 75-value array as the synchronous call, in the same order. When the
			// response or an error arrives, the base posts the cached callback through the
			// synchronization context captured when this call started, so the Completed event runs
			// on that context's thread if one existed, such as a UI thread.
			this.InvokeAsync("GrabaRecogida2", new object[] {
			strCod,
						strCodAgeOri,
						strCodAgeDes,
						strCodAgeCargo,
						dtFecRec,
						dtHoraRecIni,
						dtHoraRecIniTarde,
						dtHoraRecFin,
						dtHoraRecFinTarde,
						intBul,
						dPeso,
						dValor,
						dAnticipo,
						strCodVeh,
						strNomOri,
						strTipoViaOri,
						strDirOri,
						strNumOri,
						strPisoOri,
						strPobOri,
						strCPOri,
						strTlfOri,
						strCodProOri,
						strNomDes,
						strTipoViaDes,
						strDirDes,
						strNumDes,
						strPisoDes,
						strPobDes,
						strCPDes,
						strTlfDes,
						strCodProDes,
						strObs,
						strCodCli,
						strCodCliDep,
						strPersContacto,
						boAutKM,
						strCodTipoServ,
						boSabado,
						strCodRep,
						strCodEnv,
						strRef,
						strTipoRecOld,
						strObsDes,
						dReembolso,
						dCobCli,
						dImpuesto,
						dBaseImp,
						boAcuse,
						boRetorno,
						boGestOri,
						boGestDes,
						strCodPais,
						boRemSMS,
						boRemEmail,
						strRemMoviles,
						strRemDirEmails,
						boRemAlta,
						boRemInci,
						boRemResInci,
						boRemRep,
						boDesSMS,
						boDesEmail,
						strDesMoviles,
						strDesDirEmails,
						boDesAlta,
						boDesFin,
						boDesInci,
						boDesResInci,
						boDesRep,
						strCampo1,
						strCampo2,
						strCampo3,
						strCampo4,
						boCampo5}, this.GrabaRecogida2OperationCompleted, userState);
		}

		/// <summary>
		/// Target of the cached delegate; the protocol base calls it with the completion data once
		/// the GrabaRecogida2 exchange ends, whether it succeeded, failed or was cancelled.
		/// </summary>
		private void OnGrabaRecogida2OperationCompleted(object arg)
		{
			// With no subscribers the outcome, including any error, is dropped without notice.
			if ((this.GrabaRecogida2Completed != null))
			{
				// The base passes an InvokeCompletedEventArgs here. Its Results array has the same
				// layout as in the synchronous call: index 0 for the return value and 1 to 7 for
				// the out values.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results, Error, Cancelled and UserState are copied into the typed args for
				// handlers. A failed call arrives as a set Error rather than as an exception
				// thrown from this method.
				this.GrabaRecogida2Completed(this, new GrabaRecogida2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Same outputs and header handling as GrabaRecogida2, but the request leaves out the boRem
		/// and boDes flags and strDesMoviles and strDesDirEmails. Only strRemMoviles and
		/// strRemDirEmails remain, so 60 inputs are sent instead of 75.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecogida3", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___GrabaRecogida3", ResponseElementName = "WebServService___GrabaRecogida3Response", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
		public string GrabaRecogida3(
				string strCod, string strCodAgeOri,
				string strCodAgeDes, string strCodAgeCargo,
				System.DateTime dtFecRec, System.DateTime dtHoraRecIni,
				System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin,
				System.DateTime dtHoraRecFinTarde, int intBul, double dPeso,
				double dValor, double dAnticipo, string strCodVeh,
				string strNomOri, string strTipoViaOri, string strDirOri,
				string strNumOri, string strPisoOri, string strPobOri,
				string strCPOri, string strTlfOri, string strCodProOri,
				string strNomDes, string strTipoViaDes, string strDirDes,
				string strNumDes, string strPisoDes, string strPobDes,
				string strCPDes, string strTlfDes, string strCodProDes,
				string strObs, string strCodCli, string strCodCliDep,
				string strPersContacto, bool boAutKM, string strCodTipoServ,
				bool boSabado, string strCodRep, string strCodEnv, string strRef,
				string strTipoRecOld, string strObsDes, double dReembolso,
				double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse,
				bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais,
				string strRemMoviles, string strRemDirEmails, string strCampo1,
				string strCampo2, string strCampo3, string strCampo4,
				bool boCampo5, out string strTipoRecOut,
				out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut,
				out string strCodProOriOut, out string strCodAgeDesOut,
				out string strCodProDesOut, out double fPorteDebOut)
		{
			// The array must mirror this signature. strCodPais is followed directly by
			// strRemMoviles, strRemDirEmails, the four strCampo values and boCampo5. Reusing the
			// GrabaRecogida2 list here would misalign every value after strCodPais.
			object[] results = this.Invoke("GrabaRecogida3", new object[] {
                        strCod,
                        strCodAgeOri,
                        strCodAgeDes,
                        strCodAgeCargo,
                        dtFecRec,
                        dtHoraRecIni,
                        dtHoraRecIniTarde,
                        dtHoraRecFin,
                        dtHoraRecFinTarde,
                        intBul,
                        dPeso,
                        dValor,
                        dAnticipo,
                        strCodVeh,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strTlfOri,
                        strCodProOri,
                        strNomDes,
                        strTipoViaDes,
                        strDirDes,
                        strNumDes,
                        strPisoDes,
                        strPobDes,
                        strCPDes,
                        strTlfDes,
                        strCodProDes,
                        strObs,
                        strCodCli,
                        strCodCliDep,
                        strPersContacto,
                        boAutKM,
                        strCodTipoServ,
                        boSabado,
                        strCodRep,
                        strCodEnv,
                        strRef,
                        strTipoRecOld,
                        strObsDes,
                        dReembolso,
                        dCobCli,
                        dImpuesto,
                        dBaseImp,
                        boAcuse,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        strCodPais,
                        strRemMoviles,
                        strRemDirEmails,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5});
			// Unpacking matches GrabaRecogida2: indexes 1 to 7 feed the seven out parameters in
			// order, and index 0 is returned last.
			strTipoRecOut = ((string)(results[1]));
			dtFecHoraAltaOut = ((System.DateTime)(results[2]));
			strCodAgeOriOut = ((string)(results[3]));
			strCodProOriOut = ((string)(results[4]));
			strCodAgeDesOut = ((string)(results[5]));
			strCodProDesOut = ((string)(results[6]));
			fPorteDebOut = ((double)(results[7]));
			return ((string)(results[0]));
		}

		/// <summary>
		/// Shorthand overload that forwards every argument with a null user state. As with the
		/// other positional forwards, a swap between neighbouring string parameters compiles
		/// silently.
		/// </summary>
		public void GrabaRecogida3Async(
				string strCod, string strCodAgeOri,
				string strCodAgeDes, string strCodAgeCargo,
				System.DateTime dtFecRec, System.DateTime dtHoraRecIni,
				System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin,
				System.DateTime dtHoraRecFinTarde, int intBul, double dPeso,
				double dValor, double dAnticipo, string strCodVeh,
				string strNomOri, string strTipoViaOri, string strDirOri,
				string strNumOri, string strPisoOri, string strPobOri,
				string strCPOri, string strTlfOri, string strCodProOri,
				string strNomDes, string strTipoViaDes, string strDirDes,
				string strNumDes, string strPisoDes, string strPobDes,
				string strCPDes, string strTlfDes, string strCodProDes,
				string strObs, string strCodCli, string strCodCliDep,
				string strPersContacto, bool boAutKM, string strCodTipoServ,
				bool boSabado, string strCodRep, string strCodEnv, string strRef,
				string strTipoRecOld, string strObsDes, double dReembolso,
				double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse,
				bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais,
				string strRemMoviles, string strRemDirEmails, string strCampo1,
				string strCampo2, string strCampo3, string strCampo4, bool boCampo5)
		{
			// The argument list must follow the userState overload exactly, ending with boCampo5
			// and then null.
			this.GrabaRecogida3Async(strCod, strCodAgeOri, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, strCodPais, strRemMoviles, strRemDirEmails, strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, null);
		}

		/// <summary>
		/// Starts GrabaRecogida3 without blocking. The outcome arrives through
		/// GrabaRecogida3Completed together with the caller's userState.
		/// </summary>
		public void GrabaRecogida3Async(
				string strCod, string strCodAgeOri,
				string strCodAgeDes, string strCodAgeCargo,
				System.DateTime dtFecRec, System.DateTime dtHoraRecIni,
				System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin,
				System.DateTime dtHoraRecFinTarde, int intBul, double dPeso,
				double dValor, double dAnticipo, string strCodVeh,
				string strNomOri, string strTipoViaOri, string strDirOri,
				string strNumOri, string strPisoOri, string strPobOri,
				string strCPOri, string strTlfOri, string strCodProOri,
				string strNomDes, string strTipoViaDes, string strDirDes,
				string strNumDes, string strPisoDes, string strPobDes,
				string strCPDes, string strTlfDes, string strCodProDes,
				string strObs, string strCodCli, string strCodCliDep,
				string strPersContacto, bool boAutKM, string strCodTipoServ,
				bool boSabado, string strCodRep, string strCodEnv, string strRef,
				string strTipoRecOld, string strObsDes, double dReembolso,
				double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse,
				bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais,
				string strRemMoviles, string strRemDirEmails, string strCampo1,
				string strCampo2, string strCampo3, string strCampo4,
				bool boCampo5, object userState)
		{
			// Each operation keeps its own delegate field, so completions of different operations
			// reach different handlers even when they are in flight at the same time.
			if ((this.GrabaRecogida3OperationCompleted == null))
			{
				this.GrabaRecogida3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida3OperationCompleted);
			}
			// Sends the 60-value array from the synchronous call, followed by the cached callback
			// and the caller's state.
			this.InvokeAsync("GrabaRecogida3", new object[] {
			strCod,
						strCodAgeOri,
						strCodAgeDes,
						strCodAgeCargo,
						dtFecRec,
						dtHoraRecIni,
						dtHoraRecIniTarde,
						dtHoraRecFin,
						dtHoraRecFinTarde,
						intBul,
						dPeso,
						dValor,
						dAnticipo,
						strCodVeh,
						strNomOri,
						strTipoViaOri,
						strDirOri,
						strNumOri,
						strPisoOri,
						strPobOri,
						strCPOri,
						strTlfOri,
						strCodProOri,
						strNomDes,
						strTipoViaDes,
						strDirDes,
						strNumDes,
						strPisoDes,
						strPobDes,
						strCPDes,
						strTlfDes,
						strCodProDes,
						strObs,
						strCodCli,
						strCodCliDep,
						strPersContacto,
						boAutKM,
						strCodTipoServ,
						boSabado,
						strCodRep,
						strCodEnv,
						strRef,
						strTipoRecOld,
						strObsDes,
						dReembolso,
						dCobCli,
						dImpuesto,
						dBaseImp,
						boAcuse,
						boRetorno,
						boGestOri,
						boGestDes,
						strCodPais,
						strRemMoviles,
						strRemDirEmails,
						strCampo1,
						strCampo2,
						strCampo3,
						strCampo4,
						boCampo5}, this.GrabaRecogida3OperationCompleted, userState);
		}

		/// <summary>
		/// Invoked by the base when a GrabaRecogida3 request ends; it follows the same pattern as
		/// the GrabaRecogida2 handler.
		/// </summary>
		private void OnGrabaRecogida3OperationCompleted(object arg)
		{
			// No subscribers means the response or error is simply discarded.
			if ((this.GrabaRecogida3Completed != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Handlers read the typed outputs from GrabaRecogida3CompletedEventArgs, which
				// receives the raw Results array in the layout described for the synchronous call.
				this.GrabaRecogida3Completed(this, new GrabaRecogida3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Sends a single DateTime and returns the strInfEnvios response element as a string. With
		/// no out parameters, the results array carries only index 0.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#InfEnvios", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___InfEnvios", ResponseElementName = "WebServService___InfEnviosResponse", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("strInfEnvios")]
		public string InfEnvios(System.DateTime dtFecha)
		{
			// XmlSerializer writes a DateTime as xsd:dateTime and keeps its Kind, so Local, Utc
			// and Unspecified values of the same clock time differ in the time zone part of the
			// request.
			object[] results = this.Invoke("InfEnvios", new object[] {
                        dtFecha});
			// The response string is returned as received, without parsing or checks.
			return ((string)(results[0]));
		}

		public void InfEnviosAsync(System.DateTime dtFecha)
		{
			// A null state means the completion can only be told apart from other calls by timing
			// or by handler logic.
			this.InfEnviosAsync(dtFecha, null);
		}

		/// <summary>
		/// Event-based form of InfEnvios; the result arrives through InfEnviosCompleted.
		/// </summary>
		public void InfEnviosAsync(System.DateTime dtFecha, object userState)
		{
			// The delegate is built lazily, once per client instance.
			if ((this.InfEnviosOperationCompleted == null))
			{
				this.InfEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfEnviosOperationCompleted);
			}
			// A one-element array carrying the date, then the cached callback and the caller's
			// state.
			this.InvokeAsync("InfEnvios", new object[] {
			dtFecha}, this.InfEnviosOperationCompleted, userState);
		}

		/// <summary>
		/// Completion entry point for InfEnvios, called by the base through the cached delegate.
		/// </summary>
		private void OnInfEnviosOperationCompleted(object arg)
		{
			// Raising the event only when it has handlers avoids a null delegate call.
			if ((this.InfEnviosCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// InfEnviosCompletedEventArgs receives the raw results, so its result reads index
				// 0, the strInfEnvios string.
				this.InfEnviosCompleted(this, new InfEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Takes one string and returns the strEtiqueta response element as a string. The numbered
		/// variants below add inputs but return through the same element name.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEtiquetaEnvio", ResponseElementName = "WebServService___ConsEtiquetaEnvioResponse", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
		public string ConsEtiquetaEnvio(string strAlbaran)
		{
			// A one-element request; results likewise holds only the returned string at index 0.
			object[] results = this.Invoke("ConsEtiquetaEnvio", new object[] {
                        strAlbaran});
			return ((string)(results[0]));
		}

		public void ConsEtiquetaEnvioAsync(string strAlbaran)
		{
			// Passes null as userState to the full overload.
			this.ConsEtiquetaEnvioAsync(strAlbaran, null);
		}

		/// <summary>
		/// Starts ConsEtiquetaEnvio without blocking; its outcome is reported through
		/// ConsEtiquetaEnvioCompleted.
		/// </summary>
		public void ConsEtiquetaEnvioAsync(string strAlbaran, object userState)
		{
			// Creates the ConsEtiquetaEnvio callback on first use and keeps it for later calls.
			if ((this.ConsEtiquetaEnvioOperationCompleted == null))
			{
				this.ConsEtiquetaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioOperationCompleted);
			}
			this.InvokeAsync("ConsEtiquetaEnvio", new object[] {
			strAlbaran}, this.ConsEtiquetaEnvioOperationCompleted, userState);
		}

		/// <summary>
		/// Called by the base once the ConsEtiquetaEnvio exchange ends; it forwards the outcome to
		/// subscribers if there are any.
		/// </summary>
		private void OnConsEtiquetaEnvioOperationCompleted(object arg)
		{
			if ((this.ConsEtiquetaEnvioCompleted != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Handlers get the strEtiqueta string, any Error, the Cancelled flag and the
				// original UserState from this args object.
				this.ConsEtiquetaEnvioCompleted(this, new ConsEtiquetaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Differs from ConsEtiquetaEnvio by sending strCodAgeOri before strAlbaran.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEtiquetaEnvio2", ResponseElementName = "WebServService___ConsEtiquetaEnvio2Response", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
		public string ConsEtiquetaEnvio2(string strCodAgeOri, string strAlbaran)
		{
			// Both inputs are strings, so swapping them here compiles but sends each value under
			// the other element name.
			object[] results = this.Invoke("ConsEtiquetaEnvio2", new object[] {
                        strCodAgeOri,
                        strAlbaran});
			return ((string)(results[0]));
		}

		public void ConsEtiquetaEnvio2Async(string strCodAgeOri, string strAlbaran)
		{
			// Forwards both strings in the same order with a null user state.
			this.ConsEtiquetaEnvio2Async(strCodAgeOri, strAlbaran, null);
		}

		public void ConsEtiquetaEnvio2Async(string strCodAgeOri, string strAlbaran, object userState)
		{
			// Lazily creates and caches the ConsEtiquetaEnvio2 callback.
			if ((this.ConsEtiquetaEnvio2OperationCompleted == null))
			{
				this.ConsEtiquetaEnvio2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio2OperationCompleted);
			}
			// The two values go in signature order, then the cached callback and the caller's
			// state.
			this.InvokeAsync("ConsEtiquetaEnvio2", new object[] {
			strCodAgeOri,
						strAlbaran}, this.ConsEtiquetaEnvio2OperationCompleted, userState);
		}

		/// <summary>
		/// Completion entry point for ConsEtiquetaEnvio2; it does nothing when no handler is
		/// attached.
		/// </summary>
		private void OnConsEtiquetaEnvio2OperationCompleted(object arg)
		{
			if ((this.ConsEtiquetaEnvio2Completed != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The typed args expose the returned strEtiqueta string from index 0 of the raw
				// results.
				this.ConsEtiquetaEnvio2Completed(this, new ConsEtiquetaEnvio2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Same inputs and output element as ConsEtiquetaEnvio2; only the operation name and
		/// wrapper element names sent differ, so any difference in the returned string comes from
		/// the service.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio3", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEtiquetaEnvio3", ResponseElementName = "WebServService___ConsEtiquetaEnvio3Response", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
		public string ConsEtiquetaEnvio3(string strCodAgeOri, string strAlbaran)
		{
			// strCodAgeOri comes first and strAlbaran second, matching the signature.
			object[] results = this.Invoke("ConsEtiquetaEnvio3", new object[] {
                        strCodAgeOri,
                        strAlbaran});
			return ((string)(results[0]));
		}

		public void ConsEtiquetaEnvio3Async(string strCodAgeOri, string strAlbaran)
		{
			// Forwards with a null user state, keeping the argument order.
			this.ConsEtiquetaEnvio3Async(strCodAgeOri, strAlbaran, null);
		}

		public void ConsEtiquetaEnvio3Async(string strCodAgeOri, string strAlbaran, object userState)
		{
			// The ConsEtiquetaEnvio3 callback is created once and reused.
			if ((this.ConsEtiquetaEnvio3OperationCompleted == null))
			{
				this.ConsEtiquetaEnvio3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio3OperationCompleted);
			}
			this.InvokeAsync("ConsEtiquetaEnvio3", new object[] {
			strCodAgeOri,
						strAlbaran}, this.ConsEtiquetaEnvio3OperationCompleted, userState);
		}

		/// <summary>
		/// Called by the base when a ConsEtiquetaEnvio3 request ends; it raises
		/// ConsEtiquetaEnvio3Completed only if it has subscribers.
		/// </summary>
		private void OnConsEtiquetaEnvio3OperationCompleted(object arg)
		{
			if ((this.ConsEtiquetaEnvio3Completed != null))
			{
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Cancellation and failure reach handlers through the Cancelled and Error values
				// copied here, not as exceptions.
				this.ConsEtiquetaEnvio3Completed(this, new ConsEtiquetaEnvio3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Extends the two-string request with a bool and an int, sent in that order after
		/// strAlbaran.
		/// </summary>
		[System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsEtiquetaEnvio4", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", RequestElementName = "WebServService___ConsEtiquetaEnvio4", ResponseElementName = "WebServService___ConsEtiquetaEnvio4Response", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
		public string ConsEtiquetaEnvio4(string strCodAgeOri, string strAlbaran, bool boPaginaA4, int intNumEtiqImpresasA4)
		{
			// intNumEtiqImpresasA4 is passed through unchanged; nothing here checks its range or
			// its relation to boPaginaA4.
			object[] results = this.Invoke("ConsEtiquetaEnvio4", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        boPaginaA4,
                        intNumEtiqImpresasA4});
			// As with the other label calls, the strEtiqueta element is returned as a plain
			// string.
			return ((string)(results[0]));
		}

		public void ConsEtiquetaEnvio4Async(string strCodAgeOri, string strAlbaran, bool boPaginaA4, int intNumEtiqImpresasA4)
		{
			// Passes all four values in order, plus null as the user state.
			this.ConsEtiquetaEnvio4Async(strCodAgeOri, strAlbaran, boPaginaA4, intNumEtiqImpresasA4, null);
		}

		public void ConsEtiquetaEnvio4Async(string strCodAgeOri, string strAlbaran, bool boPaginaA4, int intNumEtiqImpresasA4, object userState)
		{
			// Lazily creates the ConsEtiquetaEnvio4 callback and stores it for reuse.
			if ((this.ConsEtiquetaEnvio4OperationCompleted == null))
			{
				this.ConsEtiquetaEnvio4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio4OperationCompleted);
			}
			// Packs the four inputs in signature order, matching the synchronous call, followed by
			// the cached callback and the caller's state.
			this.InvokeAsync("ConsEtiquetaEnvio4", new object[] {
			strCodAgeOri,
						strAlbaran,
						boPaginaA4,
						intNumEtiqImpresasA4}, this.ConsEtiquetaEnvio4OperationCompleted, userState);
		}
	}
}
