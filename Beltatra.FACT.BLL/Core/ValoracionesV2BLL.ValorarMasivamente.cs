/*
 * Values a batch of delivery notes (albaranes) against their clients' tariffs and returns the ones
 * that reached the valuation stage. Data is first optionally reloaded, then preloaded into a
 * DatosParaValoracion whose dictionaries group the notes by client and hold clients, discounts,
 * articles and vehicles. Each note is validated, has its tariff loaded, gets its lines and totals
 * reset, and is then valued along the national, urban or manual path. After that it gets its
 * portes-debido lines, its rounded totals and, when a cost tariff exists, its cost lines and
 * profit. Progress, cancellation and alerts all go through the shared ProgresoVO, and any note
 * that fails a later step is alerted and skipped rather than stopping the batch.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL.Core
{
    public partial class ValoracionesV2BLL
    {
        /// <summary>
        /// Validation problems and failures inside a valuation step only alert and skip the note. A
        /// failed reload, preload, service lookup or tariff load, or a cancellation, aborts the
        /// whole batch with a failed result. Notes skipped before tariff loading are left out of
        /// the returned list, while those skipped afterwards are still returned, possibly with
        /// Valorado false.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> AlbaranesValorarMasivamenteV2(BindingList<AlbaranVO> _Albs, ProgresoVO _Ps,
            bool _PermiteCambiosEnFacturados = false, bool _RecargarDatos = false, bool _AgregarCombustibleYSeguro = false, bool _ImpuestosyRecargos = false)
        {
            // The progress counters are reset first so a ProgresoVO reused from an earlier run
            // starts clean, even if the reload or preload then fails.
            _Ps.Contador = 0;
            _Ps.Maximo = 0;
            BindingList<AlbaranVO> _Ok = new BindingList<AlbaranVO>();

            //Recargar albaranes desde BBDD
            if (_RecargarDatos)
            {
                // The reload runs before the preload so the preloaded dictionaries are built from
                // fresh data.
                ResultVO r = RecargarAlbaranesDesdeBBDD2(_Albs, _Ps);
                if (!r.Ok) return new ResultVO<BindingList<AlbaranVO>>(r);
            }
            ResultVO<DatosParaValoracion> dp = PrecargaDeDatos(_Albs, _Ps);
            if (!dp.Ok) return new ResultVO<BindingList<AlbaranVO>>(dp);
            DatosParaValoracion v = dp.Value;
            // The progress maximum counts notes across all client groups, so groups of 3 and 2
            // notes give a maximum of 5.
            int lineasPendientes = v.DicCliAlbs.Values.Sum(x => x.Count);
            int totCli = v.DicCliAlbs.Count;
            int cliActual = 0;
            int lineasRealizadas = 0;

            // Each dictionary entry is one group of notes billed together for a client; the client
            // and its discount list are looked up by the group key and the client code.
            foreach (var itemCliAlb in v.DicCliAlbs)
            {
                cliActual++;
                ClienteVO c = v.DicClientes[itemCliAlb.Key];
                BindingList<AlbaranVO> Albs = itemCliAlb.Value;
                BindingList<DescuentoArticuloZonaVO> descuentosListaCliente = v.DicDescuentosArticuloZonas[c.Codigo];

                PersonaVO fenlarexl = null;
                if (!string.IsNullOrEmpty(c.VentasFenlarexlCodigo) && v.DicFenlarexles.ContainsKey(c.VentasFenlarexlCodigo))
                    fenlarexl = v.DicFenlarexles[c.VentasFenlarexlCodigo];

                //Actualizar el progreso
                string progClientes = $"Cliente:{c.Codigo}";
                // The department and cost-centre shown come from the group's first note, so this
                // expects every group to be non-empty.
                if (c.FacturaPorDepartamento) progClientes += $", Departamento:{Albs[0].DepartamentoCodigo}";
                if (c.FacturaPorCecos) progClientes += $", Cecos:{Albs[0].CecoCodigo}";
                progClientes +=$" ({cliActual} / {totCli})";

                foreach (AlbaranVO alb in Albs)
                {
                    //Validaciones -------------
                    if (_Ps.EsCancelar)
                    {
                        // Processed notes keep any changes already made to them, but the partial
                        // list is not returned.
                        _Ps.ErrorAdd("Ha cancelado la operación");
                        return new ResultVO<BindingList<AlbaranVO>>(false, "Ha cancelado la operación");
                    }
                    // The maximum is set again on every note, which keeps it at the full total
                    // even if another step changes it.
                    _Ps.Maximo = lineasPendientes;
                    // The counter is passed by reference so the progress object can advance the
                    // local tally shared across all groups.
                    _Ps.ContadorAdd(ref lineasRealizadas, progClientes);
                    string prefixAlerta = $"Albarán {alb.Albaran}: ";

                    // Each check below only alerts and skips the note; none of them stops the
                    // batch.
                    if (string.IsNullOrWhiteSpace(alb.ClienteCodigo))
                    {
                        _Ps.AlertaAdd($"{prefixAlerta}EL Albarán no es válido para la cobranza, no tiene cliente cargado");
                        continue;
                    }
                    if (_AgregarCombustibleYSeguro && !alb.FacturaPesosMedidasManual)
                    {
                        _Ps.AlertaAdd($"{prefixAlerta}No se puede cquiar el combustible y el seguro porque está en prioridad: FacturaPesosMedidasManual");
                        continue;
                    }
                    if (!_PermiteCambiosEnFacturados && alb.Factura > 0)
                    {
                        _Ps.AlertaAdd($"{prefixAlerta}EL Albarán ya está facturado.");
                        continue;
                    }
                    if (alb.Anulado)
                    {
                        _Ps.AlertaAdd($"{prefixAlerta}EL Albarán no es válido para la cobranza, está anulado.");
                        continue;
                    }
                    if (alb.ReexpedicionTipo == ReexpedicionTipoEn.DesdeUnaExpedicion)
                    {
                        _Ps.AlertaAdd($"{prefixAlerta}EL Albarán no es válido para la cobranza, no es una expedición, es una reexpedición de la expedición: {alb.Reexpedicion}");
                        continue;
                    }
                    // Unlike the validations above, a failed service lookup aborts the whole
                    // batch.
                    var rt = RecuperarServicio(alb);
                    if (!rt.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(false, $"{prefixAlerta}{rt.Message}");
                    // Alerts are suppressed only while the tariff is loaded and are turned back on
                    // before its result is checked.
                    _Ps.IgnorarAlerta = true;
                    //Valorar -----------------
                    ResultVO<DatosTarifas> TarsProc = CargarTarifa(alb, c, v, _Ps);
                    _Ps.IgnorarAlerta = false;
                    if (!TarsProc.Ok) return new ResultVO<BindingList<AlbaranVO>>(false, $"{prefixAlerta}{TarsProc.Message}");
                    DatosTarifas _Dt = TarsProc.Value;

                    //Inicializar valores del albaran
                    decimal impTotArticulos = alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.EnSpeedy && x.Nivel == AlbaranLineaNivelEn.CantidadPrevistaDescarga6).Sum(y => y.PrecioConDescuentos);
                    alb.Total = impTotArticulos;
                    alb.BaseImponible = impTotArticulos;
                    alb.Beneficio = 0;
                    alb.Valorado = false;
                    alb.FacturaAlto = 0;
                    alb.FacturaAncho = 0;
                    alb.FacturaLargo = 0;
                    alb.FacturaPeso = 0;
                    alb.CubicajeAplicado = 0;
                    alb.VersionValoracion = string.Empty;
                    foreach (var linea in alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.EnSpeedy && x.Nivel == AlbaranLineaNivelEn.TasaBultoValoracion7).ToList())
                    {
                        linea.Total = 0;
                        linea.BaseImponible = 0;
                        linea.PrecioConDescuentos = 0;
                    }

                    // From here on the note is part of the result even if a later step alerts and
                    // skips it.
                    _Ok.Add(alb);
                    if (_Dt.LineaTarifaCliente != null)
                    {
                        // Billing measures and weight are only taken from the client tariff line
                        // when one was found; otherwise they stay at the zeros set above.
                        AlbaranPrioridadMedidasPesosBLL.PMK PMK = PesMedPrio.Go(alb, _Dt.LineaTarifaCliente.Cubicaje, _Dt.LineaTarifaCliente.CubicarDesde, _Dt.TarifaCliente.PesosMedidasPrioridad);
                        alb.FacturaAlto = PMK.Alto;
                        alb.FacturaAncho = PMK.Ancho;
                        alb.FacturaLargo = PMK.Largo;
                        alb.FacturaPeso = PesMedPrio.Myr(PMK.Peso, PMK.PesoVolumetrico);
                        alb.CubicajeAplicado = _Dt.LineaTarifaCliente.Cubicaje;
                        alb.PesoSeleccionado = PMK.Prioridad;
                        alb.PesosMeDidasFacturar();
                    }
                    // The line list is snapshotted before Clear, because Clear empties alb.Lineas
                    // itself. Any line that is not a Speedy line, and any PortesDebidoValoracion20
                    // line, is dropped here.
                    List<AlbaranLineaVO> lineasManuales = alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.EnSpeedy && x.Nivel != AlbaranLineaNivelEn.PortesDebidoValoracion20).ToList();
                    alb.Lineas.Clear();
                    BindingList<AlbaranLineaVO> lineasCalculables = new BindingList<AlbaranLineaVO>();
                    // In automatic mode only the article and TasaBultoValoracion7 lines are kept,
                    // and the rest is rebuilt from the tariff. In manual mode the kept lines are
                    // valued as they stand.
                    if (!alb.FacturaPesosMedidasManual)
                    {
                        //Añadir líneas no calculables (artículos y carencia de cobrar)
                        foreach (AlbaranLineaVO lm in lineasManuales)
                            if (lm.Nivel == AlbaranLineaNivelEn.CantidadPrevistaDescarga6 ||
                                lm.Nivel == AlbaranLineaNivelEn.TasaBultoValoracion7)
                                lineasCalculables.Add(lm);
                        alb.Lineas = lineasCalculables;

                        //Valorar
                        if (alb.Transito != TransitoTipoEn.Otros)
                        {
                            if (_Dt.TarifaCliente == null)
                            {
                                // A client with no tariff code is skipped silently, and an alert
                                // is raised only when a code exists but no tariff matched it.
                                if (string.IsNullOrWhiteSpace(c.TarifaCodigo)) continue;
                                _Ps.AlertaAdd($"{prefixAlerta}No se encontró ninguna tarifa a la que esté dada de alta el cliente: {c.TarifaCodigo}");
                                continue;
                            }
                            prefixAlerta = $"Albarán {alb.Albaran}; Articulo {alb.ArticuloCodigo}; Origen {alb.ZonaOrigen}; Destino {alb.ZonaDestino}: ";
                            if (_Dt.LineaTarifaCliente == null)
                            {
                                _Ps.AlertaAdd($"{prefixAlerta}No se pudo cargar ningún valor de la tarifa: {c.TarifaCodigo}, no hay definida ninguna línea en la tarifa que de cobertura para absorver el cubicaguema necesario");
                                continue;
                            }
                            ResultVO r = ValorarNacional(LineaAlbaranTipo.EnSpeedy, _Ps, alb, _Dt.TarifaCliente, _Dt.LineaTarifaCliente, v.DicArticulos, descuentosListaCliente);
                            if (!r.Ok)
                            {
                                _Ps.AlertaAdd($"{prefixAlerta}{r.Message}");
                                continue;
                            }
                        }
                        else
                        {
                            // The urban tariff is required only when ServicioOrigen is non-zero;
                            // with ServicioOrigen 0, ValorarUrbano is called even if the urban
                            // tariff is null.
                            if (_Dt.TarifaUrbanoCliente == null && alb.ServicioOrigen != 0)
                            {
                                if (!string.IsNullOrWhiteSpace(c.TarifaUrbanoCodigo))
                                {
                                    _Ps.AlertaAdd($"{prefixAlerta}No se encontró ninguna tarifa a la que esté dada de alta el cliente: {c.TarifaUrbanoCodigo}");
                                    continue;
                                }
                                _Ps.AlertaAdd($"{prefixAlerta}El cliente {c.Codigo}, no tiene dada de alta ninguna tarifa de transporte urbano");
                                continue;
                            }
                            ResultVO r = ValorarUrbano(LineaAlbaranTipo.EnSpeedy, _Ps, alb, _Dt.TarifaCliente, _Dt.TarifaUrbanoCliente, v.DicVehiculos, v.DicArticulos, descuentosListaCliente);
                            if (!r.Ok)
                            {
                                _Ps.AlertaAdd($"{prefixAlerta}{r.Message}");
                                continue;
                            }
                        }
                        if (alb.Lineas.Count > 0) alb.Valorado = true;
                    }
                    else
                    {
                        //añadir lineas no calculables (artículo, helitransportado, porteador, operador)
                        bool hayCombustible = false;
                        bool haySeguro = false;
                        // The previous insurance and fuel lines are not kept, only noted. In this
                        // method, the calls to ValorarCombustible and ValorarSeguro further down
                        // are the only way those concepts are valued again for the note.
                        foreach (AlbaranLineaVO lm in lineasManuales)
                        {
                            if (lm.Nivel == AlbaranLineaNivelEn.SeguroValoracion3)
                                haySeguro = true;
                            else if (lm.Nivel == AlbaranLineaNivelEn.CombustibleValoracion9)
                                hayCombustible = true;
                            else if (lm.Nivel != AlbaranLineaNivelEn.CantidadCobranzaPDValoracion21 &&
                                     lm.Nivel != AlbaranLineaNivelEn.PrecioPDValoracion22 &&
                                     lm.Nivel != AlbaranLineaNivelEn.PortesDebidoValoracion20)
                                lineasCalculables.Add(lm);
                        }
                        alb.Lineas = lineasCalculables;

                        //Valorar
                        if (alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.EnSpeedy).Count() == 0)
                        {
                            _Ps.AlertaAdd($"{prefixAlerta}No hay ninguna línea calculable para valorar el albarán");
                            continue;
                        }
                        if (alb.Transito != TransitoTipoEn.Otros)
                        {
                            prefixAlerta = $"Albarán {alb.Albaran}; Articulo {alb.ArticuloCodigo}; Origen {alb.ZonaOrigen}; Destino {alb.ZonaDestino}: ";
                        }

                        if (_Dt.TarifaCliente != null)
                        {
                            ResultVO r = ValorarLineasCalculadasYManuales(LineaAlbaranTipo.EnSpeedy, alb, _Dt.TarifaCliente, v.DicArticulos, descuentosListaCliente);
                            if (!r.Ok)
                            {
                                _Ps.AlertaAdd($"{prefixAlerta}{r.Message}");
                                continue;
                            }
                        }
                        // With the combustible-and-insurance flag set but no client tariff, the
                        // note is skipped after its manual lines were already assigned, and
                        // Valorado stays false.
                        if (_AgregarCombustibleYSeguro && _Dt.TarifaCliente == null)
                        {
                            _Ps.AlertaAdd($"{prefixAlerta}No se encontró ninguna tarifa a la que esté dada de alta el cliente: {c.TarifaCodigo}, No se pudieron cargar alguna de las líneas: seguro, combustible.");
                            continue;
                        }
                        if (_Dt.TarifaCliente != null)
                        {
                            // Fuel is valued when the note already had a fuel line or the caller
                            // asked to add fuel and insurance; insurance follows the same rule
                            // below.
                            if (hayCombustible || _AgregarCombustibleYSeguro)
                            {
                                ResultVO r = ValorarCombustible(LineaAlbaranTipo.EnSpeedy, alb, _Dt.TarifaCliente, _Dt.LineaTarifaCliente, v.DicArticulos, descuentosListaCliente);
                                if (!r.Ok)
                                {
                                    _Ps.AlertaAdd($"{prefixAlerta}{r.Message}");
                                    continue;
                                }
                            }
                            if (haySeguro || _AgregarCombustibleYSeguro)
                            {
                                ResultVO r = ValorarSeguro(LineaAlbaranTipo.EnSpeedy, alb, _Dt.TarifaCliente, v.DicArticulos, descuentosListaCliente);
                                if (!r.Ok)
                                {
                                    _Ps.AlertaAdd($"{prefixAlerta}{r.Message}");
                                    continue;
                                }
                            }
                        }
                        alb.Valorado = true;
                    }
                    alb.Lineas = lineasCalculables;

                    //Valorar Porteador Debido //Valorar porteador
                    if (alb.PortesDebido || _ImpuestosyRecargos)
                    {
                        // A failure that already left its alerts or errors in _Ps carries all of
                        // them in its message, so only a failure that left none is alerted here.
                        int avisosPrevios = _Ps.AlertasCantidad() + _Ps.ErroresCantidad();
                        // Portes-debido lines are recovered after the sale lines are valued and
                        // before the totals are rounded, so their prices are included in
                        // BaseImponible.
                        var rpd = facturaBLL.RecuperarLineasPD(alb, _Ps);
                        if (!rpd.Ok)
                        {
                            // A failure here also skips rounding and cost valuation, and leaves
                            // Valorado false.
                            alb.Valorado = false;
                            if (_Ps.AlertasCantidad() + _Ps.ErroresCantidad() == avisosPrevios)
                                _Ps.AlertaAdd($"{prefixAlerta}{rpd.Message}");
                            continue;
                        }
                    }

                    //Redondear importes a 2 decimales
                    alb.BaseImponible = System.Math.Round(alb.Lineas.Sum(x => x.PrecioConDescuentos), 2, System.MidpointRounding.AwayFromZero);
                    alb.VersionValoracion = v.ProgramVersion.ToString();

                    alb.Total = alb.BaseImponible;

                    // Any note that reaches this point with at least one line is marked as valued,
                    // even if an earlier branch left Valorado false.
                    if (alb.Lineas.Count > 0) alb.Valorado = true;

                    //Valorar Costes y recalcular beneficio
                    if (_Dt.TarifaCostes != null && alb.Transito != TransitoTipoEn.Otros)
                    {
                        prefixAlerta = $"Albarán {alb.Albaran}: ";
                        //Valorar el coste de las líneas calculables
                        foreach (var lm in alb.Lineas.Where(x => x.Nivel == AlbaranLineaNivelEn.CantidadPrevistaDescarga6 || x.Nivel == AlbaranLineaNivelEn.TasaBultoValoracion7).ToList())
                        {
                            // An article missing from the preloaded articles gets an alert and no
                            // cost line, but the note carries on.
                            if (v.DicArticulos.ContainsKey(lm.ArticuloCodigo))
                            {
                                //Si el artículo repercute en costes se coge el coste directamente del albarán
                                if (v.DicArticulos[lm.ArticuloCodigo].RepercutirEnCostes)
                                {
                                    // For an article that passes through its cost, the line
                                    // returned by SSR keeps the sale price, is retagged as Costes
                                    // and gets Id 0 so it does not share the sale line's Id.
                                    var lineaRepercutida = Copiador<AlbaranLineaVO, AlbaranLineaVO>.SSR(lm);
                                    lineaRepercutida.TipoLinea = LineaAlbaranTipo.Costes;
                                    lineaRepercutida.Id = 0;
                                    alb.Lineas.Add(lineaRepercutida);
                                    continue;
                                }
                            }
                            else
                            {
                                _Ps.AlertaAdd($"No se encontró el artículo {lm.ArticuloCodigo} en las tarifas.");
                                continue;
                            }

                            //Buscar si existe la línea en la tarifa de coste
                            TarifaLocalCargoVO tc = _Dt.TarifaCostes.Cargos.Where(cc => ArticuloIdEnCargo(cc, lm.ArticuloCodigo)).FirstOrDefault();
                            //Si el registro esta se sobreescribe
                            if (tc != null && tc.Id > 0)
                            {
                                var lineaCoste = Copiador<AlbaranLineaVO, AlbaranLineaVO>.SSR(lm);
                                lineaCoste.Precio = tc.Precio;
                                // Cost amount is the tariff price times the quantity, rounded half
                                // away from zero; a price of 1.125 on 1 unit gives 1.13.
                                lineaCoste.PrecioConDescuentos = System.Math.Round(lineaCoste.Precio * lineaCoste.Cantidad, 2, System.MidpointRounding.AwayFromZero);
                                lineaCoste.BaseImponible = lineaCoste.PrecioConDescuentos;
                                lineaCoste.TipoLinea = LineaAlbaranTipo.Costes;
                                lineaCoste.Id = 0;
                                alb.Lineas.Add(lineaCoste);
                            }
                        }

                        //Valorar el coste de las líneas no calculables
                        ResultVO r = ValorarNacional(LineaAlbaranTipo.Costes, _Ps, alb, _Dt.TarifaCostes, _Dt.LineaTarifaCostes, v.DicArticulos, null);
                        if (!r.Ok)
                        {
                            _Ps.AlertaAdd($"{prefixAlerta}{r.Message}");
                            // If cost valuation fails, the note stays in the result with Beneficio
                            // still 0.
                            continue;
                        }

                        //Recalcular el beneficio
                        decimal impTotCostes = System.Math.Round(alb.Lineas.Where(x => x.TipoLinea == LineaAlbaranTipo.Costes).Sum(x => x.PrecioConDescuentos), 2, System.MidpointRounding.AwayFromZero);
                        alb.Beneficio = alb.BaseImponible - impTotCostes;
                    }
                }
            }
            // Success is reported even when some notes were skipped with alerts; the caller has to
            // check ProgresoVO and each note's Valorado.
            return new ResultVO<BindingList<AlbaranVO>>(_Ok, true, "Se realizó la valoración correctamente.", 1);
        }

        /// <summary>
        /// El cargo de la tarifa es del artículo dado (por su código, sin distinguir mayúsculas).
        /// </summary>
        private static bool ArticuloIdEnCargo(TarifaLocalCargoVO _Cargo, string _ArticuloCodigo)
        {
            // The static string.Equals also accepts null, so a charge and an article code that are
            // both null count as a match.
            return string.Equals(_Cargo.ArticuloCodigo, _ArticuloCodigo, System.StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
