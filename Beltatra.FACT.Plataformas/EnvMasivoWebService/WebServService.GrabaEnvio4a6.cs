/*
 * Client-side SOAP calls for the remote operations GrabaEnvio3, GrabaEnvio4, GrabaEnvio5 and
 * GrabaEnvio6, built on SoapHttpClientProtocol; for GrabaEnvio3 only the asynchronous path appears
 * here. Each call packs its long parameter list into an object array in signature order and hands
 * it to the base class. The synchronous methods block on Invoke and unpack the returned object
 * array by position: slot 0 becomes the return value and later slots fill the out parameters. Each
 * asynchronous pair has a short overload that forwards with a null userState and a full overload
 * that creates a SendOrPostCallback field on first use and then calls InvokeAsync. On completion,
 * a private On…OperationCompleted handler wraps the base result in typed event args and raises the
 * matching …Completed event. The ROClientIDHeaderValue header is sent and read back on the calls
 * marked with it, so its value is state shared across calls on one instance.
 */
namespace Beltatra.FACT.Plataformas.EnvMasivoWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Full asynchronous form of GrabaEnvio3. It returns at once, and the outcome arrives only
        /// through the GrabaEnvio3Completed event. The userState is carried unchanged into the
        /// completion event args, so a caller running several calls can tell which one finished.
        /// The tail of its argument list differs from GrabaEnvio4: boDesSMS follows
        /// strPersContacto, strCodPais comes after strDesMoviles, and there is no email argument.
        /// </summary>
        public void GrabaEnvio3Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, string strDesMoviles, string strCodPais, bool boInsert, object userState) {
            // The callback delegate is built only on the first call and then reused from the
            // field. Later GrabaEnvio3 calls on this instance share it, and it points at
            // OnGrabaEnvio3OperationCompleted.
            if ((this.GrabaEnvio3OperationCompleted == null)) {
                this.GrabaEnvio3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio3OperationCompleted);
            }
            // InvokeAsync serializes the array against the SOAP metadata of the method named
            // "GrabaEnvio3" on this class and matches values to parameters by position. The array
            // order must therefore follow that method's parameter order exactly. Two swapped
            // strings would still serialize, but they would reach the server under each other's
            // element names. Errors from the remote call are not thrown here; they come back in
            // the Error property of the completion args.
            this.InvokeAsync("GrabaEnvio3", new object[] {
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
                        boInsert}, this.GrabaEnvio3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback once InvokeAsync finishes. It is posted to the
        /// synchronization context captured when the call started, for example the UI thread in a
        /// Windows Forms application.
        /// </summary>
        private void OnGrabaEnvio3OperationCompleted(object arg) {
            // With no subscribers, the result, error and cancellation flag are dropped and nothing
            // is thrown.
            if ((this.GrabaEnvio3Completed != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to this callback. The cast would
                // fail only if this handler were wired to another source.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same positional object array the synchronous form gets from
                // Invoke, passed on whole for GrabaEnvio3CompletedEventArgs to read. Error and
                // Cancelled are passed through as they are, so a subscriber has to check them
                // before using the results.
                this.GrabaEnvio3Completed(this, new GrabaEnvio3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With InOut direction, the framework writes the current ROClientIDHeaderValue member into
        /// the request header before sending and assigns the header from the reply back to that
        /// member afterwards. The action URI fixes the SOAPAction sent, and the wrapped literal
        /// style names the request and response wrapper elements. Under this style each parameter
        /// name also becomes its XML element name, so renaming a parameter changes what the server
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio4", RequestElementName="WebServService___GrabaEnvio4", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio4Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio4(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, bool boInsert, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            // Invoke blocks the calling thread until the HTTP reply is parsed. A SOAP fault or
            // transport error is thrown from here as an exception before any out parameter is set.
            // The framework pairs array entries with the declared parameters by position, so the
            // order must match the signature. Compared with GrabaEnvio3, strCodPais precedes
            // strDesMoviles, and strDesDirEmails is added before boInsert.
            object[] results = this.Invoke("GrabaEnvio4", new object[] {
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
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        boInsert});
            // The reply array holds the return value first and then the out values in declaration
            // order, so index 1 is the first out parameter. Each cast throws InvalidCastException
            // if the deserialized type in that slot differs.
            strCodTipoServOut = ((string)(results[1]));
            // Unboxing to double needs a boxed double in the slot; a null there would throw
            // NullReferenceException. The string casts at other slots simply pass a null through.
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            // The DateTime is used exactly as deserialized; no conversion or time-zone adjustment
            // is applied here.
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            // The same unboxing rule applies to bool: the slot must hold a boxed bool, not null.
            boTecleDesOut = ((bool)(results[10]));
            // strCodAgeDesOut sits at index 11 in GrabaEnvio4 and GrabaEnvio5. GrabaEnvio6 inserts
            // strCodAgeOriOut ahead of it, which moves it to 12 there.
            strCodAgeDesOut = ((string)(results[11]));
            strCodProDesOut = ((string)(results[12]));
            // dPorteDebOut is read from index 13 here, two places earlier than in GrabaEnvio6.
            dPorteDebOut = ((double)(results[13]));
            strCodPaisOut = ((string)(results[14]));
            boRetornoOut = ((bool)(results[15]));
            // The last out value is at index 16, so the reply array needs 17 slots. A shorter
            // array would throw IndexOutOfRangeException at the first missing index.
            strGuidOut = ((string)(results[16]));
            // Slot 0 is the reply element named strAlbaranOut, as set by the return attribute. It
            // is read last, but its position does not depend on the out values.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Convenience overload that forwards every argument unchanged plus a null userState.
        /// </summary>
        public void GrabaEnvio4Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, bool boInsert) {
            // With a null userState, the completion event cannot tell this call from others
            // started the same way. Use the full overload when several calls may overlap and need
            // to be told apart.
            this.GrabaEnvio4Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, strCodPais, strDesMoviles, strDesDirEmails, boInsert, null);
        }
        
        /// <summary>
        /// Same shape as GrabaEnvio3Async, but with GrabaEnvio4's argument list. The sixteen out
        /// values and the return string are not returned here; they reach subscribers only inside
        /// GrabaEnvio4CompletedEventArgs.
        /// </summary>
        public void GrabaEnvio4Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, bool boInsert, object userState) {
            // This field is separate from the GrabaEnvio3 one, so each operation's completion is
            // routed to its own handler. It is created on first use and reused afterwards.
            if ((this.GrabaEnvio4OperationCompleted == null)) {
                this.GrabaEnvio4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio4OperationCompleted);
            }
            // The name "GrabaEnvio4" selects that method's attributes for both sending and
            // parsing, including the ROClientIDHeaderValue header and the strAlbaranOut return
            // element. The array here must stay in step with the synchronous GrabaEnvio4
            // signature.
            this.InvokeAsync("GrabaEnvio4", new object[] {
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
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        boInsert}, this.GrabaEnvio4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors OnGrabaEnvio3OperationCompleted but raises GrabaEnvio4Completed. The Results
        /// array here has the same 17-slot layout that GrabaEnvio4 unpacks.
        /// </summary>
        private void OnGrabaEnvio4OperationCompleted(object arg) {
            // Without subscribers, the finished call's outcome, including any error, is discarded.
            if ((this.GrabaEnvio4Completed != null)) {
                // The base class supplies an InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied across unchanged into the
                // typed args.
                this.GrabaEnvio4Completed(this, new GrabaEnvio4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GrabaEnvio5 differs from GrabaEnvio4 only by three extra inputs: strFranjaHoraria,
        /// dtHoraEnvIni and dtHoraEnvFin, placed between strDesDirEmails and boInsert. Its reply
        /// layout is identical. The order of the attributes has no effect on behavior.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio5", RequestElementName="WebServService___GrabaEnvio5", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio5Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio5(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            // The three new values sit just before boInsert, matching the signature. DateTime is a
            // value type, so both times are always serialized; an unset default(DateTime) still
            // sends DateTime.MinValue.
            object[] results = this.Invoke("GrabaEnvio5", new object[] {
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
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert});
            // Same 17-slot unpacking as GrabaEnvio4: index 0 is the return value and indices 1
            // through 16 are the out values in declaration order.
            strCodTipoServOut = ((string)(results[1]));
            // The four double values at indices 2 to 5 must come back as boxed doubles for the
            // unboxing casts to succeed.
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            // Read exactly as deserialized, with no adjustment.
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            // Must be a boxed bool; a null here throws during unboxing.
            boTecleDesOut = ((bool)(results[10]));
            // strCodAgeDesOut is at index 11, as in GrabaEnvio4.
            strCodAgeDesOut = ((string)(results[11]));
            strCodProDesOut = ((string)(results[12]));
            // dPorteDebOut at index 13 matches GrabaEnvio4, not GrabaEnvio6.
            dPorteDebOut = ((double)(results[13]));
            strCodPaisOut = ((string)(results[14]));
            boRetornoOut = ((bool)(results[15]));
            // strGuidOut is the last value, at index 16.
            strGuidOut = ((string)(results[16]));
            // Returns the strAlbaranOut element from slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all arguments with a null userState.
        /// </summary>
        public void GrabaEnvio5Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert) {
            // Passes the three time-window arguments through in the same positions as the full
            // overload expects.
            this.GrabaEnvio5Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, strCodPais, strDesMoviles, strDesDirEmails, strFranjaHoraria, dtHoraEnvIni, dtHoraEnvFin, boInsert, null);
        }
        
        /// <summary>
        /// Asynchronous GrabaEnvio5. The outcome is available only through GrabaEnvio5Completed,
        /// and userState comes back unchanged in its args.
        /// </summary>
        public void GrabaEnvio5Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, object userState) {
            // Creates the GrabaEnvio5 callback once per instance and reuses it on later calls.
            if ((this.GrabaEnvio5OperationCompleted == null)) {
                // The delegate targets OnGrabaEnvio5OperationCompleted, keeping GrabaEnvio5
                // results apart from the other operations.
                this.GrabaEnvio5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio5OperationCompleted);
            }
            // The name "GrabaEnvio5" ties serialization to the synchronous GrabaEnvio5 metadata,
            // so this array must keep that method's 57-argument order.
            this.InvokeAsync("GrabaEnvio5", new object[] {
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
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert}, this.GrabaEnvio5OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when an asynchronous GrabaEnvio5 call ends,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGrabaEnvio5OperationCompleted(object arg) {
            // No subscribers means the outcome is discarded.
            if ((this.GrabaEnvio5Completed != null)) {
                // The argument posted by InvokeAsync is an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands over the 17-slot Results array, along with the error, cancellation flag
                // and userState.
                this.GrabaEnvio5Completed(this, new GrabaEnvio5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// GrabaEnvio6 takes the same inputs as GrabaEnvio5 but returns two extra out values,
        /// strCodAgeOriOut and strCodProOriOut, for a 19-slot reply. Its origin street-type
        /// parameter is spelled strTipoviaOri. Because wrapped literal style uses parameter names
        /// as element names, that spelling is what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:envialianet-WebServService#GrabaEnvio6", RequestElementName="WebServService___GrabaEnvio6", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio6Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio6(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoviaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, out string strCodTipoServOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeOriOut, out string strCodAgeDesOut, out string strCodProOriOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodPaisOut, out bool boRetornoOut, out string strGuidOut) {
            // strTipoviaOri sits in the tenth position, the same place the other operations use
            // for strTipoViaOri.
            object[] results = this.Invoke("GrabaEnvio6", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoviaOri,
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
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert});
            // Indices 1 to 10 keep the same layout as GrabaEnvio4 and GrabaEnvio5; the layout
            // shifts from index 11 onward.
            strCodTipoServOut = ((string)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dtFecEntrOut = ((System.DateTime)(results[6]));
            strTipoEnvOut = ((string)(results[7]));
            dtFecHoraAltaOut = ((System.DateTime)(results[8]));
            dKmsManOut = ((double)(results[9]));
            boTecleDesOut = ((bool)(results[10]));
            // strCodAgeOriOut is new at index 11, which pushes strCodAgeDesOut from 11 to 12.
            strCodAgeOriOut = ((string)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            // strCodProOriOut at index 13 moves strCodProDesOut to 14. Every later value moves up
            // by two: dPorteDebOut goes from 13 to 15, strCodPaisOut from 14 to 16, boRetornoOut
            // from 15 to 17 and strGuidOut from 16 to 18.
            strCodProOriOut = ((string)(results[13]));
            strCodProDesOut = ((string)(results[14]));
            // Unboxed from index 15; it must be a boxed double there.
            dPorteDebOut = ((double)(results[15]));
            strCodPaisOut = ((string)(results[16]));
            // Unboxed from index 17; a null there throws during unboxing.
            boRetornoOut = ((bool)(results[17]));
            // The last out value is at index 18, so the reply array needs 19 slots.
            strGuidOut = ((string)(results[18]));
            // The return value stays at slot 0 even though the out values shifted.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all arguments, with a null userState, to the full GrabaEnvio6Async overload.
        /// </summary>
        public void GrabaEnvio6Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoviaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert) {
            // Argument order here must match the full overload, including the strTipoviaOri
            // spelling in the tenth position.
            this.GrabaEnvio6Async(strCodAgeCargo, strCodAgeOri, strAlbaran, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoviaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, strCodPais, strDesMoviles, strDesDirEmails, strFranjaHoraria, dtHoraEnvIni, dtHoraEnvFin, boInsert, null);
        }
        
        /// <summary>
        /// Asynchronous GrabaEnvio6. Results, including the two extra origin values, reach
        /// subscribers only through GrabaEnvio6Completed.
        /// </summary>
        public void GrabaEnvio6Async(string strCodAgeCargo, string strCodAgeOri, string strAlbaran, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoviaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, string strCodPais, string strDesMoviles, string strDesDirEmails, string strFranjaHoraria, System.DateTime dtHoraEnvIni, System.DateTime dtHoraEnvFin, bool boInsert, object userState) {
            // Builds the GrabaEnvio6 callback on first use only and reuses the field afterwards.
            if ((this.GrabaEnvio6OperationCompleted == null)) {
                // Points at OnGrabaEnvio6OperationCompleted, so completions are not mixed with the
                // other operations.
                this.GrabaEnvio6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio6OperationCompleted);
            }
            // Serialized against the synchronous GrabaEnvio6 metadata by position, so the array
            // order must follow that signature.
            this.InvokeAsync("GrabaEnvio6", new object[] {
                        strCodAgeCargo,
                        strCodAgeOri,
                        strAlbaran,
                        dtFecha,
                        strCodAgeDes,
                        strCodTipoServ,
                        strCodCli,
                        strCodCliDep,
                        strNomOri,
                        strTipoviaOri,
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
                        strCodPais,
                        strDesMoviles,
                        strDesDirEmails,
                        strFranjaHoraria,
                        dtHoraEnvIni,
                        dtHoraEnvFin,
                        boInsert}, this.GrabaEnvio6OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured synchronization context when an asynchronous GrabaEnvio6 call
        /// ends.
        /// </summary>
        private void OnGrabaEnvio6OperationCompleted(object arg) {
            // With no subscribers, the outcome is dropped without error.
            if ((this.GrabaEnvio6Completed != null)) {
                // The cast holds for arguments posted by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the 19-slot Results array, in GrabaEnvio6's layout, to
                // GrabaEnvio6CompletedEventArgs together with Error, Cancelled and UserState.
                this.GrabaEnvio6Completed(this, new GrabaEnvio6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
