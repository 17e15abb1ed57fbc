namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Versión BETA : en pruebas . Solo sigue con Sí .
    /// </summary>
    public partial class VersionBetaForm : VersionCanalForm
    {
        public VersionBetaForm()
            : base("BETA", "Esta es una versión BETA, en pruebas antes de publicarse: puede tener fallos.\n\n¿Quieres continuar con esta versión?", true)
        {
        }
    }
}
