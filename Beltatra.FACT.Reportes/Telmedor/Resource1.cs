namespace Telmedor.FACT.Reportes
{
    /// <summary>
    /// Textos de los mensajes de Factura2Report: "Cliente " + código + " no encontrado", y el salto
    /// de línea que separa el mensaje de una excepción del de su excepción interna.
    /// </summary>
    internal static class Resource1
    {
        internal static string Cliente
        {
            get { return "Cliente "; }
        }

        internal static string NoEncontrado
        {
            get { return " no encontrado"; }
        }

        internal static string ExceptionLineFollow
        {
            get { return System.Environment.NewLine; }
        }
    }
}
