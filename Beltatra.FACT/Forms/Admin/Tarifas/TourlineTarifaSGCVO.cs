/*
 * Plain data holder for one tarifa row with an article code and name, ZonaO, ZonaD, CS, a Desde
 * and Hasta pair, and a Precio.
 */
namespace Beltatra.FACT.Forms.Admin.Tarifas
{
    class TourlineTarifaSGCVO
    {
        public TourlineTarifaSGCVO()
        {
            this.ArticuloCodigo = string.Empty;
            this.ArticuloNombre = string.Empty;
            this.ZonaO = string.Empty;
            this.ZonaD = string.Empty;
            this.CS = string.Empty;
            // Desde and Hasta start at -1 and Precio at 0. A new instance therefore has its string
            // fields empty rather than null and its numbers at these defaults.
            this.Desde = -1;
            this.Hasta = -1;
            this.Precio = 0;
        }
        public string ArticuloCodigo { get; set; }

        public string ArticuloNombre { get; set; }

        public string ZonaO { get; set; }
        
        public string ZonaD { get; set; }
        public string CS { get; set; }

        public decimal Desde { get; set; }
        public decimal Hasta { get; set; }
        public decimal Precio { get; set; }
    }
}
