namespace A
{
    /// <summary>
    /// Stand-in for the program's numbered string accessor, whose string table is not part of the
    /// sources. It decodes nothing: each key gives a placeholder made from the key ("s" and the
    /// number), usable as a name; 128072, which callers pass to new Guid(...), gives a Guid made
    /// from its key.
    /// </summary>
    internal static class c7ae400d240fecd0ccc4e74637e4bef4d
    {
        internal static string c94489100c05bdb603aa34fa429768ac0(int _Clave)
        {
            return _Clave == 128072 ? "00000000-0000-0000-0000-000000128072" : "s" + _Clave;
        }
    }
}
