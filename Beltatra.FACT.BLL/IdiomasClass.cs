// Stand-in for the program's numbered text accessor IdiomasClass.AutomaticLanguage(n) (its text
// table is not in the files): it decodes nothing and gives a placeholder made from the key.
namespace Beltatra.Commons.Code
{
    public static class IdiomasClass
    {
        public static string AutomaticLanguage(int _Clave)
        {
            return "s" + _Clave.ToString();
        }
    }
}
