/*
 * Imports delivery and pickup tracking states for a DYNAMIC route from the platform's FTP server
 * and applies them to the matching stored records. ActualizarEstadosPorFTP first handles the
 * delivery states returned by DescargaEstadosFTP, then the pickup states read by
 * DescargaEstadosRecogidasFTP. Each downloaded line is turned into the application's own state
 * through EstadoEquivalente and then handed to AgregarEstadosAlAlbaran or AgregarEstadosARecogida.
 * The download step shares the FTP credential and path fields with the rest of the class and
 * queues each file it reads in the renombrar dictionary. Those files are moved on the server only
 * at the very end, so any early return leaves them where they were.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.DYNAMIC.VO;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    /// <summary>
    /// Clase de servicios de la plataforma DYNAMIC
    /// </summary>
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        #region Métodos Privados

        /// <summary>
        /// Descarga los archivos de estados FTP de las recogidas de la plataforma especificada
        /// </summary>
        /// <param name="_RutaCodigo">Código de la ruta a descargar</param>
        /// <param name="_p">Información del proceso y posibilidad de cancelar</param>
        /// <returns>Devuelve un resultado de la descarga: ok => true indica el éxito de la operación; Message => indica el mensaje de información,
        /// Value => Diccionario de expedición con lista de estados</returns>
        private ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>> DescargaEstadosRecogidasFTP(int _RutaCodigo, ProgresoVO _p)
        {
            ResultVO<RutaVO> rr;

            // The route supplies the FTP credentials and base URL. A failed lookup, a route with
            // Id 0 (not found) or a route of another platform ends the method before any FTP
            // access.
            rr = rBLL.BuscarPorRutaCodigo(_RutaCodigo);
            if (!rr.Ok)
            {
                return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(rr);
            }
            if (rr.Value.Id == 0)
            {
                return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(false, "No existe la ruta", 0);
            }
            if (rr.Value.PlataformaCodigo != PlataformaEn.DYNAMIC)
            {
                return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(false, "La ruta seleccionada no es de la plataforma DYNAMIC", 0);
            }

            // These are class fields, not locals: the final rename loop in ActualizarEstadosPorFTP
            // reads FTPUser and FTPPass, so they end up holding this route's credentials. State
            // files live under the Estados folder of the route's FTP URL.
            FTPUser = rr.Value.FTPPlataformaUsuario;
            FTPPass = rr.Value.FTPPlataformaClave;
            URLPathServidor = rr.Value.FTPPlataformaURL + @"/Estados/";

            var rft = FtpDir(URLPathServidor, FTPUser, FTPPass, false);
            if (!rft.Ok)
            {
                return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(rft);
            }
            var listaArchivos = rft.Value;

            var lstArchivosEstados = new List<string>();

            // Only names ending in .txt, in any letter case, are treated as state files; every
            // other directory entry is ignored.
            foreach (var archivo in listaArchivos)
            {
                if (archivo.ToUpperInvariant().EndsWith(".TXT"))
                {
                    lstArchivosEstados.Add(archivo);
                }
            }

            // Cancellation is checked only here, after listing. Once downloads start, the loop
            // runs to the end or to the first failure.
            if (_p.CancelToken.IsCancellationRequested)
            {
                return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(false, "Operación cancelada por el usuario", 0);
            }

            // An empty folder is reported as a success with an informative message, not as an
            // error.
            if (lstArchivosEstados.Count == 0)
            {
                return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(true, "No hay archivos de estado en la plataforma: " + URLPathServidor, 0);
            }

            // Sorting and then reversing gives descending name order, so a name that sorts higher
            // is read first and its lines come first within each group.
            lstArchivosEstados.Sort();
            lstArchivosEstados.Reverse();

            // Progress is counted in files for this phase.
            _p.Contador = 0;
            _p.Maximo = lstArchivosEstados.Count;

            var retorno = new Dictionary<string, List<LineaEstadoDynamicVO>>();

            foreach (string archivo in lstArchivosEstados)
            {
                _p.Contador++;
                _p.Mensaje = "Descargando archivo: " + archivo;

                URLPathArchivoEstados = URLPathServidor + archivo;

                // A failed download aborts the whole method, and the lines gathered so far are
                // dropped. Files read earlier in this loop are already queued in renombrar, but
                // the caller returns before the rename step.
                var rdescarga = FtpDownloadTxtFile(URLPathArchivoEstados, rr.Value.FTPPlataformaUsuario, rr.Value.FTPPlataformaClave);
                if (!rdescarga.Ok)
                {
                    return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(rdescarga);
                }

                // Records whether any line of this file was rejected, which decides the folder the
                // file is moved to.
                bool conErrores = false;

                foreach (string linea in rdescarga.Value)
                {
                    // Each line is semicolon separated: albaran, expedition, date, time, state
                    // code and an optional incidence code. Any other field count rejects the line,
                    // logs it to the progress errors and continues with the next line, so
                    // "a;b;d;t;S" is accepted with no incidence code.
                    string[] campos = linea.Split(';');
                    if (campos.Length != 5 && campos.Length != 6)
                    {
                        _p.ErrorAdd("Error: La línea de estado no tiene el formato correcto:");
                        _p.ErrorAdd(linea);
                        conErrores = true;
                        continue;
                    }

                    LineaEstadoDynamicVO lineaEstado = new LineaEstadoDynamicVO();
                    DateTime fechaEstado = DateTime.Now;
                    string fecha = campos[2] + " " + campos[3];
                    DateTime.TryParse(fecha, out fechaEstado);
                    // Date and time are joined with a space and must match dd-MM-yyyy HH:mm
                    // exactly. That means a two-digit day and month, a four-digit year and a
                    // 24-hour time; otherwise the line is rejected like a malformed one.
                    if (!DateTime.TryParseExact(fecha, "dd-MM-yyyy HH:mm", CultureInfo.CurrentCulture, DateTimeStyles.None, out fechaEstado))
                    {
                        _p.ErrorAdd("Error: La fecha del estado no tiene el formato correcto:");
                        _p.ErrorAdd(linea);
                        conErrores = true;
                        continue;
                    }

                    lineaEstado.Albaran = campos[0];
                    lineaEstado.Expedicion = campos[1];
                    lineaEstado.Referencia1 = "";
                    lineaEstado.FechaEstado = fechaEstado;
                    lineaEstado.CodigoEstado = campos[4];
                    // A five-field line gets an empty incidence code, which makes
                    // EstadoEquivalente map it as a plain state instead of an incidence.
                    lineaEstado.CodigoIncidencia = campos.Length > 5 ? campos[5] : "";

                    // Lines are grouped by the albaran field, keeping their file order.
                    // ActualizarEstadosPorFTP later uses this key to look up the pickup.
                    if (!retorno.ContainsKey(lineaEstado.Albaran))
                    {
                        retorno.Add(lineaEstado.Albaran, new List<LineaEstadoDynamicVO>());
                    }
                    retorno[lineaEstado.Albaran].Add(lineaEstado);
                }

                // The target folder is a path relative to the file name: any rejected line sends
                // the whole file to Errores, otherwise it goes to Procesados. Lines that did parse
                // are still returned even when the file goes to Errores.
                URLPathArchivoEstadosProcesados = "Procesados/" + archivo;
                if (conErrores)
                {
                    URLPathArchivoEstadosProcesados = "Errores/" + archivo;
                }
                else
                {
                    URLPathArchivoEstadosProcesados = "Procesados/" + archivo;
                }

                // renombrar is keyed by the full source URL; Dictionary.Add throws if the same URL
                // is already queued. The renames themselves run only at the end of
                // ActualizarEstadosPorFTP.
                renombrar.Add(URLPathArchivoEstados, URLPathArchivoEstadosProcesados);
            }

            return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(retorno);
        }

        #endregion

        #region Métodos Privados

        /// <summary>
        /// Descarga los archivos de estados desde el FTP de la plataforma correspondiente a la ruta asignada.
        /// </summary>
        /// <param name="_RutaCodigo">Código de la ruta</param>
        /// <param name="_p">Información del proceso y posibilidad de cancelar</param>
        /// <returns>Devuelve el resultado de la descarga: ok => true indica el éxito de la operación, Message => mensaje de salida</returns>
        public override ResultVO ActualizarEstadosPorFTP(int _RutaCodigo, ProgresoVO _p)
        {
            // Delivery states are processed first; a failure here stops before the pickup download
            // begins.
            ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>> resultado = DescargaEstadosFTP(_RutaCodigo, _p);
            if (!resultado.Ok)
            {
                return resultado;
            }

            var listaEstados = resultado.Value;

            _p.Contador = 0;
            // Progress here counts shipments, which are the dictionary keys, not files or lines.
            _p.Maximo = listaEstados.Count;

            foreach (var albEstados in listaEstados)
            {
                _p.Contador++;
                string log = "Exp.: " + albEstados.Key;

                // Each key is looked up as an expedition on this route. Lookup errors and unknown
                // expeditions are reported and the shipment is skipped.
                var er = aBLL.BuscarPorExpedicionYRutaCodigo(albEstados.Key, _RutaCodigo);
                if (!er.Ok)
                {
                    _p.ErrorAdd("Error al buscar albarán expedición: " + albEstados.Key + " mensaje:");
                    _p.ErrorAdd(er.Message);
                    continue;
                }
                else if (er.Value.Id == 0)
                {
                    _p.AlertaAdd(string.Format("No encuentra el albarán de expedición {0} en la ruta {1}. La Line. no está cargada o bien se ha cargado con otra plataforma.", albEstados.Key, _RutaCodigo));
                    _p.ErrorAdd(er.Message);
                    continue;
                }

                List<EstadoVO> listaEstadosProcesar = new List<EstadoVO>();

                foreach (var linea in albEstados.Value)
                {
                    string mensajeEstado = "(" + linea.FechaEstado.ToString("dd/MM/yyyy HH:mm") + ") [" + linea.DescripcionEstado + "] ";
                    _p.Mensaje = log + mensajeEstado;

                    //recodifico valores
                    ResultVO<EstadoVO> resEquiv = EstadoEquivalente(EstadoTransitoEn.DESTINO, linea, er.Value.RutaCodigo);
                    // A line with no equivalent state is only logged; the remaining lines of the
                    // same shipment are still applied.
                    if (!resEquiv.Ok)
                    {
                        _p.ErrorAdd(resEquiv.Message);
                    }
                    else
                    {
                        // The albaran number parsed from the line is replaced with the one from
                        // the stored record.
                        resEquiv.Value.Albaran = er.Value.Albaran;
                        listaEstadosProcesar.Add(resEquiv.Value);
                    }
                }

                // A failure storing the states aborts everything that follows, including the
                // pickup pass and the renames. Earlier shipments in this loop have already gone
                // through AgregarEstadosAlAlbaran.
                ResultVO resultadoE = AgregarEstadosAlAlbaran(listaEstadosProcesar, er.Value);
                if (!resultadoE.Ok)
                {
                    return resultadoE;
                }
            }

            //DESCARGA DE RECOGIDAS --------------------------------------------------------
            ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>> resultadoRec = DescargaEstadosRecogidasFTP(_RutaCodigo, _p);
            if (!resultadoRec.Ok)
            {
                return resultadoRec;
            }

            var listaEstadosRec = resultadoRec.Value;

            _p.Contador = 0;
            _p.Maximo = listaEstadosRec.Count;

            foreach (var albEstados in listaEstadosRec)
            {
                _p.Contador++;
                string log = "Exp.: " + albEstados.Key;

                // Pickups are looked up with the group key and the route, using the same
                // skip-and-report rules as deliveries.
                var er = recBLL.BuscarPorExpedicionEnvioYRuta(albEstados.Key, _RutaCodigo);
                if (!er.Ok)
                {
                    _p.ErrorAdd("Error al buscar recogida expedición: " + albEstados.Key + " mensaje:");
                    _p.ErrorAdd(er.Message);
                    continue;
                }
                else if (er.Value.Id == 0)
                {
                    _p.AlertaAdd(string.Format("No encuentra la recogida de expedición {0} en la ruta {1}. La Recog. no está cargada o bien se ha cargado con otra plataforma.", albEstados.Key, _RutaCodigo));
                    _p.ErrorAdd(er.Message);
                    continue;
                }
                // An empty ExpedicionRecogida is filled from the first line's expedition field and
                // saved. Each group has at least one line, because a key is added together with
                // its first line.
                if (er.Value.ExpedicionRecogida == "")
                {
                    //COMO SE CREAN A PARTIR DE UN CSV QUE NO TIENE EL ID DE EXPEDICIÓN, LO APROVECHAMOS PARA AÑADIRLO.
                    er.Value.ExpedicionRecogida = albEstados.Value[0].Expedicion;
                    recBLL.Grabar(er.Value);
                }

                List<EstadoVO> listaEstadosProcesar = new List<EstadoVO>();

                foreach (var linea in albEstados.Value)
                {
                    // The progress message shows the raw state code here, while the delivery loop
                    // shows the description.
                    string mensajeEstado = "(" + linea.FechaEstado.ToString("dd/MM/yyyy HH:mm") + ") [" + linea.CodigoEstado + "] ";
                    _p.Mensaje = log + mensajeEstado;

                    //recodifico valores
                    ResultVO<EstadoVO> resEquiv = EstadoEquivalente(EstadoTransitoEn.RECOGIDA, linea, er.Value.RutaCodigo);
                    if (!resEquiv.Ok)
                    {
                        _p.ErrorAdd(resEquiv.Message);
                    }
                    else
                    {
                        // The pickup reference comes from the stored record, not from the line.
                        resEquiv.Value.Recogida = er.Value.Recogida;
                        listaEstadosProcesar.Add(resEquiv.Value);
                    }
                }

                ResultVO resultadoE = AgregarEstadosARecogida(listaEstadosProcesar, er.Value);
                if (!resultadoE.Ok)
                {
                    return resultadoE;
                }
            }


            // Renames run only after both passes succeed, using FTPUser and FTPPass as last set by
            // the download methods. A failed rename returns at once, so files already renamed stay
            // moved and later ones stay in place.
            _p.Contador = 0;
            _p.Maximo = renombrar.Keys.Count;

            foreach (var k in renombrar.Keys)
            {
                _p.Contador++;
                _p.Mensaje = "Renombrando: " + k + " a " + renombrar[k];

                ResultVO r = FtpRename(k, renombrar[k], FTPUser, FTPPass);
                if (!r.Ok)
                {
                    return r;
                }
            }

            return new ResultVO(true, "Importación de Estados Correcta", 0, ResultVoTipoEn.Correcto);
        }

        /// <summary>
        /// Obtiene el estado equivalente del estado externo descargado.
        /// </summary>
        /// <param name="_Transito">Tránsito del estado</param>
        /// <param name="_estado">Estado externo</param>
        /// <param name="_rutaCodigo">Ruta código del albarán</param>
        /// <returns>Devuelve ok => a true si se ha encontrado el estado equivalente, Value => estado equivalente </returns>
        private ResultVO<EstadoVO> EstadoEquivalente(EstadoTransitoEn _Transito, LineaEstadoDynamicVO _estado, int _rutaCodigo)
        {
            EstadoVO retorno = new EstadoVO();

            // Albaran stays 0 when the field is not numeric; the delivery caller overwrites it
            // with the stored albaran anyway.
            long albaran = 0;
            if (long.TryParse(_estado.Albaran, out albaran))
            {
                retorno.Albaran = albaran;
            }

            retorno.EstadoFecha = _estado.FechaEstado;
            retorno.EstadoDetalle = _estado.DescripcionEstado ?? "";
            // EstadoCentral starts as the raw external code, whatever mapping follows.
            retorno.EstadoCentral = _estado.CodigoEstado;

            ResultVO<RutaEstadoVO> resultadoEquivalente = null;

            //PRIMERO BUSCO POR CÓDIGO DE INCIDENCIA
            if (!string.IsNullOrEmpty(_estado.CodigoIncidencia))
            {
                //según plataforma tengo que dar el tipo correspondiente que mete en la BD 2 para incidencia 1 para estado
                resultadoEquivalente = RutaEstadosBLL.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.INCIDENCIA, _estado.CodigoIncidencia, _rutaCodigo);
                // A non-empty incidence code takes precedence: it is looked up with the INCIDENCIA
                // type and the state code is not looked up at all. A failed lookup returns its
                // error, which the callers log before skipping the line.
                if (!resultadoEquivalente.Ok)
                {
                    return new ResultVO<EstadoVO>(resultadoEquivalente);
                }
                else
                {
                    //AÑADIMOS EL CÓDIGO DE INCIDENCIA PARA SABER EXACTAMENTE DE QUÉ ESTADO SE TRATA
                    retorno.EstadoCentral = retorno.EstadoCentral + "/" + _estado.CodigoIncidencia;
                    // With state code A and incidence 7, EstadoCentral becomes A/7. The detail
                    // reads as the mapped state name, then (7), then the incidence description.
                    retorno.EstadoDetalle = resultadoEquivalente.Value.EstadoNombre + " (" + _estado.CodigoIncidencia + ") " + _estado.DescripcionInicidencia;
                }
            }
            else
            {
                // Without an incidence code, the state code is looked up with the ESTADO type and
                // the detail keeps the line's own description.
                resultadoEquivalente = RutaEstadosBLL.BuscarEstadoPropioEquivalente(_Transito, EstadoTipoEn.ESTADO, _estado.CodigoEstado, _rutaCodigo);
                if (!resultadoEquivalente.Ok)
                {
                    return new ResultVO<EstadoVO>(resultadoEquivalente);
                }
            }

            // EstadoPropioCodigo is cast straight to EstadoPropioEn, and the hidden and final
            // flags are copied from the route's mapping.
            retorno.Estado = (EstadoPropioEn)resultadoEquivalente.Value.EstadoPropioCodigo;
            retorno.EstadoOcultoCF = resultadoEquivalente.Value.EstadoOcultoCF;
            retorno.EstadoFinal = resultadoEquivalente.Value.EstadoFinal;
            retorno.RutaCodigo = _rutaCodigo;

            return new ResultVO<EstadoVO>(retorno);
        }


        #endregion


    }
}
