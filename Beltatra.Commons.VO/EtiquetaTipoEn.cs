namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Formato del texto de una etiqueta que se pide a la plataforma
    /// </summary>
    public enum EtiquetaTipoEn
    {
        PDF,
        ZPL
    }
}
