/*
 * Builds one text line describing a delivery note for a route's shipment export. It first chooses
 * the client code and sender name, and may swap the consignee's postal code and town for the
 * agency's. It then resolves the route's equivalent shipping article, checks that article is
 * enabled on the route, and writes it back onto the note. Finally it appends every field in a
 * fixed order. Lookup errors are passed through, and a missing equivalence or article returns a
 * failure with a Spanish message.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public partial class ExportacionesBLL
    {
        public ResultVO<string> Exportacion2Tipsa_Dinapaq_DATA_Txt_Linea(AlbaranVO _a, RutaVO _ruta)
        {
            // A non-empty transmission code on the route replaces the note's client code. It also
            // appends the department code to the sender name, so "ACME" with department "D1"
            // becomes "ACME (D1) ".
            string codClienteTransmision = _ruta.WSPlataformaCliente.Trim();
            string clienteCod = _a.ClienteCodigo;
            string remitente = _a.Remitente.Nombre;
            if (!String.IsNullOrEmpty(codClienteTransmision))
            {
                if (!String.IsNullOrWhiteSpace(_a.DepartamentoCodigo))
                    remitente += " (" + _a.DepartamentoCodigo + ") ";
                clienteCod = codClienteTransmision;
            }

            string redPostal = _a.Destinatario.CodigoPostal;
            string redPobla = _a.Destinatario.Poblacion;
            // The agency's postal code and town replace the consignee's only when substitution is
            // enabled, the agency postal code is non-empty, and the destination agency is the
            // route's own agency.
            if (_ruta.SustituirCodPostAlTransmitirPropios && !String.IsNullOrEmpty(_ruta.CodigoPostalAgencia) && _a.AgenciaDestinoCodigo == _ruta.AgenciaCodigo)
            {
                redPostal = _ruta.CodigoPostalAgencia;
                redPobla = _ruta.PoblacionAgencia;
            }


            ArticuloRutaEquivalenciasBLL aa = new ArticuloRutaEquivalenciasBLL();
            // Maps the local article to the route's article code. A failed result is passed
            // through unchanged, and an Id of 0 means no equivalence exists.
            ResultVO<ArticuloRutaEquivalenciaVO> rArtE = aa.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!rArtE.Ok)
                return (new ResultVO<string>(rArtE));
            else
                if (rArtE.Value.Id == 0)
                return (new ResultVO<string>(false, "No está definida para el artículo " + _a.ArticuloCodigo + " una equivalencia de envío en la ruta " + _a.RutaCodigo.ToString(), 0));

            string articuloEnvio = rArtE.Value.ArticuloRutaCodigo;

            ArticuloRutasBLL cc = new ArticuloRutasBLL();
            // Confirms the mapped shipping article is enabled on this route, using the same
            // failure handling as the equivalence lookup.
            ResultVO<ArticuloRutaVO> rArtR = cc.BuscarPorArticuloCodigoYRutaCodigo(articuloEnvio, _a.RutaCodigo);
            if (!rArtR.Ok)
                return (new ResultVO<string>(rArtR));
            else
                if (rArtR.Value.Id == 0)
                return (new ResultVO<string>(false, "El artículo de envío " + articuloEnvio + " no está habilitado en la ruta " + _a.RutaCodigo.ToString(), 0));

            // This writes to the caller's note object, so the change is visible after return even
            // though only the string is returned.
            _a.ArticuloRuta = rArtR.Value.ArticuloCodigo;


            // The note number is zero-padded on the left to 10 characters, so 1234 becomes
            // "0000001234".
            string NroAlbaran = _a.Albaran.ToString().PadLeft(10, '0');

            // Joins street type, street, number and floor while skipping blank parts. For example,
            // "C/", "Mayor", "5" and "2A" give "C/ Mayor, 5 2A".
            string direccion = "";
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                direccion += _a.Remitente.Via.Trim() + " ";
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                direccion += _a.Remitente.Direccion.Trim() ;
            }

            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                direccion += ", " + _a.Remitente.Numero.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                direccion += " " + _a.Remitente.Piso.Trim();
            }



            // The receiver reads fields by position, so inserting or reordering any append shifts
            // every later field.
            StringBuilder sb = new StringBuilder();
            sb.Append(TED(_a.AgenciaCargoCodigo, "", 6, true));
            sb.Append(NroAlbaran);
            // The date is written here as ddMMyy, while the later date fields use ddMMyyyy.
            sb.Append(_a.Fecha.ToString("ddMMyy"));
            sb.Append(TED(_a.AgenciaDestinoCodigo, "", 6, true));
            sb.Append(TED(articuloEnvio, "0", 4, true));
            sb.Append(TED(remitente, " ", 30, true));
            sb.Append(TED(direccion, "", 30, true));
            sb.Append(TED(_a.Remitente.Poblacion, " ", 30, true));
            sb.Append(TED(_a.Destinatario.Nombre, "", 40, true));
            sb.Append(TED(_a.Destinatario.Direccion, "", 50, true));
            sb.Append(TED(_a.Destinatario.Via, "", 3, false));
            sb.Append(TED(_a.Destinatario.Numero, "", 10, false));
            sb.Append(TED(_a.Destinatario.Piso, "", 10, false));
            sb.Append(TED(_a.Destinatario.Telefono, "", 12, false));
            sb.Append(TED(redPobla, "", 50, false));
            sb.Append(TED(redPostal, "0", 5, false));

            // The package count is written here and again in the dimensions block below.
            sb.Append(NEC(_a.Bultos, 3));
            sb.Append(DD(_a.Peso));
            sb.Append(DD(0));
            sb.Append(DD(_a.Reembolso));
            sb.Append(TED("", "", 30, false));
            sb.Append(DD(0));
            sb.Append(DD(_a.Valor));
            sb.Append(DD(0));
            sb.Append(DD(_a.Total));
            sb.Append(TED("OBSERVACIONES: " + _a.Observaciones, "", 100, false));

            sb.Append(NEC(0, 3));
            sb.Append(NEC(_a.Bultos, 3));
            // Dimensions are rounded down before being written, so 12.9 becomes 12.
            sb.Append(NEC((int)System.Math.Floor(_a.Ancho), 3));
            sb.Append(NEC((int)System.Math.Floor(_a.Alto), 3));
            sb.Append(NEC((int)System.Math.Floor(_a.Largo), 3));
            sb.Append(NEC(0, 3));
            sb.Append(DD(_a.Anticipo));
            sb.Append(DD(0));

            sb.Append(BSN(_a.GestionOrigen)); 
            sb.Append(BSN(_a.GestionDestino));
            sb.Append(BSN(_a.SabadoEntrega)); 
            sb.Append(BSN(_a.RetornoCon));

            sb.Append(TED(_a.AgenciaOrigenCodigo, "", 6, true));
            sb.Append(DD(_a.CobrarCuentaCliente));
            sb.Append(TED(_a.AgenciaCargoCodigo, "", 6, true));
            // Uses the client code chosen at the start, which is either the route's transmission
            // code or the note's own code.
            sb.Append(TED(clienteCod, "", 5, true));
            sb.Append(TED(_a.AgenciaOrigenCodigo, "", 6, true));

            sb.Append(TED("", " ", 12, false));
            sb.Append(TED(_a.Referencia1, "", 30, false));

            sb.Append(NEC(0, 3));
            sb.Append(_a.Fecha.ToString("ddMMyyyy"));
            sb.Append(_a.Fecha.ToString("ddMMyyyy"));
            sb.Append(DD(0));
            sb.Append(DD(0));

            sb.Append(DD(0));


            string registrosTED = sb.ToString();

            // On success the result carries the finished line with a count of 1.
            return (new ResultVO<string>(registrosTED, true, "", 1));
        }
    }
}
