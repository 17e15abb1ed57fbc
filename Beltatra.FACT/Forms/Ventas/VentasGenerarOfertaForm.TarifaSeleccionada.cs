/*
 * Holds a TarifaCodigo and TarifaNombre pair inside VentasGenerarOfertaForm; instances start with
 * both fields unset, and Asignar fills them together.
 */
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
namespace Beltatra.FACT.Forms.Ventas
{
    public partial class VentasGenerarOfertaForm : BaseForm
    {
        private sealed class TarifaSeleccionada
        {
            public string TarifaCodigo;
            public string TarifaNombre;

            public TarifaSeleccionada()
            {
            }

            /// <summary>
            /// Overwrites both fields in one call without checks, so null or empty arguments are
            /// stored as given.
            /// </summary>
            internal void Asignar(string _TarifaCodigo, string _TarifaNombre)
            {
                TarifaCodigo = _TarifaCodigo;
                TarifaNombre = _TarifaNombre;
            }
        }
    }
}
