namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Nivel de éxito de un <see cref="ResultVO"/> ( ResultVO.Success ) .
    /// Ordenado de peor a mejor , para poder comparar : Success &lt; WARN es un error .
    /// </summary>
    public enum ResultEnum
    {
        ERROR,
        WARN,
        SUCCESSFUL
    }
}
