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
        /// Entero de la cadena, como Tools.AEntero.
        /// </summary>
        public static int AEntero(this string _Entero)
        {
            return Tools.AEntero(_Entero);
        }

        /// <summary>
        /// Entero largo de la cadena, como Tools.ALong.
        /// </summary>
        public static long ALong(this string _Entero)
        {
            return Tools.ALong(_Entero);
        }

        /// <summary>
        /// Fecha de la cadena, como Tools.AFecha.
        /// </summary>
        public static System.DateTime AFecha(this string _Fecha)
        {
            return Tools.AFecha(_Fecha);
        }

        /// <summary>
        /// Valor lógico de la cadena, como Tools.ABool.
        /// </summary>
        public static bool ABool(this string _Valor)
        {
            return Tools.ABool(_Valor);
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
