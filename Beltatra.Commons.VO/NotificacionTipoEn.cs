namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Enumerado para los tipos de notificación que se pueden producir
    /// </summary>
    public enum NotificacionTipoEn
    {
        /// <summary>
        /// Datos de conexión .
        /// Normalmente utilizado para informarse de que el servidor está OK
        /// </summary>
        Ping,
        /// <summary>
        /// Error general que no se debería de producir
        /// </summary>
        Error,
        /// <summary>
        /// Información de que se ha procesado algo del tipo 'Codigo' que indica la tabla 'Tarea' de la bbdd 'FAC'
        /// </summary>
        ProcesoRealizado
    }

}
