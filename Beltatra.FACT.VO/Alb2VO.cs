/*
 * Holds thirteen values of a delivery-note record as auto-properties. Unlike the other classes
 * here, its setters never call OnPropertyChanged, so changes raise no notification.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Objeto FACT_ALB2VO
    /// </summary>
    public class Alb2VO : BaseVO
    {

        #region Propiedades

        /// <summary>
        /// Strings start null, dates at DateTime.MinValue and enums at their zero value.
        /// </summary>
        public long Albaran { get; set; }
        public string ArticuloCodigo { get; set; }
        public string ClienteCodigo { get; set; }
        public bool EACDescargado { get; set; }
        public bool EscaneoAlbaranClienteCon { get; set; }
        public EstadoPropioEn Estado { get; set; }
        public string EstadoDetalle { get; set; }
        public DateTime EstadoFecha { get; set; }
        public string ExpedicionNumero { get; set; }
        public DateTime Fecha { get; set; }
        public bool PodDescargado { get; set; }
        public int RutaCodigo { get; set; }
        public TransitoTipoEn Transito { get; set; }

        #endregion
    }
}
