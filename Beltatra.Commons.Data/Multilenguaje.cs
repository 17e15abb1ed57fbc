namespace Beltatra.Commons.Multilenguaje
{
    /// <summary>
    /// Traducción de los textos del programa. No hay tablas de idiomas en el programa, así que
    /// cada texto se devuelve tal cual, en el idioma en que está escrito.
    /// </summary>
    public static class Lg
    {
        public static string x(string _Texto)
        {
            return _Texto;
        }
    }

    /// <summary>
    /// Operador que UbDataController.QueryArray escribe entre las condiciones; el nombre del valor
    /// es el operador SQL.
    /// </summary>
    public enum OperadoresLogicos
    {
        AND,
        OR,
    }
}
