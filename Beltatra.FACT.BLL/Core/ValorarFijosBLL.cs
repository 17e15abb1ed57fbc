/*
 * Turns recurring fixed charges into delivery notes for one date. AlbaranesFijosGenerar keeps each
 * charge whose month flag matches the date and builds a one-line note for it through Fijo2Albaran.
 * A charge marked once per month is dropped if its history already shows it for that month and
 * year. Surviving notes are handed in a single batch to AlbaranesBLL for numbering and saving.
 * Failures are written to the ProgresoVO and never stop the loop, and the client lookup object is
 * created lazily and reused across calls on the same instance.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.BLL.Core
{
    public class ValorarFijosBLL
    {

        #region Campos
        ValoracionesBLL ValBll = null;
        /// <summary>
        /// Created on first use in Fijo2Albaran and then kept, so every later charge on this
        /// instance reuses the same lookup object.
        /// </summary>
        ClientesBLL CliBll = null;
        ArticulosBLL ArtBLL = null;
        /// <summary>
        /// Replaced with a new instance at the start of each AlbaranesFijosGenerar run.
        /// </summary>
        FacturaFijaHistoriasBLL FfHBll = null;
        #endregion

        #region Constructor
        public ValorarFijosBLL(int _decimalesRedondeo = 2)
        {
            TelmedorLog.Trace(string.Empty, null);
            // The rounding field is static, so this assignment overwrites the value seen by every
            // instance, not only this one.
            decimalesRedondeo = _decimalesRedondeo;
        }
        #endregion

        #region Algoritmo
        private static int decimalesRedondeo = 2;

        /// <summary>
        /// Each charge reaches the output list only if its month is enabled, its note builds, and,
        /// when marked once per month, its history lookup succeeds with no matches. Charges for
        /// other months are skipped without any message.
        /// </summary>
        public void AlbaranesFijosGenerar(BindingList<FacturaFijaVO> _Fijos, DateTime _Fecha, ProgresoVO _Ps)
        {
            TelmedorLog.Trace(string.Empty, null);
            ResultVO<BindingList<AlbaranVO>> Entrada = new ResultVO<BindingList<AlbaranVO>>();
            Entrada.Value = new BindingList<AlbaranVO>();

            FfHBll = new FacturaFijaHistoriasBLL();
            int _NumAlbFijos = 0;
            for (int i = 0; i < _Fijos.Count; i++)
            {
                if (FijoMesValido(_Fijos[i], _Fecha))
                {
                    // Prefix used in every error message so the progress log identifies which
                    // fixed charge failed.
                    string _NomFijo = "Fijo " + _Fijos[i].FacturaFijaCodigo + " " + _Fijos[i].FacturaFijaDescripcion + ": ";
                    // The note is built before the once-per-month check, so a client, tariff or
                    // article error is reported even for a charge that would later be rejected as
                    // a duplicate.
                    ResultVO<AlbaranVO> r = Fijo2Albaran(_Fijos[i], _Fecha);
                    if (!r.Ok)
                    {
                        _Ps.ErrorAdd(_NomFijo + "No se ha podido crear el albarán del fijo: " + r.Message);
                        _NumAlbFijos--;
                        continue;
                    }

                    if (_Fijos[i].MensualSoloUna)
                    {
                        //< Verificamos si este fijo mensual solo una vez, ya se ha generado en este mes para el cliente.
                        ResultVO rF = FfHBll.BuscarPorFactFijaIdMesAno(_Fijos[i].Id, _Fecha.Month, _Fecha.Year);
                        // A failed history lookup is treated like a build failure: the charge is
                        // skipped and the message is logged.
                        if (!rF.Ok)
                        {
                            _Ps.ErrorAdd(_NomFijo + "No se ha podido crear el albarán del fijo: " + rF.Message);
                            _NumAlbFijos--;
                            continue;
                        }
                        else if (rF.Procesados > 0)
                        {
                            _Ps.ErrorAdd(_NomFijo + "Ya se ha generado en " + _Fecha.Month + "/" + _Fecha.Year + ".");
                            _NumAlbFijos--;
                            continue;
                        }
                    }

                    _NumAlbFijos++;
                    Entrada.Value.Add(r.Value);
                }
            }
            // The save call runs even when no charge qualified, so it receives an empty list in
            // that case.
            AlbaranesBLL bll = new AlbaranesBLL();
            bll.AlbaranesNuevoNumeroYGrabarParaFacturacionFija(Entrada.Value, _Ps);
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Checks the one flag matching the date's month. For example, a date in March returns true
        /// only when F03Marzo is set. A charge with no flags set is never valid.
        /// </summary>
        private bool FijoMesValido(FacturaFijaVO _f, DateTime _d)
        {
            TelmedorLog.Trace(string.Empty, null);
            if (_f.F01Enero && _d.Month == 1) { return true; }
            if (_f.F02Febrero && _d.Month == 2) { return true; }
            if (_f.F03Marzo && _d.Month == 3) { return true; }
            if (_f.F04Abril && _d.Month == 4) { return true; }
            if (_f.F05Mayo && _d.Month == 5) { return true; }
            if (_f.F06Junio && _d.Month == 6) { return true; }
            if (_f.F07Julio && _d.Month == 7) { return true; }
            if (_f.F08Agosto && _d.Month == 8) { return true; }
            if (_f.F09Septiembre && _d.Month == 9) { return true; }
            if (_f.F10Octubre && _d.Month == 10) { return true; }
            if (_f.F11Noviembre && _d.Month == 11) { return true; }
            if (_f.F12Diciembre && _d.Month == 12) { return true; }
            return false;
        }

        /// <summary>
        /// Needs the client to exist with a tariff and the article to resolve through the
        /// manual-charge lookup. If either check fails, it returns Ok false with the lookup's
        /// message and no note.
        /// </summary>
        private ResultVO<AlbaranVO> Fijo2Albaran(FacturaFijaVO _Fijo, DateTime _Fecha)
        {
            TelmedorLog.Trace(string.Empty, null);
            ResultVO<AlbaranVO> r = new ResultVO<AlbaranVO>();
            r.Ok = true;

            if (CliBll == null) { CliBll = new ClientesBLL(); }

            ResultVO<ClienteVO> rf = CliBll.BuscarPorCodigoCompleto(_Fijo.ClienteCodigo);
            if (!rf.Ok)
            {
                r.Ok = false;
                r.Message = rf.Message;
                return r;
            }
            ClienteVO c = rf.Value;

            // A null tariff means the client has 'Sin tarifa'. The check must come first because
            // the insurance percentage read further down comes from this tariff.
            if (c.Tarifa == null)
            {
                r.Ok = false;
                r.Message = "La facturación a este cliente tiene como tarifa la opción 'Sin tarifa'";
                return r;
            }

            AlbaranVO alb = new AlbaranVO();

            alb.Id = 0;
            alb.Albaran = 0;
            alb.Destinatario = new DireccionVO();
            alb.Remitente = new DireccionVO();
            alb.ClienteCodigo = _Fijo.ClienteCodigo;
            alb.DepartamentoCodigo = _Fijo.DepartamentoCodigo;
            alb.Fecha = _Fecha.Date;
            alb.ArticuloCodigo = string.Empty;

            ArticulosCargoManualBLL articulosCargoManualBLL = new ArticulosCargoManualBLL();
            ResultVO<ArticuloVO> rfArticulo = articulosCargoManualBLL.BuscarPorCodigo(_Fijo.ArticuloCodigo, null);
            if (!rfArticulo.Ok)
            {
                r.Ok = false;
                r.Message = rfArticulo.Message;
                return r;
            }

            // Líneas de albarán
            AlbaranLineaVO lFijo = new AlbaranLineaVO();

            lFijo.Albaran = 0;
            lFijo.ArticuloCodigo = _Fijo.ArticuloCodigo;
            lFijo.Descripcion = _Fijo.FacturaFijaDescripcion;
            // Any difference from the article's catalogue name marks the text as manually set.
            if (lFijo.Descripcion != rfArticulo.Value.Nombre)
            {
                lFijo.DescripcionManual = true;
            }
            // One unit at the fixed amount, so price, taxable base and total all equal Importe.
            // For example, Importe 50 gives 50 in each.
            lFijo.Cantidad = 1;
            lFijo.Precio = _Fijo.Importe;
            lFijo.Descuento = 0;
            lFijo.DescuentoTotal = 0;
            lFijo.PrecioConDescuentos = 0;

            lFijo.LineaAplicaSeguro = rfArticulo.Value.AplicarSeguro;
            lFijo.LineaAplicaCombustible = rfArticulo.Value.CobrarCombustible;
            lFijo.LineaAplicaDescuentos = rfArticulo.Value.AplicarDescuento;

            // The line counts as tax-exempt when the article has a null or empty tax code.
            lFijo.LineaExtentaImpuestos = string.IsNullOrEmpty(rfArticulo.Value.ImpuestoCodigo);

            lFijo.BaseImponible = _Fijo.Importe;
            // This overwrites the zero assigned earlier, so the discounted price ends up equal to
            // the fixed amount.
            lFijo.PrecioConDescuentos = lFijo.BaseImponible;
            lFijo.Total = lFijo.BaseImponible;

            lFijo.Nivel = AlbaranLineaNivelEn.CargoCliente;

            // The insurance percentage is copied from the client's tariff unless the article opts
            // out.
            if (!rfArticulo.Value.NoAplicarSeguro)
            {
                lFijo.Seguro = c.Tarifa.PortesSeguroPorcentaje;
            }
            alb.Lineas.Add(lFijo);

            alb.Referencia1 = string.Empty;
            // Stores the fixed charge's Id as text, tying the note back to the charge it came
            // from.
            alb.Referencia2 = _Fijo.Id.ToString();
            alb.Remitente.Nombre = string.Empty;
            alb.Remitente.Direccion = string.Empty;
            alb.Remitente.Telefono = string.Empty;
            alb.Remitente.Poblacion = string.Empty;
            alb.Remitente.CodigoPostal = string.Empty;
            alb.Remitente.Email = string.Empty;
            alb.Remitente.Identificacion = string.Empty;
            alb.Remitente.Zona = "0";
            alb.Destinatario.Nombre = string.Empty;
            alb.Destinatario.Direccion = string.Empty;
            alb.Destinatario.Telefono = string.Empty;
            alb.Destinatario.Poblacion = string.Empty;
            alb.Destinatario.CodigoPostal = string.Empty;
            alb.Destinatario.Email = string.Empty;
            alb.Destinatario.Identificacion = string.Empty;
            alb.Destinatario.Zona = "0";
            alb.Alto = 0;
            alb.Ancho = 0;
            alb.Largo = 0;
            alb.Observaciones = string.Empty;
            alb.Peso = 0;
            alb.Bultos = 1;
            alb.Reembolso = 0;
            alb.PortesDebido = false;
            alb.Transito = TransitoTipoEn.Urbano;
            alb.SabadoEntrega = false;
            alb.RetornoCon = false;
            alb.AcuseCon = false;

            for (int j = 0; j < alb.Lineas.Count; j++)
            {
                alb.BaseImponible += alb.Lineas[j].BaseImponible;
                alb.Total += alb.Lineas[j].Total;
            }
            alb.Beneficio = 0;
            alb.Anulado = false;
            alb.UsuarioCodigo = _Fijo.UsuarioCodigo;
            alb.MensajeroCodigo = string.Empty;
            alb.Activo = true;

            // Zeroing and summing again makes the totals depend only on the lines, whatever the
            // earlier loop left. With one line of 50, BaseImponible and Total are both 50.
            alb.BaseImponible = 0;
            alb.Total = 0;
            for (int j = 0; j < alb.Lineas.Count; j++)
            {
                alb.BaseImponible += alb.Lineas[j].BaseImponible;
                alb.Total += alb.Lineas[j].Total;
            }

            // Tags the note as created from fixed charges.
            alb.FuenteDeDatos = FuenteDeDatosEn.CreacionFijos;

            r.Value = alb;
            return r;
        }
        #endregion
    }

    /// <summary>
    /// Plain value type holding a percentage with upper and lower bounds. A default instance has
    /// all three fields at zero.
    /// </summary>
    public struct PorcenMaxMin
    {
        public decimal Porcentaje;

        public decimal Maximo;

        public decimal Minimo;
    }
}
