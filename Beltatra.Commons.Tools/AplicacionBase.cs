namespace Beltatra.Commons.Tools
{
    /// <summary>
    /// Stand-in for the program's numbered hidden-string accessor AplicacionBase : decodes nothing.
    /// Returns a placeholder made from its key , usable as a name ( 124974 gives "s124974" ) .
    /// </summary>
    public static class AplicacionBase
    {
        public static string c0adad96717de15507c12d646fad11be1(int _clave)
        {
            return "s" + _clave;
        }
    }
}
