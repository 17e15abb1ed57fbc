namespace Beltatra.FACT.Comunicaciones
{
    /// <summary>
    /// Registros de las comunicaciones. Cada valor es el de Beltatra.Commons.VO.RegistroEn con el que se guarda.
    /// </summary>
    public enum RegistroEn
    {
        /// <summary>
        /// Acceso de un usuario al programa: se guarda como información.
        /// </summary>
        Access = (int)Beltatra.Commons.VO.RegistroEn.Info
    }
}
