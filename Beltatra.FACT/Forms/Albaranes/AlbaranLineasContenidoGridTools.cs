/*
 * Grid helper for AlbaranContenidoLineaVO rows that holds three fixed RGB colours, assigned once
 * in the constructor.
 */
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Albaranes
{
    internal class AlbaranLineasContenidoGridTools : GridToolsBase3<AlbaranContenidoLineaVO>
    {
        public AlbaranLineasContenidoGridTools() : base() {
            this.Valor0Clr = System.Drawing.Color.FromArgb(232, 209, 209);
            this.NegativosClr = System.Drawing.Color.FromArgb(214, 176, 176);
            this.SeguroClr = System.Drawing.Color.FromArgb(176, 201, 214);
        }

        /// <summary>
        /// Private setters keep these colours read-only outside this class; only the constructor
        /// assigns them.
        /// </summary>
        public System.Drawing.Color NegativosClr { get; private set; }
        public System.Drawing.Color Valor0Clr { get; private set; }
        public System.Drawing.Color SeguroClr { get; private set; }

        /// <summary>
        /// The empty body replaces the base implementation, so calling it here does nothing.
        /// </summary>
        public override void Colores()
        {
        }

    }
}
