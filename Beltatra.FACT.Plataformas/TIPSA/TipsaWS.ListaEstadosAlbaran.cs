/*
 * Fetches the tracking history of a shipped delivery note from the TIPSA query web service and
 * converts it into EstadoVO records. RecuperarListaEstados checks the note and its route, logs in
 * with the route's platform credentials, and puts the returned ID in the SOAP client header before
 * making any query. It then queries states, then incidents; the incidents response is read for
 * both Incidencia and DatosEntrega nodes. Each remote code is mapped to an own state through
 * RutaEstadosBLL for the note's route, and unknown codes are saved as "Sin identificar" mappings.
 * ActualizarEstados chains that retrieval into AgregarEstadosARecogida for a pickup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Web.Services;
using System.Xml;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.TipsaWebService;
using Beltatra.FACT.Reportes;
using Beltatra.FACT.VO;
using Resources = Beltatra.FACT.Plataformas.Textos;

namespace Beltatra.FACT.Plataformas.TIPSA
{
    public partial class TipsaWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Checks run in this order: expedition number, route lookup, route existence, platform,
        /// login. Each early exit returns a failure without a list, and only the final success
        /// result carries the collected states.
        /// </summary>
        public ResultVO<List<EstadoVO>> RecuperarListaEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            var estados = new List<EstadoVO>();
            // A null or empty expedition number means there is nothing to look up on the carrier
            // side, so no route lookup or login happens.
            if (String.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                return new ResultVO<List<EstadoVO>>(false, "Esta recogida no tiene albaranes marcados como expedidos", 0);
            }

            // The lookup can succeed and still find nothing, so both Ok and the Id are checked
            // below.
            ResultVO<RutaVO> resRuta = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo);
            if (!resRuta.Ok)
            {
                return new ResultVO<List<EstadoVO>>(resRuta);
            }

            // An Id of 0 is how the lookup reports a missing route while still returning Ok.
            if (resRuta.Value.Id == 0) // No se ha encontrado la ruta
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta del albarán no existe.", 0);
            }
            // Only routes of platform TP get past this point, so the WSPlataforma fields used for
            // login belong to this carrier.
            if (resRuta.Value.PlataformaCodigo != PlataformaEn.TP)
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta del albarán no es de TIPSA", 0);
            }

            // All five credentials come from the route, so notes on different routes can log in
            // with different accounts.
            var res = Login(resRuta.Value.WSPlataformaAgencia, resRuta.Value.WSPlataformaCliente, resRuta.Value.WSPlataformaUsuario, resRuta.Value.WSPlataformaClave, resRuta.Value.WSPlataformaDepartamento);
            if (!res.Ok)
            {
                return new ResultVO<List<EstadoVO>>(res);
            }
            // The login result's Value is the authorization ID that every query below depends on.
            string IDAutorizacion = res.Value;

            if (_Alb == null) { return new ResultVO<List<EstadoVO>>(false, "El albaran es NULL", 0); }
            // The service address is fixed here rather than taken from the route.
            WebServService ws = new WebServService();
            ws.Url = "http://www.servicioenvios.com/WebService/V6/wsConsultaEnvios.asmx";
            ws.ROClientIDHeaderValue = new ROClientIDHeader();
            // The header must be filled in before ConsEnvEstados and ConsEnvIncidencias, because
            // both calls on this instance send it.
            ws.ROClientIDHeaderValue.ID = IDAutorizacion;

            // Both helpers are created once and reused for every node in the three loops.
            var rutaEstBLL = new RutaEstadosBLL();
            var EstPropiosBLL = new EstadoPropiosBLL();

            try
            {
                // Substring(12) sends only the part of the expedition number from index 12 onward.
                // For example, "0000000000120001234" sends "0001234". A value shorter than 12
                // characters throws inside the try and ends in a failure result.
                var r = ws.ConsEnvEstados(_Alb.AgenciaCargoCodigo, _Alb.AgenciaOrigenCodigo, _Alb.ExpedicionNumero.Substring(12)/*numero expedicion*/);
                // An empty response means there are no states to read, and the method moves on to
                // incidents instead of failing.
                if (!String.IsNullOrEmpty(r))
                {
                    var doc = new XmlDocument();
                    doc.LoadXml(r);
                    // GetNamedItem returns null for a missing attribute, so .Value then throws.
                    // That exception is caught below and the whole retrieval fails, including
                    // nodes already processed.
                    foreach (XmlNode n in doc.SelectNodes("//Estados/Estado"))
                    {
                        var AgenciaTransportista = n.Attributes.GetNamedItem("AgenciaTransportista").Value;
                        var EstadoCentral = n.Attributes.GetNamedItem("EstadoCentral").Value;
                        var pmFecha = n.Attributes.GetNamedItem("pmFecha").Value;
                        var pmObservaciones = n.Attributes.GetNamedItem("pmObservaciones").Value;
                        var pmSituacion = n.Attributes.GetNamedItem("pmSituacion").Value;
                        var AgenciaEsOrigen = n.Attributes.GetNamedItem("AgenciaEsOrigen").Value;
                        var FechaEntrada = n.Attributes.GetNamedItem("FechaEntrada").Value;
                        var Exitus = n.Attributes.GetNamedItem("Exitus").Value;

                        var esteEstado = new EstadoVO();
                        esteEstado.Albaran = _Alb.Albaran;
                        esteEstado.EstadoCentral = EstadoCentral;
                        esteEstado.Estado = EstadoPropioEn.Desconocido;
                        // Observations come first, then the situation, joined by CRLF when both
                        // are present. For example, " Observaciones: X\r\n Situacion: Y". Each
                        // part starts with a space.
                        if (!String.IsNullOrEmpty(pmObservaciones))
                        {
                            esteEstado.EstadoDetalle += String.Concat(" Observaciones: ", pmObservaciones);
                        }
                        if (!String.IsNullOrEmpty(pmSituacion))
                        {
                            if (!String.IsNullOrEmpty(esteEstado.EstadoDetalle)) { esteEstado.EstadoDetalle += "\r\n"; }
                            esteEstado.EstadoDetalle += String.Concat(" Situacion: ", pmSituacion);
                        }
                        // The date is read with the invariant culture. A text it cannot parse
                        // throws and aborts the whole call.
                        esteEstado.EstadoFecha = DateTime.Parse(pmFecha, CultureInfo.InvariantCulture);
                        // The mapping is keyed by transit Normal, type Estado, the remote code and
                        // the note's route, so the same code can map differently on another route
                        // or type.
                        var rutaEstado = rutaEstBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Normal, EstadoTipoEn.Estado, EstadoCentral, _Alb.RutaCodigo);
                        // A failed lookup drops only this node: the message goes to the progress
                        // log and the loop continues with the next node.
                        if (!rutaEstado.Ok)
                        {
                            _p.ErrorAdd(rutaEstado.Message);
                            continue;
                        }
                        // When no mapping exists, the returned value is filled in with the remote
                        // code as "Sin identificar" with Desconocido and saved, so the next lookup
                        // for this code and route can find it. The state is still added with
                        // Desconocido and the unprefixed detail.
                        if (rutaEstado.Value.Id == 0) // no se ha encontrado. se graba como sin identificar
                        {
                            rutaEstado.Value.EstadoCodigo = EstadoCentral;
                            rutaEstado.Value.EstadoNombre = "Sin identificar";
                            rutaEstado.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Desconocido;
                            rutaEstado.Value.EstadoTransito = EstadoTransitoEn.Normal;
                            rutaEstado.Value.EstadoTipo = EstadoTipoEn.Estado;
                            rutaEstBLL.Grabar(rutaEstado.Value);
                        }
                        else //Si lo hemos encontrado, metemos el valor
                        {
                            // A found mapping prefixes its name. For example, name "En reparto"
                            // and detail " Situacion: Y" give "En reparto:  Situacion: Y". The
                            // cast turns EstadoPropioCodigo into the own state.
                            esteEstado.EstadoDetalle = rutaEstado.Value.EstadoNombre + ": " + esteEstado.EstadoDetalle;
                            esteEstado.Estado = (EstadoPropioEn)rutaEstado.Value.EstadoPropioCodigo;
                        }
                        estados.Add(esteEstado);
                    }
                }

                // The second query uses the same agencies and the same shortened expedition
                // number. Its response is parsed for incidents and deliveries.
                r = ws.ConsEnvIncidencias(_Alb.AgenciaCargoCodigo, _Alb.AgenciaOrigenCodigo, _Alb.ExpedicionNumero.Substring(12)/*numero expedicion*/);
                if (!String.IsNullOrEmpty(r))
                {
                    var doc = new XmlDocument();
                    doc.LoadXml(r);
                    foreach (XmlNode n in doc.SelectNodes("//Incidencias/Incidencia"))
                    {
                        var AgenciaTransportista = n.Attributes.GetNamedItem("AgenciaTransportista").Value;
                        var CodigoIncidencia = n.Attributes.GetNamedItem("CodigoIncidencia").Value;
                        var pmFecha = n.Attributes.GetNamedItem("pmFecha").Value;
                        var pmObservaciones = n.Attributes.GetNamedItem("pmObservaciones").Value;
                        var pmSituacion = n.Attributes.GetNamedItem("pmSituacion").Value;
                        var AgenciaEsOrigen = n.Attributes.GetNamedItem("AgenciaEsOrigen").Value;
                        var FechaEntrada = n.Attributes.GetNamedItem("FechaEntrada").Value;
                        var Exitus = n.Attributes.GetNamedItem("Exitus").Value;
                        var NumeroReferenciaOrigen = n.Attributes.GetNamedItem("NumeroReferenciaOrigen").Value;
                        var NumeroSerieAlfa = n.Attributes.GetNamedItem("NumeroSerieAlfa").Value;
                        var NumeroSerieNumerico = n.Attributes.GetNamedItem("NumeroSerieNumerico").Value;
                        var DescripcionIncidencia = n.Attributes.GetNamedItem("DescripcionIncidencia").Value;
                        var Observaciones = n.Attributes.GetNamedItem("Observaciones").Value;
                        var SituacionActual = n.Attributes.GetNamedItem("SituacionActual").Value;
                        var CodigoUltimaDelegacion = n.Attributes.GetNamedItem("CodigoUltimaDelegacion").Value;
                        var NombreUltimaDelegacion = n.Attributes.GetNamedItem("NombreUltimaDelegacion").Value;
                        var ExitusIncidencia = n.Attributes.GetNamedItem("ExitusIncidencia").Value;

                        var esteEstado = new EstadoVO();
                        esteEstado.Albaran = _Alb.Albaran;
                        // For incidents, the remote code is CodigoIncidencia rather than
                        // EstadoCentral.
                        esteEstado.EstadoCentral = CodigoIncidencia;
                        esteEstado.Estado = EstadoPropioEn.Desconocido;
                        // Detail starts with the incident description, so a CRLF is placed before
                        // observations whenever the description is not empty.
                        esteEstado.EstadoDetalle = DescripcionIncidencia;
                        if (!String.IsNullOrEmpty(pmObservaciones))
                        {
                            if (!String.IsNullOrEmpty(esteEstado.EstadoDetalle)) { esteEstado.EstadoDetalle += "\r\n"; }
                            esteEstado.EstadoDetalle += String.Concat(" Observaciones: ", pmObservaciones);
                        }
                        if (!String.IsNullOrEmpty(pmSituacion))
                        {
                            if (!String.IsNullOrEmpty(esteEstado.EstadoDetalle)) { esteEstado.EstadoDetalle += "\r\n"; }
                            esteEstado.EstadoDetalle += String.Concat(" Situacion: ", pmSituacion);
                        }
                        // Same invariant-culture parse as for states. A failure here also discards
                        // every state gathered so far.
                        esteEstado.EstadoFecha = DateTime.Parse(pmFecha, CultureInfo.InvariantCulture);
                        // Type Incidencia keeps these mappings apart from Estado mappings that
                        // share the same code.
                        var rutaEstado = rutaEstBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Normal, EstadoTipoEn.Incidencia, CodigoIncidencia, _Alb.RutaCodigo);
                        if (!rutaEstado.Ok)
                        {
                            _p.ErrorAdd(rutaEstado.Message);
                            continue;
                        }
                        if (rutaEstado.Value.Id == 0) // no se ha encontrado. se graba como sin identificar
                        {
                            rutaEstado.Value.EstadoCodigo = CodigoIncidencia;
                            rutaEstado.Value.EstadoNombre = "Sin identificar";
                            rutaEstado.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Desconocido;
                            rutaEstado.Value.EstadoTransito = EstadoTransitoEn.Normal;
                            // The saved placeholder records the Incidencia type, so it matches the
                            // lookup key used above.
                            rutaEstado.Value.EstadoTipo = EstadoTipoEn.Incidencia;
                            rutaEstBLL.Grabar(rutaEstado.Value);
                        }
                        else //Si lo hemos encontrado, metemos el valor
                        {
                            esteEstado.EstadoDetalle = rutaEstado.Value.EstadoNombre + ": " + esteEstado.EstadoDetalle;
                            esteEstado.Estado = (EstadoPropioEn)rutaEstado.Value.EstadoPropioCodigo;
                        }
                        estados.Add(esteEstado);
                    }
                    // The same incidents document is scanned again, this time for delivery
                    // records.
                    foreach (XmlNode n in doc.SelectNodes("//Entregas/DatosEntrega"))
                    {
                        var AgenciaTransportista = n.Attributes.GetNamedItem("AgenciaTransportista").Value;
                        var TFechaEntrega = n.Attributes.GetNamedItem("TFechaEntrega").Value;
                        var FechaEntrega = n.Attributes.GetNamedItem("FechaEntrega").Value;
                        var pmFecha = n.Attributes.GetNamedItem("pmFecha").Value;
                        var pmSituacion = n.Attributes.GetNamedItem("pmSituacion").Value;
                        var NumeroEntregaCliente = n.Attributes.GetNamedItem("NumeroEntregaCliente").Value;
                        var NumeroReferenciaOrigen = n.Attributes.GetNamedItem("NumeroReferenciaOrigen").Value;
                        var NumeroSerieAlfa = n.Attributes.GetNamedItem("NumeroSerieAlfa").Value;
                        var NumeroSerieNumerico = n.Attributes.GetNamedItem("NumeroSerieNumerico").Value;
                        var NomSufDestinatario = n.Attributes.GetNamedItem("NomSufDestinatario").Value;
                        var QuienRecoge = n.Attributes.GetNamedItem("QuienRecoge").Value;
                        var pmObservaciones = n.Attributes.GetNamedItem("pmObservaciones").Value;
                        var FechaEntrada = n.Attributes.GetNamedItem("FechaEntrada").Value;
                        var Exitus = n.Attributes.GetNamedItem("Exitus").Value;
                        var AgenciaEsOrigen = n.Attributes.GetNamedItem("AgenciaEsOrigen").Value;

                        var esteEstado = new EstadoVO();
                        esteEstado.Albaran = _Alb.Albaran;
                        // Deliveries use TFechaEntrega as the remote code and FechaEntrega as the
                        // starting detail text.
                        esteEstado.EstadoCentral = TFechaEntrega;
                        esteEstado.Estado = EstadoPropioEn.Desconocido;
                        esteEstado.EstadoDetalle = FechaEntrega;
                        if (!String.IsNullOrEmpty(pmObservaciones))
                        {
                            if (!String.IsNullOrEmpty(esteEstado.EstadoDetalle)) { esteEstado.EstadoDetalle += "\r\n"; }
                            esteEstado.EstadoDetalle += String.Concat(" Observaciones: ", pmObservaciones);
                        }
                        if (!String.IsNullOrEmpty(pmSituacion))
                        {
                            if (!String.IsNullOrEmpty(esteEstado.EstadoDetalle)) { esteEstado.EstadoDetalle += "\r\n"; }
                            esteEstado.EstadoDetalle += String.Concat(" Situacion: ", pmSituacion);
                        }
                        esteEstado.EstadoFecha = DateTime.Parse(pmFecha, CultureInfo.InvariantCulture);
                        // Lookup type Entrega, with TFechaEntrega as the code, for the note's
                        // route.
                        var rutaEstado = rutaEstBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Normal, EstadoTipoEn.Entrega, TFechaEntrega, _Alb.RutaCodigo);
                        if (!rutaEstado.Ok)
                        {
                            _p.ErrorAdd(rutaEstado.Message);
                            continue;
                        }
                        if (rutaEstado.Value.Id == 0) // no se ha encontrado. se graba como sin identificar
                        {
                            rutaEstado.Value.EstadoCodigo = TFechaEntrega;
                            rutaEstado.Value.EstadoNombre = "Sin identificar";
                            rutaEstado.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Desconocido;
                            rutaEstado.Value.EstadoTransito = EstadoTransitoEn.Normal;
                            // The placeholder saved for an unknown delivery code carries type
                            // Entrega, matching the lookup key.
                            rutaEstado.Value.EstadoTipo = EstadoTipoEn.Entrega;
                            rutaEstBLL.Grabar(rutaEstado.Value);
                        }
                        else //Si lo hemos encontrado, metemos el valor
                        {
                            // Same naming rule as for states and incidents: the mapping name, then
                            // ": ", then the built detail.
                            esteEstado.EstadoDetalle = rutaEstado.Value.EstadoNombre + ": " + esteEstado.EstadoDetalle;
                            esteEstado.Estado = (EstadoPropioEn)rutaEstado.Value.EstadoPropioCodigo;
                        }
                        estados.Add(esteEstado);
                    }

                }

                // hasta los estados recuperados en esta plataforma no hay ninguno
                if (estados.Count == 0)
                {
                    // Success needs at least one state across all three node kinds. If every node
                    // was dropped by lookup failures, the call fails here as well.
                    return new ResultVO<List<EstadoVO>>(false, "No hay estados que recuperar", 0);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the web calls, XML parsing, attribute reads or date parsing
                // becomes a failure with that message. The partial list is discarded.
                return new ResultVO<List<EstadoVO>>(false, ex.Message, 0);
            }
            // The info message is written to the progress log only on success, after both queries
            // have been processed.
            _p.InfoAdd($"El albaran {_Alb.Albaran} de la expedicion {_Alb.ExpedicionNumero} tiene registrados sus estados");
            // The result carries the list of states with Ok true, the OperacionCorrecta message
            // and the value 1.
            return new ResultVO<List<EstadoVO>>(estados, true, Resources.Mensajes.OperacionCorrecta, 1);
        }

        /// <summary>
        /// Actualiza los estados de la recogida
        /// </summary>
        /// <returns></returns>
        public override ResultVO ActualizarEstados(RecogidaVO _Rec, ProgresoVO _p)
        {
            // The pickup is handed to RecuperarListaEstados together with the same progress
            // object, so lookup errors and the info message are logged there.
            var res = RecuperarListaEstados(_Rec, _p);
            // A retrieval failure, including the case of no states, is returned unchanged, and
            // AgregarEstadosARecogida is not called.
            if (!res.Ok) { return res; }

            // The retrieved states are attached to the pickup, with false passed as the third
            // argument. A failure is returned as is.
            var resAg = AgregarEstadosARecogida(res.Value, _Rec, false);
            if (!resAg.Ok) { return resAg; }

            // The plain success result does not carry the state list; callers only learn that the
            // update went through.
            return new ResultVO(true);
        }
    }
}
