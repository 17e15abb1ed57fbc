/*
 * Wraps the result-type DAL for lookups by code, reduced active listings and duplicate checks, and
 * runs a bulk delete that asks CrmGestionesBLL how many activities use each type before removing
 * it. Each step reports through the shared ProgresoVO, whose counters are reset at the start of
 * the run and closed with Final.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business rules for activity result types. Methods cast the base _dal to
    /// CrmGestionResultadoTiposDAL.
    /// </summary>
    public class CrmGestionResultadoTiposBLL : BaseBLL<CrmGestionResultadoTipoVO>
    {
        public CrmGestionResultadoTiposBLL()
        {
        }

        public override ResultVO Init()
        {
            return base.BaseInit(new CrmGestionResultadoTiposDAL());
        }

        public ResultVO<CrmGestionResultadoTipoVO> BuscarPorCodigo(string _Codigo)
        {
            // The cast works on the static BaseBLL<CrmGestionResultadoTipoVO>._dal, reached
            // through the type name and shared by every instance of this class, so whatever DAL
            // Init stored is what these calls use.
            CrmGestionResultadoTiposDAL _dal = (CrmGestionResultadoTiposDAL)BaseBLL<CrmGestionResultadoTipoVO>._dal;
            return _dal.BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            CrmGestionResultadoTiposDAL _dal = (CrmGestionResultadoTiposDAL)BaseBLL<CrmGestionResultadoTipoVO>._dal;
            return _dal.ListadoReducidoPorActivo(_Activos, null);
        }

        public ResultVO<CrmGestionResultadoTipoVO> Existe(string _Codigo, long _Id)
        {
            CrmGestionResultadoTiposDAL _dal = (CrmGestionResultadoTiposDAL)BaseBLL<CrmGestionResultadoTipoVO>._dal;
            return _dal.Existe(_Codigo, _Id);
        }
        /// <summary>
        /// Bulk-deletes result types, but only those that no activity references. If counting the
        /// references fails, the whole run stops. If a single delete fails, it is logged and the
        /// run moves on.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<CrmGestionResultadoTipoVO> _Lst, ProgresoVO _p)
        {
            
            TelmedorLog.Trace("BorradoMasivoPorId");
            
            // This instance is not given Init here. Its counter reads the static
            // BaseBLL<CrmGestionVO>._dal, which is a separate field from this class's DAL and is
            // shared by all CrmGestionesBLL instances.
            CrmGestionesBLL _bllGest = new CrmGestionesBLL();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            // Counts only deletes that succeeded, so referenced and failed rows are left out of
            // the summary. For example, with 5 rows where 2 are referenced and 1 fails to delete,
            // the summary reads "Implementados 2".
            int _NumOperacionesOk = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                if (_p.EsCancelar)
                {
                    _p.Final();
                    break;
                }

                _p.Contador++;
                string _Idx = "Código='" + _Lst[i].Codigo + "', Nombre='" + _Lst[i].Nombre + "'.";

                // The reference count is checked before the delete so that activities never point
                // to a removed type.
                ResultVO<long> _rContarRegistros= _bllGest.ContarRegistrosPorGestionResultadoCodigo(_Lst[i].Codigo);
                if (_rContarRegistros.Ok == false)
                {
                    // Returning here ends the run without the closing summary line, and rows after
                    // this one are not visited.
                    _p.Final();
                    _p.ErrorAdd(_Idx + " Result Tipo:" + _rContarRegistros.Message);
                    return;
                }
                if (_rContarRegistros.Value > 0)
                {
                    _p.InfoAdd(string.Format("{0}, NO SE VA A BORRAR porque está referenciado en {1} registros de Gestiones", _Idx,_rContarRegistros.Value));
                    continue;
                }

                // The unqualified _dal is the inherited base field, used through its base type
                // without a cast to CrmGestionResultadoTiposDAL.
                ResultVO _r = _dal.BorrarPorId(_Lst[i].Id, null);
                if (_r.Ok == false)
                {
                    _p.ErrorAdd(_Idx + " Result Tipo: " + _r.Message);
                    continue;
                }

                _NumOperacionesOk++;
                _p.InfoAdd(_Idx + " BORRADO CORRECTAMENTE");
            }

            // A cancelled run also reaches this line after the break, so it still reports how many
            // rows were deleted.
            _p.InfoAdd("Implementados " + _NumOperacionesOk.ToString());
            
            _p.Final();
        }
    }
}
