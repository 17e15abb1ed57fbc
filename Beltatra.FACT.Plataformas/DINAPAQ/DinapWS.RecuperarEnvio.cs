/*
 * Fetches one shipment and its packages from the DINAPAQ web service and maps the XML replies onto
 * AlbaranVO and BultoVO objects wrapped in ResultVO. Each public method builds its own
 * WebServService proxy aimed at URLEndPoint and puts the caller's session string in the client ID
 * header before calling the service. The reply string is loaded into an XmlDocument, and each
 * matching node's attributes are read by name and converted through a fresh UbConvert stored in
 * the shared ub field. A missing result or any exception comes back as a failed ResultVO with
 * count 0 instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.DinaWebService;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.DINAPAQ
{
	public partial class DinapWS : PlataformaBase, IPlataformaServicios
	{
		/// <summary>
		/// Succeeds only when at least one /WS/Envios/Envio node is parsed; if several come back,
		/// each pass replaces albaranVO, so the last node is the one returned.
		/// </summary>
		public ResultVO<AlbaranVO> RecuperarEnvio(string _agenciaCargoCodigo, string _agenciaOrigenCodigo, string _albaranNumero, string strSesion, ProgresoVO _p)
		{
			AlbaranVO albaranVO = null;
			// A new proxy per call, so the session ID in the header always matches the strSesion
			// passed to this call.
			Beltatra.FACT.Plataformas.DinaWebService.WebServService dinapaqWS = new WebServService();
			dinapaqWS.Url = URLEndPoint;
			dinapaqWS.ROClientIDHeaderValue = new ROClientIDHeader();
			dinapaqWS.ROClientIDHeaderValue.ID = strSesion;
			try
			{
				// Network, SOAP or parsing failures from here on land in the catch below and
				// become a failed result carrying the exception message.
				string respuesta = dinapaqWS.ConsEnvio(_agenciaCargoCodigo, _agenciaOrigenCodigo, _albaranNumero);
				// A null or empty reply skips parsing, leaves albaranVO null and falls through to
				// the not-found result.
				if (!string.IsNullOrEmpty(respuesta))
				{
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(respuesta);
					foreach (XmlNode nodo in xmlDocument.SelectNodes("/WS/Envios/Envio"))
					{
						// GetNamedItem returns null for an absent attribute, so every attribute
						// read here must exist on the node or .Value throws and the whole call
						// fails.
						string agenciaCargo = nodo.Attributes.GetNamedItem("CodAgeTit").Value;
						string agenciaOrigen = nodo.Attributes.GetNamedItem("CodAgeExp").Value;
						string codigoEnvio = nodo.Attributes.GetNamedItem("CodEnv").Value;
						string fecha = nodo.Attributes.GetNamedItem("Fecha").Value;
						string agenciaTitular = nodo.Attributes.GetNamedItem("AgeTit").Value;
						string ruta = nodo.Attributes.GetNamedItem("Ruta").Value;
						string clienteCodigo = nodo.Attributes.GetNamedItem("CodCli").Value;
						string departamento = nodo.Attributes.GetNamedItem("Dpto").Value;
						string nombre = nodo.Attributes.GetNamedItem("RNom").Value;
						string via = nodo.Attributes.GetNamedItem("RTip").Value;
						string direccion = nodo.Attributes.GetNamedItem("RDir").Value;
						string numero = nodo.Attributes.GetNamedItem("RNum").Value;
						string piso = nodo.Attributes.GetNamedItem("RPis").Value;
						string poblacion = nodo.Attributes.GetNamedItem("RPob").Value;
						string poblacion2 = nodo.Attributes.GetNamedItem("RPobr").Value;
						string provincia = nodo.Attributes.GetNamedItem("RPro").Value;
						string telefono = nodo.Attributes.GetNamedItem("RTel").Value;
						string nombre2 = nodo.Attributes.GetNamedItem("CNom").Value;
						string via2 = nodo.Attributes.GetNamedItem("CTip").Value;
						string direccion2 = nodo.Attributes.GetNamedItem("CDir").Value;
						string numero2 = nodo.Attributes.GetNamedItem("CNum").Value;
						string piso2 = nodo.Attributes.GetNamedItem("CPis").Value;
						string poblacion3 = nodo.Attributes.GetNamedItem("CPob").Value;
						string cp = nodo.Attributes.GetNamedItem("CCp").Value;
						string provincia2 = nodo.Attributes.GetNamedItem("CPro").Value;
						string telefono2 = nodo.Attributes.GetNamedItem("CTel").Value;
						string bultos = nodo.Attributes.GetNamedItem("Numbul").Value;
						string peso = nodo.Attributes.GetNamedItem("Peso").Value;
						string alto = nodo.Attributes.GetNamedItem("Alt").Value;
						string ancho = nodo.Attributes.GetNamedItem("Anc").Value;
						string largo = nodo.Attributes.GetNamedItem("Lar").Value;
						string pesoCentral = nodo.Attributes.GetNamedItem("PesoCen").Value;
						string altoCentral = nodo.Attributes.GetNamedItem("AltCen").Value;
						string anchoCentral = nodo.Attributes.GetNamedItem("AncCen").Value;
						string largoCentral = nodo.Attributes.GetNamedItem("LarCen").Value;
						string volumenCentral = nodo.Attributes.GetNamedItem("VolCen").Value;
						string reembolso = nodo.Attributes.GetNamedItem("Reem").Value;
						string valor = nodo.Attributes.GetNamedItem("Valord").Value;
						string anticipo = nodo.Attributes.GetNamedItem("Antic").Value;
						string cuentaCliente = nodo.Attributes.GetNamedItem("Ccc").Value;
						string porte = nodo.Attributes.GetNamedItem("Porte").Value;
						string observaciones = nodo.Attributes.GetNamedItem("Obs").Value;
						string sabado = nodo.Attributes.GetNamedItem("Sab").Value;
						string retorno = nodo.Attributes.GetNamedItem("Rco").Value;
						string gestionOrigen = nodo.Attributes.GetNamedItem("GOri").Value;
						string gestionDestino = nodo.Attributes.GetNamedItem("GDes").Value;
						string anulado = nodo.Attributes.GetNamedItem("Anu").Value;
						string acuse = nodo.Attributes.GetNamedItem("Acuse").Value;
						string referencia1 = nodo.Attributes.GetNamedItem("Ref1").Value;
						string referencia2 = nodo.Attributes.GetNamedItem("Ref2").Value;
						string referencia3 = nodo.Attributes.GetNamedItem("Ref3").Value;
						string baseImponible = nodo.Attributes.GetNamedItem("Baseimpo").Value;
						string totalImpuestos = nodo.Attributes.GetNamedItem("TotImp").Value;
						string numeroExpedicion = nodo.Attributes.GetNamedItem("NumExp").Value;
						string contacto = nodo.Attributes.GetNamedItem("Rcontacto").Value;
						string recogidaAsociada = nodo.Attributes.GetNamedItem("Recogidaasoc").Value;
						ub = new UbConvert();
						albaranVO = new AlbaranVO();
						albaranVO.Remitente = new DireccionVO();
						albaranVO.Destinatario = new DireccionVO();
						albaranVO.AgenciaCargoCodigo = agenciaCargo;
						albaranVO.AgenciaOrigenCodigo = agenciaOrigen;
						// The expedition number joins the three codes with no separator, e.g.
						// charge agency "01", origin "02" and shipment "12345" give "010212345".
						albaranVO.ExpedicionNumero = agenciaCargo + agenciaOrigen + codigoEnvio;
						// Parsed with the invariant culture so the server's date text does not
						// depend on the local machine's culture; text it cannot parse throws
						// FormatException, which is caught below.
						albaranVO.Fecha = DateTime.Parse(fecha, System.Globalization.CultureInfo.InvariantCulture);
						albaranVO.AgenciaCargoCodigo = agenciaCargo;
						albaranVO.ArticuloRuta = ruta;
						albaranVO.ClienteCodigo = clienteCodigo;
						albaranVO.DepartamentoCodigo = departamento;
						albaranVO.Remitente.Nombre = nombre;
						albaranVO.Remitente.Via = via;
						albaranVO.Remitente.Direccion = direccion;
						albaranVO.Remitente.Numero = numero;
						albaranVO.Remitente.Piso = piso;
						albaranVO.Remitente.Poblacion = poblacion;
						// This second assignment replaces the previous one, so Remitente.Poblacion
						// ends up holding the RPobr value.
						albaranVO.Remitente.Poblacion = poblacion2;
						albaranVO.Remitente.Provincia = provincia;
						albaranVO.Remitente.Telefono = telefono;
						albaranVO.Destinatario.Nombre = nombre2;
						albaranVO.Destinatario.Via = via2;
						albaranVO.Destinatario.Direccion = direccion2;
						albaranVO.Destinatario.Numero = numero2;
						albaranVO.Destinatario.Piso = piso2;
						albaranVO.Destinatario.Poblacion = poblacion3;
						albaranVO.Destinatario.CodigoPostal = cp;
						albaranVO.Destinatario.Provincia = provincia2;
						albaranVO.Destinatario.Telefono = telefono2;
						albaranVO.Bultos = ub.AEntero(bultos, "");
						albaranVO.Peso = ub.ADecimal(peso, "");
						albaranVO.Alto = ub.ADecimal(alto, "");
						albaranVO.Ancho = ub.ADecimal(ancho, "");
						albaranVO.Largo = ub.ADecimal(largo, "");
						albaranVO.Peso = ub.ADecimal(peso, "");
						albaranVO.CentralPeso = ub.ADecimal(pesoCentral, "");
						albaranVO.CentralAlto = ub.ADecimal(altoCentral, "");
						albaranVO.CentralAncho = ub.ADecimal(anchoCentral, "");
						albaranVO.CentralLargo = ub.ADecimal(largoCentral, "");
						albaranVO.CentralVolumetrico = ub.ADecimal(volumenCentral, "");
						albaranVO.Reembolso = ub.ADecimal(reembolso, "");
						albaranVO.Valor = ub.ADecimal(valor, "");
						albaranVO.Anticipo = ub.ADecimal(anticipo, "");
						albaranVO.CobrarCuentaCliente = ub.ADecimal(cuentaCliente, "");
						// Carriage-forward is set from the converted Porte value: true only when
						// it is greater than zero, so zero or a negative amount gives false.
						albaranVO.PortesDebido = ub.ADecimal(porte, "") > decimal.Zero;
						albaranVO.Observaciones = observaciones;
						albaranVO.SabadoEntrega = ub.ABool(sabado, "");
						albaranVO.RetornoCon = ub.ABool(retorno, "");
						albaranVO.GestionOrigen = ub.ABool(gestionOrigen, "");
						albaranVO.GestionDestino = ub.ABool(gestionDestino, "");
						albaranVO.Anulado = ub.ABool(anulado, "");
						albaranVO.AcuseCon = ub.ABool(acuse, "");
						albaranVO.Referencia1 = referencia1;
						// Ref3 and then Ref2 are appended to the notes, each followed by ";",
						// trimming before each append; e.g. Obs "fragil ", Ref3 "A", Ref2 "B" give
						// "fragilA;" and then "fragilA;B;".
						albaranVO.Observaciones = albaranVO.Observaciones.Trim() + referencia3 + ";";
						albaranVO.Observaciones = albaranVO.Observaciones.Trim() + referencia2 + ";";
						albaranVO.BaseImponible = ub.ADecimal(baseImponible, "");
						// The total is the taxable base plus the TotImp tax amount, both converted
						// separately; e.g. 100 and 21 give 121.
						albaranVO.Total = albaranVO.BaseImponible + ub.ADecimal(totalImpuestos, "");
						// Both prefixes are removed wherever they appear in NumExp, e.g.
						// "REFEXT1:ABC" becomes "ABC"; other text is kept unchanged.
						albaranVO.ExpedicionUID = numeroExpedicion.Replace("COD_CLIENTE:", "").Replace("REFEXT1:", "");
						albaranVO.Destinatario.Contacto = contacto;
						albaranVO.RecogidaAsociada = recogidaAsociada;
					}
				}
				// Still null here means the reply was empty or held no Envio nodes.
				if (albaranVO == null)
				{
					return new ResultVO<AlbaranVO>(false, "RecuperarEnvio: No se ha encontrado nada con el número indicado", 0);
				}
			}
			catch (Exception ex)
			{
				return new ResultVO<AlbaranVO>(false, ex.Message, 0);
			}
			// Success always reports a count of 1, because a single AlbaranVO is returned.
			return new ResultVO<AlbaranVO>(albaranVO, true, "Importación correcta", 1);
		}

		/// <summary>
		/// Builds one BultoVO per /WS/Bultos/Bulto node and succeeds only when the list is not
		/// empty.
		/// </summary>
		public ResultVO<List<BultoVO>> RecuperarBultos(string _agenciaCargoCodigo, string _agenciaOrigenCodigo, string _albaranNumero, string strSesion, ProgresoVO _p)
		{
			List<BultoVO> listaBultos = new List<BultoVO>();
			Beltatra.FACT.Plataformas.DinaWebService.WebServService dinapaqWS = new WebServService();
			dinapaqWS.Url = URLEndPoint;
			dinapaqWS.ROClientIDHeaderValue = new ROClientIDHeader();
			dinapaqWS.ROClientIDHeaderValue.ID = strSesion;
			try
			{
				// Same request arguments as RecuperarEnvio, sent to the package-detail operation
				// on a proxy set up the same way.
				string respuesta = dinapaqWS.ConsDetalleBultos(_agenciaCargoCodigo, _agenciaOrigenCodigo, _albaranNumero);
				if (!string.IsNullOrEmpty(respuesta))
				{
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(respuesta);
					foreach (XmlNode nodo in xmlDocument.SelectNodes("/WS/Bultos/Bulto"))
					{
						// The discarded reads still require these attributes to exist, since a
						// missing one throws on .Value and fails the whole call.
						_ = nodo.Attributes.GetNamedItem("CodAgeTit").Value;
						_ = nodo.Attributes.GetNamedItem("CodAgeExp").Value;
						string codigoEnvio = nodo.Attributes.GetNamedItem("CodEnv").Value;
						string numeroBulto = nodo.Attributes.GetNamedItem("Bulto").Value;
						string peso = nodo.Attributes.GetNamedItem("Peso").Value;
						string alto = nodo.Attributes.GetNamedItem("Alt").Value;
						string ancho = nodo.Attributes.GetNamedItem("Anc").Value;
						string largo = nodo.Attributes.GetNamedItem("Lar").Value;
						_ = nodo.Attributes.GetNamedItem("NumExp").Value;
						_ = nodo.Attributes.GetNamedItem("Fecha").Value;
						ub = new UbConvert();
						// The size, weight and package-number fields use the IC conversion
						// variants, unlike the ADecimal and AEntero calls in RecuperarEnvio.
						// Albaran is the CodEnv value converted to long. Volumen is fixed at zero.
						// Creado and Modificado each read DateTime.Now separately, so they can
						// differ by a tick.
						BultoVO bulto = new BultoVO
						{
							Activo = true,
							Albaran = ub.ALong(codigoEnvio, ""),
							Alto = ub.ADecimalIC(alto, ""),
							Ancho = ub.ADecimalIC(ancho, ""),
							Bulto = ub.AEnteroIC(numeroBulto, ""),
							Creado = DateTime.Now,
							Largo = ub.ADecimalIC(largo, ""),
							Origen = BultoOrigenEn.Albaran,
							Peso = ub.ADecimalIC(peso, ""),
							Modificado = DateTime.Now,
							Volumen = 0m
						};
						listaBultos.Add(bulto);
					}
				}
				// No nodes, or an empty reply, gives a failed result rather than an empty
				// successful list.
				if (listaBultos.Count == 0)
				{
					return new ResultVO<List<BultoVO>>(false, "RecuperarBultos: No se ha encontrado nada con el numero indicado", 0);
				}
			}
			catch (Exception ex)
			{
				return new ResultVO<List<BultoVO>>(false, ex.Message, 0);
			}
			// The count argument is 1 whatever the number of packages in the list.
			return new ResultVO<List<BultoVO>>(listaBultos, true, "Importación correcta", 1);
		}

		private sealed partial class ProgresoContexto
		{
			public ProgresoVO Progreso;
		}
	}
}
