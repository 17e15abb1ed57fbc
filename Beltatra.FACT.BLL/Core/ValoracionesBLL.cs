/*
 * Prices shipments and delivery-note lines. Calcular finds the line of TarifaActual for an
 * article, zones and transit type, picks the weight band that covers the kilos and charges excess
 * blocks past the last band. AlbaranLineaCalcular turns a line's price, quantity, discount
 * percentage and tax rate into base, tax and total amounts. Both round with one static decimal
 * count set by the constructor. TarifaActual must be assigned before Calcular, and
 * ArticulosEImpuestosListado drives the zero-VAT check.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;

using Beltatra.Commons.Log;
using System.Resources;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.BLL.Core
{
    public class ValoracionesBLL
    {
        #region Atributos

        // Datos:

        private BindingList<ArticuloVO> ArticulosListado;
        /// <summary>
        /// Keyed by article code; here it is only read by AlbaranLineaCalcular to see whether the
        /// article has Iva 0.
        /// </summary>
        public Dictionary<String, Articulo2VO> ArticulosEImpuestosListado;
        public Dictionary<String, String> ArtDesc;
        public Dictionary<String, String> ImpDesc;
        private BindingList<ImpuestoVO> ImpuestosListado;
        private BindingList<DescuentoArticuloZonaVO> DescuentosArticulosListado;

        /// <summary>
        /// These collaborators are not created by the constructor and stay null until assigned from
        /// outside.
        /// </summary>
        public AlbaranLineasBLL AlbBll;
        public ArticulosPuentesBLL ArtBll;
        public ImpuestosBLL ImpBll;
        public DescuentoArticuloZonasBLL DescuArtBll;
        public AlbaranPrioridadMedidasPesosBLL PesMedPrio;
        public PoblacionRutasBLL PobRutsBll;

        public Action<TarifaLineaVO> TarifaLineaEncontrada;

        // Parámetros:

        private String AlbaranStringCeros = String.Empty;

        private String MsgExcesoFraccionado = String.Empty;

        /// <summary>
        /// Con el tiempo se ha comprobado que se tiene que usar 2!!! por que si no puede dar error por ejemplo con tarifas que son en porcentaje,
        /// </summary>
        private static Int32 decimalesRedondeo = 2;

        /// <summary>
        /// Se puede dejar esta variable pública para que al principio de cada cálculo se recargue del diccionario de artículos,
        /// que entonces será el estático centralizado
        /// </summary>
        private TarifaVO _t;
        /// <summary>
        /// Must be set before calling Calcular; with null, Calcular returns an empty result.
        /// </summary>
        public TarifaVO TarifaActual { get { return _t; } set { _t = value; } }

        #endregion

        #region Constructores

        /// <summary>
        /// Because decimalesRedondeo is static, constructing any instance changes the rounding used
        /// by every existing instance.
        /// </summary>
        public ValoracionesBLL(String _AlbaranStringCeros = "", Int32 _decimalesRedondeo = 2)
        {
            TelmedorLog.Trace(@"[ENTER]", null);

            this.AlbaranStringCeros = _AlbaranStringCeros;

            this.ArticulosListado = new BindingList<ArticuloVO>();
            this.ImpuestosListado = new BindingList<ImpuestoVO>();

            this.ArticulosEImpuestosListado = new Dictionary<String, Articulo2VO>();
            this.ArtDesc = new Dictionary<String, String>();
            this.ImpDesc = new Dictionary<String, String>();

            this.DescuentosArticulosListado = new BindingList<DescuentoArticuloZonaVO>();

            this.PesMedPrio = new AlbaranPrioridadMedidasPesosBLL();

            ValoracionesBLL.decimalesRedondeo = _decimalesRedondeo;
        }

        #endregion

        #region CaracterInfinito

        internal static String CaracterInfinito = "∞";

        /// <summary>
        /// Returns a base band price plus an excess charge; every missing input, missing line or
        /// unconfigured excess yields an empty BaseExcesoVO rather than an exception.
        /// </summary>
        public BaseExcesoVO Calcular(String _Articulo, String _ZonaOrigen, String _ZonaDestino, TransitoTipoEn _Transito, decimal _Kilos)
        {
            TelmedorLog.Trace(@"[ENTER]", null);

            BaseExcesoVO _be = new BaseExcesoVO();
            MsgExcesoFraccionado = String.Empty;

            if (TarifaActual == null)
            {
                return _be; // La tarifa con la que valoro siempre existe si usas este método
            }

            if (String.IsNullOrWhiteSpace(_Articulo))
            {
                return _be; // Si no se indica algún parámetro:
            }

            // Each transit type needs only the zones it matches on: InterAB and Local need both,
            // Destino only destination, Orige only origin; any other value skips validation.
            switch (_Transito)
            {
                case TransitoTipoEn.InterAB:
                    if (String.IsNullOrWhiteSpace(_ZonaOrigen) || String.IsNullOrWhiteSpace(_ZonaDestino))
                    {
                        return _be; // Si no se indica algún parámetro:
                    }
                    break;
                case TransitoTipoEn.Destino:
                    if (String.IsNullOrWhiteSpace(_ZonaDestino))
                    {
                        return _be; // Si no se indica algún parámetro:
                    }
                    break;
                case TransitoTipoEn.Orige:
                    if (String.IsNullOrWhiteSpace(_ZonaOrigen))
                    {
                        return _be; // Si no se indica algún parámetro:
                    }
                    break;
                case TransitoTipoEn.Local:
                    if (String.IsNullOrWhiteSpace(_ZonaOrigen) || String.IsNullOrWhiteSpace(_ZonaDestino))
                    {
                        return _be; // Si no se indica algún parámetro:
                    }
                    break;
                default:
                    break;
            }

            TarifaLineaVO _tarifaLinea = new TarifaLineaVO();

            // SingleOrDefault throws if more than one tariff line matches the same article, zones
            // and transit, so lines must be unique per key.
            switch (_Transito)
            {
                case TransitoTipoEn.InterAB:
                    _tarifaLinea = TarifaActual.Lineas.SingleOrDefault(X => X.ArticuloCodigo == _Articulo && X.ZonaOrigenCodigo == _ZonaOrigen && X.ZonaDestinoCodigo == _ZonaDestino && X.Transito == _Transito);
                    break;
                case TransitoTipoEn.Destino:
                    _tarifaLinea = TarifaActual.Lineas.SingleOrDefault(X => X.ArticuloCodigo == _Articulo && X.ZonaDestinoCodigo == _ZonaDestino && X.Transito == _Transito);
                    break;
                case TransitoTipoEn.Orige:
                    _tarifaLinea = TarifaActual.Lineas.SingleOrDefault(X => X.ArticuloCodigo == _Articulo && X.ZonaOrigenCodigo == _ZonaOrigen && X.Transito == _Transito);
                    break;
                case TransitoTipoEn.Local:
                    _tarifaLinea = TarifaActual.Lineas.SingleOrDefault(X => X.ArticuloCodigo == _Articulo && X.ZonaOrigenCodigo == _ZonaOrigen && X.ZonaDestinoCodigo == _ZonaDestino && X.Transito == _Transito);
                    break;
                default:
                    break;
            }

            if (_tarifaLinea == null)
            {
                return _be; // Si no hay línea de tarifa:
            }

            // Takes the first band in list order whose weight limit reaches the kilos, so the band
            // order in Pesos decides which price wins.
            PesoPrecioVO _pPrimeraHIgualRef = _tarifaLinea.Pesos.Where(p => p.Peso >= _Kilos).Take(1).FirstOrDefault();
            PesoPrecioVO _pe = new PesoPrecioVO();
            PesoPrecioVO _peUltima;

            // Within a band, Exceso ends up as the blank PesoPrecioVO created above, meaning no
            // excess charge.
            if (_pPrimeraHIgualRef != null)
            {
                _be.Base = _pPrimeraHIgualRef;
            }
            else
            {
                // With no bands at all, Base stays unset and Exceso is blank.
                if (_tarifaLinea.Pesos.Count > 0)
                {
                    _peUltima = _tarifaLinea.Pesos[_tarifaLinea.Pesos.Count - 1];

                    _be.Base = _peUltima;
                    // Rounds the price on the band object taken from the tariff line and assigned
                    // to Base.
                    _be.Base.Precio = Math.Round(_be.Base.Precio, decimalesRedondeo, MidpointRounding.AwayFromZero);

                    // Kilos exceed the last band: only a positive block size allows charging the
                    // overflow.
                    if (_tarifaLinea.ExcesoPeso > 0) // Puedes pasarte en base a la última línea
                    {
                        _pe.Precio = Math.Round(_pe.Precio, decimalesRedondeo, MidpointRounding.AwayFromZero);
                        // Rounds the excess price in place on the tariff line itself.
                        _tarifaLinea.ExcesoPrecio = Math.Round(_tarifaLinea.ExcesoPrecio, decimalesRedondeo, MidpointRounding.AwayFromZero);

                        _pe.Peso = _Kilos - _peUltima.Peso;
                        // A note is kept only when blocks are not single kilos, e.g. "3kg
                        // supera(n) 5kg".
                        if (_tarifaLinea.ExcesoPeso != 1)
                        {
                            MsgExcesoFraccionado = _pe.Peso.ToString("0.##") + @"kg supera(n) " + _tarifaLinea.ExcesoPeso.ToString("0.##") + @"kg";
                        }
                        // Partial blocks count as whole: 23 kg over a last band of 20 kg with
                        // blocks of 5 kg gives 3/5, ceiling 1 block; at 1.50 per block,
                        // Exceso.Precio is 1.50. At 32 kg, 12/5 gives 3 blocks and 4.50.
                        _pe.Peso = Math.Ceiling(_pe.Peso / _tarifaLinea.ExcesoPeso);
                        _pe.Precio = _pe.Peso * _tarifaLinea.ExcesoPrecio;
                    }
                    else
                    {
                        // The base band is discarded too, so an overweight shipment without excess
                        // setup is priced at nothing and the note names the tariff, article, zones
                        // and transit.
                        _be = new BaseExcesoVO();
                        MsgExcesoFraccionado = String.Format("Tarifa no configurada (falta Exceso kg) ({0}) ", _tarifaLinea.ExcesoPeso) + _peUltima.TarifaCodigo + " | " + _peUltima.ArticuloCodigo + " | " + _peUltima.ZonaOrigenCodigo + " | " + _peUltima.ZonaDestinoCodigo + " | " + String.Format("{0}", _peUltima.Transito);
                        return _be; // Si no hay exceso configurado, no contar con _be.
                    }
                }
            }

            _be.Exceso = _pe;

            return _be;
        }

        #endregion

        public AlbaranLineaVO AlbaranLineaCalcular(AlbaranLineaVO _l, Boolean _ClienteExento)
        {
            TelmedorLog.Trace(@"[ENTER]", null);

            // Rounds the unit price in place on the line before any amount is derived from it.
            _l.Precio = Math.Round(_l.Precio, decimalesRedondeo, MidpointRounding.AwayFromZero);

            Decimal _Precio = default(Decimal);
            _Precio = _l.Precio;
            // Zone-level lines and negative quantities take the unit price as the amount;
            // otherwise it is quantity times price, e.g. 3 × 10.00 = 30.00.
            if (_l.Cantidad >= 0 && _l.Nivel != AlbaranLineaNivelEn.Zona)
            {
                _Precio = _l.Cantidad * _l.Precio;
            }

            _l.PrecioConDescuentos = _Precio;

            // DescuentoTotal is always recomputed from the percentage: 10% of 30.00 gives 3.00 and
            // 27.00 net; a positive DescuentoTotal with Descuento 0 is reset to 0.
            if (_l.Descuento > 0 || _l.DescuentoTotal > 0)
            {
                _l.DescuentoTotal = Math.Round(_l.Descuento * (_Precio / 100M), decimalesRedondeo, MidpointRounding.AwayFromZero);
                _l.PrecioConDescuentos = _Precio - _l.DescuentoTotal;
            }

            _l.BaseImponible = _l.PrecioConDescuentos;

            Articulo2VO _art = null;

            if (ArticulosEImpuestosListado.ContainsKey(_l.ArticuloCodigo))
            {
                _art = ArticulosEImpuestosListado[_l.ArticuloCodigo];
            }

            _l.Total = _l.BaseImponible;


            // An article with Iva 0 or an exempt customer clears both tax fields, whatever rate
            // the line carried.
            if (_art != null && _art.Iva == 0)
            {
                _l.Impuesto = 0;
                _l.ImpuestoTotal = 0;
            }

            if (_ClienteExento)
            {
                _l.Impuesto = 0;
                _l.ImpuestoTotal = 0;
            }


            // Only a positive rate recomputes ImpuestoTotal, e.g. 21% of 27.00 is 5.67; otherwise
            // the incoming ImpuestoTotal is added as it stands.
            if (_l.Impuesto > 0)
            {
                _l.ImpuestoTotal = Math.Round(_l.Impuesto * (_l.BaseImponible / 100M), decimalesRedondeo, MidpointRounding.AwayFromZero);
            }


            // With the example above the total is 27.00 + 5.67 = 32.67; the same line object is
            // modified and returned.
            _l.Total = _l.BaseImponible + _l.ImpuestoTotal;

            return _l;
        }
    }
}
