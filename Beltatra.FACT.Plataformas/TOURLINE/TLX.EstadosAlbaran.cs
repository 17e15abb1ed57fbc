/*
 * Refreshes the transit states of one delivery note from a courier web service and attaches its
 * proof-of-delivery (POD) and EAC documents. Credentials come from the note's route, may be
 * overridden by the client/department/route record, and feed one of two agency clients. That
 * client returns status, shipment info and tracking for the expedition number. Tracking items are
 * merged into the first status's history, mapped to internal states and saved, and the note's
 * latest state is then written back. Documents are downloaded only when flagged and not yet
 * fetched, checked against existing attachments by MD5 hash, and uploaded if new.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Net;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    using Beltatra.FACT.Plataformas.TOURLINE.VO;
    using AlbaranVO = Beltatra.FACT.VO.AlbaranVO;

    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        #region ActualizarEstados

        /// <summary>
        /// Actualiza los estados de los albaranes
        /// </summary>
        /// <param name="_Alb">Albaran</param>
        /// <param name="_p">Progreso</param>
        public override ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            // Checkpoint marker set to increasing values (including 4.5 and 8.5 just before each
            // download) as the method advances.
            decimal TracePoint = 0;
            // Any exception not handled by an inner catch ends in the outer catch and becomes a
            // failed result carrying the exception message.
            try
            {
                // Stops only when both the expedition number and the associated pickup are null or
                // empty; the service queries below use ExpedicionNumero alone.
                if (string.IsNullOrEmpty(_Alb.ExpedicionNumero) && string.IsNullOrEmpty(_Alb.RecogidaAsociada))
                {
                    return new ResultVO<AlbaranVO>(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46236));
                }

                // These start from the route's web service settings and may be replaced by the
                // client/department/route record further down.
                string agencia;
                string cliente;
                string User;
                string Password;

                EstadosBLL blleEstados = new EstadosBLL();

                // A route lookup that succeeds but returns Id 0 is treated as a failure, and so is
                // a route assigned to a platform other than the one this class serves.
                var rRuta = new FACT.BLL.RutasBLL().BuscarPorRutaCodigo(_Alb.RutaCodigo);
                if (!rRuta.Ok)
                {
                    return new ResultVO<AlbaranVO>(rRuta);
                }
                if (rRuta.Value.Id == 0)
                {
                    return new ResultVO<AlbaranVO>(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(11448));
                }
                if (rRuta.Value.PlataformaCodigo != PlataformaEn.TourLine)
                {
                    return new ResultVO<AlbaranVO>(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(40934));
                }
                agencia = rRuta.Value.WSPlataformaAgencia;
                cliente = rRuta.Value.WSPlataformaCliente;
                User = rRuta.Value.WSPlataformaUsuario;
                Password = rRuta.Value.WSPlataformaClave;

                // Optional per client, department and route credentials; an Id of 0 means no such
                // record, so the route values stand.
                var rRCD = wsRCD.BuscarPorClienteDepartamentoRuta(_Alb.ClienteCodigo, _Alb.DepartamentoCodigo, _Alb.RutaCodigo);

                if (!rRCD.Ok)
                {
                    return new ResultVO<AlbaranVO>(rRCD);
                }

                if (rRCD.Value.Id != 0)
                {
                    if (!string.IsNullOrEmpty(rRCD.Value.ClienteWS))
                    {
                        // When the record has a client but no agency, user or password, the route
                        // values are kept; otherwise agency, user and password are taken from the
                        // record even if some are empty. The client is reset to the route's client
                        // in both cases.
                        if (string.IsNullOrEmpty(rRCD.Value.AgenciaWS) && string.IsNullOrEmpty(rRCD.Value.UsuarioWS) && string.IsNullOrEmpty(rRCD.Value.ClaveWS))
                        {
                            //Solo tenemos cliente: se mantienen los datos de la ruta
                        }
                        else
                        {
                            //Tenemos cliente y alguna parte del otro WS (agencia, usuario, clave)
                            agencia = rRCD.Value.AgenciaWS;
                            cliente = rRuta.Value.WSPlataformaCliente;
                            User = rRCD.Value.UsuarioWS;
                            Password = rRCD.Value.ClaveWS;
                        }
                    }
                    else
                    {
                        //Tenemos alguna parte del otro WS (agencia, usuario, clave)
                        agencia = rRCD.Value.AgenciaWS;
                        cliente = rRuta.Value.WSPlataformaCliente;
                        User = rRCD.Value.UsuarioWS;
                        Password = rRCD.Value.ClaveWS;
                    }
                }

                // Always true; it is passed as an option to TlxAgeBLL.Init.
                var SeBuscaPorCliente = true;

                // Selects the query path: true uses TlxAgeBLL without a client filter, false uses
                // TLXBLL and queries by client.
                var buscarPor = true;
                // Falls back to a client derived from the note when no client is set, or when
                // user, password and agency are all empty.
                if (string.IsNullOrEmpty(cliente) || (string.IsNullOrEmpty(User) && string.IsNullOrEmpty(Password) && string.IsNullOrEmpty(agencia)))
                {
                    // Keeps the last five characters of codes longer than five, e.g. "ABC123456"
                    // (length 9) gives "23456"; a code of five or fewer characters is used whole.
                    if (_Alb.ClienteCodigo.Length - 5 > 0)
                    {
                        cliente = _Alb.ClienteCodigo.Substring(_Alb.ClienteCodigo.Length - 5);
                    }
                    else
                    {
                        cliente = _Alb.ClienteCodigo;
                    }
                    buscarPor = true;
                }
                else
                {
                    buscarPor = false;
                }

                // With user or password missing, the call fails only if there is still no client,
                // i.e. when the note's client code was also empty; the route code is appended to
                // the error.
                if ((string.IsNullOrEmpty(User) || string.IsNullOrEmpty(Password)))
                {
                    if (string.IsNullOrEmpty(cliente))
                    {
                        return new ResultVO(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44753) + _Alb.RutaCodigo);
                    }
                }

                //Listado de usuarios a los que les queremos consultar los estados de las expediciones
                List<WsUsuarioVO> usuarios = new List<WsUsuarioVO>();

                // A single user entry carries the resolved client and credentials, with empty
                // service and vehicle lists.
                usuarios.Add(new WsUsuarioVO(cliente, User, Password, new List<ServicioVO>(), new List<VehiculoVO>(), false));

                // Placeholders start as failed with empty messages, so the later checks on Ok and
                // Message behave even if a branch leaves one unchanged.
                var estados = new ResultVO<BindingList<EstadoEnvioVO>>(false, "");
                var infoenvio = new ResultVO<BindingList<EnvioVO>>(false, "");
                var tracking = new ResultVO<BindingList<ItemTrackVO>>(false, "");

                TlxAgeBLL iTLXAge = new TlxAgeBLL();
                string sOmitirExcepciones = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41722);
                string sOmitirTelPerso = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(41839);
                // TlxAgeBLL is initialised before buscarPor is checked, so it runs in both paths;
                // an Init failure is returned as is.
                var rINIT = iTLXAge.Init(usuarios, agencia, sOmitirExcepciones, sOmitirTelPerso, SeBuscaPorCliente);
                if (!rINIT.Ok)
                {
                    return rINIT;
                }

                if (buscarPor)
                {
                    // Passes no client, so the lookup depends on the expedition number alone.
                    estados = iTLXAge.GetEstado("", "", _Alb.ExpedicionNumero, true, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42818), true);
                    // A status failure whose message contains one particular looked-up text skips
                    // the shipment info and tracking calls and gives both the same failed message;
                    // any other status failure still goes on to query them.
                    if (!estados.Ok && estados.Message.Contains(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46343)))
                    {
                        infoenvio = new ResultVO<BindingList<EnvioVO>>(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46352));
                        tracking = new ResultVO<BindingList<ItemTrackVO>>(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46352));
                    }
                    else
                    {
                        // Tracking needs the client code held by the first shipment info record,
                        // so it is queried only when at least one record came back.
                        infoenvio = iTLXAge.GetInfoEnvio("", "", true, _Alb.ExpedicionNumero);
                        if (infoenvio.Ok && infoenvio.Value.Count > 0)
                        {
                            tracking = iTLXAge.GetShippingTracking(infoenvio.Value[0].ClientCode, _Alb.ExpedicionNumero);
                            System.Threading.Thread.Sleep(500);
                        }
                        else
                        {
                            tracking = new ResultVO<BindingList<ItemTrackVO>>(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46352));
                        }
                    }
                }
                else
                {
                    // Client-filtered path: TLXBLL needs its own Init before queries, and an Init
                    // failure returns immediately.
                    TLXBLL iTLX = new TLXBLL();
                    //Llamada para inicializar los datos en la clase de agencia
                    rINIT = iTLX.Init(usuarios, agencia, true);

                    if (!rINIT.Ok)
                    {
                        return rINIT;
                    }

                    // Same sequence as the other path, but every call passes the resolved client.
                    estados = iTLX.GetEstado(cliente, "", _Alb.ExpedicionNumero, true, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(42818));
                    if (!estados.Ok && estados.Message.Contains(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46343)))
                    {
                        infoenvio = new ResultVO<BindingList<EnvioVO>>(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46352));
                        tracking = new ResultVO<BindingList<ItemTrackVO>>(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46352));
                    }
                    else
                    {
                        infoenvio = iTLX.GetInfoEnvio(cliente, "", true, _Alb.ExpedicionNumero);
                        if (infoenvio.Ok && infoenvio.Value.Count > 0)
                        {
                            tracking = iTLX.GetShippingTracking(infoenvio.Value[0].ClientCode, _Alb.ExpedicionNumero);
                            System.Threading.Thread.Sleep(500);
                        }
                        else
                        {
                            tracking = new ResultVO<BindingList<ItemTrackVO>>(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46352));
                        }
                    }
                }

                // Both calls failed. If the tracking message contains a specific looked-up text,
                // the call ends as a success with no states saved and no attachments fetched;
                // otherwise both messages are joined with a separator and the failed status result
                // is returned.
                if (!estados.Ok && !tracking.Ok)
                {
                    if (tracking.Message.Contains(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46379)))
                    {
                        return new ResultVO(true, "");
                    }
                    estados.Message = estados.Message + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(11978) + tracking.Message;
                    return estados;
                }

                // The status's own history is rebuilt so that only entries with an incidence
                // status code survive; tracking items added below then supply the ordinary events.
                // With no status returned, a blank one is created to hold them.
                if (tracking.Ok || tracking.Value.Count > 0)
                {
                    if (estados.Value.Count == 0)
                    {
                        estados.Value.Add(new EstadoEnvioVO { ShippingHistory = new BindingList<HistoryVO>() });
                    }
                    else
                    {
                        BindingList<HistoryVO> historyTemp = new BindingList<HistoryVO>();
                        foreach (var hist in estados.Value[0].ShippingHistory)
                        {
                            if (!string.IsNullOrEmpty(hist.IncidenceStatusCode))
                            {
                                historyTemp.Add(hist);
                            }
                        }
                        estados.Value[0].ShippingHistory = historyTemp;
                    }
                }
                TracePoint = 1;
                // Each tracking item with a status code becomes one history entry; items without a
                // status code are dropped.
                foreach (var it in tracking.Value)
                {
                    if (!string.IsNullOrEmpty(it.StatusCode))
                    {
                        int HStatus = 0;
                        // A non-numeric status code leaves the status at 0.
                        int.TryParse(it.StatusCode, out HStatus);

                        int HItemCode = 0;
                        // Uses the last three characters of item codes longer than three, e.g.
                        // "PKG0042" gives "042", parsed as 42. Shorter codes or non-numeric
                        // endings leave 0, and no item text is added.
                        if (!string.IsNullOrEmpty(it.ItemCode) && it.ItemCode.Length > 3)
                        {
                            int.TryParse(it.ItemCode.Substring(it.ItemCode.Length - 3), out HItemCode);
                        }

                        var iH = new HistoryVO();
                        iH.Status = HStatus;
                        iH.StatusDateTime = it.StatusDateTime;
                        iH.StatusDescription = it.Status;
                        if (!string.IsNullOrEmpty(it.IncidenceComments))
                        {
                            // The description is built in order: incidence comments plus a
                            // separator, the formatted item number when nonzero, then the event
                            // location.
                            iH.Description = it.IncidenceComments + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(11978);
                        }
                        if (HItemCode != 0) { iH.Description += string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46402), HItemCode); }
                        iH.Description += it.EventLocation;
                        // For status 7, the rerouting shipment code from the first shipment info
                        // record is appended.
                        if (iH.Status == 7 && !string.IsNullOrEmpty(infoenvio.Value[0].ReroutingShippingCode))
                        {
                            iH.Description = iH.Description + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46427) + infoenvio.Value[0].ReroutingShippingCode;
                        }


                        estados.Value[0].ShippingHistory.Add(iH);

                    }
                }

                // Only when the status call failed, the latest-dated history entry is copied into
                // the top-level status fields. Each entry is compared with the value stored so
                // far, so times 10:00, 12:00 and 11:00 leave 12:00.
                if (!estados.Ok && estados.Value[0].ShippingHistory != null && estados.Value[0].ShippingHistory.Count > 0)
                {
                    foreach (var hist in estados.Value[0].ShippingHistory)
                    {
                        if (estados.Value[0].StatusDateTime.Ticks < hist.StatusDateTime.Ticks)
                        {
                            estados.Value[0].Status = hist.Status;
                            estados.Value[0].StatusDateTime = hist.StatusDateTime;
                            estados.Value[0].StatusDescription = hist.StatusDescription;
                            estados.Value[0].IncidenceStatusCode = hist.IncidenceStatusCode;
                            estados.Value[0].IncidenceCode = hist.IncidentStatus;
                            estados.Value[0].IncidenceDescription = hist.Description;
                        }
                    }
                }

                TracePoint = 2;
                // Nothing to map, so the call fails.
                if (estados.Value.Count < 1)
                    return new ResultVO(false, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46438));

                var estadosActualizar = new System.Collections.Generic.List<EstadoVO>();
                // Each history entry is mapped to an internal state. Mapping failures are reported
                // to progress and skipped instead of aborting.
                foreach (var estado in estados.Value[0].ShippingHistory)
                {
                    var estadoEq = EstadoEquivalente(EstadoTransitoEn.Nacional, estado, _Alb.RutaCodigo);
                    if (!estadoEq.Ok)
                    {
                        _p.ErrorAdd(estadoEq.Message);
                        continue;
                    }
                    // Ties the mapped state to this note before saving.
                    estadoEq.Value.Albaran = _Alb.Albaran;
                    estadosActualizar.Add(estadoEq.Value);
                }
                // States derived from the status record itself; unlike the per-entry mapping, a
                // failure here aborts the update.
                var estados2 = EstadosEquivalentes(EstadoTransitoEn.Nacional, estados.Value[0], _Alb.RutaCodigo);
                if (!estados2.Ok)
                {
                    return new ResultVO<AlbaranVO>(estados2);
                }
                estadosActualizar.AddRange(estados2.Value);
                // History and status-level states are saved together in one call.
                var raee = AgregarEstadosAlAlbaran(estadosActualizar, _Alb, false, null);
                if (!raee.Ok)
                {
                    return raee;
                }

                // Read after saving so the latest state includes the ones just added; it is then
                // written onto the note.
                var rUE = blleEstados.BuscarUltimoPorAlbaran(_Alb.Albaran);

                if (!rUE.Ok)
                {
                    return new ResultVO<AlbaranVO>(rUE);
                }
                aBLL.ActualizarEstado(_Alb, rUE.Value);

                TracePoint = 3;
                TracePoint = 4;


                //    ################## Adjuntar documento POD ###########################
                var seDescargoAdjunto = false;
                // POD download runs only when shipment info was fetched, reports a POD, and the
                // note is not yet marked as having one.
                if (infoenvio.Ok && infoenvio.Value.Count > 0 && infoenvio.Value[0].HasPod == true)
                {
                    if (!_Alb.PODDescargado)
                    {
                        // Failing to get the URLs is reported but does not stop the method; the
                        // EAC step still runs.
                        var urlPODs = UrlPODs(_Alb);
                        if (!urlPODs.Ok)
                        {
                            _p.ErrorAdd(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45540));
                        }
                        else
                        {
                            TracePoint = 4;

                            // Each URL is handled on its own; a download error is reported and the
                            // loop moves to the next URL.
                            for (int i = 0; i < urlPODs.Value.Length; i++)
                            {
                                if (i < urlPODs.Value.Length)
                                {
                                    var urlPOD = urlPODs.Value[i];

                                    byte[] bytes = null;

                                    TracePoint = 4.5M;
                                    try
                                    {
                                        using (WebClient webClient = new WebClient())
                                        {
                                            bytes = webClient.DownloadData(urlPOD);
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        _p.ErrorAdd(ex.Message);
                                        continue;
                                    }
                                    TracePoint = 5;
                                    // The file name is the text between the first and second '='
                                    // of the URL, e.g. "...?f=ABC123" gives "ABC123", with one
                                    // looked-up text then replaced by another.
                                    var nombre = urlPOD.Split('=')[1];
                                    nombre = nombre.Replace(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(2655), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45619));

                                    // Responses under 2048 bytes, e.g. a 1500-byte reply, are
                                    // reported as an error for the note and not attached.
                                    if (bytes != null && bytes.Length < 2048)
                                    {
                                        _p.ErrorAdd(string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45622), _Alb.Albaran));
                                    }
                                    else if (bytes != null && bytes.Length > 0)
                                    {
                                        //Datos del archivo
                                        var datos = new FACT.VO.ArchivoInfoVO();
                                        datos.AlbaranAsociado = _Alb.Albaran;
                                        datos.ClienteCodigo = _Alb.ClienteCodigo;
                                        datos.DocumentoGUID = _Alb.GUID;
                                        datos.Descripcion = urlPOD;
                                        // A fresh GUID, formatted with a looked-up format string,
                                        // identifies the stored file.
                                        datos.ArchivoGUID = Guid.NewGuid().ToString(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(967));
                                        datos.TipoArchivo = FACT.VO.ArchivoAdjuntoTipoEn.ImagenPODCliente;
                                        datos.Nombre = nombre + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(927);
                                        // The MD5 of the content is what identifies duplicates
                                        // below.
                                        datos.Hash = Beltatra.Commons.Tools.Util.GetMD5HashFromByteArray(bytes);
                                        datos.SizeInBytes = bytes.Length;
                                        TracePoint = 6;
                                        // If the existing attachments cannot be listed, this URL
                                        // is reported and skipped.
                                        var rAljPorDoc = FACT.GestorDocumental.GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(_Alb.Albaran);
                                        if (!rAljPorDoc.Ok)
                                        {
                                            _p.ErrorAdd(rAljPorDoc.Message);
                                            continue;
                                        }
                                        bool Encontrado = false;
                                        // Scans every existing attachment without stopping early;
                                        // any hash match sets the flag.
                                        foreach (var item in rAljPorDoc.Value)
                                        {
                                            if (item.Hash == datos.Hash)
                                            {
                                                //No agrega el fichero, ya que es identico a uno existente
                                                Encontrado = true;
                                            }
                                        }
                                        TracePoint = 7;
                                        if (Encontrado)
                                        {
                                            // An identical existing file counts as downloaded, so
                                            // the note can still be marked below.
                                            _p.AlertaAdd(string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45733), datos.Nombre, _Alb.Albaran));
                                            seDescargoAdjunto = true;
                                        }
                                        else
                                        {
                                            // Only content not already attached is uploaded;
                                            // success sets the flag, failure is reported.
                                            var r7 = FACT.GestorDocumental.GestorDocumentalBLL.SubirAdjunto(datos, bytes);
                                            if (!r7.Ok)
                                            {
                                                _p.ErrorAdd(r7.Message);
                                            }
                                            else
                                            {
                                                _p.InfoAdd(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44667) + datos.Nombre + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45828) + _Alb.Albaran.ToString());
                                                seDescargoAdjunto = true;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        _p.ErrorAdd(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44667) + nombre + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45873));
                                        continue;
                                    }

                                }
                            }

                            // Set once any URL was uploaded or matched an existing file. The
                            // in-memory flag is changed before the store update, so a failed
                            // update leaves the object marked but only reports an error.
                            if (seDescargoAdjunto)
                            {
                                _Alb.PODDescargado = true;
                                //Actualizamos el albaran al finalizar la descarga de adjuntos
                                if (!aBLL.ActualizarPODDescargado(true, _Alb.Id, null).Ok)
                                {
                                    _p.ErrorAdd(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45920) + _Alb.Albaran.ToString());
                                }
                            }


                        }
                    }
                }


                // ############################EAC#####################################
                //    ################## Adjuntar documento EAC #####################
                var mensajeAdj = "";
                // The EAC URL is built only for notes with client note scanning enabled; otherwise
                // it stays empty and the step is skipped.
                if (_Alb.EscaneoAlbaranClienteCon == true)
                {
                    string numeroExpedicion = _Alb.ExpedicionNumero;
                    // The agency code is joined to the resolved client, e.g. "AG" plus "23456"
                    // gives "AG23456".
                    string CodigoClienteAgencia = _Alb.AgenciaCargoCodigo + cliente;
                    string CodigoPost = _Alb.Destinatario.CodigoPostal;
                    // MD5 of expedition number, agency-client code and destination postcode
                    // concatenated, added to the URL with the other values.
                    string strHash = Beltatra.Commons.Tools.Util.GetMD5HashFromString(numeroExpedicion + CodigoClienteAgencia + CodigoPost);
                    mensajeAdj = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46013) + numeroExpedicion + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46122) + CodigoClienteAgencia + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46129) + strHash;
                }
                // Reset so a POD result cannot mark the EAC document as downloaded.
                seDescargoAdjunto = false;
                // Runs only when the URL was built and the note is not already marked as having
                // its EAC.
                if (!String.IsNullOrEmpty(mensajeAdj) && !_Alb.EACDescargado)
                {
                    TracePoint = 8;
                    byte[] byte1 = null;


                    TracePoint = 8.5M;
                    // A download error is reported but not fatal; the data stays null, so nothing
                    // is attached or marked.
                    try
                    {
                        using (WebClient webClient = new WebClient())
                        {
                            byte1 = webClient.DownloadData(mensajeAdj);
                        }
                    }
                    catch (Exception ex)
                    {
                        _p.ErrorAdd(ex.Message);
                    }
                    TracePoint = 9;
                    // Unlike the POD step, there is no minimum size; any non-empty content is
                    // processed.
                    if (byte1 != null && byte1.Length > 0)
                    {
                        // Name taken from the text after the first '=' of the built URL, then the
                        // same text replacement as for POD and a looked-up prefix.
                        var nombre = mensajeAdj.Split('=')[1];
                        nombre = nombre.Replace(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(2655), A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45619));

                        nombre = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46136) + nombre;
                        //Datos del archivo

                        var datos = new ArchivoInfoVO();
                        datos.AlbaranAsociado = _Alb.Albaran;
                        datos.ClienteCodigo = _Alb.ClienteCodigo;
                        datos.DocumentoGUID = _Alb.GUID;
                        // Stores the generated name as the description, where the POD step stores
                        // the URL.
                        datos.Descripcion = nombre;
                        datos.ArchivoGUID = Guid.NewGuid().ToString(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(967));
                        datos.TipoArchivo = ArchivoAdjuntoTipoEn.DocTTEDatosEAC;
                        datos.Nombre = nombre + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(927);
                        datos.Hash = Beltatra.Commons.Tools.Util.GetMD5HashFromByteArray(byte1);

                        TracePoint = 10;
                        // A failed listing is reported, and the flag stays false, so the note is
                        // not marked.
                        var rAljPorDoc = FACT.GestorDocumental.GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(_Alb.Albaran);
                        if (!rAljPorDoc.Ok)
                        {
                            _p.ErrorAdd(rAljPorDoc.Message);
                        }
                        else
                        {
                            bool encontrado = false;
                            foreach (var item in rAljPorDoc.Value)
                            {
                                if (item.Hash == datos.Hash)
                                {
                                    //No agrega el fichero, ya que es identico a uno existente
                                    encontrado = true;
                                }
                            }
                            TracePoint = 11;
                            // As for POD, a matching hash counts as downloaded without uploading
                            // again.
                            if (encontrado)
                            {
                                _p.AlertaAdd(string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45733), datos.Nombre, _Alb.Albaran));
                                seDescargoAdjunto = true;
                            }
                            else
                            {
                                var r7 = FACT.GestorDocumental.GestorDocumentalBLL.SubirAdjunto(datos, byte1);
                                if (!r7.Ok)
                                {
                                    _p.ErrorAdd(r7.Message);
                                }
                                else
                                {
                                    _p.InfoAdd(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(44667) + datos.Nombre + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(45828) + _Alb.Albaran.ToString());
                                    seDescargoAdjunto = true;
                                }
                            }
                        }
                    }

                    // Marks the note in memory first, then persists; a failed update is only
                    // reported.
                    if (seDescargoAdjunto)
                    {
                        _Alb.EACDescargado = true;
                        //Actualizamos el albaran al finalizar la descarga de adjuntos
                        if (!aBLL.ActualizarEACDescargado(true, _Alb.Id, null).Ok)
                        {
                            _p.ErrorAdd(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46143) + _Alb.Albaran.ToString());
                        }
                    }
                }



                // Reached whether or not any attachment succeeded; attachment problems surface
                // only through the progress object.
                _p.InfoAdd(string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(12250), _Alb.Albaran, _Alb.ExpedicionNumero));
                return new ResultVO(true, "");
            }
            catch (Exception ex)
            {
                // Turns the exception message into a failed result, so callers get no exception
                // from this method.
                return new ResultVO(false, ex.Message);
            }
        }

        #endregion
    }
}
