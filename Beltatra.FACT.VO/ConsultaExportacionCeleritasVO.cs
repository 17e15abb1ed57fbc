/*
 * Flat data carrier for one row of an export query: identifiers and codes, origin details, package
 * measures, and the amounts and invoice of an associated shipment. It holds no logic.
 */
using System;

namespace Beltatra.FACT.VO
{
    public class ConsultaExportacionCeleritasVO
    {
        /// <summary>
        /// The empty constructor leaves strings null, numbers zero and Fecha at DateTime.MinValue
        /// until set.
        /// </summary>
        public ConsultaExportacionCeleritasVO()
        {
        }
        public Int64 Recogida { get; set; }
        public DateTime Fecha { get; set; }
        public string ClienteCodigo { get; set; }
        public string DptoCodigo { get; set; }
        public string ArticuloCodigo { get; set; }
        public string Referencia1 { get; set; }
        public string Referencia2 { get; set; }
        public string Origen_Contacto { get; set; }
        public decimal Ancho { get; set; }
        public decimal Alto { get; set; }
        public decimal Largo { get; set; }
        public decimal Peso { get; set; }
        public decimal Volumen { get; set;}
        public Int32 Bultos { get; set; }

        public string Origen_Nombre { get; set; }

        public string Origen_Direccion { get; set; }
        public Int64 EnvioAsociado { get; set; }
        /// <summary>
        /// Nothing here ties TotalEnvio to BaseEnvio plus Impuesto; each amount is set on its own.
        /// </summary>
        public decimal BaseEnvio { get; set; }
        public decimal Impuesto { get; set; }
        public decimal TotalEnvio { get; set; }
        public Int64 Factura { get; set; }
    }
}
