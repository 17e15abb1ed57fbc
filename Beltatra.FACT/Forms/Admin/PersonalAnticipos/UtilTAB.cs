namespace Beltatra.Commons.T
{
    /// <summary>
    /// Títulos del programa para los avisos y para los nombres de los archivos exportados.
    /// </summary>
    public static class UtilTAB
    {
        /// <summary>
        /// Nombre del programa (el producto del ensamblado), título de los avisos.
        /// </summary>
        public static string TituloPrograma { get { return System.Windows.Forms.Application.ProductName; } }

        /// <summary>
        /// Principio del nombre de los archivos exportados.
        /// </summary>
        public static string TituloBase { get { return TituloPrograma; } }
    }
}

namespace Beltatra.FACT.Forms.Admin.PersonalAnticipos
{
    /// <summary>
    /// Textos varios de las ventanas de anticipos.
    /// </summary>
    internal static class Varios
    {
        /// <summary>
        /// Título de los avisos de las ventanas.
        /// </summary>
        internal static string TItuloVentanas { get { return Beltatra.Commons.T.UtilTAB.TituloPrograma; } }
    }
}
