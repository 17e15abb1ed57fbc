/*
 * Plain holder for an insurance charge's name, value and total as auto-properties with no
 * notification or checks; the default constructor sets an empty name and zero amounts.
 */
namespace Beltatra.FACT.VO
{
    public class FacturaSeguroVO
    {
        #region Constructor
        public FacturaSeguroVO()
        {
            Nombre = string.Empty;
            Valor = 0;
            Total = 0;
        }

        public FacturaSeguroVO(string _Nombre, decimal _Valor, decimal _Total)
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
