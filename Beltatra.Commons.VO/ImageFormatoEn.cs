namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Formato de la imagen de una etiqueta que se pide a la plataforma
    /// </summary>
    public enum ImageFormatoEn
    {
        JPG,
        PDF,
        DOC
    }
}
