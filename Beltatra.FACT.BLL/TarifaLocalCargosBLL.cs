/*
 * Business layer for TarifaLocalCargoVO records, built on BaseBLL with a TarifaLocalCargosDAL
 * supplied in Init. Most methods cast the inherited _dal to that DAL type and forward their
 * arguments, passing an optional transaction through. The batch methods walk a list and report
 * each item to a ProgresoVO as info or error. They stop early when it signals cancellation and
 * carry on past individual failures. After each successful change, ActualizaTS records a timestamp
 * under a key built from the tariff code, through a VersionesBLL created on first use.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL {
    public class TarifaLocalCargosBLL : BaseBLL<TarifaLocalCargoVO> {
        public TarifaLocalCargosBLL():base() {
        }

        public override ResultVO Init()
        {
            // Every other method casts _dal to TarifaLocalCargosDAL, so they rely on this DAL
            // instance being the one BaseInit stores.
            return BaseInit(new TarifaLocalCargosDAL());
        }

        public ResultVO<TarifaLocalCargoVO> BuscarPorCodigo(string _Codigo)
        {
            return ((TarifaLocalCargosDAL)_dal).BuscarPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((TarifaLocalCargosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
        public ResultVO<TarifaLocalCargoVO> BuscarPorTarifaCodigoyArticuloCodigo(string _TarifaCodigo, string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            return ((TarifaLocalCargosDAL)_dal).BuscarPorTarifaCodigoyArticuloCodigo(_TarifaCodigo, _ArticuloCodigo, _tx);
        }
        public ResultVO<TarifaLocalCargoVO> Existe(string _TarifaCodigo, string _ArticuloCodigo, long _Id, TransaccionVO _tx = null)
        {
            return ((TarifaLocalCargosDAL)_dal).Existe(_TarifaCodigo, _ArticuloCodigo, _Id, _tx);
        }
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorTarifaCodigo(string[] _TarifaCodigo, TransaccionVO _tx = null)
        {
            // Results are concatenated in the order the codes are given; codes {"A","B"} with 3
            // and 2 rows yield 5 rows, A's first. A repeated code is queried again and its rows
            // appear twice. An empty array gives an empty list with Ok true.
            var rBL = new BindingList<TarifaLocalCargoVO>();
            foreach (string _CodigoTarifa in _TarifaCodigo)
            {
                var r = ((TarifaLocalCargosDAL)_dal).ListadoPorTarifaCodigo(_CodigoTarifa, _tx);
                // The first failing code ends the loop, and its DAL result is returned as is; rows
                // gathered for earlier codes are dropped.
                if (!r.Ok)
                    return r;
                rBL.AddRange(r.Value);
            }
            return new ResultVO<BindingList<TarifaLocalCargoVO>>(rBL, true, "", 1);
        }
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorTarifaCodigo(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifaLocalCargosDAL)_dal).ListadoPorTarifaCodigo(_TarifaCodigo, _tx);
        }
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorArticuloCodigo(string _ArticuloCodigo, TransaccionVO _tx = null)
        {
            return ((TarifaLocalCargosDAL)_dal).ListadoPorArticuloCodigo(_ArticuloCodigo, _tx);
        }
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoDesdeHastaPorTarifaCodigo(string _TarifaCodigoI, string _TarifaCodigoO)
        {
            return ((TarifaLocalCargosDAL)_dal).ListadoDesdeHastaPorTarifaCodigo(_TarifaCodigoI, _TarifaCodigoO);
        }
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoDesdeHastaPorArticuloCodigo(string _ArticuloCodigoI, string _ArticuloCodigoO)
        {
            return ((TarifaLocalCargosDAL)_dal).ListadoDesdeHastaPorArticuloCodigo(_ArticuloCodigoI, _ArticuloCodigoO);
        }
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorTarifaCodigoYValores(string[] _TarifaCodigo)
        {
            return ((TarifaLocalCargosDAL)_dal).ListadoPorTarifaCodigoYValores(_TarifaCodigo);
        }
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorArticuloCodigoYValores(string[] _ArticuloCodigo)
        {
            return ((TarifaLocalCargosDAL)_dal).ListadoPorArticuloCodigoYValores(_ArticuloCodigo);
        }
        public ResultVO<TarifaLocalCargoVO> Existe(TarifaLocalCargoVO _t)
        {
            // Uses the VO's own tariff code, article code and Id, with no transaction.
            return ((TarifaLocalCargosDAL)_dal).Existe(_t.TarifaCodigo, _t.ArticuloCodigo, _t.Id);
        }
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorTarifaCodigoValoresYNombre(string[] _TarifaCodigo)
        {
            // Follows the same concatenate-or-return-first-failure pattern as the array overload
            // of ListadoPorTarifaCodigo, but without a transaction.
            var rBL = new BindingList<TarifaLocalCargoVO>();
            foreach (string _CodigoTarifa in _TarifaCodigo)
            {
                var r = ((TarifaLocalCargosDAL)_dal).ListadoPorTarifaCodigoValoresYNombre(_CodigoTarifa);
                if (!r.Ok)
                    return r;
                rBL.AddRange(r.Value);
            }
            return new ResultVO<BindingList<TarifaLocalCargoVO>>(rBL, true, "", 1);
        }
        public ResultVO<BindingList<TarifaLocalCargoVO>> ListadoPorTarifaCodigoValoresYNombre(string _TarifaCodigo)
        {
            return ((TarifaLocalCargosDAL)_dal).ListadoPorTarifaCodigoValoresYNombre(_TarifaCodigo);
        }

        /// <summary>
        /// Copies the given rows into the tariff _TarifaCodigo, changing the caller's VO instances
        /// in place before each Grabar.
        /// </summary>
        public ResultVO<BindingList<TarifaLocalCargoVO>> GrabarLocalesCargos(BindingList<TarifaLocalCargoVO> _List, string _TarifaCodigo, ProgresoVO _p, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<TarifaLocalCargoVO>> r = new ResultVO<BindingList<TarifaLocalCargoVO>>
            {
                Value = new BindingList<TarifaLocalCargoVO>(),
                Ok = true
            };
            // Progress is reset so that Maximo is the list size; Contador counts every item
            // attempted, failures included.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _List.Count;
            int _contador = 0;
            for (int i = 0; i < _List.Count; i++)
            {
                // Cancellation only stops later items. Rows already saved stay saved, and the
                // summary and Final still run.
                if (_p.EsCancelar) break;
                _p.Contador++;
                // Built before TarifaCodigo is overwritten, so the info and error lines show each
                // row's source tariff code, not the target.
                string _datos = string.Format("TarifaCodigo: {0} - ArticuloCodigo: {1} Precio: {2} ", _List[i].TarifaCodigo, _List[i].ArticuloCodigo, _List[i].Precio);
                // The Id is cleared before saving, and the summary reports these rows as inserted.
                _List[i].Id = 0;
                _List[i].TarifaCodigo = _TarifaCodigo;
                var rG = Grabar(_List[i], _tx);
                // A failure is logged and sets r.Ok to false, and the loop continues. So Ok false
                // with a non-empty Value means some rows were saved and some were not.
                if (!rG.Ok)
                {
                    _p.ErrorAdd(rG.Message + " - " + _datos);
                    r.Ok = false;
                    continue;
                }
                // The timestamp is set once per saved row, so a tariff with many rows is stamped
                // many times.
                ActualizaTS(_List[i].TarifaCodigo, _tx);
                _p.InfoAdd(_datos);
                r.Value.Add(rG.Value);
                _contador++;
            }
            string _r = string.Format(" --- {0} artículos insertados en la tarifa. ---", _contador);
            _p.InfoAdd(_r);
            _p.Final();
            return r;
        }
        /// <summary>
        /// Same loop as GrabarLocalesCargos, but each row keeps its own Id and TarifaCodigo when
        /// saved.
        /// </summary>
        public ResultVO<BindingList<TarifaLocalCargoVO>> ActualizarLocalesCargos(BindingList<TarifaLocalCargoVO> _List, ProgresoVO _p, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<TarifaLocalCargoVO>> r = new ResultVO<BindingList<TarifaLocalCargoVO>>
            {
                Value = new BindingList<TarifaLocalCargoVO>(),
                Ok = true
            };
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _List.Count;
            int _contador = 0;
            for (int i = 0; i < _List.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                string _datos = string.Format("TarifaCodigo: {0} - ArticuloCodigo: {1} Precio: {2} ", _List[i].TarifaCodigo, _List[i].ArticuloCodigo, _List[i].Precio);
                var rG = Grabar(_List[i], _tx);
                if (!rG.Ok)
                {
                    _p.ErrorAdd(rG.Message + " - " + _datos);
                    r.Ok = false;
                    continue;
                }
                ActualizaTS(_List[i].TarifaCodigo, _tx);
                _p.InfoAdd(_datos);
                r.Value.Add(rG.Value);
                _contador++;
            }
            string _r = string.Format(" --- {0} artículos actualizados en la tarifa. ---", _contador);
            _p.InfoAdd(_r);
            _p.Final();
            return r;
        }
        /// <summary>
        /// Returns only the Ids whose deletion succeeded. Failures appear only as ProgresoVO
        /// errors, and there is no overall Ok flag.
        /// </summary>
        public BindingList<long> BorradoMasivoPorVO(BindingList<TarifaLocalCargoVO> _VOs, ProgresoVO _p, TransaccionVO _tx = null)
        {
            BindingList<long> _Ids = new BindingList<long>();
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _VOs.Count;
            int _contador = 0;
            for (int i = 0; i < _VOs.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                string _datos = string.Format(" --- Intentando borrar: {0} - {1}...  ", _VOs[i].TarifaCodigo, _VOs[i].ArticuloCodigo);
                // Deletion goes by Id alone; the tariff and article codes on the VO are used only
                // for logging and the timestamp key.
                var rE = ((TarifaLocalCargosDAL)_dal).BorrarPorId(_VOs[i].Id, _tx);
                if (!rE.Ok)
                {
                    _p.ErrorAdd(" --- FALLO - Intentando borrar. " + rE.Message);
                    continue;
                }
                ActualizaTS(_VOs[i].TarifaCodigo, _tx);
                _Ids.Add(_VOs[i].Id);
                _p.InfoAdd(_datos + " borrado con éxito. --- ");
                _contador++;
            }
            _p.InfoAdd(" --- Total borrados: " + _contador.ToString());
            _p.Final();
            return _Ids;
        }
        /// <summary>
        /// Returns nothing, so the caller learns the outcome only from the ProgresoVO info and
        /// error lines.
        /// </summary>
        public void PreciosAplicarPorcentaje(BindingList<CliTarfVO> _Tarifas, decimal _Porcentaje, ProgresoVO _p, TransaccionVO _tx = null)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Tarifas.Count;
            int _contador = 0;
            for (int i = 0; i < _Tarifas.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;
                string _datos = "Tarifa: " + _Tarifas[i].TarifaCodigo + " - Añadido porcentaje: " + _Porcentaje.ToString("N2");
                // One DAL call per tariff applies the percentage to that tariff's prices.
                var rE = ((TarifaLocalCargosDAL)_dal).PreciosAplicarPorcentaje(_Tarifas[i].TarifaCodigo, _Porcentaje, _tx);
                if (!rE.Ok)
                {
                    _p.ErrorAdd(" --- FALLO - Aplicar porcentaje. " + rE.Message);
                    continue;
                }
                ActualizaTS(_Tarifas[i].TarifaCodigo, _tx);
                _p.InfoAdd(_datos + " con éxito. --- ");
                _contador++;
            }
            // _contador counts tariffs updated successfully, not individual price rows.
            string _r = string.Format(" --- {0} artículos actualizados en las tarifas. ---", _contador);
            _p.InfoAdd(_r);
            _p.Final();
        }
        /// <summary>
        /// The timestamp is set before the DAL call, so it is recorded even if the percentage
        /// update then fails.
        /// </summary>
        public ResultVO PrecioAplicarPorcentaje(string _TarifaCodigo, decimal _Porcentaje, TransaccionVO _tx = null)
        {
            ActualizaTS(_TarifaCodigo, _tx);
            return ((TarifaLocalCargosDAL)_dal).PreciosAplicarPorcentaje(_TarifaCodigo, _Porcentaje, _tx);
        }
        internal ResultVO BorrarPorTarifa(string tarifaCodigo, TransaccionVO _tx = null)
        {
            // As in PrecioAplicarPorcentaje, the tariff is stamped before its rows are deleted.
            ActualizaTS(tarifaCodigo, _tx);
            return ((TarifaLocalCargosDAL)_dal).BorrarPorTarifa(tarifaCodigo, _tx);
        }

        private ResultVO ActualizaTS(string _Codigo, TransaccionVO _tx = null)
        {
            // For tariff code "T01" the key is "TarifasLocalCargos.Codigo:T01"; one key is shared
            // by all rows of a tariff.
            string _Clave = "TarifasLocalCargos.Codigo:" + _Codigo;
            if (vBLL == null)
                vBLL = new VersionesBLL();
            return vBLL.SetTimeStamp(_Clave, _tx);
        }
        /// <summary>
        /// Holds the VersionesBLL for this instance; it stays null until the first ActualizaTS
        /// call, then is reused.
        /// </summary>
        private VersionesBLL vBLL;
    }

}
