/*
 * Asks the carrier's SOAP web service for the package details of one delivery note, sending the
 * session string in the client ID header. It turns each Table element of the returned XML into a
 * BultoVO and wraps the list in a ResultVO. A null or empty response, zero rows, or any exception
 * all give a failed result with count 0, so success needs at least one package.
 */
using System;
using System.Collections.Generic;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using Beltatra.FACT.Plataformas.TipsaWebService;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
	public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
	{
		#region Ubicaciones
		public ResultVO<List<BultoVO>> RecuperarBultos(string _agenciaCargoCodigo, string _agenciaOrigenCodigo, string _albaranNumero, string strSesion, ProgresoVO _p)
		{
			List<BultoVO> lbultos = new List<BultoVO>();
			WebServService wsBultosTodo = new WebServService();
			wsBultosTodo.Url = "http://qws.tipsa.com/WebService/WebServ.asmx";
			wsBultosTodo.ROClientIDHeaderValue = new ROClientIDHeader();
			wsBultosTodo.ROClientIDHeaderValue.ID = strSesion;

			try
			{
				// Any exception from this call or from parsing the XML below is caught and becomes
				// a failed result carrying the exception message.
				string sResultadoXML = wsBultosTodo.ConsDetalleBultos(_agenciaCargoCodigo, _agenciaOrigenCodigo, _albaranNumero);

				if (!string.IsNullOrEmpty(sResultadoXML))
				{
					System.Xml.XmlDocument xmlRespuesta = new System.Xml.XmlDocument();
					xmlRespuesta.LoadXml(sResultadoXML);

					// "//Table" matches Table elements at any depth, and every field is read from
					// that element's attributes.
					foreach (System.Xml.XmlNode nNodo in xmlRespuesta.SelectNodes("//Table"))
					{
						// These discarded values are still required: if an attribute is absent,
						// GetNamedItem returns null, .Value throws, and the whole call fails.
						_ = nNodo.Attributes.GetNamedItem("CODIGO").Value;
						_ = nNodo.Attributes.GetNamedItem("DESCRIPCION").Value;
						string AlbaranNumero = nNodo.Attributes.GetNamedItem("ALBARAN_NUMERO").Value;
						string BultoOrden = nNodo.Attributes.GetNamedItem("BULTO_ORDEN").Value;
						string BultoPeso = nNodo.Attributes.GetNamedItem("BULTO_PESOREAL").Value;
						string BultoAlto = nNodo.Attributes.GetNamedItem("BULTO_ALTOREAL").Value;
						string BultoAncho = nNodo.Attributes.GetNamedItem("BULTO_ANCHOREAL").Value;
						string BultoLargo = nNodo.Attributes.GetNamedItem("BULTO_LARGOREAL").Value;
						_ = nNodo.Attributes.GetNamedItem("AGENCIA_ORIGEN").Value;
						_ = nNodo.Attributes.GetNamedItem("FECHA_ALTA").Value;

						ub = new UbConvert();
						BultoVO b = new BultoVO();
						b.Activo = true;
						b.Albaran = ub.ALong(AlbaranNumero, "");
						b.Alto = ub.ADecimalIC(BultoAlto, "");
						b.Ancho = ub.ADecimalIC(BultoAncho, "");
						b.Bulto = ub.AEnteroIC(BultoOrden, "");
						// Creado and Modificado take the current time, not the FECHA_ALTA
						// attribute read above.
						b.Creado = DateTime.Now;
						b.Largo = ub.ADecimalIC(BultoLargo, "");
						b.Origen = BultoOrigenEn.FicheroRecogidasDTy;
						b.Peso = ub.ADecimalIC(BultoPeso, "");
						b.Modificado = DateTime.Now;
						b.Volumen = 0;

						lbultos.Add(b);
					}
				}
				// This is also reached when the response was null or empty, giving the same
				// not-found failure.
				if (lbultos.Count == 0)
				{
					return new ResultVO<List<BultoVO>>(false, "No se han encontrado registros", 0);
				}
			}
			catch (Exception ex)
			{
				return new ResultVO<List<BultoVO>>(false, ex.Message, 0);

			}
			// The count argument is 1 however many packages the list holds.
			return new ResultVO<List<BultoVO>>(lbultos, true, "", 1);
		}
		#endregion

	}
}
