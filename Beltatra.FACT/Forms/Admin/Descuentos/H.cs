namespace Beltatra.FACT.Forms.Admin.Descuentos
{
    /// <summary>
    /// Stand-in for the program's numbered string accessor of this window, whose string table is
    /// not part of the sources. It decodes nothing: each key gives a placeholder made from the key
    /// ("s" and the number), usable as a name.
    /// </summary>
    internal static class H
    {
        internal static string traduceConAcentos(int _Clave)
        {
            return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Clave);
        }
    }
}
