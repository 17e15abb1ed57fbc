namespace Beltatra.FACT.DvxBase
{
    /// <summary>
    /// Textos comunes de las ventanas.
    /// </summary>
    public static class Localizacion
    {
        /// <summary>
        /// Mensajes.
        /// </summary>
        public static class c
        {
            /// <summary>
            /// Título del aviso de una operación que no se ha podido hacer.
            /// </summary>
            public const string OperNoCorrecta = "Operación no correcta";
        }
    }
}
