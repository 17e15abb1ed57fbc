/*
 * Holds shipment option flags as nullable bools on plain auto-properties, with no constructor and
 * no change notification. Every flag starts null, and readers must treat null separately from
 * false. The set closely follows OpcionesRecogidaVO but has CargoLibre where that class has
 * Lluvia, a shipment-specific distribution flag, and notification flags named for sender and
 * recipient.
 */
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    public class OpcionesEnvioVO
    {
        #region Variables y propiedades internas

        public bool? ConControl { get; set; }
        public bool? CargoLibre { get; set; }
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
        public bool? EnvioParaDistribucion { get; set; }
        public bool? GenerarRecogidaAlTransmitir { get; set; }
        public bool? IdentificacionEntregaRequerida { get; set; }
        public bool? RetornoOpcional { get; set; }
        public bool? RemitenteNotificacionesEmail { get; set; }
        public bool? RemitenteNotificacionesSMS { get; set; }
        public bool? DestinatarioNotificacionesEmail { get; set; }
        public bool? DestinatarioNotificacionesSMS { get; set; }

        #endregion
    }
}
