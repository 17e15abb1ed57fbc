/*
 * Carries three decimal amounts, net, total and profit, as plain auto-properties with no change
 * notification. Both constructors set all three, and the parameterless one sets them to zero.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class NetoTotalBeneficioVO
    {
        #region Construcción

        public NetoTotalBeneficioVO()
        {
            Neto = 0;
            Total = 0;
            Beneficio = 0;
        }

        public NetoTotalBeneficioVO(decimal _Neto, decimal _Total, decimal _Beneficio)
        {
            Neto = _Neto;
            Total = _Total;
            Beneficio = _Beneficio;
        }

        #endregion

        #region Propiedades públicas


        public decimal Neto { get; set; }

        public decimal Total { get; set; }

        public decimal Beneficio { get; set; }

        #endregion
    }
}
