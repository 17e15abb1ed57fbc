namespace Telmedor.VO
{
    /// <summary>
    /// Textos fijos de los controles de campos.
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// Aviso del campo obligatorio que se deja vacío.
        /// </summary>
        public const string CampoObligatorio = "Campo obligatorio";
    }
}
