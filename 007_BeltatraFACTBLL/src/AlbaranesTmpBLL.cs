using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Negocio de los albaranes importados de las plataformas que esperan en la tabla temporal.
    /// Init da un AlbaranesTmpDAL a BaseInit; el listado y las búsquedas comunes pasan a él.
    /// </summary>
    public class AlbaranesTmpBLL : BaseBLL<AlbaranTmpVO>
    {
        public AlbaranesTmpBLL() { }

        public override ResultVO Init()
        {
            return BaseInit(new AlbaranesTmpDAL());
        }
    }
}
