using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Paquete de un envío de IRIS: código de barras, pesos y volumen.
    /// Cada propiedad es la columna de su mismo nombre en IRIS_PAQUETES (ver IrisPaquetesDAL).
    /// </summary>
    [Serializable()]
    public class IrisPaqueteVO : BaseVO
    {
        public long IdeAccion { get; set; }
        public long IdEnvio { get; set; }
        public int CodigoBarras { get; set; }
        public decimal PesoReal { get; set; }
        public decimal PesoVolumen { get; set; }
        public decimal PesoFacturable { get; set; }
        public decimal Volumen { get; set; }
        public DateTime UsrEntrada { get; set; }
        public bool OwnerApp { get; set; }
        public string OwnerUser { get; set; }
    }
}
