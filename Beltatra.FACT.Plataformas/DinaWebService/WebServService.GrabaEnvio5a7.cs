/*
 * Sends one shipment's data to a SOAP service through one of three operations (GrabaEnvio5,
 * GrabaEnvio6, GrabaEnvio7) and gets back a string plus a set of computed values. Each operation
 * has a blocking method that packs its inputs into an object array, calls Invoke and unpacks the
 * returned array into out parameters. It also has two async methods that hand the same array to
 * InvokeAsync. Async completion runs through a lazily created SendOrPostCallback into a private
 * handler, which raises the matching Completed event. Every call sends the SOAP header held in
 * ROClientIDHeaderValue and reads it back (InOut), so a value the server returns there is the one
 * later calls on the same instance send.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Beltatra.FACT.Plataformas;

namespace Beltatra.FACT.Plataformas.DinaWebService
{
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio5", RequestElementName = "WebServService___GrabaEnvio5", RequestNamespace = "http://tempuri.org/", ResponseElementName = "WebServService___GrabaEnvio5Response", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio5(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strCodRepOut, out string strGuidOut, out string strCodSalRutaOut)
        {
            // Invoke looks up the GrabaEnvio5 method by the name given here and serializes this
            // array against its parameter list. The array must therefore list all 55 inputs in
            // exactly the order of the signature, and out parameters are not sent. With the
            // literal wrapped style, each entry becomes a child element named after its parameter,
            // so renaming a parameter changes what goes on the wire. The call blocks for the whole
            // round trip. A SOAP fault surfaces here as a SoapException, in which case none of the
            // assignments below run.
            object[] results = this.Invoke("GrabaEnvio5", new object[] {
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
            strDesDirEmails,
            dtHoraEntrIni,
            dtHoraEntrFin});
            // Invoke returns the return value at index 0 and then one entry per out parameter in
            // declaration order, so dPesoVolOriOut, the first out parameter, comes from index 1.
            // Each cast unboxes, so every index must hold exactly the type its out parameter
            // declares. Adding or reordering out parameters in the signature shifts every index
            // after that point.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // Indices 7 and 9 hold DateTime values the serializer has already read from the
            // response, which is why they can be unboxed directly instead of being parsed from
            // text.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            // strCodRepOut at index 15 exists only in this operation. GrabaEnvio6 and GrabaEnvio7
            // have no strCodRep input or output, which moves strGuidOut and strCodSalRutaOut one
            // slot lower in those methods.
            strCodRepOut = ((string)(results[15]));
            strGuidOut = ((string)(results[16]));
            strCodSalRutaOut = ((string)(results[17]));
            // The return value, carried in the response as the strAlbaranOut element per the
            // return attribute, is read last even though it sits at index 0. By this point all 18
            // entries (the return value plus 17 out values) have been consumed.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GrabaEnvio5Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin)
        {
            // This overload forwards every argument unchanged and supplies null as userState.
            // Completions of calls started through it therefore carry no state that tells one call
            // from another.
            this.GrabaEnvio5Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strCodRep, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, null);
        }

        /// <remarks/>
        public void GrabaEnvio5Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strCodRep, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, object userState)
        {
            // The completion delegate is created on the first async call and reused by every later
            // one, so each call after that only pays for InvokeAsync. The delegate always targets
            // OnGrabaEnvio5OperationCompleted.
            if ((this.GrabaEnvio5OperationCompleted == null))
            {
                this.GrabaEnvio5OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio5OperationCompleted);
            }
            // InvokeAsync serializes the same 55-entry array as the blocking method, under the
            // same ordering rule, and returns without waiting. There are no out parameters here.
            // The returned values reach subscribers only through the Results of the completed
            // event, laid out as in GrabaEnvio5: the return value at index 0 and the 17 out values
            // after it.
            this.InvokeAsync("GrabaEnvio5", new object[] {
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
            strDesDirEmails,
            dtHoraEntrIni,
            dtHoraEntrFin}, this.GrabaEnvio5OperationCompleted, userState);
        }

        /// <summary>
        /// Runs when an async GrabaEnvio5 call finishes. The base class posts it through the
        /// synchronization context captured when InvokeAsync was called, so in a UI application it
        /// runs on the thread that started the call.
        /// </summary>
        private void OnGrabaEnvio5OperationCompleted(object arg)
        {
            // With no subscriber the completion is dropped: the results, any Error and the
            // Cancelled flag go nowhere, and arg is never even cast.
            if ((this.GrabaEnvio5Completed != null))
            {
                // The cast relies on the base class passing an InvokeCompletedEventArgs to the
                // delegate registered in GrabaEnvio5Async.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged into the
                // operation-specific event args. The sender is this client instance, so a handler
                // shared across several clients can tell which one completed.
                this.GrabaEnvio5Completed(this, new GrabaEnvio5CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio6", RequestElementName = "WebServService___GrabaEnvio6", RequestNamespace = "http://tempuri.org/", ResponseElementName = "WebServService___GrabaEnvio6Response", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio6(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut)
        {
            // Same pattern as GrabaEnvio5, but with 54 inputs: strCodRep is absent, so strRef
            // directly follows boAcuse. The array must still match this method's own signature one
            // to one, in order, because Invoke serializes it against that parameter list.
            object[] results = this.Invoke("GrabaEnvio6", new object[] {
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
            dtHoraEntrFin});
            // The result layout follows this method's out list: 17 entries, with the return value
            // at 0 and 16 out values at 1 to 16. Indices 1 to 14 carry the same outputs at the
            // same positions as in GrabaEnvio5.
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
            // Without strCodRepOut, strGuidOut sits at index 15 instead of 16 and strCodSalRutaOut
            // at 16 instead of 17. The GrabaEnvio5 unpacking would not fit here, since its last
            // read at index 17 is past the end of this 17-entry array.
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            // The strAlbaranOut return value comes from index 0, as it does in every operation of
            // this class.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GrabaEnvio6Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin)
        {
            // Forwards to the userState overload with null, keeping this operation's 54-input list
            // and order.
            this.GrabaEnvio6Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, null);
        }

        /// <remarks/>
        public void GrabaEnvio6Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, object userState)
        {
            // Lazily creates the GrabaEnvio6 completion delegate once. Each operation keeps its
            // own delegate and handler, so a finished GrabaEnvio6 call raises only
            // GrabaEnvio6Completed.
            if ((this.GrabaEnvio6OperationCompleted == null))
            {
                this.GrabaEnvio6OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio6OperationCompleted);
            }
            // Sends the same 54-entry array as the blocking GrabaEnvio6 and returns at once. The
            // 16 out values come back through the completed event's Results at indices 1 to 16,
            // after the return value at 0.
            this.InvokeAsync("GrabaEnvio6", new object[] {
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
            dtHoraEntrFin}, this.GrabaEnvio6OperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for GrabaEnvio6. It is reached through the delegate registered in
        /// GrabaEnvio6Async and receives the base class's InvokeCompletedEventArgs as arg.
        /// </summary>
        private void OnGrabaEnvio6OperationCompleted(object arg)
        {
            // Without a subscriber, the outcome, including any Error, is discarded without being
            // inspected.
            if ((this.GrabaEnvio6Completed != null))
            {
                // This cast holds because the base class passes InvokeCompletedEventArgs to the
                // callback given to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the untyped results in GrabaEnvio6CompletedEventArgs and raises the event
                // with this client as sender. Results, Error, Cancelled and UserState are handed
                // on as they stand.
                this.GrabaEnvio6Completed(this, new GrabaEnvio6CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction = System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio7", RequestElementName = "WebServService___GrabaEnvio7", RequestNamespace = "http://tempuri.org/", ResponseElementName = "WebServService___GrabaEnvio7Response", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio7(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut)
        {
            // GrabaEnvio7 takes the GrabaEnvio6 input list and appends strCodPais after
            // dtHoraEntrFin, giving 55 inputs. The new value must stay last in both the signature
            // and this array, because Invoke matches the array to the parameters by position and
            // the wrapped request lists its child elements in that order.
            object[] results = this.Invoke("GrabaEnvio7", new object[] {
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
            strCodPais});
            // The first 16 out values, at indices 1 to 16, sit exactly where GrabaEnvio6 puts
            // them. Logic that reads a GrabaEnvio6 result array by index therefore finds the same
            // outputs at the same positions here.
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
            // The two outputs this operation adds come last: strCPDesOut at index 17 and
            // strCodPaisOut at 18, making a 19-entry result array. For example, 1 return value
            // plus 18 out values gives indices 0 to 18.
            strCPDesOut = ((string)(results[17]));
            strCodPaisOut = ((string)(results[18]));
            // Index 0 is again the strAlbaranOut return value, and with this read all 19 entries
            // have been consumed.
            return ((string)(results[0]));
        }

        /// <remarks/>
        public void GrabaEnvio7Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais)
        {
            // Forwards with a null userState. strCodPais is passed just before it, in the same
            // trailing position it has in the blocking method.
            this.GrabaEnvio7Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, null);
        }

        /// <remarks/>
        public void GrabaEnvio7Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, object userState)
        {
            // The GrabaEnvio7 completion delegate is built on the first async call and reused
            // afterwards, separately from the delegates of the other two operations.
            if ((this.GrabaEnvio7OperationCompleted == null))
            {
                this.GrabaEnvio7OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio7OperationCompleted);
            }
            // InvokeAsync sends the same 55-entry array as GrabaEnvio7 and returns at once. The
            // outcome, including strCPDesOut and strCodPaisOut at Results indices 17 and 18,
            // arrives only through GrabaEnvio7Completed.
            this.InvokeAsync("GrabaEnvio7", new object[] {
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
            strCodPais}, this.GrabaEnvio7OperationCompleted, userState);
        }

        /// <summary>
        /// Receives the finished GrabaEnvio7 call from the base class, on the synchronization
        /// context captured when the call started, and turns it into a GrabaEnvio7Completed event.
        /// </summary>
        private void OnGrabaEnvio7OperationCompleted(object arg)
        {
            // If nobody has subscribed, the results and any error of the call are dropped here.
            if ((this.GrabaEnvio7Completed != null))
            {
                // The cast relies on the base class passing an InvokeCompletedEventArgs to the
                // delegate registered in GrabaEnvio7Async.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go into GrabaEnvio7CompletedEventArgs
                // unchanged, and the event is raised with this client as sender.
                this.GrabaEnvio7Completed(this, new GrabaEnvio7CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
