/*
 * Business logic for company states. Lookups forward to CrmEmpresaEstadosDAL, reached by casting
 * the base class's _dal. The bulk delete asks CrmEmpresasBLL how many companies carry each state's
 * code and deletes by Id only the states that no company uses. Progress, messages and cancellation
 * all go through the ProgresoVO the caller supplies.
 */
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.BLL
{
   public class CrmEmpresaEstadosBLL : Beltatra.Commons.BLL.BaseBLL<CrmEmpresaEstadoVO>
   {
      public CrmEmpresaEstadosBLL()
      {
      }


      public override ResultVO Init()
      {
         return BaseInit(new CrmEmpresaEstadosDAL());
      }


      public ResultVO<CrmEmpresaEstadoVO> BuscarPorCodigo(string _Codigo)
      {
         CrmEmpresaEstadosDAL _dal = (CrmEmpresaEstadosDAL)Beltatra.Commons.BLL.BaseBLL<CrmEmpresaEstadoVO>._dal;
         return _dal.BuscarPorCodigo(_Codigo);
      }



      public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
      {
         return ((CrmEmpresaEstadosDAL)Beltatra.Commons.BLL.BaseBLL<CrmEmpresaEstadoVO>._dal).ListadoReducidoPorActivo(_Activos, null);
      }


      public ResultVO<CrmEmpresaEstadoVO> Existe(string _Codigo, long _Id)
      {
         CrmEmpresaEstadosDAL _dal = (CrmEmpresaEstadosDAL)Beltatra.Commons.BLL.BaseBLL<CrmEmpresaEstadoVO>._dal;
         return _dal.Existe(_Codigo, _Id);
      }


      /// <summary>
      /// Maximo is set to the list count, and Contador goes up once per item handled. For example,
      /// 4 states where two are in use and two delete cleanly end with the summary reporting 2.
      /// </summary>
      public void BorradoMasivoPorId(BindingList<CrmEmpresaEstadoVO> _Lst, ProgresoVO _p)
      {
         TelmedorLog.Trace($"{GetType().Name}.{BundleVallara.ContextoServicio.Usuario}.{System.Reflection.MethodBase.GetCurrentMethod().Name}");
         CrmEmpresasBLL _bllEmpresas = new CrmEmpresasBLL();
         _p.Porcentaje = 0;
         _p.Contador = 0;
         _p.Maximo = _Lst.Count;
         int _Borrados = 0;

         for (int i = 0; i < _Lst.Count; i++)
         {
            // Cancellation is checked before each item. After the break the code below still adds
            // the summary and calls Final again.
            if (_p.EsCancelar)
            {
               _p.Final();
               break;
            }
            _p.Contador++;

            string _Pre = $"Tipo {_Lst[i].Codigo}-{_Lst[i].Nombre} ";

            
            // The state's Codigo is the key that company records store, so the count shows whether
            // the state is still in use.
            ResultVO<long> _ResCtd = _bllEmpresas.ContarRegistrosPorEstadoCodigo(_Lst[i].Codigo);
            if (!_ResCtd.Ok)
            {
               // If the count query fails, the method returns at once without trying later items
               // and without adding the summary line.
               _p.Final();
               _p.ErrorAdd($"{_Pre} {_ResCtd.Message}");
               return;
            }
            if (_ResCtd.Value > 0)
            {
               _p.InfoAdd(string.Format(BundleVallara.MsgRegistrosConMismaClave, _Pre, _ResCtd.Value));
               continue;
            }

            // Deletion is by Id, while the usage check above was by Codigo.
            ResultVO _ResBorrado = ((CrmEmpresaEstadosDAL)Beltatra.Commons.BLL.BaseBLL<CrmEmpresaEstadoVO>._dal).BorrarPorId(_Lst[i].Id);
            if (!_ResBorrado.Ok)
            {
               _p.ErrorAdd($"{_Pre} {_ResBorrado.Message}");
               continue;
            }
            _Borrados++;
            _p.InfoAdd($"{_Pre}{BundleVallara.MsgBorradoOk}");
         }


         // Only successful deletes are counted; skipped and failed items do not add to _Borrados.
         _p.InfoAdd(BundleVallara.MsgImporteBorrado + _Borrados.ToString());
         _p.Final();
      }
   }
}
