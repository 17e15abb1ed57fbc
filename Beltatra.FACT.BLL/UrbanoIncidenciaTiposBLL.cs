using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Tipos de incidencia de los servicios urbanos: los listados comunes de BaseBLL sobre su DAL.
    /// </summary>
    public class UrbanoIncidenciaTiposBLL : BaseBLL<UrbanoIncidenciaTipoVO>
    {
        public UrbanoIncidenciaTiposBLL() : base()
        {
        }

        public override ResultVO Init()
        {
            return BaseInit(new UrbanoIncidenciaTiposDAL());
        }
    }
}
