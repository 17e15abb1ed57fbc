namespace Beltatra.Commons.MiEntorno
{
    /// <summary>
    /// Quinto argumento de UbTable.AddField; vale lo mismo que el 5 que pasan las demás tablas.
    /// </summary>
    public static class NiveldedetalleFS
    {
        public const int D000_Basico = 5;
    }
}
