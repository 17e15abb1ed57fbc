/*
 * Holds the settings for showing, printing or emailing one invoice: which sections to produce, the
 * action, the printer and detail formats, the logo and barcode flags, the cover margins and the
 * email fields. The constructor fills every setting with a default. Ini then takes an invoice and
 * a base folder and builds the output file names and the client's destination folder from the
 * invoice's client code, name, number and date. The file-name and folder properties can only be
 * set inside the class, so they stay empty until Ini gets a non-null invoice.
 */
using System;
using Beltatra.Commons.Tools;
using Beltatra.FACT.VO;
using Beltatra.FACT.Plataformas;

namespace Beltatra.FACT.Forms.ImprimirCorreos
{
    /// <summary>
    /// Facturas: Parámetros de impresión
    /// </summary>
    public class FacturaImprimirVO
    {

        /// <summary>
        /// Constructor
        /// </summary>
        public FacturaImprimirVO()
        {
            //Tipo
            Factura = false;
            Urbanos = false;
            Nacionales = false;
            // No section flag is set by default, so the caller has to choose at least one.
            Presupuesto = false;

            //Accion
            Accion = FacturaAccionEn.Ver;

            //Impresora
            ImpresoraPapel = string.Empty;
            DetallePDFFormato = FacturaDetallePDFFormatoEn.Factura_PDF_C_Val;
            DetalleXLSFormato = FacturaDetalleXlsFormatoEn.Factura_Excel_01;
            DetalleOrdenadoPor = FacturaDetalleOrdenadoPorEn.Buzon;

            //Logotipo e impresión MARGENES
            LogotipoImprimir = true;
            CodigoDeBarraImprimir = true;

            //Márgenes portada
            FacturaMargenSuperior = 190;
            FacturaMargenInferior = 190;

            // Archivos, directorios, formatos fecha
            FacturasDirectorioCliente = string.Empty;
            FacturaPortadaArchivoPDF = string.Empty;
            FacturaLocalesArchivoPDF = string.Empty;
            FacturaNacionalesArchivoPDF = string.Empty;
            FacturaPresupuestoArchivoPDF = string.Empty;
            FacturaNacionalesArchivoExcel = string.Empty;
            // fecha and file stay empty here and are only filled by Ini.
            fecha = string.Empty;
            file = string.Empty;

            //SMTP (Email)
            Smtp = new SmtpEmailVO();
            CorreoMensaje = string.Empty;
            ClienteEmail = string.Empty;
            ClienteEmailCopia = string.Empty;
            EmailCopiaInterna = string.Empty;
            
        }


        
        public bool Factura { get; set; }

        public bool Urbanos { get; set; }

        public bool Nacionales { get; set; }

        public bool Presupuesto { get; set; }



        /// <summary>
        /// Propiedad
        /// </summary>
        public FacturaAccionEn Accion { get; set; }



        /// <summary>
        /// Impresora
        /// </summary>
        public string ImpresoraPapel { get; set; }

        public FacturaDetallePDFFormatoEn DetallePDFFormato { get; set; }

        public FacturaDetalleXlsFormatoEn DetalleXLSFormato { get; set; }

        public FacturaDetalleOrdenadoPorEn DetalleOrdenadoPor { get; set; }




        public bool LogotipoImprimir { get; set; }

        public bool CodigoDeBarraImprimir { get; set; }




        public int FacturaMargenSuperior { get; set; }

        public int FacturaMargenInferior { get; set; }


        /// <summary>
        /// Propiedad readonly
        /// </summary>
        public string FacturasDirectorioCliente { get; private set; }

        /// <summary>
        /// Propiedad readonly
        /// </summary>
        public string FacturaPortadaArchivoPDF { get; private set; }

        /// <summary>
        /// Propiedad readonly
        /// </summary>
        public string FacturaLocalesArchivoPDF { get; private set; }

        /// <summary>
        /// Propiedad readonly
        /// </summary>
        public string FacturaNacionalesArchivoPDF { get; private set; }

        /// <summary>
        /// Propiedad readonly
        /// </summary>
        public string FacturaPresupuestoArchivoPDF { get; private set; }

        /// <summary>
        /// Propiedad readonly
        /// </summary>
        public string FacturaNacionalesArchivoExcel { get; private set; }

        /// <summary>
        /// Propiedad readonly
        /// </summary>
        public string fecha { get; private set; }

