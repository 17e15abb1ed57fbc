/*
 * Business logic for competitors. Each method casts the base class's _dal to CrmCompetidoresDAL
 * and passes the call straight through, adding no rules of its own.
 * ContarRegistrosPorCompetidoresCodigo is what CrmCompetidorTiposBLL calls before it deletes a
 * type, to tell whether any competitor still uses it.
 */
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
   public class CrmCompetidoresBLL : Beltatra.Commons.BLL.BaseBLL<CrmCompetidorVO>
   {
      public CrmCompetidoresBLL()
      {
      }


      public override ResultVO Init()
      {
         return BaseInit(new CrmCompetidoresDAL());
      }


      public ResultVO<CrmCompetidorVO> BuscarPorCodigo(string _Codigo)
      {
         // If _dal holds anything other than a CrmCompetidoresDAL, the one Init gives to BaseInit,
         // this cast throws.
         CrmCompetidoresDAL _dal = (CrmCompetidoresDAL)Beltatra.Commons.BLL.BaseBLL<CrmCompetidorVO>._dal;
         return _dal.BuscarPorCodigo(_Codigo);
      }



      public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
      {
         return ((CrmCompetidoresDAL)Beltatra.Commons.BLL.BaseBLL<CrmCompetidorVO>._dal).ListadoReducidoPorActivo(_Activos, null);
      }


      public ResultVO<CrmCompetidorVO> Existe(string _Codigo, long _Id)
      {
         CrmCompetidoresDAL _dal = (CrmCompetidoresDAL)Beltatra.Commons.BLL.BaseBLL<CrmCompetidorVO>._dal;
         return _dal.Existe(_Codigo, _Id);
      }


      /// <summary>
      /// _tx is optional, so the listing can run inside a transaction the caller already has open;
      /// with null the DAL works without one.
      /// </summary>
      public ResultVO<BindingList<CrmCompetidorVO>> ListadoPorEmpresaId(long _EmpresaId, TransaccionVO _tx = null)
      {
         CrmCompetidoresDAL _dal = (CrmCompetidoresDAL)Beltatra.Commons.BLL.BaseBLL<CrmCompetidorVO>._dal;
         return _dal.ListadoPorEmpresaId(_EmpresaId, _tx);
      }

      /// <summary>
      /// A count above zero makes the competitor-type bulk delete skip that type and keep it.
      /// </summary>
      public ResultVO<long> ContarRegistrosPorCompetidoresCodigo(string _CompetidoresCodigo)
      {
         CrmCompetidoresDAL _dal = (CrmCompetidoresDAL)Beltatra.Commons.BLL.BaseBLL<CrmCompetidorVO>._dal;
         return _dal.ContarRegistrosPorCompetidoresCodigo(_CompetidoresCodigo);
      }


   }
}
