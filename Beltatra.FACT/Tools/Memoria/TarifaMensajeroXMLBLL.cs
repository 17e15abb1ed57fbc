/*
 * Gives TarifaMensajeroVO the XML serialization of XMLSerializador, adding nothing of its own.
 */
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tools.Memoria
{
    internal class TarifaMensajeroXMLBLL:XMLSerializador<TarifaMensajeroVO>
    {

        public TarifaMensajeroXMLBLL() { }



    }
}
