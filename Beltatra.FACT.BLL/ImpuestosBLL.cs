/*
 * Business layer over ImpuestoVO records. Lookups and listings cast the inherited _dal to
 * ImpuestosDAL and forward to it. BorradoMasivoPorId deletes a batch by Id, logging each item's
 * outcome and a final count to a ProgresoVO.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Code;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    public class ImpuestosBLL : BaseBLL<ImpuestoVO>
    {
        public ImpuestosBLL() { }

        public override ResultVO Init()
        {
            return BaseInit(new ImpuestosDAL());
        }

        /// <summary>
        /// _tx defaults to null and is passed through unchanged to the DAL lookup.
        /// </summary>
        public ResultVO<ImpuestoVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null)
        {
            return ((ImpuestosDAL)_dal).BuscarPorCodigo(_Codigo, _tx);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((ImpuestosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }


        /// <summary>
        /// The decimal value arrives wrapped in a ResultVO, so Ok has to be checked before the
        /// value is used.
        /// </summary>
        public ResultVO<decimal> BuscarImpuestoValor(string _ImpuestoCodigo)
        {
            return ((ImpuestosDAL)_dal).BuscarImpuestoValor(_ImpuestoCodigo);
        }

        /// <summary>
        /// For example, with four items where the third delete fails, Contador reaches 4. Three
        /// items get the detail text plus label 4178, one gets label 4173 plus the DAL message, and
        /// the summary reports 3.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<ImpuestoVO> _v, ProgresoVO _p)
        {
            _p.Porcentaje = 0;
            _p.Contador = 0;
            _p.Maximo = _v.Count;

            int okTotal = 0;
            for (int i = 0; i < _v.Count; i++)
            {
                if (_p.EsCancelar == true)
                    break;
                _p.Contador++;

                string _det = String.Format(IdiomasClass.AutomaticLanguage(94218), _v[i].Codigo, _v[i].Nombre);
                ResultVO _r = _dal.BorrarPorId(_v[i].Id);
                if (_r.Ok == false)
                {
                    _p.ErrorAdd(_det + IdiomasClass.AutomaticLanguage(4173) + _r.Message);
                    continue;
                }

                okTotal++;
                _p.InfoAdd(_det + IdiomasClass.AutomaticLanguage(4178));
            }

            _p.InfoAdd(IdiomasClass.AutomaticLanguage(94289) + okTotal.ToString());

            _p.Final();
        }
    }
}
