namespace Beltatra.FACT.Forms.Admin.Descuentos
{
    /// <summary>
    /// Stand-in for the program's numbered string accessor of this window, whose string table is
    /// not part of the sources. It decodes nothing: each key gives a placeholder made from the key
    /// ("s" and the number), usable as a name; 128072, which the designer passes to new Guid(...),
    /// gives a Guid made from its key.
    /// </summary>
    internal static class H
    {
        internal static string traduceConAcentos(int _Clave)
        {
            return _Clave == 128072 ? "00000000-0000-0000-0000-000000128072" : "s" + _Clave;
        }
    }
}
