namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Base de datos de una columna: quinto argumento de UbTable.AddField, el mismo 5 que pasan
    /// las demás tablas.
    /// </summary>
    public static class DataBaseEn
    {
        public const int SqlServer2 = 5;
    }
}
