namespace Telmedor.VO
{
    /// <summary>
    /// Stand-in for the program's language-text accessor PropsLang : translates nothing.
    /// GetPropsLang returns its key , which is already usable as a name .
    /// </summary>
    public class PropsLang
    {
        public static PropsLang Instance { get; } = new PropsLang();

        public string GetPropsLang(string _clave)
        {
            return _clave;
        }
    }
}
