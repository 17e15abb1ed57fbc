#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.DinaWebService {
    
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio11", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaEnvio11Response", RequestElementName="WebServService___GrabaEnvio11", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public string GrabaEnvio11(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut) {
            // Invoke finds this method's SOAP attributes by the name passed and serializes the
            // array in order against the method's in-parameters. The array must therefore list
            // them exactly as the signature declares them, 60 values here from strCodAgeCargo to
            // strCargosAduaneros. A missing, extra or swapped entry sends values under the wrong
            // elements. The ROClientIDHeaderValue header goes in both directions, so that member
            // is sent with the request and replaced from the response. The call blocks until the
            // reply arrives, and an error reply surfaces as an exception thrown here, before any
            // out parameter is set.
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
            // Invoke's result array holds the return value at index 0 and the out parameters from
            // index 1 in declaration order. With 21 outputs, the array runs from index 0 to 21.
            // Each cast on a double, bool or DateTime slot is an unboxing, so the slot must hold
            // exactly that type. A null in such a slot throws instead of giving zero or false.
            dPesoVolOriOut = ((double)(results[1]));
            // Indexes 1 to 6 are all doubles, and they line up one to one with the six double out
            // parameters declared first. Moving one of those out parameters in the signature
            // shifts every index after it.
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            // Each double slot is read by fixed position, not by element name. The order of these
            // assignments does not matter, but the index in each one does.
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // Index 7 is the first DateTime slot. Like the double slots it is unboxed, so the
            // response must supply a value here for the cast to succeed.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            // String slots are cast, not unboxed. A null slot therefore gives a null string rather
            // than an exception, so callers may see null as well as empty text.
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            // Doubles resume at index 10 after the DateTime at 9. Mixing types along the array is
            // why each index must keep the cast that matches its declared out type.
            dKmsManOut = ((double)(results[10]));
            // The first bool output, at index 11. Unboxing it needs a boxed bool, so neither a
            // string such as "true" nor null would pass this cast.
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            // This is read as a plain string, whatever format the server uses for it. No parsing
            // is done here, so any check on its shape is up to the caller.
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            strCPDesOut = ((string)(results[17]));
            strCodPaisOut = ((string)(results[18]));
            // The second bool output, at index 19. It follows the same unboxing rule as index 11.
            boEnvioAgrupadoOut = ((bool)(results[19]));
            strCargosAduanerosOut = ((string)(results[20]));
            // Index 21 is the last output for this version, the second DateTime after the one at
            // index 7.
            dtFechaOut = ((System.DateTime)(results[21]));
            // The return value sits at index 0 although it is read last. The return attribute
            // names its XML element strAlbaranOut, so the deserializer fills index 0 from that
            // element, not from one named after the method.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio11Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros) {
            // This overload passes null as userState. The completion event then carries a null
            // UserState, and a handler cannot tell apart calls started this way. Use the overload
            // with userState when several calls may be outstanding and results must be matched to
            // requests.
            this.GrabaEnvio11Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio11Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, object userState) {
            // The callback delegate is built only on the first asynchronous call and then kept in
            // GrabaEnvio11OperationCompleted. Later calls reuse that one delegate instead of
            // allocating a new one each time.
            if ((this.GrabaEnvio11OperationCompleted == null)) {
                // SendOrPostCallback takes a single object. This is why the completion handler
                // below declares an object parameter and casts it to the event-args type the base
                // class passes.
                this.GrabaEnvio11OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio11OperationCompleted);
            }
            // InvokeAsync returns at once. It uses the same positional array as the blocking call,
            // so the same ordering rule applies. When the reply or an error arrives, the base
            // class calls the cached callback with an InvokeCompletedEventArgs, through the
            // synchronization context captured when the call started. userState travels with it
            // unchanged, so the handler gets back whatever token the caller supplied.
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
        /// Runs as the completion callback for every GrabaEnvio11 asynchronous call. It unwraps the
        /// base class's arguments and passes them to subscribers of GrabaEnvio11Completed. An error
        /// or cancellation is not thrown here; it is only handed on through the event arguments.
        /// </summary>
        private void OnGrabaEnvio11OperationCompleted(object arg) {
            // When nothing is subscribed, the completed call's results, and any error it carries,
            // are dropped without notice. The check also keeps the code from invoking a null
            // event.
            if ((this.GrabaEnvio11Completed != null)) {
                // The cast relies on InvokeAsync always passing an InvokeCompletedEventArgs to the
                // callback it was given. Any other argument type would throw an invalid cast
                // exception here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is passed on as the base class produced it, with the return
                // value at index 0 and the outputs after it, as in the blocking call. Error,
                // Cancelled and UserState are copied across so the handler can check them before
                // reading results.
                this.GrabaEnvio11Completed(this, new GrabaEnvio11CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio12", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaEnvio12Response", RequestElementName="WebServService___GrabaEnvio12", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public string GrabaEnvio12(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut) {
            // This works like GrabaEnvio11 but sends 61 values, with strCodDirAgrupDes after
            // strCargosAduaneros. The SOAP action and the wrapper element names in the attributes
            // mark the request as a separate operation named GrabaEnvio12.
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
            // Indexes 1 to 21 follow exactly the same layout and types as GrabaEnvio11. Code that
            // handles both versions can share the mapping up to index 21.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // The DateTime at index 7 is unboxed as in version 11, so the same rule on null
            // applies.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            // The bool at index 11 keeps its position from version 11, since the outputs added in
            // this version all come after index 21.
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            strCPDesOut = ((string)(results[17]));
            strCodPaisOut = ((string)(results[18]));
            // The bool at index 19 is unchanged from version 11.
            boEnvioAgrupadoOut = ((bool)(results[19]));
            strCargosAduanerosOut = ((string)(results[20]));
            // Index 21 is the last slot shared with version 11.
            dtFechaOut = ((System.DateTime)(results[21]));
            // Index 22 is the only output added over GrabaEnvio11. The array thus holds 23
            // entries: the return value plus 22 outputs.
            strCodDirAgrupDesOut = ((string)(results[22]));
            // As in version 11, the strAlbaranOut element fills index 0 and becomes the return
            // value.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio12Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes) {
            // The null userState leaves the completion event unable to tell this call apart from
            // other calls started through this overload.
            this.GrabaEnvio12Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio12Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, object userState) {
            // The lazily created delegate is held in GrabaEnvio12OperationCompleted, apart from
            // the version-11 member. Completions of the two versions therefore never share a
            // callback.
            if ((this.GrabaEnvio12OperationCompleted == null)) {
                // The delegate wraps OnGrabaEnvio12OperationCompleted. It is created only once per
                // instance because of the null check above.
                this.GrabaEnvio12OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio12OperationCompleted);
            }
            // Sends the same 61 positional values as the blocking GrabaEnvio12. Adding a parameter
            // to one of these methods without adding it to the other would make the two calls send
            // different requests.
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
        /// Completion callback for GrabaEnvio12 asynchronous calls. It mirrors the version-11
        /// handler but raises GrabaEnvio12Completed, so subscribers of one version never see
        /// results of the other.
        /// </summary>
        private void OnGrabaEnvio12OperationCompleted(object arg) {
            // With no subscriber attached, the outcome is discarded, errors included.
            if ((this.GrabaEnvio12Completed != null)) {
                // The argument is always the InvokeCompletedEventArgs that the base class built
                // for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array carries 23 entries in the same index layout as the
                // blocking GrabaEnvio12. Error and Cancelled are passed on, not thrown.
                this.GrabaEnvio12Completed(this, new GrabaEnvio12CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio13", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaEnvio13Response", RequestElementName="WebServService___GrabaEnvio13", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public string GrabaEnvio13(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut) {
            // Sends 62 values: the bool boSeguroFranquicia is the last element, after
            // strCodDirAgrupDes. The XML serializer writes it as the text true or false. The
            // outputs stay the same 22 as in GrabaEnvio12.
            object[] results = this.Invoke("GrabaEnvio13", new object[] {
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
                        boSeguroFranquicia});
            // The output layout matches GrabaEnvio12 exactly, with indexes 1 to 22, so the added
            // input changes nothing on the reply side.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // Index 7 holds a DateTime, as in the earlier versions, and is unboxed under the same
            // rule.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            // The bool at index 11 keeps the position it has in versions 11 and 12.
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            strCPDesOut = ((string)(results[17]));
            strCodPaisOut = ((string)(results[18]));
            // The bool at index 19 keeps the position it has in versions 11 and 12.
            boEnvioAgrupadoOut = ((bool)(results[19]));
            strCargosAduanerosOut = ((string)(results[20]));
            // Index 21 holds the second DateTime output, at the same place as before.
            dtFechaOut = ((System.DateTime)(results[21]));
            // Index 22 is the last slot. It holds the output that version 12 introduced and
            // version 13 keeps.
            strCodDirAgrupDesOut = ((string)(results[22]));
            // Index 0 again holds the strAlbaranOut element, returned as this method's string
            // result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio13Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia) {
            // This overload again passes null for userState. Concurrent version-13 calls started
            // this way arrive at the completion handler with no token to tell them apart.
            this.GrabaEnvio13Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, boSeguroFranquicia, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio13Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, object userState) {
            // The delegate is created once and kept in GrabaEnvio13OperationCompleted, a member
            // separate from those of the other two versions.
            if ((this.GrabaEnvio13OperationCompleted == null)) {
                // The delegate wraps OnGrabaEnvio13OperationCompleted, which InvokeAsync will call
                // once the reply or an error arrives.
                this.GrabaEnvio13OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio13OperationCompleted);
            }
            // Sends the same 62 values as the blocking GrabaEnvio13 and returns without waiting.
            // The result comes back only through the cached callback, together with userState.
            this.InvokeAsync("GrabaEnvio13", new object[] {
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
                        boSeguroFranquicia}, this.GrabaEnvio13OperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591
