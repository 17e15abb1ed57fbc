/*
 * Plain data holder for one street: province, municipality and street codes, its name and type,
 * and a list of TramoVO sections.
 */
using System.Collections.Generic;

namespace Beltatra.FACT.Forms.Rutas.Callejero.INE
{
    internal class ViaVO
    {
        /// <summary>
        /// Every string starts empty and Tramos starts as an empty list, so a fresh instance holds
        /// no nulls until a setter assigns one.
        /// </summary>
        public ViaVO()
        {
            this.ProvinciaCodigo = string.Empty;
            this.MunicipioCodigo = string.Empty;
            this.ViaCodigo       = string.Empty;
            this.ViaNombre       = string.Empty;
            this.ViaTipo         = string.Empty;
            this.Tramos          = new List<TramoVO>();
        }

        public string ProvinciaCodigo { get; set; }
        public string MunicipioCodigo { get; set; }
        public string ViaCodigo       { get; set; }
        public string ViaNombre       { get; set; }
        public string ViaTipo         { get; set; }
        public List<TramoVO> Tramos { get; set; }
    }
}
