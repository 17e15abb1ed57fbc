/*
 * Holds, for one valuation, the customer and cost tariffs with their matched lines, plus the
 * customer's urban tariff and line.
 */
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL.Core
{
    public class DatosTarifas
    {
        public TarifaVO TarifaCliente;
        public TarifaVO TarifaCostes;

        public TarifaLineaVO LineaTarifaCliente;
        public TarifaLineaVO LineaTarifaCostes;

        public TarifaUrbanoVO TarifaUrbanoCliente;
        public TarifaUrbanoLineaVO LineaTarifaUrbanoCliente;
    }
}
