using System;
using System.Windows.Forms;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Forms.Admin.PersonalFacturacion
{
    public class PersonaFacturaImprimirVO
    {
        /// <summary>
        /// Strings start empty rather than null, so readers can concatenate them before Ini is
        /// called.
        /// </summary>
        public PersonaFacturaImprimirVO()
        {
            FacturaImprimir = false;
            ManualesImprimir = false;
            UrbanosImprimir = false;
            DistribucionImprimir = false;
            Accion = FacturaAccionEn.Ver;
            ImpresoraPapel = string.Empty;
            FacturasDirectorioPersona = string.Empty;
            FacturaPortadaArchivoPDF = string.Empty;
            FacturaLocalesArchivoPDF = string.Empty;
            FacturaNacionalesArchivoPDF = string.Empty;
            FacturaNacionalesArchivoExcel = string.Empty;
            fecha = string.Empty;
            file = string.Empty;
            Smtp = new SmtpEmailVO();

            CorreoMensaje = string.Empty;
            ClienteEmail = string.Empty;
            ClienteEmailCopia = string.Empty;
            EmailCopiaInterna = string.Empty;
        }

        //indicador de que se debe imprimir o enviar la factura
        public bool FacturaImprimir { get; set; }
        /// <summary>
        /// indicador de que se debe imprimir 
        /// </summary>
        public bool ManualesImprimir { get; set; }
        /// <summary>
        /// indicador de que se debe imprimir 
        /// </summary>
        public bool UrbanosImprimir { get; set; }
        /// <summary>
        /// indicador de que se debe imprimir 
        /// </summary>
        public bool DistribucionImprimir { get; set; }
        /// <summary>
        /// indicador de que se debe realizar la accion de imprimir factura o enviar factura por email
        /// Enpara determinar si vas a enviar por correo la factura e imprimir un manual o urbano
        /// </summary>
        public FacturaAccionEn Accion { get; set; }

        /// <summary>
        /// impresora de papel
        /// </summary>
        public string ImpresoraPapel { get; set; }

        /// <summary>
        /// DIRECTORIO a la que pertenece una factura (Personas en un mismo directorio)
        /// </summary>
        public string FacturasDirectorioPersona { get; private set; }

        /// <summary>
        /// Factura portada (Archivo PDF)
        /// </summary>
        public string FacturaPortadaArchivoPDF { get; private set; }

        /// <summary>
        /// Factura locales (Archivo PDF)
        /// </summary>
        public string FacturaLocalesArchivoPDF { get; private set; }

        /// <summary>
        /// Factura nacionales (Archivo PDF)
        /// </summary>
        public string FacturaNacionalesArchivoPDF { get; private set; }

        /// <summary>
        /// Factura nacionales (Archivo Excel)
        /// </summary>
        public string FacturaNacionalesArchivoExcel { get; private set; }


        /// <summary>
        /// fecha actual como cadena para el nombre del fichero "yyyy-MM-dd"
        /// </summary>
        public string fecha { get; private set; }

        /// <summary>
        /// archivo de datos 
        /// </summary>
        private string file { get; set; }
        private FacturaDirectorioEstructuraEn DirEstructura { get; set; }

        public void Ini(PersonaFacturaVO _factura, string _facturasDirectorio, 
            FacturaDirectorioEstructuraEn _DirEstructura)
        {
            // With a null invoice nothing is set. Fact stays null and every name and the folder
            // keep the empty strings from the constructor.
            if (_factura != null)
            {
                this.Fact = _factura;
                // This is the date of the run, not the invoice date, so the same invoice named on
                // two days gets two different file names. The folder still uses the invoice's own
                // Fecha.
                this.fecha = DateTime.Now.ToString("yyyy-MM-dd");
                // Every file name below is built on this base, ".txt" included. For example, code
                // C1, name N and number 7 give "C1 N 7.txt[yyyy-MM-dd]LOCAL.pdf".
                this.file = _factura.PersonaCodigo + " " + Util.WindowsNombresSeguros(_factura.PersonaNombre) + " " + _factura.Numero.ToString() + ".txt";
                this.FacturaPortadaArchivoPDF = this.file + "[" + this.fecha + "].pdf";
                this.FacturaLocalesArchivoPDF = this.file + "[" + this.fecha + "]LOCAL.pdf";
                this.FacturaNacionalesArchivoPDF = this.file + "[" + this.fecha + "]NACIONAL.pdf";
                // The spreadsheet puts the date after a space instead of in brackets, so its name
                // differs from the PDFs beyond the extension.
                this.FacturaNacionalesArchivoExcel = this.file + " " + this.fecha + ".xlsx"; 
                
                // This ensures a separator sits between the base folder and the relative structure
                // appended below.
                if (!_facturasDirectorio.EndsWith("\\"))
                { _facturasDirectorio += "\\"; }

                // This must be assigned before the next line, because FacturaDirectorioEstructura
                // reads DirEstructura, not a parameter.
                this.DirEstructura = _DirEstructura;
                this.FacturasDirectorioPersona = _facturasDirectorio + FacturaDirectorioEstructura(_factura);
            }
        }

        /// <summary>
        /// Every branch returns a relative path ending in a backslash, so FacturasDirectorioPersona
        /// always ends in one once Ini has run with an invoice.
        /// </summary>
        private string FacturaDirectorioEstructura(PersonaFacturaVO _factura)
        {
            string rta = string.Empty;

            switch (this.DirEstructura)
            {
                case FacturaDirectorioEstructuraEn.PersonaCodigo:
                    rta = _factura.PersonaCodigo + "\\";
                    break;
                case FacturaDirectorioEstructuraEn.PersonaCodigo_Anio:
                    rta = string.Format("{0}\\{1}\\", _factura.PersonaCodigo,_factura.Fecha.Year);
                    break;
                case FacturaDirectorioEstructuraEn.PersonaCodigo_Anio_Mes:
                    // "MM" pads the month to two digits, so month 3 gives "C1\yyyy\03\" and
                    // folders sort in calendar order.
                    rta = _factura.PersonaCodigo + "\\" + _factura.Fecha.ToString("yyyy") + "\\" + _factura.Fecha.ToString("MM") + "\\";
                    break;
                case FacturaDirectorioEstructuraEn.PersonaCodigo_Anio_Quincena:
                    rta = string.Format("{0}\\{1}\\{2}\\{3}\\",
                            new object[] { _factura.PersonaCodigo,
                                           _factura.Fecha.ToString("yyyy"),
                                           _factura.Fecha.ToString("MM"),
                                           (_factura.Fecha.Day <= 15 ? 1 : 2)
                                         });
                    break;
                // Any other value falls back to the same layout as PersonaCodigo.
                default:
                    rta = _factura.PersonaCodigo + "\\";
                    break;
            }

            return rta;
        }

        /// <summary>
        /// factura ya cargada con los datos para imprimir
        /// </summary>
        public PersonaFacturaVO Fact { get; private set; }

        /// <summary>
        /// Servidor SMTP que se utiliza para enviar facturas mediante el email
        /// </summary>
        public SmtpEmailVO Smtp { get; set; }

        /// <summary>
        /// texto del mensaje personalizado de la Factura al email
        /// </summary>
        public string CorreoMensaje { get; set; }

        /// <summary>
        /// email del cliente donde se enviará la factura
        /// </summary>
        public string ClienteEmail { get; set; }

        /// <summary>
        /// email opcional del mismo cliente donde vamos a copiar la factura
        /// </summary>
        public string ClienteEmailCopia { get; set; }

        /// <summary>
        /// email interno de la operadora donde enviaremos una copia de la factura que se envía
        /// si está configurado en APLICACION_CONFIGURACION->CONFIGURACION['EMAIL-CORREO-COPIA-OCULTO']
        /// </summary>
        public string EmailCopiaInterna { get; set; }
    }
}
