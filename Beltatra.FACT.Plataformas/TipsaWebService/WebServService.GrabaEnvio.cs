/*
 * Wraps three remote SOAP operations, GrabaEnvio, GrabaEnvio2 and GrabaEnvio3. Each sends a flat
 * record of origin and destination address fields, document and package counts, measurements,
 * amounts and flags, and gets back a string plus a fixed set of out values. Every operation comes
 * in two forms. One is a blocking call that unpacks the reply array into out parameters. The other
 * is an async pair that queues the request and later raises a completion event, carrying the raw
 * reply array through a per-operation callback delegate that is created on first use. Both forms
 * depend on two fixed orders: the order in which arguments are packed into the request array, and
 * the order of the reply array, which holds the return value at index 0 followed by the out
 * values.
 */
namespace Beltatra.FACT.Plataformas.TipsaWebService {
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio", RequestElementName="WebServService___GrabaEnvio", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvioResponse", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dPesoVolpes, double dAltoVolpes, double dAnchoVolpes, double dLargoVolpes, double dPesoVolVolpes, double dReembolso, double dReembolsoAnterior, double dValor, double dAnticipo, double dAnticipoAnterior, double dCobCli, double dCobCliAnterior, double dPorteDebAnterior, string strObs, System.DateTime dtFecEntr, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, bool boTecleDes, string strCodRep, string strRef, string strAsociadoRet, string strTipoAsoc, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boValidado, bool boCliente, bool boPorteDebCli, bool boInsert, string strTipoEnvOld, string strPersContacto, bool boDesSMS, string strDesMoviles, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut) {
            // Invoke looks up the SoapDocumentMethod attribute of the method named "GrabaEnvio" on
            // this class. It serializes the array's 69 values, in order, as children of the
            // wrapped request element, then blocks until the response arrives. A SOAP fault
            // surfaces as a SoapException and a transport failure as a WebException. The values
            // are matched to the signature by position only, so this array must list them in
            // exactly the parameter order. Swapping two neighbours of the same type, such as
            // strDirOri and strNumOri, compiles and runs but sends each value under the wrong
            // element. The ROClientIDHeaderValue member goes out as a SOAP header and, being
            // InOut, is overwritten from the response header.
            object[] results = this.Invoke("GrabaEnvio", new object[] {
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
                        strDesMoviles});
            // The reply array holds the strAlbaranOut return value at index 0, then the out
            // parameters in declaration order, 16 entries in all: index 1 is dPesoVolOriOut and
            // index 15 is strGuidOut. Each cast is an unboxing or reference cast, so the declared
            // out type has to match what the serializer built from the response schema, or an
            // InvalidCastException is thrown.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            // Indexes 2 to 6 are the five volume-related doubles, in the same order as their out
            // parameters, so adding or removing one here shifts every later index.
            dPesoVolVolpesOut = ((double)(results[6]));
            // DateTime is a value type, so this cast unboxes; a null slot here would throw rather
            // than yield a default date.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            // Strings are reference casts, so a string element absent from the reply reaches the
            // caller as null rather than failing here.
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            // Index 14 is the last numeric value; only strGuidOut follows it in this operation's
            // reply.
            dPorteDebOut = ((double)(results[14]));
            strGuidOut = ((string)(results[15]));
            // All out parameters are assigned before this return, which C# requires. If Invoke
            // throws, none of them is set, and the caller sees only the exception.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dPesoVolpes, double dAltoVolpes, double dAnchoVolpes, double dLargoVolpes, double dPesoVolVolpes, double dReembolso, double dReembolsoAnterior, double dValor, double dAnticipo, double dAnticipoAnterior, double dCobCli, double dCobCliAnterior, double dPorteDebAnterior, string strObs, System.DateTime dtFecEntr, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, bool boTecleDes, string strCodRep, string strRef, string strAsociadoRet, string strTipoAsoc, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boValidado, bool boCliente, bool boPorteDebCli, bool boInsert, string strTipoEnvOld, string strPersContacto, bool boDesSMS, string strDesMoviles) {
            // Shorter overload that passes a null userState. The completion handler then gets null
            // in UserState, so a caller running several GrabaEnvio requests at once through this
            // overload cannot tell their completions apart by state.
            this.GrabaEnvioAsync(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dPesoVolpes, dAltoVolpes, dAnchoVolpes, dLargoVolpes, dPesoVolVolpes, dReembolso, dReembolsoAnterior, dValor, dAnticipo, dAnticipoAnterior, dCobCli, dCobCliAnterior, dPorteDebAnterior, strObs, dtFecEntr, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, boTecleDes, strCodRep, strRef, strAsociadoRet, strTipoAsoc, strCodSalRuta, dBaseImp, dImpuesto, boValidado, boCliente, boPorteDebCli, boInsert, strTipoEnvOld, strPersContacto, boDesSMS, strDesMoviles, null);
        }
        
        /// <remarks/>
        public void GrabaEnvioAsync(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dPesoVolpes, double dAltoVolpes, double dAnchoVolpes, double dLargoVolpes, double dPesoVolVolpes, double dReembolso, double dReembolsoAnterior, double dValor, double dAnticipo, double dAnticipoAnterior, double dCobCli, double dCobCliAnterior, double dPorteDebAnterior, string strObs, System.DateTime dtFecEntr, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, bool boTecleDes, string strCodRep, string strRef, string strAsociadoRet, string strTipoAsoc, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boValidado, bool boCliente, bool boPorteDebCli, bool boInsert, string strTipoEnvOld, string strPersContacto, bool boDesSMS, string strDesMoviles, object userState) {
            // The callback delegate is built only on the first async call and kept in
            // GrabaEnvioOperationCompleted, so later calls reuse the same instance instead of
            // allocating a new one.
            if ((this.GrabaEnvioOperationCompleted == null)) {
                // The delegate points at OnGrabaEnvioOperationCompleted, which turns the generic
                // completion data into the operation-specific event.
                this.GrabaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvioOperationCompleted);
            }
            // InvokeAsync returns at once and performs the request in the background. When it
            // finishes, the delegate is posted with an InvokeCompletedEventArgs through the
            // synchronization context captured at this call, so in a UI application the handler
            // runs on the calling thread. The 69 values must keep the same order as in the
            // blocking GrabaEnvio, for the same positional reason. The header member is used just
            // as in the blocking call.
            this.InvokeAsync("GrabaEnvio", new object[] {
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
        /// Runs once per finished async GrabaEnvio, on the captured context.
        /// </summary>
        private void OnGrabaEnvioOperationCompleted(object arg) {
            // With no handler attached to GrabaEnvioCompleted, the whole result is discarded,
            // including any Error. A failed request then goes unnoticed, because the error is
            // never thrown on the async path.
            if ((this.GrabaEnvioCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed through unchanged, with the same layout as in the
                // blocking call: the return value at 0 and the 15 out values at 1 to 15. Error
                // carries any exception in place of throwing it, Cancelled reports a CancelAsync
                // on this request's userState, and UserState returns the value given to
                // GrabaEnvioAsync.
                this.GrabaEnvioCompleted(this, new GrabaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio2", RequestElementName="WebServService___GrabaEnvio2", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio2Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio2(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut) {
            // GrabaEnvio2 sends a shorter request of 51 values. Unlike GrabaEnvio it has no
            // strAlbaran input, no separate volume measurements, no previous-amount fields, no
            // delivery date, and none of boTecleDes, strAsociadoRet, strTipoAsoc, boValidado,
            // boCliente, boInsert or strTipoEnvOld. The remaining values keep their relative
            // order, and this array must follow this method's own parameter list, not
            // GrabaEnvio's. The transport, the header handling and the exceptions match the
            // blocking GrabaEnvio.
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
            // The reply layout matches GrabaEnvio's: strAlbaranOut at 0 and the same 15 out values
            // at 1 to 15. Callers can therefore unpack either operation's results with identical
            // index handling.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // Unboxing cast; a missing or null date in this slot throws instead of defaulting.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            // strTipoEnvOut may come back null when the response omits it, since this is a
            // reference cast.
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            // Index 15 is strGuidOut here, as in GrabaEnvio, but not in GrabaEnvio3, which puts
            // another value at this position.
            strGuidOut = ((string)(results[15]));
            // As in GrabaEnvio, every out value is set before returning, and nothing is set if
            // Invoke throws.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio2Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles) {
            // Passes a null userState; completions from concurrent GrabaEnvio2 calls made through
            // this overload carry no state to separate them.
            this.GrabaEnvio2Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, strDesMoviles, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio2Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, object userState) {
            // Lazily creates the GrabaEnvio2 callback once per client instance. It is kept apart
            // from the GrabaEnvio one so that each operation raises only its own completion event.
            if ((this.GrabaEnvio2OperationCompleted == null)) {
                // Binds the callback to OnGrabaEnvio2OperationCompleted; pointing it at another
                // operation's handler would raise the wrong event with the wrong args type.
                this.GrabaEnvio2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio2OperationCompleted);
            }
            // Queues the 51-value GrabaEnvio2 request in the background and returns immediately.
            // The value order must stay identical to the blocking GrabaEnvio2 array above, and
            // completion is posted through the context captured at this call.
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
        /// Handles completion of an async GrabaEnvio2 on the captured context.
        /// </summary>
        private void OnGrabaEnvio2OperationCompleted(object arg) {
            // With no GrabaEnvio2Completed subscriber, the results and any error are dropped
            // without notice.
            if ((this.GrabaEnvio2Completed != null)) {
                // InvokeAsync always supplies an InvokeCompletedEventArgs, so this cast cannot
                // fail for callbacks registered above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw Results array, with the return value at 0 and 15 out values
                // after it, together with Error, Cancelled and the caller's UserState. An error
                // arrives here as data and is never thrown.
                this.GrabaEnvio2Completed(this, new GrabaEnvio2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio3", RequestElementName="WebServService___GrabaEnvio3", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio3Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio3(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodRepOut, out string strGuidOut) {
            // GrabaEnvio3 takes exactly the same 51 inputs as GrabaEnvio2, in the same order, and
            // differs only in its reply, which has one extra out value. The request array must
            // follow this method's parameter list. The header, the blocking behaviour and the
            // exceptions are as in GrabaEnvio.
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
            // The reply here holds 17 entries: strAlbaranOut at 0, then 16 out values. Indexes 1
            // to 14 match GrabaEnvio2, but strCodRepOut is inserted at 15, which pushes strGuidOut
            // to 16.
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
            // Index 15 now holds strCodRepOut. For example, code copied from GrabaEnvio2 that
            // reads results[15] as the guid would silently receive this code string instead, since
            // both are strings and the cast succeeds.
            strCodRepOut = ((string)(results[15]));
            // strGuidOut is the last entry and sits at 16 only in this operation; GrabaEnvio and
            // GrabaEnvio2 put it at 15.
            strGuidOut = ((string)(results[16]));
            // As in the other two operations, every out value is set before this return, and none
            // is set if Invoke throws.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio3Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles) {
            // Null-userState overload; concurrent GrabaEnvio3 completions started through it
            // cannot be told apart by UserState.
            this.GrabaEnvio3Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, strDesMoviles, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio3Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, object userState) {
            // Creates the GrabaEnvio3 callback only on first use and keeps it for later async
            // calls on this instance.
            if ((this.GrabaEnvio3OperationCompleted == null)) {
                // Binds to OnGrabaEnvio3OperationCompleted, so this operation's completion raises
                // GrabaEnvio3Completed and no other event.
                this.GrabaEnvio3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio3OperationCompleted);
            }
            // Queues the same 51 values as the blocking GrabaEnvio3, in the same order, and
            // returns immediately; the delegate is posted through the captured context when the
            // response or an error arrives.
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
        /// Converts the generic completion data of an async GrabaEnvio3 into its own event, on the
        /// captured context.
        /// </summary>
        private void OnGrabaEnvio3OperationCompleted(object arg) {
            // Without a GrabaEnvio3Completed handler, the result and any error are discarded
            // silently.
            if ((this.GrabaEnvio3Completed != null)) {
                // The cast always succeeds for callbacks queued by GrabaEnvio3Async, which passes
                // an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results arrives in the 17-entry layout, with strCodRepOut at 15 and strGuidOut
                // at 16. Any code that reads the array from these args must use those positions
                // rather than the 16-entry layout of the other two operations.
                this.GrabaEnvio3Completed(this, new GrabaEnvio3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
