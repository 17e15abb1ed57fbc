/*
 * Links one manual charge's MSG code to its FACT code and name, with TipoCargoManual holding its
 * charge type as free text.
 */
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    // 4ºEscalon
    public class CargoManualVinculo
    {
        public CargoManualVinculo() { }
        public string CargoManualMSG { get; set; }
        public string CargoManualFACT { get; set; }
        public string CargoManualNombreFACT { get; set; }
        public string TipoCargoManual { get; set; }
    }
}
