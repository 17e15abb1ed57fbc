/*
 * Transmits delivery notes (albaranes) of a route bound to the Dynamic platform through one of two
 * channels: one at a time via the WS_Dynamic web service proxy, or as one batch text or CSV file
 * uploaded by FTP. AlbaranTransmitirComoPuente validates the batch and each note, then picks the
 * channel from the route's settings. When the route holds web-service user, key and agency, it
 * calls AlbaranTransmitirComoPuenteWS for each note. Otherwise it collects one exported line per
 * note, uploads them together, and then records expedition numbers and states for the notes that
 * went into the file. Both paths persist through the shared BLL instances and report to a
 * ProgresoVO.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.FACT.Plataformas.DYNAMIC.VO;

using System.Text;

using iTextSharp.text;
using iTextSharp.text.pdf;


using SB2.Commons.Tools.Winforms;
using System.Net.Http;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;
using System.IO.Compression;
using System.Net.Mime;
using System.ServiceModel;
using Beltatra.FACT.Reportes;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Data.Common;

using System.Data.Odbc;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        string URLPathServidor;
        string URLPathArchivoEstados;
        string URLPathArchivoEstadosProcesados;

        string FTPUser;
        string FTPPass;
        internal ResultVO<CredencialesWS> Cred;
        Dictionary<string, string> renombrar = new Dictionary<string, string>();


        /// <summary>
        /// Business-layer helpers are created once per instance and shared by both transmission
        /// methods.
        /// </summary>
        internal AlbaranesBLL aBLL = new AlbaranesBLL();
        internal RecogidasBLL recBLL = new RecogidasBLL();
        internal RutasBLL rBLL = new RutasBLL();
        internal ExportacionesBLL expBLL = new ExportacionesBLL();
        internal WebServiceRutaCliDepesBLL wsRCD = new WebServiceRutaCliDepesBLL();
        internal AgenciaRutasBLL ageBLL = new AgenciaRutasBLL();
        internal ArticuloRutasBLL artRutBLL = new ArticuloRutasBLL();
        internal ArticuloRutaEquivalenciasBLL areqBLL = new ArticuloRutaEquivalenciasBLL();
        /// <summary>
        /// Web service proxy; its endpoint is assigned in the constructor, so any instance is ready
        /// to call it.
        /// </summary>
        internal WS_Dynamic.WebService1 ws = new WS_Dynamic.WebService1();

        private AlbaranLineasBLL alBLL = new AlbaranLineasBLL();

        /// <summary>
        /// Reads the web service URL from application settings, so changing the endpoint needs no
        /// code change.
        /// </summary>
        public Dynamic()
        {
            ws.Url = Properties.Settings.Default.DynamicWebServiceUrl;
        }

        /// <summary>
        /// Transmits a batch of notes that must all share one Dynamic route. It returns a failed
        /// result for batch-level problems. Per-note problems are only logged on _p and skip that
        /// note.
        /// </summary>
        public override ResultVO AlbaranTransmitirComoPuente(BindingList<AlbaranVO> _Albs, ProgresoVO _p)
        {
            List<AlbaranVO> _AlbsOk = new List<AlbaranVO>();

            ResultVO res = new ResultVO();
            res.Ok = true;

            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Maximo starts at the full batch size and is reset further down to the number of
            // notes that pass validation.
            _p.Maximo = _Albs.Count;

            string sAlb = string.Empty;

            if (_Albs.Count == 0)
            {
                return new ResultVO<AlbaranVO>(false, "Faltan albaranes que procesar.");
            }

            // The route is taken from the first note only; the loop below then rejects the batch
            // if any note has a different route, so one route's FTP and web service settings serve
            // every note.
            var result_rut = rBLL.BuscarPorRutaCodigo(_Albs[0].RutaCodigo);
            if (!result_rut.Ok)
            {
                return new ResultVO<AlbaranVO>(result_rut);
            }
            if (result_rut.Value.Id == 0)
            {
                return new ResultVO<AlbaranVO>(false, "No se encuentra la ruta especificada.");
            }
            if (result_rut.Value.PlataformaCodigo != PlataformaEn.DYNAMIC)
            {
                return new ResultVO<AlbaranVO>(false, "La ruta especificada no corresponde a la plataforma Dynamic.");
            }

            for (int i = 0; i < _Albs.Count; i++)
            {
                if (result_rut.Value.RutaCodigo != _Albs[i].RutaCodigo)
                {
                    return new ResultVO<AlbaranVO>(false, "Todos los valbaranes a procesar deben corresponder a la misma Ruta.");
                }
            }
                       
            BindingList<AlbaranVO> _ModAlbs = new BindingList<AlbaranVO>();

            // Validation pass: each failed check logs an error naming the note and skips it, while
            // the rest of the batch continues. The number is padded to ten digits, e.g. 123
            // becomes "0000000123".
            for (int i = 0; i < _Albs.Count; i++)
            {
                var a = _Albs[i];
                var _albNum = a.Albaran;
                var _albStr = _albNum.ToString().PadLeft(10, '0');
                if (!string.IsNullOrEmpty(a.ExpedicionNumero) || !string.IsNullOrEmpty(a.RecogidaAsociada))
                {
                    _p.ErrorAdd("Albarán " + _albStr + " con número de expedición " + a.ExpedicionNumero + ".");
                    continue;
                }
                if (a.AlbaranPreasignadoRuta == 0)
                {
                    _p.ErrorAdd("Albarán " + _albStr + " sin datos de albarán 'codAlb' preasiganado.");
                    continue;
                }
                if (a.PortesDebido && a.Total == 0)
                {
                    _p.ErrorAdd("Albarán " + _albStr + " con portes Debidos el campo 'totalBultos' no puede estar a 'Cero'.");
                    continue;
                }
                if (string.IsNullOrEmpty(a.Destinatario.Direccion) || string.IsNullOrEmpty(a.Destinatario.CodigoPostal) || string.IsNullOrEmpty(a.Destinatario.Poblacion))
                {
                    _p.ErrorAdd("Albarán " + _albStr + ".Los datos del destinatario deben contener Dirección, CP y localidad.");
                    continue;
                }
                if (string.IsNullOrEmpty(a.Destinatario.Nombre))
                {
                    _p.ErrorAdd("Albarán " + _albStr + ". El campo 'destinatario' es Obligatorio.");
                    continue;
                }
                if (string.IsNullOrEmpty(a.Remitente.Nombre))
                {
                    _p.ErrorAdd("Albarán " + _albStr + ". El campo 'remite' es Obligatorio.");
                    continue;
                }
                if (string.IsNullOrEmpty(a.Remitente.Direccion) || string.IsNullOrEmpty(a.Remitente.CodigoPostal) || string.IsNullOrEmpty(a.Remitente.Poblacion))
                {
                    _p.ErrorAdd("Albarán " + _albStr + ". Los datos del remitente deben contener Dirección, CP y localidad.");
                    continue;
                }
                // Only date parts are compared through their ticks, so a note dated today passes
                // regardless of time, while one dated yesterday is rejected.
                var _fecAlbComp = a.Fecha.Date.Ticks;
                var hoy = DateTime.Now.Date.Ticks;
                if (_fecAlbComp < hoy)
                {
                    _p.ErrorAdd("Albarán " + _albStr + " con fecha anterior a la de hoy.");
                    continue;
                }
                                
                if (a.AlbaranPreasignadoRuta == 0)
                {
                    aBLL.Grabar(a, false, null, true);
                }

                _ModAlbs.Add(a);
            }

            // If every note was filtered out, the method returns a failure before any transmission
            // and without calling _p.Final.
            if (_ModAlbs.Count == 0)
            {
                return new ResultVO<AlbaranVO>(false, "Faltan albaranes que procesar.");
            }
            _p.Maximo = _ModAlbs.Count;
            _p.Mensaje = "Sincronizando...";

            List<string> Output = new List<string>();
            for (int i = 0; i < _ModAlbs.Count; i++)
            {
                // Cancelling stops the loop, but lines already collected are still uploaded and
                // their states recorded below.
                if (_p.EsCancelar)
                    break;
                AlbaranVO a = _ModAlbs[i];

                _p.Contador++;

                sAlb = string.Format("Albarán nº {0} del cliente {1} con el artículo {2}.", a.Albaran, a.ClienteCodigo, a.ArticuloCodigo);

                if (a.AlbaranPreasignadoRuta == 0)
                {
                    _p.ErrorAdd("Error al transmitir " + sAlb + ".Falta el num de albarán 'codAlb'");
                    continue;
                }

                // The channel is chosen per route: all three web service credentials must be
                // non-empty to use the web service; otherwise the file export is used.
                if (!string.IsNullOrEmpty(result_rut.Value.WSPlataformaUsuario) && !string.IsNullOrEmpty(result_rut.Value.WSPlataformaClave)
                    && !string.IsNullOrEmpty(result_rut.Value.WSPlataformaAgencia))
                {
                    // The web service path saves the note and its state itself. These notes are
                    // never added to _AlbsOk, so the state loop below skips them, and their
                    // failures are logged as info rather than as errors.
                    var rAlb = AlbaranTransmitirComoPuenteWS(a, result_rut.Value.WSPlataformaUsuario, result_rut.Value.WSPlataformaClave, result_rut.Value.WSPlataformaAgencia);

                    if (rAlb.Ok)
                    {
                        _p.InfoAdd("Albarán " + a.Albaran + " migrado con codigo de expedición " + rAlb.Value.ExpedicionNumero);
                    }
                    else
                    {
                        _p.InfoAdd("Error en la migración del albarán " + a.Albaran);
                    }
                }
                else
                {


                    ResultVO<string> rsVO = null;

                    // UsarFormatoCsvEnDinamyc selects CSV or TXT line export; the same flag later
                    // picks the uploaded file's extension.
                    if (result_rut.Value.UsarFormatoCsvEnDinamyc)
                    {
                        rsVO = expBLL.Exportacion2DynamicExpress_csv_Linea(a, result_rut.Value);
                    }
                    else
                    {
                        rsVO = expBLL.Exportacion2DynamicExpress_Txt_Linea(a, result_rut.Value);
                    }

                    if (!rsVO.Ok)
                    {
                        _p.ErrorAdd("Error al transmitir " + sAlb + "." + rsVO.Message);
                    }
                    else
                    {
                        // Output and _AlbsOk grow together, so the state loop covers exactly the
                        // notes whose line is in the uploaded file.
                        Output.Add(rsVO.Value);
                        _AlbsOk.Add(a);
                    }
                }
            }

            var archOrignal = "";
            if (Output.Count > 0)
            {
                try
                {
                    string sTxt = ".txt";
                    if (result_rut.Value.UsarFormatoCsvEnDinamyc)
                        sTxt = ".csv";

                    // The local temporary file always ends in .txt; only the remote name carries
                    // the chosen extension, prefixed "AE" and stamped with the current time.
                    string tempFile = Util.GetTempFileName() + ".txt";
                    archOrignal = "AE" + DateTime.Now.ToString("yyyyMMddHHmmsssss") + sTxt;

                    // The file is written with Encoding.Default (the system ANSI code page on .NET
                    // Framework) and read back as bytes for the upload.
                    File.WriteAllLines(tempFile, Output.ToArray(), System.Text.Encoding.Default);
                    _p.InfoAdd(string.Format("Creado el archivo {0} con {1} líneas.", Path.GetFileName(tempFile), Output.Count));

                    Byte[] file = File.ReadAllBytes(tempFile);
                    _p.InfoAdd(string.Format("El archivo tiene un tamaño de {0} Bytes.", file.Length));

                    // The remote target is the route's FTP base URL plus the "envioexp" folder and
                    // the generated file name.
                    string fp = result_rut.Value.FTPPlataformaURL + "/envioexp/" + archOrignal;

                    var rsFTP = FtpUpLoad(file, fp, result_rut.Value.FTPPlataformaUsuario, result_rut.Value.FTPPlataformaClave);
                    if (!rsFTP.Ok)
                    {
                        _p.ErrorAdd("Proceso cancelado, error al subir archivo al FTP.");
                        _p.ErrorAdd(rsFTP.Message);
                        // An upload failure returns before any state is recorded, so no note in
                        // the batch gets an expedition number.
                        return rsFTP;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while writing or uploading the file becomes a result of type
                    // Excepcion carrying its message.
                    _p.ErrorAdd(ex.Message);
                    return new ResultVO(false, ex.Message, 0, ResultVoTipoEn.Excepcion);
                }
            }

            // This point is also reached when Output is empty, for example when every note went
            // through the web service; the loop then does nothing.
            _p.InfoAdd("Comenzando a grabar estados...");

            foreach (var item in _AlbsOk)
            {
                // The file channel gets no response from the platform, so the note's preassigned
                // route number becomes its expedition number.
                item.ExpedicionNumero = item.AlbaranPreasignadoRuta.ToString();
                item.Estado = EstadoPropioEn.ConfirmadoPlataforma;
                item.EstadoFecha = DateTime.Now;
                item.EstadoDetalle = "Alb. " + archOrignal + "<=>Num.Exp. " + item.ExpedicionNumero + ".";
                // The confirmation state is recorded before the note is saved; a failure aborts
                // the remaining notes, but states already recorded for earlier notes remain.
                var rEP = GrabarEstadoPropio(item, (long)EstadoPropioEn.ConfirmadoPlataforma, item.EstadoDetalle);

                if (!rEP.Ok)
                {
                    return new ResultVO<AlbaranVO>(rEP);
                }

                var rAlb = aBLL.Grabar(item, false, null, true);
                if (!rAlb.Ok)
                {
                    // A failed save only clears the number in memory and raises an alert;
                    // processing continues and still records the initial state.
                    item.ExpedicionNumero = "";
                    _p.AlertaAdd("Albarán " + item.Albaran + " el corresponde con el puente, error al actualizar.<br>Detalles: " + rAlb.Message);
                }
                // A second state, EnCentroDestino with detail "Estado Inicial", follows the
                // confirmation for each note.
                var rEP2 = GrabarEstadoPropio(item, (long)EstadoPropioEn.EnCentroDestino, "Estado Inicial");
                if (!rEP2.Ok)
                {
                    return new ResultVO<AlbaranVO>(rEP2);
                }
            }

            _p.Final();

            // res stays Ok even when individual notes failed; those failures are only visible in
            // _p.
            return res;
        }

        /// <summary>
        /// Sends one note through the web service using the route's token, token key and client
        /// code, and returns the note updated with the platform's expedition number.
        /// </summary>
        public ResultVO<AlbaranVO> AlbaranTransmitirComoPuenteWS(AlbaranVO _Alb, string _token, string _claveToken, string _codCliente)
        {
            string sToken = _token;
            string sClaveToken = _claveToken;
            string sCodCliente = _codCliente;

            // The route is looked up with BuscarPorCodigo rather than BuscarPorRutaCodigo. Lookup
            // failures and a missing route both return an empty message.
            var rRut = rBLL.BuscarPorCodigo(_Alb.RutaCodigo);
            if (!rRut.Ok)
            {
                return new ResultVO<AlbaranVO>(false, "");
            }
            if (rRut.Value.Id == 0)
            {
                return new ResultVO<AlbaranVO>(false, "");
            }


            var _albNum = _Alb.Albaran;
            var _albStr = _albNum.ToString().PadLeft(10, '0');
            // Same guard as the batch: a note that already has an expedition number or an
            // associated pickup is not sent again.
            if (!string.IsNullOrEmpty(_Alb.ExpedicionNumero) || !string.IsNullOrEmpty(_Alb.RecogidaAsociada))
            {
                return new ResultVO<AlbaranVO>(false, "Albarán " + _albStr + " con número de expedición " + _Alb.ExpedicionNumero + " o recogida asociada " + _Alb.RecogidaAsociada + ".");
            }
            

            // Envio builds the request model from the note; if it fails, its result is passed
            // through unchanged.
            var rGrabarEnvio = Envio(_Alb);

            if (!rGrabarEnvio.Ok)
            {
                return new ResultVO<AlbaranVO>(rGrabarEnvio);
            }


            GrabarEnvioRequestVO model = rGrabarEnvio.Value;

            WS_Dynamic.RetPutEnvio rPutEnvio;
            try
            {
                 // Arguments are positional: the three credentials come first, then the model
                 // fields in the order PutEnvio expects, so reordering either side silently
                 // misassigns fields.
                 rPutEnvio = ws.PutEnvio(sToken, sClaveToken, sCodCliente,
                    model.ReferenciaCliente, model.FechaSalidaEnvio, model.NombreRemitente,
                    model.DireccionRemitente, model.CPostalRemitente, model.PoblacionRemitente,
                    model.TelefonoRemitente, model.PaisRemitente, model.Destinatario,
                    model.DireccionDestino, model.CPostalDestino, model.PoblacionDestino,
                    model.TelefonoDestino, model.PaisDestino, model.CodServicio,
                    model.Observaciones, model.emailDestino, model.IndAvisoEmail, model.IndSabado,
                    model.IndRetorno, model.IndAlbaranCliente, model.indDocumentarExpedicion,
                    model.indGrandesSuperficies, model.Bultos, model.Peso, model.ImpReembolso,
                    model.nRecogida, model.nAlbaran, model.codSubCliente,
                    model.TelefonoRemitente2, model.TelefonoDestino2,
                    model.DNIDestinatario);
            }
            catch (Exception ex)
            {
                // Transport errors and exceptions raised by the proxy become a failed result
                // carrying the exception message.
                return new ResultVO<AlbaranVO>(false, ex.Message);
            }

            // Success requires CodigoError to equal "Ok" exactly, since string Equals is
            // case-sensitive; any other code returns the platform's MensajeError.
            if (!rPutEnvio.CodigoError.Equals("Ok"))
            {
                return new ResultVO<AlbaranVO>(false, rPutEnvio.MensajeError);
            }

            _Alb.ExpedicionNumero = rPutEnvio.nExpedicion;
            _Alb.Estado = EstadoPropioEn.ConfirmadoPlataforma;
            _Alb.EstadoFecha = DateTime.Now;
            _Alb.EstadoDetalle = "Transmitido a Dinamyc.";

            var rAlb = aBLL.Grabar(_Alb, false, null, true);
            if (!rAlb.Ok)
            {
                // By this point the platform has accepted the shipment, so the message carries its
                // expedition number to keep it traceable.
                return new ResultVO<AlbaranVO>(false, "Error al actualizar la plataforma origen. Número de expedición " + rPutEnvio.nExpedicion);
            }
            var rEP = GrabarEstadoPropio(_Alb, (long)EstadoPropioEn.ConfirmadoPlataforma, _Alb.EstadoDetalle);
            if (!rEP.Ok)
            {
                // If recording the state fails, the note has already been saved; it is returned
                // with Ok false but the same message as on success.
                return new ResultVO<AlbaranVO>(_Alb, false, "Proceso finalizado.");
            }
            return new ResultVO<AlbaranVO>(_Alb, true, "Proceso finalizado.");
        }

    }
}
