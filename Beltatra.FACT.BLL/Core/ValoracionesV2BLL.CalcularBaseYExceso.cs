/*
 * Builds the invoice lines for a delivery note (albarán) from one rate (tarifa) line.
 * CalcularBaseYExceso looks up the weight or package band that covers the billed units and prices
 * a base line from it. If the units go past the band it picked, it adds an excess line priced per
 * multiple, and the discounted amounts of both lines add up in _totalPortes. CalcularLineaDeKm
 * builds an optional per-kilometre line and can first raise the km on the given albarán using a
 * route recalculation. Both methods read articles only from the dictionary passed in and report
 * missing configuration as a failed ResultVO with a message rather than by throwing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using Beltatra.Commons.VO;
using Beltatra.Commons.Convertidores;

using Beltatra.FACT.VO;



namespace Beltatra.FACT.BLL.Core
{

    public partial class ValoracionesV2BLL
    {

        /// <summary>
        /// Dado un albarán y sus pesos se calcula los precios y las cantidades de la línea base y de la línea de exceso
        /// </summary>
        /// <param name="_tipoLinea">Tipo de línea de albarán correspondiente a la línea que se está calculando</param>
        /// <param name="_alb">Albarán al que se le esta calculando las líneas</param>
        /// <param name="_tarifa">Tarifa que se le va aplicar a las líneas</param>
        /// <param name="_tarifaLinea">Línea de tarifa</param>
        /// <param name="_dicArticulos">Diccionario con un cache de artículos, si no esta se obtienen de BBDD</param>
        /// <param name="_unidadesBase">Unidades para calcular la base, por ejemplo 18 unidades de la franja base de 15 unidades</param>
        /// <param name="_unidadesExceso">Unidades para calcular el exceso. Delta de la franja base con el albarón: 18 - 15 = 3 unidades de exceso</param>
        /// <returns></returns>
        private ResultVO<BindingList<AlbaranLineaVO>> CalcularBaseYExceso(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb,
            TarifaVO _tarifa, TarifaLineaVO _tarifaLinea, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs, out decimal _unidadesBase, out decimal _unidadesExceso, out decimal _totalPortes)
        {
            // Every out parameter is set before the first early return; on a later failure the
            // caller still sees the values computed up to that point.
            _unidadesBase = 0;
            _unidadesExceso = 0;
            _totalPortes = 0;


            if (string.IsNullOrEmpty(_alb.ArticuloCodigo))
                return new ResultVO<BindingList<AlbaranLineaVO>>(false, "El albarán no tiene artículo", 0);

            // An article missing from the dictionary ends the calculation with a failure; nothing
            // here loads it from elsewhere.
            if (!_dicArticulos.ContainsKey(_alb.ArticuloCodigo))
                return new ResultVO<BindingList<AlbaranLineaVO>>(false,
                    "No se ha encontrado el artículo " + _alb.ArticuloCodigo + " que indica el albarán (tarifa " +
                    _tarifa.Codigo + ")", 0);

            ArticuloVO articulo = _dicArticulos[_alb.ArticuloCodigo];

            // Without at least one band there is no base price, and the band loop below would
            // leave pesoPrecio null.
            if (_tarifaLinea.Pesos == null || _tarifaLinea.Pesos.Count == 0)
                return new ResultVO<BindingList<AlbaranLineaVO>>(false,
                    "No hay pesos en la línea de tarifas (tarifa " + _tarifa.Codigo + ")"
                    , 0);

            string sDescArticulo = _alb.ArticuloCodigo + "-" + TranZon(_alb);

            BindingList<AlbaranLineaVO> ret = new BindingList<AlbaranLineaVO>();
            AlbaranLineaVO albLinBase = new AlbaranLineaVO(articulo);
            albLinBase.TipoLinea = _tipoLinea;
            albLinBase.Nivel = AlbaranLineaNivelEn.PreciosArticuloTarifaBase;
            albLinBase.Albaran = _alb.Albaran;
            // The base line is a flat band price, so its quantity is always 1 whatever the weight.
            albLinBase.Cantidad = 1;
            // Insurance is copied only when the article is not exempt and the rate has an
            // insurance code; the excess and km lines use the same rule.
            if (!articulo.NoAplicarSeguro && !string.IsNullOrWhiteSpace(_tarifa.PortesSeguroCodigo))
            {
                albLinBase.Seguro = _tarifa.PortesSeguroPorcentaje;
            }

            // Billed units are the invoiced weight unless the rate line charges by packages, in
            // which case the package count replaces them.
            _unidadesBase = _alb.FacturaPeso;
            if (_tarifaLinea.BultosCobrar)
                _unidadesBase = _alb.Bultos;

            // The band search depends on ascending order; a copy is sorted, so the rate's own list
            // keeps its order.
            List<PesoPrecioVO> pesos = _tarifaLinea.Pesos.OrderBy(x => x.Peso).ToList<PesoPrecioVO>();

            PesoPrecioVO pesoPrecio = null;
            // Picks the first band whose limit is at least the units. With bands 5, 10 and 15 and
            // 12 units it picks 15; with 3 units it picks 5. If no band is large enough, the loop
            // ends on the largest band (15 for 20 units), and the remainder becomes excess.
            for (int i = 0; i < pesos.Count; i++)
            {
                pesoPrecio = pesos[i];

                if (pesoPrecio.Peso >= _unidadesBase)
                    break;

                //si el siguiente existe y es mayor
                if (pesos.Count > i + 1 && pesos[i + 1].Peso >= _unidadesBase)
                {
                    pesoPrecio = pesos[i + 1];
                    break;
                }
            }


            // The band price is rounded to 2 decimals away from zero (for example 12.345 becomes
            // 12.35) and used as base, unit price and starting discounted price.
            albLinBase.BaseImponible = Math.Round(pesoPrecio.Precio, 2, MidpointRounding.AwayFromZero);
            albLinBase.Precio = albLinBase.BaseImponible;
            albLinBase.PrecioConDescuentos = albLinBase.BaseImponible;
            albLinBase.Descripcion = sDescArticulo + " hasta " + pesoPrecio.Peso.ToString("N2") + "kg.";
            // Package-based rates show the band limit with no decimals and say bultos instead of
            // kg.
            if (_tarifaLinea.BultosCobrar)
                albLinBase.Descripcion = sDescArticulo + " hasta " + pesoPrecio.Peso.ToString("N0") + " bultos.";

            // The discount may change PrecioConDescuentos, so _totalPortes is read only after it
            // runs.
            albLinBase = DescuentoArticuloZonasBLL.AplicarDescuento(albLinBase, _dazs, _alb);
            _totalPortes = albLinBase.PrecioConDescuentos;
            ret.Add(albLinBase);

            //calculo unidades exceso
            _unidadesExceso = _unidadesBase - pesoPrecio.Peso;
            // Units that fit inside the chosen band give zero or negative excess, and the result
            // holds only the base line.
            if (_unidadesExceso <= 0)
            {
                return new ResultVO<BindingList<AlbaranLineaVO>>(ret, true, "", 1);
            }

            // From here on a failure drops the base line already built, but _totalPortes and the
            // unit out values stay set.
            if (string.IsNullOrEmpty(_tarifaLinea.ExcesoCodigo))
                return new ResultVO<BindingList<AlbaranLineaVO>>(false,
                    "No hay un artículo de exceso de portes para el tipo de línea (" + _tipoLinea.ToString() + " en la tarifa " + _tarifa.Codigo + ")",
                    0);

            if (!_dicArticulos.ContainsKey(_tarifaLinea.ExcesoCodigo))
                return new ResultVO<BindingList<AlbaranLineaVO>>(false,
                    "El artículo exceso " + _tarifaLinea.ExcesoCodigo + " no existe en la base de datos (tipo " +
                    _tipoLinea.ToString() + " en la tarifa " + _tarifa.Codigo +
                    ")", 0);

            ArticuloVO articuloExceso = _dicArticulos[_tarifaLinea.ExcesoCodigo];

            // A multiple of 0 becomes 1 to avoid dividing by zero; this writes back into the rate
            // line object that was passed in.
            if (_tarifaLinea.ExcesoMultiplo == 0)
                _tarifaLinea.ExcesoMultiplo = 1;

            // The excess is charged in whole multiples, rounded up. For example, 5 kg of excess
            // with a multiple of 2 gives 3 units, and at 1.50 each the line comes to 4.50.
            decimal unidadesCalculadasExceso = Math.Ceiling(_unidadesExceso / _tarifaLinea.ExcesoMultiplo);

            AlbaranLineaVO albLinExceso = new AlbaranLineaVO(articuloExceso);
            albLinExceso.TipoLinea = _tipoLinea;
            albLinExceso.Nivel = AlbaranLineaNivelEn.PreciosArticuloTarifaExceso;
            albLinExceso.Albaran = _alb.Albaran;
            // The unit price is rounded, but the descriptions below format the unrounded
            // ExcesoPrecio.
            albLinExceso.Precio = Math.Round(_tarifaLinea.ExcesoPrecio, 2, MidpointRounding.AwayFromZero);

            albLinExceso.Cantidad = unidadesCalculadasExceso;
            if (!articuloExceso.NoAplicarSeguro && !string.IsNullOrWhiteSpace(_tarifa.PortesSeguroCodigo))
            {
                albLinExceso.Seguro = _tarifa.PortesSeguroPorcentaje;
            }
            // The pre-discount amount is the rounded price times the billed multiples, not times
            // the raw excess.
            albLinExceso.PrecioConDescuentos = albLinExceso.Precio * unidadesCalculadasExceso;
            albLinExceso.BaseImponible = albLinExceso.Precio * unidadesCalculadasExceso;



            // With a multiple of 1 the billed units equal the raw excess, so the description shows
            // only the excess and the price.
            if (_tarifaLinea.ExcesoMultiplo == 1)
            {
                if (!_tarifaLinea.BultosCobrar)
                    albLinExceso.Descripcion = sDescArticulo + " exceso " + _unidadesExceso.ToString("N2") + " kg. * " + _tarifaLinea.ExcesoPrecio.ToString("N2") + ".-";
                else
                    albLinExceso.Descripcion = sDescArticulo + " exceso " + _unidadesExceso.ToString("N0") + " bultos * " + _tarifaLinea.ExcesoPrecio.ToString("N2") + ".-";
            }
            else
            {
                // With another multiple the description also shows the multiple after "Fb" and the
                // resulting billed units, so that 5 kg in multiples of 2 reads as 3 units.
                if (!_tarifaLinea.BultosCobrar)
                    albLinExceso.Descripcion = sDescArticulo + " exceso " + _unidadesExceso.ToString("N2") + " kg (" +
                                           "Fb" + _tarifaLinea.ExcesoMultiplo.ToString("N2") + "=" +
                                           unidadesCalculadasExceso.ToString("N2") + ") * " + _tarifaLinea.ExcesoPrecio.ToString("N2") + ".-";
                else
                    albLinExceso.Descripcion = sDescArticulo + " exceso " + _unidadesExceso.ToString("N0") + " bultos (" +
                                           "Fb" + _tarifaLinea.ExcesoMultiplo.ToString("N2") + "=" +
                                           unidadesCalculadasExceso.ToString("N0") + ") * " + _tarifaLinea.ExcesoPrecio.ToString("N2") + ".-";
            }

            albLinExceso = DescuentoArticuloZonasBLL.AplicarDescuento(albLinExceso, _dazs, _alb);

            // The total is the discounted base plus the discounted excess.
            _totalPortes = _totalPortes + albLinExceso.PrecioConDescuentos;
            ret.Add(albLinExceso);

            return new ResultVO<BindingList<AlbaranLineaVO>>(ret, true, "", 1);
        }
















        /// <summary>
        /// Dado un albarán, el destinatario y el remitente se calcula la línea de artículo para los km
        /// </summary>
        /// <param name="_tipoLinea">Tipo de la línea del albarán</param>
        /// <param name="_alb">Albarán que se va a calcular la linea</param>
        /// <param name="_tarifa">Tarifa a aplicar</param>
        /// <param name="_tarifaLinea">Línea de tarifa de la tarifa de tipo _tipoLinea</param>
        /// <param name="_dicArticulos">Diccionario cache de artículos, si no esta se obtiene de BBDD</param>
        /// <param name="_dazs">Descuentos por artículo y zona</param>
        /// <returns></returns>
        private ResultVO<AlbaranLineaVO> CalcularLineaDeKm(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa,
            TarifaLineaVO _tarifaLinea, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs)
        {
            // The default result is a success with no Value. A rate line without a km article, or
            // a distance below the threshold, returns it, so the caller gets no km line and no
            // error.
            ResultVO<AlbaranLineaVO> ret = new ResultVO<AlbaranLineaVO>(true, "", 0);


            if (string.IsNullOrWhiteSpace(_tarifaLinea.KilometrosCodigo))
                return ret;

            if (!_dicArticulos.ContainsKey(_tarifaLinea.KilometrosCodigo))
                return new ResultVO<AlbaranLineaVO>(false,
                    "El artículo de kilómetros " + _tarifaLinea.KilometrosCodigo + " no existe en la base de datos (tipo " + _tipoLinea.ToString() + " en la tarifa " + _tarifa.Codigo + ")", 0);

            ArticuloVO articulo = _dicArticulos[_tarifaLinea.KilometrosCodigo];
            AlbaranLineaVO albLin = new AlbaranLineaVO(articulo);
            albLin.TipoLinea = _tipoLinea;





            string Km, Kmr;
            // When the albarán has a route, RecanalizarAlbaran runs on the result of
            // AlbaranesBLL.Copiar. Its km only replace the albarán's km when they are larger, so
            // the recalculation can raise distances but never lower them, and it changes the
            // caller's albarán.
            if (_alb.RutaCodigo > 0)
            {
                //recalculo km
                AlbaranVO albCalc = AlbaranesBLL.Copiar(_alb);

                AlbaranesBLL caBLL = new AlbaranesBLL();
                if (caBLL.RecanalizarAlbaran(albCalc, new ProgresoVO(), false, false, _alb.RutaCodigo, 0, false, true, false, false, false).Ok)
                {
                    if(_alb.Destinatario.Km < albCalc.Destinatario.Km)
                        _alb.Destinatario.Km = albCalc.Destinatario.Km;
                    if(_alb.Remitente.Km < albCalc.Remitente.Km)
                        _alb.Remitente.Km = albCalc.Remitente.Km;
                }
            }
            Km = _alb.Destinatario.Km.ToString("N2");
            Kmr = _alb.Remitente.Km.ToString("N2");
            string sPrecio = _tarifaLinea.KilometrosPrecio.ToString("N2") + ".-/Km.";

            // BaseImponible below is km times this rounded price and is not rounded itself; 120.5
            // km at 0.35 gives 42.175.
            albLin.Precio = Math.Round(_tarifaLinea.KilometrosPrecio, 2, MidpointRounding.AwayFromZero);

            // The two flags choose the km to charge: destination only, origin only, or their sum
            // when both are set.
            if (!_tarifaLinea.CobrarKMEnOrigen && _tarifaLinea.CobrarKMEnDestino)
            {
                albLin.Descripcion = "Portes " + Km + " km * " + sPrecio;
                albLin.Cantidad = _alb.Destinatario.Km;

                albLin.BaseImponible = _alb.Destinatario.Km * Math.Round(_tarifaLinea.KilometrosPrecio, 2, MidpointRounding.AwayFromZero);
            }
            else if (_tarifaLinea.CobrarKMEnOrigen && !_tarifaLinea.CobrarKMEnDestino)
            {
                albLin.BaseImponible = _alb.Remitente.Km * Math.Round(_tarifaLinea.KilometrosPrecio, 2, MidpointRounding.AwayFromZero);

                albLin.Descripcion = "Portes " + Kmr + " km * " + sPrecio;

                albLin.Cantidad = _alb.Remitente.Km;
            }
            else if (_tarifaLinea.CobrarKMEnOrigen && _tarifaLinea.CobrarKMEnDestino)
            {
                // With both flags, 30 km at origin and 50 km at destination at 0.40 give a
                // quantity of 80 and a base of 32.
                albLin.BaseImponible = (_alb.Destinatario.Km + _alb.Remitente.Km) * Math.Round(_tarifaLinea.KilometrosPrecio, 2, MidpointRounding.AwayFromZero);

                albLin.Descripcion = "Portes  O:" + Kmr + " + D:" + Km + " km * " + sPrecio;

                albLin.Cantidad = _alb.Destinatario.Km + _alb.Remitente.Km;
            }
            else
            {
                // With neither flag set there is no way to charge the km, and the method returns a
                // failure.
                ret.Ok = false;
                ret.Message = "En el tipo de línea " + _tipoLinea.ToString() + " en la tarifa " + _tarifa.Codigo + " no se indica la forma de cobrar el precio por km, ni el origen ni el destino)";
                return ret;
            }


            // A zero distance, or one below the rate's CobrarKMAPartirDe threshold, returns the
            // default success with no line.
            if (albLin.Cantidad == 0)
                return ret;
            else if (albLin.Cantidad < _tarifa.CobrarKMAPartirDe)
                return ret;

            // The discounted price starts as the base, because AplicarDescuento receives the line
            // with both set.
            albLin.PrecioConDescuentos = albLin.BaseImponible;
            ret.Value = albLin;

            ret.Value = DescuentoArticuloZonasBLL.AplicarDescuento(ret.Value, _dazs, _alb);

            // Here the insurance is set after the discount runs, while the base and excess lines
            // set it before.
            if (!articulo.NoAplicarSeguro && !string.IsNullOrWhiteSpace(_tarifa.PortesSeguroCodigo))
            {
                ret.Value.Seguro = _tarifa.PortesSeguroPorcentaje;
            }

            // Only this path reports one processed line; the earlier successful returns report
            // zero.
            ret.Procesados = 1;
            ret.Ok = true;

            return ret;
        }

    }
}
