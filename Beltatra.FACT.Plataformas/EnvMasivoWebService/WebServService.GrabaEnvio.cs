/*
 * Exposes the operations of one remote SOAP service as ordinary C# methods on a
 * SoapHttpClientProtocol subclass: status queries by code or by reference, and three variants that
 * record a shipment from many address, package, amount and flag values. Each operation follows the
 * same pattern. A blocking method packs its inputs into an object array in parameter order, calls
 * Invoke, and unpacks the returned array into its return value and out parameters. A paired pair
 * of Async methods calls InvokeAsync through a lazily created SendOrPostCallback field. A private
 * handler then turns the library's InvokeCompletedEventArgs into an operation-specific completion
 * event. The blocking methods mark ROClientIDHeaderValue as an in-and-out SOAP header, so it is
 * sent with the request and refreshed from the response.
 */
namespace Beltatra.FACT.Plataformas.EnvMasivoWebService {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for the asynchronous pickup query by reference. The library calls it
        /// through the stored SendOrPostCallback when the request finishes, passing the outcome
        /// boxed as object.
        /// </summary>
        private void OnConsRecogidasRefOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped silently instead of
            // being thrown to anyone.
            if ((this.ConsRecogidasRefCompleted != null)) {
                // The boxed argument is cast to the library's InvokeCompletedEventArgs, which
                // carries the reply array together with the error, the cancellation flag and the
                // caller's state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values are copied into the typed event args. Subscribers can then check
                // Error and Cancelled before reading Results, and match the reply to the userState
                // they supplied when starting the call.
                this.ConsRecogidasRefCompleted(this, new ConsRecogidasRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecEstados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecEstadosResponse", RequestElementName="WebServService___ConsRecEstados", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstados")]
        public string ConsRecEstados(string strCodRec) {
            // Blocking call: strCodRec is sent as the single wrapped request value, and the method
            // waits for the reply. Element 0 of the returned array is the value mapped to the
            // strRecEstados response element. A SOAP fault or a transport failure surfaces as an
            // exception from Invoke, not as a return value.
            return ((string)(this.Invoke("urn:envialianet-WebServService#ConsRecEstados", new object[] { strCodRec })[0]));
        }
      
        /// <remarks/>
        public void ConsRecEstadosAsync(string strCodRec) {
            // Convenience overload that forwards with a null userState. ConsRecEstadosCompleted
            // subscribers therefore cannot use user state to tell apart several calls started this
            // way.
            this.ConsRecEstadosAsync(strCodRec, null);
        }
      
