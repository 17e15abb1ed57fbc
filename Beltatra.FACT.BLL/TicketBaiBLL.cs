// Stand-in for the TicketBAI submission of invoices (the Basque tax authorities' service, an outside
// server that can't be had here): it sends nothing and answers that the service is not available,
// so no invoice is marked as submitted.
using System.ComponentModel;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.BLL
{
    public static class TicketBaiBLL
    {
        /// <summary>
        /// Genera y envía el TicketBAI de las facturas seleccionadas; devuelve los Id de las enviadas.
        /// </summary>
        public static ResultVO<BindingList<long>> FacturaGenerarTBaiSeleccion(BindingList<FacturaVO> _Facturas, ProgresoVO _p)
        {
            var r = new ResultVO<BindingList<long>>();
            r.Value = new BindingList<long>();
            r.Ok = false;
            r.Message = "El servicio TicketBAI no está disponible.";
            return r;
        }
    }
}
