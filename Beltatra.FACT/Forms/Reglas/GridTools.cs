/*
 * Two grid helper types, one for ReglaCampoVO rows and one for ReglaVO rows; each only fixes the
 * row type of GridToolsBase3 and inherits all its behavior, since their constructors are empty.
 */
using System.Windows.Forms;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DvxBase;
using Beltatra.FACT.Tools;
using Beltatra.FACT.VO;
using Beltatra.Commons.Dvx;
namespace Beltatra.FACT.Forms.Reglas
{
    internal class ReglasCamposGridTools : Commons.Dvx.GridToolsBase3<Beltatra.Commons.VO.ReglaCampoVO>
    {
        public ReglasCamposGridTools()
        {

        }
    }
    internal class ReglasGridTools : Commons.Dvx.GridToolsBase3<Beltatra.Commons.VO.ReglaVO>
    {
        public ReglasGridTools()
        {

        }
    }
}
