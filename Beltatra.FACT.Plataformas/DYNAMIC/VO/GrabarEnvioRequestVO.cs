/*
 * Holds the fields of one shipment request as a plain set of read-write properties, with no logic,
 * validation or conversion of its own; other code fills it and reads it. Every value is typed as
 * string, including the date, count, weight, amount and flag fields, so their format is set
 * entirely by the code that writes them.
 */
namespace Beltatra.FACT.Plataformas.DYNAMIC.VO
{
    public class GrabarEnvioRequestVO
    {
        /// <summary>
        /// The empty constructor leaves every property null until it is assigned.
        /// </summary>
        public GrabarEnvioRequestVO()
        {
        }

        public string PasswordToken { get; set; }   
        public string CodCliente { get; set; }   
        public string ReferenciaCliente { get; set; }        
        public string FechaSalidaEnvio { get; set; }   
        public string NombreRemitente { get; set; }   
        public string DireccionRemitente { get; set; }   
        public string CPostalRemitente { get; set; }   
        public string PoblacionRemitente { get; set; }   
        public string TelefonoRemitente { get; set; }   
        public string PaisRemitente { get; set; }   
        public string Destinatario { get; set; }   
        public string DireccionDestino { get; set; }   
        public string CPostalDestino { get; set; }   
        public string PoblacionDestino { get; set; }   
        public string TelefonoDestino { get; set; }   
        public string PaisDestino { get; set; }        
        public string CodServicio { get; set; }   
        public string Observaciones { get; set; }   
        public string emailDestino { get; set; }        
        /// <summary>
        /// Indicator fields are strings rather than booleans, so the values they accept depend on
        /// whoever writes them.
        /// </summary>
        public string IndAvisoEmail { get; set; }   
        public string IndSabado { get; set; }   
        public string IndRetorno { get; set; }   
        public string IndAlbaranCliente { get; set; }        
        public string indDocumentarExpedicion { get; set; }   
        public string indGrandesSuperficies { get; set; }        
        /// <summary>
        /// Bultos, Peso and ImpReembolso are text, so no numeric range or format is checked here.
        /// </summary>
        public string Bultos { get; set; }   
        public string Peso { get; set; }        
        public string ImpReembolso { get; set; }   
        public string nRecogida { get; set; }   
        public string nAlbaran { get; set; }   
        public string codSubCliente { get; set; }   
        public string TelefonoRemitente2 { get; set; }   
        public string TelefonoDestino2 { get; set; }   
        public string DNIDestinatario { get; set; }    
    }
}
