/*
 * Holds one status line as a plain property bag with no logic of its own.
 */
using System;

namespace Beltatra.FACT.Plataformas.DYNAMIC.VO
{
    public class LineaEstadoDynamicVO
    {
        public LineaEstadoDynamicVO()
        {

        }
    
        public string Albaran { get; set; }
        public string Expedicion { get; set; }
        public string Referencia1 { get; set; }
        /// <summary>
        /// Being a DateTime, FechaEstado is DateTime.MinValue when unset, while the string fields
        /// stay null.
        /// </summary>
        public DateTime FechaEstado { get; set; }
        public string CodigoEstado { get; set; }
        public string DescripcionEstado { get; set; }
        public string CodigoIncidencia { get; set; }
        public string DescripcionInicidencia { get; set; }
        public string CodigoSolucion { get; set; }
    }
}
