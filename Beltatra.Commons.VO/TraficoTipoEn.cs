namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Tipo de tráfico de los eventos que se piden a la plataforma : recogidas, tránsitos o todos
    /// </summary>
    public enum TraficoTipoEn
    {
        TODOS,
        PICKUP,
        TRANSIT
    }
}
