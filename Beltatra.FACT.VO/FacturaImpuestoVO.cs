/*
 * Plain holder for a tax's name, value and total with auto-properties, no change notification and
 * no validation; the default constructor gives an empty name and zero amounts.
 */
namespace Beltatra.FACT.VO
{
    public class FacturaImpuestoVO
    {
        #region Constructor
        public FacturaImpuestoVO()
        {
            Nombre = string.Empty;
            Valor = 0;
            Total = 0;
        }

        public FacturaImpuestoVO(string _Nombre, decimal _Valor, decimal _Total)
        {
            Nombre = _Nombre;
            Valor = _Valor;
            Total = _Total;
        }

        #endregion

        public string Nombre
        {
            get;
            set;
        }

        public decimal Valor
        {
            get;
            set;
        }

        public decimal Total
        {
            get;
            set;
        }

    }
}
