using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{   
    /// <summary>
    /// Business layer for customer commercial rates. The lookups cast _dal to
    /// ClienteTarifaFenlarexlesDAL, so they rely on Init having bound that DAL.
    /// </summary>
    public class ClienteTarifaFenlarexlesBLL : BaseBLL<ClienteTarifaFenlarexlVO>
    {
        public ClienteTarifaFenlarexlesBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new ClienteTarifaFenlarexlesDAL());
        }

        public ResultVO<ClienteTarifaFenlarexlVO> BuscarPorCodigo(string _Codigo)
        {
            return ((ClienteTarifaFenlarexlesDAL)_dal).BuscarPorCodigo(_Codigo);
        }

        public ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((ClienteTarifaFenlarexlesDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }
    }
}
