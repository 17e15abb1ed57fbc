/*
 * Builds one delimited text row from an AlbaranVO for export on a given route, returning it inside
 * a ResultVO. The note's local article is first mapped to the route's article code through two
 * lookups; if either lookup fails or finds no record, a failed result is returned and nothing is
 * formatted. The resolved code is written back onto the passed-in AlbaranVO before the row is
 * built. After that, sender and consignee addresses are assembled and carriage-forward amounts are
 * worked out from system lines. Every field is then appended in a fixed order, separated by
 * ExportacionesBLL.separadorCampos.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public partial class ExportacionesBLL
    {
        #region Publicas
        /// <summary>
        /// Builds the row for a single AlbaranVO on the given route. Every decimal field is written
        /// with the invariant culture, and the '.' in it is then replaced by _separadorDecimal. No
        /// line terminator is added after the last field. On success the result carries the row, Ok
        /// set to true and code 1. Lookup failures return early with the lookup's own ResultVO or a
        /// message with code 0.
        /// </summary>
        public ResultVO<string> Exportacion2DynamicExpress_csv_Linea(AlbaranVO _a, RutaVO _ruta, string _separadorDecimal = ".")
        {
            // When the route names a client platform, that platform replaces the client code, and
            // the sender name gets the department code appended in brackets if one is set.
            string plataformaClienteDynamicExpress = _ruta.WSPlataformaCliente.Trim();
            string clienteCodigoUso = _a.ClienteCodigo;
            string ordenante = _a.Remitente.Nombre;
            if (!String.IsNullOrEmpty(plataformaClienteDynamicExpress))
            {
                if (!string.IsNullOrWhiteSpace(_a.DepartamentoCodigo)) ordenante = ordenante + " (depto: " + _a.DepartamentoCodigo + ")";
                clienteCodigoUso = plataformaClienteDynamicExpress;
            }

            // When the route asks for its own agency's postal code and the shipment's destination
            // agency is that route agency, the consignee postal code and town are swapped for the
            // agency's.
            string codigoPostalOrigen = _a.Destinatario.CodigoPostal;
            string poblacionOrigen = _a.Destinatario.Poblacion;
            if (_ruta.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia) && _a.AgenciaDestinoCodigo == _ruta.AgenciaCodigo)
            {
                codigoPostalOrigen = _ruta.CodigoPostalAgencia;
                poblacionOrigen = _ruta.PoblacionAgencia;
            }

            ArticuloRutaEquivalenciasBLL arteqdBLL = new ArticuloRutaEquivalenciasBLL();
            // First lookup maps the local article code to the route's article code. A record with
            // Id 0 counts as not found.
            ResultVO<ArticuloRutaEquivalenciaVO> arteqRes = arteqdBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!arteqRes.Ok) return new ResultVO<string>(arteqRes);
            if (arteqRes.Value.Id == 0) return new ResultVO<string>(false, "No existe equivalencia de artículo de ruta para el artículo " + _a.ArticuloCodigo + " en la ruta " + _a.RutaCodigo.ToString(), 0);
            string articuloRutaCodigo = arteqRes.Value.ArticuloRutaCodigo;

            ArticuloRutasBLL artdBLL = new ArticuloRutasBLL();
            // Second lookup checks that the mapped article exists on the route. Its code is stored
            // on _a, which mutates the caller's object, and is emitted later as the ArticuloRuta
            // field.
            ResultVO<ArticuloRutaVO> artdRes = artdBLL.BuscarPorArticuloCodigoYRutaCodigo(articuloRutaCodigo, _a.RutaCodigo);
            if (!artdRes.Ok) return new ResultVO<string>(artdRes);
            if (artdRes.Value.Id == 0) return new ResultVO<string>(false, "No existe artículo de ruta " + articuloRutaCodigo + " en la ruta " + _a.RutaCodigo.ToString(), 0);
            _a.ArticuloRuta = artdRes.Value.ArticuloCodigo;



            ///////////FORMATEO


            string albaranString = _a.Albaran.ToString().PadLeft(10, '0');

            string remitenteDireccion = "";

            // Address parts are joined with single spaces in the order Via, Direccion, Numero,
            // Piso, skipping blank ones. For example "C/", "Mayor", "5", "2B" gives "C/ Mayor 5
            // 2B". When Direccion is blank but Numero is present, the Via's trailing space and
            // Numero's leading space both remain, as in "C/  5".
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {


                remitenteDireccion = remitenteDireccion + _a.Remitente.Via.Trim() + " ";
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                remitenteDireccion = remitenteDireccion + _a.Remitente.Direccion.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
             
                    remitenteDireccion = remitenteDireccion + " " + _a.Remitente.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {

                remitenteDireccion = remitenteDireccion + " " + _a.Remitente.Piso.Trim();
            }




            string destinatarioDireccion = "";

            // Same joining rule as the sender address, applied to the consignee.
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {


                destinatarioDireccion = destinatarioDireccion + _a.Destinatario.Via.Trim() + " ";
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                destinatarioDireccion = destinatarioDireccion + _a.Destinatario.Direccion.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
             
                    destinatarioDireccion = destinatarioDireccion + " " + _a.Destinatario.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {

                destinatarioDireccion = destinatarioDireccion + " " + _a.Destinatario.Piso.Trim();
            }



            string paisDestinatario = _a.Destinatario.Pais;
            // With no consignee country, the country code of the destination agency is looked up
            // by route and agency code, and two island names are then rewritten.
            if (String.IsNullOrEmpty(paisDestinatario))
            {
                paisDestinatario = ageBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo).Value.PaisCodigo;
            }

            if (paisDestinatario == "CanarIslands")
                paisDestinatario = "ES";

            if (paisDestinatario == "SpainCanaryIslands")
                paisDestinatario = "SPAIN";

            decimal importeReembolso = 0;
            decimal importePortes = 0;
            decimal importeCobrarEnCuentaCliente = 0;
            decimal importeSeguro = 0;
            decimal importeGestionSiniestro = 0;

            importeReembolso = _a.Reembolso;
            importeCobrarEnCuentaCliente = _a.CobrarCuentaCliente;

            // Only carriage-forward notes get portes, insurance and claim amounts; otherwise all
            // three stay 0. If the line listing fails or is empty, importeSeguro stays 0.
            if (_a.PortesDebido)
            {
                ResultVO<BindingList<AlbaranLineaVO>> lisLinRes = alBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Sistema, _a.Albaran, null);
                if (lisLinRes.Ok)
                {
                    if (lisLinRes.Value.Count > 0)
                    {
                        foreach (AlbaranLineaVO al in lisLinRes.Value)
                        {
                            // Each system line at Gestion level overwrites importeSeguro, so the
                            // last matching line's taxable base wins.
                            if (al.Nivel == AlbaranLineaNivelEn.Gestion)
                                importeSeguro = al.BaseImponible;
                        }
                    }
                }


                importeGestionSiniestro = _a.Total - _a.BaseImponible;
                importePortes = _a.Total - (importeSeguro + importeGestionSiniestro);
            }

            decimal importeCobrar = importeReembolso + importeCobrarEnCuentaCliente + importePortes + importeSeguro + importeGestionSiniestro;

            StringBuilder sb = new StringBuilder();


            // Fields are appended in fixed column order, and every field except the last is
            // followed by the field separator. Null values append nothing but still keep their
            // column.
            sb.Append(_a.AlbaranPreasignadoRuta.ToString());
            sb.Append(ExportacionesBLL.separadorCampos);

            // The raw note number is written here, without zero padding.
            sb.Append(_a.Albaran.ToString()); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.AgenciaCargoCodigo);
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.AgenciaOrigenCodigo);  
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.AgenciaDestinoCodigo); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Aux10); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.ZonaReparto); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Referencia1); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Referencia2);  
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.ClienteCodigo); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.DepartamentoCodigo);  
            sb.Append(ExportacionesBLL.separadorCampos);

            // Two-digit day, month and year with no separators.
            sb.Append(_a.Fecha.ToString("ddMMyy")); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.ArticuloRuta);  
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.CodigoSeguimiento); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Remitente.Nombre); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(remitenteDireccion); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Remitente.CodigoPostal); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Remitente.Poblacion); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Remitente.Telefono); 
            sb.Append(ExportacionesBLL.separadorCampos);

            // When the route disables sender SMS notices, the mobile column is written empty, so
            // the column count stays the same.
            sb.Append(_ruta.NoTransmitirAvisosSMSRemitente ? "" : _a.Remitente.Movil); 
            sb.Append(ExportacionesBLL.separadorCampos);

            string emailRemitente = _a.Remitente.Email;
            if (!String.IsNullOrEmpty(emailRemitente))
            {
                string[] emailRemitenteArray = emailRemitente.Split(';');
                if (emailRemitenteArray.Length > 0) emailRemitente = emailRemitenteArray[0];
            }

            sb.Append(_ruta.NoTransmitirAvisosEmailRemitente ? "" : emailRemitente);
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Remitente.Contacto); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Remitente.Pais); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Destinatario.Nombre); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(destinatarioDireccion); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Destinatario.CodigoPostal); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Destinatario.Poblacion); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Destinatario.Telefono); 
            sb.Append(ExportacionesBLL.separadorCampos);

            // Consignee mobile and email follow the same blanking and first-address rules as the
            // sender's.
            sb.Append(_ruta.NoTransmitirAvisosSMSDestinatario ? "" : _a.Destinatario.Movil); 
            sb.Append(ExportacionesBLL.separadorCampos);

            string emailDestinatario = _a.Destinatario.Email;
            if (!String.IsNullOrEmpty(emailDestinatario))
            {
                string[] emailDestinatarioArray = emailDestinatario.Split(';');
                if (emailDestinatarioArray.Length > 0) emailDestinatario = emailDestinatarioArray[0];
            }

            sb.Append(_ruta.NoTransmitirAvisosEmailDestinatario ? "" : emailDestinatario);
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Destinatario.Contacto);  
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Destinatario.Pais); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Observaciones); 
            sb.Append(ExportacionesBLL.separadorCampos);



            // Boolean options are written as "1" or "0".
            sb.Append(_a.SabadoEntrega ? "1" : "0");
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.RetornoCon ? "1" : "0"); 
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.GestionOrigen ? "1" : "0");
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.GestionDestino ? "1" : "0");
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.AcuseCon ? "1" : "0");
            sb.Append(ExportacionesBLL.separadorCampos);

            // The "0.##" format rounds to at most two decimals and drops trailing zeros. For
            // example, 12.5 with separator "," gives "12,5", 3.456 gives "3.46" and 10.00 gives
            // "10".
            sb.Append(importeReembolso.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture).Replace(".", _separadorDecimal));
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(importePortes.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture).Replace(".", _separadorDecimal));
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Valor.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture).Replace(".", _separadorDecimal));
            sb.Append(ExportacionesBLL.separadorCampos);

            // This column holds the note's own CobrarCuentaCliente value.
            sb.Append(_a.CobrarCuentaCliente.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture).Replace(".", _separadorDecimal));
            sb.Append(ExportacionesBLL.separadorCampos);


            sb.Append(_a.Bultos);
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Peso.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture).Replace(".", _separadorDecimal));
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Alto.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture).Replace(".", _separadorDecimal));
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Ancho.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture).Replace(".", _separadorDecimal));
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Largo.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture).Replace(".", _separadorDecimal));
            sb.Append(ExportacionesBLL.separadorCampos);


            // Notification flags come straight from the parties, independent of the route's
            // NoTransmitirAvisos settings, which only blank the mobile and email columns.
            sb.Append(_a.Remitente.NotificacionesSMS ? "1" : "0");
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Destinatario.NotificacionesSMS ? "1" : "0");
            sb.Append(ExportacionesBLL.separadorCampos);

            sb.Append(_a.Remitente.NotificacionesEmail ? "1" : "0");
            sb.Append(ExportacionesBLL.separadorCampos);

            // The last field has no trailing separator.
            sb.Append(_a.Destinatario.NotificacionesEmail ? "1" : "0");


            return new ResultVO<string>(sb.ToString(), true, null, 1);

        }

        #endregion
    }
}
