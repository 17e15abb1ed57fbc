/*
 * Handles two jobs for routes on the Dynamic platform: storing proof-of-delivery files from the
 * route's FTP folder against their delivery notes, and refreshing a note's status history from a
 * web service. DescargarPODsPorFTP lists the remote folder, handles JPG/PDF files first and SVD
 * files second, matches each file by name to an expedition on the route, and uploads new content
 * to the document manager. It then deletes from FTP each file it stored or found already stored.
 * ActualizarEstados calls RecuperarListaEstados, which maps each web-service history entry to an
 * equivalent status, and passes the list to AgregarEstadosAlAlbaran. Progress, messages and
 * cancellation go through the shared ProgresoVO, and the FTP credentials and folder are kept in
 * instance fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.DYNAMIC.VO;
using Beltatra.FACT.VO;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using DevExpress.Pdf;
using Beltatra.Commons.Tools;
using Beltatra.FACT.GestorDocumental;


namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Only route-level failures (lookup, wrong platform, listing) end the method with a
        /// failing result. A failure on one file is added to _p's errors and the loop moves to the
        /// next file, so the method still returns a plain successful ResultVO when some files
        /// failed.
        /// </summary>
        public override ResultVO DescargarPODsPorFTP(int _RutaCodigo, ProgresoVO _p)
        {
            var resRuta = this.rBLL.BuscarPorRutaCodigo(_RutaCodigo, null);
            if (!resRuta.Ok)
                return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(resRuta);

            // A route with Id 0 is the lookup's way of saying no route matched the code.
            if (resRuta.Value.Id == 0)
                return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(false, "Ruta no encontrada", 0);

            if (resRuta.Value.PlataformaCodigo != PlataformaEn.Dynamic)
                return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(false, "Ruta no asociada a Dynamic", 0);

            this.FTPUser = resRuta.Value.FTPPlataformaUsuario;
            this.FTPPass = resRuta.Value.FTPPlataformaClave;
            // The trailing slash matters because file names from the listing are appended directly
            // to this path when downloading and deleting.
            this.URLPathServidor = resRuta.Value.FTPPlataformaURL + "/Y_RECEPCION/PDFs/";
            _p.Mensaje = "Buscando ficheros en " + URLPathServidor;

            var resDirList = FtpDir(URLPathServidor, FTPUser, FTPPass, false);
            if (!resDirList.Ok)
                return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(resDirList);
            var ficheros = resDirList.Value;
            var validos = new List<string>();
            var validosJpg = new List<string>();
            foreach (var item in ficheros)
            {
                // The extension test is case-insensitive, so "123.svd" and "123.SVD" both go to
                // the SVD list. Files with any other extension are ignored and never deleted.
                if (item.ToUpperInvariant().EndsWith(".SVD"))
                    validos.Add(item);
            }
            validosJpg = new List<string>();
            foreach (var item in ficheros)
            {
                if (item.ToUpperInvariant().EndsWith(".JPG") || item.ToUpperInvariant().EndsWith(".PDF"))
                    validosJpg.Add(item);
            }


            _p.Contador = 0;
            // The maximum covers both passes, and the counter is not reset between them.
            _p.Maximo = validosJpg.Count + validos.Count;

            var descargados = new List<string>();

            foreach (var item in validosJpg)
            {
                // Cancelling through the token returns a failure at once and skips the deletion
                // pass, so files stored earlier in this run stay on the server. EsCancelar only
                // breaks the loop; the deletion pass then stops at its first item while the flag
                // is still set.
                if (_p.CancelToken.IsCancellationRequested)
                    return new ResultVO<Dictionary<string, List<LineaEstadoDynamicVO>>>(false, "Cancelado por el usuario", 0);

                if (_p.EsCancelar)
                    break;

                _p.Contador++;
                _p.Mensaje = item;
                // The file name without its extension is the expedition number, e.g.
                // "00012345.jpg" gives "00012345".
                var expNumero = Path.GetFileNameWithoutExtension(item);
                var resAlb = this.aBLL.BuscarPorExpedicionYRutaCodigo(expNumero, resRuta.Value.RutaCodigo, false);
                if (!resAlb.Ok)
                {
                    _p.ErrorAdd(resAlb.Message);
                    continue;
                }

                // If no note matches, a numeric name is retried without leading zeros: "00012345"
                // parses to 12345 and is looked up as "12345". A name that isn't a number gets no
                // retry.
                if (resAlb.Value.Id == 0)
                {
                    long v = 0;
                    if (long.TryParse(expNumero, out v))
                    {
                        expNumero = v.ToString();
                        resAlb = this.aBLL.BuscarPorExpedicionYRutaCodigo(expNumero, resRuta.Value.RutaCodigo, false);
                        if (!resAlb.Ok)
                        {
                            _p.ErrorAdd(resAlb.Message);
                            continue;
                        }
                    }
                }

                if (resAlb.Value.Id == 0)
                {
                    _p.Mensaje = $"Albarán {expNumero} no encontrado en ruta {resRuta.Value.RutaCodigo}";
                    _p.ErrorAdd(_p.Mensaje);
                    continue;
                }

                // The note number is padded to ten digits only for the progress message.
                _p.Mensaje = $"Albarán {expNumero} encontrado {resAlb.Value.Albaran.ToString().PadLeft(10, '0')}";
                var resDownload = FtpDownloadBinFile(URLPathServidor + item, resRuta.Value.FTPPlataformaUsuario, resRuta.Value.FTPPlataformaClave);
                if (!resDownload.Ok)
                {
                    _p.ErrorAdd(resDownload.Message);
                    continue;
                }

                // An empty file is reported and skipped without being marked for deletion, so it
                // stays on the server.
                if (resDownload.Value.Length == 0)
                {
                    _p.ErrorAdd(item + " tiene tamaño 0");
                    continue;
                }

                #region archivo JPG o PDF
                // JPG and PDF files are both stored as Imagen. The MD5 of the downloaded bytes is
                // the key for the duplicate check below.
                var arch = new ArchivoInfoVO() {
                    AlbaranAsociado = resAlb.Value.Albaran,
                    ClienteCodigo = resAlb.Value.ClienteCodigo,
                    DocumentoGUID = resAlb.Value.GUID,
                    Descripcion = item,
                    GUID = Guid.NewGuid().ToString(),
                    TipoArchivo = ArchivoAdjuntoTipoEn.Imagen,
                    ArchivoGUID = Guid.NewGuid().ToString(),
                    Nombre = item,
                    Hash = Util.GetMD5HashFromByteArray(resDownload.Value),
                    SizeInBytes = resDownload.Value.LongLength
                };
                #endregion

                #region verificar que no existe en BBDD
                var resListaArchivos = GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(resAlb.Value.Albaran);
                if (!resListaArchivos.Ok)
                {
                    _p.ErrorAdd(resListaArchivos.Message);
                    continue;
                }

                // Duplicates are detected by content hash against every attachment of the note;
                // names are not compared, so a renamed copy of a stored file still counts as
                // existing.
                bool existe = false;
                foreach (var itemArchivo in resListaArchivos.Value)
                {
                    if (itemArchivo.Hash == arch.Hash)
                        existe = true;
                }

                // An existing file is still queued for deletion so the FTP folder does not keep
                // offering it.
                if (existe)
                {
                    _p.AlertaAdd(string.Format("El archivo {0} ya exite en el albarán {1}", item, resAlb.Value.Albaran));
                    descargados.Add(item);
                    continue;
                }
                #endregion

                // A file goes into descargados only after a successful upload; if the upload fails
                // it stays on FTP for a later run.
                var resAdjunto = GestorDocumentalBLL.SubirAdjunto(arch, resDownload.Value, null);
                if (!resAdjunto.Ok)
                {
                    _p.ErrorAdd(resAdjunto.Message);
                    continue;
                }

                _p.InfoAdd("Documento " + item + " almacenado en Albaran " + resAlb.Value.Albaran.ToString());
                descargados.Add(item);
            }

 
            // This pass checks only EsCancelar, not the cancellation token.
            foreach (var item in validos)
            {
                if (_p.EsCancelar)
                    break;
                _p.Contador++;
                _p.Mensaje = item;
                var expNumero = Path.GetFileNameWithoutExtension(item);
                var resAlb = this.aBLL.BuscarPorExpedicionYRutaCodigo(expNumero, resRuta.Value.RutaCodigo, false);
                if (!resAlb.Ok)
                {
                    _p.ErrorAdd(resAlb.Message);
                    continue;
                }

                if (resAlb.Value.Id == 0)
                {
                    long v = 0;
                    if (long.TryParse(expNumero, out v))
                    {
                        expNumero = v.ToString();
                        resAlb = this.aBLL.BuscarPorExpedicionYRutaCodigo(expNumero, resRuta.Value.RutaCodigo, false);
                        if (!resAlb.Ok)
                        {
                            _p.ErrorAdd(resAlb.Message);
                            continue;
                        }
                    }

                }

                if (resAlb.Value.Id == 0)
                {
                    _p.Mensaje = $"Albarán {expNumero} no encontrado en ruta {resRuta.Value.RutaCodigo}";
                    _p.ErrorAdd(_p.Mensaje);
                    continue;
                }

                _p.Mensaje = $"Albarán {expNumero} encontrado {resAlb.Value.Albaran.ToString().PadLeft(10, '0')}";
                var resDownload = FtpDownloadBinFile(URLPathServidor + item, resRuta.Value.FTPPlataformaUsuario, resRuta.Value.FTPPlataformaClave);
                if (!resDownload.Ok)
                {
                    _p.ErrorAdd(resDownload.Message);
                    continue;
                }

                #region extraer imagen de SVD
                // If rendering the SVD throws, the whole file is skipped: neither the SVD nor its
                // image is uploaded, and the file is not deleted.
                byte[] pngData = null;
                try
                {
                    // The SVD content is loaded as a PDF, and page 1 is rendered to a bitmap with
                    // 1500 as the size argument. It is converted to an SKImage and encoded with
                    // SkiaSharp's default format, PNG.
                    using (PdfDocumentProcessor documentProcessor = new PdfDocumentProcessor())
                    {
                        var heightScalarResolution = 1500;
                        documentProcessor.LoadDocument(new MemoryStream(resDownload.Value));
                        SKImage image = documentProcessor.CreateBitmap(1, heightScalarResolution).ToSKImage();
                        SKData data = image.Encode();
                        pngData = data.ToArray();
                    }
                }
                catch (System.Exception ex)
                {
                    _p.ErrorAdd(ex.Message);
                    continue;
                }
                #endregion

                #region archivo adjunto principal
                // The original SVD bytes become the main attachment as a Documento, and their hash
                // is the one used for the duplicate check.
                var arch = new ArchivoInfoVO() { AlbaranAsociado = resAlb.Value.Albaran,
                    ClienteCodigo = resAlb.Value.ClienteCodigo,
                    DocumentoGUID = resAlb.Value.GUID,
                    Descripcion = item,
                    ArchivoGUID = Guid.NewGuid().ToString(),
                    TipoArchivo = ArchivoAdjuntoTipoEn.Documento,
                    Nombre = item,
                    Hash = Util.GetMD5HashFromByteArray(resDownload.Value)
                };
                #endregion

                #region verificar que no existe en BBDD
                // The check uses only the SVD's hash; when it matches, the PNG is not uploaded
                // either.
                var resListaArchivos = GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(resAlb.Value.Albaran);
                if (!resListaArchivos.Ok)
                {
                    _p.ErrorAdd(resListaArchivos.Message);
                    continue;
                }

                bool existe = false;
                foreach (var itemArchivo in resListaArchivos.Value)
                {
                    if (itemArchivo.Hash == arch.Hash)
                        existe = true;
                }

                if (existe)
                {
                    _p.AlertaAdd(string.Format("El archivo {0} ya exite en el albarán {1}", item , resAlb.Value.Albaran));
                    descargados.Add(item);
                    continue;
                }
                #endregion

                var resAdjunto = GestorDocumentalBLL.SubirAdjunto(arch, resDownload.Value, null);
                if (!resAdjunto.Ok)
                {
                    _p.ErrorAdd(resAdjunto.Message);
                    continue;
                }

                #region Archivo adjunto de imagen extraído del SVD
                // The PNG name comes from the lowercased file name with ".svd" replaced, e.g.
                // "ABC123.SVD" becomes "abc123.png".
                if (pngData != null)
                {
                    arch = new ArchivoInfoVO() { AlbaranAsociado = resAlb.Value.Albaran,
                        ClienteCodigo = resAlb.Value.ClienteCodigo,
                        DocumentoGUID = resAlb.Value.GUID,
                        Descripcion = item,
                        ArchivoGUID = Guid.NewGuid().ToString(),
                        TipoArchivo = ArchivoAdjuntoTipoEn.Imagen,
                        Nombre = item.ToLowerInvariant().Replace(".svd", ".png"),
                        Hash = Util.GetMD5HashFromByteArray(pngData)
                    };
                    // If this upload fails, the SVD is already stored but the file is not queued
                    // for deletion. On the next run its hash matches, so it is reported as
                    // existing and deleted without another PNG attempt.
                    var resAdjunto2 = GestorDocumentalBLL.SubirAdjunto(arch, pngData, null);
                    if (!resAdjunto2.Ok)
                    {
                        _p.ErrorAdd(resAdjunto2.Message);
                        continue;
                    }
                }
                #endregion

                _p.InfoAdd("Documento " + item + " almacenado en Albaran " + resAlb.Value.Albaran.ToString());
                descargados.Add(item);
            }


            // The counter and maximum are reset so progress reflects only the deletion pass. The
            // counter is incremented before the cancel check.
            _p.Contador = 0;
            _p.Maximo = descargados.Count;
            foreach (var item in descargados)
            {
                _p.Contador++;
                if (_p.EsCancelar)
                    break;
                _p.Mensaje = $"Borrando {item}";
                // A failed delete is only logged, and the file stays on the server for the next
                // run, where the hash check treats it as already stored.
                var resDelete = FtpDelete(this.URLPathServidor + item, resRuta.Value.FTPPlataformaUsuario, resRuta.Value.FTPPlataformaClave);
                if (!resDelete.Ok)
                    _p.ErrorAdd(resDelete.Message);
            }

            return new ResultVO();
        }

        /// <summary>
        /// Log lines are prefixed with the note number padded to twelve digits, e.g. 345 gives
        /// "000000000345". A failing result from either step is logged and returned unchanged.
        /// </summary>
        public override ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            string prefLog = "ACTUALIZAR DYNAMIC [" + _Alb.Albaran.ToString("000000000000") + "]: ";

            var resLEstado = RecuperarListaEstados(_Alb, _p); 
            if (!resLEstado.Ok)
            {
                _p.ErrorAdd(prefLog + resLEstado.Message);
                return resLEstado;
            } 

            ResultVO resEq = AgregarEstadosAlAlbaran(resLEstado.Value, _Alb, false);
            if (!resEq.Ok)
            {
                _p.ErrorAdd(prefLog + resEq.Message);
                return resEq;
            }

            return new ResultVO();
        }

        public ResultVO<List<EstadoVO>> RecuperarListaEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            List<EstadoVO> lEstado = new List<EstadoVO>();
            this.rBLL.BuscarPorCodigo(_Alb.RutaCodigo);
            // The expedition number is the key the web service is queried with, so nothing can be
            // looked up without it.
            if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
                return new ResultVO<List<EstadoVO>>(false, "No puedo buscar estados sin número de expedición / pedido", 0);

            var resRuta = this.rBLL.BuscarPorRutaCodigo(_Alb.RutaCodigo);
            if (!resRuta.Ok)
                return new ResultVO<List<EstadoVO>>(resRuta);

            if (resRuta.Value.Id == 0)
                return new ResultVO<List<EstadoVO>>(false, "Ruta no encontrada", 0);

            if (resRuta.Value.PlataformaCodigo != PlataformaEn.Dynamic)
                return new ResultVO<List<EstadoVO>>(false, "La ruta no esta asignada a Dynamic", 0);




            WS_Dynamic.RetGetEstadoEnvio wsRetVo;
            try
            {
                // The route's web-service user and password are sent with the expedition number.
                // An exception from the call becomes a failing result carrying its message.
                wsRetVo = ws.GetEstadoEnvio(resRuta.Value.WSPlataformaUsuario, resRuta.Value.WSPlataformaClave, _Alb.ExpedicionNumero, string.Empty, string.Empty);
            }
            catch (System.Exception ex)
            {
                return new ResultVO<List<EstadoVO>>(false, "ERROR WS GetEstadoTransito: " + ex.Message, 0);
            }

            // Only a return code exactly equal to "OK" (case-sensitive) is accepted.
            if (!wsRetVo.CodigoRetorno.Equals("OK"))
                return new ResultVO<List<EstadoVO>>(false, "ERROR WS GetEstadoTransito: " + _Alb.Albaran.ToString(), 0);

            var bllEstadosPropios = new BLL.EstadoPropiosBLL();
            try
            {
                if (string.IsNullOrEmpty(_Alb.ExpedicionNumero))
                    return new ResultVO<List<EstadoVO>>(false, "No existe ID de tránsito, no se puede leer costes del albarán", 0);
                // With an empty history, no state is added and the count check below turns this
                // into a failure.
                if ((wsRetVo.HistorialEstados.Count()) > 0)
                {
                    foreach (var item in wsRetVo.HistorialEstados)
                    {
                        
                        var linea = new LineaEstadoDynamicVO();
                        // DateTime.Parse uses the current culture. A date it can't parse throws,
                        // and the outer catch turns that into a failure for the whole note,
                        // discarding states already mapped.
                        linea.FechaEstado = DateTime.Parse(item.FechaHistEstado);
                        linea.DescripcionEstado = item.DescripcionEstado;
                        // Empty codes stay empty; other state and incident codes go through
                        // Util.AgregarCeros with length 4.
                        linea.CodigoEstado = string.IsNullOrEmpty(item.CodigoEstado)?string.Empty: Beltatra.Commons.Tools.Util.AgregarCeros(item.CodigoEstado, 4);
                        linea.CodigoIncidencia = string.IsNullOrEmpty(item.CodigoIncidencia) ? string.Empty : Beltatra.Commons.Tools.Util.AgregarCeros(item.CodigoIncidencia, 4);
                        linea.DescripcionInicidencia = item.DescripcionIncidencia;
                        linea.Albaran =_Alb.Albaran.ToString();


                        // Each history line is translated to an internal status for the note's
                        // route, and only lines whose translation succeeds are kept.
                        var resEst = EstadoEquivalente(EstadoTransitoEn.Transito, linea, _Alb.RutaCodigo);
                        if (resEst.Ok)
                            lEstado.Add(resEst.Value);

                        // Each history line mapped to a final status calls RecuperarPodPorWS, and
                        // its result is not checked here.
                        if (resEst.Value.EstadoFinal)
                            RecuperarPodPorWS(_Alb, _p, resRuta);
                    }
                }

                // A history with no mappable lines counts as a failure, so ActualizarEstados logs
                // it and adds no states.
                if (lEstado.Count ==0)
                    return new ResultVO<List<EstadoVO>>(false, "No se han encontrado estados en el histórico del albarán", 0);

            }
            catch(System.Exception ex)
            {
                return new ResultVO<List<EstadoVO>>(false, ex.Message, 0);
            }

            _p.InfoAdd(string.Format("Albarán {0} consultado. Expedición {1}", _Alb.Albaran, _Alb.ExpedicionNumero));
            // On success the result carries the mapped states in the order the web service
            // returned them.
            return new ResultVO<List<EstadoVO>>(lEstado	, true,"",1);
           
        }
    }
}
