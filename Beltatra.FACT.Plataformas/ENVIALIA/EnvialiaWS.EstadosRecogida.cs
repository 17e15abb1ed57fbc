/*
 * Retrieves tracking data from the Envialia web service for delivery notes and pickups. Both
 * methods follow the same path: find the route by code through rBLL, reject routes not on the
 * Envialia platform, log in with that route's credentials through Login, then query the service.
 * RecuperarExpUID trims the expedition number to its client part, asks RecuperarEnvio for the UID
 * and writes it back onto the delivery note. RecuperarListaEstados parses the SOAP XML responses
 * into EstadoVO items and maps each carrier code to an own state through RutaEstadosBLL. Codes
 * with no mapping are recorded with an unassigned own state. Progress messages and problems go
 * into the ProgresoVO passed in.
 */
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Plataformas.EnvWebService;
using System;
using System.Collections.Generic;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    public partial class EnvialiaWS : PlataformaBase, FACT.Plataformas.IPlataformaServicios
    {
       
        /// <summary>
        /// Fills _Alb.ExpedicionUID from the service. Every rejection comes back as a failed result
        /// rather than an exception, and _Alb is changed only when the service returns a UID other
        /// than the empty string.
        /// </summary>
        private ResultVO RecuperarExpUID(AlbaranVO _Alb, ProgresoVO _p)
        {
            // A null or empty expedition number stops the method before any route lookup or login.
            if (string.IsNullOrEmpty(_Alb.ExpedicionNumero)){return new ResultVO(false, "La Nº Exp es obligatorio", 0, ResultVoTipoEn.mensaje);}

            //buscar la ruta de almacen donde está la ruta
            ResultVO<RutaVO> res = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo);
            if (!res.Ok) { return new ResultVO(false, res.Message, 0, ResultVoTipoEn.mensaje); }
            // A lookup can succeed and still find nothing; an Id of 0 marks that case.
            if (res.Value.Id == 0) { return new ResultVO(false, "No se ha encontrado la ruta", 0, ResultVoTipoEn.mensaje); }
            //buscar la Numero Exp con la reja de la ruta del albarán
            if (res.Value.PlataformaCodigo != PlataformaEn.Envialia)
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta no pertenece a Envialia AXA", 0);
            }

            // Login takes the route's own service credentials (agency, client, user, password,
            // department). Its value is the client ID that is handed on to RecuperarEnvio.
            ResultVO<string> resLogin = Login(res.Value.WSPlataformaAgencia, res.Value.WSPlataformaCliente, res.Value.WSPlataformaUsuario, res.Value.WSPlataformaClave, res.Value.WSPlataformaDepartamento);
            if (!resLogin.Ok) { return new ResultVO<List<EstadoVO>>(resLogin); }

            string clientUID = "";
            // Only lengths 22 and 16 are recognised, and the client part is the tail after a fixed
            // prefix. A 22-character number keeps characters 12 to 21, and a 16-character number
            // keeps characters 6 to 15, so both give 10 characters.
            if (_Alb.ExpedicionNumero.Length == 22)
            {
                clientUID = _Alb.ExpedicionNumero.Substring(12);
            }
            if (_Alb.ExpedicionNumero.Length == 16)
            {
                clientUID = _Alb.ExpedicionNumero.Substring(6);
            }

            // Any other length leaves clientUID empty. That case is reported as an alert and a
            // failed result with an empty message.
            if (string.IsNullOrEmpty(clientUID))
            {
                _p.AlertaAdd(String.Format("No es una expedicion de Envialia Albaran => {0}", _Alb.Albaran));
                return new ResultVO(false, "", 0);
            }

            ResultVO<AlbaranVO> r = RecuperarEnvio(_Alb.AgenciaCargoCodigo, _Alb.AgenciaOrigenCodigo, clientUID, resLogin.Value, _p);
            // The service's own message is appended to the alert text and also returned as the
            // failure message.
            if (!r.Ok) { _p.AlertaAdd(String.Format("No se ha encontrado el Numero de Expedición Albaran => {0}", _Alb.Albaran) + r.Message); return new ResultVO(false, r.Message, 0); }
            
            // An empty UID from the service leaves the current ExpedicionUID unchanged, yet the
            // method still reports success.
            if (r.Value.ExpedicionUID != "")
            {
                _Alb.ExpedicionUID = r.Value.ExpedicionUID;
            }
            // The info line shows the UID as it is now stored on _Alb, whether new or unchanged.
            _p.InfoAdd(String.Format("{0}=>{1}", _Alb.Albaran, _Alb.ExpedicionUID));
            
            return new ResultVO(true, "", 0);
        }
        /// <summary>
        /// Gathers every state for the pickup from two service calls into one list. It succeeds
        /// only if at least one state was collected. Any exception from the service, XML parsing or
        /// date parsing becomes a failed result carrying the exception message.
        /// </summary>
        public ResultVO<List<EstadoVO>> RecuperarListaEstados(RecogidaVO _Rec, ProgresoVO _p)
        {
            List<EstadoVO> lst = new List<EstadoVO>();
            // The pickup's expedition number is required before the route is looked up.
            if (string.IsNullOrEmpty(_Rec.ExpedicionRecogida))
            {
                return new ResultVO<List<EstadoVO>>(false, "Expedicion No encontrada", 0);
            }
            //buscar la ruta de almacen donde está la ruta
            ResultVO<RutaVO> res = rBLL.BuscarPorRutaCodigo(_Rec.RutaCodigo);
            // A failed route lookup is passed through as a failed list result.
            if (!res.Ok) { return new ResultVO<List<EstadoVO>>(res); }
            if (res.Value.Id == 0) { return new ResultVO<List<EstadoVO>>(false, "No se ha encontrado la ruta", 0); }
            //buscar la Numero Exp con la reja de la ruta del albarán
            if (res.Value.PlataformaCodigo != PlataformaEn.Envialia)
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta no pertenece a ENVIALIA", 0);
            }


            ResultVO<string> resLogin = Login(res.Value.WSPlataformaAgencia, res.Value.WSPlataformaCliente, res.Value.WSPlataformaUsuario, res.Value.WSPlataformaClave, res.Value.WSPlataformaDepartamento);
            if (!resLogin.Ok) { return new ResultVO<List<EstadoVO>>(resLogin); }
            // This client ID is sent in the SOAP header of every call made on service below.
            string clientID = resLogin.Value;

            //Creamos el WS de envialia
            if (_Rec == null)
            {
                return new ResultVO<List<EstadoVO>>(false, "Expedición no seteada ", 0);
            }
            WebServService service = new WebServService();
            service.Url = "http://www.envialia.com:80/ewsintwin/ewsintwin.asmx";
            // The header carries the session ID returned by Login. Without it the service calls
            // run without that session.
            service.ROClientIDHeaderValue = new Beltatra.FACT.Plataformas.EnvWebService.ROClientIDHeader
            {
                ID = clientID
            };

            // These BLL objects are created once and reused for every state node parsed below.
            RutaEstadosBLL rEsBLL = new RutaEstadosBLL();
            EstadoPropiosBLL ePropiosBLL = new EstadoPropiosBLL();
            try
            {
                string code = _Rec.ExpedicionRecogida;
                // A 16-character pickup number is cut to its last 10 characters, the same rule
                // RecuperarExpUID uses. Numbers of any other length are sent unchanged.
                if (code.Length == 16)
                {
                    code = _Rec.ExpedicionRecogida.Substring(6);
                }
                // A null or empty response skips parsing, and no states are added from this call.
                string _soap = service.ConsRecEstados(code); 
                if (!string.IsNullOrEmpty(_soap))
                {
                    System.Xml.XmlDocument xmlDoc_Soap = new System.Xml.XmlDocument();
                    xmlDoc_Soap.LoadXml(_soap);
                    // The path is evaluated from the document node, so it starts at the Envelope
                    // root element.
                    System.Xml.XmlNodeList nodos = xmlDoc_Soap.SelectNodes("Envelope/Body/ConsEstadosResponse/ConsEstadosResult/Estados/Estado");
                    foreach (System.Xml.XmlNode nodo in nodos)
                    {
                        // GetNamedItem returns null for a missing attribute. Every attribute read
                        // here must therefore be present, or .Value throws and the catch block
                        // ends the whole method.
                        string Agencia = nodo.Attributes.GetNamedItem("Agencia").Value;
                        string CodigoEstado = nodo.Attributes.GetNamedItem("CodigoEstado").Value;
                        string _Fecha = nodo.Attributes.GetNamedItem("Fecha").Value;
                        string Incidencia = nodo.Attributes.GetNamedItem("Incidencia").Value;
                        string Observaciones = nodo.Attributes.GetNamedItem("Observaciones").Value;
                        string Planta = nodo.Attributes.GetNamedItem("Planta").Value;
                        string Recogida = nodo.Attributes.GetNamedItem("Recogida").Value;
                        string Entrega = nodo.Attributes.GetNamedItem("Entrega").Value;

                        EstadoVO oEst = new EstadoVO();
                        oEst.Recogida = _Rec.Recogida;
                        oEst.EstadoCentral = CodigoEstado;
                        // Starts as Desconocido and is replaced only when the route has a mapping
                        // for this code.
                        oEst.Estado = EstadoPropioEn.Desconocido;
                        if (!string.IsNullOrEmpty(Observaciones))
                        {
                            // Observations are appended to whatever EstadoDetalle already holds.
                            oEst.EstadoDetalle = oEst.EstadoDetalle + "OBS: " + Observaciones;
                        }
                        if (!string.IsNullOrEmpty(Incidencia))
                        {
                            // Parts are joined with "; ". For example, Observaciones "X" and
                            // Incidencia "Y" give "OBS: X; Inci: Y".
                            if (!string.IsNullOrEmpty(oEst.EstadoDetalle))
                            {
                                oEst.EstadoDetalle = oEst.EstadoDetalle + "; ";
                            }
                            oEst.EstadoDetalle = oEst.EstadoDetalle + "Inci: " + Incidencia;
                        }
                        // Dates are parsed with the invariant culture. A value that cannot be
                        // parsed throws and aborts the method through the catch block.
                        oEst.EstadoFecha = DateTime.Parse(_Fecha, System.Globalization.CultureInfo.InvariantCulture);


                        // The mapping key is outbound transit, pickup type, the carrier's code and
                        // the pickup's route.
                        ResultVO<RutaEstadoVO> rs = rEsBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Out, EstadoTipoEn.Recogida, CodigoEstado, _Rec.RutaCodigo);
                        if (!rs.Ok)
                        {
                            // A failed lookup is logged as an error, and this state is left out of
                            // the list.
                            _p.ErrorAdd(rs.Message);
                            continue;
                        }

                        //si no está en rutaestados lo grabamos
                        if (rs.Value.Id == 0)
                        {
                            // An unmapped code is saved with the unassigned name and own code and
                            // an unknown transit. The state is still added, with Estado left as
                            // Desconocido and no name prefix.
                            rs.Value.EstadoCodigo = CodigoEstado;
                            rs.Value.EstadoNombre = "SIN_ASIGNAR";
                            rs.Value.EstadoPropioCodigo = 250;//SIN_ASIGNAR
                            rs.Value.EstadoTransito = EstadoTransitoEn.Desconocido;
                            rs.Value.EstadoTipo = EstadoTipoEn.Recogida;
                            rEsBLL.Grabar(rs.Value);

                        }
                        else
                        {
                            // For a mapped code, the route's state name is put in front of the
                            // detail. A name N with detail "OBS: X" gives "N - OBS: X". The own
                            // state is cast from EstadoPropioCodigo.
                            oEst.EstadoDetalle = rs.Value.EstadoNombre + " - " + oEst.EstadoDetalle;
                            oEst.Estado = (EstadoPropioEn)rs.Value.EstadoPropioCodigo;
                        }

                        lst.Add(oEst);
                    }


                }
                // Second call with the same code. Its response is read for the Envio/Estado nodes
                // and then for the Estados/Entrega nodes.
                _soap = service.ConsRecEstados(code);
                if (!string.IsNullOrEmpty(_soap))
                {
                    System.Xml.XmlDocument xmlDoc_Soap = new System.Xml.XmlDocument();
                    xmlDoc_Soap.LoadXml(_soap);
                    // Shipment state nodes carry more attributes than pickup nodes, and all of
                    // them must be present.
                    System.Xml.XmlNodeList nodos = xmlDoc_Soap.SelectNodes("Envelope/Body/ConsEstadosResponse/ConsEstadosResult/Envio/Estado");
                    foreach (System.Xml.XmlNode nodo in nodos)
                    {
                        string Agencia = nodo.Attributes.GetNamedItem("Agencia").Value;
                        string CodigoEstado = nodo.Attributes.GetNamedItem("CodigoEstado").Value;
                        string DescEstado = nodo.Attributes.GetNamedItem("DescEstado").Value;
                        string CodigoIncidencia = nodo.Attributes.GetNamedItem("CodigoIncidencia").Value;
                        string IDRecogida = nodo.Attributes.GetNamedItem("IDRecogida").Value;
                        string _Fecha = nodo.Attributes.GetNamedItem("Fecha").Value;
                        string Incidencia = nodo.Attributes.GetNamedItem("Incidencia").Value;
                        string OperarioRecogida = nodo.Attributes.GetNamedItem("OperarioRecogida").Value;
                        string Observaciones = nodo.Attributes.GetNamedItem("Observaciones").Value;
                        string Planta = nodo.Attributes.GetNamedItem("Planta").Value;
                        string Recogida = nodo.Attributes.GetNamedItem("Recogida").Value;
                        string Entrega = nodo.Attributes.GetNamedItem("Entrega").Value;
                        string OperarioEntrega = nodo.Attributes.GetNamedItem("OperarioEntrega").Value;
                        string IDReparto = nodo.Attributes.GetNamedItem("IDReparto").Value;
                        string Bultos = nodo.Attributes.GetNamedItem("Bultos").Value;
                        string DiasAlmacen = nodo.Attributes.GetNamedItem("DiasAlmacen").Value;
                        string DiasEnTransito = nodo.Attributes.GetNamedItem("DiasEnTransito").Value;
                        string numAlbaranDevolucion = nodo.Attributes.GetNamedItem("numAlbaranDevolucion").Value;
                        string Peso = nodo.Attributes.GetNamedItem("Peso").Value;


                        EstadoVO oEst = new EstadoVO();
                        oEst.Recogida = _Rec.Recogida;
                        oEst.EstadoCentral = CodigoEstado;
                        oEst.Estado = EstadoPropioEn.Desconocido;
                        // Here the detail starts from DescEstado, so any observations and
                        // incidences follow it after "; ".
                        oEst.EstadoDetalle = DescEstado;
                        if (!string.IsNullOrEmpty(Observaciones))
                        {
                            if (!string.IsNullOrEmpty(oEst.EstadoDetalle))
                            {
                                oEst.EstadoDetalle = oEst.EstadoDetalle + "; ";
                            }
                            oEst.EstadoDetalle = oEst.EstadoDetalle + "OBS: " + Observaciones;
                        }
                        if (!string.IsNullOrEmpty(Incidencia))
                        {
                            if (!string.IsNullOrEmpty(oEst.EstadoDetalle))
                            {
                                oEst.EstadoDetalle = oEst.EstadoDetalle + "; ";
                            }
                            oEst.EstadoDetalle = oEst.EstadoDetalle + "Inci: " + Incidencia;
                        }
                        oEst.EstadoFecha = DateTime.Parse(_Fecha, System.Globalization.CultureInfo.InvariantCulture);



                        // Shipment states are looked up under the Envio type, so the same code can
                        // map differently than it does for a pickup.
                        ResultVO<RutaEstadoVO> rs = rEsBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Out, EstadoTipoEn.Envio, CodigoEstado, _Rec.RutaCodigo);
                        if (!rs.Ok)
                        {
                            _p.ErrorAdd(rs.Message);
                            // As in the pickup loop, a failed lookup drops only this state and
                            // parsing goes on.
                            continue;
                        }

                        //si no está en rutaestados lo grabamos
                        if (rs.Value.Id == 0)
                        {
                            rs.Value.EstadoCodigo = CodigoEstado;
                            rs.Value.EstadoNombre = "SIN_ASIGNAR";
                            // New shipment codes are saved with the Envio type, so they are kept
                            // separate from pickup codes.
                            rs.Value.EstadoPropioCodigo = 250;//SIN_ASIGNAR
                            rs.Value.EstadoTransito = EstadoTransitoEn.Desconocido;
                            rs.Value.EstadoTipo = EstadoTipoEn.Envio;
                            rEsBLL.Grabar(rs.Value);

                        }
                        else
                        {
                            oEst.EstadoDetalle = rs.Value.EstadoNombre + " - " + oEst.EstadoDetalle;
                            oEst.Estado = (EstadoPropioEn)rs.Value.EstadoPropioCodigo;
                        }

                        lst.Add(oEst);
                    }

                    // Reuses the same parsed document, this time for delivery nodes, which are
                    // mapped under the Reparto type.
                    nodos = xmlDoc_Soap.SelectNodes("Envelope/Body/ConsEstadosResponse/ConsEstadosResult/Estados/Entrega");
                    foreach (System.Xml.XmlNode nodo in nodos)
                    {
                        string Agencia = nodo.Attributes.GetNamedItem("Agencia").Value;
                        // Delivery nodes name their code attribute EstadoCodigo and their
                        // description EstadoDescripcion, unlike the other node kinds.
                        string EstadoCodigo = nodo.Attributes.GetNamedItem("EstadoCodigo").Value;
                        string EstadoDescripcion = nodo.Attributes.GetNamedItem("EstadoDescripcion").Value;
                        string _Fecha = nodo.Attributes.GetNamedItem("Fecha").Value;
                        string Incidencia = nodo.Attributes.GetNamedItem("Incidencia").Value;
                        string EstadoObservaciones = nodo.Attributes.GetNamedItem("EstadoObservaciones").Value;
                        string EstadoIncidencia = nodo.Attributes.GetNamedItem("EstadoIncidencia").Value;
                        string RecogidoPor = nodo.Attributes.GetNamedItem("RecogidoPor").Value;
                        string EntregadoPor = nodo.Attributes.GetNamedItem("EntregadoPor").Value;
                        string NumDevolucion = nodo.Attributes.GetNamedItem("NumDevolucion").Value;
                        string NumBultos = nodo.Attributes.GetNamedItem("NumBultos").Value;
                        string Volumen = nodo.Attributes.GetNamedItem("Volumen").Value;
                        string Observaciones = nodo.Attributes.GetNamedItem("Observaciones").Value;
                        string Recogida = nodo.Attributes.GetNamedItem("Recogida").Value;
                        string Entrega = nodo.Attributes.GetNamedItem("Entrega").Value;
                        string Planta = nodo.Attributes.GetNamedItem("Planta").Value;


                        EstadoVO oEst = new EstadoVO();
                        oEst.Recogida = _Rec.Recogida;
                        // For delivery nodes, the central code comes from the EstadoCodigo
                        // attribute.
                        oEst.EstadoCentral = EstadoCodigo;
                        oEst.Estado = EstadoPropioEn.Desconocido;
                        oEst.EstadoDetalle = EstadoDescripcion;
                        if (!string.IsNullOrEmpty(Observaciones))
                        {
                            if (!string.IsNullOrEmpty(oEst.EstadoDetalle))
                            {
                                oEst.EstadoDetalle = oEst.EstadoDetalle + "; ";
                            }
                            oEst.EstadoDetalle = oEst.EstadoDetalle + "OBS: " + Observaciones;
                        }
                        if (!string.IsNullOrEmpty(Incidencia))
                        {
                            if (!string.IsNullOrEmpty(oEst.EstadoDetalle))
                            {
                                oEst.EstadoDetalle = oEst.EstadoDetalle + "; ";
                            }
                            oEst.EstadoDetalle = oEst.EstadoDetalle + "Inci: " + Incidencia;
                        }
                        oEst.EstadoFecha = DateTime.Parse(_Fecha, System.Globalization.CultureInfo.InvariantCulture);


                        //grabamos en rutaestados los estados de envialia que no existen
                        ResultVO<RutaEstadoVO> rs = rEsBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Out, EstadoTipoEn.Reparto, EstadoCodigo, _Rec.RutaCodigo);
                        if (!rs.Ok)
                        {
                            _p.ErrorAdd(rs.Message);
                            // A failed Reparto lookup is logged, and the delivery state is left
                            // out.
                            continue;
                        }

                        //si no está en rutaestados lo grabamos
                        if (rs.Value.Id == 0)
                        {
                            rs.Value.EstadoCodigo = EstadoCodigo;
                            rs.Value.EstadoNombre = "SIN_ASIGNAR";
                            rs.Value.EstadoPropioCodigo = 250;//SIN_ASIGNAR
                            rs.Value.EstadoTransito = EstadoTransitoEn.Desconocido;
                            rs.Value.EstadoTipo = EstadoTipoEn.Reparto;
                            // A new delivery code is stored under the Reparto type with the
                            // unassigned own code.
                            rEsBLL.Grabar(rs.Value);

                        }
                        else
                        {
                            oEst.EstadoDetalle = rs.Value.EstadoNombre + " - " + oEst.EstadoDetalle;
                            oEst.Estado = (EstadoPropioEn)rs.Value.EstadoPropioCodigo;
                        }

                        lst.Add(oEst);
                    }


                }
                // An empty list after both responses counts as failure. This includes the case
                // where every node was dropped because its lookup failed.
                if (lst.Count == 0)
                {
                    return new ResultVO<List<EstadoVO>>(false, "No se ha encontrado ningún estado", 0);
                }
            }
            catch (Exception ex)
            {
                // Any exception raised in the try block, from either service call or from parsing,
                // ends up here. States already collected are discarded.
                return new ResultVO<List<EstadoVO>>(false, ex.Message, 0);
            }
            _p.InfoAdd(String.Format("Se han recuperado los estados para el Recogida {0} con EXP {1}",_Rec.Recogida,_Rec.ExpedicionRecogida));
            // Success returns the full list, combining pickup, shipment and delivery states in
            // that order.
            return new ResultVO<List<EstadoVO>>(lst, true, "", 1);
        }
    }
}
