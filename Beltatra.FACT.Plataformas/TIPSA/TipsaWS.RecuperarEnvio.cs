/*
 * Looks up one shipment through the TIPSA web service and maps the returned XML into an AlbaranVO
 * wrapped in a ResultVO. RecuperarEnvio builds the service proxy, sends the session string in the
 * client ID header, and calls ConsEnvio with the charge agency, origin agency and delivery-note
 * number. The XML reply is read attribute by attribute from the Envio element, converted into
 * typed fields on the delivery note and its sender and recipient addresses, and returned. An empty
 * reply, no matching element or any exception during the call or parsing each produce a failed
 * result rather than an exception to the caller.
 */
using System;
using System.Globalization;
using System.Xml;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.TipsaWebService;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.TIPSA { 
    public partial class TipsaWS : PlataformaBase, IPlataformaServicios {

        #region Métodos Servicio

        /// <summary>
        /// Método que genera el ws desde su id para repasar un servicio y venta el albaran asociado
        /// </summary>
        /// <param name="_agenciaCargoCodigo">Código de agencia fact de la agencia de cargo</param>
        /// <param name="_agenciaOrigenCodigo">código gestchan de la agencia de origen</param>
        /// <param name="_albaranNumero">numero de expedición generado en destino</param>
        /// <returns></returns>
        public ResultVO<AlbaranVO> RecuperarEnvio(String _agenciaCargoCodigo, String _agenciaOrigenCodigo, String _albaranNumero, String strSesion, ProgresoVO _p) {
            AlbaranVO _albaran = null;
            // The proxy is created and configured outside the try block, so a failure here reaches
            // the caller as an exception instead of a failed ResultVO.
            TipsaWebService.WebServService servicio = new TipsaWebService.WebServService();
            servicio.Url = Properties.Settings.Default.TipsaConsEnvioUrl;
            servicio.ROClientIDHeaderValue = new TipsaWebService.ROClientIDHeader();
            // The session string goes in the ROClientIDHeader on every request made through this
            // proxy instance, so the caller must supply a valid session obtained beforehand.
            servicio.ROClientIDHeaderValue.ID = strSesion;
            try {
                // Any exception thrown by the remote call is caught below and its message is
                // returned as a failed result with code 0.
                var res = servicio.ConsEnvio(_agenciaCargoCodigo, _agenciaOrigenCodigo, _albaranNumero);
                // A null or empty reply skips parsing entirely, leaving _albaran null so the
                // not-found result is returned.
                if (!String.IsNullOrEmpty(res)) {
                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(res);
                    // The XPath is relative to the document node, so it matches only a root
                    // element named Envio; with another root name the loop does not run and the
                    // not-found result follows.
                    XmlNodeList classNodes = doc.SelectNodes("Envio");
                    foreach (XmlNode envio in classNodes) {                        
                        // GetNamedItem returns null for an absent attribute, so a reply missing
                        // any of these names throws NullReferenceException on .Value, which the
                        // catch turns into a failed result carrying that message.
                        String _cargoCodigo = envio.Attributes.GetNamedItem("CARGOCODIGO").Value;
                        String _origenCodigo = envio.Attributes.GetNamedItem("ORIGENCODIGO").Value;                        
                        String _expedicion = envio.Attributes.GetNamedItem("EXPEDICION").Value;
                        String _fecha = envio.Attributes.GetNamedItem("FECHA").Value;
                        String _cargo = envio.Attributes.GetNamedItem("CARGO").Value;
                        String _ruta = envio.Attributes.GetNamedItem("RUTA").Value;
                        String _cliente = envio.Attributes.GetNamedItem("CLIENTE").Value;
                        String _departamento = envio.Attributes.GetNamedItem("DEPARTAMENTO").Value;
                        String _remno = envio.Attributes.GetNamedItem("REMNOM").Value;
                        String _remca = envio.Attributes.GetNamedItem("REMCA").Value;
                        String _remdo = envio.Attributes.GetNamedItem("REMDO").Value;
                        String _remnum = envio.Attributes.GetNamedItem("REMNUM").Value;
                        String _remplt = envio.Attributes.GetNamedItem("REMPLT").Value;
                        String _remlo = envio.Attributes.GetNamedItem("REMLO").Value;
                        String _rempo = envio.Attributes.GetNamedItem("REMPO").Value;
                        String _remproop = envio.Attributes.GetNamedItem("REMPROOP").Value;
                        String _remtel = envio.Attributes.GetNamedItem("REMTEL").Value;
                        String _desno = envio.Attributes.GetNamedItem("DESNOM").Value;
                        String _desca = envio.Attributes.GetNamedItem("DESCA").Value;
                        String _desdo = envio.Attributes.GetNamedItem("DESDO").Value;
                        String _desnum = envio.Attributes.GetNamedItem("DESNUM").Value;
                        String _desplt = envio.Attributes.GetNamedItem("DESPLT").Value;
                        String _deslo = envio.Attributes.GetNamedItem("DESLO").Value;
                        String _despo = envio.Attributes.GetNamedItem("DESPO").Value;
                        String _desproop = envio.Attributes.GetNamedItem("DESPROOP").Value;
                        String _destel = envio.Attributes.GetNamedItem("DESTEL").Value;
                        String _bti = envio.Attributes.GetNamedItem("BTI").Value;
                        String _kii = envio.Attributes.GetNamedItem("KI").Value;
                        String _alti = envio.Attributes.GetNamedItem("ALTI").Value;
                        String _anci = envio.Attributes.GetNamedItem("ANCI").Value;
                        String _larI = envio.Attributes.GetNamedItem("LARI").Value;
                        String _kig = envio.Attributes.GetNamedItem("KIG").Value;
                        String _kic = envio.Attributes.GetNamedItem("KIC").Value;
                        String _btc = envio.Attributes.GetNamedItem("BTC").Value;
                        String _alc = envio.Attributes.GetNamedItem("ALC").Value;
                        String _anc = envio.Attributes.GetNamedItem("ANC").Value;
                        String _lac = envio.Attributes.GetNamedItem("LAC").Value;
                        String _voln = envio.Attributes.GetNamedItem("VOLN").Value;
                        String _rtocon = envio.Attributes.GetNamedItem("RTOCON").Value;
                        String _valor = envio.Attributes.GetNamedItem("VALOR").Value;
                        String _amc = envio.Attributes.GetNamedItem("AMC").Value;
                        String _cco = envio.Attributes.GetNamedItem("CCO").Value;
                        String _pd = envio.Attributes.GetNamedItem("PD").Value;
                        String _obs = envio.Attributes.GetNamedItem("OBSERVACIONES").Value; 
                        String _sabado = envio.Attributes.GetNamedItem("SABADO").Value;
                        String _retun = envio.Attributes.GetNamedItem("RETUN").Value;
                        String _gesorig = envio.Attributes.GetNamedItem("GESORIG").Value;
                        String _gesdest = envio.Attributes.GetNamedItem("GESDEST").Value;
                        String _anulado = envio.Attributes.GetNamedItem("ANULADO").Value;
                        String _acusecon = envio.Attributes.GetNamedItem("ACUSECON").Value;
                        String _ref1 = envio.Attributes.GetNamedItem("REF1").Value;
                        String _obsinfocre = envio.Attributes.GetNamedItem("OBSINFOCRE").Value;
                        String _obsinfoges = envio.Attributes.GetNamedItem("OBSINFOGES").Value;
                        String _bimpo = envio.Attributes.GetNamedItem("BIMPO").Value;
                        String _total = envio.Attributes.GetNamedItem("TOTAL").Value;
                        String _uid = envio.Attributes.GetNamedItem("UID").Value;
                        String _desContacto = envio.Attributes.GetNamedItem("DESCONTACTO").Value;
                        String _recogida = envio.Attributes.GetNamedItem("RECOGIDA").Value;
                        String _kmOld = envio.Attributes.GetNamedItem("KM").Value;

                        // ub is assigned a new instance on each pass, before any of the
                        // conversions below use it.
                        ub = new UbConvert();

                        // A fresh AlbaranVO is built per matched element; if more than one were
                        // ever matched, only the last would be returned.
                        _albaran = new AlbaranVO();
                        _albaran.Remitente = new DireccionVO();
                        _albaran.Destinatario = new DireccionVO();
                        
                        _albaran.AgenciaCargoCodigo = _cargoCodigo;
                        _albaran.AgenciaOrigenCodigo = _origenCodigo;
                        // The expedition number is the plain concatenation of the three codes with
                        // no separator, e.g. cargo "01", origin "02" and expedition "123" give
                        // "0102123".
                        _albaran.ExpedicionNumero = _cargoCodigo + _origenCodigo + _expedicion;

                        // Parsed with the invariant culture so the result does not depend on the
                        // server's regional settings; an unparseable FECHA throws FormatException
                        // and ends in a failed result.
                        _albaran.Fecha = DateTime.Parse(_fecha, CultureInfo.InvariantCulture);
                        // CARGO is the destination agency, in the place GrabaEnvio17 takes
                        // strCodAgeDes. The Km branch below compares the charge agency against it.
                        _albaran.AgenciaDestinoCodigo = _cargo;
                        _albaran.ArticuloRuta = _ruta;
                        _albaran.ClienteCodigo = _cliente;
                        _albaran.DepartamentoCodigo = _departamento;

                        _albaran.Remitente.Nombre = _remno;
                        _albaran.Remitente.Via = _remca;
                        _albaran.Remitente.Direccion = _remdo;
                        _albaran.Remitente.Numero = _remnum;
                        _albaran.Remitente.Piso = _remplt;
                        _albaran.Remitente.Poblacion = _remlo;
                        _albaran.Remitente.CodigoPostal = _rempo;
                        _albaran.Remitente.Provincia = _remproop;
                        _albaran.Remitente.Telefono = _remtel;

                        _albaran.Destinatario.Nombre = _desno;
                        _albaran.Destinatario.Via = _desca;
                        _albaran.Destinatario.Direccion = _desdo;
                        _albaran.Destinatario.Numero = _desnum;
                        _albaran.Destinatario.Piso = _desplt;
                        _albaran.Destinatario.Poblacion = _deslo;
                        _albaran.Destinatario.CodigoPostal = _despo;
                        _albaran.Destinatario.Provincia = _desproop;
                        _albaran.Destinatario.Telefono = _destel;

                        _albaran.Bultos = ub.AEntero(_bti, "");
                        _albaran.Peso = ub.ADecimal(_kii, "");
                        _albaran.Alto = ub.ADecimal(_alti, "");
                        _albaran.Ancho = ub.ADecimal(_anci, "");
                        _albaran.Largo = ub.ADecimal(_larI, "");
                        _albaran.Peso = ub.ADecimal(_kii, "");
                        _albaran.CentralPeso = ub.ADecimal(_kig, "");
                        _albaran.CentralAlto = ub.ADecimal(_alc, "");
                        _albaran.CentralAncho = ub.ADecimal(_anc, "");
                        _albaran.CentralLargo = ub.ADecimal(_lac, "");
                        _albaran.CentralVolumetrico = ub.ADecimal(_voln, "");
                        _albaran.Reembolso = ub.ADecimal(_rtocon, "");
                        _albaran.Valor = ub.ADecimal(_valor, "");
                        _albaran.Anticipo = ub.ADecimal(_amc, "");
                        _albaran.CobrarCuentaCliente = ub.ADecimal(_cco, "");
                        // PortesDebido is true only when the converted PD value is strictly
                        // greater than zero.
                        _albaran.PortesDebido = ub.ADecimal(_pd, "") > 0;
                        _albaran.Observaciones = _obs;
                        _albaran.SabadoEntrega = ub.ABool(_sabado, "");
                        _albaran.RetornoCon = ub.ABool(_retun, "");
                        _albaran.GestionOrigen = ub.ABool(_gesorig, "");
                        _albaran.GestionDestino = ub.ABool(_gesdest, "");
                        _albaran.Anulado = ub.ABool(_anulado, "");
                        _albaran.AcuseCon = ub.ABool(_acusecon, "");
                        _albaran.Referencia1 = _ref1;

                        // Trims the main remarks and appends OBSINFOGES followed by a newline.
                        _albaran.Observaciones = _albaran.Observaciones.Trim() + _obsinfoges + Environment.NewLine;
                        // The second Trim removes the newline just added, so the pieces end up
                        // joined with no separator: remarks " a ", OBSINFOGES "b" and OBSINFOCRE
                        // "c" give "ab\n" then "abc\n", keeping only the final trailing newline.
                        _albaran.Observaciones = _albaran.Observaciones.Trim() + _obsinfocre + Environment.NewLine;

                        _albaran.BaseImponible = ub.ADecimal(_bimpo, "");
                        // Total is the sum of the BIMPO value and the TOTAL attribute, not TOTAL
                        // alone; for example BIMPO 100 and TOTAL 21 give 121.
                        _albaran.Total = _albaran.BaseImponible + ub.ADecimal(_total, "");

                        // Curly braces are stripped from the UID, so "{ABC-1}" is stored as
                        // "ABC-1"; a value without braces is kept unchanged.
                        _albaran.ExpedicionUID = _uid.Replace("{", "").Replace("}", "");
                        _albaran.Destinatario.Contacto = _desContacto;
                        
                        // Implantacion de recogidas en destino
                        _albaran.RecogidaAsociada = _recogida;

                        // The kilometres are rounded up to a whole number before doubling, e.g. a
                        // KM of 12.3 becomes 13.
                        decimal _kmRec = Math.Ceiling(ub.ADecimal(_kmOld, ""));

                        // Compares the CARGOCODIGO from the reply, not the _agenciaCargoCodigo
                        // argument, against the CARGO value stored as the destination agency.
                        if (_albaran.AgenciaCargoCodigo == _albaran.AgenciaDestinoCodigo) {
                            // When the charge agency is the destination agency the doubled figure
                            // goes on the sender address; 13 becomes 26, and since the ceiling
                            // already gives a whole number the two-decimal rounding does not
                            // change it.
                            _albaran.Remitente.Km = Math.Round(_kmRec * 2, 2, MidpointRounding.AwayFromZero);
                        } else {
                            // Otherwise the same doubled figure is stored on the recipient
                            // address, and the sender's Km is left at whatever the DireccionVO
                            // constructor sets.
                            _albaran.Destinatario.Km =  Math.Round(_kmRec * 2, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                // Reached both when the reply was empty and when no Envio element was found; both
                // cases give the same not-found message with code 0.
                if (_albaran == null) {
                    return new ResultVO<AlbaranVO>(false, "No se ha encontrado la expedición indicada.", 0);
                }
            } catch (Exception ex) {
                // Only the exception message is passed on; the exception type and stack trace are
                // not included in the result.
                return new ResultVO<AlbaranVO>(false, ex.Message, 0);
            }
            // The success result carries the mapped delivery note with the message "OK" and code
            // 1, while every failure path uses code 0.
            return new ResultVO<AlbaranVO>(_albaran, true, "OK", 1);
        }        
        #endregion
    }
}
