/*
 * Report output modes: view, print, or export to PDF, Excel or Word.
 */
namespace Commons.Reportes
{
    public enum ReportViewerModoEn
    {
        Visualizar,
        Imprimir,
        Pdf,
        Excel,
        Word
    }
}
