/*
 * Pulls Cex tracking data into stored albaranes, by FTP and by web service.
 * ActualizarEstadosPorFTP first calls DescargaEstadosFTP. That method reads the route's FTP
 * settings into the FTPUser and FTPPass fields and downloads every pending .TXT file. It also
 * updates weight and volume on each matching albarán, groups the parsed lines by shipment number,
 * and records in renombrar where each file must be moved. The caller then maps each line to an own
 * state through EstadoEquivalente, attaches the states to the albarán, and only then renames the
 * files with the stored credentials. DescargarPODsPorFTP separately stores .JPG and .PDF
 * proof-of-delivery files on matching albaranes using ten parallel tasks, while the
 * ActualizarEstados overloads hand one albarán or recogida to the web-service client.
 */
namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{

    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Globalization;
    using System.Net.Sockets;
    using System.Threading.Tasks;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.DAL;
    using Beltatra.Commons.Tools;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.VO;

    public partial class Cex : PlataformaBase, IPlataformaServicios
    {
        #region ACTUALIZAR ESTADOS DE LOS ALBARANES POR FTP

        /// <summary>
        /// Descarga los estados de los albaranes de la lista de DataSet recibida
        /// </summary>
        /// <param name="_RutaCodigo"></param>
        /// <param name="_p"></param>
        /// <returns></returns>
        public override ResultVO ActualizarEstadosPorFTP(int _RutaCodigo, ProgresoVO _p)
        {
            // Paso 1: Bajar en un striong los estados
            var resDes = DescargaEstadosFTP(_RutaCodigo, _p);

            // A failed download ends the run before any state is written or any file is renamed,
            // so the files stay in the pending folder for the next run.
            if (!resDes.Ok) { return resDes; }

            // A missing dictionary ends the run with the download's own result, so that message
            // reaches the caller unchanged.
            var dicEs = resDes.Value;
            if (dicEs == null) { return resDes; }

            // The progress counter is reset here because DescargaEstadosFTP left it counting
            // files; from now on it counts shipments.
            _p.Contador = 0;
            _p.Maximo = dicEs.Count;

            foreach (var dx in dicEs)
            {
                _p.Contador++;

                // Used only to build the progress message for each line of this shipment.
                var strAlb = "Expedicion" + dx.Key;
                // En esta parte obtengo el albaran que hemos obtenido en el DataSet.
                var resAlb = aBLL.BuscarPorExpedicionYRutaCodigo(dx.Key, _RutaCodigo);
                // A failed lookup only skips this shipment; its lines are lost for this run, but
                // its file is still renamed below.
                if (!resAlb.Ok)
                {
                    _p.ErrorAdd("Ha habido un error al buscar el albaran " + dx.Key + ".");
                    _p.ErrorAdd(resAlb.Message);
                    continue;
                }

                // Si el albarán no existe, damos mensaje y continuamos con el que sigue.
                if (resAlb.Value.Id == 0)
                {
                    _p.AlertaAdd(string.Format("el albaran no se ha encontrado para el num de envio {0} y la ruta {1}", dx.Key, _RutaCodigo));
                    _p.ErrorAdd(resAlb.Message);
                    continue;
                }

                // Each shipment's lines are gathered first and then attached in a single call, so
                // one bad line does not stop the rest of that shipment.
                var ests = new List<EstadoVO>();
                foreach (var l in dx.Value)
                {
                    _p.Mensaje = strAlb + " [fecha: " + l.FechaEvento.ToString(Constantes.FECHA_DDMMYYYY_HH_mm) + ", estado: " + l.EstadoDescripcionExt + "]";

                    // Turns the carrier's code into an own state; a failed mapping skips only this
                    // line.
                    var resTra = EstadoEquivalente(EstadoTransitoEn.ningun, l, resAlb.Value.RutaCodigo);
                    if (!resTra.Ok) { _p.ErrorAdd(resTra.Message); continue; }
                    // Replaces the number that EstadoEquivalente parsed from the shipment text
                    // with the stored albarán's own number.
                    resTra.Value.Albaran = resAlb.Value.Albaran;
                    ests.Add(resTra.Value);
                }

                // A failure here aborts the whole run, so any later shipments are not processed
                // and none of the files are renamed.
                var resTotal = AgregarEstadosAlAlbaran(ests, resAlb.Value, false);
                if (!resTotal.Ok) { return resTotal; }
            }

            // Renaming runs only after every shipment has been handled. The source and target
            // paths come from the entries DescargaEstadosFTP added to renombrar, and the
            // credentials come from the fields it set.
            _p.Contador = 0;
            _p.Maximo = renombrar.Keys.Count;

            foreach (var item in renombrar.Keys)
            {
                _p.Contador++;
                _p.Mensaje = "Procesando archivo" + item + " -> " + renombrar[item];

                // Stops at the first rename that fails, which leaves the remaining files where
                // they are.
                ResultVO r = FtpRename(item, renombrar[item], FTPUser, FTPPass);

                if (!r.Ok)
                {
                    return r;
                }
            }

            // Success is returned even when errors or alerts were added to _p along the way;
            // callers must inspect _p to see them.
            return new ResultVO(true, "Proceso de carga finalizado", 0);
        }

        /// <summary>
        /// Si no existe la ruta, la intenta crear
        /// </summary>
        /// <param name="FTPUser"></param>
        /// <param name="FTPPass"></param>
        /// <param name="_rutaInicial"></param>
        public void ValidarPath(string FTPUser, string FTPPass, string _rutaInicial)
        {
            // Si no existe la ruta, la intenta crear...
            try
            {
                ResultVO resValidacion1 = FtpCrearDirectorio(_rutaInicial + "pendientes/", FTPUser, FTPPass);
            }
            catch (Exception)
            {
                // En algunas plataformas dan error cuando la carpeta ya existe.
            }
            try
            {
                ResultVO resValidacion1 = FtpCrearDirectorio(_rutaInicial + "procesados/", FTPUser, FTPPass);
            }
            catch (Exception)
            {
                // En algunas plataformas dan error cuando la carpeta ya existe.
            }
            try
            {
                ResultVO resValidacion1 = FtpCrearDirectorio(_rutaInicial + "error/", FTPUser, FTPPass);
            }
            catch (Exception)
            {
                // En algunas plataformas dan error cuando la carpeta ya existe.
            }
        }

        /// <summary>
        /// Builds the shipment-to-lines dictionary. As side effects it saves the reported weight
        /// and volume on each albarán and fills renombrar with an error or success target for each
        /// file read.
        /// </summary>
        private ResultVO<Dictionary<string, List<LineaEstadoCexVO>>> DescargaEstadosFTP(int _RutaCodigo, ProgresoVO _p)
        {
            ResultVO<RutaVO> resRut = rBLL.BuscarPorRutaCodigo(_RutaCodigo);
            if (!resRut.Ok) { return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(resRut); }
            if (resRut.Value.Id == 0) { return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(false, "La ruta no existe", 0); }
            // Preparamos el codigo para utilizar en distintas plataformas.
            if (resRut.Value.PlataformaCodigo != PlataformaEn.Cex) { return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(false, "La ruta no corresponde con la plataforma esperada Cex", 0); }

            string FTPUser = resRut.Value.FTPPlataformaUsuario;
            string FTPPass = resRut.Value.FTPPlataformaClave;
            // Stored on the instance so the rename loop in ActualizarEstadosPorFTP can reuse them
            // after this method returns.
            this.FTPUser = FTPUser;
            this.FTPPass = FTPPass;

            // Pending files are listed under the route's base URL plus URLPathArchivoOrigen, while
            // the subfolders are created directly under the base URL.
            String URLPathServidor = resRut.Value.FTPPlataformaURL + this.URLPathArchivoOrigen;
            String rutaInicial = resRut.Value.FTPPlataformaURL;

            // 1º Obtener la lista de archivos que estan pendientes de procesar
            ResultVO<List<string>> res = FtpDir(URLPathServidor, FTPUser, FTPPass);

            if (res == null || !res.Ok)
            {
                return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(false, "error al leer la ruta del ftp", 0);
            }

            // En el caso de que la ruta no exista intentaremos crearla.
            ValidarPath(FTPUser, FTPPass, rutaInicial);

            #region Devolvemos el error o descargamos los albaranes de los archivos que habiamos indicado.
            if (!res.Ok) return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(res);
            // Obtener la lista de archivos a procesar
            List<string> list = res.Value;
            List<string> fichEstados = new List<string>();
            foreach (var item in list)
            {
                // Matching is case-insensitive, so "estados.txt" and "ESTADOS.TXT" are both taken;
                // any other file is ignored.
                if (item.ToUpperInvariant().EndsWith(".TXT"))
                {
                    fichEstados.Add(item);
                }
            }
            if (fichEstados.Count == 0) return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(true, "No hay archivos pendientes en:" + URLPathServidor, 0);

            // Sort followed by Reverse processes files in descending name order, e.g. "b.txt"
            // before "a.txt". A shipment's lines are therefore added to its list in that order.
            fichEstados.Sort();
            fichEstados.Reverse();

            _p.Contador = 0;
            _p.Maximo = fichEstados.Count;

            Dictionary<string, List<LineaEstadoCexVO>> dic = new Dictionary<string, List<LineaEstadoCexVO>>();

            foreach (var item in fichEstados)
            {
                // Comprobamos si se ha pulsado cancelar y salimos del proceso en este caso controlado.
                if (_p.CancelToken.IsCancellationRequested)
                {
                    // A cancel request is checked only between files. Nothing has been added to
                    // renombrar for the files not yet read.
                    return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(false, "Proceso cancelado por el usuario", 0);
                }

                _p.Contador++;
                _p.Mensaje = "Procesando archivo" + item;

                // Nos bajamos el archivo que vamos a procesar.
                URLPathArchivoEstados = URLPathServidor + item;
                ResultVO<List<string>> resRow = FtpDownloadXLSX(URLPathArchivoEstados, resRut.Value.FTPPlataformaUsuario, resRut.Value.FTPPlataformaClave);

                if (!resRow.Ok)
                {
                    return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(resRow);
                }

                bool HuboError = false;

                foreach (string rows in resRow.Value)
                {
                    // A valid line has exactly 29 fields separated by '^' (28 separators). Fields
                    // 0, 18, 19, 21, 22 and 23 are read below.
                    string[] _fila = rows.Split('^');

                    if (_fila.Length != 29) 
                    {
                        _p.ErrorAdd("Hay carácteres inválidos dentro de la línea.");
                        _p.ErrorAdd(rows);
                        HuboError = true;
                        continue;
                    }
                    

                    var les = new LineaEstadoCexVO();
                    // If TryParse fails it leaves data at DateTime.MinValue, which the next check
                    // catches; the text is parsed with the current culture.
                    DateTime data = DateTime.Now;
                    DateTime.TryParse(_fila[23], out data);

                    // Both an unreadable date and a date that really falls on the first day of
                    // year one are rejected here, and the file is marked as having an error.
                    if (data.Date == DateTime.MinValue.Date)
                    {
                        _p.ErrorAdd("Fecha evento (2)):");
                        _p.ErrorAdd(rows);
                        HuboError = true;
                        continue;
                    }

                    les.NumEnvio = _fila[0];
                    les.EstadoCodExt = _fila[21];
                    les.EstadoDescripcionExt = _fila[22];
                    les.Ampliacion = string.Empty;
                    les.FechaEvento = data;

                    ResultVO<AlbaranVO> resAlb = aBLL.BuscarPorExpedicionYRutaCodigo(les.NumEnvio, _RutaCodigo);

                    // An unknown shipment is only reported; it does not set HuboError, so the file
                    // can still go to the success folder.
                    if (resAlb.Value.Id == 0)
                    {
                        _p.AlertaAdd(string.Format("el albaran no se ha encontrado para el num de envio {0} y la ruta {1}", les.NumEnvio, _RutaCodigo));
                        _p.ErrorAdd(resAlb.Message);

                        continue;
                    }

                    var a0 = resAlb.Value;

                    // Actualizamos valores del albarán al recibir la información de la plataforma.
                    a0.CentralPeso = Util.ConvertirDecimal(_fila[18].ToString(CultureInfo.InvariantCulture), Constantes.TIPO_DECIMAL_PESO);
                    a0.CentralVolumen = Util.ConvertirDecimal(_fila[19].ToString(CultureInfo.InvariantCulture), Constantes.TIPO_DECIMAL_PESO);
                    // A zero volume gives zero sides without calling Vol2Lado; otherwise the same
                    // derived value is used for height, width and length.
                    var vol = a0.CentralVolumen == 0 ? 0 : Util.Vol2Lado(a0.CentralVolumen);
                    a0.CentralAlto = vol;
                    a0.CentralAncho = vol;
                    a0.CentralLargo = vol;

                    // Ojo que si reaparece a la grabacion de valores le damos que no cambie el estado, porque provoca una llamada constante.
                    var resTra = aBLL.Grabar(a0, false, null, true);

                    // A failed save is only reported, and the line is still added to the
                    // dictionary below.
                    if (!resTra.Ok)
                    {
                        _p.ErrorAdd("Ha habido un error al grabar el albaran" + a0.Albaran.ToString() + resTra.Message);
                    }

                    // Groups lines by the raw shipment text, so one shipment spread over several
                    // lines or files ends up with a single list.
                    if (!dic.ContainsKey(les.NumEnvio))
                    {
                        dic.Add(les.NumEnvio, new List<LineaEstadoCexVO>());
                    }

                    dic[les.NumEnvio].Add(les);
                }

                this.URLPathArchivoEstadosProcesados = this.URLPathArchivoOrigen + item;
                // Only malformed lines or bad dates send the file to the error folder.
                if (HuboError)
                {
                    this.URLPathArchivoEstadosProcesados = this.URLPathArchivoError + item;
                }
                else
                {
                    this.URLPathArchivoEstadosProcesados = this.URLPathArchivoOk + item;
                }

                renombrar.Add(URLPathArchivoEstados, URLPathArchivoEstadosProcesados);
            }
            #endregion

            // The final argument is 1 here, while the error results above pass 0.
            return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(dic, true, "", 1);
        }

        /// <summary>
        /// Obtener el estado equivalente.
        /// </summary>
        /// <param name="_Estado"></param>
        /// <returns></returns>
        private ResultVO<EstadoVO> EstadoEquivalente(EstadoTransitoEn _Transito, LineaEstadoCexVO _estado, int _rutaCodigo)
        {
            // Builds an own-state record from one carrier line. The state comes from the stored
            // relation for the line's code on this route, and a placeholder relation is created
            // when none exists.
            var e0 = new EstadoVO();

            // A shipment number that is not a number within the range of long leaves Albaran at 0.
            long albaranEnvio;
            long.TryParse(_estado.NumEnvio, out albaranEnvio);
            e0.Albaran = albaranEnvio;
            e0.EstadoFecha = _estado.FechaEvento;
            e0.EstadoCentral = _estado.EstadoCodExt;
            e0.Estado = EstadoPropioEn.EstadoPropio;

            // The detail starts as the carrier's description, and " - " plus Ampliacion is added
            // only when both are present, e.g. "ENTREGADO" and "X" give "ENTREGADO - X".
            // DescargaEstadosFTP always sets Ampliacion to empty.
            if (!string.IsNullOrEmpty(_estado.EstadoDescripcionExt))
            {
                e0.EstadoDetalle += _estado.EstadoDescripcionExt;
            }

            if (!string.IsNullOrEmpty(_estado.Ampliacion))
            {
                if (!string.IsNullOrEmpty(e0.EstadoDetalle))
                {
                    e0.EstadoDetalle += " - ";
                }
                e0.EstadoDetalle += _estado.Ampliacion;
            }

            // Si existe la relación la utilizo y si no existe la
            // genero para que se trate posteriormente en la aplicación asignando el estado propio.
            var resReEst = reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.ningun, EstadoTipoEn.Principal, _estado.EstadoCodExt, _rutaCodigo);

            // A failed lookup returns an error with an empty message, which the caller adds to _p
            // as it is.
            if (!resReEst.Ok) { return new ResultVO<EstadoVO>(false, "", 0); }

            // An Id of 0 means there is no relation for this code. The new relation points to
            // EstadoPropio, and the state set above is kept.
            if (resReEst.Value.Id == 0)
            {
                resReEst.Value.EstadoCodigo = _estado.EstadoCodExt;
                resReEst.Value.EstadoNombre = _estado.EstadoDescripcionExt;
                resReEst.Value.EstadoPropioCodigo = (int)EstadoPropioEn.EstadoPropio;
                resReEst.Value.EstadoTransito = EstadoTransitoEn.ningun;
                resReEst.Value.EstadoTipo = EstadoTipoEn.Principal;

                // Generamos la relación para poder tratarla después si es preciso.
                reBLL.Grabar(resReEst.Value);
            }
            else
            {
                // An existing relation decides the own state by casting its stored code to
                // EstadoPropioEn.
                e0.Estado = (EstadoPropioEn)resReEst.Value.EstadoPropioCodigo;
            }

            return new ResultVO<EstadoVO>(e0, true, "", 1);
        }
        #endregion

        /// <summary>
        /// Seguimiento de los estados del albarán por el servicio web.
        /// </summary>
        /// <param name="_Alb"></param>
        /// <param name="_p"></param>
        /// <returns></returns>
        public override ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            // CargarWS supplies the web-service client that does the tracking; if it fails, its
            // result is passed back in a new ResultVO<byte[]>.
            var resCarga1 = CargarWS(_Alb);

            if (!resCarga1.Ok) { return new ResultVO<byte[]>(resCarga1); }

            var resCarga2 = resCarga1.Value.SeguimientoEnvios(_Alb, _p);

            return resCarga2;

        }

        /// <summary>
        /// Seguimiento de los estados de la recogida por el servicio web.
        /// </summary>
        /// <param name="_rec"></param>
        /// <param name="_p"></param>
        /// <returns></returns>
        public override ResultVO ActualizarEstados(RecogidaVO _rec, ProgresoVO _p)
        {
            // Works the same way as the albarán overload, passing the recogida to the same
            // tracking call.
            var resCarga1 = CargarWS(_rec);

            if (!resCarga1.Ok) { return new ResultVO<byte[]>(resCarga1); }

            var resCarga2 = resCarga1.Value.SeguimientoEnvios(_rec, _p);

            return resCarga2;

        }

        /// <summary>
        /// Downloads proof-of-delivery images and PDFs from the route's POD folder and stores their
        /// bytes on every albarán whose expedition equals the file name without its extension.
        /// </summary>
        public override ResultVO DescargarPODsPorFTP(int _RutaCodigo, ProgresoVO _p)
        {
            var resRut = rBLL.BuscarPorRutaCodigo(_RutaCodigo);
            if (!resRut.Ok) { return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(resRut); }
            if (resRut.Value.Id == 0) { return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(false, "La ruta no existe", 0); }
            // Preparamos el codigo para utilizar en distintas plataformas.
            if (resRut.Value.PlataformaCodigo != PlataformaEn.Cex) { return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(false, "La ruta no corresponde con CEX", 0); }
            FTPUser = resRut.Value.FTPPlataformaUsuario;
            FTPPass = resRut.Value.FTPPlataformaClave;

            String URLPathServidor = resRut.Value.FTPPlataformaURL + this.URLPathPODs;
            _p.Mensaje = "Descargando PODs de" + URLPathServidor;
            var resFTP = FtpDir(URLPathServidor, FTPUser, FTPPass);

            if (!resFTP.Ok) { return new ResultVO<Dictionary<string, List<LineaEstadoCexVO>>>(resFTP); }

            var ad = resFTP.Value;

            List<string> ficheros = new List<string>();

            foreach (var item in ad)
            {
                if (item.ToUpperInvariant().EndsWith(".JPG") || item.ToUpperInvariant().EndsWith(".PDF"))
                {
                    ficheros.Add(item);
                }
            }

            _p.Contador = 0;
            _p.Maximo = ficheros.Count;

            // A concurrent queue lets the ten tasks below take files without handing out the same
            // file twice.
            var cola = new ConcurrentQueue<string>();
            foreach (var item in ficheros)
            {
                cola.Enqueue(item);
            }

            // All tasks share _p, aBLL, the credential fields and the NoExiste counter.
            int hilos = 10;
            int NoExiste = 0;

            try
            {
                // Errors are cleared first so the check after the tasks counts only this run's
                // problems.
                _p.BorrarErrores();
                List<Task> ls = new List<Task>();
                for (int i = 0; i < hilos; i++)
                {
                    ls.Add(Task.Factory.StartNew(() =>
                    {
                        while (cola != null && cola.Count > 0)
                        {
                            String URLPath;
                            cola.TryDequeue(out URLPath);
                            // Another task can take the last item between the Count check and
                            // TryDequeue; the empty result then ends this task.
                            if (string.IsNullOrEmpty(URLPath)) { return; }

                            _p.Mensaje = Traduccion.GetString("Tratando el fichero") + URLPath;

                            if (!URLPath.ToUpperInvariant().EndsWith(".JPG") && !URLPath.ToUpperInvariant().EndsWith(".PDF"))
                            {
                                continue;
                            }

                            String POD = "";

                            try
                            {
                                // The shipment number is the upper-cased name with ".JPG" and
                                // ".PDF" removed wherever they appear, e.g. "123abc.pdf" gives
                                // "123ABC".
                                POD = URLPath.ToUpperInvariant().Replace(".JPG", "").Replace(".PDF", "");

                                if (string.IsNullOrEmpty(POD)) { continue; }

                                // The lookup can return several albaranes, and each one receives
                                // the same file.
                                ResultVO<List<AlbaranVO>> resAlb = aBLL.BuscarPorExpedicionYRutaCodigo1(POD, new List<int>() { resRut.Value.RutaCodigo });
                                if (!resAlb.Ok || resAlb.Value.Count == 0)
                                {
                                    NoExiste++;
                                    _p.ErrorAdd("Archivo no se ha encontrado: " + POD);
                                    continue;
                                }

                                // FtpDir returns bare names, so the folder URL is added back
                                // before downloading.
                                String URLPathServidorArchivo = URLPathServidor + URLPath;
                                var dico = FtpDownload(URLPathServidorArchivo, FTPUser, FTPPass);

                                if (!dico.Ok) { _p.ErrorAdd("Archivo no se ha encontrado: " + POD); continue; }

                                // An empty download is counted with the unknown shipments and
                                // reported, and no albarán is changed.
                                if (dico.Value == null || dico.Value.Length == 0)
                                {
                                    NoExiste++;
                                    _p.ErrorAdd("Archivo no es correcto (sin contenido): " + POD);
                                    continue;
                                }

                                try
                                {
                                    foreach (var item in resAlb.Value)
                                    {
                                        item.Pod = dico.Value;
                                        var resGra = aBLL.Grabar(item, false);
                                        if (!resGra.Ok) { _p.ErrorAdd("Error al grabar el POD al albarán: " + POD); continue; }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    _p.ErrorAdd(ex.Message);
                                }
                            }
                            catch (Exception ex)
                            {
                                _p.ErrorAdd("Error al leer registro: " + POD);
                                _p.ErrorAdd(ex.Message);
                            }
                            finally
                            {
                                // Runs for every item that reached the try block, including
                                // skipped ones, so progress advances once per file.
                                _p.ContadorIncr();
                            }
                        }
                    }));
                }
                Task.WaitAll(ls.ToArray());
                // The tasks do not check for cancellation, so a cancel is reported only after
                // every task has finished.
                if (_p.EsCancelar) return new ResultVO(false, "Proceso cancelado por el usuario", 0);
            }
            catch (Exception ex)
            {
                return new ResultVO(false, ex.Message, 0);
            }

            // Any error recorded by a task, including an unknown shipment, makes the whole run
            // report failure with the full error list.
            if (_p.ErroresCantidad() > 0)
            {
                return new ResultVO(false, "Errores al descargar PODs: " + Environment.NewLine + _p.Errores(), 0);
            }

            string NoEx = "";
            if (NoExiste > 0)
            {
                NoEx = string.Format("{0}Hay {1} PODs de albaranes que no están en la ruta {2}", Environment.NewLine, NoExiste, resRut.Value.RutaCodigo);
            }

            return new ResultVO(true, "Proceso de carga finalizado" + NoEx, 0);
        }
    }
}
