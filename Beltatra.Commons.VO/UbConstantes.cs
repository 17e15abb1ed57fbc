using System;

namespace Beltatra.Commons.VO
{
    /// <summary>
    /// Every field is static, so this constructor sets nothing, and changing a field affects the
    /// whole process.
    /// </summary>
    public class UbConstantes
    {
        public static string nl = Environment.NewLine;
        public static DateTime FechaBase = new DateTime(1900, 1, 1); //! No Init
        public static DateTime FechaMaxima = new DateTime(9999, 12, 31, 23, 59, 59); //! No Init
        public static long FechaBaseTicks = 599266080000000000;
        public static long FechaMaximaTicks = 3155378112000000000;
        public static string VacioCodigo = "-NfU6tXoCa0Jsh3mag1";
        public static string OperadoresLogicosSQL1 = "[campo] IS NULL or 0 = ( [campo] = @[]" + " )";
        public static string OperadoresLogicosSQL2 = "[campo] BETWEEN (@[+1[*/+" + ") ";
        /// <summary>
        /// Zona vacía pero no null : una zona de origen así es una entrada, una de destino una salida
        /// </summary>
        public static string CadenaVaciaNoNull = string.Empty;
        /// <summary>
        /// Zona que se da al extremo del cliente o de la agencia propia ( la misma que 'LOCAL' de las rutas )
        /// </summary>
        public static string Zona = "LOCAL";
        /// <summary>
        /// Prefijo de los códigos de seguimiento que se generan ( ninguno por defecto )
        /// </summary>
        public static string CodSeguimiento = string.Empty;
        public UbConstantes()
        {
        }
    }
}
