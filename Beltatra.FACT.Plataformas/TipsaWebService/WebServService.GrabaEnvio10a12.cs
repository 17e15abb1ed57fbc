/*
 * Calls three versions of one remote SOAP operation, GrabaEnvio10, GrabaEnvio11 and GrabaEnvio12,
 * through the SoapHttpClientProtocol base. Each version takes one more input than the one before,
 * and the responses grow from 20 to 22 to 23 values. Each version has a blocking method that
 * passes its inputs to Invoke as a positional object array and unpacks the returned array into a
 * string result and out parameters, so the array order and the C# parameter order must stay in
 * step. Each also has two asynchronous overloads: the short one forwards a null user state, and
 * the long one creates a cached SendOrPostCallback on first use and starts InvokeAsync. The
 * matching private handler then turns the framework's completion arguments into a typed event. All
 * three carry the ROClientIDHeaderValue SOAP header in both directions, so a value returned in the
 * response replaces the one this proxy sends next.
 */
namespace Beltatra.FACT.Plataformas.TipsaWebService {
    using System.Xml.Serialization;

    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Sends 59 inputs to GrabaEnvio10 and blocks until the reply arrives, returning
        /// strAlbaranOut and filling 19 out parameters. The header attribute names the
        /// ROClientIDHeaderValue member of this class, which is written into the request and, being
        /// InOut, read back from the response. The method attribute sets the SOAPAction value,
        /// wraps all parameters in one element named WebServService___GrabaEnvio10 under the given
        /// namespace, and uses literal encoding. The return attribute maps the return value to the
        /// strAlbaranOut element instead of the default result name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio10", RequestElementName="WebServService___GrabaEnvio10", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio10Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio10(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut) {
            // Invoke uses the name string to find this method's SOAP metadata on the proxy type,
            // so the string must match the C# method name. It serializes the array by position
            // against the non-out parameters, so element n must be the nth input; a reordered
            // element is sent under another element's name. A SOAP fault or transport error is
            // thrown from here, and then none of the out assignments below run.
            object[] results = this.Invoke("GrabaEnvio10", new object[] {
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
                        strConcAgru});
            // The response array holds the return value at index 0 and then the out parameters in
            // declaration order, 20 entries for this version, so index 1 maps to the first out
            // parameter. Each cast here unboxes, which needs the exact boxed type, so reading a
            // bool or DateTime slot as double throws InvalidCastException instead of producing a
            // wrong number.
            dPesoVolOriOut = ((double)(results[1]));
            // Indices 1 through 6 are six doubles in a row, so an index shifted by one among them
            // would not throw but would silently put one value into another out parameter.
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // Unboxing to DateTime, as at indices 7 and 9, throws NullReferenceException if the
            // slot is null; value-type slots never fall back to a default.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            // String slots use a reference cast, so a null element passes through as a null
            // string, unlike the numeric, date and bool slots.
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            // strGuidOut is read as a plain string; nothing here parses it or checks its format.
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            strCPDesOut = ((string)(results[17]));
            strCodPaisOut = ((string)(results[18]));
            // Index 19 is the last slot of this version's response; GrabaEnvio11 and GrabaEnvio12
            // keep indices 0 to 19 unchanged and only add slots after it.
            boEnvioAgrupadoOut = ((bool)(results[19]));
            // Out parameters write straight to the caller's variables, so if a cast above throws
            // part-way, the earlier ones have already been overwritten. The return value is read
            // last, after all of them have been assigned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts GrabaEnvio10 without blocking and without a user state, by forwarding every
        /// argument unchanged to the longer overload with null for userState; results then arrive
        /// only through the GrabaEnvio10Completed event.
        /// </summary>
        public void GrabaEnvio10Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru) {
            // All 59 arguments are positional and many share a type, so swapping two strings or
            // two doubles here still compiles; edits must be checked against the longer overload's
            // signature.
            this.GrabaEnvio10Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, null);
        }
        
        /// <summary>
        /// Event-based asynchronous form of GrabaEnvio10. It returns once the request is started,
        /// and server faults or transport errors reach the GrabaEnvio10Completed handler through
        /// Error instead of being thrown here. userState is passed through untouched and comes back
        /// as UserState in the completed arguments, so a handler can tell concurrent calls apart.
        /// </summary>
        public void GrabaEnvio10Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, object userState) {
            // The completion delegate is built on first use and stored in
            // GrabaEnvio10OperationCompleted, so later calls on this instance reuse the same
            // delegate instead of creating one per request.
            if ((this.GrabaEnvio10OperationCompleted == null)) {
                // SendOrPostCallback is the delegate type InvokeAsync takes for completion. It
                // wraps the private handler below, which receives the framework's completion
                // arguments typed as object.
                this.GrabaEnvio10OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio10OperationCompleted);
            }
            // InvokeAsync serializes the array in the same positional way as Invoke. When the call
            // finishes, it calls the delegate through the synchronization context that was current
            // when this method ran, so a call started on a UI thread completes on that thread. The
            // delegate and userState follow the array as its second and third arguments.
            this.InvokeAsync("GrabaEnvio10", new object[] {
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
                        strConcAgru}, this.GrabaEnvio10OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous GrabaEnvio10 call finishes. If nothing is subscribed to
        /// GrabaEnvio10Completed, the outcome, errors included, is dropped and nothing else
        /// happens.
        /// </summary>
        private void OnGrabaEnvio10OperationCompleted(object arg) {
            // A null event field means no handler is attached; testing it first avoids invoking a
            // null delegate, which would throw NullReferenceException.
            if ((this.GrabaEnvio10Completed != null)) {
                // The callback parameter is typed as object, so the framework's
                // InvokeCompletedEventArgs is recovered by a cast. The cast holds because this
                // handler is reached only through the delegate handed to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into
                // GrabaEnvio10CompletedEventArgs, and the event is raised with this proxy as
                // sender, so a handler can reach the proxy's header member and settings through
                // sender.
                this.GrabaEnvio10Completed(this, new GrabaEnvio10CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same contract as GrabaEnvio10, with one more input, strCargosAduaneros, sent after
        /// strConcAgru. It adds two outputs, strCargosAduanerosOut and dtFechaOut, at response
        /// indices 20 and 21. The SOAPAction and wrapper element names carry the 11 suffix and must
        /// agree with the operation the server exposes under that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio11", RequestElementName="WebServService___GrabaEnvio11", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio11Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio11(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut) {
            // The request array has 60 entries: the first 59 in the same order as GrabaEnvio10,
            // with strCargosAduaneros last. Adding it at the end keeps the shared part aligned
            // with the earlier version.
            object[] results = this.Invoke("GrabaEnvio11", new object[] {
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
                        strCargosAduaneros});
            // Indices 1 to 19 unpack exactly as in GrabaEnvio10, and only indices 20 and 21 are
            // new, so this response has 22 entries counting the return value at index 0.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // dtFecEntrOut at index 7 and dtFecHoraAltaOut at index 9 are the same two DateTime
            // outputs as in GrabaEnvio10, separate from the new dtFechaOut at index 21.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            strCPDesOut = ((string)(results[17]));
            strCodPaisOut = ((string)(results[18]));
            // boEnvioAgrupadoOut at index 19 was the final slot in GrabaEnvio10; the two reads
            // after it are what this version adds.
            boEnvioAgrupadoOut = ((bool)(results[19]));
            // strCargosAduanerosOut uses a reference cast and may come back null. dtFechaOut on
            // the next line unboxes a DateTime and throws if its slot is null or holds another
            // type.
            strCargosAduanerosOut = ((string)(results[20]));
            dtFechaOut = ((System.DateTime)(results[21]));
            // As in GrabaEnvio10, index 0 is read only after all 21 out parameters are assigned; a
            // throw from any earlier cast means no value is returned.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload of GrabaEnvio11Async that supplies a null user state and adds no behaviour of
        /// its own.
        /// </summary>
        public void GrabaEnvio11Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros) {
            // strConcAgru and strCargosAduaneros are neighbouring string parameters, so passing
            // them in swapped order still compiles; the argument list here has to follow the
            // longer overload exactly, ending with null for userState.
            this.GrabaEnvio11Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, null);
        }
        
        /// <summary>
        /// Starts GrabaEnvio11 asynchronously with a caller-supplied userState, which comes back as
        /// UserState in GrabaEnvio11CompletedEventArgs. Server faults and transport errors reach
        /// the handler through the Error value instead of being thrown from this call.
        /// </summary>
        public void GrabaEnvio11Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, object userState) {
            // Each version keeps its own delegate field, so GrabaEnvio11 completions are routed
            // only to OnGrabaEnvio11OperationCompleted and never to another version's handler.
            if ((this.GrabaEnvio11OperationCompleted == null)) {
                this.GrabaEnvio11OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio11OperationCompleted);
            }
            // This 60-element array must keep the same order as the one in the blocking
            // GrabaEnvio11, since both name the same operation and are serialized against the same
            // parameter metadata.
            this.InvokeAsync("GrabaEnvio11", new object[] {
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
                        strCargosAduaneros}, this.GrabaEnvio11OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GrabaEnvio11. As with GrabaEnvio10, it raises nothing when
        /// GrabaEnvio11Completed has no subscribers, so the outcome of a call started without a
        /// handler is discarded.
        /// </summary>
        private void OnGrabaEnvio11OperationCompleted(object arg) {
            if ((this.GrabaEnvio11Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error are forwarded unchanged, so a handler should check both
                // before reading results from GrabaEnvio11CompletedEventArgs.
                this.GrabaEnvio11Completed(this, new GrabaEnvio11CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Third of the three versions: it sends strCodDirAgrupDes after strCargosAduaneros, 61
        /// inputs in all, and adds strCodDirAgrupDesOut at response index 22, after the two outputs
        /// GrabaEnvio11 introduced. SOAPAction, wrapper names, namespaces, literal use and the
        /// InOut ROClientIDHeaderValue header follow the same pattern with the 12 suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio12", RequestElementName="WebServService___GrabaEnvio12", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio12Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio12(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut) {
            // Applying the positional rule: strConcAgru is the 59th entry of this array,
            // strCargosAduaneros the 60th and strCodDirAgrupDes the 61st, matching their places in
            // the parameter list. They are serialized as child elements of
            // WebServService___GrabaEnvio12 in that order.
            object[] results = this.Invoke("GrabaEnvio12", new object[] {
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
                        strCodDirAgrupDes});
            // The response array has 23 entries: index 0 is strAlbaranOut, indices 1 to 21 match
            // GrabaEnvio11, and index 22 is strCodDirAgrupDesOut.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            dtFecEntrOut = ((System.DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            strCPDesOut = ((string)(results[17]));
            strCodPaisOut = ((string)(results[18]));
            boEnvioAgrupadoOut = ((bool)(results[19]));
            strCargosAduanerosOut = ((string)(results[20]));
            dtFechaOut = ((System.DateTime)(results[21]));
            // strCodDirAgrupDesOut is the only output specific to this version and the last slot
            // read before the return value.
            strCodDirAgrupDesOut = ((string)(results[22]));
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Overload of GrabaEnvio12Async that passes null as userState after strCodDirAgrupDes.
        /// </summary>
        public void GrabaEnvio12Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes) {
            // With a null user state, UserState in GrabaEnvio12CompletedEventArgs is null, so
            // handlers for several concurrent calls started here cannot tell them apart by it.
            this.GrabaEnvio12Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, null);
        }
        
        /// <summary>
        /// Starts GrabaEnvio12 and returns at once; the outcome arrives through
        /// GrabaEnvio12Completed, with userState passed back as UserState.
        /// </summary>
        public void GrabaEnvio12Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, object userState) {
            if ((this.GrabaEnvio12OperationCompleted == null)) {
                // The handler bound here is OnGrabaEnvio12OperationCompleted; binding another
                // version's handler would raise the wrong event with a differently sized results
                // array.
                this.GrabaEnvio12OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio12OperationCompleted);
            }
            // Same 61-element order as the blocking GrabaEnvio12, followed by the cached delegate
            // and the caller's userState.
            this.InvokeAsync("GrabaEnvio12", new object[] {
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
                        strCodDirAgrupDes}, this.GrabaEnvio12OperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for GrabaEnvio12 completions, reached only through the delegate created in
        /// GrabaEnvio12Async.
        /// </summary>
        private void OnGrabaEnvio12OperationCompleted(object arg) {
            if ((this.GrabaEnvio12Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed to
                // GrabaEnvio12CompletedEventArgs in the same constructor order that all three
                // handlers in this class use.
                this.GrabaEnvio12Completed(this, new GrabaEnvio12CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
