/*
 * Holds the fixed texts of the business layer as read-only static properties, grouped into trace,
 * Albaranes and Facturacion regions. Several of them are composite format strings. The caller must
 * fill their {n} placeholders, for example through string.Format, in the order the text uses.
 */
namespace Beltatra.FACT.BLL.Properties
{
    /// <summary>
    /// Textos del negocio: mensajes de los resultados, del progreso y de las trazas.
    /// </summary>
    public static class Resources
    {
        #region Trazas
        /// <summary>
        /// Each property returns a literal, so no resource lookup or culture switch lies behind
        /// these names.
        /// </summary>
        public static string EnterMethod { get { return "Entrando en el método"; } }
        public static string Inicio_Fin { get { return "Inicio/Fin"; } }
        #endregion Trazas

        #region Albaranes
        /// <summary>
        /// Albaran and Error end in a space so they can be joined directly in front of another
        /// text, as in Error + message.
        /// </summary>
        public static string Albaran { get { return "Albarán "; } }
        public static string AlbaranPreasignadoRutaNoEncontrado { get { return "No se ha encontrado la ruta del albarán preasignado."; } }
        /// <summary>
        /// The caller fills {0}: with {0} = 12 the text reads "Albarán 12 tarificado
        /// correctamente."
        /// </summary>
        public static string AlbaranTarificadoOK { get { return "Albarán {0} tarificado correctamente."; } }
        public static string Error { get { return "Error: "; } }
        public static string ErrorDataBaseFatal { get { return "Error grave en la base de datos."; } }
        /// <summary>
        /// This is a .NET custom date format: two-digit day, two-digit month, four-digit year. In
        /// .NET format strings the slash stands for the culture's date separator.
        /// </summary>
        public static string FormatoDD_MM_YYYY { get { return "dd/MM/yyyy"; } }
        public static string GrabadoOK { get { return "Grabado correctamente."; } }
        /// <summary>
        /// The property name numbers its fields from 1, but the placeholders run from {0} to {4}.
        /// The albarán goes to {0}, the client to {1}, the centre to {2}, the date to {3} and the
        /// destination to {4}.
        /// </summary>
        public static string Mensaje_Grabar_Un_Albaran_1_Cliente_2_Centro_3_Fecha_4_Destino_5 { get { return "Albarán {0} Cliente {1} Centro {2} Fecha {3} Destino {4}"; } }
        public static string Metodo_de_uso_restringido { get { return "Método de uso restringido."; } }
        public static string NoHayContadorAlbaranes { get { return "No hay contador de albaranes."; } }
        public static string Prefijo_Grabar_Alb_X { get { return "Grabar albarán {0}:"; } }
        #endregion Albaranes

        #region Facturacion
        public static string msgAvisoEstaMasAlbaranesNoApunatadosEstaFactura { get { return "Aviso: hay {0} albaranes más que no están apuntados en esta factura."; } }
        public static string msgComenzandoFacturacion { get { return "Comenzando la facturación."; } }
        public static string msgCorrectdoBBDDActualizada { get { return "Correcto, base de datos actualizada."; } }
        public static string msgEstaMALAgrupandoPorSociedad { get { return "Está agrupando mal por sociedad."; } }
        /// <summary>
        /// {0} takes the number of invoices into which the albaranes were classified.
        /// </summary>
        public static string msgEstaNoSePuedeModificarMasDeUnaFacturaAlaVezSeHanClasificadoComo { get { return "No se puede modificar más de una factura a la vez; se han clasificado como {0} facturas."; } }
        public static string msgEstaTareaHaSidoCancelada { get { return "Esta tarea ha sido cancelada."; } }
        public static string msgEstasSacandoUnCodigoDeSociedadDiferenteAlaFacturaQueEstasEditando { get { return "Estás sacando un código de sociedad diferente al de la factura que estás editando."; } }
        /// <summary>
        /// Needs two arguments: {0} is the starting invoice number and {1} is shown as the invoice
        /// date, although the property name speaks of the year.
        /// </summary>
        public static string msgFacturandoConLosSiguientesParametrosNumeroFacturaInicialYAnoDeLaFactura { get { return "Facturando con número de factura inicial {0} y fecha de la factura {1}."; } }
        public static string msgFacturasACrear { get { return "Facturas a crear: {0}"; } }
        public static string msgLaFacturaNumeroYaExisteParaLaSociedad { get { return "La factura número {0} ya existe para la sociedad {1}."; } }
        public static string msgLeyendoLineasDeAlbaranes { get { return "Leyendo las líneas de {0} albaranes."; } }
        public static string msgLimpiandoDatosASincronizar { get { return "Limpiando los datos a sincronizar de {0} albaranes."; } }
        public static string msgNoHaCopiadoElNumeroDeFactura { get { return "No se ha copiado el número de factura {0}."; } }
        public static string msgNoHayAlbaranesQueFacturar { get { return "No hay albaranes que facturar."; } }
        public static string msgNoHemosGeneradoSoloUnaFacturaPorHemosGeneradoLasSiguientes { get { return "No se ha generado una sola factura: se han generado {0}."; } }
        /// <summary>
        /// Needs four arguments, filled in this order: invoice, company, albarán and article. With
        /// fewer, string.Format throws FormatException.
        /// </summary>
        public static string msgOperacionCancelada { get { return "Operación cancelada: factura {0} sociedad {1} albarán {2} artículo {3}."; } }
        public static string msgSeHaGeneradoLaFactura { get { return "Se ha generado la factura {0}."; } }
        #endregion Facturacion
    }
}
