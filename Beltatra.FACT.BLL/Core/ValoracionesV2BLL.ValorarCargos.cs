/*
 * Builds the charge lines of a delivery note (albarán) from its tariff and checks its transit
 * zones. It adds fixed automatic charges, recalculates calculated lines, applies discounts to
 * manual lines, and adds fuel and insurance surcharges as percentages of what is already billed.
 * The percentage steps add up the lines present when they run, so calling them after the other
 * lines are valued changes their base. Every method writes into the note's Lineas list, and on the
 * first failure it returns a failed ResultVO carrying the failing call's message.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Beltatra.FACT.BLL.Core
{
    public partial class ValoracionesV2BLL
    {
        /// <summary>
        /// Adds one fixed-charge line for each service flag set on the note, in a fixed order:
        /// acknowledgement, client scan, origin handling, destination handling and control
        /// shipment. A line is only added when the calculation reports Procesados &gt; 0. If a
        /// calculation fails, the method returns at once, so lines added by earlier steps stay in
        /// the note.
        /// </summary>
        public ResultVO ValorarCargosAutomaticos(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs)
        {
            ResultVO<AlbaranLineaVO> r;

            if (_alb.AcuseCon)
            {
                r = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.AcuseCodigo, _tarifa.AcuseMinimo);
                if (!r.Ok) return new ResultVO(false, r.Message);
                if (r.Procesados > 0) _alb.Lineas.Add(r.Value);
            }

            if (_alb.EscaneoAlbaranClienteCon)
            {
                r = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.EscaneoCodigo, _tarifa.EscaneoMinimo);
                if (!r.Ok) return new ResultVO(false, r.Message);
                if (r.Procesados > 0) _alb.Lineas.Add(r.Value);
            }

            if (_alb.GestionOrigen)
            {
                r = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.GestionOrigenCodigo, _tarifa.GestionOrigenMinimo);
                if (!r.Ok) return new ResultVO(false, r.Message);
                if (r.Procesados > 0) _alb.Lineas.Add(r.Value);
            }

            if (_alb.GestionDestino)
            {
                r = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.GestionDestinoCodigo, _tarifa.GestionDestinoMinimo);
                if (!r.Ok) return new ResultVO(false, r.Message);
                if (r.Procesados > 0) _alb.Lineas.Add(r.Value);
            }

            if (_alb.EnvioControlCon)
            {
                r = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.EnvioControlCodigo, _tarifa.EnvioControlMinimo);
                if (!r.Ok) return new ResultVO(false, r.Message);
                if (r.Procesados > 0) _alb.Lineas.Add(r.Value);
            }

            // The free fixed charge is not guarded by any note flag, so it is attempted on every
            // call. It uses the tariff price as its last argument, where the other charges pass a
            // minimum.
            r = CalcularLineaCargoFijo(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.CargoLibreFijoCodigo, _tarifa.CargoLibreFijoPrecio);
            if (!r.Ok) return new ResultVO(false, r.Message);
            if (r.Procesados > 0) _alb.Lineas.Add(r.Value);

            // Returns the note's own line list inside the result rather than a separate list.
            return new ResultVO<BindingList<AlbaranLineaVO>>(_alb.Lineas, true, "Copia automática realizada correctamente.");
        }

        /// <summary>
        /// The filtered sequence is lazy and is read while the loop runs over the note's live
        /// Lineas list. Only lines of the requested type are visited.
        /// </summary>
        public ResultVO ValorarLineasCalculadasYManuales(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs)
        {
            var linManuales = _alb.Lineas.Where(x => x.TipoLinea == _tipoLinea);

            foreach (AlbaranLineaVO linAlb in linManuales)
            {
                // recalculamos las líneas calculadas, siempre
                if (linAlb.Nivel == AlbaranLineaNivelEn.LineaCalculada)
                {
                    // Only Ok is checked and the returned Value is never added to the list, so the
                    // line is not duplicated. The first failure stops the loop, and lines already
                    // recalculated keep their new values.
                    ResultVO<AlbaranLineaVO> resultAlbLinea = CalcularLineaManual(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, linAlb);
                    if (!resultAlbLinea.Ok) return new ResultVO(false, resultAlbLinea.Message);
                }

                // calculamos los descuentos/recargos de las líneas manuales
                if (linAlb.Nivel == AlbaranLineaNivelEn.LineaManual && linAlb.ManualPermiteDescuentos)
                {
                    // Calculated lines get no separate discount step here. Manual lines get one
                    // only when their ManualPermiteDescuentos flag allows it.
                    DescuentoArticuloZonasBLL.AplicarDescuento(linAlb, _dazs, _alb);
                }
            }

            return new ResultVO(true);
        }

        /// <summary>
        /// Adds fuel surcharge lines computed as a percentage of the lines of one type. A null
        /// tariff means there is nothing to charge and counts as success.
        /// </summary>
        public ResultVO ValorarCombustible(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa, TarifaLineaVO _tarifaLinea, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs)
        {
            if (_tarifa == null)
            {
                // no hay tarifa, no hay cálculo de combustible
                return new ResultVO(true);
            }

            // The base is read once, before any fuel line is added, so the new lines never enlarge
            // their own base. Example: lines of 100 and 50 give a base of 150.
            decimal importeaplicado = _alb.Lineas.Where(x => x.TipoLinea == _tipoLinea).ToList().Sum(x => x.PrecioConDescuentos);

            // A zero base skips both fuel paths and still returns success.
            if (importeaplicado != 0)
            {
                // Línea especial de combustible si lo hay
                if (_tarifaLinea != null)
                {
                    // por precioporct, no hay campos de mínimo y máximo
                    var result = CalcularArticuloPorcentual(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifaLinea.RecargoDeCombustibleCodigo, _tarifaLinea.RecargoDeCombustiblePorcentaje, 0, 99999m, importeaplicado);
                    if (!result.Ok) return new ResultVO(false, result.Message);

                    // The special line's description names the note's article and its
                    // origin-destination zones. The line is marked so it does not itself attract
                    // fuel.
                    if (result.Procesados > 0)
                    {
                        result.Value.Descripcion += " del " + _alb.ArticuloCodigo + " (" + _alb.ZonaOrigen + "-" + _alb.ZonaDestino + ")";
                        result.Value.Descripcion += " sobre el importe";
                        result.Value.LineaAplicaCombustible = false;
                        result.Value.Nivel = AlbaranLineaNivelEn.LineaCombustible;
                        _alb.Lineas.Add(result.Value);
                    }
                }

                // combustible
                if (_tarifaLinea == null || string.IsNullOrWhiteSpace(_tarifaLinea.RecargoDeCombustibleCodigo))
                {
                    // The general tariff fuel line is used when there is no tariff line, or when
                    // the tariff line has no surcharge code. When that code is filled in, only the
                    // special line above applies. The tariff's minimum and maximum are passed as
                    // bounds here.
                    var resultCombustible = CalcularArticuloPorcentual(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.CombustibleCodigo, _tarifa.CombustiblePorcentaje, _tarifa.CombustibleMinimo, _tarifa.CombustibleMaximo, importeaplicado);
                    if (!resultCombustible.Ok) return new ResultVO(false, resultCombustible.Message);

                    if (resultCombustible.Procesados > 0)
                    {
                        resultCombustible.Value.Descripcion += " sobre el importe";
                        resultCombustible.Value.LineaAplicaCombustible = false;
                        resultCombustible.Value.Nivel = AlbaranLineaNivelEn.LineaCombustible;
                        _alb.Lineas.Add(resultCombustible.Value);
                    }
                }
            }

            return new ResultVO(true);
        }

        /// <summary>
        /// Adds one insurance line computed as a percentage of the current total of lines of the
        /// given type, bounded by the tariff's minimum and maximum. A null tariff or a zero total
        /// adds nothing and succeeds.
        /// </summary>
        public ResultVO ValorarSeguro(LineaAlbaranTipo _tipoLinea, AlbaranVO _alb, TarifaVO _tarifa, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs)
        {
            if (_tarifa == null)
            {
                // no hay tarifa, no hay cálculo de seguro
                return new ResultVO(true);
            }
            // The total covers every line of this type present at call time, including any fuel
            // lines already added, if they share the type.
            decimal importeaplicado = _alb.Lineas.Where(x => x.TipoLinea == _tipoLinea).ToList().Sum(x => x.PrecioConDescuentos);

            if (importeaplicado != 0)
            {
                // seguro
                var result = CalcularArticuloPorcentual(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs, _tarifa.PortesSeguroCodigo, _tarifa.PortesSeguroPorcentaje, _tarifa.PortesSeguroMinimo, _tarifa.PortesSeguroMaximo, importeaplicado);
                if (!result.Ok) return new ResultVO(false, result.Message);
                // The insurance line is flagged so that it attracts neither fuel nor insurance
                // itself.
                if (result.Procesados > 0)
                {
                    result.Value.LineaAplicaCombustible = false;
                    result.Value.LineaAplicaSeguro = false;
                    result.Value.Nivel = AlbaranLineaNivelEn.LineaSeguro;
                    _alb.Lineas.Add(result.Value);
                }
            }

            return new ResultVO(true);
        }

        /// <summary>
        /// Checks the note's zones against its transit type. No transit: neither end may be the
        /// outside zone. Without return: origin must be outside. Return only: destination must be
        /// outside. Both: neither end may be outside. Example: a without-return note with origin
        /// outside and any destination passes. A transit value not listed here passes unchecked.
        /// </summary>
        public ResultVO ValidarTransitos(AlbaranVO _alb)
        {
            if (_alb.Transito == TransitoTipoEn.No)
            {
                // si el albarán es normal, no puede tener orígen O destino FUERA
                if (_alb.ZonaOrigen == ZonaBLL.KEY_FUERA || _alb.ZonaDestino == ZonaBLL.KEY_FUERA)
                {
                    return new ResultVO(false, "ERROR - Los albaranes normales no pueden tener origen o destino FUERA.");
                }
            }

            if (_alb.Transito == TransitoTipoEn.SinRetorno)
            {
                // en transito simple, el origen tiene que ser obligatoriamente FUERA
                if (_alb.ZonaOrigen != ZonaBLL.KEY_FUERA)
                {
                    return new ResultVO(false, "ERROR - En los tránsitos 'exportaciones (sin retorno)' la Zona Origen tiene que ser 'FUERA'.");
                }
            }

            if (_alb.Transito == TransitoTipoEn.SoloRetorno)
            {
                // en transito simple, el destino tiene que ser obligatoriamente FUERA
                if (_alb.ZonaDestino != ZonaBLL.KEY_FUERA)
                {
                    return new ResultVO(false, "ERROR - En los tránsitos 'importaciones (vacíos)' la Zona Destino tiene que ser 'FUERA'.");
                }
            }

            if (_alb.Transito == TransitoTipoEn.Ambos)
            {
                // en transito doble, ningún extremo puede ser FUERA
                if (_alb.ZonaOrigen == ZonaBLL.KEY_FUERA || _alb.ZonaDestino == ZonaBLL.KEY_FUERA)
                {
                    return new ResultVO(false, "ERROR - En los tránsitos 'internacionales' la Zona Origen y Destino no pueden ser 'FUERA'.");
                }
            }

            return new ResultVO(true);
        }


        // esta función elimina las líneas automáticas que estén duplicadas por una línea manual o calculada del mismo artículo
        // es posible que estén duplicadas porque es un update que no ha tenido efecto
        private ResultVO EliminarAutomaticasDuplicadas(AlbaranVO _alb)
        {
            // le pasamos el objeto albarán por referencia, así lo modificamos y se actualiza solo en el padre

            List<AlbaranLineaVO> listFinal = new List<AlbaranLineaVO>();
            // The key is the article code joined to the line type, so a manual line of article A
            // hides automatic lines of article A only when they have the same type.
            Dictionary<string, string> dicDuplicados = new Dictionary<string, string>();

            foreach (AlbaranLineaVO linAlb in _alb.Lineas)
            {
                if (linAlb.Nivel == AlbaranLineaNivelEn.LineaCalculada || linAlb.Nivel == AlbaranLineaNivelEn.LineaManual)
                {
                    // The key is registered while the list is being walked. An automatic line is
                    // therefore dropped only when a manual or calculated line with the same key
                    // appears before it in the list.
                    if (!dicDuplicados.ContainsKey(linAlb.ArticuloCodigo + linAlb.TipoLinea.ToString()))
                    {
                        dicDuplicados.Add(linAlb.ArticuloCodigo + linAlb.TipoLinea.ToString(), "");
                    }

                    // las líneas manuales y calculadas se conservan siempre
                    listFinal.Add(linAlb);
                }
                else
                {
                    // la automática se descarta si ya hay una línea manual o calculada del mismo artículo:
                    if (!dicDuplicados.ContainsKey(linAlb.ArticuloCodigo + linAlb.TipoLinea.ToString()))
                    {
                        listFinal.Add(linAlb);
                    }
                }
            }

            // The list is emptied and refilled in its original order, so the caller's note object
            // sees the result. Only automatic lines are ever removed.
            _alb.Lineas.Clear();
            _alb.Lineas.AddRange(listFinal);

            return new ResultVO(true);
        }
    }
}
