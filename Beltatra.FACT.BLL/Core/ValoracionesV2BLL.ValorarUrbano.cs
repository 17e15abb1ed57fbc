/*
 * Prices an urban delivery note (albarán) by turning the finished addresses of its source call
 * into charge lines, then adds tariff-driven lines. ValorarUrbano first validates transits, then
 * reads the call, client address and urban tariff. It filters the call's finished addresses and
 * totals their kilometres, waiting time and surcharge counters. It writes those totals back onto
 * the call and appends one line per non-zero concept through CalcularLineaUrbano or
 * CalcularKmYExcesoUrbano. It ends with the general tariff lines and
 * EliminarAutomaticasDuplicadas, and any failing step returns its ResultVO at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL.Core
{
    public partial class ValoracionesV2BLL
    {
        #region Privados
        #region Urbano

        /// <summary>
        /// Adds lines to _alb.Lineas in place and also overwrites the quantity fields of
        /// _alb.ServicioOrigenVo. An early failure can leave lines already added by earlier steps.
        /// </summary>
        private ResultVO ValorarUrbano(LineaAlbaranTipo _tipoLinea, ProgresoVO _Ps, AlbaranVO _alb, TarifaVO _tarifa, TarifaUrbanoVO _tarifaUrbano, Dictionary<string, VehiculoVO> _vehiculos, Dictionary<string, ArticuloVO> _dicArticulos, BindingList<DescuentoArticuloZonaVO> _dazs)
        {
            ResultVO resu;

            // Transit validation runs before anything is read or added, so a failed check leaves
            // the note untouched.
            resu = ValidarTransitos(_alb);
            if (!resu.Ok) return resu;


            // Llamada Hostia de Tarifas Urbano
            if (_alb.ServicioOrigen != 0)
            {
                // A non-zero ServicioOrigen with no loaded call object is an error; the message
                // includes the service number.
                LLamadaVO llamVO = _alb.ServicioOrigenVo;
                if (llamVO == null)
                    return new ResultVO(false, string.Format(A.c653da5db1ff0f445b96cb87096717233(149454, 20), _alb.ServicioOrigen), 0, ResultVoTipoEn.ErrorSQL);

                // The urban tariff is only required when there is a source call; without one the
                // method skips straight to the general tariff block.
                if (_tarifaUrbano == null)
                    return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(149533, 32), 0, ResultVoTipoEn.ErrorSQL);

                // Recupero la dirección activa del cliente.
                ResultVO<DireccionVO> resVO = cBLL.DireccionActiva(_alb.ClienteCodigo, _alb.DepartamentoCodigo);
                // A failure to find the client's active address is returned as is, before any
                // address is examined.
                if (!resVO.Ok) return resVO;
                DireccionVO cDirVO = resVO.Value;

                BindingList<LLamadaDireccionVO> llDirs = llamVO.Direcciones;
                List<LLamadaDireccionVO> llDirsVal = new List<LLamadaDireccionVO>();


                // The call must be finished as a whole, and then at least one of its addresses
                // must be finished as well.
                if (!llamVO.Finalizada)
                    return new ResultVO(false, string.Format(A.c653da5db1ff0f445b96cb87096717233(149582, 161), llamVO.Numero), 0, ResultVoTipoEn.ErrorSQL);

                if (llDirs.Sum(x => x.Finalizada ? 1 : 0) == 0)
                    return new ResultVO(false, string.Format(A.c653da5db1ff0f445b96cb87096717233(149645, 115), llamVO.Numero), 0, ResultVoTipoEn.ErrorSQL);

                int h = 0;

                bool cobrarMismaDireccion = false;

                // Only the first address is compared with the client's active address; the flag
                // feeds the single-address check below.
                if (llDirs.Count > 0 && MismaDireccionCliente(llDirs[0], cDirVO))
                    cobrarMismaDireccion = true;


                // When the tariff does not charge the client's own address and the call has
                // exactly one address, which is that address, nothing could be billed, so it fails
                // early.
                if (_tarifaUrbano.DireccionClienteNoCobrar && llDirs.Count == 1 && cobrarMismaDireccion)
                    return new ResultVO(false, string.Format(A.c653da5db1ff0f445b96cb87096717233(149736, 190), llamVO.Numero), 0, ResultVoTipoEn.ErrorSQL);

                // Keeps finished addresses and drops unfinished ones. When
                // DireccionClienteNoCobrar is set, any address equal to the client's active
                // address is also skipped by the empty branch. Example: three finished addresses,
                // one matching the client, gives two billable addresses.
                foreach (LLamadaDireccionVO x in llDirs)
                {
                    if (x.Finalizada)
                    {
                        if (_tarifaUrbano.DireccionClienteNoCobrar && MismaDireccionCliente(x, cDirVO))
                        {

                        }
                        else
                            llDirsVal.Add(x);
                    }
                }

                // Reached when every finished address was the client's own and excluded.
                if (llDirsVal.Count == 0)
                    return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(149926, 343), 0, ResultVoTipoEn.ErrorSQL);


                h = llDirsVal.Count;

                decimal kmt = llDirsVal.Sum(x => x.Km);
                // Each TiempoEspera is a date-time whose time-of-day part is read as a duration
                // and summed in ticks. Example: 00:20 and 01:15 give 1:35.
                TimeSpan esp = new TimeSpan(llDirsVal.Sum(x => x.TiempoEspera.TimeOfDay.Ticks));
                int extr = llDirsVal.Sum(x => x.ExtraRadio ? 1 : 0);
                decimal mxkg = llDirsVal.Sum(x => x.ExcesoPeso);
                decimal vol = llDirsVal.Sum(x => x.ExcesoVolumen);
                int llu = llDirsVal.Sum(x => x.LLuvia ? 1 : 0);
                int sab = llDirsVal.Sum(x => x.Sabado ? 1 : 0);

                // The totals are stored on the call object, and the pricing blocks below read them
                // from there.
                llamVO.DireccionesCantidad = h;
                llamVO.KilometrosCantidad = kmt;
                // Converts the summed wait to whole minutes, and seconds are dropped. Days are
                // included, so sums over 24 hours still count. Example: 1:35 gives 35 + 60 = 95.
                llamVO.TiempoEsperaCantidad = esp.Minutes + esp.Hours * 60 + esp.Days * 1440;
                llamVO.ExtraRadioCantidad = extr;
                llamVO.ExcesoPesoCantidad = mxkg;
                llamVO.ExcesoVolumenCantidad = vol;
                llamVO.LLuviaCantidad = llu;
                llamVO.SabadoCantidad = sab;



                // The call's vehicle code must exist in the supplied vehicle dictionary. The error
                // message is built around that code.
                if (!_vehiculos.ContainsKey(llamVO.VehiculoCodigo))
                    return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(149987, 12) + llamVO.VehiculoCodigo + A.c653da5db1ff0f445b96cb87096717233(14479, 1), 0, ResultVoTipoEn.ErrorSQL);

                llamVO.VehiculoNombre = _vehiculos[llamVO.VehiculoCodigo].Nombre;


                // Valorar Direcciones.
                if (llamVO.DireccionesCantidad > 0 && !string.IsNullOrWhiteSpace(_tarifaUrbano.DireccionCodigo))
                {
                    // Each concept is priced only when its quantity is positive and the tariff has
                    // an article code for it. A line returned with an empty article code is
                    // rejected with a message naming the tariff code.
                    var resu1 = CalcularLineaUrbano(_tipoLinea, _alb, _tarifaUrbano, _dicArticulos, _dazs, _tarifaUrbano.DireccionCodigo, llamVO.DireccionesCantidad);
                    if (!resu1.Ok) return resu1;
                    if (string.IsNullOrWhiteSpace(resu1.Value.ArticuloCodigo)) return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(150006, 19) + _tarifaUrbano.DireccionCodigo + A.c653da5db1ff0f445b96cb87096717233(150027, 16), 0, ResultVoTipoEn.ErrorSQL);
                    _alb.Lineas.Add(resu1.Value);
                }

                // Valorar Kilometrajes.
                if (llamVO.KilometrosCantidad > 0 && !string.IsNullOrWhiteSpace(_tarifaUrbano.KilometrosCodigo))
                {
                    // Kilometres go through CalcularKmYExcesoUrbano, which also receives the
                    // general tariff. With KmIdaVuelta set the distance is doubled, for example
                    // 12.5 km is billed as 25.
                    decimal km = llamVO.KilometrosCantidad;
                    if (_tarifaUrbano.KmIdaVuelta)
                        km *= 2;

                    var resu1 = CalcularKmYExcesoUrbano(_tipoLinea, _alb, _tarifa, _tarifaUrbano, _tarifaUrbano.KilometrosCodigo, _dicArticulos, _dazs, km);
                    if (!resu1.Ok) return resu1;
                    if (string.IsNullOrWhiteSpace(resu1.Value.ArticuloCodigo)) return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(150006, 19) + _tarifaUrbano.KilometrosCodigo + A.c653da5db1ff0f445b96cb87096717233(150027, 16), 0, ResultVoTipoEn.ErrorSQL);
                    _alb.Lineas.Add(resu1.Value);
                }

                // Valorar Tiempo de espera.
                if (llamVO.TiempoEsperaCantidad > 0 && !string.IsNullOrWhiteSpace(_tarifaUrbano.TiempoEsperaCodigo))
                {
                    // The quantity passed is the whole-minute total computed above, not the raw
                    // TimeSpan.
                    var resu1 = CalcularLineaUrbano(_tipoLinea, _alb, _tarifaUrbano, _dicArticulos, _dazs, _tarifaUrbano.TiempoEsperaCodigo, llamVO.TiempoEsperaCantidad);
                    if (!resu1.Ok) return resu1;
                    if (string.IsNullOrWhiteSpace(resu1.Value.ArticuloCodigo)) return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(150006, 19) + _tarifaUrbano.TiempoEsperaCodigo + A.c653da5db1ff0f445b96cb87096717233(150027, 16) , 0, ResultVoTipoEn.ErrorSQL);
                    _alb.Lineas.Add(resu1.Value);
                }

                // Valorar Extra radio.
                if (llamVO.ExtraRadioCantidad > 0 && !string.IsNullOrWhiteSpace(_tarifaUrbano.ExtraRadioCodigo))
                {
                    // Extra-radio, rain and Saturday quantities are counts of billable addresses
                    // with the flag set, not sums of values.
                    var resu1 = CalcularLineaUrbano(_tipoLinea, _alb, _tarifaUrbano, _dicArticulos, _dazs, _tarifaUrbano.ExtraRadioCodigo, llamVO.ExtraRadioCantidad);
                    if (!resu1.Ok) return resu1;
                    if (string.IsNullOrWhiteSpace(resu1.Value.ArticuloCodigo)) return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(150006, 19) + _tarifaUrbano.ExtraRadioCodigo + A.c653da5db1ff0f445b96cb87096717233(150027, 16), 0, ResultVoTipoEn.ErrorSQL);
                    _alb.Lineas.Add(resu1.Value);
                }

                // Valorar Exceso Peso.
                if (llamVO.ExcesoPesoCantidad > 0 && !string.IsNullOrWhiteSpace(_tarifaUrbano.ExcesoPesoCodigo))
                {
                    // Excess weight and volume are the summed excess amounts of the billable
                    // addresses.
                    var resu1 = CalcularLineaUrbano(_tipoLinea, _alb, _tarifaUrbano, _dicArticulos, _dazs, _tarifaUrbano.ExcesoPesoCodigo, llamVO.ExcesoPesoCantidad);
                    if (!resu1.Ok) return resu1;
                    if (string.IsNullOrWhiteSpace(resu1.Value.ArticuloCodigo)) return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(150006, 19) + _tarifaUrbano.ExcesoPesoCodigo + A.c653da5db1ff0f445b96cb87096717233(150027, 16), 0, ResultVoTipoEn.ErrorSQL);
                    _alb.Lineas.Add(resu1.Value);
                }

                // Valorar Exceso Vol.
                if (llamVO.ExcesoVolumenCantidad > 0 && !string.IsNullOrWhiteSpace(_tarifaUrbano.ExcesoVolumenCodigo))
                {
                    var resu1 = CalcularLineaUrbano(_tipoLinea, _alb, _tarifaUrbano, _dicArticulos, _dazs, _tarifaUrbano.ExcesoVolumenCodigo, llamVO.ExcesoVolumenCantidad);
                    if (!resu1.Ok) return resu1;
                    if (string.IsNullOrWhiteSpace(resu1.Value.ArticuloCodigo)) return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(150006, 19) + _tarifaUrbano.ExcesoVolumenCodigo + A.c653da5db1ff0f445b96cb87096717233(150027, 16), 0, ResultVoTipoEn.ErrorSQL);
                    _alb.Lineas.Add(resu1.Value);
                }

                // Valorar Lluvia.
                if (llamVO.LLuviaCantidad > 0 && !string.IsNullOrWhiteSpace(_tarifaUrbano.LLuviaCodigo))
                {
                    var resu1 = CalcularLineaUrbano(_tipoLinea, _alb, _tarifaUrbano, _dicArticulos, _dazs, _tarifaUrbano.LLuviaCodigo, llamVO.LLuviaCantidad);
                    if (!resu1.Ok) return resu1;
                    if (string.IsNullOrWhiteSpace(resu1.Value.ArticuloCodigo)) return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(150006, 19) + _tarifaUrbano.LLuviaCodigo + A.c653da5db1ff0f445b96cb87096717233(150027, 16), 0, ResultVoTipoEn.ErrorSQL);
                    _alb.Lineas.Add(resu1.Value);
                }

                // Valorar Sabado.
                if (llamVO.SabadoCantidad > 0 && !string.IsNullOrWhiteSpace(_tarifaUrbano.SabadoCodigo))
                {
                    var resu1 = CalcularLineaUrbano(_tipoLinea, _alb, _tarifaUrbano, _dicArticulos, _dazs, _tarifaUrbano.SabadoCodigo, llamVO.SabadoCantidad);
                    if (!resu1.Ok) return resu1;
                    if (string.IsNullOrWhiteSpace(resu1.Value.ArticuloCodigo)) return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(150006, 19) + _tarifaUrbano.SabadoCodigo + A.c653da5db1ff0f445b96cb87096717233(150027, 16), 0, ResultVoTipoEn.ErrorSQL);
                    _alb.Lineas.Add(resu1.Value);
                }

                // Valorar Mozo.
                if (llamVO.MozoCantidad > 0 && !string.IsNullOrWhiteSpace(_tarifaUrbano.MozoCodigo))
                {
                    // MozoCantidad is not recalculated above; it is used as it already stands on
                    // the call.
                    var resu1 = CalcularLineaUrbano(_tipoLinea, _alb, _tarifaUrbano, _dicArticulos, _dazs, _tarifaUrbano.MozoCodigo, llamVO.MozoCantidad);
                    if (!resu1.Ok) return resu1;
                    if (string.IsNullOrWhiteSpace(resu1.Value.ArticuloCodigo)) return new ResultVO(false, A.c653da5db1ff0f445b96cb87096717233(150006, 19) + _tarifaUrbano.MozoCodigo + A.c653da5db1ff0f445b96cb87096717233(150027, 16), 0, ResultVoTipoEn.ErrorSQL);
                    _alb.Lineas.Add(resu1.Value);
                }
            }
            // Traslado y Seguro (FACT_LineaTarifa) y Combustible.
            if (_tarifa != null)
            {
                // Runs whether or not there is a source call, as long as a general tariff was
                // given. The calculated and manual lines come first, then fuel and insurance; fuel
                // is called with null in its fourth argument.
                resu = ValorarLineasCalculadasYManuales(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs);
                if (!resu.Ok) return resu;

                resu = ValorarCombustible(_tipoLinea, _alb, _tarifa, null, _dicArticulos, _dazs);
                if (!resu.Ok) return resu;

                resu = ValorarSeguro(_tipoLinea, _alb, _tarifa, _dicArticulos, _dazs);
                if (!resu.Ok) return resu;

            }

            // Applied last so it sees every line added above; its result is the method's result.
            resu = EliminarAutomaticasDuplicadas(_alb);
            return resu;

        }

        // Devuelve si es misma dirección. true = Misma dirección y misma población.
        private bool MismaDireccionCliente(LLamadaDireccionVO _llDir, DireccionVO _dir)
        {
            // Both the full address and the town must match, using the equality operator, so this
            // method does no trimming or case folding. A match on street alone with a different
            // town returns false.
            if (_llDir.DireccionCompleta == _dir.DireccionCompleta && _llDir.Poblacion == _dir.Poblacion)
            {
                return true;
            }

            return false;
        }

        #endregion
        #endregion
    }
}
