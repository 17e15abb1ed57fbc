namespace Beltatra.FACT.BLL.Properties
{
    /// <summary>
    /// Ajustes del negocio: los tipos de tarifa de los clientes de Fenlarexl (columna
    /// TARIFAFENLAREXL de FACT_Cliente) con que se hace el informe de comisiones.
    /// </summary>
    public sealed class Settings
    {
        public static readonly Settings Default = new Settings();

        public string Fenlarexles_TARIFA_TIPO_LIBRE_P { get; set; } = "LIBRE_P";
        public string Fenlarexles_TARIFA_TIPO_LIBRE_PP_ADSL { get; set; } = "LIBRE_PP_ADSL";
        public string Fenlarexles_TARIFA_TIPO_LIBRE_PP_FIBRA { get; set; } = "LIBRE_PP_FIBRA";
        public string Fenlarexles_TARIFA_TIPO_LIBRE_PP_HIBRIDO { get; set; } = "LIBRE_PP_HIBRIDO";
    }
}
