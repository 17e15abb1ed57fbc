/*
 * Turns one delivery note (albarán) into one fixed-layout text line for export on a route. It
 * first maps the note's local article code to the route's article code through two lookups, the
 * equivalence lookup and then the article-in-route lookup. It stores that code back on the
 * albarán, then appends every field in a fixed order with the helpers TED, NEC, DD10 and BTF10.
 * Any lookup error, or a lookup that finds nothing, ends the method early with a failed ResultVO
 * and no line. Otherwise it returns the whole line as the value of a successful result.
 */
using System;
using System.Text;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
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
        /// <summary>
        /// Gives the text of one export line, or a failed result. It changes the input albarán: on
        /// success _a.ArticuloRuta holds the route's article code. Both arguments and their
        /// Remitente and Destinatario objects must be non-null, since they are read directly.
        /// </summary>
        public ResultVO<string> Exportacion2Dinapaq_TodosLosCampos_Txt_Linea(AlbaranVO _a, RutaVO _ruta)
        {
            // The WSPlataformaCliente value must not be null here, because Trim is called on it
            // without a check.
            string codigoWebPlataforma = _ruta.WSPlataformaCliente.Trim();

            string codigoClienteRemitente = _a.ClienteCodigo;
            string codigoDepartamentoRemitente = _a.DepartamentoCodigo;
            string nombreRemitente = _a.Remitente.Nombre;
            if (!string.IsNullOrEmpty(codigoWebPlataforma))
            {
                if (!string.IsNullOrWhiteSpace(_a.DepartamentoCodigo))
                {
                    nombreRemitente += " " + _a.DepartamentoCodigo + " (-1)";
                }
                codigoClienteRemitente = codigoWebPlataforma;
            }

            string codigoClienteDestinatario = _a.Destinatario.CodigoPostal;
            string nombreDestinatario = _a.Destinatario.Poblacion;

            if (_ruta.SustituirCodPostAlTransmitirPropios == true &&
                !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia) &&
                _a.AgenciaDestinoCodigo == _ruta.AgenciaCodigo)
            {
                string codigoClienteDestinatarioSustituido_no_utilizado = _ruta.CodigoPostalAgencia;
                string nombreDestinatarioSustituido_no_utilizado = _ruta.PoblacionAgencia;
            }

            ArticuloRutaEquivalenciasBLL vArticuloRutaEquivalenciasBLL = new ArticuloRutaEquivalenciasBLL();
            // First lookup: the route code and the note's local article code give the equivalent
            // article code used on this route.
            ResultVO<ArticuloRutaEquivalenciaVO> Equivalencia = vArticuloRutaEquivalenciasBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!Equivalencia.Ok)
            {
                // A failed lookup passes its own ResultVO on, wrapped as a ResultVO<string>, so
                // the caller sees the original error.
                return new ResultVO<string>(Equivalencia);
            }
            // A successful lookup that returns an entity with Id 0 counts as "no equivalence
            // exists". It becomes a failure whose message names the article and the route.
            if (Equivalencia.Value.Id == 0)
            {
                return new ResultVO<string>(false, "No se ha encontrado equivalencia de artículo para el artículo: " + _a.ArticuloCodigo + " en la ruta: " + _a.RutaCodigo.ToString(), 0);
            }

            string codigoArticuloRutaEquivalente = Equivalencia.Value.ArticuloRutaCodigo;

            ArticuloRutasBLL vArticuloRutasBLL = new ArticuloRutasBLL();
            // Second lookup, keyed by the equivalent code from the first step rather than the
            // local code. Both lookups must succeed, and in this order, before any text is built.
            ResultVO<ArticuloRutaVO> ArticuloRuta = vArticuloRutasBLL.BuscarPorArticuloCodigoYRutaCodigo(codigoArticuloRutaEquivalente, _a.RutaCodigo);
            if (!ArticuloRuta.Ok)
            {
                return new ResultVO<string>(ArticuloRuta);
            }
            if (ArticuloRuta.Value.Id == 0)
            {
                return new ResultVO<string>(false, "No se ha encontrado el CODIGO EN RUTA del artículo: " + codigoArticuloRutaEquivalente + " en la ruta: " + _a.RutaCodigo.ToString(), 0);
            }
            // Writes the resolved code onto the albarán so that the ArticuloAlbaranCodigoEnRuta
            // field below reads it. It is the only change made to the input, and it happens before
            // building starts.
            _a.ArticuloRuta = ArticuloRuta.Value.ArticuloCodigo;

            #region Build
            // The default shipment number is the note number left-padded with zeros to 10
            // characters, so 1234 gives "0000001234". PadLeft does not shorten longer values.
            string expedicionOriginal = _a.Albaran.ToString().PadLeft(10, '0');
            if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
            {
                // Only an origin shipment of 22 characters or more replaces the default. Then
                // characters 12 to 21 are taken, so a 22-character value gives its last 10
                // characters. Shorter or empty values keep the padded note number.
                if (_a.ExpedicionOrigen.Length > 21)
                {
                    expedicionOriginal = _a.ExpedicionOrigen.Substring(12, 10);
                }
            }

            string direccioninicial = "";
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                direccioninicial += _a.Remitente.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                direccioninicial += _a.Remitente.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                direccioninicial += ", " + _a.Remitente.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                direccioninicial += " " + _a.Remitente.Piso.Trim();
            }

            // The line has no separators, so a field's place is fixed only by the order of the
            // appends. Inserting, removing or reordering a call moves every field after it for
            // whoever reads the line.
            StringBuilder vResult = new StringBuilder();

            // Each TED call takes the value, a field label, a number that differs from field to
            // field, and true.
            vResult.Append(TED(_a.AgenciaCargoCodigo, "AgenciaOrigenSalida", 6, true));
            vResult.Append(TED(_a.AgenciaOrigenCodigo, "AgenciaDestinoSalida", 6, true));
            vResult.Append(TED(expedicionOriginal, "NumAlbaran", 10, true));
            // The date is formatted as day, month and four-digit year with no separators, which is
            // 8 characters, while this field's number is 10.
            vResult.Append(TED(_a.Fecha.ToString("ddMMyyyy"), "FechaAlbaran", 10, true));
            vResult.Append(TED(_a.AgenciaDestinoCodigo, "AgenciaDestinoAlbaran", 6, true));
            vResult.Append(TED(_a.ArticuloRuta, "ArticuloAlbaranCodigoEnRuta", 3, true));
            vResult.Append(TED(_a.ClienteCodigo, "ClienteCodigo", 5, true));
            vResult.Append(TED(_a.DepartamentoCodigo, "DepartamentoCodigo", 5, true));

            vResult.Append(TED(_a.Remitente.Nombre, "RemitenteNombre", 60, true));
            vResult.Append(TED(_a.Remitente.Via, "RemitenteCalle", 5, true));
            vResult.Append(TED(_a.Remitente.Direccion, "RemitenteDireccion", 60, true));
            vResult.Append(TED(_a.Remitente.Numero, "RemitenteNumero", 10, true));
            vResult.Append(TED(_a.Remitente.Piso, "RemitentePiso", 5, true));
            vResult.Append(TED(_a.Remitente.Poblacion, "RemitentePoblacion", 60, true));
            vResult.Append(TED(_a.Remitente.CodigoPostal, "RemitenteCodigoPostal", 5, true));
            vResult.Append(TED(_a.Remitente.Provincia, "RemitenteProvincia", 2, true));
            vResult.Append(TED(_a.Remitente.Telefono, "RemitenteTelefono", 15, true));

            vResult.Append(TED(_a.Destinatario.Nombre, "DestinatarioNombre", 60, true));
            vResult.Append(TED(_a.Destinatario.Via, "DestinatarioCalle", 5, true));
            vResult.Append(TED(_a.Destinatario.Direccion, "DestinatarioDireccion", 60, true));
            vResult.Append(TED(_a.Destinatario.Numero, "DestinatarioNumero", 10, true));
            vResult.Append(TED(_a.Destinatario.Piso, "DestinatarioPiso", 5, true));
            vResult.Append(TED(_a.Destinatario.Poblacion, "DestinatarioPoblacion", 60, true));
            vResult.Append(TED(_a.Destinatario.CodigoPostal, "DestinatarioCodigoPostal", 10, true));
            vResult.Append(TED(_a.Destinatario.Provincia, "DestinatarioProvincia", 2, true));
            vResult.Append(TED(_a.Destinatario.Telefono, "DestinatarioTelefono", 15, true));

            // The first of the two numeric fields is always written as 0, and the package count
            // follows it.
            vResult.Append(NEC(0, 10));
            vResult.Append(NEC(_a.Bultos, 10));
            // Weights, measured and volumetric dimensions, and money amounts all go through DD10,
            // in the order the layout fixes.
            vResult.Append(DD10(_a.Peso));
            vResult.Append(DD10(_a.Alto));
            vResult.Append(DD10(_a.Ancho));
            vResult.Append(DD10(_a.Largo));
            vResult.Append(DD10(_a.CubicadoraPeso));
            vResult.Append(DD10(_a.CubicadoraAlto));
            vResult.Append(DD10(_a.CubicadoraAncho));
            vResult.Append(DD10(_a.CubicadoraLargo));
            vResult.Append(DD10(_a.CubicadoraVolumetrico));
            vResult.Append(DD10(_a.Reembolso));
            vResult.Append(DD10(_a.Valor));
            vResult.Append(DD10(_a.Anticipo));
            vResult.Append(DD10(_a.CobrarCuentaCliente));

            // Observations get the largest text field in the line.
            vResult.Append(TED(_a.Observaciones, "Observaciones", 250, true));

            // The six service flags are written from the albarán's booleans, each through BTF10.
            vResult.Append(BTF10(_a.SabadoEntrega));
            vResult.Append(BTF10(_a.RetornoCon));
            vResult.Append(BTF10(_a.GestionOrigen));
            vResult.Append(BTF10(_a.GestionDestino));
            vResult.Append(BTF10(_a.Anulado));
            vResult.Append(BTF10(_a.AcuseCon));

            vResult.Append(TED(_a.UsuarioCodigo, "UsuarioCodigo", 5, true));
            vResult.Append(TED(_a.Referencia1, "Referencia", 30, true));
            // The cascade code is always the constant "1".
            vResult.Append(TED("1", "CodigoCascada", 1, true));
            vResult.Append(DD10(_a.BaseImponible));
            vResult.Append(DD10(0)); // Coste transporte de la central a la ruta
            // These four motor-area flags are always false, but they must stay so that the later
            // fields keep their places.
            vResult.Append(BTF10(false));		 //A_MOTOR_AREA_TRANS				(10 bytes)
            vResult.Append(BTF10(false));		 //P_MOTOR_AREA_TRANS				(10 bytes)
            vResult.Append(BTF10(false));		 //A_MOTOR_AREA_PENINSULA			(10 bytes)
            vResult.Append(BTF10(false));		 //P_MOTOR_AREA_PENINSULA			(10 bytes)

            // Phone, mobile and email for the sender come before its fixed-false flags, and the
            // same pattern follows for the recipient.
            vResult.Append(TED(_a.Remitente.Movil, "RemitenteMovil", 50, true));
            vResult.Append(TED(_a.Remitente.Email, "RemitenteEmail", 150, true));
            vResult.Append(BTF10(false)); //RemitenteAviso
            vResult.Append(BTF10(false)); //RemitenteCoordenada
            vResult.Append(BTF10(false));	 // RemitenteLopd
            vResult.Append(BTF10(false)); //Remitente aviso acopio
            vResult.Append(BTF10(false)); //RemitenteObservacionesAutomatizacion
            vResult.Append(BTF10(false)); //RemitenteSolicitarRecogida
            vResult.Append(TED(_a.Destinatario.Movil, "DestinatarioMovil", 50, true));
            vResult.Append(TED(_a.Destinatario.Email, "DestinatarioEmail", 150, true));
            vResult.Append(BTF10(false)); //DestinatarioAviso
            vResult.Append(BTF10(false)); //DestinatarioCoordenada
            vResult.Append(BTF10(false)); //DestinatarioLopd
            vResult.Append(TED(_a.Destinatario.Contacto, "DestinatarioContacto", 60, true));
            // Both international prefix fields are filled with the shared space constant, not with
            // data from the albarán.
            vResult.Append(TED(Beltatra.Commons.Tools.Constantes.Espacio, "DestinatarioPrefijoInternacional", 5, true));
            vResult.Append(TED(Beltatra.Commons.Tools.Constantes.Espacio, "RemitentePrefijoInternacional", 5, true));
            vResult.Append(BTF10(false)); //Destinatario dirigido a
            vResult.Append(BTF10(false)); //Designa destinatario
            vResult.Append(TED(_a.Destinatario.Pais, "PaisDestino", 3, true));
            vResult.Append(DD10(0)); //Kms
            // The fields from here to the end are placeholders filled with empty strings or false.
            // They keep the line at its full layout.
            vResult.Append(TED("", "registradodespuesde", 60, true)); // Nombre Img POD ENCRYPT 30 BYTES IMG POD PORTAL 30 BYTES
            vResult.Append(TED("", "codigoreidiomadelservicio", 1, true));
            vResult.Append(BTF10(false)); //dontupdatemanifestrecordlist provisionalmente la dejamos false para estar seguros que funciona bien con todas las versiones.
            vResult.Append(TED("", "referenciaejmploformatimprsocial", 30, true));
            vResult.Append(BTF10(false)); //Bit que indica en tracking y en etiqueta si el destinatario renuncia a la firma electronica del articulo
            vResult.Append(BTF10(false)); //Bit que indica si el codigo de barras esta imprso (leido) con el escaner en la agencia origen
            vResult.Append(TED("", "conextensionciudadcp", 60, true)); //CP con extension codigo postal (5 caracteres mas 2 caracteres de extension con una coma separadora en medio).
            vResult.Append(TED("", "nuxcodigoterritorio", 3, true)); //Código territorio

            #endregion

            // Success carries the built line, the message "Correcto" and 1 as its last value. The
            // failure results above use 0 in that position.
            return new Beltatra.Commons.VO.ResultVO<string>(vResult.ToString(), true, "Correcto", 1);
        }
    }
}
