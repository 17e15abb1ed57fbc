namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Versión OMEGA : anterior a la publicación . Solo sigue con Sí .
    /// </summary>
    public partial class VersionOmegaForm : VersionCanalForm
    {
        public VersionOmegaForm()
            : base("OMEGA", "Esta es una versión OMEGA, la última prueba antes de la publicación.\n\n¿Quieres continuar con esta versión?", true)
        {
        }
    }
}
