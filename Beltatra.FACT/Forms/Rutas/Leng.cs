// Stand-in for the text table Leng of the web-service client window, whose texts are not in the
// sources: Txt(key) returns the key itself as the placeholder, usable as a name.
namespace Beltatra.FACT.Forms.Rutas
{
    /// <summary>
    /// Textos de la ficha de clientes y departamentos del servicio web.
    /// </summary>
    internal static class Leng
    {
        public static string Txt(string _Clave) => _Clave;
    }
}
