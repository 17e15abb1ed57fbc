/*
 * Business layer for IrisEnvioVO records. Init hands BaseInit a new IrisEnviosDAL. Both lookups
 * cast the inherited _dal back to that type and return the DAL's ResultVO unchanged.
 */
using System.ComponentModel;
using System.Data.Common;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;


namespace Beltatra.FACT.Negocio
{
    public class IrisEnviosBLL : BaseBLL<IrisEnvioVO>
    {
        public IrisEnviosBLL() : base()
        {
        }
        public override Beltatra.Commons.VO.ResultVO Init()
        {
            return BaseInit(new IrisEnviosDAL());
        }
        public ResultVO<IrisEnvioVO> BuscarPorCodigo(string _Codigo)
        {
            // The cast throws InvalidCastException if _dal holds any type other than
            // IrisEnviosDAL.
            IrisEnviosDAL dal = (IrisEnviosDAL)_dal;
            return dal.BuscarPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((IrisEnviosDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
    }
}
