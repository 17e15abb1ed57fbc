/*
 * Deletes notes in bulk while unlinking the pickups, calls and other notes that point at them.
 * Saves note lists in bulk inside one ambient transaction, either one note after another or from
 * many concurrent workers. Turns scanned code strings or number lists into note lookups through
 * _dal. The bulk methods report through a shared ProgresoVO: they set Contador and Maximo, poll
 * EsCancelar where they check it, and add info, alert and error lines, so callers read the outcome
 * of each note there rather than from the returned result. BorradoMasivoPorId reuses the class
 * fields recBll and llamBll for its linked-record updates.
 */
using FluentFTP;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL {
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO> {

        /// <summary>
        /// Deletes each note that passes NoEsNo and is neither invoiced nor tied to a distribution,
        /// then clears the back-links to it inside that note's own transaction. Skipped notes add
        /// alerts and failures add errors to _p, and processing moves on to the next note. The
        /// result is always Ok. Its list holds only the associated notes re-saved in the
        /// DestinoOrigen case, not the deleted notes.
        /// </summary>
        public ResultVO<System.ComponentModel.BindingList<AlbaranVO>> BorradoMasivoPorId(System.ComponentModel.BindingList<AlbaranVO> _Albs, ProgresoVO _p, TransaccionVO _tx = null) {
            var res = new System.ComponentModel.BindingList<AlbaranVO>();
            var distbll = new DistribucionesBLL();
            // Assigned to the class field, replacing any earlier instance; the Recogida and
            // OrigenDestino steps below use it.
            recBll = new RecogidasBLL();
            TelmedorLog.Trace("Entrada");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo is the whole list, and Contador grows once for every note visited, including
            // skipped ones, so it shows position in the list rather than deletions.
            _p.Maximo = _Albs.Count;
            int ContadorBorrados = 0;
            for (int i = 0; i < _Albs.Count; i++) {
                // Cancel is checked before each note; notes already committed stay deleted because
                // each one has its own transaction.
                if (_p.EsCancelar) {
                    break;
                } else {
                    _p.Contador++;
                }

                AlbaranVO alb = _Albs[i];
                // Only notes for which NoEsNo(alb, true, _p) returns Ok go further; for the rest
                // nothing is added to _p here.
                if (NoEsNo(alb, true, _p).Ok) {

                    // mensa prefixes every alert and info line for this note; Remitente and
                    // Destinatario must be non-null, since their Nombre is read.
                    string mensa = string.Format("Albaran: {0} Cliente: {1} Depto: {2} Fecha: {3}\r\nRemite: {4} Destino: {5} Origen: {6} Destino: {7} Total: {8}\r\nArticulo: {9} Bultos: {10} Peso: {11} Valor: {12} Ruta: {13} Exp: {14} Factura: {15}", alb.Albaran, alb.ClienteCodigo, alb.DepartamentoCodigo, alb.Fecha.ToString("dd/MM/yyyy"), alb.Remitente.Nombre, alb.Destinatario.Nombre, alb.AgenciaOrigenCodigo, alb.AgenciaDestinoCodigo, alb.Total, alb.ArticuloCodigo, alb.Bultos, alb.Peso, alb.Valor, alb.RutaCodigo, alb.ExpedicionNumero, alb.Factura);
                    // Invoiced notes (Factura > 0) are never deleted.
                    if (alb.Factura > 0) {

                        _p.AlertaAdd(mensa + "\r\nAlbarán pertenece a factura Nº : " + alb.Factura);
                        continue;
                    }
                    // The note's own type is checked first; the lookup below also catches
                    // distributions that reference the note without this type.
                    if (alb.ReexpedicionTipo == ReexpedicionTipoEn.Distribucion) {

                        _p.AlertaAdd(mensa + "\r\nAlbarán pertenece a distribución Nº : " + alb.Reexpedicion);
                        continue;
                    }
                    // This lookup runs outside the note's transaction, and a failed lookup also
                    // skips the note, so a note is deleted only when the search succeeds and
                    // returns Id 0.
                    var dist = distbll.BuscarPorAlbaran(alb.Albaran);
                    if (!dist.Ok) {

                        _p.AlertaAdd(mensa + "\r\nAlbarán pertenece a distribución : " + dist.Message);
                        continue;

                    } else if (dist.Value.Id != 0) {

                        _p.AlertaAdd(mensa + "\r\nAlbarán pertenece a distribución : ");
                        continue;

                    }

                    // Each note gets its own transaction (nested in the caller's when one is given), so a
                    // failure on one note does not undo notes already deleted earlier in the list.
                    using (var resTx = TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted, _tx, true)) {
                        // On a failed start the note is skipped; the using block still disposes
                        // resTx.
                        if (!resTx.Ok) {
                            _p.ErrorAdd(mensa + "\r\nError : " + resTx.Message);
                            continue;
                        }
                        // Replaced for each note, so _p always carries the transaction of the note
                        // currently being processed.
                        _p.TransVO = resTx.Value;


                        // The row is deleted first and the links are cleaned in the same
                        // transaction, so any later TransaccionFinalizar(false, ...) for this note
                        // brings the row back.
                        var resBorrar = _dal.BorrarPorId(alb.Id, resTx.Value);
                        if (!resBorrar.Ok) {
                            _p.ErrorAdd(mensa + "\r\nError : " + resBorrar.Message);
                            TransaccionFinalizar(false, resTx.Value);
                            continue;
                        }
                        // The count and the "Borrado OK" line are recorded as soon as the delete
                        // succeeds, before the steps below decide whether the transaction commits.
                        ContadorBorrados++;
                        _p.InfoAdd(mensa + "\r\nBorrado OK");

                        if (alb.Reexpedicion > 0) {
                            // Only Recogida and Albaran need a back-link cleared; the listed types
                            // and any unlisted type leave the switch with nothing done.
                            switch (alb.ReexpedicionTipo) {
                                case ReexpedicionTipoEn.EntregaParcial:
                                case ReexpedicionTipoEn.Reparto:
                                case ReexpedicionTipoEn.ConsolidadoDestinoOrigen:
                                case ReexpedicionTipoEn.ConsolidadoOrigenDestino:
                                case ReexpedicionTipoEn.Distribucion:
                                    break;
                                case ReexpedicionTipoEn.Recogida:
                                    // A continue inside this switch applies to the for loop over
                                    // notes, so after a rollback the rest of this note's work is
                                    // skipped.
                                    var resRec = recBll.BuscarPorRecogida(alb.Reexpedicion, resTx.Value);
                                    if (!resRec.Ok) {
                                        _p.ErrorAdd("Reexpedicion: " + resRec.Message);
                                        TransaccionFinalizar(false, resTx.Value);
                                        continue;
                                    } else if (resRec.Value.Id != 0) {
                                        // Only the pickup fields that point at this note are
                                        // zeroed; a pickup linked to another note is saved
                                        // unchanged.
                                        if (resRec.Value.ReexpedicionAlbaranNumero == alb.Albaran) {
                                            resRec.Value.ReexpedicionAlbaranNumero = 0;
                                        }
                                        if (resRec.Value.EnvioAsociado == alb.Albaran) {
                                            resRec.Value.EnvioAsociado = 0;
                                        }
                                        var resGrab = recBll.Grabar(resRec.Value, resTx.Value);
                                        if (!resGrab.Ok) {
                                            _p.ErrorAdd("Reexpedicion: " + resGrab.Message);
                                            TransaccionFinalizar(false, resTx.Value);
                                            continue;
                                        }
                                    }

                                    break;
                                case ReexpedicionTipoEn.Albaran:
                                    // Reexpedicion holds another note's number; that note's own
                                    // Reexpedicion is zeroed and saved through Actualizar. A
                                    // failed lookup only adds an error line, and this note's
                                    // processing carries on.
                                    var resAlb = BuscarPorAlbaran(alb.Reexpedicion, resTx.Value);
                                    if (!resAlb.Ok) {

                                        _p.ErrorAdd("Reexpedicion: " + resAlb.Message);

                                    } else {
                                        resAlb.Value.Reexpedicion = 0;
                                        var resGrab = Actualizar(resAlb.Value, resTx.Value);
                                        if (!resGrab.Ok) {
                                            _p.ErrorAdd("Reexpedicion: " + resGrab.Message);
                                            TransaccionFinalizar(false, resTx.Value);
                                            continue;
                                        }

                                    }


                                    break;

                            }
                        }
                        if (alb.ServicioOrigen > 0) {
                            // Created on first need and kept in the field for later notes and
                            // later calls.
                            if (llamBll == null) {
                                llamBll = new LLamadasBLL();
                            }
                            var resLLamada = llamBll.BuscarPorNumero(alb.ServicioOrigen, resTx.Value);
                            if (!resLLamada.Ok) {

                                _p.ErrorAdd("Error Servicio: " + resLLamada.Message);
                                TransaccionFinalizar(false, resTx.Value);
                                break;
                            } else {
                                // The call's Albaran is cleared only when it names this note;
                                // otherwise an alert is added, the call is left as is, and the
                                // deletion still goes on to commit.
                                if (resLLamada.Value.Albaran == alb.Albaran) {
                                    resLLamada.Value.Albaran = 0;
                                    var resLLamPut = llamBll.Grabar(resLLamada.Value, resTx.Value);
                                    if (!resLLamPut.Ok) {
                                        _p.ErrorAdd("Error Servicio: " + resLLamPut.Message);
                                        TransaccionFinalizar(false, resTx.Value);
                                        continue;
                                    }
                                } else {
                                    _p.AlertaAdd(string.Format("Error Servicio {0} es diferente del albarán {1}, no se ha anulado la llamada.", alb.ServicioOrigen, alb.ServicioOrigen));
                                }
                            }

                        }
                        // Set whenever a loop over the associated numbers rolls back, because the
                        // break inside that loop cannot by itself skip the commit below.
                        bool anulado = false;
                        if (!string.IsNullOrEmpty(alb.ServiciosAsociados)) {

                            // For OrigenDestino the associated numbers are pickup numbers.
                            if (alb.ConsolidadoTipo == ConsolidadoTipoEn.OrigenDestino) {
                                // Splits on single spaces: "101 102" gives two numbers, but two
                                // spaces in a row give an empty part, which fails TryParse and
                                // rolls the note back.
                                string[] partes = alb.ServiciosAsociados.Split(' ');
                                foreach (string s in partes) {
                                    long numServ = 0;
                                    if (!long.TryParse(s, out numServ)) {
                                        _p.ErrorAdd("Error Consolidado: El número de servicio asociado " + s + " NO es numerico.");
                                        TransaccionFinalizar(false, resTx.Value);
                                        // This break only leaves the loop over the associated
                                        // numbers; anulado then skips the note's final commit.
                                        anulado = true;
                                        break;
                                    }
                                    var resRecPor = recBll.BuscarPorRecogida(numServ, resTx.Value);
                                    if (!resRecPor.Ok) {
                                        _p.ErrorAdd("Error Consolidado Servicio-" + s + ": " + resRecPor.Message);
                                        TransaccionFinalizar(false, resTx.Value);
                                        anulado = true;
                                        break;
                                    }
                                    if (resRecPor.Value.Id != 0) {

                                        if (resRecPor.Value.ReexpedicionAlbaranNumero == alb.Albaran) {
                                            resRecPor.Value.ReexpedicionAlbaranNumero = 0;
                                        }
                                        if (resRecPor.Value.EnvioAsociado == alb.Albaran) {
                                            resRecPor.Value.EnvioAsociado = 0;
                                        }
                                        var resGrab = recBll.Grabar(resRecPor.Value, resTx.Value);
                                        if (!resGrab.Ok) {
                                            _p.ErrorAdd("Error Consolidado Servicio-" + s + ": " + resGrab.Message);
                                            TransaccionFinalizar(false, resTx.Value);
                                            anulado = true;
                                            break;
                                        }
                                    }

                                }
                            }
                            // For DestinoOrigen the associated numbers are note numbers; only
                            // notes whose Reexpedicion names this note are changed.
                            if (alb.ConsolidadoTipo == ConsolidadoTipoEn.DestinoOrigen) {
                                string[] partes = alb.ServiciosAsociados.Split(' ');
                                foreach (string s in partes) {
                                    long reex = 0;
                                    if (!long.TryParse(s, out reex)) {
                                        _p.ErrorAdd("Error Consolidado: El número de servicio asociado " + s + " NO es numerico.");
                                        TransaccionFinalizar(false, resTx.Value);
                                        anulado = true;
                                        break;
                                    }
                                    var resAlb = BuscarPorAlbaran(reex, resTx.Value);
                                    if (!resAlb.Ok) {

                                        _p.ErrorAdd("Error Consolidado Servicio-" + s + ": " + resAlb.Message);
                                        TransaccionFinalizar(false, resTx.Value);
                                        anulado = true;
                                        break;
                                    }
                                    if (resAlb.Value.Id != 0 && resAlb.Value.Reexpedicion == alb.Albaran) {
                                        resAlb.Value.Reexpedicion = 0;
                                        // Both the link and its type are reset, so the associated
                                        // note no longer counts as forwarded.
                                        resAlb.Value.ReexpedicionTipo = ReexpedicionTipoEn.Ninguno;
                                        var resGrab = Grabar(resAlb.Value, false, resTx.Value, true);
                                        if (!resGrab.Ok) {
                                            _p.ErrorAdd("Error Consolidado Servicio-" + s + ": " + resGrab.Message);
                                            TransaccionFinalizar(false, resTx.Value);
                                            anulado = true;
                                            break;
                                        }
                                        else {
                                            // Each associated note saved here is what the method
                                            // returns in its list.
                                            res.Add(resGrab.Value);
                                        }    

                                    }
                                }
                            }
                        }
                        if (anulado) {
                            continue;
                        }
                        // Commits only when no step above rolled back; a failed commit adds an
                        // error line and is not retried.
                        var resFin = TransaccionFinalizar(true, resTx.Value);
                        if (!resFin.Ok) {
                            _p.ErrorAdd("Error Servicio: " + resFin.Message);
                        }

                    }
                    // Running total, added after every note whose transaction block ends without a
                    // continue.
                    _p.InfoAdd("Albaranes borrados: " + ContadorBorrados.ToString());


                }

            }
            // Final is called whether the loop ends normally or by cancel.
            _p.Final();
            return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(res, true, "", 1);
        }
        /// <summary>
        /// Saves every note inside one ambient TransactionScope, all or nothing. The first failed
        /// Grabar or a cancel returns early, and leaving the scope without Complete rolls back
        /// every note already saved.
        /// </summary>
        public ResultVO GrabarMasivamente(System.ComponentModel.BindingList<AlbaranVO> albs, ProgresoVO p1) {
            p1.Contador = 0;
            p1.Maximo = albs.Count;
            p1.Mensaje = "Grabando albaranes.";
            try {


                // A zero TimeSpan gives the scope no timeout of its own in System.Transactions;
                // the machine-wide maximum still applies.
                using (System.Transactions.TransactionScope transaction = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new TimeSpan(0))) {

                    // The TransaccionVO it returns is passed to every Grabar, so all saves share
                    // this scope.
                    var resTx = TransaccionScopeIniciar();
                    if (!resTx.Ok) {
                        return new ResultVO(false, resTx.Message, 0, ResultVoTipoEn.Ok);
                    }
                    foreach (var alb in albs) {
                        // Contador is raised before the cancel check, so cancelling at the fifth
                        // note still shows 5.
                        p1.Contador++;
                        if (p1.EsCancelar) {
                            p1.ErrorAdd("Proceso cancelado por el usuario.");
                            return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(false, "Proceso cancelado por el usuario.", 0);
                        }
                        var resGrab = Grabar(alb, true, resTx.Value, true);
                        if (!resGrab.Ok) {
                            return resGrab;
                        }
                    }

                    // Reached only after every note saved; without it the scope rolls back when
                    // disposed.
                    transaction.Complete();
                }
            } catch (Exception ex) {
                // Also catches exceptions thrown while the scope is disposed, such as a failing
                // commit, because the using block sits inside the try.
                return new ResultVO(false, ex.Message, 0, ResultVoTipoEn.Ok);
            }
            return new ResultVO(true, "", 0, ResultVoTipoEn.Ok);

        }
        /// <summary>
        /// Same all-or-nothing save as GrabarMasivamente, but _hilos workers, 100 by default, drain
        /// a shared queue. The scope is completed only if no worker reported a failure.
        /// </summary>
        public ResultVO GrabarMasivamenteEnParalelo(System.ComponentModel.BindingList<AlbaranVO> albs, ProgresoVO p1, int _hilos = 100) {

            p1.Contador = 0;
            p1.Maximo = albs.Count;
            p1.Mensaje = string.Format("Procesando {0} hilos.", _hilos);
            var contador = 0;

            // TryDequeue on a ConcurrentQueue hands each note to exactly one worker; save order
            // across workers is not kept.
            var cola = new System.Collections.Concurrent.ConcurrentQueue<AlbaranVO>();
            foreach (var alb in albs) {
                cola.Enqueue(alb);
            }


            try {
                p1.ErroresCantidad();
                // Shared by all workers through the lambda. Each worker checks it before
                // dequeuing, so after a failure the others stop at their next pass, while saves
                // already running still finish; the rollback undoes them anyway.
                bool huboError = false;



                // The scope is built by CreateTransactionScope with a 12-hour timeout to cover
                // long imports.
                using (System.Transactions.TransactionScope scope = CreateTransactionScope(TimeSpan.FromHours(12))) {

                    var resTx = TransaccionScopeIniciar();
                    if (!resTx.Ok) {
                        p1.ErrorAdd(resTx.Message);
                        return new ResultVO(false, resTx.Message, 0, ResultVoTipoEn.Ok);
                    }




                    // Every worker passes the same resTx.Value to Grabar, so all concurrent saves
                    // use one transaction handle.
                    Action worker = () => {

                        while (true) {
                            if (huboError) {
                                break;
                            }
                            AlbaranVO alb = null;
                            // An empty queue ends the worker normally.
                            if (!cola.TryDequeue(out alb)) {
                                break;
                            }

                            var resGrab = Grabar(alb, true, resTx.Value, true);
                            if (!resGrab.Ok) {
                                p1.ErrorAdd(resGrab.Message);
                                huboError = true;
                                break;
                            }
                            // Interlocked keeps the total exact across workers; the plain read
                            // into p1.Contador is only for display.
                            System.Threading.Interlocked.Increment(ref contador);
                            p1.Contador = contador;

                        }

                    };





                    // Create and start tasks
                    List<Task> tasks = new List<Task>();


                    // With _hilos of 0 or less no worker starts, WaitAll returns at once, and the
                    // scope completes and returns Ok with nothing saved.
                    for (int i = 0; i < _hilos; i++) {
                        tasks.Add(Task.Factory.StartNew(worker));
                    }

                    // Wait for all to complete
                    Task.WaitAll(tasks.ToArray());

                    // Error details are already in p1; the returned message is generic, and the
                    // scope rolls back every note on dispose.
                    if (!huboError) {

                        scope.Complete();
                    } else {
                        return new ResultVO(false, "Parece que ha habido errores al importar los albaranes de los clientes.", 0, ResultVoTipoEn.Ok);
                    }
                }
            } catch (Exception ex) {
                // An exception thrown inside a worker reaches here from Task.WaitAll wrapped in an
                // AggregateException, whose message is returned.
                return new ResultVO(false, ex.Message, 0, ResultVoTipoEn.Ok);
            }
            return new ResultVO(true, "", 0, ResultVoTipoEn.Ok);

        }
        /// <summary>
        /// Reads note numbers out of 19-character codes that start with the configured client code
        /// and looks those notes up in one query. Strings of other lengths are ignored.
        /// </summary>
        public ResultVO<System.ComponentModel.BindingList<AlbaranVO>> ListadoPorCBFACT(string[] _Datos) {
            var cfBLL = new ConfiguracionesBLL();
            // The configuration is read once; its TelmedorClienteCodigo is compared with every
            // code.
            var resConf = cfBLL.Buscar();
            var numeros = new List<long>();

            TelmedorLog.Trace("Entrada");
            foreach (string Dat in _Datos) {
                long num = 0;
                // The layout is 6 client characters, 10 digits of note number, then 3 characters
                // that are not read; for example, the middle part "0000012345" gives 12345.
                if (Dat.Length == 19) {
                    var clien = Dat.Substring(0, 6);
                    // A single code for another client fails the whole call, even when earlier
                    // codes matched.
                    if (clien != resConf.Value.TelmedorClienteCodigo) {
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(false, "Código de cliente difernte : ", 0);
                    }
                    // A middle part that fails TryParse leaves num at 0, and the check below drops
                    // it.
                    long.TryParse(Dat.Substring(6, 10), out num);
                    if (num > 0) {
                        numeros.Add(num);
                    }
                }
            }
            // No usable code is an Ok result with a message, not a failure.
            if (numeros.Count == 0) {
                return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(true, "No hay albaranes de la FACT", 0);
            }
            // Duplicate numbers are passed through unchanged, and the query runs without a
            // transaction.
            return _dal.ListadoPorNumerosDeAlbaran(numeros.ToArray(), null);
        }
        /// <summary>
        /// Runs one _dal query for each code, in input order. Failed queries and results with Id 0
        /// are dropped silently, so the result is always Ok.
        /// </summary>
        public ResultVO<System.ComponentModel.BindingList<AlbaranVO>> ListadoPorCBGLS(string[] _Datos) {
            System.ComponentModel.BindingList<AlbaranVO> res = new System.ComponentModel.BindingList<AlbaranVO>();
            foreach (string Dat in _Datos) {
                var resPed = _dal.ListadoPorCBGLS(Dat, null);
                if (resPed.Ok && resPed.Value.Id > 0) {
                    res.Add(resPed.Value);
                }
            }

            return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(res, true, "", 1);
        }
        /// <summary>
        /// Takes 21-character codes and reads a 12-digit preassigned number from characters 8 to
        /// 19. The first 8 characters and the last one are not read.
        /// </summary>
        public ResultVO<System.ComponentModel.BindingList<AlbaranVO>> ListadoPorCBDYNAMIC(string[] _Datos) {
            List<long> numeros = new List<long>();
            foreach (string dato in _Datos) {

                if (dato.Length == 21) {
                    string seg = dato.Substring(8, 12);
                    long num = 0;
                    // Codes whose 12-character middle part fails TryParse are dropped.
                    if (long.TryParse(seg, out num)) {
                        numeros.Add(num);
                    }
                }
            }
            // The numbers are matched as preassigned note numbers, not as note numbers.
            if (numeros.Count > 0) {
                return _dal.ListadoPorAlbaranPreasignado(numeros.ToArray(), null);
            }


            // With no usable code, the result is Ok and built without a list.
            return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(true, "", 0);

        }
        /// <summary>
        /// Removes duplicate numbers, sorts them and queries them in batches, calling _contador
        /// before each batch. The first failing batch ends the call with that failure, and rows
        /// gathered so far are discarded.
        /// </summary>
        public ResultVO<System.ComponentModel.BindingList<AlbaranVO>> ListadoPorNumerosDeAlbaran2(long[] _Datos, Action<int, int> _contador = null, TransaccionVO _tx = null) {
            System.ComponentModel.BindingList<AlbaranVO> res = new System.ComponentModel.BindingList<AlbaranVO>();
            // The dictionary gives constant-time duplicate checks; each value equals its key.
            Dictionary<long, long> nums = new Dictionary<long, long>();
            foreach (var num in _Datos) {
                if (!nums.ContainsKey(num)) {
                    nums.Add(num, num);
                }
            }
            var numeros = nums.Values.ToArray();
            Array.Sort(numeros);
            // Batches of 1000 keep every query to at most 1000 numbers.
            var chunklist = numeros.ToList().ChunkBy(1000);
            int i = 0;
            foreach (var lis in chunklist) {
                i++;
                if (_contador != null) {
                    // Receives the 1-based batch number and the batch count, so three batches
                    // report (1,3), (2,3) and (3,3), each before its query runs.
                    _contador(i, chunklist.Count);
                }
                var resPed = _dal.ListadoPorNumerosDeAlbaran(lis.ToArray(), _tx);
                if (!resPed.Ok) {
                    return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(resPed);
                }
                res.AddRange(resPed.Value);

            }
            return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(res, true, "", 1);
        }
        /// <summary>
        /// Removes duplicates and sorts, then sends all numbers in a single query with no batching
        /// and no transaction.
        /// </summary>
        public ResultVO<System.ComponentModel.BindingList<AlbaranVO>> ListadoPorNumerosDeAlbaran(long[] _Datos) {
            TelmedorLog.Trace("Entrada");
            long[] datos = removeDuplicationValues(_Datos);
            Array.Sort(datos);
            return _dal.ListadoPorNumerosDeAlbaran(datos, null);
        }
        /// <summary>
        /// Keeps the first occurrence of each value in input order: {5,3,5,1} gives {5,3,1}.
        /// List.Contains scans the list once per value, so time grows with the square of the input
        /// size.
        /// </summary>
        public long[] removeDuplicationValues(long[] values) {
            TelmedorLog.Trace("Entrada");
            List<long> list_s = new List<long>();
            foreach (long value in values) {
                if (!list_s.Contains(value))
                    list_s.Add(value);
            }
            return list_s.ToArray();
        }
    }
}
