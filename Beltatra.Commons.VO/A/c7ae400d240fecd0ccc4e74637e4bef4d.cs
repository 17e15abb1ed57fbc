namespace A
{
    /// <summary>
    /// Stand-in for the program's numbered string accessor, whose string table is not part of the
    /// sources. It decodes nothing: each key gives a placeholder made from the key ("s" and the
    /// number), usable as a name. A key that callers pass to new Guid(...) gives a Guid made from
    /// the key instead, as C.C128072 does.
    /// </summary>
    internal static class c7ae400d240fecd0ccc4e74637e4bef4d
    {
        internal static string c94489100c05bdb603aa34fa429768ac0(int _Clave)
        {
            if (_Clave == 90567 || _Clave == 128072) return "00000000-0000-0000-0000-" + _Clave.ToString("D12");
            return "s" + _Clave;
        }
    }
}
