/*
 * Specializes GridToolsBase3 for TarifaUrbanoKmTramoVO, adding no behaviour of its own.
 */
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.TarifasUrbanos
{
    class TarifasUrbanoskmTramosGridTools : GridToolsBase3<TarifaUrbanoKmTramoVO>
    {

        /// <summary>
        /// Only forwards to the base parameterless constructor.
        /// </summary>
        public TarifasUrbanoskmTramosGridTools() : base()
        {
        }
    }
}
