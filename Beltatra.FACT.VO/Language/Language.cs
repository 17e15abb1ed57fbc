// Stand-in for the program's numbered text accessor Language.GetText(n) (its text table is not in
// the files): it decodes nothing and gives a placeholder made from the key.
namespace Beltatra.FACT.VO.Language
{
    public static class Language
    {
        public static string GetText(int _Clave)
        {
            return "s" + _Clave.ToString();
        }
    }
}
