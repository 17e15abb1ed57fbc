/*
 * Builds one text record per delivery note for a route export. It first maps the note's local
 * article to the route's article code through two lookups; a lookup that fails passes its error
 * on, and one that finds a record with Id 0 gives a failed result with a message. It then works
 * out destination postcode, addresses, country and amounts, and appends every field through TED,
 * NEC and BSN in a fixed order. The second method repeats the client and article checks and builds
 * the sender address, but returns empty text on success.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.BLL
{
    public partial class ExportacionesBLL
    {
        /// <summary>
        /// _separadorDecimal replaces every ',' in the formatted amounts and weight. On success the
        /// resolved route article code is written into _a.ArticuloRuta, so the caller's object
        /// changes.
        /// </summary>
        public ResultVO<string> Exportacion2DynamicExpress_Txt_Linea(AlbaranVO _a, RutaVO _ruta, string _separadorDecimal = ",")
        {
            //no puede enviar nada!!
            string WSPlataformaCliente = _ruta.WSPlataformaCliente.Trim();
            string ClienteCodigo = _a.ClienteCodigo;
            string DepartamentoCodigo = _a.DepartamentoCodigo;
            string nombreRemitente = _a.Remitente.Nombre;
            // When the route has a platform client code, that code replaces the client code and
            // the department is added to the sender name, e.g. "Name" with department "D1" becomes
            // "Name (D1)".
            if (!string.IsNullOrEmpty(WSPlataformaCliente))
            {
                if (!string.IsNullOrWhiteSpace(_a.DepartamentoCodigo))
                {
                    nombreRemitente = nombreRemitente + " (" + _a.DepartamentoCodigo + ")";
                }
                ClienteCodigo = WSPlataformaCliente;
            }
            string codigoPostalDestinatario = _a.Destinatario.CodigoPostal;
            string poblaciondestinatario = _a.Destinatario.Poblacion;



            // The agency's postcode and town replace the recipient's only when the route flag is
            // set, the agency postcode is not empty, and the destination agency is the route's own
            // agency.
            if (_ruta.SustituirCodPostAlTransmitirPropios && !String.IsNullOrEmpty(_ruta.CodigoPostalAgencia) && _a.AgenciaDestinoCodigo == _ruta.AgenciaCodigo)
            {
                codigoPostalDestinatario = _ruta.CodigoPostalAgencia;
                poblaciondestinatario = _ruta.PoblacionAgencia;
            }

            ArticuloRutaEquivalenciasBLL articuloRutaEquivalenciaBLL = new ArticuloRutaEquivalenciasBLL();
            // The first lookup maps the local article code to the route article code; the second,
            // below, must find that code on the same route.
            ResultVO<ArticuloRutaEquivalenciaVO> ruar = articuloRutaEquivalenciaBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);

            if (!ruar.Ok)
            {
                return new ResultVO<string>(ruar);
            }

            if (ruar.Value.Id == 0)
            {
                return new ResultVO<string>(false, @"No encontrado EQUIVALENCIA DE ARTICULO LOCAL('" + _a.ArticuloCodigo + @"'), para la ruta " + _a.RutaCodigo.ToString(), 0);
            }

            string articuloRutaCodigo = ruar.Value.ArticuloRutaCodigo;


            ArticuloRutasBLL articuloRutaBLL = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> rua = articuloRutaBLL.BuscarPorArticuloCodigoYRutaCodigo(articuloRutaCodigo, _a.RutaCodigo, null);

            if (!rua.Ok)
            {
                return new ResultVO<string>(rua);
            }

            if (rua.Value.Id == 0)
            {
                return new ResultVO<string>(false, @"No encontrado TIPO (Equivalencia del Articulo Local '" + articuloRutaCodigo + @"'), para la ruta " + _a.RutaCodigo.ToString(), 0);
            }

            // This must come before the "ser" field is appended, which reads _a.ArticuloRuta.
            _a.ArticuloRuta = rua.Value.ArticuloCodigo;


            // Pads the note number to 10 digits, e.g. 123 gives "0000000123".
            string numeroalbaran = _a.Albaran.ToString().PadLeft(10, '0');

            string viaremitente = "";
            // Joins the sender address as "Via Direccion, Numero Piso" and skips blank parts, e.g.
            // "C/", "Mayor", "5", "2A" gives "C/ Mayor, 5 2A"; with only Numero the result is ",
            // 5".
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                viaremitente = viaremitente + _a.Remitente.Via.Trim() + " ";
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                viaremitente = viaremitente + _a.Remitente.Direccion.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                viaremitente = viaremitente + ", " + _a.Remitente.Numero.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                viaremitente = viaremitente + " " + _a.Remitente.Piso.Trim();
            }

            // Same joining for the recipient; this value fills the "dir" field.
            string viadestinatario = "";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                viadestinatario = viadestinatario + _a.Destinatario.Via.Trim() + " ";
            }
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                viadestinatario = viadestinatario + _a.Destinatario.Direccion.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                viadestinatario = viadestinatario + ", " + _a.Destinatario.Numero.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                viadestinatario = viadestinatario + " " + _a.Destinatario.Piso.Trim();
            }

            string paisdestinatario = _a.Destinatario.Pais;
            // With no recipient country, the country of the destination agency on this route is
            // used.
            if (String.IsNullOrEmpty(paisdestinatario))
            {
                paisdestinatario = ageBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo).Value.PaisCodigo;
            }

            // Country codes are mapped before the 2-character "pais" field: "CAN" becomes "ES" and
            // "LIE" becomes "FL".
            if (paisdestinatario == "CAN")
            {
                paisdestinatario = "ES"; //canarias
            }

            if (paisdestinatario == "LIE")
            {
                paisdestinatario = "FL"; //LIECHTENSTEIN
            }

            decimal entregaCash = 0;
            decimal cobrarCuentaCliente = 0;
            decimal aduanasDebidos = 0;
            decimal flet = 0;
            decimal valorServicios = 0;

            entregaCash = _a.Reembolso;
            cobrarCuentaCliente = _a.CobrarCuentaCliente;

            // Only carriage-forward notes get freight and customs amounts; otherwise
            // aduanasDebidos stays 0 in "aduper".
            if (_a.PortesDebido)
            {
                ResultVO<BindingList<AlbaranLineaVO>> rb = alBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Portes, _a.Albaran, null);
                if (rb.Ok)
                {
                    if (rb.Value.Count > 0)
                    {
                        foreach (AlbaranLineaVO al in rb.Value)
                        {
                            // When several component-level freight lines exist, the last one's
                            // base wins.
                            if (al.Nivel == AlbaranLineaNivelEn.Componentes)
                            {
                                flet = al.BaseImponible;
                            }
                        }
                    }
                }

                valorServicios = _a.Total - _a.BaseImponible;

                aduanasDebidos = (_a.Total - (flet + valorServicios));
            }

            decimal AduanasPorCobrar = (entregaCash + cobrarCuentaCliente + aduanasDebidos + flet + valorServicios);

            StringBuilder sb2 = new StringBuilder();



            // Fields go out in a fixed order, each with a label and width, so moving or resizing a
            // call changes the record layout. The pickup date is written as yyyyMMdd, e.g.
            // "20240105".
            sb2.Append(TED(_a.AlbaranPreasignadoRuta.ToString(), "eor", 20, true));
            sb2.Append(TED(_a.Referencia1, "cli", 30, true));
            sb2.Append(TED(_a.Fecha.ToString("yyyyMMdd"), "fecha recogida", 10, true));
            sb2.Append(TED(_a.ArticuloRuta, "ser", 4, true));

            sb2.Append(TED(_a.Destinatario.Nombre, "des", 50, true));
            sb2.Append(TED(viadestinatario, "dir", 50, true));
            sb2.Append(TED(codigoPostalDestinatario, "cpd", 5, true));
            sb2.Append(TED(poblaciondestinatario, "loc", 50, true));
            sb2.Append(TED(_a.Destinatario.Telefono, "tfno", 15, true));

            // "F2" follows the current culture and has no group separators. Any ',' is then
            // replaced, so under a ',' decimal culture 12.5 becomes "12,50", then "0000012,50",
            // then "0000012.50" when the separator is ".".
            sb2.Append(TED(entregaCash.ToString("F2").PadLeft(10, '0').Replace(",", _separadorDecimal), "impcob", 10, true));
            sb2.Append(TED(aduanasDebidos.ToString("F2").PadLeft(10, '0').Replace(",", _separadorDecimal), "aduper", 10, true));
            // Package count goes through NEC with width 4.
            sb2.Append(NEC(_a.Bultos, 4));
            // Weight is padded to 7 characters, e.g. 3.5 gives "3,50" and then "0003,50".
            sb2.Append(TED(_a.Peso.ToString("F2").PadLeft(7, '0').Replace(",", _separadorDecimal), "peso", 7, true));
            sb2.Append(TED(_a.Remitente.Nombre, "nom", 50, true));
            sb2.Append(TED(_a.Observaciones, "ob", 100, true));


            // The recipient email is sent empty when the route turns off email notices.
            sb2.Append(TED(_ruta.NoTransmitirAvisosEmailDestinatario ? "" : _a.Destinatario.Email, "email", 100, true));


            sb2.Append(BSN(_a.SabadoEntrega));
            sb2.Append(BSN(_a.RetornoCon));
            // The third flag, marked CGO, is always sent as false.
            sb2.Append(BSN(false)); //CGO
            sb2.Append(TED(paisdestinatario, "pais", 2, true));
            sb2.Append(TED(_a.AgenciaOrigenCodigo, "list", 6, true));
            sb2.Append(TED(_a.Remitente.CodigoPostal, "cpr", 5, true));
            sb2.Append(TED(_a.Remitente.Poblacion, "locr", 50, true));

            return new ResultVO<string>(sb2.ToString(), true, @"OK", 1);
        }


        /// <summary>
        /// Runs the same client substitution and article checks as the first method, but does not
        /// write _a.ArticuloRuta, and on success returns an empty string.
        /// </summary>
        public ResultVO<string> Exportacion2Tipsa_Dinapaq_DATA_Txt_LineaVerDATA_AVISOS(AlbaranVO _a, string _ClienteFijo = "") //7-JUNIO-2019
        {
            //no puede enviar nada!!

            _ClienteFijo = _ClienteFijo.Trim();

            string ClienteCodigo = _a.ClienteCodigo;
            string DepartamentoCodigo = _a.DepartamentoCodigo;
            string nombreRemitente = _a.Remitente.Nombre;
            // A non-blank fixed client code replaces the client code and adds the department to
            // the sender name, as the route platform code does above.
            if (!string.IsNullOrEmpty(_ClienteFijo))
            {
                if (!string.IsNullOrWhiteSpace(_a.DepartamentoCodigo))
                {
                    nombreRemitente = nombreRemitente + " (" + _a.DepartamentoCodigo + ")";
                }
                ClienteCodigo = _ClienteFijo;
            }


            ArticuloRutaEquivalenciasBLL articuloRutaEquivalenciaBLL = new ArticuloRutaEquivalenciasBLL();
            ResultVO<ArticuloRutaEquivalenciaVO> ruar = articuloRutaEquivalenciaBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);

            if (!ruar.Ok)
            {
                return new ResultVO<string>(ruar);
            }

            if (ruar.Value.Id == 0)
            {
                return new ResultVO<string>(false, @"No encontrado EQUIVALENCIA DE ARTICULO LOCAL('" + _a.ArticuloCodigo + @"'), para la ruta " + _a.RutaCodigo.ToString(), 0);
            }

            string articuloRutaCodigo = ruar.Value.ArticuloRutaCodigo;


            ArticuloRutasBLL articuloRutaBLL = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> rua = articuloRutaBLL.BuscarPorArticuloCodigoYRutaCodigo(articuloRutaCodigo, _a.RutaCodigo, null);

            if (!rua.Ok)
            {
                return new ResultVO<string>(rua);
            }

            if (rua.Value.Id == 0)
            {
                return new ResultVO<string>(false, @"No encontrado TIPO (Equivalencia del Articulo Local '" + articuloRutaCodigo + @"'), para la ruta " + _a.RutaCodigo.ToString(), 0);
            }


            string numeroalbaran = _a.Albaran.ToString().PadLeft(10, '0');

            // Sender address joined the same way as in the first method.
            string viaremitente = "";
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                viaremitente = viaremitente + _a.Remitente.Via.Trim() + " ";
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                viaremitente = viaremitente + _a.Remitente.Direccion.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                viaremitente = viaremitente + ", " + _a.Remitente.Numero.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                viaremitente = viaremitente + " " + _a.Remitente.Piso.Trim();
            }

            StringBuilder sb = new StringBuilder();

            return new ResultVO<string>(sb.ToString(), true, @"OK", 1);
        }
    }
}
