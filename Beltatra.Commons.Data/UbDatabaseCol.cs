namespace Beltatra.Commons.Data
{
    /// <summary>
    /// Una columna tal como la describe la base de datos (UbDataController.ListadoDeTablas):
    /// nombre y tipo en mayúsculas, longitud en caracteres, decimales, valor por defecto y si
    /// admite NULL.
    /// </summary>
    public class UbDatabaseCol
    {
        public string Nombre { get; set; }
        public string Tipo { get; set; }
        public int Longitud { get; set; }
        public int Decimales { get; set; }
        public string Default { get; set; }
        public bool Nullable { get; set; }
    }
}
