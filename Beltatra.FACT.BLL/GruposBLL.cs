/*
 * Business layer over GrupoVO records. Init passes a new GruposDAL to BaseInit, and the lookup
 * methods cast the inherited _dal back to GruposDAL and return its results unchanged, so they rely
 * on _dal holding that instance. BorradoMasivoPorId deletes a batch and reports each item and a
 * final count through a shared ProgresoVO.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Code;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;
using Beltatra.Commons.Log;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    public class GruposBLL : BaseBLL<GrupoVO>
    {
        public GruposBLL() { }

        public override ResultVO Init()
        {
            return BaseInit(new GruposDAL());
        }

        public ResultVO<GrupoVO> BuscarPorCodigo(string _Codigo)
        {
            return ((GruposDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((GruposDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<GrupoVO> Existe(string _GrupoCodigo, long _Id)
        {
            return ((GruposDAL)_dal).Existe(_GrupoCodigo, _Id);
        }

        /// <summary>
        /// Each item takes two separate deletes: first the lines by Codigo through GrupoLineasBLL,
        /// then the group by Id. If the first delete fails, the group is kept. If the second fails,
        /// its lines are already gone. For example, with three groups where the second's line
        /// delete fails, there is one error entry and okTotal ends at 2.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<GrupoVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;

            GrupoLineasBLL _bLineas = new GrupoLineasBLL();
            int okTotal = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                // Cancellation is checked before each item, so a break leaves the remaining items
                // untouched, but the summary line and Final still run.
                if (_p.EsCancelar == true)
                    break;
                _p.Contador++;

                string _det = String.Format(IdiomasClass.AutomaticLanguage(94092), _v[i].Codigo, _v[i].Nombre);
                ResultVO _r = _bLineas.BorrarPorGrupo(_v[i].Codigo);
                if (_r.Ok == false)
                {
                    _p.ErrorAdd(_det + IdiomasClass.AutomaticLanguage(4173) + _r.Message);
                    continue;
                }

                _r = _dal.BorrarPorId(_v[i].Id);
                if (_r.Ok == false)
                {
                    _p.ErrorAdd(_det + IdiomasClass.AutomaticLanguage(4173) + _r.Message);
                    continue;
                }

                okTotal++;
                _p.InfoAdd(_det + IdiomasClass.AutomaticLanguage(4178));
            }

            _p.InfoAdd(IdiomasClass.AutomaticLanguage(94157) + okTotal.ToString());

            _p.Final();
        }
    }
}
