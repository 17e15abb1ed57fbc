/*
 * Business layer for TarifaOrfetaArticuloNota records. Lookups forward to a
 * TarifaOrfetaArticuloNotasDAL cast from _dal, and BorradoMasivoPorId deletes a list of notes one
 * at a time while reporting through a ProgresoVO. That batch resets the counters and checks
 * EsCancelar before each item. It logs every success or failure and ends with a "Total:" entry and
 * Final().
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.Commons.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
    /// <summary >
    /// Clase de gestión para TarifaOrfetaArticuloNota.
    /// </summary >
    public class TarifaOrfetaArticuloNotasBLL : BaseBLL<TarifaOrfetaArticuloNotaVO>
    {
        /// <summary >
        /// Constructor y inicialización estándar de la clase.
        /// </summary >
        public TarifaOrfetaArticuloNotasBLL()
        {
        }

        /// <summary >
        /// Crea un nuevo TarifaOrfetaArticuloNotaDAL y la inserta. Es requerido.
        /// </summary >
        /// <returns > Resultado de la operación.</returns >
        public override ResultVO Init()
        {
            return BaseInit(new TarifaOrfetaArticuloNotasDAL());
        }

        public ResultVO<TarifaOrfetaArticuloNotaVO> BuscarPorCodigo(String _Codigo)
        {
            return ((TarifaOrfetaArticuloNotasDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return
                ((TarifaOrfetaArticuloNotasDAL)_dal)
                    .ListadoReducidoPorActivo(_Activos);
        }
        
        /// <summary>
        /// Forwards the Articulos text together with the Id to the DAL's Existe. The check is keyed
        /// on that text, not on a code.
        /// </summary>
        public ResultVO<TarifaOrfetaArticuloNotaVO> Existe(String _Articulos, Int64 _Id)
        {
            return ((TarifaOrfetaArticuloNotasDAL)_dal).Existe(_Articulos, _Id);
        }


        /// <summary>
        /// Deletion goes by Id only; Articulos just labels the log entry. A failed delete is logged
        /// with the DAL message and the loop continues, so n counts only successes. Example: with 3
        /// notes and cancel set while the second is processed, the loop stops before the third,
        /// leaving Contador 2 and at most "Total: 2".
        /// </summary>
        public void BorradoMasivoPorId(BindingList<TarifaOrfetaArticuloNotaVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;

            Int32 n = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;

                string Aux = string.Format( "Eliminar T.Orfeta Articulos: {0}",_v[i].Articulos);

                //Borrar
                ResultVO Rt = ((TarifaOrfetaArticuloNotasDAL)_dal).BorrarPorId(_v[i].Id);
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
    }

}
