namespace Beltatra.FACT.BLL
{
    /// <summary>
    /// Textos del progreso de la recarga de albaranes desde la base de datos.
    /// </summary>
    public static class TextosEspecificosBLL
    {
        public const string RecargarAlbaranesDesdeBBDD2_p1Mensaje = "Recargando {0} albaranes desde la base de datos";
        public const string RecargarAlbaranesDesdeBBDD2_p1Mensaje_2 = "Leyendo los datos de {0} albaranes";
    }
}
