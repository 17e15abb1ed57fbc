namespace Beltatra.FACT.Plataformas.Textos
{
    // Texts the carriers read as Resources.Resources.X and Resources.Mensajes.X (this namespace
    // under the alias Resources in EnvialiaWS.cs and TipsaWS.ListaEstadosAlbaran.cs).

    /// <summary>
    /// Textos de los resultados de Envialia (EnvialiaWS.cs).
    /// </summary>
    public static class Resources
    {
        public static string ACTUALIZACION_ESTADOS_COMPLETADAS_CORRECTAMENTE { get { return "Actualización de estados completada correctamente."; } }
        public static string CODIGO_NRE { get { return "Código NRE"; } }
        public static string DATOS_GUARDADOS_CORRECTAMENTE { get { return "Datos guardados correctamente."; } }
        public static string ERROR_FALTAN_CREDENCIALES { get { return "Faltan el usuario o la clave del servicio web de la ruta "; } }
        public static string ERROR_NO_IMPORTADO { get { return "No se ha importado nada."; } }
        public static string ERROR_RECOGIDAS_RUTAS_DIFERENTES { get { return "Las recogidas son de rutas diferentes."; } }
        public static string ERROR_RUTA_POR_DEFECTO_NO_ENCONTRADA { get { return "No se ha encontrado la ruta por defecto."; } }
        public static string PLATAFORMA_INCORRECTA { get { return "Esta ruta no corresponde a esta plataforma."; } }
    }

    /// <summary>
    /// Textos de los resultados de Tipsa (TipsaWS.ListaEstadosAlbaran.cs).
    /// </summary>
    public static class Mensajes
    {
        public static string OperacionCorrecta { get { return "Operación correcta."; } }
    }
}
