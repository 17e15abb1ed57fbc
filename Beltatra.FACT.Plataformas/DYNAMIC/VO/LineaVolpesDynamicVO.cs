/*
 * Holds per-line dimension and weight values as a property bag that is visible only within its own
 * assembly.
 */
using System;

namespace Beltatra.FACT.Plataformas.DYNAMIC.VO
{
    internal class LineaVolpesDynamicVO
    {
        public LineaVolpesDynamicVO()
        {
        }

        public string Albaran { get; set; }
        /// <summary>
        /// Unset numeric fields default to zero, not null.
        /// </summary>
        public int Bulto { get; set; }
        public Decimal Alto { get; set; }
        public Decimal Largo { get; set; }
        public Decimal Ancho { get; set; }
        public Decimal PesoBulto { get; set; }
        public Decimal PesoTotal { get; set; }     
    }
}
