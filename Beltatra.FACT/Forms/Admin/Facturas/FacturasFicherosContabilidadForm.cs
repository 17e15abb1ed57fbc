namespace Beltatra.FACT.Forms.Admin.Facturas
{
    /// <summary>
    /// Asks for the folder and the file-name mask of the PDF files of the selected invoices that
    /// go to accounting; the same dialog as FacturaEFicherosForm with a PDF mask.
    /// </summary>
    public class FacturasFicherosContabilidadForm : FacturaEFicherosForm
    {
        public FacturasFicherosContabilidadForm() : base("Ficheros de facturas para contabilidad", "#FacturaNumero#_#ClienteCodigo#.pdf") { }
    }
}
