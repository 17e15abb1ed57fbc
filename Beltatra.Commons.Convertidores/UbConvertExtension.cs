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

        /// <summary>
        /// Decimal de la cadena, como UbConvert.ADecimal.
        /// </summary>
        public static decimal ADecimal(this string _Decimal, string _CampoNombre = "")
        {
            return new UbConvert().ADecimal(_Decimal, _CampoNombre);
        }

        /// <summary>
        /// Long de la cadena, como UbConvert.ALong.
        /// </summary>
        public static long ALong(this string _Numero, string _CampoNombre = "")
        {
            return new UbConvert().ALong(_Numero, _CampoNombre);
        }

        /// <summary>
        /// Fecha de la cadena, como UbConvert.AFecha.
        /// </summary>
        public static System.DateTime AFecha(this string _Fecha, string _CampoNombre = "")
        {
            return new UbConvert().AFecha(_Fecha, _CampoNombre);
        }

        /// <summary>
        /// Valor lógico de la cadena, como UbConvert.ABoolRadical.
        /// </summary>
        public static bool ABoolRadical(this string _Valor, string _CampoNombre = "")
        {
            return new UbConvert().ABoolRadical(_Valor, _CampoNombre);
        }

        /// <summary>
        /// La cadena sin caracteres de control ni 'Ç'/'ç', como Util.LimpiarNivel0.
        /// </summary>
        public static string LimpiarNivel0(this string _Texto)
        {
            return Telmedor.Util.LimpiarNivel0(_Texto);
        }
    }
}
