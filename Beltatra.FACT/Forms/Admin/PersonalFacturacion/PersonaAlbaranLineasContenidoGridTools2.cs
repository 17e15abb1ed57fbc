/*
 * Grid helper for AlbaranContenidoLineaVO rows. Its constructor sets three pale RGB background
 * colors for zero, negative and insured values. Colores is overridden with an empty body, so it
 * attaches no cell styling of its own.
 */
using DevExpress.XtraGrid.Views.Base;
using Telmedor.Tools;
using System.Drawing;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    internal class PersonaAlbaranLineasContenidoGridTools2 : GridToolsBase3<AlbaranContenidoLineaVO>
    {
        public Color NegativosClr { get; private set; }
        public Color Valor0Clr { get; private set; }
        public Color SeguroClr { get; private set; }

        public PersonaAlbaranLineasContenidoGridTools2()
        {
            Valor0Clr = Color.FromArgb(232, 209, 209);
            NegativosClr = Color.FromArgb(214, 176, 176);
            SeguroClr = Color.FromArgb(176, 201, 214);
        }


        public override void Colores()
        {

        }
    }
}
