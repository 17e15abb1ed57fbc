/*
 * Turns the rows of an imported DataTable into result lists for two kinds of import: temporary
 * delivery-note records and customer charge records. Each method reads fixed column headers from
 * every row, builds one record per row and adds it to the result list. Ok is set to true only
 * after the loop ends. Any exception stops the loop, sets Ok to false and puts the exception text
 * in Message, so a failed result may still hold the rows added before the failure. The
 * delivery-note import gets its transit type from the zone route column through the static zone
 * lookup.
 */
namespace Beltatra.FACT.Forms.ImportarExportar
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using Beltatra.Commons.Convertidores;
    using Beltatra.Commons.Log;
    using Beltatra.Commons.Sepa;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.VO;

    public partial class PlataformasImportacionesFormatos
    {
        #region "#1. Imports de albaranes"
        /// <summary>
        /// Builds one AlbaranTmpVO per row; every field the file does not supply is set to zero,
        /// false or an empty string.
        /// </summary>
        public ResultVO<BindingList<AlbaranTmpVO>> CTTL03(DataTable _t)
        {
            var r = new ResultVO<BindingList<AlbaranTmpVO>>();

            try
            {
                // Column names must match the headers exactly, double spaces included; a missing
                // column makes the DataRow indexer throw, which ends the whole import through the
                // catch.
                foreach (DataRow dr in _t.Rows)
                {
                    var _o = new AlbaranTmpVO();
                    _o.Id = 0; _o.Albaran = 0;

                    _o.ExpedicionNumero = dr["Establecimiento (4dig)"].ToString();
                    _o.ClienteCodigo = dr["Código cliente REMITENTE"].ToString();
                    _o.DepartamentoCodigo = "";
                    _o.ArticuloCodigo = dr["Forma entrega codigo"].ToString();
                    _o.Referencia1 = dr["TAAN CONSIGNATARIO REF0"].ToString();

                    string _nombre = dr["Nombre"].ToString();
                    string _domicilio = dr["Domicilio"].ToString();
                    string _localidad = dr["Población"].ToString();

                    _o.Referencia2 = dr["Código barras Expedición"].ToString();
                    _o.Fecha = Ubc.AFecha(dr["Fecha"].ToString(), "").Date;

                    // The route column holds the origin and destination zones joined by a hyphen.
                    // For "200-151", the split gives "200" for Remitente.Zona and "151" for
                    // Destinatario.Zona, and the whole string chooses the transit type. A value
                    // without a hyphen makes _zona[1] throw and fails the import.
                    string _calrolor = dr["Ruta  3 dig  zona orig + ruta  3dig zona destino "].ToString();
                    string[] _zona = _calrolor.Split('-');
                    
                    _o.Transito = TransitoSegunZonasCalrolorCentral(_calrolor);
                    _o.RutaCodigo = 0;
                    _o.MensajeroCodigo = "";
                    // The free-text reference, barcode, route and delivery-form code are kept
                    // together, joined by "||" in that order.
                    _o.Observaciones = dr["REF0 - Texto libre Documento"].ToString()
                                       + "||" + dr["Código barras Expedición"].ToString()
                                       + "||" + _calrolor
                                       + "||" + _o.ArticuloCodigo;

                    _o.Remitente = new DireccionVO();
                    // Name, address and town are concatenated with no separator; the destination
                    // address gets only its zone and an empty identification.
                    _o.Remitente.Nombre = _nombre + _domicilio + _localidad;
                    _o.Remitente.Zona = _zona[0];

                    _o.Destinatario = new DireccionVO();
                    _o.Destinatario.Zona = _zona[1];
                    _o.Destinatario.Identificacion = "";

                    // The package count is parsed as a decimal and the cast truncates it, so 3.7
                    // becomes 3.
                    _o.Bultos = (int)Ubc.ADecimal(dr["Total Bultos expedicion"].ToString(), "");

                    _o.Alto = 0;
                    _o.Ancho = 0;
                    _o.Largo = 0;
                    _o.Peso = 0;
                    _o.PesoVolumetrico = 0;
                    _o.CubicadoraAlto = 0;
                    _o.CubicadoraAncho = 0;
                    _o.CubicadoraLargo = 0;
                    _o.CubicadoraPeso = 0;
                    _o.CubicadoraVolumetrico = 0;
                    _o.CentralAlto = 0;
                    _o.CentralAncho = 0;
                    _o.CentralLargo = 0;
                    // Only the central weight is read from the file; all other measures, weights
                    // and amounts start at zero.
                    _o.CentralPeso = Ubc.ADecimal(dr["Peso En Kg"].ToString(), "");
                    _o.CentralVolumetrico = 0;
                    _o.FacturaAlto = 0;
                    _o.FacturaAncho = 0;
                    _o.FacturaLargo = 0;
                    _o.FacturaPeso = 0;
                    _o.PortesDebido = false;
                    _o.Anticipo = 0;
                    _o.Reembolso = 0;
                    _o.Valor = 0;
                    _o.CobrarCuentaCliente = 0;
                    _o.SabadoEntrega = false;
                    _o.AcuseCon = false;
                    _o.RetornoCon = false;
                    _o.GestionOrigen = false;
                    _o.GestionDestino = false;
                    _o.LluviaCon = false;
                    _o.Factura = 0;
                    _o.BaseImponible = 0;
                    _o.Total = 0;
                    _o.UsuarioCodigo = u.c.Usuario.Codigo;
                    _o.Beneficio = 0;
                    _o.Anulado = false;

                    r.Value.Add(_o);
                }
                
                r.Ok = true;
            }
            catch (Exception ex)
            {
                r.Ok = false;
                // The message prefix names the format, so the caller can tell which import failed.
                r.Message = "Import. Formateada Calrolor-Central. Se ha encontrado el siguiente error: " + ex.Message;
            }

            return r;
        }
        #endregion
        #region "#2. Imports de Cargos cliente"
        /// <summary>
        /// Builds one CargoAdeudoImportadoVO per row, parsing the date with a day/month/year
        /// pattern and the units as a decimal.
        /// </summary>
        public ResultVO<BindingList<CargoAdeudoImportadoVO>> CTTC04(DataTable _t)
        {
            var _r = new ResultVO<BindingList<CargoAdeudoImportadoVO>>();
            // The list is created before the loop, so callers get a non-null list even for an
            // empty table or a failed import.
            _r.Value = new BindingList<CargoAdeudoImportadoVO>();
            _r.Ok = false;

            try
            {
                foreach (DataRow dr in _t.Rows)
                {
                    var _o = new CargoAdeudoImportadoVO();
                    _o.Id = 0;
                    _o.Adeudo = dr["Adeudo"].ToString();
                    _o.Expedicion = dr["Forma entrega codigo"].ToString();
                    _o.ClienteCodigo = dr["Cliente"].ToString();
                    _o.Fecha = Ubc.AFecha(dr["Fecha"].ToString(), "dd/MM/yyyy").Date;
                    _o.ArticuloCodigo = dr["CodArticulo"].ToString();
                    _o.ArticuloNombre = dr["deArticulo"].ToString();
                    _o.Unidades = Ubc.ADecimal(dr["Unidades"].ToString(), "0");

                    _r.Value.Add(_o);
                }

                _r.Ok = true;
            }
            catch (Exception ex)
            {
                _r.Ok = false;
                _r.Message = "Import. Formateada Calrolor-Central (Cargos ADEUDOS). Se ha encontrado el siguiente error: " + ex.Message;
            }

            return _r;
        }
        #endregion
        #region "#. Métodos válidos para func. específicas #."
        /// <summary>
        /// Matches the whole "origin-destination" string exactly against the listed routes. For
        /// example, "300-151" gives EXPRESS, while "151-300" or a value with surrounding spaces
        /// gives NoDefinido.
        /// </summary>
        internal static TransitoTipoEn TransitoSegunZonasCalrolorCentral(string _Zona)
        {
            var r = TransitoTipoEn.NoDefinido;
            switch (_Zona)
            {
                case "100-401":
                case "200-101":
                case "200-151":
                case "200-161":
                case "200-171":
                case "200-181":
                    r = TransitoTipoEn.NORMAL;
                    break;

                case "200-251":
                case "300-101":
                case "300-151":
                case "300-161":
                case "300-171":
                case "300-181":
                case "300-251":
                case "951-201":
                    r = TransitoTipoEn.EXPRESS;
                    break;

                case "951-301":
                case "100-501":
                case "200-501":
                case "300-501":
                case "951-501":
                case "100-601":
                case "200-601":
                case "300-601":
                    r = TransitoTipoEn.URGENTE;
                    break;

                // Any route not listed falls back to the same value the result started with.
                default: r = TransitoTipoEn.NoDefinido;
                    break;
            }
            return r;
        }
        #endregion
    }
}
