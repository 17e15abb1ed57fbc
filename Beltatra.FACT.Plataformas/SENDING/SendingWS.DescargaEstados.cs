/*
 * Reads Sending status files from a route's FTP folder, turns each pipe-separated line into a
 * status record grouped by shipment number, and marks each file for a rename into an OK or error
 * folder. A second method maps one parsed line to a status record, using a route-specific
 * translation of the external code and saving a new translation when none exists. Both depend on
 * instance members set outside this file: the BLL objects, the FTP path prefixes and the renombrar
 * map, which is only filled here.
 */
namespace Beltatra.FACT.Plataformas.SENDING
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;
	using System.Web.Services.Protocols;
	using System.Web;
	using System.Data.SqlClient;
	using Beltatra.Commons.Convertidores;
	using Beltatra.Commons.Tools;
	using Beltatra.Commons.VO;
	using Beltatra.FACT.BLL;
	using Beltatra.FACT.VO;

	public partial class SendingWS : PlataformaBase, IPlataformaServicios
	{
		#region CargarEstados
		/// <summary>
		/// Returns early, with no data, when the route lookup fails, finds no route or finds a
		/// non-Sending route. A cancellation checked before each file ends the run as a failure and
		/// discards the results gathered so far.
		/// </summary>
		private ResultVO<Dictionary<string, List<LineaEstadoSendingVO>>> DescargaEstadosFTP(int _RutaCodigo, ProgresoVO _p)
		{
			ResultVO<RutaVO> resRuta = rBLL.BuscarPorRutaCodigo(_RutaCodigo, null);
			if (!resRuta.Ok)
				return new ResultVO<Dictionary<string, List<LineaEstadoSendingVO>>>(resRuta);
			// An Id of 0 is how the lookup reports that no route matched.
			if (resRuta.Value.Id == 0)
			{
				return new ResultVO<Dictionary<string, List<LineaEstadoSendingVO>>>(false, "La ruta indicada no existe.", 0);
			}
			if (resRuta.Value.PlataformaCodigo != PlataformaEn.SENDING)
			{
				return new ResultVO<Dictionary<string, List<LineaEstadoSendingVO>>>(false, "La ruta indicada no pertenece a Sending. No se actualizaron los datos.", 0);
			}
			String sFTPUser = resRuta.Value.FTPPlataformaUsuario;
			String sFTPPass = resRuta.Value.FTPPlataformaClave;
			FTPUser = sFTPUser;
			FTPPass = sFTPPass;

			String sFTPURLPath = resRuta.Value.FTPPlataformaURL + URLPathArchivoOrigen;
			var rDir = this.FtpDir(sFTPURLPath, sFTPUser, sFTPPass, false);

			// Runs before the listing result is checked, so it runs even when the listing failed.
			ValidarPath(sFTPUser, sFTPPass, resRuta.Value.FTPPlataformaURL);

			if (!rDir.Ok)
				return new ResultVO<Dictionary<string, List<LineaEstadoSendingVO>>>(rDir);
			List<String> lFiles = rDir.Value;
			List<String> lFilesTXT = new List<string>();
			foreach (var s in lFiles)
			{
				// The upper-case comparison keeps both "a.txt" and "B.TXT".
				if (s.ToUpperInvariant().EndsWith(".TXT"))
				{
					lFilesTXT.Add(s);
				}
			}
			if (lFilesTXT.Count == 0)
			{
				return new ResultVO<Dictionary<string, List<LineaEstadoSendingVO>>>(true, "No hay archivos en " + sFTPURLPath, 0);
			}
			// Sort then Reverse processes files in descending name order, so "e2.txt" comes before
			// "e1.txt" and its lines come first in each shipment's list.
			lFilesTXT.Sort();
			lFilesTXT.Reverse();
			_p.Contador = 0;
			_p.Maximo = lFilesTXT.Count;

			Dictionary<String, List<LineaEstadoSendingVO>> lRes = new Dictionary<String, List<LineaEstadoSendingVO>>();
			foreach (var sf in lFilesTXT)
			{
				if (_p.CancelToken.IsCancellationRequested)
					return new ResultVO<Dictionary<string, List<LineaEstadoSendingVO>>>(false, "Proceso abortado por el usuario", 0);
				_p.Contador++;
				_p.Mensaje = "Estudiando " + sf;

				// This instance field is overwritten for every file and becomes the key of the
				// rename entry below.
				URLPathArchivoEstados = sFTPURLPath + sf;
				var rDFTF = FtpDownloadTxtFile(URLPathArchivoEstados, resRuta.Value.FTPPlataformaUsuario, resRuta.Value.FTPPlataformaClave, Encoding.Default);

				if (!rDFTF.Ok)
					return new ResultVO<Dictionary<string, List<LineaEstadoSendingVO>>>(rDFTF);
				bool bConErrores = false;
				foreach (var s in rDFTF.Value)
				{
					String[] sPartes = s.Split('|');
					// A line needs exactly 18 fields; a bad line is logged with its raw text,
					// flags the file, and the loop goes on to the next line.
					if (sPartes.Length != 18)
					{
						_p.ErrorAdd("Linea de resultados incorrecta.");
						_p.ErrorAdd(s);
						bConErrores = true;
					}
					else
					{
						LineaEstadoSendingVO o = new LineaEstadoSendingVO();

						DateTime dtTmp = DateTime.Now;
						bool bFechaOk = DateTime.TryParse(sPartes[1], out dtTmp);
						// A date is rejected when parsing fails or when its short date string
						// equals "1900-01-01", which matches only under a culture whose short date
						// pattern prints that form.
						if (!bFechaOk || dtTmp.Date.ToShortDateString().Equals("1900-01-01"))
						{
							_p.ErrorAdd("Fecha expedicion incorrecta");
							_p.ErrorAdd(s);
							bConErrores = true;
						}
						else
						{
							DateTime dtFEvento = DateTime.Now;
							// The event time joins field 13 with the hour in field 16 plus ":00",
							// so an hour of "14:30" becomes "14:30:00".
							bool bEventoOk = DateTime.TryParse(sPartes[13] + " " + sPartes[16] + ":00", out dtFEvento);
							if (!bEventoOk || dtFEvento.Date.ToShortDateString().Equals("1900-01-01"))
							{
								_p.ErrorAdd("Fecha expedicion incorrecta");
								_p.ErrorAdd(s);
								bConErrores = true;
							}
							else
							{
								o.Expedicion = sPartes[0];
								o.FechaExpedicion = dtTmp;
								o.Referencia = sPartes[2];
								o.NombreOrigen = sPartes[3];
								o.NombreDestino = sPartes[4];
								o.DireccionDestino = sPartes[5];
								o.PoblacionDestino = sPartes[6];
								o.CpDestino = sPartes[7];
								o.FechaEntrega = sPartes[8];
								o.HoraEntrega = sPartes[9];
								o.EstadoCodExt = sPartes[10];
								o.EstadoDescripcionExt = sPartes[11];
								o.Ampliacion = sPartes[12];
								o.FechaEvento = dtFEvento;
								o.PesoReal = sPartes[14];
								o.PesoTasacion = sPartes[15];
								o.HoraEvento = sPartes[16];
								o.Localizador = sPartes[17];
								var res = aBLL.BuscarPorExpedicionYRutaCodigo(sPartes[0], _RutaCodigo, false, null);

								// A missing delivery note raises an alert but does not flag the
								// file, so the file can still go to the OK folder.
								if (res.Value.Id == 0)
								{
									_p.AlertaAdd(string.Format("No encontrado albaran para expedicion={0} y ruta={1}", o.Expedicion, _RutaCodigo));
									_p.ErrorAdd(res.Message);
								}
								else
								{
									o.Albaran = res.Value.Albaran.ToString();
									// Lines for the same shipment, from any file, collect in one
									// list.
									if (!lRes.ContainsKey(o.Expedicion))
										lRes.Add(o.Expedicion, new List<LineaEstadoSendingVO>());
									lRes[o.Expedicion].Add(o);
								}
							}
						}
					}
				}

				// One bad line is enough to send the whole file to the error folder.
				if (bConErrores)
					URLPathArchivoEstadosProcesados = URLPathArchivoError + sf;
				else
					URLPathArchivoEstadosProcesados = URLPathArchivoOk + sf;
				renombrar.Add(URLPathArchivoEstados, URLPathArchivoEstadosProcesados);
			}

			return new ResultVO<Dictionary<string, List<LineaEstadoSendingVO>>>(lRes, true, "OK", 1);
		}

		#endregion CargarEstados

		/// <summary>
		/// The delivery note number is parsed from the shipment number, so a non-numeric shipment
		/// throws. The state defaults to SENDINGCENTRO, and the detail joins description and
		/// extension, so "Entregado" and "Porteria" give "Entregado - Porteria".
		/// </summary>
		private ResultVO<EstadoVO> EstadoEquivalente(EstadoTransitoEn _Transito, LineaEstadoSendingVO _estado, int _rutaCodigo)
		{
			EstadoVO o = new EstadoVO();
			o.Albaran = long.Parse(_estado.Expedicion);
			o.EstadoFecha = _estado.FechaEvento;
			o.EstadoCentral = _estado.EstadoCodExt;
			o.Estado = EstadoPropioEn.SENDINGCENTRO;
			if (!String.IsNullOrEmpty(_estado.EstadoDescripcionExt))
				o.EstadoDetalle += _estado.EstadoDescripcionExt;
			if (!String.IsNullOrEmpty(_estado.Ampliacion))
			{
				if (!String.IsNullOrEmpty(o.EstadoDetalle))
					o.EstadoDetalle += " - ";
				o.EstadoDetalle += _estado.Ampliacion;
			}

			var res = reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.ENTRANSITO, EstadoTipoEn.NARANJA, _estado.EstadoCodExt, _rutaCodigo, null);
			// A failed lookup returns a failure with an empty message.
			if (!res.Ok)
				return new ResultVO<EstadoVO>(false, "", 0);
			// With no translation stored yet, one is saved with SENDINGCENTRO as the own state.
			// The returned record keeps that default. A found translation supplies the own state
			// instead.
			if (res.Value.Id == 0)
			{
				res.Value.EstadoCodigo = _estado.EstadoCodExt;
				res.Value.EstadoNombre = _estado.EstadoDescripcionExt;
				res.Value.EstadoPropioCodigo = (long)EstadoPropioEn.SENDINGCENTRO;
				res.Value.EstadoTransito = EstadoTransitoEn.ENTRANSITO;
				res.Value.EstadoTipo = EstadoTipoEn.NARANJA;
				reBLL.Grabar(res.Value, null);
			}
			else
			{
				o.Estado = (EstadoPropioEn)res.Value.EstadoPropioCodigo;
			}
            return new ResultVO<EstadoVO>(o, true, "OK", 1);
		}
	}
}
