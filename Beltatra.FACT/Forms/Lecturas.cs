using Beltatra.Commons.VO;

namespace Beltatra.FACT.Forms
{
    /// <summary>
    /// Lecturas de los puntos de control hechas en esta sesión .
    /// </summary>
    internal static class Lecturas
    {
        /// <summary>
        /// Graba las lecturas pendientes al cerrar la ventana principal . Cada lectura se graba al
        /// leerse ( PuntoControles2BLL ) , así que aquí no queda ninguna pendiente .
        /// </summary>
        internal static ResultVO LecturasGrabar()
        {
            return new ResultVO(true);
        }
    }
}
