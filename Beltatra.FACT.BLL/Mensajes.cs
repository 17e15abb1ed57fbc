using System;
using System.Collections.Generic;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.BLL
{
    #region Textos de los negocios

    /// <summary>
    /// Textos del borrado masivo de las tablas del CRM y el contexto de quien lo pide.
    /// </summary>
    public static class BundleVallara
    {
        public static class ContextoServicio
        {
            /// <summary>
            /// El usuario del sistema con que se ejecuta el programa, para las trazas.
            /// </summary>
            public static string Usuario { get { return Environment.UserName; } }
        }

        public const string MsgRegistrosConMismaClave = "{0}no se borra: lo usan {1} registros.";
        public const string MsgBorradoOk = "borrado.";
        public const string MsgImporteBorrado = "Registros borrados: ";
    }

    /// <summary>
    /// Textos de los negocios de artículos.
    /// </summary>
    public static class BLL_Vocabulario
    {
        public const string ARTICULO_YA_EXISTE = "El cliente {0} ya tiene el artículo {1}.";
        public const string ARTICULO_NO_ENCONTRADO = "Artículo no encontrado.";
        public const string OPERACION_NO_VALIDA_USADO_EN = "Operación no válida: el artículo se usa en {0} líneas de albarán.";
    }

    /// <summary>
    /// Textos de las importaciones y borrados masivos; se piden a Mensajeria.Get.
    /// </summary>
    public static class Librerias
    {
        public const string GeneralBLLImportarFamiliasArticulos_PLN008 = "Línea {0}: el formato no es correcto.";
        public const string GeneralBLLImportarFamiliasArticulos_PLN009 = "Línea {0}: el código de cliente no es un número.";
        public const string GeneralBLLImportarFamiliasArticulos_PLN010 = "Línea {0}: la clave no es un GUID.";
        public const string SgmLineasBLLBorradoMasivoPorId_PLN002 = "Registro {0}-{1}: ";
        public const string ZonasBLLBorradoMasivoPorId_ERR001 = "error al borrar. ";
        public const string ZonasBLLBorradoMasivoPorId_ERR002 = "borrado.";
        public const string ZonasBLLBorradoMasivoPorId_ERR003 = "Registros borrados: ";
    }

    /// <summary>
    /// Da el texto de un mensaje en el idioma del programa, que es el de los textos.
    /// </summary>
    public static class Mensajeria
    {
        public static string Get(string _Texto)
        {
            return _Texto;
        }
    }

    /// <summary>
    /// Da un texto en el idioma del programa, que es el de los textos.
    /// </summary>
    public static class TelmedorD
    {
        public static string Get(string _Texto)
        {
            return _Texto;
        }
    }

    /// <summary>
    /// Textos por clave en el idioma del programa.
    /// </summary>
    public static class Idiomas
    {
        public static readonly IdiomaTextos Idioma = new IdiomaTextos();

        public class IdiomaTextos
        {
            private readonly Dictionary<string, string> textos = new Dictionary<string, string>
            {
                { "STARTING-EXECUTION", "Iniciando la ejecución" },
                { "UNEXPECTED-ERROR", "Error inesperado en el albarán " },
                { "WRONG_FIELD", "Campo incorrecto: " },
                { "DATE_ENTREGA", "fecha de entrega" },
                { "CLI_CODIGO", "código de cliente" },
                { "ALBARAN_NUMERO", "número de albarán" },
            };

            /// <summary>
            /// El texto de la clave; una clave que no está se da tal cual.
            /// </summary>
            public string Buscar(string _Clave)
            {
                string t;
                return textos.TryGetValue(_Clave, out t) ? t : _Clave;
            }
        }
    }

    #endregion Textos de los negocios

    #region Trazas

    /// <summary>
    /// Textos de las trazas de los negocios.
    /// </summary>
    public static class gc
    {
        public const string BLL_Albaran_GrabarBultosPorAlbaran = "BLL.Albaran.GrabarBultosPorAlbaran";
    }

    public static class LOG
    {
        public const string _INICIANDO_ = "Iniciando";
    }

    #endregion Trazas

    #region Niveles

    /// <summary>
    /// Niveles de los mensajes de los resultados.
    /// </summary>
    public static class MENSAJE_NIVELES_ENUM
    {
        public const int ERROR = (int)ResultVoTipoEn.Error;
    }

    /// <summary>
    /// Estado de una consulta.
    /// </summary>
    public enum QueryStatus
    {
        Success = 1
    }

    #endregion Niveles
}
