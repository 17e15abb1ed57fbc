/*
 * Business logic for CRM contacts. Each method casts the base class's _dal to CrmContactosDAL and
 * forwards the call, with no checks of its own. Init has to install that DAL through BaseInit
 * first.
 */
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
   public class CrmContactosBLL : Beltatra.Commons.BLL.BaseBLL<CrmContactoVO>
   {
      public CrmContactosBLL()
      {
      }


      public override ResultVO Init()
      {
         return BaseInit(new CrmContactosDAL());
      }


      public ResultVO<CrmContactoVO> BuscarPorCodigo(string _Codigo)
      {
         // The cast fails with InvalidCastException if _dal holds a different DAL type.
         CrmContactosDAL _dal = (CrmContactosDAL)Beltatra.Commons.BLL.BaseBLL<CrmContactoVO>._dal;
         return _dal.BuscarPorCodigo(_Codigo);
      }

      public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
      {
         return ((CrmContactosDAL)Beltatra.Commons.BLL.BaseBLL<CrmContactoVO>._dal).ListadoReducidoPorActivo(_Activos, null);
      }


      public ResultVO<CrmContactoVO> Existe(string _Codigo, long _Id)
      {
         CrmContactosDAL _dal = (CrmContactosDAL)Beltatra.Commons.BLL.BaseBLL<CrmContactoVO>._dal;
         return _dal.Existe(_Codigo, _Id);
      }


      /// <summary>
      /// The default null transaction lets callers list contacts either on their own or inside a
      /// transaction they already hold.
      /// </summary>
      public ResultVO<BindingList<CrmContactoVO>> ListadoPorEmpresaId(long _EmpresaId, TransaccionVO _tx = null)
      {
         CrmContactosDAL _dal = (CrmContactosDAL)Beltatra.Commons.BLL.BaseBLL<CrmContactoVO>._dal;
         return _dal.ListadoPorEmpresaId(_EmpresaId, _tx);
      }

    
   }
}
