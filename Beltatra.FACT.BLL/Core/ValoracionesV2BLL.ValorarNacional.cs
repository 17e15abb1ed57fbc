/*
 * Prices a domestic delivery note by adding valued lines to the albaran's Lineas collection in a
 * fixed order, changing the albaran in place. ValorarNacional checks transits first. It then calls
 * ValorarBasesExcesoKM, which adds the base, excess and km lines and returns unit counts and a
 * freight total. Those values go to ValorarCargosPuentes, which adds surcharges chosen by transit
 * type, goods type and flags. Automatic, calculated or manual, fuel and insurance steps follow,
 * and duplicate automatic lines are removed last. The first failing step stops the chain, and
 * lines added by earlier steps are not removed here. CalcularKmYExcesoUrbano builds one km line
 * from an urban tariff's km bands plus a per-km excess, and TranZon formats a transit-zone label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL.Core
{
    public partial class ValoracionesV2BLL
    {
        /// <summary>
        /// Builds one km line for an urban tariff. It uses the first band that covers the
        /// kilometres and charges any kilometres beyond that band at the tariff line's per-km
        /// price. It fails without building anything when the albaran has no origin service, when
        /// the tariff has no line for _CodArticuloKm, or when that line's article is missing from
        /// _dicArticulos. On success it returns the line with Procesados 1, after the zone discount
        /// has been applied.
        /// </summary>
        private ResultVO<AlbaranLineaVO> CalcularKmYExcesoUrbano(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifaNacional, TarifaUrbanoVO _tarifa, string _CodArticuloKm, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs, decimal _Kilometros)
        {
            // Crear la línea de kilómetros asociada al albarán
            if (_alb.ServicioOrigenVo == null)
            {
                // This check must come before the next error message, which reads ArticuloCodigo
                // and VehiculoCodigo from ServicioOrigenVo.
                return new ResultVO<AlbaranLineaVO>(false, "Error en cálculo de kilometraje. El albarán no tiene configurado información de servicio de origen.");
            }
            // Only the first tariff line with a matching element code is used, so any later
            // duplicates are ignored.
            var tarifaUrbanoLinea = _tarifa.Lineas.Where(x => x.ElementoCodigo == _CodArticuloKm).FirstOrDefault();
            if (tarifaUrbanoLinea == null)
            {
                return new ResultVO<AlbaranLineaVO>(false, "Error en cálculo de kilometraje. No se ha encontrado ninguna línea en tarifa por artículo " + _CodArticuloKm + ", servicio " + _alb.ServicioOrigenVo.ArticuloCodigo + " y vehiculo " + _alb.ServicioOrigenVo.VehiculoCodigo + " en la tarifa " + _tarifa.TarifaUrbanoCodigo + " seleccionada.");
            }
            if (!_dicArticulos.ContainsKey(tarifaUrbanoLinea.ElementoCodigo))
            {
                return new ResultVO<AlbaranLineaVO>(false, "Error en cálculo de kilometraje. Artículo " + tarifaUrbanoLinea.ElementoCodigo + " del ServicioOrigen no existe.");
            }

            var aux = _dicArticulos[tarifaUrbanoLinea.ElementoCodigo];
            // The rounded per-km price is written back onto the tariff line object itself, so
            // anything else holding this tariff sees the rounded value afterwards; for example,
            // 0.125 becomes 0.13 with AwayFromZero.
            tarifaUrbanoLinea.Precio = Math.Round(tarifaUrbanoLinea.Precio, 2, MidpointRounding.AwayFromZero);
            AlbaranLineaVO l = new AlbaranLineaVO(aux);
            l.TipoLinea = _tipoLinea;
            l.Nivel = AlbaranLineaNivelEn.Portes;
            l.Albaran = _alb.Albaran;
            l.Cantidad = 1;
            // A national tariff is optional here. Insurance is set only when one is given, the
            // article is not flagged NoAplicarSeguro, and the tariff has a non-blank insurance
            // code.
            if (_tarifaNacional != null && !aux.NoAplicarSeguro && !string.IsNullOrWhiteSpace(_tarifaNacional.PortesSeguroCodigo))
            {
                l.Seguro = _tarifaNacional.PortesSeguroPorcentaje;
            }

            // Recorrer los tramos ordenados por km y coger el primero que cubra los km; si ninguno los cubre, el último
            var tramos = tarifaUrbanoLinea.Tramos.OrderBy(x => x.KmTramo).ToList();
            // This stays null only when the tariff line has no bands at all. In that case every
            // kilometre is charged at the per-km price further down.
            TarifaUrbanoKmTramoVO tramoUrbano = null;
            decimal kilometrosRestantes;

            // Example with bands of 10, 20 and 30 km: for 15 km, the 10 band is too short, and the
            // look-ahead finds 20 >= 15 and stops on the 20 band. For 35 km, no band covers the
            // distance, so the loop ends holding the 30 band.
            for (var x = 0; x < tramos.Count; x++)
            {
                tramoUrbano = tramos[x];
                if (tramoUrbano.KmTramo >= _Kilometros)
                {
                    break;
                }
                else
                {
                    if (tramos.Count > x + 1 && tramos[x + 1].KmTramo >= _Kilometros)
                    {
                        tramoUrbano = tramos[x + 1];
                        break;
                    }
                }

            }

            if (tramoUrbano != null)
            {
                // The band price is rounded on the shared band object as well, before it is copied
                // into the line.
                tramoUrbano.Precio = Math.Round(tramoUrbano.Precio, 2, MidpointRounding.AwayFromZero);
                l.BaseImponible = Math.Round(tramoUrbano.Precio, 2, MidpointRounding.AwayFromZero);
                l.Precio = l.BaseImponible;
                l.PrecioConDescuentos = l.BaseImponible;
                // Appends text like " - Importe base: 10.00 (20.00)" to the article description.
                // N2 formatting follows the current culture's separators.
                l.Descripcion += " - Importe base: " + tramoUrbano.KmTramo.ToString("N2") + " (" + tramoUrbano.Precio.ToString("N2") + ")";

                // This is the distance not covered by the chosen band. With 35 km and a last band
                // of 30, it is 5. It is zero or negative whenever the band covers the distance.
                kilometrosRestantes = _Kilometros - tramoUrbano.KmTramo;
                // A covered distance returns early with only the band price, so no excess text or
                // per-km amount is added.
                if (kilometrosRestantes <= 0)
                {
                    // Example: 8 km with a 10 km band gives 8 - 10 = -2, so the line is just
                    // 20.00 before any zone discount.
                    l = DescuentoArticuloZonasBLL.AplicarDescuento(l, _dazs, _alb);
                    return new ResultVO<AlbaranLineaVO>(l, true, "", 1);

                }
                else
                {
                    // Only reached when the distance exceeds even the last band, because any other
                    // band is chosen only when it covers the distance.
                    l.Descripcion += " - Kms exceso";
                }
            }
            else
            {
                // Without bands there is no base amount, and the whole distance is excess.
                kilometrosRestantes = _Kilometros;
            }

            // Example: a 20.00 band with 5 excess km at 0.50 gives 20.00 + 2.50 = 22.50 for both
            // PrecioConDescuentos and BaseImponible. Without bands, both start at zero from the
            // new line.
            l.PrecioConDescuentos += tarifaUrbanoLinea.Precio * kilometrosRestantes;
            l.BaseImponible += tarifaUrbanoLinea.Precio * kilometrosRestantes;
            l.Descripcion += " " + kilometrosRestantes.ToString("N2") + " x " + tarifaUrbanoLinea.Precio.ToString("N2");


            // Without a band, the line is shown as kilometres times unit price, for example
            // Cantidad 12 and Precio 0.50 for 6.00. With a band, it is one unit priced at the
            // combined base plus excess.
            if (tramoUrbano == null)
            {
                l.Cantidad = kilometrosRestantes;
                l.Precio = tarifaUrbanoLinea.Precio;
            }
            else
            {
                l.Cantidad = 1;
                l.Precio = l.PrecioConDescuentos;
            }
            // The zone discount is applied only after quantity and prices are final, so it sees
            // the complete amount.
            l = DescuentoArticuloZonasBLL.AplicarDescuento(l, _dazs, _alb);
            return new ResultVO<AlbaranLineaVO>(l, true, "", 1);
        }

        /// <summary>
        /// Builds a "TRANZON: " label from the albaran's zones. Exit transits use the destination
        /// zone, entry transits use the origin zone, and pass-through traffic uses
        /// "origin-destination". Any other transit value gives "No definido".
        /// </summary>
        private string TranZon(AlbaranVO _Alb)
        {
            string tranzon = string.Empty;
            switch (_Alb.Transito)
            {
                case TransitoTipoEn.Salida:
                    tranzon = "TRANZON: " + _Alb.ZonaDestino;
                    break;
                case TransitoTipoEn.Entrada:
                    tranzon = "TRANZON: " + _Alb.ZonaOrigen;
                    break;
                case TransitoTipoEn.Paso_Trafico:
                    tranzon = "TRANZON: " + _Alb.ZonaOrigen + "-" + _Alb.ZonaDestino;
                    break;
                default:
                    tranzon = "TRANZON: No definido";
                    break;
            }
            return tranzon;
        }

        /// <summary>
        /// Runs the domestic pricing steps in order, each adding lines to _alb.Lineas. The order
        /// matters: the unit counts and freight total from the base step feed the surcharge step.
        /// Each step's failure result is returned unchanged, and no later step runs.
        /// </summary>
        private ResultVO ValorarNacional(LineaAlbaranTipo _tipoLinea, ProgresoVO _Ps, AlbaranVO _alb, TarifaVO _tarifa, TarifaLineaVO _tarifaLinea, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs)
        {
            // Transits are checked before any line is added, so a failure here leaves the
            // albaran's lines untouched.
            var resVal = ValidarTransitos(_alb);
            if (!resVal.Ok)
            {
                return resVal;
            }

            decimal _unidadesBase;
            decimal _unidadesExceso;
            decimal _totalPortes;
            // The three out values are the only link between the base step and the surcharge step.
            // _totalPortes already includes the km line here.
            resVal = ValorarBasesExcesoKM(_tipoLinea, _alb, _tarifa, _tarifaLinea, _dicArticulos, _dazs, out _unidadesBase, out _unidadesExceso, out _totalPortes);
            if (!resVal.Ok)
            {
                return resVal;
            }

            resVal = ValorarCargosPuentes(_tipoLinea, _alb, _tarifa, _tarifaLinea, _dicArticulos, _dazs, _totalPortes, _unidadesBase, _unidadesExceso);
            if (!resVal.Ok)
            {
                return resVal;
            }

            resVal = ValorarCargosAutomaticos(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs);
            if (!resVal.Ok)
            {
                return resVal;
            }

            resVal = ValorarLineasCalculadasYManuales(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs);
            if (!resVal.Ok)
            {
                return resVal;
            }

            resVal = ValorarCombustible(_tipoLinea, _alb, _tarifa, _tarifaLinea, _dicArticulos, _dazs);
            if (!resVal.Ok)
            {
                return resVal;
            }

            resVal = ValorarSeguro(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs);
            if (!resVal.Ok)
            {
                return resVal;
            }

            // Runs last so it can see every line added by the steps above. Its result is returned
            // as the overall result.
            resVal = EliminarAutomaticasDuplicadas(_alb);
            return resVal;
        }

        /// <summary>
        /// Adds the base and excess lines, then the km line, to the albaran. It reports the base
        /// units, excess units and freight total for the surcharge step. A missing tariff line is
        /// an error, not a skipped step.
        /// </summary>
        public ResultVO ValorarBasesExcesoKM(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa, TarifaLineaVO _tarifaLinea, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs, out decimal _unidadesBase, out decimal _unidadesExceso, out decimal _totalPortes)
        {
            // The outs are zeroed first so they hold defined values on the early return below.
            _unidadesBase = _unidadesExceso = _totalPortes = 0;
            // Si no existe linea con tarifa no se hace nada y se devuelve
            if (_tarifaLinea == null)
            {
                return new ResultVO(false, "Error en tarifa. No se han podido recuperar los importes del portes.");
            }

            //********************************************************************************************************
            // Base y exceso
            //********************************************************************************************************
            var resvoArrayAl = CalcularBaseYExceso(_tipoLinea, _alb, _tarifa, _tarifaLinea, _dicArticulos, _dazs, out _unidadesBase, out _unidadesExceso, out _totalPortes);
            if (!resvoArrayAl.Ok)
            {
                return new ResultVO<BindingList<AlbaranLineaVO>>(false, resvoArrayAl.Message);
            }
            // Lines are added only when the calculation reports something processed. A successful
            // result with zero processed adds nothing.
            if (resvoArrayAl.Procesados > 0)
            {
                foreach (var al in resvoArrayAl.Value)
                {
                    _alb.Lineas.Add(al);
                }
            }

            // The km line is calculated after the base and excess lines have been added to the
            // albaran.
            var resL = CalcularLineaDeKm(_tipoLinea, _alb, _tarifa, _tarifaLinea, _dicArticulos, _dazs);
            if (!resL.Ok)
            {
                return new ResultVO(false, resL.Message);
            }

            if (resL.Procesados > 0)
            {
                _alb.Lineas.Add(resL.Value);
                // The km line's discounted price is added to the freight total, so percentage
                // surcharges based on that total also cover the km charge.
                _totalPortes += resL.Value.PrecioConDescuentos;
            }

            return new ResultVO(true);
        }

        /// <summary>
        /// Adds surcharge lines in a fixed sequence, checking each result as it goes. Some lines
        /// depend on transit type, goods type or albaran flags, and the two free charges are always
        /// attempted. The optional totals default to zero when called on their own, which makes the
        /// free-charge percentage and the excess calculations work from zero.
        /// </summary>
        public ResultVO ValorarCargosPuentes(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa, TarifaLineaVO _tarifaLinea, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs, decimal _totalPortes = 0, decimal _unidadesBase = 0, decimal _unidadesExceso = 0)
        {
            //********************************************************************************************************
            // Recogidas fuera de plaza
            //********************************************************************************************************
            ResultVO<AlbaranLineaVO> resL;
            // Out-of-town pickup applies only to entry transits: a fixed charge followed by an
            // excess charge based on the base and excess units.
            if (_alb.Transito == TransitoTipoEn.Entrada)
            {
                resL = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifaLinea.RecogidaFueraPlazaCodigo, _tarifaLinea.RecogidaFueraPlazaPrecio, 1);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
                resL = CalcularArticuloExceso(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifaLinea.RecogidaFueraPlazaExcesoCodigo, _tarifaLinea.RecogidaFueraPlazaExcesoPrecio, _tarifaLinea.RecogidaFueraPlazaExcesoMultiplo, _unidadesBase, _unidadesExceso, _tarifaLinea.RecogidaFueraPlazaExcesoCobrarDesde1, _tarifaLinea.BultosCobrar);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
            }

            //********************************************************************************************************
            // Interciudad - Transito Paso
            //********************************************************************************************************
            if (_alb.Transito == TransitoTipoEn.Paso_Trafico)
            {
                // Pass-through traffic gets the intercity fixed charge and its excess charge
                // instead.
                resL = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifaLinea.InterciudadCodigo, _tarifaLinea.InterciudadPrecio, 1);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }

                resL = CalcularArticuloExceso(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifaLinea.InterciudadExcesoCodigo, _tarifaLinea.InterciudadExcesoPrecio, _tarifaLinea.InterciudadExcesoMultiplo, _unidadesBase, _unidadesExceso, _tarifaLinea.InterciudadExcesoCobrarDesde1, _tarifaLinea.BultosCobrar);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
            }

            //********************************************************************************************************
            // Carga libre 2 / Cargo 2
            //********************************************************************************************************
            resL = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifaLinea.CargoLibre2Codigo, _tarifaLinea.CargoLibre2Precio);
            if (!resL.Ok)
            {
                return new ResultVO(false, resL.Message);
            }
            // Free charge 2 and its excess are attempted for every albaran, whatever its transit.
            // Whether a line is added depends only on the Procesados count returned.
            if (resL.Procesados > 0)
            {
                _alb.Lineas.Add(resL.Value);
            }

            resL = CalcularArticuloExceso(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifaLinea.CargoLibre2ExcesoCodigo, _tarifaLinea.CargoLibre2ExcesoPrecio, _tarifaLinea.CargoLibre2ExcesoMultiplo, _unidadesBase, _unidadesExceso, _tarifaLinea.CargoLibre2ExcesoCobrarDesde1, _tarifaLinea.BultosCobrar);
            if (!resL.Ok)
            {
                return new ResultVO(false, resL.Message);
            }
            if (resL.Procesados > 0)
            {
                _alb.Lineas.Add(resL.Value);
            }

            //********************************************************************************************************
            // Reembolso
            //********************************************************************************************************
            if (_alb.Reembolso > 0)
            {
                // The cash-on-delivery commission is a percentage of the Reembolso amount, with
                // the tariff's minimum and maximum passed along.
                resL = CalcularArticuloPorcentual(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.ReembolsoComisionCodigo, _tarifa.ReembolsoComisionPorcentaje, _tarifa.ReembolsoComisionMinimo, _tarifa.ReembolsoComisionMaximo, _alb.Reembolso);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
            }

            //********************************************************************************************************
            // Valor declarado
            //********************************************************************************************************
            if (_alb.Valor > 0)
            {
                // The declared-value insurance uses the same percentage calculation, applied to
                // the albaran's Valor.
                resL = CalcularArticuloPorcentual(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.ValorDeclaradoSeguroCodigo, _tarifa.ValorDeclaradoSeguroPorcentaje, _tarifa.ValorDeclaradoSeguroMinimo, _tarifa.ValorDeclaradoSeguroMaximo, _alb.Valor);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
            }

            //********************************************************************************************************
            // Anticipo portes
            //********************************************************************************************************
            if (_alb.Anticipo > 0)
            {
                // The advance commission is a percentage of the Anticipo amount, with its own
                // minimum and maximum.
                resL = CalcularArticuloPorcentual(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.AnticiposComisionCodigo, _tarifa.AnticiposComisionPorcentaje, _tarifa.AnticiposComisionMinimo, _tarifa.AnticiposComisionMaximo, _alb.Anticipo);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
            }

            //********************************************************************************************************
            // Alto valor
            //********************************************************************************************************
            if (_alb.TipoMercancia == TipoMercanciaEn.AltoValor)
            {
                // The high-value, low-value and T2L/F blocks each test TipoMercancia for one
                // value, so at most one of the three adds a line.
                resL = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.MercanciaAltoValorCodigo, _tarifa.MercanciaAltoValorPrecio);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
            }

            //********************************************************************************************************
            // Bajo valor
            //********************************************************************************************************
            if (_alb.TipoMercancia == TipoMercanciaEn.BajoValor)
            {
                resL = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.MercanciaBajoValorCodigo, _tarifa.MercanciaBajoValorPrecio);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
            }

            //********************************************************************************************************
            // Envio T2L/F
            //********************************************************************************************************
            if (_alb.TipoMercancia == TipoMercanciaEn.T2lOFromaliza)
            {
                resL = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.MercanciaT2LFCodigo, _tarifa.MercanciaT2LFPrecio);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
            }

            //********************************************************************************************************
            // Carga libre
            //********************************************************************************************************
            if (_alb.CargoLibre)
            {
                // The free-charge surcharge is a percentage of _totalPortes, the base, excess and
                // km total from ValorarBasesExcesoKM. Lines added earlier in this method are not
                // part of that base.
                resL = CalcularArticuloPorcentual(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.CargoLibreAdicionalCodigo, _tarifa.CargoLibreAdicionalPorcentaje, _tarifa.CargoLibreAdicionalMinimo, _tarifa.CargoLibreAdicionalMaximo, _totalPortes);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
            }

            //********************************************************************************************************
            // Sábado entrega
            //********************************************************************************************************
            if (_alb.SabadoEntrega)
            {
                // The Saturday delivery charge comes from the tariff line, not the tariff header,
                // and is added only when the albaran is flagged for Saturday delivery.
                resL = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifaLinea.SabadoCodigo, _tarifaLinea.SabadoPrecio);
                if (!resL.Ok)
                {
                    return new ResultVO(false, resL.Message);
                }
                if (resL.Procesados > 0)
                {
                    _alb.Lineas.Add(resL.Value);
                }
            }


            //********************************************************************************************************
            // Carga libre 1 / Cargo 1
            //********************************************************************************************************
            resL = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifaLinea.CargoLibre1Codigo, _tarifaLinea.CargoLibre1Precio);
            if (!resL.Ok)
            {
                return new ResultVO(false, resL.Message);
            }
            // Free charge 1 is also attempted unconditionally and is placed after the Saturday
            // charge in the line order.
            if (resL.Procesados > 0)
            {
                _alb.Lineas.Add(resL.Value);
            }

            //********************************************************************************************************
            // Valor declarado por detalle de contenido * PorcentajeSeguroValor
            //********************************************************************************************************
            int i = 0;
            // Every content item is renumbered from 1 in iteration order, including items with no
            // insurance percentage. For example, three items get 1, 2 and 3.
            foreach (var con in _alb.Contenido)
            {
                con.Linea = ++i;
                if (con.PorcentajeSeguroValor != 0)
                {
                    // Each insured item is charged at its own percentage of its own Valor, with a
                    // minimum of 0 and a maximum of 99999. It uses the same declared-value article
                    // as the header insurance, so an albaran with a positive Valor and insured
                    // items can get several lines with that article.
                    resL = CalcularArticuloPorcentual(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.ValorDeclaradoSeguroCodigo, con.PorcentajeSeguroValor, 0, 99999, con.Valor);
                    if (!resL.Ok)
                    {
                        return new ResultVO(false, resL.Message);
                    }
                    if (resL.Procesados > 0)
                    {
                        _alb.Lineas.Add(resL.Value);
                    }
                }
            }

            // Success returns the albaran's own line collection as the value, with Procesados 1.
            return new ResultVO<BindingList<AlbaranLineaVO>>(_alb.Lineas, true, "", 1);
        }
    }
}
