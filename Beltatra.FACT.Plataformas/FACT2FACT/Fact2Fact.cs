/*
 * Sends delivery notes to the Fact2Fact web service and brings pickup statuses and attachments
 * back from it. The batch overload walks a list and hands each note to the single-note overload,
 * which checks the note, loads its route and configuration 1, and opens the connection with
 * AbrirConexionWS before any f2fService call. It then registers the shipment remotely, uploads the
 * note's stored attachments, records its own state and saves the returned shipment number locally.
 * ActualizarEstados follows the same setup, adds the platform's statuses to a pickup and downloads
 * attachments whose hashes are not yet stored. Both paths report partial failures through the
 * shared ProgresoVO rather than through their return value.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Plataformas.WS_F2F;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas;
using System.Windows.Forms;
using Beltatra.Commons.Tools;
using Beltatra.FACT.GestorDocumental;

namespace Beltatra.FACT.Plataformas.FACT2FACT
{
    public partial class Fact2Fact : PlataformaBase, IPlataformaServicios
    {


        Beltatra.FACT.BLL.AlbaranesBLL aBLL = new Beltatra.FACT.BLL.AlbaranesBLL();

        public Fact2Fact() : base()
        {
        }


        /// <summary>
        /// Fact2Fact gives no lookup by expedition and route, so both arguments are ignored and the
        /// result is always a failure.
        /// </summary>
        public override ResultVO<AlbaranVO> AlbaranPorExpedicionRuta(string _expedicion, int _RutaCodigo)
        {
            return new ResultVO<AlbaranVO>(false, "No implementado en Fact2Fact");
        }

        /// <summary>
        /// Sends each note in turn, and one failed note does not stop the rest. Maximo is set to
        /// the list size so the progress counter runs from 0 up to that count.
        /// </summary>
        public override ResultVO AlbaranTransmitirComoPuente(BindingList<AlbaranVO> _Alb, ProgresoVO _p)
        {
            _p.Contador = 0;
            _p.Porcentaje = 0;
            _p.Maximo = _Alb.Count;
            foreach (AlbaranVO Alb in _Alb)
            {
                _p.InfoAdd("Transmitiendo albarán: " + Alb.Albaran);
                _p.Contador++;

                ResultVO<AlbaranVO> tmp = AlbaranTransmitirComoPuente(Alb, _p);
                if (!tmp.Ok)
                    _p.ErrorAdd("Error al transmitir albarán: " + Alb.Albaran + "; Error:" + tmp.Message);
            }

            // ErroresCantidad counts every error in _p: those already there before the call, and
            // those the single-note overload logs for attachments or state. The batch can
            // therefore fail even when every note returned Ok.
            if (_p.ErroresCantidad() > 0)
                return new ResultVO(false, "Error al transmitir Albaranes. Errores: " + _p.ErroresCantidad().ToString());
            else
                return new ResultVO(true, "");
        }

        public override ResultVO<AlbaranVO> AlbaranTransmitirComoPuente(AlbaranVO _Alb, ProgresoVO _p)
        {
            if (!string.IsNullOrEmpty(_Alb.ExpedicionNumero) || !string.IsNullOrEmpty(_Alb.RecogidaAsociada))
                return new ResultVO<AlbaranVO>(false, "Albarán ya ha sido transmitido.");

            // Notes with PortesDebido set and a total of exactly zero are refused before any
            // remote call.
            if (_Alb.PortesDebido && _Alb.Total == 0M)
                return new ResultVO<AlbaranVO>(false, "Albaranes a portes carcañados no se transmiten");

            AlbaranesBLL bllA = new AlbaranesBLL();

            Beltatra.FACT.BLL.RutasBLL bllR = new Beltatra.FACT.BLL.RutasBLL();
            // A route Id of 0 means the code was not found. Its WSPlatform credentials, agency and
            // barcode format feed every call below.
            ResultVO<RutaVO> respuestaR = bllR.BuscarPorCodigo(_Alb.RutaCodigo);
            if (respuestaR.Value.Id == 0L)
                return new ResultVO<AlbaranVO>(false, "No se ha localizado la configuración de la ruta " + _Alb.RutaCodigo.ToString());
            RutaVO r = respuestaR.Value;

            ConfiguracionesBLL bllC = new ConfiguracionesBLL();
            // Configuration record 1 supplies TelmedorClienteCodigo, which goes first in each
            // platform call.
            ResultVO<ConfiguracionVO> respuesta3 = bllC.BuscarPorId(1, null);
            if (!respuesta3.Ok)
                return new ResultVO<AlbaranVO>(respuesta3);
            ConfiguracionVO c = respuesta3.Value;

            // Must run before f2fService is used. A failure here returns before anything is sent.
            ResultVO respuestaAbrir = AbrirConexionWS(_Alb.RutaCodigo);
            if (!respuestaAbrir.Ok)
                return new ResultVO<AlbaranVO>(respuestaAbrir);

            // The note and its two addresses become the service's own types. The addresses are
            // copied on their own because they need F2FDireccionVO, not DireccionVO.
            F2FAlbaran2VO Alb2 = Beltatra.Commons.Tools.Copiador<AlbaranVO, F2FAlbaran2VO>.SSR(_Alb);
            Alb2.Remitente = Beltatra.Commons.Tools.Copiador<DireccionVO, F2FDireccionVO>.SSR(_Alb.Remitente);
            Alb2.Destinatario = Beltatra.Commons.Tools.Copiador<DireccionVO, F2FDireccionVO>.SSR(_Alb.Destinatario);

            // These route flags change only the outgoing copy, so the local note keeps its own
            // notification settings.
            if (respuestaR.Value.NoTransmitirAvisosEmailDestinatario)
                Alb2.Destinatario.NotificacionesEmail = false;
            if (respuestaR.Value.NoTransmitirAvisosSMSDestinatario)
                Alb2.Destinatario.NotificacionesSMS = false;

            if (respuestaR.Value.NoTransmitirAvisosEmailDestinatario)
                Alb2.Remitente.NotificacionesEmail = false;
            if (respuestaR.Value.NoTransmitirAvisosSMSDestinatario)
                Alb2.Remitente.NotificacionesSMS = false;

            F2FResultVOOfF2FAlbaran2VO result = null;
            try
            {
                // The barcode format goes as its integer value. Any exception is turned into a
                // failed result, and nothing has been stored locally at that point, so the note
                // stays sendable.
                result = f2fService.GrabarModificarEnvio5(
                    (int)r.FormatoCB,
                    c.TelmedorClienteCodigo,
                    r.WSPlataformaAgencia,
                    r.WSPlataformaCliente,
                    r.WSPlataformaUsuario,
                    r.WSPlataformaClave,
                    Alb2,
                    r.AgenciaCodigo);
            }
            catch (Exception exx)
            {
                return new ResultVO<AlbaranVO>(false, exx.Message);
            }

            if (!result.Ok)
                return new ResultVO<AlbaranVO>(false, result.Message);

            // The returned copy carries the ExpedicionNumero and ExpedicionFecha the platform
            // assigned, and these are used for the attachments and the local save.
            Alb2 = result.Value;

            if (result.Value == null)
                return new ResultVO<AlbaranVO>(false, "Al transmitir el albarán el valor de retorno es nulo");

            //Mandar los adjuntos
            ResultVO<BindingList<ArchivoInfoVO>> respuestaAdj = GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(_Alb.Albaran, null);
            // From here on, attachment problems are only logged to _p. The note is still marked as
            // transmitted, and this method still returns Ok.
            if (!respuestaAdj.Ok)
                _p.ErrorAdd(respuestaAdj.Message);
            else
            {
                foreach (ArchivoInfoVO adj in respuestaAdj.Value)
                {
                    // Each stored attachment is read fully into memory before it is sent.
                    ResultVO<byte[]> respuestaDescargar = GestorDocumentalBLL.DescargarArchivoEnMemoria(adj, null);
                    if (!respuestaDescargar.Ok)
                        _p.ErrorAdd(respuestaDescargar.Message);
                    else
                    {
                        F2FArchivoInfo F2FAdj = Beltatra.Commons.Tools.Copiador<ArchivoInfoVO, F2FArchivoInfo>.SSR(adj);
                        // Links the attachment to the shipment the platform has just created.
                        F2FAdj.Expedicion = Alb2.ExpedicionNumero;

                        F2FResultVO resultAdj = null;
                        try
                        {
                            resultAdj = f2fService.AdjuntarArchivo(
                                c.TelmedorClienteCodigo,
                                r.WSPlataformaAgencia,
                                r.WSPlataformaCliente,
                                r.WSPlataformaUsuario,
                                r.WSPlataformaClave,
                                respuestaDescargar.Value,
                                F2FAdj
                                );
                        }
                        catch (Exception exAdj)
                        {
                            _p.ErrorAdd(exAdj.Message);
                            // Skips the Ok check below, since resultAdj is still null after an
                            // exception.
                            continue;
                        }

                        if (!resultAdj.Ok)
                            _p.ErrorAdd(resultAdj.Message);
                    }
                }
            }

            //Estado propio de Transmitido a Plataforma
            _Alb.Estado = EstadoPropioEn.TransPlataforma;
            // Local time is used as the state timestamp.
            _Alb.EstadoFecha = DateTime.Now;
            _Alb.EstadoDetalle = "Transmitido a Fact2Fact " + r.WSPlataformaAgencia + ", Expedición: " + Alb2.ExpedicionNumero + ".";
            // If saving this state fails, the error is logged and the shipment number is still
            // written locally below, so the check at the top blocks a later resend.
            ResultVO respuesta4 = GrabarEstadoPropio(_Alb, EstadoPropioEn.TRANSMITIDO, _Alb.EstadoDetalle);
            if (!respuesta4.Ok)
                _p.ErrorAdd(respuesta4.Message);


            // Copies the platform's shipment number and date onto the local note before saving. If
            // the save fails, the error is returned, although the remote shipment already exists.
            _Alb.ExpedicionNumero = Alb2.ExpedicionNumero;
            _Alb.ExpedicionFecha = Alb2.ExpedicionFecha;

            ResultVO respuesta2 = bllA.Grabar(_Alb, false, null, true, null);
            if (!respuesta2.Ok)
                return new ResultVO<AlbaranVO>(respuesta2);

            // Returns the updated local note, with a count of 1.
            return new ResultVO<AlbaranVO>(_Alb, true, "", 1);
        }

        /// <summary>
        /// Refreshes one pickup from the platform: statuses first, then attachments. A failure
        /// while adding statuses returns before any attachment work.
        /// </summary>
        public override ResultVO ActualizarEstados(RecogidaVO _Rec, ProgresoVO _p)
        {
            // ExpedicionRecogida is the platform's identifier for the pickup. Without it nothing
            // can be queried.
            if (string.IsNullOrEmpty(_Rec.ExpedicionRecogida))
                return new ResultVO<AlbaranVO>(false, "ActualizarEstados: El archivo debe haber sido transmitido y contener el campo 'ExpedicionRecogida' informado");

            EstadosBLL bllES = new EstadosBLL();

            ResultVO<RutaVO> respuestaR = new RutasBLL().BuscarPorRutaCodigo(_Rec.RutaCodigo, null);
            if (!respuestaR.Ok)
                return new ResultVO<AlbaranVO>(respuestaR);
            if (respuestaR.Value.Id == 0L)
                return new ResultVO<AlbaranVO>(false, "No existe Ruta Código indicado");
            // Only routes whose PlataformaCodigo is Fact2Fact are accepted here.
            if (respuestaR.Value.PlataformaCodigo != PlataformaEn.Fact2Fact)
                return new ResultVO<AlbaranVO>(false, "Ruta Código no es de Fact2Fact");
            RutaVO r = respuestaR.Value;

            ConfiguracionesBLL bllC = new ConfiguracionesBLL();
            ResultVO<ConfiguracionVO> respuesta3 = bllC.BuscarPorId(1, null);
            if (!respuesta3.Ok)
                return new ResultVO<AlbaranVO>(respuesta3);
            ConfiguracionVO c = respuesta3.Value;

            ResultVO respuestaAbrir = AbrirConexionWS(_Rec.RutaCodigo);
            if (!respuestaAbrir.Ok)
                return new ResultVO<AlbaranVO>(respuestaAbrir);

            F2FResultVOOfListOfF2FEstadoVO WSOut = null;
            try
            {
                WSOut = f2fService.RecuperarEstadosRecogida(
                    c.TelmedorClienteCodigo,
                    r.WSPlataformaAgencia,
                    r.WSPlataformaCliente,
                    r.WSPlataformaUsuario,
                    r.WSPlataformaClave,
                    _Rec.ExpedicionRecogida);
            }
            catch (Exception w)
            {
                return new ResultVO<AlbaranVO>(false, w.Message);
            }

            if (!WSOut.Ok)
                return new ResultVO<AlbaranVO>(false, WSOut.Message);

            if (WSOut.Value == null)
                return new ResultVO<AlbaranVO>(false, "Al abrir la configuración el valor de retorno es nulo");

            List<EstadoVO> NuevosEstados = new List<EstadoVO>();
            // Every status the platform returns becomes an EstadoVO for this pickup and route.
            foreach (F2FEstadoVO eWS in WSOut.Value)
            {
                EstadoVO eNew = new Beltatra.FACT.VO.EstadoVO();

                eNew.Recogida = _Rec.Recogida;
                
                // The platform code is cast straight to EstadoPropioEn, so both sides must use the
                // same numbers. The raw code is also kept as text in EstadoCentral.
                eNew.Estado = (EstadoPropioEn)eWS.EstadoCodigo;
                eNew.EstadoDetalle = eWS.EstadoDetalle;
                eNew.EstadoFecha = eWS.EstadoFecha;
                eNew.RutaCodigo = r.RutaCodigo;
                eNew.EstadoCentral = eWS.EstadoCodigo.ToString();
                // A status mapped to SinInformacion is stored as RecibidoPlataforma instead.
                if (eNew.Estado == EstadoPropioEn.SinInformacion)
                    eNew.Estado = EstadoPropioEn.RecibidoPlataforma;

                NuevosEstados.Add(eNew);
            }
            ResultVO respuesta1 = AgregarEstadosARecogida(NuevosEstados, _Rec, false, null);
            if (!respuesta1.Ok)
                return respuesta1;

            //Hay que recuperar los archivos subidos al endpoint
            Beltatra.FACT.BLL.ArchivoInfosBLL aiBLL = new Beltatra.FACT.BLL.ArchivoInfosBLL();
            // Hashes of attachments already stored for this pickup decide which remote files are
            // new.
            ResultVO<BindingList<ArchivoInfoVO>> respuestaArchivos = aiBLL.ListadoPorRecogidaAsociada(_Rec.Recogida, null);
            if (!respuestaArchivos.Ok)
                return new ResultVO<AlbaranVO>(false, respuestaArchivos.Message);

            List<string> hashViejos = new List<string>();
            foreach(ArchivoInfoVO aiv in respuestaArchivos.Value)
            {
                hashViejos.Add(aiv.Hash);
            }

            F2FResultVOOfListOfF2FAdjuntoVO WSOutListaAdjuntos = null;
            try
            {
                // This listing is used only to compare hashes. For example, with local hashes
                // {A,B} and a remote list {A,B,C}, C is not found, hayNuevos turns true and the
                // loop stops early. With a remote list of {A}, nothing is downloaded.
                WSOutListaAdjuntos = f2fService.ListadoAdjuntosRecogida(
                    c.TelmedorClienteCodigo,
                    r.WSPlataformaAgencia,
                    r.WSPlataformaCliente,
                    r.WSPlataformaUsuario,
                    r.WSPlataformaClave,
                    _Rec.ExpedicionRecogida);
            }
            catch (Exception w)
            {
                return new ResultVO<AlbaranVO>(false, w.Message);
            }

            if (!WSOutListaAdjuntos.Ok)
                return new ResultVO<AlbaranVO>(false, WSOutListaAdjuntos.Message);

            bool hayNuevos = false;
            foreach (F2FAdjuntoVO a in WSOutListaAdjuntos.Value)
            {
                bool encontrado = false;
                foreach (ArchivoInfoVO aiv in respuestaArchivos.Value)
                {
                    if (a.Hash == aiv.Hash)
                    {
                        encontrado = true;
                        break;
                    }
                }

                if (!encontrado)
                {
                    hayNuevos = true;
                    break;
                }
            }

            if (hayNuevos)
            {
                try
                {
                    // Replaces the listing with the full attachment set, including Datos, and only
                    // when at least one hash is new.
                    WSOutListaAdjuntos = f2fService.RecuperarAdjuntosRecogida(
                        c.TelmedorClienteCodigo,
                        r.WSPlataformaAgencia,
                        r.WSPlataformaCliente,
                        r.WSPlataformaUsuario,
                        r.WSPlataformaClave,
                        _Rec.ExpedicionRecogida);
                }
                catch (Exception w)
                {
                    return new ResultVO<AlbaranVO>(false, w.Message);
                }
            }

            // Checks the download's result. When nothing was new it checks the listing again, and
            // the loop below then finds no unknown hash.
            if (!WSOutListaAdjuntos.Ok)
                return new ResultVO<AlbaranVO>(false, WSOutListaAdjuntos.Message);

            foreach (F2FAdjuntoVO a in WSOutListaAdjuntos.Value)
            {
                // Only hashes that are not yet stored are saved, so files already kept are never
                // stored twice.
                if (!hashViejos.Contains(a.Hash))
                {
                    ArchivoInfoVO aiv = new ArchivoInfoVO();
                    aiv.TipoArchivo = (ArchivoAdjuntoTipoEn)a.TipoAdjunto;
                    aiv.SizeInBytes = a.SizeInBytes;
                    aiv.Hash = a.Hash;
                    aiv.RecogidaAsociada = _Rec.Recogida;
                    // The "N" format gives 32 hex digits with no hyphens.
                    aiv.ArchivoGUID = Guid.NewGuid().ToString("N");
                    aiv.Usuario = "FACT2FACT";
                    aiv.Nombre = a.Nombre;
                    aiv.Extension = a.Extension;

                    // The declared size must equal the bytes received. A mismatched file is
                    // skipped with nothing stored, so it is tried again on the next run.
                    if (a.SizeInBytes != a.Datos.Length)
                    { // error 
                        _p.ErrorAdd("Error al descargar los datos del archivo " + aiv.Nombre + ": longitud no valida");
                        continue;
                    }

                    //Aquí se tendría que subir el archivo al almacén
                    ResultVO<ArchivoInfoVO> respuesta2 = aiBLL.Grabar(aiv, null);
                    if (!respuesta2.Ok)
                    {
                        _p.ErrorAdd("Error al grabar los datos de auditoria del archivo " + aiv.Nombre + ": " + respuesta2.Message);
                        continue;
                    }
                    ResultVO<ArchivoInfoVO> respuestaSubir = GestorDocumentalBLL.SubirAdjunto(aiv, a.Datos, null, null);
                    if (!respuestaSubir.Ok)
                    {
                        _p.ErrorAdd("Error al grabar los datos de auditoria del archivo " + aiv.Nombre + ": " + respuestaSubir.Message);
                        // The record goes too, so its hash does not hide the file from the next run.
                        aiBLL.Borrar(aiv.Id);
                        continue;
                    }
                }
            }

            // Reached even when some attachments failed. Those failures appear only in _p, and the
            // method still returns Ok.
            _p.InfoAdd(string.Format("Recogida {0} recogida en la central {1}", _Rec.Recogida, _Rec.ExpedicionRecogida));

            return new ResultVO<AlbaranVO>(true, "");
        }
    }
}
