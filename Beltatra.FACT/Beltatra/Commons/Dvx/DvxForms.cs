namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// Stand-in for the program's table of window texts read by key (c.f("btnEditSeleccionar")),
    /// which is not part of the sources. It decodes nothing: each key gives a placeholder made
    /// from the key itself, usable as a name.
    /// </summary>
    public static class DvxForms
    {
        public static string f(string _Clave)
        {
            return _Clave;
        }
    }
}
