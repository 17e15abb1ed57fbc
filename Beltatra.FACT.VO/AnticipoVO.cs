/*
 * Plain holder of a name and two decimal amounts, defaulting to an empty name and zeros, with no
 * change notification or validation.
 */
namespace Beltatra.FACT.VO
{
    public class AnticipoVO
    {
        public AnticipoVO()
        {
            Nombre = string.Empty;
            Valor = decimal.Zero;
            Total = decimal.Zero;
        }

        public AnticipoVO(string _Nombre, decimal _Valor, decimal _Total)
        {
            this.Nombre = _Nombre;
            this.Valor = _Valor;
            this.Total = _Total;
        }

        public string Nombre { get; set; }

        public decimal Valor { get; set; }

        public decimal Total { get; set; }
    }
}
