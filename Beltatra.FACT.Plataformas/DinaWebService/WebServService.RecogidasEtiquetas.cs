    #pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.DinaWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Names the member of this partial class whose value is sent as a SOAP header with the
        /// request. InOut means the framework also reads that header back from the reply into the
        /// same member, so a value the service returns is what the next call on this instance
        /// sends, unless other code changes it in between.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("urn:DinaPaq-WebServService#GrabaRecogida6", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogida6Response", RequestElementName="WebServService___GrabaRecogida6", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogida6(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut, out string strCodErrorMayOut, out string strDesErrorMayOut, out string strCodAgeOriMayOut, out string strCodAgeDesMayOut, out string strExpRecMayOut, out string strExpMayOut, out string strCodMayOut) {
            // Invoke looks up this operation by name, serializes the 65 values into the wrapped
            // request element in exactly this order, and blocks until the reply arrives. An error
            // reply from the service surfaces as a SoapException and a transport failure as a
            // WebException; in either case no out value is assigned. The framework pairs array
            // entries with parameters by position, so this list must stay aligned with the
            // parameter list.
            object[] results = this.Invoke("GrabaRecogida6", new object[] {
                        strCod,
                        strCodAgeOri,
                        strCodAgeSol,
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
                        boRemSms,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep,
                        boSeguroFranquicia,
                        strCodEnvPendiente,
                        dtHoraEntrIni,
                        dtHoraEntrFin});
            // Reply elements come back in a fixed positional order. Index 0 is the strCodOut
            // return value and indices 1 to 14 are the fourteen out parameters in declaration
            // order, so the array has 15 entries.
            strTipoRecOut = ((string)(results[1]));
            // Unboxing into DateTime requires the entry to hold a boxed DateTime. String entries,
            // by contrast, are cast and passed through as they are, null included.
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            strCodAgeDesOut = ((string)(results[5]));
            strCodProDesOut = ((string)(results[6]));
            // Index 7 is the only double among the outputs, so a change to its position or type on
            // the service side breaks this unboxing first.
            fPorteDebOut = ((double)(results[7]));
            // strCodErrorMayOut and strDesErrorMayOut are returned as plain strings. This method
            // never inspects them and throws nothing based on them, so checking them is left to
            // the caller.
            strCodErrorMayOut = ((string)(results[8]));
            strDesErrorMayOut = ((string)(results[9]));
            strCodAgeOriMayOut = ((string)(results[10]));
            strCodAgeDesMayOut = ((string)(results[11]));
            strExpRecMayOut = ((string)(results[12]));
            strExpMayOut = ((string)(results[13]));
            strCodMayOut = ((string)(results[14]));
            // The return value is read last but sits at index 0, the element that the return
            // attribute names strCodOut.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as the user state. The completion handler then sees a null UserState and
        /// cannot tell this call apart from another one started the same way.
        /// </summary>
        public void GrabaRecogida6Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin) {
            // Passes all 65 arguments unchanged and in the same order; the trailing null is the
            // only addition.
            this.GrabaRecogida6Async(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, boRemSms, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, boSeguroFranquicia, strCodEnvPendiente, dtHoraEntrIni, dtHoraEntrFin, null);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns at once. The values that the blocking
        /// method exposes as out parameters arrive later, inside the Results array handed to
        /// GrabaRecogida6Completed.
        /// </summary>
        public void GrabaRecogida6Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, object userState) {
            // The completion delegate is created on first use and kept in the field, so every
            // later call reuses the same delegate bound to OnGrabaRecogida6OperationCompleted.
            if ((this.GrabaRecogida6OperationCompleted == null)) {
                this.GrabaRecogida6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida6OperationCompleted);
            }
            // InvokeAsync serializes the same 65 arguments as the blocking call. When the exchange
            // finishes or fails, it posts the callback through the AsyncOperation it creates, so
            // in a context with a synchronization context, such as a UI thread, the handler runs
            // back on the thread that started the call.
            this.InvokeAsync("GrabaRecogida6", new object[] {
                        strCod,
                        strCodAgeOri,
                        strCodAgeSol,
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
                        boRemSms,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep,
                        boSeguroFranquicia,
                        strCodEnvPendiente,
                        dtHoraEntrIni,
                        dtHoraEntrFin}, this.GrabaRecogida6OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the posted completion callback. If nobody has subscribed to
        /// GrabaRecogida6Completed, the outcome, including any error, is dropped without further
        /// notice.
        /// </summary>
        private void OnGrabaRecogida6OperationCompleted(object arg) {
            if ((this.GrabaRecogida6Completed != null)) {
                // When the callback is posted by InvokeAsync, its argument is the framework's
                // InvokeCompletedEventArgs. That object carries the results array, the error, the
                // cancellation flag and the caller's state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this proxy as sender. When Error is set or Cancelled is
                // true, the Results array does not hold a completed reply, so handlers should
                // check those two first.
                this.GrabaRecogida6Completed(this, new GrabaRecogida6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same header handling and wrapped literal style as GrabaRecogida6. Only the SOAP
        /// action and element names carry the 7 suffix, so the service treats this as a separate
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("urn:DinaPaq-WebServService#GrabaRecogida7", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogida7Response", RequestElementName="WebServService___GrabaRecogida7", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogida7(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut, out string strCodErrorMayOut, out string strDesErrorMayOut, out string strCodAgeOriMayOut, out string strCodAgeDesMayOut, out string strExpRecMayOut, out string strExpMayOut, out string strCodMayOut, out string strCodTipoServOut) {
            // Sends the same 65 inputs, in the same order, as GrabaRecogida6; only the shape of
            // the reply differs.
            object[] results = this.Invoke("GrabaRecogida7", new object[] {
                        strCod,
                        strCodAgeOri,
                        strCodAgeSol,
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
                        boRemSms,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep,
                        boSeguroFranquicia,
                        strCodEnvPendiente,
                        dtHoraEntrIni,
                        dtHoraEntrFin});
            // Indices 1 to 14 match GrabaRecogida6 one for one, so callers that move between the
            // two versions get the same values in the same out parameters.
            strTipoRecOut = ((string)(results[1]));
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            strCodAgeDesOut = ((string)(results[5]));
            strCodProDesOut = ((string)(results[6]));
            // As in GrabaRecogida6, index 7 is unboxed as a double, while all the other outputs
            // apart from the DateTime at index 2 are strings.
            fPorteDebOut = ((double)(results[7]));
            strCodErrorMayOut = ((string)(results[8]));
            strDesErrorMayOut = ((string)(results[9]));
            strCodAgeOriMayOut = ((string)(results[10]));
            strCodAgeDesMayOut = ((string)(results[11]));
            strExpRecMayOut = ((string)(results[12]));
            strExpMayOut = ((string)(results[13]));
            strCodMayOut = ((string)(results[14]));
            // This is the one addition: index 15 carries strCodTipoServOut, making the reply 16
            // entries long. Because it is the last out parameter, any further output would need
            // both a new parameter and the next higher index.
            strCodTipoServOut = ((string)(results[15]));
            // As before, the return value is taken from index 0 regardless of how many out values
            // follow.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as the user state, exactly as the matching GrabaRecogida6Async overload
        /// does.
        /// </summary>
        public void GrabaRecogida7Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin) {
            this.GrabaRecogida7Async(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, boRemSms, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, boSeguroFranquicia, strCodEnvPendiente, dtHoraEntrIni, dtHoraEntrFin, null);
        }
        
        /// <summary>
        /// The outputs, including the extra strCodTipoServ value at index 15, arrive in the Results
        /// array handed to GrabaRecogida7Completed rather than through out parameters.
        /// </summary>
        public void GrabaRecogida7Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, object userState) {
            // Builds the delegate once per instance and reuses it for every later asynchronous
            // call to this operation.
            if ((this.GrabaRecogida7OperationCompleted == null)) {
                this.GrabaRecogida7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida7OperationCompleted);
            }
            // The argument array here must stay identical in order to the blocking GrabaRecogida7
            // call, because both are serialized against the same operation description.
            this.InvokeAsync("GrabaRecogida7", new object[] {
                        strCod,
                        strCodAgeOri,
                        strCodAgeSol,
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
                        boRemSms,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep,
                        boSeguroFranquicia,
                        strCodEnvPendiente,
                        dtHoraEntrIni,
                        dtHoraEntrFin}, this.GrabaRecogida7OperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when GrabaRecogida7Completed has no subscribers, so errors from an
        /// unobserved call go unnoticed.
        /// </summary>
        private void OnGrabaRecogida7OperationCompleted(object arg) {
            if ((this.GrabaRecogida7Completed != null)) {
                // The cast relies on InvokeAsync having posted an InvokeCompletedEventArgs as the
                // callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four framework values into the typed args object unchanged; any
                // reading of Results happens in that class or in the handler.
                this.GrabaRecogida7Completed(this, new GrabaRecogida7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same InOut header handling as above. This operation takes a single date and returns one
        /// string element named strInfEnvios.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("urn:DinaPaq-WebServService#InfEnvios", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___InfEnviosResponse", RequestElementName="WebServService___InfEnvios", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strInfEnvios")]
        public string InfEnvios(System.DateTime dtFecha) {
            // With a single argument, the reply array holds only the return value at index 0.
            object[] results = this.Invoke("InfEnvios", new object[] {
                        dtFecha});
            // The string is returned unchanged; any parsing of its content is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state, so concurrent InfEnvios calls started through this overload
        /// cannot be told apart in the handler.
        /// </summary>
        public void InfEnviosAsync(System.DateTime dtFecha) {
            this.InfEnviosAsync(dtFecha, null);
        }
        
        /// <summary>
        /// Returns immediately; the string later appears in the Results array passed to
        /// InfEnviosCompleted.
        /// </summary>
        public void InfEnviosAsync(System.DateTime dtFecha, object userState) {
            // The delegate is created lazily and cached in the field, so it is built at most once
            // per instance unless the field is cleared elsewhere.
            if ((this.InfEnviosOperationCompleted == null)) {
                this.InfEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfEnviosOperationCompleted);
            }
            // userState travels with the operation and comes back unchanged in the completion
            // arguments, which lets the caller match replies to requests.
            this.InvokeAsync("InfEnvios", new object[] {
                        dtFecha}, this.InfEnviosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises InfEnviosCompleted only when a handler is attached; otherwise the result is
        /// discarded.
        /// </summary>
        private void OnInfEnviosOperationCompleted(object arg) {
            if ((this.InfEnviosCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs that InvokeAsync posted.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InfEnviosCompleted(this, new InfEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one string and returns the element named strEtiqueta. ConsEtiquetaEnvio,
        /// ConsEtiquetaEnvio2 and ConsEtiquetaEnvio3 all return that same element name and differ
        /// only in the inputs they send.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("urn:DinaPaq-WebServService#ConsEtiquetaEnvio", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvioResponse", RequestElementName="WebServService___ConsEtiquetaEnvio", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio(string strAlbaran) {
            // Only strAlbaran is sent, so the request carries a single child element.
            object[] results = this.Invoke("ConsEtiquetaEnvio", new object[] {
                        strAlbaran});
            // Index 0 is the only entry the reply array holds here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state to the full overload.
        /// </summary>
        public void ConsEtiquetaEnvioAsync(string strAlbaran) {
            this.ConsEtiquetaEnvioAsync(strAlbaran, null);
        }
        
        /// <summary>
        /// The string arrives later in the Results array passed to ConsEtiquetaEnvioCompleted.
        /// </summary>
        public void ConsEtiquetaEnvioAsync(string strAlbaran, object userState) {
            // Same lazy, once-per-instance creation of the completion delegate as the other
            // operations.
            if ((this.ConsEtiquetaEnvioOperationCompleted == null)) {
                this.ConsEtiquetaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioOperationCompleted);
            }
            this.InvokeAsync("ConsEtiquetaEnvio", new object[] {
                        strAlbaran}, this.ConsEtiquetaEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEtiquetaEnvioCompleted only when a subscriber exists.
        /// </summary>
        private void OnConsEtiquetaEnvioOperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this proxy instance, so a handler shared across several proxies
                // can tell which one completed.
                this.ConsEtiquetaEnvioCompleted(this, new ConsEtiquetaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attributes are listed in a different order here than on the other operations.
        /// Attribute order carries no meaning, so the SOAP action, wrapped literal style and InOut
        /// header behave as they do elsewhere.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvio2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvio2Response", RequestElementName="WebServService___ConsEtiquetaEnvio2", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio2(string strAlbaran, int intIdRepDet) {
            // strAlbaran goes before intIdRepDet. The framework pairs array entries with
            // parameters by position, so this order must follow the parameter list.
            object[] results = this.Invoke("ConsEtiquetaEnvio2", new object[] {
                        strAlbaran,
                        intIdRepDet});
            // The label string is at index 0, as in ConsEtiquetaEnvio.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as the user state.
        /// </summary>
        public void ConsEtiquetaEnvio2Async(string strAlbaran, int intIdRepDet) {
            this.ConsEtiquetaEnvio2Async(strAlbaran, intIdRepDet, null);
        }
        
        /// <summary>
        /// Starts the two-argument call without blocking; the string comes back through
        /// ConsEtiquetaEnvio2Completed.
        /// </summary>
        public void ConsEtiquetaEnvio2Async(string strAlbaran, int intIdRepDet, object userState) {
            // Creates the delegate only on the first asynchronous call to this operation.
            if ((this.ConsEtiquetaEnvio2OperationCompleted == null)) {
                this.ConsEtiquetaEnvio2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio2OperationCompleted);
            }
            // The same two values in the same order as the blocking call, plus the cached callback
            // and the caller's state.
            this.InvokeAsync("ConsEtiquetaEnvio2", new object[] {
                        strAlbaran,
                        intIdRepDet}, this.ConsEtiquetaEnvio2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising ConsEtiquetaEnvio2Completed when no handler is attached.
        /// </summary>
        private void OnConsEtiquetaEnvio2OperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvio2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework values in the typed args object expected by
                // ConsEtiquetaEnvio2Completed subscribers.
                this.ConsEtiquetaEnvio2Completed(this, new ConsEtiquetaEnvio2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends ConsEtiquetaEnvio2 with a leading strCodAgeOri argument, which is sent first and
        /// shifts the other two inputs one place.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [SoapDocumentMethod("urn:DinaPaq-WebServService#ConsEtiquetaEnvio3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsEtiquetaEnvio3Response", RequestElementName="WebServService___ConsEtiquetaEnvio3", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
        public string ConsEtiquetaEnvio3(string strCodAgeOri, string strAlbaran, int intIdRepDet) {
            // The three values are sent in order: strCodAgeOri, then strAlbaran, then intIdRepDet.
            object[] results = this.Invoke("ConsEtiquetaEnvio3", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        intIdRepDet});
            // As in the other ConsEtiquetaEnvio variants, the strEtiqueta element is returned from
            // index 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as the user state, keeping the three inputs in the same order.
        /// </summary>
        public void ConsEtiquetaEnvio3Async(string strCodAgeOri, string strAlbaran, int intIdRepDet) {
            this.ConsEtiquetaEnvio3Async(strCodAgeOri, strAlbaran, intIdRepDet, null);
        }
        
        /// <summary>
        /// Starts the three-argument call and returns at once; the string arrives through
        /// ConsEtiquetaEnvio3Completed.
        /// </summary>
        public void ConsEtiquetaEnvio3Async(string strCodAgeOri, string strAlbaran, int intIdRepDet, object userState) {
            // Same once-per-instance delegate creation as the other operations.
            if ((this.ConsEtiquetaEnvio3OperationCompleted == null)) {
                this.ConsEtiquetaEnvio3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio3OperationCompleted);
            }
            // The argument order must match the blocking ConsEtiquetaEnvio3, because both calls
            // are serialized against the same operation description.
            this.InvokeAsync("ConsEtiquetaEnvio3", new object[] {
                        strCodAgeOri,
                        strAlbaran,
                        intIdRepDet}, this.ConsEtiquetaEnvio3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsEtiquetaEnvio3Completed only if something has subscribed; otherwise the
        /// outcome is dropped.
        /// </summary>
        private void OnConsEtiquetaEnvio3OperationCompleted(object arg) {
            if ((this.ConsEtiquetaEnvio3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, Error, Cancelled and UserState through unchanged to the typed
                // args object.
                this.ConsEtiquetaEnvio3Completed(this, new ConsEtiquetaEnvio3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
