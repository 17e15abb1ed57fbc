/*
 * Downloads scanned customer delivery-note images for a batch of delivery notes and stores each
 * one as an attachment in the document manager. For each note flagged for scanning, it builds a
 * download address from the expedition number, a combined agency and client code, and an MD5 check
 * value. It fetches the bytes over HTTP, skips content whose hash already appears among the note's
 * attachments, uploads the rest and then saves the note's downloaded flag. Errors, warnings and
 * info messages go to the shared ProgresoVO, so a failing note does not stop the loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;


using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;

using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.GestorDocumental;

using System.Net;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// The dictionary itself is never replaced; only each AlbaranVO's EACDescargado flag
        /// changes, in place, after a successful upload.
        /// </summary>
        ResultVO DescargarEACMasivo(string _WS_CLIENTE, ref Dictionary<string, AlbaranVO> _albLista, ProgresoVO _p)
        {
            // The counter is advanced for every note, skipped ones included, so it ends equal to
            // the maximum.
            _p.Contador = 0;
            _p.Maximo = _albLista.Count();
            foreach (AlbaranVO alb in _albLista.Values)
            {
                _p.Contador++;
                String _urlEAC = "";
                // Notes without this flag keep an empty URL and are skipped by the check below.
                if (alb.EscaneoAlbaranClienteCon)
                {
                    String _SAT_EXPEDITION_NUMBER = alb.ExpedicionNumero;
                    String cripH = alb.AgenciaCargoCodigo + _WS_CLIENTE;
                    // The check value is the MD5 of the expedition number, agency code, client
                    // code and postal code, concatenated in that order.
                    String _CRIPTO_H = Util.GetMD5HashFromString(_SAT_EXPEDITION_NUMBER + cripH + alb.Destinatario.CodigoPostal);
                    _urlEAC = "http://www.toures.com:5080/ExpSatellites/GETEACservlet?EXPEDITION_NUMBER=" + _SAT_EXPEDITION_NUMBER + "&CLIENTTRANSP_CODE=" + cripH + "&CRIPTO_H=" + _CRIPTO_H;
                }

                Boolean _subidoEAC = false;
                // Notes already marked as downloaded are not fetched again.
                if (!String.IsNullOrEmpty(_urlEAC) && !alb.EACDescargado)
                {
                    Byte[] _albFile = null;
                    try
                    {
                        using (var w = new WebClient())
                        {
                            _albFile = w.DownloadData(_urlEAC);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failed download is recorded and the loop moves on to the next note.
                        _p.ErrorAdd(e.Message);
                        continue;
                    }

                    // A null or empty body uploads nothing and leaves the note unmarked.
                    if (_albFile != null && _albFile.Length != 0)
                    {


                        // Index 1 is the text between the first and second '='. For example,
                        // expedition "123" gives "123&CLIENTTRANSP_CODE", then "123_", then
                        // "AC_123_".
                        String _adjuntoNombre = _urlEAC.Split('=')[1];
                        _adjuntoNombre = _adjuntoNombre.Replace("&CLIENTTRANSP_CODE", "_");
                        _adjuntoNombre = "AC_" + _adjuntoNombre;

                        ArchivoInfoVO _subidoAlbInfo = new ArchivoInfoVO();
                        _subidoAlbInfo.AlbaranAsociado = alb.Albaran;
                        _subidoAlbInfo.ClienteCodigo = alb.ClienteCodigo;
                        _subidoAlbInfo.DocumentoGUID = alb.GUID;
                        _subidoAlbInfo.Descripcion = _adjuntoNombre;
                        _subidoAlbInfo.ArchivoGUID = Guid.NewGuid().ToString();
                        _subidoAlbInfo.TipoArchivo = ArchivoAdjuntoTipoEn.EscaneoAlbaranCliente;
                        _subidoAlbInfo.DocumentoGUID = alb.GUID;
                        _subidoAlbInfo.Nombre = _adjuntoNombre + ".png";
                        // The duplicate check below compares existing attachments against this
                        // content hash.
                        _subidoAlbInfo.Hash = Util.GetMD5HashFromByteArray(_albFile);

                        ResultVO<BindingList<ArchivoInfoVO>> r = GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(alb.Albaran);
                        if (!r.Ok)
                        {
                            _p.ErrorAdd(r.Message);
                            continue;
                        }

                        // A single matching hash among the note's attachments is enough to count
                        // as a duplicate.
                        Boolean _existeHash = false;
                        foreach (ArchivoInfoVO arInfo in r.Value)
                        {
                            if (arInfo.Hash == _subidoAlbInfo.Hash)
                            {
                                _existeHash = true;
                            }
                        }

                        if (_existeHash)
                        {
                            _p.AlertaAdd(String.Format("El Escaneo del albarán {0} ({1}) ya se ha descargado previamente.", _subidoAlbInfo.Nombre, alb.Albaran));
                            // A duplicate leaves EACDescargado unset, so the note is downloaded
                            // and compared again on a later run.
                            continue;
                        }

                        ResultVO _resAsignarArchivoPdf = GestorDocumentalBLL.SubirAdjunto(_subidoAlbInfo, _albFile);
                        if (!_resAsignarArchivoPdf.Ok)
                        {
                            _p.ErrorAdd(_resAsignarArchivoPdf.Message);
                            continue;
                        }

                        _p.InfoAdd("Subido correctamente el archivo " + _subidoAlbInfo.Nombre + " del albarán " + alb.Albaran.ToString());
                        _subidoEAC = true;
                    }



                    //Marcar el documento para no insistir, si todo ha ido como la seda se realiza al final
                    if (_subidoEAC)
                    {
                        // The in-memory flag is set before the database update, so it stays true
                        // even if that update fails.
                        alb.EACDescargado = true;
                        ResultVO r_ActualizarTrackingTelmedorUltimaSincronizacion = aBLL.ActualizarEACDescargado(true, alb.Id);
                        if (!r_ActualizarTrackingTelmedorUltimaSincronizacion.Ok)
                        {
                            _p.ErrorAdd("ERROR,AL CAMBIAR EL ESTADO A EACDescargado=true en albarán " + alb.Albaran.ToString());
                        }
                    }

                }
            }
            // Success is returned unconditionally; per-note failures show only in the ProgresoVO
            // messages.
            return new ResultVO(true);
        }
    }
}
