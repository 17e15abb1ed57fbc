/*
 * Sends delivery notes (albaranes) to the Envialia SOAP services, checks login credentials, builds
 * tracking and proof-of-delivery links and looks up a shipment that was already sent. Every call
 * to the shipment web service first logs in through the login service, and the client id that
 * login returns is placed in the ROClientIDHeader of the shipment proxy.
 * AlbaranTransmitirComoPuente validates the albarán, its route and its client, then calls
 * GrabarEnvioEnvialia, which logs in, fills defaults, calls GrabaEnvio7 and writes the expedition
 * number and GUID back onto the same albarán. The caller then saves the albarán and records its
 * own state. Service failures and exceptions are returned as failed ResultVO messages rather than
 * thrown.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Xml.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.EnvWebService;
using Beltatra.FACT.Plataformas.EnvLoginService;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// URL of Envialia's SOAP server, where the login and the web service calls go (setting
        /// FACT_Telmedor_Plataformas_EnvWebService_WebServService).
        /// </summary>
        private static string _URLBase = Properties.Settings.Default.FACT_Telmedor_Plataformas_EnvWebService_WebServService;

        #region 1 - PUBLICOS
        #region 1.1 - METODOS OBLIGATORIOS DE IPlataformaServicios

        /// <summary>
        /// Runs the checks in order and stops at the first failure, so nothing reaches Envialia
        /// unless every earlier check passes. The albarán is only saved to the database after
        /// Envialia has accepted the shipment.
        /// </summary>
        public override ResultVO<AlbaranVO> AlbaranTransmitirComoPuente(AlbaranVO _Alb, ProgresoVO _p = null)
        {
            // A non-empty expedition number or associated pickup means the note was already sent.
            // The number is padded to ten digits in the message, so 1234 shows as 0000001234.
            if (!string.IsNullOrEmpty(_Alb.ExpedicionNumero) || !string.IsNullOrEmpty(_Alb.RecogidaAsociada))
            {
                return new ResultVO<AlbaranVO>
                (
                   false,
                    "El albarán " + _Alb.Albaran.ToString().PadLeft(10, '0') +
                    " ya está transmitido con el expedicionNumero " + _Alb.ExpedicionNumero +
                    " No se puede volver a transmitir. Utilice Probar para anular esta transmisión.",
                    0
                );
            }
            // With freight charged to the consignee (portes debidos), the freight amount sent
            // later comes from the totals. A zero total would send a freight charge of nothing, so
            // it is refused.
            if (_Alb.PortesDebido && _Alb.Total == 0) return new ResultVO<AlbaranVO>
            (
                false,
                "El albarán tiene portes debidos, pero el coste de portes está a 0, no se transmite al Cliente la expedición.",
                0
            );

            // Only the date parts are compared. A note dated yesterday at 23:59 is refused, while
            // any time today or any future date passes.
            if (_Alb.Fecha.Date < DateTime.Now.Date) return new ResultVO<AlbaranVO>
            (
                false,
                "La fecha de este albarán es anterior a hoy y no se puede transmitir.",
                0
            );

            // A lookup that succeeds but returns Id 0 means the route does not exist. The route
            // must also belong to the ENVIALIA platform, because its credentials and agency drive
            // the login and the shipment data.
            var r = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo);
            if (!r.Ok) return new ResultVO<AlbaranVO>(r);
            if (r.Value.Id == 0) return new ResultVO<AlbaranVO>(false, "No se ha encontrado la ruta", 0);
            if (r.Value.PlataformaCodigo != FACT.VO.PlataformaEn.ENVIALIA) return new ResultVO<AlbaranVO>(false, "Esta ruta no está asociada con la plataforma ENVIALIA", 0);




            // The client is only checked for existence here. The same Id 0 convention means not
            // found.
            var cli = cBLL.BuscarPorCodigo(_Alb.ClienteCodigo);
            if (!cli.Ok) return new ResultVO<AlbaranVO>(cli);
            if (cli.Value.Id == 0) return new ResultVO<AlbaranVO>(false, "No se ha encontrado el cliente " + _Alb.ClienteCodigo + ".", 0);



            // On failure only the message is carried over. On success GrabarEnvioEnvialia has
            // already set ExpedicionNumero, ExpedicionFecha, ArticuloRuta, GUID and any defaulted
            // agency codes on _Alb.
            var res = GrabarEnvioEnvialia(_Alb, r.Value);
            if (!res.Ok)
            {
                return new ResultVO<AlbaranVO>(false, res.Message, 0);
            }

            _Alb.Estado = EstadoPropioEn.Enviado;
            _Alb.EstadoFecha = DateTime.Now;
            // The detail text reuses the expedition number that GrabarEnvioEnvialia has just
            // written onto the albarán.
            _Alb.EstadoDetalle = "Transmitido con Expedición " + _Alb.ExpedicionNumero;

            // If this save fails, the shipment already exists at Envialia, so the message reports
            // the expedition number to let it be traced by hand.
            var ress = aBLL.Actualizar(_Alb);
            if (!ress.Ok)
            {
                return new ResultVO<AlbaranVO>(false, "El albarán " + _Alb.Albaran.ToString().PadLeft(10, '0') +
                    " se envió a Envialia, pero no se ha podido guardar el envío en nuestra BD. " +
                    "La expedición de Envialia comienza por " + res.Value.ExpedicionNumero, 0
                );
            }

            // Runs only after the albarán is saved. If it fails, its result is returned even
            // though the shipment was sent and stored.
            var resEstado = GrabarEstadoPropio(_Alb, EstadoPropioEn.TRANSMITIDO, _Alb.EstadoDetalle);
            if (!resEstado.Ok) return new ResultVO<AlbaranVO>(resEstado);

            return new ResultVO<AlbaranVO>(_Alb, true, "", 1);
        }
        #endregion

        #region 1.2 - METODOS NOTRANSSMITIDOS EN IPlataformaServicios

        /// <summary>
        /// Uses the route's stored platform credentials, so a test from a route goes through the
        /// same branch choice as a manual test.
        /// </summary>
        public ResultVO<string> Login(RutaVO _ruta)
        {
            return Login(_ruta.WSPlataformaAgencia, _ruta.WSPlataformaCliente, _ruta.WSPlataformaUsuario, _ruta.WSPlataformaClave, _ruta.WSPlataformaDepartamento);
        }

        // Este procedimiento sirve para hacer un Login y obtener el CLIENTEID
        public ResultVO<string> Login(string _agencia, string _cliente, string _usuario, string clave, string _departamento)
        {
            // On success the service puts the session client id in returnValue. That is the value
            // later sent in ROClientIDHeader, and it is returned as Value.
            string returnValue = "";
            string _idusuario = "";

            String a,idusuario, d, e, f;
            string _urlnueva;

            LoginWSService ws = new LoginWSService();
            ws.Url = _URLBase;

            bool encontrado = false;


            try
            {
                // The branch is picked by which fields are filled. With no client, a user login is
                // done and the agency is not used. With a client and no department, LoginCli is
                // used. With both, LoginDep is used.
                if (string.IsNullOrEmpty(_cliente))
                {
                    encontrado = ws.Login(_usuario, clave, out a, out idusuario, out d, out e, out f, out _urlnueva, out returnValue, out _idusuario);
                }
                else
                {
                    if (string.IsNullOrEmpty(_departamento))
                        encontrado = ws.LoginCli(_agencia, _cliente, clave, out a, out d, out e, out f, out _urlnueva, out returnValue, out _idusuario);
                    else
                        encontrado = ws.LoginDep(_agencia, _cliente, _departamento, clave, out a, out d, out e, out f, out _urlnueva, out returnValue, out _idusuario);
                }
            }
            catch (Exception ex)
            {
                // The exception text goes into the same variable the service uses for its own
                // output, so both paths reach the error message in one way.
                _urlnueva = "Exception: " + ex.Message;
                encontrado = false;
            }

            if (!encontrado)
            {
                // The failure message appends whatever the service or the exception left in
                // _urlnueva.
                return new ResultVO<string>(false, "Error al probar la conexión con el servicio de Envialia >> " + _urlnueva, 0);
            }
            else return new ResultVO<string>(true, "conexión correcta", 0){Value = returnValue, };
        }

        /// <summary>
        /// The _URL and _agenciaPropia arguments are not used here; the address always comes from
        /// _URLBase.
        /// </summary>
        public override ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string clave, string _URL, string _agenciaPropia, string _departamento)
        {
            return Login(_agencia, _cliente, _usuario, clave, _departamento);
        }

        // Este procedimiento sirve para hacer un Login y obtener el CLIENTEID
        public ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string clave, string _departamento)
        {
            // Same as the override: it only runs Login, so it tests credentials and reaches the
            // service without sending a shipment.
            return Login(_agencia, _cliente, _usuario, clave, _departamento);
        }

        /// <summary>
        /// Recupera las URLs de seguimiento para este albarán, pasamos el Albaran objeto completo porque puede que no aparezca en la bd
        /// </summary>
        /// <param name="_Alb"></param>
        /// <returns></returns>
        public ResultVO<string[]> UrlsSeguiminento(AlbaranVO _Alb)
        {
            //             Formato de la url: http://www.envialia.com/ie.asp?t=expedicion&e=30TESTGUID&f=16/03/2020

            string urlFecha = _Alb.Fecha.ToString("dd/MM/yyyy");

            // Builds one tracking link from ExpedicionUID and the note's date formatted as
            // day/month/year. It works on the object as passed, without any database read.
            string url = $"http://www.envialia.com/ie.asp?t=expedicion&e={_Alb.ExpedicionUID}&f={urlFecha}";

            return new ResultVO<string[]>(new string[] { url }, true, "", 1);
        }


        /// <summary>
        /// Recupera la o las urls de POD para este albaran concreto
        /// </summary>
        /// <param name="_Alb"></param>
        /// <returns></returns>
        public ResultVO<string[]> UrlPODs(AlbaranVO _Alb)
        {
            //Formato de la URL: http://www.envialia.com/pod.asp?e=30163312022&f=16/03/2020
            string urlFecha = _Alb.Fecha.ToString("dd/MM/yyyy");

            // Uses the same UID and date as the tracking link, with the extra c=1 parameter. The
            // array always holds a single link.
            string url = $"http://www.envialia.com/pod.asp?e={_Alb.ExpedicionUID}&f={urlFecha}&c=1";

            return new ResultVO<string[]>(new string[] { url }, true, "", 1);
        }


        #endregion

        #endregion

        #region 2 - INTERNOS

        /// <summary>
        /// Logs in, fills defaults, maps the article, works out addresses and amounts, then calls
        /// GrabaEnvio7. It mutates _alb along the way, and callers rely on those values being on
        /// the object afterwards.
        /// </summary>
        internal ResultVO<AlbaranVO> GrabarEnvioEnvialia(AlbaranVO _alb, RutaVO _ruta)
        {
            // The null check runs first, because the fields of _alb are read right below.
            if (_alb == null) return new ResultVO<AlbaranVO>(false, "Albarán vacío", 0);

            string _code, _idusuario, _departamentos, _abonado, _cuentaCargo, _urlnueva;
            LoginWSService loginWS = new LoginWSService();
            loginWS.Url = _URLBase;
            string returnValue = "";

            bool encontrado = false;

            //Metemos el cliente o el cliente como departamento
            string _departamentoCodigo = _alb.DepartamentoCodigo;
            // By default the sender's name is sent as the department name and the albarán's own
            // department code as the department.
            string _nombreDepartamento = _alb.Remitente.Nombre;

            try
            {
                // Unlike Login, this path never uses LoginDep. A route client selects LoginCli,
                // and otherwise a user login is done.
                if (!string.IsNullOrEmpty(_ruta.WSPlataformaCliente))
                {
                    encontrado = loginWS.LoginCli(_ruta.WSPlataformaAgencia, _ruta.WSPlataformaCliente, _ruta.WSPlataformaClave, out _code, out _abonado, out _cuentaCargo, out _departamentos, out _urlnueva, out returnValue, out _idusuario);
                    // With PonerCodCliEnDep, the client code is sent as the department code. When
                    // the note also has a department, the name becomes, for example, "Sección: D1.
                    // Para: R" for department D1 and sender R.
                    if (_ruta.PonerCodCliEnDep)
                    {
                        if (!string.IsNullOrEmpty(_alb.DepartamentoCodigo))
                        {
                            // Si el albarán tiene departamento, pues ponemos a modo de Seccion el codigo de cliente y nombre los 2
                            _nombreDepartamento = "Sección: " + _alb.DepartamentoCodigo + ". Para: " + _alb.Remitente.Nombre;
                        }
                        _departamentoCodigo = _alb.ClienteCodigo;
                    }
                }
                else
                {
                    encontrado = loginWS.Login(_ruta.WSPlataformaUsuario, _ruta.WSPlataformaClave, out _code, out _idusuario, out _abonado, out _cuentaCargo, out _departamentos, out _urlnueva, out returnValue, out _idusuario);
                }
            }
            catch (Exception ex)
            {
                _urlnueva = "Exception: " + ex.Message;
                encontrado = false;
            }

            if (!encontrado)
            {
                return new ResultVO<AlbaranVO>(false, "Error al grabar el envío en el servicio de Envialia >> " + _urlnueva, 0);
            }

            // The shipment proxy is built only after a successful login, because its
            // ROClientIDHeader must carry the client id that login returned.
            WebServService ws = new WebServService();
            ws.ROClientIDHeaderValue = new ROClientIDHeader();
            ws.ROClientIDHeaderValue.ID = returnValue;
            ws.Url = _URLBase;

            string _cp = "";
            encontrado = false;

            string _resultadoSeguro = "";

            // Missing charge and origin agencies default to the route's platform agency. These are
            // written onto the albarán, so they are saved with it later.
            if (string.IsNullOrEmpty(_alb.AgenciaCargoCodigo))
            {
                _alb.AgenciaCargoCodigo = _ruta.WSPlataformaAgencia;
            }

            if (string.IsNullOrEmpty(_alb.AgenciaOrigenCodigo))
            {
                _alb.AgenciaOrigenCodigo = _ruta.WSPlataformaAgencia;
            }

            // The local article code is translated to the route's article code. An Id of 0 on the
            // route article means no mapping exists, and the shipment is not sent.
            var artic = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_ruta.RutaCodigo, _alb.ArticuloCodigo);
            if (!artic.Ok) return new ResultVO<AlbaranVO>(artic);

            var artruta = artRutBLL.BuscarPorArticuloCodigoYRutaCodigo(artic.Value.ArticuloRutaCodigo, _ruta.RutaCodigo);
            if (!artruta.Ok) return new ResultVO<AlbaranVO>(artruta);
            if (artruta.Value.Id == 0) return new ResultVO<AlbaranVO>(false, "No se ha encontrado el artículo " + artic.Value.ArticuloRutaCodigo + " para la ruta " + _ruta.RutaCodigo, 0);

            // This route article code is the one sent to Envialia, and it stays on the albarán.
            _alb.ArticuloRuta = artruta.Value.ArticuloCodigo;

            string CP_Destinatario = _alb.Destinatario.CodigoPostal;
            string CP_Remitente = _alb.Remitente.CodigoPostal;
            string Pob_Destinatario = _alb.Destinatario.Poblacion;
            string Pob_Remitente = _alb.Remitente.Poblacion;
            // Only the values sent are changed; the albarán's stored addresses keep their own
            // postcode and town. Each side is swapped for the agency's postcode and town only when
            // that side's agency is the route's agency.
            if (_ruta.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia))
            {
                if (_alb.AgenciaDestinoCodigo == _ruta.AgenciaCodigo)
                {
                    CP_Destinatario = _ruta.CodigoPostalAgencia;
                    Pob_Destinatario = _ruta.PoblacionAgencia;
                }
                if (_alb.AgenciaOrigenCodigo == _ruta.AgenciaCodigo)
                {
                    CP_Remitente = _ruta.CodigoPostalAgencia;
                    Pob_Remitente = _ruta.PoblacionAgencia;
                }
            }

            // Amounts are sent only for portes debidos, and are otherwise 0. For example, a base
            // of 100 with a total of 121 sends 100 as freight and 21 as VAT.
            double importeportes = 0;
            double importeIva = 0;
            if (_alb.PortesDebido)
            {
                importeportes = Convert.ToDouble(_alb.BaseImponible);
                importeIva = Convert.ToDouble(_alb.Total - _alb.BaseImponible);
            }

            try
            {
                double _peso;
                double _largo;
                double _alto;
                double _ancho;
                DateTime _fecha;
                string _hora;
                DateTime _fechaEntrega;
                double _Distancia;
                bool _direccionUrgente;
                string _ReferenciaOrigen;
                string _ReferenciaDestino;
                string _TipoPortes;
                string _DestinatarioInmediato;
                double _CargarCargo;
                bool _ExtensionZona;

                // The call returns the new shipment code. Of its many outputs, only
                // _resultadoSeguro is used later. The destination mobile or email is blanked when
                // the route disables those notices, and the albarán number is sent as ten digits.
                _cp = ws.GrabaEnvio7(
                    _alb.AgenciaCargoCodigo,
                    _alb.AgenciaOrigenCodigo,
                    _alb.Albaran.ToString("0000000000"),
                    _alb.Fecha,
                    _alb.AgenciaDestinoCodigo,
                    _alb.ArticuloRuta,
                    _alb.ClienteCodigo,
                    _departamentoCodigo,
                    _nombreDepartamento,
                    _alb.Remitente.Via,
                    _alb.Remitente.Direccion,
                    _alb.Remitente.Numero,
                    _alb.Remitente.Piso,
                    Pob_Remitente,
                    CP_Remitente,
                    _alb.Remitente.Provincia,
                    _alb.Remitente.Telefono,
                    _alb.Destinatario.Nombre,
                    _alb.Destinatario.Via,
                    _alb.Destinatario.Direccion,
                    _alb.Destinatario.Numero,
                    _alb.Destinatario.Piso,
                    Pob_Destinatario,
                    CP_Destinatario,
                    _alb.Destinatario.Provincia,
                    _alb.Destinatario.Telefono,
                    0,
                    _alb.Bultos,
                    Convert.ToDouble(_alb.Peso),
                    Convert.ToDouble(_alb.Alto),
                    Convert.ToDouble(_alb.Ancho),
                    Convert.ToDouble(_alb.Largo),
                    Convert.ToDouble(_alb.Reembolso),
                    Convert.ToDouble(_alb.Valor),
                    Convert.ToDouble(_alb.Anticipo),
                    Convert.ToDouble(_alb.CobrarCuentaCliente),
                    _alb.Observaciones,
                    _alb.SabadoEntrega,
                    _alb.RetornoCon,
                    _alb.GestionOrigen,
                    _alb.GestionDestino,
                    false,
                    _alb.AcuseCon,
                    _alb.Referencia1,
                    "",
                    importeportes,
                    importeIva,
                    _alb.PortesDebido,
                    _alb.Destinatario.Contacto,
                    "",
                    (_ruta.NoTransmitirAvisosSMSDestinatario) ? "" : _alb.Destinatario.Movil,
                    (_ruta.NoTransmitirAvisosEmailDestinatario) ? "" : _alb.Destinatario.Email,
                    "",
                    DateTime.MinValue,
                    DateTime.MaxValue,
                    true,
                    "",
                    "",
                    "",
                    "",
                    false,
                    out _,
                    out _peso,
                    out _largo,
                    out _alto,
                    out _ancho,
                    out _fecha,
                    out _hora,
                    out _fechaEntrega,
                    out _Distancia,
                    out _direccionUrgente,
                    out _ReferenciaOrigen,
                    out _ReferenciaDestino,
                    out _TipoPortes,
                    out _DestinatarioInmediato,
                    out _CargarCargo,
                    out _,
                    out _ExtensionZona,
                    out _resultadoSeguro);

                // An empty code counts as rejection. A null code would throw on Length and reach
                // the catch, which uses the exception text instead.
                if (_cp.Length == 0)
                {
                    encontrado = false;
                    _urlnueva = "No se pudo insertar el envío en Envialia";
                }
                else
                    encontrado = true;
            }
            catch (Exception ex)
            {
                _urlnueva = "Exception: " + ex.Message;
                encontrado = false;
            }
            if (!encontrado)
            {
                return new ResultVO<AlbaranVO>(false, "Error al grabar el envío en el servicio de Envialia >> " + _urlnueva, 0);
            }

            // The expedition number is the charge agency code followed by the returned code, for
            // example A plus C gives AC. The GUID is the insurance result with the wrapper
            // removed, so <seguro vC="20"><![CDATA[X]]></seguro> becomes X, and text without that
            // wrapper is kept as is.
            _alb.ExpedicionNumero = _alb.AgenciaCargoCodigo + _cp;
            _alb.ExpedicionFecha = DateTime.Now;
            _alb.GUID = _resultadoSeguro.Replace("<seguro vC=\"20\"><![CDATA[", "").Replace("]]></seguro>", "");
            return new ResultVO<AlbaranVO>(_alb, true, "", 1);
        }

        /// <summary>
        /// Static, so it creates its own RutasBLL. It reads the route only to get credentials, then
        /// asks Envialia for one shipment and returns a new AlbaranVO holding just ExpedicionUID
        /// and Fecha.
        /// </summary>
        internal static ResultVO<AlbaranVO> ConsultaEnvioEnvialia(string _expedicion, int _rutaCodigo)
        {
            var r = new RutasBLL().BuscarPorCodigo(_rutaCodigo);
            if (!r.Ok) return new ResultVO<AlbaranVO>(r);

            string _code, _clienteId, _departamentos, _abonado, _cuentaCargo, _urlnueva;
            string _idusuario = "";
            LoginWSService loginWS = new LoginWSService();
            loginWS.Url = _URLBase;
            string returnValue = "";

            bool encontrado = false;
            try
            {
                if (!string.IsNullOrEmpty(r.Value.WSPlataformaCliente))
                {
                    // On this path the user id returned by LoginCli is passed to ConsEnvio.
                    encontrado = loginWS.LoginCli(r.Value.WSPlataformaAgencia, r.Value.WSPlataformaCliente, r.Value.WSPlataformaClave, out _code, out _departamentos, out _abonado, out _cuentaCargo, out _urlnueva, out returnValue, out _idusuario);
                }
                else
                {
                    // On this path the second output of Login is what ConsEnvio receives as the
                    // user id.
                    encontrado = loginWS.Login(r.Value.WSPlataformaUsuario, r.Value.WSPlataformaClave, out _code, out _idusuario, out _departamentos, out _abonado, out _cuentaCargo, out _urlnueva, out returnValue, out _clienteId);
                }
            }
            catch (Exception ex)
            {
                _urlnueva = "Exception: " + ex.Message;
                encontrado = false;
            }

            if (!encontrado)
            {
                return new ResultVO<AlbaranVO>(false, "Error al grabar el envío en el servicio de Envialia >> " + _urlnueva, 0);
            }

            // As when recording a shipment, the client id from login goes in the header before
            // ConsEnvio is called.
            WebServService ws = new WebServService();
            ws.ROClientIDHeaderValue = new ROClientIDHeader();
            ws.ROClientIDHeaderValue.ID = returnValue;
            ws.Url = _URLBase;

            string _cp = "";
            encontrado = false;

            try
            {
                // The last ten characters are taken as the code and the six before them as the
                // agency. For a 16-character value AAAAAABBBBBBBBBB that gives AAAAAA and
                // BBBBBBBBBB. This is the agency-plus-code layout GrabarEnvioEnvialia stores when
                // the agency has six characters and the code ten. A value shorter than 16
                // characters throws, and the catch turns that into a failed result.
                int len = _expedicion.Length;
                var _codigo = _expedicion.Substring(len - 10, 10);
                var _agencia = _expedicion.Substring(len - 16, 6);

                _cp = ws.ConsEnvio(_idusuario, _agencia, _codigo);

                // An empty reply is treated as not found.
                if (_cp.Length == 0)
                {
                    encontrado = false;
                    _urlnueva = "No se pudo Buscar el envío\r\n";
                }
                else
                    encontrado = true;
            }
            catch (Exception ex)
            {
                _urlnueva = "Exception: " + ex.Message;
                encontrado = false;
            }
            if (!encontrado)
            {
                return new ResultVO<AlbaranVO>(false, "Error Buscar el envío en el servicio de Envialia >> " + _urlnueva, 0);
            }

            AlbaranVO _alb = null;
            try
            {
                // Single requires exactly one envio element under Envio elements. None or several
                // throw, as does a missing cId or fA attribute, and the catch reports that as a
                // failure. cId loses the same seguro wrapper as the GUID, and fA is parsed with
                // the invariant culture.
                _alb = (from d in XDocument.Parse(_cp).Descendants("Envio").Descendants("envio")
                        select new AlbaranVO()
                        {
                            ExpedicionUID = d.Attribute("cId").Value.Replace("<seguro vC=\"20\"><![CDATA[", "").Replace("]]></seguro>", ""),
                            Fecha = DateTime.Parse(d.Attribute("fA").Value, System.Globalization.CultureInfo.InvariantCulture)
                        }
                    ).Single();
            }
            catch (Exception ex)
            {
                return new ResultVO<AlbaranVO>(false, "Error al recoger la UID de EnvialiaXML >> " + ex.Message, 0);
            }
            return new ResultVO<AlbaranVO>(_alb, true, "", 1);
        }

        #endregion

    }
}
