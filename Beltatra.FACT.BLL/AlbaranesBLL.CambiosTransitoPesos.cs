/*
 * Applies one bulk change (cost centre, department, transit type, date, package count or weight)
 * to a list of delivery notes, reporting progress, alerts and errors through a shared ProgresoVO
 * that the caller can use to cancel between items. Each method walks the caller's list in order,
 * gates every item with NoEsNo, reloads the stored record with BuscarPorId, changes the reloaded
 * copy, saves it, and only after a successful save copies the new value back onto the caller's
 * item. The transit, package and weight changes also devalue the note through DevalorarAlbaran
 * inside a per-item TransactionScope, so a failure on one note does not keep the half-done work
 * for that note. Per-item failures never fail the call; they only appear as progress messages.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {
/// <summary>
/// Sets the cost centre code on each note via ActualizarCecoCodigo and returns the reloaded notes
/// that were updated. A note whose reload fails is skipped with no progress message.
/// </summary>
public BindingList<AlbaranVO> CecoCambiar(BindingList<AlbaranVO> _Ids, string _CecoCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace($@"{GetType().FullName}.{MethodBase.GetCurrentMethod().Name}", null);
            var outLista = new BindingList<AlbaranVO>();
            // Contador is raised before NoEsNo, so a note that is skipped or fails still counts;
            // with 5 notes and a cancel seen before the third, Contador ends at 2.
            _p.Porcentaje = 0; _p.Contador = 0; _p.Maximo = _Ids.Count;
            for (var i0 = 0; i0 < _Ids.Count; i0++)
            {
                // Cancellation is only checked at the top of each iteration, so the note being
                // processed when cancel is requested is finished first.
                if (_p.EsCancelar) break;
                _p.Contador++;
                // The second argument is false here and in every other method except FechaCambiar.
                var nui = NoEsNo(_Ids[i0], false, _p);

                if (nui.Ok)
                {
                    // The change is applied to the freshly loaded record rather than to the
                    // caller's item, so other fields of the caller's item never reach storage.
                    var rAlbaranVO = BuscarPorId(_Ids[i0].Id);
                    if (rAlbaranVO.Ok)
                    {
// Despite the variable name, this saves through ActualizarCecoCodigo, not Grabar, and runs without
// any transaction.
var rGuardarAlbaranCECO = ActualizarCecoCodigo(rAlbaranVO.Value, _CecoCodigo);

                        if (!rGuardarAlbaranCECO.Ok)
                        {
                            _p.ErrorAdd(rGuardarAlbaranCECO.Message);
                        }
                        else
                        {
                            // The returned list holds the reloaded instances, while the caller's
                            // own instances are updated separately on the next line.
                            outLista.Add(rAlbaranVO.Value);

                            // The caller's item is updated only on success, so a bound grid shows
                            // the new code only for notes whose update succeeded.
                            _Ids[i0].CecoCodigo = _CecoCodigo;
                            _p.InfoAdd(@"Albaran " + rAlbaranVO.Value.Albaran + @" CECO " + rAlbaranVO.Value.CecoCodigo);
                        }

                        
                    }
                }
            }
            _p.Final();
            return outLista;
        }

        /// <summary>
        /// Same flow as CecoCambiar, but saves the department code through
        /// ActualizarDepartamentoCodigo.
        /// </summary>
        public BindingList<AlbaranVO> DepartamentoCambiar(BindingList<AlbaranVO> _Ids, string _DepartamentoCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace($@"{GetType().FullName}.{MethodBase.GetCurrentMethod().Name}", null);
            var outLista = new BindingList<AlbaranVO>();
            _p.Porcentaje = 0; _p.Contador = 0; _p.Maximo = _Ids.Count;
            for (var i0 = 0; i0 < _Ids.Count; i0++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                var nui = NoEsNo(_Ids[i0], false, _p);

                if (nui.Ok)
                {
                    var rAlbaranVO = BuscarPorId(_Ids[i0].Id);
                    // A failed reload is skipped without adding an error to the progress object.
                    if (rAlbaranVO.Ok)
                    {
                        var rGuardarAlbaranCECO = ActualizarDepartamentoCodigo(rAlbaranVO.Value, _DepartamentoCodigo);

                        if (!rGuardarAlbaranCECO.Ok)
                        {
                            _p.ErrorAdd(rGuardarAlbaranCECO.Message);
                        }
                        else
                        {
                            outLista.Add(rAlbaranVO.Value);

                            _Ids[i0].DepartamentoCodigo = _DepartamentoCodigo;
                            _p.InfoAdd(@"Albaran " + rAlbaranVO.Value.Albaran + @" Departamento " + rAlbaranVO.Value.DepartamentoCodigo);
                        }


                    }
                }
            }
            _p.Final();
            return outLista;
        }

        /// <summary>
        /// Sets the transit type on each note, saves it, then devalues it within a per-note
        /// transaction. The result is Ok unless TransaccionScopeIniciar fails.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> TransitoCambiar(BindingList<AlbaranVO> _Ids, TransitoTipoEn _Transito, bool _PermitirCambiarTransitoDeUrbanosMasivamente, ProgresoVO _p)
        {
            TelmedorLog.Trace($@"{GetType().FullName}.{MethodBase.GetCurrentMethod().Name}", null);
            var outLista = new BindingList<AlbaranVO>();
            _p.Porcentaje = 0; _p.Contador = 0; _p.Maximo = _Ids.Count;

            // Bulk guard: with the flag false, more than one note and Urbano as the target,
            // nothing is touched. For example, 3 notes targeted at Urbano return an empty Ok list
            // with one alert, while a single note targeted at Urbano goes ahead.
            if (!_PermitirCambiarTransitoDeUrbanosMasivamente && _Ids.Count > 1 && _Transito == TransitoTipoEn.Urbano)
            {
                _p.AlertaAdd($@"El tránsito Urbano NO está permitido en cambios masivos");
                _p.Final();
                return new ResultVO<BindingList<AlbaranVO>>(outLista, true, $@"Ok", (int)QueryStatus.Success);
            }

            try
            {

                // An exception anywhere in the loop stops the remaining notes; the catch below
                // records only its message and the method still returns Ok with the notes done so
                // far.
                for (var i0 = 0; i0 < _Ids.Count; i0++)
                {
                    if (_p.EsCancelar) break;
                    _p.Contador++;
                    var nui = NoEsNo(_Ids[i0], false, _p);

                    if (nui.Ok)
                    {
                        var rAlbaranVO = BuscarPorId(_Ids[i0].Id);
                        if (rAlbaranVO.Ok)
                        {
                            // Leaving this using block without reaching Complete, whether by
                            // continue, return or exception, rolls back the ambient transaction,
                            // so enlisted work for this note is undone.
                            using (var tx = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new TimeSpan(0, 0, 0, 0, 0)))
                            {
                                // The value it returns is handed to DevalorarAlbaran so the
                                // devaluation runs in the same transactional context as the save.
                                var rTransaccion = TransaccionScopeIniciar();
                                if (!rTransaccion.Ok)
                                {
                                    // A failure here returns at once with that failure, dropping
                                    // the notes already collected in outLista and leaving the rest
                                    // unprocessed.
                                    return new ResultVO<BindingList<AlbaranVO>>(rTransaccion);
                                }


                                // Since the early guard already rejected Urbano as a target in
                                // bulk mode, this per-note check blocks notes whose stored transit
                                // is already Urbano from being changed in a bulk run.
                                if (!_PermitirCambiarTransitoDeUrbanosMasivamente && _Ids.Count > 1 && rAlbaranVO.Value.Transito == TransitoTipoEn.Urbano)
                                {
                                    _p.AlertaAdd(@"Albaran " + rAlbaranVO.Value.Albaran + @" El tránsito Urbano NO está permitido en cambios masivos");
                                    continue;
                                }

                                rAlbaranVO.Value.Transito = _Transito;

                                // Save happens before devaluation; if devaluation then fails,
                                // continue leaves the scope uncompleted so the save is rolled back
                                // with it.
                                var rGrabar = Grabar(rAlbaranVO.Value, false, null, true);
                                if (!rGrabar.Ok)
                                {
                                    _p.ErrorAdd(rGrabar.Message);
                                    continue;
                                }


                                _p.InfoAdd(@"Albaran " + rAlbaranVO.Value.Albaran + @" Transito " + rAlbaranVO.Value.Transito);


                                // The value returned by the devaluation becomes both Total and
                                // BaseImponible on the caller's item below.
                                var rDevalorar = DevalorarAlbaran(rGrabar.Value, rTransaccion.Value);
                                if (!rDevalorar.Ok)
                                {
                                    _p.ErrorAdd(rDevalorar.Message);
                                    continue;
                                }


                                _p.InfoAdd($@"Albaran {rGrabar.Value.Albaran} valorado");


                                // Complete is called only after both save and devaluation succeed;
                                // the commit itself happens when the using block disposes.
                                tx.Complete();

                                // Mirrors the devalued state onto the caller's item: not valued,
                                // totals set to the devaluation result and profit cleared.
                                _Ids[i0].Transito = _Transito;
                                _Ids[i0].Valorado = false;
                                _Ids[i0].Total = rDevalorar.Value;
                                _Ids[i0].BaseImponible = rDevalorar.Value;
                                _Ids[i0].Beneficio = 0;

                                outLista.Add(rGrabar.Value);

                            }
                        }
                    }
                }
                

            }
            catch (Exception ex)
            {
                _p.ErrorAdd(ex.Message);                
            }

            _p.Final();
            // Per-note errors and alerts live only in _p; callers must inspect it, because this
            // result is Ok even when every note failed.
            return new ResultVO<BindingList<AlbaranVO>>(outLista, true, $@"Ok", (int)QueryStatus.Success);
        }

        /// <summary>
        /// Chooses each note's transit from the zones of its sender and recipient, then saves and
        /// devalues as TransitoCambiar does. There is no bulk permission flag and no try/catch
        /// here, so an exception propagates to the caller.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> TransitoAutomaticoCambiar(BindingList<AlbaranVO> _Ids, ProgresoVO _p)
        {
            TelmedorLog.Trace($@"{GetType().FullName}.{MethodBase.GetCurrentMethod().Name}", null);
            var outLista = new BindingList<AlbaranVO>();
            // Progress counters are only reset and advanced for more than one note; for a single
            // note, _p keeps whatever values the caller set.
            if (_Ids.Count > 1)
            {
                _p.Porcentaje = 0; _p.Contador = 0; _p.Maximo = _Ids.Count;
            }
            
            for (var i0 = 0; i0 < _Ids.Count; i0++)
            {
                if (_p.EsCancelar) break;
                if (_Ids.Count > 1)
                {
                    _p.Contador++;
                }
                
                var nui = NoEsNo(_Ids[i0], false, _p);

                if (nui.Ok)
                {
                    var rAlbaranVO = BuscarPorId(_Ids[i0].Id);
                    if (rAlbaranVO.Ok)
                    {
                        using (var tx = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new TimeSpan(0, 0, 0, 0, 0)))
                        {
                            var rTransaccion = TransaccionScopeIniciar();
                            if (!rTransaccion.Ok)
                            {
                                return new ResultVO<BindingList<AlbaranVO>>(rTransaccion);
                            }


                            // Notes already stored as Urbano are left unchanged with an alert.
                            if (rAlbaranVO.Value.Transito == TransitoTipoEn.Urbano)
                            {
                                _p.AlertaAdd(@"Albaran " + rAlbaranVO.Value.Albaran + @" La zona de Remitente y destinatario es la misma, no cambiara de tipo de tránsito");
                                continue;
                            }

                            // Reads the zones straight from the reloaded note's Remitente and
                            // Destinatario objects.
                            var szZor = rAlbaranVO.Value.Remitente.Zona;
                            var szZde = rAlbaranVO.Value.Destinatario.Zona;

                            var TransitoNuevo = TransitoDeterminar(szZor, szZde);

                            // An Urbano result from TransitoDeterminar is treated as no transit
                            // found between the zones, so the note is skipped rather than set to
                            // Urbano.
                            if (TransitoNuevo == TransitoTipoEn.Urbano)
                            {
                                _p.AlertaAdd(@"Albaran " + rAlbaranVO.Value.Albaran + @" No se ha encontrado el transito entre estas zonas");
                                continue;
                            }

                            rAlbaranVO.Value.Transito = TransitoNuevo;

                            var rGrabar = Grabar(rAlbaranVO.Value, false, null, true);
                            if (!rGrabar.Ok)
                            {
                                _p.ErrorAdd(rGrabar.Message);
                                continue;
                            }



                            _p.InfoAdd(@"Albaran " + rAlbaranVO.Value.Albaran + @" Transito " + rAlbaranVO.Value.Transito);

                            var rDevalorar = DevalorarAlbaran(rGrabar.Value, rTransaccion.Value);
                            if (!rDevalorar.Ok)
                            {
                                _p.ErrorAdd(rDevalorar.Message);
                                continue;
                            }


                            _p.InfoAdd($@"Albaran {rGrabar.Value.Albaran} valorado");


                            tx.Complete();

                            _Ids[i0].Transito = rAlbaranVO.Value.Transito;
                            _Ids[i0].Valorado = false;
                            _Ids[i0].Total = rDevalorar.Value;
                            _Ids[i0].BaseImponible = rDevalorar.Value;
                            _Ids[i0].Beneficio = 0;

                            // Unlike TransitoCambiar, this adds the reloaded note, not the value
                            // returned by Grabar.
                            outLista.Add(rAlbaranVO.Value);
                        }
                    }
                }
            }
            _p.Final();

            return new ResultVO<BindingList<AlbaranVO>>(outLista, true, $@"Ok", (int)QueryStatus.Success);
        }

        /// <summary>
        /// Sets the delivery date on each note and saves it with Grabar, with no transaction and no
        /// devaluation. This is the only method that passes true as NoEsNo's second argument.
        /// </summary>
        public BindingList<AlbaranVO> FechaCambiar(BindingList<AlbaranVO> _Ids, DateTime _Fecha, ProgresoVO _p)
        {
            TelmedorLog.Trace($@"{GetType().FullName}.{MethodBase.GetCurrentMethod().Name}", null);
            var outLista = new BindingList<AlbaranVO>();
            _p.Porcentaje = 0; _p.Contador = 0; _p.Maximo = _Ids.Count;
            for (var i0 = 0; i0 < _Ids.Count; i0++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                var nui = NoEsNo(_Ids[i0], true, _p);

                if (nui.Ok)
                {
                    var rAlbaranVO = BuscarPorId(_Ids[i0].Id);
                    if (rAlbaranVO.Ok)
                    {
                        // Only the date part is kept, so 14:30 on a given day is stored as
                        // midnight of that day.
                        rAlbaranVO.Value.Fecha = _Fecha.Date;

                        var rGrabar = Grabar(rAlbaranVO.Value, false, null, true);
                        if (!rGrabar.Ok)
                        {
                            _p.ErrorAdd(rGrabar.Message);
                        }
                        else
                        {
                            outLista.Add(rAlbaranVO.Value);

                            _Ids[i0].Fecha = _Fecha.Date;
                            _p.InfoAdd(@"Albaran " + rAlbaranVO.Value.Albaran + @" Fecha " + rAlbaranVO.Value.Fecha);
                        }
                    }
                    else
                    {
                        // Unlike the cost centre and department methods, a failed reload is
                        // reported as an error here.
                        _p.ErrorAdd(rAlbaranVO.Message);
                    }
                }
            }
            // Returns a plain list with no result wrapper, so per-note failures are visible only
            // in _p.
            return outLista;
        }

        /// <summary>
        /// Sets the package count on each note, then saves and devalues it inside a per-note
        /// transaction, following the same pattern as TransitoCambiar.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> BultosCambiar(BindingList<AlbaranVO> _Ids, int _Bultos, ProgresoVO _p)
        {
            TelmedorLog.Trace($@"{GetType().FullName}.{MethodBase.GetCurrentMethod().Name}", null);
            var outLista = new BindingList<AlbaranVO>();
            _p.Porcentaje = 0; _p.Contador = 0; _p.Maximo = _Ids.Count;

            try
            {
                for (var i0 = 0; i0 < _Ids.Count; i0++)
                {
                    if (_p.EsCancelar) break;
                    _p.Contador++;
                    // Passes two extra false arguments to NoEsNo, as PesosCambiar does; the other
                    // methods use the shorter overload.
                    var nui = NoEsNo(_Ids[i0], false, _p, false, false);

                    if (nui.Ok)
                    {
                        var rAlbaranVO = BuscarPorId(_Ids[i0].Id);
                        if (rAlbaranVO.Ok)
                        {
                            using (var tx = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new TimeSpan(0, 0, 0, 0, 0)))
                            {
                                var rTransaccion = TransaccionScopeIniciar();
                                if (!rTransaccion.Ok)
                                {
                                    return new ResultVO<BindingList<AlbaranVO>>(rTransaccion);
                                }


                                // The count is stored as given; no range check is made here.
                                rAlbaranVO.Value.Bultos = _Bultos;

                                var rGrabar = Grabar(rAlbaranVO.Value, false, null, true);
                                if (!rGrabar.Ok)
                                {
                                    _p.ErrorAdd(rGrabar.Message);
                                    continue;
                                }

                                
                                _p.InfoAdd(@"Albaran " + rAlbaranVO.Value.Albaran + @" Bultos " + rAlbaranVO.Value.Bultos);


                                var rDevalorar = DevalorarAlbaran(rGrabar.Value, rTransaccion.Value);
                                if (!rDevalorar.Ok)
                                {
                                    _p.ErrorAdd(rDevalorar.Message);
                                    continue;
                                }


                                _p.InfoAdd($@"Albaran {rGrabar.Value.Albaran} valorado");


                                tx.Complete();

                                _Ids[i0].Bultos = _Bultos;
                                _Ids[i0].Valorado = false;
                                _Ids[i0].Total = rDevalorar.Value;
                                _Ids[i0].BaseImponible = rDevalorar.Value;
                                _Ids[i0].Beneficio = 0;

                                outLista.Add(rGrabar.Value);

                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {             
                _p.ErrorAdd(ex.Message);
            }



            return new ResultVO<BindingList<AlbaranVO>>(outLista, true, $@"Ok", (int)QueryStatus.Success);
        }

        /// <summary>
        /// Kept only for its signature: any call throws, because the exception text says this
        /// change is already covered by bulk devaluation.
        /// </summary>
        public BindingList<AlbaranVO> PortesCambiar(BindingList<AlbaranVO> _Ids, bool _Porte, ProgresoVO _p)
        {
            throw new Exception("METODO YA INCLUIDO EN DEVALORIZACIÓN MASIVA");
        }

        /// <summary>
        /// Sets the weight on each note, then saves and devalues it inside a per-note transaction,
        /// following the same pattern as BultosCambiar.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> PesosCambiar(BindingList<AlbaranVO> _Ids, decimal _Peso, ProgresoVO _p)
        {
            TelmedorLog.Trace($@"{GetType().FullName}.{MethodBase.GetCurrentMethod().Name}", null);
            var outLista = new BindingList<AlbaranVO>();
            _p.Porcentaje = 0; _p.Contador = 0; _p.Maximo = _Ids.Count;
            try
            {
                for (var i0 = 0; i0 < _Ids.Count; i0++)
                {
                    if (_p.EsCancelar) break;
                    _p.Contador++;
                    var nui = NoEsNo(_Ids[i0], false, _p, false, false);

                    if (nui.Ok)
                    {
                        var rAlbaranVO = BuscarPorId(_Ids[i0].Id);
                        if (rAlbaranVO.Ok)
                        {
                            using (var tx = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, new TimeSpan(0, 0, 0, 0, 0)))
                            {
                                var rTransaccion = TransaccionScopeIniciar();
                                if (!rTransaccion.Ok)
                                {
                                    return new ResultVO<BindingList<AlbaranVO>>(rTransaccion);
                                }


                                rAlbaranVO.Value.Peso = _Peso;

                                var rGrabar = Grabar(rAlbaranVO.Value, false, null, true);
                                if (!rGrabar.Ok)
                                {
                                    _p.ErrorAdd(rGrabar.Message);
                                    continue;
                                }

                                _p.InfoAdd(@"Albaran " + rAlbaranVO.Value.Albaran + @" Peso " + rAlbaranVO.Value.Peso);

                                // Devalues the reloaded note object rather than the value returned
                                // by Grabar, and adds that same object to outLista below.
                                var rDevalorar = DevalorarAlbaran(rAlbaranVO.Value, rTransaccion.Value);
                                if (!rDevalorar.Ok)
                                {
                                    _p.ErrorAdd(rDevalorar.Message);
                                    continue;
                                }


                                _p.InfoAdd($@"Albaran {rAlbaranVO.Value.Albaran} valorado");


                                tx.Complete();

                                // The caller's item receives the requested weight and the devalued
                                // totals only after the transaction has been marked complete.
                                _Ids[i0].Peso = _Peso;
                                _Ids[i0].Valorado = false;
                                _Ids[i0].Total = rDevalorar.Value;
                                _Ids[i0].BaseImponible = rDevalorar.Value;
                                _Ids[i0].Beneficio = 0;

                                outLista.Add(rAlbaranVO.Value);

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {             
                _p.ErrorAdd(ex.Message);
            }



            return new ResultVO<BindingList<AlbaranVO>>(outLista, true, $@"Ok", (int)QueryStatus.Success);
        }

        /// <summary>
        /// Passes straight through to the data layer, forwarding the optional transaction so the
        /// caller can include this update in its own unit of work.
        /// </summary>
        public ResultVO ActualizarAlbaranesFacturaACeroPorFacturaNumeroSociedadCodigo(long _FacturaNumero, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace($@"{GetType().FullName}.{MethodBase.GetCurrentMethod().Name}", null);
            // The as cast gives null unless _dal is an AlbaranesDAL, in which case this call
            // throws NullReferenceException.
            return (_dal as AlbaranesDAL).ActualizarAlbaranesFacturaACeroPorFacturaNumeroSociedadCodigo(_FacturaNumero, _SociedadCodigo, _tx);
        }

        /// <summary>
        /// Hands the factura value, company code and note numbers to AlbaranesDAL and returns its
        /// result unchanged; the cast carries the same AlbaranesDAL requirement as above.
        /// </summary>
        public ResultVO ActualizarAlbaranesCampoFactura(long _facturaValor, string _SociedadCodigo, BindingList<long> _Albaranes, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace($@"{GetType().FullName}.{MethodBase.GetCurrentMethod().Name}", null);
            return (_dal as AlbaranesDAL).ActualizarAlbaranesCampoFactura(_facturaValor, _SociedadCodigo, _Albaranes, _tx);
        }



    }

}
