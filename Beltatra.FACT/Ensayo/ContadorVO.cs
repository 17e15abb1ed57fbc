/*
 * Pairs a long Numero with an int Cantidad, both starting at zero.
 */
namespace Beltatra.FACT.Ensayo
{
    internal class ContadorVO
    {
        public ContadorVO()
        {
            Numero = 0;
            Cantidad = 0;
        }


        public long Numero { get; set; }
        public int Cantidad { get; set; }
    }
}
