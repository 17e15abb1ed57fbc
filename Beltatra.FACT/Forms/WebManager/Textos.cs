namespace Beltatra.FACT.Forms.WebManager
{
    /// <summary>
    /// Textos de la ventana del cliente web: rótulos de los campos y título de los avisos.
    /// </summary>
    internal static class _
    {
        internal const string Aviso = "Aviso";
        internal const string Usuario = "Usuario";
        internal const string Clave = "Clave";
        internal const string Departamento = "Departamento";
        internal const string Grabar = "Grabar";
        internal const string Modificar = "Modificar";
        internal const string Borrar = "Borrar";
        internal const string FacturacionUsar = "Usar facturación";
        internal const string Activo = "Activo";
    }

    /// <summary>
    /// Título de los avisos al grabar.
    /// </summary>
    internal static class P
    {
        internal const string Aviso = "Aviso";
    }

    /// <summary>
    /// Mensajes de error al leer y grabar en la base de datos.
    /// </summary>
    internal static class C001
    {
        internal const string ErrCarganDatosDeBD = "¡Error al cargar los datos de la base de datos!";
        internal const string ErrGrabarDatos = "¡Error al grabar los datos!";
    }

    /// <summary>
    /// Stand-in for the program's hidden-name accessor of the web clients' grid (its names are not
    /// part of the sources). It decodes nothing: each member gives a placeholder made from its key.
    /// </summary>
    internal static class Pro1VO
    {
        internal const string c1bb4b409243dae23d51546e4f69cd9e8 = "c1bb4b409243dae23d51546e4f69cd9e8";
    }
}

namespace A
{
    /// <summary>
    /// Formatos de fecha comunes.
    /// </summary>
    internal static class c001
    {
        /// <summary>
        /// Fecha y hora como las escribe SQL Server (ODBC canónico): 2024-03-01 17:05:09.
        /// </summary>
        internal const string FormatoFechaHoraSQL = "yyyy-MM-dd HH:mm:ss";
    }
}
