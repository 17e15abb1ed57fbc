/*
 * Turns the rows of an imported DataTable into temporary delivery-note records (ASMA01) or package
 * records (ASMR05) for the route in Rut.RutaCodigo. Before reading any row, both methods load that
 * route's article equivalences into a dictionary and load the route's web-service client list, and
 * they return a failed result if either load fails. Each row then gets a 1-based Id and an article
 * code built from the article and client columns and mapped through the dictionary. Its client
 * code is translated by ClienteRevertir, and its dates are read with en-US rules plus a 1900-01-01
 * fallback. An exception on any row stops the loop and marks the whole result failed with the
 * exception text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System.ComponentModel;


namespace Beltatra.FACT.Forms.ImportarExportar
{
	public partial class PlataformasImportacionesFormatos
	{
		public Beltatra.Commons.VO.ResultVO< BindingList<AlbaranTmpVO>> ASMA01(DataTable _t)
		{
			ResultVO< BindingList<AlbaranTmpVO>> _raAlbaranes = new ResultVO< BindingList<AlbaranTmpVO>>() ;

			ArticuloRutaEquivalenciasBLL blArticuloRutaEquivalencias = new ArticuloRutaEquivalenciasBLL();
			ResultVO< BindingList<ArticuloRutaEquivalenciaVO>> raArticuloRutaEquivalencias = blArticuloRutaEquivalencias.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);
			if (!raArticuloRutaEquivalencias.Ok)
			{
				raArticuloRutaEquivalencias.Ok = false;
				// Returns a new delivery-note result built from the failed equivalence result, so
				// its state reaches the caller instead of an empty list.
				return new  ResultVO< BindingList<AlbaranTmpVO>>(raArticuloRutaEquivalencias);
			}
			BindingList<ArticuloRutaEquivalenciaVO> _alArticuloRutaEquivalencias = raArticuloRutaEquivalencias.Value;

			Dictionary<string, string> _dArticuloRutaEquivalencias = new Dictionary<string, string>();
			// Only the first equivalence for each ArticuloRutaCodigo is kept, so duplicate route
			// codes never make Add throw, and later duplicates are ignored.
			foreach (ArticuloRutaEquivalenciaVO _a in _alArticuloRutaEquivalencias)	if (!_dArticuloRutaEquivalencias.ContainsKey(_a.ArticuloRutaCodigo)) _dArticuloRutaEquivalencias.Add(_a.ArticuloRutaCodigo, _a.ArticuloLocalCodigo);

			WebServiceRutaCliDepesBLL blASMWSClientes = new WebServiceRutaCliDepesBLL();
			ResultVO< BindingList<WebServiceRutaCliDepVO>> raASMWSClientes = blASMWSClientes.ListadoPorRutaCodigo(Rut.RutaCodigo);
			if (!raASMWSClientes.Ok)
			{
				_raAlbaranes.Ok = false;
				// Both lookups must succeed before any row is read, so a failure here returns with
				// no rows converted.
				return _raAlbaranes;
			}
			BindingList<WebServiceRutaCliDepVO> _alASMClientes = raASMWSClientes.Value;

			try{
					for (int _i = 0; _i < _t.Rows.Count; _i++)
					{
						DataRow _r = _t.Rows[_i];
						AlbaranTmpVO _a = new AlbaranTmpVO();

						// The Id follows the row position, so the first row gets Id 1 and the
						// tenth gets Id 10.
						_a.Id=_i+1;
						_a.Estado = EstadoPropioEn.PteRecogida;
						// The route article key joins the article and client columns: article "A1"
						// with client "123" gives "A1_123". If the dictionary holds that key, the
						// next line swaps in the local article code; otherwise ArticuloCodigo
						// stays "A1_123" while ArticuloRuta always keeps the joined form.
						_a.ArticuloRuta = _r["ArticuloCodigo"].ToString() + "_" + _r["ClienteCodigo"].ToString();
						_a.ArticuloCodigo = _a.ArticuloRuta;
						if (_dArticuloRutaEquivalencias.ContainsKey(_a.ArticuloCodigo)) _a.ArticuloCodigo=_dArticuloRutaEquivalencias[_a.ArticuloCodigo];
						_a.Albaran = 0;
						_a.ExpedicionNumero = _r["Expedicion"].ToString();
						// The raw client code is matched against the web-service client list using
						// the route's agency, and falls back to the raw code when nothing matches.
						_a.ClienteCodigo = ClienteRevertir( _r["ClienteCodigo"].ToString(), Rut.AgenciaCodigo, _alASMClientes);
						_a.DepartamentoCodigo = _r["CentroCoste"].ToString();
						_a.Referencia1 = _r["NumReferencia"].ToString();
						_a.Referencia2 = _r["NoDocumento"].ToString();

						DataColumnCollection _c = _t.Columns;

						object _f = _r["FechaEntrega"];
						string _Fecha = _r["FechaEntrega"].ToString();

						// en-US rules read numeric dates month first, so the text must follow that
						// order to land on the intended day.
						CultureInfo _us = new CultureInfo("en-US"); 
    
            // DateTime.Parse throws on text it cannot read; the catch below then fails the whole
            // import, not just this row. .Date drops any time part.
            _a.Fecha = DateTime.Parse(_Fecha, _us).Date;

            // A parsed value of 1 January 1900 triggers a second reading of the same text through
            // Ubc.AFechaIC.
            if (_a.Fecha.Year == 1900 && _a.Fecha.Month == 1 && _a.Fecha.Day == 1)
            {
                _a.Fecha = Ubc.AFechaIC(_Fecha).Date;
            }

						_a.Transito = TransitoTipoEn.NORMAL;
						_a.RutaCodigo = Rut.RutaCodigo;
						_a.MensajeroCodigo = string.Empty;
						_a.Observaciones = _r["Observaciones"].ToString();

						_a.Remitente = new DireccionVO();
						_a.Remitente.Nombre = _r["RemNombre"].ToString();
						_a.Remitente.Telefono = _r["RemTelefono"].ToString();
						_a.Remitente.Direccion = _r["RemDireccion"].ToString();
						_a.Remitente.Poblacion = _r["RemDireccionComplemento"].ToString();
						_a.Remitente.CodigoPostal = _r["RemDireccionCP"].ToString();
						// The sender's country and zone are fixed rather than read from the row.
						_a.Remitente.Pais = "ESP";
						_a.Remitente.Zona =  "1";
										
						_a.Destinatario = new DireccionVO();
						_a.Destinatario.Nombre = _r["DstNombre"].ToString();
						_a.Destinatario.Telefono = _r["DstTelefono"].ToString();
						_a.Destinatario.Direccion = _r["DstDireccion"].ToString();
						_a.Destinatario.Poblacion = _r["DstDireccionComplemento"].ToString();
						_a.Destinatario.CodigoPostal = _r["DstDireccionCP"].ToString();

						string _DstPais = _r["DstTelf_pre"].ToString();
						_a.Destinatario.Email = _r["DstEmail"].ToString();
						_a.Destinatario.Movil = _r["DstMovil"].ToString();
						
						// The destination country is found from the phone prefix column, and the
						// zone comes from that country's record.
						_a.Destinatario.Pais = PaisesBLL.BuscarIso3PorTEL(_DstPais);
						PaisVO _PaisVO = PaisesBLL.BuscarPaisPorISO3(_a.Destinatario.Pais);
						_a.Destinatario.Zona = _PaisVO.Zona;

						
						// Only the package count and weight come from the row; the manual,
						// Cubicadora and Factura dimension sets are zeroed. The Central set takes
						// its weight and volume from PesoCentral and VolumenKg.
						_a.Bultos = Ubc.AEntero(_r["Bultos"].ToString());
						_a.Alto = 0;
						_a.Ancho = 0;
						_a.Largo = 0;
						_a.Peso = Ubc.ADecimal(_r["Peso_Kg"].ToString());
						_a.PesoVolumetrico=0;

						_a.CubicadoraAlto = 0;
						_a.CubicadoraAncho = 0;
						_a.CubicadoraLargo = 0;
						_a.CubicadoraPeso =0;
						_a.CubicadoraVolumetrico=0;

						_a.CentralAlto = 0;
						_a.CentralAncho = 0;
						_a.CentralLargo = 0;
						_a.CentralPeso = Ubc.ADecimal(_r["PesoCentral"].ToString());
						_a.CentralVolumetrico = Ubc.ADecimal(_r["VolumenKg"].ToString());

						_a.FacturaAlto = 0;
						_a.FacturaAncho = 0;
						_a.FacturaLargo = 0;
						_a.FacturaPeso = 0;
						
						decimal _PortesDebido = Ubc.ADecimal(_r["Portes_Debido"].ToString());
						// A positive amount sets the flag and is also written into the notes:
						// notes "Fragil" with 12.5 become "Fragil_PortesDebido_12.5", with the
						// number formatted by the current culture.
						if(_PortesDebido> 0)
						{
							_a.PortesDebido = true;
							_a.Observaciones = _a.Observaciones + "_PortesDebido_" + _PortesDebido;
						}

						_a.AnticipoFacturar = false;
						_a.Reembolso = Ubc.ADecimal(_r["MontoCOD"].ToString());
						_a.SabadoEntrega = false;
						_a.AcuseCon = false;
						_a.RetornoCon = false;
						_a.GestionOrigen = false;
						_a.GestionDestino = false;
						_a.EnvioControlCon = false;
						_a.LluviaCon = false;
						_a.Factura= 0;
						_a.SociedadCodigo = string.Empty;
						_a.BaseImponible = 0;
						_a.Total = 0;
						_a.UsuarioCodigo = u.c.Usuario.Codigo;
						_a.Beneficio = 0;
						_a.Anulado = false;

						// One CodigoTando value fills the charge, origin and destination agency
						// codes alike.
						_a.AgenciaCargoCodigo = _r["CodigoTando"].ToString();
            _a.AgenciaOrigenCodigo = _r["CodigoTando"].ToString();
            _a.AgenciaDestinoCodigo = _r["CodigoTando"].ToString();
            _a.FacturaPesosMedidasManual = false;

						string _ExpedicionFecha = _r["FechaCreacion"].ToString();
						
						// The creation date uses the same en-US parse and 1900-01-01 check as the
						// delivery date, but its fallback calls Ubc.AFecha.
						_a.ExpedicionFecha = DateTime.Parse(_ExpedicionFecha, _us).Date;
						if (_a.ExpedicionFecha.Year == 1900 && _a.ExpedicionFecha.Month==1 && _a.ExpedicionFecha.Day==1) { 
							_a.ExpedicionFecha = Ubc.AFecha(_ExpedicionFecha).Date;
						}

						//// AQUI METEMOS LOS DATOS EN OBSERVACIONES
						string _IDBustache = _r["IDBustache"].ToString();
						// Each extra value is appended to the notes with an underscore separator,
						// and blank values add nothing.
						if (!string.IsNullOrWhiteSpace(_IDBustache)) _a.Observaciones=_a.Observaciones+'_' + "ASM_ID_Bustache_" + _IDBustache;

						decimal _Alto = Ubc.ADecimal(_r["Alto"].ToString());
						// The row's height is kept only as text in the notes; the delivery-note
						// Alto fields stay 0.
						if (_Alto >0) {
							_a.Observaciones=_a.Observaciones+'_' + "ASM_Alto_" +  _Alto.ToString();
						}
					
						// Truncation runs after every append to Observaciones, so the
						// 300-character cap also covers the added markers.
						Recortar( _a);

						_raAlbaranes.Value.Add(_a);
					}
					// Ok becomes true only after every row has been converted without an
					// exception.
					_raAlbaranes.Ok = true;
				}
				catch (Exception ex)
				{
					// On an exception, rows added before the failing one stay in Value while Ok is
					// false.
					_raAlbaranes.Ok = false;
					_raAlbaranes.Message = "ASMA01 - " + ex.Message;
				}
			

			return _raAlbaranes;
		}

		/// <summary>
		/// Builds one package record per row using the same lookups, key building and client
		/// translation as ASMA01. Here height, width, length, weight and volume come straight from
		/// the row, each record is marked as an import, and no truncation is applied.
		/// </summary>
		public Beltatra.Commons.VO.ResultVO< BindingList<BultoTmpVO>> ASMR05(DataTable _t)
		{
			ResultVO< BindingList<BultoTmpVO>> _raBultos = new ResultVO< BindingList<BultoTmpVO>>();
			List<BultoTmpVO> _alBultos = new List<BultoTmpVO>();
			
			ArticuloRutaEquivalenciasBLL blArticuloRutaEquivalencias = new ArticuloRutaEquivalenciasBLL();
			ResultVO< BindingList<ArticuloRutaEquivalenciaVO>> raArticuloRutaEquivalencias = blArticuloRutaEquivalencias.ListadoPorRutaCodigoImportacion(Rut.RutaCodigo);
			if (!raArticuloRutaEquivalencias.Ok)
			{
				raArticuloRutaEquivalencias.Ok = false;
				return new  ResultVO< BindingList<BultoTmpVO>>(raArticuloRutaEquivalencias);
			}
			BindingList<ArticuloRutaEquivalenciaVO> _alArticuloRutaEquivalencias = raArticuloRutaEquivalencias.Value;

			Dictionary<string, string> _dArticuloRutaEquivalencias = new Dictionary<string, string>();
			foreach (ArticuloRutaEquivalenciaVO _a in _alArticuloRutaEquivalencias)	if (!_dArticuloRutaEquivalencias.ContainsKey(_a.ArticuloRutaCodigo)) _dArticuloRutaEquivalencias.Add(_a.ArticuloRutaCodigo, _a.ArticuloLocalCodigo);

			WebServiceRutaCliDepesBLL blASMWSClientes = new WebServiceRutaCliDepesBLL();
			ResultVO< BindingList<WebServiceRutaCliDepVO>> raASMWSClientes = blASMWSClientes.ListadoPorRutaCodigo(Rut.RutaCodigo);
			if (!raASMWSClientes.Ok)
			{
				_raBultos.Ok = false;
				return _raBultos;
			}
			BindingList<WebServiceRutaCliDepVO> _alASMClientes = raASMWSClientes.Value;

			try{

				for (int _i = 0; _i < _t.Rows.Count; _i++)	{

					DataRow _r = _t.Rows[_i];
					BultoTmpVO _b = new BultoTmpVO();

					_b.Id = _i+1;
					
					_b.ClienteCodigo = ClienteRevertir( _r["ClienteCodigo"].ToString(), Rut.AgenciaCodigo, _alASMClientes);
					
					// Same joined key as the delivery notes: "A1" and "123" give "A1_123",
					// replaced by the local code when an equivalence exists.
					string _AuxArticuloCodigo = _r["ArticuloCodigo"].ToString() + "_" + _r["ClienteCodigo"].ToString();
					_b.ArticuloCodigo = _AuxArticuloCodigo;
					if(_dArticuloRutaEquivalencias.ContainsKey(_b.ArticuloCodigo)) _b.ArticuloCodigo = _dArticuloRutaEquivalencias[_b.ArticuloCodigo];

					_b.ExpedicionNumero = _r["Expedicion"].ToString();
					_b.Referencia2 = _r["NoDocumento"].ToString();
					_b.Referencia1 = _r["NumReferencia"].ToString();
					// ASMFecha applies the same en-US parse and 1900-01-01 fallback used for
					// delivery-note dates.
					_b.Fecha = ASMFecha(_r["FechaEntrega"].ToString());
					_b.Bultos = Ubc.AEntero(_r["Bultos"].ToString());
					// Bultos holds the shipment's package count and Bulto holds this row's package
					// number, both read as integers.
					_b.Bulto = Ubc.AEntero(_r["Bulto"].ToString());
					_b.Alto = Ubc.ADecimal(_r["Alto"].ToString());
					_b.Ancho = Ubc.ADecimal(_r["Ancho"].ToString());
					_b.Largo = Ubc.ADecimal(_r["Largo"].ToString());
					_b.Peso = Ubc.ADecimal(_r["PesoCentral"].ToString());
					_b.Volumen = Ubc.ADecimal(_r["VolumenKg"].ToString());
					_b.Origen = BultoOrigenEn.Importacion;
					_b.RutaCodigo = Rut.RutaCodigo;

					_raBultos.Value.Add(_b);
				}
	
				_raBultos.Ok = true;

				}
				catch (Exception ex)
				{
					_raBultos.Ok = false;
					_raBultos.Message = "ASMA01 - " + ex.Message;
				}
			
			return _raBultos;
		}

		/// <summary>
		/// Parse overwrites the 1900-01-01 starting value or throws; a throw propagates to the
		/// caller's catch. The AFechaIC fallback runs only when the parsed date is exactly 1
		/// January 1900.
		/// </summary>
		private DateTime ASMFecha(string f)	{

			DateTime _d = new DateTime(1900,1,1);

			CultureInfo _us = new CultureInfo("en-US"); 
    
										_d = DateTime.Parse(f, _us).Date;

										if (_d.Year == 1900 && _d.Month==1 && _d.Day==1) {
												_d = Ubc.AFechaIC(f).Date;
										}

			return _d;
		}

		/// <summary>
		/// Scans the list in order for an entry whose ClienteWS equals agency, underscore and
		/// client code: agency "08" with client "555" matches "08_555" and returns that entry's
		/// ClienteCodigo. The first match wins, and with no match the input code is returned
		/// unchanged.
		/// </summary>
		private string ClienteRevertir(string _ClienteCodigo, string _Agencia, BindingList<WebServiceRutaCliDepVO> _ASMClientesListado)
		{
			string _nReturn= _ClienteCodigo;

			for (int _i = 0; _i < _ASMClientesListado.Count; _i++)
				if (_ASMClientesListado[_i].ClienteWS == _Agencia + "_" + _ClienteCodigo) {
					return _ASMClientesListado[_i].ClienteCodigo;
				}
			
			return _nReturn;
		}

		/// <summary>
		/// Caps text fields in place: department 8 characters, notes 300, street type 3, address
		/// and town 100, phone 15. Longer values keep their leading characters and shorter ones are
		/// left untouched.
		/// </summary>
		private void Recortar(AlbaranTmpVO a) {
			if(a.DepartamentoCodigo.Length > 8) a.DepartamentoCodigo = a.DepartamentoCodigo.Substring(0, 8);
			if(a.Observaciones.Length > 300) a.Observaciones = a.Observaciones.Substring(0, 300);
			if(a.Remitente.Via.Length > 3) a.Remitente.Via = a.Remitente.Via.Substring(0, 3);
			if(a.Destinatario.Via.Length > 3) a.Destinatario.Via = a.Destinatario.Via.Substring(0, 3);
			if(a.Remitente.Direccion.Length > 100) a.Remitente.Direccion = a.Remitente.Direccion.Substring(0, 100);
			if(a.Destinatario.Direccion.Length > 100) a.Destinatario.Direccion = a.Destinatario.Direccion.Substring(0, 100);
			if(a.Remitente.Poblacion.Length > 100) a.Remitente.Poblacion = a.Remitente.Poblacion.Substring(0, 100);
			if(a.Destinatario.Poblacion.Length > 100) a.Destinatario.Poblacion = a.Destinatario.Poblacion.Substring(0, 100);
			if(a.Remitente.Telefono.Length > 15) a.Remitente.Telefono = a.Remitente.Telefono.Substring(0, 15);
			if(a.Destinatario.Telefono.Length > 15) a.Destinatario.Telefono = a.Destinatario.Telefono.Substring(0, 15);
		}
	}
}
