/*
 * Passes queries for CRM follow-up activities straight to CrmGestionesDAL: lookups by code or Id,
 * listings for one company, and counts of activities that use a given activity code or result
 * code. No method adds rules of its own. Each returns the DAL's ResultVO unchanged, so Ok and
 * Message come from the data layer.
 */
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Business rules for CRM follow-up activities. Methods cast the base _dal to CrmGestionesDAL,
    /// so Init must have run first.
    /// </summary>
    public class CrmGestionesBLL : BaseBLL<CrmGestionVO>
    {
        public CrmGestionesBLL()
        {
        }

        public override ResultVO Init()
        {
            return base.BaseInit(new CrmGestionesDAL());
        }

        public ResultVO<CrmGestionVO> BuscarPorCodigo(string _Codigo)
        {
            // BaseBLL<CrmGestionVO>._dal is reached through the type name, so it is static and
            // shared by every CrmGestionesBLL, including instances created by other BLLs without
            // calling Init.
            CrmGestionesDAL _dal = (CrmGestionesDAL)BaseBLL<CrmGestionVO>._dal;
            return _dal.BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            CrmGestionesDAL _dal = (CrmGestionesDAL)BaseBLL<CrmGestionVO>._dal;
            return _dal.ListadoReducidoPorActivo(_Activos, null);
        }

        public ResultVO<CrmGestionVO> Existe(string _Codigo, long _Id)
        {
            CrmGestionesDAL _dal = (CrmGestionesDAL)BaseBLL<CrmGestionVO>._dal;
            return _dal.Existe(_Codigo, _Id);
        }

        /// <summary>
        /// _tx defaults to null and goes to the DAL unchanged, so a caller that holds a transaction
        /// can list activities under it.
        /// </summary>
        public ResultVO<BindingList<CrmGestionVO>> ListadoPorEmpresaId(long _EmpresaId, TransaccionVO _tx = null)
        {
            CrmGestionesDAL _dal = (CrmGestionesDAL)BaseBLL<CrmGestionVO>._dal;
            return _dal.ListadoPorEmpresaId(_EmpresaId, _tx);
        }

        /// <summary>
        /// Takes the same company Id as ListadoPorEmpresaId. The two differ only in which DAL query
        /// runs.
        /// </summary>
        public ResultVO<BindingList<CrmGestionVO>> ListadoCrmGestiones(long _EmpresaId, TransaccionVO _tx = null)
        {
            CrmGestionesDAL _dal = (CrmGestionesDAL)BaseBLL<CrmGestionVO>._dal;
            return _dal.ListadoCrmGestiones(_EmpresaId, _tx);
            
        }
        public ResultVO<CrmGestionVO> CrmGestionBuscarPorId(long _Id, TransaccionVO _tx = null)
        {
            CrmGestionesDAL _dal = (CrmGestionesDAL)BaseBLL<CrmGestionVO>._dal;
            return _dal.CrmGestionBuscarPorId(_Id, _tx);
        }
        /// <summary>
        /// The count comes back in Value. A caller checks Ok before reading it, as the result-type
        /// bulk delete does.
        /// </summary>
        public ResultVO<long> ContarRegistrosPorGestionCodigo(string _GestionCodigo)
        {
            CrmGestionesDAL _dal = (CrmGestionesDAL)BaseBLL<CrmGestionVO>._dal;
            return _dal.ContarRegistrosPorGestionCodigo(_GestionCodigo);
        }
        /// <summary>
        /// Counts the activities that use a result type. CrmGestionResultadoTiposBLL calls this
        /// before deleting a type, so a type still in use is never removed.
        /// </summary>
        public ResultVO<long> ContarRegistrosPorGestionResultadoCodigo(string _GestionResultadoCodigo)
        {
            CrmGestionesDAL _dal = (CrmGestionesDAL)BaseBLL<CrmGestionVO>._dal;
            return _dal.ContarRegistrosPorGestionResultadoCodigo(_GestionResultadoCodigo);
        }
    }
}
