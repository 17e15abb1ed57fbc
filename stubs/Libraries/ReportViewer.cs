// Stands in for Microsoft.Reporting.WinForms (ReportViewer, not served): a report renderer, so a
// plain stand-in that keeps what it is given and renders nothing.
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }

    public enum DisplayMode { Normal, PrintLayout }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public class Warning
    {
        public string Message { get; set; }
    }

    public class ReportParameter
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public string DisplayName { get; set; }
        public bool EnableExternalImages { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public byte[] Render(string format, string deviceInfo) => new byte[0];

        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            warnings = new Warning[0];
        }
    }

    public class ReportViewer : Control
    {
        public LocalReport LocalReport { get; } = new LocalReport();
        public ProcessingMode ProcessingMode { get; set; }
        public DisplayMode DisplayMode { get; private set; }
        public PageSettings PageSettings { get; private set; }

        public void SetDisplayMode(DisplayMode mode) => DisplayMode = mode;
        public void SetPageSettings(PageSettings pageSettings) => PageSettings = pageSettings;
        public void RefreshReport() => Invalidate();
    }
}
