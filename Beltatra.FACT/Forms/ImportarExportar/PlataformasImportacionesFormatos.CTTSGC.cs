/*
 * Converts the rows of an imported DataTable into a bindable list of AlbaranSGCVO objects. It
 * first loads the article equivalences for the route in Rut and returns early if that lookup
 * fails. It then maps each row's named columns onto one object, replacing the service code through
 * the equivalence map and converting text flags, dates and amounts. An exception while reading
 * rows stops the loop and yields a failed result with a message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;

namespace Beltatra.FACT.Forms.ImportarExportar
{
    public partial class PlataformasImportacionesFormatos
    {

        /// <summary>
        /// Every column named below must exist in the table. A missing column throws on indexing,
        /// which is caught and turns the whole import into a failure. Rows are added in table
        /// order.
        /// </summary>
        public ResultVO<BindingList<AlbaranSGCVO>> CTTSGC(DataTable _t)
        {
            ArticuloRutaEquivalenciasBLL articuloRutaEquivalenciasBLL = new ArticuloRutaEquivalenciasBLL();
            // The lookup is keyed by Rut.RutaCodigo, so Rut must be set before this method is
            // called.
            var Result = articuloRutaEquivalenciasBLL.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);
            if (!Result.Ok)
            {
                Result.Ok = false;
                // No rows are read when the lookup fails. The caller gets a failed result built
                // from the lookup result.
                return new ResultVO<BindingList<AlbaranSGCVO>>(Result);
            }


            var ListEquivalencias = Result.Value;
            // If several equivalences share a route code, the first one listed wins and later ones
            // are ignored.
            var Equivalencias = new Dictionary<string, string>();
            foreach (ArticuloRutaEquivalenciaVO articuloRutaEquivalencia in ListEquivalencias)
                if (!Equivalencias.ContainsKey(articuloRutaEquivalencia.ArticuloRutaCodigo))
                    Equivalencias.Add(articuloRutaEquivalencia.ArticuloRutaCodigo, articuloRutaEquivalencia.ArticuloLocalCodigo);

            var res = new ResultVO<BindingList<AlbaranSGCVO>>();
            res.Value = new BindingList<AlbaranSGCVO>();
            // Only the row mapping is inside this try. Errors from the equivalence lookup above
            // are not caught here.
            try
            {
                foreach (DataRow _r in _t.Rows)
                {
                    AlbaranSGCVO _s = new AlbaranSGCVO();

                    _s.Cargo = _r["CARGA"].ToString();
                    _s.Origen = _r["ORI"].ToString();
                    _s.Destino = _r["DEST"].ToString();
                    _s.Albaran = _r["SERIE_ALBARAN"].ToString();
                    // ServicioFecha and TransitoFecha both come from FECHA_ALBARAN, and .Date
                    // drops any time part.
                    _s.ServicioFecha = Ubc.AFecha(_r["FECHA_ALBARAN"].ToString()).Date;
                    _s.Remitente = _r["REMITENTE"].ToString();
                    _s.RemitenteTelefono = _r["REMITENTE_TELF"].ToString();
                    _s.ClienteCodigo = _r["COD_SOCIO"].ToString();
                    _s.DireccionOrigen = _r["REMITENTE_DIR"].ToString();
                    _s.PoblacionOrigen = _r["REMITENTE_POB"].ToString();
                    _s.CodigoPostalOrigen = _r["REMITENTE_CP"].ToString();
                    _s.Articulo = _r["SERVICIO"].ToString();
                    // A service code with no equivalence keeps its raw value. For example, with a
                    // mapping "A"→"B", "A" becomes "B", while an unmapped "C" stays "C".
                    if (Equivalencias.ContainsKey(_s.Articulo))
                        _s.Articulo = Equivalencias[_s.Articulo];
                    _s.Destinatario = _r["DESTINATARIO"].ToString();
                    _s.TelefonoDestino = _r["DESTINATARIO_TELF"].ToString(); ;
                    _s.DireccionDestino = _r["DESTINATARIO_DIR"].ToString();
                    _s.PoblacionDestino = _r["DESTINATARIO_POB"].ToString();
                    _s.CodigoPostalDestino = _r["DESTINATARIO_CP"].ToString();
                    _s.RepartoFecha = Ubc.AFecha(_r["FECHA_REP"].ToString()).Date;
                    _s.TransitoFecha = Ubc.AFecha(_r["FECHA_ALBARAN"].ToString()).Date;
                    _s.Referencia = _r["REFERENCIA"].ToString();
                    _s.Ruta = _r["RUTA"].ToString();
                    _s.Observaciones_Envio = _r["OBSERVACIONES"].ToString();
                    _s.Anticipo = Ubc.ADecimal(_r["ANTICIPO"].ToString());
                    _s.CobroParaCliente = Ubc.ADecimal(_r["COBRO_PARA_CLIENTE"].ToString());
                    _s.Reembolso = Ubc.ADecimal(_r["REEMBOLSO"].ToString());
                    _s.ValorMercancia = Ubc.ADecimal(_r["VALOR_MERCANCIA"].ToString());
                    _s.PortesDibidos = Ubc.ADecimal(_r["PORTES_DEBIDOS"].ToString());
                    // Flags are true only for exactly "S". Values such as "s", "N" or an empty
                    // cell all give false.
                    _s.Sabado = _r["SABADO"].ToString() == "S" ? true : false;
                    _s.Bultos = Ubc.AEntero(_r["NUM_BULTOS"].ToString());
                    _s.Alto = Ubc.ADecimal(_r["ALTO"].ToString());
                    _s.Ancho = Ubc.ADecimal(_r["ANCHO"].ToString());
                    _s.Largo = Ubc.ADecimal(_r["LARGO"].ToString());
                    _s.Peso = Ubc.ADecimal(_r["PESO"].ToString());
                    _s.GestionOrigen = _r["GEST_ORIGEN"].ToString() == "S" ? true : false;
                    _s.GestionDestino = _r["GEST_DESTINO"].ToString() == "S" ? true : false;
                    _s.Retorno = _r["RETORNO"].ToString() == "S" ? true : false;
                    _s.SMSCliente = _r["SMS_CLIENTE"].ToString();
                    _s.SMSClienteEnviado = _r["SMS_CLIENTE_WEB"].ToString() == "S" ? true : false;
                    _s.SMSDestinataroEnviado = _r["CTL_ENVIO_SMS"].ToString() == "S" ? true : false;
                    _s.EmailCliente = _r["EMAIL_CLIENTE"].ToString();
                    _s.EmailClienteEnviado = _r["EMAIL_CLIENTE_WEB"].ToString() == "S" ? true : false;
                    _s.EmailDestinatarioEnviado = _r["CTL_ENVIO_EMAIL"].ToString() == "S" ? true : false;
                    _s.EmailDestinatario = _r["EMAIL_DESTINATARIO"].ToString();
                    _s.DevolucionServicioNumero = _r["SERIE_ALBARAN_DEVOLUCION"].ToString();
                    _s.RecanalizacionServicioNumero = _r["SERIE_ALBARAN_RECANALIZADO"].ToString();
                    _s.ServicioAsociado = "";
                    // The length check guarantees that index 21 exists, so Substring(12, 10) can
                    // take characters 12 through 21. A 22-character number appends exactly those
                    // ten characters to the observations.
                    if (_s.DevolucionServicioNumero.Length > 21)
                    { _s.Observaciones_Envio = _s.Observaciones_Envio + " DEVOLUCION ALB. Nº: " + _s.DevolucionServicioNumero.Substring(12, 10); }
                    // Works the same way as the return note above. When both numbers are long
                    // enough, both notes are appended in this order.
                    if (_s.RecanalizacionServicioNumero.Length > 21)
                    { _s.Observaciones_Envio = _s.Observaciones_Envio + " RECANALIZADO ALB. Nº: " + _s.RecanalizacionServicioNumero.Substring(12, 10); }
                    if (_s.ServicioAsociado.Length > 21)
                    { _s.Observaciones_Envio = _s.Observaciones_Envio + " ASOCIADO ALB. Nº: " + _s.ServicioAsociado.Substring(12, 10); }
                    _s.StatusCodigo = _r["CODIGO_ESTATUS"].ToString();
                    _s.MensajeroCodigo = _r["MENSAJERO"].ToString();
                    _s.OBSAEREO = _r["OBSAEREO"].ToString();
                    _s.Anulado = _r["ANULADO"].ToString() == "S" ? true : false;
                    string Aux = _r["FECHAANULADO"].ToString();
                    // AnuladoFecha is set only when the text is longer than 7 characters; an empty
                    // or shorter value leaves it at its default. Convert.ToDateTime parses with
                    // the current culture, and unparseable text throws, which fails the whole
                    // import.
                    if (Aux.Length > 7)
                    {
                        _s.AnuladoFecha = Convert.ToDateTime(Aux).Date;
                    }
                    _s.ConControl = _r["LLAMADO"].ToString() == "S" ? true : false;
                    _s.AlbaranCliente = _r["ALBARANCLIENTE"].ToString();
                    _s.AlbaranClienteEscaneado = _r["Entr_Scan_Facturada"].ToString() == "S" ? true : false;
                    _s.MDUA = Ubc.AEntero(_r["DCH_ADUANERO"].ToString());
                    _s.PortugalAlbaran = _r["ALBARANPORTUGAL"].ToString();
                    _s.PODEscaneado = _r["PODESCANEADO"].ToString() == "S" ? true : false;
                    _s.Pais = _r["PAIS"].ToString();

                    // Each object is added as soon as it is built, so rows mapped before an
                    // exception stay in the list.
                    res.Value.Add(_s);
                }
                res.Ok = true;
            }
            catch (Exception Ex)
            {
                // On failure res.Value is not cleared. It still holds the rows converted before
                // the error, but Ok is false.
                res.Ok = false;
                res.Message = "Ha ocurrido un error reading el fichero: " + Ex.Message;
            }
            return res;

        }

    }
}
