/*
 * Holds pickup option flags as nullable bools with no constructor and no change notification, so
 * every flag starts null until assigned. Compared with OpcionesEnvioVO, it has Lluvia instead of
 * CargoLibre, RecogidaParaDistribucion as its distribution flag, and four notification flags named
 * by origin and destination.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class OpcionesRecogidaVO
    {
        #region Variables y propiedades internas

        public bool? ConControl { get; set; }
        public bool? Lluvia { get; set; }
        public bool? Sabado { get; set; }
        public bool? Acuse { get; set; }
        public bool? Retorno { get; set; }
        public bool? EscAlbCliente { get; set; }
        public bool? FacturarAnt { get; set; }
        public bool? PortesDebidos { get; set; }
        public bool? GestionOrigen { get; set; }
        public bool? GestionDestino { get; set; }
        public bool? ComisionReembolsoEnCCC { get; set; }
        public bool? Anulado { get; set; }
        public bool? EACDescargado { get; set; }
        public bool? PODDescargado { get; set; }
        public bool? RecogidaParaDistribucion { get; set; }
        public bool? GenerarRecogidaAlTransmitir { get; set; }
        public bool? IdentificacionEntregaRequerida { get; set; }
        public bool? RetornoOpcional { get; set; }
        public bool? OrigenEmailNotificar { get; set; }
        public bool? OrigenSMSNotificar { get; set; }
        public bool? DestinoEmailNotificar { get; set; }
        public bool? DestinoSMSNotificar { get; set; }

        #endregion
    }
}
