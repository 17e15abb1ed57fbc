/*
 * Turns a delivery note (albarán) into a GLS shipment record, sends it to the GLS B2B SOAP
 * service, reads the XML reply, and stores any returned PDF labels as attachments. ALB2ASMEnvio
 * checks the client, route, agency and article mappings, then fills an EnvioGLSVO.
 * ASM_WS_Envio_Grabar takes a ClienteEnviosGLSVO built by the caller, sends it, and passes the
 * reply to ProcesarXMLRespuestaEnvio. On a zero result code that has labels, it calls
 * GrabarEtiqueta before returning the expedition code, uid and international reference. Each step
 * returns a failed ResultVO with a Spanish message rather than throwing, except inside
 * GrabarEtiqueta, which returns a bool.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.GestorDocumental;
using Beltatra.FACT.Plataformas;
using Beltatra.FACT.Plataformas.WS_ASM_B2B;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Convierte un albarán a una estructura válida de envío GLS 
        /// </summary>
        public ResultVO<EnvioGLSVO> ALB2ASMEnvio(AlbaranVO _a, string _ageCargo)
        {
            // Cheap checks on the delivery note itself come first, so a note without a route or
            // article never triggers the catalogue lookups below.
            if (_a.RutaCodigo == 0) return new ResultVO<EnvioGLSVO>(false, "Antes de exportar el envío debe de asociar bien la ruta del envío a un cliente que tenga dicha ruta activa.", 0);
            if (string.IsNullOrEmpty(_a.ArticuloCodigo)) return new ResultVO<EnvioGLSVO>(false, "Tienes que especificar tienes que informar un código de artículo en el albarán asociado a esta ruta, son los códigos que figuran en las hojas de equivalencias", 0);

            // The lookups run in a fixed chain: client, route, agency on that route, article
            // equivalence, then the article on the route. Each stage stops at the first failure. A
            // record with Id 0 is treated as not found, even when the lookup itself reported
            // success.
            ResultVO<ClienteVO> rC = cBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rC.Ok)
            {
                return new ResultVO<EnvioGLSVO>(rC);
            }
            if (rC.Value.Id == 0)
            {
                return new ResultVO<EnvioGLSVO>(false, "Debe de indicar un cliente válido en el campo cliente", 0);
            }
            ResultVO<RutaVO> rR = rBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (rR.Value.Id == 0)
            {
                return new ResultVO<EnvioGLSVO>(false, "No se ha encontrado la ruta con código " + _a.RutaCodigo.ToString() + ", debe de indicar una ruta válida para GLS.", 0);
            }
            // Only routes of the GLS platform may produce a GLS shipment. Without this check, a
            // route from another carrier would pass the lookups that follow.
            if (rR.Value.PlataformaCodigo != PlataformaEn.gls)
            {
                return new ResultVO<EnvioGLSVO>(false, $"No es posible crear un envío GLS a partir de una ruta que no pertenezca a la plataforma GLS", 0);
            }
            ResultVO<AgenciaRutaVO> rAR = arBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!rAR.Ok)
            {
                return new ResultVO<EnvioGLSVO>(rAR);
            }
            if (rAR.Value.Id == 0)
            {
                return new ResultVO<EnvioGLSVO>(false, "No es posible crear un envío GLS a partir de una ruta que no tenga asociada la agencia de destino", 0);
            }

            // Se busca la ruta por arteq...
            ResultVO<ArticuloRutaEquivalenciaVO> rAREQ = areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!rAREQ.Ok)
            {
                return new ResultVO<EnvioGLSVO>(rAREQ);

            }
            if (rAREQ.Value.Id == 0)
            {
                return new ResultVO<EnvioGLSVO>(false, $"No hay equivalencias definidas para el artículo {_a.ArticuloCodigo} en la ruta {_a.RutaCodigo}", 0);
            }
            // artEQ is the route-side article code that the local article maps to. Its format also
            // carries the GLS service and time slot, which are split out below.
            string artEQ = rAREQ.Value.ArticuloRutaCodigo;


            // Y se comprueba si es compatible
            ResultVO<ArticuloRutaVO> rAr = artRutBLL.BuscarPorArticuloCodigoYRutaCodigo(artEQ, _a.RutaCodigo);
            if (!rAr.Ok)
            {
                return new ResultVO<EnvioGLSVO>(rAr);

            }
            if (rAr.Value.Id == 0)
            {
                return new ResultVO<EnvioGLSVO>(false, $"No está asociado el tipo de envío {artEQ} en la ruta {_a.RutaCodigo}", 0);
            }
            // Overwrites the delivery note's ArticuloRuta with the code that was found, so the
            // caller's object is changed as a side effect.
            _a.ArticuloRuta = rAr.Value.ArticuloCodigo;

            // Zero-pads the note number to nine digits. For example, 123 becomes "000000123". The
            // same string is reused in the barcode, the references and the insurance text.
            string albaranNum = _a.Albaran.ToString("D9");



            ResultVO<EnvioGLSVO> res = new ResultVO<EnvioGLSVO>();
            res.Ok = true;

            EnvioGLSVO e = new EnvioGLSVO();

            // A 3-character agency code is kept as is, and a 4-character one gets a trailing "0".
            // Example with "012" and note 123: Substring(1) gives "00000123", so the barcode is
            // "34"+"012"+"00000123", 13 characters. With "1234" the code becomes "12340",
            // Substring(3) gives "000123", and the barcode is again 13 characters.
            string ageCargo = _ageCargo.PadLeft(3, '0');
            if (ageCargo.Length == 4)
            {
                ageCargo = ageCargo + "0";
            }
            string albaranMitad = albaranNum.Substring(ageCargo.Length - 2);
            e.Codbarras = "34" + ageCargo + albaranMitad;
            e.Fecha = _a.Fecha;

            // "D" marks carriage due (debidos) and "P" marks prepaid. The same flag decides
            // further down whether ImportesDebidos is filled.
            e.Portes = (_a.PortesDebido ? "D" : "P");

            // An equivalence such as "3-18" sets Servicio from the part before the dash and
            // Horario from the part after it.
            if (artEQ.Contains("-"))
            {
                string[] partes = artEQ.Split('-');
                e.Servicio = ub.AEntero(partes[0], "");
                e.Horario = ub.AEntero(partes[1], "");
            }
            else
            {
                // A missing dash does not stop the conversion. The result is marked not OK with a
                // message, but it still carries the partly filled shipment in Value.
                res.Ok = false;
                res.Message = res.Message + "El albarán " + albaranNum + " tiene el artículo " + _a.ArticuloCodigo + " con la equivalencia " + artEQ + " que no indica servicio y horario. ";
            }

            // The dimensions are taken as centimetres. For example, 50×40×30 = 60000 cm³, and
            // dividing by 1,000,000 rounds to 0.060 m³.
            var xf = _a.Largo * _a.Alto * _a.Ancho;
            e.Bultos = _a.Bultos;

            e.Peso = _a.Peso;
            e.Volumen = Math.Round(xf / 1000000m, 3, MidpointRounding.AwayFromZero);  // Hay que pasarlo de cm3 a m3
            e.Declarado = 0;

            e.DNINomb = 0;



            // The expected delivery is always the day after the note date. Weekends and holidays
            // are not adjusted.
            e.FechaPrevistaEntrega = _a.Fecha.AddDays(1);

            // Por defecto... Así no queda ninguna entrada
            e.Retorno = 0;

            if (_a.RetornoCon)
            {
                e.Retorno = 1;
            }

            // RetornoOpcional is checked after RetornoCon, so when both are set the return mode
            // ends up as 2.
            if (_a.RetornoOpcional)
            {
                e.Retorno = 2;
            }

            // The proof-of-delivery mode is "A" when the note asks for an acknowledgement and "N"
            // otherwise. The mandatory flag is always "N".
            if (_a.AcuseCon)
            {
                e.Pod = "A";
            }
            else
            {
                e.Pod = "N";
            }
            e.PODObligatorio = "N";

            e.RemitePlaza = _a.AgenciaOrigenCodigo;
            e.RemiteNombre = _a.Remitente.Nombre;
            e.RemiteDireccion = _a.Remitente.Direccion;
            e.RemitePoblacion = _a.Remitente.Poblacion;

            // ISO 2 !!!!!!
            PaisVO pR = PaisesBLL.BuscarPaisPorISO3(_a.Remitente.Pais);
            // The country is looked up by its ISO3 code, but the shipment needs ISO2. When the
            // lookup finds nothing (Id 0), RemitePais is left unset.
            if (pR.Id > 0)
            {
                e.RemitePais = pR.ISO2;
            }
            e.RemiteProvincia = ProvinciasBLL.Nombre(_a.Remitente.Provincia, _a.Remitente.Pais);
            e.RemiteCP = _a.Remitente.CodigoPostal;

            e.RemiteTelefono = _a.Remitente.Telefono;
            e.RemiteMovil = _a.Remitente.Movil;
            e.RemiteEmail = _a.Remitente.Email.Trim();

            e.RemiteDepartamento = _a.DepartamentoCodigo;
            e.RemiteNIF = _a.Remitente.Identificacion;
            e.RemiteObservaciones = "";


            string dVia = _a.Destinatario.Via;
            string dNum = _a.Destinatario.Numero;
            string dPiso = _a.Destinatario.Piso;

            // Each address part is trimmed, null is treated as empty, and a separating space is
            // added only when the part has content. Example: Via "Calle", Direccion "Mayor",
            // Numero "5", Piso "2B" gives "Calle Mayor 5 2B". An empty Via adds no leading space.
            dVia = (dVia ?? "").Trim();
            if (dVia.Length > 0)
            {
                dVia += " ";
            }

            dNum = (dNum ?? "").Trim();
            if (dNum.Length > 0)
            {
                dNum = " " + dNum;
            }

            dPiso = (dPiso ?? "").Trim();
            if (dPiso.Length > 0)
            {
                dPiso = " " + dPiso;
            }

            e.DestinatarioCodigo = "";
            e.DestinatarioPlaza = _a.AgenciaDestinoCodigo;
            e.DestinatarioNombre = _a.Destinatario.Nombre;
            e.DestinatarioDireccion = dVia + _a.Destinatario.Direccion + dNum + dPiso;
            e.DestinatarioPoblacion = _a.Destinatario.Poblacion;

            // ISO 2 !!!!!!
            PaisVO pD = PaisesBLL.BuscarPaisPorISO3(_a.Destinatario.Pais);
            if (pD.Id > 0)
            {
                e.DestinatarioPais = pD.ISO2;
            }
            e.DestinatarioProvincia = ProvinciasBLL.Nombre(_a.Destinatario.Provincia, _a.Destinatario.Pais);
            e.DestinatarioCP = _a.Destinatario.CodigoPostal;

            e.DestinatarioTelefono = _a.Destinatario.Telefono;
            e.DestinatarioMovil = _a.Destinatario.Movil;
            e.DestinatarioEmail = _a.Destinatario.Email.Trim();

            // Controlar si no existen el Movol, email y el Telefono para ciertas rutas o Clientes donde esto es obligatorio

            if (rR.Value.PermitirTransmisionSinTelEmail)
            {
                // On routes that allow sending without phone or email, each empty contact field
                // gets a fallback. The recipient mobile falls back to the recipient landline and
                // then to "0". The sender mobile falls back to the recipient landline, not the
                // sender's own, and then to "0". Empty emails get a fixed placeholder address.
                if (string.IsNullOrEmpty(e.DestinatarioMovil))
                    e.DestinatarioMovil = e.DestinatarioTelefono;
                if (string.IsNullOrEmpty(e.DestinatarioMovil))
                    e.DestinatarioMovil = "0";

                if (string.IsNullOrEmpty(e.RemiteMovil))
                    e.RemiteMovil = e.DestinatarioTelefono;
                if (string.IsNullOrEmpty(e.RemiteMovil))
                    e.RemiteMovil = "0";
                if (string.IsNullOrEmpty(e.DestinatarioEmail))
                    e.DestinatarioEmail = "nc@empresa.example";
                if (string.IsNullOrEmpty(e.RemiteEmail))
                    e.RemiteEmail = "nc@empresa.example";
            }


            e.DestinatarioObservaciones = _a.Observaciones;

            e.DestinatarioDepartamento = "";
            e.DestinatarioNIF = _a.Destinatario.Identificacion;
            e.DestinatarioATT = _a.Destinatario.Contacto;

            // Reference C carries the note's first customer reference. Reference 0 carries the
            // padded note number.
            e.ReferenciasTipoC = _a.Referencia1;
            e.ReferenciasTipo0 = albaranNum;

            if (_a.PortesDebido)
            {
                e.ImportesDebidos = _a.Total;
            }
            // The cash-on-delivery amount is the note's reembolso. When the commission is to be
            // collected, CobrarCuentaCliente is added: for example, 100 + 3.5 sends 103.5.
            e.ImportesReembolso = _a.Reembolso;
            if (_a.ReembolsoComisionACobrarCuentCliente)
            {
                e.ImportesReembolso += _a.CobrarCuentaCliente;
            }

            // Insurance is declared only for a positive declared value. Its description repeats
            // the padded note number.
            if (_a.Valor > 0)
            {
                e.Segurotipo = 1;
                e.SeguroDescripcion = "Num de referencia: " + albaranNum;
                e.SeguroImporte = _a.Valor;
            }

            // Saturday delivery overrides the time slot taken from the article equivalence.
            if (_a.SabadoEntrega)
            {
                e.Horario = 5;
            }

            // Forzar a que no se actualizen los teléfonos en la ruta...


            if (rR.Value.NoTransmitirAvisosEmailDestinatario)
            {
                // These route flags run after the fallbacks above, so they win over them. Both
                // route flags also blank the sender's email and mobile, not just the recipient's.
                e.DestinatarioEmail = "nc@empresa.example";
            }

            if (rR.Value.NoTransmitirAvisosSMSDestinatario)
            {
                e.DestinatarioMovil = "0";
            }

            if (rR.Value.NoTransmitirAvisosEmailDestinatario)
            {
                e.RemiteEmail = "nc@empresa.example";
            }

            if (rR.Value.NoTransmitirAvisosSMSDestinatario)
            {
                e.RemiteMovil = "0";
            }



            // res.Ok may already be false from the equivalence check. Callers must check Ok before
            // using Value.
            res.Value = e;
            return res;
        }


        /// <summary>
        /// Sends one client's batch of shipments to GLS and returns (codexp, uid, international
        /// reference) on success. The third item is empty when GLS returns no labels.
        /// </summary>
        public ResultVO<Tuple<string, string,string>> ASM_WS_Envio_Grabar(ClienteEnviosGLSVO _e, string numAlbaran, string guiAlbaran)
        {
            ResultVO<Tuple<string, string, string>> resultado = new ResultVO<Tuple<string, string,string>>();

            ResultVO<EnvioGLSResultVO> respuesta;
            XmlNode nodeResultado = null;
            XMLsGLS xmls = new XMLsGLS();
            // XMLsGLS.Envio reports validation problems inside the document itself. An ERROR
            // element as the first child of the first node is returned as the message, and no
            // service call is made.
            var xmlDoc = xmls.Envio(_e);
            if (xmlDoc.FirstChild.FirstChild.Name.Equals("ERROR"))
            {
                return new ResultVO<Tuple<string, string, string>>(false, xmlDoc.FirstChild.FirstChild.InnerText, 0);
            }
            try
            {

                // Both the outgoing XML and the raw reply are logged around the GrabaServicios
                // call.
                b2bSoapClient wsClient = new b2bSoapClient();
                TelmedorLog.Info("Enviroment GLS: llamada a operación grabarServicios");
                TelmedorLog.Info(xmlDoc.InnerXml);
                nodeResultado = wsClient.GrabaServicios(xmlDoc);
                TelmedorLog.Info("Enviroment GLS: retorno de GLS en grabarServicios");
                TelmedorLog.Info(nodeResultado.InnerXml);
            }
            catch (Exception ex)
            {
                // Any exception from the call is turned into a message. It lists the client,
                // agent, code, plaza and every barcode in the batch, followed by the exception
                // text.
                StringBuilder errorMessage = new StringBuilder();
                errorMessage.AppendLine("Enviroment GLS: error al crear envíos GLS");
                errorMessage.AppendLine("Código cliente: " + _e.uidcliente);
                errorMessage.AppendLine("Código agente: " + _e.Agente);
                errorMessage.AppendLine("Código codigo: " + _e.Codigo);
                errorMessage.AppendLine("Código plaza: " + _e.Plaza);
                foreach (var envio in _e.Envios)
                {
                    errorMessage.AppendLine("Código barras: " + envio.Codbarras);
                }
                errorMessage.AppendLine(ex.Message);
                return new ResultVO<Tuple<string, string, string>>(false, errorMessage.ToString(), 0);
            }

            // A null reply or a reply with no child nodes is reported as the service being
            // unavailable.
            if (nodeResultado == null || !nodeResultado.HasChildNodes)
            {
                return new ResultVO<Tuple<string, string, string>>(false, "Error al generar el envío con GLS; servicio no operativo", 0);
            }

            respuesta = ProcesarXMLRespuestaEnvio(nodeResultado);
            if (!respuesta.Ok)
            {
                return new ResultVO<Tuple<string, string, string>>(respuesta);
            }

            // Only result code "0" counts as success. If labels came back but GrabarEtiqueta
            // returns false, control falls through to the error message below, even though the
            // code was "0".
            if (respuesta.Value.Resultado == "0")
            {
                if (respuesta.Value.etiqueta.Count > 0)
                {                    
                    if (GrabarEtiqueta(numAlbaran, guiAlbaran, ref respuesta))
                    {
                        return new ResultVO<Tuple<string, string, string>>(new Tuple<string, string, string>(respuesta.Value.codexp, respuesta.Value.uid, respuesta.Value.refInternacional), true, "", 1);
                    }
                }
                else
                {
                    // Success without labels still returns codexp and uid, with an empty
                    // international reference.
                    return new ResultVO<Tuple<string, string, string>>(new Tuple<string, string, string>(respuesta.Value.codexp, respuesta.Value.uid, string.Empty), true, "", 1);
                }                                
            }

            // The error text starts with the translated return code and adds each error line from
            // the reply on its own line.
            StringBuilder errBuilder = new StringBuilder();
            errBuilder.Append("Error al generar el envío con GLS; código de retorno " + TraductorDeErroresEnvio(respuesta.Value.Resultado));
            if (respuesta.Value.xErrores.Count > 0)
            {
                foreach (var errGLS in respuesta.Value.xErrores) errBuilder.Append("\r\n" + errGLS);
            }


            return new ResultVO<Tuple<string, string, string>>(false, errBuilder.ToString(), 0);
        }

        /// <summary>
        /// Stores the base64 PDF labels from the parsed reply as attachments linked to the delivery
        /// note number and document GUID. The result of the attachment record save decides the
        /// return value.
        /// </summary>
        public bool GrabarEtiqueta(string _albaran, string _gui, ref ResultVO<EnvioGLSResultVO> _etiqueta)
        {
            try
            {
                foreach (KeyValuePair<string, string> t in _etiqueta.Value.etiqueta)
                {

                    // Descodificar PDf y guardar...
                    string eti = Util.GetTempFileName();

                    string b64 = t.Value;

                    // Each label value is expected to be base64 text of a PDF. The file name and
                    // description use the label's seq key.
                    byte[] data = Convert.FromBase64String(b64);
                    data = Convert.FromBase64String(b64);

                    ArchivoInfoVO ai=new ArchivoInfoVO();
                    ai.TipoArchivo = ArchivoAdjuntoTipoEn.Etiqueta;
                    ai.SizeInBytes = data.Length;
                    ai.Extension = ".pdf";
                    ai.Nombre = "etiqueta_" + t.Key + ".pdf";
                    // The note number must parse as a long. Otherwise the exception is caught and
                    // the method returns false.
                    ai.AlbaranAsociado = long.Parse(_albaran);
                    ai.Activo = true;
                    ai.Creado = DateTime.Now;
                   
                    ai.Modificado = ai.Creado;
                    ai.FechaUltimaVersion = ai.Creado;
                    ai.DocumentoGUID = _gui;
                    ai.ArchivoGUID = Guid.NewGuid().ToString("N");
                    ai.Descripcion = "Etiqueta " + t.Key;

                    // The file content is uploaded first. The attachment record is then saved by
                    // aiBLL.Grabar, and its Ok flag is what the method returns.
                    GestorDocumentalBLL.SubirAdjunto(ai, data);

                    if (aiBLL.Grabar(ai).Ok == true)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Walks the GLS reply tree recursively and collects the expedition code, barcode, uid,
        /// result code, error lines, labels and international reference into one result. The result
        /// is always marked Ok, so callers judge success from Resultado.
        /// </summary>
        public ResultVO<EnvioGLSResultVO> ProcesarXMLRespuestaEnvio(XmlNode node)
        {
            ResultVO<EnvioGLSResultVO> retorno = new ResultVO<EnvioGLSResultVO>();
            retorno.Value.xErrores = new List<string>();
            retorno.Value.etiqueta = new Dictionary<string, string>();

            foreach (XmlNode child in node.ChildNodes)
            {

                // Scalar values found on a direct child are set before that child's subtree is
                // merged. Later merges only fill fields that are still null, so for each field the
                // first value found in document order wins.
                if (child.Name == @"respuesta_servicios")
                {
                    if (child.Attributes["codexp"] != null)
                    {
                        retorno.Value.codexp = child.Attributes["codexp"].Value;
                    }
                    if (child.Attributes["codbarras"] != null)
                    {
                        retorno.Value.codBarras = child.Attributes["codbarras"].Value;
                    }
                    if (child.Attributes["uid"] != null)
                    {
                        retorno.Value.uid = child.Attributes["uid"].Value;
                    }
                }

                if (child.Name == @"resultado" && child.Attributes["codigo"] != null)
                {
                    retorno.Value.Resultado = child.Attributes["codigo"].Value;
                }

                // Every child element of "errores" contributes its text as one error line.
                if (child.Name == @"errores")
                {
                    foreach (XmlNode errChild in child.ChildNodes)
                    {
                        retorno.Value.xErrores.Add(errChild.InnerText);
                    }
                }

                if (child.Name == @"etiquetas")
                {
                 
                    // Labels are keyed by each child's seq attribute. Adding the same key twice to
                    // the dictionary throws, and this is not caught here.
                    foreach (XmlNode etiChild in child.ChildNodes)
                    {   
                        retorno.Value.etiqueta.Add(etiChild.Attributes["seq"].Value.ToString(), etiChild.InnerText);
                    }
                }

                // Only the sub-element of "servicio" whose tipo attribute is "REFINT" supplies the
                // international reference.
                if (child.Name == "servicio")
                {
                    foreach (XmlNode servChild in child.ChildNodes)
                    {
                        if (servChild.Attributes["tipo"].Value.ToString().Equals("REFINT"))
                        {
                           retorno.Value.refInternacional = servChild.InnerText;
                        }
                    }
                }

                // Recurses into every child regardless of its name, so values nested at any depth
                // are found. Error lines and labels from the subtree are appended, while scalar
                // fields only fill gaps.
                ResultVO<EnvioGLSResultVO> c = ProcesarXMLRespuestaEnvio(child);

                if (retorno.Value.codBarras == null)
                {
                    retorno.Value.codBarras = c.Value.codBarras;
                }
                if (retorno.Value.uid == null)
                {
                    retorno.Value.uid = c.Value.uid;
                }
                if (retorno.Value.codexp == null)
                {
                    retorno.Value.codexp = c.Value.codexp;
                }
                if (retorno.Value.Resultado == null)
                {
                    retorno.Value.Resultado = c.Value.Resultado;
                }
                if (c.Value.xErrores.Count > 0)
                {
                    foreach (string s in c.Value.xErrores)
                    {
                        retorno.Value.xErrores.Add(s);
                    }
                }

                if (c.Value.etiqueta.Count > 0)
                {
                    foreach (KeyValuePair<string,string> kvp in c.Value.etiqueta)
                    {
                        retorno.Value.etiqueta.Add(kvp.Key, kvp.Value);
                    }
                }


                if (retorno.Value.refInternacional == null)
                {
                    retorno.Value.refInternacional = c.Value.refInternacional;
                }

            }

            retorno.Ok = true;
            retorno.Procesados = 1;
            return retorno;

        }
    }
}
