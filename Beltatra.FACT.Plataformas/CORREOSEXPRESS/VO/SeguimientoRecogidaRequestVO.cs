/*
 * Holds the request fields for tracking a recogida (SeguimientoRecogidaRequestVO) and a shipment
 * (SeguimientoEnviosRequest). Both classes are marked [Serializable] and hold only string
 * properties.
 */
using System;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO
{
    [Serializable]
    public class SeguimientoRecogidaRequestVO
    {
        public SeguimientoRecogidaRequestVO() { }

        public string codigoCliente { get; set; }

        public string recogida { get; set; }

        public string codCliente { get; set; }

        public string fecRecogida { get; set; }

        public string idioma { get; set; }
    }

    [Serializable]
    public class SeguimientoEnviosRequest
    {
        public SeguimientoEnviosRequest() { }
        public string codigoCliente { get; set; }
        public string dato { get; set; }
    }
}
