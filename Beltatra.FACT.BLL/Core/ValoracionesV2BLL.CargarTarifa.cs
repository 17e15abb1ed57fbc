/*
 * Reloads delivery notes (albaranes) with their lines, contents and packages (bultos), works out
 * which tariffs and tariff lines apply to one albaran, and values a single albaran by sending it
 * through the bulk valuation. Each method reports progress, cancellation, alerts and errors
 * through the shared ProgresoVO. Alerts and errors recorded there are what AlbaranesValorarV2
 * later inspects to decide whether valuation succeeded.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Beltatra.Commons.Data;


namespace Beltatra.FACT.BLL.Core
{
    public partial class ValoracionesV2BLL {

        /// <summary>
        /// Replaces the contents of _Albs in place with fresh copies read by albaran number, then
        /// loads each copy's lines, contents and packages. If the first query fails, the list is
        /// left untouched. If the run is cancelled or a later query fails, the list is already
        /// replaced and only the earlier albaranes are fully loaded.
        /// </summary>
        public ResultVO RecargarAlbaranesSinLineasDesdeBBDD(BindingList<AlbaranVO> _Albs, ProgresoVO _Ps) {
            _Ps.Mensaje = FactBR.Default.Recargando_Albaranes;
            // The numbers must be captured before Clear, because Clear empties the collection they
            // are read from.
            long[] Alb = _Albs.Select(x => x.Albaran).ToArray<long>();

            ResultVO<BindingList<AlbaranVO>> dataAlb = aBLL.ListadoPorNumerosDeAlbaran(Alb);
            if (!dataAlb.Ok) { return new ResultVO<BindingList<AlbaranVO>>(dataAlb); }
            _Albs.Clear();
            _Albs.AddRange(dataAlb.Value);
            _Ps.Maximo = _Albs.Count; _Ps.Contador = 0;
            int TicsVal = 0;

            // Progress advances before the cancel check, so cancellation is seen once per albaran,
            // before any of its queries run.
            foreach (AlbaranVO A in _Albs) {
                _Ps.ContadorAdd(ref TicsVal);
                if (_Ps.EsCancelar) { return new ResultVO(_Ps.MensajeCancelado); }

                ResultVO<BindingList<AlbaranLineaVO>> dataLlin1 = aLinBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Todos, A.Albaran);
                if (!dataLlin1.Ok) { return new ResultVO<DatosParaValoracion>(dataLlin1); }
                A.Lineas = dataLlin1.Value;

                ResultVO<BindingList<AlbaranContenidoLineaVO>> dataLin2 = alCont.ListadoPorAlbaran(A.Albaran);
                if (!dataLin2.Ok) { return new ResultVO<DatosParaValoracion>(dataLin2); }
                A.Contenido = dataLin2.Value;

                // Packages are only queried when the header reports at least one; otherwise
                // ListaBultos keeps whatever the reloaded albaran already holds.
                if (A.Bultos > 0) {
                    ResultVO<BindingList<BultoVO>> dataBulto = bulBLL.ListadoPorAlbaran(A.Albaran, null);
                    if (!dataBulto.Ok) { return new ResultVO<DatosParaValoracion>(dataBulto); }
                    A.ListaBultos = dataBulto.Value;
                }

                // Runs for every albaran, including those with zero packages, and only after lines
                // and contents are assigned.
                bulBLL.RecalcularBultos(A, _Ps);
            }
            return new ResultVO(true);
        }


        /// <summary>
        /// Every path returns a successful result wrapping DT. Missing tariffs or lines leave the
        /// matching DT field null and are reported to _Ps: mostly as alerts, but as errors when a
        /// non-urban albaran without manual weights has no client tariff. Callers must check the DT
        /// fields, not the result flag.
        /// </summary>
        public ResultVO<DatosTarifas> CargarTarifa(AlbaranVO _alb, ClienteVO _cli, DatosParaValoracion _dv, ProgresoVO _Ps) {
            DatosTarifas DT = new DatosTarifas();
            string mensajebase = string.Format(FactBR.Default.Albaran0, _alb.Albaran); 

            ResultVO<TarifaVO> drT = SeleccionarTarifaCliente(_alb, _cli, _dv.DicTar);
            if (!drT.Ok) {
                _Ps.AlertaAdd(mensajebase + FactBR.Default.Warning_2 + drT.Message);
            } else {
                DT.TarifaCliente = drT.Value;
            }

            // Urban albaranes use the urban tariff table instead of the client tariff line. With
            // manual weights and measures, no urban tariff is looked up at all.
            if (_alb.Transito == TransitoTipoEn.Urbano) {
                if (!_alb.FacturaPesosMedidasManual) {                  
                    ResultVO<TarifaUrbanoVO> drTU = SeleccionarTarifaUrbanoCliente(_alb, _cli, _dv.DicTarifasUrbanos);
                    if (!drTU.Ok) {
                        _Ps.AlertaAdd(mensajebase + FactBR.Default.Warning_3 + drTU.Message);
                    } else {
                        DT.TarifaUrbanoCliente = drTU.Value;
                        // A urban tariff line is only searched when the albaran has a positive
                        // origin service.
                        if (_alb.ServicioOrigen > 0) {
                            ResultVO<TarifaUrbanoLineaVO> drTUL = BuscarLineaTarifaUrbanos(DT.TarifaUrbanoCliente, _alb);
                            if (!drTUL.Ok) {
                                _Ps.AlertaAdd(mensajebase + FactBR.Default.Warning_14 + drTUL.Message + ".");
                            } else {
                                DT.LineaTarifaUrbanoCliente = drTUL.Value;
                            }
                        }
                    }
                }
            } else {
                // The error text differs depending on whether carriage is paid at destination
                // (PortesDebido).
                if (!_alb.FacturaPesosMedidasManual && DT.TarifaCliente == null) {
                    if (_alb.PortesDebido) {
                        _Ps.ErrorAdd(mensajebase + FactBR.Default.Warning_25);
                    } else {
                        _Ps.ErrorAdd(mensajebase + FactBR.Default.Warning_37);
                    }
                }
                // A line lookup still happens for manual-weight albaranes when a client tariff
                // exists.
                if (DT.TarifaCliente != null) {
                    ResultVO<TarifaLineaVO> drTL = BuscarLineaTarifa(DT.TarifaCliente, _alb, _dv.MapaDivision);
                    if (!drTL.Ok) {
                        _Ps.AlertaAdd(mensajebase + FactBR.Default.Warning_4 + drTL.Message + ".");
                    } else {
                        DT.LineaTarifaCliente = drTL.Value;
                    }
                }
            }

            if(_alb.Transito == TransitoTipoEn.Urbano) {
                return new ResultVO<DatosTarifas>(DT);
            } else {
                if (DT.TarifaCliente == null) {
                    return new ResultVO<DatosTarifas>(DT);
                } else {
                    // A cost tariff is only sought for non-urban albaranes that have a client
                    // tariff and a non-zero route.
                    if (_alb.RutaCodigo == 0) {
                        return new ResultVO<DatosTarifas>(DT);
                    } else {
                        ResultVO<TarifaVO> drTC = SeleccionarTarifaCostes(_alb, _dv.DicRutas, _dv.DicTar);
                        if (!drTC.Ok) {
                            _Ps.AlertaAdd(mensajebase + FactBR.Default.Warning_5 + drTC.Message);
                            return new ResultVO<DatosTarifas>(DT);
                        } else {
                            // A cost tariff found with a blank code is treated as no cost tariff,
                            // and DT.TarifaCostes stays null.
                            if (String.IsNullOrWhiteSpace(drTC.Value.Codigo)) {
                                return new ResultVO<DatosTarifas>(DT);
                            } else {
                                DT.TarifaCostes = drTC.Value;
                                if (_alb.Transito == TransitoTipoEn.Urbano) {
                                    return new ResultVO<DatosTarifas>(DT);
                                } else {
                                    ResultVO<TarifaLineaVO> drTL = BuscarLineaTarifa(DT.TarifaCostes, _alb, _dv.MapaDivision);
                                    if (!drTL.Ok) {
                                        _Ps.AlertaAdd(mensajebase + FactBR.Default.Warning_6 + drTL.Message + ".");
                                    } else {
                                        DT.LineaTarifaCostes = drTL.Value;
                                    }
                                }
                                return new ResultVO<DatosTarifas>(DT);
                            }
                        }
                    }
                }
            }
        }

        public ResultVO<AlbaranVO> AlbaranesValorarV2(AlbaranVO _Alb, ProgresoVO _Ps,
                                    bool _PermiteCambiosEnFacturados = false,
                                    bool _RecargarLineas = false,
                                    bool _AgregarCombustibleYSeguro = false,
                                    bool _ImpuestosyRecargos = false) {
            // Errors are counted beforehand so that only errors added during this valuation cause
            // failure, even if _Ps already holds earlier ones.
            int TotalErrores = _Ps.ErroresCantidad();

            // Wraps the single albaran in a list so it can go through the same bulk path as mass
            // valuation.
            BindingList<AlbaranVO> xAlbaranes = new BindingList<AlbaranVO>();
            xAlbaranes.Add(_Alb);
            try {
                ResultVO resValorar = this.AlbaranesValorarMasivamenteV2(xAlbaranes, _Ps, _PermiteCambiosEnFacturados, _RecargarLineas, _AgregarCombustibleYSeguro, _ImpuestosyRecargos);
                if (!resValorar.Ok) {
                    return new ResultVO<AlbaranVO>(resValorar);
                }
                if ((_Ps.ErroresCantidad() - TotalErrores) > 0) {
                    // The failure message carries every error in _Ps, not only the new ones.
                    return new ResultVO<AlbaranVO>(false, _Ps.Errores(), 0);
                } else {
                    if (_Ps.AlertasCantidad() > 0) {
                        // Scans all alerts in _Ps, including earlier ones. Any alert whose message
                        // starts with the Warning_36 text fails the valuation.
                        foreach (ProgresoLinVO LV in _Ps.Listado) {
                            if (LV.Tipo == ProgresoTipoEn.Alerta) {
                                if (LV.Mensaje.StartsWith(FactBR.Default.Warning_36)) {
                                    return new ResultVO<AlbaranVO>(false, _Ps.Alertas(), 0);
                                }
                            }
                        }
                    }
                    // Returns the list element rather than _Alb, so a replacement placed into the
                    // list during valuation is what the caller receives.
                    return new ResultVO<AlbaranVO>(xAlbaranes[0], true);
                }
            } catch (Exception err) {
                // Exceptions from the bulk valuation are turned into a failed result carrying only
                // the exception message.
                return new ResultVO<AlbaranVO>(false, err.Message, 0);
            }
        }
    }
}
