using System;

namespace Beltatra.Commons.Tools
{
    public static class Utiles
    {
        /// <summary>
        /// Directorio base del programa ( donde está el ejecutable )
        /// </summary>
        public static string ObtenerDirectorioBase()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }
}
