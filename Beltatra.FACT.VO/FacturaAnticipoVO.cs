/*
 * Plain name, value and total triple with no change notification. Unlike FacturaDescuentoVO, Valor
 * here is text, while Total is a decimal starting at 0.
 */
namespace Beltatra.FACT.VO
{
    public class FacturaAnticipoVO
    {
        public FacturaAnticipoVO()
        {
            Nombre = string.Empty;
            Valor = string.Empty;
            Total = 0;
        }

        public FacturaAnticipoVO(string _Nombre, string _Valor, decimal _Total)
        {
            Nombre = _Nombre;
            Valor = _Valor;
            Total = _Total;
        }

        #region Propiedades

        public string Nombre { get; set; }

        public string Valor { get; set; }

        public decimal Total { get; set; }

        #endregion Propiedades
    }
}
