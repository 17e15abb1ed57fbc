/*
 * Wraps a remote SOAP operation that records a shipment into blocking calls and event-based
 * asynchronous calls. The shipment data covers sender and recipient addresses, package counts,
 * weights and dimensions, money amounts and option flags. Each blocking method hands its arguments
 * to the base class Invoke, which serializes them by position into a wrapped literal request and
 * returns an object array: slot 0 holds the string reply and the later slots fill the out
 * parameters in declared order. Each asynchronous starter lazily creates and caches a callback
 * delegate in a per-operation field and passes it to InvokeAsync; that callback later raises the
 * matching Completed event with the raw result array. A caller has to subscribe to the Completed
 * event before starting an asynchronous call, because a completion that finds no subscriber is
 * dropped, errors included.
 */
using System;
using System.Threading;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace Beltatra.FACT.Plataformas.DinaWebService
{
    public partial class WebServService : SoapHttpClientProtocol
    {

        /// <summary>
        /// Starts the shipment-recording request without blocking and returns at once; the outcome
        /// arrives later through the GrabaEnvioCompleted event. Unlike the numbered variants, it
        /// takes strAlbaran, the Volpes measurements, dtFecEntr and boTecleDes as inputs, which
        /// those variants receive back as outputs. userState travels untouched into the event
        /// arguments, so a handler can tell apart several calls in flight and CancelAsync can
        /// target one of them.
        /// </summary>
        public void GrabaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dPesoVolpes, double dAltoVolpes, double dAnchoVolpes, double dLargoVolpes, double dPesoVolVolpes, double dReembolso, double dReembolsoAnterior, double dValor, double dAnticipo, double dAnticipoAnterior, double dCobCli, double dCobCliAnterior, double dPorteDebAnterior, string strObs, DateTime dtFecEntr, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, bool boTecleDes, string strCodRep, string strRef, string strAsociadoRet, string strTipoAsoc, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boValidado, bool boCliente, bool boPorteDebCli, bool boInsert, string strTipoEnvOld, string strPersContacto, bool boDesSMS, string strDesMoviles, object userState)
        {
            // The delegate is built only on the first asynchronous call of this proxy instance and
            // then kept in GrabaEnvioOperationCompleted, so later calls reuse the same callback
            // instead of allocating a new one each time.
            if ((this.GrabaEnvioOperationCompleted == null))
            {
                this.GrabaEnvioOperationCompleted = new SendOrPostCallback(this.OnGrabaEnvioOperationCompleted);
            }
            // The string names the method whose SOAP metadata the base class looks up to build the
            // request. The array must list the arguments in exactly that method's parameter order,
            // because they are matched by position, not by name. InvokeAsync posts the completion
            // through the synchronization context current at the time of this call, so when
            // started on a UI thread the handler runs back on that thread.
            this.InvokeAsync("WebServService___GrabaEnvio", new object[] {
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
                        dPesoVolVolpes,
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
        /// Runs when the request started by GrabaEnvioAsync finishes, receiving the framework's
        /// InvokeCompletedEventArgs typed as a plain object, and turns it into the typed argument
        /// that subscribers of GrabaEnvioCompleted receive.
        /// </summary>
        private void OnGrabaEnvioOperationCompleted(object arg)
        {
            // With no subscriber the whole outcome, including any Error raised by the server or
            // the transport, is discarded without a trace.
            if ((this.GrabaEnvioCompleted != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Results is the raw object array, with the reply in slot 0 followed by any out
                // values in declared order; Error, Cancelled and UserState are handed on exactly
                // as the framework reported them.
                this.GrabaEnvioCompleted(this, new GrabaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The header member named ROClientIDHeaderValue on this class is written into the request
        /// and, being InOut, overwritten from the response, so a client ID the server returns is
        /// carried into the next call made on the same proxy instance. With the wrapped literal
        /// style, each parameter name below becomes an XML element name inside the request wrapper
        /// element. Renaming a parameter therefore changes what goes over the wire, and the return
        /// attribute reads the reply from the strAlbaranOut element.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ResponseElementName = "WebServService___GrabaEnvio2Response", RequestElementName = "WebServService___GrabaEnvio2", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("strAlbaranOut")]
        public string GrabaEnvio2(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out DateTime dtFecEntrOut, out string strTipoEnvOut, out DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut)
        {
            // Blocks until the response arrives or Invoke throws; a SOAP fault or a transport
            // failure surfaces here as an exception, so the method never reaches the out
            // assignments below. The array order must match the parameter list above, since
            // serialization pairs values with parameters by position.
            object[] results = this.Invoke("GrabaEnvio2", new object[] {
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
                        strDesMoviles});
            // Invoke puts the reply in slot 0 and the out values from slot 1 onward in declared
            // order. dPesoVolOriOut, the first out parameter, is therefore in slot 1, and
            // strGuidOut, the fifteenth, in slot 15. Unboxing a slot into double, DateTime or bool
            // throws if the slot holds null or a value of another type, while a string cast of
            // null just yields null.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            dtFecEntrOut = ((DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            strGuidOut = ((string)(results[15]));
            // The reply string comes from the strAlbaranOut element named by the return attribute
            // and is returned only after all out parameters have been filled.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that starts GrabaEnvio2 with a null userState. Its results,
        /// including the values the blocking form returns through out parameters, arrive only
        /// through GrabaEnvio2Completed.
        /// </summary>
        public void GrabaEnvio2Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles)
        {
            // Forwards every argument unchanged and in the same order, so a parameter added to the
            // full overload has to be added to this one as well.
            this.GrabaEnvio2Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, strDesMoviles, null);
        }

        /// <summary>
        /// Full asynchronous starter for GrabaEnvio2. It has no out parameters, because the values
        /// the blocking form returns through them are collected by the framework into the Results
        /// array of the completion event.
        /// </summary>
        public void GrabaEnvio2Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, object userState)
        {
            // Same lazy caching of the completion delegate as in the other starters, kept in a
            // field that belongs to this operation alone.
            if ((this.GrabaEnvio2OperationCompleted == null))
            {
                this.GrabaEnvio2OperationCompleted = new SendOrPostCallback(this.OnGrabaEnvio2OperationCompleted);
            }
            // Passes the same method name and argument order as the blocking GrabaEnvio2, so the
            // request is built from that method's attributes: header, action and element names are
            // the same for both paths.
            this.InvokeAsync("GrabaEnvio2", new object[] {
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
                        strDesMoviles}, this.GrabaEnvio2OperationCompleted, userState);
        }

        /// <summary>
        /// Completion relay for GrabaEnvio2Async, invoked by the framework with the
        /// InvokeCompletedEventArgs of the finished request.
        /// </summary>
        private void OnGrabaEnvio2OperationCompleted(object arg)
        {
            // Nothing is raised and the outcome is lost when no handler is attached to
            // GrabaEnvio2Completed at the moment the request finishes.
            if ((this.GrabaEnvio2Completed != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // On success Results has 16 slots: slot 0 is the strAlbaranOut reply and slots 1
                // to 15 hold the outputs in the order GrabaEnvio2 declares them, the same layout
                // the blocking method unpacks.
                this.GrabaEnvio2Completed(this, new GrabaEnvio2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same inputs and the same header and wrapped literal rules as GrabaEnvio2, but sent under
        /// the GrabaEnvio3 action and element names. The reply additionally carries strCodRepOut,
        /// declared just before strGuidOut.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio3", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ResponseElementName = "WebServService___GrabaEnvio3Response", RequestElementName = "WebServService___GrabaEnvio3", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("strAlbaranOut")]
        public string GrabaEnvio3(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out DateTime dtFecEntrOut, out string strTipoEnvOut, out DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodRepOut, out string strGuidOut)
        {
            // Inputs go out in the same 51 positions as for GrabaEnvio2; only the operation name
            // differs, and with it the shape of the reply.
            object[] results = this.Invoke("GrabaEnvio3", new object[] {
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
                        strDesMoviles});
            // Slots 1 to 14 hold the same outputs, at the same indices, as in GrabaEnvio2.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            dtFecEntrOut = ((DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            // strCodRepOut is the fifteenth out parameter and so sits in slot 15. This pushes
            // strGuidOut from slot 15, where GrabaEnvio2 reads it, to slot 16, so GrabaEnvio2's
            // indices would read the wrong value here.
            strCodRepOut = ((string)(results[15]));
            strGuidOut = ((string)(results[16]));
            // The reply string is again read from slot 0, the strAlbaranOut element.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that starts GrabaEnvio3 with a null userState; the outcome,
        /// including strCodRepOut, is delivered only through GrabaEnvio3Completed.
        /// </summary>
        public void GrabaEnvio3Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles)
        {
            // Forwards the 51 arguments unchanged and appends null as userState.
            this.GrabaEnvio3Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, strDesMoviles, null);
        }

        /// <summary>
        /// Full asynchronous starter for GrabaEnvio3. Its outputs, strCodRepOut included, come back
        /// through the Results array of the completion event rather than through out parameters.
        /// </summary>
        public void GrabaEnvio3Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, object userState)
        {
            // The callback for this operation is created once per proxy instance and stored apart
            // from those of the other operations.
            if ((this.GrabaEnvio3OperationCompleted == null))
            {
                this.GrabaEnvio3OperationCompleted = new SendOrPostCallback(this.OnGrabaEnvio3OperationCompleted);
            }
            // Uses the GrabaEnvio3 method name, so the request is serialized from the blocking
            // GrabaEnvio3 metadata. The argument order must match that method's parameters.
            this.InvokeAsync("GrabaEnvio3", new object[] {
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
                        strDesMoviles}, this.GrabaEnvio3OperationCompleted, userState);
        }

        /// <summary>
        /// Completion relay for GrabaEnvio3Async; it converts the framework's arguments into the
        /// typed GrabaEnvio3 event argument.
        /// </summary>
        private void OnGrabaEnvio3OperationCompleted(object arg)
        {
            // When no handler is attached, the outcome of the call, errors included, is discarded.
            if ((this.GrabaEnvio3Completed != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // On success Results has 17 slots: slot 0 is the reply, and slots 1 to 16 end with
                // strCodRepOut at 15 and strGuidOut at 16.
                this.GrabaEnvio3Completed(this, new GrabaEnvio3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The inputs add boDesEmail between boDesSMS and strDesMoviles, and strDesDirEmails after
        /// strDesMoviles, and the outputs add strCodSalRutaOut as the last entry. Because the
        /// wrapped literal style writes the parameters as elements in declared order, this
        /// interleaving fixes the element order inside the GrabaEnvio4 request.
        /// </summary>
        [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
        [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio4", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ResponseElementName = "WebServService___GrabaEnvio4Response", RequestElementName = "WebServService___GrabaEnvio4", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("strAlbaranOut")]
        public string GrabaEnvio4(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out DateTime dtFecEntrOut, out string strTipoEnvOut, out DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodRepOut, out string strGuidOut, out string strCodSalRutaOut)
        {
            // The inserted boDesEmail shifts the later inputs one position compared with
            // GrabaEnvio3: strDesMoviles moves from the 51st to the 52nd argument, and
            // strDesDirEmails is the 53rd and last.
            object[] results = this.Invoke("GrabaEnvio4", new object[] {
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
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails});
            // Slots 1 to 16 hold the same outputs, at the same indices, as in GrabaEnvio3.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            dtFecEntrOut = ((DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            strCodRepOut = ((string)(results[15]));
            strGuidOut = ((string)(results[16]));
            // strCodSalRutaOut is the seventeenth and last out parameter, hence slot 17, so a
            // successful result array holds 18 entries.
            strCodSalRutaOut = ((string)(results[17]));
            // As in the other variants, the reply from the strAlbaranOut element is returned after
            // all outputs have been assigned.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that starts GrabaEnvio4 with a null userState; outputs arrive only
        /// through GrabaEnvio4Completed.
        /// </summary>
        public void GrabaEnvio4Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails)
        {
            // Forwards all 53 arguments unchanged, keeping boDesEmail in its place between
            // boDesSMS and strDesMoviles, and appends null as userState.
            this.GrabaEnvio4Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, null);
        }

        /// <summary>
        /// Full asynchronous starter for GrabaEnvio4, taking the two extra inputs boDesEmail and
        /// strDesDirEmails. Its outputs come back through the Results array of the completion
        /// event.
        /// </summary>
        public void GrabaEnvio4Async(string strCodAgeCargo, string strCodAgeOri, DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, object userState)
        {
            // Lazily creates and caches the GrabaEnvio4 completion delegate, exactly as the other
            // starters do for their own operations.
            if ((this.GrabaEnvio4OperationCompleted == null))
            {
                this.GrabaEnvio4OperationCompleted = new SendOrPostCallback(this.OnGrabaEnvio4OperationCompleted);
            }
            // The argument order must mirror the blocking GrabaEnvio4 declaration, including
            // boDesEmail ahead of strDesMoviles, because the framework pairs these values with
            // that method's parameters by position.
            this.InvokeAsync("GrabaEnvio4", new object[] {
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
                        boDesEmail,
                        strDesMoviles,
                        strDesDirEmails}, this.GrabaEnvio4OperationCompleted, userState);
        }

        /// <summary>
        /// Completion relay for GrabaEnvio4Async, run when the request has finished, failed or been
        /// cancelled.
        /// </summary>
        private void OnGrabaEnvio4OperationCompleted(object arg)
        {
            // With no handler attached to GrabaEnvio4Completed, the result and any error are
            // dropped.
            if ((this.GrabaEnvio4Completed != null))
            {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // On success Results has 18 slots: the reply in slot 0 and the outputs in slots 1
                // to 17, the last being strCodSalRutaOut.
                this.GrabaEnvio4Completed(this, new GrabaEnvio4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
