/*
 * Holds one IRIS shipment record as plain auto-properties. Unlike the other value objects, it
 * raises no change notification when a property is set. It has no constructor of its own, so its
 * strings start null, its dates at DateTime.MinValue, its numbers at 0 and OwnerApp at false.
 */
using System;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.VO
{
    /// <summary>
    /// Envío de IRIS: documento, origen, destino, recogida, peso y bultos.
    /// Cada propiedad es la columna de su mismo nombre en IRIS_ENVIOS (ver IrisEnviosDAL).
    /// </summary>
    [Serializable()]
    public class IrisEnvioVO : BaseVO
    {
        public long IdeAccion { get; set; }
        public long Codigo { get; set; }
        public DateTime FechaEnvio { get; set; }
        public string CifEmisor { get; set; }
        public string CifDocumento { get; set; }
        public string Localidad { get; set; }
        public string CP { get; set; }
        public string Provincia { get; set; }
        public string Pais { get; set; }
        public string Telefono { get; set; }
        public string DireccionDocumento { get; set; }
        public string LocalidadDocumento { get; set; }
        public string ProvinciaDocumento { get; set; }
        /// <summary>
        /// Enviado and UsrEntrada are DateTime values, not flags or names. An unset one reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Enviado { get; set; }
        public string CifOrigen { get; set; }
        public string CifDestino { get; set; }
        public string LocalidadOrigen { get; set; }
        public string CPOrigen { get; set; }
        public string ProvinciaOrigen { get; set; }
        public string PaisOrigen { get; set; }
        public string TelefonoOrigen { get; set; }
        public string DireccionOrigen { get; set; }
        public string LocalidadDestinoDoc { get; set; }
        public string ProvinciaDestinoDoc { get; set; }
        public string Recogida { get; set; }
        public DateTime FechaRecogida { get; set; }
        /// <summary>
        /// PesoReal is a decimal, while Bultos and Piezas are whole counts kept as int.
        /// </summary>
        public decimal PesoReal { get; set; }
        public int Bultos { get; set; }
        public int Piezas { get; set; }
        public string Albaran { get; set; }
        public DateTime UsrEntrada { get; set; }
        /// <summary>
        /// OwnerApp and OwnerUser are independent, and setting one does not set the other.
        /// </summary>
        public bool OwnerApp { get; set; }
        public string OwnerUser { get; set; }
    }
}
