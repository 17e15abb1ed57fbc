/*
 * Holds one record as a flat set of public read-write auto-properties with no behaviour of its
 * own, so callers fill and read it directly. Only Departamento gets a starting value. Every other
 * string starts as null, each DateTime as DateTime.MinValue, each number as zero and each bool as
 * false until a caller assigns it.
 */
namespace Beltatra.FACT.Forms.ImportarExportar
{
    using System;
    public class AlbaranSGCVO
    {
        public AlbaranSGCVO()
        {
            // Departamento starts as an empty string rather than null, so code can call string
            // members on it right after construction; no other string property gets this.
            this.Departamento = string.Empty;
        }
        public string Departamento { get; set; }
        public string Cargo { get; set; }
        public string Origen { get; set; }
        public string Destino { get; set; }
        public string Albaran { get; set; }
        /// <summary>
        /// Non-nullable, so an unset ServicioFecha reads as DateTime.MinValue rather than null;
        /// RepartoFecha and TransitoFecha below behave the same way.
        /// </summary>
        public DateTime ServicioFecha { get; set; }
        public string Remitente { get; set; }
        public string RemitenteTelefono { get; set; }
        public string ClienteCodigo { get; set; }
        public string DireccionOrigen { get; set; }
        public string ViaOrigen { get; set; }
        public string NumeroOrigen { get; set; }
        public string PisoOrigen { get; set; }
        public string PoblacionOrigen { get; set; }
        public string CodigoPostalOrigen { get; set; }
        public string Articulo { get; set; }
        public string Destinatario { get; set; }
        public string TelefonoDestino { get; set; }
        public string DireccionDestino { get; set; }
        public string ViaDestino { get; set; }
        public string NumeroDestino { get; set; }
        public string PisoDestino { get; set; }
        public string PoblacionDestino { get; set; }
        public string CodigoPostalDestino { get; set; }
        public DateTime RepartoFecha { get; set; }
        public DateTime TransitoFecha { get; set; }
        public string Referencia { get; set; }
        public string Ruta { get; set; }
        public string Observaciones_Envio { get; set; }
        public string Observaciones_Recogida { get; set; }
        /// <summary>
        /// These decimal amounts default to zero, and nothing here checks their sign, range or
        /// scale.
        /// </summary>
        public decimal Anticipo { get; set; }
        public decimal CobroParaCliente { get; set; }
        public decimal Reembolso { get; set; }
        public decimal ValorMercancia { get; set; }
        public decimal PortesDibidos { get; set; }
        public bool Sabado { get; set; }
        /// <summary>
        /// Defaults to zero and accepts any int, including negatives; no validation is applied.
        /// </summary>
        public int Bultos { get; set; }
        public decimal Alto { get; set; }
        public decimal Ancho { get; set; }
        public decimal Largo { get; set; }
        public decimal Peso { get; set; }
        public bool GestionOrigen { get; set; }
        public bool GestionDestino { get; set; }
        public bool Retorno { get; set; }
        public string SMSCliente { get; set; }
        public bool SMSClienteEnviado { get; set; }
        public string EmailCliente { get; set; }
        public bool EmailClienteEnviado { get; set; }
        public bool SMSDestinataroEnviado { get; set; }
        public bool EmailDestinatarioEnviado { get; set; }
        public string EmailDestinatario { get; set; }
        public string DevolucionServicioNumero { get; set; }
        public string RecanalizacionServicioNumero { get; set; }
        public string ServicioAsociado { get; set; }
        public string StatusCodigo { get; set; }
        public string MensajeroCodigo { get; set; }
        public string OBSAEREO { get; set; }
        public bool Anulado { get; set; }
        /// <summary>
        /// This is the only nullable date, so it can stay null while no value is set. The class
        /// does not keep it in step with Anulado, so callers set both.
        /// </summary>
        public DateTime? AnuladoFecha { get; set; }
        public bool ConControl { get; set; }
        public string AlbaranCliente { get; set; }
        public bool AlbaranClienteEscaneado { get; set; }
        /// <summary>
        /// MDUA is an int, so it defaults to zero rather than null like the string properties.
        /// </summary>
        public int MDUA { get; set; }
        public string InternacionalPoblacion { get; set; }
        public string PortugalAlbaran { get; set; }
        public bool PODEscaneado { get; set; }
        public string Pais { get; set; }
    }
}
