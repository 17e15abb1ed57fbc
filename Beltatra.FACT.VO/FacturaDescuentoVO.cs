/*
 * Plain name, value and total triple with no change notification. Valor and Total are both
 * decimals starting at 0, and the constructor stores its arguments unchecked.
 */
namespace Beltatra.FACT.VO
{
    public class FacturaDescuentoVO
    {
        public FacturaDescuentoVO()
        {
            Nombre = string.Empty;
            Valor = 0;
            Total = 0;
        }

        public FacturaDescuentoVO(string _Nombre, decimal _Valor, decimal _Total)
        {
            Nombre = _Nombre;
            Valor = _Valor;
            Total = _Total;
        }

        #region Propiedades

        public string Nombre { get; set; }

        public decimal Valor { get; set; }

        public decimal Total { get; set; }

        #endregion Propiedades
    }
}
