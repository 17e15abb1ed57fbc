/*
 * Specializes GridToolsBase for TarifaVO rows and inherits all its behavior, adding no members
 * beyond an empty constructor.
 */
using Microsoft.VisualBasic;
using Newtonsoft.Json.Bson;
using Beltatra.Commons.Dvx;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Forms.Ventas
{
    internal class TarifasGridTools : GridToolsBase<TarifaVO>
    {
        public TarifasGridTools() { }

    }
}
