/*
 * Business rules for the lines of a national courier tariff. Init gives BaseInit a new
 * TarifaMensajeroNacionalLineasDAL, and the lookup methods cast the inherited _dal back to that
 * type before delegating to it. The bulk methods walk a list one item at a time and report through
 * a shared ProgresoVO. Each one resets its counters, checks for cancellation before every item,
 * logs one message per item, and ends with a count summary followed by Final.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;

namespace Beltatra.FACT.BLL
{
    public class TarifaMensajeroNacionalLineasBLL : BaseBLL<TarifaMensajeroNacionalLineaVO>
    {
        public TarifaMensajeroNacionalLineasBLL() : base() { }

        public override ResultVO Init()
        {
            return BaseInit(new TarifaMensajeroNacionalLineasDAL());
        }

        /// <summary>
        /// Describes a line by its Id and Activo flag. GrabarMasivo uses this text as the prefix of
        /// every progress message.
        /// </summary>
        public string Msg(TarifaMensajeroNacionalLineaVO _p)
        {
            return String.Format(TelmedorD.Get("Detalle de la línea: Tarifa nº: {0}, Activo: {1}"), _p.Id, _p.Activo);
        }

        public ResultVO<TarifaMensajeroNacionalLineaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((TarifaMensajeroNacionalLineasDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            // The double cast makes the call resolve to the ListadoReducidoPorActivo inherited
            // from BaseDAL for this VO type.
            return ((BaseDAL<TarifaMensajeroNacionalLineaVO>)(TarifaMensajeroNacionalLineasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<TarifaMensajeroNacionalLineaVO> Existe(string _Codigo, long _Id)
        {
            return ((TarifaMensajeroNacionalLineasDAL)_dal).Existe(_Codigo, _Id);
        }

        /// <summary>
        /// The optional transaction is passed through untouched, so the caller can run this listing
        /// inside its own transaction.
        /// </summary>
        public ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>> ListadoPorTarifaCodigoConNombres(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifaMensajeroNacionalLineasDAL)_dal).ListadoPorTarifaCodigoConNombres(_TarifaCodigo, _tx);
        }

        public void BorradoMasivoPorId(BindingList<TarifaMensajeroNacionalLineaVO> _v, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio", null);
            // Maximo is set to the list size so that Contador over Maximo follows progress.
            // Porcentaje starts at zero.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int n = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                // Cancellation only stops the items not yet processed. Lines already deleted stay
                // deleted, and the summary and Final still run.
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                string msg = String.Format(TelmedorD.Get("Borrando la línea de la tarifa: {0}, tránsito: {1}, artículo: {2}"), _v[i].TarifaCodigo, _v[i].Transito, _v[i].ArticuloCodigo);
                // A failed delete is recorded and the loop goes on. With 5 lines and 1 failure, n
                // ends at 4 and the summary reports 4.
                ResultVO _res_l = _dal.BorrarPorId(_v[i].Id);
                if (!_res_l.Ok)
                {
                    _p.ErrorAdd(msg + TelmedorD.Get(": error") + _res_l.Message);
                }
                else
                {
                    n++;
                    _p.InfoAdd(msg + TelmedorD.Get(": borrada"));
                }
            }
            _p.InfoAdd(TelmedorD.Get("Número de líneas borradas: ") + n.ToString());
            // Final runs after the summary, so the summary is the last message added.
            _p.Final();
        }

        public string Msg2(TarifaMensajeroNacionalLineaVO _p)
        {
            return String.Format(TelmedorD.Get("Detalle de la línea: Tarifa nº: {0}, artículo: {1}, tránsito: {2}"), _p.TarifaCodigo, _p.ArticuloCodigo, _p.Transito);
        }

        public void GrabarMasivo(List<TarifaMensajeroNacionalLineaVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio", null);
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int n = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                string msg = Msg(_Lst[i]);
                // Only a failed Existe call skips the line. The returned value is not inspected
                // before Grabar is called.
                ResultVO<TarifaMensajeroNacionalLineaVO> _res_existe = Existe(_Lst[i].TarifaCodigo, _Lst[i].Transito, _Lst[i].ArticuloCodigo, _Lst[i].Id);
                if (!_res_existe.Ok)
                {
                    _p.ErrorAdd(msg + TelmedorD.Get(": error: ") + _res_existe.Message);                    
                    continue;
                }                
                // Grabar is only reached when the Existe call succeeded. Its failure is logged
                // without stopping the loop.
                ResultVO _res_l = Grabar(_Lst[i]);
                if (!_res_l.Ok)
                {
                    _p.ErrorAdd(msg + TelmedorD.Get(": error: ") + _res_l.Message);
                }
                else
                {
                    _p.InfoAdd(msg + TelmedorD.Get(": grabada"));
                    n++;
                }
            }
            _p.InfoAdd(TelmedorD.Get("Número de líneas grabadas: ") + n.ToString());
            _p.Final();
        }

        public ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>> ElementosGrabar(BindingList<TarifaMensajeroNacionalLineaVO> _List, string _TarifaCodigo, ProgresoVO _p)
        {
            ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>> _r = new ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>>();
            _r.Value = new BindingList<TarifaMensajeroNacionalLineaVO>();
            _r.Ok = true;
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _List.Count;
            int n = 0;
            for (int i = 0; i < _List.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    break;
                }
                _p.Contador++;
                string msg = String.Format(TelmedorD.Get("artículo: {0}, tránsito: {1}, precio {2}"), _List[i].TarifaCodigo, _List[i].ArticuloCodigo, _List[i].Transito, _List[i].Valor);
                // The input items are changed in place: Id becomes 0 and TarifaCodigo takes the
                // target tariff code. The caller's list shows these changes even for lines whose
                // save failed.
                _List[i].Id = 0;
                _List[i].TarifaCodigo = _TarifaCodigo;
                // The saved value returned by Grabar is the one collected, not the input item.
                ResultVO<TarifaMensajeroNacionalLineaVO> _res_l = Grabar(_List[i]);
                if (!_res_l.Ok)
                {
                    _p.ErrorAdd(_res_l.Message + TelmedorD.Get(", con líneas: ") + msg);
                    // A single failure marks the whole result as not Ok, but the remaining lines
                    // are still saved. Value then holds only the lines saved successfully.
                    _r.Ok = false;
                }
                else
                {
                    _p.InfoAdd(msg);
                    _r.Value.Add(_res_l.Value);
                    n++;
                }
            }
            // n counts successful saves only. With 10 lines and 2 failures, the message reports 8
            // and _r.Ok is false.
            String msg_f = String.Format(TelmedorD.Get("Número de líneas grabadas: {0}"), n);
            _p.InfoAdd(msg_f);
            _p.Final();
            return _r;
        }


        /// <summary>
        /// Checks by the combination of tariff code, transit and article code, together with the
        /// line's own Id. GrabarMasivo calls this overload for each line before saving it.
        /// </summary>
        public ResultVO<TarifaMensajeroNacionalLineaVO> Existe(string _TarifaCodigo, DistribucionTipoEn _Transito, string _ArticuloCodigo, long _Id)
        {
            return ((TarifaMensajeroNacionalLineasDAL)_dal).Existe(_TarifaCodigo, _Transito, _ArticuloCodigo, _Id);
        }

        /// <summary>
        /// Same delegation pattern as the named-listing variant, with the optional transaction
        /// forwarded to the DAL.
        /// </summary>
        public ResultVO<BindingList<TarifaMensajeroNacionalLineaVO>> ListadoPorTarifaCodigo(string _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifaMensajeroNacionalLineasDAL)_dal).ListadoPorTarifaCodigo(_TarifaCodigo, _tx);
        }
    }
}
