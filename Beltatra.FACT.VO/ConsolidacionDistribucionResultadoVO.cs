/*
 * Holds the outcome of a consolidation over DistribucionVO items: four integer counts plus three
 * BindingList collections named Consolidados, Original and Nuevos. No logic lives here; callers
 * fill the members after construction.
 */
using System;
using System.ComponentModel;

namespace Beltatra.FACT.VO
{
    ///<summary>
    /// Class ConsolidacionDistribucionResultadoVO
    ///</summary>
    public class ConsolidacionDistribucionResultadoVO
    {
        public ConsolidacionDistribucionResultadoVO()
        {
            EnvioRecogidaOriginalCantidad = 0;
            EnvioEntregaOriginalCantidad = 0;
            RecogidaRecogidaOriginalCantidad = 0;
            RecogidaEntregaOriginalCantidad = 0;
            // Each list is created empty so a new instance accepts Add calls at once, and
            // BindingList raises ListChanged on every change for bound controls.
            Consolidados = new BindingList<DistribucionVO>();
            Original = new BindingList<DistribucionVO>();
            Nuevos = new BindingList<DistribucionVO>();
        }

        public Int32 EnvioRecogidaOriginalCantidad { get; set; }
        public Int32 EnvioEntregaOriginalCantidad { get; set; }
        public Int32 RecogidaRecogidaOriginalCantidad { get; set; }
        public Int32 RecogidaEntregaOriginalCantidad { get; set; }
        public BindingList<DistribucionVO> Consolidados { get; set; }
        public BindingList<DistribucionVO> Original { get; set; }
        public BindingList<DistribucionVO> Nuevos { get; set; }
    }
}
