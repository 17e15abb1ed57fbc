namespace Beltatra.FACT
{
    /// <summary>
    /// Stand-in for the program's numbered texts (its hidden-string table): nothing is decoded;
    /// each number gives a placeholder made from it, usable as a name (114005 gives "s114005").
    /// </summary>
    public static class Cadenas
    {
        public static string Texto(int _Numero)
        {
            return global::A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(_Numero);
        }

        public static string Obtener(int _Numero)
        {
            return Texto(_Numero);
        }

        /// <summary>
        /// The same placeholder, called on the number itself (100244.T()).
        /// </summary>
        public static string T(this int _Numero)
        {
            return Texto(_Numero);
        }
    }
}
