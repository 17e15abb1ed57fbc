/*
 * Downloads shipment status and incident changes from the Envialia bulk web service since a given
 * time, turning each returned Envio node into a LineaEstadoEnvialiaVO grouped by its Codbarras
 * value. DescargaEstadosMasivo walks the period in time windows and shrinks them when the service
 * answers with SRV_PERMISSION, while DescargaEstadosMasivo2 walks the numbered pages of one query.
 * Both parse nodes the same way, look up each barcode's albarán through aBLL once per call, and
 * skip barcodes with no albarán for the rest of that call. Progress, errors and alerts go to the
 * ProgresoVO, and the returned dictionary and the out _albLista end up with the same keys.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.EnvMasivoWebService;
using Beltatra.FACT.VO;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
	public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
	{
		/// <summary>
		/// Returns the status lines grouped by barcode, and fills _albLista with the albarán found
		/// for each of those barcodes. If _Desde is not before the current time, no call is made
		/// and an empty successful result comes back. On a download error the result is a failure
		/// with no dictionary, while _albLista keeps the albaranes added before the error.
		/// </summary>
		private ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>> DescargaEstadosMasivo(string strSesion, DateTime _Desde, int _RutaCodigo, out Dictionary<string, AlbaranVO> _albLista, ProgresoVO _p)
		{
			Dictionary<string, List<LineaEstadoEnvialiaVO>> estados = new Dictionary<string, List<LineaEstadoEnvialiaVO>>();
			_albLista = new Dictionary<string, AlbaranVO>();
			WebServService webServService = new WebServService();
			webServService.Url = "https://envmasivo.example/WebServService";
			webServService.ROClientIDHeaderValue = new ROClientIDHeader();
			webServService.ROClientIDHeaderValue.ID = strSesion;
			Dictionary<string, string> descartados = new Dictionary<string, string>();
			// hasta is read just before ahora, so the first window runs from _Desde to about the
			// start time in one request. The 96-hour window size only applies to the windows after
			// it.
			DateTime hasta = DateTime.Now;
			DateTime ahora = DateTime.Now;
			string xml = string.Empty;
			// Window length in hours. It is halved on each permission error and never restored, so
			// every later window keeps the smaller size.
			double horas = 96.0;
			// The loop stops when the window start reaches the time captured at the start, and no
			// window ends past that time. Changes after that moment are left for a later run.
			while (_Desde < ahora)
			{
				if (hasta > ahora)
				{
					hasta = ahora;
				}
				try
				{
					xml = webServService.ConsEnvEstIncCambiosEstados(_Desde, hasta);
				}
				catch (Exception ex)
				{
					// Halving runs 96, 48, 24, 12, 6, 3, 1.5, 0.75. At 0.75 the test fails, so the
					// next SRV_PERMISSION error ends the method with a failure. The continue
					// retries from the same _Desde without moving the window forward. Any other
					// exception fails at once.
					if (ex.Message.Contains("SRV_PERMISSION") && horas >= 1.0)
					{
						horas /= 2.0;
						hasta = _Desde.AddHours(horas);
						continue;
					}
					_p.Mensaje = "Error al descargar los datos de los estados.";
					_p.ErrorAdd(ex.Message);
					return new ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>>(false, "Error al descargar los datos de los estados.", 0);
				}
				if (!string.IsNullOrEmpty(xml))
				{
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(xml);
					XmlNodeList xmlNodeList = xmlDocument.SelectNodes("Envialia-ServicesServiceResponse/Response/ConsEnvEstIncCambiosEstadosResponse/Envios/Envio");
					// The counters are reset for every window, so progress shows only the nodes of
					// the current response.
					_p.Contador = 0;
					_p.Maximo = xmlNodeList.Count;
					foreach (XmlNode item in xmlNodeList)
					{
						_p.Contador++;
						LineaEstadoEnvialiaVO lineaEstadoEnvialiaVO = new LineaEstadoEnvialiaVO();
						string codBarras = item.Attributes.GetNamedItem("Codbarras").Value;
						// A barcode whose albarán was not found is skipped before any other
						// attribute is read, in this and every later window.
						if (descartados.ContainsKey(codBarras))
						{
							continue;
						}
						string codEstado = item.Attributes.GetNamedItem("Codestado").Value;
						string fechaEstado = item.Attributes.GetNamedItem("FechaHora").Value;
						string descEstado = item.Attributes.GetNamedItem("DescEstado").Value;
						string codEstadoExt = item.Attributes.GetNamedItem("Codincidencia").Value;
						string codIncidencia = item.Attributes.GetNamedItem("DescIncidencia").Value;
						string codIncidenciaExt = item.Attributes.GetNamedItem("FechaIncidencia").Value;
						string fechaIncidencia = item.Attributes.GetNamedItem("DesIncAmpliada").Value;
						string descIncidencia = item.Attributes.GetNamedItem("DesIncModificada").Value;
						string codUsuario = item.Attributes.GetNamedItem("CodUsuario").Value;
						lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia = codBarras;
						ResultVO<AlbaranVO> resultVO;
						// The status fields are set only when this value is present and is not
						// "N". Otherwise EstadoCodExt, StatusDate and StatusDescripcion keep their
						// defaults. With both parts present the text reads "CODIGO EXT: a -
						// Descripción: b".
						if (!string.IsNullOrEmpty(codEstado) && !codEstado.Equals("N"))
						{
							lineaEstadoEnvialiaVO.EstadoCodExt = codEstado;
							try
							{
								// The expected form is a two-digit day, month, four-digit year,
								// then 24-hour hours and minutes. A bad value keeps the line,
								// stamps it with the current time and records an error.
								lineaEstadoEnvialiaVO.StatusDate = DateTime.ParseExact(fechaEstado, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
							}
							catch (Exception)
							{
								lineaEstadoEnvialiaVO.StatusDate = DateTime.Now;
								_p.ErrorAdd("Error en el formato de fecha del envío.");
							}
							if (!string.IsNullOrEmpty(codEstadoExt))
							{
								lineaEstadoEnvialiaVO.StatusDescripcion = "CODIGO EXT: " + codEstadoExt;
							}
							if (!string.IsNullOrEmpty(descEstado))
							{
								if (!string.IsNullOrEmpty(lineaEstadoEnvialiaVO.StatusDescripcion))
								{
									lineaEstadoEnvialiaVO.StatusDescripcion += " - ";
								}
								lineaEstadoEnvialiaVO.StatusDescripcion = lineaEstadoEnvialiaVO.StatusDescripcion + "Descripción: " + descEstado;
							}
						}
						// The incident fields depend only on this value. IncidenceDescripcionExt
						// collects up to three parts in this order, joined by " - ", and the
						// separator is added only when text already exists.
						if (!string.IsNullOrEmpty(codIncidencia))
						{
							lineaEstadoEnvialiaVO.IncidenciaCod = codIncidencia;
							try
							{
								lineaEstadoEnvialiaVO.IncidenceDateTime = DateTime.ParseExact(fechaIncidencia, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
							}
							catch (Exception)
							{
								lineaEstadoEnvialiaVO.IncidenceDateTime = DateTime.Now;
								_p.ErrorAdd("Error en el formato de fecha del envío.");
							}
							if (!string.IsNullOrEmpty(codIncidenciaExt) && !codIncidenciaExt.Equals("N"))
							{
								lineaEstadoEnvialiaVO.IncidenceDescripcionExt = lineaEstadoEnvialiaVO.IncidenceDescripcionExt + "Codigo Cod Ext : " + codIncidenciaExt;
							}
							if (!string.IsNullOrEmpty(codUsuario))
							{
								if (!string.IsNullOrEmpty(lineaEstadoEnvialiaVO.IncidenceDescripcionExt))
								{
									lineaEstadoEnvialiaVO.IncidenceDescripcionExt += " - ";
								}
								lineaEstadoEnvialiaVO.IncidenceDescripcionExt = lineaEstadoEnvialiaVO.IncidenceDescripcionExt + "Codigo Usuario: " + codUsuario;
							}
							if (!string.IsNullOrEmpty(descIncidencia))
							{
								if (!string.IsNullOrEmpty(lineaEstadoEnvialiaVO.IncidenceDescripcionExt))
								{
									lineaEstadoEnvialiaVO.IncidenceDescripcionExt += " - ";
								}
								lineaEstadoEnvialiaVO.IncidenceDescripcionExt = lineaEstadoEnvialiaVO.IncidenceDescripcionExt + "Descripción: " + descIncidencia;
							}
						}
						// The albarán lookup runs once per barcode per call. The barcode must
						// parse as a long, otherwise long.Parse throws out of the method.
						if (!estados.ContainsKey(lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia))
						{
							resultVO = aBLL.BuscarPorAlbaran(long.Parse(lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia), null);
							// An Id of 0 means no albarán. The barcode goes into descartados, and
							// this line is dropped along with all later ones for that barcode.
							if (resultVO.Value.Id == 0)
							{
								_p.AlertaAdd(string.Format("Albarán no existente {0} en ruta {1}.", lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia, _RutaCodigo));
								_p.ErrorAdd(resultVO.Message);
								descartados.Add(lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia, string.Empty);
								continue;
							}
							estados.Add(lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia, new List<LineaEstadoEnvialiaVO>());
							_albLista.Add(lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia, resultVO.Value);
							// When the albarán has no ExpedicionUID, RecuperarExpUID is called.
							// Only if it succeeds is the value found on the albarán afterwards
							// saved through ActualizarExpedicionUid. Either failure is only
							// logged, and the barcode's lines are still collected.
							if (string.IsNullOrEmpty(resultVO.Value.ExpedicionUID))
							{
								ResultVO uidResult = RecuperarExpUID(resultVO.Value, _p);
								if (!uidResult.Ok)
								{
									_p.ErrorAdd("No se puede recuperar el UID de expedición: " + uidResult.Message);
								}
								if (uidResult.Ok && !aBLL.ActualizarExpedicionUid(resultVO.Value, resultVO.Value.ExpedicionUID, null).Ok)
								{
									_p.ErrorAdd("No se puede actualizar el campo ExpedicionUID: " + uidResult.Message);
								}
							}
						}
						estados[lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia].Add(lineaEstadoEnvialiaVO);
					}
				}
				// The window advances even when the response was empty. The new end is clamped to
				// ahora at the top of the next pass.
				_Desde = hasta;
				hasta = hasta.AddHours(horas);
			}
			return new ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>>(estados, true, "Descarga correcta.", 1);
		}

		/// <summary>
		/// Paged version of the download: one query from _Desde onward, read page by page. There is
		/// no window shrinking, and any exception ends the method with a failure, leaving _albLista
		/// partly filled.
		/// </summary>
		private ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>> DescargaEstadosMasivo2(string strSesion, DateTime _Desde, int _RutaCodigo, out Dictionary<string, AlbaranVO> _albLista, ProgresoVO _p)
		{
			Dictionary<string, List<LineaEstadoEnvialiaVO>> estados = new Dictionary<string, List<LineaEstadoEnvialiaVO>>();
			_albLista = new Dictionary<string, AlbaranVO>();
			WebServService webServService = new WebServService();
			webServService.Url = "https://envmasivo.example/WebServService";
			webServService.ROClientIDHeaderValue = new ROClientIDHeader();
			webServService.ROClientIDHeaderValue.ID = strSesion;
			Dictionary<string, string> descartados = new Dictionary<string, string>();
			// The do-while asks for page 1 before nTotalPaginas is known. The total is refreshed
			// on each call, so with a total of 0 or 1 only one request is made.
			int pagina = 1;
			int nTotalPaginas;
			do
			{
				string xml;
				try
				{
					// The end of the range is DateTime.Now at each page call, so later pages are
					// requested with a later end time than earlier ones.
					xml = webServService.ConsEnvEstIncCambiosEstados2(_Desde, DateTime.Now, pagina, out nTotalPaginas);
				}
				catch (Exception ex)
				{
					_p.Mensaje = "Error al descargar los datos de los estados.";
					_p.ErrorAdd(ex.Message);
					return new ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>>(false, "Error al descargar los datos de los estados.", 0);
				}
				if (!string.IsNullOrEmpty(xml))
				{
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(xml);
					XmlNodeList xmlNodeList = xmlDocument.SelectNodes("Envialia-ServicesServiceResponse/Response/ConsEnvEstIncCambiosEstadosResponse/Envios/Envio");
					// Progress counters restart for each page.
					_p.Contador = 0;
					_p.Maximo = xmlNodeList.Count;
					foreach (XmlNode item in xmlNodeList)
					{
						_p.Contador++;
						LineaEstadoEnvialiaVO lineaEstadoEnvialiaVO = new LineaEstadoEnvialiaVO();
						string codBarras = item.Attributes.GetNamedItem("Codbarras").Value;
						if (descartados.ContainsKey(codBarras))
						{
							continue;
						}
						string codEstado = item.Attributes.GetNamedItem("Codestado").Value;
						string fechaEstado = item.Attributes.GetNamedItem("FechaHora").Value;
						string descEstado = item.Attributes.GetNamedItem("DescEstado").Value;
						string codEstadoExt = item.Attributes.GetNamedItem("Codincidencia").Value;
						string codIncidencia = item.Attributes.GetNamedItem("DescIncidencia").Value;
						string codIncidenciaExt = item.Attributes.GetNamedItem("FechaIncidencia").Value;
						string fechaIncidencia = item.Attributes.GetNamedItem("DesIncAmpliada").Value;
						string descIncidencia = item.Attributes.GetNamedItem("DesIncModificada").Value;
						string codUsuario = item.Attributes.GetNamedItem("CodUsuario").Value;
						lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia = codBarras;
						ResultVO<AlbaranVO> resultVO;
						// Here the status fields are skipped when the value is "0", rather than
						// "N" as in the windowed method.
						if (!string.IsNullOrEmpty(codEstado) && !codEstado.Equals("0"))
						{
							lineaEstadoEnvialiaVO.EstadoCodExt = codEstado;
							try
							{
								lineaEstadoEnvialiaVO.StatusDate = DateTime.ParseExact(fechaEstado, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
							}
							catch (Exception)
							{
								lineaEstadoEnvialiaVO.StatusDate = DateTime.Now;
								_p.ErrorAdd("Error en el formato de fecha del envío.");
							}
							if (!string.IsNullOrEmpty(codEstadoExt))
							{
								lineaEstadoEnvialiaVO.StatusDescripcion = "CODIGO EXT: " + codEstadoExt;
							}
							if (!string.IsNullOrEmpty(descEstado))
							{
								if (!string.IsNullOrEmpty(lineaEstadoEnvialiaVO.StatusDescripcion))
								{
									lineaEstadoEnvialiaVO.StatusDescripcion += " - ";
								}
								lineaEstadoEnvialiaVO.StatusDescripcion = lineaEstadoEnvialiaVO.StatusDescripcion + "Descripción: " + descEstado;
							}
						}
						if (!string.IsNullOrEmpty(codIncidencia))
						{
							lineaEstadoEnvialiaVO.IncidenciaCod = codIncidencia;
							try
							{
								lineaEstadoEnvialiaVO.IncidenceDateTime = DateTime.ParseExact(fechaIncidencia, "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture);
							}
							catch (Exception)
							{
								lineaEstadoEnvialiaVO.IncidenceDateTime = DateTime.Now;
								_p.ErrorAdd("Error en el formato de fecha del envío.");
							}
							if (!string.IsNullOrEmpty(codIncidenciaExt) && !codIncidenciaExt.Equals("N"))
							{
								lineaEstadoEnvialiaVO.IncidenceDescripcionExt = lineaEstadoEnvialiaVO.IncidenceDescripcionExt + "Codigo Cod Ext : " + codIncidenciaExt;
							}
							if (!string.IsNullOrEmpty(codUsuario))
							{
								if (!string.IsNullOrEmpty(lineaEstadoEnvialiaVO.IncidenceDescripcionExt))
								{
									lineaEstadoEnvialiaVO.IncidenceDescripcionExt += " - ";
								}
								lineaEstadoEnvialiaVO.IncidenceDescripcionExt = lineaEstadoEnvialiaVO.IncidenceDescripcionExt + "Codigo Usuario: " + codUsuario;
							}
							if (!string.IsNullOrEmpty(descIncidencia))
							{
								if (!string.IsNullOrEmpty(lineaEstadoEnvialiaVO.IncidenceDescripcionExt))
								{
									lineaEstadoEnvialiaVO.IncidenceDescripcionExt += " - ";
								}
								lineaEstadoEnvialiaVO.IncidenceDescripcionExt = lineaEstadoEnvialiaVO.IncidenceDescripcionExt + "Descripción: " + descIncidencia;
							}
						}
						if (!estados.ContainsKey(lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia))
						{
							resultVO = aBLL.BuscarPorAlbaran(long.Parse(lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia), null);
							if (resultVO.Value.Id == 0)
							{
								_p.AlertaAdd(string.Format("Albarán no existente {0} en ruta {1}.", lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia, _RutaCodigo));
								_p.ErrorAdd(resultVO.Message);
								// descartados lives for the whole call, so this barcode is skipped
								// on all remaining pages too.
								descartados.Add(lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia, string.Empty);
								continue;
							}
							estados.Add(lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia, new List<LineaEstadoEnvialiaVO>());
							_albLista.Add(lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia, resultVO.Value);
							if (string.IsNullOrEmpty(resultVO.Value.ExpedicionUID))
							{
								ResultVO uidResult = RecuperarExpUID(resultVO.Value, _p);
								if (!uidResult.Ok)
								{
									_p.ErrorAdd("No se puede recuperar el UID de expedición: " + uidResult.Message);
								}
								if (uidResult.Ok && !aBLL.ActualizarExpedicionUid(resultVO.Value, resultVO.Value.ExpedicionUID, null).Ok)
								{
									_p.ErrorAdd("No se puede actualizar el campo ExpedicionUID: " + uidResult.Message);
								}
							}
						}
						estados[lineaEstadoEnvialiaVO.NumeroExpedicionEnvialia].Add(lineaEstadoEnvialiaVO);
					}
				}
				// Moves to the next page. The loop stops once pagina passes the last total
				// reported by the service.
				pagina++;
			}
			while (pagina <= nTotalPaginas);
			return new ResultVO<Dictionary<string, List<LineaEstadoEnvialiaVO>>>(estados, true, "Descarga correcta.", 1);
		}
	}
}
