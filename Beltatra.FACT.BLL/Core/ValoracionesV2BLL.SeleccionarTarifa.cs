/*
 * Private helpers of the valuation class that pick the tariff and tariff line used to price a
 * delivery note (AlbaranVO). RecuperarServicio loads the originating service, with its addresses,
 * and caches it on the note. BuscarLineaTarifaUrbanos reads that cached ServicioOrigenVo and its
 * TotalRadioKm, so the loading step has to run first. The cost, client and urban tariffs are
 * looked up by code in dictionaries the caller supplies, and BuscarLineaTarifa then matches a line
 * by zones, with fallbacks that depend on the transit type. Lookup failures are reported through
 * the returned ResultVO's Ok flag and message.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL.Core
{
    /// <summary>
    /// Detalle del calculo
    /// 
    /// 
    /// </summary>
    public partial class ValoracionesV2BLL
    {
        /// <summary>
        /// Acts only on SERVICIO notes with a nonzero ServicioOrigen. Every other note gets success
        /// back and is left untouched.
        /// </summary>
        private ResultVO RecuperarServicio(AlbaranVO alb)
        {

            

            // obtener datos adicionales del servicio
            if (alb.Transito == TransitoTipoEn.SERVICIO && alb.ServicioOrigen != 0)
            {
                // Skips reloading when the cached object already has the requested number. For
                // example, ServicioOrigen 1500 with a cached Numero of 1500 makes no calls, while
                // a cached Numero of 1499 triggers a reload.
                if (alb.ServicioOrigenVo == null || alb.ServicioOrigenVo.Numero != alb.ServicioOrigen)
                {
                    var servicio = this.LLamaBLL.BuscarPorNumero(alb.ServicioOrigen);

                    // Returning here, before the assignment below, leaves alb.ServicioOrigenVo as
                    // it was.
                    if (!servicio.Ok)
                    {
                        return new ResultVO(false, $"No se ha conseguido recuperar el servicio {alb.ServicioOrigen}\n{servicio.Message}");
                    }


                    var direcciones = llamDirBLL.ListadoPorLLamadaNumero(alb.ServicioOrigen);
                    // A failure here also returns before caching, so a service is never stored on
                    // the note without its address list.
                    if (!direcciones.Ok)
                    {
                        return new ResultVO(false, $"No se han conseguido recuperar las direcciones de la llamada {alb.ServicioOrigen}\n{direcciones.Message}");
                    }

                    // The addresses are attached before caching so that the object kept on the
                    // note carries them.
                    servicio.Value.Direcciones = direcciones.Value;
                    alb.ServicioOrigenVo = servicio.Value;
                }
            }

            return new ResultVO(true);
        }

        /// <summary>
        /// The cost tariff is taken from the note's route, not from the client. A route code
        /// missing from DicRutas is a failure.
        /// </summary>
        private ResultVO<TarifaVO> SeleccionarTarifaCostes(AlbaranVO alb,
            Dictionary<int, RutaVO> DicRutas, Dictionary<string, TarifaVO> DicTar)
        {

            if (!DicRutas.ContainsKey(alb.RutaCodigo))
            {
                return new ResultVO<TarifaVO>(false,
                    $"No se ha encontrado la Ruta con nùmero {alb.RutaCodigo} para efectuar el cálculo de Costes");
            }
            RutaVO rut = DicRutas[alb.RutaCodigo];
            if (string.IsNullOrWhiteSpace(rut.TarifaCostesCodigo))
            {
                // A route with no cost tariff code counts as success with an empty message and no
                // tariff given, so callers must allow for that case.
                return new ResultVO<TarifaVO>(true, "");
            }
            if (!string.IsNullOrWhiteSpace(rut.TarifaCostesCodigo) && DicTar.ContainsKey(rut.TarifaCostesCodigo))
            {
                return new ResultVO<TarifaVO>(DicTar[rut.TarifaCostesCodigo]);
            }

            return new ResultVO<TarifaVO>(false, $"No se ha encontrado la tarifa «{rut.TarifaCostesCodigo}» asociada a la Ruta {rut.RutaCodigo} - {rut.Nombre}");
        }

        /// <summary>
        /// seleccioonar tarifa del cliente en el albaran
        /// </summary>
        /// <param name="_alb"> albaran</param>
        /// <param name="_cli"> cliente</param>
        /// <param name="_DicTar"> tarifas</param>
        /// <returns></returns>
        private ResultVO<TarifaVO> SeleccionarTarifaCliente(AlbaranVO _alb, ClienteVO _cli, Dictionary<string, TarifaVO> _DicTar)
        {

            // PortesDebido decides which of the client's two tariff codes is used. There is no
            // fallback from one code to the other, so a missing code or a code absent from the
            // dictionary fails.
            if (_alb.PortesDebido == false)
            {

                if (!string.IsNullOrWhiteSpace(_cli.TarifaCodigo) && _DicTar.ContainsKey(_cli.TarifaCodigo))
                {
                    return new ResultVO<TarifaVO>(_DicTar[_cli.TarifaCodigo]);
                }

                return new ResultVO<TarifaVO>(false, $"El albarán debe usar la Tarifa Normal del cliente pero no ha podido ser recuperado");
            }

            // es portes debido hay que leer la tarifa de portes debido

            if (!string.IsNullOrWhiteSpace(_cli.TarifaPortesDebidoCodigo) && _DicTar.ContainsKey(_cli.TarifaPortesDebidoCodigo))
            {
                return new ResultVO<TarifaVO>(_DicTar[_cli.TarifaPortesDebidoCodigo]);
            }

            return new ResultVO<TarifaVO>(false, $"El albarán debe usar la Tarifa Portes Debido del cliente pero no ha podido ser recuperado");


        }

        /// <summary>
        /// Only the client's urban tariff code is consulted; the note parameter plays no part in
        /// the choice.
        /// </summary>
        private ResultVO<TarifaUrbanoVO> SeleccionarTarifaUrbanoCliente(AlbaranVO _alb, ClienteVO _cli, Dictionary<string, TarifaUrbanoVO> _DicTarUrb)
        {
            if (!string.IsNullOrWhiteSpace(_cli.TarifaUrbanoCodigo) && _DicTarUrb.ContainsKey(_cli.TarifaUrbanoCodigo))
            {
                return new ResultVO<TarifaUrbanoVO>(_DicTarUrb[_cli.TarifaUrbanoCodigo]);
            }

            return new ResultVO<TarifaUrbanoVO>(false, $"El albarán debe usar la Tarifa Normal del cliente pero no ha podido ser recuperado");
        }


        /// <summary>
        /// Tries an exact zone match first, then fallbacks that depend on the note's Transito
        /// value. The first line found with Id greater than 0 wins.
        /// </summary>
        private ResultVO<TarifaLineaVO> BuscarLineaTarifa(TarifaVO _tar, AlbaranVO _alb, BindingList<MapaDivisionVO> _mapaDivision)
        {

            string msg = $"No se ha encontrado linea en la tarifa con el código {_tar.Codigo}";
            // obtener solo l;ineas superiores a la linea 0
            List<TarifaLineaVO> lineas = _tar.Lineas.Where(x => x.ZonaOrigenCodigo != "0").ToList();

            // Lines whose origin zone is "0" are excluded from every search, so a tariff made up
            // only of such lines always fails.
            if (lineas.Count == 0)
            {
                return new ResultVO<TarifaLineaVO>(false, msg);
            }

            // buscar coincidencia exacta

            TarifaLineaVO lin = null;

            lin = lineas.Where(x => x.ZonaOrigenCodigo == _alb.ZonaOrigen && x.ZonaDestinoCodigo == _alb.ZonaDestino).FirstOrDefault();

            // A match with Id 0 or less is treated as not found, and the search moves on to the
            // fallbacks.
            if (lin != null && lin.Id > 0)
            {
                return new ResultVO<TarifaLineaVO>(lin, true);
            }

            // cas especfico transito

            // en caso de transito

            if (_alb.Transito == TransitoTipoEn.TRANSITO)
            {
                // buscar linea entre transitod
                // buscar linea 26 - 52
                lin = lineas.Where(x => x.ZonaOrigenCodigo == "26" && x.ZonaDestinoCodigo == "52").FirstOrDefault();
                // For TRANSITO notes, two fixed zone pairs are tried in this order, each in both
                // directions.
                if (lin != null && lin.Id > 0)
                {
                    return new ResultVO<TarifaLineaVO>(lin, true);
                }
                // buscar linea 52 - 26
                lin = lineas.Where(x => x.ZonaOrigenCodigo == "52" && x.ZonaDestinoCodigo == "26").FirstOrDefault();
                if (lin != null && lin.Id > 0)
                {
                    return new ResultVO<TarifaLineaVO>(lin, true);
                }
            }

            // caso especial devolucion
            if (_alb.Transito == TransitoTipoEn.DEVOLUCION)
            {
                // buscar devoliucion => envio
                lin = lineas.Where(x => x.ZonaOrigenCodigo == "67" && x.ZonaDestinoCodigo == "26").FirstOrDefault();
                // For DEVOLUCION notes, two fixed pairs with origin "67" are tried first.
                if (lin != null && lin.Id > 0)
                {
                    return new ResultVO<TarifaLineaVO>(lin, true);
                }
                // buscar devolucion => transito
                lin = lineas.Where(x => x.ZonaOrigenCodigo == "67" && x.ZonaDestinoCodigo == "52").FirstOrDefault();
                if (lin != null && lin.Id > 0)
                {
                    return new ResultVO<TarifaLineaVO>(lin, true);
                }
                // buscar local
                lin = lineas.Where(x => x.ZonaDestinoCodigo == _alb.ZonaDestino && x.ZonaOrigenCodigo == _alb.ZonaDestino).FirstOrDefault();
                // As a last resort for returns, a line is accepted only if both its origin and its
                // destination equal the note's destination zone.
                if (lin != null && lin.Id > 0)
                {
                    return new ResultVO<TarifaLineaVO>(lin, true);
                }
            }

            // caso especial locales
            if (_alb.Transito == TransitoTipoEn.LOCAL)
            {
                // busca coincidencia con a zona del seguimiento
                lin = lineas.Where(x => x.ZonaDestinoCodigo == "0-EL" && x.ZonaOrigenCodigo == "0-EL").FirstOrDefault();
                // For LOCAL notes, the fixed "0-EL" to "0-EL" line is checked first. After that,
                // one zone is chosen from the division map using both of the note's zones.
                if (lin != null && lin.Id > 0)
                {
                    return new ResultVO<TarifaLineaVO>(lin, true);
                }
                // buscar por el origen en la tarifa y del cliente
                var resZon = MapaDivisionesBLL.ValorarMasValioso(_mapaDivision, _alb.ZonaOrigen, _alb.ZonaDestino);

                if (!resZon.Ok)
                {
                    // If no zone can be chosen, the division map's message is passed through in
                    // place of the generic one.
                    return new ResultVO<TarifaLineaVO>(false, resZon.Message);
                }

                // The chosen zone is matched against line origins first, and only then against
                // line destinations.
                lin = lineas.Where(x => x.ZonaOrigenCodigo == resZon.Value).FirstOrDefault();
                if (lin != null && lin.Id > 0)
                {
                    return new ResultVO<TarifaLineaVO>(lin, true);
                }

                // buscar por el destino
                lin = lineas.Where(x => x.ZonaDestinoCodigo == resZon.Value).FirstOrDefault();
                if (lin != null && lin.Id > 0)
                {
                    return new ResultVO<TarifaLineaVO>(lin, true);
                }
            }
            // Reached when every applicable search fails. It is also reached directly after an
            // exact-match miss for any Transito value that has no fallbacks, such as SERVICIO.
            return new ResultVO<TarifaLineaVO>(false, msg);
        }

        /// <summary>
        /// Urban lines are priced by the service's radius in km. Only SERVICIO notes whose
        /// ServicioOrigenVo was filled by RecuperarServicio can use them.
        /// </summary>
        private ResultVO<TarifaUrbanoLineaVO> BuscarLineaTarifaUrbanos(TarifaUrbanoVO _tar, AlbaranVO _alb)
        {
            if (_alb.Transito != TransitoTipoEn.SERVICIO)
            {
                return new ResultVO<TarifaUrbanoLineaVO>(false, $"El albarán {_alb.Albaran} no es de tipo servicio y por tanto la de urbanos no es aplicable");
            }
            if (_alb.ServicioOrigenVo == null)
            {
                return new ResultVO<TarifaUrbanoLineaVO>(false, $"El albarán {_alb.Albaran} es de origen servicio pero no se ha informado a que llamada pertenece");
            }

            if (_alb.ServicioOrigenVo == null)
            {
                return new ResultVO<TarifaUrbanoLineaVO>(false, $"El albarán {_alb.Albaran} es de origen servicio pero no se ha podido encontrar el servicio relacionado {_alb.ServicioOrigen}");
            }

            string msg = $"No se ha encontrado linea en la tarifa urbano con el código {_tar.TarifaUrbanoCodigo}";

            // filtrar las lineas activas de la tarifa urbana del cliente y del cliente asociado

            List<TarifaUrbanoLineaVO> lineas = _tar.Lineas.Where(
                x => x.Activo == true && x.ClienteCodigo == _alb.ClienteCodigo && x.ClienteAsociadoCodigo == _alb.ClienteAsociadoCodigo).ToList();

            // Only active lines belonging to both the note's client and its associated client are
            // kept.
            if (lineas.Count == 0)
            {
                return new ResultVO<TarifaUrbanoLineaVO>(false, msg);
            }
            // buscar linea buscar coincidencia de radio

            var lin = lineas.Where(x => x.Desde <= _alb.ServicioOrigenVo.TotalRadioKm && x.Hasta >= _alb.ServicioOrigenVo.TotalRadioKm).FirstOrDefault();
            // Both range bounds are inclusive. A radius of 10 km fits both 0–10 and 10–20, and the
            // line that comes first in list order is chosen.
            if (lin != null)
            {
                return new ResultVO<TarifaUrbanoLineaVO>(lin, true);
            }

            // A radius outside every range fails with the same generic message as having no lines
            // at all.
            return new ResultVO<TarifaUrbanoLineaVO>(false, msg);
        }
    }
}
