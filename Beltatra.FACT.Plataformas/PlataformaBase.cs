/*
 * Gives every carrier class a default failed answer for each operation, and shared helpers built
 * on the business layer and network libraries. The state helpers record new states on a delivery
 * note or pickup, skipping ones already stored, and can move the owner's current state forward,
 * optionally inside a transaction. The FTP and SFTP helpers each open, use and dispose their own
 * connection per call, and turn every exception into a failed ResultVO that starts with the URL.
 * The JSON helpers build full URLs from WSPlataformaUrl, so a carrier must set that property
 * before passing relative paths.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

using FluentFTP;
using Renci.SshNet;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using SkiaSharp;

using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;


namespace Beltatra.FACT.Plataformas
{
    /// <summary>
    /// Base of the carrier classes. Every member of IPlataformaServicios is virtual here and
    /// answers Ok false until a carrier overrides it. It also holds what the carriers share:
    /// storing states on delivery notes and pickups, the FTP helpers and the JSON calls.
    /// </summary>
    public abstract class PlataformaBase
    {
        #region Servicios no disponibles en la plataforma

        /// <summary>
        /// Answer of every member the carrier does not offer.
        /// </summary>
        protected ResultVO NoDisponible(string _Servicio)
        {
            // GetType() gives the runtime carrier class, so the message names the subclass; the
            // count is 0 and the type is Error.
            return new ResultVO(false, GetType().Name + ": " + _Servicio + " no disponible en esta plataforma", 0, ResultVoTipoEn.Error);
        }

        public virtual ResultVO AlbaranTransmitirComoPuente(BindingList<AlbaranVO> _Albs, ProgresoVO _p) { return NoDisponible("AlbaranTransmitirComoPuente"); }
        /// <summary>
        /// The generic results are built from the failed non-generic one, so they carry the same Ok
        /// false and message.
        /// </summary>
        public virtual ResultVO<AlbaranVO> AlbaranTransmitirComoPuente(AlbaranVO _Alb, ProgresoVO _p) { return new ResultVO<AlbaranVO>(NoDisponible("AlbaranTransmitirComoPuente")); }
        public virtual ResultVO<AlbaranVO> AlbaranTransmitirComoRecogida(AlbaranVO _Alb, ProgresoVO _p = null) { return new ResultVO<AlbaranVO>(NoDisponible("AlbaranTransmitirComoRecogida")); }
        public virtual ResultVO<AlbaranVO> AlbaranPorExpedicionRuta(string _expedicion, int _RutaCodigo) { return new ResultVO<AlbaranVO>(NoDisponible("AlbaranPorExpedicionRuta")); }
        public virtual ResultVO<BindingList<string>> ListadoExpedicionesPorFechas(DateTime _FechaDesde, DateTime _FechaHasta, int _RutaCodigo) { return new ResultVO<BindingList<string>>(NoDisponible("ListadoExpedicionesPorFechas")); }
        public virtual ResultVO RecuperarVolvesPlataforma(BindingList<AlbaranVO> _Albs, ProgresoVO _p) { return NoDisponible("RecuperarVolvesPlataforma"); }

        public virtual ResultVO<RecogidaVO> RecogidaTransmitir(RecogidaVO _Rec, ProgresoVO _p) { return new ResultVO<RecogidaVO>(NoDisponible("RecogidaTransmitir")); }
        public virtual ResultVO<BindingList<RecogidaVO>> RecogidaTransmitir(BindingList<RecogidaVO> _Recs, ProgresoVO _p) { return new ResultVO<BindingList<RecogidaVO>>(NoDisponible("RecogidaTransmitir")); }

        public virtual ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p) { return NoDisponible("ActualizarEstados"); }
        public virtual ResultVO ActualizarEstados(RecogidaVO _Rec, ProgresoVO _p) { return NoDisponible("ActualizarEstados"); }
        public virtual ResultVO ActualizarEstadosMasivo(DateTime _Desde, DateTime _Hasta, RutaVO _Ruta, ProgresoVO _p) { return NoDisponible("ActualizarEstadosMasivo"); }
        public virtual ResultVO ActualizarEstadosPorFTP(int _RutaCodigo, ProgresoVO _p) { return NoDisponible("ActualizarEstadosPorFTP"); }
        public virtual ResultVO ActualizarVolpesPorFTP(int _RutaCodigo, ProgresoVO _p) { return NoDisponible("ActualizarVolpesPorFTP"); }
        public virtual ResultVO DescargarPODsPorFTP(int _RutaCodigo, ProgresoVO _p) { return NoDisponible("DescargarPODsPorFTP"); }
        public virtual ResultVO SubirPuntosDeControl(int _rutaCodigo, ProgresoVO _p) { return NoDisponible("SubirPuntosDeControl"); }
        /// <summary>
        /// UrlsSeguiminento, UrlPODs and RutaEstadoEquivalenciasCrear have defaults here but are
        /// not members of IPlataformaServicios.
        /// </summary>
        public virtual ResultVO<string[]> UrlsSeguiminento(AlbaranVO _Alb) { return new ResultVO<string[]>(NoDisponible("UrlsSeguiminento")); }
        public virtual ResultVO<string[]> UrlPODs(AlbaranVO _Alb) { return new ResultVO<string[]>(NoDisponible("UrlPODs")); }

        public virtual ResultVO<EtiquetaVO> EtiquetaEnvio(AlbaranVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo) { return new ResultVO<EtiquetaVO>(NoDisponible("EtiquetaEnvio")); }
        public virtual ResultVO<EtiquetaVO> EtiquetaRecogida(RecogidaVO _r, BultoVO _Bulto, EtiquetaCodigoEn _Codigo) { return new ResultVO<EtiquetaVO>(NoDisponible("EtiquetaRecogida")); }
        public virtual ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit) { return new ResultVO<Bitmap>(NoDisponible("EtiquetaPuente")); }
        public virtual ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit) { return new ResultVO<SKImage>(NoDisponible("EtiquetaPuenteSK")); }
        public virtual ResultVO<Bitmap> EtiquetaRecogida(RecogidaVO _r, BultoVO _Bulto, bool ConvertirImagenesA1Bit) { return new ResultVO<Bitmap>(NoDisponible("EtiquetaRecogida")); }
        public virtual ResultVO<SKImage> EtiquetaRecogidaSK(RecogidaVO _r, BultoVO _Bulto, bool ConvertirImagenesA1Bit) { return new ResultVO<SKImage>(NoDisponible("EtiquetaRecogidaSK")); }

        public virtual ResultVO RutaEstadosCrear(int _RutaCodigo, ProgresoVO p = null) { return NoDisponible("RutaEstadosCrear"); }
        public virtual ResultVO RutaEstadoEquivalenciasCrear(int _RutaCodigo, ProgresoVO p = null) { return NoDisponible("RutaEstadoEquivalenciasCrear"); }
        public virtual ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p = null) { return NoDisponible("ArticulosDeRutaCrear"); }
        public virtual ResultVO AgenciaPropiaCrear(int _RutaCodigo, ProgresoVO p = null) { return NoDisponible("AgenciaPropiaCrear"); }
        public virtual ResultVO CanalizacionesActualizar(int _RutaCodigo, ProgresoVO p) { return NoDisponible("CanalizacionesActualizar"); }
        public virtual ResultVO CanalizacionesActualizarMetodo2(int _RutaCodigo, ProgresoVO p) { return NoDisponible("CanalizacionesActualizarMetodo2"); }
        public virtual ResultVO CanalizacionesActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo, string _HashArchivo) { return NoDisponible("CanalizacionesActualizarPorFichero"); }
        public virtual ResultVO AgenciasActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo) { return NoDisponible("AgenciasActualizarPorFichero"); }
        public virtual ResultVO PoblacionesActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo) { return NoDisponible("PoblacionesActualizarPorFichero"); }
        public virtual ResultVO CallejeroActualizarPorFichero(int _RutaCodigo, ProgresoVO p, string[] _archivo) { return NoDisponible("CallejeroActualizarPorFichero"); }

        public virtual ResultVO ProbarWebServices(string _agencia, string _cliente, string _usuario, string _clave, string _URL, string _agenciaPropia, string _departamento) { return NoDisponible("ProbarWebServices"); }

        #endregion

        #region Estados

        /// <summary>
        /// Records one state of the program's own (EstadoPropioEn) on the delivery note, dated now,
        /// and makes it the note's current state.
        /// </summary>
        protected ResultVO GrabarEstadoPropio(AlbaranVO _Alb, long _Estado, string _EstadoDetalle)
        {
            // The long is cast straight to EstadoPropioEn without any range check, so any numeric
            // value passes through.
            return GrabarEstadoPropio(_Alb, (EstadoPropioEn)_Estado, _EstadoDetalle);
        }

        protected ResultVO GrabarEstadoPropio(AlbaranVO _Alb, EstadoPropioEn _Estado, string _EstadoDetalle)
        {
            EstadoVO e = new EstadoVO();
            e.Albaran = _Alb.Albaran;
            e.Estado = _Estado;
            // Stamped with the local time now, which is normally not older than the note's current
            // date, so the state usually becomes current.
            e.EstadoFecha = DateTime.Now;
            e.EstadoDetalle = _EstadoDetalle;
            e.RutaCodigo = _Alb.RutaCodigo;
            // Goes through the deduplicating path without a transaction; a state with equal state,
            // date and detail already stored is skipped.
            return AgregarEstadosAlAlbaran(new List<EstadoVO> { e }, _Alb);
        }

        /// <summary>
        /// Same as the delivery note form, for a pickup.
        /// </summary>
        protected ResultVO GrabarEstadoPropio(RecogidaVO _Rec, long _Estado, string _EstadoDetalle)
        {
            return GrabarEstadoPropio(_Rec, (EstadoPropioEn)_Estado, _EstadoDetalle);
        }

        protected ResultVO GrabarEstadoPropio(RecogidaVO _Rec, EstadoPropioEn _Estado, string _EstadoDetalle)
        {
            EstadoVO e = new EstadoVO();
            e.Recogida = _Rec.Recogida;
            e.Estado = _Estado;
            e.EstadoFecha = DateTime.Now;
            e.EstadoDetalle = _EstadoDetalle;
            e.RutaCodigo = _Rec.RutaCodigo;
            return AgregarEstadosARecogida(new List<EstadoVO> { e }, _Rec);
        }

        /// <summary>
        /// Stores the states of _Estados that the delivery note does not hold yet (same state, date
        /// and detail) and, when the latest of them is not older than the note's current state,
        /// makes it the current state of the note and its distributions. With _Transaccion and no
        /// _tx, everything goes in one transaction of its own. Procesados is the number of states
        /// stored.
        /// </summary>
        protected ResultVO AgregarEstadosAlAlbaran(List<EstadoVO> _Estados, AlbaranVO _Alb, bool _Transaccion = false, TransaccionVO _tx = null)
        {
            EstadosBLL eBLL = new EstadosBLL();
            // Stored states are read first so duplicates can be skipped; if the read fails, its
            // result is returned and nothing is written.
            ResultVO<BindingList<EstadoVO>> rGrabados = eBLL.ListadoPorAlbaran(_Alb.Albaran);
            if (!rGrabados.Ok)
                return rGrabados;

            foreach (EstadoVO e in _Estados)
            {
                // Every state is tied to this note, overwriting any note already set; a route code
                // of 0 takes the note's route.
                e.Albaran = _Alb.Albaran;
                if (e.RutaCodigo == 0) e.RutaCodigo = _Alb.RutaCodigo;
            }
            // The note's current state date is the threshold a new state must reach to become
            // current.
            return AgregarEstados(eBLL, _Estados, rGrabados.Value, _Alb.EstadoFecha, _Transaccion, _tx,
                (ultimo, tx) =>
                {
                    // The in-memory note takes the new current state before AlbaranesBLL stores it
                    // within tx, which is null when there is no transaction.
                    _Alb.Estado = ultimo.Estado;
                    _Alb.EstadoDetalle = ultimo.EstadoDetalle;
                    _Alb.EstadoFecha = ultimo.EstadoFecha;
                    return new AlbaranesBLL().ActualizarEstado(_Alb, ultimo, tx);
                });
        }

        /// <summary>
        /// Same as AgregarEstadosAlAlbaran, for a pickup.
        /// </summary>
        protected ResultVO AgregarEstadosARecogida(List<EstadoVO> _Estados, RecogidaVO _Rec, bool _Transaccion = false, TransaccionVO _tx = null)
        {
            EstadosBLL eBLL = new EstadosBLL();
            // Same flow as the delivery note version, keyed by the pickup number and updated
            // through RecogidasBLL.
            ResultVO<BindingList<EstadoVO>> rGrabados = eBLL.ListadoPorRecogida(_Rec.Recogida);
            if (!rGrabados.Ok)
                return rGrabados;

            foreach (EstadoVO e in _Estados)
            {
                e.Recogida = _Rec.Recogida;
                if (e.RutaCodigo == 0) e.RutaCodigo = _Rec.RutaCodigo;
            }
            return AgregarEstados(eBLL, _Estados, rGrabados.Value, _Rec.EstadoFecha, _Transaccion, _tx,
                (ultimo, tx) =>
                {
                    _Rec.Estado = ultimo.Estado;
                    _Rec.EstadoDetalle = ultimo.EstadoDetalle;
                    _Rec.EstadoFecha = ultimo.EstadoFecha;
                    return new RecogidasBLL().ActualizarEstado(_Rec, ultimo, tx);
                });
        }

        private ResultVO AgregarEstados(EstadosBLL _eBLL, List<EstadoVO> _Estados, BindingList<EstadoVO> _Grabados, DateTime _FechaActual, bool _Transaccion, TransaccionVO _tx, Func<EstadoVO, TransaccionVO, ResultVO> _ActualizarActual)
        {
            ResultVO<TransaccionVO> rTx = null;
            // A transaction is opened here only when one is asked for and the caller gave none; a
            // non-null rTx marks that this method owns it and must end it.
            if (_Transaccion && _tx == null)
            {
                rTx = _eBLL.TransaccionIniciar(IsolationLevel.ReadUncommitted, null, true);
                if (!rTx.Ok)
                    return rTx;
                _tx = rTx.Value;
            }

            EstadoVO ultimo = null;
            int grabados = 0;
            // Ascending date order makes ultimo the latest newly stored state; OrderBy is stable,
            // so equal dates keep list order.
            foreach (EstadoVO e in _Estados.OrderBy(x => x.EstadoFecha))
            {
                // A state counts as a duplicate only on exact equality of state, date and detail;
                // states stored earlier in this loop are checked too, because they are added to
                // _Grabados below.
                if (_Grabados.Any(g => g.Estado == e.Estado && g.EstadoFecha == e.EstadoFecha && g.EstadoDetalle == e.EstadoDetalle))
                    continue;

                // Each state is prepared for a fresh insert; a GUID is made only when missing, as
                // 32 hex characters without dashes.
                e.Id = 0;
                e.Activo = true;
                e.Creado = DateTime.Now;
                e.Modificado = DateTime.Now;
                if (string.IsNullOrEmpty(e.GUID)) e.GUID = Guid.NewGuid().ToString().Replace("-", "");
                ResultVO r = _eBLL.Grabar(e, _tx);
                if (!r.Ok)
                {
                    // Only an owned transaction is rolled back here. With a caller's transaction
                    // the caller decides, and with none, states already saved stay saved.
                    if (rTx != null) _eBLL.TransaccionFinalizar(false, _tx);
                    return r;
                }
                _Grabados.Add(e);
                grabados++;
                ultimo = e;
            }

            // Example: current date 10:00 and new states at 09:00 and 11:00 gives 11:00 as
            // current; if only 09:00 were new, it would be stored but the current state left as it
            // is; if every state is a duplicate, ultimo stays null.
            if (ultimo != null && ultimo.EstadoFecha >= _FechaActual)
            {
                ResultVO r = _ActualizarActual(ultimo, _tx);
                if (!r.Ok)
                {
                    if (rTx != null) _eBLL.TransaccionFinalizar(false, _tx);
                    return r;
                }
            }

            if (rTx != null)
            {
                // The owned transaction is committed only after the states and the current state
                // were all written.
                ResultVO rFin = _eBLL.TransaccionFinalizar(true, _tx);
                if (!rFin.Ok)
                    return rFin;
            }
            // The count is the number of states actually inserted, so 0 means all were duplicates.
            return new ResultVO(true, "", grabados, ResultVoTipoEn.sinResultado);
        }

        #endregion

        #region FTP

        /// <summary>
        /// Opens a FluentFTP connection to the server of _url (ftp://host[:port]/path) and returns
        /// the path part in _ruta.
        /// </summary>
        protected FtpClient FtpConectar(string _url, string _usuario, string _clave, out string _ruta)
        {
            Uri uri = new Uri(_url);
            _ruta = Uri.UnescapeDataString(uri.AbsolutePath);
            // A missing or non-positive port falls back to 21; a null user or password is sent as
            // an empty string.
            FtpClient client = new FtpClient(uri.Host, _usuario ?? "", _clave ?? "", uri.IsDefaultPort || uri.Port <= 0 ? 21 : uri.Port);
            // The client is returned already connected, and the caller owns and disposes it.
            client.Connect();
            return client;
        }

        /// <summary>
        /// Names of the files in the folder _url (full paths with _RutaCompleta).
        /// </summary>
        protected ResultVO<List<string>> FtpDir(string _url, string _usuario, string _clave, bool _RutaCompleta = false)
        {
            try
            {
                string ruta;
                using (FtpClient client = FtpConectar(_url, _usuario, _clave, out ruta))
                {
                    // Only plain files are listed; folders and links are left out.
                    List<string> lista = client.GetListing(ruta)
                        .Where(i => i.Type == FtpObjectType.File)
                        .Select(i => _RutaCompleta ? i.FullName : i.Name)
                        .ToList();
                    return new ResultVO<List<string>>(lista, true, "", lista.Count);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO<List<string>>(false, "FTP " + _url + ": " + ex.Message);
            }
        }

        protected ResultVO<byte[]> FtpDownloadBinFile(string _url, string _usuario, string _clave)
        {
            try
            {
                string ruta;
                using (FtpClient client = FtpConectar(_url, _usuario, _clave, out ruta))
                {
                    byte[] datos;
                    // DownloadBytes reports failure by returning false rather than throwing, so
                    // that case gets its own message.
                    if (!client.DownloadBytes(out datos, ruta))
                        return new ResultVO<byte[]>(false, "FTP " + _url + ": no se ha podido descargar");
                    return new ResultVO<byte[]>(datos, true, "", datos.Length);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO<byte[]>(false, "FTP " + _url + ": " + ex.Message);
            }
        }

        protected ResultVO<byte[]> FtpDownload(string _url, string _usuario, string _clave)
        {
            // Plain alias of FtpDownloadBinFile.
            return FtpDownloadBinFile(_url, _usuario, _clave);
        }

        /// <summary>
        /// The lines of the text file _url, read in _Codificacion (UTF-8 when none is given).
        /// </summary>
        protected ResultVO<List<string>> FtpDownloadTxtFile(string _url, string _usuario, string _clave, Encoding _Codificacion = null)
        {
            ResultVO<byte[]> r = FtpDownloadBinFile(_url, _usuario, _clave);
            if (!r.Ok)
                return new ResultVO<List<string>>(r);

            List<string> lineas = new List<string>();
            // ReadLine splits on CR, LF or CRLF and adds no empty line for a trailing newline; a
            // byte order mark in the file takes precedence over the given encoding.
            using (StreamReader sr = new StreamReader(new MemoryStream(r.Value), _Codificacion ?? Encoding.UTF8))
            {
                string linea;
                while ((linea = sr.ReadLine()) != null)
                    lineas.Add(linea);
            }
            return new ResultVO<List<string>>(lineas, true, "", lineas.Count);
        }

        /// <summary>
        /// The rows of the first sheet of the XLSX file _url, each as its cells' text joined with
        /// '^'.
        /// </summary>
        protected ResultVO<List<string>> FtpDownloadXLSX(string _url, string _usuario, string _clave)
        {
            ResultVO<byte[]> r = FtpDownloadBinFile(_url, _usuario, _clave);
            if (!r.Ok)
                return new ResultVO<List<string>>(r);

            try
            {
                List<string> filas = new List<string>();
                DataFormatter formato = new DataFormatter();
                using (XSSFWorkbook libro = new XSSFWorkbook(new MemoryStream(r.Value)))
                {
                    // Only the first sheet is read; the others are ignored.
                    ISheet hoja = libro.GetSheetAt(0);
                    // LastRowNum is inclusive; rows with no cells, or absent from the file, are
                    // skipped and produce no output line.
                    for (int i = hoja.FirstRowNum; i <= hoja.LastRowNum; i++)
                    {
                        IRow fila = hoja.GetRow(i);
                        if (fila == null || fila.LastCellNum <= 0)
                            continue;
                        // LastCellNum is one past the last cell index, so the array covers every
                        // column; gaps become empty text and keep positions. Example: cells A and
                        // C give "a^^c".
                        string[] celdas = new string[fila.LastCellNum];
                        for (int c = 0; c < fila.LastCellNum; c++)
                        {
                            ICell celda = fila.GetCell(c);
                            // DataFormatter gives the text a cell shows, with number and date
                            // formats applied.
                            celdas[c] = celda == null ? "" : formato.FormatCellValue(celda);
                        }
                        filas.Add(string.Join("^", celdas));
                    }
                }
                return new ResultVO<List<string>>(filas, true, "", filas.Count);
            }
            catch (Exception ex)
            {
                // Only a workbook that cannot be read reaches here; download errors have already
                // returned above.
                return new ResultVO<List<string>>(false, "XLSX " + _url + ": " + ex.Message);
            }
        }

        protected ResultVO FtpUpLoad(byte[] _datos, string _url, string _usuario, string _clave)
        {
            try
            {
                string ruta;
                using (FtpClient client = FtpConectar(_url, _usuario, _clave, out ruta))
                {
                    // Existing files are overwritten and missing remote folders are created; only
                    // the Failed status counts as failure.
                    FtpStatus estado = client.UploadBytes(_datos, ruta, FtpRemoteExists.Overwrite, true);
                    if (estado == FtpStatus.Failed)
                        return new ResultVO(false, "FTP " + _url + ": no se ha podido subir", 0, ResultVoTipoEn.Error);
                    return new ResultVO(true, "", 1);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO(false, "FTP " + _url + ": " + ex.Message, 0, ResultVoTipoEn.Error);
            }
        }

        /// <summary>
        /// Uploads the local file _archivo by SFTP (SSH.NET) to the path of _url
        /// (sftp://host/path) on port _puerto.
        /// </summary>
        protected ResultVO SftpUpLoad(string _archivo, string _url, string _usuario, string _clave, int _puerto)
        {
            try
            {
                Uri uri = new Uri(_url);
                // The port comes from _puerto, and any port written in the URL is ignored.
                using (SftpClient client = new SftpClient(uri.Host, _puerto, _usuario ?? "", _clave ?? ""))
                using (FileStream fs = File.OpenRead(_archivo))
                {
                    client.Connect();
                    // The upload overwrites an existing remote file.
                    client.UploadFile(fs, Uri.UnescapeDataString(uri.AbsolutePath), true);
                    client.Disconnect();
                    return new ResultVO(true, "", 1);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO(false, "SFTP " + _url + ": " + ex.Message, 0, ResultVoTipoEn.Error);
            }
        }

        /// <summary>
        /// Renames (moves) the file _url. A _nuevo without scheme and without a leading '/' is
        /// taken from the folder of _url, as the FTP rename command does.
        /// </summary>
        protected ResultVO FtpRename(string _url, string _nuevo, string _usuario, string _clave)
        {
            try
            {
                string ruta;
                using (FtpClient client = FtpConectar(_url, _usuario, _clave, out ruta))
                {
                    string destino;
                    if (_nuevo.Contains("://"))
                        destino = Uri.UnescapeDataString(new Uri(_nuevo).AbsolutePath);
                    else if (_nuevo.StartsWith("/"))
                        destino = _nuevo;
                    else
                        destino = ruta.Substring(0, ruta.LastIndexOf('/') + 1) + _nuevo;

                    // A target folder other than the root is created before renaming; a target
                    // without '/' gives an empty folder and skips the check.
                    string carpeta = destino.Substring(0, destino.LastIndexOf('/') + 1);
                    if (carpeta.Length > 1 && !client.DirectoryExists(carpeta))
                        client.CreateDirectory(carpeta);
                    client.Rename(ruta, destino);
                    return new ResultVO(true, "", 1);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO(false, "FTP " + _url + ": " + ex.Message, 0, ResultVoTipoEn.Error);
            }
        }

        protected ResultVO FtpDelete(string _url, string _usuario, string _clave)
        {
            try
            {
                string ruta;
                using (FtpClient client = FtpConectar(_url, _usuario, _clave, out ruta))
                {
                    // A missing file makes DeleteFile throw, which is returned as a failure.
                    client.DeleteFile(ruta);
                    return new ResultVO(true, "", 1);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO(false, "FTP " + _url + ": " + ex.Message, 0, ResultVoTipoEn.Error);
            }
        }

        /// <summary>
        /// Creates the folder _url when it is not there.
        /// </summary>
        protected ResultVO FtpCrearDirectorio(string _url, string _usuario, string _clave)
        {
            try
            {
                string ruta;
                using (FtpClient client = FtpConectar(_url, _usuario, _clave, out ruta))
                {
                    if (!client.DirectoryExists(ruta))
                        client.CreateDirectory(ruta);
                    return new ResultVO(true, "", 1);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO(false, "FTP " + _url + ": " + ex.Message, 0, ResultVoTipoEn.Error);
            }
        }

        /// <summary>
        /// Logs in to the route's FTP server and lists its folder.
        /// </summary>
        public virtual ResultVO ProbarFTPLogin(string _url, string _usuario, string _clave)
        {
            try
            {
                string ruta;
                using (FtpClient client = FtpConectar(_url, _usuario, _clave, out ruta))
                {
                    // The count of the result is the number of entries in the folder, folders
                    // included.
                    int elementos = client.GetListing(ruta).Length;
                    return new ResultVO(true, "Conexión FTP correcta: " + _url, elementos);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO(false, "FTP " + _url + ": " + ex.Message, 0, ResultVoTipoEn.Error);
            }
        }

        #endregion

        #region JSON

        /// <summary>
        /// Base of the relative URLs passed to ConexionJson and ConexionJsonGet: the route's web
        /// service URL.
        /// </summary>
        protected string WSPlataformaUrl { get; set; }

        private string UrlCompleta(string _url, string _urlBase)
        {
            if (_url.Contains("://"))
                return _url;
            string b = _urlBase ?? WSPlataformaUrl ?? "";
            return b.TrimEnd('/') + "/" + _url.TrimStart('/');
        }

        private WebClient ClienteJson(string _usuario, string _clave)
        {
            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;
            // The Basic header is added only with a non-empty user; a null password gives the text
            // "user:".
            if (!string.IsNullOrEmpty(_usuario))
                client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(_usuario + ":" + _clave));
            return client;
        }

        /// <summary>
        /// Posts the JSON text _json to _url (relative to _urlBase, or to WSPlataformaUrl when
        /// _urlBase is null) with basic authentication and returns the answer's text.
        /// </summary>
        protected ResultVO<string> ConexionJson(string _url, string _usuario, string _clave, string _json, string _urlBase)
        {
            string url = UrlCompleta(_url, _urlBase);
            try
            {
                using (WebClient client = ClienteJson(_usuario, _clave))
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Headers[HttpRequestHeader.Accept] = "application/json";
                    // Error HTTP statuses raise a WebException, which is returned as a failure
                    // carrying the full URL and the exception message.
                    string respuesta = client.UploadString(url, "POST", _json ?? "");
                    return new ResultVO<string>(respuesta, true, "", 1);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO<string>(false, url + ": " + ex.Message);
            }
        }

        /// <summary>
        /// GET of _url; with a user, with basic authentication.
        /// </summary>
        protected ResultVO<string> ConexionJsonGet(string _url, string _usuario = "", string _clave = "")
        {
            // GET always resolves relative URLs against WSPlataformaUrl, since no base can be
            // passed.
            string url = UrlCompleta(_url, null);
            try
            {
                using (WebClient client = ClienteJson(_usuario, _clave))
                {
                    client.Headers[HttpRequestHeader.Accept] = "application/json";
                    string respuesta = client.DownloadString(url);
                    return new ResultVO<string>(respuesta, true, "", 1);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO<string>(false, url + ": " + ex.Message);
            }
        }

        #endregion
    }
}
