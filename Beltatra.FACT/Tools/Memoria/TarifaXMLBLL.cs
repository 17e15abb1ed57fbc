/*
 * Binds the generic XMLSerializador base to TarifaVO and adds no members of its own.
 */
using System.Linq.Expressions;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tools.Memoria
{
    class TarifaXMLBLL : Commons.Tools.XMLSerializador<TarifaVO>
    {
        public TarifaXMLBLL() : base() { }
    }
}
