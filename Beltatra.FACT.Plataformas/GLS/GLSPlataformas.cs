/*
 * Sends pickup requests to the GLS/ASM B2B SOAP service, and also tests FTP logins.
 * RecogidaTransmitir is the entry point. It skips pickups that already have an expedition number,
 * then calls ASM_WS_Recogidas_Grabar, which checks dates, time windows and postal codes and builds
 * the request from the loaded web-service credentials. ASM_WS_Recogida_Grabar2 serializes, logs
 * and sends that request, and ProcesarXMLRespuestaRecogida parses the XML reply. A result code of
 * FF counts as success, and its barcode becomes the expedition number; the pickup is then marked
 * confirmed, saved and its state recorded, in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;
using static Beltatra.FACT.BLL.ClientesBLL;
using Beltatra.Commons.Log;
using DevExpress.XtraReports.UI;
using System.Net.Http;
using System.Net.Http.Headers;
using DevExpress.XtraPrinting;
using Beltatra.FACT.Plataformas.SEUR;
using Beltatra.FACT.Reportes;
using SB2.Commons.Tools.Winforms;
using System.Windows.Forms;
using Beltatra.FACT.DAL;
using Beltatra.FACT.Plataformas.WS_ASM_B2B;
using System.Xml.Serialization;
using System.ServiceModel;
using DevExpress.XtraExport.Xls;
using System.Web.Services.Protocols;
using Beltatra.FACT.Plataformas.GLS;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    
    {
        /// <summary>
        /// Checks FTP credentials by asking the server for a directory listing: success means the
        /// request returned without throwing, and any exception becomes a failed result carrying
        /// its message.
        /// </summary>
        public ResultVO ProbarFTPLogin(string _url, string _usuario, string clave)
        {
            if (!_url.ToLowerInvariant().StartsWith("ftp://")) { _url = "ftp://" + _url; }

            try
            {
                FtpWebRequest ftpRequest = (FtpWebRequest)WebRequest.Create(_url);
                ftpRequest.Method = WebRequestMethods.Ftp.ListDirectory;
                ftpRequest.Credentials = new NetworkCredential(_usuario, clave);
                // The response is not inspected; reaching the next statement is the whole test.
                ftpRequest.GetResponse();
            }
            catch (Exception ex)
            {
                return new ResultVO(false, ex.Message);
            }

            return new ResultVO(true, "");
        }









        /// <summary>
        /// Transmits one pickup and, on success, writes the returned identifiers and a Confirmed
        /// state into _rec before persisting it; the _p argument is not used here.
        /// </summary>
        public override ResultVO<RecogidaVO> RecogidaTransmitir(RecogidaVO _rec, ProgresoVO _p)
        {
            // Si ya tiene asignado un código de expedición está confirmada y se salta todo el proceso
            if (!string.IsNullOrEmpty(_rec.ExpedicionRecogida))
            {
                // PadLeft renders pickup 123 as "0000000123"; every message in this file formats
                // the pickup number the same way.
                return new ResultVO<RecogidaVO>(false, "Se ha descartado la transmisión de la recogida " + _rec.Recogida.ToString().PadLeft(10, '0') + " porque ya tiene un número de expedición: " + _rec.ExpedicionRecogida + ".");
            }

            //llamar creacion
            var gls_r = ASM_WS_Recogidas_Grabar(_rec);
            // Validation, credential and service failures from the build-and-send step are passed
            // back unchanged.
            if (!gls_r.Ok)
            {
                //si error devolver datos
                return new ResultVO<RecogidaVO>(gls_r);
            }

            /// ACTUALIZAR DATOS DE ENVIO
            _rec.ExpedicionRecogida = gls_r.Value.Item1;
            // Item1 and Item2 of the tuple become the expedition number and UID; on an FF answer
            // ASM_WS_Recogida_Grabar2 builds that tuple with an empty second item.
            _rec.ExpedicionUID = gls_r.Value.Item2;
            // These fields change in memory before saving, so if the update below fails, _rec
            // still holds the new values although the store does not.
            _rec.Estado = EstadoPropioEn.Confirmada;
            _rec.EstadoFecha = DateTime.Now;
            _rec.EstadoDetalle = "ENVIADO";

            // The save must succeed before the state history is written; a failed save returns
            // here and GrabarEstadoPropio is never called.
            ResultVO resEst = recBLL.Actualizar(_rec);
            if (!resEst.Ok)
            {
                // Value is a tuple, so its ToString prints both items in the form "(code, uid)".
                return new ResultVO<RecogidaVO>(false, "Error al actualizar los datos de la expedición " + _rec.Recogida.ToString().PadLeft(10, '0') + " con el Exp: " + gls_r.Value?.ToString(), 0);
            }

            // Records the new state code and the detail text "ENVIADO" only after the pickup
            // itself was saved.
            resEst = GrabarEstadoPropio(_rec, (long)_rec.Estado, _rec.EstadoDetalle);

            if (!resEst.Ok)
            {
                return new ResultVO<RecogidaVO>(resEst);
            }

            // The updated pickup is returned as the value together with success.
            return new ResultVO<RecogidaVO>(_rec, true, "", 1);

        }

        /// <summary>
        /// Validates the pickup, builds a client wrapper from the credentials plus one converted
        /// pickup, and sends it; each failure returns a Spanish message naming the zero-padded
        /// pickup number.
        /// </summary>
        public ResultVO<Tuple<String, string>> ASM_WS_Recogidas_Grabar(RecogidaVO _rec)
        {
            // Only the date part is compared, so a pickup dated today passes and one dated
            // yesterday is rejected whatever its hours.
            if (_rec.FechaRecogida.Date < DateTime.Now.Date)
            {
                return new ResultVO<Tuple<string, string>>(false, "La fecha de recogida no puede ser anterior a la fecha actual");
            }

            // The credentials supply the client code, client UID, charging agency, and optional
            // origin and destination overrides used below.
            Beltatra.Commons.VO.ResultVO<CredencialesWS> valid = CargarCredenciales(_rec, true);
            if (!valid.Ok) return new ResultVO<Tuple<string, string>>(valid);

            var r2 = new ClienteRecogidaGLSVO();
            r2.Codigo = valid.Value.WS_CLIENTE;
            r2.UidCliente = valid.Value.WS_CLAVE;
            r2.Plaza = valid.Value.WS_AGENCIACARGO;
            r2.Agente = string.Empty;

            r2.Recogidas = new List<RecogidaGLSVO>();
            var horaIncorrecta = false;
            // Earlier dates were rejected above, so this branch runs only for pickups dated today.
            if (_rec.FechaRecogida.Date <= DateTime.Now.Date)
            {
                //Sí la hora mínima ha pasado intentaremos intercambiar las franjas
                if (_rec.HoraMinima.TimeOfDay < DateTime.Now.TimeOfDay)
                {
                    // When the first window's start has already passed, the two windows swap: the
                    // second window's times move into HoraMinima/HoraMaxima, and the old first
                    // window is rebuilt from its time of day plus UbConstantes.FechaBaseTicks.
                    var aux = _rec.HoraMinima.TimeOfDay;

                    var aux2 = _rec.HoraMaxima.TimeOfDay;
                    _rec.HoraMinima = _rec.HoraMinima2;

                    _rec.HoraMaxima = _rec.HoraMaxima2;
                    _rec.HoraMinima2 = new DateTime(aux.Ticks + Beltatra.Commons.VO.UbConstantes.FechaBaseTicks);
                    _rec.HoraMaxima2 = new DateTime(aux2.Ticks + Beltatra.Commons.VO.UbConstantes.FechaBaseTicks);
                }

                // This check runs again after the swap, so a same-day pickup fails only when
                // neither window start is still ahead; at 11:00, windows starting 09:00 and 10:00
                // are rejected, while 09:00 and 12:00 proceed with the 12:00 window.
                if (_rec.HoraMinima.TimeOfDay < DateTime.Now.TimeOfDay)
                    return new ResultVO<Tuple<string, string>>(false, "La hora minima para realizar la recogida debe ser superior a la hora de confirmación de la misma");

                // Every same-day pickup that passes the check reaches this line, and the flag is
                // handed to ALB2ASMRecogida.
                horaIncorrecta = true;
            }
            // An empty or whitespace postal code in origin or destination stops the transmission
            // before any conversion or service call.
            if (string.IsNullOrWhiteSpace(_rec.Origen.CodigoPostal))
            {
                var v = "Se ha descartado la transmisión de la recogida "
                + _rec.Recogida.ToString().PadLeft(10, '0') + " porque hay al menos un error que corregjir en\n";

                return new ResultVO<Tuple<string, string>>(false, v);
            }
            else if (string.IsNullOrWhiteSpace(_rec.Destino.CodigoPostal))
            {
                var v = "Se ha descartado la transmisión de la recogida "
                + _rec.Recogida.ToString().PadLeft(10, '0') + " porque hay al menos un error que corregjir en\n";

                return new ResultVO<Tuple<string, string>>(false, v);
            }

            // Converts the pickup into the service's pickup record using the charging agency; a
            // conversion failure is wrapped with advice to reset the package state or contact
            // support.
            var aoutput = ALB2ASMRecogida(_rec, valid.Value.WS_AGENCIACARGO, horaIncorrecta);
            if (!aoutput.Ok)
            {
                var v = "Se ha descartado la transmisión de la recogida "
                + _rec.Recogida.ToString().PadLeft(10, '0') + " por el siguente motivo:\n"
                + aoutput.Message + "\n"
                + " Si el problema persiste seleccionar todos los bultos y resetear estado\n"
                + "Si el problema sigue persistiendo pongase en contacto con suporte";

                return new ResultVO<Tuple<string, string>>(false, v);
            }

            //Sí recibieramos CP origen llenar los campos del origen correspondientes
            if (!string.IsNullOrEmpty(valid.Value.CP_ORIGEN))
            {
                // The credentials' origin postal code and town replace what the conversion filled
                // in, but only when an origin postal code is configured; the destination override
                // below follows the same rule.
                aoutput.Value.RecogerEnCP = valid.Value.CP_ORIGEN;
                aoutput.Value.RecogerEnPoblacion = valid.Value.POB_ORIGEN;
            }
            //Sí recibieramos CP destino llenar los campos del destino correspondientes
            if (!string.IsNullOrEmpty(valid.Value.CP_DESTINO))
            {
                aoutput.Value.DestinatarioCP = valid.Value.CP_DESTINO;
                aoutput.Value.DestinatarioPoblacion = valid.Value.POB_DESTINO;
            }

            // The wrapper always carries exactly this one pickup.
            r2.Recogidas.Add(aoutput.Value);

            // Service errors, including GLS result codes other than FF, come back here and are
            // wrapped with a message asking the user to correct them in GLS.
            var rec = ASM_WS_Recogida_Grabar2(r2);
           
            if (!rec.Ok)
            {
                //si error devolver datos
                var v = "Se ha descartado la transmisión de la recogida "
                    + _rec.Recogida.ToString().PadLeft(10, '0') + " debido al siguiente error que debe corregir en GLS: "
                    + rec.Message + "\n";
                return new ResultVO<Tuple<string, string>>(false, v);
            }

            return new ResultVO<Tuple<String, string>>(rec);


        }

        /// <summary>
        /// Serializes the wrapper with XMLsGLS.Recogida, posts it to the GrabaServicios SOAP
        /// operation, and turns the reply into either the barcode code or an error text.
        /// </summary>
        public ResultVO<Tuple<String, string>> ASM_WS_Recogida_Grabar2(ClienteRecogidaGLSVO _r)
        {


            XMLsGLS x = new XMLsGLS();
            // Crear Envío XML
            XmlDocument d = x.Recogida(_r);

            XmlNode result = null;
            // 3. Envía la petición al servicio
            try
            {
                // Client creation and the send are inside the try, so configuration or transport
                // errors are returned as failures rather than thrown.
                WS_ASM_B2B.b2bSoapClient a = new b2bSoapClient();
                TelmedorLog.Info("XML GRABAR RECOGIDA");
                // The client UID is replaced by "****" in the logged request so it stays out of
                // the log; when the UID is empty, the XML is logged unchanged.
                string xmlLog = string.IsNullOrEmpty(_r.UidCliente) ? d.InnerXml : d.InnerXml.Replace(_r.UidCliente, "****");
                TelmedorLog.Info(xmlLog);
                result = a.GrabaServicios(d);
                TelmedorLog.Info("RESPUESTA GRABAR RECOGIDA");
                TelmedorLog.Info(result.InnerXml);
            }
            catch (Exception e)
            {
                // The failure text lists the wrapper identifiers and each pickup code, with the
                // UID masked, followed by the exception message.
                StringBuilder s = new StringBuilder();
                s.AppendLine("Error en api ASM: enviando XML");
                s.AppendLine("UidCliente: ****");
                s.AppendLine("Agente: " + _r.Agente);
                s.AppendLine("Codigo: " + _r.Codigo);
                s.AppendLine("Plaza: " + _r.Plaza);
                foreach (RecogidaGLSVO recogida in _r.Recogidas)
                {
                    s.AppendLine("codrecogida: " + recogida.codrecogida);
                }

                s.AppendLine(e.Message);
                return new ResultVO<Tuple<String, string>>(false, s.ToString());
            }

            // 4. si hay respuesta correcta formateamos el XML y obtenemos su información
            if (result == null || result.HasChildNodes == false)
            {
                //ko
                return new ResultVO<Tuple<String, string>>(false, "Error en api ASM: respuesta null");
            }

            // A reply without child nodes was rejected just above, so parsing runs only on a
            // non-empty node.
            var res = ProcesarXMLRespuestaRecogida(result);
            if (!res.Ok)
            {
                return new ResultVO<Tuple<string, string>>(res);
            }

            // FF is the only result code treated as success; the barcode from the Servicio element
            // becomes Item1 and Item2 is left empty.
            if (res.Value.Resultado == "FF")
            {
                return new ResultVO<Tuple<string, string>>(new Tuple<string, string>(res.Value.Codigo, ""), true, "", 1);
            }

            else
            {
                // Any other code yields a failure text: the code, then each collected error
                // prefixed with "ERROR: " and appended without separators.
                var errores = new StringBuilder();
                errores.Append("Error en api ASM: " + res.Value.Resultado);
                if (res.Value.Errores.Count > 0)
                {
                    foreach (string errorStr in res.Value.Errores)
                    {
                        errores.Append("ERROR: "+errorStr);
                    }
                }

                return new ResultVO<Tuple<string, string>>(false, errores.ToString());
            }


        }



        /// <summary>
        /// Walks the Servicio children of the reply and copies their attributes and sub-elements
        /// into one RecogidaGLSResultVO. When several Servicio or Tracking elements appear, later
        /// ones overwrite earlier values, while error entries accumulate.
        /// </summary>
        public ResultVO<RecogidaGLSResultVO> ProcesarXMLRespuestaRecogida(XmlNode node)
        {
            var res = new ResultVO<RecogidaGLSResultVO>();
            //Leemos el resultado
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.Name == "Servicio")
                {
                    // A missing attribute leaves the field at its prior value instead of throwing.
                    if (child.Attributes["codbarras"] != null)
                    {
                        res.Value.Codigo = child.Attributes["codbarras"].Value ?? "";
                    }

                    foreach (XmlNode grandChild in child.ChildNodes)
                    {
                        if (grandChild.Name == "Fecha")
                        {
                            if (grandChild.Attributes["Fecha"] != null)
                            {
                                res.Value.Fecha = grandChild.Attributes["Fecha"].Value ?? "";
                            }
                        }

                        if (grandChild.Name == "Resultado" && grandChild.Attributes["Codigo"] != null)
                        {
                            res.Value.Resultado = grandChild.Attributes["Codigo"].Value ?? "";
                            // The result code is translated by TraductorDeErroresRecogida, and the
                            // translation is added to Errores only when it is not empty.
                            var break2 = TraductorDeErroresRecogida(res.Value.Resultado);
                            if (break2 != "")
                            {
                                res.Value.Errores.Add(break2);
                            }
                        }

                        if (grandChild.Name == "Errores")
                        {
                            foreach (XmlNode errorN in grandChild.ChildNodes)
                            {
                                if (errorN.Name == "Codigo")
                                {
                                    // Error code "0000" is stored as "Código 0000: Sin errores.";
                                    // any other code text is stored verbatim.
                                    if (errorN.InnerText == "0000")
                                    {
                                        res.Value.Errores.Add("Código " + errorN.InnerText + ": " + "Sin errores.");
                                    }
                                    else
                                    {
                                        res.Value.Errores.Add(errorN.InnerText ?? "");
                                    }
                                }
                            }
                        }

                        if (grandChild.Name == "Referencias")
                        {
                            foreach (XmlNode referenciaN in grandChild.ChildNodes)
                            {
                                if (referenciaN.Name == "Referencia")
                                {
                                    // Only references of Tipo C and A are kept; other types are
                                    // ignored.
                                    if (referenciaN.Attributes["Tipo"] != null && referenciaN.Attributes["Tipo"].Value == "C")
                                    {
                                        res.Value.ReferenciaC = referenciaN.InnerText ?? "";
                                    }
                                    if (referenciaN.Attributes["Tipo"] != null && referenciaN.Attributes["Tipo"].Value == "A")
                                    {
                                        res.Value.ReferenciaA = referenciaN.InnerText ?? "";
                                    }
                                }
                            }

                        }

                        if (grandChild.Name == "Trackings")
                        {
                            foreach (XmlNode trackingsN in grandChild.ChildNodes)
                            {
                                if (trackingsN.Name == "Tracking")
                                {
                                    foreach (XmlNode trackingN in trackingsN.ChildNodes)
                                    {
                                        if (trackingN.Name == "Fecha")
                                        {
                                            res.Value.TrackingFecha = trackingN.InnerText ?? "";
                                        }
                                        if (trackingN.Name == "Hora")
                                        {
                                            res.Value.TrackingHora = trackingN.InnerText ?? "";
                                        }
                                        if (trackingN.Name == "Tipo")
                                        {
                                            res.Value.TrackingTipo = trackingN.InnerText ?? "";
                                        }
                                        if (trackingN.Name == "Codigo")
                                        {
                                            res.Value.TrackingCodigo = trackingN.InnerText ?? "";
                                        }
                                        // The element name is matched with its accent, so an
                                        // element named "Descripcion" without it would not be
                                        // read.
                                        if (trackingN.Name == "Descripción")
                                        {
                                            res.Value.TrackingDescripcion = trackingN.InnerText ?? "";
                                        }
                                        if (trackingN.Name == "Observaciones")
                                        {
                                            res.Value.TrackingObservaciones = trackingN.InnerText ?? "";
                                        }
                                    }
                                }
                            }

                        }

                    }
                }
            }

            // Parsing always reports success with one processed item; whether the pickup was
            // accepted is decided by the caller from Resultado.
            res.Ok = true;
            res.Procesados = 1;
            return res;
        }
    }
}
