/*
 * Builds one priced AlbaranLineaVO at a time from tariff data: charges for units over a base,
 * fixed charges, percentage charges, manual lines repriced from the tariff's charges, and
 * urban-tariff lines. Each method finds the article in the supplied dictionary, sets price,
 * quantity and BaseImponible rounded to two decimals with midpoint away from zero, and then passes
 * the line to DescuentoArticuloZonasBLL.AplicarDescuento with the zone discounts. Results are
 * wrapped in ResultVO: success with count 0 and no line when there is nothing to charge, failure
 * with a message when an article or tariff entry is missing, and success with count 1 and the line
 * otherwise.
 */
namespace Beltatra.FACT.BLL.Core
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.VO;

    public partial class ValoracionesV2BLL
    {
        private ResultVO<AlbaranLineaVO> CalcularArticuloExceso(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _Dazs, string _articuloExcesoCodigo, decimal _articuloExcesoPrecio, decimal _articuloExcesoMultiplo, decimal _unidadesBase, decimal _unidadesExceso, bool _cobrarDesdePrimerKgBulto, bool _usarBultos)
        {
            // With this flag on, the excess is replaced by the base units, so the line charges
            // every unit rather than only those above the base.
            if (_cobrarDesdePrimerKgBulto)
                { _unidadesExceso = _unidadesBase; }

            // Zero or negative excess is not an error; it returns success with count 0 and no
            // line, before the article code is even checked.
            if (_unidadesExceso<=0)
                { return new ResultVO<AlbaranLineaVO>(true, "", 0); }
            
            _articuloExcesoPrecio = Math.Round(_articuloExcesoPrecio, 2, MidpointRounding.AwayFromZero);

            if (string.IsNullOrWhiteSpace(_articuloExcesoCodigo))
                { return new ResultVO<AlbaranLineaVO>(true, "", 0); }

            if (!_dicArticulos.ContainsKey(_articuloExcesoCodigo))
                { return new ResultVO<AlbaranLineaVO>(false, "Falta el artículo " + _articuloExcesoCodigo + ". Captura configurada para el tipo de línea " + _tipoLinea.ToString() + " en tarifa " + _tarifa.Codigo + ".", 0); }

            ArticuloVO art = _dicArticulos[_articuloExcesoCodigo];

            // A multiple of zero is treated as 1, which keeps the division below from throwing
            // DivideByZeroException.
            if (_articuloExcesoMultiplo == 0)
                { _articuloExcesoMultiplo = 1; }

            // Partial bundles are rounded up, e.g. 7.5 units with a multiple of 2 gives 3.75,
            // charged as 4.
            decimal		cantidad = Math.Ceiling(_unidadesExceso / _articuloExcesoMultiplo);

            AlbaranLineaVO lin = new AlbaranLineaVO(art);
            lin.TipoLinea = _tipoLinea;
            lin.Nivel = AlbaranLineaNivelEn.Nivel0_Base;
            // The cast throws InvalidCastException if the albarán passed in is not an Albaran0VO.
            lin.Albaran = ((Albaran0VO)_alb).Albaran;
            lin.Precio = _articuloExcesoPrecio;
            lin.Cantidad = cantidad;
            // The price was already rounded, so e.g. 4 bundles at 1.25 gives 5.00;
            // PrecioConDescuentos starts equal to it and is only changed by the discount step.
            lin.BaseImponible = Math.Round(lin.Precio * cantidad, 2, MidpointRounding.AwayFromZero);
            lin.PrecioConDescuentos = lin.BaseImponible;

            // With a multiple of 1 the text is just units times price; with bundles the text also
            // shows the units, the multiple and the resulting bundle count. In bundle mode counts
            // use "0.#", one optional decimal, instead of "0.00#".
            if (_articuloExcesoMultiplo == 1)
            {
                if (!_usarBultos)
                    { lin.Descripcion = art.Nombre + "#" + _unidadesExceso.ToString("0.00#") + " x " + _articuloExcesoPrecio.ToString("0.00#") + ",-"; }
                else
                    { lin.Descripcion = art.Nombre + "#" + _unidadesExceso.ToString("0.#") + " x " + _articuloExcesoPrecio.ToString("0.00#") + ",-"; }
            }
            else
            {
                if (!_usarBultos)
                    { lin.Descripcion = art.Nombre + "#" + _unidadesExceso.ToString("0.00#") + " ud(es). / " + _articuloExcesoMultiplo.ToString("0.00#") + " =" + cantidad.ToString("0.00#") + " bulto(s) x " + _articuloExcesoPrecio.ToString("0.00#") + ",-"; }
                else
                    { lin.Descripcion = art.Nombre + "#" + _unidadesExceso.ToString("0.#") + " ud(es). / " + _articuloExcesoMultiplo.ToString("0.00#") + " =" + cantidad.ToString("0.#") + " bulto(s) x " + _articuloExcesoPrecio.ToString("0.00#") + ",-"; }
            }

            // Insurance is copied from the tariff only if the article allows it and the tariff has
            // an insurance code; otherwise Seguro keeps the constructor's value.
            if (!art.NoAplicarSeguro)
            {
                if (!string.IsNullOrWhiteSpace(_tarifa.PortesSeguroCodigo)) 
                    { lin.Seguro = _tarifa.PortesSeguroPorcentaje; }
            }
            
            // Discounts run last, after BaseImponible, PrecioConDescuentos and Seguro are filled
            // in.
            lin = DescuentoArticuloZonasBLL.AplicarDescuento(lin, _Dazs, _alb);

            return new ResultVO<AlbaranLineaVO>(lin, true, "", 1);
        }

        private ResultVO<AlbaranLineaVO> CalcularLineaCargoFijo(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs, string _codigoDeCargo, decimal _precioDeCargo, decimal _cantidad = 1)
        {
            // The unit price is rounded before multiplying, e.g. 2.345 becomes 2.35, and 3 units
            // then give 7.05. Quantity defaults to 1.
            _precioDeCargo = Math.Round(_precioDeCargo, 2, MidpointRounding.AwayFromZero);

            if (string.IsNullOrWhiteSpace(_codigoDeCargo))
                { return new ResultVO<AlbaranLineaVO>(true, "", 0); }

            if (!_dicArticulos.ContainsKey(_codigoDeCargo))
                { return new ResultVO<AlbaranLineaVO>(false, "Falta el artículo " + _codigoDeCargo + ". Captura configurada para el tipo de línea " + _tipoLinea.ToString() + " en tarifa " + _tarifa.Codigo + ".", 0); }

            ArticuloVO art = _dicArticulos[_codigoDeCargo];

            // Descripcion is not set here, so the line keeps whatever the constructor takes from
            // the article.
            AlbaranLineaVO lin = new AlbaranLineaVO(art);

            lin.TipoLinea = _tipoLinea;
            lin.Cantidad = _cantidad;
            lin.Precio = _precioDeCargo;
            lin.PrecioConDescuentos = Math.Round(_precioDeCargo * _cantidad, 2, MidpointRounding.AwayFromZero);
            lin.BaseImponible = lin.PrecioConDescuentos;

            lin.Nivel = AlbaranLineaNivelEn.Nivel0_Base;

            if (!art.NoAplicarSeguro)
            {
                if (!string.IsNullOrWhiteSpace(_tarifa.PortesSeguroCodigo)) 
                    { lin.Seguro = _tarifa.PortesSeguroPorcentaje; }
            }
            
            lin = DescuentoArticuloZonasBLL.AplicarDescuento(lin, _dazs, _alb);

            return new ResultVO<AlbaranLineaVO>(lin, true, "", 1);
        }

        private ResultVO<AlbaranLineaVO> CalcularArticuloPorcentual(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs, string _articuloCodigo, decimal _articuloPorcentaje, decimal _minimo, decimal _maximo, decimal _baseDeCalculo)
        {
            // The base is rounded first, so the figure shown in the description is the one
            // actually used.
            _baseDeCalculo = Math.Round(_baseDeCalculo, 2, MidpointRounding.AwayFromZero);
            if (string.IsNullOrWhiteSpace(_articuloCodigo))
                { return new ResultVO<AlbaranLineaVO>(true, "", 0); }

            if (!_dicArticulos.ContainsKey(_articuloCodigo))
                { return new ResultVO<AlbaranLineaVO>(false, "Falta el artículo " + _articuloCodigo + ".", 0); }

            ArticuloVO art = _dicArticulos[_articuloCodigo];

            AlbaranLineaVO lin = new AlbaranLineaVO(art);
            lin.TipoLinea = _tipoLinea;
            // Percentage charges are always one unit; the whole amount goes into Precio.
            lin.Cantidad = 1;

            string senDsc = "";

            // Only a positive minimum is mentioned, and a maximum only when below 99999. A maximum
            // of 99999 or more is left out of the text but still clamps the price below.
            if (_minimo>0)
                { senDsc += "Val. mín = " + _minimo.ToString("0.00#") + ". "; }

            if (_maximo<99999)
                { senDsc += "Val. máx = " + _maximo.ToString("0.00#") + ". "; }

            if (!string.IsNullOrWhiteSpace(senDsc))
                { senDsc = "#" + senDsc; }

            // The percentage text is appended to the description the constructor took from the
            // article, not a replacement for it.
            lin.Descripcion += " " + _articuloPorcentaje.ToString("0.00#") + "% de " + _baseDeCalculo.ToString("0.00#") + ". " + senDsc;

            // Example: 3% of 250.00 is 7.50; with a minimum of 10 the price becomes 10. The
            // maximum is checked last, so if the minimum exceeds the maximum the maximum wins.
            lin.Precio = Math.Round(_baseDeCalculo * (_articuloPorcentaje / 100), 2, MidpointRounding.AwayFromZero);
            if (lin.Precio < _minimo)
                { lin.Precio = _minimo; }
            if (lin.Precio > _maximo)
                { lin.Precio = _maximo; }
            lin.BaseImponible = lin.Precio;
            lin.PrecioConDescuentos = lin.BaseImponible;

            // Here the discount is applied before insurance is set, the reverse of the fixed and
            // excess charge methods.
            lin = DescuentoArticuloZonasBLL.AplicarDescuento(lin, _dazs, _alb);

            if (!art.NoAplicarSeguro)
            {
                if (!string.IsNullOrWhiteSpace(_tarifa.PortesSeguroCodigo)) 
                    { lin.Seguro = _tarifa.PortesSeguroPorcentaje; }
            }
            
            return new ResultVO<AlbaranLineaVO>(lin, true, "", 1);
        }

        /// <summary>
        /// The caller's line is modified in place and returned; its Cantidad is kept, while its
        /// price is replaced by the tariff's.
        /// </summary>
        private ResultVO<AlbaranLineaVO> CalcularLineaManual(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs, AlbaranLineaVO lin)
        {
            // The tariff charge is matched without regard to case, and the first match is used. A
            // null ArticuloCodigo in Cargos throws here.
            TarifaLocalCargoVO tlc = _tarifa.Cargos.Where(x => x.ArticuloCodigo.Equals(lin.ArticuloCodigo, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
            if (tlc == null)
                { return new ResultVO<AlbaranLineaVO>(false, "Falta el artículo " + lin.ArticuloCodigo + ". Captura configurada para el tipo de línea " + _tipoLinea.ToString() + " en tarifa " + _tarifa.Codigo + ".", 0); }

            // The tariff match ignores case but this lookup uses the dictionary's own comparer, so
            // a code can pass the first check and still fail here.
            if (!_dicArticulos.ContainsKey(lin.ArticuloCodigo))
                { return new ResultVO<AlbaranLineaVO>(false, "Falta el artículo " + lin.ArticuloCodigo + ".", 0); }

            ArticuloVO art = _dicArticulos[lin.ArticuloCodigo];

            lin.Precio = Math.Round(tlc.Precio, 2, MidpointRounding.AwayFromZero);
            lin.BaseImponible = Math.Round(lin.Precio * lin.Cantidad, 2, MidpointRounding.AwayFromZero);
            lin.PrecioConDescuentos = lin.BaseImponible;
            // Instead of setting Seguro, the manual line records whether insurance and fuel apply,
            // taken from the article's flags.
            lin.LineaAplicaSeguro = !art.NoAplicarSeguro;
            lin.LineaAplicaCombustible = !art.NoCobrarCombustible;

            // Discounts are skipped entirely unless the line itself allows them.
            if (lin.ManualPermiteDescuentos)
            {
                lin = DescuentoArticuloZonasBLL.AplicarDescuento(lin, _dazs, _alb);
            }

            return new ResultVO<AlbaranLineaVO>(lin, true, "", 1);
        }

        private ResultVO<AlbaranLineaVO> CalcularLineaUrbano(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaUrbanoVO _tarifa, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs, string _codigoDeCargo, decimal _cantidad = 1)
        {
            if (string.IsNullOrWhiteSpace(_codigoDeCargo))
                { return new ResultVO<AlbaranLineaVO>(true, "", 0); }

            if (!_dicArticulos.ContainsKey(_codigoDeCargo))
                { return new ResultVO<AlbaranLineaVO>(false, "Falta el artículo " + _codigoDeCargo + ".", 0); }

            ArticuloVO artCargo = _dicArticulos[_codigoDeCargo];

            // The price depends on the service the albarán came from: its article and vehicle
            // codes plus the charge code form the key "origin|charge|vehicle" into the urban
            // tariff.
            LLamadaVO llamadaOrigenVo = _alb.ServicioOrigenVo;
            string	claveDeBusqueda = llamadaOrigenVo.ArticuloCodigo + "|" + _codigoDeCargo + "|" + llamadaOrigenVo.VehiculoCodigo;

            // A missing combination is a failure that names the charge article, origin article,
            // vehicle and urban tariff.
            if (!_tarifa.DicLineas.ContainsKey(claveDeBusqueda))
                { return new ResultVO<AlbaranLineaVO>(false, "El artículo " + artCargo.Codigo + "|" + artCargo.Nombre + " con el artículo origen " + llamadaOrigenVo.ArticuloCodigo + " y el vehículo " + llamadaOrigenVo.VehiculoCodigo + " no se encuentra en la tarifa urbana " + _tarifa.TarifaUrbanoCodigo + ".", 0); }

            decimal precioFinal = Math.Round(_tarifa.DicLineas[claveDeBusqueda].Precio, 2, MidpointRounding.AwayFromZero);
            precioFinal = Math.Round(precioFinal, 2, MidpointRounding.AwayFromZero);

            AlbaranLineaVO lin = new AlbaranLineaVO(artCargo);
            // The description joins the origin article code, vehicle name and charge name with "#"
            // separators.
            lin.Descripcion = llamadaOrigenVo.ArticuloCodigo + "#" + llamadaOrigenVo.VehiculoNombre + "#" + artCargo.Nombre;
            lin.TipoLinea = _tipoLinea;
            lin.Cantidad = _cantidad;
            lin.Precio = precioFinal;
            // Same pattern as fixed charges: the rounded price times quantity, rounded again,
            // feeds both PrecioConDescuentos and BaseImponible.
            lin.PrecioConDescuentos = Math.Round(precioFinal * _cantidad, 2, MidpointRounding.AwayFromZero);
            lin.BaseImponible = lin.PrecioConDescuentos;
            lin.Nivel = AlbaranLineaNivelEn.Nivel0_Base;

            // Applied tax names are cleared, and no insurance is set for urban lines before the
            // zone discount runs.
            lin.ImpuestosAplicadosNombres = string.Empty;

            lin = DescuentoArticuloZonasBLL.AplicarDescuento(lin, _dazs, _alb);

            return new ResultVO<AlbaranLineaVO>(lin, true, "", 1);
        }
    }
}
