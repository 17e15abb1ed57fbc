/*
 * Business layer for TarifaOrfetaCondicion records. Lookups and the existence check forward to a
 * TarifaOrfetaCondicionesDAL cast from _dal. BorradoMasivoPorId deletes a list of conditions by Id
 * and reports each one through a ProgresoVO, whose counters it resets first and which it closes
 * with Final().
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
    /// Clase de gestión para TarifaOrfetaCondicion.
    /// </summary >
    public class TarifaOrfetaCondicionesBLL : BaseBLL<TarifaOrfetaCondicionVO>
    {
        /// <summary >
        /// Constructor y inicialización estándar de la clase.
        /// </summary >
        public TarifaOrfetaCondicionesBLL()
        {
        }

        /// <summary >
        /// Crea un nuevo TarifaOrfetaCondicionDAL y la inserta. Es requerido.
        /// </summary >
        /// <returns > Resultado de la operación.</returns >
        public override ResultVO Init()
        {
            return BaseInit(new TarifaOrfetaCondicionesDAL());
        }

        public ResultVO<TarifaOrfetaCondicionVO> BuscarPorCodigo(String _Codigo)
        {
            return ((TarifaOrfetaCondicionesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return
                ((TarifaOrfetaCondicionesDAL)_dal)
                    .ListadoReducidoPorActivo(_Activos);
        }
        
        /// <summary>
        /// The existence check is keyed on an int condition number plus the Id, not on a code
        /// string, and both are forwarded to the DAL.
        /// </summary>
        public ResultVO<TarifaOrfetaCondicionVO> Existe(int _Numero, Int64 _Id)
        {
            return ((TarifaOrfetaCondicionesDAL)_dal).Existe(_Numero, _Id);
        }

        /// <summary>
        /// Each condition is deleted by Id; CondicionNumero and CondicionInformacion only label the
        /// log entry. Failures are logged with the DAL message and skipped, and a cancel stops the
        /// loop before the next item. The closing "Total:" counts only successful deletes. Example:
        /// 4 conditions with 1 failed delete give three OK entries, one error entry and "Total: 3".
        /// </summary>
        public void BorradoMasivoPorId(BindingList<TarifaOrfetaCondicionVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;

            Int32 n = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar) break;
                _p.Contador++;

                string Aux = string.Format("Eliminar T.Orfeta Articulo Nº:{0} Inf:{1}",_v[i].CondicionNumero,_v[i].CondicionInformacion);

                //Borrar
                ResultVO Rt = ((TarifaOrfetaCondicionesDAL)_dal).BorrarPorId(_v[i].Id);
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
