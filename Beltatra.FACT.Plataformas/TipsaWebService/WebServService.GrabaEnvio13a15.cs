/*
 * Sends three versions of one remote SOAP operation through SoapHttpClientProtocol: GrabaEnvio13,
 * GrabaEnvio14 and GrabaEnvio15 all begin with the same 62 arguments and return a string plus many
 * out values. Each synchronous method packs its arguments into an object array in declaration
 * order and lets Invoke serialize them as a wrapped literal request. It then unpacks the response
 * array, where element 0 is the return value and each later element fills the next out parameter.
 * The Async overloads send the same array through InvokeAsync, create their completion delegate
 * once and reuse it, and turn the raw completion data into the matching Completed event.
 * GrabaEnvio14 adds two int outputs, and GrabaEnvio15 adds one string input and one string output.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Beltatra.FACT.Plataformas.TipsaWebService {
    public partial class WebServService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio13", RequestElementName="WebServService___GrabaEnvio13", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio13Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio13(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut) {
            // Invoke looks the operation up by this name string, so it must stay equal to the C#
            // method name, or the SOAP action, element names and header settings on the attributes
            // above are not found. The array must list all 62 arguments in exactly the order of
            // the parameter list, because each element is written under the name of the parameter
            // in the same position. Because the ROClientIDHeaderValue header is InOut, its current
            // value goes out with the request and is replaced by the header the response carries.
            // A SOAP fault or transport failure is thrown from here, and then no out parameter is
            // reached.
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
            // The response array holds 23 elements for this operation: index 0 is strAlbaranOut,
            // and indices 1 to 22 match the 22 out parameters in declaration order. If the
            // service's response layout changes, every index below shifts with it. A boxed double
            // unboxes only to double; a null or an element of another type throws here, before the
            // return value is handed back.
            dPesoVolOriOut = ((double)(results[1]));
            dPesoVolpesOut = ((double)(results[2]));
            dAltoVolpesOut = ((double)(results[3]));
            dAnchoVolpesOut = ((double)(results[4]));
            dLargoVolpesOut = ((double)(results[5]));
            dPesoVolVolpesOut = ((double)(results[6]));
            // Unboxing to DateTime throws NullReferenceException if the element is null, so the
            // response must carry this value.
            dtFecEntrOut = ((System.DateTime)(results[7]));
            // A string cast accepts null, so a missing element leaves strTipoEnvOut null instead
            // of failing, unlike the double, DateTime and bool outputs around it.
            strTipoEnvOut = ((string)(results[8]));
            dtFecHoraAltaOut = ((System.DateTime)(results[9]));
            dKmsManOut = ((double)(results[10]));
            // Same unboxing rule as the doubles: the element must be a boxed bool, or the cast
            // throws.
            boTecleDesOut = ((bool)(results[11]));
            strCodAgeDesOut = ((string)(results[12]));
            strCodProDesOut = ((string)(results[13]));
            dPorteDebOut = ((double)(results[14]));
            // The value is passed on as a plain string with no parsing, so its format is whatever
            // the response contains, and it may be null.
            strGuidOut = ((string)(results[15]));
            strCodSalRutaOut = ((string)(results[16]));
            strCPDesOut = ((string)(results[17]));
            strCodPaisOut = ((string)(results[18]));
            // The second bool output, taken from index 19; like index 11, it throws if the element
            // is null or not a bool.
            boEnvioAgrupadoOut = ((bool)(results[19]));
            strCargosAduanerosOut = ((string)(results[20]));
            dtFechaOut = ((System.DateTime)(results[21]));
            // Index 22 is the last element this operation reads; any extra elements in the array
            // are ignored.
            strCodDirAgrupDesOut = ((string)(results[22]));
            // The return value is read last even though it sits at index 0. C# requires every out
            // parameter to be assigned before a normal return, and a failing cast above means the
            // caller gets an exception, not this string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio13Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia) {
            // Forwards every argument unchanged to the overload that also takes a userState
            // object, passing null. A caller that uses this overload cannot tell its completion
            // apart from other calls by userState.
            this.GrabaEnvio13Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, boSeguroFranquicia, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio13Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, object userState) {
            // The completion delegate is created on the first asynchronous call and then kept, so
            // later calls reuse the same SendOrPostCallback instead of allocating a new one each
            // time.
            if ((this.GrabaEnvio13OperationCompleted == null)) {
                // The delegate binds to OnGrabaEnvio13OperationCompleted, which is where a
                // finished call re-enters this class.
                this.GrabaEnvio13OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio13OperationCompleted);
            }
            // InvokeAsync returns at once and sends the same 62-element array as the synchronous
            // path, in the same order. When the call ends, the cached callback is posted through
            // the SynchronizationContext captured at this point, for example the UI thread in a
            // desktop application. A non-null userState must not be reused while an earlier call
            // with the same state is still pending. Errors do not throw here; they arrive later in
            // the completion data.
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
        
        /// <summary>
        /// Runs when the asynchronous call finishes, on the context captured when it started. arg
        /// is the completion object that InvokeAsync passes to the callback.
        /// </summary>
        private void OnGrabaEnvio13OperationCompleted(object arg) {
            // With no handler attached to GrabaEnvio13Completed, the results, and any error or
            // cancellation, are dropped without a trace.
            if ((this.GrabaEnvio13Completed != null)) {
                // The argument is cast to InvokeCompletedEventArgs, the type InvokeAsync hands to
                // its callback; its Results holds the raw response array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw array, in the same index layout that the synchronous method unpacks,
                // goes to GrabaEnvio13CompletedEventArgs together with the error, the cancelled
                // flag and the caller's userState, and the event is raised with this client as
                // sender.
                this.GrabaEnvio13Completed(this, new GrabaEnvio13CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio14", RequestElementName="WebServService___GrabaEnvio14", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio14Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio14(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut, out int intBultosAnteriorOut, out int intBultosPosteriorOut) {
            // The input array is identical to GrabaEnvio13's, with the same 62 arguments in the
            // same order; the two versions differ only in the response they read. As before, the
            // name string must match the method name so that Invoke finds this method's attributes
            // and in-out header.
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
            // Indices 1 to 22 carry the same outputs in the same order as GrabaEnvio13, so code
            // shared between the two versions sees the same layout up to index 22. This response
            // holds 25 elements in all.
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
            // Index 23 is the first of the two outputs that only this version and GrabaEnvio15
            // read. Unboxing to int throws if the element is null or is not a boxed int; a long,
            // for example, will not do.
            intBultosAnteriorOut = ((int)(results[23]));
            // Index 24 is the last element read here.
            intBultosPosteriorOut = ((int)(results[24]));
            // As in GrabaEnvio13, the string at index 0 is returned only after all 24 out
            // parameters have been assigned without a failing cast.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio14Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia) {
            // Passes null as userState to the full overload below, which holds all of the
            // asynchronous logic.
            this.GrabaEnvio14Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, boSeguroFranquicia, null);
        }
        
        /// <remarks/>
        public void GrabaEnvio14Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, object userState) {
            // GrabaEnvio14 keeps its own cached delegate, separate from GrabaEnvio13's, so each
            // version raises only its own Completed event.
            if ((this.GrabaEnvio14OperationCompleted == null)) {
                this.GrabaEnvio14OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGrabaEnvio14OperationCompleted);
            }
            // Sends the same array as the synchronous GrabaEnvio14 and returns at once. The
            // completion comes back through OnGrabaEnvio14OperationCompleted on the captured
            // context, and any failure is reported there, not thrown here.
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
        /// Receives the completion for GrabaEnvio14 and turns it into the GrabaEnvio14Completed
        /// event when a handler is attached. Without one, the outcome is discarded.
        /// </summary>
        private void OnGrabaEnvio14OperationCompleted(object arg) {
            if ((this.GrabaEnvio14Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array, with the 25-element layout read by the synchronous
                // GrabaEnvio14, is passed on unchanged, together with the error, the cancelled
                // flag and userState.
                this.GrabaEnvio14Completed(this, new GrabaEnvio14CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:DinaPaq-WebServService#GrabaEnvio15", RequestElementName="WebServService___GrabaEnvio15", RequestNamespace="http://tempuri.org/", ResponseElementName="WebServService___GrabaEnvio15Response", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.Protocols.SoapHeaderAttribute("ROClientIDHeaderValue", Direction=System.Web.Services.Protocols.SoapHeaderDirection.InOut)]
        [return: System.Xml.Serialization.XmlElementAttribute("strAlbaranOut")]
        public string GrabaEnvio15(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, string strContenido, out double dPesoVolOriOut, out double dPesoVolpesOut, out double dAltoVolpesOut, out double dAnchoVolpesOut, out double dLargoVolpesOut, out double dPesoVolVolpesOut, out System.DateTime dtFecEntrOut, out string strTipoEnvOut, out System.DateTime dtFecHoraAltaOut, out double dKmsManOut, out bool boTecleDesOut, out string strCodAgeDesOut, out string strCodProDesOut, out double dPorteDebOut, out string strGuidOut, out string strCodSalRutaOut, out string strCPDesOut, out string strCodPaisOut, out bool boEnvioAgrupadoOut, out string strCargosAduanerosOut, out System.DateTime dtFechaOut, out string strCodDirAgrupDesOut, out int intBultosAnteriorOut, out int intBultosPosteriorOut, out string strContenidoOut) {
            // This request has 63 elements: the 62 arguments shared with the earlier versions, in
            // the same order, followed by strContenido, which must stay last to match its place in
            // the parameter list. The different order of the attributes above does not affect the
            // request; the SOAP action, element names and in-out header work as in the other
            // versions.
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
                        boSeguroFranquicia,
                        strContenido});
            // The response holds 26 elements, and indices 1 to 24 repeat GrabaEnvio14's layout
            // exactly.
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
            // The two int outputs sit at indices 23 and 24, as in GrabaEnvio14; either cast throws
            // if the element is null or not an int.
            intBultosAnteriorOut = ((int)(results[23]));
            intBultosPosteriorOut = ((int)(results[24]));
            // Index 25 is the output only this version reads; as a string it may be null without
            // raising an error.
            strContenidoOut = ((string)(results[25]));
            // The string at index 0 is returned after all 25 out parameters have been filled.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GrabaEnvio15Async(string strCodAgeCargo, string strCodAgeOri, System.DateTime dtFecha, string strCodAgeDes, string strCodTipoServ, string strCodCli, string strCodCliDep, string strNomOri, string strTipoViaOri, string strDirOri, string strNumOri, string strPisoOri, string strPobOri, string strCPOri, string strCodProOri, string strTlfOri, string strNomDes, string strTipoViaDes, string strDirDes, string strNumDes, string strPisoDes, string strPobDes, string strCPDes, string strCodProDes, string strTlfDes, int intDoc, int intPaq, double dPesoOri, double dAltoOri, double dAnchoOri, double dLargoOri, double dReembolso, double dValor, double dAnticipo, double dCobCli, string strObs, bool boSabado, bool boRetorno, bool boGestOri, bool boGestDes, bool boAnulado, bool boAcuse, string strRef, string strCodSalRuta, double dBaseImp, double dImpuesto, bool boPorteDebCli, string strPersContacto, bool boDesSMS, bool boDesEmail, string strDesMoviles, string strDesDirEmails, System.DateTime dtHoraEntrIni, System.DateTime dtHoraEntrFin, string strCodPais, double dValorFactInt, bool boInsert, string strAlbaran, string strConcAgru, string strCargosAduaneros, string strCodDirAgrupDes, bool boSeguroFranquicia, string strContenido) {
            // Forwards all 63 arguments, including strContenido, to the GrabaEnvio15Async overload
            // that takes a userState, passing null as that state.
            this.GrabaEnvio15Async(strCodAgeCargo, strCodAgeOri, dtFecha, strCodAgeDes, strCodTipoServ, strCodCli, strCodCliDep, strNomOri, strTipoViaOri, strDirOri, strNumOri, strPisoOri, strPobOri, strCPOri, strCodProOri, strTlfOri, strNomDes, strTipoViaDes, strDirDes, strNumDes, strPisoDes, strPobDes, strCPDes, strCodProDes, strTlfDes, intDoc, intPaq, dPesoOri, dAltoOri, dAnchoOri, dLargoOri, dReembolso, dValor, dAnticipo, dCobCli, strObs, boSabado, boRetorno, boGestOri, boGestDes, boAnulado, boAcuse, strRef, strCodSalRuta, dBaseImp, dImpuesto, boPorteDebCli, strPersContacto, boDesSMS, boDesEmail, strDesMoviles, strDesDirEmails, dtHoraEntrIni, dtHoraEntrFin, strCodPais, dValorFactInt, boInsert, strAlbaran, strConcAgru, strCargosAduaneros, strCodDirAgrupDes, boSeguroFranquicia, strContenido, null);
        }
    }
}
