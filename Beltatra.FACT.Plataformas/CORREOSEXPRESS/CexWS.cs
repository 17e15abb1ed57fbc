/*
 * Connects the billing model to a carrier's JSON web service: it registers shipments and pickups,
 * fetches shipment labels and office lists, and reads tracking states back into albaranes and
 * recogidas. Every remote call serializes a request object with JavaScriptSerializer and sends it
 * through ConexionJson with the stored user and password. It then deserializes the reply and turns
 * a non-zero return code into a failed ResultVO whose message reads "code - text". Tracking
 * replies become EstadoVO items through the private converters, which map carrier codes to own
 * states using the route's state equivalences before the base class attaches them. Shipment
 * registration validates limits and addresses, maps the local article to the route's product,
 * saves the albarán, reads routing and barcode text out of the returned ZPL labels, and stores one
 * bulto record per returned package.
 */
namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{
	using System;
	using Beltatra.Commons.Data;
	using Beltatra.Commons.Tools;
	using Beltatra.Commons.VO;
	using Beltatra.FACT.BLL;
	using Beltatra.FACT.GestorDocumental;
	using Beltatra.FACT.Plataformas.CORREOSEXPRESS.VO;
	using Beltatra.FACT.VO;

	internal class CexWS : PlataformaBase
	{
		private RutaVO ruta;
		/// <summary>
		/// Business-layer helpers are created once in the constructor and reused by every call on
		/// this instance.
		/// </summary>
		private AlbaranesBLL albBLL;
		private ArchivoInfosBLL aiBLL;
		private ArticuloRutaEquivalenciasBLL areqBLL;
		private EstadoPropiosBLL epBLL;
		private EstadosBLL eBLL;
		private RutaEstadosBLL reBLL;
		private RecogidasBLL recBLL;
		/// <summary>
		/// May hold a plain client number or two parts joined by '-'. Most requests send only the
		/// text before the first '-', so "123-AB" goes out as "123", while the offline registration
		/// also uses the second part.
		/// </summary>
		private string AgenciaWS = "";
		private string ClienteWS = "";
		/// <summary>
		/// User and password are passed unchanged to ConexionJson on every request.
		/// </summary>
		private string UsuarioWS = "";
		private string ClaveWS = "";

		/// <summary>
		/// Only stores the credentials and route and builds the helpers. No remote call happens
		/// until a method is invoked.
		/// </summary>
		public CexWS(string _agencia, string _cliente, string _usuario, string _clave, RutaVO _ruta)
		{
			AgenciaWS = _agencia;
			ClienteWS = _cliente;
			UsuarioWS = _usuario;
			ClaveWS = _clave;
			ruta = _ruta;
			albBLL = new AlbaranesBLL();
			areqBLL = new ArticuloRutaEquivalenciasBLL();
			aiBLL = new ArchivoInfosBLL();
			epBLL = new EstadoPropiosBLL();
			eBLL = new EstadosBLL();
			reBLL = new RutaEstadosBLL();
			recBLL = new RecogidasBLL();
		}

		/// <summary>
		/// Returns the label strings the service holds for an existing shipment number. Transport,
		/// parse and service errors all come back as a failed result rather than an exception.
		/// </summary>
		internal ResultVO<System.Collections.Generic.List<string>> EtiquetaTransporte(string _numeroEnvio)
		{
			string urlsConsultarPesoVolumenLocalizador = "et/etiquetaTransporte.php";
			etiquetaTransporteRequestVO request = new etiquetaTransporteRequestVO();
			// keyCli receives the full AgenciaWS value, including any '-' suffix, unlike the
			// tracking and registration calls that cut it at the first '-'.
			request.keyCli = this.AgenciaWS;
			request.nenvio = _numeroEnvio;
			request.tipo = "NACIONAL";
			string request2 = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(request);
			var ret = this.ConexionJson(urlsConsultarPesoVolumenLocalizador, this.UsuarioWS, this.ClaveWS, request2, null);
			// A connection failure is wrapped as-is so the caller sees the original message.
			if (!ret.Ok) { return new ResultVO<System.Collections.Generic.List<string>>(ret); }

			etiquetaTransporteResponseVO responseObj = null;
			try
			{
				// The default JavaScriptSerializer length limit can be exceeded by label payloads.
				// Raising it to int.MaxValue lets large responses deserialize instead of throwing.
				var o = new System.Web.Script.Serialization.JavaScriptSerializer() { MaxJsonLength = int.MaxValue };
				responseObj = o.Deserialize<etiquetaTransporteResponseVO>(ret.Value);
			}
			catch (Exception _ex)
			{
				return new ResultVO<System.Collections.Generic.List<string>>(false, _ex.Message, 0);
			}

			// A non-zero codErr becomes a failed result such as "12 - description". The label list
			// is read only after this check.
			if (responseObj.codErr != 0)
			{
				return new ResultVO<System.Collections.Generic.List<string>>(false, responseObj.codErr.ToString() + " - " + responseObj.desErr, 0);
			}

			System.Collections.Generic.List<string> lret = new System.Collections.Generic.List<string>();
			// AddRange throws ArgumentNullException if the service sends no label list. That
			// exception is outside the try and reaches the caller.
			lret.AddRange(responseObj.listaEtiquetas);
			return new ResultVO<System.Collections.Generic.List<string>>(lret, true, "ok", 1);
		}

		/// <summary>
		/// Fetches tracking for one albarán by its expedition number and hands every converted
		/// state to AgregarEstadosAlAlbaran. A state that cannot be converted is reported to the
		/// progress object and skipped, so one bad state does not stop the rest.
		/// </summary>
		public ResultVO SeguimientoEnvios(AlbaranVO _alb, ProgresoVO _p)
		{
			string urlsConsultarPesoVolumenLocalizador = "tranman.php";
			SeguimientoEnviosRequest request = new SeguimientoEnviosRequest();
			SeguimientoEnviosResponse responseObj = null;

			request.dato = _alb.ExpedicionNumero;
			string AgenciaWS = this.AgenciaWS;
			// With "123-AB" the service gets "123". Without a '-' the whole value is sent.
			if (this.AgenciaWS.Contains("-"))
			{
				AgenciaWS = this.AgenciaWS.Split('-')[0];
			}
			request.codigoCliente = AgenciaWS;
			try
			{
				string request2 = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(request);
				var ret = this.ConexionJson(urlsConsultarPesoVolumenLocalizador, this.UsuarioWS, this.ClaveWS, request2, null);
				if (!ret.Ok) { return new ResultVO<AlbaranVO>(ret); }

				responseObj = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<SeguimientoEnviosResponse>(ret.Value);
				// Error non-zero means the service rejected the query. Nothing is added to the
				// albarán in that case.
				if (responseObj.Error != 0)
				{
					return new ResultVO<AlbaranVO>(false, responseObj.Error.ToString() + " - " + responseObj.MensajeError, 0);
				}


				System.Collections.Generic.List<EstadoVO> listaEstados = new System.Collections.Generic.List<EstadoVO>();
				// Shipment-level states are converted first, then package-level states are
				// appended to the same list, so the list keeps that order when it is passed on.
				foreach (var est in responseObj.EstadoEnvios)
				{
					var sr = EeCex2Estados(est, _alb);
					if (sr.Ok)
					{
						listaEstados.Add(sr.Value);
					}
					else
					{
						_p.ErrorAdd(sr.Message);
					}
				}

				// Each package entry becomes its own state, labelled with its package order by
				// BulSegCex2Estados.
				foreach (var est2 in responseObj.BultoSeguimiento)
				{
					var sr = BulSegCex2Estados(est2, _alb);
					if (sr.Ok)
					{
						listaEstados.Add(sr.Value);
					}
					else
					{
						_p.ErrorAdd(sr.Message);
					}
				}

				// The whole list goes in one call. A failure there is returned directly and the
				// success message below is not written.
				ResultVO _rt = AgregarEstadosAlAlbaran(listaEstados, _alb, false, null);
				if (!_rt.Ok)
				{
					return _rt;
				}
			}
			catch (Exception ex)
			{
				return new ResultVO(false, ex.Message);
			}

			// Written only when every step above succeeded.
			_p.InfoAdd(string.Format("Seguimiento de DalmeTec actualizado para el albarán: {0}. (Expedición: {1})", _alb.Albaran, _alb.ExpedicionNumero));
			return new ResultVO(true);
		}

		/// <summary>
		/// Reads the measured weight, volume and sizes of a shipment without saving them. The
		/// result starts as a copy of the albaran's current measures, so fields the response lacks
		/// keep those values, except that without Alto the sides are derived from the volume.
		/// </summary>
		public ResultVO<AlbaranVO> SeguimientoEnviosVOlPES(AlbaranVO _alb, ProgresoVO _p)
		{
			ResultVO<AlbaranVO> rt = new ResultVO<AlbaranVO>();

			rt.Value.CentralPeso = _alb.CentralPeso;
			rt.Value.CentralVolumen = _alb.CentralVolumen;
			rt.Value.CentralLargo = _alb.CentralLargo;
			rt.Value.CentralAncho = _alb.CentralAncho;
			rt.Value.CentralAlto = _alb.CentralAlto;

			string urlsConsultarPesoVolumenLocalizador = "tranman.php";
			SeguimientoEnviosRequest request = new SeguimientoEnviosRequest();
			SeguimientoEnviosResponse responseObj = null;

			request.dato = _alb.ExpedicionNumero;
			// Split without a Contains check yields the same value as the other methods, because a
			// string with no '-' splits into itself.
			request.codigoCliente = this.AgenciaWS.Split('-')[0];
			try
			{
				string request2 = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(request);
				var ret = this.ConexionJson(urlsConsultarPesoVolumenLocalizador, this.UsuarioWS, this.ClaveWS, request2, null);
				if (!ret.Ok) { return new ResultVO<AlbaranVO>(ret); }

				responseObj = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<SeguimientoEnviosResponse>(ret.Value);
				if (responseObj.Error != 0)
				{
					return new ResultVO<AlbaranVO>(false, responseObj.Error.ToString() + " - " + responseObj.MensajeError, 0);
				}


				System.Collections.Generic.List<EstadoVO> listaEstados = new System.Collections.Generic.List<EstadoVO>();
				System.Collections.Generic.Dictionary<string, string> ldetalles = new System.Collections.Generic.Dictionary<string, string>();

				// Only fields present in the reply enter the dictionary, so a missing field can be
				// detected with ContainsKey below.
				if (responseObj.Kilos != null)
				{
					ldetalles.Add("Kilos", responseObj.Kilos);
				}
				if (responseObj.Volumen != null)
				{
					ldetalles.Add("Volumen", responseObj.Volumen);
				}
				if (responseObj.Alto != null)
				{
					ldetalles.Add("Alto", responseObj.Alto);
				}
				if (responseObj.Largo != null)
				{
					ldetalles.Add("Largo", responseObj.Largo);
				}
				if (responseObj.Ancho != null)
				{
					ldetalles.Add("Ancho", responseObj.Ancho);
				}

				// Kilos and Volumen are required. If either is missing, the indexer throws
				// KeyNotFoundException, which the catch below turns into a failed result, and
				// decimal.Parse uses the current culture.
				rt.Value.CentralPeso = decimal.Parse(ldetalles["Kilos"].ToString());
				rt.Value.CentralVolumen = decimal.Parse(ldetalles["Volumen"].ToString());
				// Each side present in the reply replaces the copied albarán value. Absent sides
				// keep the values copied at the start.
				if (ldetalles.ContainsKey("Alto")) rt.Value.CentralAlto = decimal.Parse(ldetalles["Alto"].ToString());
				if (ldetalles.ContainsKey("Largo")) rt.Value.CentralLargo = decimal.Parse(ldetalles["Largo"].ToString());
				if (ldetalles.ContainsKey("Ancho")) rt.Value.CentralAncho = decimal.Parse(ldetalles["Ancho"].ToString());
				// Without Alto, all three sides become one cube side computed from the volume,
				// overwriting any Largo or Ancho just read.
				if (!ldetalles.ContainsKey("Alto"))
				{
					// A zero volume gives zero sides without calling Util.Vol2Lado.
					decimal lado = rt.Value.CentralVolumen == decimal.Zero ? decimal.Zero : Util.Vol2Lado(rt.Value.CentralVolumen);
					rt.Value.CentralAlto = lado;
					rt.Value.CentralAncho = lado;
					rt.Value.CentralLargo = lado;
				}

			}
			catch (Exception ex)
			{
				return new ResultVO<AlbaranVO>(false, ex.Message, 0);
			}

			// Ok is set only after every parse succeeded. Each early return above produces a
			// failed result instead.
			rt.Ok = true;

			return rt;
		}

		/// <summary>
		/// Pickup counterpart of the albarán tracking: it queries the service by the pickup's
		/// remote number and passes the converted situations to AgregarEstadosARecogida.
		/// </summary>
		public ResultVO SeguimientoEnvios(RecogidaVO _rec, ProgresoVO _p)
		{
			string urlsConsultarPesoVolumenLocalizador = "rutman.php";
			SeguimientoRecogidaRequestVO request = new SeguimientoRecogidaRequestVO();
			SeguimientoRecogidaResponseVO responseObj = null;

			string AgenciaWS = this.AgenciaWS;
			if (this.AgenciaWS.Contains("-"))
			{
				AgenciaWS = this.AgenciaWS.Split('-')[0];
			}
			// ExpedicionRecogida is the number stored by GrabarRecogidas after a successful
			// registration.
			request.recogida = _rec.ExpedicionRecogida;
			request.codigoCliente = AgenciaWS;
			try
			{
				string request2 = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(request);
				var ret = this.ConexionJson(urlsConsultarPesoVolumenLocalizador, this.UsuarioWS, this.ClaveWS, request2, null);
				if (!ret.Ok) { return new ResultVO<RecogidaVO>(ret); }

				responseObj = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<SeguimientoRecogidaResponseVO>(ret.Value);
				// Checks the service's own return code after the transport succeeded. The error
				// message combines code and text.
				if (responseObj.codigoRetorno != 0)
				{
					return new ResultVO<RecogidaVO>(false, responseObj.codigoRetorno.ToString() + " - " + responseObj.mensajeRetorno, 0);
				}
			}
			catch (Exception ex)
			{
				return new ResultVO(false, ex.Message);
			}

			System.Collections.Generic.List<EstadoVO> listaEstados = new System.Collections.Generic.List<EstadoVO>();
			// This loop runs outside the try, so an exception while converting situations reaches
			// the caller instead of becoming a failed result.
			foreach (var est in responseObj.situaciones)
			{
				var sr = EeCex2Estados(est, _rec);
				if (sr.Ok)
				{
					listaEstados.Add(sr.Value);
				}
				else
				{
					_p.ErrorAdd(sr.Message);
				}
			}

			// All converted situations are added in one call. If that fails, its result is
			// returned and no info message is written.
			ResultVO _rt = AgregarEstadosARecogida(listaEstados, _rec, false, null);
			if (!_rt.Ok)
			{
				return _rt;
			}

			// Written only after the states were stored.
			_p.InfoAdd(string.Format("Seguimiento de DalmeTec actualizado para el albarán: {0}. (Expedición: {1})", _rec.Recogida, _rec.Expedicion));
			return new ResultVO(true);
		}

		#region Métodos auxiliares

		/// <summary>
		/// Turns one package tracking entry into an own state for the albarán. The carrier code is
		/// kept in EstadoCentral, and the own state comes from the route's incoming Estado
		/// equivalences.
		/// </summary>
		private ResultVO<EstadoVO> BulSegCex2Estados(BultoSeguimientoCex est, AlbaranVO _alb)
		{
			EstadoVO nuevoe = new EstadoVO();

			nuevoe.EstadoCentral = est.CodEstado;
			// For order 2 the detail reads "Bulto 2 - " followed by the carrier description.
			nuevoe.EstadoDetalle = "Bulto " + est.Orden + " - " + est.DescEstado;
			DateTime _tfec;
			// FechaEstado (day, month, four-digit year) and HoraEstado (hours, minutes, seconds)
			// are joined and parsed together. If parsing fails, est.Fecha keeps whatever it held
			// before.
			if (System.DateTime.TryParseExact(est.FechaEstado + est.HoraEstado, "ddMMyyyyHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _tfec))
			{
				est.Fecha = _tfec;
			}
			nuevoe.EstadoFecha = est.Fecha;

			nuevoe.Activo = true;
			nuevoe.Albaran = _alb.Albaran;
			nuevoe.Creado = DateTime.Now;
			nuevoe.Modificado = DateTime.Now;

			// SE DEBE HACER LA TRADUCCIÓN PARA SACAR EL ESTADOPROPIO DEL ESTADO EXTERNO
			var rr = this.reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Entrante, EstadoTipoEn.Estado, est.CodEstado, _alb.RutaCodigo);
			if (!rr.Ok) { return new ResultVO<EstadoVO>(rr); }
			// An Id of 0 means the route has no equivalence for the code, so the state is stored
			// as SinIdentificar instead of failing.
			if (rr.Value.Id != 0)
			{
				nuevoe.Estado = (EstadoPropioEn)rr.Value.EstadoPropioCodigo;
			}
			else
			{
				nuevoe.Estado = EstadoPropioEn.SinIdentificar;
			}

			return new ResultVO<EstadoVO>(nuevoe, true, "ok", 1);
		}

		/// <summary>
		/// Esta función transforma un estado del proveedor en un estado del albarán
		/// </summary>
		private ResultVO<EstadoVO> EeCex2Estados(EstadoEnviosCex est, AlbaranVO _alb)
		{
			// Creation and modification stamps use the local clock. Only EstadoFecha comes from
			// the carrier's data.
			EstadoVO nuevoe = new EstadoVO();

			nuevoe.EstadoCentral = est.CodEstado;
			nuevoe.EstadoDetalle = est.DescEstado;
			DateTime _tfec;
			// On a parse failure, est.Fecha is kept unchanged and used as the state date.
			if (System.DateTime.TryParseExact(est.FechaEstado + est.HoraEstado, "ddMMyyyyHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _tfec))
			{
				est.Fecha = _tfec;
			}
			nuevoe.EstadoFecha = est.Fecha;
			nuevoe.Activo = true;
			nuevoe.Albaran = _alb.Albaran;
			nuevoe.Creado = DateTime.Now;
			nuevoe.Modificado = DateTime.Now;

			// SE DEBE HACER LA TRADUCCIÓN PARA SACAR EL ESTADOPROPIO DEL ESTADO EXTERNO
			ResultVO<RutaEstadoVO> rr = null;
			// With no incidence code, the shipment state code is looked up as an Estado
			// equivalence.
			if (string.IsNullOrEmpty(est.CodIncEstado))
			{
				rr = this.reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Entrante, EstadoTipoEn.Estado, est.CodEstado, _alb.RutaCodigo);
				if (!rr.Ok) { return new ResultVO<EstadoVO>(rr); }
			}
			else
			{
				// With an incidence, the stored code combines both parts, so state "12" with
				// incidence "3" becomes "12-3". The lookup, however, uses only the incidence code,
				// as an Incidencia equivalence.
				nuevoe.EstadoCentral = est.CodEstado + "-" + est.CodIncEstado;
				nuevoe.EstadoDetalle = est.DescIncEstado;
				rr = this.reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Entrante, EstadoTipoEn.Incidencia, est.CodIncEstado, _alb.RutaCodigo);
				if (!rr.Ok) { return new ResultVO<EstadoVO>(rr); }
			}


			// The null check covers rr before Value is read. An Id of 0 means no equivalence,
			// giving SinIdentificar.
			if (rr != null && rr.Value.Id != 0)
			{
				nuevoe.Estado = (EstadoPropioEn)rr.Value.EstadoPropioCodigo;
			}
			else
			{
				nuevoe.Estado = EstadoPropioEn.SinIdentificar;
			}

			return new ResultVO<EstadoVO>(nuevoe, true, "ok", 1);
		}

		/// <summary>
		/// Pickup version of the converter. It uses outgoing (Saliente) equivalences and the
		/// pickup's route, and it writes the pickup number into the Albaran field of the state.
		/// </summary>
		private ResultVO<EstadoVO> EeCex2Estados(situaciones est, RecogidaVO _rec)
		{
			EstadoVO nuevoe = new EstadoVO();

			nuevoe.EstadoCentral = est.codSituacion;
			nuevoe.EstadoDetalle = est.descSituacion;
			// Defaults to the current time, so an unparsable fecSituacion still produces a dated
			// state.
			nuevoe.EstadoFecha = DateTime.Now;

			DateTime _tfec;
			// Unlike the shipment converters, the pickup date arrives as one string ordered year,
			// month, day, hour, minute, second.
			if (System.DateTime.TryParseExact(est.fecSituacion, "yyyyMMddHHmmss", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _tfec))
			{
				nuevoe.EstadoFecha = _tfec;
			}
			nuevoe.Activo = true;
			nuevoe.Albaran = _rec.Recogida;
			nuevoe.Creado = DateTime.Now;
			nuevoe.Modificado = DateTime.Now;

			// SE DEBE HACER LA TRADUCCIÓN PARA SACAR EL ESTADOPROPIO DEL ESTADO EXTERNO
			ResultVO<RutaEstadoVO> rr = null;
			if (string.IsNullOrEmpty(est.codMotivo))
			{
				// Without a reason code, the situation code is looked up as an outgoing Estado
				// equivalence.
				rr = this.reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Saliente, EstadoTipoEn.Estado, est.codSituacion, _rec.RutaCodigo);
				if (!rr.Ok) { return new ResultVO<EstadoVO>(rr); }
			}
			else
			{
				// With a reason code, the stored code becomes "situation-reason" and the
				// description comes from the reason. The lookup uses only the reason code, as an
				// Incidencia equivalence.
				nuevoe.EstadoCentral = est.codSituacion + "-" + est.codMotivo;
				nuevoe.EstadoDetalle = est.descMotivo;
				rr = this.reBLL.BuscarPorTransitoTipoCodigoYRuta(EstadoTransitoEn.Saliente, EstadoTipoEn.Incidencia, est.codMotivo, _rec.RutaCodigo);
				if (!rr.Ok) { return new ResultVO<EstadoVO>(rr); }
			}

			// No equivalence, signalled by Id 0, maps to SinIdentificar rather than an error.
			if (rr != null && rr.Value.Id != 0)
			{
				nuevoe.Estado = (EstadoPropioEn)rr.Value.EstadoPropioCodigo;
			}
			else
			{
				nuevoe.Estado = EstadoPropioEn.SinIdentificar;
			}

			return new ResultVO<EstadoVO>(nuevoe, true, "ok", 1);
		}

		/// <summary>
		/// Lists carrier offices filtered by postcode and/or town. Both filters are optional and go
		/// into the request as given.
		/// </summary>
		public ResultVO<System.Collections.Generic.List<OficinaCexVO>> ListadoOficinas(string _cp = null, string _poblacion = null)
		{
			string url = "eb/getListadoOficinasCoordenadas.php";

			listadoOficinasCoordenadasRequestVO request = new listadoOficinasCoordenadasRequestVO();
			// Unset filters are serialized as JSON null values.
			request.cod_postal = _cp;
			request.poblacion = _poblacion;

			string request2 = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(request);
			var ret = this.ConexionJson(url, this.UsuarioWS, this.ClaveWS, request2, null);
			if (!ret.Ok) { return new ResultVO<System.Collections.Generic.List<OficinaCexVO>>(ret); }
			// There is no try here, so a reply that cannot be deserialized throws to the caller.
			listadoOficinasCoordenadasResponseVO result = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<listadoOficinasCoordenadasResponseVO>(ret.Value);
			if (result.codError != 0)
			{
				return new ResultVO<System.Collections.Generic.List<OficinaCexVO>>(false, result.codError.ToString() + " - " + result.mensajeError, 0);
			}
			// The office list from the reply is returned as it came, without copying or filtering.
			return new ResultVO<System.Collections.Generic.List<OficinaCexVO>>(result.oficinas, true, "ok", 1);
		}

		/// <summary>
		/// Registers one albarán with the service and lets the service assign the shipment number.
		/// It first rejects out-of-range values and incomplete addresses, then builds the request,
		/// saves the returned number, reads routing and barcode text from the labels, stores bultos
		/// and saves the albarán again.
		/// </summary>
		public ResultVO<AlbaranVO> GrabarEnvio(AlbaranVO _Alb, RutaVO _ruta)
		{
			string url = "rutman.php";

			// Each limit is checked in order, and the first one exceeded is the only error
			// returned. For example, 100 bultos fails here even if the weight is also too high.
			if (_Alb.Bultos > 99) return new ResultVO<AlbaranVO>(false, "Error de bultos. La ruta admite máximo 99 bultos", 0);
			if (_Alb.Peso > 9999) return new ResultVO<AlbaranVO>(false, "Error de peso. La ruta admite máximo 9999 Kg", 0);
			if (_Alb.Alto > 999) return new ResultVO<AlbaranVO>(false, "Error de altura. La ruta admite máximo 999 cm", 0);
			if (_Alb.Ancho > 999) return new ResultVO<AlbaranVO>(false, "Error de anchura. La ruta admite máximo 999 cm", 0);
			if (_Alb.Largo > 999) return new ResultVO<AlbaranVO>(false, "Error de longitud. La ruta admite máximo 999 cm", 0);
			if (_Alb.Volumen > 999) return new ResultVO<AlbaranVO>(false, "Error de volumen. La ruta admite máximo 999 cm3", 0);
			if (_Alb.Valor > 3000) return new ResultVO<AlbaranVO>(false, "Error de valor. La ruta admite máximo 3000", 0);
			if (_Alb.Reembolso > 2499) return new ResultVO<AlbaranVO>(false, "Error de reembolso. La ruta admite máximo 2499", 0);

			// The local article must have an equivalence on this route. Its ArticuloRutaCodigo is
			// sent as the product and also decides which foreign destinations are allowed.
			ResultVO<ArticuloRutaEquivalenciaVO> ra = this.areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_Alb.RutaCodigo, _Alb.ArticuloCodigo);
			if (!ra.Ok)
			{
				return new ResultVO<AlbaranVO>(ra);
			}
			else if (ra.Value.Id == 0)
			{
				return new ResultVO<AlbaranVO>(false, "No hay equivalencias de transmisión para el artículo: " + _Alb.ArticuloCodigo + ". Ruta: " + _Alb.RutaCodigo, 0);
			}

			string CodPostDest = _Alb.Destinatario.CodigoPostal;
			string CodPostOri = _Alb.Remitente.CodigoPostal;
			string PobDest = _Alb.Destinatario.Poblacion;
			string PobOri = _Alb.Remitente.Poblacion;

			// When the route asks for it and has an agency postcode, either end handled by the
			// route's own agency is sent with the agency's postcode and town instead of the
			// customer's.
			if (_ruta.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia))
			{
				if (_Alb.AgenciaDestinoCodigo == _ruta.AgenciaCodigo) { CodPostDest = _ruta.CodigoPostalAgencia; PobDest = _ruta.PoblacionAgencia; }
				if (_Alb.AgenciaOrigenCodigo == _ruta.AgenciaCodigo) { CodPostOri = _ruta.CodigoPostalAgencia; PobOri = _ruta.PoblacionAgencia; }
			}

			// Only the text before the first '-' is sent as codRte.
			string WSAge = this.AgenciaWS;
			if (this.AgenciaWS.Contains("-"))
			{
				WSAge = this.AgenciaWS.Split('-')[0];
			}

			// Names and addresses must have at least three characters, or the registration fails
			// before any remote call.
			if (string.IsNullOrEmpty(_Alb.Destinatario.Nombre) || _Alb.Destinatario.Nombre.Length < 3) { return new ResultVO<AlbaranVO>(false, "Error de destinatario", 0); }
			if (string.IsNullOrEmpty(_Alb.Destinatario.Direccion) || _Alb.Destinatario.Direccion.Length < 3) { return new ResultVO<AlbaranVO>(false, "Error de dirección de destino", 0); }
			if (string.IsNullOrEmpty(_Alb.Remitente.Nombre) || _Alb.Remitente.Nombre.Length < 3) { return new ResultVO<AlbaranVO>(false, "Error de remitente", 0); }
			if (string.IsNullOrEmpty(_Alb.Remitente.Direccion) || _Alb.Remitente.Direccion.Length < 3) { return new ResultVO<AlbaranVO>(false, "Error de dirección de origen", 0); }
			// Short phones are padded rather than rejected: null becomes "T" and "12" becomes
			// "12T". This changes the albarán's own contact data.
			if (string.IsNullOrEmpty(_Alb.Destinatario.Telefono) || _Alb.Destinatario.Telefono.Length < 3) { _Alb.Destinatario.Telefono += "T"; }
			if (string.IsNullOrEmpty(_Alb.Remitente.Telefono) || _Alb.Remitente.Telefono.Length < 3) { _Alb.Remitente.Telefono += "T"; }

			grabacionEnvioRequestVO request = new grabacionEnvioRequestVO();
			// An empty ClienteWS falls back to "NACIONAL" as the solicitante.
			request.solicitante = this.ClienteWS;
			if (string.IsNullOrEmpty(this.ClienteWS)) request.solicitante = "NACIONAL";
			request.canalEntrada = "";
			// Every text field is passed through Util.MaxLength with the width the request uses
			// for it, for example 30 for references and 40 for names.
			request.UBref = Util.MaxLength(_Alb.Referencia1, 30);
			request.refCliente = Util.MaxLength(_Alb.Referencia2, 30);
			request.fecha = _Alb.Fecha.ToString("dd/MM/yyyy");
			request.codRte = WSAge;
			request.nomRte = Util.MaxLength(_Alb.Remitente.Nombre, 40);
			request.nifRte = Util.MaxLength(_Alb.Remitente.Identificacion, 20);
			request.dirRte = Util.MaxLength(_Alb.Remitente.DireccionCompleta, 30);
			request.pobRte = Util.MaxLength(PobOri, 40);
			request.codPosNacRte = Util.MaxLength(CodPostOri, 5);
			request.paisISORte = "";
			request.codPosIntRte = "";
			request.contacRte = Util.MaxLength(_Alb.Remitente.Contacto, 40);
			request.telefRte = Util.MaxLength(_Alb.Remitente.Telefono, 15);
			request.emailRte = Util.MaxLength(_Alb.Remitente.Email, 75);
			request.codDest = "";
			request.nomDest = Util.MaxLength(_Alb.Destinatario.Nombre, 40);
			request.nifDest = Util.MaxLength(_Alb.Destinatario.Identificacion, 20);
			request.dirDest = Util.MaxLength(_Alb.Destinatario.DireccionCompleta, 300);
			request.pobDest = Util.MaxLength(PobDest, 40);

			// Both countries are looked up as ISO3 codes first. The branches below retry through
			// an ISO2-to-ISO3 conversion when the first lookup finds nothing.
			PaisVO paisEncontrado = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(_Alb.Remitente.Pais);
			PaisVO paisEncontradoDest = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(_Alb.Destinatario.Pais);

			string CexDestCodPostNac = string.Empty;
			string CexDestPaisISO = string.Empty;
			string CexDestCodPostInt = string.Empty;

			// For an "ESP" destination, the postcode is sent in the international fields (ISO2
			// country plus a postcode of up to 7 characters) and the national postcode field stays
			// empty.
			if (_Alb.Destinatario.Pais.Equals("ESP"))
			{
				if (paisEncontrado.Id == 0)
				{
					paisEncontrado = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_Alb.Remitente.Pais));
				}
				if (paisEncontradoDest.Id == 0)
				{
					paisEncontradoDest = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_Alb.Destinatario.Pais));
				}
				// Both sender and recipient countries must resolve, or the shipment is refused
				// with the code that failed.
				if (paisEncontrado.Id == 0)
				{
					return new ResultVO<AlbaranVO>(false, "El código de pais " + _Alb.Remitente.Pais + " no ha sido encontrado en la tabla de correos del ISO3" + " (Paises)", 0);
				}
				if (paisEncontradoDest.Id == 0)
				{
					return new ResultVO<AlbaranVO>(false, "El código de pais " + _Alb.Destinatario.Pais + " no ha sido encontrado en la tabla de correos del ISO3" + " (Paises)", 0);
				}
				CexDestPaisISO = paisEncontradoDest.ISO2;
				CexDestCodPostInt = Util.MaxLength(CodPostDest, 7);
			}
			else if (_Alb.Destinatario.Pais.Equals("AND") || _Alb.Destinatario.Pais.Equals("PRT"))
			{
				// For "AND" or "PRT" destinations, only the national postcode field (up to 5
				// characters) is filled, and no country lookup is required.
				CexDestCodPostNac = Util.MaxLength(CodPostDest, 5);
			}
			else
			{
				// Any other destination is accepted only for products "I" or "16", and product "I"
				// only with a single bulto.
				if ((!ra.Value.ArticuloRutaCodigo.Equals("I") && !ra.Value.ArticuloRutaCodigo.Equals("16")))
				{
					return new ResultVO<AlbaranVO>(false, "No se puede mandar este articulo a este destino.\r\nArticulo: " + ra.Value.ArticuloRutaCodigo, 0);
				}
				if ((ra.Value.ArticuloRutaCodigo.Equals("I") && _Alb.Bultos > 1))
				{
					return new ResultVO<AlbaranVO>(false, "No se puede enviar más de 1 bulto para este artículo.", 0);
				}

				if (paisEncontrado.Id == 0)
				{
					paisEncontrado = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_Alb.Remitente.Pais));
				}
				if (paisEncontradoDest.Id == 0)
				{
					paisEncontradoDest = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_Alb.Destinatario.Pais));
				}
				if (paisEncontrado.Id == 0)
				{
					return new ResultVO<AlbaranVO>(false, "El código de pais " + _Alb.Remitente.Pais + " no ha sido encontrado en la tabla de correos del ISO3" + " (Paises)", 0);
				}
				if (paisEncontradoDest.Id == 0)
				{
					return new ResultVO<AlbaranVO>(false, "El código de pais " + _Alb.Destinatario.Pais + " no ha sido encontrado en la tabla de correos del ISO3" + " (Paises)", 0);
				}
				CexDestPaisISO = paisEncontradoDest.ISO2;
				CexDestCodPostInt = Util.MaxLength(CodPostDest, 7);
			}

			// Exactly one of the two postcode forms is non-empty, depending on the branch taken
			// above.
			request.codPosNacDest = CexDestCodPostNac;
			request.paisISODest = CexDestPaisISO;
			request.codPosIntDest = CexDestCodPostInt;
			request.contacDest = Util.MaxLength(_Alb.Destinatario.Contacto, 40);
			request.telefDest = Util.MaxLength(_Alb.Destinatario.Telefono, 15);
			request.emailDest = Util.MaxLength(_Alb.Destinatario.Email, 75);
			request.contacOtrs = "";
			request.telefOtrs = Util.MaxLength(_Alb.Destinatario.Movil, 15);
			request.emailOtrs = "";
			request.observac = Util.MaxLength(_Alb.Observaciones, 80);
			request.numBultos = _Alb.Bultos.ToString();
			// The N2 format uses the current culture, so 1234.5 becomes "1,234.50" under an
			// English culture.
			request.kilos = _Alb.Peso.ToString("N2");
			// Volume and each side are divided by 100 before formatting, so a height of 250 is
			// sent as "2.50".
			request.volumen = (_Alb.Volumen / 100).ToString("N2");
			request.alto = (_Alb.Alto / 100).ToString("N2");
			request.largo = (_Alb.Largo / 100).ToString("N2");
			request.ancho = (_Alb.Ancho / 100).ToString("N2");
			request.producto = ra.Value.ArticuloRutaCodigo;
			// PortesDebido sends "D"; otherwise "P" is sent.
			request.portes = (_Alb.PortesDebido ? "D" : "P");
			request.reembolso = (_Alb.Reembolso).ToString("N2");
			request.entrSabado = (_Alb.SabadoEntrega ? "S" : "N");
			request.seguro = (_Alb.Valor).ToString("N2");
			request.numEnvioVuelta = "";

			// One placeholder package per bulto is sent, numbered from 1 with empty details. Three
			// bultos give orders "1", "2" and "3".
			request.listaBultos = new System.Collections.Generic.List<BultoCexVO>();
			for (int i = 0; i < _Alb.Bultos; i++)
			{
				BultoCexVO aux2 = new BultoCexVO();
				aux2.alto = "";
				aux2.ancho = "";
				aux2.codBultoCli = "";
				aux2.codUnico = "";
				aux2.descripcion = "";
				aux2.kilos = "";
				aux2.largo = "";
				aux2.observaciones = "";
				aux2.orden = (i + 1).ToString();
				aux2.referencia = "";
				aux2.volumen = "";
				request.listaBultos.Add(aux2);
			}

			request.codDirecDestino = "";
			request.password = "";

			request.listaInformacionAdicional = new System.Collections.Generic.List<InformacionAdicionalEnvioCexVO>();
			// Labels are requested in ZPL, which decides the branch used when the returned labels
			// are processed below.
			InformacionAdicionalEnvioCexVO informacionAdicionalEnvioCex = new InformacionAdicionalEnvioCexVO(); //Crear el objeto InformacionAdicionalEnvio
			informacionAdicionalEnvioCex.tipoEtiqueta = "ZPL";
			informacionAdicionalEnvioCex.etiquetaPDF = "";
			request.listaInformacionAdicional.Add(informacionAdicionalEnvioCex);

			// Defaults apply after truncation, so an empty sender phone or contact is replaced,
			// and a missing recipient contact takes the recipient name.
			if (string.IsNullOrEmpty(request.telefRte)) request.telefRte = "000000000";
			if (string.IsNullOrEmpty(request.contacRte)) request.contacRte = "Generico";
			if (string.IsNullOrEmpty(request.contacDest)) request.contacDest = request.nomDest;
			// A kilos text equal to "N2" is replaced with "0.50". Any other formatted weight is
			// sent unchanged.
			if (request.kilos == "N2") request.kilos = "0.50";

			string request2 = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(request);
			// Turns any escaped slash in the serialized JSON back into a plain slash, for example
			// in the dd/MM/yyyy date.
			request2 = request2.Replace(@"\/", "/");
			var ret = this.ConexionJson(url, this.UsuarioWS, this.ClaveWS, request2, null);
			if (!ret.Ok) { return new ResultVO<AlbaranVO>(ret); }
			grabacionEnvioResponseVO responseObj = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<grabacionEnvioResponseVO>(ret.Value);
			// When the service refuses the shipment, nothing is saved locally and the albarán
			// keeps its previous expedition data.
			if (responseObj.codigoRetorno != 0)
			{
				return new ResultVO<AlbaranVO>(false, responseObj.codigoRetorno.ToString() + " - " + responseObj.mensajeRetorno, 0);
			}
			// The albarán is saved with its new shipment number before labels are processed, so
			// the number is kept even if a later step fails.
			_Alb.ExpedicionNumero = responseObj.datosResultado;
			_Alb.ExpedicionFecha = DateTime.Now;
			_Alb.ArticuloRuta = request.producto;
			ResultVO<AlbaranVO> r_alb = this.albBLL.Grabar(_Alb, false, null, true);
			if (!r_alb.Ok) { return new ResultVO<AlbaranVO>(r_alb); }
			System.Collections.Generic.List<string> lstetiquetas = new System.Collections.Generic.List<string>();
			System.Collections.Generic.List<string> lstetiquetascampos = new System.Collections.Generic.List<string>();
			// Each label entry can carry a first and a second label. Non-null ones are collected
			// in order, so the list can be longer than the package list.
			foreach (EtiquetaCexVO etqRes in responseObj.etiqueta)
			{
				if (etqRes.etiqueta1 != null) lstetiquetas.Add(etqRes.etiqueta1);
				if (etqRes.etiqueta2 != null) lstetiquetas.Add(etqRes.etiqueta2);
			}
			foreach (BultoCex2VO blt in responseObj.listaBultos)
			{
				lstetiquetascampos.Add(blt.codUnico + "/" + blt.orden + "/");
			}
			// When there are more labels than packages, labels are taken as alternating pairs.
			// With 2 packages and 4 labels, even positions 0 and 2 map to packages 0 and 1, and
			// odd positions are flagged as return labels.
			for (int i = 0; i < lstetiquetas.Count; i++)
			{
				bool blnEsEtqRet = false;
				int posraRes = i;
				if (responseObj.listaBultos.Count < lstetiquetas.Count)
				{
					posraRes = (int)Math.Ceiling((double)i / 2);
					if (i % 2 != 0)
					{
						blnEsEtqRet = true;
					}
				}
				// In ZPL mode, only non-return labels are read. Agency and barcode text are
				// written onto the matching package of the reply.
				if (informacionAdicionalEnvioCex.tipoEtiqueta == "ZPL")
				{
					if (!blnEsEtqRet)
					{
						responseObj.listaBultos[posraRes].codAgencia = ExtraerAgenciaDelZPL(lstetiquetas[i]);
						responseObj.listaBultos[posraRes].Etiqueta = ExtraerCBEtiqutaDelZPL(lstetiquetas[i]);
					}
				}
				else
				{
					try
					{
						Beltatra.Commons.Tools.Util.GetTempFileName();
						byte[] pdfBytes = Convert.FromBase64String(lstetiquetas[i]); //Read the Base 64 string and convert to bytes
						pdfBytes = Convert.FromBase64String(Beltatra.Commons.Tools.Util.bytes2String(pdfBytes));

						ArchivoInfoVO infonueva = new ArchivoInfoVO();
						infonueva.TipoArchivo = ArchivoAdjuntoTipoEn.GeneradoPersonalizado;
						infonueva.SizeInBytes = pdfBytes.Length;
						infonueva.Extension = ".pdf";
						infonueva.Nombre = "Etiqueta de envío_" + (i + 1).ToString("00") + ".pdf";
						infonueva.AlbaranAsociado = _Alb.Albaran;
						infonueva.Activo = true;
						infonueva.Creado = DateTime.Now;
						infonueva.Modificado = infonueva.Creado;
						infonueva.FechaUltimaVersion = infonueva.Creado;
						infonueva.DocumentoGUID = r_alb.Value.GUID;
						infonueva.ArchivoGUID = Guid.NewGuid().ToString("D");
						if (blnEsEtqRet)
						{
							infonueva.Descripcion = "Etiqueta de retorno de " + lstetiquetascampos[posraRes];
						}
						else
						{
							infonueva.Descripcion = lstetiquetascampos[posraRes];
						}
						GestorDocumentalBLL.SubirAdjunto(infonueva, pdfBytes, null, null);
						var ret2 = this.aiBLL.Grabar(infonueva);

						if (ret2.Ok)
						{
							if (blnEsEtqRet)
							{
								responseObj.listaBultos[posraRes].EtiquetaRet = ret2.Value.ArchivoGUID;
							}
							else
							{
								responseObj.listaBultos[posraRes].Etiqueta = ret2.Value.ArchivoGUID;
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}

			// Each returned package with a numeric, non-zero order is stored as a bulto with its
			// unique code and label text. An unparsable order leaves it unsaved.
			BultosBLL binBLL = new BultosBLL();
			foreach (BultoCex2VO cbul in responseObj.listaBultos)
			{
				int intor = 0;
				BultoVO ginBulto = new BultoVO();
				Int32.TryParse(cbul.orden, out intor);
				// An order that is missing or not a number parses to 0, so that package is
				// skipped.
				if (intor != 0)
				{
					ginBulto.Bulto = intor;
					ginBulto.ExpedicionNumero = cbul.codUnico;
					ginBulto.Albaran = _Alb.Albaran;
					ginBulto.Activo = true;
					ginBulto.Creado = DateTime.Now;
					ginBulto.Modificado = ginBulto.Creado;
					ginBulto.Etiqueta = cbul.Etiqueta;
					binBLL.Grabar(ginBulto);
				}
				// Set for every package, so the albarán keeps the codAgencia of the last package
				// in the reply. An empty list leaves it unchanged.
				_Alb.ExpedicionEnrutamiento = cbul.codAgencia;
			}
			// Second save, storing the routing text gathered from the labels. A failure here still
			// leaves the first save in place.
			r_alb = this.albBLL.Grabar(_Alb, false, null, true);
			if (!r_alb.Ok) { return new ResultVO<AlbaranVO>(r_alb); }

			return new ResultVO<AlbaranVO>(_Alb, true, "ok", 1);
		}

		/// <summary>
		/// Same registration flow as GrabarEnvio, except that the shipment number is built locally
		/// and sent in the request. This path also fills the sender's country and international
		/// postcode, and it needs a department value for the number.
		/// </summary>
		public ResultVO<AlbaranVO> GrabarEnvioOffline(AlbaranVO _Alb, RutaVO _ruta)
		{
			string url = "rutman.php";

			if (_Alb.Bultos > 99) return new ResultVO<AlbaranVO>(false, "Error de bultos. La ruta admite máximo 99 bultos", 0);
			if (_Alb.Peso > 9999) return new ResultVO<AlbaranVO>(false, "Error de peso. La ruta admite máximo 9999 Kg", 0);
			if (_Alb.Alto > 999) return new ResultVO<AlbaranVO>(false, "Error de altura. La ruta admite máximo 999 cm", 0);
			if (_Alb.Ancho > 999) return new ResultVO<AlbaranVO>(false, "Error de anchura. La ruta admite máximo 999 cm", 0);
			if (_Alb.Largo > 999) return new ResultVO<AlbaranVO>(false, "Error de longitud. La ruta admite máximo 999 cm", 0);
			if (_Alb.Volumen > 999) return new ResultVO<AlbaranVO>(false, "Error de volumen. La ruta admite máximo 999 cm3", 0);
			if (_Alb.Valor > 3000) return new ResultVO<AlbaranVO>(false, "Error de valor. La ruta admite máximo 3000", 0);
			if (_Alb.Reembolso > 2499) return new ResultVO<AlbaranVO>(false, "Error de reembolso. La ruta admite máximo 2499", 0);

			ResultVO<ArticuloRutaEquivalenciaVO> ra = this.areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_Alb.RutaCodigo, _Alb.ArticuloCodigo);
			if (!ra.Ok)
			{
				return new ResultVO<AlbaranVO>(ra);
			}
			else if (ra.Value.Id == 0)
			{
				return new ResultVO<AlbaranVO>(false, "No hay equivalencias de transmisión para el artículo: " + _Alb.ArticuloCodigo + ". Ruta: " + _Alb.RutaCodigo, 0);
			}

			string CodPostDest = _Alb.Destinatario.CodigoPostal;
			string CodPostOri = _Alb.Remitente.CodigoPostal;
			string PobDest = _Alb.Destinatario.Poblacion;
			string PobOri = _Alb.Remitente.Poblacion;

			if (_ruta.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia))
			{
				if (_Alb.AgenciaDestinoCodigo == _ruta.AgenciaCodigo) { CodPostDest = _ruta.CodigoPostalAgencia; PobDest = _ruta.PoblacionAgencia; }
				if (_Alb.AgenciaOrigenCodigo == _ruta.AgenciaCodigo) { CodPostOri = _ruta.CodigoPostalAgencia; PobOri = _ruta.PoblacionAgencia; }
			}

			PaisVO paisEncontrado = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(_Alb.Remitente.Pais);
			PaisVO paisEncontradoDest = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(_Alb.Destinatario.Pais);

			string CexOrigCodPostNac = string.Empty;
			string CexOrigPaisISO = string.Empty;
			string CexOrigCodPostInt = string.Empty;
			string CexDestCodPostNac = string.Empty;
			string CexDestPaisISO = string.Empty;
			string CexDestCodPostInt = string.Empty;

			// The sender's national postcode is always sent here, capped at 5 characters, whatever
			// the destination.
			CexOrigCodPostNac = Util.MaxLength(CodPostOri, 5);
			// For "ESP" and for other foreign destinations, both sender and recipient get ISO2
			// country and international postcode fields. "AND" and "PRT" fill only the recipient's
			// national postcode.
			if (_Alb.Destinatario.Pais.Equals("ESP"))
			{
				if (paisEncontrado.Id == 0)
				{
					paisEncontrado = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_Alb.Remitente.Pais));
				}
				if (paisEncontradoDest.Id == 0)
				{
					paisEncontradoDest = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_Alb.Destinatario.Pais));
				}
				if (paisEncontrado.Id == 0)
				{
					return new ResultVO<AlbaranVO>(false, "El código de pais " + _Alb.Remitente.Pais + " no ha sido encontrado en la tabla de correos del ISO3" + " (Paises)", 0);
				}
				if (paisEncontradoDest.Id == 0)
				{
					return new ResultVO<AlbaranVO>(false, "El código de pais " + _Alb.Destinatario.Pais + " no ha sido encontrado en la tabla de correos del ISO3" + " (Paises)", 0);
				}
				CexOrigPaisISO = paisEncontrado.ISO2;
				CexOrigCodPostInt = Util.MaxLength(CodPostOri, 7);
				CexDestPaisISO = paisEncontradoDest.ISO2;
				CexDestCodPostInt = Util.MaxLength(CodPostDest, 7);
			}
			else if (_Alb.Destinatario.Pais.Equals("AND") || _Alb.Destinatario.Pais.Equals("PRT"))
			{
				CexDestCodPostNac = Util.MaxLength(CodPostDest, 5);
			}
			else
			{
				// Foreign destinations accept only products "I" or "16", with product "I" limited
				// to one bulto, as in GrabarEnvio.
				if ((!ra.Value.ArticuloRutaCodigo.Equals("I") && !ra.Value.ArticuloRutaCodigo.Equals("16")))
				{
					return new ResultVO<AlbaranVO>(false, "No se puede mandar este articulo a este destino.\r\nArticulo: " + ra.Value.ArticuloRutaCodigo, 0);
				}
				if ((ra.Value.ArticuloRutaCodigo.Equals("I") && _Alb.Bultos > 1))
				{
					return new ResultVO<AlbaranVO>(false, "No se puede enviar más de 1 bulto para este artículo.", 0);
				}

				if (paisEncontrado.Id == 0)
				{
					paisEncontrado = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_Alb.Remitente.Pais));
				}
				if (paisEncontradoDest.Id == 0)
				{
					paisEncontradoDest = Beltatra.FACT.BLL.PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_Alb.Destinatario.Pais));
				}
				if (paisEncontrado.Id == 0)
				{
					return new ResultVO<AlbaranVO>(false, "El código de pais " + _Alb.Remitente.Pais + " no ha sido encontrado en la tabla de correos del ISO3" + " (Paises)", 0);
				}
				if (paisEncontradoDest.Id == 0)
				{
					return new ResultVO<AlbaranVO>(false, "El código de pais " + _Alb.Destinatario.Pais + " no ha sido encontrado en la tabla de correos del ISO3" + " (Paises)", 0);
				}
				CexOrigPaisISO = paisEncontrado.ISO2;
				CexOrigCodPostInt = Util.MaxLength(CodPostOri, 7);
				CexDestPaisISO = paisEncontradoDest.ISO2;
				CexDestCodPostInt = Util.MaxLength(CodPostDest, 7);
			}


			if (string.IsNullOrEmpty(_Alb.Destinatario.Nombre) || _Alb.Destinatario.Nombre.Length < 3) { return new ResultVO<AlbaranVO>(false, "Error de destinatario", 0); }
			if (string.IsNullOrEmpty(_Alb.Destinatario.Direccion) || _Alb.Destinatario.Direccion.Length < 3) { return new ResultVO<AlbaranVO>(false, "Error de dirección de destino", 0); }
			if (string.IsNullOrEmpty(_Alb.Remitente.Nombre) || _Alb.Remitente.Nombre.Length < 3) { return new ResultVO<AlbaranVO>(false, "Error de remitente", 0); }
			if (string.IsNullOrEmpty(_Alb.Remitente.Direccion) || _Alb.Remitente.Direccion.Length < 3) { return new ResultVO<AlbaranVO>(false, "Error de dirección de origen", 0); }
			if (string.IsNullOrEmpty(_Alb.Destinatario.Telefono) || _Alb.Destinatario.Telefono.Length < 3) { _Alb.Destinatario.Telefono += "T"; }
			if (string.IsNullOrEmpty(_Alb.Remitente.Telefono) || _Alb.Remitente.Telefono.Length < 3) { _Alb.Remitente.Telefono += "T"; }

			// Without a '-', the whole AgenciaWS is the client number and the department comes
			// from the route. With "123-AB", the client is "123" and the department is "AB".
			string usuarioSocket;
			string numeroCliente;
			numeroCliente = this.AgenciaWS;
			usuarioSocket = _ruta.WSPlataformaDepartamento;
			if (this.AgenciaWS.Contains("-"))
			{
				string[] dtrass = this.AgenciaWS.Split('-');

				numeroCliente = dtrass[0];
				usuarioSocket = dtrass[1];
			}
			// Registration stops when no department is available from either source.
			if (string.IsNullOrWhiteSpace(usuarioSocket) && string.IsNullOrWhiteSpace(_ruta.WSPlataformaDepartamento))
			{
				return new ResultVO<AlbaranVO>(false, "El departamento de la ruta CEX debe ser especificado", 0);
			}

			grabacionEnvioRequestVO request = new grabacionEnvioRequestVO();
			request.solicitante = this.ClienteWS;
			if (string.IsNullOrEmpty(this.ClienteWS)) request.solicitante = "NACIONAL";
			request.canalEntrada = "";
			// The number is made of the route product code, the department and the preassigned
			// albarán number left-padded to 9 digits. Product "I", department "AB" and preassigned
			// 42 give "IAB000000042".
			request.numEnvio = ra.Value.ArticuloRutaCodigo + usuarioSocket + _Alb.AlbaranPreasignadoRuta.ToString().PadLeft(9, '0');
			// The digit returned by Util.CalculateCorreos_CheckDigit for that text is appended as
			// the final character.
			int aux = Util.CalculateCorreos_CheckDigit(request.numEnvio);
			request.numEnvio += string.Empty + aux.ToString();
			request.UBref = Util.MaxLength(_Alb.Referencia1, 30);
			request.refCliente = Util.MaxLength(_Alb.Referencia2, 30);
			request.fecha = _Alb.Fecha.ToString("dd/MM/yyyy");
			// codRte carries only the client part of AgenciaWS.
			request.codRte = numeroCliente;
			request.nomRte = Util.MaxLength(_Alb.Remitente.Nombre, 40);
			request.nifRte = Util.MaxLength(_Alb.Remitente.Identificacion, 20);
			request.dirRte = Util.MaxLength(_Alb.Remitente.DireccionCompleta, 30);
			request.pobRte = Util.MaxLength(PobOri, 40);
			request.codPosNacRte = CexOrigCodPostNac;
			request.paisISORte = CexOrigPaisISO;
			request.codPosIntRte = CexOrigCodPostInt;
			request.contacRte = Util.MaxLength(_Alb.Remitente.Contacto, 40);
			request.telefRte = Util.MaxLength(_Alb.Remitente.Telefono, 15);
			request.emailRte = Util.MaxLength(_Alb.Remitente.Email, 75);
			request.codDest = "";
			request.nomDest = Util.MaxLength(_Alb.Destinatario.Nombre, 40);
			request.nifDest = Util.MaxLength(_Alb.Destinatario.Identificacion, 20);
			request.dirDest = Util.MaxLength(_Alb.Destinatario.DireccionCompleta, 300);
			request.pobDest = Util.MaxLength(PobDest, 40);
			request.codPosNacDest = CexDestCodPostNac;
			request.paisISODest = CexDestPaisISO;
			request.codPosIntDest = CexDestCodPostInt;
			request.contacDest = Util.MaxLength(_Alb.Destinatario.Contacto, 40);
			request.telefDest = Util.MaxLength(_Alb.Destinatario.Telefono, 15);
			request.emailDest = Util.MaxLength(_Alb.Destinatario.Email, 75);
			request.contacOtrs = "";
			request.telefOtrs = Util.MaxLength(_Alb.Destinatario.Movil, 15);
			request.emailOtrs = "";
			request.observac = Util.MaxLength(_Alb.Observaciones, 80);
			request.numBultos = _Alb.Bultos.ToString();
			request.kilos = _Alb.Peso.ToString("N2");
			request.volumen = (_Alb.Volumen / 100).ToString("N2");
			request.alto = (_Alb.Alto / 100).ToString("N2");
			request.largo = (_Alb.Largo / 100).ToString("N2");
			request.ancho = (_Alb.Ancho / 100).ToString("N2");
			request.producto = ra.Value.ArticuloRutaCodigo;
			request.portes = (_Alb.PortesDebido ? "D" : "P");
			request.reembolso = (_Alb.Reembolso).ToString("N2");
			request.entrSabado = (_Alb.SabadoEntrega ? "S" : "N");
			request.seguro = (_Alb.Valor).ToString("N2");
			request.numEnvioVuelta = "";

			request.listaBultos = new System.Collections.Generic.List<BultoCexVO>();
			for (int i = 0; i < _Alb.Bultos; i++)
			{
				BultoCexVO aux2 = new BultoCexVO();
				aux2.alto = "";
				aux2.ancho = "";
				aux2.codBultoCli = "";
				aux2.codUnico = "";
				aux2.descripcion = "";
				aux2.kilos = "";
				aux2.largo = "";
				aux2.observaciones = "";
				aux2.orden = (i + 1).ToString();
				aux2.referencia = "";
				aux2.volumen = "";
				request.listaBultos.Add(aux2);
			}

			request.codDirecDestino = "";
			request.password = "";

			request.listaInformacionAdicional = new System.Collections.Generic.List<InformacionAdicionalEnvioCexVO>();
			InformacionAdicionalEnvioCexVO informacionAdicionalEnvioCex = new InformacionAdicionalEnvioCexVO(); //Crear el objeto InformacionAdicionalEnvio
			informacionAdicionalEnvioCex.tipoEtiqueta = "ZPL";
			informacionAdicionalEnvioCex.etiquetaPDF = "";
			request.listaInformacionAdicional.Add(informacionAdicionalEnvioCex);

			if (string.IsNullOrEmpty(request.telefRte)) request.telefRte = "000000000";
			if (string.IsNullOrEmpty(request.contacRte)) request.contacRte = "Generico";
			if (string.IsNullOrEmpty(request.contacDest)) request.contacDest = request.nomDest;
			if (request.kilos == "N2") request.kilos = "0.50";

			string request2 = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(request);
			request2 = request2.Replace(@"\/", "/");
			var ret = this.ConexionJson(url, this.UsuarioWS, this.ClaveWS, request2, null);
			if (!ret.Ok) { return new ResultVO<AlbaranVO>(ret); }
			grabacionEnvioResponseVO responseObj = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<grabacionEnvioResponseVO>(ret.Value);
			if (responseObj.codigoRetorno != 0)
			{
				return new ResultVO<AlbaranVO>(false, responseObj.codigoRetorno.ToString() + " - " + responseObj.mensajeRetorno, 0);
			}
			// The number in the reply is stored even though one was sent, so the albarán keeps
			// what the service confirms.
			_Alb.ExpedicionNumero = responseObj.datosResultado;
			_Alb.ExpedicionFecha = DateTime.Now;
			_Alb.ArticuloRuta = request.producto;
			ResultVO<AlbaranVO> r_alb = this.albBLL.Grabar(_Alb, false, null, true);
			if (!r_alb.Ok) { return new ResultVO<AlbaranVO>(r_alb); }
			System.Collections.Generic.List<string> lstetiquetas = new System.Collections.Generic.List<string>();
			System.Collections.Generic.List<string> lstetiquetascampos = new System.Collections.Generic.List<string>();
			foreach (EtiquetaCexVO etqRes in responseObj.etiqueta)
			{
				if (etqRes.etiqueta1 != null) lstetiquetas.Add(etqRes.etiqueta1);
				if (etqRes.etiqueta2 != null) lstetiquetas.Add(etqRes.etiqueta2);
			}
			foreach (BultoCex2VO blt in responseObj.listaBultos)
			{
				lstetiquetascampos.Add(blt.codUnico + "/" + blt.orden + "/");
			}
			for (int i = 0; i < lstetiquetas.Count; i++)
			{
				bool blnEsEtqRet = false;
				int posraRes = i;
				if (responseObj.listaBultos.Count < lstetiquetas.Count)
				{
					posraRes = (int)Math.Ceiling((double)i / 2);
					if (i % 2 != 0)
					{
						blnEsEtqRet = true;
					}
				}
				if (informacionAdicionalEnvioCex.tipoEtiqueta == "ZPL")
				{
					if (!blnEsEtqRet)
					{
						responseObj.listaBultos[posraRes].codAgencia = ExtraerAgenciaDelZPL(lstetiquetas[i]);
						responseObj.listaBultos[posraRes].Etiqueta = ExtraerCBEtiqutaDelZPL(lstetiquetas[i]);
					}
				}
				else
				{
					try
					{
						Beltatra.Commons.Tools.Util.GetTempFileName();
						byte[] pdfBytes = Convert.FromBase64String(lstetiquetas[i]); //Read the Base 64 string and convert to bytes
						pdfBytes = Convert.FromBase64String(Beltatra.Commons.Tools.Util.bytes2String(pdfBytes));

						ArchivoInfoVO infonueva = new ArchivoInfoVO();
						infonueva.TipoArchivo = ArchivoAdjuntoTipoEn.GeneradoPersonalizado;
						infonueva.SizeInBytes = pdfBytes.Length;
						infonueva.Extension = ".pdf";
						infonueva.Nombre = "Etiqueta de envío_" + (i + 1).ToString("00") + ".pdf";
						infonueva.AlbaranAsociado = _Alb.Albaran;
						infonueva.Activo = true;
						infonueva.Creado = DateTime.Now;
						infonueva.Modificado = infonueva.Creado;
						infonueva.FechaUltimaVersion = infonueva.Creado;
						infonueva.DocumentoGUID = r_alb.Value.GUID;
						infonueva.ArchivoGUID = Guid.NewGuid().ToString("D");
						if (blnEsEtqRet)
						{
							infonueva.Descripcion = "Etiqueta de retorno de " + lstetiquetascampos[posraRes];
						}
						else
						{
							infonueva.Descripcion = lstetiquetascampos[posraRes];
						}
						GestorDocumentalBLL.SubirAdjunto(infonueva, pdfBytes, null, null);
						var ret2 = this.aiBLL.Grabar(infonueva);

						if (ret2.Ok)
						{
							if (blnEsEtqRet)
							{
								responseObj.listaBultos[posraRes].EtiquetaRet = ret2.Value.ArchivoGUID;
							}
							else
							{
								responseObj.listaBultos[posraRes].Etiqueta = ret2.Value.ArchivoGUID;
							}
						}
					}
					catch (Exception)
					{
					}
				}
			}

			BultosBLL binBLL = new BultosBLL();
			foreach (BultoCex2VO cbul in responseObj.listaBultos)
			{
				int intor = 0;
				BultoVO ginBulto = new BultoVO();
				Int32.TryParse(cbul.orden, out intor);
				if (intor != 0)
				{
					ginBulto.Bulto = intor;
					ginBulto.ExpedicionNumero = cbul.codUnico;
					ginBulto.Albaran = _Alb.Albaran;
					ginBulto.Activo = true;
					ginBulto.Creado = DateTime.Now;
					ginBulto.Modificado = ginBulto.Creado;
					ginBulto.Etiqueta = cbul.Etiqueta;
					binBLL.Grabar(ginBulto);
				}
				_Alb.ExpedicionEnrutamiento = cbul.codAgencia;
			}
			r_alb = this.albBLL.Grabar(_Alb, false, null, true);
			if (!r_alb.Ok) { return new ResultVO<AlbaranVO>(r_alb); }

			return new ResultVO<AlbaranVO>(_Alb, true, "ok", 1);
		}

		/// <summary>
		/// Registers a pickup with the service and saves the returned pickup number on the
		/// recogida. After the pickup is saved, its own state is set to EnviadoAlTransportista.
		/// </summary>
		public ResultVO<RecogidaVO> GrabarRecogidas(RecogidaVO _rec, RutaVO _ruta)
		{
			string url = "rutman.php";

			// Limits are checked one at a time, and the first one exceeded is returned.
			if (_rec.Bultos > 99) return new ResultVO<RecogidaVO>(false, "No se pueden enviar mas 99 bultos por recogida", 0);
			if (_rec.Peso > 9999) return new ResultVO<RecogidaVO>(false, "No se pueden enviar mas 9999 Kg en una recogida", 0);
			if (_rec.Alto > 999) return new ResultVO<RecogidaVO>(false, "No se pueden enviar mas 999 [cm]", 0);
			if (_rec.Ancho > 999) return new ResultVO<RecogidaVO>(false, "No se pueden enviar mas 999 [cm] de anchura", 0);
			if (_rec.Largo > 999) return new ResultVO<RecogidaVO>(false, "No se pueden enviar mas 999 [cm] de longitud", 0);
			// Volume is the product of the three sides. Sides of 10, 10 and 10 give 1000 and are
			// rejected, while 10, 10 and 5 give 500 and pass.
			if (_rec.Ancho * _rec.Largo * _rec.Alto > 999) return new ResultVO<RecogidaVO>(false, "El volumen no puede superar los 999 [m3]", 0);
			if (_rec.ValorMercancia > 3000) return new ResultVO<RecogidaVO>(false, "El valor declarado no puede superar los 3000€", 0);
			if (_rec.Reembolso > 2499) return new ResultVO<RecogidaVO>(false, "El reembolso no puede superar los 2499€", 0);
			// The origin needs phone, mobile and email, and the destination needs phone and email.
			// Empty values fail here rather than being padded like the short phones below.
			if (string.IsNullOrEmpty(_rec.Origen.Telefono) || string.IsNullOrEmpty(_rec.Origen.Movil) || string.IsNullOrEmpty(_rec.Origen.Email)) { return new ResultVO<RecogidaVO>(false, "El origen debe tener un teléfono, un móvil y un email para recogidas a domicilio", 0); }
			if (string.IsNullOrEmpty(_rec.Destino.Telefono) || string.IsNullOrEmpty(_rec.Destino.Email)) { return new ResultVO<RecogidaVO>(false, "En todas las recogidas deberá incluir teléfono e email del destino", 0); }
			ResultVO<ArticuloRutaEquivalenciaVO> ra = this.areqBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_rec.RutaCodigo, _rec.ArticuloCodigo);
			if (!ra.Ok)
			{
				return new ResultVO<RecogidaVO>(ra);
			}
			else if (ra.Value.Id == 0)
			{
				return new ResultVO<RecogidaVO>(false, "No hay equivalencias de transmisión para el artículo: " + _rec.ArticuloCodigo + ". Ruta: " + _rec.RutaCodigo.ToString(), 0);
			}

			// Only the text before the first '-' is sent as clienteRecogida.
			string WSAge = this.AgenciaWS;
			if (this.AgenciaWS.Contains("-"))
			{
				WSAge = this.AgenciaWS.Split('-')[0];
			}

			string CodPostDest = _rec.Destino.CodigoPostal;
			string CodPostOri = _rec.Origen.CodigoPostal;
			string PobDest = _rec.Destino.Poblacion;
			string PobOri = _rec.Origen.Poblacion;
			// The route agency's postcode and town replace either end whose agency is the route's
			// own, as in the shipment registration.
			if (_ruta.SustituirCodPostAlTransmitirPropios && !string.IsNullOrEmpty(_ruta.CodigoPostalAgencia))
			{
				if (_rec.AgeDestino.AgenciaCodigo == _ruta.AgenciaCodigo) { CodPostDest = _ruta.CodigoPostalAgencia; PobDest = _ruta.PoblacionAgencia; }
				if (_rec.AgeOrigen.AgenciaCodigo == _ruta.AgenciaCodigo) { CodPostOri = _ruta.CodigoPostalAgencia; PobOri = _ruta.PoblacionAgencia; }
			}

			if (string.IsNullOrEmpty(_rec.Destino.Nombre) || _rec.Destino.Nombre.Length < 3) { return new ResultVO<RecogidaVO>(false, "Error de destinatario", 0); }
			if (string.IsNullOrEmpty(_rec.Destino.Direccion) || _rec.Destino.Direccion.Length < 3) { return new ResultVO<RecogidaVO>(false, "Error de dirección de destino", 0); }
			if (string.IsNullOrEmpty(_rec.Origen.Nombre) || _rec.Origen.Nombre.Length < 3) { return new ResultVO<RecogidaVO>(false, "Error de remitente", 0); }
			if (string.IsNullOrEmpty(_rec.Origen.Direccion) || _rec.Origen.Direccion.Length < 3) { return new ResultVO<RecogidaVO>(false, "Error de dirección de origen", 0); }
			// Phones shorter than three characters get "T" appended, changing the recogida's own
			// contact data.
			if (string.IsNullOrEmpty(_rec.Destino.Telefono) || _rec.Destino.Telefono.Length < 3) { _rec.Destino.Telefono += "T"; }
			if (string.IsNullOrEmpty(_rec.Origen.Telefono) || _rec.Origen.Telefono.Length < 3) { _rec.Origen.Telefono += "T"; }

			grabacionRecogidaRequestVO request = new grabacionRecogidaRequestVO();
			request.solicitante = this.ClienteWS;
			if (string.IsNullOrEmpty(this.ClienteWS)) request.solicitante = "NACIONAL";
			request.password = string.Empty;
			request.canalEntrada = string.Empty;

			// The reference joins pickup date, pickup number and AgenciaCargo with '-', in the
			// form dd/MM/yyyy-number-agency.
			request.refRecogida = _rec.FechaRecogida.ToString("dd/MM/yyyy") + "-" + _rec.Recogida.ToString() + "-" + _rec.AgenciaCargo;
			request.fechaRecogida = _rec.FechaRecogida.ToString("dd/MM/yyyy");
			// Each time window is sent as four-digit HHmm text for its start and end.
			request.horaDesde1 = _rec.HoraMinima.ToString("HHmm");
			request.horaHasta1 = _rec.HoraMaxima.ToString("HHmm");
			request.horaDesde2 = _rec.HoraMinima2.ToString("HHmm");
			request.horaHasta2 = _rec.HoraMaxima2.ToString("HHmm");
			request.clienteRecogida = WSAge;

			request.codRemit = string.Empty;
			request.nomRemit = Beltatra.Commons.Tools.Util.MaxLength(_rec.Origen.Nombre, 40);
			request.nifRemit = Beltatra.Commons.Tools.Util.MaxLength(_rec.Origen.Identificacion, 20);
			request.dirRecog = Beltatra.Commons.Tools.Util.MaxLength(_rec.Origen.Direccion, 300);
			request.poblRecog = Beltatra.Commons.Tools.Util.MaxLength(PobOri, 50);
			request.cpRecog = Beltatra.Commons.Tools.Util.MaxLength(CodPostOri, 5);
			request.contRecog = Beltatra.Commons.Tools.Util.MaxLength(_rec.Origen.Contacto, 40);
			request.tlfnoRecog = Beltatra.Commons.Tools.Util.MaxLength(_rec.Origen.Telefono, 15);
			request.oTlfnRecog = Beltatra.Commons.Tools.Util.MaxLength(_rec.Origen.Movil, 15);
			request.emailRecog = Beltatra.Commons.Tools.Util.MaxLength(_rec.Origen.Email, 75);
			request.observ = Beltatra.Commons.Tools.Util.MaxLength(_rec.Origen.Observaciones, 80);
			request.tipoServ = string.Empty;

			request.codDest = "";
			request.nomDest = Beltatra.Commons.Tools.Util.MaxLength(_rec.Destino.Nombre, 40);
			request.nifDest = Beltatra.Commons.Tools.Util.MaxLength(_rec.Destino.Identificacion, 20);
			request.dirDest = Beltatra.Commons.Tools.Util.MaxLength(_rec.Destino.Direccion, 300);
			request.pobDest = Beltatra.Commons.Tools.Util.MaxLength(PobDest, 50);
			request.cpDest = Beltatra.Commons.Tools.Util.MaxLength(CodPostDest, 5);
			request.paisDest = string.Empty;
			request.cpiDest = string.Empty;
			request.contactoDest = Beltatra.Commons.Tools.Util.MaxLength(_rec.Destino.Contacto, 50);
			request.tlfnoDest = Beltatra.Commons.Tools.Util.MaxLength(_rec.Destino.Telefono, 20);
			request.emailDest = Beltatra.Commons.Tools.Util.MaxLength(_rec.Destino.Email, 100);

			request.nEnvio = string.Empty;
			// When the client reference is empty, the pickup number is used instead.
			request.refEnvio = string.IsNullOrEmpty(_rec.ClienteReferencia) ? _rec.Recogida.ToString() : Beltatra.Commons.Tools.Util.MaxLength(_rec.ClienteReferencia, 30);
			request.producto = ra.Value.ArticuloRutaCodigo;
			request.kilos = _rec.Peso.ToString("N2");
			request.bultos = _rec.Bultos.ToString();
			// The volume sent is the product of the sides divided by 100, so sides of 10, 10 and 5
			// give "5.00".
			request.volumen = (_rec.Ancho * _rec.Largo * _rec.Alto / 100).ToString("N2");
			// Any positive PortesDebidosValor marks the pickup as "D"; zero or negative sends "P".
			request.tipoPortes = (_rec.PortesDebidosValor > 0 ? "D" : "P");
			request.importReembol = _rec.Reembolso.ToString("N2");
			request.valDeclMerc = _rec.ValorMercancia.ToString("N2");

			request.infTec = string.Empty;
			request.nSerie = string.Empty;
			request.modelo = string.Empty;
			request.latente = string.Empty;
			request.idioma = string.Empty;

			// Defaults apply after truncation, so empty phone and contact fields are never sent
			// blank.
			if (string.IsNullOrEmpty(request.tlfnoRecog)) request.tlfnoRecog = "000000000";
			if (string.IsNullOrEmpty(request.contRecog)) request.contRecog = "Generico";
			if (string.IsNullOrEmpty(request.oTlfnRecog)) request.oTlfnRecog = "000000000";
			if (string.IsNullOrEmpty(request.contactoDest)) request.contactoDest = request.nomDest;
			if (request.kilos == "N2") request.kilos = "0.50";

			string request2 = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(request);
			var ret = this.ConexionJson(url, this.UsuarioWS, this.ClaveWS, request2, null);
			if (!ret.Ok) { return new ResultVO<RecogidaVO>(ret); }
			grabacionRecogidaResponseVO responseObj = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<grabacionRecogidaResponseVO>(ret.Value);
			// The reply carries two error code pairs. codError is checked first, then
			// codigoRetorno, and either one non-zero stops before anything is saved locally.
			if (responseObj.codError != 0)
			{
				return new ResultVO<RecogidaVO>(false, responseObj.codError.ToString() + " - " + responseObj.mensError, 0);
			}
			if (responseObj.codigoRetorno != 0)
			{
				return new ResultVO<RecogidaVO>(false, responseObj.codigoRetorno.ToString() + " - " + responseObj.mensajeRetorno, 0);
			}

			// The pickup number is kept on the recogida before saving, which is what the pickup
			// tracking query later sends.
			_rec.ExpedicionRecogida = responseObj.numRecogida;

			ResultVO r_bas = this.recBLL.Grabar(_rec);
			// A local save failure still leaves the pickup registered remotely. The message
			// carries the remote number so it can be matched by hand.
			if (!r_bas.Ok)
			{
				return new ResultVO<RecogidaVO>(false, "Recogida gestionada en Dalmetec con el número: " + responseObj.numRecogida, 0);
			}

			// The sent state is recorded only after the local save succeeded.
			r_bas = this.GrabarEstadoPropio(_rec, (long)EstadoPropioEn.EnviadoAlTransportista, _rec.EstadoDetalle);
			if (!r_bas.Ok) { return new ResultVO<RecogidaVO>(r_bas); }

			return new ResultVO<RecogidaVO>(_rec, true, "ok", 1);
		}

		/// <summary>
		/// Reads one text field from a ZPL label. Any missing marker, short text or exception
		/// returns "" rather than throwing.
		/// </summary>
		private string ExtraerAgenciaDelZPL(string _ZPL)
		{
			if (_ZPL == null)
				return "";
			try
			{
				string _formato1 = "XA^FWB^FO";
				// The search is case-sensitive and uses the first occurrence of the marker.
				int _inicio = _ZPL.IndexOf(_formato1);
				if (_inicio == -1)
					return "";
				// Reading starts 33 characters after the start of the marker. If the label is
				// shorter than that, the result is "".
				_inicio += 33;
				if (_ZPL.Length < _inicio)
					return "";

				_ZPL = _ZPL.Substring(_inicio);
				// The field ends at the first "FS" after the starting point. Without one, the
				// result is "".
				int _final = _ZPL.IndexOf("FS");
				if (_final == -1)
					return "";
				if (_ZPL.Length < _final)
					return "";

				string _dato1 = _ZPL.Substring(0, _final);

				// With no space, the field text is returned as it is.
				int _pos_espa = _dato1.LastIndexOf(' ');
				if (_pos_espa == -1)
					return _dato1;
				if (_pos_espa + 1 > _dato1.Length)
					return _dato1;

				string _dato2 = _dato1.Substring(0, _pos_espa);
				// The part after the last space moves to the front, joined with '-'. "ABC 12"
				// becomes "12-ABC", and "ABC " becomes "-ABC".
				_dato1 = _dato1.Substring(_pos_espa + 1) + "-" + _dato2;
				return _dato1;
			}
			catch (Exception) { return ""; }
		}

		/// <summary>
		/// Applies the same steps as ExtraerAgenciaDelZPL, so for a given label both return the
		/// same text. In GrabarEnvio and GrabarEnvioOffline its result becomes the package's
		/// Etiqueta.
		/// </summary>
		private string ExtraerCBEtiqutaDelZPL(string _ZPL)
		{
			if (_ZPL == null)
				return "";
			try
			{
				string _formato1 = "XA^FWB^FO";
				int _inicio = _ZPL.IndexOf(_formato1);
				if (_inicio == -1)
					return "";
				_inicio += 33;
				if (_ZPL.Length < _inicio)
					return "";

				_ZPL = _ZPL.Substring(_inicio);
				int _final = _ZPL.IndexOf("FS");
				if (_final == -1)
					return "";
				if (_ZPL.Length < _final)
					return "";

				string _dato1 = _ZPL.Substring(0, _final);

				int _pos_espa = _dato1.LastIndexOf(' ');
				if (_pos_espa == -1)
					return _dato1;
				if (_pos_espa + 1 > _dato1.Length)
					return _dato1;

				string _dato2 = _dato1.Substring(0, _pos_espa);
				_dato1 = _dato1.Substring(_pos_espa + 1) + "-" + _dato2;
				return _dato1;
			}
			catch (Exception) { return ""; }
		}

		#endregion
	}
}
