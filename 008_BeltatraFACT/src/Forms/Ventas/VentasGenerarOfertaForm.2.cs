using Beltatra.FACT.DvxBase;
using Beltatra.FACT.VO;
using Beltatra.FACT.Ventas.VentasGenerarOferta;
namespace Beltatra.FACT.Forms.Ventas
{
    public partial class VentasGenerarOfertaForm : BaseForm
    {
        public VentasGenerarOfertaForm()
        {
            OfertasVO Oferta = new OfertasVO();
            Oferta.Codigo = "553543453";
            Oferta.TarifaCodigo= "";


            // Hands this form and the quote to the coordinator, which drives the window from here.
            var CargaVentana = new VentasGenerarOfertaCoodinador(this, Oferta);
        }

        /// <summary>
        /// Holds the code and name of the chosen price list; Asignar always overwrites both
        /// together.
        /// </summary>
        private sealed class TarifaSeleccionada
        {
            public string TarifaCodigo;
            public string TarifaNombre;

            public TarifaSeleccionada()
            {
            }

            internal void Asignar(string _TarifaCodigo, string _TarifaNombre)
            {
                TarifaCodigo = _TarifaCodigo;
                TarifaNombre = _TarifaNombre;
            }
        }
    }
}
