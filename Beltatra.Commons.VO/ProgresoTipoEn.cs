using System.ComponentModel;

namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Ordered by severity from Nada (0) to Error (3). Only Informacion carries a Description
    /// attribute, so a Description lookup finds one for no other member.
    /// </summary>
    public enum ProgresoTipoEn
    {
        /// <summary>
        /// No se pondrá nada si lo detecta con este estado
        /// </summary>
        Nada,

        /// <summary>
        /// Estado informativo , y no hay ningún error , pero interés 
        /// Se pondrán los mensajes finales en Verde
        /// </summary>
        [Description("Información")]
        Informacion,

        /// <summary>
        /// No hubo error , pero el usuario debe de mirar alguna alerta.
        /// Es menos que un simple error , pero que se debería de mirar para solucionar .
        /// Queda a critero del desarrollador , quien decida , pero esto es la filosofía
        /// Se pondran los mensajes finales en amarillo
        /// </summary>
        Alerta,

        /// <summary>
        /// Error mas bloqueante que el Alerta.
        /// No se ha conseguido realizar la operación y el usuario debe de mirar el error.
        /// Quizás sea por algún error de contexto/Conexión , existencia , o que no haya firma .
        /// Se pondran los mensajes finales en Rojo
        /// </summary>
        Error,

        /// <summary>
        /// Otros tipos con que los llamadores marcan el progreso (TelmedorLog.Progreso: None no escribe nada,
        /// Info y Message se escriben como información, Advertencia como aviso)
        /// </summary>
        None,
        Info,
        Message,
        Advertencia,
        Informativo,
        NODefinido
    }

}
