/*
 * Renders a local report into in-memory page streams and sends those pages to a printer. Export
 * passes CreateStream to the renderer, which keeps every stream it hands out in pages, then
 * rewinds them all. Both Print overloads build a PrintDocument whose PrintPage handler draws one
 * stored page per event, moving currentPageIndex forward until no pages remain. Export (directly
 * or through AddPage) must run before Print, or Print returns without printing; Dispose closes the
 * streams.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing.Printing;
using System.Text;
using Microsoft.Reporting.WinForms;
using System.Windows.Forms;
using System.Data.SqlClient;
using StringStore;

namespace Commons.Reportes
{
	class ReportService : IDisposable
	{
		private const string REPORT_PATH = @"..\..\Report.rdlc";
		/// <summary>
		/// Index into pages of the next page PrintPage draws; starts at 0.
		/// </summary>
		private int currentPageIndex;
		private IList<Stream> pages = new List<Stream>();

		public ReportService()
		{
		}

		/// <summary>
		/// Callback given to LocalReport.Render: the renderer asks for one stream per output page,
		/// and keeping them in call order makes pages[i] the i-th page. The name, extension,
		/// encoding and seek arguments are not used.
		/// </summary>
		private Stream CreateStream(string name,
		string fileNameExtension, Encoding encoding,
		string mimeType, bool willSeek)
		{
			Stream stream = new MemoryStream();
			pages.Add(stream);
			return stream;
		}

		/// <summary>
		/// Handler for PrintPageEvents
		/// </summary>
		private void PrintPage(object sender, PrintPageEventArgs ev)
		{
			// The stream must hold data a Metafile can read; the page image is stretched to the
			// full page bounds rather than the margin bounds.
			Metafile pageImage = new
			   Metafile(pages[currentPageIndex]);
			ev.Graphics.DrawImage(pageImage, ev.PageBounds);
			currentPageIndex++;
			// With 3 pages, the third call raises the index to 3, and 3 < 3 is false, so the print
			// job ends.
			ev.HasMorePages = (currentPageIndex < pages.Count);
		}

		public void Export(LocalReport report)
		{
			string deviceInfo =
			  StringTable.Get(3690);
			Warning[] warnings;
			report.Render(StringTable.Get(4126), deviceInfo,
				CreateStream, out warnings);
			// The renderer leaves each stream positioned at its end; rewinding lets the Metafile
			// constructor read each page from its first byte.
			foreach (Stream stream in pages)
				stream.Position = 0;
		}

		/// <summary>
		/// Each call appends its rendered pages to pages, so calling it several times before Print
		/// puts all the results into one print job.
		/// </summary>
		public void AddPage(List<object> objetos)
		{
			ReportDataSource rds = new ReportDataSource(StringTable.Get(4137), objetos);
			ReportParameter[] param = new ReportParameter[10];

			var ticket = new ReportViewer
			{
				LocalReport = { ReportPath = StringTable.Get(4170) },
				ProcessingMode = ProcessingMode.Local
			};
			ticket.LocalReport.DataSources.Add(rds);
			Export(ticket.LocalReport);
		}

		public void Print(string printer, string _DocName = "", short _Copias = 1)
		{
			// Nothing rendered yet, or already disposed (pages is null): return silently without
			// starting a job.
			if (pages == null || pages.Count == 0)
				return;
			PrintDocument printDoc = new PrintDocument();
			printDoc.PrinterSettings.PrinterName = printer;
			printDoc.PrinterSettings.Copies = _Copias;
			if (!string.IsNullOrWhiteSpace(_DocName))
			{
				printDoc.DocumentName = _DocName;
			}
			// An unknown printer name makes the settings invalid; the method throws instead of
			// printing, and callers such as ReportViewerTools catch this exception.
			if (!printDoc.PrinterSettings.IsValid)
			{
				string msg =
				  string.Format(StringTable.Get(4205), printer);
				throw new InvalidOperationException(msg);
			}
			else
			{
				printDoc.PrintPage +=
				  new PrintPageEventHandler(PrintPage);
				printDoc.Print();

			}
		}

		public void Print(System.Windows.Forms.PrintDialog printDialog, string _DocName = "")
		{
			if (pages == null || pages.Count == 0)
				return;
			PrintDocument printDoc = new PrintDocument();
			printDoc.PrintPage +=
			  new PrintPageEventHandler(PrintPage);
			if (!string.IsNullOrWhiteSpace(_DocName))
			{
				printDoc.DocumentName = _DocName;
			}
			// The dialog's settings replace the defaults wholesale, so printer, copies and range
			// come from whatever the dialog currently holds.
			printDoc.PrinterSettings = printDialog.PrinterSettings;
			printDoc.Print();
		}
		public void Dispose()
		{
			// Setting pages to null makes a second Dispose a no-op and makes later Print calls
			// return early.
			if (pages != null)
			{
				foreach (Stream stream in pages)
					stream.Close();
				pages = null;
			}
		}
	}
}
