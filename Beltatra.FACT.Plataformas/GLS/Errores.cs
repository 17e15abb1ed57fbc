// Messages of the GLS credential and shipment checks (GLS.Credenciales.cs): NoError is the empty message of
// a result that went well, as the other carriers write it.

namespace Beltatra.FACT.Plataformas.GLS
{
    internal static class Errores
    {
        internal const string NoError = "";
        internal const string ErrorCargandoDatos = "Error cargando los datos de la ruta.";
        internal const string PlataformaNoCoincide = "Esta ruta no corresponde a esta plataforma.";
        internal const string GLS_ErrorFechaPasada = "La fecha del servicio es anterior a hoy.";
    }
}
