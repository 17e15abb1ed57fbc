namespace Beltatra.Commons.Tools
{
    /// <summary>
    /// Utilidades comunes de los formularios: el formato de las fechas de creación y modificación
    /// y los textos de recursos.
    /// RC stands in for the program's hidden-string resources ( textos ocultos por clave ) :
    /// it decodes nothing and gives back a placeholder made from the key , usable as a name
    /// ( GetString("p400906") gives "p400906" ) .
    /// </summary>
    public static class Ut
    {
        /// <summary>
        /// Formato con que se muestran las fechas de creación y modificación de un registro
        /// </summary>
        public const string FormatoFechaCreacionDefecto = "dd/MM/yyyy HH:mm:ss";

        /// <summary>
        /// Textos de recursos por clave
        /// </summary>
        public static readonly Recursos RC = new Recursos();

        /// <summary>
        /// Textos de recursos por clave ( stand-in : el marcador es la propia clave )
        /// </summary>
        public sealed class Recursos
        {
            public string GetString(string _Clave) => _Clave;
        }
    }
}
