/*
 * Adds a decimal Iva, zero by default, to ArticuloVO; its setter raises no change notification.
 */
namespace Beltatra.FACT.VO
{
    public class Articulo2VO : ArticuloVO
    {
        private decimal _iva;

        public Articulo2VO() : base()
        {
            Iva = 0;
        }

        public decimal Iva
        {
            get { return _iva; }
            set { _iva = value; }
        }
    }
}
