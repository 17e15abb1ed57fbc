namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Descripciones de los campos de la población en ruta, las que el control de campos muestra
    /// al entrar en cada uno (las mismas que sus etiquetas en el formulario).
    /// </summary>
    public static class CamposEn
    {
        public const string RutaCodigo = "Codigo ruta";
        public const string RutaCodigoPostal = "Codigo postal";
        public const string RutaPoblacionNombre = "Nombre Población";
        public const string RutaAgenciaCodigo = "Codigo agencia";
        public const string RutaKilometros = "Kilometros";
        public const string RutaKM0 = "KM0";
        public const string RutaProvinciaCodigo = "Codigo Provincia";
        public const string RutaPaisCodigo = "Codigo País";
        public const string RutaCallejeroCodigo = "Codigo Callejero";
    }
}
