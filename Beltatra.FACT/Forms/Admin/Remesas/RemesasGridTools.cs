/*
 * Grid helper for remittance rows that adds nothing beyond its GridToolsBase2 base.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Admin.Remesas
{
    class RemesasGridTools : GridToolsBase2<RemesaVO>
    {
        public RemesasGridTools()
            : base()
        {

        }
    }
}
