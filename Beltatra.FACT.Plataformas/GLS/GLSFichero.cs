/*
 * Turns one XML node holding a GLS shipment tracking record into an ExpVO, wrapped in a ResultVO
 * that reports success through Ok and failure through Message instead of throwing. XmlNode2ExpVO
 * reads the "tracking" child of the node and copies each child element's text into an ExpVO
 * property. Many values pass through ub methods along with the element's own name. It then builds
 * four lists from nested elements: tracking events, package details, per-package references and
 * digitizations.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using SB2.Commons.Tools.Winforms;
using Beltatra.Commons.DvxExtensiones;
using ExpVO = Beltatra.FACT.Plataformas.GLS.ExpVO;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {               
        /// <summary>
        /// Callers should check Ok before using Value. On failure Value is still the blank ExpVO
        /// created at the start, never a half-filled one. _node must not be null, because it is
        /// dereferenced before the try block, so a null argument throws to the caller instead of
        /// producing a Message.
        /// </summary>
        private ResultVO<ExpVO> XmlNode2ExpVO(XmlNode _node)
        {
            ResultVO<ExpVO> lvo_retorno = new ResultVO<ExpVO>();
            lvo_retorno.Value = new ExpVO();
            lvo_retorno.Ok = false;

            // A node with empty inner XML is rejected here with a message, and no parsing is
            // attempted. Ok stays false and Value stays blank.
            if (string.IsNullOrEmpty(_node.InnerXml))
            {
                lvo_retorno.Message = "El xml estaba vacío, revise el fichero.";
                return lvo_retorno;
            }

            try
            {
                // Element only looks at direct children, and names are case-sensitive. If there is
                // no "tracking" child, xml_exp is null, so the first property read below throws
                // and the catch turns it into a Message.
                XElement xml_exp = _node.ToXElement().Element("tracking");

                // The object is filled in a local variable and only published at the end, so a
                // failure halfway through never exposes partial data.
                ExpVO lvo_exp = new ExpVO();
                // Each Element(...).Value requires that element to exist. The first missing
                // element raises an exception and aborts the whole record, so every name listed
                // here is mandatory in the input.
                lvo_exp.Expedicion = xml_exp.Element("numenv").Value;
                lvo_exp.Albaran = xml_exp.Element("deuda").Value;
                lvo_exp.Fecha = ub.AFecha(xml_exp.Element("fechaenv").Value, "fechaenv");
                lvo_exp.FPEntrega = ub.AFecha(xml_exp.Element("garantia").Value, "garantia");
                lvo_exp.Servicio = xml_exp.Element("servicio").Value;
                lvo_exp.Horario = xml_exp.Element("horario").Value;
                lvo_exp.Tipo_portes = xml_exp.Element("tipoportes").Value;
                lvo_exp.CodServicio = ub.AEntero(xml_exp.Element("codservicio").Value, "codservicio");
                lvo_exp.CodHorario = ub.AEntero(xml_exp.Element("codhorario").Value, "codhorario");
                lvo_exp.Nif_org = xml_exp.Element("nifremitente").Value;
                lvo_exp.Nombre_org = xml_exp.Element("remitente").Value;
                lvo_exp.Calle_org = xml_exp.Element("dirremitente").Value;
                lvo_exp.Localidad_org = xml_exp.Element("pobremitente").Value;
                lvo_exp.Cp_org = xml_exp.Element("cpremitente").Value;
                lvo_exp.Tfno_org = xml_exp.Element("telremitente").Value;
                lvo_exp.Departamento_org = xml_exp.Element("provremitente").Value;
                lvo_exp.Codpais_org = xml_exp.Element("codpaisremit").Value;
                lvo_exp.Nif_dst = xml_exp.Element("niforigen").Value;
                lvo_exp.Nombre_dst = xml_exp.Element("destinatario").Value;
                lvo_exp.Calle_dst = xml_exp.Element("dirdestino").Value;
                lvo_exp.Localidad_dst = xml_exp.Element("poborigen").Value;
                lvo_exp.Cp_dst = xml_exp.Element("cporigen").Value;
                lvo_exp.Tfno_dst = xml_exp.Element("telfdest").Value;
                lvo_exp.Departamento_dst = xml_exp.Element("provorigen").Value;
                lvo_exp.Codpais_dst = xml_exp.Element("codpaisdest").Value;
                lvo_exp.Codplaza_cli = xml_exp.Element("plzcliente").Value;
                lvo_exp.Codcli = xml_exp.Element("codcli").Value;
                lvo_exp.NmCliente = xml_exp.Element("cliente").Value;
                lvo_exp.Codcli_may = xml_exp.Element("codclimay").Value;
                lvo_exp.Codcli_red_pag = xml_exp.Element("codclipag").Value;
                lvo_exp.NmClired = xml_exp.Element("clipago").Value;
                lvo_exp.Codprov_red_org = xml_exp.Element("codredorg").Value;
                lvo_exp.ProvOrg = xml_exp.Element("redorg").Value;
                lvo_exp.Codprov_red_dst = xml_exp.Element("codreddest").Value;
                lvo_exp.ProvDst = xml_exp.Element("reddest").Value;
                // "plzredorg" is read twice: here into Codplaza_prv and again later into Plzorg,
                // so both properties always hold the same text.
                lvo_exp.Codplaza_prv = xml_exp.Element("plzredorg").Value;
                lvo_exp.Codprov = xml_exp.Element("codprov").Value;
                lvo_exp.Bultos = ub.AEntero(xml_exp.Element("bultos").Value, "bultos");
                // Each dot is replaced by a comma before the text goes to ub.ADecimalIC. For
                // example, "12.5" is passed on as "12,5". The same rewrite is applied to every
                // decimal field below and to the package measures.
                lvo_exp.Kgs = ub.ADecimalIC(xml_exp.Element("kgs").Value.Replace(".", ","), "kgs");
                lvo_exp.Vol = ub.ADecimalIC(xml_exp.Element("vol").Value.Replace(".", ","), "vol");
                lvo_exp.Kgsvol_prv_red_org = ub.ADecimalIC(xml_exp.Element("kgsprovsvcorig").Value.Replace(".", ","), "kgsprovsvcorig");
                lvo_exp.Kgsvol_prv_red_dst = ub.ADecimalIC(xml_exp.Element("kgsprovsvcdest").Value.Replace(".", ","), "kgsprovsvcdest");
                lvo_exp.Kgsvol_cli = ub.ADecimalIC(xml_exp.Element("kgscliente").Value.Replace(".", ","), "kgscliente");
                lvo_exp.Kgsvol_prv = ub.ADecimalIC(xml_exp.Element("kgsproventre").Value.Replace(".", ","), "kgsproventre");
                lvo_exp.Hoja = xml_exp.Element("hoja").Value;
                lvo_exp.Codrepartidor = xml_exp.Element("codgestor").Value;
                lvo_exp.Repartidor = xml_exp.Element("gestorrepartos").Value;
                lvo_exp.FHoja = ub.AFecha(xml_exp.Element("fechahoja").Value, "fechahoja");
                lvo_exp.EstHoja = ub.AEntero(xml_exp.Element("esthoja").Value, "esthoja");
                lvo_exp.Punteados = ub.AEntero(xml_exp.Element("puntadobultos").Value, "puntadobultos");
                lvo_exp.Reasignados = xml_exp.Element("reasignado").Value;
                lvo_exp.FPunteo = ub.AFecha(xml_exp.Element("ultimafechaevento").Value, "ultimafechaevento");
                lvo_exp.Plzorg = xml_exp.Element("plzredorg").Value;
                lvo_exp.Plazaorg = xml_exp.Element("ciuredorg").Value;
                lvo_exp.Plzdst = xml_exp.Element("plzreddest").Value;
                lvo_exp.Plazadst = xml_exp.Element("ciureddest").Value;
                lvo_exp.Plzpag = xml_exp.Element("plzclipago").Value;
                lvo_exp.Plazapag = xml_exp.Element("ciurecorg").Value;
                lvo_exp.Codplaza_org = xml_exp.Element("codplzorigen").Value;
                lvo_exp.Codplaza_dst = xml_exp.Element("codplzdestino").Value;
                lvo_exp.Codplaza_pag = xml_exp.Element("codplzpago").Value;
                lvo_exp.Borrado = xml_exp.Element("anulada").Value;
                lvo_exp.Codestado = ub.AEntero(xml_exp.Element("codestado").Value, "codestado");
                lvo_exp.Estado = xml_exp.Element("estado").Value;
                lvo_exp.Pod = ub.AFecha(xml_exp.Element("fechapod").Value, "fechapod");
                lvo_exp.Tipopod = ub.AEntero(xml_exp.Element("tipopod").Value, "tipopod");
                lvo_exp.Nmtipopod = xml_exp.Element("desctipopod").Value;
                lvo_exp.Firma = xml_exp.Element("firma").Value;
                lvo_exp.DniEntrega = xml_exp.Element("dnientrega").Value;
                lvo_exp.NombreEntrega = xml_exp.Element("nomentrega").Value;
                lvo_exp.DigCaja = xml_exp.Element("cajadig").Value;
                lvo_exp.DigLote = xml_exp.Element("lotedig").Value;
                lvo_exp.DigPosicion = xml_exp.Element("numdig").Value;
                lvo_exp.DigTipo = xml_exp.Element("tipodig").Value;
                lvo_exp.Incidencia = xml_exp.Element("incidencias").Value;
                lvo_exp.Observacion = xml_exp.Element("observaciones").Value;
                lvo_exp.Codplaza_vlj = xml_exp.Element("codplzvalija").Value;
                lvo_exp.Codvalija = xml_exp.Element("codvalija").Value;
                lvo_exp.Ida_vuelta = xml_exp.Element("idavuelta").Value;
                lvo_exp.Codsaca = xml_exp.Element("codsaca").Value;
                lvo_exp.Columna = ub.AEntero(xml_exp.Element("columna").Value, "columna");
                lvo_exp.Calidad = ub.AEntero(xml_exp.Element("calidadb").Value, "calidadb");
                // "codbarras" here and "CodBarras" two lines below are different elements, because
                // XML names are case-sensitive. Both must be present, and they fill Codexp and
                // Codbar respectively.
                lvo_exp.Codexp = xml_exp.Element("codbarras").Value;
                lvo_exp.Nuo = xml_exp.Element("nuoexp").Value;
                lvo_exp.Codbar = xml_exp.Element("CodBarras").Value;
                lvo_exp.UidExp = xml_exp.Element("uidexp").Value;
                lvo_exp.SolCli = ub.AEntero(xml_exp.Element("solcli").Value, "solcli");
                lvo_exp.TipoMercancia = xml_exp.Element("tipomerca").Value;
                lvo_exp.DescMercancia = xml_exp.Element("descmerca").Value;
                lvo_exp.Dac = xml_exp.Element("dac").Value;
                lvo_exp.Retorno = xml_exp.Element("generaretorno").Value;
                lvo_exp.RefInternacional = xml_exp.Element("refinternacional").Value;

                // Descendants matches "seguimiento" elements at any depth under tracking, not only
                // direct children. Each match becomes one TrackingVO. ToList runs the projection
                // immediately, so any failure inside it is raised within the try block.
                lvo_exp.Trackings = xml_exp.Descendants("seguimiento").Select((XElement ext) =>
                {
                    // Plaza stores the string form of the ub.AEntero result for "codciudad", not
                    // the element's raw text.
                    return new TrackingVO
                    {
                        Fecha = ub.AFecha(ext.Element("fechahora").Value, "fechahora"),
                        Codigo = ub.AEntero(ext.Element("codevento").Value, "codevento"),
                        Evento = ext.Element("evento").Value,
                        Plaza = ub.AEntero(ext.Element("codciudad").Value, "codciudad").ToString(),
                        NombrePlaza = ext.Element("ciudad").Value,
                        Visible = ub.ABool(ext.Element("visconsultas").Value, "visconsultas")
                    };
                }).ToList();

                lvo_exp.RefGlsG = xml_exp.Element("refgls_global").Value;
                lvo_exp.RefGlsN = xml_exp.Element("refgls_nacional").Value;

                // "Bultos" with a capital B is a container element, separate from the lowercase
                // "bultos" count read earlier. Every direct child is taken whatever its name.
                // dimension1, dimension2 and dimension3 map to Largo, Ancho and Alto in that
                // order. A missing container throws, like any other mandatory element.
                lvo_exp.DetalleBultos = xml_exp.Element("Bultos").Elements().Select((XElement ext) =>
                {
                    return new DetalleBultoVO
                    {
                        Bulto = ub.AEntero(ext.Element("NumeroBulto").Value, "NumeroBulto"),
                        Kilos = ub.ADecimalIC(ext.Element("kilos").Value.Replace(".", ","), "kilos"),
                        Largo = ub.ADecimalIC(ext.Element("dimension1").Value.Replace(".", ","), "dimension1"),
                        Ancho = ub.ADecimalIC(ext.Element("dimension2").Value.Replace(".", ","), "dimension2"),
                        Alto = ub.ADecimalIC(ext.Element("dimension3").Value.Replace(".", ","), "dimension3")
                    };
                }).ToList();

                // Every direct child of the required "Referencias" element becomes one
                // ReferenciasBultoVO. Unlike the other calls, this ub.AEntero call passes an empty
                // string instead of the element name.
                lvo_exp.Referenciasxbulto = xml_exp.Element("Referencias").Elements().Select((XElement ext) =>
                {
                    return new ReferenciasBultoVO
                    {
                        Bulto = ub.AEntero(ext.Element("NumeroBulto").Value, ""),
                        Tipo = ext.Element("tipo").Value,
                        Referencia = ext.Element("referencia").Value
                    };
                }).ToList();

                // Descendants does not require a container element. If no "Digitalizacion"
                // elements exist, the list is simply empty, whereas a missing Bultos or
                // Referencias element fails the record. The "observaciones" read inside each
                // digitization is scoped to that element, so it does not clash with the
                // shipment-level one.
                lvo_exp.Digitalizaciones = xml_exp.Descendants("Digitalizacion").Select((XElement ext) =>
                {
                    return new DigitalizacionVO
                    {
                        CodTipo = ub.AEntero(ext.Element("codTipo").Value, "codTipo"),
                        Tipo = ext.Element("Tipo").Value,
                        Fecha = ub.AFecha(ext.Element("Fecha").Value, "Fecha"),
                        Imagen = ext.Element("imagen").Value,
                        Observaciones = ext.Element("observaciones").Value
                    };
                }).ToList();

                // Value is only replaced and Ok only set to true once every field and list above
                // has been read without an exception.
                lvo_retorno.Value = lvo_exp;
                lvo_retorno.Ok = true;
            }
            catch (Exception ex)
            {
                // Any exception from missing elements or from the ub calls ends up here. The
                // partially built lvo_exp is discarded, and the message is prefixed with "Error:
                // ".
                lvo_retorno.Ok = false;
                lvo_retorno.Message = "Error: " + ex.Message;
            }

            // The method has a single exit point that serves the success path and the
            // caught-failure path. Only the empty-XML case returns earlier.
            return lvo_retorno;
        }
}
}
