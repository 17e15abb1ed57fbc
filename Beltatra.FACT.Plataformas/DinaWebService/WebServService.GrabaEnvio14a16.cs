#pragma warning disable 1591

namespace Beltatra.FACT.Plataformas.DinaWebService {
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the GrabaEnvio13 asynchronous call. It receives the framework's
        /// InvokeCompletedEventArgs typed as object, because a SendOrPostCallback carries only an
        /// object, and turns it into GrabaEnvio13CompletedEventArgs for subscribers.
        /// </summary>
        private void OnGrabaEnvio13OperationCompleted(object arg) {
            // When nothing is subscribed to GrabaEnvio13Completed, the outcome is dropped here,
            // including any Error recorded for the call. A caller that needs the result or the
            // failure must attach a handler before the callback runs.
            if ((this.GrabaEnvio13Completed != null)) {
                // The cast holds because the base class's InvokeAsync hands an
                // InvokeCompletedEventArgs to the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. UserState is
                // the object the caller passed to the Async overload, or null from the shorter
                // overload, and lets one handler tell several pending calls apart.
                this.GrabaEnvio13Completed(this, new GrabaEnvio13CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio14", RequestElementName="WebServService___GrabaEnvio14", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio14Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio14(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut, out int intBultosAnteriorOut, out int intBultosPosteriorOut) {
            // Invoke sends the request and blocks until the response arrives or the call fails.
            // The attributes above fix the wire format: with Wrapped and Literal, each array entry
            // becomes a child element of WebServService___GrabaEnvio14 in the tempuri.org
            // namespace, named after its parameter. The array must therefore list the 62 inputs in
            // exactly the signature's order, and renaming a parameter changes the element the
            // service receives. The InOut header ROClientIDHeaderValue is sent from that member
            // and replaced by the value in the response. A SOAP fault or transport error surfaces
            // as an exception here, before any out parameter is set.
            object[] results = this.Invoke("GrabaEnvio14", new object[] {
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
            // The response array holds the return value at index 0, then the out parameters in
            // signature order: 25 entries for this operation. So index n is the n-th out
            // parameter, and each cast unboxes to the exact type that parameter declares.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // DateTime values arrive already deserialized from the XML response. No parsing
            // happens here; the cast only unboxes.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            // A bool unboxes only from a boxed bool. The response element for boTecleDesOut is
            // deserialized to that type because the signature declares it bool.
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            // strGuidOut comes back as a plain string; nothing here parses or checks its format.
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            strCPDesOut = ((string)(results[17]));
            strCodPaisOut = ((string)(results[18]));
            boEnvioAgrupadoOut = ((bool)(results[19]));
            strCargosAduanerosOut = ((string)(results[20]));
            dtFechaOut = ((System.DateTime)(results[21]));
            strCodDirAgrupDesOut = ((string)(results[22]));
            // Indexes 23 and 24 are the two int out parameters, the last of this operation's 24
            // out values.
            intBultosAnteriorOut = ((int)(results[23]));
            intBultosPosteriorOut = ((int)(results[24]));
            // Index 0 holds the return value, read from the strAlbaranOut response element named
            // by the return attribute. It is returned only after all out parameters are set, since
            // C# requires every out parameter to be assigned before a normal return.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio14Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia) {
            // Forwards every input unchanged and passes null as the user state. The
            // GrabaEnvio14Completed handler then sees null in UserState and cannot tell this call
            // from another started the same way.
            this.GrabaEnvio14Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, boSeguroFranquicia, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio14Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, object userState) {
            // The callback delegate is created on the first asynchronous call and kept in the
            // GrabaEnvio14OperationCompleted field. Later calls reuse that one instance instead of
            // allocating a new delegate each time.
            if ((this.GrabaEnvio14OperationCompleted == null)) {
                // The delegate is bound to this instance, so the callback raises
                // GrabaEnvio14Completed on the same proxy object that started the call.
                this.GrabaEnvio14OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio14OperationCompleted);
            }
            // InvokeAsync returns at once, sending the same 62-value array as the synchronous
            // path. When the response or an error arrives, the base class calls the cached
            // callback with an InvokeCompletedEventArgs carrying the result array and userState.
            // No out values are produced here; they reach the caller only through the Completed
            // event's arguments.
            this.InvokeAsync("GrabaEnvio14", new object[] {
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
                        boSeguroFranquicia}, this.GrabaEnvio14OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GrabaEnvio14Async, stored in GrabaEnvio14OperationCompleted by
        /// that method. It converts the framework's completion data into
        /// GrabaEnvio14CompletedEventArgs.
        /// </summary>
        private void OnGrabaEnvio14OperationCompleted(object arg) {
            // With no subscriber, the result array and any error are discarded without notice.
            if ((this.GrabaEnvio14Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed as is, in the layout the synchronous
                // GrabaEnvio14 reads: index 0 is the returned string, then the 24 out values.
                this.GrabaEnvio14Completed(this, new GrabaEnvio14CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio15", RequestElementName="WebServService___GrabaEnvio15", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio15Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio15(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut, out int intBultosAnteriorOut, out int intBultosPosteriorOut, out string strCodMayOut, out string strCodErrorMayOut, out string strDesErrorMayOut, out string strCodAgeDesMayOut, out string strDesAgeDesMayOut, out string strExpMayOut) {
            // Same request as GrabaEnvio14, with identical inputs in identical order. Only the
            // SOAP action and the wrapper element names change to GrabaEnvio15, and the response
            // carries more values. The ROClientIDHeaderValue header again travels both ways, so
            // the member holding it is overwritten by each successful call.
            object[] results = this.Invoke("GrabaEnvio15", new object[] {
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
            // Indexes 1 to 24 match GrabaEnvio14 exactly, so reads written for that operation
            // carry over unchanged; this response has 31 entries in all.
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
            strCodDirAgrupDesOut = ((string)(results[22]));
            intBultosAnteriorOut = ((int)(results[23]));
            intBultosPosteriorOut = ((int)(results[24]));
            // Indexes 25 to 30 are the six string values this operation adds after
            // intBultosPosteriorOut. Being strings, a null among them passes through the cast as
            // null instead of failing as an unboxing to double or bool would.
            strCodMayOut = ((string)(results[25]));
            strCodErrorMayOut = ((string)(results[26]));
            strDesErrorMayOut = ((string)(results[27]));
            strCodAgeDesMayOut = ((string)(results[28]));
            strDesAgeDesMayOut = ((string)(results[29]));
            strExpMayOut = ((string)(results[30]));
            // As in GrabaEnvio14, index 0 carries the strAlbaranOut return element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio15Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia) {
            // Passes null as the user state to the overload that takes one, the same pattern
            // GrabaEnvio14Async uses.
            this.GrabaEnvio15Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, boSeguroFranquicia, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio15Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, object userState) {
            // Each operation caches its own delegate, so completions of GrabaEnvio15 reach
            // OnGrabaEnvio15OperationCompleted and never the GrabaEnvio14 handler.
            if ((this.GrabaEnvio15OperationCompleted == null)) {
                this.GrabaEnvio15OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio15OperationCompleted);
            }
            // Asynchronous form of GrabaEnvio15: the same 62 inputs are posted and the call
            // returns immediately. The 31-entry result array later reaches subscribers only
            // through GrabaEnvio15Completed, and userState is attached so the handler can match it
            // to this call.
            this.InvokeAsync("GrabaEnvio15", new object[] {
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
                        boSeguroFranquicia}, this.GrabaEnvio15OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when GrabaEnvio15Async finishes and raises GrabaEnvio15Completed with the outcome.
        /// </summary>
        private void OnGrabaEnvio15OperationCompleted(object arg) {
            // As with the other operations, an unsubscribed event means the outcome, errors
            // included, is lost.
            if ((this.GrabaEnvio15Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error come from the framework's AsyncCompletedEventArgs base. A
                // handler should check both before relying on the Results array passed along here.
                this.GrabaEnvio15Completed(this, new GrabaEnvio15CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio16", RequestElementName="WebServService___GrabaEnvio16", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio16Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio16(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut, out int intBultosAnteriorOut, out int intBultosPosteriorOut, out string strCodMayOut, out string strCodTipoServOut, out string strCodErrorMayOut, out string strDesErrorMayOut, out string strCodAgeDesMayOut, out string strDesAgeDesMayOut, out string strExpMayOut) {
            // Third variant with the same 62 inputs and the same InOut header. The SOAP action and
            // wrapper element names use GrabaEnvio16, and the response grows to 32 entries.
            object[] results = this.Invoke("GrabaEnvio16", new object[] {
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
            // Indexes 1 to 24 are laid out exactly as in GrabaEnvio14 and GrabaEnvio15.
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
            strCodDirAgrupDesOut = ((string)(results[22]));
            intBultosAnteriorOut = ((int)(results[23]));
            intBultosPosteriorOut = ((int)(results[24]));
            // Index 25 still holds strCodMayOut, as in GrabaEnvio15.
            strCodMayOut = ((string)(results[25]));
            // Index 26 is strCodTipoServOut, new in this operation, placed between strCodMayOut
            // and the error fields, so every later field sits one index higher than in
            // GrabaEnvio15. For example, strCodErrorMayOut is results[26] there but results[27]
            // here. Copying the GrabaEnvio15 reads would put the strCodTipoServOut value into
            // strCodErrorMayOut and leave strExpMayOut reading the wrong slot.
            strCodTipoServOut = ((string)(results[26]));
            strCodErrorMayOut = ((string)(results[27]));
            strDesErrorMayOut = ((string)(results[28]));
            strCodAgeDesMayOut = ((string)(results[29]));
            strDesAgeDesMayOut = ((string)(results[30]));
            // results[31] is the last of the 32 entries: the final out parameter, strExpMayOut.
            strExpMayOut = ((string)(results[31]));
            // Index 0 again carries the strAlbaranOut return element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio16Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia) {
            // Passes null as the user state to the overload that takes one, so a
            // GrabaEnvio16Completed handler sees null in UserState for calls started this way.
            this.GrabaEnvio16Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, boSeguroFranquicia, null);
        }
    }
}

#pragma warning restore 1591
