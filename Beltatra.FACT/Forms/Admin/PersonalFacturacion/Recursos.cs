// Stand-in for the text classes Recursos and VOCamposGenerales of the staff invoicing windows, whose
// texts are not in the sources: each member returns a placeholder made from its own name, usable as
// a name (VOCamposGenerales names grid columns).
namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    /// <summary>
    /// Textos de los mensajes.
    /// </summary>
    internal static class Recursos
    {
        public static string ErrorAlDatos => "ErrorAlDatos";
        public static string Albaran => "Albaran";
    }

    /// <summary>
    /// Nombres de las columnas.
    /// </summary>
    internal static class VOCamposGenerales
    {
        public const string ArticuloCodigo = "ArticuloCodigo";
        public const string TpvStockCantidad = "TpvStockCantidad";
    }
}
