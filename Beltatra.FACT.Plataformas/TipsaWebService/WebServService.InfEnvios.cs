/*
 * Client proxy operations that send SOAP requests to a remote service and return what it sends
 * back, either by blocking through Invoke or in the event-based asynchronous style through
 * InvokeAsync. Each asynchronous operation follows the same path. The overload without userState
 * forwards null to the overload that takes it. That overload creates a per-operation
 * SendOrPostCallback field on first use and queues the call. On completion, a private handler
 * wraps the InvokeCompletedEventArgs in an operation-specific args object and raises the matching
 * Completed event. Handlers must be attached before starting a call, because a result that arrives
 * with no subscriber is dropped.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Beltatra.FACT.Plataformas.TipsaWebService {
public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {

    /// <summary>
    /// Starts a GrabaRecogida5 call without blocking the caller. All 65 values are queued in the
    /// order of the parameter list. userState is handed back unchanged in the completion args, so a
    /// caller with several calls in flight can tell their results apart.
    /// </summary>
    public void GrabaRecogida5Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, object userState) {
        // The callback delegate is built on the first asynchronous call and kept in the field.
        // Later calls on the same instance reuse that one delegate instead of allocating a new one
        // each time.
        if ((this.GrabaRecogida5OperationCompleted == null)) {
            // The delegate targets OnGrabaRecogida5OperationCompleted. InvokeAsync calls it back
            // once the response, an error or a cancellation has been recorded.
            this.GrabaRecogida5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida5OperationCompleted);
        }
        // InvokeAsync looks up the SOAP metadata of the method named by this string on this class,
        // so the name must match exactly. The array is serialized by position against that
        // method's in-parameters. Inserting, dropping or reordering an element shifts every later
        // value into the wrong request element.
        this.InvokeAsync("GrabaRecogida5", new object[] {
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
                    boRemRep,
                    boSeguroFranquicia,
                    strCodEnvPendiente,
                    dtHoraEntrIni,
                    dtHoraEntrFin}, this.GrabaRecogida5OperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs when a queued GrabaRecogida5 call finishes. It is posted through the synchronization
    /// context that was current when InvokeAsync was called, so in a UI application subscribers run
    /// on the thread that started the call.
    /// </summary>
    private void OnGrabaRecogida5OperationCompleted(object arg) {
        // With no subscriber attached, the outcome is discarded silently, including any server
        // fault or transport error. Nothing is thrown back to the code that started the call.
        if ((this.GrabaRecogida5Completed != null)) {
            // The cast relies on the base class passing InvokeCompletedEventArgs as the callback
            // state. A different object would raise InvalidCastException here, inside the posted
            // callback.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState pass through unchanged into the typed args.
            // Subscribers therefore read both the server's values and any failure from the event,
            // never from a return value.
            this.GrabaRecogida5Completed(this, new GrabaRecogida5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
    [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaRecogida6", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___GrabaRecogida6Response", RequestElementName = "WebServService___GrabaRecogida6", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
    [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
    public string GrabaRecogida6(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut, out System.DateTime dtFecRecOut) {
        // Blocks until the response has been read and deserialized. A SOAP fault returned by the
        // server surfaces here as a SoapException, before any out parameter below is assigned.
        // Because of the InOut header attribute, the ROClientIDHeaderValue member of this instance
        // is written into the request headers and refreshed from the response headers on each
        // call.
        object[] results = this.Invoke("GrabaRecogida6", new object[] {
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
                    boRemRep,
                    boSeguroFranquicia,
                    strCodEnvPendiente,
                    dtHoraEntrIni,
                    dtHoraEntrFin});
        // For this call, results holds nine entries. Index 0 is the strCodOut return element, and
        // indexes 1 to 8 are the out values in the order the signature declares them. So index 1
        // maps to strTipoRecOut and index 8 maps to dtFecRecOut.
        strTipoRecOut = ((string)(results[1]));
        // This line unboxes a DateTime. The serializer produces each entry typed after the
        // matching out parameter, so a mismatch between this index and the signature order would
        // fail the cast at run time.
        dtFecHoraAltaOut = ((System.DateTime)(results[2]));
        // strCodAgeOriOut reads entry 3, which comes right after the timestamp at entry 2.
        strCodAgeOriOut = ((string)(results[3]));
        // strCodProOriOut reads entry 4. Entries 3 and 4 describe the origin, and entries 5 and 6
        // mirror them for the destination.
        strCodProOriOut = ((string)(results[4]));
        // strCodAgeDesOut reads entry 5, the first of the destination pair.
        strCodAgeDesOut = ((string)(results[5]));
        // strCodProDesOut reads entry 6, which completes the destination pair.
        strCodProDesOut = ((string)(results[6]));
        // Entry 7 is unboxed as double to match the out parameter's declared type. Casting it to
        // float or decimal would throw, because the boxed value is a double.
        fPorteDebOut = ((double)(results[7]));
        // dtFecRecOut takes entry 8, the last one in the array for this operation.
        dtFecRecOut = ((System.DateTime)(results[8]));
        // The return value sits first in the array at index 0, even though it is read only after
        // all the out values have been copied.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GrabaRecogida6Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin) {
        // Convenience overload that forwards all 65 values unchanged and passes null as userState.
        // The completion args then report a null UserState, so results from several calls started
        // this way can only be told apart by their contents.
        this.GrabaRecogida6Async(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, boRemSms, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, boSeguroFranquicia, strCodEnvPendiente, dtHoraEntrIni, dtHoraEntrFin, null);
    }
    
    /// <remarks/>
    public void GrabaRecogida6Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, object userState) {
        // The GrabaRecogida6 callback field is filled once per instance and reused by every later
        // asynchronous call to this operation.
        if ((this.GrabaRecogida6OperationCompleted == null)) {
            // The delegate targets OnGrabaRecogida6OperationCompleted. InvokeAsync calls it back
            // once the call has finished in any way.
            this.GrabaRecogida6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida6OperationCompleted);
        }
        // This array must stay identical to the one built by the synchronous GrabaRecogida6,
        // element for element and in the same order. Only then do the blocking and non-blocking
        // paths send the same request. The out values are not read here; they reach subscribers
        // inside the Results carried by the completion args.
        this.InvokeAsync("GrabaRecogida6", new object[] {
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
                    boRemRep,
                    boSeguroFranquicia,
                    strCodEnvPendiente,
                    dtHoraEntrIni,
                    dtHoraEntrFin}, this.GrabaRecogida6OperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for GrabaRecogida6. Like the other handlers, it runs through the context
    /// captured when InvokeAsync was called.
    /// </summary>
    private void OnGrabaRecogida6OperationCompleted(object arg) {
        // If nothing is subscribed to GrabaRecogida6Completed, this method does nothing and the
        // response and any error are lost.
        if ((this.GrabaRecogida6Completed != null)) {
            // The cast assumes the base class supplies InvokeCompletedEventArgs as the callback
            // argument.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The whole Results array is passed through, including index 0 and the eight values
            // that the synchronous call unpacks into out parameters. Reading them out is left to
            // GrabaRecogida6CompletedEventArgs.
            this.GrabaRecogida6Completed(this, new GrabaRecogida6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
	[SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
    [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaRecogida7", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___GrabaRecogida7Response", RequestElementName = "WebServService___GrabaRecogida7", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
    [return: System.Xml.Serialization.XmlElementAttribute("strCodOut")]
    public string GrabaRecogida7(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPuntoRec, out string strTipoRecOut, out System.DateTime dtFecHoraAltaOut, out string strCodAgeOriOut, out string strCodProOriOut, out string strCodAgeDesOut, out string strCodProDesOut, out double fPorteDebOut, out System.DateTime dtFecRecOut, out string strCodPuntoRecOut) {
        // Sends the same 65 values as GrabaRecogida6, with strCodPuntoRec appended as the 66th
        // element. The array grows only at the end, so every earlier position keeps its meaning.
        // Header exchange and fault behaviour match the GrabaRecogida6 call.
        object[] results = this.Invoke("GrabaRecogida7", new object[] {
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
                    boRemRep,
                    boSeguroFranquicia,
                    strCodEnvPendiente,
                    dtHoraEntrIni,
                    dtHoraEntrFin,
                    strCodPuntoRec});
        // Here results holds ten entries. Index 0 is strCodOut, indexes 1 to 8 match
        // GrabaRecogida6's out values at the same positions, and index 9 is the extra
        // strCodPuntoRecOut.
        strTipoRecOut = ((string)(results[1]));
        // Entry 2 holds the second out value, a DateTime, in the same slot it occupies for
        // GrabaRecogida6.
        dtFecHoraAltaOut = ((System.DateTime)(results[2]));
        // Entries 3 and 4 describe the origin, and entries 5 and 6 describe the destination, as in
        // the earlier operation.
        strCodAgeOriOut = ((string)(results[3]));
        strCodProOriOut = ((string)(results[4]));
        strCodAgeDesOut = ((string)(results[5]));
        strCodProDesOut = ((string)(results[6]));
        // Entry 7 is unboxed as double, matching the declared type of fPorteDebOut.
        fPorteDebOut = ((double)(results[7]));
        // Entry 8 is dtFecRecOut, which is no longer the last entry in this version of the call.
        dtFecRecOut = ((System.DateTime)(results[8]));
        // Entry 9 exists only for this operation. It answers the strCodPuntoRec input that was
        // appended at the end of the request.
        strCodPuntoRecOut = ((string)(results[9]));
        // The return element again comes from index 0, although it is read after all nine out
        // values.
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GrabaRecogida7Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPuntoRec) {
        // Forwards all 66 values and passes null as userState. strCodPuntoRec stays in the
        // second-to-last position, just before the userState argument.
        this.GrabaRecogida7Async(strCod, strCodAgeOri, strCodAgeSol, strCodAgeDes, strCodAgeCargo, dtFecRec, dtHoraRecIni, dtHoraRecIniTarde, dtHoraRecFin, dtHoraRecFinTarde, intBul, dPeso, dValor, dAnticipo, strCodVeh, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strTlfOri, strCodProOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strTlfDes, strCodProDes, strObs, strCodCli, strCodCliDep, strPersContacto, boAutKM, strCodTipoServ, boSabado, strCodRep, strCodEnv, strRef, strTipoRecOld, strObsDes, dReembolso, dCobCli, dImpuesto, dBaseImp, boAcuse, boRetorno, boGestOri, boGestDes, boRemSms, boRemEmail, strRemMoviles, strRemDirEmails, boRemAlta, boRemInci, boRemResInci, boRemRep, boSeguroFranquicia, strCodEnvPendiente, dtHoraEntrIni, dtHoraEntrFin, strCodPuntoRec, null);
    }
    
    /// <remarks/>
    public void GrabaRecogida7Async(string strCod, string strCodAgeOri, string strCodAgeSol, string strCodAgeDes, string strCodAgeCargo, System.DateTime dtFecRec, System.DateTime dtHoraRecIni, System.DateTime dtHoraRecIniTarde, System.DateTime dtHoraRecFin, System.DateTime dtHoraRecFinTarde, int intBul, double dPeso, double dValor, double dAnticipo, string strCodVeh, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strTlfOri, string strCodProOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strTlfDes, string strCodProDes, string strObs, string strCodCli, string strCodCliDep, string strPersContacto, bool boAutKM, string strCodTipoServ, bool boSabado, string strCodRep, string strCodEnv, string strRef, string strTipoRecOld, string strObsDes, double dReembolso, double dCobCli, double dImpuesto, double dBaseImp, bool boAcuse, bool boRetorno, bool boGestOri, bool boGestDes, bool boRemSms, bool boRemEmail, string strRemMoviles, string strRemDirEmails, bool boRemAlta, bool boRemInci, bool boRemResInci, bool boRemRep, bool boSeguroFranquicia, string strCodEnvPendiente, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPuntoRec, object userState) {
        // The GrabaRecogida7 callback is created once per instance and then reused.
        if ((this.GrabaRecogida7OperationCompleted == null)) {
            // The delegate targets OnGrabaRecogida7OperationCompleted.
            this.GrabaRecogida7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaRecogida7OperationCompleted);
        }
        // Same 66-element layout as the synchronous GrabaRecogida7, with strCodPuntoRec last. Keep
        // both arrays in step whenever one of them changes.
        this.InvokeAsync("GrabaRecogida7", new object[] {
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
                    boRemRep,
                    boSeguroFranquicia,
                    strCodEnvPendiente,
                    dtHoraEntrIni,
                    dtHoraEntrFin,
                    strCodPuntoRec}, this.GrabaRecogida7OperationCompleted, userState);
    }
    
    /// <summary>
    /// Raises GrabaRecogida7Completed when a queued GrabaRecogida7 call ends, whether it succeeds,
    /// fails or is cancelled.
    /// </summary>
    private void OnGrabaRecogida7OperationCompleted(object arg) {
        // An unsubscribed event means the ten-entry result and any error are thrown away without
        // notice.
        if ((this.GrabaRecogida7Completed != null)) {
            // The cast depends on the base class passing InvokeCompletedEventArgs as the callback
            // state.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The raw Results array, with ten entries here, is passed into
            // GrabaRecogida7CompletedEventArgs together with the error, cancellation flag and user
            // state.
            this.GrabaRecogida7Completed(this, new GrabaRecogida7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
	[SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
    [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#InfEnvios", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___InfEnviosResponse", RequestElementName = "WebServService___InfEnvios", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
    [return: System.Xml.Serialization.XmlElementAttribute("strInfEnvios")]
    public string InfEnvios(System.DateTime dtFecha) {
        // Sends the date as the only request element and returns the strInfEnvios return element
        // taken from index 0. The string is passed back as received, with no parsing. The
        // ROClientIDHeaderValue header is exchanged on this call as well.
        return ((string)(this.Invoke("InfEnvios", new object[] {
                    dtFecha})[0]));
    }
    
    /// <remarks/>
    public void InfEnviosAsync(System.DateTime dtFecha) {
        // Forwards the date with a null userState, so completions of calls started this way cannot
        // be matched by state.
        this.InfEnviosAsync(dtFecha, null);
    }
    
    /// <remarks/>
    public void InfEnviosAsync(System.DateTime dtFecha, object userState) {
        // The InfEnvios callback field is created only on the first asynchronous call.
        if ((this.InfEnviosOperationCompleted == null)) {
            // The delegate targets OnInfEnviosOperationCompleted.
            this.InfEnviosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInfEnviosOperationCompleted);
        }
        // The one-element array must mirror the synchronous InfEnvios call, so that both paths
        // send the same request.
        this.InvokeAsync("InfEnvios", new object[] {
                    dtFecha}, this.InfEnviosOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for InfEnvios. It is posted through the synchronization context captured
    /// at call time.
    /// </summary>
    private void OnInfEnviosOperationCompleted(object arg) {
        // Without a subscriber to InfEnviosCompleted, the returned string or the error is dropped.
        if ((this.InfEnviosCompleted != null)) {
            // Assumes the callback argument is the InvokeCompletedEventArgs supplied by the base
            // class.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results carries a single entry, the string the server returned. Error is set instead
            // when the call failed.
            this.InfEnviosCompleted(this, new InfEnviosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
	[SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
    [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvio", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsEtiquetaEnvioResponse", RequestElementName = "WebServService___ConsEtiquetaEnvio", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
    [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
    public string ConsEtiquetaEnvio(string strAlbaran) {
        // Sends strAlbaran as the only element and returns the strEtiqueta element from index 0,
        // unchanged. A server fault raises SoapException here instead of returning.
        return ((string)(this.Invoke("ConsEtiquetaEnvio", new object[] {
                    strAlbaran})[0]));
    }
    
    /// <remarks/>
    public void ConsEtiquetaEnvioAsync(string strAlbaran) {
        // Forwards strAlbaran with a null userState.
        this.ConsEtiquetaEnvioAsync(strAlbaran, null);
    }
    
    /// <remarks/>
    public void ConsEtiquetaEnvioAsync(string strAlbaran, object userState) {
        // The ConsEtiquetaEnvio callback is created once per instance.
        if ((this.ConsEtiquetaEnvioOperationCompleted == null)) {
            // The delegate targets OnConsEtiquetaEnvioOperationCompleted.
            this.ConsEtiquetaEnvioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvioOperationCompleted);
        }
        // The single-element array matches the synchronous ConsEtiquetaEnvio request.
        this.InvokeAsync("ConsEtiquetaEnvio", new object[] {
                    strAlbaran}, this.ConsEtiquetaEnvioOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs when a queued ConsEtiquetaEnvio call completes, on the context captured when it was
    /// started.
    /// </summary>
    private void OnConsEtiquetaEnvioOperationCompleted(object arg) {
        // With no subscriber, the label string or any error is lost silently.
        if ((this.ConsEtiquetaEnvioCompleted != null)) {
            // The cast expects the InvokeCompletedEventArgs built by the base class.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // The one-entry Results array is handed to ConsEtiquetaEnvioCompletedEventArgs
            // together with the error and cancellation state.
            this.ConsEtiquetaEnvioCompleted(this, new ConsEtiquetaEnvioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
	[SoapHeaderAttribute("ROClientIDHeaderValue", Direction = SoapHeaderDirection.InOut)]
    [SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#ConsEtiquetaEnvio2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", ParameterStyle = SoapParameterStyle.Wrapped, ResponseElementName = "WebServService___ConsEtiquetaEnvio2Response", RequestElementName = "WebServService___ConsEtiquetaEnvio2", Use = System.Web.Services.Description.SoapBindingUse.Literal)]
    [return: System.Xml.Serialization.XmlElementAttribute("strEtiqueta")]
    public string ConsEtiquetaEnvio2(string strAlbaran, int intIdRepDet) {
        // Sends strAlbaran followed by intIdRepDet and returns the strEtiqueta element from index
        // 0. The elements are serialized by position, so their order must follow the parameter
        // order. Swapping them would pair an int with the string parameter and fail during
        // serialization.
        return ((string)(this.Invoke("ConsEtiquetaEnvio2", new object[] {
                    strAlbaran,
                    intIdRepDet})[0]));
    }
    
    /// <remarks/>
    public void ConsEtiquetaEnvio2Async(string strAlbaran, int intIdRepDet) {
        // Forwards both values with a null userState.
        this.ConsEtiquetaEnvio2Async(strAlbaran, intIdRepDet, null);
    }
    
    /// <remarks/>
    public void ConsEtiquetaEnvio2Async(string strAlbaran, int intIdRepDet, object userState) {
        // The ConsEtiquetaEnvio2 callback field is created once and reused. It is separate from
        // the ConsEtiquetaEnvio field, so the two operations raise their own events.
        if ((this.ConsEtiquetaEnvio2OperationCompleted == null)) {
            // The delegate targets OnConsEtiquetaEnvio2OperationCompleted.
            this.ConsEtiquetaEnvio2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnConsEtiquetaEnvio2OperationCompleted);
        }
        // The two-element array must keep the same order as the synchronous ConsEtiquetaEnvio2
        // call, with strAlbaran first and intIdRepDet second.
        this.InvokeAsync("ConsEtiquetaEnvio2", new object[] {
                    strAlbaran,
                    intIdRepDet}, this.ConsEtiquetaEnvio2OperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for ConsEtiquetaEnvio2. It raises its own event, not
    /// ConsEtiquetaEnvioCompleted.
    /// </summary>
    private void OnConsEtiquetaEnvio2OperationCompleted(object arg) {
        // If ConsEtiquetaEnvio2Completed has no subscriber, the result and any error are
        // discarded.
        if ((this.ConsEtiquetaEnvio2Completed != null)) {
            // The cast relies on the base class passing InvokeCompletedEventArgs as the callback
            // argument.
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            // Results, Error, Cancelled and UserState are wrapped without change in
            // ConsEtiquetaEnvio2CompletedEventArgs before the event is raised.
            this.ConsEtiquetaEnvio2Completed(this, new ConsEtiquetaEnvio2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
}
}
