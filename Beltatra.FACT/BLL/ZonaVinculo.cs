/*
 * Links one zone's MSG code to its FACT code and name, with Cubicaje and Combustible amounts that
 * stay 0 until set.
 */
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    // 4ºEscalon
    public class ZonaVinculo
    {
        public ZonaVinculo() { }
        public string ZonaMSG { get; set; }
        public string ZonaFACT { get; set; }
        public string ZonaNombreFACT { get; set; }
        public decimal Cubicaje { get; set; }
        public decimal Combustible { get; set; }
    }
}
