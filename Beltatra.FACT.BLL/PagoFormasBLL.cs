/*
 * Business layer for payment forms: each lookup casts the inherited data-access object to
 * PagoFormasDAL, the type that Init hands to BaseInit, and returns its result unchanged.
 * ListadoReducido uses the base data-access call directly. The one method with its own logic is
 * the bulk delete, which reports per-record progress through a shared ProgresoVO.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class PagoFormasBLL : BaseBLL<PagoFormaVO>
    {
        #region Constructores
        public PagoFormasBLL()
        {
        }
        #endregion

        public override ResultVO Init()
        {
            return BaseInit(new PagoFormasDAL());
        }
        #region Busquedas especificas

        public ResultVO<PagoFormaVO> BuscarPorCodigo(string _Codigo)
        {
            return ((PagoFormasDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool? _Activo = null)
        {
            return _dal.ListadoReducidoPorActivo(_Activo, null);
        }

        public ResultVO<PagoFormaVO> Existe(string _Codigo, long _Id)
        {
            return ((PagoFormasDAL)_dal).Existe(_Codigo, _Id);
        }

        public ResultVO<BindingList<PagoFormaVO>> ListadoPorCodigo(string _Codigo)
        {
            return ((PagoFormasDAL)_dal).ListadoPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<PagoFormaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO)
        {
            return ((PagoFormasDAL)_dal).ListadoDesdeHastaPorCodigo(_CodigoI, _CodigoO);
        }

        public ResultVO<BindingList<PagoFormaVO>> ListadoPorCodigoYValores(string[] _Codigo)
        {
            return ((PagoFormasDAL)_dal).ListadoPorCodigoYValores(_Codigo);
        }
        #endregion

        #region Borrados
        /// <summary>
        /// Deletes each record by Id in list order, one call per record, and reports progress in
        /// _p. A failed delete is logged as an error and the loop goes on. For example, with 5
        /// records where the 2nd fails, the summary reports 4 deleted.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<PagoFormaVO> _v, ProgresoVO _p)
        {
            // Resets the counters so a ProgresoVO reused from an earlier run starts at zero, with
            // Maximo equal to the list size.
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;
            int CorrectosBorrado = 0;

            for (int i = 0; i < _v.Count; i++)
            {
                // Cancellation is checked before each delete, so records already deleted stay
                // deleted and Contador shows how many were attempted.
                if (_p.EsCancelar)
                    break;
                _p.Contador++;

                string Msg = string.Format("Registro {0}-{1}:", _v[i].Codigo, _v[i].Nombre);

                ResultVO rBorrar = _dal.BorrarPorId(_v[i].Id, null);
                if (!rBorrar.Ok)
                {
                    _p.ErrorAdd(Msg + " Error borrando, seguramente porque esté usado en otros elementos." + rBorrar.Message);
                }
                else
                {
                    CorrectosBorrado++;
                    _p.InfoAdd(Msg + " borrado correcto");
                }
            }
            _p.InfoAdd("Regsitros borrados:" + CorrectosBorrado);

            // The summary line and Final are written both after a full run and after cancellation.
            _p.Final();
        }

        #endregion

    }
}
