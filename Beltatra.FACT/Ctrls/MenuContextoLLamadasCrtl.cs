/*
 * Declares a class that has only an empty parameterless constructor.
 */
namespace Beltatra.FACT.Ctrls
{
    public class MenuContextoLLamadasCrtl
    {
        public MenuContextoLLamadasCrtl()
        {
        }
    }
}
