/*
 * Fetches the tracking history of a delivery note from the Dinapaq web service and turns it into a
 * list of EstadoVO entries. The method first checks that the note has an expedition number and a
 * route that uses the Dinapaq platform, then logs in with that route's credentials to get a
 * session token. It makes two calls with the token: one for states, and one for incidents and
 * their solutions. Each XML node it returns is mapped through the route's state table, which also
 * gains a placeholder row for any code not yet on record. ActualizarEstados reuses this list to
 * attach the states to a pickup.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.Tools;
using Beltatra.FACT.Plataformas.DinaWebService;
using System.Xml;
using Beltatra.FACT.BLL;
using System.Globalization;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    public partial class DinapWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Returns a failed ResultVO at the first failing check, and adds nothing to _p before the
        /// login succeeds. After that, per-node lookup failures go to _p as errors, and the method
        /// still goes on with the remaining nodes.
        /// </summary>
        public ResultVO<List<EstadoVO>> RecuperarListaEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            List<EstadoVO> Est = new List<EstadoVO>();
            // Checked before any lookup or network call, because the web service queries further
            // down are keyed on part of this number.
            if (String.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                return new ResultVO<List<EstadoVO>>(false, "El albaran aun no tiene expedición Dinapaq|", 0);
            }
            // Finds the route by code. A failed lookup is passed straight back to the caller with
            // its own message.
            ResultVO<RutaVO> rRuta = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo, null);
            if (!rRuta.Ok)
            {
                return new ResultVO<List<EstadoVO>>(rRuta);
            }

            // An Id of 0 is how the lookup reports that no route was found, even though the lookup
            // itself returned Ok.
            if (rRuta.Value.Id == 0)
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta del albaran " + _Alb.Albaran.ToString() + " no es válida.", 0);
            }
            // Only routes assigned to the Dinapaq platform may be queried here. Any other platform
            // is refused before credentials are sent.
            if (rRuta.Value.PlataformaCodigo != PlataformaEn.Dinapaq)
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta del albaran utiliza otra plataforma de marcaje de estados.", 0);
            }

            // Login uses the agency, client, user, password and department stored on the route.
            // Its Value is the session token that goes into the SOAP header below.
            ResultVO<string> Tipo2 = Login(rRuta.Value.WSPlataformaAgencia, rRuta.Value.WSPlataformaCliente, rRuta.Value.WSPlataformaUsuario, rRuta.Value.WSPlataformaClave, rRuta.Value.WSPlataformaDepartamento);
            if (!Tipo2.Ok)
            {
                return new ResultVO<List<EstadoVO>>(Tipo2);
            }

            string token = Tipo2.Value;

            if (_Alb == null)
            {
                return new ResultVO<List<EstadoVO>>(false, "El albaran no es válido", 0);
            }
            // The token travels in the ROClientIDHeader on every call made with this client, so
            // the header has to be set before either query.
            WebServService ws = new WebServService();
            ws.Url = URLEndPoint;
            ws.ROClientIDHeaderValue = new ROClientIDHeader();
            ws.ROClientIDHeaderValue.ID = token;
            RutaEstadosBLL rEstBLL = new RutaEstadosBLL();
            EstadoPropiosBLL epBLL = new EstadoPropiosBLL();
            try
            {
                // The web service receives the expedition number from index 12 onward. A number
                // shorter than 12 characters makes Substring throw, and the catch block turns that
                // into a failed result.
                string sRetorno = ws.ConsEnvEstados(_Alb.AgenciaCargoCodigo, _Alb.AgenciaOrigenCodigo, _Alb.ExpedicionNumero.Substring(12));
                if (!string.IsNullOrEmpty(sRetorno))
                {
                    XmlDocument docEst = new XmlDocument();
                    docEst.LoadXml(sRetorno);
                    // Each Estados element under the EstadosEnvio root becomes one candidate
                    // entry. A response with no such elements adds nothing.
                    XmlNodeList lista = docEst.SelectNodes("/EstadosEnvio/Estados");
                    foreach (XmlNode nodo in lista)
                    {
                        // GetNamedItem returns null for a missing attribute, so the Value access
                        // throws. One node that lacks any of these attributes therefore fails the
                        // whole call through the catch block, not just that node.
                        string IdExp = nodo.Attributes.GetNamedItem("IdEmb").Value;
                        string Estado = nodo.Attributes.GetNamedItem("Cod").Value;
                        string Fecha = nodo.Attributes.GetNamedItem("Fecha").Value;
                        string Localidad = nodo.Attributes.GetNamedItem("PoblAge").Value;
                        string Observaciones = nodo.Attributes.GetNamedItem("Obs").Value;
                        string AgenciaProp = nodo.Attributes.GetNamedItem("PropAge").Value;
                        string DetallesAge = nodo.Attributes.GetNamedItem("AgeInc").Value;
                        string Transportista = nodo.Attributes.GetNamedItem("Transportista").Value;
                        EstadoVO E = new EstadoVO();
                        E.Albaran = _Alb.Albaran;
                        E.EstadoCentral = Estado;
                        E.Estado = EstadoPropioEn.Pendiente;
                        // The detail is built from the observations, then " - ", then "Localidad:
                        // " and the town. For example, Obs "A" and PoblAge "B" give "A -
                        // Localidad: B". With only PoblAge set, the result is "Localidad: B".
                        if (!String.IsNullOrEmpty(Observaciones))
                        {
                            E.EstadoDetalle += "" +  Observaciones;
                        }
                        if (!String.IsNullOrEmpty(Localidad))
                        {
                            if (!String.IsNullOrEmpty(E.EstadoDetalle))
                            { E.EstadoDetalle += " - "; }
                            E.EstadoDetalle += "Localidad: " +  Localidad;
                        }
                        // The date is parsed with the invariant culture, so the result does not
                        // depend on the server locale. Text that cannot be parsed throws and fails
                        // the whole call.
                        E.EstadoFecha = DateTime.Parse(Fecha, CultureInfo.InvariantCulture);
                        // Looks up the Dinapaq code in this route's state table, by transit, type
                        // (Estado here) and code. The same lookup is repeated below for incidents
                        // and solutions, each with its own type.
                        ResultVO<RutaEstadoVO> rEst = rEstBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Dinapaq, EstadoTipoEn.Estado, Estado, _Alb.RutaCodigo, null);
                        if (!rEst.Ok)
                        {
                            _p.ErrorAdd(rEst.Message);
                            continue;
                        }
                        else
                        {
                            // When the code is not in the table, a placeholder row named "[Estado
                            // no dado de alta]" is saved with the Pendiente state. The entry then
                            // stays Pendiente and keeps its unprefixed detail, so the next query
                            // finds the row and no duplicate is created.
                            if (rEst.Value.Id == 0)
                            {
                                rEst.Value.EstadoCodigo = Estado;
                                rEst.Value.EstadoNombre = "[Estado no dado de alta]";
                                rEst.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Pendiente;
                                rEst.Value.EstadoTransito = EstadoTransitoEn.Dinapaq;
                                rEst.Value.EstadoTipo = EstadoTipoEn.Estado;
                                rEstBLL.Grabar(rEst.Value);
                            }
                            else
                            {
                                // A known code puts the configured name in front of the detail.
                                // For example, name "N" with detail "A - Localidad: B" gives "N -
                                // A - Localidad: B". The internal state is taken from the row's
                                // EstadoPropioCodigo.
                                E.EstadoDetalle = rEst.Value.EstadoNombre + " - " + E.EstadoDetalle;
                                E.Estado = (EstadoPropioEn)rEst.Value.EstadoPropioCodigo;
                            }
                            // Reached for both known and newly registered codes. Only a failed
                            // lookup drops an entry.
                            Est.Add(E);
                        }
                    }
                }

                // A second call with the same parameters returns incidents and their solutions in
                // one document. It runs even if the state response was empty.
                sRetorno = ws.ConsEnvIncidencias(_Alb.AgenciaCargoCodigo, _Alb.AgenciaOrigenCodigo, _Alb.ExpedicionNumero.Substring(12));
                if (!string.IsNullOrEmpty(sRetorno))
                {
                    XmlDocument docEst = new XmlDocument();
                    docEst.LoadXml(sRetorno);
                    // Incident nodes carry more attributes than state nodes. All of them must be
                    // present for the same reason as above.
                    XmlNodeList lista = docEst.SelectNodes("/EstadosEnvio/Incidencias");
                    foreach (XmlNode nodo in lista)
                    {
                        string IdExp = nodo.Attributes.GetNamedItem("IdEmb").Value;
                        string EstadoInc = nodo.Attributes.GetNamedItem("Cod").Value;
                        string ObsInc = nodo.Attributes.GetNamedItem("Obs").Value;
                        string OblObsInc = nodo.Attributes.GetNamedItem("oblObs").Value;
                        string CodEst = nodo.Attributes.GetNamedItem("CodEstado").Value;
                        string Fecha = nodo.Attributes.GetNamedItem("Fecha").Value;
                        string Localidad = nodo.Attributes.GetNamedItem("PoblAge").Value;
                        string Observaciones = nodo.Attributes.GetNamedItem("Obs").Value;
                        string Transportista = nodo.Attributes.GetNamedItem("Transportista").Value;
                        string ReferenciaTransportista = nodo.Attributes.GetNamedItem("RefTrans").Value;
                        string AgenciaProp = nodo.Attributes.GetNamedItem("PropAge").Value;
                        string DetallesAge = nodo.Attributes.GetNamedItem("AgeInc").Value;
                        string IdExpCli = nodo.Attributes.GetNamedItem("IdExpCli").Value;
                        string CodUsuario = nodo.Attributes.GetNamedItem("CodUsuario").Value;
                        EstadoVO E = new EstadoVO();
                        E.Albaran = _Alb.Albaran;
                        E.EstadoCentral = EstadoInc;
                        E.Estado = EstadoPropioEn.Pendiente;
                        // Unlike states, the detail here starts with the incident's Obs text.
                        // Observaciones reads that same Obs attribute, so a non-empty Obs "A"
                        // shows up twice, as "A - A".
                        E.EstadoDetalle = ObsInc;
                        if (!String.IsNullOrEmpty(Observaciones))
                        {
                            if (!String.IsNullOrEmpty(E.EstadoDetalle))
                            { E.EstadoDetalle += " - "; }
                            E.EstadoDetalle += "" +  Observaciones;
                        }

                        if (!String.IsNullOrEmpty(Localidad))
                        {
                            if (!String.IsNullOrEmpty(E.EstadoDetalle))
                            { E.EstadoDetalle += " - "; }
                            E.EstadoDetalle += "Localidad: " + Localidad;
                        }
                        E.EstadoFecha = DateTime.Parse(Fecha, CultureInfo.InvariantCulture);
                        // Same mapping rules as for states, with the Incidencia type. Placeholder
                        // rows are saved under that type, so a code can have separate rows for
                        // state, incident and solution.
                        ResultVO<RutaEstadoVO> rEst = rEstBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Dinapaq, EstadoTipoEn.Incidencia, EstadoInc, _Alb.RutaCodigo, null);
                        if (!rEst.Ok)
                        {
                            _p.ErrorAdd(rEst.Message);
                            continue;
                        }
                        else
                        {
                            if (rEst.Value.Id == 0)
                            {
                                rEst.Value.EstadoCodigo = EstadoInc;
                                rEst.Value.EstadoNombre = "[Estado no dado de alta]";
                                rEst.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Pendiente;
                                rEst.Value.EstadoTransito = EstadoTransitoEn.Dinapaq;
                                rEst.Value.EstadoTipo = EstadoTipoEn.Incidencia;
                                rEstBLL.Grabar(rEst.Value);
                            }
                            else
                            {
                                E.EstadoDetalle = rEst.Value.EstadoNombre + " - " + E.EstadoDetalle;
                                E.Estado = (EstadoPropioEn)rEst.Value.EstadoPropioCodigo;
                            }
                            Est.Add(E);
                        }
                    }
                    // Solutions are read from the same incident response document. This step only
                    // runs when that response is non-empty.
                    lista = docEst.SelectNodes("/EstadosEnvio/SolucionIncidencias");
                    foreach (XmlNode nodo in lista)
                    {
                        string IdExp = nodo.Attributes.GetNamedItem("IdEmb").Value;
                        string SolucionInc = nodo.Attributes.GetNamedItem("Cod").Value;
                        string MostrarEnWeb = nodo.Attributes.GetNamedItem("MostrarWeb").Value;
                        string CodIncidencia = nodo.Attributes.GetNamedItem("CodInc").Value;
                        string Fecha = nodo.Attributes.GetNamedItem("Fecha").Value;
                        string Localidad = nodo.Attributes.GetNamedItem("PoblAge").Value;
                        string Observaciones = nodo.Attributes.GetNamedItem("Obs").Value;
                        string Transportista = nodo.Attributes.GetNamedItem("Transportista").Value;
                        string ReferenciaTransportista = nodo.Attributes.GetNamedItem("RefTrans").Value;
                        string AgenciaProp = nodo.Attributes.GetNamedItem("PropAge").Value;
                        string DetallesAge = nodo.Attributes.GetNamedItem("AgeInc").Value;
                        string IdExpCli = nodo.Attributes.GetNamedItem("IdExpCli").Value;
                        string CodUsuario = nodo.Attributes.GetNamedItem("CodUsuario").Value;
                        string CodGestion = nodo.Attributes.GetNamedItem("CodGestion").Value;
                        string ConceptoCobroCod = nodo.Attributes.GetNamedItem("ConceptoCobroCod").Value;
                        string ConceptoCobroIm = nodo.Attributes.GetNamedItem("ConceptoCobroIm").Value;
                        EstadoVO E = new EstadoVO();
                        E.Albaran = _Alb.Albaran;
                        E.EstadoCentral = SolucionInc;
                        E.Estado = EstadoPropioEn.Pendiente;
                        // The detail starts with the MostrarWeb attribute value. Observations and
                        // locality are then added after it with the same " - " joining rule.
                        E.EstadoDetalle = MostrarEnWeb;
                        if (!String.IsNullOrEmpty(Observaciones))
                        {
                            if (!String.IsNullOrEmpty(E.EstadoDetalle))
                            { E.EstadoDetalle += " - "; }
                            E.EstadoDetalle += "" +  Observaciones;
                        }
                        if (!String.IsNullOrEmpty(Localidad))
                        {
                            if (!String.IsNullOrEmpty(E.EstadoDetalle))
                            { E.EstadoDetalle += " - "; }
                            E.EstadoDetalle += "Localidad: " + Localidad;
                        }
                        E.EstadoFecha = DateTime.Parse(Fecha, CultureInfo.InvariantCulture);
                        ResultVO<RutaEstadoVO> rEst = rEstBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Dinapaq, EstadoTipoEn.SolucionIncidencia, SolucionInc, _Alb.RutaCodigo, null);
                        if (!rEst.Ok)
                        {
                            _p.ErrorAdd(rEst.Message);
                            continue;
                        }
                        else
                        {
                            if (rEst.Value.Id == 0)
                            {
                                rEst.Value.EstadoCodigo = SolucionInc;
                                rEst.Value.EstadoNombre = "[Estado no dado de alta]";
                                rEst.Value.EstadoPropioCodigo = (long)EstadoPropioEn.Pendiente;
                                rEst.Value.EstadoTransito = EstadoTransitoEn.Dinapaq;
                                rEst.Value.EstadoTipo = EstadoTipoEn.SolucionIncidencia;
                                rEstBLL.Grabar(rEst.Value);
                            }
                            else
                            {
                                E.EstadoDetalle = rEst.Value.EstadoNombre + " - " + E.EstadoDetalle;
                                E.Estado = (EstadoPropioEn)rEst.Value.EstadoPropioCodigo;
                            }
                            Est.Add(E);

                        }
                    }
                }
                // If no entries were gathered, the method returns a failure instead of an empty
                // list. This covers empty responses as well as every lookup failing.
                if (Est.Count == 0)
                {
                    return new ResultVO<List<EstadoVO>>(false, "Sin estados para el albarán en la plataforma", 0);
                }
            }
            catch (Exception ex)
            {
                // Any exception raised after login, whether from a web call, XML loading, a
                // missing attribute, date parsing or Substring, becomes a failed result that
                // carries only the exception message. Entries gathered before the exception are
                // discarded.
                return new ResultVO<List<EstadoVO>>(false, ex.Message, 0);
            }
            // Logged to progress only on success, together with the full expedition number.
            _p.InfoAdd(String.Format("El albaran {0} tiene Expedicion {1}", _Alb.Albaran, _Alb.ExpedicionNumero));
            // On success, returns the entries with states first, then incidents, then solutions,
            // each group in document order.
            return new ResultVO<List<EstadoVO>>(Est, true, "", 1);
        }

        /// <summary>
        /// Loads the platform states for a pickup and attaches them to it. Either step's failure is
        /// returned unchanged.
        /// </summary>
        public override ResultVO ActualizarEstados(RecogidaVO _Rec, ProgresoVO _p)
        {
            string tmp = "La recogida " + _Rec.Recogida.ToString("00000000000000000") + " tiene los estados siguientes:\n";

            // Goes through the same validation, login and mapping steps as above. Its errors,
            // including "no states", stop the update before anything is attached.
            ResultVO<List<EstadoVO>> rEst = RecuperarListaEstados(_Rec, _p);
            if (!rEst.Ok)
            {
                return rEst;
            }
            // The whole list is handed to AgregarEstadosARecogida in a single call. The false
            // argument is passed through as it stands.
            ResultVO r2 = AgregarEstadosARecogida(rEst.Value, _Rec, false);
            if (!r2.Ok)
            {
                return r2;
            }

            // Success comes back as an informational result with an empty message.
            return new ResultVO(true, "", 0, ResultVoTipoEn.Informacion);
        }
    }
}
