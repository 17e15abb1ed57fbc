/*
 * Business layer for tariff courier lines. It wraps a TarifaMensajeroUrbanoLineasDAL for lookups
 * and listings, and it runs three batch jobs over lists of lines. The batch methods share one
 * pattern with a ProgresoVO: they reset its counters, walk the list in order and stop early when
 * EsCancelar is set. Each item is logged through ErrorAdd or InfoAdd, and the job ends with a
 * "Total:" entry and Final(), even after a cancel. A failure on one item does not stop the loop;
 * it is logged and the next item runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;

namespace Beltatra.FACT.BLL
{
    /// <summary >
    /// Clase de gestión para TarifaMensajeroUrbanoLinea.
    /// </summary >
    public class TarifaMensajeroUrbanoLineasBLL : BaseBLL<TarifaMensajeroUrbanoLineaVO>
    {
        /// <summary >
        /// Constructor y inicialización estándar de la clase.
        /// </summary >
        public TarifaMensajeroUrbanoLineasBLL()
        {
        }

        /// <summary >
        /// Crea un nuevo TarifaMensajeroUrbanoLineaDAL y la inserta. Es requerido.
        /// </summary >
        /// <returns > Resultado de la operación.</returns >
        public override ResultVO Init()
        {
            // Init hands a new TarifaMensajeroUrbanoLineasDAL to BaseInit. Every wrapper below
            // casts _dal to that type, so they fail if _dal holds any other kind of object.
            return BaseInit(new TarifaMensajeroUrbanoLineasDAL());
        }

        /// <summary>
        /// Builds the import message from the line's TarifaCodigo, ArticuloCodigo and
        /// VehiculoCodigo, joined by single spaces. GrabarMasivo uses it as the prefix of every log
        /// entry it writes.
        /// </summary>
        public string Msg(TarifaMensajeroUrbanoLineaVO _p)
        {
            return "Import. Error Article_code, tax_code y vehicle_code vacios:" +
                _p.TarifaCodigo + " " + _p.ArticuloCodigo + " " + _p.VehiculoCodigo;
        }

        public ResultVO<TarifaMensajeroUrbanoLineaVO> BuscarPorCodigo(String _Codigo)
        {
            return ((TarifaMensajeroUrbanoLineasDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return
                ((TarifaMensajeroUrbanoLineasDAL)_dal)
                    .ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<TarifaMensajeroUrbanoLineaVO> Existe(string _Codigo, long _Id)
        {
            return ((TarifaMensajeroUrbanoLineasDAL)_dal).Existe(_Codigo, _Id);
        }

        public ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>> ListadoPorTarifaCodigoConNombres(String _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifaMensajeroUrbanoLineasDAL)_dal).ListadoPorTarifaCodigoConNombres(_TarifaCodigo,_tx);
        }


        /// <summary>
        /// Deletes each line by Id alone; the tariff, vehicle and article codes only label the log
        /// entry. Example: with 5 lines where only the second delete fails, the result is Contador
        /// 5, one error entry, four OK entries and "Total: 4".
        /// </summary>
        public void BorradoMasivoPorId(BindingList<TarifaMensajeroUrbanoLineaVO> _v, ProgresoVO _p)
        {
            TelmedorLog.Trace("INI");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;

            Int32 n = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;

                string Aux = 
                    "Eliminar vehículo:" + _v[i].TarifaCodigo + " " 
                    + _v[i].VehiculoCodigo+ " " + _v[i].ArticuloCodigo;

                //Borrar
                ResultVO Rt = ((TarifaMensajeroUrbanoLineasDAL)_dal).BorrarPorId(_v[i].Id);
                // A failed delete is logged with the DAL message and skipped, so n counts only
                // successful deletes.
                if (!Rt.Ok)
                {
                    _p.ErrorAdd(Aux + " : " + Rt.Message);
                    continue;
                }
                n++;

                _p.InfoAdd(Aux + " : OK ");

            }

            _p.InfoAdd("Total: " + n.ToString());
            _p.Final();
        }

        /// <summary>
        /// Same shape as Msg, with a different label text, reading the same three codes.
        /// </summary>
        public string Msg2(TarifaMensajeroUrbanoLineaVO _p)
        {
            return "Import. Error tax_code, article_code y vehicle_code vacios:" +
                _p.TarifaCodigo + " " + _p.ArticuloCodigo + " " + _p.VehiculoCodigo;
        }
        /// <summary>
        /// Saves each entry only when the five-key Existe overload (tariff, vehicle, article,
        /// element, Id) returns Ok. A non-Ok check or a failed Grabar logs that result's Message
        /// and moves on without counting the entry.
        /// </summary>
        public void GrabarMasivo(List<TarifaMensajeroUrbanoLineaVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("INI");
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;

            Int32 n = 0;

            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;

                string Aux = Msg(_Lst[i]);

                //Comprobar no exista
                ResultVO<TarifaMensajeroUrbanoLineaVO> Rt = Existe(_Lst[i].TarifaCodigo, _Lst[i].VehiculoCodigo, _Lst[i].ArticuloCodigo, _Lst[i].ElementoCodigo, _Lst[i].Id);
                if (!Rt.Ok)
                {
                    _p.ErrorAdd(Aux + " : " + Rt.Message);
                    continue;
                }

                //Grabar
                ResultVO Resp = Grabar(_Lst[i]);
                if (!Resp.Ok)
                {
                    _p.ErrorAdd(Aux + " : " + Resp.Message);
                    continue;
                }
                n++;

                _p.InfoAdd(Aux + " : OK");

            }

            _p.InfoAdd("Total: " + n.ToString());
            _p.Final();
        }


        /// <summary>
        /// Copies lines into the tariff _TarifaCodigo by changing each caller object in place: Id
        /// is set to 0 and TarifaCodigo is replaced before Grabar runs. Rt.Value gathers the
        /// objects Grabar returns for successful lines. Rt.Ok turns false at the first failure, but
        /// the loop goes on. Example: 4 lines with one failure give Rt.Ok false, 3 items in
        /// Rt.Value and "Total: 3". A cancel before any failure still returns Rt.Ok true with a
        /// partial list.
        /// </summary>
        public ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>> ElementosGrabar(BindingList<TarifaMensajeroUrbanoLineaVO> _List, String _TarifaCodigo, ProgresoVO _p)
        {

            ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>> Rt = new ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>>();
            Rt.Value = new BindingList<TarifaMensajeroUrbanoLineaVO>();
            Rt.Ok = true;

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _List.Count;
            Int32 n = 0;

            for (int i = 0; i < _List.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;

                // Aux is built before TarifaCodigo is overwritten, so the log shows the line's
                // original tariff code.
                string Aux = String.Format("Tarifa mensajero Código: {0} Articulo: {1} Vehiculo:{2} Elemento: {3} Valor: {4}", _List[i].TarifaCodigo, _List[i].ArticuloCodigo, _List[i].VehiculoCodigo, _List[i].ElementoCodigo, _List[i].Valor);
                _List[i].Id = 0;
                _List[i].TarifaCodigo = _TarifaCodigo;
                //Grabar
                ResultVO<TarifaMensajeroUrbanoLineaVO> Resp = Grabar(_List[i]);

                if (!Resp.Ok)
                {
                    _p.ErrorAdd(Resp.Message + " line: " + Aux);
                    Rt.Ok = false;
                    continue;
                }

                _p.InfoAdd(Aux);
                Rt.Value.Add(Resp.Value);
                n++;

            }

            String Msg = String.Format("Total: {0}", n);
            _p.InfoAdd(Msg);
            _p.Final();

            return Rt;
        }


        /// <summary>
        /// Overload used by GrabarMasivo. It forwards the four codes and the Id unchanged to the
        /// DAL's matching Existe.
        /// </summary>
        public ResultVO<TarifaMensajeroUrbanoLineaVO> Existe(string _TarifaCodigo, string _VehiculoCodigo, string _ArticuloCodigo, string _ElementoCodigo, long _Id)
        {
            return ((TarifaMensajeroUrbanoLineasDAL)_dal).Existe(_TarifaCodigo, _VehiculoCodigo, _ArticuloCodigo, _ElementoCodigo, _Id);
        }

        public ResultVO<BindingList<TarifaMensajeroUrbanoLineaVO>> ListadoPorTarifaCodigo(String _TarifaCodigo, TransaccionVO _tx = null)
        {
            return ((TarifaMensajeroUrbanoLineasDAL)_dal).ListadoPorTarifaCodigo(_TarifaCodigo, _tx);
        }

    }
}
