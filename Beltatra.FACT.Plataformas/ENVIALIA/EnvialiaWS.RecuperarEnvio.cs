/*
 * Adds two operations to the platform integration. A batch transmit passes each albaran to the
 * single-albaran overload and records every outcome in a ProgresoVO. A lookup queries a web
 * service proxy for one shipment and maps the attributes of the returned XML onto a new AlbaranVO.
 * The batch loop owns the progress object: it resets the counters, checks for cancellation before
 * each item and calls Final once at the end. The lookup sends a session identifier in a header,
 * reads an Envios/Envio document and turns any exception, including a missing attribute, into a
 * failed ResultVO.
 */
using System;
using System.Xml;
using System.Globalization;
using System.ComponentModel;

using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    /// <summary>
    /// ENVIALIA.ES
    /// </summary>
    public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
    {


        //metodo quye envia el albaran a la plataforma como puente esperando la respuesta
        public override ResultVO AlbaranTransmitirComoPuente(BindingList<AlbaranVO> _Alb, ProgresoVO _p)
        {
            // The batch result always reports Ok = true, even when every item fails; per-item
            // failures appear only in _p's error list, so callers must read the progress log to
            // know which albaranes were rejected.
            ResultVO resTx = new ResultVO();
            resTx.Ok = true;

            // Maximo is set to the item count, so Contador reaches Maximo only when nothing
            // cancels the run; with 3 albaranes and a cancel after the first, the counter stops at
            // 1 of 3.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Alb.Count;
            // Counts only the items whose call returned Ok; it feeds the summary line written
            // after the loop.
            int correcto = 0;
            string info = string.Empty;

            for (int i = 0; i < _Alb.Count; i++)
            {
                // Cancellation is checked only between items, so an item already sent is finished
                // and logged. The remaining items are skipped, but the summary and Final still
                // run.
                if (_p.EsCancelar)
                    break;

                _p.Contador++;

                // The identification text is built before the call so both the error branch and
                // the info branch log the same label. The item is then sent with no progress
                // object of its own, so all reporting goes through _p in this loop.
                info = String.Format("Expedición AGC {0} ---->> Cliente:{1} - Dest:{2}", _Alb[i].Albaran, _Alb[i].ClienteCodigo, _Alb[i].ArticuloCodigo);

                //envio a la plataforma el albaran
                ResultVO<AlbaranVO> res = this.AlbaranTransmitirComoPuente(_Alb[i], null);

                //resultado
                if (!res.Ok)
                    _p.ErrorAdd("EXPEDICION " + info + " --->> " + res.Message);
                else
                {
                    // With 5 items of which 2 fail, correcto ends at 3 and the summary reports 3.
                    correcto++;
                    _p.InfoAdd("EXPEDICION " + info + " --->> " + res.Message);
                }
            }

            _p.InfoAdd("EXPEDICIONES CORRECTAS CONTABILIZADAS " + correcto.ToString());

            // Final runs exactly once, after a full loop and also after a cancel break.
            _p.Final();

            return resTx;
        }

        //metodo que mira si ya hay respuesta del albaran servido y recupera la info de la tabla de albaranes y sus bultos
        public ResultVO<AlbaranVO> RecuperarEnvio(
            string _agenciaCargoCodigo, string _agenciaOrigenCodigo, string _albaranNumero, string strSesion, ProgresoVO _p)
        {
            // data stays null unless at least one Envio node is mapped; a null value after parsing
            // is the signal for the "not found" result below.
            AlbaranVO data = null;

            //llamo WS
            TipsaWebService.WebServService fws = new TipsaWebService.WebServService();

            //url
            fws.Url = "http://webservice.tipsa.com/ecommerce/wsecommerce.asmx";

            // The session identifier travels in the client ID header and has to be assigned before
            // ConsEnvio is called.
            fws.ROClientIDHeaderValue = new TipsaWebService.ROClientIDHeader();
            fws.ROClientIDHeaderValue.ID = strSesion;

            // The try block covers the remote call, the XML parsing and the mapping. A transport
            // error, malformed XML, an unparseable date or a missing attribute each ends in the
            // catch as a failed result with code 0.
            try
            {
                //Busco en respuesta de envio
                string dataxml = fws.ConsEnvio(_agenciaCargoCodigo, _agenciaOrigenCodigo, _albaranNumero);
                // A null or empty response skips parsing and leaves data null, which yields "Envio
                // no localizado".
                if (!string.IsNullOrEmpty(dataxml))
                {
                    XmlDocument xDoc = new XmlDocument();
                    // With no resolver, LoadXml does not fetch external resources such as DTDs or
                    // entities referenced by the response.
                    xDoc.XmlResolver = null;
                    xDoc.LoadXml(dataxml);

                    // The path is relative to the document, so the root element must be Envios;
                    // any other root gives zero nodes and a "not found" result rather than an
                    // exception.
                    XmlNodeList resultados = xDoc.SelectNodes("Envios/Envio");
                    // Each iteration overwrites data with a fresh AlbaranVO, so when the response
                    // holds several Envio nodes only the last one is returned.
                    foreach (XmlNode item in resultados)
                    {
                        // GetNamedItem returns null for an absent attribute, and reading Value on
                        // null throws NullReferenceException. Every attribute read in this block
                        // is therefore mandatory, and a single missing one fails the whole lookup
                        // through the catch.
                        string codigoagenciacargo = item.Attributes.GetNamedItem("codigoagenciacargo").Value;
                        string codigoagencia = item.Attributes.GetNamedItem("codigoagencia").Value;
                        string numeroenvio = item.Attributes.GetNamedItem("numeroenvio").Value;
                        string fechaenvio = item.Attributes.GetNamedItem("fechaenvio").Value;
                        string agenciacargo = item.Attributes.GetNamedItem("agenciacargo").Value;
                        string codigoproducto = item.Attributes.GetNamedItem("codigoproducto").Value;
                        string codigoclientecargo = item.Attributes.GetNamedItem("codigoclientecargo").Value;
                        string codigoservicio = item.Attributes.GetNamedItem("codigoservicio").Value;
                        string nombreremitente = item.Attributes.GetNamedItem("nombreremitente").Value;
                        string viaremitente = item.Attributes.GetNamedItem("viaremitente").Value;
                        string direccionremitente = item.Attributes.GetNamedItem("direccionremitente").Value;
                        string numeroremitente = item.Attributes.GetNamedItem("numeroremitente").Value;
                        string pisoremitente = item.Attributes.GetNamedItem("pisoremitente").Value;
                        string poblacionremitente = item.Attributes.GetNamedItem("poblacionremitente").Value;
                        string localidadremitente = item.Attributes.GetNamedItem("localidadremitente").Value;
                        string provinciaremitente = item.Attributes.GetNamedItem("provinciaremitente").Value;
                        string telefonoremitente = item.Attributes.GetNamedItem("telefonoremitente").Value;
                        string nombredestinatario = item.Attributes.GetNamedItem("nombredestinatario").Value;
                        string viadestinatario = item.Attributes.GetNamedItem("viadestinatario").Value;
                        string direcciondestinatario = item.Attributes.GetNamedItem("direcciondestinatario").Value;
                        string numerodestinatario = item.Attributes.GetNamedItem("numerodestinatario").Value;
                        string pisodestinatario = item.Attributes.GetNamedItem("pisodestinatario").Value;
                        string poblaciondestinatario = item.Attributes.GetNamedItem("poblaciondestinatario").Value;
                        string codigopostaldestinatario = item.Attributes.GetNamedItem("codigopostaldestinatario").Value;
                        string provinciadestinatario = item.Attributes.GetNamedItem("provinciadestinatario").Value;
                        string telefonodestinatario = item.Attributes.GetNamedItem("telefonodestinatario").Value;
                        // These discard reads keep the attribute mandatory without storing its
                        // value.
                        _ = item.Attributes.GetNamedItem("codigopaisremitente").Value;
                        _ = item.Attributes.GetNamedItem("codigopaisdestinatario").Value;
                        string totalbultos = item.Attributes.GetNamedItem("totalbultos").Value;
                        string pesomanual = item.Attributes.GetNamedItem("pesomanual").Value;
                        string alto = item.Attributes.GetNamedItem("alto").Value;
                        string ancho = item.Attributes.GetNamedItem("ancho").Value;
                        string largo = item.Attributes.GetNamedItem("largo").Value;
                        string pesoreal = item.Attributes.GetNamedItem("pesoreal").Value;
                        string altoreal = item.Attributes.GetNamedItem("altoreal").Value;
                        string anchoreal = item.Attributes.GetNamedItem("anchoreal").Value;
                        string largoreal = item.Attributes.GetNamedItem("largoreal").Value;
                        string reembolso = item.Attributes.GetNamedItem("reembolso").Value;
                        string valordeclarado = item.Attributes.GetNamedItem("valordeclarado").Value;
                        string anticipo = item.Attributes.GetNamedItem("anticipo").Value;
                        string cobrarcuentacte = item.Attributes.GetNamedItem("cobrarcuentacte").Value;
                        string portescobrados = item.Attributes.GetNamedItem("portescobrados").Value;
                        string observaciones = item.Attributes.GetNamedItem("observaciones").Value;
                        _ = item.Attributes.GetNamedItem("codigoagenciareex").Value;
                        string sabadoentregaurgente = item.Attributes.GetNamedItem("sabadoentregaurgente").Value;
                        _ = item.Attributes.GetNamedItem("numeroenvioreex").Value;
                        string recogerentaller = item.Attributes.GetNamedItem("recogerentaller").Value;
                        string servicio10 = item.Attributes.GetNamedItem("servicio10").Value;
                        string servicio14 = item.Attributes.GetNamedItem("servicio14").Value;
                        string entregaespera = item.Attributes.GetNamedItem("entregaespera").Value;
                        string acuserecibo = item.Attributes.GetNamedItem("acuserecibo").Value;
                        _ = item.Attributes.GetNamedItem("codigomotivoentrega").Value;
                        _ = item.Attributes.GetNamedItem("motivoentrega").Value;
                        string referenciaentrega = item.Attributes.GetNamedItem("referenciaentrega").Value;
                        string horaentrega = item.Attributes.GetNamedItem("horaentrega").Value;
                        string fechaentrega = item.Attributes.GetNamedItem("fechaentrega").Value;
                        _ = item.Attributes.GetNamedItem("servicio24").Value;
                        _ = item.Attributes.GetNamedItem("servicio1030baleares").Value;
                        string baseimponible = item.Attributes.GetNamedItem("baseimponible").Value;
                        string importeportes = item.Attributes.GetNamedItem("importeportes").Value;
                        _ = item.Attributes.GetNamedItem("otroproducto").Value;
                        _ = item.Attributes.GetNamedItem("paisurn").Value;
                        _ = item.Attributes.GetNamedItem("importeosm").Value;
                        _ = item.Attributes.GetNamedItem("contactourn").Value;
                        _ = item.Attributes.GetNamedItem("codigofactura").Value;
                        _ = item.Attributes.GetNamedItem("peso").Value;
                        _ = item.Attributes.GetNamedItem("bruto").Value;
                        string codigoexpedicion = item.Attributes.GetNamedItem("codigoexpedicion").Value;
                        string cecurn = item.Attributes.GetNamedItem("cecurn").Value;
                        _ = item.Attributes.GetNamedItem("numerosolicitud").Value;
                        string docurn = item.Attributes.GetNamedItem("docurn").Value;
                        _ = item.Attributes.GetNamedItem("codigomotivoentregaespera").Value;
                        _ = item.Attributes.GetNamedItem("tipoportes").Value;
                        _ = item.Attributes.GetNamedItem("codigoruta").Value;
                        _ = item.Attributes.GetNamedItem("codigozona").Value;
                        _ = item.Attributes.GetNamedItem("fechaalta").Value;
                        _ = item.Attributes.GetNamedItem("horaalta").Value;
                        _ = item.Attributes.GetNamedItem("usuarioalta").Value;
                        _ = item.Attributes.GetNamedItem("volumenmanual").Value;
                        string centrocoste = item.Attributes.GetNamedItem("centrocoste").Value;
                        string suscripcionurn = item.Attributes.GetNamedItem("suscripcionurn").Value;

                        // ub is given a new UbConvert for each node before the numeric and boolean
                        // conversions below use it.
                        ub = new UbConvert();
                        data = new AlbaranVO();
                        data.Remitente = new DireccionVO();
                        data.Destinatario = new DireccionVO();

                        //rellenar bbdd
                        data.AgenciaCargoCodigo = codigoagenciacargo;
                        // The expedition number is a plain concatenation with no separator:
                        // agencies "01" and "02" with envio "123" give "0102123".
                        data.AgenciaOrigenCodigo = codigoagencia;
                        //el número de envío ya incluye en cada caso la agencia de origen y de cargo
                        data.ExpedicionNumero = codigoagenciacargo + codigoagencia + numeroenvio;
                        // The date text must be in a form the invariant culture accepts; otherwise
                        // Parse throws FormatException and the lookup fails in the catch.
                        data.Fecha = DateTime.Parse(fechaenvio, CultureInfo.InvariantCulture);

                        data.AgenciaCargoCodigo = codigoagenciacargo;
                        data.ArticuloRuta = codigoproducto;
                        data.ClienteCodigo = codigoclientecargo;
                        data.DepartamentoCodigo = codigoservicio;

                        data.Remitente.Nombre = nombreremitente;
                        data.Remitente.Via = viaremitente;
                        data.Remitente.Direccion = direccionremitente;
                        data.Remitente.Numero = numeroremitente;
                        data.Remitente.Piso = pisoremitente;
                        data.Remitente.Poblacion = poblacionremitente;
                        data.Remitente.Poblacion = localidadremitente;
                        data.Remitente.Provincia = provinciaremitente;
                        data.Remitente.Telefono = telefonoremitente;

                        data.Destinatario.Nombre = nombredestinatario;
                        data.Destinatario.Via = viadestinatario;
                        data.Destinatario.Direccion = direcciondestinatario;
                        data.Destinatario.Numero = numerodestinatario;
                        data.Destinatario.Piso = pisodestinatario;
                        data.Destinatario.Poblacion = poblaciondestinatario;
                        data.Destinatario.CodigoPostal = codigopostaldestinatario;
                        data.Destinatario.Provincia = provinciadestinatario;
                        data.Destinatario.Telefono = telefonodestinatario;

                        // Counts, measures and amounts are all converted through ub with an empty
                        // second argument. Weights and dimensions use ADecimalIC2D, while money
                        // amounts use ADecimal.
                        data.Bultos = ub.AEntero(totalbultos, "");
                        data.Peso = ub.ADecimalIC2D(pesomanual, "");
                        data.Alto = ub.ADecimalIC2D(alto, "");
                        data.Ancho = ub.ADecimalIC2D(ancho, "");
                        data.Largo = ub.ADecimalIC2D(largo, "");

                        data.Peso = ub.ADecimalIC2D(pesomanual, "");
                        // The Central fields take the measured ("real") weight and dimensions,
                        // while Peso, Alto, Ancho and Largo above take the manually declared ones.
                        data.CentralPeso = ub.ADecimalIC2D(pesoreal, "");
                        data.CentralAlto = ub.ADecimalIC2D(altoreal, "");
                        data.CentralAncho = ub.ADecimalIC2D(anchoreal, "");
                        data.CentralLargo = ub.ADecimalIC2D(largoreal, "");

                        data.Reembolso = ub.ADecimal(reembolso, "");
                        data.Valor = ub.ADecimal(valordeclarado, "");
                        data.Anticipo = ub.ADecimal(anticipo, "");
                        data.CobrarCuentaCliente = ub.ADecimal(cobrarcuentacte, "");
                        // PortesDebido is true only when portescobrados converts to a value above
                        // zero; "0" gives false.
                        data.PortesDebido = ub.ADecimal(portescobrados, "") > 0;

                        data.Observaciones = observaciones;

                        // Service options and flags come from the response's attribute values
                        // through ABool, one attribute per property.
                        data.SabadoEntrega = ub.ABool(sabadoentregaurgente, "");
                        data.RetornoCon = ub.ABool(recogerentaller, "");
                        data.GestionOrigen = ub.ABool(servicio10, "");
                        data.GestionDestino = ub.ABool(servicio14, "");

                        data.Anulado = ub.ABool(entregaespera, "");
                        data.AcuseCon = ub.ABool(acuserecibo, "");

                        data.Referencia1 = referenciaentrega;
                        // Each Trim also removes the newline added just before it. Observaciones "
                        // Frágil " with fechaentrega "D" and horaentrega "H" becomes "FrágilD\n"
                        // here and "FrágilDH\n" after the next line, so a single trailing newline
                        // remains.
                        data.Observaciones = data.Observaciones.Trim() + fechaentrega + "\n";
                        data.Observaciones = data.Observaciones.Trim() + horaentrega + "\n";

                        data.BaseImponible = ub.ADecimal(baseimponible, "");
                        // Total adds the portes amount to the base: a base of 10 and portes of 5
                        // give 15.
                        data.Total = data.BaseImponible + ub.ADecimal(importeportes, "");


                        // Replace removes every "-A" and "-B" anywhere in the code, not only at
                        // the end: "123-A" becomes "123" and "12-B-A" becomes "12".
                        data.ExpedicionUID = codigoexpedicion.Replace("-A", "").Replace("-B", "");

                        // The contact, mobile and email of the recipient are filled from cecurn,
                        // centrocoste and suscripcionurn, not from attributes with matching names.
                        data.Destinatario.Contacto = cecurn;

                        data.RecogidaAsociada = docurn;

                        data.Destinatario.Movil = centrocoste;
                        data.Destinatario.Email = suscripcionurn;
                    }
                }

                // Reached when the response held no Envio nodes; an empty response also ends here.
                if (data == null)
                    return new ResultVO<AlbaranVO>(false, "Envio no localizado", 0);
            }
            catch (Exception ex)
            {
                // Only the exception message reaches the caller, with code 0 and no AlbaranVO
                // attached.
                return new ResultVO<AlbaranVO>(false, ex.Message, 0);
            }

            // Success carries code 1 and the AlbaranVO mapped from the last Envio node.
            return new ResultVO<AlbaranVO>(data , true, "OK", 1);


        }

       
    }
}
