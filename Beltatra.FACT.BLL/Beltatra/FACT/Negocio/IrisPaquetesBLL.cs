/*
 * Business layer for IrisPaqueteVO records. Init passes a new IrisPaquetesDAL to BaseInit. Both
 * lookups cast the inherited _dal to IrisPaquetesDAL, forward their argument and return that DAL's
 * ResultVO as is.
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
    public class IrisPaquetesBLL : BaseBLL<IrisPaqueteVO>
    {
        public IrisPaquetesBLL() : base()
        {
        }
        public override Beltatra.Commons.VO.ResultVO Init()
        {
            return BaseInit(new IrisPaquetesDAL());
        }
        public ResultVO<IrisPaqueteVO> BuscarPorCodigo(string _Codigo)
        {
            IrisPaquetesDAL dal = (IrisPaquetesDAL)_dal;
            return dal.BuscarPorCodigo(_Codigo);
        }
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((IrisPaquetesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
    }
}
