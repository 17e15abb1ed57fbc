/*
 * Downloads status changes for shipments and pickups from a remote web service, from a start date
 * up to now. It parses each XML node into a LineaEstadoEnvialiaVO and groups the lines by
 * expedition number, and it resolves each expedition once to a RecogidaVO for the route.
 * DescargaEstadosMasivo gets the range in time windows and shrinks them after a matching failure,
 * while DescargaEstadosMasivo2 gets it page by page. EstadoEquivalente turns a line into an
 * EstadoVO through BuscarEstadoPropioEquivalente, which reads the six equivalence dictionaries
 * that listaEstadoEquivalente fills, so those must be loaded for the route first.
 * ActualizarEstados makes sure a delivery note has an expedition UID, then gets its states and
 * adds them to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Xml;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.EnvMasivoWebService;
using Beltatra.FACT.VO;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Walks from _Desde to the moment the call starts, one window at a time. The first window
        /// ends at that moment, so one request covers the whole range. When a request fails with a
        /// message containing a given text, the window shrinks and the same start is tried again.
        /// Returns the lines grouped by expedition number in arrival order, and fills _recLista
        /// with the pickup found for each expedition; expeditions whose pickup is not found are
        /// left out of both.
        /// </summary>
        private ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>> DescargaEstadosMasivo(string strSesion, DateTime _Desde, int _RutaCodigo, out Dictionary<string, RecogidaVO> _recLista, ProgresoVO _p)
        {
            Dictionary<string, List<LineaEstadoEnvialiaVO>> ret = new Dictionary<string, List<LineaEstadoEnvialiaVO>>();
            // An out parameter must be assigned before any return, so it is set here and is still
            // an empty dictionary if the call fails.
            _recLista = new Dictionary<string, RecogidaVO>();

            WebServService webService = new WebServService();
            webService.Url = Cadenas.Obtener(396922);
            webService.ROClientIDHeaderValue = new ROClientIDHeader();
            webService.ROClientIDHeaderValue.ID = strSesion;

            // Holds the expedition numbers whose pickup lookup failed, so later nodes for them are
            // skipped without a new lookup or a repeated alert.
            Dictionary<string, string> errores = new Dictionary<string, string>();

            // Both values start equal, so the first request asks for the whole span; hasta stays
            // fixed as the end of the whole download.
            DateTime hastaTmp = DateTime.Now;
            DateTime hasta = DateTime.Now;

            // Window length in hours, used once a window has failed or succeeded. It only ever
            // shrinks. Halving 96 gives 48, 24, 12, 6, 3, 1.5 and then 0.75, and at 0.75 the total
            // >= 1 test fails, so 45 minutes is the smallest window tried.
            double total = 96;
            // The loop stops once the window start reaches the end fixed at start. _Desde at or
            // after that end means no request is made.
            while (_Desde < hasta)
            {
                string sResult;

                // Clamps the last window so it never asks past hasta.
                if (hastaTmp > hasta)
                {
                    hastaTmp = hasta;
                }

                try
                {
                    sResult = webService.ConsRecEstIncCambiosEstados(_Desde, hastaTmp);
                }
                catch (Exception e)
                {
                    // Only a failure whose message contains this text, while the window is still
                    // at least one hour, is retried. Any other exception ends the whole download.
                    if (e.Message.Contains(Cadenas.Obtener(397115)) && total >= 1)
                    {
                        total /= 2;
                        hastaTmp = _Desde.AddHours(total);
                        // _Desde is not advanced, so the same start is asked again with the halved
                        // window.
                        continue;
                    }
                    _p.Mensaje = Cadenas.Obtener(132198);
                    _p.ErrorAdd(e.Message);
                    // Lines already gathered from earlier windows are dropped; the caller gets a
                    // failed result with no value.
                    return new ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>>(false, Cadenas.Obtener(132198), 0);
                }

                // An empty response adds nothing, but the window still advances below.
                if (!string.IsNullOrEmpty(sResult))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(sResult);
                    XmlNodeList xr = xmlDoc.SelectNodes(Cadenas.Obtener(132895));
                    // The progress counters restart for each response, so Maximo reflects only the
                    // nodes of the current window.
                    _p.Contador = 0;
                    _p.Maximo = xr.Count;
                    foreach (XmlNode itemNode in xr)
                    {
                        _p.Contador++;
                        LineaEstadoEnvialiaVO linea = new LineaEstadoEnvialiaVO();
                        // Each result node must carry all of these attributes; GetNamedItem gives
                        // null for a missing one, and reading Value then throws outside any try
                        // block here.
                        string sExpedicion = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(131396)).Value;
                        if (!errores.ContainsKey(sExpedicion))
                        {
                            string sSseguiemintoCod = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132348)).Value;
                            string sSseguiemintoFecha = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132377)).Value;
                            string sSseguiemintoDescripcion = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132416)).Value;
                            string sIncidenciaCod = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132453)).Value;
                            string sIncidenciaFecha = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132490)).Value;
                            string sIncidenciaDescripcion = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132519)).Value;
                            string sIncidenciaDescripcionConsulta = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132538)).Value;
                            string sSolucionCod = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132577)).Value;
                            string sSolucionDescripcion = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132614)).Value;

                            linea.NumeroExpedicionEnvialia = sExpedicion;
                            // The status part is filled only when the status code is non-empty and
                            // differs from one fixed text.
                            if (!string.IsNullOrEmpty(sSseguiemintoCod) && !sSseguiemintoCod.Equals(Cadenas.Obtener(98237)))
                            {
                                linea.EstadoCodExt = sSseguiemintoCod;
                                DateTime dtStatusDate;
                                try
                                {
                                    // A date that does not match the format does not drop the
                                    // line: it takes the current time and a progress error is
                                    // logged.
                                    dtStatusDate = DateTime.ParseExact(sSseguiemintoFecha, Cadenas.Obtener(132651), CultureInfo.InvariantCulture);
                                }
                                catch (Exception)
                                {
                                    dtStatusDate = DateTime.Now;
                                    _p.ErrorAdd(Cadenas.Obtener(132690));
                                }
                                linea.StatusDate = dtStatusDate;
                                // The description is built from parts. With an incident code and a
                                // status description, the result is the incident prefix plus the
                                // code, the separator, then the description prefix plus the
                                // description. With only one of them, no separator is added.
                                if (!string.IsNullOrEmpty(sIncidenciaCod))
                                {
                                    linea.StatusDescripcion = Cadenas.Obtener(132763) + sIncidenciaCod;
                                }
                                if (!string.IsNullOrEmpty(sSseguiemintoDescripcion))
                                {
                                    if (!string.IsNullOrEmpty(linea.StatusDescripcion))
                                    {
                                        linea.StatusDescripcion += Cadenas.Obtener(11978);
                                    }
                                    linea.StatusDescripcion += Cadenas.Obtener(132774) + sSseguiemintoDescripcion;
                                }
                            }
                            // Incident fields are filled only when this attribute is non-empty,
                            // and their parts are joined with the same separator as the status
                            // text.
                            if (!string.IsNullOrEmpty(sIncidenciaFecha))
                            {
                                linea.IncidenciaCod = sIncidenciaFecha;
                                DateTime dtIdenceDate;
                                try
                                {
                                    dtIdenceDate = DateTime.ParseExact(sIncidenciaDescripcionConsulta, Cadenas.Obtener(132651), CultureInfo.InvariantCulture);
                                }
                                catch (Exception)
                                {
                                    dtIdenceDate = DateTime.Now;
                                    _p.ErrorAdd(Cadenas.Obtener(132690));
                                }
                                linea.IncidenceDateTime = dtIdenceDate;
                                if (!string.IsNullOrEmpty(sIncidenciaDescripcion) && !sIncidenciaDescripcion.Equals(Cadenas.Obtener(132783)))
                                {
                                    linea.IncidenceDescripcionExt += Cadenas.Obtener(2277) + sIncidenciaDescripcion;
                                }
                                if (!string.IsNullOrEmpty(sSolucionDescripcion))
                                {
                                    if (!string.IsNullOrEmpty(linea.IncidenceDescripcionExt))
                                    {
                                        linea.IncidenceDescripcionExt += Cadenas.Obtener(11978);
                                    }
                                    linea.IncidenceDescripcionExt += Cadenas.Obtener(132794) + sSolucionDescripcion;
                                }
                                if (!string.IsNullOrEmpty(sSseguiemintoDescripcion))
                                {
                                    if (!string.IsNullOrEmpty(linea.IncidenceDescripcionExt))
                                    {
                                        linea.IncidenceDescripcionExt += Cadenas.Obtener(11978);
                                    }
                                    linea.IncidenceDescripcionExt += Cadenas.Obtener(132774) + sSolucionCod;
                                }
                            }
                            // The first line of an expedition triggers one pickup lookup for this
                            // route; later lines reuse the entry already in ret.
                            if (!ret.ContainsKey(linea.NumeroExpedicionEnvialia))
                            {
                                ResultVO<RecogidaVO> rr = recBll.BuscarPorExpedicionRecogidaYRuta(linea.NumeroExpedicionEnvialia, _RutaCodigo);
                                // An Id of 0 means no pickup matched. The expedition is alerted,
                                // recorded in errores and this line is skipped; continue moves on
                                // to the next node.
                                if (rr.Value.Id == 0)
                                {
                                    _p.AlertaAdd(string.Format(Cadenas.Obtener(132972), linea.NumeroExpedicionEnvialia, _RutaCodigo));
                                    _p.ErrorAdd(rr.Message);
                                    errores.Add(linea.NumeroExpedicionEnvialia, string.Empty);
                                    continue;
                                }
                                ret.Add(linea.NumeroExpedicionEnvialia, new List<LineaEstadoEnvialiaVO>());
                                // ret and _recLista get the same keys at the same time, so every
                                // grouped expedition has its pickup.
                                _recLista.Add(linea.NumeroExpedicionEnvialia, rr.Value);
                            }
                            ret[linea.NumeroExpedicionEnvialia].Add(linea);
                        }
                    }

                }
                // The next window starts where this one ended and keeps the current length; hasta
                // clamps it on the next pass.
                _Desde = hastaTmp;
                hastaTmp = hastaTmp.AddHours(total);
            }
            return new ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>>(ret, true, Cadenas.Obtener(267), 1);
        }

        /// <summary>
        /// Asks for the range from _Desde to now in pages instead of time windows, so there is no
        /// shrinking retry. It differs from DescargaEstadosMasivo in three ways: any non-empty
        /// status code is accepted, the status text also leads with the incident description, and
        /// the incident part is skipped when the status code equals one fixed text.
        /// </summary>
        private ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>> DescargaEstadosMasivo2(string strSesion, DateTime _Desde, int _RutaCodigo, out Dictionary<string, RecogidaVO> _recLista, ProgresoVO _p)
        {
            Dictionary<string, List<LineaEstadoEnvialiaVO>> ret = new Dictionary<string, List<LineaEstadoEnvialiaVO>>();
            _recLista = new Dictionary<string, RecogidaVO>();

            WebServService webService = new WebServService();
            webService.Url = Cadenas.Obtener(396922);
            webService.ROClientIDHeaderValue = new ROClientIDHeader();
            webService.ROClientIDHeaderValue.ID = strSesion;

            Dictionary<string, string> errores = new Dictionary<string, string>();

            int pagina = 1;
            int paginaMax;
            do
            {
                string sResult;
                try
                {
                    // The end of the range is read again on every page request. paginaMax is reset
                    // by each call, and the loop test uses the value from the latest page.
                    sResult = webService.ConsRecEstIncCambiosEstados2(_Desde, DateTime.Now, pagina, out paginaMax);
                }
                catch (Exception e)
                {
                    _p.Mensaje = Cadenas.Obtener(132198);
                    _p.ErrorAdd(e.Message);
                    // Any failure, on any page, drops the lines from earlier pages and returns a
                    // failed result.
                    return new ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>>(false, Cadenas.Obtener(132198), 0);
                }

                if (!string.IsNullOrEmpty(sResult))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(sResult);
                    XmlNodeList xr = xmlDoc.SelectNodes(Cadenas.Obtener(132895));
                    _p.Contador = 0;
                    _p.Maximo = xr.Count;
                    foreach (XmlNode itemNode in xr)
                    {
                        _p.Contador++;
                        LineaEstadoEnvialiaVO linea = new LineaEstadoEnvialiaVO();
                        string sExpedicion = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(131396)).Value;
                        if (!errores.ContainsKey(sExpedicion))
                        {
                            string sSseguiemintoCod = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132348)).Value;
                            string sSseguiemintoFecha = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132377)).Value;
                            string sSseguiemintoDescripcion = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132416)).Value;
                            string sIncidenciaCod = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132453)).Value;
                            string sIncidenciaFecha = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132490)).Value;
                            string sIncidenciaDescripcion = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132519)).Value;
                            string sIncidenciaDescripcionConsulta = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132538)).Value;
                            string sSolucionCod = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132577)).Value;
                            string sSolucionDescripcion = itemNode.Attributes.GetNamedItem(Cadenas.Obtener(132614)).Value;

                            linea.NumeroExpedicionEnvialia = sExpedicion;
                            if (!string.IsNullOrEmpty(sSseguiemintoCod))
                            {
                                linea.EstadoCodExt = sSseguiemintoCod;
                                DateTime dtStatusDate;
                                try
                                {
                                    dtStatusDate = DateTime.ParseExact(sSseguiemintoFecha, Cadenas.Obtener(132651), CultureInfo.InvariantCulture);
                                }
                                catch (Exception)
                                {
                                    dtStatusDate = DateTime.Now;
                                    _p.ErrorAdd(Cadenas.Obtener(132690));
                                }
                                linea.StatusDate = dtStatusDate;
                                // Parts are added in this order. With an incident description D,
                                // an incident code C and a status description S, the text is
                                // prefix+D+separator, then prefix+C, then separator, then
                                // prefix+S.
                                if (!string.IsNullOrEmpty(sIncidenciaDescripcion) && !sIncidenciaDescripcion.Equals(Cadenas.Obtener(132783)))
                                {
                                    linea.StatusDescripcion += Cadenas.Obtener(2277) + sIncidenciaDescripcion + Cadenas.Obtener(11978);
                                }
                                if (!string.IsNullOrEmpty(sIncidenciaCod))
                                {
                                    linea.StatusDescripcion += Cadenas.Obtener(132763) + sIncidenciaCod;
                                }
                                if (!string.IsNullOrEmpty(sSseguiemintoDescripcion))
                                {
                                    if (!string.IsNullOrEmpty(linea.StatusDescripcion))
                                    {
                                        linea.StatusDescripcion += Cadenas.Obtener(11978);
                                    }
                                    linea.StatusDescripcion += Cadenas.Obtener(132774) + sSseguiemintoDescripcion;
                                }
                            }
                            // The incident part needs a non-empty value here and a status code
                            // other than the fixed text.
                            if (!string.IsNullOrEmpty(sIncidenciaFecha) && !sSseguiemintoCod.Equals(Cadenas.Obtener(397124)))
                            {
                                linea.IncidenciaCod = sIncidenciaFecha;
                                DateTime dtIdenceDate;
                                try
                                {
                                    dtIdenceDate = DateTime.ParseExact(sIncidenciaDescripcionConsulta, Cadenas.Obtener(132651), CultureInfo.InvariantCulture);
                                }
                                catch (Exception)
                                {
                                    dtIdenceDate = DateTime.Now;
                                    _p.ErrorAdd(Cadenas.Obtener(132690));
                                }
                                linea.IncidenceDateTime = dtIdenceDate;
                                if (!string.IsNullOrEmpty(sIncidenciaDescripcion) && !sIncidenciaDescripcion.Equals(Cadenas.Obtener(132783)))
                                {
                                    linea.IncidenceDescripcionExt += Cadenas.Obtener(2277) + sIncidenciaDescripcion;
                                }
                                if (!string.IsNullOrEmpty(sSolucionDescripcion))
                                {
                                    if (!string.IsNullOrEmpty(linea.IncidenceDescripcionExt))
                                    {
                                        linea.IncidenceDescripcionExt += Cadenas.Obtener(11978);
                                    }
                                    linea.IncidenceDescripcionExt += Cadenas.Obtener(132794) + sSolucionDescripcion;
                                }
                                if (!string.IsNullOrEmpty(sSseguiemintoDescripcion))
                                {
                                    if (!string.IsNullOrEmpty(linea.IncidenceDescripcionExt))
                                    {
                                        linea.IncidenceDescripcionExt += Cadenas.Obtener(11978);
                                    }
                                    linea.IncidenceDescripcionExt += Cadenas.Obtener(132774) + sSolucionCod;
                                }
                            }
                            if (!ret.ContainsKey(linea.NumeroExpedicionEnvialia))
                            {
                                ResultVO<RecogidaVO> rr = recBll.BuscarPorExpedicionRecogidaYRuta(linea.NumeroExpedicionEnvialia, _RutaCodigo);
                                // Same rule as in the window version: an unknown pickup is alerted
                                // once, and every line for that expedition is then skipped.
                                if (rr.Value.Id == 0)
                                {
                                    _p.AlertaAdd(string.Format(Cadenas.Obtener(132972), linea.NumeroExpedicionEnvialia, _RutaCodigo));
                                    _p.ErrorAdd(rr.Message);
                                    errores.Add(linea.NumeroExpedicionEnvialia, string.Empty);
                                    continue;
                                }
                                ret.Add(linea.NumeroExpedicionEnvialia, new List<LineaEstadoEnvialiaVO>());
                                _recLista.Add(linea.NumeroExpedicionEnvialia, rr.Value);
                            }
                            ret[linea.NumeroExpedicionEnvialia].Add(linea);
                        }
                    }

                }
                // The page is incremented before the test. With paginaMax 3, pages 1 to 3 are
                // requested. With paginaMax 1 or less, only page 1 is requested.
                pagina++;
            } while (pagina <= paginaMax);
            return new ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>>(ret, true, Cadenas.Obtener(267), 1);
        }

        /// <summary>
        /// Builds the internal state for one downloaded line. An incident code takes the incident
        /// path and its mapping; otherwise the status code is mapped. A failed lookup is passed up
        /// as a failed result, while a code with no mapping falls back to a fixed own state code
        /// rather than failing.
        /// </summary>
        private ResultVO<EstadoVO> EstadoEquivalente(EstadoTransitoEn _Transito, LineaEstadoEnvialiaVO _estado, int _rutaCodigo)
        {
            EstadoVO estado = new EstadoVO();
            // The incident date wins unless it still equals UbConstantes.FechaBase, and then the
            // status date is used.
            estado.EstadoFecha = _estado.IncidenceDateTime != UbConstantes.FechaBase ? _estado.IncidenceDateTime : _estado.StatusDate;
            estado.EstadoDetalle = _estado.StatusDescripcion ?? "";
            estado.EstadoCentral = _estado.EstadoCodExt.ToString();
            ResultVO<RutaEstadoVO> equivalente;
            if (!string.IsNullOrEmpty(_estado.IncidenciaCod))
            {
                equivalente = BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.Incidencia, _estado.IncidenciaCod, _rutaCodigo);
                if (!equivalente.Ok)
                {
                    return new ResultVO<EstadoVO>(equivalente);
                }
                if (equivalente.Value.Id == 0)
                {
                    // Id 0 is the not-found marker from BuscarEstadoPropioEquivalente, so an
                    // unmapped incident is given own state code 7.
                    equivalente.Value.EstadoPropioCodigo = 7;
                }
                estado.EstadoCentral = _estado.IncidenciaCod;
                if (!string.IsNullOrEmpty(_estado.IncidenciaCod))
                {
                    // On the incident path the detail is replaced, not added to: it is rebuilt
                    // from the incident code, and then from the mapped name plus the incident
                    // description when a name exists.
                    estado.EstadoDetalle = Cadenas.Obtener(11967) + _estado.IncidenciaCod + Cadenas.Obtener(11973);
                }
                if (!string.IsNullOrEmpty(equivalente.Value.EstadoNombre))
                {
                    estado.EstadoDetalle += equivalente.Value.EstadoNombre + Cadenas.Obtener(40255) + _estado.IncidenceDescripcionExt + Cadenas.Obtener(4236);
                }
            }
            else
            {
                equivalente = BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.Estado, _estado.EstadoCodExt, _rutaCodigo);
                if (!equivalente.Ok)
                {
                    return new ResultVO<EstadoVO>(equivalente);
                }
                if (equivalente.Value.Id == 0)
                {
                    // An unmapped status code falls back to own state code 250.
                    equivalente.Value.EstadoPropioCodigo = 250;
                }
            }
            // The mapped code is cast straight to EstadoPropioEn, and the hidden and final flags
            // come from the same mapping, which is an empty RutaEstadoVO when nothing matched.
            estado.Estado = (EstadoPropioEn)equivalente.Value.EstadoPropioCodigo;
            estado.EstadoOcultoCF = equivalente.Value.EstadoOcultoCF;
            estado.EstadoFinal = equivalente.Value.EstadoFinal;
            estado.RutaCodigo = _rutaCodigo;
            return new ResultVO<EstadoVO>(estado, true, Cadenas.Obtener(267), 1);
        }

        /// <summary>
        /// Rebuilds the six lookup dictionaries from the route's equivalence list. Rows are split
        /// by transit (Expedicion or anything else) and then by type (Estado, Incidencia or
        /// anything else). Must run before BuscarEstadoPropioEquivalente is used for the route.
        /// </summary>
        private ResultVO listaEstadoEquivalente(int _RutaCodigo)
        {
            ResultVO res = new ResultVO();
            //Equivalencia

            envEstados = new Dictionary<string, RutaEstadoVO>();
            envIncidencias = new Dictionary<string, RutaEstadoVO>();
            envSolucion = new Dictionary<string, RutaEstadoVO>();

            recEstados = new Dictionary<string, RutaEstadoVO>();
            recIncidencias = new Dictionary<string, RutaEstadoVO>();
            recSolucion = new Dictionary<string, RutaEstadoVO>();

            RutaEstadosBLL rutaEstadoBLL = new RutaEstadosBLL();
            ResultVO<BindingList<RutaEstadoVO>> equivalencias = rutaEstadoBLL.ListadoPorRutaCodigo(_RutaCodigo);
            if (!equivalencias.Ok)
            {
                // Only Ok is copied from the failed load; the message is not passed on.
                res.Ok = equivalencias.Ok;
                return res;
            }

            foreach (RutaEstadoVO estado in equivalencias.Value)
            {
                if (estado.EstadoTransito.Equals(EstadoTransitoEn.Expedicion))
                {
                    switch (estado.EstadoTipo)
                    {
                        case EstadoTipoEn.Estado:
                            // Dictionary.Add throws on a duplicate key, so two rows with the same
                            // code, transit group and type stop the load with an exception.
                            envEstados.Add(estado.EstadoCodigo, estado);
                            break;

                        case EstadoTipoEn.Incidencia:
                            envIncidencias.Add(estado.EstadoCodigo, estado);
                            break;

                        // Any type other than Estado or Incidencia lands in the solution
                        // dictionaries.
                        default:
                            envSolucion.Add(estado.EstadoCodigo, estado);
                            break;
                    }
                }
                else
                {
                    switch (estado.EstadoTipo)
                    {
                        case EstadoTipoEn.Estado:
                            recEstados.Add(estado.EstadoCodigo, estado);
                            break;

                        case EstadoTipoEn.Incidencia:
                            recIncidencias.Add(estado.EstadoCodigo, estado);
                            break;

                        default:
                            recSolucion.Add(estado.EstadoCodigo, estado);
                            break;
                    }
                }
            }
            res.Ok = true;
            return res;
        }

        /// <summary>
        /// Picks the dictionary by transit and type, using the same split as
        /// listaEstadoEquivalente, and looks up the code. A missing code does not fail: it returns
        /// Ok with a new RutaEstadoVO whose Id is 0. Callers test that Id to choose a default
        /// state.
        /// </summary>
        private ResultVO<RutaEstadoVO> BuscarEstadoPropioEquivalente(EstadoTransitoEn _Transito, EstadoTipoEn _tipo, string _Codigo, int _RutaCodigo)
        {
            ResultVO<RutaEstadoVO> ret = new ResultVO<RutaEstadoVO>();
            ResultVO<BindingList<RutaEstadoVO>> equivalencias = new RutaEstadosBLL().ListadoPorRutaCodigo(_RutaCodigo);

            RutaEstadoVO rutaEstado;
            bool encontrado;
            if (_Transito.Equals(EstadoTransitoEn.Expedicion))
            {
                switch (_tipo)
                {
                    case EstadoTipoEn.Estado:
                        encontrado = envEstados.TryGetValue(_Codigo, out rutaEstado);
                        break;

                    case EstadoTipoEn.Incidencia:
                        encontrado = envIncidencias.TryGetValue(_Codigo, out rutaEstado);
                        break;

                    default:
                        encontrado = envSolucion.TryGetValue(_Codigo, out rutaEstado);
                        break;
                }

            }
            else
            {
                switch (_tipo)
                {
                    case EstadoTipoEn.Estado:
                        encontrado = recEstados.TryGetValue(_Codigo, out rutaEstado);
                        break;

                    case EstadoTipoEn.Incidencia:
                        encontrado = recIncidencias.TryGetValue(_Codigo, out rutaEstado);
                        break;

                    default:
                        encontrado = recSolucion.TryGetValue(_Codigo, out rutaEstado);
                        break;
                }
            }

            // A key stored with a null value is treated the same as a missing key.
            if (!encontrado || rutaEstado == null)
            {
                rutaEstado = new RutaEstadoVO();
                ret.Value = rutaEstado;
                ret.Value.Id = 0;
                ret.Ok = true;
                return ret;
            }

            ret.Value = rutaEstado;
            // encontrado is always true here, so a match returns Ok.
            ret.Ok = encontrado;
            return ret;
        }

        /// <summary>
        /// Brings one delivery note up to date in three steps. It makes sure an expedition UID is
        /// known and stored, gets the list of states, and adds them to the note. Each failure is
        /// logged with the note prefix and its result returned as is, so later steps are not run.
        /// </summary>
        public override ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            // A prefix built from the note number in a fixed format, put in front of every
            // progress error this method logs.
            string sAlbaran = Cadenas.Obtener(11389) + _Alb.Albaran.ToString(Cadenas.Obtener(2102)) + Cadenas.Obtener(8369);


            if (string.IsNullOrEmpty(_Alb.ExpedicionUID))
            {
                // The UID is recovered only when missing, and is stored through aBLL before the
                // state list is requested.
                ResultVO res = RecuperarExpUID(_Alb, _p);
                if (!res.Ok)
                {
                    _p.ErrorAdd(sAlbaran + res.Message);
                    return res;
                }
                res = aBLL.ActualizarExpedicionUid(_Alb, _Alb.ExpedicionUID, null);
                if (!res.Ok)
                {
                    _p.ErrorAdd(sAlbaran + res.Message);
                    return res;
                }
            }

            ResultVO<List<EstadoVO>> estados = RecuperarListaEstados(_Alb, _p);

            if (!estados.Ok)
            {
                _p.ErrorAdd(sAlbaran + estados.Message);
                return estados;
            }

            // The states are added with false and null as the last two arguments.
            ResultVO res2 = AgregarEstadosAlAlbaran(estados.Value, _Alb, false, null);

            if (!res2.Ok)
            {
                _p.ErrorAdd(sAlbaran + res2.Message);
                return res2;
            }

            return new ResultVO(true);
        }
    }

}
