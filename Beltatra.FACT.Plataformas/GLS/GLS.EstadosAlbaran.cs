/*
 * Refreshes one delivery note's tracking states and digitalization images from the GLS platform.
 * ActualizarEstados first checks that the note has an expedition or a pickup, that its route
 * exists and belongs to the GLS platform, and that its client exists, returning a failed result at
 * the first check that fails. It then fetches the expedition through RecuperarExpedicion, maps
 * each tracking event to an own state through route state lookups, and saves the list with
 * AgregarEstadosAlAlbaran. Next it downloads and uploads each digitalization image not already
 * attached, and finally flags the note's POD as downloaded when any digitalization was found or
 * saved. Errors and progress are reported through the ProgresoVO.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.GestorDocumental;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Net;
using System.Threading;
using System.Linq;
using System.Collections.Generic;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Besides returning a result, it writes to the note itself: it may fill ExpedicionUID and
        /// always replaces EstadoCentral once the expedition is fetched.
        /// </summary>
        public override ResultVO ActualizarEstados(AlbaranVO _Alb, ProgresoVO _p)
        {
            // This prefix starts most progress messages so that each entry can be traced to its
            // note.
            string ind = "Plataforma ID: " + _Alb.Albaran + " , ";
            // The check fails only when both fields are empty, so a note with just one of them
            // continues.
            if (string.IsNullOrEmpty(_Alb.ExpedicionNumero) && string.IsNullOrEmpty(_Alb.RecogidaAsociada))
            {
                string mens = ind + " No coger la actualizacion de estados porque no tiene ni una expedicion ni una recogida asociada";
                _p.ErrorAdd(mens);
                return new ResultVO<AlbaranVO>(false, mens);
            }
            ResultVO<RutaVO> resRut = new RutasBLL().BuscarPorRutaCodigo(_Alb.RutaCodigo);
            if (!resRut.Ok) return new ResultVO<AlbaranVO>(resRut);
            // A lookup that succeeds but returns Id 0 means that no route matched the code, and
            // this is handled as a rejection rather than as an error.
            if (resRut.Value.Id == 0)
            {
                string mens = ind + " Solo se envian los estados centrales de rutas que sean del centro logístico de GLS Norte";
                _p.ErrorAdd(mens);
                return new ResultVO<AlbaranVO>(false, mens);
            }
            if (resRut.Value.PlataformaCodigo != PlataformaEn.GLS)
            {
                string mens = ind + " Solo se envian los estados centrales de rutas que sean del centro logístico de GLS Norte";
                _p.ErrorAdd(mens);
                return new ResultVO<AlbaranVO>(false, mens);
            }
            ResultVO<ClienteVO> resCli = cBLL.BuscarPorCodigo(_Alb.ClienteCodigo);
            if (!resCli.Ok)
            {
                _p.ErrorAdd(ind + resCli.Message);
                return new ResultVO<AlbaranVO>(resCli); ;
            }
            // As with the route, an Ok result with Id 0 means that no client has this code.
            if (resCli.Value.Id == 0)
            {
                _p.ErrorAdd(ind + "No se encuentra ningun cliente con código: " + _Alb.ClienteCodigo + "  en nuestra BD");
                return new ResultVO<AlbaranVO>(false, "No se encuentra ningun cliente con código: " + _Alb.ClienteCodigo + "  en nuestra BD");
            }
            RutaEstadosBLL reBLL = new RutaEstadosBLL();
            ResultVO<ExpVO> resExp = RecuperarExpedicion(_Alb);
            if (!resExp.Ok)
            {
                _p.ErrorAdd(ind + resExp.Message);
                return resExp;
            }
            // An existing UID is kept, and only an empty one is filled from the expedition.
            if (string.IsNullOrEmpty(_Alb.ExpedicionUID))
            {
                _Alb.ExpedicionUID = resExp.Value.UidExp;
            }
            _Alb.EstadoCentral = resExp.Value.Estado;
            List<EstadoVO> listaEstadosPartners = new List<EstadoVO>();
            foreach (TrackingVO track in resExp.Value.Trackings)
            {
                // The state stays SIN_ESTADO unless a route state matches below, and its detail
                // reads "Evento (Plaza - NombrePlaza)".
                EstadoVO estado = new EstadoVO
                {
                    Estado = EstadoPropioEn.SIN_ESTADO,
                    EstadoFecha = track.Fecha,
                    EstadoCentral = track.Codigo.ToString(),
                    EstadoDetalle = track.Evento + " (" + track.Plaza + " - " + track.NombrePlaza + ")"
                };
                EstadoTipoEn tipo = EstadoTipoEn.Clasificado;
                // This lookup runs only when Tipo parses as an EstadoTipoEn name, and it uses the
                // event's own code under that type.
                if (Enum.TryParse(track.Tipo, out tipo))
                {
                    ResultVO<RutaEstadoVO> resRutaEstado =
                        reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.NA, tipo, track.Codigo.ToString(), _Alb.RutaCodigo);
                    // A failed lookup is logged, but processing of the event goes on.
                    if (!resRutaEstado.Ok)
                    {
                        _p.ErrorAdd(ind + resRutaEstado.Message);
                    }
                    if (resRutaEstado.Value.Id != 0)
                    {
                        // On a match, the own state name is put in front of the detail, giving
                        // "own state name - Evento (Plaza - NombrePlaza)".
                        estado.Estado = (EstadoPropioEn)(int)resRutaEstado.Value.EstadoPropioCodigo;
                        estado.EstadoDetalle = resRutaEstado.Value.EstadoPropioNombre + " - " + estado.EstadoDetalle;
                    }
                }
                // These free-text types contain spaces, so they never parse as enum names above.
                // They take the route state for code "1226" under type Clasificado, whatever code
                // the event has.
                if (track.Tipo == "Tránsito por enlace")
                {
                    ResultVO<RutaEstadoVO> resRutaEstado =
                        reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.NA, EstadoTipoEn.Clasificado, "1226", _Alb.RutaCodigo);
                    if (!resRutaEstado.Ok)
                    {
                        _p.ErrorAdd(ind + resRutaEstado.Message);
                    }
                    if (resRutaEstado.Value.Id != 0)
                    {
                        estado.Estado = (EstadoPropioEn)(int)resRutaEstado.Value.EstadoPropioCodigo;
                        estado.EstadoDetalle = resRutaEstado.Value.EstadoPropioNombre + " - " + estado.EstadoDetalle;
                    }
                }
                // This uses the same fixed lookup as the "Tránsito por enlace" case.
                if (track.Tipo == "En instalaciones incidencias")
                {
                    ResultVO<RutaEstadoVO> resRutaEstado =
                        reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.NA, EstadoTipoEn.Clasificado, "1226", _Alb.RutaCodigo);
                    if (!resRutaEstado.Ok)
                    {
                        _p.ErrorAdd(ind + resRutaEstado.Message);
                    }
                    if (resRutaEstado.Value.Id != 0)
                    {
                        estado.Estado = (EstadoPropioEn)(int)resRutaEstado.Value.EstadoPropioCodigo;
                        estado.EstadoDetalle = resRutaEstado.Value.EstadoPropioNombre + " - " + estado.EstadoDetalle;
                    }
                }
                // Every state is tagged with the note number before it is saved.
                estado.Albaran = _Alb.Albaran;
                listaEstadosPartners.Add(estado);
            }

            // States are saved before any image work, so a failure here returns without
            // downloading any digitalization.
            ResultVO resAct = AgregarEstadosAlAlbaran(listaEstadosPartners, _Alb);
            if (!resAct.Ok) return resAct;

            // This becomes true when a digitalization is already attached or is newly uploaded,
            // and it decides the POD update below.
            bool hayMovidoDigitalizaciones = false;

            // Existing attachments are listed once and used to detect duplicates. If the listing
            // fails, no digitalization is processed.
            ResultVO<BindingList<ArchivoInfoVO>> resDocumentos =
                GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(_Alb.Albaran);
            if (resDocumentos.Ok)
            {
                foreach (var digi in resExp.Value.Digitalizaciones)
                {
                    var arc = new
                    {
                        descripcion = ""
                    };
                    // The description joins the code, type, date, observations and image URL, and
                    // the whole text serves as the duplicate key.
                    var texto = new System.Text.StringBuilder();
                    texto.AppendLine("Digitalizacion - Código: " + digi.CodTipo.ToString() + " - " + digi.Tipo);
                    texto.AppendLine("Fecha: " + digi.Fecha.ToString("dd/MM/yyyy HH:mm - dddd"));
                    texto.AppendLine("Observaciones: " + digi.Observaciones);
                    texto.AppendLine();
                    texto.AppendLine(digi.Imagen);
                    arc = new { descripcion = texto.ToString() };
                    // Only an exact match of the full description counts as already downloaded.
                    var ar0 = resDocumentos.Value.Where(x => x.Descripcion == arc.descripcion).FirstOrDefault();
                    if (ar0 != null)
                    {
                        //ya esta descargado la digitalización
                        hayMovidoDigitalizaciones = true;
                        _p.InfoAdd(ind + "Digitalización no guardada por descripción igual: " + arc.descripcion + ". Ya se había guardado.");
                    }
                    else
                    {
                        ar0 = new ArchivoInfoVO();
                        // The "N" format gives 32 hex digits with no hyphens.
                        ar0.ArchivoGUID = Guid.NewGuid().ToString("N");
                        ar0.Descripcion = arc.descripcion;
                        ar0.AlbaranAsociado = _Alb.Albaran;
                        ar0.Extension = "png";
                        ar0.TipoArchivo = ArchivoAdjuntoTipoEn.Digitalizacion;
                        // The file name follows the pattern "Digitalización dd-MM-yyyy_HH-mm.png",
                        // built from the digitalization date.
                        ar0.Nombre = "Digitalización " + digi.Fecha.ToString("dd-MM-yyyy_HH-mm") + ".png";
                        ar0.DocumentoGUID = _Alb.GUID;
                        try
                        {
                            WebClient client = new WebClient();
                            byte[] fileBytes = null;
                            string mens = "";
                            // The download is tried up to 10 times (i from 0 to 9) with a 500 ms
                            // pause after each failure, so the waits add up to about 5 seconds.
                            // Only the last error message is kept.
                            for (int i = 0; i <= 9; i++)
                            {
                                try
                                {
                                    fileBytes = client.DownloadData(digi.Imagen);
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    mens = ex.Message;
                                    Thread.Sleep(500);
                                }
                            }
                            // A null here means every attempt failed, so the last error is logged.
                            if (fileBytes == null)
                            {
                                _p.ErrorAdd(ind + mens + " Digitalizacion no cargada.");
                            }
                            else
                            {
                                // Files under 2048 bytes are rejected. For example, 1500 bytes
                                // gives an error and nothing is uploaded.
                                if (fileBytes.Length < 2048)
                                {
                                    _p.ErrorAdd(ind + " Digitalizacion no cargada porque el tamaño del archivo es menor que 2048");
                                }
                                else
                                {
                                    // The MD5 hash and size go into the metadata that is uploaded
                                    // with the bytes.
                                    ar0.Hash = Util.GetMD5HashFromByteArray(fileBytes);
                                    ar0.SizeInBytes = fileBytes.Length;
                                    ResultVO<ArchivoInfoVO> resSubida = GestorDocumentalBLL.SubirAdjunto(ar0, fileBytes);
                                    if (!resSubida.Ok)
                                    {
                                        _p.ErrorAdd(ind + resSubida.Message + " Digitalizacion no cargada.");
                                    }
                                    else
                                    {
                                        _p.InfoAdd(ind + "Digitalización guardada: " + arc.descripcion + ".");
                                        hayMovidoDigitalizaciones = true;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception outside the retry loop is logged, and the loop moves
                            // on to the next digitalization.
                            _p.ErrorAdd(ind + ex.Message + " Digitalizacion no cargada.");
                        }
                    }
                }
            }
            else
            {
                // A listing failure is logged without the prefix, and the method does not fail
                // because of it.
                _p.ErrorAdd(resDocumentos.Message);
            }

            // The update runs only when the flag is not already set, which avoids a write on later
            // refreshes.
            if (hayMovidoDigitalizaciones && !_Alb.PODDescargado)
            {
                ResultVO resPOD = aBLL.ActualizarPODDescargado(true, _Alb.Id);
                if (!resPOD.Ok)
                {
                    _p.ErrorAdd(ind + resPOD.Message + " No se ha actualizado el campo PODDescargado del albarán");
                    // Returning here reports failure even though the states and images were
                    // already saved.
                    return resPOD;
                }
            }
            _p.InfoAdd(string.Format("La plataforma tiene el albarán {0} identificado como: {1} son sus estados y documentos", _Alb.Albaran, _Alb.ExpedicionNumero));
            return new ResultVO(true);
        }
    }
}
