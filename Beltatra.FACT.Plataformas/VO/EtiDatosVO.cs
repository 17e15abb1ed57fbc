using System;

using Beltatra.FACT.VO;


namespace Beltatra.FACT.Plataformas.VO
{
    /// <summary>
    /// The data of one label as the carriers' label templates print it: sender, consignee,
    /// agencies, route, article, amounts and logos, already formatted as text. Filled by the
    /// carriers' EtiquetaDatos and read when the template's [Field] marks are replaced.
    /// </summary>
    public class EtiDatosVO
    {
        #region Albaran
        /// <summary>Number of the delivery note (or pickup) the data were taken from.</summary>
        public long Albaran { get; set; }
        /// <summary>The number as printed.</summary>
        public string Alb { get; set; }
        /// <summary>The parcel as printed.</summary>
        public string Bul { get; set; }
        public string ExpedicionOrigenCodigo1 { get; set; }
        public string ExpedicionOrigenTxt1 { get; set; }
        public string ExpedicionOrigenTxt2 { get; set; }
        public string OpcionesVarias { get; set; }
        public string Observaciones1 { get; set; }
        public string Observaciones2 { get; set; }
        /// <summary>Characters of Observaciones1; the rest goes to Observaciones2.</summary>
        public int ObsAncho { get; set; }
        #endregion

        #region Remitente y destinatario
        public ClienteVO Cli { get; set; }
        public string ClienteNombre { get; set; }
        public string RNombre { get; set; }
        public string RDireccion1 { get; set; }
        public string RDireccion2 { get; set; }
        public string RCodigoPostal { get; set; }
        public string RPoblacion { get; set; }
        public string RTelefono { get; set; }
        public string DDireccion1 { get; set; }
        public string DDireccion2 { get; set; }
        #endregion

        #region Ruta
        public RutaVO Rut { get; set; }
        public ArticuloRutaVO ArticuloRuta { get; set; }
        public AgenciaRutaVO AgenciaCargo { get; set; }
        public AgenciaRutaVO AgenciaDestino { get; set; }
        public AgenciaRutaVO AgenciaRemitente { get; set; }
        #endregion

        #region Importes
        public string PortesDebidos { get; set; }
        public string Reembolso { get; set; }
        public string Total { get; set; }
        /// <summary>Sum of the amounts the consignee pays, printed as Total.</summary>
        public decimal TotalEtiqueta { get; set; }
        #endregion

        #region Logos
        public string LogoPlataforma1 { get; set; }
        public string LogoAgencia1 { get; set; }
        public string LogoClienteFinal1 { get; set; }
        /// <summary>Place and size of each logo in the template.</summary>
        public ImagenVO Info_LgPlata1 { get; set; }
        public ImagenVO Info_LgAgenc1 { get; set; }
        public ImagenVO Info_LgCliFi1 { get; set; }
        #endregion
    }
}
