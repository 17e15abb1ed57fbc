/*
 * Holds one settable key and one settable value, and compares by reference, because it overrides
 * no Equals.
 */
namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// Pareja llave - valor
    /// </summary>
    public class bi<TLLave, TValor>
    {
        public bi(TLLave _LLave, TValor _Valor)
        {
            LLave = _LLave;
            Valor = _Valor;
        }

        public TLLave LLave { get; set; }
        public TValor Valor { get; set; }
    }
}
