namespace Beltatra.FACT.Forms.Recogidas
{
    /// <summary>
    /// Valores de RecogidaVO.CanalizacionPrincipal: qué canalización manda en la recogida, la de
    /// origen ("H") o la de destino ("N").
    /// </summary>
    internal static class CanalizacionPrincipalEnum
    {
        internal const string Origen = "H";
        internal const string Destino = "N";
    }
}
