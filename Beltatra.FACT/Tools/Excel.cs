/*
 * Both static import methods build a new ResultVO, set Ok to false and return it, so callers
 * always get a failed result.
 */
using System.Collections.Generic;

using Beltatra.Commons.VO;

using Beltatra.FACT.VO;

namespace Beltatra.FACT.Tools
{
    internal class Excel
    {

        public Excel() { }

        public static ResultVO<List<PesoPrecioVO>> ImportPesoPrecio(string _Archivo)
        {
            ResultVO<List<PesoPrecioVO>> _Rt = new ResultVO<List<PesoPrecioVO>>();

            // Ok is set explicitly here instead of relying on the ResultVO default.
            _Rt.Ok = false;

            return _Rt;
        }

        public static ResultVO<List<TarifaLineaVO>> ImportTarifaLinea(string _Archivo)
        {
            ResultVO<List<TarifaLineaVO>> _Rt = new ResultVO<List<TarifaLineaVO>>();

            _Rt.Ok = false;

            return _Rt;
        }
    }
}
