/*
 * Client-side SOAP calls for three remote operations, GrabaEnvio7, GrabaEnvio8 and GrabaRecogida,
 * each offered in a blocking form and an event-based asynchronous form on a SoapHttpClientProtocol
 * subclass. The blocking forms pack every input argument, in declaration order, into an object
 * array for Invoke. They then unpack the returned array: index 0 becomes the method's return
 * value, and the later indices are cast into the out parameters in order. The asynchronous forms
 * send the same array through InvokeAsync with a lazily created SendOrPostCallback field, which
 * routes completion to a private handler that raises the matching Completed event. All three
 * operations send and receive the SOAP header held in ROClientIDHeaderValue, and GrabaEnvio8 takes
 * GrabaEnvio7's inputs plus two trailing booleans while returning the same outputs.
 */
namespace Beltatra.FACT.Plataformas.EnvMasivoWebService
{
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio7", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaEnvio7Response", RequestElementName="WebServService___GrabaEnvio7")]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio7(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeOriOut, out string strCodAgeDesOut, out string strCodProOriOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            // Invoke finds this method's SOAP metadata by the name "GrabaEnvio7" and serializes
            // the array by position. The 61 elements must therefore keep the same order and count
            // as the method's non-out parameters. Swapping two entries of the same type, such as
            // strCodAgeOri and strCodAgeDes, still compiles but sends each value under the other's
            // element name. Because the header attribute is InOut, the current
            // ROClientIDHeaderValue goes out with the request and can be replaced from the
            // response. The call blocks until the reply arrives, and a SOAP fault or transport
            // error is thrown from here before any out parameter is set.
            object[] results = this.Invoke("GrabaEnvio7", new object[] {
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
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5});
            // The response array holds the return value at index 0, then the 18 out values at
            // indices 1 to 18 in the order the out parameters are declared, so 19 slots are read
            // here. Each cast is a direct cast. A null string slot just yields null. A null or
            // differently typed value slot throws during unboxing, and any out parameters not yet
            // assigned never reach the caller.
            strCodTipoServOut = ((string)(results[1]));
            // Indices 2 to 5 go into the four Volpes doubles in the order weight, height, width,
            // length as named. The client applies no rounding or unit change, so each value is
            // exactly what the serializer produced.
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            // The DateTime comes straight from the XML serializer, and its Kind depends on how the
            // response wrote the time. Nothing here converts it to local or universal time, so the
            // caller must do that before comparing it with DateTime.Now.
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            // Index 8 is the second DateTime in the layout. Index 6 is dtFecEntrOut and index 8 is
            // dtFecHoraAltaOut, with the string strTipoEnvOut between them at index 7.
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            // A bool slot is unboxed directly. If the response leaves it null, this line throws
            // NullReferenceException instead of defaulting to false.
            boTecleDesOut = ((bool)(results[10]));
            // Indices 11 to 14 are four strings in the order agency origin, agency destination,
            // province origin, province destination as named. This pairing differs from
            // GrabaRecogida's layout, which alternates agency and province per side.
            strCodAgeOriOut = ((string)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProOriOut = ((string)(results[13]));
            strCodProDesOut = ((string)(results[14]));
            // dPorteDebOut is a plain double from index 15. The client does not check its sign or
            // range.
            dPorteDebOut = ((double)(results[15]));
            strCodPaisOut = ((string)(results[16]));
            // boRetornoOut is read from the response and is separate from the boRetorno input. The
            // input value is never copied here, so the caller sees whatever the reply holds, even
            // if it differs from what was sent.
            boRetornoOut = ((bool)(results[17]));
            // The last out slot is returned as a string and is not parsed into a Guid, so no
            // format is checked on the client.
            strGuidOut = ((string)(results[18]));
            // The return value is taken last, after every out parameter is set, so a cast failure
            // above means no value is returned. On the wire this value is the element
            // strAlbaranOut, as the return attribute names it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio7Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5) {
            // This convenience overload forwards every argument unchanged and adds a null
            // userState. A GrabaEnvio7Completed handler then reads null from UserState and cannot
            // use it to tell overlapping calls apart, so callers that start several requests at
            // once should use the overload that takes a state object.
            this.GrabaEnvio7Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, strCodPais, strDesMoviles, strDesDirEmails, strFranjaHoraria, dtHoraEnvIni, dtHoraEnvFin, boInsert, strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio7Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, object userState) {
            // The completion delegate is created on the first asynchronous GrabaEnvio7 call of
            // this instance and reused for every later one. Each new call therefore shares the
            // same callback and relies on userState to tell results apart.
            if ((this.GrabaEnvio7OperationCompleted == null)) {
                this.GrabaEnvio7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio7OperationCompleted);
            }
            // InvokeAsync returns as soon as the request starts. It sends the same positional
            // 61-element array as the blocking call. When the response, a fault or a cancellation
            // arrives, the base class posts the callback through the synchronization context
            // captured at this call. The Completed event therefore runs on the caller's context,
            // such as a UI thread, not on a network thread.
            this.InvokeAsync("GrabaEnvio7", new object[] {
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
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5}, this.GrabaEnvio7OperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the captured context when a GrabaEnvio7 asynchronous call ends, whether it
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OnGrabaEnvio7OperationCompleted(object arg) {
            // With no subscriber to GrabaEnvio7Completed, the result is discarded here, and any
            // Error from the call is never observed or thrown.
            if ((this.GrabaEnvio7Completed != null)) {
                // The base class passes an InvokeCompletedEventArgs to this callback. Its Results
                // array uses the same layout as the blocking call: return value at index 0, out
                // values after it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, Error, Cancelled flag and UserState are handed to
                // GrabaEnvio7CompletedEventArgs unchanged, with this proxy as sender. Any typed
                // access to the values happens in that event-args type, not here.
                this.GrabaEnvio7Completed(this, new GrabaEnvio7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio8", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaEnvio8Response", RequestElementName="WebServService___GrabaEnvio8")]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio8(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, bool boPagoDUAImp, bool boPagoImpDes, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeOriOut, out string strCodAgeDesOut, out string strCodProOriOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            // This matches the GrabaEnvio7 call except for the name "GrabaEnvio8" and two extra
            // elements. boPagoDUAImp and boPagoImpDes are appended after boCampo5 as elements 62
            // and 63, at array indices 61 and 62, so the array holds 63 entries. Inserting the new
            // flags anywhere else would shift every later value onto the wrong element. The header
            // is still sent and read back in both directions.
            object[] results = this.Invoke("GrabaEnvio8", new object[] {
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
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5,
                        boPagoDUAImp,
                        boPagoImpDes});
            // The output layout is the same as GrabaEnvio7's: 19 slots, the return value at index
            // 0 and the same 18 outs at indices 1 to 18. Code that reads either result can share
            // one index mapping.
            strCodTipoServOut = ((string)(results[1]));
            // The four Volpes doubles at indices 2 to 5 are copied without change. A null slot
            // throws on unboxing just as it does for GrabaEnvio7.
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            // dtFecEntrOut at index 6 keeps whatever Kind the serializer gave it. No time zone
            // conversion is done on the client.
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            // dtFecHoraAltaOut sits at index 8, after the string at index 7. Moving any assignment
            // by one index would produce an InvalidCastException, because the neighbouring slots
            // hold different types.
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            // A bool at index 10 is unboxed directly. A missing value throws instead of becoming
            // false.
            boTecleDesOut = ((bool)(results[10]));
            strCodAgeOriOut = ((string)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProOriOut = ((string)(results[13]));
            strCodProDesOut = ((string)(results[14]));
            // The double at index 15 sits between the string block at 11 to 14 and the string at
            // 16, so its index cannot be swapped with a neighbour without a cast error.
            dPorteDebOut = ((double)(results[15]));
            strCodPaisOut = ((string)(results[16]));
            // boRetornoOut comes only from the reply and does not echo the boRetorno argument.
            boRetornoOut = ((bool)(results[17]));
            // The final out slot stays a string and no Guid parsing is done here.
            strGuidOut = ((string)(results[18]));
            // The return value, sent as strAlbaranOut, is read after all out parameters are
            // assigned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio8Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, bool boPagoDUAImp, bool boPagoImpDes) {
            // This overload forwards all 63 inputs and a null userState. GrabaEnvio8Completed
            // handlers then get null from UserState for calls started this way.
            this.GrabaEnvio8Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, strCodPais, strDesMoviles, strDesDirEmails, strFranjaHoraria, dtHoraEnvIni, dtHoraEnvFin, boInsert, strCampo1, strCampo2, strCampo3, strCampo4, boCampo5, boPagoDUAImp, boPagoImpDes, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio8Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, string strCampo1, string strCampo2, string strCampo3, string strCampo4, bool boCampo5, bool boPagoDUAImp, bool boPagoImpDes, object userState) {
            // Created on the first GrabaEnvio8Async call on this instance and reused afterwards.
            // It is kept separate from the GrabaEnvio7 delegate, so each operation raises only its
            // own event.
            if ((this.GrabaEnvio8OperationCompleted == null)) {
                this.GrabaEnvio8OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio8OperationCompleted);
            }
            // The operation name must stay "GrabaEnvio8" so the 63-element array is serialized
            // against this method's parameter list. The call returns at once, and completion is
            // posted to the context captured here, then routed to OnGrabaEnvio8OperationCompleted.
            this.InvokeAsync("GrabaEnvio8", new object[] {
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
                        strRef,
                        strCodSalRuta,
                        dBaseImp,
                        dImpuesto,
                        boPorteDebCli,
                        strPersContacto,
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert,
                        strCampo1,
                        strCampo2,
                        strCampo3,
                        strCampo4,
                        boCampo5,
                        boPagoDUAImp,
                        boPagoImpDes}, this.GrabaEnvio8OperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the captured context when a GrabaEnvio8 asynchronous call finishes, whether
        /// it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGrabaEnvio8OperationCompleted(object arg) {
            // Without a subscriber the outcome is silently dropped, including any error carried by
            // the arguments.
            if ((this.GrabaEnvio8Completed != null)) {
                // The callback argument is the InvokeCompletedEventArgs built by the base class.
                // Its Results array uses the 19-slot layout of the blocking call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged into
                // GrabaEnvio8CompletedEventArgs, with this proxy as the sender.
                this.GrabaEnvio8Completed(this, new GrabaEnvio8CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaRecogida", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseElementName="WebServService___GrabaRecogidaResponse", RequestElementName="WebServService___GrabaRecogida")]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
        public string GrabaRecogida(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut) {
            // This sends 54 elements in positional order. The order differs from the GrabaEnvio
            // calls in two places: strTlfOri precedes strCodProOri, and dImpuesto precedes
            // dBaseImp. A value list copied from a GrabaEnvio call would therefore compile but
            // swap those pairs on the wire. The four DateTime inputs follow the order
            // dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde. The header goes
            // out with the request and can be updated from the reply.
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
                        boGestDes,
                        strCodPais});
            // The response has eight slots: the return value strCodOut at index 0 and seven out
            // values at indices 1 to 7. This layout is shorter than and different from the
            // GrabaEnvio layout.
            strTipoRecOut = ((string)(results[1]));
            // The DateTime at index 2 is copied as deserialized, and its Kind is not adjusted
            // here.
            dtFecHoraAltaOut = ((System.DateTime)(results[2]));
            // Indices 3 to 6 alternate agency and province per side, in the order origin agency,
            // origin province, destination agency, destination province. The GrabaEnvio layout
            // instead groups both agencies before both provinces.
            strCodAgeOriOut = ((string)(results[3]));
            strCodProOriOut = ((string)(results[4]));
            strCodAgeDesOut = ((string)(results[5]));
            strCodProDesOut = ((string)(results[6]));
            // fPorteDebOut is unboxed from index 7 as a double. If that slot held a boxed value of
            // another numeric type, the cast would throw InvalidCastException instead of
            // converting it.
            fPorteDebOut = ((double)(results[7]));
            // The return value, sent as strCodOut, is read only after all seven outs are assigned.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaRecogidaAsync(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais) {
            // This forwards all 54 inputs with a null userState, so GrabaRecogidaCompleted
            // handlers cannot use UserState to tell these calls apart.
            this.GrabaRecogidaAsync(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, strCodPais, null);
        }
        
        /// <remarks/>
        public void GrabaRecogidaAsync(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, string strCodPais, object userState) {
            // The completion delegate for GrabaRecogida is created on first use and reused for
            // every later asynchronous call on this instance.
            if ((this.GrabaRecogidaOperationCompleted == null)) {
                this.GrabaRecogidaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogidaOperationCompleted);
            }
            // InvokeAsync starts the request and returns at once, using the same 54-element order
            // as the blocking form, with the two swapped pairs relative to the GrabaEnvio calls.
            // Completion is posted to the context captured here.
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
                        boGestDes,
                        strCodPais}, this.GrabaRecogidaOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the captured context when an asynchronous GrabaRecogida call ends in any
        /// outcome.
        /// </summary>
        private void OnGrabaRecogidaOperationCompleted(object arg) {
            // If no handler is attached, the result and any error are discarded without notice.
            if ((this.GrabaRecogidaCompleted != null)) {
                // The base class supplies an InvokeCompletedEventArgs. Its Results array uses the
                // eight-slot GrabaRecogida layout, with the return value at index 0.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values pass through unchanged into GrabaRecogidaCompletedEventArgs,
                // with this proxy as the sender of the event.
                this.GrabaRecogidaCompleted(this, new GrabaRecogidaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
