/*
 * Calls a remote SOAP service through several versions of one operation family, each taking a long
 * positional list of strings, numbers, flags and dates. Each synchronous method packs its inputs,
 * in declaration order, into one object array for Invoke and then unpacks the reply array by
 * position: element 0 is the return value and each later element fills one out parameter. Each
 * asynchronous method creates its completion delegate on first use, passes the same array to
 * InvokeAsync and, once the call ends, raises a typed completion event through its handler. Later
 * versions extend both lists only by appending, so existing positions keep their meaning.
 */
namespace Beltatra.FACT.Plataformas.TipsaWebService {
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts version 15 of the operation without blocking the caller. Nothing is returned
        /// here: the return value and out values come back later in the Results array carried by
        /// the GrabaEnvio15Completed event, in the same positional order a synchronous call would
        /// use. userState is handed back unchanged in that event, so a caller running several calls
        /// at once can tell which one finished.
        /// </summary>
        public void GrabaEnvio15Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, string strContenido, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field. Later
            // calls reuse the same instance instead of allocating a new callback each time.
            if ((this.GrabaEnvio15OperationCompleted == null)) {
                // The callback only converts the completion argument and raises the event;
                // InvokeAsync decides when and on which context it runs.
                this.GrabaEnvio15OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio15OperationCompleted);
            }
            // InvokeAsync looks up the SOAP settings by this operation name string, so renaming it
            // breaks the lookup. The array order must match the service's declared parameter order
            // exactly. The array holds 63 values, ending with strContenido; swapping two entries
            // of the same type would still compile and serialize but send values to the wrong
            // fields.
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
                        boSeguroFranquicia,
                        strContenido}, this.GrabaEnvio15OperationCompleted, userState);
        }

        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by InvokeAsync and forwards it as a
        /// GrabaEnvio15Completed event.
        /// </summary>
        private void OnGrabaEnvio15OperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped here, including any Error and the
            // cancelled flag, and the caller is never told the call ended.
            if ((this.GrabaEnvio15Completed != null)) {
                // The cast holds because InvokeAsync always passes this type to the callback it
                // was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed event
                // arguments unchanged, so the handler sees the same positional Results array a
                // synchronous call would unpack.
                this.GrabaEnvio15Completed(this, new GrabaEnvio15CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return value is read from the reply element named strAlbaranOut rather than from a
        /// default name. The SoapHeader attribute sends the ROClientIDHeaderValue header with the
        /// request and, being InOut, also reads it back from the response. Wrapped, literal
        /// document style means the parameters become child elements of the named request element,
        /// in declaration order.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio16", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaEnvio16Response", RequestElementName="WebServService___GrabaEnvio16", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public string GrabaEnvio16(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, string strContenido, string strCodPuntoRec, string strCodDevolucion, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut, out int intBultosAnteriorOut, out int intBultosPosteriorOut, out string strContenidoOut, out string strCodPuntoRecOut) {
            // Blocks until the reply arrives; transport errors and SOAP faults surface as
            // exceptions from Invoke, so no out parameter is assigned in that case. The array
            // holds 65 values: the 63 of version 15 plus strCodPuntoRec and strCodDevolucion at
            // the end.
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
                        boSeguroFranquicia,
                        strContenido,
                        strCodPuntoRec,
                        strCodDevolucion});
            // Invoke returns the return value at index 0 and the out values from index 1 in
            // declaration order. Here that is 27 elements, index 0 to 26. Each cast unboxes or
            // converts by exact type; an element holding another type throws InvalidCastException.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // Dates come back as boxed DateTime values, so they are unboxed with a direct cast
            // rather than parsed from text.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            // Boolean results are unboxed the same way as numbers; the order of these assignments
            // does not matter because each reads a fixed index.
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            // Returned as a string, not a Guid, so its format is passed through without any check
            // in this method.
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            strCPDesOut = ((string)(results[17]));
            strCodPaisOut = ((string)(results[18]));
            boEnvioAgrupadoOut = ((bool)(results[19]));
            strCargosAduanerosOut = ((string)(results[20]));
            dtFechaOut = ((System.DateTime)(results[21]));
            strCodDirAgrupDesOut = ((string)(results[22]));
            // The two integer counts are the first results added after version 15's set of
            // outputs, at indexes 23 and 24.
            intBultosAnteriorOut = ((int)(results[23]));
            intBultosPosteriorOut = ((int)(results[24]));
            strContenidoOut = ((string)(results[25]));
            // Index 26 is the last element for version 16; reading a higher index would throw
            // IndexOutOfRangeException.
            strCodPuntoRecOut = ((string)(results[26]));
            // The return value is read last but comes from index 0, the element mapped to
            // strAlbaranOut by the return attribute.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that starts version 16 with no user state.
        /// </summary>
        public void GrabaEnvio16Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, string strContenido, string strCodPuntoRec, string strCodDevolucion) {
            // Passing null as userState means the completion event carries null, so a caller with
            // several calls in flight cannot tell them apart through this overload.
            this.GrabaEnvio16Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, boSeguroFranquicia, strContenido, strCodPuntoRec, strCodDevolucion, null);
        }

        /// <summary>
        /// Full asynchronous form of version 16. It takes the same 65 inputs as the synchronous
        /// method plus userState; the out values are not parameters here and arrive in the
        /// completion event's Results array instead.
        /// </summary>
        public void GrabaEnvio16Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, string strContenido, string strCodPuntoRec, string strCodDevolucion, object userState) {
            // The delegate is created once per client instance on first use and reused for every
            // later version 16 call.
            if ((this.GrabaEnvio16OperationCompleted == null)) {
                this.GrabaEnvio16OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio16OperationCompleted);
            }
            // The argument array must stay identical in order and length to the one in the
            // synchronous GrabaEnvio16, since both travel to the same remote operation and are
            // matched to its parameters by position.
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
                        boSeguroFranquicia,
                        strContenido,
                        strCodPuntoRec,
                        strCodDevolucion}, this.GrabaEnvio16OperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for version 16, run when InvokeAsync finishes, whether it succeeds,
        /// fails or is cancelled.
        /// </summary>
        private void OnGrabaEnvio16OperationCompleted(object arg) {
            // Without a subscriber the finished call's results and any error are silently
            // discarded.
            if ((this.GrabaEnvio16Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The positional Results array goes to the typed event arguments untouched, so
                // index 0 is still the string return value and indexes 1 to 26 the out values in
                // version 16's order.
                this.GrabaEnvio16Completed(this, new GrabaEnvio16CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same reply mapping and InOut header as version 16; only the operation name, action and
        /// element names differ, so the request goes to a separate remote operation.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio17", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaEnvio17Response", RequestElementName="WebServService___GrabaEnvio17", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        public string GrabaEnvio17(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, string strContenido, string strCodPuntoRec, string strCodDevolucion, string strRefAgrupaFact, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut, out int intBultosAnteriorOut, out int intBultosPosteriorOut, out string strContenidoOut, out string strCodPuntoRecOut, out string strRefAgrupaFactOut) {
            // Sends 66 values: version 16's 65 plus strRefAgrupaFact appended last. Because the
            // new value is only added at the end, every earlier position has the same meaning as
            // in versions 15 and 16.
            object[] results = this.Invoke("GrabaEnvio17", new object[] {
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
                        boSeguroFranquicia,
                        strContenido,
                        strCodPuntoRec,
                        strCodDevolucion,
                        strRefAgrupaFact});
            // Indexes 1 to 26 are unpacked exactly as in version 16; a reply from this operation
            // is expected to hold 28 elements, index 0 to 27.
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
            // Integer counts are unboxed directly; a reply element of another numeric type, such
            // as a boxed long, would throw rather than convert.
            intBultosAnteriorOut = ((int)(results[23]));
            intBultosPosteriorOut = ((int)(results[24]));
            strContenidoOut = ((string)(results[25]));
            strCodPuntoRecOut = ((string)(results[26]));
            // Index 27 is the only output added in this version, returning strRefAgrupaFact. A
            // reply one element short would make this line throw IndexOutOfRangeException after
            // the earlier out values were already assigned.
            strRefAgrupaFactOut = ((string)(results[27]));
            // Index 0 holds the string return value, read from the strAlbaranOut element as the
            // return attribute declares.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that starts version 17 with a null userState.
        /// </summary>
        public void GrabaEnvio17Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, string strContenido, string strCodPuntoRec, string strCodDevolucion, string strRefAgrupaFact) {
            this.GrabaEnvio17Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, boSeguroFranquicia, strContenido, strCodPuntoRec, strCodDevolucion, strRefAgrupaFact, null);
        }

        /// <summary>
        /// Full asynchronous form of version 17. It takes the same 66 inputs as the synchronous
        /// method plus userState, which comes back unchanged in the completion event.
        /// </summary>
        public void GrabaEnvio17Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, string strContenido, string strCodPuntoRec, string strCodDevolucion, string strRefAgrupaFact, object userState) {
            // Lazily created and cached like the other versions' delegates; each version keeps its
            // own delegate so each completion raises the matching event.
            if ((this.GrabaEnvio17OperationCompleted == null)) {
                this.GrabaEnvio17OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio17OperationCompleted);
            }
            // Must match the synchronous GrabaEnvio17 array entry for entry, with strRefAgrupaFact
            // last, because the remote operation binds arguments by position.
            this.InvokeAsync("GrabaEnvio17", new object[] {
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
                        boSeguroFranquicia,
                        strContenido,
                        strCodPuntoRec,
                        strCodDevolucion,
                        strRefAgrupaFact}, this.GrabaEnvio17OperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for version 17; it raises GrabaEnvio17Completed only when a handler
        /// is attached.
        /// </summary>
        private void OnGrabaEnvio17OperationCompleted(object arg) {
            if ((this.GrabaEnvio17Completed != null)) {
                // The cast is valid because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GrabaEnvio17Completed(this, new GrabaEnvio17CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A separate operation with its own action and element names but the same strAlbaranOut
        /// return mapping and InOut ROClientIDHeaderValue header. The order of the attributes on
        /// the method has no effect on the request produced.
        /// </summary>
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvioPendiente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaEnvioPendienteResponse", RequestElementName="WebServService___GrabaEnvioPendiente", Use=System.Web.Services.Description.SoapBindingUse.Literal)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        public string GrabaEnvioPendiente(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, double dValorFactInt, bool boInsert, string strAlbaran, string strCargosAduaneros, bool boSeguroFranquicia, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut) {
            // Sends 58 values, fewer than version 15's 63: strCodTipoServ, strCodPais,
            // strConcAgru, strCodDirAgrupDes and strContenido are absent. Positions therefore
            // differ from the numbered versions after strCodAgeDes; for example strCodCli is the
            // fifth element here but the sixth in GrabaEnvio15, so arrays from one method cannot
            // be reused for the other.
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
            // The reply has 23 elements, index 0 to 22; its out values share the first 22
            // positions and meanings with versions 16 and 17.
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
            // Both dtFechaOut and dtFecEntrOut are unboxed from separate indexes, 21 and 7, so
            // mixing them up would still compile and run.
            dtFechaOut = ((System.DateTime)(results[21]));
            strCodDirAgrupDesOut = ((string)(results[22]));
            // Index 22 was the last out value; this reply has no bultos counts, strContenidoOut or
            // strCodPuntoRecOut, unlike versions 16 and 17.
            return ((string)(results[0]));
        }
    }
}
