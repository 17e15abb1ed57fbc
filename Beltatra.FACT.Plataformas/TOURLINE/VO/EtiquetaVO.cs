/*
 * Carries the values printed on one shipment label as plain settable properties: sender and
 * recipient data, reference, two barcode values with their texts and URLs, agency codes, route,
 * date, packages, weight, charges and special-handling flags. It has no base class and raises no
 * change notifications. Only the three recipient text properties do work on assignment, passing
 * the value through Tools.FiltradoParaXML before storing it.
 */
using System;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE.VO
{
    public class EtiquetaVO
    {

        /// <summary>
        /// Backing fields for the three filtered recipient properties; they stay null until set.
        /// </summary>
        private string destinatario;
        private string destinatarioDireccion;
        private string destinatarioPoblacionProvincia;

        public String Albaran_SubAlbaran { get; set; }
        public string Remitente { get; set; }
        public string RemitenteDireccion { get; set; }
        public string RemitentePoblacion { get; set; }
        public string Referencia { get; set; }
        public string CB1 { get; set; }
        public string CB1Text { get; set; }
        public string CB2 { get; set; }
        public string CB2Text { get; set; }
        public int Ruta { get; set; }
        /// <summary>
        /// The getter returns the text as stored after Tools.FiltradoParaXML ran in the setter, not
        /// the raw text that was assigned, so the value read back may differ from the input.
        /// </summary>
        public string Destinatario
        {
            get { return destinatario; }
            set { destinatario = Tools.FiltradoParaXML(value); }
        }
        public string DestinatarioDireccion
        {
            get { return destinatarioDireccion; }
            set { destinatarioDireccion = Tools.FiltradoParaXML(value); }
        }
        public string DestinatarioPoblacionProvincia
        {
            get { return destinatarioPoblacionProvincia; }
            set { destinatarioPoblacionProvincia = Tools.FiltradoParaXML(value); }
        }

        public string CodigoPostal { get; set; }
        public string Zona { get; set; }
        public string Telefono { get; set; }
        public string AgenciaCargoNombre { get; set; }
        public string AgenciaCargoCodigo { get; set; }
        public string AgenciaCargoNif { get; set; }
        public string AgenciaOrigenCodigo { get; set; }
        public string ArticuloRuta { get; set; }
        public string ArticuloCliente { get; set; }
        public string Fecha { get; set; }
        public string Bultos { get; set; }
        public string Peso { get; set; }
        public string AgenciaDestinoNombre { get; set; }
        public string AgencyDestinCode { get; set; }
        public string CodigoCliente { get; set; }
        public string PortesDebidos { get; set; }
        public string Reembolsos { get; set; }
        public string Total { get; set; }
        public bool EsSabado { get; set; }
        public bool EsRetorno { get; set; }
        public bool EsGestionEnOrigen { get; set; }
        public bool EsGestionEnDestino { get; set; }
        public string Observaciones { get; set; }
        public String URLCB1 { get; set; }
        public String URLCB2 { get; set; }
        public string URLLogo { get; set; }
        public bool Acuse { get; set; }
        public string ArticuloRutaDescripcion { get; set; }
        /// <summary>
        /// DestinatarioPoblacion and DestinatarioProvincia are auto-properties stored without
        /// Tools.FiltradoParaXML, unlike DestinatarioPoblacionProvincia. The sender fields are not
        /// filtered either.
        /// </summary>
        public string DestinatarioPoblacion { get; set; }
        public string DestinatarioProvincia { get; set; }
        public string PC { get; set; }
        public string RemitentePoblacionProvincia { get; set; }
        public string RemitenteProvincia { get; set; }


    }
}
