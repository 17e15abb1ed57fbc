namespace Telmedor.Common.Constantes
{
    /// <summary>
    /// Constantes generales de las aplicaciones Telmedor
    /// </summary>
    public static class ConstantesGenerales
    {
        /// <summary>
        /// Aplicación que se lanza con el argumento PreparaTusEnvios
        /// </summary>
        public const string PTE = "PreparaTusEnvios";
    }
}
