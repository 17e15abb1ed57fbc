#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.DinaWebService {
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SoapHeader attribute makes the base class send the member named
        /// ROClientIDHeaderValue as a SOAP header on the request and overwrite it from the matching
        /// header in the response, so a value the server returns is carried into later calls made
        /// on this same instance. With the document-literal wrapped binding, every input parameter
        /// becomes a child element of one WebServService___GrabaRecogida3 element, named after the
        /// parameter itself. Renaming a parameter, or changing the action, element names or
        /// namespaces here, changes the message put on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaRecogida3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogida3Response", RequestElementName="WebServService___GrabaRecogida3", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogida3(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must match the method name exactly. It reads the array by position against the
            // method's input parameters, so the 62 elements must stay in signature order, and out
            // parameters are not sent at all. If the server answers with a SOAP fault, Invoke
            // throws a SoapException, and a transport failure throws a WebException. In both cases
            // the method exits by throwing and none of the out values below are assigned.
            object[] results = this.Invoke("GrabaRecogida3", new object[] {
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
                        boSeguroFranquicia});
            // The returned array follows the wrapped response in signature order. Index 0 holds
            // the strCodOut return value, and indices 1 through 7 map one to one onto the seven
            // out parameters in the order they are declared.
            strTipoRecOut = ((string)(results[1]));
            // This cast unboxes, so the slot must hold a boxed DateTime. The string casts around
            // it accept a null slot and simply pass null to the caller.
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            strCodAgeDesOut = ((string)(results[5]));
            strCodProDesOut = ((string)(results[6]));
            // The unboxing cast needs a boxed double, matching the declared out type. A slot
            // holding any other numeric type would throw InvalidCastException rather than convert.
            fPorteDebOut = ((double)(results[7]));
            // The return value is read last even though it sits at index 0. The order of these
            // assignments carries no meaning, because all eight come from the same array and every
            // out parameter must be assigned before the method returns.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload starts the GrabaRecogida3 call with no state object. The completion
        /// arguments therefore carry a null UserState, and a caller cannot tell two of these
        /// completions apart by state.
        /// </summary>
        public void GrabaRecogida3Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia) {
            // Forwards every argument in the same order with a trailing null for userState, so
            // both asynchronous overloads share the single path below.
            this.GrabaRecogida3Async(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, boRemSms, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, boSeguroFranquicia, null);
        }
        
        /// <summary>
        /// The userState object comes back unchanged in the completion arguments, which lets a
        /// caller with several calls in flight match each completion to its request. It is also the
        /// value the base class's CancelAsync takes to cancel this particular call. Outputs do not
        /// appear as out parameters here; they arrive only through the GrabaRecogida3Completed
        /// event.
        /// </summary>
        public void GrabaRecogida3Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, object userState) {
            // The callback delegate is created on first use and then kept, so later calls reuse
            // the same delegate instead of building a new one each time.
            if ((this.GrabaRecogida3OperationCompleted == null)) {
                // Binds the member to OnGrabaRecogida3OperationCompleted, where every asynchronous
                // completion of this operation lands.
                this.GrabaRecogida3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida3OperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. When the request
            // ends, the base class posts the callback through the synchronization context captured
            // at this call, so in a UI application the handler runs on the UI thread. As in the
            // blocking call, the name string selects the GrabaRecogida3 metadata, so it must name
            // the blocking method and not this Async one, and the array must follow the same
            // positional order.
            this.InvokeAsync("GrabaRecogida3", new object[] {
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
                        boSeguroFranquicia}, this.GrabaRecogida3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion notice into the GrabaRecogida3Completed event. The
        /// parameter is typed object so that this method fits SendOrPostCallback, but the value
        /// passed in is an InvokeCompletedEventArgs, which the method casts back.
        /// </summary>
        private void OnGrabaRecogida3OperationCompleted(object arg) {
            // If no handler is attached, the result, including any error, is dropped without being
            // reported anywhere. Callers of the asynchronous overloads must subscribe before the
            // response arrives.
            if ((this.GrabaRecogida3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is laid out like the array in the blocking call: strCodOut at index 0,
                // then the seven out values. Error, Cancelled and UserState are passed through
                // unchanged, so the handler can tell a failed or cancelled call from a finished
                // one.
                this.GrabaRecogida3Completed(this, new GrabaRecogida3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same header and binding shape as GrabaRecogida3, but with the GrabaRecogida4
        /// action and wrapper element names. The response still names its first element strCodOut,
        /// so the return shape is unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaRecogida4", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogida4Response", RequestElementName="WebServService___GrabaRecogida4", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogida4(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut) {
            // strCodEnvPendiente is placed last in the 63-element array because it is the last
            // input parameter in the signature. The out parameters that follow it are not part of
            // the request.
            object[] results = this.Invoke("GrabaRecogida4", new object[] {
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
                        strCodEnvPendiente});
            // The response has the same eight slots as for GrabaRecogida3, so the indices and
            // casts match that method one for one.
            strTipoRecOut = ((string)(results[1]));
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            strCodAgeDesOut = ((string)(results[5]));
            strCodProDesOut = ((string)(results[6]));
            fPorteDebOut = ((double)(results[7]));
            // As in the other blocking methods, a null strCodOut element in the response reaches
            // the caller as a null string, not as an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// A convenience overload for callers that do not need to correlate completions. It takes
        /// the full GrabaRecogida4 input list, including strCodEnvPendiente, and has no out
        /// parameters, because outputs arrive through GrabaRecogida4Completed.
        /// </summary>
        public void GrabaRecogida4Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente) {
            // The null added after strCodEnvPendiente fills the userState slot of the overload
            // below.
            this.GrabaRecogida4Async(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, boRemSms, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, boSeguroFranquicia, strCodEnvPendiente, null);
        }
        
        /// <summary>
        /// Same contract as the GrabaRecogida3 state-carrying overload. userState is returned in
        /// the completion arguments and serves as the cancellation key.
        /// </summary>
        public void GrabaRecogida4Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, object userState) {
            // Each operation keeps its own callback member and passes only that member to
            // InvokeAsync. As a result, completions of the three operations are raised only on
            // their own events, even when they share one instance.
            if ((this.GrabaRecogida4OperationCompleted == null)) {
                // Points the callback at OnGrabaRecogida4OperationCompleted, which raises
                // GrabaRecogida4Completed and not the event of either other operation.
                this.GrabaRecogida4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida4OperationCompleted);
            }
            // The name string selects the GrabaRecogida4 metadata, so it must match that blocking
            // method's name. The array carries the 63 inputs, ending with strCodEnvPendiente.
            this.InvokeAsync("GrabaRecogida4", new object[] {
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
                        strCodEnvPendiente}, this.GrabaRecogida4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives every GrabaRecogida4 asynchronous completion and, when a handler is attached,
        /// rewraps it as GrabaRecogida4CompletedEventArgs.
        /// </summary>
        private void OnGrabaRecogida4OperationCompleted(object arg) {
            // Without a subscriber, the outcome of the call, including any failure, is discarded
            // here.
            if ((this.GrabaRecogida4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the eight-slot Results array on unchanged, together with Error, Cancelled
                // and UserState from the base class.
                this.GrabaRecogida4Completed(this, new GrabaRecogida4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same header and binding shape as the other two operations, with GrabaRecogida5
        /// names. The two extra inputs dtHoraEntrIni and dtHoraEntrFin, like every DateTime here,
        /// are written as xs:dateTime text whose suffix depends on Kind: Utc values end in Z, Local
        /// values carry an offset, and Unspecified values carry neither.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaRecogida5", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogida5Response", RequestElementName="WebServService___GrabaRecogida5", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogida5(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut) {
            // This array ends with strCodEnvPendiente, dtHoraEntrIni and dtHoraEntrFin, 65
            // elements in all, in the same order as the signature.
            object[] results = this.Invoke("GrabaRecogida5", new object[] {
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
            // Unpacks the same eight slots as the other two blocking methods. dtFecHoraAltaOut is
            // rebuilt from xs:dateTime text, so its Kind depends on whether the response carried a
            // Z, an offset or neither.
            strTipoRecOut = ((string)(results[1]));
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            strCodAgeDesOut = ((string)(results[5]));
            strCodProDesOut = ((string)(results[6]));
            fPorteDebOut = ((double)(results[7]));
            // The return value at index 0 is read after the out values, as in the other two
            // methods. The result shape is identical across all three operations.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// A convenience overload without userState for the GrabaRecogida5 input list. It includes
        /// the two DateTime values after strCodEnvPendiente, and outputs arrive only through
        /// GrabaRecogida5Completed.
        /// </summary>
        public void GrabaRecogida5Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin) {
            // Appends null as userState after dtHoraEntrFin and forwards everything else in
            // signature order.
            this.GrabaRecogida5Async(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, boRemSms, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, boSeguroFranquicia, strCodEnvPendiente, dtHoraEntrIni, dtHoraEntrFin, null);
        }
        
        /// <summary>
        /// The state-carrying overload that both GrabaRecogida5 asynchronous entry points reach.
        /// userState is returned with the completion and keys cancellation.
        /// </summary>
        public void GrabaRecogida5Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, object userState) {
            // Lazily creates this operation's callback member on the first asynchronous call and
            // reuses it on every later call.
            if ((this.GrabaRecogida5OperationCompleted == null)) {
                // Binds the callback to OnGrabaRecogida5OperationCompleted.
                this.GrabaRecogida5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida5OperationCompleted);
            }
            // The name string selects the GrabaRecogida5 metadata, and the 65 elements must keep
            // the blocking method's parameter order. Moving dtHoraEntrIni and dtHoraEntrFin, for
            // example, would send each value under the other's element name.
            this.InvokeAsync("GrabaRecogida5", new object[] {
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
                        dtHoraEntrFin}, this.GrabaRecogida5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives GrabaRecogida5 completions posted by the base class and turns them into the
        /// GrabaRecogida5Completed event.
        /// </summary>
        private void OnGrabaRecogida5OperationCompleted(object arg) {
            // With no handler attached, the completion, including any error or cancellation, is
            // ignored.
            if ((this.GrabaRecogida5Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the base arguments in GrabaRecogida5CompletedEventArgs, passing the
                // eight-slot Results, Error, Cancelled and the caller's userState straight
                // through.
                this.GrabaRecogida5Completed(this, new GrabaRecogida5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
