/*
 * Builds fixed-width text records for exports: a client subaccount record, accounting journal
 * lines in two variants, and a shipment line for a delivery note. Each method appends fields in a
 * fixed order to a StringBuilder, passing every value with its width to Util helpers or to
 * TED/NEC, so the order and the widths define the record layout read by the consumer. Results come
 * back as ResultVO<string>, carrying the line on success or a message on failure. The journal
 * builders share the invoice-number handling and the 166.386 scaling. The shipment builder does
 * two lookups before writing and, only on success, writes expedition data back onto the delivery
 * note.
 */
using System;
using System.Linq;
using System.Text;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public partial class ExportacionesBLL
    {
        #region GenerarLineaDeSubCuenta
        /// <summary>
        /// Writes one subaccount record per client from its account, name, tax id and address, with
        /// fixed widths 12, 40, 15, 35, 25, 20 and 5, followed by one-character flags. It always
        /// returns success; a null Direccion would fail before any result is built.
        /// </summary>
        private ResultVO<string> GenerarLineaDeSubCuenta(ClienteVO c)
        {
            var sb = new StringBuilder();
            sb.Append(Util.AgregarEspaciosD(c.CuentaContable, 12));
            sb.Append(Util.AgregarEspaciosD(c.RazonSocial, 40));
            sb.Append(Util.AgregarEspaciosD(c.IdentificacionFiscal, 15));
            sb.Append(Util.AgregarEspaciosD(c.Direccion.DireccionCompleta, 35));
            sb.Append(Util.AgregarEspaciosD(c.Direccion.Poblacion, 25));
            // The province name is looked up from the postal code together with the literal
            // "FRANCIA", and the result is written into a 20-wide field.
            sb.Append(Util.AgregarEspaciosD(ProvinciasBLL.Nombre(c.Direccion.CodigoPostal, "FRANCIA"), 20));
            sb.Append(Util.AgregarEspaciosD(c.Direccion.CodigoPostal, 5));
            // These constant flags and the empty 5-wide field keep the positions of the later
            // columns fixed.
            sb.Append(Util.AgregarEspaciosD("E", 1));
            sb.Append(Util.AgregarEspaciosD("", 5));
            sb.Append(Util.AgregarEspaciosD("E", 1));
            sb.Append(Util.AgregarEspaciosD("E", 1));
            // The last character encodes the tax-exempt flag: "2" when the client is exempt, "1"
            // otherwise.
            if (c.ClienteExentoImpuestos) sb.Append(Util.AgregarEspaciosD("2", 1));
            else sb.Append(Util.AgregarEspaciosD("1", 1));

            return new ResultVO<string>(sb.ToString(), true, "Ok", 1);
        }
        #endregion
        #region GenerarLineaDeDiario
        /// <summary>
        /// Builds one journal line for an entry. Unlike GenerarLineaDeDiarioViejo, it normalises
        /// signs, rejects mixed-sign amounts, and sends numeric fields through Util.AgregarCeros.
        /// Amounts appear twice: scaled by 166.386 and rounded in the Debe/Haber/Base columns, and
        /// unscaled with no decimals in the Euro columns near the end.
        /// </summary>
        private ResultVO<string> GenerarLineaDeDiario(int _numeroAsiento, DateTime _fecha, string _subCuenta, string _contrapartida,
                                              long _nroFactura
                                              , decimal _debe, decimal _haber, decimal _iva, decimal _base)
        {

            //Formateamos el Numero de Factura
            var tmp1 = $"{_nroFactura}";
            // tmp1 keeps the full invoice number for the reference and FechaDel10 fields, and tmp2
            // gets the reduced one for the 8-wide Documento field. Only values above 1000000 are
            // reduced, for example 12345678 becomes 345678, while 1000000 itself is kept as it is.
            if (_nroFactura > 1000000)
            {
                _nroFactura = _nroFactura % 1000000;
            }
            var tmp2 = $"{_nroFactura}";

            //Corregimos el signo si viene incorrecto;
            if (_base <= 0 && _haber <= 0 && _debe <= 0)
            {
                // When base, credit and debit are all zero or negative, the amounts are taken as a
                // reversed entry: all three become absolute values and debit and credit swap. For
                // example debe -100, haber 0, base -80 gives debe 0, haber 100, base 80.
                _base = Math.Abs(_base);
                decimal tmp = 0;
                tmp = Math.Abs(_haber);
                _haber = Math.Abs(_debe);
                _debe = tmp;
            }

            //Si algun valor es negativo, devolvemos un error.
            if (_base < 0 || _haber < 0 || _debe < 0)
            {
                // After that correction, only a mix of signs can still leave a negative value,
                // such as debe -5 with haber 10. That case fails with code 0 and no line.
                return new ResultVO<string>(false, "Un valor es negativo", 0);
            }

            // Each scaled column multiplies the amount by 166.386 and rounds to a whole number
            // with midpoint away from zero. For example 10.00 becomes 1663.86, which is written as
            // 1664.
            var sb = new StringBuilder();
            //Numero de asiento
            sb.Append(Util.AgregarEspaciosD(_numeroAsiento.ToString(), 6));
            //Fecha
            sb.Append(Util.AgregarEspaciosD(_fecha.ToString("yyMMdd"), 8));
            //Subcuenta o cuenta
            sb.Append(Util.AgregarEspaciosD(_subCuenta, 12));

            //contrapartida
            sb.Append(Util.AgregarEspaciosD(_contrapartida, 12));

            //Debe
            sb.Append(Util.AgregarCeros(Math.Round(_debe * (decimal)166.386, 0, MidpointRounding.AwayFromZero).ToString(), 16));

            //FraRefe
            sb.Append(Util.AgregarEspaciosD("A" + tmp1, 25));

            //Haber
            sb.Append(Util.AgregarCeros(Math.Round(_haber * (decimal)166.386, 0, MidpointRounding.AwayFromZero).ToString(), 16));

            //Documento
            sb.Append(Util.AgregarEspaciosD(tmp2, 8));

            //Base
            sb.Append(Util.AgregarCeros(Math.Round(_base * (decimal)166.386, 0, MidpointRounding.AwayFromZero).ToString(), 16));

            //Porcentaje Iva
            sb.Append(Util.AgregarCeros(_iva.ToString("0"), 5));

            //Porcentaje Req
            sb.Append(Util.AgregarCeros("0", 5));

            //FechaDel10
            sb.Append(Util.AgregarEspaciosI(tmp1, 10));

            //Material4fal = Emitimos 3 espacios
            sb.Append(Util.AgregarEspaciosD("", 3));

            //ObraConsulta = 6 Espacios
            sb.Append(Util.AgregarEspaciosD("", 6));

            //TipoAsiento = 1 Espacio
            sb.Append(Util.AgregarEspaciosD("", 1));

            //ModuloVentaFactu
            sb.Append(Util.AgregarCeros("0", 6));

            //TipoFactura
            sb.Append(Util.AgregarCeros("0", 1));

            //NumeroFacturaF
            sb.Append(Util.AgregarCeros("0", 6));

            //ModuloVentafactu
            sb.Append(Util.AgregarCeros("0", 16));

            //ModuloCompraFactu
            sb.Append(Util.AgregarCeros("0", 16));

            //BaseFactu
            sb.Append(Util.AgregarCeros("0", 16));

            //TipoViaFactu
            sb.Append(Util.AgregarEspaciosD("", 1));

            //CodMOneda
            sb.Append(Util.AgregarEspaciosD("", 1));

            //RetencionAlquiler
            sb.Append(Util.AgregarEspaciosD("", 4));

            //Ano606
            sb.Append(Util.AgregarEspaciosD("", 5));
            //Importe de 606
            sb.Append(Util.AgregarCeros("0", 16));

            //Moneda
            sb.Append(Util.AgregarEspaciosD("E", 1));

            //DebeEuro
            sb.Append(Util.AgregarCeros(_debe.ToString("0"), 16));

            //HaberEuro
            sb.Append(Util.AgregarCeros(_haber.ToString("0"), 16));

            //BaseEuro
            sb.Append(Util.AgregarCeros(_base.ToString("0"), 16));

            // The line ends with a trailing "E" after the BaseEuro column, which keeps the record
            // length the same as in the older variant.
            sb.Append(Util.AgregarEspaciosD("E", 1));

            // Success carries the line with code 1. Any error case has already returned earlier.
            return new ResultVO<string>(sb.ToString(), true, "Ok", 1);
        }


        /// <summary>
        /// Produces the same field sequence and widths as GenerarLineaDeDiario, but numeric fields
        /// go through Util.AgregarEspaciosI instead of Util.AgregarCeros. It also has no sign
        /// correction and no negative check, so negative amounts are written as they come.
        /// </summary>
        private ResultVO<string> GenerarLineaDeDiarioViejo(int _numeroAsiento, DateTime _fecha, string _subCuenta, string _contrapartida,
                                              long _nroFactura
                                              , decimal _debe, decimal _haber, decimal _iva, decimal _base)
        {

            //Formateamos el Numero de Factura
            var tmp1 = $"{_nroFactura}";
            // The invoice number is split the same way as in GenerarLineaDeDiario: the full value
            // goes to tmp1, and the value reduced modulo 1000000 goes to tmp2 when it is above
            // 1000000.
            if (_nroFactura > 1000000)
            {
                _nroFactura = _nroFactura % 1000000;
            }
            var tmp2 = $"{_nroFactura}";

            // Field order and widths here must stay in step with GenerarLineaDeDiario if both are
            // to produce the same layout.
            var sb = new StringBuilder();
            //Numero de asiento
            sb.Append(Util.AgregarEspaciosD(_numeroAsiento.ToString(), 6));
            //Fecha
            sb.Append(Util.AgregarEspaciosD(_fecha.ToString("yyMMdd"), 8));
            //Subcuenta o cuenta
            sb.Append(Util.AgregarEspaciosD(_subCuenta, 12));

            //contrapartida
            sb.Append(Util.AgregarEspaciosD(_contrapartida, 12));

            //Debe
            sb.Append(Util.AgregarEspaciosI((Math.Round(_debe * (decimal)166.386, 0, MidpointRounding.AwayFromZero)).ToString("0"), 16));

            //FraRefe
            sb.Append(Util.AgregarEspaciosD("A" + tmp1, 25));

            //Haber
            sb.Append(Util.AgregarEspaciosI((Math.Round(_haber * (decimal)166.386, 0, MidpointRounding.AwayFromZero)).ToString("0"), 16));

            //Documento
            sb.Append(Util.AgregarEspaciosD(tmp2, 8));

            //Base
            sb.Append(Util.AgregarEspaciosI((Math.Round(_base * (decimal)166.386, 0, MidpointRounding.AwayFromZero)).ToString("0"), 16));

            //Porcentaje Iva
            sb.Append(Util.AgregarEspaciosI(_iva.ToString("0"), 5));

            //Porcentaje Req
            sb.Append(Util.AgregarEspaciosI("0", 5));

            //FechaDel10
            sb.Append(Util.AgregarEspaciosI(tmp1, 10));

            //Material4fal = Emitimos 3 espacios
            sb.Append(Util.AgregarEspaciosD("", 3));

            //ObraConsulta = 6 Espacios
            sb.Append(Util.AgregarEspaciosD("", 6));

            //TipoAsiento = 1 Espacio
            sb.Append(Util.AgregarEspaciosD("", 1));

            //ModuloVentaFactu
            sb.Append(Util.AgregarEspaciosI("0", 6));

            //TipoFactura
            sb.Append(Util.AgregarEspaciosD("0", 1));

            //NumeroFacturaF
            sb.Append(Util.AgregarEspaciosI("0", 6));

            //ModuloVentafactu
            sb.Append(Util.AgregarEspaciosI("0", 16));

            //ModuloCompraFactu
            sb.Append(Util.AgregarEspaciosI("0", 16));

            //BaseFactu
            sb.Append(Util.AgregarEspaciosI("0", 16));

            //TipoViaFactu
            sb.Append(Util.AgregarEspaciosD("", 1));

            //CodMOneda
            sb.Append(Util.AgregarEspaciosD("", 1));

            //RetencionAlquiler
            sb.Append(Util.AgregarEspaciosD("", 4));

            //Ano606
            sb.Append(Util.AgregarEspaciosD("", 5));
            //Importe de 606
            sb.Append(Util.AgregarEspaciosI("0", 16));

            //Moneda
            sb.Append(Util.AgregarEspaciosD("E", 1));

            //DebeEuro
            sb.Append(Util.AgregarEspaciosI(_debe.ToString("0"), 16));

            //HaberEuro
            sb.Append(Util.AgregarEspaciosI(_haber.ToString("0"), 16));

            //BaseEuro
            sb.Append(Util.AgregarEspaciosI(_base.ToString("0"), 16));

            // Like the newer variant, this one closes the record with the trailing "E".
            sb.Append(Util.AgregarEspaciosD("E", 1));

            // This variant has no failure path, so it always returns success with code 1.
            return new ResultVO<string>(sb.ToString(), true, "Ok", 1);
        }
        #endregion
        #region Exportacion2Tipsa_Dinapaq_DATA_DPTO_Txt_Linea
        /// <summary>
        /// Formato TIPSA 2010
        /// </summary>
        public ResultVO<string> Exportacion2Tipsa_Dinapaq_DATA_DPTO_Txt_Linea(AlbaranVO _a, string _ClienteFijo = "")
        {
            //Si existe un cliente para aplicar siempre, lo cambiamos
            _ClienteFijo = _ClienteFijo.Trim();
            // Local copies are used so that the fixed-client override changes only the exported
            // fields and not the delivery note itself.
            var ClienteCodigo = _a.ClienteCodigo;
            var DepartamentoCodigo = _a.DepartamentoCodigo;
            // With a fixed client, the department field carries the original client and
            // department, and the account field carries the fixed code. For example client "123",
            // department "01" and fixed "999" give department "123-01" and account "999".
            if (!string.IsNullOrEmpty(_ClienteFijo))
            {
                DepartamentoCodigo = ClienteCodigo + "-" + DepartamentoCodigo;
                ClienteCodigo = _ClienteFijo;
            }

            //Buscamos el codigo de articulo de ruta
            var arsBll = new ArticuloRutaEquivalenciasBLL();
            //Buscar si el articulo existe para esa tarifa


            var rContarticulo = arsBll.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);

            // The first lookup maps the local article and route to the route's article code. A
            // failed lookup is passed back as the result, while an Id of 0 means no mapping was
            // found.
            if (!rContarticulo.Ok) return new ResultVO<string>(rContarticulo);
            if (rContarticulo.Value.Id == 0)
            {
                return new ResultVO<string>(false, "No se ha encontrado relación para el articulo " + _a.ArticuloCodigo + " con la ruta " + _a.RutaCodigo.ToString(), 0);
            }
            var ArticuloRutaCodigo = rContarticulo.Value.ArticuloRutaCodigo;
            //Buscar si el articulo existe para el codigo de ruta obtenido 
            var arBll = new ArticuloRutasBLL();
            // The second lookup checks that the mapped code exists as an article of that route.
            // Both checks return before anything is written to _a, so a failure leaves the
            // delivery note unchanged.
            var rCartMod = arBll.BuscarPorArticuloCodigoYRutaCodigo(ArticuloRutaCodigo, _a.RutaCodigo, null);

            if (!rCartMod.Ok) return new ResultVO<string>(rCartMod);
            if (rCartMod.Value.Id == 0)
            {
                return new ResultVO<string>(false, "No se ha encontrado relación para el articulo " + ArticuloRutaCodigo + " con la ruta " + _a.RutaCodigo.ToString(), 0);
            }
            // IdRemitente is the delivery-note number left-padded with zeros to 10 digits. It is
            // used only in the expedition number assigned after the line is built.
            string IdRemitente = _a.Albaran.ToString().PadLeft(10, '0');
            string DomicilioRemitente = "";
            // The sender address is assembled from whichever parts are non-blank, in the order
            // way, address, " N:" plus number, then floor. For example "C/", "Mayor", "5" and "2A"
            // give "C/ Mayor N:5 2A".
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
                DomicilioRemitente = DomicilioRemitente + _a.Remitente.Via.Trim() + " ";
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
                DomicilioRemitente = DomicilioRemitente + _a.Remitente.Direccion.Trim();
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
                DomicilioRemitente = DomicilioRemitente + " N:" + _a.Remitente.Numero.Trim();
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
                DomicilioRemitente = DomicilioRemitente + " " + _a.Remitente.Piso.Trim();

            // Text fields go through TED with a label and a width, and numeric fields go through
            // NEC with a width, in the order the shipment format expects. The date here is written
            // as ddMMyy.
            var sb = new StringBuilder();
            //AGENCIA DE CARGO
            sb.Append(TED(_a.AgenciaCargoCodigo, "AGENCIA DE CARGO", 6, false));
            //NUMERO DE EXPEDICIÓN
            sb.Append(TED(_a.Albaran.ToString().PadLeft(10, '0'), "NUMERO DE EXPEDICION", 10, false));
            //FECHA
            sb.Append(TED(_a.Fecha.ToString("ddMMyy"), "FECHA", 6, false));
            //AGENCIA DESTINO
            sb.Append(TED(_a.AgenciaDestinoCodigo, "AGENCIA DESTINO", 6, false));
            //ENVÍO DE RUTA
            sb.Append(TED(ArticuloRutaCodigo, "ENVIO DE RUTA", 3, false));
            //NOMBRE REMITENTE
            sb.Append(TED(_a.Remitente.Nombre, "NOMBRE REMITENTE", 30, false));
            //DOMICILIO REMITENTE
            sb.Append(TED(DomicilioRemitente, "DOMICILIO REMITENTE", 30, false));
            //POBLACIÓN REMITENTE
            sb.Append(TED(_a.Remitente.Poblacion, "POBLACION REMITENTE", 30, false));
            //NOMBRE DESTINATARIO
            sb.Append(TED(_a.Destinatario.Nombre, "NOMBRE DESTINATARIO", 40, false));
            //DIRECCIÓN DESTINATARIO
            sb.Append(TED(_a.Destinatario.Direccion, "DIRECCION DESTINATARIO", 50, false));
            //VÍA DESTINATARIO
            sb.Append(TED(_a.Destinatario.Via, "VIA DESTINATARIO", 3, false));
            //NÚMERO DESTINATARIO
            sb.Append(TED(_a.Destinatario.Numero, "NUMERO DESTINATARIO", 10, false));
            //PISO DESTINATARIO
            sb.Append(TED(_a.Destinatario.Piso, "PISO DESTINATARIO", 2, false));
            //TELEFONO DESTINATARIO
            sb.Append(TED(_a.Destinatario.Telefono, "TELEFONO DESTINATARIO", 12, false));
            //POBLACION DESTINATARIO
            sb.Append(TED(_a.Destinatario.Poblacion, "POBLACION DESTINATARIO", 50, false));
            //COD.POSTAL DESTINATARIO
            sb.Append(TED(_a.Destinatario.CodigoPostal, "COD.POSTAL DESTINATARIO", 5, false));
            //KILOS
            sb.Append(NEC(_a.Peso, 12));
            //IMPORTE A COBRAR REEMBOLSO
            sb.Append(NEC(_a.Reembolso, 12));
            //DECLARACION DE VALOR
            sb.Append(NEC(_a.Valor, 12));
            //OBSERVACIONES
            sb.Append(TED(_a.Observaciones, "OBSERVACIONES", 100, false));
            //COD. RESPALDO OFICINA
            sb.Append(NEC(0, 3));
            //NÚMERO DE BULTOS
            sb.Append(NEC(_a.Bultos, 3));
            //ANCHO
            sb.Append(NEC(_a.Ancho, 3));
            //ALTO
            sb.Append(NEC(_a.Alto, 3));
            //LARGO
            sb.Append(NEC(_a.Largo, 3));
            //ANTICIPO
            sb.Append(NEC(_a.Anticipo, 12));
            //GESTION EN DESTINO
            sb.Append(TED(_a.GestionDestino ? "S" : "N", "GESTION EN DESTINO", 1, false));
            //SERVICIO SÁBADO
            sb.Append(TED(_a.SabadoEntrega ? "S" : "N", "SERVICIO SABADO", 1, false));
            //RETORNO CON
            sb.Append(TED(_a.RetornoCon ? "S" : "N", "RETORNO CON", 1, false));
            //AGENCIA ORIGEN
            sb.Append(TED(_a.AgenciaOrigenCodigo, "AGENCIA ORIGEN", 6, false));
            //IMPORTE PORTES A COBRAR RETORNO ORIGEN DEL CLIENTE
            sb.Append(NEC(_a.CobrarCuentaCliente, 12));
            //CUENTA CLIENTE
            sb.Append(TED(ClienteCodigo, "CUENTA CLIENTE", 5, false));
            //REFERENCIA 1
            sb.Append(TED(_a.Referencia1, "REFERENCIA 1", 30, false));
            //ADMISIÓN TELEFÓNICA
            sb.Append(TED("N", "ADMISION TELEFONICA", 1, false));
            //IMPORTE REEEMBOLSO
            sb.Append(NEC(_a.BaseImponible, 12));
            //IMPORTE PORTES A COBRAR EN DESTINO
            sb.Append(NEC(_a.Total - _a.BaseImponible, 12));
            //ACUSE DE RECIBO
            sb.Append(TED(_a.AcuseCon ? "S" : "N", "ACUSE DE RECIBO", 1, false));
            //DEPARTAMENTO
            sb.Append(TED(DepartamentoCodigo, "DEPARTAMENTO", 5, false));
            //CONTACTO
            sb.Append(TED(_a.Destinatario.Contacto, "CONTACTO", 60, false));

            // Only on success is the delivery note updated. Its expedition number is the charge
            // agency, the origin agency and the 10-digit padded number joined together, its
            // expedition date is the note date, and it keeps the route article code found above.
            _a.ExpedicionNumero = _a.AgenciaCargoCodigo + _a.AgenciaOrigenCodigo + IdRemitente;
            _a.ExpedicionFecha = _a.Fecha;
            _a.ArticuloRuta = ArticuloRutaCodigo;
            return new ResultVO<string>(sb.ToString(), true, "Ok", 1);
        }
        #endregion
    }
}
