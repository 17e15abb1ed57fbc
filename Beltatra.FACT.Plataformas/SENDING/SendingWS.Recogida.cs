/*
 * Transmits a pickup (recogida) to the Sending platform's web service and records the result.
 * RecogidaTransmitir drives the flow: it loads credentials through CargarCredenciales into the
 * class member Cred, checks the date, postcodes and route, and checks that the pickup has not
 * already been sent. It then has Envio build the request XML, where DetallesL1 and DetallesL2
 * supply the nested recipient block, and sends that XML with an MD5 of the password to
 * entradaRecogidas. A reply starting with "ACK" carries the expedition code, which is saved on the
 * pickup together with a Pendiente status. Envio reads Cred as well as its _cred argument, so
 * credentials must be loaded before it runs.
 */
using System;
using System.Text;
using System.Xml;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.WS_SENDING;
using Beltatra.FACT.VO;
using System.Xml.Linq;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Plataformas.SENDING
{
    public partial class SendingWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Returns Ok with the updated pickup only after the remote call is acknowledged and both
        /// local saves succeed. Most validation failures are written to _p and returned with an
        /// empty message.
        /// </summary>
        public override ResultVO<RecogidaVO> RecogidaTransmitir(RecogidaVO _rec, ProgresoVO _p)
        {
            // A new service proxy is created on every call. Its endpoint URL is decoded at run
            // time from a Base64, UTF-8 string.
            WS_clientes s = new WS_clientes();
            s.Url = Encoding.UTF8.GetString(Convert.FromBase64String("M2l4bWFZb1psZGw4eWpGN1BZNXp5SVVXMG83RE55MWQ0T3VlYTViL3AzOD0="));

            
            // Cred is a class member, not a local. Envio reads Cred.Value later, so this
            // assignment must come before the call to Envio.
            Cred = CargarCredenciales(_rec,_rec.ClienteCodigo);
            if (!Cred.Ok)
                return new ResultVO<RecogidaVO>(Cred);

            string Cred_Usuario = Cred.Value.WS_USUARIO;
            string Cred_Clave = Cred.Value.WS_CLAVE;
            string recogida_n;

            // Comparing the ticks of the date parts rejects only earlier days. A pickup dated
            // today at any hour passes, and yesterday fails.
            if (_rec.FechaRecogida.Date.Ticks < DateTime.Now.Date.Ticks)
                return new ResultVO<RecogidaVO>(false, "La fecha de recogida no puede ser menor a la fecha actual", 0);

            if (string.IsNullOrWhiteSpace(_rec.Origen.CodigoPostal))
            {
                string recogida = "La recogida:";
                string mensaje = recogida +  _rec.Recogida.ToString().PadLeft(10, '0')  + " el campo codigo postal en Origen no puede estar vacío";
                
                return new ResultVO<RecogidaVO>(false, mensaje, 0);
            }

            if (string.IsNullOrWhiteSpace(_rec.Destino.CodigoPostal))
            {
                string recogida = "La recogida:";
                string mensaje = recogida + _rec.Recogida.ToString().PadLeft(10, '0') + " el campo codigo postal en Destino no puede estar vacío";

                return new ResultVO<RecogidaVO>(false, mensaje, 0);
            }
            

            // This lookup uses BuscarPorCodigo, while CargarCredenciales uses BuscarPorRutaCodigo.
            // Both results must be a found route on the Sending platform.
            ResultVO<RutaVO> rv = rBLL.BuscarPorCodigo(_rec.RutaCodigo);
            if (!rv.Ok)
                return new ResultVO<RecogidaVO>(false, "", 0);
            if (rv.Value.Id == 0)
            {
                _p.ErrorAdd("No se ha localizado la ruta asociada");
                return new ResultVO<RecogidaVO>(false, "", 0);
            }
            if (rv.Value.PlataformaCodigo != PlataformaEn.Sending)
            {
                _p.ErrorAdd("Método incorrecto para la plataforma de la recogida");
                return new ResultVO<RecogidaVO>(false, "", 0);
            }
            
            // Pads the pickup number for messages. For example, 1234 becomes "0000001234".
            recogida_n = (_rec.Recogida).ToString().PadLeft(10, '0');
            // A stored expedition code means the pickup was already accepted by Sending, so
            // sending it again is refused.
            if (!string.IsNullOrEmpty(_rec.ExpedicionRecogida))
            {
                _p.ErrorAdd("La recogida:" + recogida_n + " ya tiene el expedición BBB: " + _rec.ExpedicionRecogida +", no se puede transmitir");
                return new ResultVO<RecogidaVO>(false, "", 0);
            }
            ResultVO<XmlDocument> rev = Envio(_rec, rv.Value,Cred.Value);

            if (!rev.Ok)
                return new ResultVO<RecogidaVO>(rev);
            
            string st = rev.Value.OuterXml;
            st = "<![CDATA[" + st;

            // The service receives the password as an MD5 hash from Util.GetMD5HashFromString,
            // never as plain text.
            string md = Util.GetMD5HashFromString(Cred_Clave);

            string res = "";
            try
            {
                // Arguments are the user, the XML string, an empty third argument and the hashed
                // password. A transport or SOAP exception is logged to _p and returned as a
                // failure.
                res = s.entradaRecogidas(Cred_Usuario, st, "", md);
            }
            catch (Exception ex)
            {
                _p.ErrorAdd(ex.Message);

                return new ResultVO<RecogidaVO>(false, ex.Message, 0);
            }
            
            // Any reply that does not begin with "ACK" is a rejection. The raw reply is logged and
            // returned as the failure message.
            if (!res.StartsWith("ACK"))
            {
                _p.ErrorAdd("La recogida:" + _rec.Recogida.ToString().PadLeft(10, '0') + ", se ha producido un error al enviar a Sending: " + res);
                return new ResultVO<RecogidaVO>(false, res, 0);
            }

            _p.InfoAdd("La recogida:" + _rec.Recogida.ToString().PadLeft(10, '0') + ", se ha conectado con Sending y devuelve el código: " + res);
            if(res.Length < 3)
            {
                _p.ErrorAdd("La recogida:" + _rec.Recogida.ToString().PadLeft(10, '0') + ", se ha conectado con Sending pero se ha obtenido un ACK raro.");
                return new ResultVO<RecogidaVO>(false, res, 0);
            }
            // The expedition code is whatever follows the "ACK" prefix. For example, "ACK98765"
            // stores "98765".
            _rec.ExpedicionRecogida = res.Substring(3);
            _rec.Estado = EstadoPropioEn.Pendiente;
            _rec.EstadoFecha = DateTime.Now;
            _rec.EstadoDetalle = "Transmitida a Plataforma";
            // By this point Sending has already created the pickup. If saving fails here, the
            // returned message includes the expedition code so it is not lost.
            ResultVO rvg = recBLL.Grabar(_rec);
            if (!rvg.Ok)
                return new ResultVO<RecogidaVO>(false, "La recogida:" + _rec.Recogida.ToString().PadLeft(10, '0') + ", Error al grabar la expedición obtenida:" + res.Substring(3), 0);

            // The status history entry is written after the pickup record, using the same
            // Pendiente state and detail text.
            rvg = GrabarEstadoPropio(_rec,(long)EstadoPropioEn.Pendiente,_rec.EstadoDetalle);
            if (!rvg.Ok)
            {
                return new ResultVO<RecogidaVO>(rvg);
            }

            return new ResultVO<RecogidaVO>(_rec, true, "ACK", 1);
        }
        
        //Carga los datos particulares desde el WS
        ResultVO<CredencialesWS> CargarCredenciales(RecogidaVO _rec,string ClienteCodigo)
        {
            // Ok is set true only at the end, after every lookup has succeeded. Early returns
            // build a fresh failed result instead.
            ResultVO<CredencialesWS> resCred = new ResultVO<CredencialesWS> {Value = new CredencialesWS()};
            
            //Carga desde plataforma rutas.
            ResultVO<RutaVO> resRuta = rBLL.BuscarPorRutaCodigo(_rec.RutaCodigo);
            if (!resRuta.Ok)
                return new ResultVO<CredencialesWS>(resRuta);
            if (resRuta.Value.Id == 0)
                return new ResultVO<CredencialesWS>(false, "No se ha localizado la ruta asociada",0);
            if (resRuta.Value.PlataformaCodigo != PlataformaEn.Sending)
                return new ResultVO<CredencialesWS>(false, "Método incorrecto para la plataforma de la recogida",0);
            // Route-level values are the defaults. The client and department lookups below
            // overwrite all four of them when a match exists.
            resCred.Value.WS_AGENCIACARGO = resRuta.Value.WSPlataformaAgencia;
            resCred.Value.WS_CLIENTE = resRuta.Value.WSPlataformaCliente;
            resCred.Value.WS_USUARIO = resRuta.Value.WSPlataformaUsuario;
            resCred.Value.WS_CLAVE = resRuta.Value.WSPlataformaClave;
            
            //Esto realmente no se si debería estar aquí o en la carga del VO de Cred.
            if (resRuta.Value.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(resRuta.Value.CodigoPostalAgencia))
            {
                 // Origin and destination are checked independently. If both agencies equal the
                 // route's agency, both addresses take the agency postcode and town. Envio later
                 // prefers these over the pickup's own address.
                 if (_rec.AgeDestino.Agencia.Codigo == resRuta.Value.AgenciaCodigo)
                 {
                     resCred.Value.CP_DESTINO = resRuta.Value.CodigoPostalAgencia;
                     resCred.Value.POB_DESTINO = resRuta.Value.PoblacionAgencia;
                 }
                 if (_rec.AgeOrigen.Agencia.Codigo == resRuta.Value.AgenciaCodigo)
                 {
                     resCred.Value.CP_ORIGEN = resRuta.Value.CodigoPostalAgencia;
                     resCred.Value.POB_ORIGEN = resRuta.Value.PoblacionAgencia;
                 }
            }
            // Records where the credentials came from. For route "R1", client "C9" and department
            // "D2" with a department match, the result is "RUTAR1-CLIDPTOC9||D2".
            resCred.Value.ORIGENDATOSWS = "RUTA"+resRuta.Value.RutaCodigo;
            //Carga desde webs_rutacli_depens. Sobreescribe valores si los encuentra.
            //Primero busco por cliente y dpto si no encuentro busco por código de ruta con dpto vacío.
            
            ResultVO<WebServiceRutaCliDepVO> resRuCliDep = wsRCD.BuscarPorClienteDepartamentoRuta(ClienteCodigo, _rec.DptoCodigo, _rec.RutaCodigo);

            if (!resRuCliDep.Ok)
                return new ResultVO<CredencialesWS>(resRuCliDep);
            if (resRuCliDep.Value.Id != 0)
            {
                resCred.Value.WS_AGENCIACARGO = resRuCliDep.Value.AgenciaWS;
                resCred.Value.WS_CLIENTE = resRuCliDep.Value.ClienteWS;
                resCred.Value.WS_USUARIO = resRuCliDep.Value.UsuarioWS;
                resCred.Value.WS_CLAVE = resRuCliDep.Value.ClaveWS;
                resCred.Value.ORIGENDATOSWS += "-CLIDPTO"+ClienteCodigo+"||"+_rec.DptoCodigo;
            }
            else
            {
                // Fallback lookup with an empty department. A match here appends only the client
                // code to ORIGENDATOSWS.
                resRuCliDep = wsRCD.BuscarPorClienteDepartamentoRuta(ClienteCodigo, "", _rec.RutaCodigo);
                if (!resRuCliDep.Ok)
                    return new ResultVO<CredencialesWS>(resRuCliDep);
                if (resRuCliDep.Value.Id != 0)
                {
                    resCred.Value.WS_AGENCIACARGO = resRuCliDep.Value.AgenciaWS;
                    resCred.Value.WS_CLIENTE = resRuCliDep.Value.ClienteWS;
                    resCred.Value.WS_USUARIO = resRuCliDep.Value.UsuarioWS;
                    resCred.Value.WS_CLAVE = resRuCliDep.Value.ClaveWS;
                    resCred.Value.ORIGENDATOSWS += "-CLIDPTO" + ClienteCodigo;
                }
            }
            
            resCred.Ok = true;
            return resCred;
        }

        
        /// <summary>
        /// Builds the GestionExpediciones request as an XDocument and returns it as an XmlDocument.
        /// Countries, article codes and extra Sending data must resolve, or a failed result is
        /// returned before any XML content is added.
        /// </summary>
        public ResultVO<XmlDocument> Envio(RecogidaVO _r, RutaVO _ruta,CredencialesWS _cred)
        {
            ArticuloRutasBLL a = new ArticuloRutasBLL();

            // Maps the local article code to the route's article code, then loads that route
            // article. Its ArticuloCodigo is what reaches DatoAdicionalSendingVO.
            var art = new ArticuloRutaEquivalenciasBLL().BuscarPorRutaCodigoyArticuloLocalCodigo(_r.RutaCodigo, _r.ArticuloCodigo);
            string _artCod = art.Value.ArticuloRutaCodigo;

            ResultVO<ArticuloRutaVO> _art = a.BuscarPorArticuloCodigoYRutaCodigo(_artCod, _r.RutaCodigo);

            var xmlDocument = new XDocument();

            var requestNode = new XElement("GestionExpediciones");

            xmlDocument.Add(requestNode);
            xmlDocument.Declaration = new XDeclaration("1.0", "utf-8", "");

            PaisVO pOrigen = PaisesBLL.BuscarPaisPorISO3(_r.Origen.Pais);
            PaisVO pDestino = PaisesBLL.BuscarPaisPorISO3(_r.Destino.Pais);

            string _artCodigo = _art.Value.ArticuloCodigo;
            // The country value is first treated as ISO3. If that finds nothing, it is treated as
            // ISO2, converted to ISO3 and looked up again.
            if (pOrigen.Id == 0)
                pOrigen = PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_r.Origen.Pais));

            if (pDestino.Id == 0)
                pDestino = PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_r.Destino.Pais));
            
            if(pOrigen.Id == 0)
                return new ResultVO<XmlDocument>(false, "No se ha localizado el país de Origen:" + _r.Origen.Pais,0);
            if(pDestino.Id == 0)
                return new ResultVO<XmlDocument>(false, "No se ha localizado el país de Destino:" + _r.Destino.Pais,0);

            // Phone prefixes come from Util.AgregarCeros with width 3. An empty result falls back
            // to "34".
            string codTeOrigen = Util.AgregarCeros(pOrigen.TelefonoCodigo, 3);
            string codTeDestino = Util.AgregarCeros(pDestino.TelefonoCodigo, 3);
            if (codTeOrigen == "" )
                 codTeOrigen =  "34";
            if (codTeDestino == "")
                     codTeDestino = "34";

            string pob_o = _r.Origen.Poblacion;
            string cp_o = _r.Origen.CodigoPostal;

            string pob_d = _r.Destino.Poblacion;
            string cp_d = _r.Destino.CodigoPostal;
            //Cogemos datos por si han sido sustituidos previamente por los datos de la plataforma
            if (!string.IsNullOrEmpty(_cred.CP_ORIGEN))
                cp_o = _cred.CP_ORIGEN;
            if (!string.IsNullOrEmpty(_cred.POB_ORIGEN))
                pob_o = _cred.POB_ORIGEN;
            if (!string.IsNullOrEmpty(_cred.CP_DESTINO))
                cp_d = _cred.CP_DESTINO;
            if (!string.IsNullOrEmpty(_cred.POB_DESTINO))
                pob_d = _cred.POB_DESTINO;


            // The extra Sending data is keyed by the web-service user from Cred, the destination
            // phone prefix and the route article code. It must report Activo before any XML is
            // built.
            DatoAdicionalSendingVO _datosAdicionales = new DatoAdicionalSendingVO(Cred.Value.WS_USUARIO, codTeDestino, _artCodigo);
            if (!_datosAdicionales.Activo)
                return new ResultVO<XmlDocument>(false, "Los datos adicionales de Sending no están activos", 0);
            // Source elements such as client, centre and recipient codes come from
            // _datosAdicionales. Postcode and town use the values possibly replaced by the agency
            // substitution.
            requestNode.Add(

                new XElement("GestionExpedicionesOrdenes", 
                    new XElement("Cliente", _datosAdicionales.ClienteRemitente),
                    new XElement("HoraMasTarde", _r.HoraMinima.ToString("HH:mm")),
                    new XElement("HoraMasTemprano", _r.HoraMaxima.ToString("HH:mm")),
                    new XElement("Centro", _datosAdicionales.CentroRemitente),
                    new XElement("NombreRemitenteRecogidaRuta", _r.Origen.Nombre),
                    new XElement("DireccionRemitenteRecogidaRuta", _r.Origen.Direccion),
                    new XElement("TlfRemitenteRecogidaRuta", codTeOrigen),
                    new XElement("CpRemitenteRecogidaRuta", cp_o),
                    new XElement("PoblacionRemitenteRecogidaRuta", pob_o),
                    new XElement("TipoPortes", (_r.PortesDebidosValor > 0 ? "2" : "3")), //1 Mensajeria de paquete, 2 Debidos,3 Pagados,4 Sin devengo.
                    new XElement("NumeroBultos", _r.Bultos.ToString()),
                    new XElement("Peso", Math.Round(_r.Peso,0, MidpointRounding.AwayFromZero).ToString("F0")),
                    new XElement("NombreContactoRecogida", _r.Origen.Contacto),
                    new XElement("FechaRecogida", _r.FechaRecogida.ToString("dd/MM/yyyy")),
                    new XElement("TlfUsuarioRecogida", _r.Origen.Telefono),
                    new XElement("Observaciones", _r.Origen.Observaciones),
                    new XElement("CorreoDestinatario", _r.Destino.Email),//Campo email
                    new XElement
                        ("detallesL1",
                                DetallesL1(ref _r, _datosAdicionales, pob_d, cp_d)
                        )
                )
        );

            
            // The XDocument is turned into a string and parsed again so the method can return the
            // XmlDocument type its callers use.
            var rdCarga = new XmlDocument();
            rdCarga.LoadXml(xmlDocument.ToString());
            return new ResultVO<XmlDocument>(rdCarga, true, "ACK", 1);
            
        }
        /// <summary>
        /// Wraps the DetallesL2 elements in a second "detallesL1" element. The request therefore
        /// nests detallesL1 inside detallesL1.
        /// </summary>
        XElement[] DetallesL1(ref RecogidaVO _rec, DatoAdicionalSendingVO _datoAdicional, string _pob, string _cp)
        {
            return new[]
            {
                new XElement
                   ("detallesL1", DetallesL2(ref _rec, _datoAdicional,_pob,_cp)
                    )
            };
        }

        /// <summary>
        /// Produces the recipient and shipment fields of the inner detail element. Postcode and
        /// town arrive already chosen by Envio.
        /// </summary>
        private XElement[] DetallesL2(ref RecogidaVO _rec, DatoAdicionalSendingVO _datoAdicional, string _pob, string _cp)
        {
            // An empty client reference is sent as the literal "OrderReference". Freight type and
            // weight follow the same rules as the outer order element.
            return new[]
            {
                new XElement("ReferenciaCliente", (!(String.IsNullOrEmpty(_rec.ClienteReferencia))?_rec.ClienteReferencia:"OrderReference")),
                new XElement("ClienteDestinatario", _datoAdicional.ClienteDestinatario), //CODIGO CLIENTE DESTINATARIO
                new XElement("CentroDestinatario", _datoAdicional.CentroDestinatario), //CENTRO DESTINATARIO
                    new XElement("NombreDestinatario", _rec.Destino.Nombre), //NOMBRE DESTINATARIO
                    new XElement("DireccionDestinatario", _rec.Destino.Direccion), //DIRECCION DESTINATARIO
                    new XElement("PaisDestinatario", _datoAdicional.PaisDestinatario),//PAIS DESTINATARIO
                    new XElement("CpDestinatario", _cp),//CP DESTINATARIO
                    new XElement("PoblacionDestinatario", _pob),//POBLACION DESTINO
                    new XElement("ProductoServicio", _datoAdicional.ProductoServicio),//SERVICIO 
                    new XElement("NumeroBultos", _rec.Bultos),//NUMERO BULTOS
                    new XElement("Peso", Math.Round(_rec.Peso,0, MidpointRounding.AwayFromZero).ToString("F0")),//PESO (PESO ESTIMADO SEGUN AGENCIA)
                    new XElement("ContactoDestinatario", _rec.Destino.Contacto),//CONTACTO DESTINATARIO
                    new XElement("TelefonoSms", _rec.Destino.Telefono),//TELEFONO DESTINATARIO
                    new XElement("TipoPortes", (_rec.PortesDebidosValor > 0 ? "2" : "3")),//TIPO PORTEDOS PAGADOS O DEBIDOS
                    new XElement("Observaciones", _rec.Destino.Observaciones)//OBSERVACIONES
            };
        }
    }
}
