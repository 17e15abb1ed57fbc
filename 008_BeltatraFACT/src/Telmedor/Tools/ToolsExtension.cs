namespace Telmedor.Tools
{
    /// <summary>
    /// Conversiones de Tools llamadas sobre la propia cadena.
    /// </summary>
    public static class ToolsExtension
    {
        /// <summary>
        /// Decimal de la cadena, como Tools.ADecimal: 0 si no es un número, y el error queda en
        /// Tools.ErrorConversionListado.
        /// </summary>
        public static decimal ADecimal(this string _Decimal)
        {
            return Tools.ADecimal(_Decimal);
        }

        /// <summary>
        /// La cadena sin acentos, como Tools.LimpiarAcentos.
        /// </summary>
        public static string LimpiarAcentos(this string s)
        {
            return Tools.LimpiarAcentos(s);
        }
    }
}
