/*
 * Wraps SOAP operations of a remote service: four variants of one operation whose argument lists
 * grow from 33 to 35, 40 and 43 values, and one operation that returns a code plus five out
 * values. Each operation has two async overloads, and all but the first variant also have a
 * blocking method built on Invoke. The shorter async overload passes a null user state to the
 * longer one. The longer one lazily creates a single SendOrPostCallback per operation, starts
 * InvokeAsync with it, and the matching private handler turns the framework's completion data into
 * that operation's Completed event, so a handler must be attached before the response arrives.
 */
namespace Beltatra.FACT.Plataformas.EnvMasivoWebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Shorthand for callers that do not need to tell concurrent calls apart; every argument
        /// keeps its position when forwarded.
        /// </summary>
        public void GrabaRecDestinoAsync(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double 
                dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, 
                bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, 
                bool boDesRep) {
            // Passing null as userState means the completion event for this call reports a null
            // UserState, so two calls started this way cannot be told apart in the handler.
            this.GrabaRecDestinoAsync(strCodRec, strNom, strTipoVia, strDir, strNum, strPiso, strPob, strCP, strTlf, strCodPro, strCodAge, 
                    strObs, strCodTipoServ, strRef, intBul, dPeso, dReembolso, dValor, dCobCli, boAcuse, boRetorno, boGestDes, boSabado, strCodPais, 
                    boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, boDesAlta, boDesFin, boDesInci, boDesResInci, boDesRep, null);
        }

        /// <remarks/>
        public void GrabaRecDestinoAsync(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, double 
                dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, bool boDesSMS, 
                bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, 
                bool boDesRep, object userState) {
            // The callback delegate is created once, on first use, and the same instance is reused
            // for every later async call of this operation instead of allocating one per request.
            if ((this.GrabaRecDestinoOperationCompleted == null)) {
                // The delegate points at the private completion handler below, which is the only
                // place the framework's raw completion object is turned into the public event.
                this.GrabaRecDestinoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecDestinoOperationCompleted);
            }
            // InvokeAsync returns at once; the method name string must match the service method's
            // SOAP metadata, and the array order must match the declared parameter order exactly,
            // since values are bound by position, not by name. When the reply or an error arrives,
            // the callback is posted through the SynchronizationContext captured when the call
            // started, so in a UI application the handler runs on the UI thread.
            this.InvokeAsync("GrabaRecDestino", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep}, this.GrabaRecDestinoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured at call time; arg is the object the framework hands to the
        /// SendOrPostCallback for this operation.
        /// </summary>
        private void OnGrabaRecDestinoOperationCompleted(object arg) {
            // With no subscriber the outcome is silently discarded, including any exception in
            // invokeArgs.Error, so failures of fire-and-forget calls never surface anywhere.
            if ((this.GrabaRecDestinoCompleted != null)) {
                // The framework always delivers an InvokeCompletedEventArgs here; the cast exposes
                // Error, Cancelled, UserState and Results.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation flag and user state are forwarded because this
                // operation returns no values; Results is not passed on.
                this.GrabaRecDestinoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecDestino2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecDestino2Response", RequestElementName="WebServService___GrabaRecDestino2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GrabaRecDestino2(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, 
                double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, 
                bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, 
                bool boDesRep, double dBaseImp, double dImpuesto) {
            // Blocks the calling thread until the SOAP reply arrives. Invoke reads the attributes
            // on this method: the request is a literal, wrapped document whose root element is the
            // RequestElementName, and because of the InOut SoapHeader attribute the
            // ROClientIDHeaderValue member is sent as a header and replaced by the one in the
            // reply. The 35 values go out in array order, which must stay aligned with the
            // parameter list; dBaseImp comes before dImpuesto here. A SOAP fault from the server
            // is raised as a SoapException to the caller.
            this.Invoke("GrabaRecDestino2", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        dBaseImp,
                        dImpuesto});
        }
        
        /// <remarks/>
        public void GrabaRecDestino2Async(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, 
                double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, 
                bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, 
                bool boDesRep, double dBaseImp, double dImpuesto) {
            // Forwards all 35 values plus a null user state; the completion therefore cannot be
            // matched to this specific call by UserState.
            this.GrabaRecDestino2Async(strCodRec, strNom, strTipoVia, strDir, strNum, strPiso, strPob, strCP, strTlf, strCodPro, strCodAge, 
                    strObs, strCodTipoServ, strRef, intBul, dPeso, dReembolso, dValor, dCobCli, boAcuse, boRetorno, boGestDes, boSabado, strCodPais, 
                    boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, boDesAlta, boDesFin, boDesInci, boDesResInci, boDesRep, dBaseImp, dImpuesto, 
                    null);
        }
        
        /// <remarks/>
        public void GrabaRecDestino2Async(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, 
                double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, 
                bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, 
                bool boDesRep, double dBaseImp, double dImpuesto, object userState) {
            // Same lazy, one-time creation of the completion callback as for the other operations;
            // each operation keeps its own delegate field so completions are routed to the right
            // event.
            if ((this.GrabaRecDestino2OperationCompleted == null)) {
                this.GrabaRecDestino2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecDestino2OperationCompleted);
            }
            // Uses the "GrabaRecDestino2" name, so the header and SOAP-action metadata come from
            // the synchronous GrabaRecDestino2 method; the 35 array entries must mirror that
            // method's parameter order, e.g. swapping dBaseImp and dImpuesto here would send each
            // value under the other's element without any error.
            this.InvokeAsync("GrabaRecDestino2", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        dBaseImp,
                        dImpuesto}, this.GrabaRecDestino2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GrabaRecDestino2; mirrors the other void operations.
        /// </summary>
        private void OnGrabaRecDestino2OperationCompleted(object arg) {
            // If GrabaRecDestino2Completed has no handler the result and any error are dropped.
            if ((this.GrabaRecDestino2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are not forwarded because GrabaRecDestino2 returns no values; callers
                // only learn success, failure or cancellation.
                this.GrabaRecDestino2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecDestino3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecDestino3Response", RequestElementName="WebServService___GrabaRecDestino3", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GrabaRecDestino3(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, 
                double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, 
                bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, 
                bool boDesRep, double dBaseImp, double dImpuesto, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5) {
            // Blocking call with 40 values: the 35 of GrabaRecDestino2 followed by strCampo1 to
            // strCampo4 and boCampo5. Appending rather than inserting keeps the first 35 positions
            // identical across variants 1 to 3, but the array must still match this method's own
            // parameter order one to one.
            this.Invoke("GrabaRecDestino3", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        dBaseImp,
                        dImpuesto,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5});
        }
        
        /// <remarks/>
        public void GrabaRecDestino3Async(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, 
                double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, 
                bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, 
                bool boDesRep, double dBaseImp, double dImpuesto, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5) {
            // Forwards all 40 values with a null user state to the full overload below.
            this.GrabaRecDestino3Async(strCodRec, strNom, strTipoVia, strDir, strNum, strPiso, strPob, strCP, strTlf, strCodPro, strCodAge, 
                    strObs, strCodTipoServ, strRef, intBul, dPeso, dReembolso, dValor, dCobCli, boAcuse, boRetorno, boGestDes, boSabado, strCodPais, 
                    boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, boDesAlta, boDesFin, boDesInci, boDesResInci, boDesRep, dBaseImp, dImpuesto, 
                    strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, null);
        }
        
        /// <remarks/>
        public void GrabaRecDestino3Async(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, 
                double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, 
                bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, bool boDesAlta, bool boDesFin, bool boDesInci, bool boDesResInci, 
                bool boDesRep, double dBaseImp, double dImpuesto, string strCampo1, string strCampo2, string strCampo3, string strCampo4, 
                bool boCampo5, object userState) {
            // The delegate for this operation is created only on the first async call and reused
            // afterwards.
            if ((this.GrabaRecDestino3OperationCompleted == null)) {
                this.GrabaRecDestino3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecDestino3OperationCompleted);
            }
            // The 40 values are bound by position to the GrabaRecDestino3 metadata; the trailing
            // five entries must stay last and in the same order as in the synchronous method.
            this.InvokeAsync("GrabaRecDestino3", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        boDesSMS,
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesAlta,
                        boDesFin,
                        boDesInci,
                        boDesResInci,
                        boDesRep,
                        dBaseImp,
                        dImpuesto,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5}, this.GrabaRecDestino3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GrabaRecDestino3, structured like the other void operations.
        /// </summary>
        private void OnGrabaRecDestino3OperationCompleted(object arg) {
            // Without a subscriber to GrabaRecDestino3Completed the outcome, including errors, is
            // lost.
            if ((this.GrabaRecDestino3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status data is forwarded; this operation returns nothing to read.
                this.GrabaRecDestino3Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecDestino4", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecDestino4Response", RequestElementName="WebServService___GrabaRecDestino4", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GrabaRecDestino4(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, 
                double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, 
                string strDesMoviles, string strDesDirEmails, bool boDesSmsAlta, bool boDesEmailAlta, bool boDesSmsFin, bool boDesEmailFin, bool boDesSmsInci, 
                bool boDesEmailInci, bool boDesSmsResInci, bool boDesEmailResInci, bool boDesSmsRep, bool boDesEmailRep, double dBaseImp, double dImpuesto, 
                string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5) {
            // Blocking call with 43 values. From position 25 it differs from the earlier variants:
            // boDesSMS and boDesEmail are gone, strDesMoviles and strDesDirEmails come first, then
            // ten flags in SMS/email pairs per event (Alta, Fin, Inci, ResInci, Rep), then
            // dBaseImp, dImpuesto, the four strCampo values and boCampo5. Code written for
            // GrabaRecDestino3 cannot be switched to this method by renaming the call, since 9
            // positions become 12.
            this.Invoke("GrabaRecDestino4", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesSmsAlta,
                        boDesEmailAlta,
                        boDesSmsFin,
                        boDesEmailFin,
                        boDesSmsInci,
                        boDesEmailInci,
                        boDesSmsResInci,
                        boDesEmailResInci,
                        boDesSmsRep,
                        boDesEmailRep,
                        dBaseImp,
                        dImpuesto,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5});
        }
        
        /// <remarks/>
        public void GrabaRecDestino4Async(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, 
                double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, 
                string strDesMoviles, string strDesDirEmails, bool boDesSmsAlta, bool boDesEmailAlta, bool boDesSmsFin, bool boDesEmailFin, bool boDesSmsInci, 
                bool boDesEmailInci, bool boDesSmsResInci, bool boDesEmailResInci, bool boDesSmsRep, bool boDesEmailRep, double dBaseImp, 
                double dImpuesto, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5) {
            // Forwards all 43 values with a null user state; the argument order here must be kept
            // identical to the full overload's parameter list.
            this.GrabaRecDestino4Async(strCodRec, strNom, strTipoVia, strDir, strNum, strPiso, strPob, strCP, strTlf, strCodPro, strCodAge, 
                    strObs, strCodTipoServ, strRef, intBul, dPeso, dReembolso, dValor, dCobCli, boAcuse, boRetorno, boGestDes, boSabado, strCodPais, 
                    strDesMoviles, strDesDirEmails, boDesSmsAlta, boDesEmailAlta, boDesSmsFin, boDesEmailFin, boDesSmsInci, boDesEmailInci, boDesSmsResInci, 
                    boDesEmailResInci, boDesSmsRep, boDesEmailRep, dBaseImp, dImpuesto, strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, 
                    null);
        }
        
        /// <remarks/>
        public void GrabaRecDestino4Async(string strCodRec, string strNom, string strTipoVia, string strDir, string strNum, string strPiso, string strPob, 
                string strCP, string strTlf, string strCodPro, string strCodAge, string strObs, string strCodTipoServ, string strRef, int intBul, double dPeso, 
                double dReembolso, double dValor, double dCobCli, bool boAcuse, bool boRetorno, bool boGestDes, bool boSabado, string strCodPais, 
                string strDesMoviles, string strDesDirEmails, bool boDesSmsAlta, bool boDesEmailAlta, bool boDesSmsFin, bool boDesEmailFin, bool boDesSmsInci, 
                bool boDesEmailInci, bool boDesSmsResInci, bool boDesEmailResInci, bool boDesSmsRep, bool boDesEmailRep, double dBaseImp, 
                double dImpuesto, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, object userState) {
            // Lazy, one-time creation of this operation's completion delegate.
            if ((this.GrabaRecDestino4OperationCompleted == null)) {
                this.GrabaRecDestino4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecDestino4OperationCompleted);
            }
            // Bound by position to the GrabaRecDestino4 metadata; the paired SMS/email flags sit
            // next to each other, so a misplaced pair would silently enable the wrong channel or
            // event on the server.
            this.InvokeAsync("GrabaRecDestino4", new object[] {
                        strCodRec,
                        strNom,
                        strTipoVia,
                        strDir,
                        strNum,
                        strPiso,
                        strPob,
                        strCP,
                        strTlf,
                        strCodPro,
                        strCodAge,
                        strObs,
                        strCodTipoServ,
                        strRef,
                        intBul,
                        dPeso,
                        dReembolso,
                        dValor,
                        dCobCli,
                        boAcuse,
                        boRetorno,
                        boGestDes,
                        boSabado,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        boDesSmsAlta,
                        boDesEmailAlta,
                        boDesSmsFin,
                        boDesEmailFin,
                        boDesSmsInci,
                        boDesEmailInci,
                        boDesSmsResInci,
                        boDesEmailResInci,
                        boDesSmsRep,
                        boDesEmailRep,
                        dBaseImp,
                        dImpuesto,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5}, this.GrabaRecDestino4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GrabaRecDestino4, built the same way as for the other void
        /// operations.
        /// </summary>
        private void OnGrabaRecDestino4OperationCompleted(object arg) {
            // Nothing happens when GrabaRecDestino4Completed has no handlers; errors are then
            // never reported.
            if ((this.GrabaRecDestino4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards only error, cancellation and user state, since the operation returns no
                // values.
                this.GrabaRecDestino4Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecogeme", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogemeResponse", RequestElementName="WebServService___GrabaRecogeme", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogeme(string strCod, string strCodAgeCargo, string strCodCli, string strCodCliDep, string strCodAgeOri, 
                System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFinTarde, string strNomOri, 
                string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, 
                int intBul, double dPeso, int intEnvios, string strObs, string strRef, string strPersContacto, string strCodVeh, double dAnticipo, double 
                dValor, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAutKm, bool boSabado, bool boAcuse, bool boRetorno, bool 
                boGestOri, bool boGestDes, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, bool boRemSMS, bool boRemEmail, 
                string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, out 
                string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out double dPorteDebOut) {
            // Sends 51 input values; note that dImpuesto comes before dBaseImp here, the reverse
            // of the GrabaRecDestino variants, so values copied between the two must be reordered.
            // Invoke returns an object array with the return value at index 0, followed by the out
            // parameters in declared order, and the [return: XmlElement] attribute makes the
            // return value read from the strCodOut element of the reply.
            object[] results = this.Invoke("GrabaRecogeme", new object[] {
                        strCod,
                        strCodAgeCargo,
                        strCodCli,
                        strCodCliDep,
                        strCodAgeOri,
                        dtFecRec,
                        dtHoraRecIni,
                        dtHoraRecFin,
                        dtHoraRecIniTarde,
                        dtHoraRecFinTarde,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strTlfOri,
                        strCodProOri,
                        intBul,
                        dPeso,
                        intEnvios,
                        strObs,
                        strRef,
                        strPersContacto,
                        strCodVeh,
                        dAnticipo,
                        dValor,
                        dReembolso,
                        dCobCli,
                        dImpuesto,
                        dBaseImp,
                        boAutKm,
                        boSabado,
                        boAcuse,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5,
                        boRemSMS,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep});
            // Out values start at index 1 because index 0 holds the return value; for a reply with
            // strCodOut "A", type "B" and porte 12.5, results is [A, B, date, agency, province,
            // 12.5].
            strTipoRecOut = ((string)(results[1]));
            // Unboxed to DateTime; the cast relies on the reply carrying a value of that type at
            // this position.
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            // Last out value, index 5; the count of entries read here must match the five out
            // parameters declared on the method.
            dPorteDebOut = ((double)(results[5]));
            // The code from strCodOut is returned only after all out parameters are assigned, as
            // C# requires every out parameter to be set before a normal return.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaRecogemeAsync(string strCod, string strCodAgeCargo, string strCodCli, string strCodCliDep, string strCodAgeOri, 
                System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFinTarde, string strNomOri, 
                string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, 
                int intBul, double dPeso, int intEnvios, string strObs, string strRef, string strPersContacto, string strCodVeh, double dAnticipo, double 
                dValor, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAutKm, bool boSabado, bool boAcuse, bool boRetorno, bool 
                boGestOri, bool boGestDes, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, bool boRemSMS, bool boRemEmail, 
                string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep) {
            // Forwards all 51 inputs with a null user state; the async overloads have no out
            // parameters, so the out values are only reachable through the completion event's
            // arguments.
            this.GrabaRecogemeAsync(strCod, strCodAgeCargo, strCodCli, strCodCliDep, strCodAgeOri, dtFecRec, dtHoraRecIni, dtHoraRecFin, 
                    dtHoraRecIniTarde, dtHoraRecFinTarde, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, 
                    intBul, dPeso, intEnvios, strObs, strRef, strPersContacto, strCodVeh, dAnticipo, dValor, dReembolso, dCobCli, dImpuesto, dBaseImp, 
                    boAutKm, boSabado, boAcuse, boRetorno, boGestOri, boGestDes, strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, boRemSMS, 
                    boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, null);
        }
        
        /// <remarks/>
        public void GrabaRecogemeAsync(string strCod, string strCodAgeCargo, string strCodCli, string strCodCliDep, string strCodAgeOri, 
                System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFinTarde, string strNomOri, 
                string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, 
                int intBul, double dPeso, int intEnvios, string strObs, string strRef, string strPersContacto, string strCodVeh, double dAnticipo, double 
                dValor, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAutKm, bool boSabado, bool boAcuse, bool boRetorno, bool 
                boGestOri, bool boGestDes, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, bool boRemSMS, bool boRemEmail, 
                string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, object userState) {
            // Creates the completion delegate on the first async GrabaRecogeme call and reuses it
            // afterwards.
            if ((this.GrabaRecogemeOperationCompleted == null)) {
                this.GrabaRecogemeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogemeOperationCompleted);
            }
            // Positional binding to the GrabaRecogeme metadata; the array holds only the 51
            // inputs, because the return value and the five out values come back in the
            // completion's Results, not through this array.
            this.InvokeAsync("GrabaRecogeme", new object[] {
                        strCod,
                        strCodAgeCargo,
                        strCodCli,
                        strCodCliDep,
                        strCodAgeOri,
                        dtFecRec,
                        dtHoraRecIni,
                        dtHoraRecFin,
                        dtHoraRecIniTarde,
                        dtHoraRecFinTarde,
                        strNomOri,
                        strTipoViaOri,
                        strDirOri,
                        strNumOri,
                        strPisoOri,
                        strPobOri,
                        strCPOri,
                        strTlfOri,
                        strCodProOri,
                        intBul,
                        dPeso,
                        intEnvios,
                        strObs,
                        strRef,
                        strPersContacto,
                        strCodVeh,
                        dAnticipo,
                        dValor,
                        dReembolso,
                        dCobCli,
                        dImpuesto,
                        dBaseImp,
                        boAutKm,
                        boSabado,
                        boAcuse,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5,
                        boRemSMS,
                        boRemEmail,
                        strRemMoviles,
                        strRemDirEmails,
                        boRemAlta,
                        boRemInci,
                        boRemResInci,
                        boRemRep}, this.GrabaRecogemeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for GrabaRecogeme; unlike the void operations it must carry data back to
        /// the caller.
        /// </summary>
        private void OnGrabaRecogemeOperationCompleted(object arg) {
            // With no subscriber to GrabaRecogemeCompleted the returned code and out values, and
            // any error, are discarded.
            if ((this.GrabaRecogemeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the other handlers, passes invokeArgs.Results into
                // GrabaRecogemeCompletedEventArgs, so the returned code and the five out values
                // travel with the event, in the same order as in the synchronous call: return
                // value first, then the out values.
                this.GrabaRecogemeCompleted(this, new GrabaRecogemeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
