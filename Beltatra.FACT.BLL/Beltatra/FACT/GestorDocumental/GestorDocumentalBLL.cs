/*
 * Stores, lists, fetches and deletes document attachments kept on up to three FTP or FTPS servers,
 * and hands their metadata rows to ArchivoInfosBLL. Each server's address, credentials and
 * implicit-TLS flag come from a configuration lookup made on every call. An upload goes to the
 * first allowed, configured server that accepts the file and returns an identical copy, and the
 * metadata row is saved only after that. Downloads try servers 1, 2 and 3 in order, and can be
 * written into a local cache folder. All FTP traffic goes through three Base methods that split
 * the configured URL into host and root folder, build the remote path
 * root/Year/Month/Day/GUID/Nombre and open a FluentFTP connection.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Authentication;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.GestorDocumental
{
    public static class GestorDocumentalBLL
    {
        /// <summary>
        /// Shared by every method here to read the FTP settings; Buscar is called again on each
        /// operation instead of the settings being kept between calls.
        /// </summary>
        static ConfiguracionesBLL cfgBll = new ConfiguracionesBLL();
        /// <summary>
        /// Line break used to join the exception text onto download error messages.
        /// </summary>
        static string nl = Environment.NewLine;
        public static ResultVO<ArchivoInfoVO> SubirAdjunto()
        {
            FileInfo dInfo = new FileInfo("");

            return null;
        }


        /// <summary>
        /// Uploads the bytes first and saves the ArchivoInfo row through the optional transaction
        /// only afterwards. The FTP step fills ArchivoGUID and the FtpNok flags on _ai, so the
        /// saved row carries them.
        /// </summary>
        public static ResultVO<ArchivoInfoVO> SubirAdjunto(ArchivoInfoVO _ai
            , byte[] _archivo = null
            , ProgresoVO _p = null
            , TransaccionVO _tx = null
            )
        {
            // Label for log lines; it is built before the upload so the catch below can use it
            // too.
            string m = Mensaje(_ai);
            // A failed configuration lookup ends the call before any upload is tried.
            ResultVO<ConfiguracionVO> cfg = cfgBll.Buscar();
            if (!cfg.Ok) { return new ResultVO<ArchivoInfoVO>(cfg); }



            // Both results start as failures, so only a successful FTP call changes resFtp; res1
            // is never reassigned.
            ResultVO resFtp = new ResultVO(false, "", 0, ResultVoTipoEn.Excepcion); //Por defecto le ponemos ko
            ResultVO res1 = new ResultVO(false, "", 0, ResultVoTipoEn.Excepcion); //Por defecto le ponemos ko

            try
            {

                // If no FTP URL is configured, SubirAdjuntoFTP returns null, reading Ok throws,
                // and the catch below logs and returns the exception message.
                resFtp = SubirAdjuntoFTP(_ai, _archivo, _p);
                // res1 is still the failure built above, so any FTP failure returns that
                // empty-message failure rather than resFtp's text.
                if (!resFtp.Ok && !res1.Ok) { return new ResultVO<ArchivoInfoVO>(res1); }

            }
            catch (Exception ex)
            {                
                TelmedorLog.Error("GestorDocumentalBll: Error al guardar archivo " + m + ": " + ex.Message);
                return new ResultVO<ArchivoInfoVO>(false, ex.Message, 0) ;
            }


            //Grabamos el archivo en la tabla de ArchivoInfos
            ResultVO<ArchivoInfoVO> resArchivoInfoBD = new ArchivoInfosBLL().Grabar(_ai, _tx);



            // A database failure is only logged here; the file stays on the FTP server and the
            // failed Grabar result is still returned to the caller.
            if (!resArchivoInfoBD.Ok)
            {                
                TelmedorLog.Error("GestorDocumentalBll: Error al guardar archivo " + m + ": " + resArchivoInfoBD.Message);
            }
            else
            {
                TelmedorLog.Info("GestorDocumentalBll: Exito al guardar archivo " + m);
                Metricas.Log( "SubirAdjuntoUpload", _archivo.Length.ToString());
            }


            // The caller gets the database result, not the FTP one, on both success and failure.
            return resArchivoInfoBD;
        }



        /******************************************************************************************
         *  SUBIR ARCHIVOS A FTP
         ******/
        public static ResultVO<ArchivoInfoVO> SubirAdjuntoFTP(ArchivoInfoVO _ai
            , byte[] _archivo
            , ProgresoVO _p
            , TransaccionVO _tx = null
            , int FTPNumero = 0
            )
        {
            // Stays null when no server is both configured and allowed by FTPNumero, for example
            // FTPNumero 4 or all three URLs empty.
            ResultVO<ArchivoInfoVO> res = null;
            ResultVO<ConfiguracionVO> cfg = cfgBll.Buscar();
            if (!cfg.Ok) { return new ResultVO<ArchivoInfoVO>(cfg); }


            // Only an empty string triggers a new GUID; a value already set is kept, so later
            // saves keep the same ArchivoGUID.
            if (_ai.ArchivoGUID == "")
            {
                _ai.ArchivoGUID = Guid.NewGuid().ToString();
            }      

            string url = cfg.Value.GestorDocumentalFTPURL;
            string user = cfg.Value.GestorDocumentalFTPUser;
            // Appending "" turns a null password into an empty string; the compound assignment
            // also writes that value back into the configuration object.
            string pass = cfg.Value.GestorDocumentalFTPPass += "";
            bool implicit990 = cfg.Value.GestorDocumentalFTP1FTPS;


            // FTPNumero 0 lets each server be tried in turn; 1, 2 or 3 limits the attempt to that
            // single server.
            if (!string.IsNullOrEmpty(cfg.Value.GestorDocumentalFTPURL))
            {
                if (FTPNumero == 0 || FTPNumero == 1)
                {
                    res = SubirAdjuntoFTPBase(_ai, _archivo, url, user, pass, implicit990, _p);
                    // The first verified upload wins and marks only that server's flag; later
                    // servers are not written to.
                    if (res.Ok)
                    {
                        _ai.Ftp1ok = true;
                        return res;
                    }
                }
            }



            // Reached when server 1 is unconfigured, excluded by FTPNumero or failed; its failure
            // result is replaced if this server is tried.
            url = cfg.Value.GestorDocumentalFTP2URL;
            user = cfg.Value.GestorDocumentalFTP2User;
            pass = cfg.Value.GestorDocumentalFTP2Pass += "";
            implicit990 = cfg.Value.GestorDocumentalFTP2FTPS;
            if (!string.IsNullOrEmpty(cfg.Value.GestorDocumentalFTP2URL))
            {
                if (FTPNumero == 0 || FTPNumero == 2)
                {
                    res = SubirAdjuntoFTPBase(_ai, _archivo, url, user, pass, implicit990, _p);
                    if (res.Ok)
                    {
                        _ai.Ftp2ok = true;
                        return res;
                    }
                }
            }



            url = cfg.Value.GestorDocumentalFTP3URL;
            user = cfg.Value.GestorDocumentalFTP3User;
            pass = cfg.Value.GestorDocumentalFTP3Pass += "";
            implicit990 = cfg.Value.GestorDocumentalFTP3FTPS;
            if (!string.IsNullOrEmpty(cfg.Value.GestorDocumentalFTP3URL))
            {
                if (FTPNumero == 0 || FTPNumero == 3)
                {
                    res = SubirAdjuntoFTPBase(_ai, _archivo, url, user, pass, implicit990, _p);
                    if (res.Ok)
                    {
                        _ai.Ftp3ok = true;
                        return res;
                    }
                }
            }



            // Holds the last attempted server's failure, or null if none was attempted.
            return res;
        }
        /// <summary>
        ///   Guarda un adjunto en el Gestor Documental.
        /// </summary>
        private static ResultVO<ArchivoInfoVO> SubirAdjuntoFTPBase(ArchivoInfoVO _ai
            , byte[] _archivo
            , string _url
            , string _user 
            , string _pass 
            , bool _Implicit990
            , ProgresoVO _p
            )
        {
            // Rejecting separators and dot names keeps Nombre a single segment at the end of the
            // remote path.
            if (!NombreValido(_ai.Nombre))
            {
                return new ResultVO<ArchivoInfoVO>(false, "Nombre de archivo no válido: " + _ai.Nombre);
            }

            // The first slash-separated piece is taken as the host and the rest as the root
            // folder. Example: "host/docs" gives a = ["host","docs"], path "/docs/" and host
            // "host"; plain "host" gives a single piece and path "/".
            string[] a = _url.Split('/');
            string path = "/";
            if (a.Length > 1)
            {
                path = _url.Replace(a[0], "");
                if (!path.EndsWith("/"))
                {
                    path += "/";
                }
            }
            // From here _url holds only the host, which is what the FtpClient constructor and the
            // messages below receive.
            _url = a[0];


            // Holds the stage reached, so the catch can prefix its message with the host or the
            // remote path.
            string s = "";


            try
            {
                // Year, month and day are written without zero padding, so month 5 and day 7
                // become the segments 5/7; GUID separates files that share a Nombre.
                string dir = string.Format("{0}{1}/{2}/{3}/{4}/{5}", path, _ai.Creado.Year, _ai.Creado.Month, _ai.Creado.Day, _ai.GUID, _ai.Nombre);


                // Port 0 is passed to the constructor; only the implicit branch below sets a port
                // explicitly.
                FluentFTP.FtpClient client = 
                    new FluentFTP.FtpClient(_url, _user, _pass, 0);


                client.Config.ValidateAnyCertificate = false;
                client.Config.SslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;
                client.Config.DataConnectionType = FluentFTP.FtpDataConnectionType.PASVEX;
                // Explicit TLS is the default; the configuration flag switches to implicit TLS on
                // port 990.
                client.Config.EncryptionMode = FluentFTP.FtpEncryptionMode.Explicit;                
                if (_Implicit990)
                {
                    client.Config.EncryptionMode = FluentFTP.FtpEncryptionMode.Implicit;
                    client.Port = 990;
                }


                s = "ftp://" + _url;

                client.Connect();


                // Overwrite replaces a file already at dir, and the final true asks FluentFTP to
                // create missing folders in the dated path.
                client.UploadStream(new MemoryStream(_archivo), dir, FluentFTP.FtpRemoteExists.Overwrite, true);



                byte[] b = null;
                s = "(ftp)Path: " + dir;

                // The file is read back from the server right after the upload to confirm that
                // what was stored can be fetched.
                if (!client.DownloadBytes(out b, dir))
                {
                    return new ResultVO<ArchivoInfoVO>(false, "Error(2) al subir archivo a la carpeta de Internet de la empresa. Error al volver a descargar el archivo de ftp.");
                }

                // A byte-by-byte comparison rejects a copy that differs in length or content from
                // the uploaded array.
                if (b.SequenceEqual(_archivo) == false)
                {
                    return new ResultVO<ArchivoInfoVO>(false, "Error(3) al subir archivo a la carpeta de Internet de la empresa. El archivo recién descargado no es igual al que subimos.");
                }


                if (_p != null)
                {
                    _p.InfoAdd(Mensaje(_ai) + " subido a " + _url + " correctamente.");
                }
            }
            catch (Exception e)
            {
                // For SSL errors the inner exception's message is used when there is one, since it
                // usually holds the handshake detail.
                if (e.Message.Contains("SSL"))
                {
                    return new ResultVO<ArchivoInfoVO>(false, s + " Error (1): " + (e.InnerException != null ? e.InnerException.Message : e.Message));
                }

                return new ResultVO<ArchivoInfoVO>(false, s + " Error (1): " + e.Message);                
            }
            // Success returns the same _ai instance, now carrying its GUID and the server flag set
            // by the caller.
            return new ResultVO<ArchivoInfoVO>(_ai, true, "I001"/*Se ha grabado correctamente*/, 1);
        }

        /******************************************************************************************
         *  LISTAR ARCHIVOSADJUNTOS 
         * ****/

        public static ResultVO<BindingList<ArchivoInfoVO>> VerListaAdjuntosPorDocGUID(string _DocumentoGUID
            , TransaccionVO _tx = null)
        {
            // Each listing method builds a new ArchivoInfosBLL and passes its filter and optional
            // transaction straight through.
            ArchivoInfosBLL bll = new ArchivoInfosBLL();
            return bll.ListadoPorDocumentoGUID(_DocumentoGUID, _tx);
        }

        public static ResultVO<BindingList<ArchivoInfoVO>> VerListaAdjuntosPorFactura(long _FacturaAsociada
            , TransaccionVO _tx = null)
        {
            ArchivoInfosBLL bll = new ArchivoInfosBLL();
            return bll.ListadoPorFacturaAsociada(_FacturaAsociada, _tx);
        }
        public static ResultVO<BindingList<ArchivoInfoVO>> VerListaAdjuntosPorAlbaran(long _AlbaranAsociado
            , TransaccionVO _tx = null)
        {
            ArchivoInfosBLL bll = new ArchivoInfosBLL();
            return bll.ListadoPorAlbaranAsociado(_AlbaranAsociado, _tx);
        }
        public static ResultVO<BindingList<ArchivoInfoVO>> VerListaAdjuntosPorRecogida(long _RecogidaAsociada
            , TransaccionVO _tx = null)
        {
            ArchivoInfosBLL bll = new ArchivoInfosBLL();
            return bll.ListadoPorRecogidaAsociada(_RecogidaAsociada, _tx);
        }
        public static ResultVO<BindingList<ArchivoInfoVO>> VerListaAdjuntosPorServicio(long _ServicioAsociado
            , TransaccionVO _tx = null)
        {
            ArchivoInfosBLL bll = new ArchivoInfosBLL();
            return bll.ListadoPorServicioAsociado(_ServicioAsociado, _tx);
        }

        public static ResultVO<BindingList<ArchivoInfoVO>> ListadoPorDireccionServicioAsociado(long _ServicioAsociado
            , long _DireccionServicioAsociado
            , TransaccionVO _tx = null)
        {
            ArchivoInfosBLL bll = new ArchivoInfosBLL();
            return bll.ListadoPorDireccionServicioAsociado(_ServicioAsociado, _DireccionServicioAsociado, _tx);
        }
        public static ResultVO<BindingList<ArchivoInfoVO>> ListadoPorEmailAsociado(long _EmailAsociado
            , TransaccionVO _tx = null)
        {
            ArchivoInfosBLL bll = new ArchivoInfosBLL();
            return bll.ListadoPorEmailAsociado(_EmailAsociado, _tx);
        }

        public static ResultVO<ArchivoInfoVO> BuscarUltimaVersionPorArchivoGUID(string _archivoGUID
            , TransaccionVO _tx = null)
        {
            ArchivoInfosBLL bll = new ArchivoInfosBLL();
            // All rows that share the ArchivoGUID are treated as versions of one file.
            ResultVO<BindingList<ArchivoInfoVO>> lst = bll.ListadoPorArchivoGUID(_archivoGUID, _tx);
            if (!lst.Ok)
            {
                return new ResultVO<ArchivoInfoVO>(lst);
            }
            else
            {
                // An empty list is reported as a failure, so callers never receive a null Value on
                // success.
                if (lst.Value.Count == 0)
                {
                    return new ResultVO<ArchivoInfoVO>(false, "No existe ningún archivo con dicho GUID", 0);
                }
                // The highest Id is taken as the latest version; with Ids 4, 9 and 7 the row with
                // Id 9 is returned.
                return new ResultVO<ArchivoInfoVO>(lst.Value
                                        .OrderBy(a => a.Id)
                                        .Last(), true, "I001", 1);
            }
        }



        /******************************************************************************************
         *  DESCARGAR ARCHIVO EN MEMORIA
         * ****/
        public static ResultVO<byte[]> DescargarArchivoEnMemoria(ArchivoInfoVO _ai
            , ProgresoVO _p = null)
        {


            // Holds the latest server's failure, but only the generic message at the end is
            // returned if every server fails.
            ResultVO<byte[]> res = null;


            //Buscamos configuración
            ResultVO<ConfiguracionVO> cfg = cfgBll.Buscar();
            if (!cfg.Ok) { return new ResultVO<byte[]>(cfg); }


            // Server 1 settings; the password is made non-null the same way as in the upload path.
            string url = cfg.Value.GestorDocumentalFTPURL;
            string user = cfg.Value.GestorDocumentalFTPUser;
            string pass = cfg.Value.GestorDocumentalFTPPass += "";
            bool implicit990 = cfg.Value.GestorDocumentalFTP1FTPS;


            // An empty URL skips that server; the first successful download is returned and logged
            // under its server's metric name.
            if (!string.IsNullOrEmpty(url))
            {
                res = DescargarArchivoEnMemoriaBase(_ai, url, user, pass, implicit990, _p); ;
                if (res.Ok)
                {
                    Metricas.Log("DescargarArchivoEnMemoriaFTP1" + _ai.GUID + "-" + _ai.Nombre + ":" + _ai.Info(), _ai.SizeInBytes.ToString());
                    return res;
                }
            }

            url = cfg.Value.GestorDocumentalFTP2URL;
            user = cfg.Value.GestorDocumentalFTP2User;
            pass = cfg.Value.GestorDocumentalFTP2Pass += "";
            implicit990 = cfg.Value.GestorDocumentalFTP2FTPS;
            if (!string.IsNullOrEmpty(url))
            {
                res = DescargarArchivoEnMemoriaBase(_ai, url, user, pass, implicit990, _p); ;
                if (res.Ok)
                {
                    Metricas.Log("DescargarArchivoEnMemoriaFTP2" + _ai.GUID + "-" + _ai.Nombre + ":" + _ai.Info(), _ai.SizeInBytes.ToString());
                    return res;
                }
            }

            url = cfg.Value.GestorDocumentalFTP3URL;
            user = cfg.Value.GestorDocumentalFTP3User;
            pass = cfg.Value.GestorDocumentalFTP3Pass += "";
            implicit990 = cfg.Value.GestorDocumentalFTP3FTPS;
            if (!string.IsNullOrEmpty(url))
            {
                res = DescargarArchivoEnMemoriaBase(_ai, url, user, pass, implicit990, _p);
                if (res.Ok)
                {
                    Metricas.Log("DescargarArchivoEnMemoriaFTP3" + _ai.GUID + "-" + _ai.Nombre + ":" + _ai.Info(), _ai.SizeInBytes.ToString());
                    return res;
                }
            }


            // Reached when every configured server failed or none is configured; the per-server
            // error texts are not returned.
            Metricas.Log("ErrorDescargarArchivoEnMemoria" + _ai.GUID + "-" + _ai.Nombre + ":" + _ai.Info(), _ai.SizeInBytes.ToString());
            return new ResultVO<byte[]>(false, "No se ha podido descargar el archivo de los FTP's", 0);
        }
        private static ResultVO<byte[]> DescargarArchivoEnMemoriaBase(ArchivoInfoVO _ai
            , string _url
            , string _user
            , string _pass
            , bool _Implicit990
            , ProgresoVO _p
            )
        {
            // Same name rule as uploads, so a name that could not be stored is never requested.
            if (!NombreValido(_ai.Nombre))
            {
                return new ResultVO<byte[]>(false, "Nombre de archivo no válido: " + _ai.Nombre);
            }
            // Same host and root-folder split as the upload, so the download reads the path the
            // upload wrote.
            string[] a = _url.Split('/');
            string path = "/";
            if (a.Length > 1)
            {
                path = _url.Replace(a[0], "");
                if (!path.EndsWith("/"))
                {
                    path += "/";
                }
            }
            _url = a[0];


            string s = "";


            try
            {
                string dir = string.Format("{0}{1}/{2}/{3}/{4}/{5}", path, _ai.Creado.Year, _ai.Creado.Month, _ai.Creado.Day, _ai.GUID, _ai.Nombre);


                FluentFTP.FtpClient client = 
                    new FluentFTP.FtpClient(_url, _user, _pass, 0);


                client.Config.ValidateAnyCertificate = false;
                client.Config.SslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;
                client.Config.DataConnectionType = FluentFTP.FtpDataConnectionType.PASVEX;
                client.Config.EncryptionMode = FluentFTP.FtpEncryptionMode.Explicit;

                if (_Implicit990)
                {
                    client.Config.EncryptionMode = FluentFTP.FtpEncryptionMode.Implicit;
                    client.Port = 990;
                }

                s = "ftp://" + _url;

                client.Connect();


                byte[] b = null;
                // Unlike the upload, the stage label shows only Nombre, not the full remote path.
                s = "(ftp)Path: " + _ai.Nombre;
                // Download errors are caught here so they can also be sent to the progress object
                // and reported with the path and host; connection errors fall through to the outer
                // catch as Error (2).
                try
                {
                    if (!client.DownloadBytes(out b, dir))
                    {
                        return new ResultVO<byte[]>(false, "Error(1) al descargar el archivo " + dir + " desde el FTP " + _url);
                    }
                }
                catch (Exception ex)
                {
                    if (_p != null)
                    {
                        _p.ErrorAdd(ex.Message);
                    }
                    return new ResultVO<byte[]>(false, "Error(1) al descargar el archivo " + dir + " desde el FTP " + _url + nl + ex.Message);

                }

                if (_p != null)
                {
                    _p.InfoAdd(Mensaje(_ai) + " descargado desde " + _url + " correctamente.");
                }
                return new ResultVO<byte[]>(b, true, "I001"/*Se ha grabado correctamente*/, 1);
            }
            catch (Exception e)
            {
                // Covers client setup and Connect failures, prefixed with the stage reached in s.
                return new ResultVO<byte[]>(false, s + " Error (2): " + e.Message);
            }
        }



        /***************************************************************************
         * DESCARGAR ARCHIVO EN DIRECTORIO TEMPORAL (CACHÉ)
         * ****/
        public static ResultVO<string> DescargarArchivoEnCache(ArchivoInfoVO _ai
            , ProgresoVO _p
            )
        {
            // Nombre becomes part of a local file path below, so separators and dot names are
            // refused before any folder is touched.
            if (!NombreValido(_ai.Nombre))
            {
                return new ResultVO<string>(false, "Nombre de archivo no válido: " + _ai.Nombre, 0);
            }

            // The first non-blank code among client, supplier, person and company names the
            // subfolder; if none is set the file goes straight under Borrador.
            string d = "";
            if (!string.IsNullOrWhiteSpace(_ai.ClienteCodigo))
            {
                d = "/Cliente_" + _ai.ClienteCodigo;
            }
            else if (!string.IsNullOrWhiteSpace(_ai.ProveedorCodigo))
            {
                d = "/Proveedor_" + _ai.ProveedorCodigo;
            }
            else if (!string.IsNullOrWhiteSpace(_ai.PersonaCodigo))
            {
                d = "/Persona_" + _ai.PersonaCodigo;
            }
            else if (!string.IsNullOrWhiteSpace(_ai.SociedadCodigo))
            {
                d = "/Sociedad_" + _ai.SociedadCodigo;
            }

            // An albaran takes precedence over a factura. Example: ClienteCodigo "C1" with
            // AlbaranAsociado 15 gives d = "/Cliente_C1\Albaran_15".
            if (_ai.AlbaranAsociado != 0)
            {
                d += "\\Albaran_" + _ai.AlbaranAsociado;
            }
            else if (_ai.FacturaAsociada != 0)
            {
                d += "\\Factura_" + _ai.FacturaAsociada;
            }



            // The cached file's full path is this folder plus GUID-Nombre, so two attachments with
            // the same Nombre but different GUIDs do not collide.
            string dirPath = Util.TelmedorApplicationFolder() + @"/Imágenes/Borrador/" + d + "/";

            if (!Directory.Exists(dirPath)) //Si no existe el directorio lo creamos
            {
                try
                {
                    Directory.CreateDirectory(dirPath);
                }
                catch (Exception e)
                {
                    return new ResultVO<string>(false, "Error indicando ruta (GestorDocumentalBLL.DescargarArchivoEnCache): " + e.Message, 0);
                }
            }
            //Ruta final
            string ruta = dirPath + _ai.GUID + "-" + _ai.Nombre;



            // A failed configuration lookup stops here before any download.
            ResultVO<ConfiguracionVO> cfg = cfgBll.Buscar();
            if (!cfg.Ok) { return new ResultVO<string>(cfg); }


            ResultVO<string> res1 = new ResultVO<string>(false, "", 0); //Por defecto le ponemos ko


            //Si ya existe lo sobreescribimos
            string tempFile = Util.GetTempFileName();

            // The bytes come from the same three-server fallback used for in-memory downloads.
            ResultVO<byte[]> arch = DescargarArchivoEnMemoria(_ai, _p);
            if (!arch.Ok)
            {
                return new ResultVO<string>(false, "No hemos podido DescargarArchivoEnMemoria: " + arch.Message, 0);
            }

            try
            {

                // File.Move throws when the destination exists, so an older cached copy is deleted
                // first.
                if (System.IO.File.Exists(ruta))
                {
                    System.IO.File.Delete(ruta);
                }
                // Bytes are written to a temporary file and then moved into place, so the final
                // path is never left partly written.
                System.IO.File.WriteAllBytes(tempFile, arch.Value);
                System.IO.File.Move(tempFile, ruta);

            }
            catch (Exception e)
            {
                return new ResultVO<string>(false, "Error en el archivo: " + e.Message, 0);
            }
            // After a successful Move the temporary path no longer holds the file; any error from
            // this delete is ignored and does not change the result.
            try
            {
                System.IO.File.Delete(tempFile);
            }
            catch (Exception) { }


            // On success Value is the local path of the cached file.
            return new ResultVO<string>(ruta, true, "I001", 1);
        }



        /**********************
        *   RECUPERA EL ARCHIVO MÁS RECIENTE DE UN GUID
        ******/
        public static ResultVO<string> DescargarUltimaVersionPorArchivoGUID(string _archivoGUID
            , ProgresoVO _p = null)
        {
            // The lookup runs without a transaction; the newest version by Id is then written to
            // the local cache and its path returned.
            ResultVO<ArchivoInfoVO> res = BuscarUltimaVersionPorArchivoGUID(_archivoGUID);
            if (!res.Ok)
            {
                return new ResultVO<string>(res);
            }
            return DescargarArchivoEnCache(res.Value
                                    , _p);
        }


        /******************************************************************************************
         *  BORRAR ARCHIVO
         * ****/
        public static ResultVO BorrarPorArchivoGUID(ArchivoInfoVO _ai
            , ProgresoVO _p
            )
        {
            // Only server 1 is cleared here before the database row is removed.
            ResultVO<ConfiguracionVO> cfg = cfgBll.Buscar();
            if (!cfg.Ok) { return new ResultVO<byte[]>(cfg); }

            string url = cfg.Value.GestorDocumentalFTPURL;
            string user = cfg.Value.GestorDocumentalFTPUser;
            string pass = cfg.Value.GestorDocumentalFTPPass += "";
            bool implicit990 = cfg.Value.GestorDocumentalFTP1FTPS;

            // When the FTP delete fails the method returns early, so the ArchivoInfo row is kept.
            ResultVO res = BorrarEnFTPPorArchivoInfoBase(_ai, url, user, pass, implicit990, _p);
            if (!res.Ok)
            {
                return new ResultVO(false, res.Message);
            }

            // The row is removed by Id, so _ai must already have been saved.
            return new ArchivoInfosBLL().Borrar(_ai.Id);

        }
        /// <summary>
        /// Deletes the file from server 1 and clears only the in-memory Ftp1ok flag; nothing in
        /// this method saves _ai.
        /// </summary>
        public static ResultVO BorrarEnFTP1PorArchivoInfo(ArchivoInfoVO _ai
                , ProgresoVO _p
                )
        {
            ResultVO<ConfiguracionVO> cfg = cfgBll.Buscar();
            if (!cfg.Ok) { return new ResultVO<byte[]>(cfg); }

            string url = cfg.Value.GestorDocumentalFTPURL;
            string user = cfg.Value.GestorDocumentalFTPUser;
            string pass = cfg.Value.GestorDocumentalFTPPass += "";
            bool implicit990 = cfg.Value.GestorDocumentalFTP1FTPS;

            ResultVO res = BorrarEnFTPPorArchivoInfoBase(_ai, url, user, pass, implicit990, _p);
            if (!res.Ok)
            {
                return new ResultVO(false, res.Message);
            }
            _ai.Ftp1ok = false;
            return new ResultVO(true, "");
        }
        /// <summary>
        /// Same as the server 1 variant, using server 2 settings and clearing Ftp2ok.
        /// </summary>
        public static ResultVO BorrarEnFTP2PorArchivoInfo(ArchivoInfoVO _ai
                        , ProgresoVO _p
                        )
        {
            ResultVO<ConfiguracionVO> cfg = cfgBll.Buscar();
            if (!cfg.Ok) { return new ResultVO<byte[]>(cfg); }

            string url = cfg.Value.GestorDocumentalFTP2URL;
            string user = cfg.Value.GestorDocumentalFTP2User;
            string pass = cfg.Value.GestorDocumentalFTP2Pass += "";
            bool implicit990 = cfg.Value.GestorDocumentalFTP2FTPS;

            ResultVO res = BorrarEnFTPPorArchivoInfoBase(_ai, url, user, pass, implicit990, _p);
            if (!res.Ok)
            {
                return new ResultVO(false, res.Message);
            }
            _ai.Ftp2ok = false;
            return new ResultVO(true, "");
        }
        /// <summary>
        /// Same as the server 1 variant, using server 3 settings and clearing Ftp3ok.
        /// </summary>
        public static ResultVO BorrarEnFTP3PorArchivoInfo(ArchivoInfoVO _ai
                                    , ProgresoVO _p
                                    )
        {
            ResultVO<ConfiguracionVO> cfg = cfgBll.Buscar();
            if (!cfg.Ok) { return new ResultVO<byte[]>(cfg); }

            string url = cfg.Value.GestorDocumentalFTP3URL;
            string user = cfg.Value.GestorDocumentalFTP3User;
            string pass = cfg.Value.GestorDocumentalFTP3Pass += "";
            bool implicit990 = cfg.Value.GestorDocumentalFTP3FTPS;

            ResultVO res = BorrarEnFTPPorArchivoInfoBase(_ai, url, user, pass, implicit990, _p);
            if (!res.Ok)
            {
                return new ResultVO(false, res.Message);
            }
            _ai.Ftp3ok = false;
            return new ResultVO(true, "");
        }
        private static ResultVO BorrarEnFTPPorArchivoInfoBase(ArchivoInfoVO _ai
            , string _url
            , string _user 
            , string _pass 
            , bool _Implicit990
            , ProgresoVO _p
            )
        {
            string m = Mensaje(_ai);

            // Same name check as upload and download, so only the single file at the end of the
            // dated path is targeted.
            if (!NombreValido(_ai.Nombre))
            {
                return new ResultVO(false, "Nombre de archivo no válido: " + _ai.Nombre);
            }

            string[] a = _url.Split('/');
            string path = "/";
            if (a.Length > 1)
            {
                path = _url.Replace(a[0], "");
                if (!path.EndsWith("/"))
                {
                    path += "/";
                }
            }
            _url = a[0];


            string s = "";


            try
            {
                // The remote path is rebuilt from Creado, GUID and Nombre exactly as on upload, so
                // those values must be unchanged since the file was stored.
                string dir = string.Format("{0}{1}/{2}/{3}/{4}/{5}", path, _ai.Creado.Year, _ai.Creado.Month, _ai.Creado.Day, _ai.GUID, _ai.Nombre);


                FluentFTP.FtpClient client = 
                    new FluentFTP.FtpClient(_url, _user, _pass, 0, null, null);


                client.Config.ValidateAnyCertificate = false;
                client.Config.SslProtocols = SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12;
                client.Config.DataConnectionType = FluentFTP.FtpDataConnectionType.PASVEX;
                client.Config.EncryptionMode = FluentFTP.FtpEncryptionMode.Explicit;

                if (_Implicit990)
                {
                    client.Config.EncryptionMode = FluentFTP.FtpEncryptionMode.Implicit;
                    client.Port = 990;
                }


                s = "ftp://" + _url;

                client.Connect();



                s = "(ftp)Borrando Path: " + _ai.Nombre;
                // Any error raised by DeleteFile goes to the catch below and becomes a failed
                // result.
                client.DeleteFile(dir);


                if (_p != null)
                {
                    _p.InfoAdd(Mensaje(_ai) + " borrado desde " + _url + " correctamente.");
                }
                return new ResultVO(true, "");
            }
            catch (Exception e)
            {
                // Errors come back with the stage label, either the host or the Nombre being
                // deleted.
                return new ResultVO<byte[]>(false, s + " Error al borrar en FTP (2): " + e.Message);
            }
        }



        /// <summary>
        /// Accepts null; otherwise rejects "." and "..", and any name containing '/' or '\'.
        /// Example: "factura.pdf" passes, "a/b.pdf" and ".." fail.
        /// </summary>
        private static bool NombreValido(string _nombre)
        {
            return _nombre == null
                || (_nombre != "." && _nombre != ".." && _nombre.IndexOfAny(new[] { '/', '\\' }) < 0);
        }

        
        /// <summary>
        /// Builds the human-readable label used in log lines and progress messages for one
        /// attachment.
        /// </summary>
        public static string Mensaje(ArchivoInfoVO _ai)
        {

                string s = "";

                // The "g" format gives Creado as a short date plus short time in the current
                // culture.
                s = "Archivo " + _ai.Creado.ToString("g") + " -> " + _ai.Nombre;

                // Each association is appended only when positive, in a fixed order. Example:
                // Nombre "f.pdf" with AlbaranAsociado 12 and FacturaAsociada 3 adds " ->
                // AlbaranAsociado(12) -> FacturaAsociada(3)".
                if (_ai.AlbaranAsociado>0)
                {
                    s += string.Format(" -> AlbaranAsociado({0})", _ai.AlbaranAsociado);
                }
                if (_ai.RecogidaAsociada>0)
                {
                    s += string.Format(" -> RecogidaAsociado({0})", _ai.RecogidaAsociada);
                }
                if (_ai.FacturaAsociada>0)
                {
                    s += string.Format(" -> FacturaAsociada({0})", _ai.FacturaAsociada);
                }
                if (_ai.EmailAsociado>0)
                {
                    s += string.Format(" -> EmailAsociado({0})", _ai.EmailAsociado);
                }
                if (_ai.ServicioAsociado>0)
                {
                    s += string.Format(" -> ServicioAsociado({0})", _ai.ServicioAsociado);
                }
                if (_ai.DireccionServicioAsociado>0)
                {
                    s += string.Format(" -> DireccionServicioAsociado({0})", _ai.DireccionServicioAsociado);
                }

            return s;
        }
    }
}
