/*
 * Builds the XML shipment order for a delivery note and returns it as an XmlDocument inside a
 * ResultVO. The note's local article code is mapped to the route's article code, and both parties'
 * countries are resolved; if either country stays unresolved, an error result is returned. A
 * PEDIDO/EXPEDICION tree is then filled from the note, the per-call credential overrides and the
 * instance's Cred. It ends with one labelled BULTO per package, each built by Bultos and Bulto
 * from a shared barcode.
 */
using System.Xml;
using System.Net.Http;
using System.Xml.Linq;
using System;
using System.Security.Policy;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;

namespace Beltatra.FACT.Plataformas.SENDING
{
	public partial class SendingWS : PlataformaBase, IPlataformaServicios
	{
		public ResultVO<XmlDocument> Envio(AlbaranVO _a, RutaVO _ruta, CredencialesWS _cred)
		{
			ArticuloRutasBLL oArticuloRutasBLL = new ArticuloRutasBLL();
			// The equivalence lookup turns the note's local article code into the route's code,
			// which keys the route-article lookup. Its ArticuloCodigo feeds both the barcode and
			// SERVICIO.
			string ArticuloRutaCodigo = new ArticuloRutaEquivalenciasBLL().BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo).Value.ArticuloRutaCodigo;
			ResultVO<ArticuloRutaVO> ArctsRuta = oArticuloRutasBLL.BuscarPorArticuloCodigoYRutaCodigo(ArticuloRutaCodigo, _a.RutaCodigo);

			XDocument oXDocumento = new XDocument();
			XElement RootPedido = new XElement("PEDIDO");
			oXDocumento.Add(RootPedido);
			oXDocumento.Declaration = new XDeclaration("1.0", "ISO-8859-1", "");

			PaisVO rem = PaisesBLL.BuscarPaisPorISO3(_a.Remitente.Pais);
			PaisVO des = PaisesBLL.BuscarPaisPorISO3(_a.Destinatario.Pais);

