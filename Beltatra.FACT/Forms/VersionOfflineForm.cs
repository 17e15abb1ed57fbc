namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Versión pública : solo informa ; la respuesta no cambia nada .
    /// </summary>
    public partial class VersionOfflineForm : VersionCanalForm
    {
        public VersionOfflineForm()
            : base("PUBLIC", "Esta es la versión pública del programa.", false)
        {
        }
    }
}
