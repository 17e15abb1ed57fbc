/*
 * Builds delivery-note PDFs in memory and produces, stores and flags a proof-of-delivery (POD) PDF
 * for an AlbaranVO. Each method loads configuration or master data through BLL helpers and stops
 * at the first ResultVO with Ok false, passing its message up. It then fills a DevExpress report
 * through that report's Ini method and exports it into a MemoryStream. For the POD, an existing
 * PODGenerado attachment is reused; otherwise the PDF is rendered, uploaded to the document
 * manager, and only then is the note marked as POD downloaded. No state is kept between calls,
 * because every helper is created inside the method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using SB2.Commons.Tools.Winforms;
using SkiaSharp;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.BLL.Core;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas
{
	/// <summary>
	/// Holds only static methods, so the empty public constructor is never needed to call them.
	/// </summary>
	public class ImprimirALBBLL
	{
		public ImprimirALBBLL()
		{

		}

		/// <summary>
		/// Always renders the Open layout, whatever AlbaranA4Formato says; the configuration is
		/// read only so that a configuration failure stops the call before rendering. The report
		/// receives the value returned by PreprocesarOpen, not _a itself.
		/// </summary>
		public static ResultVO<byte[]> GenerarPDFenMemoria(AlbaranVO _a)
		{
			ConfiguracionesBLL confHLP = new ConfiguracionesBLL();
			AlbaranOpenBLL hlp = new AlbaranOpenBLL();

			ResultVO<ConfiguracionVO> confRes = confHLP.Buscar();
			// The failed configuration result is wrapped into the byte[] result type so the caller
			// sees its message.
			if(confRes.Ok == false)
				return new ResultVO<byte[]>(confRes);

			System.IO.MemoryStream pdfDocOS = new System.IO.MemoryStream();
			FACT.Reportes.AlbaranOpenReport repAlbaran = new FACT.Reportes.AlbaranOpenReport();
			ResultVO<AlbaranVO> avPreproceso = hlp.PreprocesarOpen(_a);
			if(avPreproceso.Ok == false)
			{
				return new ResultVO<byte[]>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL._1_ErrorInicializandoElReportDevExpress + avPreproceso.Message);
			}

			ResultVO resIni = repAlbaran.Ini(avPreproceso.Value, false);
			if(resIni.Ok == false)
			{
				return new ResultVO<byte[]>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL._2_ErrorInicializandoElReportDevExpress + resIni.Message);
			}

			DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(repAlbaran);
			// ExportToPdf writes the whole document into the stream, and ToArray returns all of
			// its bytes whatever the stream position is, so no rewind is needed.
			repAlbaran.ExportToPdf(pdfDocOS);

			return new ResultVO<byte[]>(pdfDocOS.ToArray(), true, Beltatra.FACT.Traducciones.ImprimirALBBLL.__3_OK, ResultVO.MessageType.NoMessage);
		}

		/// <summary>
		/// Picks the layout from configuration. Doble and Triple get _a directly, while Open is
		/// preprocessed first, as in GenerarPDFenMemoria. Every case writes into the same stream
		/// and breaks to the shared return.
		/// </summary>
		public static ResultVO<byte[]> GenerarPDFenMemoriaOld(AlbaranVO _a)
		{
			ConfiguracionesBLL confHLP = new ConfiguracionesBLL();
			AlbaranOpenBLL hlp = new AlbaranOpenBLL();

			ResultVO<ConfiguracionVO> confRes = confHLP.Buscar();
			if(confRes.Ok == false)
				return new ResultVO<byte[]>(confRes);

			System.IO.MemoryStream pdfDocOS = new System.IO.MemoryStream();

			switch(confRes.Value.AlbaranA4Formato)
			{
				case AlbaranA4FormatoEn.Doble:
					FACT.Reportes.AlbaranDobleReport repAlbaranDoble = new FACT.Reportes.AlbaranDobleReport();

					ResultVO resDoble = repAlbaranDoble.Ini(_a);
					if(resDoble.Ok == false)
					{
						return new ResultVO<byte[]>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL._2_ErrorInicializandoElReportDevExpress + resDoble.Message);
					}

					DevExpress.XtraReports.UI.ReportPrintTool printToolDoble = new DevExpress.XtraReports.UI.ReportPrintTool(repAlbaranDoble);
					repAlbaranDoble.ExportToPdf(pdfDocOS);
					break;
				case AlbaranA4FormatoEn.Triple:
					FACT.Reportes.AlbaranTripleReport repAlbaranTriple = new FACT.Reportes.AlbaranTripleReport();

					ResultVO resTriple = repAlbaranTriple.Ini(_a);
					if(resTriple.Ok == false)
					{
						return new ResultVO<byte[]>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL._2_ErrorInicializandoElReportDevExpress + resTriple.Message);
					}

					DevExpress.XtraReports.UI.ReportPrintTool printToolTriple = new DevExpress.XtraReports.UI.ReportPrintTool(repAlbaranTriple);
					repAlbaranTriple.ExportToPdf(pdfDocOS);
					break;
				case AlbaranA4FormatoEn.Open:
					FACT.Reportes.AlbaranOpenReport repAlbaranOpen = new FACT.Reportes.AlbaranOpenReport();

					ResultVO<AlbaranVO> avPreproceso = hlp.PreprocesarOpen(_a);
					if(avPreproceso.Ok == false)
					{
						return new ResultVO<byte[]>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL._1_ErrorInicializandoElReportDevExpress + avPreproceso.Message);
					}

					ResultVO resOpen = repAlbaranOpen.Ini(avPreproceso.Value, false);
					if(resOpen.Ok == false)
					{
						return new ResultVO<byte[]>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL._2_ErrorInicializandoElReportDevExpress + resOpen.Message);
					}

					DevExpress.XtraReports.UI.ReportPrintTool printToolOpen = new DevExpress.XtraReports.UI.ReportPrintTool(repAlbaranOpen);
					repAlbaranOpen.ExportToPdf(pdfDocOS);
					break;
				// For an enum value with no case, the message is built from the _3 prefix, the
				// value's name and the _4 suffix, and no PDF is produced.
				default:
					return new ResultVO<byte[]>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL._3_ParametrizacionINCORRECTA + confRes.Value.AlbaranA4Formato.ToString() + Beltatra.FACT.Traducciones.ImprimirALBBLL._4_NoValida);
			}


			return new ResultVO<byte[]>(pdfDocOS.ToArray(), true, Beltatra.FACT.Traducciones.ImprimirALBBLL.__3_OK, ResultVO.MessageType.NoMessage);
		}

		/// <summary>
		/// Returns the POD attachment info for a delivered note. A caller that already holds the
		/// attachment list can pass it as aiList to skip a lookup; null makes the method fetch it
		/// by _a.Albaran. Besides returning the info, it may set _a.PODDescargado and
		/// _a.ArticuloNombre, upload a file and update the stored downloaded flag.
		/// </summary>
		public static ResultVO<ArchivoInfoVO> GenerarPODRutaLocal(AlbaranVO _a, BindingList<ArchivoInfoVO> aiList = null)
		{
			AlbaranesBLL hlp = new AlbaranesBLL();
			// res starts as Ok; it is returned directly only when the report's Ini fails,
			// otherwise it carries the new file data into SubirAdjunto.
			ResultVO<ArchivoInfoVO> res = new ResultVO<ArchivoInfoVO>();
			res.Ok = true;
			// Any state other than Entregado fails before any lookup is made.
			if(_a.Estado != EstadoPropioEn.Entregado)
			{
				return new ResultVO<ArchivoInfoVO>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL.__5_SoloSePuedenGeneraPODconDocumentosEntregados);
			}

			if(aiList == null)
			{
				ResultVO<BindingList<ArchivoInfoVO>> aiRes = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.VerListaAdjuntosPorAlbaran(_a.Albaran);
				if(aiRes.Ok == false)
					return new ResultVO<ArchivoInfoVO>(aiRes);

				aiList = aiRes.Value;
			}

			// The first PODGenerado attachment found is returned. The flag is written only while
			// PODDescargado is still false, so repeated calls do not update the store again.
			foreach(ArchivoInfoVO ai in aiList)
			{
				if(ai.TipoArchivo == ArchivoAdjuntoTipoEn.PODGenerado)
				{
					//si el POD estaba ya generado -> devolver el POD
					if(_a.PODDescargado == false)
					{
						_a.PODDescargado = true;					
						ResultVO resUpd = hlp.ActualizarPODDescargado(true, _a.Id);
						if(resUpd.Ok == false)
							return new ResultVO<ArchivoInfoVO>(resUpd);
					}

					return new ResultVO<ArchivoInfoVO>(ai,true, Beltatra.FACT.Traducciones.ImprimirALBBLL.__3_OK, ResultVO.MessageType.NoMessage); 
				}
			}

			// A RutaCodigo of 0 or an empty ArticuloCodigo counts as missing data and ends the
			// call before the master-data lookups.
			if(_a.RutaCodigo==0)
			{
				return new ResultVO<ArchivoInfoVO>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL.__15_PODdocumentosEntregados);
			}
			if(string.IsNullOrEmpty(_a.ArticuloCodigo))
			{
				return new ResultVO<ArchivoInfoVO>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL.__16_Se__);
			}

			ClientesBLL cHlp = new ClientesBLL();
			ResultVO<ClienteVO> clRes = cHlp.BuscarPorCodigo(_a.ClienteCodigo);
			if(clRes.Ok == false)
				return new ResultVO<ArchivoInfoVO>(clRes);

			// Lookups signal "not found" with Id 0 rather than Ok false, so both are checked; the
			// route, agency-route and company lookups below follow the same pattern.
			if(clRes.Value.Id == 0)
			{
				return new ResultVO<ArchivoInfoVO>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL.__17_ElClienteEsObligatorio);
			}

			// For logo failures only the message is kept. The logo is stored on the VO so the
			// report can draw it.
			ResultVO<SKImage> cliLogoRes = cHlp.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
			if(cliLogoRes.Ok == false)
				return new ResultVO<ArchivoInfoVO>(false, cliLogoRes.Message);
			clRes.Value.ClienteLogo = cliLogoRes.Value;
			ClienteVO cli = clRes.Value;

			RutasBLL rHlp = new RutasBLL();
			ResultVO<RutaVO> rutRes = rHlp.BuscarPorCodigo(_a.RutaCodigo);
			if(rutRes.Ok == false)
				return new ResultVO<ArchivoInfoVO>(rutRes);

			if(rutRes.Value.Id == 0)
			{
				return new ResultVO<ArchivoInfoVO>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL._18_Laruta + _a.RutaCodigo.ToString() + Beltatra.FACT.Traducciones.ImprimirALBBLL._19_NoExiste);
			}

			ResultVO<SKImage> rutLogoRes = rHlp.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
			if(rutLogoRes.Ok == false)
				return new ResultVO<ArchivoInfoVO>(false, rutLogoRes.Message);
			rutRes.Value.RutaLogo = rutLogoRes.Value;
			RutaVO rut = rutRes.Value;

			// POD is only produced for routes of the Telmedor platform.
			if(rut.PlataformaCodigo != PlataformaEn.Telmedor)
			{
				return new ResultVO<ArchivoInfoVO>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL.__20_Laruta + _a.RutaCodigo.ToString() + Beltatra.FACT.Traducciones.ImprimirALBBLL.__21_EsDeOtraPlataforma);
			}

			AgenciaRutasBLL arHlp = new AgenciaRutasBLL();
			// The agency-route is keyed by the note's route code plus the route's AgenciaCodigo;
			// the message format receives the agency code first, then the route code.
			ResultVO<AgenciaRutaVO> agrRes = arHlp.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, rut.AgenciaCodigo);
			if(agrRes.Ok == false)
				return new ResultVO<ArchivoInfoVO>(agrRes);

			if(agrRes.Value.Id == 0)
			{
				return new ResultVO<ArchivoInfoVO>(false, string.Format(Beltatra.FACT.Traducciones.ImprimirALBBLL._22_NoExiste, rut.AgenciaCodigo, _a.RutaCodigo));
			}
			AgenciaRutaVO agr = agrRes.Value;

			SociedadesBLL sHlp = new SociedadesBLL();
			// The company code comes from the client record, not from the note.
			ResultVO<SociedadVO> socRes = sHlp.BuscarPorCodigo(cli.SociedadCodigo);
			if(socRes.Ok == false)
				return new ResultVO<ArchivoInfoVO>(socRes);

			if(socRes.Value.Id == 0)
			{
				return new ResultVO<ArchivoInfoVO>(false, Beltatra.FACT.Traducciones.ImprimirALBBLL._23_Lasociedad + cli.SociedadCodigo + Beltatra.FACT.Traducciones.ImprimirALBBLL._19_NoExiste);
			}

			ResultVO<SKImage> socLogoRes = sHlp.BuscarLogoPorSociedadCodigo(cli.SociedadCodigo);
			if(socLogoRes.Ok == false)
				return new ResultVO<ArchivoInfoVO>(false, socLogoRes.Message);
			socRes.Value.SociedadLogo = socLogoRes.Value;
			SociedadVO soc = socRes.Value;

			EstadosBLL estHlp = new EstadosBLL();
			ResultVO<BindingList<EstadoVO>> estLRes = estHlp.ListadoPorAlbaran(_a.Albaran);
			if(estLRes.Ok == false)
				return new ResultVO<ArchivoInfoVO>(estLRes);

			DistribucionesBLL disHlp = new DistribucionesBLL();
			ResultVO<BindingList<DistribucionVO>> disLRes = disHlp.ListadoPorAlbaran(_a.Albaran);
			if(disLRes.Ok == false)
				return new ResultVO<ArchivoInfoVO>(disLRes);

			// Temperature lists are keyed by distribution Id, and only distributions with at least
			// one reading get an entry, so a missing key means no readings. Dictionary.Add throws
			// if two distributions share an Id.
			Dictionary<long, BindingList<TemperaturaVO>> tempRes = new Dictionary<long, BindingList<TemperaturaVO>>();
			TemperaturasBLL tempHlp = new TemperaturasBLL();
			foreach(DistribucionVO dis in disLRes.Value)
			{
				// Both date bounds are the distribution's own FechaDistribucion.
				ResultVO<BindingList<TemperaturaVO>> tLRes = tempHlp.ListadoPorMensajeroYFecha(dis.MensajeroCodigo, dis.FechaDistribucion, dis.FechaDistribucion);
				if(tLRes.Ok == false)
				{
					return new ResultVO<ArchivoInfoVO>(tLRes);
				}

				if(tLRes.Value.Count > 0)
				{
					tempRes.Add(dis.Id, tLRes.Value);
				}
			}

			ArticulosBLL artHlp = new ArticulosBLL();
			ResultVO<ArticuloVO> artRes = artHlp.BuscarPorCodigo(_a.ArticuloCodigo);
			// A failed article lookup is not fatal; the name is simply left as it was.
			if(artRes.Ok)
				_a.ArticuloNombre = artRes.Value.Nombre;

			Image pHRecogida = null;
			Image pCanShort = null;
			// Photos are resized to 500x500 and CanShort images to 540x720, with white fill. If
			// several attachments share a type, the last one in the list replaces the earlier
			// ones.
			foreach(ArchivoInfoVO ai in aiList)
			{
				if(ai.TipoArchivo == ArchivoAdjuntoTipoEn.PODGenerado)
				{
					return new ResultVO<ArchivoInfoVO>(ai, true, Beltatra.FACT.Traducciones.ImprimirALBBLL.__3_OK, ResultVO.MessageType.NoMessage);
				}
				else
				if(ai.TipoArchivo == ArchivoAdjuntoTipoEn.Foto)
				{
					ResultVO<byte[]> bgRes = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.DescargarArchivoEnMemoria(ai);
					if(bgRes.Ok == false)
						return new ResultVO<ArchivoInfoVO>(bgRes.Ok, bgRes.Message);
					pHRecogida = bgRes.Value.ByteArray2Image().BitMapResize(500, 500, Color.White);
				}
				else
				if(ai.TipoArchivo == ArchivoAdjuntoTipoEn.CanShort)
				{
					ResultVO<byte[]> bgRes = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.DescargarArchivoEnMemoria(ai);
					if(bgRes.Ok == false)
						return new ResultVO<ArchivoInfoVO>(bgRes.Ok, bgRes.Message);
					pCanShort = bgRes.Value.ByteArray2Image().BitMapResize(540, 720, Color.White);
				}
			}


			Reportes.PODReport repPOD = new Reportes.PODReport();
			// Ini receives every gathered piece; a null image means no attachment of that type was
			// found.
			ResultVO ponRes = repPOD.Ini(_a, cli, soc, rut, agr, disLRes.Value, tempRes, estLRes.Value, pHRecogida, pCanShort);
			if(ponRes.Ok == false)
			{
				res.Ok = false;
				res.Message = ponRes.Message;
				return res;
			}

			DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(repPOD);

			MemoryStream msPod = new MemoryStream();
			repPOD.ExportToPdf(msPod);

			res.Value = new ArchivoInfoVO();
			res.Value.AlbaranAsociado = _a.Albaran;
			res.Value.SizeInBytes = msPod.Length;
			// The description and name use the note number left-padded with zeros to ten
			// characters, so note 1234 becomes 0000001234.
			res.Value.Descripcion = Beltatra.FACT.Traducciones.ImprimirALBBLL._6_POD + _a.Albaran.ToString().PadLeft(10, '0');
			res.Value.TipoArchivo = ArchivoAdjuntoTipoEn.PODGenerado;
			res.Value.Nombre = Beltatra.FACT.Traducciones.ImprimirALBBLL._7_POD + _a.Albaran.ToString().PadLeft(10, '0') + Beltatra.FACT.Traducciones.ImprimirALBBLL._8_Pdf;
			res.Value.MimeType = Beltatra.FACT.Traducciones.ImprimirALBBLL._9_ApplicationPdf;
			// The size and the MD5 hash are taken from the same stream bytes that are uploaded.
			res.Value.Hash = Util.GetMD5HashFromByteArray(msPod.ToArray());
			res.Value.ArchivoGUID = System.Guid.NewGuid().ToString(Beltatra.FACT.Traducciones.ImprimirALBBLL._4b_D);

			// The upload comes before the flag update, so PODDescargado is set only after the file
			// is stored. On success the upload's own result is returned, not res.
			ResultVO<ArchivoInfoVO> audRes = Beltatra.FACT.GestorDocumental.GestorDocumentalBLL.SubirAdjunto(res.Value, msPod.ToArray());
			if(audRes.Ok == false)
				return audRes;

			_a.PODDescargado = true;
			// If this update fails, the uploaded file stays stored, and the call still reports
			// failure.
			ResultVO uRes = hlp.ActualizarPODDescargado(true, _a.Id);
			if(uRes.Ok == false)
				return new ResultVO<ArchivoInfoVO>(uRes);

			return audRes;
		}
	}
}
