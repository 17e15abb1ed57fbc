namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Versión ALFA : en desarrollo . Solo sigue con Sí .
    /// </summary>
    public partial class VersionAlfaForm : VersionCanalForm
    {
        public VersionAlfaForm()
            : base("ALFA", "Esta es una versión ALFA, todavía en desarrollo: puede tener fallos y cambios sin aviso.\n\n¿Quieres continuar con esta versión?", true)
        {
        }
    }
}
