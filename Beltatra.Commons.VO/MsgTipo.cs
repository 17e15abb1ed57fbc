namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Tipo del mensaje
    /// </summary>
    public enum MsgTipo
    {
        /// <summary>
        /// Simple error
        /// </summary>
        Error,
        /// <summary>
        /// Alerta
        /// </summary>
        Alerta,
        /// <summary>
        /// Información
        /// </summary>
        Informativo,
        /// <summary>
        /// Pregunta
        /// </summary>
        Pregunta
    }
}
