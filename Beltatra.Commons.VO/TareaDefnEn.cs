namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Enumerado para indicar si el proceso de la tarea se lanzara manualmente o automáticamente
    /// </summary>
    public enum TareaProcesoEn
    {
        /// <summary>
        /// Manual here and DiaEnCurso in TareaModoEn are both 0, the same values the ReglaVO
        /// default constructor sets. A zeroed rule therefore matches a new one.
        /// </summary>
        Manual,
        Automatica,

        /// <summary>
        /// Otros momentos en que se lanza la tarea
        /// </summary>
        MenuPrincipal,
        OnView,
        Todos
    }

    /// <summary>
    /// Enumerado para indicar el rango de datos que debe de sacar de las bbdd en los procesos de sincronización
    /// </summary>
    public enum TareaModoEn
    {
        /// <summary>
        /// Valor por defecto . Del día esta
        /// </summary>
        DiaEnCurso,
        /// <summary>
        /// Datos de ayer
        /// </summary>
        DiaAnterior,
        /// <summary>
        /// Datos de anteayer
        /// </summary>
        DosDiasAtras,
        /// <summary>
        /// Datos históricos
        /// </summary>
        RangoDe1A60DiasAtras,

        /// <summary>
        /// Otros modos con que los llamadores marcan la tarea
        /// </summary>
        Activa,
        Ninguno,
        Todos
    }
}
