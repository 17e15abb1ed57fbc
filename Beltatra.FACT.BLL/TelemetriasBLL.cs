/*
 * Business logic for telemetry records. It forwards a lookup by code within a date range, and a
 * reduced list filtered by active flag, to TelemetriasDAL, the DAL type Init passes to BaseInit.
 */
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using System.ComponentModel;
using System;

namespace Beltatra.FACT.BLL
{
    public class TelemetriasBLL : BaseBLL<TelemetriaVO>
    {
        public TelemetriasBLL() : base()
        {

        }

        public override ResultVO Init()
        {
            return base.BaseInit(new TelemetriasDAL());
        }

        /// <summary>
        /// The code and both dates are passed unchanged to the DAL.
        /// </summary>
        public ResultVO<TelemetriaVO> BuscarPorCodigoyFechas(string _Codigo, DateTime _desde, DateTime _hasta)
        { 
            return ((TelemetriasDAL)_dal).BuscarPorCodigoyFechas(_Codigo,_desde,_hasta);
        }
        
        public ResultVO<BindingList<CodDescVO>> ListadoReducido(bool _Activos)
        {
            return ((TelemetriasDAL)_dal).ListadoReducidoPorActivo(_Activos);
        }

    }
}
