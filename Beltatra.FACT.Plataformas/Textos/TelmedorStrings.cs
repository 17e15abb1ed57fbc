namespace Beltatra.FACT.Plataformas.Textos
{
    // Read as Resources.TelmedorStrings.X and, with this namespace imported, as TelmedorStrings.X
    // (SendingWS.EtiquetaPuenteSK.cs).

    /// <summary>
    /// Textos de la etiqueta de Sending y de sus comprobaciones (SendingWS.EtiquetaPuenteSK.cs).
    /// </summary>
    public static class TelmedorStrings
    {
        #region Comprobaciones
        public static string AgenciaNoEncontradaEnRuta { get { return "No se ha encontrado la agencia en la ruta."; } }
        public static string ClienteNoEncontrado { get { return "No se ha encontrado el cliente."; } }
        public static string CodContratoPlataformaRutaNoEncontrado { get { return "No se ha encontrado el código de contrato de la plataforma del artículo "; } }
        public static string EtiquetaSinArticuloCodigo { get { return "La etiqueta no tiene código de artículo."; } }
        public static string EtiquetaSinRutaCodigo { get { return "La etiqueta no tiene código de ruta."; } }
        public static string ParaRuta { get { return " para la ruta "; } }
        public static string RutaNoEncontradaPorRutaCodigo { get { return "No se ha encontrado la ruta con código "; } }
        public static string RutaPlataformaCodigoNoCorrecta { get { return "La plataforma de la ruta no es la correcta."; } }
        #endregion

        #region Etiqueta
        public static string AgenciaOrigen { get { return "Agencia origen: "; } }
        public static string AlbaranNumero { get { return "Albarán nº "; } }
        public static string Bultos2 { get { return "Bultos"; } }
        public static string Contacto { get { return "Contacto: "; } }
        public static string DestinatarioEtiqueta { get { return "DESTINATARIO"; } }
        /// <summary>
        /// Formato del número de bulto en el código de barras: sus cifras, sin relleno.
        /// </summary>
        public static string E { get { return "0"; } }
        public static string Fecha { get { return "Fecha"; } }
        public static string ImportePago { get { return "Importe a pagar: "; } }
        public static string Peso { get { return "Peso"; } }
        public static string RefCliente { get { return "Ref. cliente"; } }
        public static string Separador1Tab { get { return "\t"; } }
        public static string TelefonoContacto { get { return "Teléfono: "; } }
        public static string TelefonoWGuion { get { return "Teléfono -"; } }
        public static string rutaReparto { get { return "RUTA"; } }
        public static string xDebidos { get { return "D"; } }
        public static string xPagado2 { get { return "P"; } }

        /// <summary>
        /// Logo de Sending de la etiqueta cuando la ruta no pone el suyo: el PNG del recurso
        /// LogoSENDING, un carácter por byte (lo que Util.String2bytes deshace).
        /// </summary>
        public static string dataimagenpng
        {
            get { return Properties.Resources.ImagenComoTexto(Properties.Resources.LogoSENDING); }
        }
        #endregion
    }
}
