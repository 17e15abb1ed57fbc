namespace Beltatra.FACT.Forms.ImportarExportar
{
    /// <summary>
    /// Datos de RellenarForm: el valor con que se rellena una columna y cómo.
    /// </summary>
    public class RellenarVO
    {
        public string Valor { get; set; } = string.Empty;
        public bool TodaLaColuma { get; set; }
        public bool Combinar { get; set; }
        public bool AlFinal { get; set; }
    }
}
