using System.Windows.Forms;
using Beltatra.Commons.DvxExtensiones;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Forms.Admin.Clientes;
using Beltatra.FACT.Forms.Albaranes;
using Beltatra.FACT.Forms.Rutas;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tools
{
    /// <summary>
    /// Abre las fichas de un cliente, una agencia o un albarán desde otras ventanas.
    /// </summary>
    internal static class MetodosEstaticos
    {
        /// <summary>
        /// Abre la ficha del cliente de ese código; si no se encuentra, muestra el error.
        /// </summary>
        public static void ClienteAbrir(string _ClienteCodigo, Form _Owner)
        {
            ResultVO<ClienteVO> r = new ClientesBLL().BuscarPorCodigo(_ClienteCodigo);
            if (!r.Ok) { r.MsgE(); return; }
            using (ClienteForm f = new ClienteForm())
            {
                f.Ini(r.Value, false);
                f.Owner = _Owner;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Abre la ficha de la agencia de ese código en esa ruta; si no se encuentra, muestra el error.
        /// </summary>
        public static void AgenciaAbrir(string _AgenciaCodigo, int _RutaCodigo, Form _Owner)
        {
            ResultVO<AgenciaRutaVO> r = new AgenciaRutasBLL().BuscarPorRutaCodigoyCodigo(_RutaCodigo, _AgenciaCodigo);
            if (!r.Ok) { r.MsgE(); return; }
            using (RutasAgenciaForm f = new RutasAgenciaForm())
            {
                f.Ini(r.Value.Id);
                f.StartPosition = FormStartPosition.CenterParent;
                f.Owner = _Owner;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Abre el albarán de ese número.
        /// </summary>
        public static void AlbaranAbrir(long _AlbaranNumero, Form _Owner)
        {
            using (AlbaranFormV2 f = new AlbaranFormV2())
            {
                f.Ini(_AlbaranNumero, FormularioModoEn.Modificar);
                f.Owner = _Owner;
                f.ShowDialog();
            }
        }
    }
}
