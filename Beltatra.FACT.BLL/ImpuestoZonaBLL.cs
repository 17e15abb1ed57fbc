/*
 * Business layer over ImpuestoZonaVO records. Init passes a new ImpuestoZonasDAL to BaseInit, and
 * ListadoReducido casts _dal to that type. BorradoMasivoPorId deletes a batch by Id and reports
 * progress on a ProgresoVO.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Code;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.BLL
{
    public class ImpuestoZonaBLL : BaseBLL<ImpuestoZonaVO>
    {
        public ImpuestoZonaBLL() { }

        public override ResultVO Init()
        {
            return BaseInit(new ImpuestoZonasDAL());
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((ImpuestoZonasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        /// <summary>
        /// Unlike the group batch delete, each item here is a single BorrarPorId call with no child
        /// records cleared first. A failure adds an error entry and moves on to the next item.
        /// Cancellation stops before the next item, but the summary and Final still run.
        /// </summary>
        public void BorradoMasivoPorId(BindingList<ImpuestoZonaVO> _v, ProgresoVO _p)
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

                // Each item is identified in the progress log by Descripcion, ZonaSociedad,
                // ZonaCliente, ZonaOrigen, ZonaDestino and FamiliaArticulo, each preceded by its
                // own localized label.
                string _det = IdiomasClass.AutomaticLanguage(94354) + _v[i].Descripcion + IdiomasClass.AutomaticLanguage(94391) + _v[i].ZonaSociedad
                                + IdiomasClass.AutomaticLanguage(94404) + _v[i].ZonaCliente + IdiomasClass.AutomaticLanguage(94413) + _v[i].ZonaOrigen
                                + IdiomasClass.AutomaticLanguage(94422) + _v[i].ZonaDestino + IdiomasClass.AutomaticLanguage(94431) + _v[i].FamiliaArticulo;
                ResultVO _r = _dal.BorrarPorId(_v[i].Id);
                if (_r.Ok == false)
                {
                    _p.ErrorAdd(_det + IdiomasClass.AutomaticLanguage(4173) + _r.Message);
                    continue;
                }

                okTotal++;
                _p.InfoAdd(_det + IdiomasClass.AutomaticLanguage(15546));
            }

            _p.InfoAdd(IdiomasClass.AutomaticLanguage(15597) + okTotal.ToString());

            _p.Final();
        }

    }
}
