/*
 * Refreshes a route's routing data (one agency, its towns with postal codes and, in the first
 * variant, its streets) from remote files, and hands the parsed lists plus a content hash to
 * PlataformaCanBLL.ActualizarCanalizacionesFACT. The import is skipped when the hash of the
 * downloaded files equals the hash already stored on the route. CanalizacionesActualizar2 fetches
 * two fixed files over HTTP and parses fixed-width lines inline, while the
 * CanalizacionesActualizar override lists an FTP directory, picks files by name pattern and hands
 * parsing to CexAgenciaPoblacion. AlbaranTransmitirComoPuente sends delivery notes through CexWS,
 * and EtiquetaPuenteSK renders a SkiaSharp label; both choose their online or offline path from
 * the route's TransmitirPuentesAlGrabar flag. Progress messages and cancellation go through the
 * shared ProgresoVO.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Globalization;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

using System.Net;
using FluentFTP;
using SkiaSharp;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{
    public partial class Cex : PlataformaBase, IPlataformaServicios
    {
        #region DESCARGA CANALIZACIONES

        /// <summary>
        /// Looks up the route by code first; a failed lookup is returned as it is, so nothing is
        /// downloaded for an unknown route.
        /// </summary>
        public ResultVO CanalizacionesActualizar2(int _RutaCodigo, ProgresoVO p)
        {
            ResultVO<RutaVO> r = new RutasBLL().BuscarPorRutaCodigo(_RutaCodigo, null);
            if (!r.Ok) { return r; }
            RutaVO ruta = r.Value;

            p.Mensaje = "Descargando fichero agencias..";

            Util.GetTempFileName();
            // Each temporary file is read and hashed, then deleted with Util.BorrarTemporal
            // straight away, so only the in-memory line arrays live past the try block.
            var tmpAgencias = Util.GetTempFileName();
            var tmpPoblaciones = Util.GetTempFileName();

            string[] LAgencias;
            string[] LPoblaciones;

            Uri AgenciasURL = new Uri("https://www.c-area.com/cex/ESP2-AGE.txt");
            Uri PoblacionesURL = new Uri("https://www.c-area.com/cex/ESP5-CP.txt");
            // Collects the per-file MD5 strings in a fixed order, agencies file then towns file;
            // the joined string is hashed again further down, so the final value changes if either
            // file's content changes.
            string HashDescargado = "";

            WebClient wCli = new WebClient();
            wCli.Credentials = new NetworkCredential("canal", "andaluz");

            try
            {
                wCli.DownloadProgressChanged += delegate (object sender, System.Net.DownloadProgressChangedEventArgs e)
                {
                };

                p.Mensaje = "Descargando fichero agencias..";
                wCli.DownloadFile(AgenciasURL, tmpAgencias);
                // Lines are decoded with Encoding.Default, so how accented characters come out
                // depends on the runtime's default encoding.
                LAgencias = File.ReadAllLines(tmpAgencias, Encoding.Default);
                HashDescargado += Util.GetMD5HashFromFile(tmpAgencias);
                Util.BorrarTemporal(tmpAgencias, p);

                p.Mensaje = "Descargando fichero rutas y poblaciones..";
                wCli.DownloadFile(PoblacionesURL, tmpPoblaciones);
                LPoblaciones = File.ReadAllLines(tmpPoblaciones, Encoding.Default);
                HashDescargado += Util.GetMD5HashFromFile(tmpPoblaciones);
                Util.BorrarTemporal(tmpPoblaciones, p);
            }
            catch (Exception ex)
            {
                // Any download, read or delete failure stops the whole refresh here; nothing has
                // been imported yet and only the exception message is returned.
                return new ResultVO() { Message = ex.Message };
            }

            HashDescargado = Util.GetMD5HashFromString(HashDescargado);

            // An equal hash means neither remote file changed since the last import, so it returns
            // Ok with the stored import date and zero records and writes nothing.
            if (r.Value.HashArchivoCanalizaciones == HashDescargado)
            {
                bool Ok = true;
                string Mensaje = "Canalizaciones al día de: " + r.Value.FechaCanalizaciones.ToString("dd/MM/yyyy HH:mm:ss");
                int NumReg = 0;
                ResultVoTipoEn Tipo = ResultVoTipoEn.NoDefinido;
                return new ResultVO(Ok, Mensaje, NumReg, Tipo);
            }
            else
            {
                p.Mensaje = "Importando agencias ....";

                // The agency list holds a single agency built from the route itself (its agency
                // code and name, empty text fields), so every town and street below is tied to
                // ruta.AgenciaCodigo.
                List<AgenciaRutaVO> LAgenF = new List<AgenciaRutaVO>();
                AgenciaRutaVO agpen = new AgenciaRutaVO();
                agpen.Codigo = ruta.AgenciaCodigo;
                agpen.Nombre = ruta.Nombre;
                agpen.RazonSocial = "";
                agpen.Direccion = "";
                agpen.Poblacion = "";
                agpen.CodigoPostal = "";
                agpen.CIF = "";
                agpen.Telefono = "";
                agpen.Fax = "";
                agpen.Email = "";
                agpen.PaisCodigo = "";
                agpen.Encaminamiento = "";
                agpen.PlataformaCodigo = PlataformaEn.NoDefinido;
                agpen.Activo = true;
                agpen.Manual = false;
                agpen.RutaCodigo = _RutaCodigo;
                LAgenF.Add(agpen);

                UbConvert c = new UbConvert();
                p.Mensaje = "Importando poblaciones ....";
                List<PoblacionRutaVO> LPoblF = new List<PoblacionRutaVO>();
                // Town records are built from the first downloaded file; every line except one
                // that is exactly "R00" is read as fixed width: name at characters 2–51, postal
                // code at 52–56. A line shorter than 57 characters makes Substring throw, and that
                // is not caught in this method.
                foreach (string LPoblacion in LAgencias)
                {
                    if (LPoblacion != "R00")
                    {
                        PoblacionRutaVO Lpoblacionf = new PoblacionRutaVO();
                        Lpoblacionf.PoblacionNombre = LPoblacion.Substring(2, 50).Trim().ToUpperInvariant();
                        Lpoblacionf.CodigoPostal = LPoblacion.Substring(52, 5).Trim().ToUpperInvariant();
                        Lpoblacionf.AgenciaCodigo = ruta.AgenciaCodigo;
                        Lpoblacionf.Kilometros = 0;
                        Lpoblacionf.KM0 = true;
                        // The trimmed postal code length picks the country: 5 characters gives
                        // "ES" and a province from the first two digits ("28001" gives "28"); 4
                        // characters gives "PT" with no province; any other length leaves both
                        // unset.
                        if (Lpoblacionf.CodigoPostal.Trim().Length == 5)
                        {
                            Lpoblacionf.ProvinciaCodigo = Lpoblacionf.CodigoPostal.Trim().Substring(0, 2).Trim().ToUpperInvariant();
                            Lpoblacionf.PaisCodigo = "ES";
                        }
                        if (Lpoblacionf.CodigoPostal.Trim().Length == 4)
                        {
                            Lpoblacionf.PaisCodigo = "PT";
                        }
                        Lpoblacionf.Activo = true;
                        Lpoblacionf.Manual = false;
                        Lpoblacionf.RutaCodigo = _RutaCodigo;
                        LPoblF.Add(Lpoblacionf);

                    }
                }

                // Cancellation is checked only between phases, so a request made during a loop
                // takes effect once that loop ends.
                if (p.EsCancelar) { return new ResultVO(false, "PROCESO CANCELADO", 0, ResultVoTipoEn.NoDefinido); }

                p.Mensaje = "Importando calles ....";
                List<CallejeroRutaVO> LCalF = new List<CallejeroRutaVO>();

                foreach (string calle in LPoblaciones)
                {
                    // Lines shorter than 93 characters are skipped because the last field, the
                    // upper even number, ends at character 92 (88 + 5). Fields: address 0–49,
                    // street type 53–55, postal code 56–60, odd range 67–71 and 74–78, even range
                    // 81–85 and 88–92.
                    if (calle.Length >= 93)
                    {
                        CallejeroRutaVO cal = new CallejeroRutaVO();
                        cal.Domicilio = calle.Substring(0, 50).Trim().ToUpperInvariant();
                        cal.Via = calle.Substring(53, 3).Trim().ToUpperInvariant();
                        cal.CodigoPostal = calle.Substring(56, 5).Trim().ToUpperInvariant();
                        cal.AgenciaCodigo = ruta.AgenciaCodigo;
                        cal.ImparesInferior = c.AEntero(calle.Substring(67, 5), "");
                        cal.ImparesSuperior = c.AEntero(calle.Substring(74, 5), "");
                        cal.ParesInferior = c.AEntero(calle.Substring(81, 5), "");
                        cal.ParesSuperior = c.AEntero(calle.Substring(88, 5), "");
                        cal.PlataformaCodigo = PlataformaEn.NoDefinido;
                        cal.Activo = true;
                        cal.Manual = false;
                        cal.RutaCodigo = _RutaCodigo;
                        LCalF.Add(cal);
                    }
                }


                if (p.EsCancelar) { return new ResultVO(false, "PROCESO CANCELADO", 0, ResultVoTipoEn.NoDefinido); }

                if (p.EsCancelar) { return new ResultVO(false, "PROCESO CANCELADO", 0, ResultVoTipoEn.NoDefinido); }
                // Passes the new hash along with the three lists so it is stored with the imported
                // data, which is what makes the next run's unchanged check work.
                return PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, LAgenF, LPoblF, LCalF, HashDescargado, true);

            }

        }

        #endregion /DESCARGA CANALIZACIONES

        /// <summary>
        /// Checks the route before any network access: a failed lookup, an Id of 0 (treated as
        /// unknown even when the lookup is Ok) or a platform other than CEX ends the call.
        /// </summary>
        public override ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p)
        {
            #region VALIDACIONES

            ResultVO<RutaVO> r = rBLL.BuscarPorRutaCodigo(_RutaCodigo, null);
            if (!r.Ok) { return r; }
            if (r.Value.Id == 0) { return new ResultVO(false, "CE23: Ruta desconocida..", 0, ResultVoTipoEn.NoDefinido); }
            if (r.Value.PlataformaCodigo != PlataformaEn.CEX) { return new ResultVO(false, "0122: Al intentar descargar las canalizaciones se ha detectado que el código de plataforma de la ruta seleccionada no es correcto, compruebe la configuración de la aplicación o seleccione una ruta de CEX..", 0, ResultVoTipoEn.NoDefinido); }

            #endregion /VALIDACIONES

            #region VARIABLES

            string ftp = "c-area.com";
            string usr = "canal";
            string pwd = "andaluz";

            string HASH = "";

            FtpClient fc = new FtpClient(ftp, usr, pwd);
            string[] L1 = new string[] { };
            string[] L6 = new string[] { };
            string AEnLocal = string.Empty;
            string APoLocal = string.Empty;
            #endregion /VARIABLES

            #region LOCALIZO FICHEROS

            // Lists the remote files; a listing failure is returned as it is.
            ResultVO<List<string>> ListaRes = FtpDir(ftp, usr, pwd, false); if (!ListaRes.Ok) { return ListaRes; }
            
            foreach (string FileRemoto in ListaRes.Value)
            {
                // Only names ending in CEX.TXT, -SC.TXT or -ENV.XLSX are considered. A CEX.TXT
                // name longer than 11 characters that starts with the case-sensitive prefix "R00"
                // always wins over ALL-ENV.XLSX, whatever the listing order, because the
                // spreadsheet is taken only while nothing is set yet. The towns file must end in
                // -SC.TXT, be longer than 12 characters and start with "ESP5-CP"; the last match
                // wins.
                if (FileRemoto.ToUpperInvariant().EndsWith("CEX.TXT") || FileRemoto.ToUpperInvariant().EndsWith("-SC.TXT") || FileRemoto.ToUpperInvariant().EndsWith("-ENV.XLSX"))
                {
                    if (FileRemoto.ToUpperInvariant().EndsWith("CEX.TXT") && (FileRemoto.Length > 11 && FileRemoto.Substring(0, 3).Equals("R00"))) { AEnLocal = FileRemoto; } // AGENCIAS ENVÍO ALBARANES
                    if (string.IsNullOrEmpty(AEnLocal) && FileRemoto.ToUpperInvariant() == "ALL-ENV.XLSX") { AEnLocal = FileRemoto; } // AGENCIAS ENVÍO ALBARANES
                    if (FileRemoto.ToUpperInvariant().EndsWith("-SC.TXT") && (FileRemoto.Length > 12 && FileRemoto.Substring(0, 7).Equals("ESP5-CP"))) { APoLocal = FileRemoto; }
                }
            }

            // With no agencies/streets file found, it reports success and imports nothing,
            // treating the route data as removed at the source.
            if (AEnLocal == "") { return new ResultVO(true, "Ruta de calles eliminada en origen. " + ftp, 0, ResultVoTipoEn.NoDefinido); }

            // Both names get the host prefix because the FTP download helpers take the path as
            // "host/name".
            AEnLocal = ftp + "/" + AEnLocal;
            APoLocal = ftp + "/" + APoLocal;

            #endregion /LOCALIZO FICHEROS

            #region DESCARGA Y TRATAMIENTO HASH MASTERIZADO DE FICHEROS DE VIAS / POBLACIONES
            
            p.Mensaje = "Validando versión de canalizaciones..";
            // The hash is taken over raw bytes, towns file first and agencies file second, then
            // the two MD5 strings are hashed again. The order matters: swapping the two downloads
            // would give a different stored value and force a full reimport.
            var TemporalMD5 = FtpDownloadBinFile(APoLocal, usr, pwd); if (!TemporalMD5.Ok) { return TemporalMD5; }
            HASH += Util.GetMD5HashFromByteArray(TemporalMD5.Value);

            p.Mensaje = "Descargando fichero agencias..";
            var TemporalB = FtpDownloadBinFile(AEnLocal, usr, pwd); if (!TemporalB.Ok) { return TemporalB; }
            HASH += Util.GetMD5HashFromByteArray(TemporalB.Value);

            HASH = Util.GetMD5HashFromString(HASH);

            #endregion / DESCARGA Y TRATAMIENTO HASH MASTERIZADO DE FICHEROS DE VIAS / POBLACIONES

            if (r.Value.HashArchivoCanalizaciones == HASH) { return new ResultVO(true, "Canalizaciones al día de: " + r.Value.FechaCanalizaciones.ToString("dd/MM/yyyy HH:mm:ss"), 0, ResultVoTipoEn.NoDefinido); }

            #region DESCARGA AGENCIAS Y PUEBLOS

            p.Mensaje = "Descargando Agencias de envío..";
            // L6 becomes the input that GetAgencia parses below.
            var descargarAgeEnv = FtpDownloadXLSX(APoLocal, usr, pwd); if (!descargarAgeEnv.Ok) { return descargarAgeEnv; }
            L6 = descargarAgeEnv.Value.ToArray();

            // The field separator passed to GetPoblacion depends on the file type: '#' for the
            // CEX.TXT text file and '^' for spreadsheet rows. The text file is decoded with the
            // es-ES ANSI code page.
            char S = '^';
            
            if (AEnLocal.ToUpperInvariant().EndsWith("CEX.TXT"))
            {
                p.Mensaje = "Descargando archivo calles..";
                CultureInfo culturefile = CultureInfo.GetCultureInfo("es-ES");
                var descargarAgeSrv = FtpDownloadTxtFile(AEnLocal, usr, pwd, Encoding.GetEncoding(culturefile.TextInfo.ANSICodePage)); if (!descargarAgeSrv.Ok) { return descargarAgeSrv; }
                L1 = descargarAgeSrv.Value.ToArray();
                S = '#';
            }
            if (AEnLocal.ToUpperInvariant().EndsWith("ENV.XLSX"))
            {
                p.Mensaje = "Descargando archivo calles..";
                var descargarAgeSrv = FtpDownloadXLSX(AEnLocal, usr, pwd); if (!descargarAgeSrv.Ok) { return descargarAgeSrv; }
                L1 = descargarAgeSrv.Value.ToArray();
                S = '^';
            }
            // Both sources must have at least one row before parsing starts; otherwise it fails
            // without touching stored data.
            if (L6 == null || L6.Length == 0) { return new ResultVO(false, "No se ha recuperado contenido del archivo de agencias.", 0, ResultVoTipoEn.NoDefinido); }
            if (L1 == null || L1.Length == 0) { return new ResultVO(false, "No se ha podido descargar calles desde origen.", 0, ResultVoTipoEn.NoDefinido); }

            #endregion /DESCARGA AGENCIAS Y PUEBLOS

            #region IMPORTACIÓN DE POBLACIONES Y AGENCIA EN BASE DE DATOS LOCAL

            CexAgenciaPoblacion capo = new CexAgenciaPoblacion();

            // GetPoblacion turns the street file into a dictionary of towns keyed by string, so
            // rows with the same key end up as one entry; any failure, including cancellation
            // reported by it, is returned.
            var FicPob = capo.GetPoblacion(ref L1, _RutaCodigo, p, out Dictionary<string, PoblacionRutaVO> LPoblaciones, S);
            if (!FicPob.Ok) { return FicPob; }

            var FicAge = capo.GetAgencia(ref L6, _RutaCodigo, p, out Dictionary<string, AgenciaRutaVO> LAgencias);
            if (!FicAge.Ok) { return FicAge; }

            // Sends the dictionaries' values as lists, together with the new HASH, to the shared
            // update routine.
            return Beltatra.FACT.Plataformas.PlataformaCanBLL.ActualizarCanalizacionesFACT(_RutaCodigo, p, LAgencias.Values.ToList(), LPoblaciones.Values.ToList(), listaCalles, HASH, true);

            #endregion /IMPORTACIÓN DE POBLACIONES Y AGENCIA EN BASE DE DATOS LOCAL

        }

        /// <summary>
        /// Sets the progress maximum and counter before the empty check, so an empty list still
        /// resets the progress bar and returns Ok.
        /// </summary>
        public override ResultVO AlbaranTransmitirComoPuente(BindingList<AlbaranVO> _ListAlb, ProgresoVO _p)
        {
            _p.Maximo = _ListAlb.Count;
            _p.Contador = 0;

            if (_ListAlb.Count == 0) { return new ResultVO(true, "", 0, ResultVoTipoEn.NoDefinido); }

            // The route of the first delivery note is used for the whole batch: its platform
            // check, web service credentials and online/offline choice apply to every note.
            ResultVO<RutaVO> result = new RutasBLL().BuscarPorCodigo(_ListAlb[0].RutaCodigo);
            if (!result.Ok) { return result; }
            if (result.Value.Id == 0) { return new ResultVO(false, "CE23: Ruta desconocida..", 0, ResultVoTipoEn.NoDefinido); }
            if (result.Value.PlataformaCodigo != PlataformaEn.CEX) { return new ResultVO(false, "NM65: La ruta asociada al albarán seleccionado no corresponde con la plataforma de CEX..", 0, ResultVoTipoEn.NoDefinido); }

            CexWS ws = new CexWS(result.Value.WSPlataformaAgencia, result.Value.WSPlataformaCliente, result.Value.WSPlataformaUsuario, result.Value.WSPlataformaClave, result.Value);

            foreach (AlbaranVO a in _ListAlb)
            {
                _p.Contador++;
                // The note number is zero-padded to ten digits for messages, for example 1234
                // becomes "0000001234".
                string albAux = a.Albaran.ToString().PadLeft(10, '0');

                // Notes that already have an expedition or pickup, collect-freight notes with a
                // zero total, and notes dated before today are skipped. Each skip is recorded with
                // ErrorAdd and the loop carries on. The date test compares dates only, so any time
                // today passes.
                if (!string.IsNullOrEmpty(a.ExpedicionNumero) || !string.IsNullOrEmpty(a.RecogidaAsociada))
                {
                    _p.ErrorAdd("El albarán " + albAux + " ya ha sido transmitido: Expedición: " + a.ExpedicionNumero + ", Recogida: " + a.RecogidaAsociada + ".");
                }
                else if (a.PortesDebido && a.Total == 0)
                {
                    _p.ErrorAdd("El albarán " + albAux + " no se ha transmitido por no contener importe.");
                }
                else if (a.Fecha.Date.Ticks < DateTime.Now.Date.Ticks)
                {
                    _p.ErrorAdd("El albarán " + albAux + " no se ha transmitido por tener fecha anterior a hoy.");
                }
                else
                {
                    ResultVO<AlbaranVO> res;

                    // TransmitirPuentesAlGrabar picks online sending through GrabarEnvio;
                    // otherwise the shipment is saved with GrabarEnvioOffline.
                    if (result.Value.TransmitirPuentesAlGrabar)
                    {
                        res = ws.GrabarEnvio(a, result.Value);
                    }
                    else
                    {
                        res = ws.GrabarEnvioOffline(a, result.Value);
                    }

                    // A send failure stops the batch at once, and notes processed before it keep
                    // their new state.
                    if (!res.Ok) { return res; }

                    // After a successful send the note gets the pending detail text and the
                    // TrasadoCreado state; a failure to save that state also stops the batch.
                    a.EstadoDetalle = "0:PE-Pendiente de enviar";
                    ResultVO res2 = GrabarEstadoPropio(a, (long)e_AlbaranEs.TrasadoCreado, a.EstadoDetalle);
                    if (!res2.Ok) { return new ResultVO<AlbaranVO>(res2); }
                }
            }

            // Returns Ok even when notes were skipped; those only appear as errors on the progress
            // object.
            return new ResultVO<AlbaranVO>(true, "", 0);
        }

        /// <summary>
        /// Loads the client and route together with their logos and attaches the logos to them,
        /// which the label generators draw from. The online path requires the note to have been
        /// sent (ExpedicionNumero set) and uses the calculated parcel barcode. The offline path
        /// needs a department: the part after the first '-' in WSPlataformaAgencia (for example
        /// "1234-05" gives "05"), or else WSPlataformaDepartamento, which must then not be blank.
        /// An empty barcode fails in both paths.
        /// </summary>
        public override ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            ResultVO<ClienteVO> resClie = cBll.BuscarPorCodigo(_a.ClienteCodigo, null);
            if (!resClie.Ok) { return new ResultVO<SKImage>(resClie); }
            ResultVO<SKImage> resClieLogo = cBll.BuscarLogoPorClienteCodigo(_a.ClienteCodigo, null);
            if (!resClieLogo.Ok) { return new ResultVO<SKImage>(false, resClieLogo.Message, 0); }
            resClie.Value.ClienteLogo = resClieLogo.Value;

            ResultVO<RutaVO> resRuta = rBll.BuscarPorCodigo(_a.RutaCodigo);
            if (!resRuta.Ok) { return new ResultVO<SKImage>(resRuta); }
            ResultVO<SKImage> resRutaLogo = rBll.BuscarLogoPorRutaCodigo(_a.RutaCodigo, null);
            if (!resRutaLogo.Ok) { return new ResultVO<SKImage>(false, resRutaLogo.Message, 0); }
            resRuta.Value.RutaLogo = resRutaLogo.Value;

            if (resRuta.Value.TransmitirPuentesAlGrabar)
            {

                if (string.IsNullOrWhiteSpace(_a.ExpedicionNumero)) { return new ResultVO<SKImage>(false, "Debe transmitir el albarán antes de imprimir la etiqueta", 0); }

                ResultVO<string> resRecCB = RecuperarCodigoDeBultoCalculado(_a, _Bulto.Bulto);
                if (!resRecCB.Ok) { return new ResultVO<SKImage>(resRecCB); }
                if (string.IsNullOrEmpty(resRecCB.Value))
                {
                    return new ResultVO<SKImage>(false, string.Format("No se ha generado código de barras para el albarán {0} bulto {1}", _a.Albaran.ToString().PadLeft(10, '0'), _Bulto)
                                          , 0);
                }

                return GenerarEtiquetaSK(_a, _Bulto.Bulto, resRecCB.Value, ConvertirImagenesA1Bit, resClie.Value, resRuta.Value);
            }
            else
            {
                if (string.IsNullOrWhiteSpace(resRuta.Value.WSPlataformaDepartamento) && !resRuta.Value.WSPlataformaAgencia.Contains("-"))
                    return new ResultVO<SKImage>(false, "En la parametrización de la ruta el dato \"Departamento\" es obligatorio para imprimir etiquetas offline en Cex.", 0);
                string departamento = resRuta.Value.WSPlataformaDepartamento;
                if (resRuta.Value.WSPlataformaAgencia.Contains("-"))
                    departamento = resRuta.Value.WSPlataformaAgencia.Split('-')[1];

                ResultVO<string> resRecCB = RecuperarCodigoDeBultoCalculadoOffline(_a, _Bulto.Bulto, departamento);
                if (!resRecCB.Ok) { return new ResultVO<SKImage>(resRecCB); }
                if (string.IsNullOrEmpty(resRecCB.Value))
                {
                    return new ResultVO<SKImage>(false, string.Format("No se ha generado código de barras para el albarán {0} bulto {1}", _a.Albaran.ToString().PadLeft(10, '0'), _Bulto)
                                          , 0);
                }

                return GenerarEtiquetaOfflineSK(_a, _Bulto.Bulto, resRecCB.Value, ConvertirImagenesA1Bit, resClie.Value, resRuta.Value);
            }
        }
    }
}
