namespace Beltatra.Commons.Tools
{
    /// <summary>
    /// Stand-in for the program's translated-text accessor : translates nothing.
    /// GetString returns its key , which is already usable as a name .
    /// </summary>
    public static class Traduccion
    {
        public static string GetString(string _clave)
        {
            return _clave;
        }
    }
}
