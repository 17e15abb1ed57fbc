namespace Beltatra.Commons.Convertidores
{
    /// <summary>
    /// Conversiones de UbConvert llamadas sobre la propia cadena.
    /// </summary>
    public static class UbConvertExtension
    {
        /// <summary>
        /// Entero de la cadena, como UbConvert.AEntero: quita los separadores ',' y '.', y da 0
        /// si no es un número.
        /// </summary>
        public static int AEntero(this string _Entero, string _CampoNombre = "")
        {
            return new UbConvert().AEntero(_Entero, _CampoNombre);
        }
    }
}
