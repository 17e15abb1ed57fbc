namespace Beltatra.FACT.Properties
{
    /// <summary>
    /// Textos de los mensajes de la facturación fija. Cada texto está escrito a partir de su
    /// nombre: los números del nombre son los huecos del formato, en el mismo orden.
    /// </summary>
    internal static class Mensajes
    {
        /// <summary>
        /// Pregunta antes de borrar las facturas fijas seleccionadas; {0} es cuántas son.
        /// </summary>
        internal static string FactFija_Seguro_Del_1_Selec
        {
            get { return "¿Seguro que desea borrar las {0} facturas fijas seleccionadas?"; }
        }
    }
}