        /// <remarks/>
        public void ConsRecEstadosAsync(string strCodRec, object userState) {
            // The callback delegate is built on the first asynchronous call and reused afterwards,
            // so every ConsRecEstados request reports through the same handler.
            if ((this.ConsRecEstadosOperationCompleted == null)) {
                this.ConsRecEstadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecEstadosOperationCompleted);
            }
            // Returns at once. The reply or failure arrives later through
            // OnConsRecEstadosOperationCompleted, and userState travels unchanged into the event
            // args so the caller can correlate replies.
            this.InvokeAsync("urn:envialianet-WebServService#ConsRecEstados", new object[] {
                        strCodRec}, this.ConsRecEstadosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsRecEstadosCompleted with the outcome of a ConsRecEstadosAsync call. When
        /// nothing is subscribed, the outcome is discarded.
        /// </summary>
        private void OnConsRecEstadosOperationCompleted(object arg) {
            if ((this.ConsRecEstadosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the reply array, with the status string at index 0. Error and
                // Cancelled are passed along so subscribers can check them first, because a failed
                // call carries its exception there instead of a usable reply.
                this.ConsRecEstadosCompleted(this, new ConsRecEstadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#ConsRecEstadosRef", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___ConsRecEstadosRefResponse", RequestElementName="WebServService___ConsRecEstadosRef", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strRecEstadosRef")]
        public string ConsRecEstadosRef(string strRef) {
            // Same shape as ConsRecEstados, but the query is keyed by a reference string. Element
            // 0 of the reply maps to the strRecEstadosRef response element, and failures are
            // thrown from Invoke.
            return ((string)(this.Invoke("urn:envialianet-WebServService#ConsRecEstadosRef", new object[] { strRef })[0]));
        }
        
        /// <remarks/>
        public void ConsRecEstadosRefAsync(string strRef) {
            // Forwards with a null userState, so replies to calls started here can only be
            // correlated by their order or their content.
            this.ConsRecEstadosRefAsync(strRef, null);
        }
        
        /// <remarks/>
        public void ConsRecEstadosRefAsync(string strRef, object userState) {
            // Lazily creates the callback once and keeps it in the field for all later
            // ConsRecEstadosRef requests on this instance.
            if ((this.ConsRecEstadosRefOperationCompleted == null)) {
                this.ConsRecEstadosRefOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsRecEstadosRefOperationCompleted);
            }
            // Non-blocking: the reference is sent as the only value, and the outcome is reported
            // through OnConsRecEstadosRefOperationCompleted with userState attached unchanged.
            this.InvokeAsync("urn:envialianet-WebServService#ConsRecEstadosRef", new object[] {
                        strRef}, this.ConsRecEstadosRefOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ConsRecEstadosRefCompleted for a finished asynchronous reference query. If nobody
        /// has subscribed, the outcome is dropped.
        /// </summary>
        private void OnConsRecEstadosRefOperationCompleted(object arg) {
            if ((this.ConsRecEstadosRefCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply array, error, cancellation flag and user state in the typed
                // args; the status string sits at index 0 of Results.
                this.ConsRecEstadosRefCompleted(this, new ConsRecEstadosRefCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvioResponse", RequestElementName="WebServService___GrabaEnvio", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dPesoVolpes, double dAltoVolpes, double dAnchoVolpes, double dLargoVolpes, double dReembolso, double dReembolsoAnterior, double dValor, double dAnticipo, double dAnticipoAnterior, double dCobCli, double dCobCliAnterior, double dPorteDebAnterior, string strObs, System.DateTime dtFecEntr, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, bool boTecleDes, string strCodRep, string strRef, string strAsociadoRet, string strTipoAsoc, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boValidado, bool boCliente, bool boPorteDebCli, bool boInsert, string strTipoEnvOld, string strPersContacto, bool boDesSMS, string strDesMoviles, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut) {
            // Inputs are packed by position: 68 values from strCodAgeCargo to strDesMoviles, in
            // exactly the parameter order. The serializer pairs array entries with input
            // parameters by position, not by name, so inserting or swapping an entry shifts every
            // later value onto the wrong parameter. Out parameters are not part of this array.
            object[] results = this.Invoke("urn:envialianet-WebServService#GrabaEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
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
                        dPesoVolpes,
                        dAltoVolpes,
                        dAnchoVolpes,
                        dLargoVolpes,
                        dReembolso,
                        dReembolsoAnterior,
                        dValor,
                        dAnticipo,
                        dAnticipoAnterior,
                        dCobCli,
                        dCobCliAnterior,
                        dPorteDebAnterior,
                        strObs,
                        dtFecEntr,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        boTecleDes,
                        strCodRep,
                        strRef,
                        strAsociadoRet,
                        strTipoAsoc,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boValidado,
                        boCliente,
                        boPorteDebCli,
                        boInsert,
                        strTipoEnvOld,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles});
            // The reply array holds the return value at index 0 and then each out value in
            // declaration order, 14 entries in all. dPesoVolpesOut, the first out parameter,
            // therefore reads index 1.
            dPesoVolpesOut = ((double)(results[1]));
            dAltoVolpesOut = ((double)(results[2]));
            dAnchoVolpesOut = ((double)(results[3]));
            // The four volumetric outputs occupy indexes 1 to 4, in the same weight, height,
            // width, length order as the volumetric inputs.
            dLargoVolpesOut = ((double)(results[4]));
            // Unboxing casts require each slot to hold exactly the boxed type. A null or
            // differently typed value in a DateTime, double or bool slot throws here instead of
            // defaulting.
            dtFecEntrOut = ((System.DateTime)(results[5]));
            // A null in a string slot yields a null out value without error, unlike the value-type
            // slots around it.
            strTipoEnvOut = ((string)(results[6]));
            dtFecHoraAltaOut = ((System.DateTime)(results[7]));
            // dKmsManOut is read from index 8 as a double.
            dKmsManOut = ((double)(results[8]));
            // boTecleDesOut is the ninth out parameter, so it reads index 9. Unboxing to bool
            // fails if that slot is null.
            boTecleDesOut = ((bool)(results[9]));
            strCodAgeDesOut = ((string)(results[10]));
            strCodProDesOut = ((string)(results[11]));
            // dPorteDebOut is the twelfth out parameter, at index 12.
            dPorteDebOut = ((double)(results[12]));
            // strGuidOut is the thirteenth and last out parameter, so it takes the final index,
            // 13.
            strGuidOut = ((string)(results[13]));
            // Index 0 is returned last even though it comes first in the array. It is the value
            // mapped to the strAlbaranOut element named by the return attribute. If Invoke throws,
            // none of the out values reach the caller, because the method never returns normally.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dPesoVolpes, double dAltoVolpes, double dAnchoVolpes, double dLargoVolpes, double dReembolso, double dReembolsoAnterior, double dValor, double dAnticipo, double dAnticipoAnterior, double dCobCli, double dCobCliAnterior, double dPorteDebAnterior, string strObs, System.DateTime dtFecEntr, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, bool boTecleDes, string strCodRep, string strRef, string strAsociadoRet, string strTipoAsoc, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boValidado, bool boCliente, bool boPorteDebCli, bool boInsert, string strTipoEnvOld, string strPersContacto, bool boDesSMS, string strDesMoviles) {
            // Forwards all 68 values unchanged with a null userState. The outputs that the
            // blocking version returns through out parameters are available only to
            // GrabaEnvioCompleted subscribers, inside the event args.
            this.GrabaEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dPesoVolpes, dAltoVolpes, dAnchoVolpes, dLargoVolpes, dReembolso, dReembolsoAnterior, dValor, dAnticipo, dAnticipoAnterior, dCobCli, dCobCliAnterior, dPorteDebAnterior, strObs, dtFecEntr, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, boTecleDes, strCodRep, strRef, strAsociadoRet, strTipoAsoc, strCodSalRuta, dBaseImp, dImpuesto, boValidado, boCliente, boPorteDebCli, boInsert, strTipoEnvOld, strPersContacto, boDesSMS, strDesMoviles, null);
        }
        
        /// <remarks/>
        public void GrabaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dPesoVolpes, double dAltoVolpes, double dAnchoVolpes, double dLargoVolpes, double dReembolso, double dReembolsoAnterior, double dValor, double dAnticipo, double dAnticipoAnterior, double dCobCli, double dCobCliAnterior, double dPorteDebAnterior, string strObs, System.DateTime dtFecEntr, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, bool boTecleDes, string strCodRep, string strRef, string strAsociadoRet, string strTipoAsoc, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boValidado, bool boCliente, bool boPorteDebCli, bool boInsert, string strTipoEnvOld, string strPersContacto, bool boDesSMS, string strDesMoviles, object userState) {
            // The callback field is filled on the first asynchronous GrabaEnvio call and reused
            // afterwards, so all such calls share one completion path.
            if ((this.GrabaEnvioOperationCompleted == null)) {
                this.GrabaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvioOperationCompleted);
            }
            // The array must keep the same 68 values in the same order as the blocking GrabaEnvio,
            // since both send the same operation. Changing one list without the other would
            // misalign values and parameters. Out values come back later inside Results.
            this.InvokeAsync("urn:envialianet-WebServService#GrabaEnvio", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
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
                        dPesoVolpes,
                        dAltoVolpes,
                        dAnchoVolpes,
                        dLargoVolpes,
                        dReembolso,
                        dReembolsoAnterior,
                        dValor,
                        dAnticipo,
                        dAnticipoAnterior,
                        dCobCli,
                        dCobCliAnterior,
                        dPorteDebAnterior,
                        strObs,
                        dtFecEntr,
                        boSabado,
                        boRetorno,
                        boGestOri,
                        boGestDes,
                        boAnulado,
                        boAcuse,
                        boTecleDes,
                        strCodRep,
                        strRef,
                        strAsociadoRet,
                        strTipoAsoc,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boValidado,
                        boCliente,
                        boPorteDebCli,
                        boInsert,
                        strTipoEnvOld,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles}, this.GrabaEnvioOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GrabaEnvioCompleted when an asynchronous shipment save finishes. With no
        /// subscriber, the result and any error are dropped.
        /// </summary>
        private void OnGrabaEnvioOperationCompleted(object arg) {
            if ((this.GrabaEnvioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole reply array. Subscribers find the result string
                // at index 0 and the thirteen outputs at 1 to 13, in the same order GrabaEnvio
                // unpacks them.
                this.GrabaEnvioCompleted(this, new GrabaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio2Response", RequestElementName="WebServService___GrabaEnvio2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio2(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            // GrabaEnvio2 sends 52 inputs rather than 68. It drops strAlbaran, the four volumetric
            // inputs, the four Anterior amounts, dtFecEntr, boTecleDes, strAsociadoRet,
            // strTipoAsoc, boValidado, boCliente, boInsert and strTipoEnvOld, and it appends
            // strCodPais. The order must still follow the parameter list exactly.
            object[] results = this.Invoke("urn:envialianet-WebServService#GrabaEnvio2", new object[] {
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
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles,
                        strCodPais});
            // Output indexes shift by one compared with GrabaEnvio because strCodTipoServOut is
            // the first out parameter here. With 16 out values the reply has 17 entries, so
            // dPesoVolpesOut reads index 2 instead of 1.
            strCodTipoServOut = ((string)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            // dtFecEntrOut comes back at index 6 as a DateTime, although this variant sends no
            // delivery date of its own.
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            // boTecleDesOut is still returned at index 10, even though this variant takes no
            // boTecleDes input.
            boTecleDesOut = ((bool)(results[10]));
            strCodAgeDesOut = ((string)(results[11]));
            strCodProDesOut = ((string)(results[12]));
            // dPorteDebOut is at index 13, one later than in GrabaEnvio because of the leading
            // strCodTipoServOut.
            dPorteDebOut = ((double)(results[13]));
            // strCodPaisOut and boRetornoOut sit at 14 and 15, between dPorteDebOut and
            // strGuidOut. This pushes strGuidOut to the last index, 16.
            strCodPaisOut = ((string)(results[14]));
            // boRetornoOut is unboxed from index 15 and is separate from the boRetorno input sent
            // in the request.
            boRetornoOut = ((bool)(results[15]));
            strGuidOut = ((string)(results[16]));
            // Index 0 again maps to the strAlbaranOut element. This variant takes no strAlbaran
            // input, so the value returned here is the only one the caller sees.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio2Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais) {
            // Forwards all 52 values and a null userState to the overload that accepts one.
            this.GrabaEnvio2Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, strDesMoviles, strCodPais, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio2Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais, object userState) {
            // Lazily creates the GrabaEnvio2 callback once per instance and reuses it for later
            // calls.
            if ((this.GrabaEnvio2OperationCompleted == null)) {
                this.GrabaEnvio2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio2OperationCompleted);
            }
            // Same 52 values in the same order as the blocking GrabaEnvio2. Keep the two lists in
            // step when the parameters change, since a mismatch would send values under the wrong
            // parameters.
            this.InvokeAsync("urn:envialianet-WebServService#GrabaEnvio2", new object[] {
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
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles,
                        strCodPais}, this.GrabaEnvio2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GrabaEnvio2Completed for a finished asynchronous call. With no subscriber, the
        /// outcome is discarded.
        /// </summary>
        private void OnGrabaEnvio2OperationCompleted(object arg) {
            if ((this.GrabaEnvio2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers find the result string at index 0 of Results and the sixteen outputs
                // at 1 to 16, in the order GrabaEnvio2 unpacks them.
                this.GrabaEnvio2Completed(this, new GrabaEnvio2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio3", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio3Response", RequestElementName="WebServService___GrabaEnvio3", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio3(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais, bool boInsert, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            // GrabaEnvio3 takes GrabaEnvio2's 52 inputs plus strAlbaran as the third value and
            // boInsert as the last, 54 in total. Every value after strAlbaran therefore sits one
            // position later than in GrabaEnvio2; for example, dtFecha moves from index 2 to 3.
            object[] results = this.Invoke("urn:envialianet-WebServService#GrabaEnvio3", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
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
                        strCodRep,
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        boDesSMS,
                        strDesMoviles,
                        strCodPais,
                        boInsert});
            // The output layout is identical to GrabaEnvio2: 17 entries, index 0 for strAlbaranOut
            // and 1 to 16 for the outputs, so the two unpacking blocks can be compared line by
            // line.
            strCodTipoServOut = ((string)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            // dtFecEntrOut is unboxed from index 6; a null there throws instead of producing a
            // default date.
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            // boTecleDesOut is at index 10, unboxed to bool.
            boTecleDesOut = ((bool)(results[10]));
            strCodAgeDesOut = ((string)(results[11]));
            strCodProDesOut = ((string)(results[12]));
            dPorteDebOut = ((double)(results[13]));
            // strCodPaisOut is at index 14 and may come back null without the cast failing.
            strCodPaisOut = ((string)(results[14]));
            boRetornoOut = ((bool)(results[15]));
            // strGuidOut is the sixteenth out parameter and reads the final index, 16.
            strGuidOut = ((string)(results[16]));
            // Returns the value at index 0, mapped to the strAlbaranOut element. The sent
            // strAlbaran and the returned value are separate, and either may be null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio3Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais, bool boInsert) {
            // Forwards all 54 values unchanged with a null userState, so completions of calls
            // started here cannot be told apart by user state.
            this.GrabaEnvio3Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, strDesMoviles, strCodPais, boInsert, null);
        }
    }
}
