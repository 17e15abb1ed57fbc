/*
 * Downloads semicolon-separated text files from the route's DYNAMIC FTP server and turns them into
 * either package measurements (from volpes_export) or status lines (from status_export), each
 * grouped by its first column. ActualizarVolpesPorFTP drives the measurement path: it calls
 * DescargaVolpesFTP, merges each group into the stored packages of the matching delivery note,
 * recalculates and saves the note, and then renames the queued files. The two download methods
 * share the FTPUser, FTPPass, URLPathServidor and URLPathArchivoEstados fields with the caller.
 * They also add to the renombrar map of source path to processed path, so the renames only happen
 * after a download method has filled that map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.Plataformas.DYNAMIC.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        //-------------------------------------------------------------------------------------------------------------------------------------------------
        #region METODOS FTP
       

        private ResultVO<Dictionary<string, List<LineaVolpesDynamicVO>>> DescargaVolpesFTP(int _RutaCodigo, ProgresoVO _p)
        {
            // prepara enlace
            ResultVO<RutaVO> res1 = rBLL.BuscarPorRutaCodigo(_RutaCodigo);
            // A failed lookup passes its own result and message straight through, and an Id of 0
            // is read as "route not found".
            if (!res1.Ok) return new ResultVO<Dictionary<string, List<LineaVolpesDynamicVO>>>(res1);
            if (res1.Value.Id == 0) return new ResultVO<Dictionary<string, List<LineaVolpesDynamicVO>>>(false, "No existe la ruta", 0);

            // Only DYNAMIC routes carry this export layout, so any other platform is refused
            // before the FTP server is contacted.
            if (res1.Value.PlataformaCodigo != PlataformaEn.DYNAMIC) return new ResultVO<Dictionary<string, List<LineaVolpesDynamicVO>>>(false, "El proceso solo es valido en DYNAMIC", 0);

            // These fields are kept on the instance because ActualizarVolpesPorFTP reuses FTPUser
            // and FTPPass later for the renames.
            FTPUser = res1.Value.FTPPlataformaUsuario;
            FTPPass = res1.Value.FTPPlataformaClave;
            URLPathServidor = res1.Value.FTPPlataformaURL + "/volpes_export/";
            ResultVO<List<string>> res2 = FtpDir(URLPathServidor, FTPUser, FTPPass, false);
            if (!res2.Ok) return new ResultVO<Dictionary<string, List<LineaVolpesDynamicVO>>>(res2);
            List<string> total = res2.Value;
            List<string> f = new List<string>();

            // descarga volumenes DYNAMIC TXT
            foreach (var item in total)
            {
                // The extension test ignores case, so "a.txt" and "A.TXT" both pass, while other
                // files in the folder are ignored.
                if (item.ToUpperInvariant().EndsWith(".TXT")) f.Add(item);
            }

            // si no hay fichero sale el proceso
            if (f.Count() == 0) return new ResultVO<Dictionary<string, List<LineaVolpesDynamicVO>>>(true, "No existe fichero en servidor.\nRuta: " + URLPathServidor, 0);

            // Sort followed by Reverse processes the files in descending name order, so each
            // delivery note's list gets lines from later-sorted files first.
            f.Sort();
            f.Reverse();
            if (_p != null)
            {
                _p.Contador = 0;
                _p.Maximo = f.Count();
            }
            Dictionary<string, List<LineaVolpesDynamicVO>> res = new Dictionary<string, List<LineaVolpesDynamicVO>>();
            foreach (var item in f)
            {
                // Cancelling between files discards everything parsed so far, and the renombrar
                // entries already queued are left as they are.
                if (_p.CancelToken.IsCancellationRequested) return new ResultVO<Dictionary<string, List<LineaVolpesDynamicVO>>>(false, "Proceso cancelado por el usuario", 0);

                // descarga fichero
                _p.Contador++;
                _p.Mensaje = "Procesando fichero: " + item;
                _p.InfoAdd(_p.Mensaje);

                URLPathArchivoEstados = URLPathServidor + item;
                // The file comes back as a list of text lines, and any download failure ends the
                // whole run with that failure.
                ResultVO<List<string>> r1 = FtpDownloadTxtFile(URLPathArchivoEstados, res1.Value.FTPPlataformaUsuario, res1.Value.FTPPlataformaClave);
                if (!r1.Ok) return new ResultVO<Dictionary<string, List<LineaVolpesDynamicVO>>>(r1);

                // rutinas de procesar fichero
                bool error = false;
                foreach (var item2 in r1.Value)
                {
                    // si no tiene la estructura del estado ";" dara error de separacion
                    string[] cols = item2.Split(';');

                    // A valid measurement line has exactly 7 fields: delivery note, package
                    // number, height, length, width, package weight and total weight. Any other
                    // count logs the raw line and marks the file as errored, but the remaining
                    // lines are still parsed.
                    if (cols.Length != 7)
                    {
                        _p.ErrorAdd("Error al procesar linea");
                        _p.ErrorAdd(item2);
                        error = true;
                    }
                    else
                    {
                        UbConvert c = new UbConvert();
                        LineaVolpesDynamicVO vol = new LineaVolpesDynamicVO();
                        vol.Albaran = cols[0];
                        vol.Bulto = c.AEntero(cols[1]);
                        vol.Alto = c.ADecimalIC(cols[2]);
                        vol.Largo = c.ADecimalIC(cols[3]);
                        vol.Ancho = c.ADecimalIC(cols[4]);
                        vol.PesoBulto = c.ADecimalIC(cols[5]);
                        vol.PesoTotal = c.ADecimalIC(cols[6]);

                        // The lines are grouped by delivery note, so several lines from one or
                        // more files for the same note end up in one list in processing order.
                        if (!res.ContainsKey(vol.Albaran)) res.Add(vol.Albaran, new List<LineaVolpesDynamicVO>());
                        res[vol.Albaran].Add(vol);
                    }
                }

                // ruta de fichero procesado
                URLPathArchivoEstadosProcesados = "processed/" + item;
                // The target folder depends on whether any line in this file was rejected, so a
                // file with one bad line goes to procesado_error/ even if its other lines were
                // used.
                if (error) URLPathArchivoEstadosProcesados = "procesado_error/" + item;
                else URLPathArchivoEstadosProcesados = "procesado_ok/" + item;

                // Antiguo procesado
                try
                {
                    // YYYYMMDD_HHMMSS
                    DateTime dFecha;
                    // The 8 characters that start 16 from the end of the file name are read as
                    // yyyyMMdd; for a 30-character name that is the substring at index 14. If the
                    // parse fails, the file is not queued for renaming. A name shorter than 16
                    // characters throws, and the catch below logs that.
                    if (DateTime.TryParseExact(item.Substring(item.Length - 16, 8), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dFecha))
                    {
                        long l = dFecha.Ticks;
                        // The file is moved only once its date is more than 7 days before now, so
                        // newer files stay in volpes_export.
                        if (l < DateTime.Now.AddDays(-7).Ticks)
                        {
                            // Dictionary.Add throws if this source path is already queued, and the
                            // surrounding catch turns that into a logged error instead of stopping
                            // the run.
                            renombrar.Add(URLPathArchivoEstados, URLPathArchivoEstadosProcesados);
                            _p.InfoAdd("Procesado antiguo: " + item + ". Se renombrará en fin de proceso otros ficheros.");
                        }
                    }
                }
                catch (Exception ee)
                {
                    _p.ErrorAdd(ee.Message);
                }
            }

            // Success carries the grouped lines even when some lines or files were rejected; those
            // problems are visible only in the progress error log.
            return new ResultVO<Dictionary<string, List<LineaVolpesDynamicVO>>>(res, true, "", 1);
        }

        public override ResultVO  ActualizarVolpesPorFTP(int _RutaCodigo, ProgresoVO _p)
        {
            // descarga ficheros
            ResultVO<Dictionary<string, List<LineaVolpesDynamicVO>>> r1 = this.DescargaVolpesFTP(_RutaCodigo, _p);
            // A failed download is returned as it is, so no delivery note is touched and no file
            // is renamed.
            if (!r1.Ok) return r1;
            Dictionary<string, List<LineaVolpesDynamicVO>> col1 = r1.Value;

            // procesa los volpes recibidos
            _p.Contador = 0;
            // The progress counter is reset here to count delivery notes instead of files.
            _p.Maximo = col1.Count();
            foreach (var item in col1)
            {
                _p.Contador++;

                // buscar numero empresa
                ResultVO<AlbaranVO> r3 = aBLL.BuscarPorExpedicionYRutaCodigo(item.Key, _RutaCodigo);
                // A lookup error for one delivery note is logged and that note is skipped, so the
                // remaining notes are still processed.
                if (!r3.Ok)
                {
                    _p.ErrorAdd("Error al colocar albarán en volpe'" + item.Key + "'");
                    _p.ErrorAdd(r3.Message);
                    continue;
                }
                // si no existe como expedicion buscar como volpe
                if (r3.Value.Id == 0)
                {
                    // An Id of 0 means the note's value matched no delivery note on this route,
                    // which produces an alert and a skip rather than a stop.
                    _p.AlertaAdd(String.Format("El proceso no encuentra albarán '{0}' (volpe) en este sistema para la ruta {1}. Puede que se haya grabado un albarán (volpe) no generado en este sistema.", item.Key, _RutaCodigo));
                    _p.ErrorAdd(r3.Message);
                    continue;
                }

                // actualiza bultos y estados
                AlbaranVO p = r3.Value;

                #region Actualizar Volumenes
                BultosBLL bBLL = new BultosBLL();
                // The stored packages are loaded first so that the incoming measurements are
                // merged into them instead of replacing the whole list.
                ResultVO<BindingList<BultoVO>> r4 = bBLL.ListadoPorAlbaran(p.Albaran);
                if (!r4.Ok)
                {
                    _p.ErrorAdd("Error al capturar detalle albarán '" + r3.Value.Albaran.ToString() + "'");
                    _p.ErrorAdd(r4.Message);
                    continue;
                }
                p.ListaBultos = r4.Value;
                foreach (var item2 in item.Value)
                {
                    // Packages are matched by package number. When the same number appears more
                    // than once in the group, each match overwrites the last, so the entry applied
                    // last wins.
                    BultoVO b = p.ListaBultos.Where(f => f.Bulto == item2.Bulto).FirstOrDefault();
                    if (b == null)
                    {
                        // A package number that is not stored yet is added with only its measured
                        // dimensions and weight set.
                        p.ListaBultos.Add(new BultoVO()
                        {
                            Albaran = p.Albaran,
                            Bulto = item2.Bulto,
                            CentralAlto = item2.Alto,
                            CentralAncho = item2.Ancho,
                            CentralLargo = item2.Largo,
                            CentralPeso = item2.PesoBulto,
                        });
                    }
                    else
                    {
                        // Only the Central* measurement fields of an existing package are
                        // replaced; its other data is kept.
                        b.CentralAlto = item2.Alto;
                        b.CentralAncho = item2.Ancho;
                        b.CentralLargo = item2.Largo;
                        b.CentralPeso = item2.PesoBulto;
                    }
                }
                // Recalculation runs after all measurements for the note are merged and before
                // saving, so the saved note reflects the new package values.
                bBLL.RecalcularBultos(p, _p);
                // A save failure is logged and the loop moves on to the next delivery note, so
                // notes saved earlier stay saved.
                ResultVO r5 = aBLL.Grabar(p, false, null, true, null);
                if (!r5.Ok)
                {
                    _p.ErrorAdd("Error al actualizar albarán '" + p.Albaran.ToString() + "'");
                    _p.ErrorAdd(r5.Message);
                    continue;
                }
                #endregion
            }

            _p.Contador = 0;
            // Renames run only after every delivery note has been handled, using the map that
            // DescargaVolpesFTP filled.
            _p.Maximo = renombrar.Keys.Count();
            foreach (var item in renombrar.Keys)
            {
                _p.Contador++;
                _p.Mensaje = "Renombrando: '" + item + "' => '" + renombrar[item] + "'";
                ResultVO r2 = FtpRename(item, renombrar[item], FTPUser, FTPPass);
                // The first rename failure ends the method with that result; files renamed before
                // it stay renamed and later ones are not tried.
                if (!r2.Ok) return r2;
            }

            return new ResultVO(true, "OK", 0, ResultVoTipoEn.Success);
        }

        private ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>> DescargaEstadosFTP(int _RutaCodigo, ProgresoVO _p)
        {
            // Prepara enlace
            ResultVO<RutaVO> res1 = rBLL.BuscarPorRutaCodigo(_RutaCodigo);
            // Route validation mirrors DescargaVolpesFTP, but this method reads the status_export
            // folder.
            if (!res1.Ok) return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(res1);
            if (res1.Value.Id == 0) return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(false, "No existe la ruta", 0);

            if (res1.Value.PlataformaCodigo != PlataformaEn.DYNAMIC) return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(false, "El proceso solo es valido en DYNAMIC", 0);

            FTPUser = res1.Value.FTPPlataformaUsuario;
            FTPPass = res1.Value.FTPPlataformaClave;
            URLPathServidor = res1.Value.FTPPlataformaURL + "/status_export/";

            ResultVO<List<string>> res2 = FtpDir(URLPathServidor, FTPUser, FTPPass, false);
            if (!res2.Ok) return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(res2);
            List<string> total = res2.Value;
            List<string> f = new List<string>();

            // descarga ultimo estado TXT
            foreach (var item in total)
            {
                if (item.ToUpperInvariant().EndsWith(".TXT")) f.Add(item);
            }


            // An empty folder counts as success with a message, so the caller must not treat a
            // successful result as proof that files were found.
            if (f.Count() == 0) return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(true, "No existe fichero en servidor.\nRuta: " + URLPathServidor, 0);

            f.Sort();
            f.Reverse();
            if (_p != null)
            {
                _p.Contador = 0;
                _p.Maximo = f.Count();
            }
            Dictionary<string, List<LineaEstadoDynamicVO>> res = new Dictionary<string, List<LineaEstadoDynamicVO>>();
            foreach (var item in f)
            {
                // Cancelling returns a failure, but the rename entries queued for files already
                // parsed remain in renombrar.
                if (_p.CancelToken.IsCancellationRequested) return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(false, "Proceso cancelado por el usuario", 0);
                // DESCARGA FICHERO
                _p.Contador++;
                _p.Mensaje = "Procesando fichero: " + item;
                URLPathArchivoEstados = URLPathServidor + item;
                ResultVO<List<string>> r1 = FtpDownloadTxtFile(URLPathArchivoEstados, res1.Value.FTPPlataformaUsuario, res1.Value.FTPPlataformaClave);
                if (!r1.Ok) return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(r1);

                // RUTINAS DE PROCESO de fichero
                bool error = false;
                foreach (var item2 in r1.Value)
                {
                    string[] cols = item2.Split(';');

                    // A status line has 8 or 9 fields: expedition, reference, date, status code
                    // and description, incident code and description, and, in the 9-field form, a
                    // solution code.
                    if (cols.Length != 8 && cols.Length != 9)
                    {
                        _p.ErrorAdd("Error al procesar linea");
                        _p.ErrorAdd(item2);
                        error = true;
                    }
                    else
                    {
                        LineaEstadoDynamicVO est = new LineaEstadoDynamicVO();
                        DateTime d = DateTime.Now;
                        string s = cols[2];
                        DateTime.TryParse(s, out d);
                        // The date must match dd-MM-yyyy HH:mm:ss exactly. If it does not, the
                        // line is logged, the file is marked as errored, and the line is skipped
                        // without being grouped.
                        if (!DateTime.TryParseExact(s, "dd-MM-yyyy HH:mm:ss", CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
                        {
                            _p.ErrorAdd("Error al colocar fecha");
                            _p.ErrorAdd(item2);
                            error = true;
                            continue;
                        }

                        est.Expedicion = cols[0];
                        est.Referencia1 = cols[1];
                        est.FechaEstado = d;
                        est.CodigoEstado = cols[3];
                        est.DescripcionEstado = cols[4];
                        est.CodigoIncidencia = cols[5];
                        est.DescripcionInicidencia = cols[6];
                        // CodigoSolucion is filled only from 9-field lines; 8-field lines leave it
                        // unset.
                        if (cols.Length > 8) est.CodigoSolucion = cols[7];

                        // Status lines are grouped by expedition number, in the same order as the
                        // files were processed.
                        if (!res.ContainsKey(est.Expedicion)) res.Add(est.Expedicion, new List<LineaEstadoDynamicVO>());
                        res[est.Expedicion].Add(est);
                    }
                }

                // renombrar fichero de estados
                URLPathArchivoEstadosProcesados = "processed/" + item;
                if (error) URLPathArchivoEstadosProcesados = "procesado_error/" + item;
                else URLPathArchivoEstadosProcesados = "procesado_ok/" + item; 

                // Unlike the measurement files, every downloaded status file is queued for
                // renaming, whatever the date in its name.
                renombrar.Add(URLPathArchivoEstados, URLPathArchivoEstadosProcesados);
            }

            return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(res, true, "", 1);
        }
        #endregion
        //-------------------------------------------------------------------------------------------------------------------------------------------------

    }
}
