namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Enumerado para decidir si se debe de introducir un Log
    /// Simplifica mucho , y evita que si no se debe escribir nada de nada , se llame al Log
    /// </summary>
    public enum RegistroEn
    {
        /// <summary>
        /// Nada is 0 and so is the value of an unset field. Later members rise in severity.
        /// </summary>
        Nada,
        Info,
        Alerta,
        Error,

        /// <summary>
        /// Otros tipos con que los llamadores marcan el registro
        /// </summary>
        Advertencia,
        Alta,
        Creado,
        Informativo,
        NODefinido,
        Nuevo,
        Producción
    }

}
