using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Etapa de conexión de una dirección de un servicio urbano fijo: el estado final con que
    /// terminó su envío.
    /// </summary>
    [Serializable()]
    public class UrbanoServicioFijoDireccionEtapaConexVO : BaseVO
    {
        /// <summary>Estado final de una conexión terminada sin error.</summary>
        public const string ConexEstadoFinal_OK = "OK";
    }
}
