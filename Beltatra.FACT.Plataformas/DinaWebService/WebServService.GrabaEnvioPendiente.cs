/*
 * Sends shipment and pickup records to a remote SOAP service, turning long positional argument
 * lists into SOAP messages through the SoapHttpClientProtocol base class. Each blocking method
 * passes its inputs to Invoke in declared order and then unpacks the returned object array:
 * element 0 becomes the return value, and elements 1 onward fill the out parameters in the order
 * they are declared. Each non-blocking pair first forwards a null user state to a fuller overload.
 * That overload creates the operation's SendOrPostCallback once, hands it to InvokeAsync, and a
 * private handler later relays the finished call to a public Completed event. All three blocking
 * methods carry a SoapHeader attribute on ROClientIDHeaderValue, so that member is state shared by
 * every call made on the same instance.
 */
namespace Beltatra.FACT.Plataformas.DinaWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the GrabaEnvio16 operation without blocking: the call returns at once and the
        /// outcome arrives later through GrabaEnvio16Completed. Besides the 58 inputs that
        /// GrabaEnvioPendiente takes, it also sends strCodTipoServ, strCodPais, strConcAgru and
        /// strCodDirAgrupDes, 62 values in all. userState comes back unchanged in the completion
        /// arguments, which lets a caller tell apart several calls that are in flight at once.
        /// </summary>
        public void GrabaEnvio16Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, object userState) {
            // The callback delegate is built on first use and kept in the field, so later calls
            // reuse the same instance instead of allocating a new one per request.
            if ((this.GrabaEnvio16OperationCompleted == null)) {
                // Wrapping the private handler, rather than raising the event straight away, lets
                // the base class post the completion through the synchronization context captured
                // when the call started, for example a UI thread.
                this.GrabaEnvio16OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio16OperationCompleted);
            }
            // InvokeAsync looks up the message layout by the name "GrabaEnvio16" and pairs the
            // array items with that operation's parameters by position. Inserting, dropping or
            // reordering an element therefore sends values under the wrong element names, or makes
            // serialization fail when the types no longer line up. In this list strCodTipoServ
            // sits between strCodAgeDes and strCodCli, and strCodPais sits between dtHoraEntrFin
            // and dValorFactInt.
            this.InvokeAsync("GrabaEnvio16", new object[] {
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
                        strConcAgru,
                        strCargosAduaneros,
                        strCodDirAgrupDes,
                        boSeguroFranquicia}, this.GrabaEnvio16OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished GrabaEnvio16 call, on the context the base class posts to,
        /// and repackages the generic completion data into the operation-specific event arguments.
        /// </summary>
        private void OnGrabaEnvio16OperationCompleted(object arg) {
            // With no subscriber attached, the results, any error and the cancellation flag are
            // all dropped, and nothing reaches the code that started the call.
            if ((this.GrabaEnvio16Completed != null)) {
                // The object posted by InvokeAsync is an InvokeCompletedEventArgs. Its Results
                // array has the same layout the service reply gives a blocking call: the return
                // value first, then the out values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on untouched. A handler
                // should check Error and Cancelled before reading any result, because a failed or
                // cancelled call has no reply values to read.
                this.GrabaEnvio16Completed(this, new GrabaEnvio16CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The header attribute makes the SOAP layer send the ROClientIDHeaderValue member as a
        /// header on the request and replace it with the header found in the response. Whatever
        /// identifier the service returns is therefore carried into the next call on this instance.
        /// Document/literal wrapped style sends the inputs as child elements named after the
        /// parameters, inside a single request element. The reply is read from a single response
        /// element whose strAlbaranOut child becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvioPendiente", RequestElementName="WebServService___GrabaEnvioPendiente", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvioPendienteResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvioPendiente(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, double dValorFactInt, bool boInsert, string strAlbaran, string strCargosAduaneros, bool boSeguroFranquicia, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut) {
            // Invoke blocks the calling thread until the reply arrives or the request times out. A
            // SOAP fault from the service surfaces here as an exception, before any out parameter
            // is assigned. The 58 values must follow the declared parameter order, because the
            // serializer matches them to parameters by position and not by name. Two parameters of
            // the same type swapped here would still compile and send.
            object[] results = this.Invoke("GrabaEnvioPendiente", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        dtFecha,
                        strCodAgeDes,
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
                        dValorFactInt,
                        boInsert,
                        strAlbaran,
                        strCargosAduaneros,
                        boSeguroFranquicia});
            // The reply array holds 23 items. Index 0 is the strAlbaranOut return, read last, and
            // indices 1 to 22 match the out parameters one for one in declaration order. An out
            // value added to the service must therefore take its exact position both in the
            // signature and in this unpacking.
            dPesoVolOriOut = ((double)(results[1]));
            // Each cast to double, bool or DateTime unboxes. A null or differently typed element
            // in such a slot throws at this point, and the out parameters after it stay
            // unassigned.
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // The DateTime arrives already deserialized from its XML date-time text, so no parsing
            // happens here; the cast only unboxes the value.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            // String slots may hold null when the reply leaves the element out, and that null is
            // handed to the caller as it is.
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            // strCodAgeDesOut is the service's value, separate from the strCodAgeDes that was
            // sent. A caller that needs the stored code should read this out value rather than
            // reuse its own input.
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            // strGuidOut is taken as a plain string; nothing here checks its format or converts it
            // to a Guid.
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            strCPDesOut = ((string)(results[17]));
            // strCodPaisOut is returned even though this method, unlike GrabaEnvio16Async, takes
            // no strCodPais input.
            strCodPaisOut = ((string)(results[18]));
            boEnvioAgrupadoOut = ((bool)(results[19]));
            strCargosAduanerosOut = ((string)(results[20]));
            // dtFechaOut is a separate reply slot from the dtFecha argument and is filled only
            // from what the service returns.
            dtFechaOut = ((System.DateTime)(results[21]));
            // strCodDirAgrupDesOut is likewise returned without a matching strCodDirAgrupDes input
            // in this method's signature.
            strCodDirAgrupDesOut = ((string)(results[22]));
            // The return value is read from index 0 only after every out parameter has been
            // assigned, which the language requires before a normal return.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with no caller state. It forwards all 58 inputs unchanged together with a null
        /// userState, so calls started through it cannot be told apart by UserState when they
        /// complete.
        /// </summary>
        public void GrabaEnvioPendienteAsync(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, double dValorFactInt, bool boInsert, string strAlbaran, string strCargosAduaneros, bool boSeguroFranquicia) {
            // The argument order here must stay identical to the fuller overload's parameter list.
            // Swapping two parameters of the same type here would compile and still put wrong data
            // on the wire.
            this.GrabaEnvioPendienteAsync(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, dValorFactInt, boInsert, strAlbaran, strCargosAduaneros, boSeguroFranquicia, null);
        }
        
        /// <summary>
        /// Starts GrabaEnvioPendiente in the background with the same 58 inputs as the blocking
        /// version. No out parameters exist on this path; the 23 reply values arrive in the Results
        /// array of GrabaEnvioPendienteCompleted, with the same index 0 to 22 layout the blocking
        /// method unpacks.
        /// </summary>
        public void GrabaEnvioPendienteAsync(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, double dValorFactInt, bool boInsert, string strAlbaran, string strCargosAduaneros, bool boSeguroFranquicia, object userState) {
            // The delegate is created once per instance, on the first background call of this
            // operation, and reused after that.
            if ((this.GrabaEnvioPendienteOperationCompleted == null)) {
                // Points at the private handler so the base class can post completion to the
                // synchronization context captured when the call started.
                this.GrabaEnvioPendienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvioPendienteOperationCompleted);
            }
            // This positional list must stay identical to the one in the blocking
            // GrabaEnvioPendiente. If the two drift apart, the background and blocking paths send
            // different messages for the same arguments.
            this.InvokeAsync("GrabaEnvioPendiente", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        dtFecha,
                        strCodAgeDes,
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
                        dValorFactInt,
                        boInsert,
                        strAlbaran,
                        strCargosAduaneros,
                        boSeguroFranquicia}, this.GrabaEnvioPendienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data of a background GrabaEnvioPendiente call into
        /// GrabaEnvioPendienteCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGrabaEnvioPendienteOperationCompleted(object arg) {
            // If no handler is attached, the reply and any error are discarded without notice.
            if ((this.GrabaEnvioPendienteCompleted != null)) {
                // The posted argument carries the raw reply array, the exception if the call
                // failed, the cancellation flag and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are forwarded as they are. Unpacking the 23-item Results array
                // into named values is left to the event arguments class.
                this.GrabaEnvioPendienteCompleted(this, new GrabaEnvioPendienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a pickup request with the same client-ID header and document/literal wrapped style
        /// as the shipment methods. The reply's strCodOut element becomes the return value. Its 53
        /// inputs include a pickup date, two pairs of start and end times, and both origin and
        /// destination address blocks.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaRecogida", RequestElementName="WebServService___GrabaRecogida", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogidaResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogida(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut) {
            // Here strTlfOri comes before strCodProOri, and strTlfDes before strCodProDes, which
            // is the reverse of the shipment methods. Argument lists cannot be copied between the
            // two families without reordering. As with the shipment calls, a fault throws here
            // before any out value is set.
            object[] results = this.Invoke("GrabaRecogida", new object[] {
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
                        boGestDes});
            // The reply array holds 8 items. Index 0 is the strCodOut return and indices 1 to 7
            // fill the seven out parameters in declaration order.
            strTipoRecOut = ((string)(results[1]));
            // Unboxing to DateTime throws if this slot is null or holds another type, leaving the
            // remaining out parameters unassigned.
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            strCodAgeDesOut = ((string)(results[5]));
            strCodProDesOut = ((string)(results[6]));
            // This slot is unboxed as double, so the reply element must deserialize to exactly
            // that type.
            fPorteDebOut = ((double)(results[7]));
            // Read last, once all seven out parameters hold values.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with no caller state that forwards all 53 inputs and a null userState to the
        /// fuller GrabaRecogidaAsync.
        /// </summary>
        public void GrabaRecogidaAsync(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes) {
            // The order here must match the fuller overload's parameters exactly, since same-typed
            // values swapped here go unnoticed by the compiler.
            this.GrabaRecogidaAsync(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, null);
        }
        
        /// <summary>
        /// Starts GrabaRecogida in the background. The eight reply values, the return plus seven
        /// outs, arrive in the Results array of GrabaRecogidaCompleted in the 0 to 7 layout the
        /// blocking method unpacks.
        /// </summary>
        public void GrabaRecogidaAsync(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, object userState) {
            // The completion delegate is created on first use and kept for later calls on this
            // instance.
            if ((this.GrabaRecogidaOperationCompleted == null)) {
                // Routing through the private handler lets the base class post completion to the
                // context captured when the call started.
                this.GrabaRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogidaOperationCompleted);
            }
            // Must stay in step with the blocking GrabaRecogida list, including its
            // strTlf-before-strCodPro order, or the two paths send different messages.
            this.InvokeAsync("GrabaRecogida", new object[] {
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
                        boGestDes}, this.GrabaRecogidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished background GrabaRecogida call to subscribers as
        /// GrabaRecogidaCompletedEventArgs.
        /// </summary>
        private void OnGrabaRecogidaOperationCompleted(object arg) {
            // Without subscribers, the outcome, including any error, is dropped.
            if ((this.GrabaRecogidaCompleted != null)) {
                // The posted object carries the reply array, error, cancellation flag and
                // userState of one call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are forwarded unchanged, and reading them is left to the handler.
                this.GrabaRecogidaCompleted(this, new GrabaRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GrabaRecogida2 sends the same 53 values as GrabaRecogida in the same order, followed by
        /// eight more, boRemSms through boRemRep, 61 in total. Its reply layout is identical, so
        /// moving from one method to the other only means appending those arguments. The same
        /// header and wrapped literal style apply.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaRecogida2", RequestElementName="WebServService___GrabaRecogida2", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaRecogida2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogida2(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut) {
            // The first 53 elements must stay aligned with GrabaRecogida's list, and the eight
            // extra values go at the end, matching their place in the signature. A fault from the
            // service throws here before any out value is set.
            object[] results = this.Invoke("GrabaRecogida2", new object[] {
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
                        boRemRep});
            // Unpacking matches GrabaRecogida: index 0 is the strCodOut return and indices 1 to 7
            // fill the seven outs in order.
            strTipoRecOut = ((string)(results[1]));
            // A null or mistyped element in this or any later value-type slot throws while
            // unboxing, and every out parameter after it stays unassigned.
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            strCodAgeDesOut = ((string)(results[5]));
            strCodProDesOut = ((string)(results[6]));
            // Unboxed as double, like the matching slot in GrabaRecogida.
            fPorteDebOut = ((double)(results[7]));
            // The return is read only after every out parameter has been assigned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload with no caller state that forwards all 61 inputs and a null userState to the
        /// fuller GrabaRecogida2Async.
        /// </summary>
        public void GrabaRecogida2Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep) {
            // Keeps the 61 arguments in the exact order of the fuller overload's parameters;
            // same-typed values swapped here would compile unnoticed.
            this.GrabaRecogida2Async(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, boRemSms, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, null);
        }
        
        /// <summary>
        /// Starts GrabaRecogida2 in the background. Its 8-item reply, the return plus seven outs,
        /// reaches GrabaRecogida2Completed in the same layout the blocking method unpacks.
        /// </summary>
        public void GrabaRecogida2Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, object userState) {
            // The completion delegate is created once per instance and reused by later calls.
            if ((this.GrabaRecogida2OperationCompleted == null)) {
                // Wrapping the private handler lets the base class post completion on the context
                // captured at call start.
                this.GrabaRecogida2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida2OperationCompleted);
            }
            // Must stay identical to the blocking GrabaRecogida2 list, with the eight boRem and
            // strRem values last.
            this.InvokeAsync("GrabaRecogida2", new object[] {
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
                        boRemRep}, this.GrabaRecogida2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays a finished background GrabaRecogida2 call to subscribers as
        /// GrabaRecogida2CompletedEventArgs.
        /// </summary>
        private void OnGrabaRecogida2OperationCompleted(object arg) {
            // With no handler attached, results and errors from the call are silently discarded.
            if ((this.GrabaRecogida2Completed != null)) {
                // The posted argument holds the reply array, error, cancellation flag and
                // userState for this one call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The values are passed on unchanged, and a handler should check Error and
                // Cancelled before reading results.
                this.GrabaRecogida2Completed(this, new GrabaRecogida2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
