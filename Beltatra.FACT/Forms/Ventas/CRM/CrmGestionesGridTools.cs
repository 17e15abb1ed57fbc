/*
 * Binds the generic grid tools base class to CrmGestionVO rows, adding no behavior of its own.
 */
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Ventas.CRM
{
    internal class CrmGestionesGridTools : Beltatra.Commons.Dvx.GridToolsBase3<CrmGestionVO>
    {
        public CrmGestionesGridTools()
        {
        }
    }
}
