/*
 * Holds four nullable flags for email and SMS notices to the sender and to the recipient. A null
 * flag stays distinct from an explicit false.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class OpcionesClienteVO 
    {
        #region Variables y propiedades internas

        public bool? AvisoEmailRemitente { get; set; }
        public bool? AvisoSMSRemitente { get; set; }
        public bool? AvisoEmailDestinatario { get; set; }
        public bool? AvisoSMSDestinatario { get; set; }

        #endregion
    }
}
