/*
 * Queries the Dinapaq web service for the tracking history of a pickup and turns it into a list of
 * EstadoVO. Each remote status code is translated through the route's stored state table. It also
 * looks up the Dinapaq expedition UID for a delivery note. Both routines share the same preamble:
 * resolve the route by code through rBLL, require the DINAPAQ_WS platform, and call Login with the
 * route's web-service credentials to get a session id. RecuperarListaEstados sends that id in the
 * ROClientIDHeader of a WebServService pointed at URLEndPoint, while RecuperarExpUID hands it to
 * RecuperarEnvio. Messages, alerts and errors go to the ProgresoVO passed in, and failures come
 * back as ResultVO values with Ok false.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Plataformas.DinaWebService;
using System.Xml;

namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    public partial class DinapWS : PlataformaBase, IPlataformaServicios
    {
        //Funcion que recupera la lista de estados de dinapaq
        public ResultVO<List<EstadoVO>> RecuperarListaEstados(RecogidaVO _Rec, ProgresoVO _p)
        {
            #region validar parametros entrada
            // Every early exit before the try block returns a failed result with a message and 0,
            // and writes nothing to _p.
            if (_Rec == null)
            {
                return new ResultVO<List<EstadoVO>>(false, "Los parametros de entrada no pueden ser nulos ", 0);
            }
            #endregion
            #region vallidar
            // Collects the states from all three sections below; it is returned only if at least
            // one state was added.
            List<EstadoVO> listaEstadoVO = new List<EstadoVO>();

            // The expedition code is the key sent to the service, so an empty one is refused
            // before any route lookup or login.
            if (string.IsNullOrEmpty(_Rec.ExpedicionRecogida))
            {
                return new ResultVO<List<EstadoVO>>(false, "Por favor introduzca una recogida no vacía", 0);
            }
            // A failed lookup is passed on unchanged through the result constructor, so the caller
            // sees the route layer's own message.
            ResultVO<RutaVO> resRutaVO = rBLL.BuscarPorRutaCodigo(_Rec.RutaCodigo);
            if (!resRutaVO.Ok)
            {
                return new ResultVO<List<EstadoVO>>(resRutaVO);
            }
            // As checked here, a lookup that finds no route still succeeds but returns a route
            // with Id 0.
            if (resRutaVO.Value.Id == 0)
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta no existe", 0);
            }
            // Only routes on the DINAPAQ_WS platform carry the web-service credentials used by the
            // Login call below.
            if (resRutaVO.Value.PlataformaCodigo != PlataformaEn.DINAPAQ_WS)
            {
                return new ResultVO<List<EstadoVO>>(false, "La plataforma de la ruta seleccionada no es Dinapaq", 0);
            }

            string _idSesion;

            // Uses the route's agency, client, user, password and department; the returned value
            // is the session id used in the header below.
            ResultVO<string> resLoginVO = Login(resRutaVO.Value.WSPlataformaAgencia, resRutaVO.Value.WSPlataformaCliente, resRutaVO.Value.WSPlataformaUsuario, resRutaVO.Value.WSPlataformaClave, resRutaVO.Value.WSPlataformaDepartamento);
            if (!resLoginVO.Ok)
            {
                return new ResultVO<List<EstadoVO>>(resLoginVO);
            }

            _idSesion = resLoginVO.Value;
            #endregion
            // A new client is built on every call and carries the session id in its
            // ROClientIDHeader, so each request runs under the session from this call's login.
            WebServService _ws = new WebServService();
            _ws.Url = URLEndPoint;
            _ws.ROClientIDHeaderValue = new ROClientIDHeader();
            _ws.ROClientIDHeaderValue.ID = _idSesion;
            RutaEstadosBLL reBLL = new RutaEstadosBLL();


            // Everything that parses the response runs inside this try. That covers malformed XML,
            // a missing attribute (GetNamedItem returns null, so reading Value throws) and an
            // unparseable date. Any of these ends at the catch, which drops every state already
            // collected.
            try
            {
                string expcli = _Rec.ExpedicionRecogida;
                // A 22-character code is reduced to its last 10 characters (Substring(12) keeps
                // positions 12 to 21). Codes of any other length are sent unchanged.
                if (expcli.Length == 22)
                {
                    expcli = _Rec.ExpedicionRecogida.Substring(12);
                }

                //1- recuperar estados de transito
                string strXML = _ws.ConsRecEstados(expcli);
                // An empty or null response skips this section without error; the empty-list check
                // after the sections decides the outcome.
                if (!string.IsNullOrEmpty(strXML))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(strXML);
                    XmlNodeList nodeLista = xmlDoc.SelectNodes("/dinapaq-track-trace/transito/estado");

                    foreach (XmlNode node in nodeLista)
                    {
                        // Every attribute read here must be present on each estado node. Some
                        // values, such as descripcion and observaciones, are read but not copied
                        // into the EstadoVO in this section.
                        string cod_situacion = node.Attributes.GetNamedItem("cod-situacion").Value;
                        string descripcion = node.Attributes.GetNamedItem("descripcion").Value;
                        string fecha = node.Attributes.GetNamedItem("fecha").Value;
                        string observaciones = node.Attributes.GetNamedItem("observaciones").Value;
                        string cod_motivo = node.Attributes.GetNamedItem("cod-motivo").Value;
                        string evento = node.Attributes.GetNamedItem("evento").Value;
                        string cod_depot_transfer = node.Attributes.GetNamedItem("cod-depot-transfer").Value;
                        string depot_transfer_description = node.Attributes.GetNamedItem("depot-transfer-description").Value;
                        string finalexpreason = node.Attributes.GetNamedItem("finalexpreason").Value;

                        EstadoVO estado = new EstadoVO();
                        estado.Recogida = _Rec.Recogida;
                        estado.EstadoCentral = cod_situacion;
                        estado.Estado = EstadoPropioEn.Desconocido;
                        // In this section the detail is not seeded with the description. If it
                        // starts empty, a motive "M1" and event "E2" give " M1.  E2", because the
                        // ". " separator is followed by the leading space of the next part.
                        if (!string.IsNullOrEmpty(cod_motivo))
                            estado.EstadoDetalle += " " + cod_motivo;
                        if (!string.IsNullOrEmpty(evento))
                        {
                            if (!string.IsNullOrEmpty(estado.EstadoDetalle))
                                estado.EstadoDetalle += ". ";
                            estado.EstadoDetalle += " " + evento;
                        }
                        // The date is parsed with the invariant culture, so the result does not
                        // depend on the server's regional settings. A value it cannot parse throws
                        // and ends the whole call in the catch.
                        estado.EstadoFecha = DateTime.Parse(fecha, CultureInfo.InvariantCulture);

                        // Verificamos el estado en bd, si existe guardamos el estado local, si no lo creamos
                        ResultVO<RutaEstadoVO> resEstado = reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Transito, EstadoTipoEn.Recogida, cod_situacion, _Rec.RutaCodigo);
                        // If the lookup by transit, Recogida type, code and route fails, the error
                        // goes to the progress log and this state is left out of the list; the
                        // loop continues with the next node.
                        if (!resEstado.Ok)
                        {
                            _p.ErrorAdd(resEstado.Message);
                        }
                        else
                        {
                            // Id 0 means the route has no row for this code. A row is saved with
                            // an empty name and unknown own-state and transit, and the EstadoVO
                            // keeps Desconocido.
                            if (resEstado.Value.Id == 0)
                            {
                                resEstado.Value.EstadoCodigo = cod_situacion;
                                resEstado.Value.EstadoNombre = "";
                                resEstado.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Desconocido;
                                resEstado.Value.EstadoTransito = EstadoTransitoEn.Desconocido;
                                resEstado.Value.EstadoTipo = EstadoTipoEn.Recogida;
                                reBLL.Grabar(resEstado.Value);
                            }
                            else
                            {
                                // For a known code, the stored name is put in front of the detail,
                                // e.g. "Recogido" + ". " + " M1.  E2", and the mapped own-state
                                // replaces Desconocido.
                                estado.EstadoDetalle = resEstado.Value.EstadoNombre + ". " + estado.EstadoDetalle;
                                estado.Estado = (EstadoPropioEn)resEstado.Value.EstadoPropioCodigo;
                            }

                            // Reached for both new and known codes, so only a failed lookup keeps
                            // a node out of the result.
                            listaEstadoVO.Add(estado);
                        }
                    }
                }

                //2- recuperar estados de recogidas
                strXML = _ws.ConsRecEstados(expcli);
                // The service is called again with the same trimmed code, and this response is
                // read at the recogida/estado path. The xmlDoc built from this response is also
                // used by the delivery-movement section further down.
                if (!string.IsNullOrEmpty(strXML))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(strXML);
                    XmlNodeList nodeLista = xmlDoc.SelectNodes("/dinapaq-track-trace/recogida/estado");

                    foreach (XmlNode node in nodeLista)
                    {
                        string cod_situacion = node.Attributes.GetNamedItem("cod-situacion").Value;
                        string descripcion_situacion = node.Attributes.GetNamedItem("descripcion").Value;
                        string fecha = node.Attributes.GetNamedItem("fecha").Value;
                        string observaciones = node.Attributes.GetNamedItem("observaciones").Value;
                        string cod_motivo = node.Attributes.GetNamedItem("cod-motivo").Value;
                        string descripcion_motivo = node.Attributes.GetNamedItem("descripcion").Value;
                        string firmado_por = node.Attributes.GetNamedItem("firmado-por").Value;
                        string origen = node.Attributes.GetNamedItem("origen").Value;
                        string evento = node.Attributes.GetNamedItem("evento").Value;
                        string cod_depot_transfer = node.Attributes.GetNamedItem("cod-depot-transfer").Value;
                        string depot_transfer_description = node.Attributes.GetNamedItem("depot-transfer-description").Value;
                        string finalexpreason = node.Attributes.GetNamedItem("finalexpreason").Value;
                        string deliveryzonecode = node.Attributes.GetNamedItem("deliveryzonecode").Value;
                        string cod_estado = node.Attributes.GetNamedItem("cod-estado").Value;
                        string cod_entrega = node.Attributes.GetNamedItem("cod-entrega").Value;
                        string descripcion_entrega = node.Attributes.GetNamedItem("descripcion-entrega").Value;
                        string observaciones_domicilio = node.Attributes.GetNamedItem("observaciones-domicilio").Value;
                        string exp_precinto = node.Attributes.GetNamedItem("exp-precinto").Value;

                        EstadoVO estado = new EstadoVO();

                        estado.Recogida = _Rec.Recogida;
                        estado.EstadoCentral = cod_situacion;
                        estado.Estado = EstadoPropioEn.Desconocido;
                        // Here the detail starts from the description. With "Recogida realizada",
                        // motive "05" and event "X", the result is "Recogida realizada.  05.  X".
                        estado.EstadoDetalle = descripcion_situacion;
                        if (!string.IsNullOrEmpty(cod_motivo))
                        {
                            if (!string.IsNullOrEmpty(estado.EstadoDetalle))
                                estado.EstadoDetalle += ". ";
                            estado.EstadoDetalle += " " + cod_motivo;
                        }
                        if (!string.IsNullOrEmpty(evento))
                        {
                            if (!string.IsNullOrEmpty(estado.EstadoDetalle))
                                estado.EstadoDetalle += ". ";
                            estado.EstadoDetalle += " " + evento;
                        }
                        estado.EstadoFecha = DateTime.Parse(fecha, CultureInfo.InvariantCulture);

                        // Verificamos el estado en bd, si existe guardamos el estado local, si no lo creamos
                        ResultVO<RutaEstadoVO> resEstado = reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Transito, EstadoTipoEn.Expedicion, cod_situacion, _Rec.RutaCodigo);
                        // This lookup uses the Expedicion type, so the same code can map to a
                        // different own-state than in the transit section.
                        if (!resEstado.Ok)
                        {
                            _p.ErrorAdd(resEstado.Message);
                        }
                        else
                        {
                            if (resEstado.Value.Id == 0)
                            {
                                resEstado.Value.EstadoCodigo = cod_situacion;
                                resEstado.Value.EstadoNombre = "";
                                resEstado.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Desconocido;
                                resEstado.Value.EstadoTransito = EstadoTransitoEn.Desconocido;
                                // A new row from this section is registered under the Expedicion
                                // type, matching the type used in the lookup.
                                resEstado.Value.EstadoTipo = EstadoTipoEn.Expedicion;
                                reBLL.Grabar(resEstado.Value);
                            }
                            else
                            {
                                estado.EstadoDetalle = resEstado.Value.EstadoNombre + ". " + estado.EstadoDetalle;
                                estado.Estado = (EstadoPropioEn)resEstado.Value.EstadoPropioCodigo;
                            }

                            listaEstadoVO.Add(estado);
                        }
                    }
                    //3) recuperar movimientos de entrega
                    XmlNodeList nodeMove = xmlDoc.SelectNodes("/dinapaq-track-trace/recogida/entrega/mov-entrega");
                    // Delivery movements are read from the same document as the pickup states, so
                    // they are processed only when the second response is non-empty.
                    foreach (XmlNode node in nodeMove)
                    {
                        string cod_situacion = node.Attributes.GetNamedItem("cod-situacion").Value;
                        string cod_motivo = node.Attributes.GetNamedItem("cod-motivo").Value;
                        string descripcion_situacion = node.Attributes.GetNamedItem("descripcion").Value;
                        string fecha = node.Attributes.GetNamedItem("fecha").Value;
                        string observaciones = node.Attributes.GetNamedItem("observaciones").Value;
                        // cod_incidencia and several other attributes must exist on the node but
                        // do not reach the EstadoVO.
                        string cod_incidencia = node.Attributes.GetNamedItem("cod-incidencia").Value;
                        string origen = node.Attributes.GetNamedItem("origen").Value;
                        string evento = node.Attributes.GetNamedItem("evento").Value;
                        string cod_depot_transfer = node.Attributes.GetNamedItem("cod-depot-transfer").Value;
                        string depot_transfer_description = node.Attributes.GetNamedItem("depot-transfer-description").Value;
                        string finalexpreason = node.Attributes.GetNamedItem("finalexpreason").Value;
                        string deliveryzonecode = node.Attributes.GetNamedItem("deliveryzonecode").Value;
                        string cod_estado = node.Attributes.GetNamedItem("cod-estado").Value;

                        EstadoVO estado = new EstadoVO();

                        estado.Recogida = _Rec.Recogida;
                        estado.EstadoCentral = cod_situacion;
                        estado.Estado = EstadoPropioEn.Desconocido;
                        // The detail is composed the same way as in the pickup section:
                        // description first, then motive and event, each joined with ". ".
                        estado.EstadoDetalle = descripcion_situacion;
                        if (!string.IsNullOrEmpty(cod_motivo))
                        {
                            if (!string.IsNullOrEmpty(estado.EstadoDetalle))
                                estado.EstadoDetalle += ". ";
                            estado.EstadoDetalle += " " + cod_motivo;
                        }
                        if (!string.IsNullOrEmpty(evento))
                        {
                            if (!string.IsNullOrEmpty(estado.EstadoDetalle))
                                estado.EstadoDetalle += ". ";
                            estado.EstadoDetalle += " " + evento;
                        }
                        estado.EstadoFecha = DateTime.Parse(fecha, CultureInfo.InvariantCulture);

                        // Verificamos el estado en bd, si existe guardamos el estado local, si no lo creamos
                        ResultVO<RutaEstadoVO> resEstado = reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Transito, EstadoTipoEn.MovimientoEntrega, cod_situacion, _Rec.RutaCodigo);
                        // The lookup uses the MovimientoEntrega type. As in the other sections, a
                        // failed lookup is logged and the movement is skipped.
                        if (!resEstado.Ok)
                        {
                            _p.ErrorAdd(resEstado.Message);
                        }
                        else
                        {
                            if (resEstado.Value.Id == 0)
                            {
                                resEstado.Value.EstadoCodigo = cod_situacion;
                                resEstado.Value.EstadoNombre = "";
                                resEstado.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Desconocido;
                                resEstado.Value.EstadoTransito = EstadoTransitoEn.Desconocido;
                                // A new row from this section is registered under the
                                // MovimientoEntrega type, matching the type used in the lookup.
                                resEstado.Value.EstadoTipo = EstadoTipoEn.MovimientoEntrega;
                                reBLL.Grabar(resEstado.Value);
                            }
                            else
                            {
                                estado.EstadoDetalle = resEstado.Value.EstadoNombre + ". " + estado.EstadoDetalle;
                                estado.Estado = (EstadoPropioEn)resEstado.Value.EstadoPropioCodigo;
                            }

                            listaEstadoVO.Add(estado);
                        }
                    }


                }   //of no strXML null
                // No exception was thrown but nothing was collected. This happens when both
                // responses are empty, contain no matching nodes, or every lookup failed.
                if (listaEstadoVO.Count == 0)
                {
                    return new ResultVO<List<EstadoVO>>(false, "No existe ninguna ruta en la estructura de datos Dinapaq", 0);
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is returned; nothing is written to _p on this path.
                return new ResultVO<List<EstadoVO>>(false, ex.Message, 0);
            }

            // The success entry identifies the pickup by its Recogida and its full, untrimmed
            // expedition code.
            _p.InfoAdd(string.Format("{0}-{1}: Operación realizada con éxito", _Rec.Recogida, _Rec.ExpedicionRecogida));
            // The list comes back with Ok true, an empty message and 1.
            return new ResultVO<List<EstadoVO>>(listaEstadoVO, true, "", 1);
        }

        // Recuperar el EXPUID de Dinapaq
        private ResultVO RecuperarExpUID(AlbaranVO _Alb, ProgresoVO _p)
        {
            // An empty expedition number fails as a technical result with no message and no
            // progress entry.
            if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                return new ResultVO(false, "", 0, ResultVoTipoEn.Tecnico);
            }
            // buscar la ruta asociada
            ResultVO<RutaVO> resRutaVO = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo);
            // Route errors are reported as technical results that keep the route layer's message.
            if (!resRutaVO.Ok)
            {
                return new ResultVO(false, resRutaVO.Message, 0, ResultVoTipoEn.Tecnico);
            }
            if (resRutaVO.Value.Id == 0)
            {
                return new ResultVO(false, "La ruta no existe", 0, ResultVoTipoEn.Tecnico);
            }
            if (resRutaVO.Value.PlataformaCodigo != PlataformaEn.DINAPAQ_WS)
            {
                return new ResultVO<List<EstadoVO>>(false, "La plataforma de la ruta seleccionada no es Dinapaq", 0);
            }

            string _idSesion;

            // Logs in with the same five route credentials used for the state query.
            ResultVO<string> resLoginVO = Login(resRutaVO.Value.WSPlataformaAgencia, resRutaVO.Value.WSPlataformaCliente, resRutaVO.Value.WSPlataformaUsuario, resRutaVO.Value.WSPlataformaClave, resRutaVO.Value.WSPlataformaDepartamento);
            if (!resLoginVO.Ok)
            {
                return new ResultVO<List<EstadoVO>>(resLoginVO);
            }

            _idSesion = resLoginVO.Value;

            // exp stays empty unless the number has exactly 22 or 16 characters; any other length
            // fails at the check below.
            string exp = "";
            // For 22 characters, Substring(12) keeps the last 10.
            if (_Alb.ExpedicionNumero.Length == 22)
            {
                exp = _Alb.ExpedicionNumero.Substring(12);
            }
            // For 16 characters, Substring(6) also keeps the last 10, so both accepted formats
            // give a 10-character code.
            if (_Alb.ExpedicionNumero.Length == 16)
            {
                exp = _Alb.ExpedicionNumero.Substring(6);
            }

            // A number of an unexpected length raises an alert naming the delivery note and
            // returns a technical failure.
            if (string.IsNullOrEmpty(exp))
            {
                _p.AlertaAdd(string.Format("Albarán: {0}, el expnum no es correcto", _Alb.Albaran));
                return new ResultVO(false, "", 0, ResultVoTipoEn.Tecnico);
            }
            // RecuperarEnvio gets the charging agency, the origin agency, the trimmed code and the
            // session id from the login above.
            ResultVO<AlbaranVO> resVO = RecuperarEnvio(_Alb.AgenciaCargoCodigo, _Alb.AgenciaOrigenCodigo, exp, _idSesion, _p);
            if (!resVO.Ok)
            {
                // The alert text is the fixed prefix followed directly by the message from
                // RecuperarEnvio.
                _p.AlertaAdd(string.Format("Albarán: {0} : Problemas al recuperar el ExpUID", _Alb.Albaran) + resVO.Message);
                return new ResultVO(false, "", 0, ResultVoTipoEn.Tecnico);
            }

            // The UID is written into the delivery note the caller passed in, and only when the
            // returned value is not an empty string. The result returned below carries no value,
            // so callers read the UID from _Alb.
            if (resVO.Value.ExpedicionUID != "")
            {
                _Alb.ExpedicionUID = resVO.Value.ExpedicionUID;
            }

            // Logs the UID now on the delivery note, which is its earlier value if the service
            // returned an empty one.
            _p.InfoAdd(string.Format("Albarán: {0} : El ExcUID es: {1}", _Alb.Albaran, _Alb.ExpedicionUID));
            return new ResultVO(true, "", 0, ResultVoTipoEn.Tecnico);
        }

        /// <summary>
        /// Builds the bridge label image by passing the delivery note, package and 1-bit conversion
        /// flag straight to ProcesoEtiquetaPuenteSK and returning its result.
        /// </summary>
        public override ResultVO<SkiaSharp.SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            return ProcesoEtiquetaPuenteSK( _a, _Bulto, ConvertirImagenesA1Bit);
        }
    }
}
