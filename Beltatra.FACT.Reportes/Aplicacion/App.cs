namespace Beltatra.FACT.Reportes.Aplicacion
{
    /// <summary>
    /// Datos de la aplicación para los informes y los mensajes: NombreCorto es el título de los
    /// mensajes de error (SociedadesListadoForm).
    /// </summary>
    internal static class App
    {
        /// <summary>
        /// Nombre corto de la aplicación: el nombre de producto del ensamblado.
        /// </summary>
        internal static string NombreCorto
        {
            get { return System.Windows.Forms.Application.ProductName; }
        }
    }
}
