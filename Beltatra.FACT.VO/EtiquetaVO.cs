/*
 * Plain code-and-name pair; both strings start empty, and neither property raises change
 * notifications.
 */
namespace Beltatra.FACT.VO
{
    public class EtiquetaVO
    {
        public EtiquetaVO()
        {
            Codigo = string.Empty;
            Nombre = string.Empty;
        }

        #region Propiedades

        public string Codigo { get; set; }

        public string Nombre { get; set; }

        #endregion Propiedades
    }
}
