/*
 * Integration with the SENDING carrier: it refreshes a route's agencies and postal-code
 * populations from files on the carrier's FTP server, reads shipment incidents from its SOAP web
 * service, and applies state lines from FTP to delivery notes. CanalizacionesActualizar picks the
 * newest "Agrupaciones" file and a "Clasificacion" file from /in/retorno/. It skips the update
 * when the combined MD5 of both matches the hash stored on the route. Otherwise it parses the
 * pipe-separated lines into listaAgencias and listaPoblaciones and hands them to PlataformaCanBLL.
 * ActualizarEstadosPorFTP maps each downloaded line to an own state, then renames the FTP files
 * listed in renombrar.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System;
using System.IO.Compression;
using System.Globalization;
using System.Text;
using System.Xml;
using Beltatra.Commons.Tools;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Plataformas.WS_SENDING;

namespace Beltatra.FACT.Plataformas.SENDING
{
    public partial class SendingWS : PlataformaBase, IPlataformaServicios
    {

        String URLPathArchivoOrigen = "/out/outbound/canalizaciones.txt";
        String URLPathArchivoEstados;
        String URLPathArchivoEstadosProcesados;
        String URLPathArchivoOk = "/in/retorno/ok.txt";
        String URLPathArchivoError = "/in/retorno/error.txt";
        String URLPathPODs = "/in/retorno/DestinatarioVisiblePDF/";
        /// <summary>
        /// Used by ActualizarEstadosPorFTP for FtpRename; CanalizacionesActualizar declares locals
        /// with the same names, which take precedence inside that method.
        /// </summary>
        String FTPUser;
        String FTPPass;

        /// <summary>
        /// ProcesarAgencias and ProcesarPoblaciones only append to these lists, so a second call on
        /// the same instance adds to the entries left by the first; listaCalles is passed to the
        /// persistence call without being filled here.
        /// </summary>
        private List<AgenciaRutaVO> listaAgencias = new List<AgenciaRutaVO>();
        private List<PoblacionRutaVO> listaPoblaciones = new List<PoblacionRutaVO>();
        private List<CallejeroRutaVO> listaCalles = new List<CallejeroRutaVO>();
        private RutasBLL rBLL = new RutasBLL();

        internal AlbaranesBLL aBLL;
        private RutaEstadosBLL reBLL;
        private WebServiceRutaCliDepesBLL wsRCD;
        private ResultVO<CredencialesWS> Cred;
        private RecogidasBLL recBLL;
        /// <summary>
        /// Each key is an FTP path that ActualizarEstadosPorFTP renames to its value once every
        /// delivery note has been updated.
        /// </summary>
        private Dictionary<string, string> renombrar = new Dictionary<string, string>(); // clave => valor. Renombra archivo.


        public SendingWS()
        {
            aBLL = new AlbaranesBLL();
            reBLL = new RutaEstadosBLL();
            wsRCD = new WebServiceRutaCliDepesBLL();
            recBLL = new RecogidasBLL();
        }

        /// <summary>
        /// Returns the route lookup's own failure, or a failure when the route is missing or
        /// belongs to another platform; returns success without saving when no files are found or
        /// the hash is unchanged.
        /// </summary>
        public override ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            ResultVO<RutaVO> ruR = rBLL.BuscarPorRutaCodigo(_RutaCodigo, null);
            if (!ruR.Ok)
            {
                return ruR;
            }
            // An Id of 0 is how the lookup reports that no route matched the code.
            if (ruR.Value.Id == 0)
            {
                return new ResultVO(false, "La ruta no se ha encontrado.", 0);
            }
            if (ruR.Value.PlataformaCodigo != PlataformaEn.SENDING)
            {
                return new ResultVO(false, "La ruta no es de ésta plataforma.", 0);
            }

            String RutaURLBase = "ftp://ftp.sending.example";
            String FTPUser = "<FTP_USER>";
            String FTPPass = "<FTP_PASSWORD>";
            String RutaHash = "";
            FluentFTP.FtpClient cli2 = new FluentFTP.FtpClient(RutaURLBase, FTPUser, FTPPass);
            var origFilePath = Util.GetTempFileName();
            var origFilePathPob = Util.GetTempFileName();

            string pre_archivoAgenciasActual = "";
            string archivoAgenciasActual = "";
            // Fourteen characters, the exact length of the timestamp taken from the file name
            // further down.
            string format = "ddMMyyyyHHmmss";
            // Earliest practical value, so the first file with a parsable timestamp always
            // replaces it.
            DateTime maxDateAgencias = new DateTime(1, 1, 1, 1, 1, 1);
            DateTime fechaDirectorio;

            ResultVO<List<string>> dirRes = FtpDir(RutaURLBase + "/in/retorno/", FTPUser, FTPPass, false);
            if (!dirRes.Ok)
            {
                return dirRes;
            }
            foreach (string f in dirRes.Value)
            {
                if (f.ToUpperInvariant().EndsWith("XLS"))
                {
                    // No date is compared here, so when several "Clasificacion" files exist the
                    // last one in the listing wins.
                    if (f.StartsWith("Clasificacion", StringComparison.Ordinal))
                    {
                        pre_archivoAgenciasActual = f;
                    }
                    string substring = f.Substring(0, Math.Min(13, f.Length));
                    // "Agrupaciones" is 12 characters, so the character at index 12 is skipped and
                    // the 14 characters from index 13 must parse with format; a name of 27
                    // characters is the shortest that holds them. Because Compare must be greater
                    // than zero, a file with the same timestamp as the current newest does not
                    // replace it.
                    if (f.StartsWith("Agrupaciones", StringComparison.Ordinal) && f.Length >= 27 && DateTime.TryParseExact(f.Substring(13, 14), format, null, DateTimeStyles.None, out fechaDirectorio) && DateTime.Compare(fechaDirectorio, maxDateAgencias) > 0)
                    {
                        maxDateAgencias = fechaDirectorio;
                        archivoAgenciasActual = f;
                    }
                }
            }

            // Both files are required; returning success keeps callers from treating a server with
            // no files yet as an error.
            if ((archivoAgenciasActual == "") || (pre_archivoAgenciasActual == ""))
            {

                return new ResultVO(true, "Actualización omitida por no haber canalizaciones en " + RutaURLBase, 0);
            }
            // The listing yields bare names, so the full URL is rebuilt; agencies come from the
            // Agrupaciones file and populations from the Clasificacion file.
            archivoAgenciasActual = RutaURLBase + "/in/retorno/" + archivoAgenciasActual;
            pre_archivoAgenciasActual = RutaURLBase + "/in/retorno/" + pre_archivoAgenciasActual;
            String url_ficheroAgencias = archivoAgenciasActual;
            String url_ficheroPoblaciones = pre_archivoAgenciasActual;
            p.Mensaje = "Descargando archivo ";
            // The binary download is only used for hashing; each file is downloaded again as text
            // below, so every file is fetched twice.
            ResultVO<byte[]> pre_resAgenciasBin = FtpDownloadBinFile(url_ficheroAgencias, FTPUser, FTPPass);
            if (!pre_resAgenciasBin.Ok)
            {
                return pre_resAgenciasBin;
            }
            // The hash is the MD5 of the agencies file's MD5 followed by the populations file's
            // MD5; swapping the order would produce a different value and force a reload.
            RutaHash = RutaHash + Util.GetMD5HashFromByteArray(pre_resAgenciasBin.Value);
            p.Mensaje = "Descargando archivo ";
            ResultVO<byte[]> resPoblacionesBin = FtpDownloadBinFile(url_ficheroPoblaciones, FTPUser, FTPPass);
            if (!resPoblacionesBin.Ok)
            {
                return resPoblacionesBin;
            }
            RutaHash = RutaHash + Util.GetMD5HashFromByteArray(resPoblacionesBin.Value);
            RutaHash = Util.GetMD5HashFromString(RutaHash);
            // The stored hash is the one passed to ActualizarCanalizacionesFACT on the last
            // successful run, so unchanged files stop here before any parsing.
            if (ruR.Value.HashArchivoCanalizaciones == RutaHash)
            {
                return new ResultVO(true, "No se han grabado los datos porque el archivo no ha cambiado del día " + ruR.Value.FechaCanalizaciones.ToString("dd/MM/yyyy"));
            }
            p.Mensaje = "Decodificando ficheros ...";

            // Lines are decoded with the system default code page, which must match how the server
            // writes accented names such as "España".
            ResultVO<List<string>> pre_resAgencias = FtpDownloadTxtFile(url_ficheroAgencias, FTPUser, FTPPass, Encoding.Default);
            if (!pre_resAgencias.Ok)
            {
                return pre_resAgencias;
            }
            String[] pre_datosAgencias = pre_resAgencias.Value.ToArray();

            p.Mensaje = "Actualizando Poblaciones APO ...";
            ResultVO<List<string>> resPoblaciones = FtpDownloadTxtFile(url_ficheroPoblaciones, FTPUser, FTPPass, Encoding.Default);
            if (!resPoblaciones.Ok)
            {
                return resPoblaciones;
            }
            String[] datosPoblaciones = resPoblaciones.Value.ToArray();

            // PROCESAMIENTO DE LOS DATOS
            if (pre_datosAgencias == null || pre_datosAgencias.Length == 0)
            {
                return new ResultVO(false, "No hay agencias en los ficheros excel", 0);
            }

            if (datosPoblaciones == null || datosPoblaciones.Length == 0)
            {
                return new ResultVO(false, "No hay poblaciones en el fichero excel", 0);
            }

            // Agencies are parsed before populations; a cancellation or error in either returns
            // before anything is persisted.
            var res = ProcesarAgencias(pre_datosAgencias, _RutaCodigo, p);
            if (!res.Ok)
            {
                return res;
            }

            res = ProcesarPoblaciones(datosPoblaciones, _RutaCodigo, p);
            if (!res.Ok)
            {
                return res;
            }


            // The new hash is saved along with the lists so the next run can detect unchanged
            // files.
            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, listaAgencias, listaPoblaciones, listaCalles, RutaHash, true);
        }

        /// <summary>
        /// The first two lines (i = 0 and 1) are treated as headers and skipped. Each remaining
        /// line is split on '|' and needs at least two fields, or indexing throws, and the
        /// exception is not caught here. PaisCodigo is set only when field 1 equals "España" or
        /// "Portugal" exactly; otherwise it keeps its default. Cancellation is checked after the
        /// line is added, so the line being processed when the user cancels is already in the list.
        /// </summary>
        private ResultVO ProcesarAgencias(String[] datosAgencias, int _RutaCodigo, ProgresoVO p)
        {
            p.Mensaje = "Procesando Agencias ...";
            int i = 0;
            foreach (String linea in datosAgencias)
            {
                if (i > 1)
                {
                    AgenciaRutaVO agencia = new AgenciaRutaVO();
                    string[] partes = linea.Split('|');
                    agencia.Codigo = partes[0];
                    agencia.Nombre = partes[1];
                    agencia.RazonSocial = "";
                    agencia.Direccion = "";
                    agencia.Poblacion = "";
                    agencia.CodigoPostal = "";
                    agencia.CIF = "";
                    agencia.Telefono = "";
                    agencia.Fax = "";
                    agencia.Email = "";
                    agencia.Encaminamiento = "";
                    if (partes[1].Equals("España")) agencia.PaisCodigo = "ES";
                    if (partes[1].Equals("Portugal")) agencia.PaisCodigo = "PT";
                    agencia.PlataformaCodigo = PlataformaEn.SENDING;
                    agencia.Activo = true;
                    agencia.Manual = false;
                    agencia.RutaCodigo = _RutaCodigo;


                    listaAgencias.Add(agencia);

                    if (p.EsCancelar)
                        return new ResultVO(false, "Se ha cancelado la actualización por el usuario", 0);

                }
                i = i + 1;

            }

            return new ResultVO(true, "", 0);
        }
        /// <summary>
        /// Only the first line is skipped as a header, unlike ProcesarAgencias. Each data line
        /// needs six '|'-separated fields, laid out as in the comment below.
        /// </summary>
        private ResultVO ProcesarPoblaciones(String[] datosAgencias, int _RutaCodigo, ProgresoVO p)
        {
            p.Mensaje = "Procesando Poblaciones ...";
            int i = 0;
            foreach (String linea in datosAgencias)
            {
                if (i > 0)
                {
                    PoblacionRutaVO poblacion = new PoblacionRutaVO();
                    string[] partes = linea.Split('|');
                    //---------- 0          1            2        3          4         5
                    //--- CP         CodAgencia   Agencia      Zona    Poblacion Pais;

                    poblacion.CodigoPostal = partes[0];
                    // For Spain the province is the first two characters of the trimmed postal
                    // code, e.g. " 28001" gives "28"; a code shorter than two characters makes
                    // Substring throw. Portuguese rows get no province.
                    if (partes[5].Equals("España"))
                    {
                        poblacion.ProvinciaCodigo = poblacion.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                        poblacion.PaisCodigo = "ES";
                    }

                    if (partes[5].Equals("Portugal")) poblacion.PaisCodigo = "PT";
                    poblacion.AgenciaCodigo = partes[1];
                    poblacion.KM0 = false;
                    poblacion.ZonaReparto = partes[3];
                    poblacion.PoblacionNombre = partes[4];
                    poblacion.Activo = true;
                    poblacion.Manual = false;
                    poblacion.RutaCodigo = _RutaCodigo;
                    listaPoblaciones.Add(poblacion);

                    if (p.EsCancelar)
                        return new ResultVO(false, "Se ha cancelado la actualización por el usuario", 0);

                }
                i = i + 1;

            }

            return new ResultVO(true, "", 0);
        }

        /// <summary>
        /// Same parsing as the FTP path but from lines supplied by the caller; populations, streets
        /// and hash are passed as null, and no header detection is done beyond skipping the first
        /// two lines.
        /// </summary>
        public override ResultVO AgenciasActualizarPorFichero(int _RutaCodigo, ProgresoVO p, String[] _archivo)
        {
            var res = ProcesarAgencias(_archivo, _RutaCodigo, p);
            if (!res.Ok)
            {
                return res;
            }

            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, listaAgencias, null, null, null, true);
        }
        /// <summary>
        /// Counterpart for populations; agencies, streets and hash are passed as null, and only the
        /// first line is skipped.
        /// </summary>
        public override ResultVO PoblacionesActualizarPorFichero(int _RutaCodigo, ProgresoVO p, String[] _archivo)
        {
            var res = ProcesarPoblaciones(_archivo, _RutaCodigo, p);
            if (!res.Ok)
            {
                return res;
            }

            return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, null, listaPoblaciones, null, null, true);
        }
        /// <summary>
        /// Always fails; state updates for this platform go through RecuperarListaEstados or
        /// ActualizarEstadosPorFTP.
        /// </summary>
        public override ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            return new ResultVO(false, "Ésta plataforma no usa la rutina de actualización de estados de STUART.");

        }
        /// <summary>
        /// Validates the expedition number and the route, then calls incidencias_expedicion with
        /// the route's web-service user and the expedition. Each /WS_clientes/crel node becomes one
        /// EstadoVO. Any exception, including a missing child element or an unparsable date, is
        /// caught and returned as a failure carrying its message. An empty response or one with no
        /// nodes also returns a failure.
        /// </summary>
        public ResultVO<List<EstadoVO>> RecuperarListaEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            List<EstadoVO> estadosActualizados = new List<EstadoVO>();

            ResultVO<RutaVO> ruR = rBLL.BuscarPorCodigo(_Alb.RutaCodigo);

            if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                return new ResultVO<List<EstadoVO>>(false, "Álbaranes sin Nº de Expedición para SENDING", 0);
            }

            ResultVO<RutaVO> resRuta = rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo, null);
            if (!resRuta.Ok)
            {
                return new ResultVO<List<EstadoVO>>(resRuta);
            }
            if (resRuta.Value.Id == 0)
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta no se ha encontrado.", 0);
            }
            if (resRuta.Value.PlataformaCodigo != PlataformaEn.SENDING)
            {
                return new ResultVO<List<EstadoVO>>(false, "La ruta no es de ésta plataforma.", 0);
            }

            WS_clientes servWS = new WS_clientes();
            servWS.Url = $"http://api.sending.example/GEC.ubibridge/WS_clientes.asmx";

            EstadoPropiosBLL EpBLL = new EstadoPropiosBLL();
            try
            {
                if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
                {
                    return new ResultVO<List<EstadoVO>>(false, "Sin expedición", 0);
                }

                // Uses the route loaded through BuscarPorCodigo, not the one validated above, to
                // obtain the web-service user.
                string xml = servWS.incidencias_expedicion(ruR.Value.WSPlataformaUsuario, _Alb.ExpedicionNumero);

                if (!string.IsNullOrEmpty(xml))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.LoadXml(xml);
                    // PROCESAMIENTO DE LOS DATOS

                    var xmlNodeList = xmlDoc.SelectNodes("/WS_clientes/crel");

                    foreach (XmlNode xmlNode in xmlNodeList)
                    {

                        var n = Exts.ToXElement(xmlNode);


                        if (!string.IsNullOrEmpty(xmlNode.OuterXml))
                        {
                            String c_incidencia = n.Element("c_incidencia").Value;
                            // Date and time are sent as separate elements and joined with a space
                            // so that DateTime.Parse with the invariant culture reads them as one
                            // value.
                            String fecha_entrada = (n.Element("fh_entrada").Value + " " + n.Element("hora_entrada").Value);
                            String observ_incidencia = n.Element("observ_incidencia").Value;
                            String des_incidencia = n.Element("des_incidencia").Value;
                            String des_movimiento = n.Element("des_movimiento").Value;

                            EstadoVO estadoAdd = new EstadoVO();
                            estadoAdd.Albaran = _Alb.Albaran;

                            estadoAdd.EstadoCentral = c_incidencia;
                            estadoAdd.Estado = EstadoPropioEn.OTROS;
                            // Builds the detail text from whatever EstadoDetalle already holds,
                            // where null concatenates as empty; with observation "A" and
                            // description "B" the result is ": A. Incidencia: B".
                            if (!string.IsNullOrEmpty(observ_incidencia)) estadoAdd.EstadoDetalle += ": " + observ_incidencia;
                            if (!string.IsNullOrEmpty(des_incidencia))
                            {
                                if (!string.IsNullOrEmpty(estadoAdd.EstadoDetalle))
                                {
                                    estadoAdd.EstadoDetalle += ". ";
                                }
                                estadoAdd.EstadoDetalle += "Incidencia: " + des_incidencia;
                            }
                            estadoAdd.EstadoFecha = DateTime.Parse(fecha_entrada, CultureInfo.InvariantCulture);

                            // Looks up the route's mapping of this carrier incident code to an own
                            // state, scoped to in-route incident states.
                            ResultVO<RutaEstadoVO> reVO = reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.RUTA, EstadoTipoEn.EN_INCIDENCIA, c_incidencia, _Alb.RutaCodigo, null);

                            // A lookup failure only skips this node, so the remaining incidents
                            // are still collected.
                            if (!reVO.Ok)
                            {
                                _p.ErrorAdd(reVO.Message);
                                continue;
                            }
                            // An unknown code is saved as a new mapping defaulting to OTROS, so it
                            // exists for later runs; this incident stays OTROS without a name
                            // prefix.
                            if (reVO.Value.Id == 0)
                            {
                                reVO.Value.EstadoCodigo = c_incidencia;
                                reVO.Value.EstadoNombre = des_movimiento;
                                reVO.Value.EstadoPropioCodigo = (long)EstadoPropioEn.OTROS;
                                reVO.Value.EstadoTransito = EstadoTransitoEn.RUTA;
                                reVO.Value.EstadoTipo = EstadoTipoEn.EN_INCIDENCIA;
                                reBLL.Grabar(reVO.Value, null);
                            }
                            else
                            {
                                // A known code puts its mapped name in front of the detail and
                                // takes its own state from the mapping.
                                estadoAdd.EstadoDetalle = reVO.Value.EstadoNombre + " " + estadoAdd.EstadoDetalle;
                                estadoAdd.Estado = (EstadoPropioEn)reVO.Value.EstadoPropioCodigo;
                            }

                            estadosActualizados.Add(estadoAdd);
                        }
                    }
                }
                if (estadosActualizados.Count == 0)
                {
                    return new ResultVO<List<EstadoVO>>(false, "No hay datos en el fichero", 0);
                }
            }
            catch (Exception e)
            {
                return new ResultVO<List<EstadoVO>>(false, e.Message, 0);
            }

            _p.InfoAdd($"Se han actualizado los estados del albarán {_Alb.Albaran}.");

            return new ResultVO<List<EstadoVO>>(estadosActualizados, true, "", 1);
        }

        /// <summary>
        /// DescargaEstadosFTP returns the lines grouped by expedition number. For each group the
        /// delivery note is looked up on the route; errors or a missing note are logged and
        /// skipped. Each line is translated through EstadoEquivalente, and the collected states are
        /// written with AgregarEstadosAlAlbaran. A failure there aborts the whole run, so later
        /// notes are not updated and no file is renamed.
        /// </summary>
        public override ResultVO ActualizarEstadosPorFTP(int _RutaCodigo, ProgresoVO _p)
        {
            ResultVO<Dictionary<string, List<LineaEstadoSendingVO>>> resLineas = DescargaEstadosFTP(_RutaCodigo, _p);
            if (!resLineas.Ok)
            {
                return resLineas;
            }
            Dictionary<string, List<LineaEstadoSendingVO>> lineas = resLineas.Value;

            // --> Recorremos los estados por albaranes
            _p.Contador = 0;
            // Progress is counted per expedition, not per line.
            _p.Maximo = lineas.Count;
            foreach (KeyValuePair<string, List<LineaEstadoSendingVO>> linPorAlb in lineas)
            {
                _p.Contador++;
                string ciegaStep1 = "Actualizando los estados leídos del archivo: exp -> " + linPorAlb.Key;
                ResultVO<AlbaranVO> alR = aBLL.BuscarPorExpedicionYRutaCodigo(linPorAlb.Key, _RutaCodigo, false);
                if (!alR.Ok)
                {
                    _p.ErrorAdd("Error al obtener el albarán con expedición " + linPorAlb.Key + ". (ver más detalle)");
                    _p.ErrorAdd(alR.Message);
                    continue;
                }
                if (alR.Value.Id == 0)
                {
                    // A missing note is reported both as an alert and with the lookup message as
                    // an error.
                    _p.AlertaAdd(string.Format("No existe el albarán con la expedición {0} en la ruta {1}.", linPorAlb.Key, _RutaCodigo));
                    _p.ErrorAdd(alR.Message);
                    continue;
                }
                var estadosResultVO = new List<EstadoVO>();
                foreach (LineaEstadoSendingVO lin in linPorAlb.Value)
                {
                    string ciegaStep2 = ciegaStep1 + " | Fecha: " + lin.FechaEvento.ToString("dd/MM/yyyy") + " | -@-" + lin.EstadoDescripcionExt + "-@-";
                    _p.Mensaje = ciegaStep2;
                    ResultVO<EstadoVO> estadoExtVO = EstadoEquivalente(EstadoTransitoEn.RUTA, lin, alR.Value.RutaCodigo);
                    // A line with no equivalent state is logged and dropped, while the others for
                    // the same note are still applied.
                    if (!estadoExtVO.Ok)
                    {
                        _p.ErrorAdd(estadoExtVO.Message);
                        continue;
                    }
                    estadoExtVO.Value.Albaran = alR.Value.Albaran;
                    estadosResultVO.Add(estadoExtVO.Value);

                }
                var rst = AgregarEstadosAlAlbaran(estadosResultVO, alR.Value);
                if (!rst.Ok)
                {
                    return rst;
                }
            }

            // Renames run only after all notes have been processed, so a run cut short leaves the
            // files in place; the first failed rename stops the remaining ones.
            _p.Contador = 0;
            _p.Maximo = renombrar.Keys.Count;
            foreach (string keyRen in renombrar.Keys)
            {
                _p.Contador++;
                _p.Mensaje = "Renombrar archivo " + keyRen + " por " + renombrar[keyRen];
                string valorRen = renombrar[keyRen];
                ResultVO resFTP = FtpRename(keyRen, valorRen, FTPUser, FTPPass);
                if (!resFTP.Ok)
                {
                    return resFTP;
                }
            }

            return new ResultVO(true, "Se han actualizado los estados de forma correcta.", 0);
        }

        /// <summary>
        /// Creates the processed and original archive folders, ignoring errors such as a folder
        /// that already exists, so a later state run does not fail for lack of them.
        /// </summary>
        public void ValidarPath(string FTPUser, string FTPPass, string _UrlBase)
        {

            // Asegurar la existencia de los directorios de los estados y no die el proceso por  no existir.
            FtpDir("/archive/", FTPUser, FTPPass, false);
            try
            {
                FtpCrearDirectorio(_UrlBase + "/archive/processed", FTPUser, FTPPass);
            }
            catch (Exception)
            {
            }

            try
            {
                FtpCrearDirectorio(_UrlBase + "/archive/original", FTPUser, FTPPass);
            }
            catch (Exception)
            {
            }

        }

    }
}
