/*
 * Business layer for CRM activities. Init binds CrmActividadesDAL, and every other method casts
 * _dal to it. The batch deletion removes an activity only when no CRM company is counted under its
 * code, and it reports each item on the ProgresoVO.
 */
using System.ComponentModel;

using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class CrmActividadesBLL : BaseBLL<CrmActividadVO>
    {
        public CrmActividadesBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new CrmActividadesDAL());
        }

        public ResultVO<CrmActividadVO> BuscarPorCodigo(string _Codigo)
        {
            return ((CrmActividadesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((CrmActividadesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<CrmActividadVO> Existe(string _Codigo, long _Id)
        {
            return ((CrmActividadesDAL)_dal).Existe(_Codigo, _Id);
        }

        /// <summary>
        /// Borrado de las actividades
        /// </summary>
        /// <param name="_Lst"></param>
        /// <param name="_p"></param>
        public void BorradoMasivoPorId(BindingList<CrmActividadVO> _Lst, ProgresoVO _p)
        {
            TelmedorLog.Trace("Inicio Proceso", null);

            CrmEmpresasBLL empBLL = new CrmEmpresasBLL();

            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _Lst.Count;
            int okCnt = 0;
            for (int i = 0; i < _Lst.Count; i++)
            {
                // Cancelling closes the progress right away and leaves the loop, and the summary
                // after the loop still runs.
                if (_p.EsCancelar == true) { _p.Final(); break; } //escape proceso

                _p.Contador = _p.Contador + 1;

                string sRegistro = "Código " + _Lst[i].Codigo + " Nombre " + _Lst[i].Nombre + " ";

                ResultVO<long> resCont = empBLL.ContarRegistrosPorActividadCodigo(_Lst[i].Codigo);
                // A failed count stops the whole run. Final is called, the error is added and the
                // method returns without the summary line.
                if (resCont.Ok == false) { _p.Final(); _p.ErrorAdd(sRegistro + "- " + resCont.Message); return; }
                // Activities still in use are skipped and reported as info, not as errors. For
                // example, 3 companies gives "Código A1 Nombre X  3 registros asociados".
                if (resCont.Value > 0) { _p.InfoAdd(string.Format("{0} {1} registros asociados", sRegistro, resCont.Value)); continue; }

                //Borrado
                ResultVO result = ((CrmActividadesDAL)_dal).BorrarPorId(_Lst[i].Id);
                // A failed delete is logged and the loop continues, and okCnt counts only the
                // activities actually deleted.
                if (result.Ok == false)
                {
                    _p.ErrorAdd(sRegistro + "- " + result.Message);
                    continue;
                }

                okCnt++;
                _p.InfoAdd(sRegistro + " OK!");
            }

            _p.InfoAdd("Proceso finalizado " + okCnt.ToString());
            _p.Final();
        }
    }
}
