/*
 * Business logic for competitor types. Every query forwards to CrmCompetidorTiposDAL, reached by
 * casting the base class's _dal. The bulk delete goes through a list of types one at a time. For
 * each type it asks CrmCompetidoresBLL how many competitor records use that type's code, and it
 * deletes only the types that no record uses. Every step, message and cancellation check goes
 * through the ProgresoVO the caller passes in.
 */
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
   public class CrmCompetidorTiposBLL : Beltatra.Commons.BLL.BaseBLL<CrmCompetidorTipoVO>
   {
      public CrmCompetidorTiposBLL()
      {
      }


      public override ResultVO Init()
      {
         return BaseInit(new CrmCompetidorTiposDAL());
      }


      public ResultVO<CrmCompetidorTipoVO> BuscarPorCodigo(string _Codigo)
      {
         // _dal must hold a CrmCompetidorTiposDAL, which is the object Init hands to BaseInit; any
         // other type makes this cast throw InvalidCastException.
         CrmCompetidorTiposDAL _dal = (CrmCompetidorTiposDAL)Beltatra.Commons.BLL.BaseBLL<CrmCompetidorTipoVO>._dal;
         return _dal.BuscarPorCodigo(_Codigo);
      }



      public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
      {
         return ((CrmCompetidorTiposDAL)Beltatra.Commons.BLL.BaseBLL<CrmCompetidorTipoVO>._dal).ListadoReducidoPorActivo(_Activos, null);
      }


      public ResultVO<CrmCompetidorTipoVO> Existe(string _Codigo, long _Id)
      {
         CrmCompetidorTiposDAL _dal = (CrmCompetidorTiposDAL)Beltatra.Commons.BLL.BaseBLL<CrmCompetidorTipoVO>._dal;
         return _dal.Existe(_Codigo, _Id);
      }


      /// <summary>
      /// Progress runs from Contador 0 up to Maximo, which is the list count. For a 3-item list
      /// where one type is in use, one deletes and one fails, the summary reports 1 deleted.
      /// </summary>
      public void BorradoMasivoPorId(BindingList<CrmCompetidorTipoVO> _Lst, ProgresoVO _p)
      {
         TelmedorLog.Trace($"{GetType().Name}.{BundleVallara.ContextoServicio.Usuario}.{System.Reflection.MethodBase.GetCurrentMethod().Name}");
         CrmCompetidoresBLL _bllECrmCompetidores = new CrmCompetidoresBLL();
         _p.Porcentaje = 0;
         _p.Contador = 0;
         _p.Maximo = _Lst.Count;
         int _Borrados = 0;

         for (int i = 0; i < _Lst.Count; i++)
         {
            // The check runs before each item, so a cancel stops before the next type. The summary
            // line below is still added after the break.
            if (_p.EsCancelar)
            {
               _p.Final();
               break;
            }
            _p.Contador++;

            string _Pre = $"Tipo {_Lst[i].Codigo}-{_Lst[i].Nombre} ";

            
            // The type's Codigo is the key that competitor records use to refer to it.
            ResultVO<long> _ResCtd = _bllECrmCompetidores.ContarRegistrosPorCompetidoresCodigo(_Lst[i].Codigo);
            if (!_ResCtd.Ok)
            {
               // A failed count stops the whole run at once, and this return skips the summary
               // message.
               _p.Final();
               _p.ErrorAdd($"{_Pre} {_ResCtd.Message}");
               return;
            }
            // Types still referenced are skipped with a message that includes how many records use
            // them.
            if (_ResCtd.Value > 0)
            {
               _p.InfoAdd(string.Format(BundleVallara.MsgRegistrosConMismaClave, _Pre, _ResCtd.Value));
               continue;
            }

            ResultVO _ResBorrado = ((CrmCompetidorTiposDAL)Beltatra.Commons.BLL.BaseBLL<CrmCompetidorTipoVO>._dal).BorrarPorId(_Lst[i].Id);
            if (!_ResBorrado.Ok)
            {
               _p.ErrorAdd($"{_Pre} {_ResBorrado.Message}");
               // A failed delete is reported and the loop moves on to the next item.
               continue;
            }
            _Borrados++;
            _p.InfoAdd($"{_Pre}{BundleVallara.MsgBorradoOk}");
         }


         _p.InfoAdd(BundleVallara.MsgImporteBorrado + _Borrados.ToString());
         _p.Final();
      }
   }
}