			// An Id of 0 means the ISO3 lookup found nothing. The code is then treated as ISO2,
			// converted to ISO3 and looked up again.
			if (rem.Id == 0)
			{
				rem = PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_a.Remitente.Pais));
			}

			if (des.Id == 0)
			{
				des = PaisesBLL.BuscarPaisPorISO3(PaisesBLL.BuscarIso3PorIso2(_a.Destinatario.Pais));
			}

			// This check runs after both fallbacks, so an error here means neither form matched.
			// The message carries the original code and the count is 0.
			if (rem.Id == 0)
			{
				return new ResultVO<XmlDocument>(false, "NO SE HA IDENTIFICADO EL PAIS DE ORIGEN [" + _a.Remitente.Pais + "]", 0);
			}

			if (des.Id == 0)
			{
				return new ResultVO<XmlDocument>(false, "NO SE HA IDENTIFICADO EL PAIS DE DESTINO [" + _a.Destinatario.Pais + "]", 0);
			}

			// The product of the three dimensions is divided by 1,000,000 and rounded half away
			// from zero. For example, 50×40×30 = 60000 gives 0.06.
			decimal Volumen = Math.Round(_a.Alto * _a.Ancho * _a.Largo / 1000000, 2, MidpointRounding.AwayFromZero);
			// The barcode is the preassigned number left-padded to 10 digits (1234 gives
			// "0000001234"), then both agency codes, then the zone through AgregarCeros with width
			// 3, then the route article code.
			string CodigoBarras = _a.AlbaranPreasignadoRuta.ToString().PadLeft(10, '0') + _a.AgenciaOrigenCodigo + _a.AgenciaDestinoCodigo + Util.AgregarCeros(_a.ZonaReparto, 3) + ArctsRuta.Value.ArticuloCodigo;
			
			string cRemitenteTel = Util.AgregarCeros(rem.TelefonoCodigo, 3);
			string cDestinatarioTel = Util.AgregarCeros(des.TelefonoCodigo, 3);
			// Each party is handled on its own: a code that comes back as "000" is replaced by
			// "034".
			if (cRemitenteTel == "000")
			{
				cRemitenteTel = "034";
			}
			if (cDestinatarioTel == "000")
			{
				cDestinatarioTel = "034";
			}



			string remitentePob = _a.Remitente.Poblacion;
			string remitenteCP = _a.Remitente.CodigoPostal;
			string DestinatarioPob = _a.Destinatario.Poblacion;
			string DestinatarioCP = _a.Destinatario.CodigoPostal;
			// Each non-empty credential value replaces only its own postal code or town. A null or
			// empty value keeps the note's value.
			if (!string.IsNullOrEmpty(_cred.CP_ORIGEN))
			{
				remitenteCP = _cred.CP_ORIGEN;
			}
			if (!string.IsNullOrEmpty(_cred.POB_ORIGEN))
			{
				remitentePob = _cred.POB_ORIGEN;
			}
			if (!string.IsNullOrEmpty(_cred.CP_DESTINO))
			{
				DestinatarioCP = _cred.CP_DESTINO;
			}
			if (!string.IsNullOrEmpty(_cred.POB_DESTINO))
			{
				DestinatarioPob = _cred.POB_DESTINO;
			}

			// PESO is rounded to whole units (12.5 gives "13"). PORTESASILLA_DET is empty unless
			// PortesDebido is set.
			RootPedido.Add(
				new XElement("EXPEDICION"
				, new XElement("FECHA", _a.Fecha.ToString("yyyyMMdd")),
				new XElement("REFERENCIA_EXTERNA", Cred.Value.WS_USUARIO),
				new XElement("REM_NOM", _a.Remitente.Nombre),
				new XElement("REM_NIF", _a.Remitente.Identificacion),
				new XElement("REM_DIR", _a.Remitente.DireccionCompleta),
				new XElement("REM_TEL", cRemitenteTel),
				new XElement("REM_CP", remitenteCP),
				new XElement("REM_POB", remitentePob),
				new XElement("DES_NOM", _a.Destinatario.Nombre),
				new XElement("DES_DIR", _a.Destinatario.DireccionCompleta),
				new XElement("DES_TEL", cDestinatarioTel),
				new XElement("DES_CP", DestinatarioCP),
				new XElement("DES_POB", DestinatarioPob),
				new XElement("DES_PER", _a.Destinatario.Contacto),
				new XElement("DES_TEL_AVISO", _a.Destinatario.Telefono),
				new XElement("DES_AVISO", (_a.Destinatario.NotificacionesEmail ? "SI" : "NO")),
				new XElement("DES_EMAIL_AVISO", _a.Destinatario.Email),
				new XElement("SERVICIO", ArctsRuta.Value.ArticuloCodigo),
				new XElement("OBSERVACIONES", _a.Observaciones),
				new XElement("PESO", Math.Round(_a.Peso, 0, MidpointRounding.AwayFromZero).ToString("0")),
				new XElement("IMPORTEREEMBOLSO", Math.Round(_a.Reembolso, 2, MidpointRounding.AwayFromZero).ToString("0.00")),
				new XElement("VOLUMEN", Volumen.ToString("0.00")),
				new XElement("REFERENCIA1", _a.Referencia1),
				new XElement("PORTESASILLA", (_a.PortesDebido ? "SI" : "NO")),
				new XElement("PORTESASILLA_DET", (_a.PortesDebido ? "Sus portes ascienden a " + Math.Round(_a.Total, 2, MidpointRounding.AwayFromZero).ToString("0.00") + " €, y son pagados en origen..." : "")),
				new XElement("SABADO", (_a.SabadoEntrega ? "SI" : "NO")),
				new XElement("RETORNO_CON_ENTREGA", "NO"),
				new XElement("NUMEROCOLECTA", _a.RetornoCon ? "SI" : "NO"),
				new XElement("BULTOS", _a.Bultos.ToString()),
				new XElement("BULTOSCODIGO", _a.AlbaranPreasignadoRuta),
				new XElement("REFERENCIA2", _a.Referencia2),
				new XElement("ETIQUETAS",

					 Bultos(_a.Bultos, CodigoBarras)
								 )
				)
				);
			XmlDocument Resultado = new XmlDocument();
			// The tree is serialized and reparsed into an XmlDocument, and success is reported
			// with a count of 1.
			Resultado.LoadXml(oXDocumento.ToString());
			return new ResultVO<XmlDocument>(Resultado, true, "OK", 1);
		}	



		/// <summary>
		/// Builds one BULTO per package. A count of 0 leaves ETIQUETAS empty, and a negative count
		/// makes the array allocation throw OverflowException.
		/// </summary>
		private XElement[] Bultos(int _Cantidad, string _CodigoDeBarra)
		{
			XElement[] Elemento = new XElement[_Cantidad];
			for (int i = 0; i < _Cantidad; i++)
			{
				Elemento[i] = new XElement("BULTO",
				Bulto(i + 1, _CodigoDeBarra));
			}
			return Elemento;
		}

		/// <summary>
		/// Package numbers start at 1, and the "00" format appends two digits, so package 3 gets
		/// the suffix "03". From package 100 the suffix has three digits.
		/// </summary>
		private XElement[] Bulto(int _NumBulto, string _CodigoDeBarra)
		{
			return new XElement[] 
			{
				new XElement("BULTO_NUM", _NumBulto),
				new XElement("BULTO_CODIGO", _CodigoDeBarra + _NumBulto.ToString("00"))
			};
		}
	}
}
