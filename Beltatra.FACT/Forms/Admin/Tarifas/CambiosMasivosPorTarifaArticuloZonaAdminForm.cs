namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    /// <summary>
    /// The advanced bulk changes of tariffs that TarifasForm offers only to its administrator:
    /// the bulk-change window by tariff, article and zones under its own title.
    /// </summary>
    public class CambiosMasivosPorTarifaArticuloZonaAdminForm : CambiosMasivosPorTarifaArticuloZonaForm
    {
        public CambiosMasivosPorTarifaArticuloZonaAdminForm()
        {
            Text = "Cambios masivos avanzados de tarifas";
        }
    }
}
