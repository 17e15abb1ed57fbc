/*
 * Updates delivery-note and pickup states in bulk for one route on the Tourline platform.
 * ActualizarEstadosMasivo checks the route and its access data and initialises the TlxAgeBLL web
 * service client. It then runs DescargaEstadosMasivo for delivery traffic, maps each downloaded
 * event to an EstadoVO through EstadoEquivalente and saves the states per delivery note. After
 * that it downloads PODs and EAC documents, then repeats the download-and-save pass for pickups.
 * DescargaEstadosMasivo pages through events by date and returns them grouped by expedition code,
 * filling out-collections with the matched records that later steps read by the same key. One
 * ProgresoVO is shared by every step: its counter and maximum are reset at each phase, and it
 * gathers errors and alerts while many per-item failures let the run continue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.ComponentModel;

using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Data;
using Beltatra.Commons.BLL;

using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.GestorDocumental;

using Beltatra.FACT.Plataformas.TOURLINE.VO;
using Beltatra.FACT.Plataformas.WS_TLX_AGENCIAS;
using AlbaranVO = Beltatra.FACT.VO.AlbaranVO;
using VehiculoVO = Beltatra.FACT.Plataformas.TOURLINE.VO.VehiculoVO;




namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {

        /// <summary>
        /// Returns a failed result in these cases: the route is not a Tourline route, access data
        /// is missing, init fails, a download fails or is cancelled, a save of states fails, or any
        /// exception is thrown inside, including one rethrown by the download loop. Events with no
        /// equivalent state, unknown records and POD problems are only logged into _p.
        /// </summary>
        public override ResultVO ActualizarEstadosMasivo(DateTime _Desde, DateTime _Hasta, RutaVO _Ruta, ProgresoVO _p)
        {
            ResultVO r;
            #region Validaciones iniciales
            try
            {

                EstadosBLL eBLL = new EstadosBLL();

                if (_Ruta.PlataformaCodigo != PlataformaEn.TOURLINE)
                {
                    r = new ResultVO<AlbaranVO>(false, "TLX.ActualizarEstados no permite plataforma de la ruta", 0);
                    return r;
                }

                string url_api_agencia = _Ruta.WSPlataformaAgencia;
                string url_api_cliente = _Ruta.WSPlataformaCliente;
                string usr_api = _Ruta.WSPlataformaUsuario;
                string pwd_api = _Ruta.WSPlataformaClave;


                bool Usar_TALRALIX_API = true;



                //Comprobamos que es posible realizar la desarga por WebService
                if (string.IsNullOrEmpty(usr_api) || string.IsNullOrEmpty(pwd_api))
                {
                    // A missing user or password is accepted only when a client URL is present;
                    // with neither, the run stops with a failed result that carries just the route
                    // code.
                    if (string.IsNullOrEmpty(url_api_cliente))
                    {
                        r = new ResultVO(false, "Ruta " + _Ruta.RutaCodigo, 0);
                        return r;
                    }
                }

                #endregion
                #region Inicalizamos el WS y los estados iniciales

                List<WsUsuarioVO> wsUsuarios = new List<WsUsuarioVO>();
                // Init receives a single WsUsuarioVO built from the route's client URL and
                // credentials, with empty service and vehicle lists.
                wsUsuarios.Add(new WsUsuarioVO(url_api_cliente, usr_api, pwd_api, new List<ServicioVO>(), new List<VehiculoVO>(), false));

                TlxAgeBLL wsBLL = new TlxAgeBLL();
                string idiomas = "es-ES|ca-ES";
                string idiomasPredeterminadoSistema = "es-ES";
                // Init gets the agency URL, the pipe-separated language list and the default
                // language; a failed init result is returned unchanged.
                ResultVO rInit = wsBLL.Init(wsUsuarios, url_api_agencia, idiomas, idiomasPredeterminadoSistema, Usar_TALRALIX_API);
                if (!rInit.Ok)
                {
                    r = rInit;
                    return r;
                }
                #endregion

                bool Usar_TALRALIX_Albaranes = true;

                if (Usar_TALRALIX_Albaranes)
                {

                    Dictionary<String, AlbaranVO> albLista;
                    List<String> albPod;
                    Dictionary<string, RecogidaVO> recLista;
                    // Besides the states, the delivery pass fills albLista with the note record
                    // per expedition code and albPod with the codes whose events reported a POD;
                    // both feed the POD and EAC steps below.
                    ResultVO<Dictionary<string, List<LineaEstadoTourlineVO>>> rEnvio = DescargaEstadosMasivo(usr_api, pwd_api, url_api_agencia, _Ruta, _Desde, "envío", out albLista, out albPod, out recLista, wsBLL, _p);
                    // A failed result ends the run here, before PODs and pickups, and it is
                    // returned to the caller as is.
                    if (!rEnvio.Ok)
                    {
                        r = rEnvio;
                        return r;
                    }

                    Dictionary<string, List<LineaEstadoTourlineVO>> albEstados = rEnvio.Value;
                    // Progress is reset so the bar runs from 0 to the number of expedition codes
                    // that have states.
                    _p.Contador = 0;
                    _p.Maximo = albEstados.Count;
                    foreach (KeyValuePair<string, List<LineaEstadoTourlineVO>> item in albEstados)
                    {
                        _p.Contador++;
                        string msgMostradoEnBarraProgreso = "Albarán: " + item.Key;

                        ResultVO<AlbaranVO> rAlbaran = new ResultVO<AlbaranVO>();
                        rAlbaran.Ok = true;
                        // Every key of albEstados is also a key of albLista, because
                        // DescargaEstadosMasivo adds both in the same step, so this lookup finds
                        // the record stored there.
                        rAlbaran.Value = albLista[item.Key];

                        if (!rAlbaran.Ok)
                        {
                            _p.ErrorAdd("TLX.ActualizaEstado(albaran:" + item.Key + ")");
                            _p.ErrorAdd(rAlbaran.Message);
                        }
                        else if (rAlbaran.Value.Id == 0)
                        {
                            _p.AlertaAdd(String.Format("El albarán {0} no está registrado en {1} y se descarta", item.Key, _Ruta.RutaCodigo));
                            _p.ErrorAdd(rAlbaran.Message);
                        }
                        else
                        {
                            // Events are converted one by one; one with no equivalent state is
                            // logged and left out, while the rest of the note's states are still
                            // saved together.
                            List<EstadoVO> eListaAOperar = new List<EstadoVO>();
                            foreach (LineaEstadoTourlineVO lE in item.Value)
                            {
                                string msgAlbaran = "F:" + lE.StatusDate.ToString("dd/MM/yyyy") + " D:" + lE.StatusDescripcion + " - ";
                                _p.Mensaje = msgMostradoEnBarraProgreso + msgAlbaran;

                                // EstadoEquivalente gets the delivery traffic type, the Tourline
                                // event and the note's own route code.
                                ResultVO<EstadoVO> rEstadoEq = EstadoEquivalente(EstadoTransitoEn.EnvioPorAgencia, lE, rAlbaran.Value.RutaCodigo);
                                if (!rEstadoEq.Ok)
                                {
                                    _p.ErrorAdd(rEstadoEq.Message);
                                    continue;
                                }
                                else
                                {
                                    rEstadoEq.Value.Albaran = rAlbaran.Value.Albaran;
                                    eListaAOperar.Add(rEstadoEq.Value);
                                }
                            }
                            // All mapped states of one note are saved in one call; a failure ends
                            // the whole run, leaving earlier notes saved and later notes, PODs and
                            // the pickup pass untouched.
                            ResultVO rAdd = AgregarEstadosAlAlbaran(eListaAOperar, rAlbaran.Value, false, null);
                            if (!rAdd.Ok)
                            {
                                r = rAdd;
                                return r;
                            }
                        }
                    }

                    // A POD failure is only logged, so that EAC and the pickup pass still run.
                    ResultVO rPod = DescargarPODMasivo(ref albPod, ref albLista, _p);
                    if (!rPod.Ok)
                    {
                        _p.ErrorAdd(rPod.Message);
                    }
                    // The EAC step is given the client URL and the same record list; its result is
                    // not checked.
                    DescargarEACMasivo(url_api_cliente, ref albLista, _p);

                    //RECOGIDAS
                    ResultVO<Dictionary<string, List<LineaEstadoTourlineVO>>> rRecogida = DescargaEstadosMasivo(usr_api, pwd_api, url_api_agencia, _Ruta, _Desde, "recogida", out albLista, out albPod, out recLista, wsBLL, _p);
                    // An empty pickup result also ends the run here and returns that result as is,
                    // so a run with no pickup events finishes without the final success message.
                    if (!rRecogida.Ok || rRecogida.Value.Count == 0)
                    {
                        r = rRecogida;
                        return r;
                    }

                    Dictionary<string, List<LineaEstadoTourlineVO>> recEstados = rRecogida.Value;
                    _p.Contador = 0;
                    _p.Maximo = recEstados.Count;
                    foreach (KeyValuePair<string, List<LineaEstadoTourlineVO>> item in recEstados)
                    {
                        _p.Contador++;
                        string msgMostradoEnBarraProgreso = "Albarán: " + item.Key;

                        ResultVO<RecogidaVO> rAlbaran = new ResultVO<RecogidaVO>();
                        rAlbaran.Ok = true;
                        // recLista holds a RecogidaVO for every key of recEstados, added in the
                        // same step as the key.
                        rAlbaran.Value = recLista[item.Key];

                        if (!rAlbaran.Ok)
                        {
                            _p.ErrorAdd("TLX.ActualizaEstado(albaran:" + item.Key + ")");
                            _p.ErrorAdd(rAlbaran.Message);
                        }
                        else if (rAlbaran.Value.Id == 0)
                        {
                            _p.AlertaAdd(String.Format("La recogida {0} no está registrado en {1} y se descarta", item.Key, _Ruta.RutaCodigo));
                            _p.ErrorAdd(rAlbaran.Message);
                        }
                        else
                        {
                            List<EstadoVO> eListaAOperar = new List<EstadoVO>();
                            foreach (LineaEstadoTourlineVO lE in item.Value)
                            {
                                string msgAlbaran = "F:" + lE.StatusDate.ToString("dd/MM/yyyy") + " D:" + lE.StatusDescripcion + " - ";
                                _p.Mensaje = msgMostradoEnBarraProgreso + msgAlbaran;

                                // Pickup events are mapped with the RecogidaEnCliente type and
                                // tied to the pickup through its Recogida field instead of
                                // Albaran.
                                ResultVO<EstadoVO> rEstadoEq = EstadoEquivalente(EstadoTransitoEn.RecogidaEnCliente, lE, rAlbaran.Value.RutaCodigo);
                                if (!rEstadoEq.Ok)
                                {
                                    _p.ErrorAdd(rEstadoEq.Message);
                                    continue;
                                }
                                else
                                {
                                    rEstadoEq.Value.Recogida = rAlbaran.Value.Recogida;
                                    eListaAOperar.Add(rEstadoEq.Value);
                                }
                            }
                            // As with deliveries, a failed save stops the run at this pickup,
                            // keeping the pickups already saved.
                            ResultVO rAdd = AgregarEstadosARecogida(eListaAOperar, rAlbaran.Value, false, null);
                            if (!rAdd.Ok)
                            {
                                r = rAdd;
                                return r;
                            }
                        }
                    }

                    r = new ResultVO(true, "Actualización de estados terminada correctamente", 0);
                }
                else
                {
                    r = new ResultVO(true, "", 0);
                }

                return r;
            }
            catch(Exception ex)
            {
                // Exceptions from any step, including those rethrown by the download loop, become
                // a failed result carrying only the exception message.
                r = new ResultVO(false, ex.Message, 0);
                return r;
            }
        }

        /// <summary>
        /// Pages through Tourline events of one traffic type from _fechaInicial onward and groups
        /// the usable ones by expedition code. Each out-parameter starts as a new empty collection.
        /// _albLista or _recLista receives the matched record for each code that gets a list,
        /// depending on whether _tipoTrafico is exactly "envío" or anything else.
        /// </summary>
        private ResultVO<Dictionary<string, List<LineaEstadoTourlineVO>>> DescargaEstadosMasivo(string _usuario, string _clave, string _agenciaCode, RutaVO _Ruta, DateTime _fechaInicial, string _tipoTrafico, out Dictionary<String, AlbaranVO> _albLista, out List<String> _albPod, out Dictionary<string, RecogidaVO> _recLista, TlxAgeBLL _tlxAgeBll, ProgresoVO _p)
        {
            _albLista = new Dictionary<string, AlbaranVO>();
            _albPod = new List<string>();
            _recLista = new Dictionary<string, RecogidaVO>();
            // albLeidos only receives codes that matched no record, so later events for a
            // discarded code are skipped without another lookup, while events for registered codes
            // keep accumulating.
            Dictionary<string, string> albLeidos = new Dictionary<string, string>();
            int offset = 0;
            Dictionary<string, List<LineaEstadoTourlineVO>> eLines = new Dictionary<string, List<LineaEstadoTourlineVO>>();

            #region BUCLE DE DESCARGA
            bool descargaFinalizada = false;
            // Holds the start date of the next block; each call replaces it with the date the
            // server returns, so consecutive calls ask for consecutive blocks.
            DateTime dLastDateTime = _fechaInicial;
            while (!descargaFinalizada)
            {
                // The transport date-from filter is always sent empty; the date argument alone
                // sets where each block starts.
                string TransportDateTimeFromParameter = string.Empty;
                string errorMessage;
                bool haveErrors;
                bool allEventsDownloaded;

                DateTime dNextDateTime;
                DateTime dServerDateTime;
                EventosEnvioExt[] pods;

                try
                {

                    // _agenciaCode carries the agency URL passed by ActualizarEstadosMasivo.
                    _tlxAgeBll.GetServiceEvents(_usuario, _clave, _agenciaCode, TransportDateTimeFromParameter, dLastDateTime, _tipoTrafico, out errorMessage, out haveErrors, out allEventsDownloaded, out dNextDateTime, out dServerDateTime, out pods);
                    descargaFinalizada = allEventsDownloaded;
                    dLastDateTime = dNextDateTime;
                }
                catch (Exception)
                {
                    // The exception is passed on unchanged and leaves the loop;
                    // ActualizarEstadosMasivo's catch turns it into a failed result.
                    descargaFinalizada = true;
                    throw;
                }
                // Cancellation is checked only after a block has been fetched; the collected
                // states are dropped and _albLista and _albPod are set to null.
                if (_p.CancelToken.IsCancellationRequested)
                {
                    _albLista = null;
                    _albPod = null;
                    return new ResultVO<Dictionary<string, List<LineaEstadoTourlineVO>>>(false, "Operación cancelada por el usuario", 0);

                }
                // offset only numbers blocks for the progress message; for example, the third call
                // shows "Descargando bloque de estados 3".
                offset++;
                _p.Mensaje = string.Format("Descargando bloque de estados {0}", offset);
                // A block flagged with errors ends paging and returns the states gathered from
                // earlier blocks as a successful result; that block's events are not processed.
                if (haveErrors)
                {
                    return new ResultVO<Dictionary<string, List<LineaEstadoTourlineVO>>>(eLines, true, string.Empty, 1);
                }

                #region Carga de estados
                // Progress here counts events within the current block and restarts for each
                // block.
                _p.Contador = 0;
                _p.Maximo = pods.Count();

                foreach (EventosEnvioExt delivery in pods)
                {
                    _p.Contador++;

                    if (!albLeidos.ContainsKey(delivery.ShipmentCode))//Por si en una descarga vienen varios estados repetidos, para saber si hemos leido un albarán determinado, pero aún así traeremos los estados más actualizados
                    {

                        LineaEstadoTourlineVO l = new LineaEstadoTourlineVO();
                        // A missing incidence code becomes an empty string and missing dates
                        // become UbConstantes.FechaBase, so these fields of the line never hold
                        // nulls.
                        l.IncidenciaCod = !delivery.IncidenceCode.HasValue ? string.Empty : delivery.IncidenceCode.ToString();
                        l.IncidenceDateTime = !delivery.IncidenceDateTime.HasValue ? UbConstantes.FechaBase : delivery.IncidenceDateTime.Value;
                        l.IncidenceDescripcionExt = delivery.IncidenceDescription;
                        l.NumeroExpedicionTourline = delivery.ShipmentCode;
                        l.EstadoCodExt = delivery.Status.ToString();
                        l.StatusDate = !delivery.StatusDateTime.HasValue ? UbConstantes.FechaBase : delivery.StatusDateTime.Value;
                        l.StatusDescripcion = delivery.StatusDescription;
                        // The additional description is appended after a slash: a description "A"
                        // with additional "B" gives "A/B", and with no additional text it stays
                        // "A".
                        l.StatusDescripcion += string.IsNullOrEmpty(delivery.StatusAdditionalDescription) ? string.Empty : "/" + delivery.StatusAdditionalDescription;

                        // This is an exact match with the accented word; any other value, such as
                        // "recogida", takes the pickup branch.
                        if (_tipoTrafico.Equals("envío"))
                        {
                            ResultVO<AlbaranVO> recAlbaranVO = aBLL.BuscarPorExpedicionYRutaCodigo(l.NumeroExpedicionTourline, _Ruta.RutaCodigo, false, null);
                            // The code treats an Id of 0 as an expedition code with no delivery
                            // note on this route.
                            if (recAlbaranVO.Value.Id == 0)
                            {
                                _p.AlertaAdd(String.Format("El albarán {0} no está registrado en {1} y se descarta", l.NumeroExpedicionTourline, _Ruta.RutaCodigo.ToString()));
                                _p.ErrorAdd(recAlbaranVO.Message);
                                albLeidos.Add(l.NumeroExpedicionTourline, String.Empty);
                                continue;
                            }
                            else
                            {
                                // The first event for a code creates its list and stores the note
                                // once, because Dictionary.Add throws on a duplicate key. Any
                                // event with HasPod queues the code once for POD download.
                                if (!eLines.ContainsKey(l.NumeroExpedicionTourline))
                                {
                                    eLines.Add(l.NumeroExpedicionTourline, new List<LineaEstadoTourlineVO>());
                                    _albLista.Add(l.NumeroExpedicionTourline, recAlbaranVO.Value);
                                }
                                if (delivery.HasPod && !_albPod.Contains(l.NumeroExpedicionTourline)) _albPod.Add(l.NumeroExpedicionTourline);//Si el envío ya trae POD informado, añadimos el albarán para que posteriormente se lance su descarga
                                eLines[l.NumeroExpedicionTourline].Add(l);
                            }
                        }
                        else//es recogida
                        {
                            // Pickups are looked up by expedition code and route code; unlike
                            // deliveries, no code is queued for POD download.
                            ResultVO<RecogidaVO> recAlbaranVO = recBll.BuscarPorExpedicionRecogidaYRuta(l.NumeroExpedicionTourline, _Ruta.RutaCodigo);
                            if (recAlbaranVO.Value.Id == 0)
                            {
                                _p.AlertaAdd(String.Format("La recogida {0} no está registrado en {1} y se descarta", l.NumeroExpedicionTourline, _Ruta.RutaCodigo.ToString()));
                                _p.ErrorAdd(recAlbaranVO.Message);
                                albLeidos.Add(l.NumeroExpedicionTourline, String.Empty);
                                continue;
                            }
                            else
                            {
                                if (!eLines.ContainsKey(l.NumeroExpedicionTourline))
                                {
                                    eLines.Add(l.NumeroExpedicionTourline, new List<LineaEstadoTourlineVO>());
                                    _recLista.Add(l.NumeroExpedicionTourline, recAlbaranVO.Value);
                                }
                                eLines[l.NumeroExpedicionTourline].Add(l);
                            }
                        }
                    }
                }
                #endregion
            }
            // Reached once the server reports all events downloaded; the dictionary holds only
            // codes that matched a record, each with its events in download order.
            return new ResultVO<Dictionary<string, List<LineaEstadoTourlineVO>>>(eLines, true, string.Empty, 1);
            #endregion

        }

        /// <summary>
        /// Works through each code queued in _albPod. It downloads every POD file from the URLs
        /// UrlPODs gives for the note, stores new files through GestorDocumentalBLL and marks the
        /// note as downloaded. Every queued code was added after its entry in _albLista, so the
        /// lookup has a record. Per-file and per-note failures are only logged; the result fails
        /// only when an exception escapes, which ends the remaining notes.
        /// </summary>
        private ResultVO DescargarPODMasivo(ref List<String> _albPod, ref Dictionary<string, AlbaranVO> _albLista, ProgresoVO _p)
        {
            try
            {
                _p.Contador = 0;
                _p.Maximo = _albPod.Count();
                foreach (string key in _albPod)
                {
                    _p.Contador++;
                    AlbaranVO albVO = _albLista[key];
                    bool descargaOk = false;

                    // Notes already flagged PODDescargado are skipped, so a later run does not
                    // fetch their files again.
                    if (!albVO.PODDescargado)
                    {
                        ResultVO<string[]> rUrl = UrlPODs(albVO);
                        if (!rUrl.Ok)
                        {
                            _p.ErrorAdd("WS.Pokeya.Bultos.DescargaPod --> (error de integración con la plataforma)");
                            continue;
                        }
                        for (int i = 0; i < rUrl.Value.Length; i++)
                        {
                            if (i >= rUrl.Value.Length)
                            {
                                break;
                            }
                            string urlDoc = rUrl.Value[i];
                            byte[] miArray = null;
                            try
                            {
                                using (WebClient client = new WebClient())
                                {
                                    // Each URL is fetched in full into memory; a failed download
                                    // is logged and the next URL is tried.
                                    miArray = client.DownloadData(urlDoc);
                                }
                            }
                            catch (Exception ex)
                            {
                                _p.ErrorAdd(ex.Message);
                                continue;
                            }
                            // The file name is the text after the first '=' with "%20" removed;
                            // for example, "...?doc=AB%20123" gives "AB123". A URL without '='
                            // throws here, and the outer catch ends the whole POD pass.
                            string descPOD = urlDoc.Split('=')[1];
                            descPOD = descPOD.Replace("%20", "");
                            // Anything under 2048 bytes is taken as not a real document and
                            // skipped, with an error naming the note.
                            if (miArray != null && miArray.Length < 2048)
                            {
                                _p.ErrorAdd(string.Format("Error validando {0}, posiblemente no esta disponible", albVO.Albaran));
                                continue;
                            }
                            if (miArray != null && miArray.Length > 0)
                            {
                                ArchivoInfoVO arch = new ArchivoInfoVO();
                                arch.AlbaranAsociado = albVO.Albaran;
                                arch.ClienteCodigo = albVO.ClienteCodigo;
                                arch.DocumentoGUID = albVO.GUID;
                                arch.Descripcion = urlDoc;
                                // Each stored file gets a new GUID in "N" format, which is 32 hex
                                // digits without hyphens.
                                arch.ArchivoGUID = Guid.NewGuid().ToString("N");
                                arch.TipoArchivo = ArchivoAdjuntoTipoEn.POD_PDF;
                                arch.DocumentoGUID = albVO.GUID;
                                arch.Nombre = descPOD + ".pdf";
                                // The MD5 hash is what the duplicate check below compares against
                                // the note's existing attachments.
                                arch.Hash = Beltatra.Commons.Tools.Util.GetMD5HashFromByteArray(miArray);
                                arch.SizeInBytes = (long)miArray.Length;
                                //Comprobamos que el documento esté agregado sólo una vez.
                                ResultVO<BindingList<ArchivoInfoVO>> rVerListaAdjuntos = GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(albVO.Albaran);
                                if (!rVerListaAdjuntos.Ok)
                                {
                                    _p.ErrorAdd(rVerListaAdjuntos.Message);
                                    continue;
                                }
                                // A file whose hash matches any existing attachment is not
                                // uploaded again, but it still counts as a successful download.
                                bool POD_yaDescargadoAnteriormente = false;
                                foreach (ArchivoInfoVO a in rVerListaAdjuntos.Value)
                                {
                                    if (a.Hash == arch.Hash)
                                        POD_yaDescargadoAnteriormente = true;
                                }
                                if (POD_yaDescargadoAnteriormente)
                                {
                                    _p.AlertaAdd(string.Format("El POD {0} para el albarán {1} ya estaba subido anteriormente a la BBDD", arch.Nombre, albVO.Albaran));
                                    descargaOk = true;
                                }
                                else
                                {
                                    ResultVO rS = GestorDocumentalBLL.SubirAdjunto(arch, miArray, null);
                                    if (!rS.Ok)
                                    {
                                        _p.ErrorAdd(rS.Message);
                                        continue;
                                    }
                                    else
                                    {
                                        _p.InfoAdd("Se ha escargado correctamente el archivo " + arch.Nombre + " de PODs del albarán " + albVO.Albaran.ToString());
                                        descargaOk = true;
                                    }
                                }
                            }
                            else
                            {
                                _p.ErrorAdd("Se ha escargado correctamente el archivo " + descPOD + " pero está vacío");
                            }
                        }

                        // One URL that succeeded, whether uploaded or already present, is enough
                        // to flag the note; if every URL failed, the flag stays false and the note
                        // is tried again on a later run.
                        if (descargaOk)
                        {
                            albVO.PODDescargado = true;
                            // The in-memory flag is set before the database update; a failed
                            // update is only logged.
                            if (!aBLL.ActualizarPODDescargado(true, albVO.Id, null).Ok)
                            {
                                _p.ErrorAdd("TLX.DescargaPodYEAC(): Error al actualizar el estado de PODdescargado del albarán " + albVO.Albaran.ToString());
                            }
                        }
                    }
                }

                return new ResultVO(true, "", 0);
            }
            catch (Exception ex)
            {
                // An exception, such as a URL without '=', ends the loop for all remaining notes
                // and returns a failed result, which the caller only logs.
                return new ResultVO(false, ex.Message, 0);
            }
        }

    }
}
