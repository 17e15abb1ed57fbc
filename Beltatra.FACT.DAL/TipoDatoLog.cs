namespace Beltatra.Commons.LogErrores
{
    /// <summary>
    /// Quinto argumento de UbTable.AddField en las tablas de estadística; vale lo mismo que el 5
    /// que pasan las demás tablas.
    /// </summary>
    public static class TipoDatoLog
    {
        public const int Estadistico = 5;
    }
}
