/*
 * Fetches the tracking history of an Envialia shipment as a list of EstadoVO entries, then uses
 * that list to update a recogida. RecuperarListaEstados first checks that the albarán has an
 * expedition number and that its route resolves to the ENVIALIA platform. It then logs in with the
 * route's web-service settings and puts the returned client id in the header of two service
 * proxies. Three queries follow in fixed order (states, incidents, incident actions); each XML
 * reply is parsed and every child element is mapped to an EstadoVO after its code is looked up in
 * the route's state catalogue, with unknown codes registered as uncatalogued. ActualizarEstados
 * calls RecuperarListaEstados and hands the resulting list to AgregarEstadosARecogida.
 */
using System;
using System.Collections.Generic;
using Beltatra.FACT.VO;
using System.Xml;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using System.Web;
using System.Web.UI;
using Beltatra.Commons.BLL;
using SB2.Commons.Tools.Winforms;
using Beltatra.Commons.Data;
using System.Data.SqlClient;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
    {
        //RECUPERAR LOS ESTADOS DE UN ENVÍO
        public ResultVO<List<EstadoVO>> RecuperarListaEstados(AlbaranVO _Alb,  ProgresoVO _p)
        {
            // Entries are appended in query order: all shipment states first, then incidents, then
            // incident actions; this method does not sort them by date.
            List<EstadoVO> listEstados = new List<EstadoVO>();
            
            // An albarán without an expedition number cannot be queried, so the method fails
            // before any route lookup or web-service call.
            if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                return new ResultVO<List<EstadoVO>>(false, "El albarán no tiene generado número de expedición.", 0);
            }

            //Comprobar que la ruta sea integrable
            ResultVO<RutaVO> resultRuta = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo, null);
            // The route is looked up by the albarán's route code because it holds both the
            // platform and the web-service settings used for the login; a failed lookup is passed
            // through as the result.
            if (!resultRuta.Ok)
            {
                return new ResultVO<List<EstadoVO>>(resultRuta);
            }
            // An Id of 0 is how the lookup reports that no route matched, as opposed to a failed
            // lookup.
            if (resultRuta.Value.Id == 0)
            {
                return new ResultVO<List<EstadoVO>>(false, "No se pudo encontrar la ruta para el albarán.", 0);
            }
            // Only routes whose platform is ENVIALIA are queried; any other platform stops here
            // before a login is attempted.
            if (resultRuta.Value.PlataformaCodigo != PlataformaEn.ENVIALIA)
            {
                return new ResultVO<List<EstadoVO>>(false, "Plataforma no integrable.", 0);
            }

            //Login WS
            ResultVO<string> resultLogin = this.Login(resultRuta.Value.WSPlataformaAgencia, resultRuta.Value.WSPlataformaCliente, resultRuta.Value.WSPlataformaUsuario, resultRuta.Value.WSPlataformaClave, resultRuta.Value.WSPlataformaDepartamento);
            // Login takes the five WSPlataforma fields of the route; its string value is the
            // client id that authenticates every later call, and a failed login is returned
            // unchanged.
            if (!resultLogin.Ok)
            {
                return new ResultVO<List<EstadoVO>>(resultLogin);
            }
            // This one client id goes into the header of both proxies below, so all three queries
            // use the same id.
            string resultLoginClienteID = resultLogin.Value;






            //Conectar a Envialia
            if (_Alb == null)
            {
                return new ResultVO<List<EstadoVO>>(false, "Albarán sin datos.", 0);
            }

            // Proxy for the state and incident queries (6.1 and 6.2); the client id is set in its
            // ROClientIDHeader.
            FACT.Plataformas.EnvWebService.WebServService ws = new FACT.Plataformas.EnvWebService.WebServService();
            ws.Url = "";
            ws.ROClientIDHeaderValue = new FACT.Plataformas.EnvWebService.ROClientIDHeader();
            ws.ROClientIDHeaderValue.ID = resultLoginClienteID;


            // A second proxy, of the EnvWebServiceUB type, used only for the incident-actions
            // query (6.3); it gets the same client id.
            EnvWebServiceUB.WebServService wsub = new EnvWebServiceUB.WebServService();
            wsub.Url = "";
            wsub.ROClientIDHeaderValue = new EnvWebServiceUB.ROClientIDHeader();
            wsub.ROClientIDHeaderValue.ID = resultLoginClienteID;


            // One catalogue BLL instance serves all three loops, both for looking up codes and for
            // saving uncatalogued ones.
            Beltatra.FACT.BLL.RutaEstadosBLL bllEstadosRuta = new Beltatra.FACT.BLL.RutaEstadosBLL();

            // Anything thrown from here on, such as malformed XML, a missing attribute or an
            // unparsable date, turns the whole call into a failure carrying the exception message,
            // and any states already collected are dropped.
            try
            {



                //6.1 CONSULTA ENVIOS
                string respuestaConsultaEnvios = "";
                // The shipment number sent to the service is the last 10 characters of the
                // expedition number, whichever of the two accepted lengths it has.
                var enviNum = "";
                // For a 22-character expedition number, Substring(12) keeps characters 12 to 21,
                // that is 22 − 12 = 10 characters.
                if (_Alb.ExpedicionNumero.Length == 22)
                {
                    enviNum = _Alb.ExpedicionNumero.Substring(12);//el envionum es de 10 caracteres
                }
                // For a 16-character expedition number, Substring(6) likewise leaves 16 − 6 = 10
                // characters; the two length checks cannot both match.
                if (_Alb.ExpedicionNumero.Length == 16)
                {
                    enviNum = _Alb.ExpedicionNumero.Substring(6);//el envionum es de 10 caracteres
                }

                // Any other length leaves enviNum empty, so the call fails here without contacting
                // the service.
                if (string.IsNullOrEmpty(enviNum))
                {
                    return new ResultVO<List<EstadoVO>>(false, "El número de envío es incorrecto", 0);
                }

                // Queries the state history with the charge agency, origin agency and 10-character
                // shipment number; the reply is an XML string.
                respuestaConsultaEnvios = ws.ConsEnvEstados(_Alb.AgenciaCargoCodigo, _Alb.AgenciaOrigenCodigo, enviNum);

                // An empty or null reply skips this section only; the incident and action queries
                // still run.
                if (!string.IsNullOrEmpty(respuestaConsultaEnvios))
                {
                    // Create a new XmlDocument
                    XmlDocument doc = new XmlDocument();

                    // Load data
                    doc.LoadXml(respuestaConsultaEnvios);

                    // Grab group nodes
                    XmlNodeList nodeList = doc.SelectNodes("/CONSULTAENVESTADOSRESPONSE/ESTADOS/*");
                    foreach (XmlNode node in nodeList)
                    {
                        if (!string.IsNullOrEmpty(node.OuterXml))
                        {
                            //datos comunes
                            var enviNumeroAlb = node.Attributes.GetNamedItem("ENVINUM").Value;
                            // GetNamedItem returns null when an attribute is absent, so reading
                            // .Value throws and the catch ends the whole call; every attribute
                            // read in this block must be present on each node.
                            var statusCode = node.Attributes.GetNamedItem("STATUSCODE").Value;
                            var statusDate = node.Attributes.GetNamedItem("STATUSDATE").Value;
                            var ticket = node.Attributes.GetNamedItem("OBSERVACIONES").Value;

                            var extra1 = node.Attributes.GetNamedItem("STATUSDESC").Value;//descripcion
                            var extra2 = node.Attributes.GetNamedItem("STATUSDESCAGE").Value;//comentario definido por la agencia

                            var numerobentregaAge = node.Attributes.GetNamedItem("NUMBULTOSENTREGADOS").Value;
                            var numBultosRec = node.Attributes.GetNamedItem("NUMBULTOSRECOGIDOS").Value;

                            EstadoVO estado = new EstadoVO();
                            estado.Albaran = _Alb.Albaran;
                            // The raw Envialia status code is kept as EstadoCentral, and Estado
                            // starts as OBSERVACIONES until the catalogue supplies a mapping.
                            estado.EstadoCentral = statusCode;
                            estado.Estado = EstadoPropioEn.OBSERVACIONES;

                            // The OBSERVACIONES text goes first in the detail, preceded by a line
                            // break.
                            if (!string.IsNullOrEmpty(ticket))
                            {
                                estado.EstadoDetalle += Environment.NewLine + ticket;
                            }
                            // The agency comment comes after the observations; when both exist
                            // they are joined by "; " plus a line break, so observations "X" and
                            // comment "Y" give a detail ending in "X; " + newline + "Y".
                            if (!string.IsNullOrEmpty(extra2))
                            {
                                if (!string.IsNullOrEmpty(estado.EstadoDetalle))
                                { estado.EstadoDetalle += "; "; }//si existe el texto ticket, = ticket + ¡¡;!!; + comentario
                                estado.EstadoDetalle = estado.EstadoDetalle + Environment.NewLine + extra2;//comentario
                            }

                            // STATUSDATE is parsed with the invariant culture, so the result does
                            // not depend on the server's regional settings; a value it cannot
                            // parse throws.
                            estado.EstadoFecha = DateTime.Parse(statusDate, System.Globalization.CultureInfo.InvariantCulture);

                            //recuperamos el texto del estado central
                            ResultVO<RutaEstadoVO> resultEstadoCentral = bllEstadosRuta.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.CENTRAL, EstadoTipoEn.ENVIO, statusCode, _Alb.RutaCodigo);
                            // A failed catalogue lookup drops only this one state: the message
                            // goes to the progress log and the loop moves on to the next node.
                            if (!resultEstadoCentral.Ok)
                            {
                                _p.ErrorAdd(resultEstadoCentral.Message);
                                continue;
                            }
                            // Id 0 means the code is not catalogued as a central shipment state
                            // for this route; an entry named *No Catalogado* mapped to
                            // OBSERVACIONES is saved for the code, and this state keeps its raw
                            // detail and OBSERVACIONES.
                            if (resultEstadoCentral.Value.Id == 0)
                            {
                                //Si no existe el estado central, hay que crearlo para que se muestren en la Home del albarán.
                                resultEstadoCentral.Value.EstadoCodigo = statusCode;
                                resultEstadoCentral.Value.EstadoNombre = "*No Catalogado*";
                                resultEstadoCentral.Value.EstadoPropioCodigo = (long)EstadoPropioEn.OBSERVACIONES;
                                resultEstadoCentral.Value.EstadoTransito = EstadoTransitoEn.CENTRAL;
                                resultEstadoCentral.Value.EstadoTipo = EstadoTipoEn.ENVIO;
                                bllEstadosRuta.Grabar(resultEstadoCentral.Value);
                            }
                            else
                            {
                                // For a catalogued code the catalogue name is put in front with "
                                // <BR> ", so name "N" and detail "X" give "N <BR> X", and Estado
                                // becomes the catalogue's EstadoPropioCodigo cast to
                                // EstadoPropioEn.
                                estado.EstadoDetalle = resultEstadoCentral.Value.EstadoNombre + " <BR> " + estado.EstadoDetalle;
                                estado.Estado = ((EstadoPropioEn)resultEstadoCentral.Value.EstadoPropioCodigo);

                            }

                            // Uncatalogued codes are still added, so every node whose lookup
                            // succeeded appears in the result.
                            listEstados.Add(estado);


                        }
                    }
                }


                //6.2 CONSULTA INCIDENCIAS
                respuestaConsultaEnvios = ws.ConsEnvIncidencias(_Alb.AgenciaCargoCodigo, _Alb.AgenciaOrigenCodigo, enviNum);//el envionum es de 10 caracteres

                // Same pattern as 6.1 for incidents, queried with the same agencies and shipment
                // number; the reply reuses the variable from the state query.
                if (!string.IsNullOrEmpty(respuestaConsultaEnvios))
                {
                    // Create a new XmlDocument
                    XmlDocument doc = new XmlDocument();

                    // Load data
                    doc.LoadXml(respuestaConsultaEnvios);

                    // Grab group nodes
                    XmlNodeList nodeList = doc.SelectNodes("/CONSULTAENVINCRESPONSE/INCIDENCIAS/*");
                    // Each child of INCIDENCIAS is looked up under EstadoTipoEn.INCIDENCIA, so the
                    // same code value can be catalogued separately as a shipment state and as an
                    // incident.
                    foreach (XmlNode node in nodeList)
                    {
                        if (!string.IsNullOrEmpty(node.OuterXml))
                        {
                            //datos comunes
                            var enviNumeroAlb = node.Attributes.GetNamedItem("ENVINUM").Value;
                            var codInci = node.Attributes.GetNamedItem("CODINCIDENCIA").Value;
                            var ticket = node.Attributes.GetNamedItem("OBSERVACIONES").Value;
                            var extra2 = node.Attributes.GetNamedItem("DESCINCIDENCIAAGE").Value;

                            var codInciFabrix = node.Attributes.GetNamedItem("CODINCIDENCIAFABRIX").Value;
                            var descInciFabrix = node.Attributes.GetNamedItem("DESCINCIDENCIAFABRIX").Value;
                            var fechIncFabrix = node.Attributes.GetNamedItem("FECHAINCIDENCIAFABRIX").Value;

                            var incidRee = node.Attributes.GetNamedItem("INCIDREENVIO").Value;
                            var asumidaPor = node.Attributes.GetNamedItem("ASUMIDAPORCLIENTE").Value;
                            var fecResFabrix = node.Attributes.GetNamedItem("FECHARESINCIDENCIAFABRIX").Value;
                            var extra1 = node.Attributes.GetNamedItem("DESCINCIDENCIA").Value;//descripcion incidencia
                            var fecFormatsped = node.Attributes.GetNamedItem("FECHAINCIDENCIA").Value;

                            var codInciFormatted = node.Attributes.GetNamedItem("CODINCIDENCIAFORMATTED").Value;

                            var resInciFabrix = node.Attributes.GetNamedItem("RESINCIDENCIAFABRIX").Value;
                            var estadoCerrada = node.Attributes.GetNamedItem("ESTADOINCIDENCIACERRADA").Value;

                            EstadoVO estado = new EstadoVO();
                            estado.Albaran = _Alb.Albaran;
                            // Here the central state is CODINCIDENCIA and the detail starts from
                            // DESCINCIDENCIAFABRIX rather than from the observations.
                            estado.EstadoCentral = codInci;
                            estado.Estado = EstadoPropioEn.OBSERVACIONES;
                            estado.EstadoDetalle = descInciFabrix;

                            // With DESCINCIDENCIAFABRIX "A", RESINCIDENCIAFABRIX "B" and
                            // DESCINCIDENCIAAGE "C" the detail becomes "A; " + newline + "B; " +
                            // newline + "C"; an empty "A" gives newline + "B" with no leading
                            // separator.
                            if (!string.IsNullOrEmpty(resInciFabrix))
                            {
                                if (!string.IsNullOrEmpty(estado.EstadoDetalle))
                                { estado.EstadoDetalle += "; "; }
                                estado.EstadoDetalle = estado.EstadoDetalle + Environment.NewLine + resInciFabrix;
                            }
                            if (!string.IsNullOrEmpty(extra2))
                            {
                                if (!string.IsNullOrEmpty(estado.EstadoDetalle))
                                { estado.EstadoDetalle += "; "; }
                                estado.EstadoDetalle = estado.EstadoDetalle + Environment.NewLine + extra2; //comentario definido por agencia
                            }


                            // FECHAINCIDENCIA supplies this entry's date, parsed the same way as
                            // STATUSDATE.
                            estado.EstadoFecha = DateTime.Parse(fecFormatsped, System.Globalization.CultureInfo.InvariantCulture);

                            //recuperamos el texto del estado central
                            ResultVO<RutaEstadoVO> resultEstadoCentral = bllEstadosRuta.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.CENTRAL, EstadoTipoEn.INCIDENCIA, codInci, _Alb.RutaCodigo);
                            if (!resultEstadoCentral.Ok)
                            {
                                _p.ErrorAdd(resultEstadoCentral.Message);
                                continue;
                            }
                            // Unknown incident codes are registered under EstadoTipoEn.INCIDENCIA
                            // with the same *No Catalogado* placeholder and OBSERVACIONES mapping.
                            if (resultEstadoCentral.Value.Id == 0)
                            {
                                //Si no está catalogado, hay que crearlo para que se muestren en la Home del albarán.
                                resultEstadoCentral.Value.EstadoCodigo = codInci;
                                resultEstadoCentral.Value.EstadoNombre = "*No Catalogado*";
                                resultEstadoCentral.Value.EstadoPropioCodigo = (long)EstadoPropioEn.OBSERVACIONES;
                                resultEstadoCentral.Value.EstadoTransito = EstadoTransitoEn.CENTRAL;
                                resultEstadoCentral.Value.EstadoTipo = EstadoTipoEn.INCIDENCIA;
                                bllEstadosRuta.Grabar(resultEstadoCentral.Value);
                            }
                            else
                            {
                                // Catalogued incidents get the catalogue name prefix and state
                                // mapping exactly as shipment states do.
                                estado.EstadoDetalle = resultEstadoCentral.Value.EstadoNombre + " <BR> " + estado.EstadoDetalle;
                                estado.Estado = ((EstadoPropioEn)resultEstadoCentral.Value.EstadoPropioCodigo);
                            }

                            listEstados.Add(estado);


                        }
                    }
                }

                //6.3 CONSULTA ACTUACION INCIDENCIAS
                respuestaConsultaEnvios = wsub.ConsEnvIncActuaciones(_Alb.AgenciaCargoCodigo, enviNum);//el envionum es de 10 caracteres

                // Incident actions come from the second proxy and are queried with the charge
                // agency and shipment number only, without the origin agency.
                if (!string.IsNullOrEmpty(respuestaConsultaEnvios))
                {
                    // Create a new XmlDocument
                    XmlDocument doc = new XmlDocument();

                    // Load data
                    doc.LoadXml(respuestaConsultaEnvios);

                    // Grab group nodes
                    XmlNodeList nodeList = doc.SelectNodes("/CONSULTAENVINCACTRESPONSE/ACTUACIONES/*");
                    // Each child of ACTUACIONES is read with the same incident attributes plus
                    // NORMALIZED, CODAGECLIENTE and CODCLIENTE, all of which must be present or
                    // the call fails.
                    foreach (XmlNode node in nodeList)
                    {
                        if (!string.IsNullOrEmpty(node.OuterXml))
                        {
                            //datos comunes
                            var normodone = node.Attributes.GetNamedItem("NORMALIZED").Value;
                            var CentroID = node.Attributes.GetNamedItem("CODAGECLIENTE").Value;
                            var CodigoCliente = node.Attributes.GetNamedItem("CODCLIENTE").Value;
                            var enviNumeroAlb = node.Attributes.GetNamedItem("ENVINUM").Value;
                            var codInci = node.Attributes.GetNamedItem("CODINCIDENCIA").Value;
                            var ticket = node.Attributes.GetNamedItem("OBSERVACIONES").Value;
                            var extra2 = node.Attributes.GetNamedItem("DESCINCIDENCIAAGE").Value;

                            var codInciFabrix = node.Attributes.GetNamedItem("CODINCIDENCIAFABRIX").Value;
                            var descInciFabrix = node.Attributes.GetNamedItem("DESCINCIDENCIAFABRIX").Value;
                            var fechIncFabrix = node.Attributes.GetNamedItem("FECHAINCIDENCIAFABRIX").Value;

                            var incidRee = node.Attributes.GetNamedItem("INCIDREENVIO").Value;
                            var asumidaPor = node.Attributes.GetNamedItem("ASUMIDAPORCLIENTE").Value;
                            var fecResFabrix = node.Attributes.GetNamedItem("FECHARESINCIDENCIAFABRIX").Value;
                            var extra1 = node.Attributes.GetNamedItem("DESCINCIDENCIA").Value;//descripcion incidencia
                            var fecFormatsped = node.Attributes.GetNamedItem("FECHAINCIDENCIA").Value;

                            var codInciFormatted = node.Attributes.GetNamedItem("CODINCIDENCIAFORMATTED").Value;

                            var resInciFabrix = node.Attributes.GetNamedItem("RESINCIDENCIAFABRIX").Value;
                            var estadoCerrada = node.Attributes.GetNamedItem("ESTADOINCIDENCIACERRADA").Value;

                            EstadoVO estado = new EstadoVO();
                            estado.Albaran = _Alb.Albaran;
                            // Unlike 6.2, the key here is CODINCIDENCIAFABRIX, used both as
                            // EstadoCentral and for the catalogue lookup.
                            estado.EstadoCentral = codInciFabrix;
                            estado.Estado = EstadoPropioEn.OBSERVACIONES;
                            estado.EstadoDetalle = descInciFabrix;

                            if (!string.IsNullOrEmpty(resInciFabrix))
                            {
                                if (!string.IsNullOrEmpty(estado.EstadoDetalle))
                                { estado.EstadoDetalle += "; "; }//si existe el texto ticket, = ticket + ¡¡;!!; + comentario
                                estado.EstadoDetalle = estado.EstadoDetalle + Environment.NewLine + resInciFabrix;
                            }
                            if (!string.IsNullOrEmpty(extra2))
                            {
                                if (!string.IsNullOrEmpty(estado.EstadoDetalle))
                                { estado.EstadoDetalle += "; "; }//si existe el texto ticket, = ticket + ¡¡;!!; + comentario
                                estado.EstadoDetalle = estado.EstadoDetalle + Environment.NewLine + extra2; //comentario definido por agencia
                            }


                            // FECHAINCIDENCIA again supplies the date, parsed with the invariant
                            // culture.
                            estado.EstadoFecha = DateTime.Parse(fecFormatsped, System.Globalization.CultureInfo.InvariantCulture);

                            //recuperamos el texto del estado central
                            ResultVO<RutaEstadoVO> resultEstadoCentral = bllEstadosRuta.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.CENTRAL, EstadoTipoEn.ACTUACION, codInciFabrix, _Alb.RutaCodigo);
                            if (!resultEstadoCentral.Ok)
                            {
                                _p.ErrorAdd(resultEstadoCentral.Message);
                                continue;
                            }
                            // Unknown action codes are saved under EstadoTipoEn.ACTUACION, a
                            // separate catalogue type from incidents even when the code value
                            // matches.
                            if (resultEstadoCentral.Value.Id == 0)
                            {
                                //Si no existe el estado central, hay que crearlo para que se muestren en la Home del albarán.
                                resultEstadoCentral.Value.EstadoCodigo = codInciFabrix;
                                resultEstadoCentral.Value.EstadoNombre = "*No Catalogado*";
                                resultEstadoCentral.Value.EstadoPropioCodigo = (long)EstadoPropioEn.OBSERVACIONES;
                                resultEstadoCentral.Value.EstadoTransito = EstadoTransitoEn.CENTRAL;
                                resultEstadoCentral.Value.EstadoTipo = EstadoTipoEn.ACTUACION;
                                bllEstadosRuta.Grabar(resultEstadoCentral.Value);
                            }
                            else
                            {
                                // Catalogued actions are prefixed and mapped the same way as the
                                // two earlier sections.
                                estado.EstadoDetalle = resultEstadoCentral.Value.EstadoNombre + " <BR> " + estado.EstadoDetalle;
                                estado.Estado = ((EstadoPropioEn)resultEstadoCentral.Value.EstadoPropioCodigo);
                            }

                            listEstados.Add(estado);


                        }
                    }
                }



                // Each section may return nothing or skip nodes; if none produced a state the call
                // fails, and ActualizarEstados then fails too.
                if (listEstados.Count == 0)
                {
                    return new ResultVO<List<EstadoVO>>(false, "No hay ningún estado.", 0);
                }





            }
            catch (Exception ex)
            {
                // Exceptions from the proxies, XML parsing, attribute reads or date parsing all
                // end here; the list built so far is not returned.
                return new ResultVO<List<EstadoVO>>(false, ex.Message, 0);
            }






            // Only a successful, non-empty retrieval is logged to the progress object before the
            // list is returned.
            _p.InfoAdd(string.Format("Recuperada lista de estados para albarán {0} con número de expedición {1}.", _Alb.Albaran, _Alb.ExpedicionNumero));
            return new ResultVO<List<EstadoVO>>(listEstados, true, "OK", 1);

        }

        //ACTUALIZAR LOS ESTADOS DE UNA RECOGIDA
        public override ResultVO ActualizarEstados(RecogidaVO _Rec, ProgresoVO _p)
        {
            //RECUPERAR ESTADOS
            ResultVO<List<EstadoVO>> resultEstados = RecuperarListaEstados(_Rec, _p);
            // A retrieval failure, including the no-states case, is returned as-is and nothing is
            // added to the recogida.
            if (!resultEstados.Ok)
            {
                return resultEstados;
            }


            //AGREGAR ESTADOS NUEVOS
            ResultVO resultAgregarEstado = AgregarEstadosARecogida(resultEstados.Value, _Rec, false, null);
            // The states reach AgregarEstadosARecogida in retrieval order; a failure there is
            // passed through unchanged.
            if (!resultAgregarEstado.Ok)
            {
                return resultAgregarEstado;
            }


            // The caller gets only a success flag; the retrieved list itself is not returned.
            return new ResultVO(true);

        }
    }
}
