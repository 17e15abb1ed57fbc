/*
 * Duplicates delivery notes (albaranes) and toggles their advance-invoicing flag. Each duplication
 * loads a note through the DAL, takes a new number from ContadorSiguienteNumero, rewrites identity
 * fields on that same loaded object, attaches copied lines renumbered to the new note and saves it
 * with Grabar. Duplicar also clears routing, agency, expedition and status data and keeps only
 * transport lines, while DuplicarConDatos keeps all lines and most data. AnticiposFacturarCambiar
 * walks a list, sets the flag and devalues each note inside its own TransactionScope, reporting
 * through the shared ProgresoVO.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using System.Transactions;

namespace Beltatra.FACT.BLL
{
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {
        /// <summary>
        /// El DAL que Init dio, con su tipo.
        /// </summary>
        private static new AlbaranesDAL _dal { get { return (AlbaranesDAL)BaseBLL<AlbaranVO>._dal; } }


        // ==============================================================================
        // Una vez hay duplicación se cambia la fecha
        #region Duplicar
        public ResultVO<AlbaranVO> Duplicar(long _AlbaranNumero, DateTime _FechaCambiar, ProgresoVO _p, TransaccionVO _tx = null)
        {
            // Every failure path below returns res with Ok false and a message instead of
            // throwing, so callers must check Ok.
            TelmedorLog.Trace("Inicio", null);
            ResultVO<AlbaranVO> res = new ResultVO<AlbaranVO>() { Ok = true };

            // Obtener Registro
            res = _dal.BuscarPorAlbaran(_AlbaranNumero, _tx);
            if (!res.Ok)
                return res;
            // Id 0 is how the lookup signals a note that does not exist.
            if (res.Value == null || res.Value.Id == 0)
            {
                res.Ok = false;
                res.Message = "Albarán no encontrado:" + _AlbaranNumero.ToString();
                return res;
            }

            // Actualizar los campos
            // Obtener el nuevo Albaran
            ResultVO<long> Siguiente = this.ContadorSiguienteNumero(null);
            // The new number is requested before any field is changed, so a counter failure leaves
            // the loaded object untouched.
            if (!Siguiente.Ok)
            {
                res.Ok = false;
                res.Message = Siguiente.Message;
                return res;
            }

            // alb is the same object as res.Value, so the returned result carries the rewritten
            // copy, not the saved result from Grabar.
            AlbaranVO alb = res.Value;
            // Id 0 makes the object look like a new record, which Grabar is then expected to
            // insert rather than update the source note.
            alb.Id = 0;
            alb.Albaran = Siguiente.Value;
            alb.Creado = DateTime.Now;
            alb.Modificado = DateTime.Now;
            alb.GUID = System.Guid.NewGuid().ToString("N");
            // The copy starts as an empty, uninvoiced, unrouted note, so every link to agencies,
            // routes and tracking is blanked.
            alb.Estado = EstadoPropioEn.Propio_Vacio;
            alb.Factura = 0;
            alb.RutaCodigo = 0;
            alb.AgenciaCargoCodigo = "";
            alb.AgenciaOrigenCodigo = "";
            alb.AgenciaOrigenDescripcion = "";
            alb.AgenciaOrigenTelefono = "";
            alb.AgenciaDestinoCodigo = "";
            alb.AgenciaDestinoDescripcion = "";
            alb.AgenciaDestinoTelefono = "";
            alb.CanalizacionPrincipal = "";
            alb.CodigoSeguimiento = "";
            alb.ServicioOrigen = 0;

            alb.Reexpedicion = 0;
            alb.AlbaranPreasignadoRuta = 0;
            alb.ExpedicionOrigen = "";
            alb.ReexpedicionTipo = ReexpedicionTipoEn.Vacio;

            // Expedition and pickup dates fall back to UbConstantes.FechaBase rather than staying
            // as the source note's values.
            alb.ExpedicionUID = "";
            alb.ExpedicionNumero = "";
            alb.ExpedicionNumero = string.Empty;
            alb.ExpedicionFecha = UbConstantes.FechaBase;

            alb.RecogidaAsociada = string.Empty;
            alb.RecogidaAsociadaFecha = UbConstantes.FechaBase;
            alb.EstadoCentral = string.Empty;
            alb.EstadoDetalle = string.Empty;
            alb.EstadoFecha = UbConstantes.FechaBase;
            alb.FuenteDeDatos = FuenteDeDatosEn.El_Servidor;
            alb.UsuarioCodigo = _p.UsuarioCodigo;

            // The date is replaced only when the year is after 2000; for example, passing
            // default(DateTime), year 1, keeps the source note's date.
            if (_FechaCambiar.Year > 2000) { alb.Fecha = _FechaCambiar; }


            // Hay que duplicar sólo las líneas de Transporte
            if (alb.Transito == TransitoTipoEn.No_bisect)
            {
                // Ojo solo de Transporte
                AlbaranLineasBLL albLinBLL = new AlbaranLineasBLL();
                // Lines are read by the source number, before they are re-pointed at the new one,
                // and outside the _tx transaction.
                ResultVO<BindingList<AlbaranLineaVO>> albLinRes = albLinBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Transporte, _AlbaranNumero, null);
                if (!albLinRes.Ok)
                {
                    res.Ok = false;
                    res.Message = albLinRes.Message;
                    return res;
                }
                // Each copied line is moved to the new note number so that Grabar stores it under
                // the duplicate.
                for (int i = 0; i < albLinRes.Value.Count; i++)
                {
                    albLinRes.Value[i].Albaran = alb.Albaran;
                }
                alb.Lineas = albLinRes.Value;
            }
            else
            {
                alb.BaseImponible = 0.0M;
                alb.Total = 0.0M;
            }

            // The message is built before saving but is added to the progress only if Grabar
            // succeeds.
            string Info = string.Format("Duplicado el Albarán origen {0} con el Albarán {1} con transito {2}", _AlbaranNumero, alb.Albaran, alb.Transito);
            ResultVO<AlbaranVO> res2 = Grabar(alb, false, null, true);
            if (!res2.Ok)
            {
                res.Ok = false;
                res.Message = res2.Message;
                return res;
            }
            else
            {   // OK
                _p.InfoAdd(Info);
            }
            return res;
        }

        public ResultVO<AlbaranVO> DuplicarConDatos(BindingList<AlbaranVO> _Albs, ProgresoVO _p, TransaccionVO _tx = null)
        {

            // The collection is reduced to numbers with ALongs and handled by the list overload.
            return DuplicarConDatos(ALongs(_Albs), _p, _tx);
        }
        public ResultVO<AlbaranVO> DuplicarConDatos(List<long> _Albs, ProgresoVO _p, TransaccionVO _tx = null)
        {
            ResultVO<AlbaranVO> res = new ResultVO<AlbaranVO>() { Ok = true };

            // Processing stops at the first failure, and duplicates already saved for earlier
            // entries are kept.
            for (int i = 0; i < _Albs.Count; i++)
            {
                // Each call reloads its note by number, so each entry is duplicated independently.
                ResultVO<AlbaranVO> res2 = DuplicarConDatos(_Albs[i], _p, _tx);
                if (!res2.Ok)
                {
                    res.Ok = false;
                    res.Message = res2.Message;
                    return res;
                }
            }
            return res;
        }
        /// <summary>
        /// Mantiene los datos de las líneas y resto de albarán
        /// </summary>
        public ResultVO<AlbaranVO> DuplicarConDatos(long _AlbaranNumero, ProgresoVO _p, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace("Inicio", null);
            ResultVO<AlbaranVO> res = new ResultVO<AlbaranVO>() { Ok = true };

            // Obtener Registro
            res = _dal.BuscarPorAlbaran(_AlbaranNumero, _tx);
            if (!res.Ok)
                return res;
            // Id 0 is how the lookup signals a note that does not exist.
            if (res.Value == null || res.Value.Id == 0)
            {
                res.Ok = false;
                res.Message = "Albarán no encontrado:" + _AlbaranNumero.ToString();
                return res;
            }

            // Actualizar los campos
            // Obtener el nuevo Albaran
            ResultVO<long> Siguiente = this.ContadorSiguienteNumero(null);
            if (!Siguiente.Ok)
            {
                res.Ok = false;
                res.Message = Siguiente.Message;
                return res;
            }

            AlbaranVO alb = res.Value;
            alb.Id = 0;
            alb.Albaran = Siguiente.Value;
            alb.Creado = DateTime.Now;
            alb.Modificado = DateTime.Now;
            alb.GUID = System.Guid.NewGuid().ToString("N");
            // Unlike Duplicar, status, agencies, route and amounts are kept, and only invoice,
            // reshipment and tracking links are reset.
            alb.Factura = 0;
            alb.Reexpedicion = 0;
            alb.AlbaranPreasignadoRuta = 0;
            alb.ExpedicionOrigen = "";
            alb.ReexpedicionTipo = ReexpedicionTipoEn.Vacio;
            alb.FuenteDeDatos = FuenteDeDatosEn.El_Servidor;
            alb.UsuarioCodigo = _p.UsuarioCodigo;
            alb.CodigoSeguimiento = "";

            AlbaranLineasBLL albLinBLL = new AlbaranLineasBLL();
            // All line types are copied here, not only transport lines.
            ResultVO<BindingList<AlbaranLineaVO>> albLinRes = albLinBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Todas, _AlbaranNumero, null);
            if (!albLinRes.Ok)
            {
                res.Ok = false;
                res.Message = albLinRes.Message;
                return res;
            }
            for (int i = 0; i < albLinRes.Value.Count; i++)
            {
                albLinRes.Value[i].Albaran = alb.Albaran;
            }
            alb.Lineas = albLinRes.Value;

            string Info = string.Format("Duplicado el Albarán origen {0} con el Albarán {1} con transito {2}", _AlbaranNumero, alb.Albaran, alb.Transito);
            ResultVO<AlbaranVO> res2 = Grabar(alb, false, null, true);
            if (!res2.Ok)
            {
                res.Ok = false;
                res.Message = res2.Message;
                return res;
            }
            else
            {   // OK
                _p.InfoAdd(Info);
            }
            return res;
        }


        #endregion

        // ==============================================================================
        #region Actualizar Base imponible, Total y Valoriación de Albarán

        public ResultVO ActualizarBaseImponibleTotalyValorado(decimal _BaseImponible, decimal _Total, bool _Valorado, long _Id, TransaccionVO _tx = null)
        {
            // Passes straight to the DAL with no checks of its own.
            return _dal.ActualizarBaseImponibleTotalyValorado(_BaseImponible, _Total, _Valorado, _Id, _tx);
        }

        #endregion
        #region Anticpo a facturar
        public ResultVO<BindingList<AlbaranVO>> AnticiposFacturarCambiar(BindingList<AlbaranVO> _Ids, bool _Val, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio", null);
            // Collects only the notes whose change finished, and these are the ones returned to
            // the caller.
            BindingList<AlbaranVO> lst_dedec = new BindingList<AlbaranVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            // Progress counts one step per input note, including those skipped by NoEsNo.
            _p.Maximo = _Ids.Count;
            string Info1 = string.Empty;
            try
            {
                for (int i = 0; i < _Ids.Count; i++)
                {
                    // Cancelling stops the loop but still reaches _p.Final below.
                    if (_p.EsCancelar) { break; }
                    _p.Contador++;
                    // Notes for which NoEsNo does not return Ok are skipped without an error entry
                    // here.
                    ResultVO res2 = NoEsNo(_Ids[i], true, _p, false, true);
                    if (res2.Ok)
                    {
                        // A zero TimeSpan passed to TransactionScope means no timeout limit beyond
                        // the machine maximum.
                        using (TransactionScope transaccion = new TransactionScope(TransactionScopeOption.Required, new System.TimeSpan(0)))
                        {
                            ResultVO<TransaccionVO> tx = TransaccionScopeIniciar();
                            if (!tx.Ok)
                            {
                                // This early return leaves the method without calling _p.Final.
                                return new ResultVO<BindingList<AlbaranVO>>(tx);
                            }

                            Info1 = "Albarán = " + _Ids[i].Albaran.ToString() + " OK " + _Val.ToString();
                            ResultVO resAntici = _dal.ActualizarActiciposFacturar(_Val, _Ids[i].Id, null);
                            // A failure to set the flag is only logged, and the loop still goes on
                            // to devalue the note.
                            if (!resAntici.Ok) { _p.ErrorAdd(resAntici.Message); }
                            else { _p.InfoAdd(Info1); }
                            ResultVO<decimal> resx = DevalorarAlbaran(_Ids[i], tx.Value);
                            // continue skips Complete, so disposing the scope rolls back the
                            // devaluation work done in it, and the note is left out of the
                            // returned list.
                            if (!resx.Ok) { _p.ErrorAdd(resx.Message); continue; }
                            _p.InfoAdd(String.Format("Desvalorado el Albarán {0} Ok", _Ids[i].Albaran));

                            transaccion.Complete();
                            // The in-memory notes are updated only after Complete, so they match
                            // what was committed; Total and BaseImponible both take the value
                            // returned by DevalorarAlbaran.
                            _Ids[i].AnticipoFacturar = _Val;
                            _Ids[i].Valorado = false;
                            _Ids[i].Total = resx.Value;
                            _Ids[i].BaseImponible = resx.Value;
                            _Ids[i].Beneficio = 0;
                            lst_dedec.Add(_Ids[i]);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception ends the loop, but the notes processed so far are still returned.
                _p.ErrorAdd(ex.Message);
            }
            _p.Final();

            // The result is always Ok, so per-note errors can only be read from the progress
            // object.
            return new ResultVO<BindingList<AlbaranVO>>(lst_dedec, true, "Ok", 1);
        }
        #endregion

    }
}
