/*
 * Business layer for EstadoPropioVO records. Init binds it to an EstadosPropiosDAL, and the
 * lookup, listing, existence and count methods then cast the inherited _dal to that type and pass
 * each call through, so Init must run before them. CrearEstadosPropiosFijos seeds the table from
 * the EstadoPropioEn enum.
 */
using System;
using System.ComponentModel;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public class EstadoPropiosBLL : BaseBLL<EstadoPropioVO>
    {
        public EstadoPropiosBLL()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new EstadoPropiosDAL());
        }

        public ResultVO<EstadoPropioVO> BuscarPorCodigo(long _Codigo)
        {
            return ((EstadoPropiosDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((EstadoPropiosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

        public ResultVO<EstadoPropioVO> Existe(long _Codigo, long _Id)
        {
            return ((EstadoPropiosDAL)_dal).Existe(_Codigo, _Id);
        }

        public ResultVO CrearEstadosPropiosFijos(ProgresoVO p)
        {
            ResultVO<EstadoPropioVO> rEP;

            int Total = 0;

            // Creates a record only for enum codes where BuscarPorCodigo returns Id 0, and stops
            // at the first failed lookup or save. The description is the enum name with
            // underscores turned into spaces, so A_B becomes "A B".
            foreach (EstadoPropioEn item in Enum.GetValues(typeof(EstadoPropioEn)))
            {
                rEP = BuscarPorCodigo((long)item);
                if (!rEP.Ok) return rEP;
                if (rEP.Value.Id == 0)
                {
                    ResultVO r = Grabar((new EstadoPropioVO((long)item, item.ToString().Replace("_", " "), true)));
                    if (!r.Ok) return r;

                    Total++;
                }
            }

            // The third argument carries the number of records created, so a rerun over a complete
            // table reports 0.
            return new ResultVO(true, "", Total);
        }

        public ResultVO<long> ContarRegistros()
        {
            return ((EstadoPropiosDAL)_dal).ContarRegistros();
        }
    }
}
