/*
 * Pulls proof-of-delivery files from a SENDING WS route's FTP folder, links each one to a delivery
 * note through the expedition number in its file name, and stores it as an attachment through
 * GestorDocumentalBLL. Image files (.JPEG, .TIF) go up as they are. Each .SGF file is uploaded raw
 * and also rendered to a JPEG that is uploaded beside it. Files that were uploaded, or whose hash
 * is already attached, are then deleted from FTP in a final pass. The progress object _p is shared
 * by all three passes and carries the counter, messages, errors, alerts and cancellation flags.
 */
namespace Beltatra.FACT.Plataformas.SENDING {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Net.Http.Headers;
    using Beltatra.Commons.BLL;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.Tools;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.DAL;
    using Beltatra.FACT.GestorDocumental;
    using Beltatra.FACT.VO;

    public partial class SendingWS : PlataformaBase,IPlataformaServicios
    {

        /// <summary>
        /// Route problems (lookup failure, Id 0 meaning not found, or a different platform) abort
        /// the method before any FTP access. After that, per-file problems are only logged to _p
        /// and the file is skipped, so the method still returns Ok with the count of stored files.
        /// </summary>
        public override ResultVO DescargarPODsPorFTP(int _RutaCodigo, ProgresoVO _p)
        {
            ResultVO<RutaVO> r = rBLL.BuscarPorRutaCodigo(_RutaCodigo, null);
            if (!r.Ok)
                return r;
            else if (r.Value.Id == 0)
                return new ResultVO(false, "Si va la ruta HAY que buscarla", 0, ResultVoTipoEn.Error);
            else if (r.Value.PlataformaCodigo != PlataformaEn.SENDING_WS)
                return new ResultVO(false, "esta ruta no es de SENDING WS", 0, ResultVoTipoEn.Error);

            // These instance fields are set here and used for the directory listing; downloads and
            // deletes read the credentials straight from the route instead.
            FTPUser = r.Value.FTPPlataformaUsuario;
            FTPPass = r.Value.FTPPlataformaClave;

            // Every download and delete path below is built by appending a listed file name to
            // this same string.
            string DirFTPAGFReadOnly = r.Value.FTPPlataformaURL + URLPathPODs;
            _p.Mensaje = "Conectando a FTP: " + DirFTPAGFReadOnly;

            // If the listing fails, its error result is returned as is and no file is touched.
            ResultVO<List<string>> rFtp = FtpDir(DirFTPAGFReadOnly, FTPUser, FTPPass, false);
            if (!rFtp.Ok)
                return rFtp;

            List<string> files = rFtp.Value;
            List<string> filesFirmas = new List<string>();
            List<string> filesLoaded = new List<string>();
            // Extension checks compare the upper-cased name. Files with any other extension (a
            // .jpg, for example) are never processed and never deleted.
            foreach (string file in files)
            {
                if (file.ToUpperInvariant().EndsWith(".SGF"))
                    filesFirmas.Add(file);
            }

            List<string> FilesPOD = new List<string>();
            foreach (string file in files)
            {
                if (file.ToUpperInvariant().EndsWith(".JPEG") || file.ToUpperInvariant().EndsWith(".TIF"))
                    FilesPOD.Add(file);
            }

            // The maximum covers both upload passes because the counter advances once per file in
            // each loop.
            _p.Contador = 0; _p.Maximo = FilesPOD.Count + filesFirmas.Count;
            int Okfiles = 0;

            foreach (string _File in FilesPOD)
            {
                // Only this loop checks the thread token, and hitting it returns a failure that
                // skips the deletion pass. EsCancelar only breaks the loop; the later loops then
                // break too, and the method returns Ok with the count so far.
                if (_p.CancelToken.IsCancellationRequested)
                    return new ResultVO(false, "La tarea fue cancelada (thread)", 0, ResultVoTipoEn.Error);

                if (_p.EsCancelar)
                    break;
                _p.Contador++; _p.Mensaje = _File;
                // For example, "000123.jpeg" gives the expedition "000123".
                string expedicion = Path.GetFileNameWithoutExtension(_File);

                ResultVO<AlbaranVO> albaranR = aBLL.BuscarPorExpedicionYRutaCodigo(expedicion, r.Value.RutaCodigo, false);
                if (!albaranR.Ok)
                {
                    _p.ErrorAdd(albaranR.Message);
                    continue;
                }

                // Fallback for names padded with leading zeros: "000123" parses to 123 and is
                // looked up again as "123". A name that is not numeric gets no second lookup.
                if (albaranR.Value.Id == 0)
                {
                    long LExpedicion;
                    if (Int64.TryParse(expedicion, out LExpedicion))
                    {
                        expedicion = LExpedicion.ToString();
                        albaranR = aBLL.BuscarPorExpedicionYRutaCodigo(expedicion, r.Value.RutaCodigo, false);
                        if (!albaranR.Ok)
                        {
                            _p.ErrorAdd(albaranR.Message);
                            continue;
                        }
                    }
                }

                if (albaranR.Value.Id == 0)
                {
                    _p.Mensaje = "Exp: " + expedicion + " no existe en ruta " + r.Value.RutaCodigo;
                    _p.ErrorAdd(_p.Mensaje);
                    continue;
                }

                // The padding only affects the message, for example 4521 becomes "0000004521".
                _p.Mensaje = "Procesando albarán: " + expedicion + " con numero: " + albaranR.Value.Albaran.ToString().PadLeft(10, '0');
                ResultVO<byte[]> rFile = FtpDownloadBinFile(DirFTPAGFReadOnly + _File, r.Value.FTPPlataformaUsuario, r.Value.FTPPlataformaClave);
                if (!rFile.Ok)
                {
                    _p.ErrorAdd(rFile.Message);
                    continue;
                }

                // An empty download is reported, and the file stays on FTP because it is not added
                // to filesLoaded.
                if (rFile.Value.Length == 0)
                {
                    _p.ErrorAdd(_File + " esta vacio!! revise FTP");
                    continue;
                }


                // The MD5 hash of the downloaded bytes is what the duplicate check below compares
                // against.
                ArchivoInfoVO ai = new ArchivoInfoVO();
                ai.AlbaranAsociado = albaranR.Value.Albaran;
                ai.ClienteCodigo = albaranR.Value.ClienteCodigo;
                ai.DocumentoGUID = albaranR.Value.GUID;
                ai.Descripcion = _File;
                ai.GUID = Guid.NewGuid().ToString("N");
                ai.TipoArchivo = ArchivoAdjuntoTipoEn.Albaran_ComprobantedeEntrega;
                ai.ArchivoGUID = Guid.NewGuid().ToString("N");
                ai.Nombre = _File;
                ai.Hash = Util.GetMD5HashFromByteArray(rFile.Value);
                ai.SizeInBytes = rFile.Value.Length;

                ResultVO<BindingList<ArchivoInfoVO>> lstR = GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(albaranR.Value.Albaran);
                if (!lstR.Ok)
                {
                    _p.ErrorAdd(lstR.Message);
                    continue;
                }

                // The hash is compared with every attachment of the delivery note, whatever its
                // type. A match leaves the attachment as it is but still marks the FTP file for
                // deletion.
                bool existe = false;
                foreach (ArchivoInfoVO aix in lstR.Value)
                    if (aix.Hash == ai.Hash)
                        existe = true;

                if (existe)
                {
                    _p.AlertaAdd(string.Format("El archivo: {0} ya existe en albarán: {1}", _File, albaranR.Value.Albaran));
                    filesLoaded.Add(_File);
                    continue;
                }

                // On an upload failure the file is not added to filesLoaded, so it stays on FTP
                // for a later run.
                ResultVO saveR = GestorDocumentalBLL.SubirAdjunto(ai, rFile.Value);
                if (!saveR.Ok)
                {
                    _p.ErrorAdd(saveR.Message);
                    continue;
                }

                Okfiles++;

                _p.InfoAdd("Archivo: " + _File + " grabado en albaran: " + albaranR.Value.Albaran);
                filesLoaded.Add(_File);
            }

            foreach (string _FileSGF in filesFirmas)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador++; _p.Mensaje = _FileSGF;

                // Same lookup and zero-stripping fallback as in the image loop.
                string expedicion = Path.GetFileNameWithoutExtension(_FileSGF);

                // parche por algunas rutas donde se añade var 0: 2201019001777
                ResultVO<AlbaranVO> albaranR = aBLL.BuscarPorExpedicionYRutaCodigo(expedicion, r.Value.RutaCodigo, false);
                if (!albaranR.Ok)
                {
                    _p.ErrorAdd(albaranR.Message);
                    continue;
                }

                if (albaranR.Value.Id == 0)
                {
                    long LExpedicion = 0;
                    if (Int64.TryParse(expedicion, out LExpedicion))
                    {
                        expedicion = LExpedicion.ToString();
                        albaranR = aBLL.BuscarPorExpedicionYRutaCodigo(expedicion, r.Value.RutaCodigo, false);
                        if (!albaranR.Ok)
                        {
                            _p.ErrorAdd(albaranR.Message);
                            continue;
                        }
                    }
                }

                if (albaranR.Value.Id == 0)
                {
                    _p.Mensaje = "Exp: " + expedicion + " no existe en ruta " + r.Value.RutaCodigo;
                    _p.ErrorAdd(_p.Mensaje);
                    continue;
                }

                _p.Mensaje = "Procesando albarán: " + expedicion + " con numero: " + albaranR.Value.Albaran.ToString().PadLeft(10, '0');
                ResultVO<byte[]> rFile = FtpDownloadBinFile(DirFTPAGFReadOnly + _FileSGF, r.Value.FTPPlataformaUsuario, r.Value.FTPPlataformaClave);
                if (!rFile.Ok)
                {
                    _p.ErrorAdd(rFile.Message);
                    continue;
                }

                // The .SGF content is loaded as a PDF, and page 1 is rendered with its longest
                // edge at 1500 pixels, then encoded as JPEG. Any exception here skips the file, so
                // nothing is uploaded and it stays on FTP.
                byte[] fileImage = null;
                try
                {
                    using (var pdfProcessor = new DevExpress.Pdf.PdfDocumentProcessor())
                    {
                        int w = 1500;

                        pdfProcessor.LoadDocument(new MemoryStream(rFile.Value));

                        using (System.Drawing.Bitmap bmp = pdfProcessor.CreateBitmap(1, w))
                        using (MemoryStream msImg = new MemoryStream())
                        {
                            bmp.Save(msImg, System.Drawing.Imaging.ImageFormat.Jpeg);
                            fileImage = msImg.ToArray();
                        }
                    }
                }
                catch (Exception e)
                {
                    _p.ErrorAdd(e.Message);
                    continue;
                }

                ArchivoInfoVO ai = new ArchivoInfoVO();
                ai.AlbaranAsociado = albaranR.Value.Albaran;
                ai.ClienteCodigo = albaranR.Value.ClienteCodigo;
                ai.DocumentoGUID = albaranR.Value.GUID;
                ai.Descripcion = _FileSGF;
                ai.ArchivoGUID = Guid.NewGuid().ToString("N");
                ai.TipoArchivo = ArchivoAdjuntoTipoEn.ConformeWeb;
                ai.Nombre = _FileSGF;
                // The hash is taken from the raw signature bytes, not from the rendered JPEG.
                // Duplicate detection for this pass therefore depends only on the .SGF content.
                ai.Hash = Util.GetMD5HashFromByteArray(rFile.Value);

                ResultVO<BindingList<ArchivoInfoVO>> lstR = GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(albaranR.Value.Albaran);
                if (!lstR.Ok)
                {
                    _p.ErrorAdd(lstR.Message);
                    continue;
                }

                bool existe = false;
                foreach (ArchivoInfoVO aix in lstR.Value)
                    if (aix.Hash == ai.Hash)
                        existe = true;

                // When the raw signature is already attached, the JPEG upload is skipped as well.
                if (existe)
                {
                    _p.AlertaAdd(string.Format("El archivo: {0} ya existe en albarán: {1}", _FileSGF, albaranR.Value.Albaran));
                    filesLoaded.Add(_FileSGF);
                    continue;
                }

                // The raw signature is stored first, with its own type; the rendered image follows
                // as a separate attachment.
                ResultVO saveR = GestorDocumentalBLL.SubirAdjunto(ai, rFile.Value);
                if (!saveR.Ok)
                {
                    _p.ErrorAdd(saveR.Message);
                    continue;
                }

                // The second attachment is built from scratch with a new ArchivoGUID, the
                // delivery-proof type and a hash of the JPEG bytes.
                if (fileImage != null)
                {
                    ai = new ArchivoInfoVO();
                    ai.AlbaranAsociado = albaranR.Value.Albaran;
                    ai.ClienteCodigo = albaranR.Value.ClienteCodigo;
                    ai.DocumentoGUID = albaranR.Value.GUID;
                    ai.Descripcion = _FileSGF;
                    ai.ArchivoGUID = Guid.NewGuid().ToString("N");
                    ai.TipoArchivo = ArchivoAdjuntoTipoEn.Albaran_ComprobantedeEntrega;
                    ai.Nombre = _FileSGF.ToLowerInvariant().Replace(@"sgf", ".jpeg");
                    ai.Hash = Util.GetMD5HashFromByteArray(fileImage);

                    saveR = GestorDocumentalBLL.SubirAdjunto(ai, fileImage);
                    // If this upload fails, the signature attachment saved above remains and the
                    // file stays on FTP. On a later run its hash matches, so the file goes
                    // straight to deletion without a second JPEG attempt.
                    if (!saveR.Ok)
                    {
                        _p.ErrorAdd(saveR.Message);
                        continue;
                    }
                }




                // Okfiles counts source files, not attachments: a signature plus its JPEG counts
                // once, and files that were already present are not counted.
                Okfiles++;

                _p.InfoAdd("Archivo: " + _FileSGF + " grabado en albaran: " + albaranR.Value.Albaran);
                filesLoaded.Add(_FileSGF);
            }

            // The counter is reset for the deletion pass. Only files in filesLoaded (uploaded, or
            // already attached) are removed; unmatched or failed files remain on FTP.
            _p.Contador = 0; _p.Maximo = filesLoaded.Count;
            foreach (string delFile in filesLoaded)
            {
                _p.Contador++;
                if (_p.EsCancelar)
                    break;

                _p.Mensaje = "Eliminando Archivo FTP: " + delFile;
                // A failed delete is logged and the loop moves on, so the file will be seen again
                // on the next run and caught by the hash check.
                ResultVO delR = FtpDelete(DirFTPAGFReadOnly + delFile, r.Value.FTPPlataformaUsuario, r.Value.FTPPlataformaClave);
                if (!delR.Ok)
                    _p.ErrorAdd(delR.Message);
            }

            // Ok is returned even when some files were logged as errors; callers must read _p to
            // see them.
            return new ResultVO(true, string.Format("Archivos (imagenes y firmas) cargados y almacenados en los albaranes: {0} archivos", Okfiles), Okfiles);
        }
    }
}
