/*
 * Searches for albaranes by lists of keys and applies batch changes to them: article, origin or
 * destination zone, client and sociedad. Every batch method follows the same loop over the
 * caller's list, driving a ProgresoVO: reset its counters, stop when EsCancelar is set, skip items
 * that NoEsNo rejects, reload the record with BuscarPorId, change it and report through InfoAdd or
 * ErrorAdd. The article, zone and client changes save and call DevalorarAlbaran inside one
 * TransactionScope per item, so each item commits or rolls back alone. Only after a commit are the
 * caller's objects updated, with the new value and the devalued amount.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Transactions;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.BLL
{
    public partial class AlbaranesBLL : BaseBLL<AlbaranVO>
    {
        #region Listados
        /// <summary>
        /// Este método posiblemente este mal, se requiere especificar Código de Ruta y Fecha para evitar duplicados.
        /// </summary>
        [Obsolete("Este método posiblemente este mal, se requiere especificar Código de Ruta y Fecha para evitar duplicados.", false)]
        public ResultVO<BindingList<AlbaranVO>> ListadoPorNumerosDeAlbaranPlataforma(string[] _Datos)
        {            
            // Passes the keys to the data layer unchanged; the result is whatever that query
            // returns, with no filtering here.
            TelmedorLog.Trace("", null);
            return _dal.ListadoPorNumerosDeExpedicionNumeros(_Datos);
        }
        /// <summary>
        /// Este método posiblemente este mal, se requiere especificar Código de Ruta para evitar duplicados.
        /// </summary>
        [Obsolete("Este método posiblemente este mal, se requiere especificar Código de Ruta para evitar duplicados.", false)]
        public ResultVO<BindingList<AlbaranVO>> ListadoPorNumerosDeExpedicionNumero(string[] _Datos)
        {
            TelmedorLog.Trace("", null);
            return _dal.ListadoPorNumerosDeExpedicionNumero(_Datos);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorAlbaranPreasignado(long[] _Datos)
        {
            TelmedorLog.Trace("", null);
            return _dal.ListadoPorAlbaranPreasignado(_Datos);
        }

        /// <summary>
        /// Este método posiblemente este mal, se requiere especificar Código de Ruta para evitar duplicados.
        /// </summary>
        [Obsolete("Este método posiblemente este mal, se requiere especificar Código de Ruta para evitar duplicados.", false)]
        public ResultVO<BindingList<AlbaranVO>> ListadoPorNumerosDeExpedicionOrigen(string[] _Datos)
        {
            // Each key is shortened by its last three characters when its length is exactly 19, 17
            // or 25, and is left as is for any other length. For example, a 17-character value
            // keeps its first 14 characters. The checks run in sequence, but no trimmed length
            // matches a later check, so at most one trim applies. A null element throws on Length.
            List<string> cards = new List<string>();
            foreach (string val in _Datos)
            {
                string _v = val;
                if (_v.Length == 19)
                {
                    _v = _v.Substring(0, 16);
                }

                if (_v.Length == 17)
                {
                    _v = _v.Substring(0, 14);
                }

                if (_v.Length == 25)
                {
                    _v = _v.Substring(0, 22);
                }

                cards.Add(_v);
            }
            // The data layer receives the trimmed keys in the same order and count as the input.
            TelmedorLog.Trace("", null);
            return _dal.ListadoPorNumerosDeExpedicionOrigen(cards.ToArray());
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorCodigoDeSeguimiento(string[] _Datos)
        {
            TelmedorLog.Trace("", null);
            return _dal.ListadoPorCodigoDeSeguimiento(_Datos);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorReferencia1(string[] _Datos)
        {
            TelmedorLog.Trace("", null);
            return _dal.ListadoPorReferencia1(_Datos);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorReferencia2(string[] _Datos)
        {
            TelmedorLog.Trace("", null);
            return _dal.ListadoPorReferencia2(_Datos);
        }

        public ResultVO<BindingList<AlbaranVO>> ListadocPorFechasClientesTotal(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, decimal _Total, string _OperadorLogico, ALbsConsultFacturadosEn _Facturados, ProgresoVO _p)
        {
            TelmedorLog.Trace("", null);
            ResultVO<BindingList<AlbaranVO>> _r = new ResultVO<BindingList<AlbaranVO>>();
            _r.Ok = false;
            // The result built above is replaced by the data layer's result, so its Ok and Message
            // come only from the query.
            _r = _dal.ListadocPorFechasClientesTotal(_FechaI, _FechaO, _Clientes, _Total, _OperadorLogico, _Facturados);
            // The progress object is optional here, unlike in the batch methods below; with null,
            // the caller only gets the returned result.
            if (_p != null)
            {
                if (!_r.Ok)
                {
                    _p.ErrorAdd(_r.Message);
                }
                else
                {
                    _p.EsCancelar = true;
                }
            }
            return _r;
        }
        #endregion

        #region Facturacion
        /// <summary>
        /// Obtiene un listado de albaranes que pueden facturar y no estan facturados.
        /// </summary>        
        public void ListadoPorNumerosDeAlbaranParaFacturar(long[] _Albs, BindingList<AlbaranVO> _Lista, ProgresoVO _p)
        {
            TelmedorLog.Trace("", null);

            // _p must not be null. Maximo is the length of the input, duplicates included, but
            // Contador only counts the rows the query returns, so the counter may stop short of
            // Maximo.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Albs.Length;
            // The keys go through removeDuplicationValues and are sorted ascending before the
            // single query. The rows are then walked in the order the data layer returns them.
            long[] _As = removeDuplicationValues(_Albs);
            Array.Sort(_As);
            ResultVO<BindingList<AlbaranVO>> _r = _dal.ListadoPorNumerosDeAlbaran(_As);
            if (!_r.Ok)
            {
                // When the query fails, the progress is closed and _Lista is left untouched.
                _p.ErrorAdd("Problema al obtener lista de albaranes." + _r.Message);
                _p.Final();
                return;
            }
            string _info = string.Empty;
            for (int a = 0; a < _r.Value.Count; a++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;
                AlbaranVO _Alb = _r.Value[a];
                _info = $"Albarán[{_Alb.Albaran}] Cliente[{_Alb.ClienteCodigo}]";
                // A positive Factura means the albarán already belongs to an invoice. It is
                // reported and left out of the list.
                if (_Alb.Factura > 0)
                {
                    _p.ErrorAdd(_info + " ya esta Facturado " + _Alb.Factura.ToString()); ;
                    continue;
                }

                // Albaranes with PortesDebido set are also reported and left out. Only rows that
                // pass both checks reach the list.
                if (_Alb.PortesDebido)
                {
                    _p.ErrorAdd(_info + " es Debido no se puede facturar.");
                    continue;
                }

                // _Lista is owned by the caller and filled in place. Rows it already held stay
                // there.
                _Lista.Add(_Alb);
            }
            // Final is reached both after a cancel and after a full pass.
            _p.Final();
        }
        /// <summary>
        /// este método no se usa, estaba pendiente de creación.
        /// </summary>
        [Obsolete("Este método no se aplica en ningún caso.", false)]
        public ResultVO<AlbaranVO> GrabarImportado(AlbaranVO _Alb)
        {
            TelmedorLog.Trace("", null);
            return new ResultVO<AlbaranVO> { Ok = false, Message = "Sin implementar." };
        }
        #endregion

        /// <summary>
        /// Raised once for each albarán whose new article has been saved, before the devaluation
        /// and the commit. It receives the caller's item, whose fields still hold the old values at
        /// that point.
        /// </summary>
        public event Action<AlbaranVO> AlCambiarArticulo;
        /// <summary>
        /// Returns the saved copies of the albaranes that were fully changed and devalued. Skipped,
        /// failed and cancelled items are absent, so the result can be Ok yet shorter than the
        /// input.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ArticuloCambiar(BindingList<AlbaranVO> _Albs, string _Articulo, ProgresoVO _p)
        {
            TelmedorLog.Trace("", null);
            
            BindingList<AlbaranVO> _Retorno = new BindingList<AlbaranVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Albs.Count;
            try
            {
                for (int n = 0; n < _Albs.Count; n++)
                {
                    // Cancelar
                    if (_p.EsCancelar)
                    {
                        break;
                    }
                    _p.Contador++;
                    // Items that NoEsNo rejects are skipped. Contador has already advanced, so
                    // they still count toward progress.
                    if (!NoEsNo(_Albs[n], false, _p, false, false).Ok)
                    {
                      continue;
                    }
                    //Buscar Albaran
                    ResultVO<AlbaranVO> RAlbaran = BuscarPorId(_Albs[n].Id);
                    if (!RAlbaran.Ok)
                    {
                        continue;
                    }
                    // Each item gets its own scope. Leaving it by continue without Complete
                    // disposes it uncommitted, so the saved article is rolled back together with a
                    // failed devaluation.
                    using (TransactionScope _transaccion = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0)))
                    {
                        ResultVO<TransaccionVO> _rt = TransaccionScopeIniciar();

                        if (!_rt.Ok)
                        {
                            // A failure to start the transaction ends the whole batch with that
                            // error. Items committed earlier stay committed but are not in the
                            // returned list.
                            return new ResultVO<BindingList<AlbaranVO>>(_rt);
                        }
                        RAlbaran.Value.ArticuloCodigo = _Articulo;
                        // Grabar runs inside the open scope, so its write joins the same
                        // transaction as DevalorarAlbaran.
                        ResultVO<AlbaranVO> _rGrabar = Grabar(RAlbaran.Value, false, null, true);
                        if (!_rGrabar.Ok)
                        {
                            _p.ErrorAdd(_rGrabar.Message);
                            continue;
                        }
                        _p.InfoAdd("Albarán [" + RAlbaran.Value.Albaran.ToString() + "] cambio de Artículo a " + RAlbaran.Value.ArticuloCodigo);
                        AlCambiarArticulo?.Invoke(_Albs[n]);
                        // DevalorarAlbaran returns the new amount, which is copied below into both
                        // Total and BaseImponible.
                        ResultVO<decimal> _rr = DevalorarAlbaran(RAlbaran.Value, _rt.Value);
                        if (!_rr.Ok)
                        {
                            _p.ErrorAdd(_rr.Message);
                            continue;
                        }

                        _p.InfoAdd($"Albarán [{RAlbaran.Value.Albaran}] Devalorado.");
                        _transaccion.Complete();
                        // The caller's item is updated only after Complete, so on screen it
                        // mirrors what was committed: new article, not valued and zero Beneficio.
                        _Albs[n].ArticuloCodigo = _Articulo;
                        _Albs[n].Valorado = false;
                        _Albs[n].Total = _rr.Value;
                        _Albs[n].BaseImponible = _rr.Value;
                        _Albs[n].Beneficio = 0;
                        _Retorno.Add(_rGrabar.Value);//{USADO EN PAGINA}
                    }
                }
            }
            catch (Exception _e)
            {
                _p.ErrorAdd(_e.Message);
            }
            return new ResultVO<BindingList<AlbaranVO>>(_Retorno);
        }

        public ResultVO<AlbaranVO> ArticuloCambiar(AlbaranVO _Albs, string _Articulo, ProgresoVO _p)
        {
            // Runs the batch version with a one-item list. An empty result, whether from a skip, a
            // failure or a cancel, becomes a failed result with its own message.
            var _l = ArticuloCambiar(new BindingList<AlbaranVO> { _Albs }, _Articulo, _p);
            if (!_l.Ok)
            {
                return new ResultVO<AlbaranVO>(_l);
            }
            if (_l.Value.Count == 0)
            {
                return new ResultVO<AlbaranVO>(false, "No se produjo cambios.");
            }
            return new ResultVO<AlbaranVO>(_l.Value[0]);
        }
        /// <summary>
        /// Changes the article with a plain save, outside any transaction and with no devaluation.
        /// </summary>
        public ResultVO<AlbaranVO> ArticuloCambiarOLD(AlbaranVO _Albs, string _Articulo, ProgresoVO _p)
        {
            TelmedorLog.Trace("", null);
            ResultVO<AlbaranVO> _r = new ResultVO<AlbaranVO>();
            
            if (!NoEsNo(_Albs, false, _p, false, false).Ok)
            {
                return new ResultVO<AlbaranVO> { Ok = false, Message = "Debe salir de ficha y guardar cambios" };
            }
            // The returned result is this lookup. A failed Grabar is only reported to the progress
            // and does not change the result's Ok.
            _r = this.BuscarPorId(_Albs.Id);
            if (_r.Ok)
            {
                _r.Value.ArticuloCodigo = _Articulo;
                ResultVO<AlbaranVO> _rr = this.Grabar(_r.Value, false, null, true);
                if (!_rr.Ok)
                {
                    _p.ErrorAdd(_rr.Message);
                }
                else
                {
                    // The caller's object gets the new article only when the save succeeds.
                    _Albs.ArticuloCodigo = _Articulo;
                    _p.InfoAdd("Albarán [" + _r.Value.Albaran.ToString() + "] cambio de Artículo a " + _r.Value.ArticuloCodigo);
                }
            }
            return _r;
        }

        /// <summary>
        /// Origen selects which of the two zones receives _Zona. Otherwise it follows the same
        /// steps, transaction and return value as the batch article change.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ZonaCambiar(BindingList<AlbaranVO> _Ids, string _Zona, bool Origen, ProgresoVO _p)
        {
            TelmedorLog.Trace("", null);

            BindingList<AlbaranVO> _Retorno = new BindingList<AlbaranVO>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;
            try
            {
                for (int n = 0; n < _Ids.Count; n++)
                {
                    // Cancelar
                    if (_p.EsCancelar)
                    {
                        break;
                    }

                    _p.Contador++;

                    if (!NoEsNo(_Ids[n], false, _p, false, false).Ok)
                    {
                        continue;
                    }

                    ResultVO<AlbaranVO> RAlbaran = this.BuscarPorId(_Ids[n].Id);
                    if (!RAlbaran.Ok)
                    {
                        continue;
                    }

                    using (TransactionScope _transaccion = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0)))
                    {
                        ResultVO<TransaccionVO> _rt = TransaccionScopeIniciar();
                        if (!_rt.Ok)
                        {
                            return new ResultVO<BindingList<AlbaranVO>>(_rt);
                        }
                        // Both current zones are copied first so that both can be written back to
                        // the caller's item after the commit, with only the chosen one replaced.
                        string _ZonaO = RAlbaran.Value.ZonaOrigen;
                        string _ZonaD = RAlbaran.Value.ZonaDestino;
                        string _Zon = "";
                        if (Origen)
                        {
                            RAlbaran.Value.ZonaOrigen = _Zona;
                            _ZonaO = _Zona;
                            _Zon = "Zona Origen " + _Zona;
                        }
                        else
                        {
                            RAlbaran.Value.ZonaDestino = _Zona;
                            _ZonaD = _Zona;
                            _Zon = "Zona Destino " + _Zona;
                        }
                        // The saved copy already carries the new zone, and DevalorarAlbaran below
                        // works on the same object.
                        var _rGrabar = Grabar(RAlbaran.Value, false, null, true);
                        if (!_rGrabar.Ok)
                        {
                            _p.ErrorAdd(_rGrabar.Message);
                            continue;
                        }

                        _p.InfoAdd($"Albarán [{RAlbaran.Value.Albaran}] cambio de {_Zon}");

                        // A failed devaluation leaves the scope uncommitted, so the zone change is
                        // rolled back as well.
                        ResultVO<decimal> _rr = DevalorarAlbaran(RAlbaran.Value, _rt.Value);
                        if (!_rr.Ok)
                        {
                            _p.ErrorAdd(_rr.Message);
                            continue;
                        }

                        _p.InfoAdd($"Albarán [{RAlbaran.Value.Albaran}] Devalorado.");
                        _transaccion.Complete();

                        // Both zones are written back even though only one changed, so the
                        // caller's item matches the committed record.
                        _Ids[n].ZonaOrigen = _ZonaO;
                        _Ids[n].ZonaDestino = _ZonaD;
                        _Ids[n].Valorado = false;
                        _Ids[n].Total = _rr.Value;
                        _Ids[n].BaseImponible = _rr.Value;
                        _Ids[n].Beneficio = 0;
                        _Retorno.Add(_rGrabar.Value);//{USADO EN PAGINA}
                    }
                }
            }
            catch (Exception _e)
            {
                _p.ErrorAdd(_e.Message);
            }
            return new ResultVO<BindingList<AlbaranVO>>(_Retorno);
        }

        /// <summary>
        /// Unlike the article and zone changes, this returns nothing. Results are reported only
        /// through the progress, and NoEsNo is called with its last argument set to true.
        /// </summary>
        public void ClienteCambiar(BindingList<AlbaranVO> _Ids, string _ClienteCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace("", null);
            
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;
            try
            {
                for (int n = 0; n < _Ids.Count; n++)
                {
                    // Cancelar
                    if (_p.EsCancelar)
                    {
                        break;
                    }
                    _p.Contador++;
                    if (!NoEsNo(_Ids[n], false, _p, false, true).Ok)
                    {
                        continue;
                    }
                    //Albaran
                    ResultVO<AlbaranVO> RAlbaran = this.BuscarPorId(_Ids[n].Id);
                    if (!RAlbaran.Ok)
                    {
                        continue;
                    }
                    using (TransactionScope _transaccion = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0)))
                    {
                        ResultVO<TransaccionVO> _rt = TransaccionScopeIniciar();
                        // A failure to start the transaction ends the batch silently: no error is
                        // added to the progress and Final is not called here.
                        if (!_rt.Ok)
                        {
                            return;
                        }

                        // The previous client is read before ActualizarClienteCodigo, because the
                        // progress message shows both the old and the new code.
                        string _ClienteCodigoOld = RAlbaran.Value.ClienteCodigo;


                        // The client update takes the open transaction, so it commits or rolls
                        // back together with the devaluation that follows.
                        var _rGrabar = ActualizarClienteCodigo(RAlbaran.Value, _ClienteCodigo, _rt.Value);
                        if (!_rGrabar.Ok)
                        {
                            _p.ErrorAdd(_rGrabar.Message);
                            continue;
                        }


                        _p.InfoAdd($"Albarán [{RAlbaran.Value.Albaran}] cambio de Cliente [{_ClienteCodigoOld}] A [{_ClienteCodigo}]");

                        ResultVO<decimal> _rr = DevalorarAlbaran(RAlbaran.Value, _rt.Value);
                        if (!_rr.Ok)
                        {
                            _p.ErrorAdd(_rr.Message);
                            continue;
                        }

                        _p.InfoAdd($"Albarán [{RAlbaran.Value.Albaran}] Devalorado.");
                        _transaccion.Complete();
                        // The caller's item gets the new client and the devalued amounts only
                        // after the commit.
                        _Ids[n].ClienteCodigo = _ClienteCodigo;
                        _Ids[n].Valorado = false;
                        _Ids[n].Total = _rr.Value;
                        _Ids[n].BaseImponible = _rr.Value;
                        _Ids[n].Beneficio = 0;
                    }
                }
            }
            catch (Exception _e)
            {
                _p.ErrorAdd(_e.Message);
            }
        }

        /// <summary>
        /// Changes the sociedad with no transaction and no devaluation, so each successful update
        /// stands on its own. There is no try/catch here, so an exception ends the loop and reaches
        /// the caller.
        /// </summary>
        public void SociedadCambiar(BindingList<AlbaranVO> _Ids, string _SociedadCodigo, ProgresoVO _p)
        {
            TelmedorLog.Trace("", null);
            
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Ids.Count;
            for (int n = 0; n < _Ids.Count; n++)
            {
                // Cancelar
                if (_p.EsCancelar)
                {
                    break;
                }

                _p.Contador++;

                if (!NoEsNo(_Ids[n], false, _p, false, true).Ok)
                {
                    continue;
                }

                ResultVO<AlbaranVO> RAlbaran = BuscarPorId(_Ids[n].Id);
                if (!RAlbaran.Ok)
                {
                    continue;
                }

                // ActualizarSociedadCodigo works on the reloaded copy. The caller's item is
                // updated only when it succeeds.
                ResultVO _rGrabar = ActualizarSociedadCodigo(RAlbaran.Value, _SociedadCodigo);
                if (!_rGrabar.Ok)
                {
                    _p.ErrorAdd(_rGrabar.Message);
                    continue;
                }

                _Ids[n].SociedadCodigo = _SociedadCodigo;
                // The message reads the code from the reloaded albarán, which shows the new
                // sociedad only if ActualizarSociedadCodigo changed that object.
                _p.InfoAdd("Albarán [" + RAlbaran.Value.Albaran.ToString() + "] cambio de Sociedad a " + RAlbaran.Value.SociedadCodigo);
                if (_Ids[n].SociedadCodigo.Length < 1)
                {
                    Console.WriteLine("Paquete importando");
                }
            }
        }
    }
}
