/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace Beltatra.FACT.Tools
{
    public class BinaryMemoria
    {
        public BinaryMemoria()
        {
        }
    }
}