        /// <summary>
        /// Prefix shared by every output name: client code, the client name passed through
        /// Util.WindowsNombresSeguros, and the invoice number, joined by underscores and ending in
        /// a space.
        /// </summary>
        private string file { get; set; }

        /// <summary>
        /// Stored by Ini just before FacturaDirectorioEstructura reads it, so that method depends
        /// on Ini having set it first.
        /// </summary>
        private FacturaDirectorioEstructuraEn DirEstructura { get; set; }




        /// <summary>
        /// When _factura is null nothing is changed, and the names, folder and Fact keep their
        /// earlier values.
        /// </summary>
        public void Ini(FacturaVO _factura, string _facturasDirectorio, FacturaDirectorioEstructuraEn _DirEstructura)
        {

            if (_factura != null)
            {

                Fact = _factura;

                //Directorio archivos
                this.fecha = _factura.Fecha.ToString("yyyyMMdd");
                // For example, client code C01, safe name ACME and number 15 give "C01_ACME_15 ",
                // so the cover becomes "C01_ACME_15 Portada " plus the eight-digit fecha and
                // ".pdf".
                this.file = _factura.ClienteCodigo + "_" + Util.WindowsNombresSeguros(_factura.ClienteNombre) + "_" + _factura.Numero.ToString() + " ";
                FacturaPortadaArchivoPDF = file + "Portada " + fecha + ".pdf";
                FacturaLocalesArchivoPDF = file + "Locales " + fecha + ".pdf";
                FacturaNacionalesArchivoPDF = file + "Nacional " + fecha + ".pdf";
                FacturaPresupuestoArchivoPDF = file + "Presupuesto " + fecha + ".pdf";
                // The Excel name has no section word and puts "_" straight after the prefix's
                // trailing space, giving "C01_ACME_15 _" plus fecha and ".xls".
                FacturaNacionalesArchivoExcel = file + "_" + fecha + ".xls";

                //Directorio Destino
                if (!_facturasDirectorio.EndsWith(@"\")) { _facturasDirectorio += @"\"; }
                this.DirEstructura = _DirEstructura;
                // For example, base "D:\Facturas" with the Por_Codigo layout and client C01 gives
                // "D:\Facturas\C01\".
                FacturasDirectorioCliente = _facturasDirectorio + FacturaDirectorioEstructura(_factura);

            }

        }

        /// <summary>
        /// Returns a path relative to the base folder that ends in a backslash, or is empty for the
        /// single shared folder. Any layout
        /// not listed falls back to the Por_Codigo form.
        /// </summary>
        private string FacturaDirectorioEstructura(FacturaVO _factura)
        {

            string directorio = string.Empty;

            switch (DirEstructura)
            {
                case FacturaDirectorioEstructuraEn.Por_Codigo:
                    directorio = _factura.ClienteCodigo + @"\";
                    break;
                case FacturaDirectorioEstructuraEn.Por_Codigo_Anio:
                    // Gives the client code folder with a year folder inside it, each ending in a
                    // backslash.
                    directorio = string.Format(@"{0}\{1}\", _factura.ClienteCodigo, _factura.Fecha.Year); ;
                    break;
                case FacturaDirectorioEstructuraEn.Por_Codigo_Mes_Anio:
                    // "MM" zero-pads the month, so client C01 in the third month gets "C01\03-",
                    // then the four-digit year and a backslash.
                    directorio = _factura.ClienteCodigo + @"\" + _factura.Fecha.ToString("MM") + "-" + _factura.Fecha.ToString("yyyy") + @"\";
                    break;
                case FacturaDirectorioEstructuraEn.Todos_En_Un_Directorio:
                    // All invoices go straight into the base folder.
                    directorio = string.Empty;
                    break;
                default:
                    directorio = _factura.ClienteCodigo + @"\";
                    break;
            }

            return directorio;

        }








        /// <summary>
        /// Null until Ini receives a non-null invoice, because the constructor never sets it.
        /// </summary>
        public FacturaVO Fact { get; private set; }

        public SmtpEmailVO Smtp { get; set; }

        /// <summary>
        /// The email text and addresses start as empty strings from the constructor, not null.
        /// </summary>
        public string CorreoMensaje { get; set; }

        public string ClienteEmail { get; set; }

        public string ClienteEmailCopia { get; set; }

        public string EmailCopiaInterna { get; set; }


    }
}
