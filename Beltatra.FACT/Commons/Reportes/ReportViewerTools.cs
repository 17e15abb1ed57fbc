/*
 * Shows, prints or exports a report held in a ReportViewer. The first Go overload only stores the
 * viewer, document name, export folder, printer name and mode; the second Go, called afterwards,
 * applies page settings, refreshes the report and then branches on the mode. Visualizar shows the
 * form, Imprimir prints through ReportService to a named printer or one picked in a print dialog,
 * and the remaining modes go through SaveFormato to write a PDF, Excel or Word file. Expected
 * failures come back as a ResultVO with Ok false and a Message rather than as exceptions.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Beltatra.Commons.VO;

namespace Commons.Reportes
{
	public class ReportViewerTools
	{
		private ReportViewer Rv;
		private string DocumentoNombre = string.Empty;
		private string DirectorioExportacion = string.Empty;
		private string ImpresoraNombre = string.Empty;
		/// <summary>
		/// Selects the branch taken in Go(Form) and the file type in SaveFormato.
		/// </summary>
		private ReportViewerModoEn Modo = ReportViewerModoEn.Imprimir;

		public ReportViewerTools()
		{
		}

		/// <summary>
		/// Must be called before Go(Form), which uses Rv without a null check.
		/// </summary>
		public void Go(ReportViewer _Rv, string _DocumentoNombre, string _DirectorioExportacion, string _ImpresoraNombre, ReportViewerModoEn _Modo)
		{
			Rv = _Rv;
			DocumentoNombre = _DocumentoNombre;
			DirectorioExportacion = _DirectorioExportacion;
			ImpresoraNombre = _ImpresoraNombre;
			Modo = _Modo;

		}

		public ResultVO Go(System.Windows.Forms.Form _Formulario)
		{
			ResultVO myResultVO = new ResultVO();
			myResultVO.Ok = false;

			//*****************************************************************
			//configurar márgenes del formato en pantalla de recibo
			System.Drawing.Printing.PageSettings ps = new System.Drawing.Printing.PageSettings();
			// PageSettings margins are in hundredths of an inch, so 5 gives 0.05 inch on each
			// side.
			ps.Margins.Top = 5;
			ps.Margins.Bottom = 5;
			ps.Margins.Left = 5;
			ps.Margins.Right = 5;
			Rv.LocalReport.EnableExternalImages = true;
			Rv.Name = DocumentoNombre;
			Rv.LocalReport.DisplayName = DocumentoNombre;
			Rv.SetPageSettings(ps);
			Rv.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
			// Refreshing before the branch makes the shown, printed or exported output use the
			// settings just applied.
			Rv.RefreshReport();

			if (Modo == ReportViewerModoEn.Visualizar)
			{
				// Show is non-modal and returns at once; Ok is true without printing or saving.
				_Formulario.Show();
				myResultVO.Ok = true;
				return myResultVO;
			}

			// Every mode other than Imprimir goes to SaveFormato, which itself rejects Visualizar
			// and unknown values.
			if (Modo != ReportViewerModoEn.Imprimir)
			{

				//*******************************************************
				//Guardar formatoo
				ResultVO myResultVOResultadoGuardarFormato = SaveFormato(Rv, DirectorioExportacion, DocumentoNombre);
				if (!myResultVOResultadoGuardarFormato.Ok)
				{
					myResultVO.Ok = false;
					myResultVO.Message = myResultVOResultadoGuardarFormato.Message;
					return myResultVO;
				}
			}
			else
			{
				//*******************************************************
				//Imprimir
				string Impresora = string.Empty;

				System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog();
				PrintDocument printDoc = new PrintDocument();

				// With no printer name, the user picks one; cancelling leaves Impresora empty, so
				// nothing prints and the method still ends with Ok true.
				if (string.IsNullOrWhiteSpace(ImpresoraNombre))
				{
					//Mostrar opción de impresoras
					if (dialog.ShowDialog() == DialogResult.OK)
					{
						printDoc.PrinterSettings.PrinterName = dialog.PrinterSettings.PrinterName;
						printDoc.PrinterSettings.Copies = dialog.PrinterSettings.Copies;
						Impresora = printDoc.PrinterSettings.PrinterName;
						// Storing the chosen name in the field makes later Go calls on this
						// instance skip the dialog and reuse that printer.
						ImpresoraNombre = Impresora;
					}
				}
				else
				{
					// Here printDoc keeps a fresh PrinterSettings, so the copies value passed to
					// Print comes from those settings, not from a dialog.
					Impresora = ImpresoraNombre;
				}

				if (!string.IsNullOrWhiteSpace(Impresora))
				{
					//Imprimir directamente
					using (ReportService Service = new ReportService())
					{
						Service.Export(Rv.LocalReport);
						try
						{
							Service.Print(Impresora, DocumentoNombre, printDoc.PrinterSettings.Copies);
						}
						catch (InvalidOperationException e)
						{
							// Print throws when the printer is not valid: nothing was printed.
							myResultVO.Message = e.Message;
							return myResultVO;
						}
					}
				}
			}

			myResultVO.Ok = true;
			return myResultVO;
		}

		/// <summary>
		/// Builds the path from the mode, checks the folder, renders the whole report in the
		/// matching format and writes the bytes. FileMode.Create overwrites an existing file.
		/// Example: _Dir "D:\out", _Doc "informe", mode Pdf gives "D:\out\informe.pdf". Every
		/// failure, including any exception, returns Ok false with a message.
		/// </summary>
		ResultVO SaveFormato(ReportViewer _Rv, string _Dir, string _Doc)
		{
			ResultVO myResultVO = new ResultVO();
			myResultVO.Ok = false;

			try
			{

				string outputFile = string.Empty;
				string Tipo = string.Empty;

				// The mode is checked before the folder, so an invalid mode is reported even when
				// the folder is empty.
				switch (Modo)
				{
					case ReportViewerModoEn.Pdf:
						Tipo = "PDF";
						outputFile = _Dir + @"\" + _Doc + @".pdf";
						break;
					case ReportViewerModoEn.Excel:
						Tipo = "EXCELOPENXML";
						outputFile = _Dir + @"\" + _Doc + @".xlsx";
						break;
					case ReportViewerModoEn.Word:
						Tipo = "WORDOPENXML";
						outputFile = _Dir + @"\" + _Doc + @".docx";
						break;
					case ReportViewerModoEn.Visualizar:
					default:
						myResultVO.Ok = false;
						myResultVO.Message = "Ninguna acción de Exportación válida en ReportViewerTools";
						return myResultVO;
				}


				if (string.IsNullOrWhiteSpace(_Dir))
				{
					myResultVO.Message = "Debe especificar carpeta destino para exportar informe";
					myResultVO.Ok = false;
					return myResultVO;
				}
				if (!System.IO.Directory.Exists(_Dir))
				{
					myResultVO.Message = "la ruta especificada [" + _Dir + "] no existe";
					myResultVO.Ok = false;
					return myResultVO;
				}

				// An empty device-info string leaves the renderer at its default settings for the
				// format.
				Byte[] mybytes = _Rv.LocalReport.Render(Tipo, "");
				using (FileStream fs = new FileStream(outputFile, FileMode.Create))
				{
					fs.Write(mybytes, 0, mybytes.Length);
				}

				myResultVO.Ok = true;
			}
			catch (Exception e)
			{
				myResultVO.Ok = false;
				myResultVO.Message = "Error no controlado. " + e.Message;
			}
			return myResultVO;
		}




	}
}
