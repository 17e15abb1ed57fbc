/*
 * Loads the GLS zone and routing data and saves it for a route. CargarZona0 finds the newest
 * matching zone file on the FTP server, downloads it and keeps its lines in lineasZona0 and its
 * MD5 in HashZona0. ProcesarZona0 reads those lines, so it must run after CargarZona0, and fills
 * Zonas0Es and Zonas0Por. CanalizacionesActualizar downloads PRE1.csv and PST1.csv and skips all
 * work when their combined hash matches the one stored on the route. Otherwise it turns both files
 * into '^'-separated lines and passes them to CanalizacionesActualizarPorFichero. That method
 * builds agencies and populations in the shared Agencias dictionary and saves them through
 * PlataformaCanBLL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;


using System.Net;
using System.Text;
using System.Linq;
using System.IO.Compression;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using DevExpress.XtraPrinting;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.Commons.DAL;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Only the directory listing and the download are attempted in order; a failure while
        /// listing is not caught here and reaches the caller, while download and read failures come
        /// back as a failed ResultVO carrying the exception message.
        /// </summary>
        internal ResultVO CargarZona0(ProgresoVO p)
        {
            p.Mensaje = "Descargando fichero de ZONA0 Hoja 'ES' de 'zona0.faa.excel.ol» => ";
            Uri uri = new Uri("ftp://ftp.zonas.example/standard_customers/ZONA_FLETE/");
            NetworkCredential credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");

            FtpWebRequest request = WebRequest.Create(uri) as FtpWebRequest;
            request.Credentials = credentials;

            request.Method = WebRequestMethods.Ftp.ListDirectory;
            FtpWebResponse response = null;
            StreamReader streamReader = null;
            List<string> archivos = new List<string>();
            try
            {
                response = request.GetResponse() as FtpWebResponse;
                streamReader = new StreamReader(response.GetResponseStream());

                string archivo = streamReader.ReadLine();
                // The listing ends at the first empty line or at the end of the stream, where
                // ReadLine returns null.
                while (!String.IsNullOrEmpty(archivo))
                {
                    // Los archivos se listan en el FTP precedidos de una cadena extraña así:
                    // 12-27-16  03:22PM                19080596 zona0.faa.excel.other.gl.xlsm
                    // Ahí skipeo los 49 primeros caracteres
                    if (archivo.Length>49)
                        archivo = archivo.Substring(49);

                    // The name test ignores case, but the name is stored with its original case
                    // because it is later appended to the download URI.
                    if (((archivo.ToLowerInvariant()).EndsWith(".csv")) && (archivo.ToLowerInvariant()).StartsWith("zona0.faa"))
                        archivos.Add(archivo);
                    archivo = streamReader.ReadLine();
                }
            }
            finally
            {
                if (response != null)
                    response.Close();
                if (streamReader != null)
                    streamReader.Close();
            }

            // The greatest name by string comparison wins: of "zona0.faa.a.csv" and
            // "zona0.faa.b.csv", the second is chosen. If nothing matched, ultimoArchivo stays
            // empty and uri2 is the directory path itself.
            string ultimoArchivo = string.Empty;
            if (archivos.Count > 0) ultimoArchivo = archivos[0];
            foreach (string s in archivos)
                if (s.CompareTo(ultimoArchivo) > 0) ultimoArchivo = s;

            string archivoZona0 = Util.GetTempFileName();
            Uri uri2 = new Uri("ftp://ftp.zonas.example/standard_customers/ZONA_FLETE/" + ultimoArchivo);
            WebClient client = new WebClient();
            client.Credentials = credentials;
            try
            {
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                client.DownloadFile(uri2, archivoZona0);
            }
            catch (Exception E)
            {
                return new ResultVO() { Message = E.Message };
            }

            // The hash is taken before the file is read and deleted, so it describes exactly the
            // bytes that fill lineasZona0.
            HashZona0 = Util.GetMD5HashFromFile(archivoZona0);

            lineasZona0 = new List<string>();
            p.Mensaje = "Procesando hoja de cálculo de ZONA0... ";
            try
            {
                // Encoding.Default is the system's default code page, so the file is read as plain
                // single-byte text rather than as UTF-8.
                foreach (string s in File.ReadAllLines(archivoZona0, Encoding.Default))
                    lineasZona0.Add(s);
            }
            catch (Exception e)
            {
                return new ResultVO(false, e.Message);
            }
            finally
            {
                try
                {
                    // A file that cannot be deleted only adds an alert to the progress object; the
                    // method still returns success.
                    File.Delete(archivoZona0);
                }
                catch (Exception e)
                {
                    p.AlertaAdd("No he podido borrar " + archivoZona0 + " (" + e.Message);
                }
            }
            return new ResultVO(true);
        }

        /// <summary>
        /// Needs lineasZona0 from CargarZona0; if it is null, the NullReferenceException is caught
        /// below and comes back as a failed result. Both dictionaries are replaced at the start, so
        /// a failure leaves them partly filled.
        /// </summary>
        internal ResultVO ProcesarZona0(ProgresoVO p)
        {
            Zonas0Es = new Dictionary<string, string>();
            Zonas0Por = new Dictionary<string, string>();
            p.Mensaje = "Procesando Zona0 ES...";
            try
            {
                foreach (string linea in lineasZona0)
                {
                    string[] reg = linea.Split(';');
                    // Every line must have exactly four ';' fields; the first line that does not
                    // stops the whole run. Example: "ES;28001;MADRID;X" gives Zonas0Es["28001"] =
                    // "MADRID", and the fourth field is never used.
                    if (reg.Length != 4)
                    {
                        return new ResultVO(false, "Error procesando " + linea + ". La línea no tiene los 4 componentes esperados (<ES|POR>;codpostal;pobl;cestajería");
                    }
                    // Keys are postal codes and the first town seen for a code wins; lines whose
                    // first field is neither "ES" nor "POR" are passed over without error.
                    if (reg[0] == "ES")
                    {
                        if (!Zonas0Es.ContainsKey(reg[1]))
                            Zonas0Es.Add(reg[1], reg[2]);
                    }
                    if (reg[0] == "POR")
                    {
                        if (!Zonas0Por.ContainsKey(reg[1]))
                            Zonas0Por.Add(reg[1], reg[2]);
                    }
                }
                p.Mensaje = Zonas0Es.Count + " poblaciones Zona0 en ES  y  " + Zonas0Por.Count + " en POR";
            }
            catch (Exception e)
            {
                return new ResultVO(false, e.Message);
            }
            return new ResultVO(true);
        }
        #region Actualización de Canalizaciones
        /// <summary>
        /// Downloads PRE1 and then PST1, each from the primary server and, on a port 80 failure,
        /// from the alternative server. Both files are hashed to detect changes, then read into one
        /// list of lines: PRE1 lines first, then PST1. Any exception not handled by the fallback
        /// ends in the outer catch and comes back as a failed result.
        /// </summary>
        public override ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            Uri uri = new Uri(Properties.Settings.Default.GLSFtpCanalizaciones + "/GOP/Etiquetas/PRE1.csv");
            NetworkCredential credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");

            Uri uri2 = new Uri(Properties.Settings.Default.GLSFtpCanalizaciones + "/GOP/Etiquetas/PST1.csv");

            Uri uri3 = new Uri(Properties.Settings.Default.GLSFtpCanalizacionesAlternativo + "/GOP/Etiquetas/PRE1.csv");
            Uri uri4 = new Uri(Properties.Settings.Default.GLSFtpCanalizacionesAlternativo + "/GOP/Etiquetas/PST1.csv");
            WebClient client = new WebClient();
            client.Credentials = credentials;
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
            WebClient client3 = new WebClient();
            client3.Credentials = credentials;
            client3.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged3);

            WebClient client2 = new WebClient();
            client2.Credentials = credentials;
            client2.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged2);
            WebClient client4 = new WebClient();
            client4.Credentials = credentials;
            client4.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged4);

            // Holds the PRE1 MD5 and then the PST1 MD5 appended to it, until both are hashed again
            // into one value.
            string hashArchivoCanalizaciones = "";
            List<string> archivo = new List<string>();
            string archivoHttps = "";
            string archivoZonaExtra = "";
            try
            {
                p.Mensaje = "Descargando fichero https 80....";
                try
                {
                    archivoHttps = Util.GetTempFileName() + ".csv";
                    client.DownloadFile(uri, archivoHttps);
                }
                catch (Exception e)
                {
                    // Only messages containing ":80 " switch to the alternative server; any other
                    // error is rethrown and handled by the outer catch.
                    if (e.Message.Contains(":80 ")) // puse esto porque el puerto 80 lleva días dándome errores de conexión
                    {
                        archivoHttps = Util.GetTempFileName() + ".csv";
                        client3.DownloadFile(uri3, archivoHttps);
                    }
                    else throw;
                }
                FileInfo fileInfo = new FileInfo(archivoHttps);
                // With the "#,#" format a zero-byte file prints an empty number, so an empty
                // download shows "Descargado  bytes.".
                p.Mensaje = string.Format("Descargado {0:#,#} bytes.", fileInfo.Length);

                // Both clients for PRE1 are disposed whether or not the alternative server was
                // used.
                client.Dispose();
                client3.Dispose();
                hashArchivoCanalizaciones = Util.GetMD5HashFromFile(archivoHttps);
                p.Mensaje ="Descargando fichero https 81...";
                try
                {
                    archivoZonaExtra = Util.GetTempFileName() + ".csv";
                    client2.DownloadFile(uri2, archivoZonaExtra);
                }
                catch (Exception e)
                {
                    if (e.Message.Contains(":80 ")) // puse esto porque el puerto 80 lleva días dándome errores de conexión
                    {
                        archivoZonaExtra = Util.GetTempFileName() + ".csv";
                        client4.DownloadFile(uri4, archivoZonaExtra);
                    }
                    else throw;
                }
                fileInfo = new FileInfo(archivoZonaExtra);
                p.Mensaje = string.Format("Descargado {0:#,#} bytes.", fileInfo.Length);
                client2.Dispose();
                client4.Dispose();

                // The PST1 hash is appended after the PRE1 hash, so the order of the two files is
                // part of the final value.
                hashArchivoCanalizaciones += Util.GetMD5HashFromFile(archivoZonaExtra);

                ResultVO<FACT.VO.RutaVO> rutaVo = new BLL.RutasBLL().BuscarPorCodigo(_RutaCodigo);
                if (!rutaVo.Ok)
                {
                    return rutaVo;
                }

                // The stored route hash is an MD5 of the two hex hashes joined, so a change in
                // either file gives a new value.
                hashArchivoCanalizaciones = Util.GetMD5HashFromString(hashArchivoCanalizaciones);
                // When nothing changed, both temporary files are removed and an Ok result reports
                // the date of the last update; no lines are parsed.
                if (rutaVo.Value.HashArchivoCanalizaciones == hashArchivoCanalizaciones)
                {
                    // Borramos los ficheros temporales
                    Util.BorrarTemporal(archivoZonaExtra, p);
                    Util.BorrarTemporal(archivoHttps, p);

                    return new ResultVO(true, "Archivos de canalizaciones sin cambios desde " + rutaVo.Value.FechaCanalizaciones.ToString("g"), 0, ResultVoTipoEn.Ok);
                }

                // The path is lowercased so the extension checks ignore case, and this lowercased
                // path is used for reading and for deletion.
                archivoHttps = archivoHttps.ToLowerInvariant();
                p.Porcentaje = 0;
                p.Contador = 0;
                p.Maximo = 0;
                p.Mensaje = "Leyendo (parseando) ... " + archivoHttps;
                DataTable _dt = null;
                if (archivoHttps.EndsWith(".xls") || archivoHttps.EndsWith(".xlst"))
                {
                    ResultVO<DataTable> rVO = NPOI_Excel.Excel2Datatable(archivoHttps, p);
                    if (!rVO.Ok)
                        return new ResultVO(false, "No he podido parsear el fichero " + archivoHttps + ": " + rVO.Message);
                    _dt = rVO.Value;
                    rVO = null;
                    System.GC.Collect();

                    if (_dt == null)
                        return new ResultVO(false, "No he podido parsear el fichero " + archivoHttps);
                    // Each Excel row becomes one line of cells joined by '^', with any '^' inside
                    // a cell turned into a space so later splits keep column positions. Example:
                    // cells "ES", "28001", "A^B" give "ES^28001^A B".
                    string sep = "^";
                    string linea2 = string.Empty;
                    p.Porcentaje = 0;
                    p.Contador = 0;
                    p.Maximo = _dt.Rows.Count;
                    int c = 0;
                    System.GC.Collect();
                    foreach (DataRow dr in _dt.Rows)
                    {
                        c++;
                        if (c % 100 == 0)
                            p.Contador = c;
                        linea2 = "";
                        for (int index = 0; index < _dt.Columns.Count; index++)
                            linea2 += sep + dr[index].ToString().Replace(sep, " ");
                        linea2 = linea2.Substring(1);
                        // Every row must begin with "ES"; one row that does not rejects the whole
                        // file.
                        if (!linea2.StartsWith("ES"))
                            return new ResultVO(false, "Fichero de datos incorrecto");
                        archivo.Add(linea2);
                        if (p.EsCancelar) break;
                    }
                    _dt.Dispose();
                }
                else
                {
                    if (archivoHttps.EndsWith(".csv"))
                    {
                        System.GC.Collect();
                        List<string> listaTemporal = Util.LimpiarMierdaFicheroCsvDeGLS2List(archivoHttps, EncodingFicheroPortugal, true);
                        System.GC.Collect();
                        // The loop starts at 1 to skip the header line. Cancellation is checked
                        // before each add, so a cancelled run keeps only the lines read so far.
                        for (int iLinea = 1; iLinea < listaTemporal.Count; iLinea++)
                        {
                            string linea = listaTemporal[iLinea];
                            if (!linea.StartsWith("ES"))
                                return new ResultVO(false, "Fichero de datos incorrecto");
                            if (p.EsCancelar) break;
                            archivo.Add(linea);
                        }
                    }
                    else
                        return new ResultVO(false, "El fichero no es ni excel ni csv. Mal");
                }
            }
            catch (Exception e)
            {
                return new ResultVO(false, e.Message);
            }
            p.Mensaje = string.Format("He leído del normal {0:#,#} registros", archivo.Count);
            if (archivoZonaExtra != "")
            {
                try
                {
                    archivoZonaExtra = archivoZonaExtra.ToLowerInvariant();
                    p.Contador = 0;
                    p.Porcentaje = 0;
                    p.Maximo = 0;
                    p.Mensaje = "Leyendo (parseando) ... " + archivoZonaExtra;
                    DataTable _dt = null;
                    if (archivoZonaExtra.EndsWith(".xls") || archivoZonaExtra.EndsWith(".xlst"))
                    {
                        ResultVO<DataTable> rVO = NPOI_Excel.Excel2Datatable(archivoZonaExtra, p);
                        if (!rVO.Ok)
                            return new ResultVO(false, "No he podido parsear el fichero " + archivoZonaExtra + ": " + rVO.Message);
                        _dt = rVO.Value;

                        if (_dt == null)
                            return new ResultVO(false, "No he podido parsear el fichero " + archivoZonaExtra);
                        string sep = "^";
                        string linea2 = string.Empty;
                        p.Porcentaje = 0;
                        p.Contador = 0;
                        p.Maximo = _dt.Rows.Count;
                        int c = 0;
                        System.GC.Collect();
                        foreach (DataRow dr in _dt.Rows)
                        {
                            c++;
                            if (c % 100 == 0)
                                p.Contador = c;
                            linea2 = "";
                            for (int index = 0; index < _dt.Columns.Count; index++)
                                linea2 += sep + dr[index].ToString().Replace(sep, " ");
                            linea2 = linea2.Substring(1);
                            // Only lines with '^' at index 8 are kept, which means the postal code
                            // after "PST^" has exactly four characters, as in "PST^1000^LISBOA".
                            if (!linea2.StartsWith("PST"))
                                return new ResultVO(false, "Fichero de datos incorrecto");
                            if (linea2[8] == '^')
                            {
                                if (p.EsCancelar) break;
                                archivo.Add(linea2);
                            }
                        }
                        _dt.Dispose();
                    }
                    else
                    {
                        if (archivoZonaExtra.EndsWith(".csv"))
                        {
                            // The first line of the cleaned file is treated as a header and
                            // skipped; every later line must begin with "PST".
                            ResultVO<string> resCsv = Util.LimpiarMierdaFicheroCsvDeGLS2Archivo(archivoZonaExtra, EncodingFicheroPortugal, true);
                            Dictionary<string, int> duplis = new Dictionary<string, int>();
                            using (StreamReader sr = new StreamReader(resCsv.Value, EncodingFicheroPortugal))
                            {
                                string linea;
                                bool primera = true;
                                while ((linea = sr.ReadLine()) != null)
                                {
                                    if (primera)
                                    {
                                        primera = false;
                                    }
                                    else
                                    {
                                        if (!linea.StartsWith("PST"))
                                            return new ResultVO(false, "Fichero de datos incorrecto");
                                        // Lines with '^' at index 8 have a four-character postal
                                        // code and are kept as they are. Lines with '-' at index 8
                                        // must also have '^' at index 12, as in
                                        // "PST^1000-001^LISBOA". Such a line is kept once per
                                        // first three columns and loses the four characters
                                        // "-001", which gives "PST^1000^LISBOA". Lines of any
                                        // other shape are skipped.
                                        if (linea[8]=='^'|| linea[8] == '-')
                                        {
                                            if (linea[8] == '-')
                                            {
                                                if (linea[12] != '^') continue;
                                                else
                                                {
                                                    string[] cols = linea.Split('^');

                                                    string verifica = cols[0] + cols[1] + cols[2];
                                                    if (duplis.ContainsKey(verifica))
                                                    {
                                                        continue;
                                                    }
                                                    duplis.Add(verifica, 0);
                                                    linea = linea.Remove(8, 4);
                                                }
                                            }
                                            if (p.EsCancelar) break;
                                            archivo.Add(linea);
                                        }
                                    }
                                }
                            }
                        }
                        else
                            return new ResultVO(false, "El fichero no es ni excel ni csv. Mal");
                    }
                    System.GC.Collect();
                }
                catch (Exception e)
                {
                    return new ResultVO(false, e.Message);
                }
                // The count includes the PRE1 lines too, because both files fill the same list.
                p.Mensaje = string.Format("He leído del normal {0:#,#} registros", archivo.Count);
            }

            // Borramos los ficheros temporales
            try
            {
                // Deletion failures only add alerts; the update goes on.
                File.Delete(archivoHttps);
            }
            catch (Exception e)
            {
                p.AlertaAdd("No he podido borrar " + archivoHttps + " (" + e.Message);
            }

            try
            {
                File.Delete(archivoZonaExtra);
            }
            catch (Exception e)
            {
                p.AlertaAdd("No he podido borrar " + archivoZonaExtra + " (" + e.Message);
            }

            // An empty result from both files is a failure, so the route is never updated with
            // nothing.
            if (archivo.Count == 0)
                return new ResultVO(false, "Canalizaciones ni en ES2 ni en Zona Extra!");

            // The list is copied to an array and cleared before the parse, so only one copy of the
            // lines stays in use.
            string[] _archivo = archivo.ToArray();
            archivo.Clear();
            System.GC.Collect();
            return CanalizacionesActualizarPorFichero(_RutaCodigo, p, _archivo, hashArchivoCanalizaciones);

        }
        /// <summary>
        /// Each line must split on '^' into at least 19 fields; a shorter line throws an
        /// IndexOutOfRangeException, which is not caught here. Fields used: 0 is the phone code
        /// that selects the country, 1 the postal code, 2 the town, 4 the kilometres, 8 the agency
        /// code, 9 the agency name and 10 the routing. Agencies and populations are collected
        /// without duplicates and saved in one call together with the hash.
        /// </summary>
        public override ResultVO CanalizacionesActualizarPorFichero(int _RutaCodigo, ProgresoVO _p, string[] _archivo, string _hashArchivo)
        {
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();

            List<FACT.VO.AgenciaRutaVO> lAgencias = new List<FACT.VO.AgenciaRutaVO>();
            Dictionary<string, FACT.VO.PoblacionRutaVO> lPoblaciones = new Dictionary<string, FACT.VO.PoblacionRutaVO>();
            List<FACT.VO.CallejeroRutaVO> lCalles = new List<FACT.VO.CallejeroRutaVO>();

            // Agencias is rebuilt on each run; Poblaciones is reset here but filled nowhere in
            // this method.
            Agencias = new Dictionary<int, FACT.VO.AgenciaRutaVO>();
            Poblaciones = new Dictionary<int, FACT.VO.PoblacionRutaVO>();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _archivo.Length;
            int c = 0;
            _p.Mensaje = "Parseando líneas...";
            int l = 0;
            foreach (string linea in _archivo)
            {
                l++;
                string[] textLine = linea.Split('^');
                if (textLine.Length < 19)
                    throw new IndexOutOfRangeException();
                string corporationPhoneCode = textLine[0];
                string postalCode = textLine[1];
                string town = textLine[2];
                string km = textLine[4].Replace(",", ".");
                string agev = textLine[8];
                string agen = textLine[9];//       Nombre de la agencia
                string e = textLine[10];//     Encaminamiento

                c++;
                if (c % 1000 == 0)
                {
                    _p.Contador = c;
                    _p.Mensaje = town;
                }

                // A line with an empty town is skipped before its agency is looked at, so that
                // agency is recorded only if another line names it.
                if (town == "")
                    continue;

                string pais_iso3 = Beltatra.FACT.BLL.PaisesBLL.BuscarIso3PorTEL(corporationPhoneCode);

                string pr_cod = postalCode;
                // The province is the first two characters of the postal code, so "28001" gives
                // "28"; lines from the "PST" file get an empty province.
                if (pr_cod.Length > 2) pr_cod = pr_cod.Substring(0, 2);
                if (corporationPhoneCode == "PST")
                    pr_cod = "";

                FACT.VO.AgenciaRutaVO a = new FACT.VO.AgenciaRutaVO();
                a.Activo = true;
                a.Codigo = agev.Trim().ToUpperInvariant();
                a.Nombre = agen.Trim().ToUpperInvariant();
                a.RutaCodigo = _RutaCodigo;
                a.Encaminamiento = e.Trim().ToUpperInvariant();
                a.PaisCodigo = pais_iso3;
                a.ProvinciaCodigo = pr_cod;
                a.CodigoPostal = postalCode.Trim().ToUpperInvariant();
                // Codes are matched by numeric value: "012" and "12" both become 12, and only the
                // first agency is kept. A code that is not a short, such as "A1", goes to
                // AgenciasConError on every line where it appears.
                short i; if (!short.TryParse(a.Codigo, out i))
                {
                    AgenciasConError.Add(a);
                }
                else
                {
                    if (!Agencias.ContainsKey(i))
                    {
                        Agencias.Add(i, a);
                        lAgencias.Add(a);
                    }
                }

                FACT.VO.PoblacionRutaVO p = new FACT.VO.PoblacionRutaVO();
                p.CodigoPostal = postalCode.Trim().ToUpperInvariant();
                p.PoblacionNombre = town.Trim().ToUpperInvariant();
                p.PaisCodigo = pais_iso3;
                p.ProvinciaCodigo = pr_cod;
                p.RutaCodigo = _RutaCodigo;
                p.AgenciaCodigo = a.Codigo;

                // The key is built before Kilometros is set from this line, so the line's
                // kilometres play no part in it. The first line for a given postal code and town
                // wins.
                string ver = p.CodigoPostal + p.PoblacionNombre + p.Kilometros.ToString();

                if (!lPoblaciones.ContainsKey(ver))
                {
                    decimal K;

                    // The decimal comma was already turned into a point, so "12,5" parses as 12.5.
                    // A sign or thousands separator fails the parse and leaves Kilometros and KM0
                    // unset; exactly 0 marks the population as KM0.
                    if (decimal.TryParse(km, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out K))
                    {
                        p.Kilometros = K;
                        if (K == 0)
                            p.KM0 = true;
                        else
                            p.KM0 = false;
                    }
                    lPoblaciones.Add(ver, p);

                    // Cancellation is only checked when a new population is added, and once more
                    // after the loop.
                    if (_p.EsCancelar)
                        return new ResultVO(false, "Proceso interrumpido");
                }
            }
            System.GC.Collect();

            if (_p.EsCancelar)
                return new ResultVO(false, "Proceso interrumpido");

            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, _p, lAgencias, lPoblaciones.Values.ToList(), lCalles, _hashArchivo, true);
        }
        #endregion

        #region Progreso de las descargas

        // The downloads of CanalizacionesActualizar (PRE1 by port 80 and its second server, PST1 by
        // port 80 and its second server) and of the zone file report their progress to the log.
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            DescargaProgreso(1, e);
        }

        private void client_DownloadProgressChanged2(object sender, DownloadProgressChangedEventArgs e)
        {
            DescargaProgreso(2, e);
        }

        private void client_DownloadProgressChanged3(object sender, DownloadProgressChangedEventArgs e)
        {
            DescargaProgreso(3, e);
        }

        private void client_DownloadProgressChanged4(object sender, DownloadProgressChangedEventArgs e)
        {
            DescargaProgreso(4, e);
        }

        /// <summary>
        /// The number tells the downloads apart in the log: 1 is PRE1 from the primary server and
        /// the zone file, 2 is PST1 from the primary server, 3 is PRE1 from the alternative server,
        /// and 4 is PST1 from the alternative server.
        /// </summary>
        private void DescargaProgreso(int _Descarga, DownloadProgressChangedEventArgs e)
        {
            // When the server gives no size, TotalBytesToReceive is -1, so the log line shows -1
            // as the total.
            Beltatra.Commons.Log.TelmedorLog.Debug(string.Format("GLS descarga {0}: {1:#,0} de {2:#,0} bytes ({3}%)", _Descarga, e.BytesReceived, e.TotalBytesToReceive, e.ProgressPercentage));
        }

        #endregion
    }
}
