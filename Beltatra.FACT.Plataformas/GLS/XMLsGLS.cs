/*
 * Turns the application's shipment and pickup data into XML documents for GLS and converts between
 * the two .NET XML models. Envio and Recogida work the same way: they build one root element with
 * a uidcliente attribute, add one block per shipment or pickup, serialize the tree to text, remove
 * one namespace attribute string and load the result into an XmlDocument for the caller. Envio
 * calls ProcesarCodigoPostal to check the destination postal code of non-domestic shipments and
 * reports problems as MensajeError elements in the document instead of throwing. The instance
 * keeps no state between calls, so the methods can be called in any order.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.Plataformas.GLS
{
	/// <summary>
	/// Builds the GLS request documents; each call creates its own XDocument and XmlDocument.
	/// </summary>
	public class XMLsGLS
	{
		UbConvert ub = new UbConvert();

		public XMLsGLS() { }

		/// <summary>
		/// Transforma los datos de la VO de la aplicación al formato ClienteEnviosGLS del Web Service de GLS para poder crear el Envío
		/// </summary>
		/// <param name="_c"></param>
		/// <returns></returns>
		public XmlDocument Envio(ClienteEnviosGLSVO _c)
		{
			// Namespace that the root element is moved into further down; only the root gets it,
			// because the child elements are created with plain, unqualified names.
			XNamespace xend = "http://www.asmred.com/";

			XDocument xdoc = new XDocument();
			// The root is created without a namespace and then renamed, and every Datos or
			// MensajeError block below is added to this same element.
			XElement xCAbecera = new XElement("ClienteEnviosGLS", new XAttribute("uidcliente", _c.uidcliente));

			xdoc.Add(xCAbecera);

			// Renaming the root after it is added puts it in the namespace without touching the
			// children already created or added later.
			xdoc.Element("ClienteEnviosGLS").Name = xend.GetName("ClienteEnviosGLS");
			xdoc.Declaration = new XDeclaration("1.0", "utf-8", "");

			#region Envíos

			// Each shipment adds one or two children to the root: MensajeError, or Datos, or Datos
			// plus Accion. An empty Envios list gives a root that has only the uidcliente
			// attribute.
			for (int i = 0; i < _c.Envios.Count; i++)
			{
				EnvioGLSVO _e = _c.Envios[i];

				// A name, address or town shorter than three characters gets two trailing spaces,
				// so "AB" becomes "AB  " (4 characters) and an empty string becomes "  " (2
				// characters, still below three). All three fields must be non-null, because
				// Length is read on them.
				if (_e.RemiteNombre.Length < 3) { _e.RemiteNombre += "  "; } // Esto es porque dan error del tipo... <RemiteNombre>-3</RemiteNombre>
				if (_e.RemiteDireccion.Length < 3) { _e.RemiteDireccion += "  "; } // Esto es porque dan error del tipo... <RemiteNombre>-3</RemiteNombre>
				if (_e.RemitePoblacion.Length < 3) { _e.RemitePoblacion += "  "; } // Esto es porque dan error del tipo... <RemiteNombre>-3</RemiteNombre>

				// PT, ES and AD count as domestic and skip every check below. Any other value,
				// including null or lowercase "es", goes through the international rules.
				if (_e.DestinatarioPais != "PT" && _e.DestinatarioPais != "ES" && _e.DestinatarioPais != "AD")
				{
					// The international checks run in order and the first one that fails decides
					// the result. More than one package gives an error, and the postal code and
					// service are then not looked at.
					if (_e.Bultos > 1)
					{
						xCAbecera.Add(new XElement("MensajeError", "Solo puede haber 1 Bulto por servicio que no sea Nacional."));
					}
					else if (!this.ProcesarCodigoPostal(_e.DestinatarioPais, _e.DestinatarioCP))
					{
						// The postal code check fails only for a country code listed in
						// ProcesarCodigoPostal whose pattern does not match. For example,
						// DestinatarioPais "SE" with CP "1234" fails, because "SE" needs five
						// digits.
						xCAbecera.Add(new XElement("MensajeError", "El código postal de destino no es correcto, sugerimos rectificar o ponerse en contacto con GLS."));
					}
					else if ((_e.Servicio == 74 || _e.Servicio == 76) && _e.Horario == 3)
					{
						// The only accepted international case is service 74 or 76 with Horario 3.
						// Compared with the domestic block, it leaves the destination Plaza empty
						// and adds an empty Incoterm plus an Aduana section, and no Accion element
						// follows it.
						xCAbecera.Add(
							new XElement("Datos",
								new XAttribute("codbarras", _e.Codbarras),
								new XElement("Fecha", _e.Fecha.ToString("yyyy-MM-dd")),
								new XElement("Portes", _e.Portes),
								new XElement("Servicio", _e.Servicio),
								new XElement("Horario", _e.Horario),
								new XElement("Bultos", _e.Bultos),
								new XElement("Peso", _e.Peso),
								new XElement("Volumen", _e.Volumen),
								new XElement("Referencia", _e.Declarado),
								new XElement("DNINomb", _e.DNINomb),
								new XElement("FechaPrevistaEntrega", _e.FechaPrevistaEntrega.ToString("yyyy-MM-dd")),
								new XElement("Retorno", _e.Retorno),
								new XElement("Pod", _e.Pod),
								new XElement("PODObligatorio", _e.PODObligatorio),
								new XElement("Incoterm", string.Empty),
								new XElement("Remite", 
									new XElement("Plaza", _e.RemitePlaza),
									new XElement("Nombre", _e.RemiteNombre),
									new XElement("Direccion", _e.RemiteDireccion),
									new XElement("Poblacion", _e.RemitePoblacion),
									new XElement("Provincia", _e.RemiteProvincia),
									new XElement("Pais", _e.RemitePais),
									new XElement("CP", _e.RemiteCP),
									new XElement("Telefono", _e.RemiteTelefono),
									new XElement("Movil", _e.RemiteMovil),
									new XElement("Email", _e.RemiteEmail),
									new XElement("Departamento", _e.RemiteDepartamento),
									new XElement("NIF", _e.RemiteNIF),
									new XElement("Observaciones", _e.RemiteObservaciones)
								),
								new XElement("Destinatario", 
									new XElement("Codigo", _e.DestinatarioCodigo),
									new XElement("Plaza", string.Empty),
									new XElement("Nombre", _e.DestinatarioNombre),
									new XElement("Direccion", _e.DestinatarioDireccion),
									new XElement("Poblacion", _e.DestinatarioPoblacion),
									new XElement("Provincia", _e.DestinatarioProvincia),
									new XElement("Pais", _e.DestinatarioPais),
									new XElement("CP", _e.DestinatarioCP),
									new XElement("Telefono", _e.DestinatarioTelefono),
									new XElement("Movil", _e.DestinatarioMovil),
									new XElement("Email", _e.DestinatarioEmail),
									new XElement("Observaciones", _e.DestinatarioObservaciones),
									new XElement("ATT", _e.DestinatarioATT),
									new XElement("Departamento", _e.DestinatarioDepartamento),
									new XElement("NIF", _e.DestinatarioNIF)
								),
								new XElement("Referencias",
									new XElement("Referencia", new XAttribute("tipo", "c"), _e.ReferenciasTipoC),
									new XElement("Referencia", new XAttribute("tipo", "0"), _e.ReferenciasTipo0)
								),
								new XElement("Importes",
									new XElement("Debidos", _e.ImportesDebidos),
									new XElement("Reembolso", _e.ImportesReembolso)
								),
								new XElement("Seguro", new XAttribute("tipo", _e.Segurotipo),
									new XElement("Descripcion", _e.SeguroDescripcion),
									new XElement("Importe", _e.SeguroImporte)
								),
								new XElement("Aduana", new XElement("IncoTerm", _e.SeguroDescripcion))
							)
						);
					}
					else
					{
						// Shown for an international shipment with one package and an accepted
						// postal code whose service is not 74 or 76, or whose Horario is not 3;
						// for example Servicio 74 with Horario 2.
						xCAbecera.Add(new XElement("MensajeError", "Error al solicitar el envío de Internacional, petición incorrecta y error desconocido."));
					}
				}
				else
				{
					// Domestic shipments always produce a Datos block with the destination Plaza
					// filled in, followed by an Accion sibling with the value "Actualización"
					// directly under the root.
					xCAbecera.Add(
						new XElement("Datos",
							new XAttribute("codbarras", _e.Codbarras),
							new XElement("Fecha", _e.Fecha.ToString("yyyy-MM-dd")),
							new XElement("Portes", _e.Portes),
							new XElement("Servicio", _e.Servicio),
							new XElement("Horario", _e.Horario),
							new XElement("Bultos", _e.Bultos),
							new XElement("Peso", _e.Peso),
							new XElement("Volumen", _e.Volumen),
							new XElement("Referencia", _e.Declarado),
							new XElement("DNINomb", _e.DNINomb),
							new XElement("FechaPrevistaEntrega", _e.FechaPrevistaEntrega.ToString("yyyy-MM-dd")),
							new XElement("Retorno", _e.Retorno),
							new XElement("Pod", _e.Pod),
							new XElement("PODObligatorio", _e.PODObligatorio),
							new XElement("Remite", 
								new XElement("Plaza", _e.RemitePlaza),
								new XElement("Nombre", _e.RemiteNombre),
								new XElement("Direccion", _e.RemiteDireccion),
								new XElement("Poblacion", _e.RemitePoblacion),
								new XElement("Provincia", _e.RemiteProvincia),
								new XElement("Pais", _e.RemitePais),
								new XElement("CP", _e.RemiteCP),
								new XElement("Telefono", _e.RemiteTelefono),
								new XElement("Movil", _e.RemiteMovil),
								new XElement("Email", _e.RemiteEmail),
								new XElement("Departamento", _e.RemiteDepartamento),
								new XElement("NIF", _e.RemiteNIF),
								new XElement("Observaciones", _e.RemiteObservaciones)
							),
							new XElement("Destinatario", 
								new XElement("Codigo", _e.DestinatarioCodigo),
								new XElement("Plaza", _e.DestinatarioPlaza),
								new XElement("Nombre", _e.DestinatarioNombre),
								new XElement("Direccion", _e.DestinatarioDireccion),
								new XElement("Poblacion", _e.DestinatarioPoblacion),
								new XElement("Provincia", _e.DestinatarioProvincia),
								new XElement("Pais", _e.DestinatarioPais),
								new XElement("CP", _e.DestinatarioCP),
								new XElement("Telefono", _e.DestinatarioTelefono),
								new XElement("Movil", _e.DestinatarioMovil),
								new XElement("Email", _e.DestinatarioEmail),
								new XElement("Observaciones", _e.DestinatarioObservaciones),
								new XElement("ATT", _e.DestinatarioATT),
								new XElement("Departamento", _e.DestinatarioDepartamento),
								new XElement("NIF", _e.DestinatarioNIF)
							),
							new XElement("Referencias", 
								new XElement("Referencia", new XAttribute("tipo", "c"), _e.ReferenciasTipoC),
								new XElement("Referencia", new XAttribute("tipo", "0"), _e.ReferenciasTipo0)
							),
							new XElement("Importes",
								new XElement("Debidos", _e.ImportesDebidos),
								new XElement("Reembolso", _e.ImportesReembolso)
							),
							new XElement("Seguro", new XAttribute("tipo", _e.Segurotipo),
								new XElement("Descripcion", _e.SeguroDescripcion),
								new XElement("Importe", _e.SeguroImporte)
							)
						),
						new XElement("Accion", "Actualización")
					);
				}
			}

			#endregion

			XmlDocument d = new XmlDocument();
			d.LoadXml(xdoc.ToString().Replace(" xmlns:q1=\"http://www.asmred.com/\"", ""));

			return d;
		}
		
		/// <summary>
		/// Procesa el código postal introducido 
		/// </summary>
		/// <param name="_isoPais"></param>
		/// <param name="_CP"></param>
		/// <returns></returns>
		private bool ProcesarCodigoPostal(string _isoPais, string _CP)
		{
			// Si no es un país nacional debemos verificar el código postal
			if (_isoPais != null)
			{
				// A null country returns true at once, with no check, and the same happens for
				// codes that are not exactly two characters long, such as "ESP".
				int isoPaisLen = _isoPais.Length;

				if (isoPaisLen == 2)
				{
					// The second letter only picks a group of candidates, and each branch then
					// compares the full code. "FR" reaches case 'R', matches neither "AR" nor
					// "RR", leaves the switch and returns true.
					switch (_isoPais[1])
					{
						// Every branch follows the same rule: a listed code whose CP does not
						// match its pattern returns false, while a listed code that matches, or an
						// unlisted code with the same second letter, goes on to return true.
						case 'T': // PT, AT, IT, LT
							if (_isoPais == "PT")
							{
								// The patterns are anchored with ^ and $, so the whole CP must
								// match. "1000-001" passes, while "1000001" and " 1000-001" fail.
								// Regex.IsMatch needs a non-null CP once a listed code is reached.
								if (!Regex.IsMatch(_CP, @"^\d{4}-\d{3}$")) // 4 Dígitos - (Guión) - 3 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "AT")
							{
								if (!Regex.IsMatch(_CP, @"^\d{4}$")) // 4 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "IT")
							{
								// Letters and digits from 6 to 11 characters, so "00100" (5
								// characters) is rejected.
								if (!Regex.IsMatch(_CP, @"^[A-Za-z0-9]{6,11}$")) // 6 a 11 Carácteres
								{
									return false;
								}
							}
							else if (_isoPais == "LT")
							{
								if (!Regex.IsMatch(_CP, @"^\d{5}$")) // 5 Dígitos
								{
									return false;
								}
							}
							break;
						case 'E': // VE, SE, LE, ME, CE
							if (_isoPais == "VE")
							{
								if (!Regex.IsMatch(_CP, @"^\d{4}-\d{3}$")) // 4 Dígitos - (Guión) - 3 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "SE")
							{
								if (!Regex.IsMatch(_CP, @"^\d{5}$")) // 5 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "LE")
							{
								if (!Regex.IsMatch(_CP, @"^\d{4}$")) // 4 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "ME")
							{
								if (!Regex.IsMatch(_CP, @"^\d{6}$")) // 6 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "CE")
							{
								if (!Regex.IsMatch(_CP, @"^\d{6}$")) // 6 Dígitos
								{
									return false;
								}
							}
							break;
						case 'G': // HG
							if (_isoPais == "HG")
							{
								if (!Regex.IsMatch(_CP, @"^\d{4}-\d{3}$")) // 4 Dígitos - (Guión) - 3 Dígitos
								{
									return false;
								}
							}
							break;
						case 'H': // CH
							if (_isoPais == "CH")
							{
								// The hyphen is allowed anywhere in the character class, so "----"
								// counts as a valid 4-character code.
								if (!Regex.IsMatch(_CP, @"^[A-Za-z0-9\-]{4,8}$")) // Carácteres alfanuméricos mayúsculas y minúsculas y el guión, de 4 a 8 Carácteres
								{
									return false;
								}
							}
							break;
						case 'Y': // PY
							if (_isoPais == "PY")
							{
								if (!Regex.IsMatch(_CP, @"^[A-Za-z0-9\-]{4,8}$")) // Carácteres alfanuméricos mayúsculas y minúsculas y el guión, de 4 a 8 Carácteres
								{
									return false;
								}
							}
							break;
						case 'Z': // BZ
							if (_isoPais == "BZ")
							{
								// Exactly three characters, digits or hyphens only, for example
								// "12-".
								if (!Regex.IsMatch(_CP, @"^[0-9\-]{3}$")) // Carácteres numéricos y el guión. 3 Carácteres
								{
									return false;
								}
							}
							break;
						case 'K': // DK, NK
							if (_isoPais == "DK")
							{
								if (!Regex.IsMatch(_CP, @"^\d{4}$")) // 4 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "NK")
							{
								if (!Regex.IsMatch(_CP, @"^\d{3}$")) // 3 Dígitos
								{
									return false;
								}
							}
							break;
						case 'I': // GI, FI, VI
							if (_isoPais == "GI")
							{
								if (!Regex.IsMatch(_CP, @"^\d{4}$")) // 4 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "FI")
							{
								if (!Regex.IsMatch(_CP, @"^\d{5}$")) // 5 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "VI")
							{
								if (!Regex.IsMatch(_CP, @"^[A-Za-z0-9\-]{4,8}$")) // Carácteres alfanuméricos mayúsculas y minúsculas y el guión, de 4 a 8 Carácteres
								{
									return false;
								}
							}
							break;
						case 'R': // AR, RR
							if (_isoPais == "AR")
							{
								if (!Regex.IsMatch(_CP, @"^\d{4}$")) // 4 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "RR")
							{
								if (!Regex.IsMatch(_CP, @"^\d{3}$")) // 3 Dígitos
								{
									return false;
								}
							}
							break;
						case 'B': // OB
							if (_isoPais == "OB")
							{
								if (!Regex.IsMatch(_CP, @"^\d{8}$")) // 8 Dígitos
								{
									return false;
								}
							}
							break;
						case 'U': // EU, RU, IU
							if (_isoPais == "EU")
							{
								if (!Regex.IsMatch(_CP, @"^[A-Za-z0-9\-]{4,8}$")) // Carácteres alfanuméricos mayúsculas y minúsculas y el guión, de 4 a 8 Carácteres
								{
									return false;
								}
							}
							else if (_isoPais == "RU")
							{
								if (!Regex.IsMatch(_CP, @"^\d{5}$")) // 5 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "IU")
							{
								if (!Regex.IsMatch(_CP, @"^[A-Za-z0-9\-]{7}$")) // Carácteres alfanuméricos mayúsculas y minúsculas y el guión, de 7 Carácteres
								{
									return false;
								}
							}
							break;
						case 'V': // RV
							if (_isoPais == "RV")
							{
								if (!Regex.IsMatch(_CP, @"^\d{7}$")) // 7 Dígitos
								{
									return false;
								}
							}
							break;
						case 'L': // SL, OL
							if (_isoPais == "SL")
							{
								if (!Regex.IsMatch(_CP, @"^[A-Za-z0-9\-]{10}$")) // Carácteres alfanuméricos mayúsculas y minúsculas y el guión, de 10 Carácteres
								{
									return false;
								}
							}
							else if (_isoPais == "OL")
							{
								if (!Regex.IsMatch(_CP, @"^[A-Za-z0-9\-]{7}$")) // Carácteres alfanuméricos mayúsculas y minúsculas y el guión, de 7 Carácteres
								{
									return false;
								}
							}
							break;
						case 'O': // MO, LO
							if (_isoPais == "MO")
							{
								if (!Regex.IsMatch(_CP, @"^\d{4}-\d{3}$")) // 4 Dígitos - (Guión) - 3 Dígitos
								{
									return false;
								}
							}
							else if (_isoPais == "LO")
							{
								if (!Regex.IsMatch(_CP, @"^[A-Za-z0-9\-]{7}$")) // Carácteres alfanuméricos mayúsculas y minúsculas y el guión, de 7 Carácteres
								{
									return false;
								}
							}
							break;
						case 'M': // IM
							if (_isoPais == "IM")
							{
								if (!Regex.IsMatch(_CP, @"^[A-Za-z0-9\-]{4,8}$")) // Carácteres alfanuméricos mayúsculas y minúsculas y el guión, de 4 a 8 Carácteres
								{
									return false;
								}
							}
							break;
						case 'A': // TA
							if (_isoPais == "TA")
							{
								if (!Regex.IsMatch(_CP, @"^\d{4}$")) // 4 Dígitos
								{
									return false;
								}
							}
							break;
					}
				}
			}

			// Reached by null or wrong-length codes, by codes that no case lists and by listed
			// codes whose CP matched.
			return true;
		}

		/// <summary>
		/// Transforma los datos de la VO de la aplicación al formato RecogidaGLS del Web Service de GLS para poder hacer la Recogida
		/// </summary>
		/// <param name="_r"></param>
		/// <returns></returns>
		internal XmlDocument Recogida(ClienteRecogidaGLSVO _r)
		{
			// Same namespace handling as Envio: only the root is renamed into this namespace.
			XNamespace xend = "http://www.asmred.com/";

			XDocument xdoc = new XDocument();
			// The pickup request also uses ClienteEnviosGLS as its root, and here the client id
			// comes from UidCliente.
			XElement xCAbecera = new XElement("ClienteEnviosGLS", new XAttribute("uidcliente", _r.UidCliente));

			xdoc.Add(xCAbecera);

			xdoc.Element("ClienteEnviosGLS").Name = xend.GetName("ClienteEnviosGLS");
			xdoc.Declaration = new XDeclaration("1.0", "utf-8", "");

			#region Recogidas

			for (int i = 0; i < _r.Recogidas.Count; i++)
			{
				RecogidaGLSVO _e = _r.Recogidas[i];

				// The date is formatted before the check so that it can be compared with the text
				// of the default DateTime value.
				string fpe = _e.FechaPrevistaEntrega.ToString("yyyy-MM-dd");

				// An unset date (DateTime.MinValue) formats as "0001-01-01" and is sent as an
				// empty element, so GLS never receives the year-one date.
				if (fpe == "0001-01-01")
				{
					fpe = "";
				}

				// Each pickup adds a Recogida element followed by its own Accion sibling. The
				// flags are turned into text codes: AceptaKms becomes "SI" or empty, PortesDebidos
				// "D" or "P", Pod and PODObligatorio "S" or empty, and Retorno "S" or "0". Amounts
				// use the "F2" format, two decimals with the current culture's separator, so 5
				// gives "5.00" or "5,00". Both Horario slots use 24-hour "HH:mm", for example
				// 14:30 gives "14:30".
				xCAbecera.Add(
					new XElement("Recogida", new XAttribute("codbarras", ""),
						new XElement("Cabecera",
							new XElement("Fecha", 
								new XAttribute("dia", _e.HorarioFecha.ToString("yyyy-MM-dd")),
								new XElement("Horario",
									new XAttribute("desde", _e.Horario1Desde.ToString("HH:mm")),
									new XAttribute("hasta", _e.Horario1Hasta.ToString("HH:mm"))
								),
								new XElement("Horario",
									new XAttribute("desde", _e.Horario2Desde.ToString("HH:mm")),
									new XAttribute("hasta", _e.Horario2Hasta.ToString("HH:mm"))
								)
							)
						),
						new XElement("AceptaKms", (_e.AceptaKms?"SI":"")),
						new XElement("RecogerEn",
							new XElement("Plaza", _e.RecogerEnPlaza),
							new XElement("Zona", _e.RecogerEnZona),
							new XElement("Nombre", _e.RecogerEnNombre),
							new XElement("Direccion", _e.RecogerEnDireccion),
							new XElement("Poblacion", _e.RecogerEnPoblacion),
							new XElement("Provincia", _e.RecogerEnProvincia),
							new XElement("Pais", _e.RecogerEnPais),
							new XElement("CP",  _e.RecogerEnCP),
							new XElement("Departamento", ""),          
							new XElement("NIF", _e.DestinatarioNIF),
							new XElement("Telefono", _e.RecogerEnTelefono),
							new XElement("Movil", _e.RecogerEnMovil),
							new XElement("Email", _e.RecogerEnEmail),
							new XElement("Observaciones", _e.RecogerEnObservaciones),
							new XElement("Contacto", _e.RecogerEnContacto)
						),
						new XElement("DatosRecogida",
							new XElement("Datos",
								new XElement("FechaPrevistaEntrega", fpe),
								new XElement("Portes", (_e.PortesDebidos?"D":"P")),      
								new XElement("Servicio", _e.Servicio),
								new XElement("Horario",  _e.Horario),
								new XElement("Pod", (_e.Pod?"S":"")),
								new XElement("PODObligatorio", (_e.PODObligatorio?"S":"")),
								new XElement("Retorno", (_e.Retorno?"S":"0")),
								new XElement("Referencia", _e.Declarado),
								new XElement("DNINomb",  _e.DNINomb),
								new XElement("Incoterm", _e.Incoterm),
								new XElement("Destinatario",
									new XElement("Codigo", _e.DestinatarioCodigo),
									new XElement("Plaza", _e.DestinatarioPlaza),
									new XElement("Delegacion", _e.DestinatarioDelegacion),
									new XElement("Nombre",  _e.DestinatarioDelegacion),
									new XElement("Direccion",  _e.DestinatarioDireccion),
									new XElement("Poblacion",  _e.DestinatarioPoblacion),
									new XElement("Provincia",  _e.DestinatarioProvincia),
									new XElement("Pais",  _e.DestinatarioPais),
									new XElement("CP",  _e.DestinatarioCP),
									new XElement("Departamento", _e.DestinatarioDep),       
									new XElement("NIF", _e.DestinatarioNIF),
									new XElement("Telefono", _e.DestinatarioTelefono),
									new XElement("Movil", _e.DestinatarioMovil),
									new XElement("Email", _e.DestinatarioEmail),
									new XElement("Observaciones", _e.DestinatarioObservaciones),
									new XElement("ATT", _e.DestinatarioATT)
								),
								new XElement("Importes",
									new XElement("Reembolso", _e.Desembolso.ToString("F2"))
								)
							)
						),
						new XElement("Referencias",
							new XElement("Referencia", new XAttribute("tipo", "c"), _e.ReferenciaC),  
							new XElement("Referencia", new XAttribute("tipo", "0"), _e.ReferenciaA)
						),
						new XElement("Importes",
							new XElement("Debidos", _e.Debidos.ToString("F2")),
							new XElement("Desembolso",  _e.Desembolso.ToString("F2"))  
						),
						new XElement("Seguro", new XAttribute("tipo", _e.Segurotipo),
							new XElement("Descripcion",  _e.SeguroDescripcion),
							new XElement("Importe",  _e.SeguroImporte.ToString("F2"))
						),
						new XElement("Idioma",
							new XElement("Codigo", ""),
							new XElement("Plaza", ""),
							new XElement("Zona", "")
						)
					),
					new XElement("Accion", "Actualización")
				);
			}

			#endregion

			// Same step as in Envio: the tree is serialized, the fixed q1 namespace attribute text
			// is removed if present, and the text is parsed into an XmlDocument.
			XmlDocument d = new XmlDocument();
			d.LoadXml(xdoc.ToString().Replace(" xmlns:q1=\"http://www.asmred.com/\"", ""));

			return d;
		}
		
		/// <summary>
		/// Copies an XmlNode into a new LINQ to XML tree and returns that tree's root, so changes
		/// to the result do not reach the original node.
		/// </summary>
		public XElement GetXElement(XmlNode node)
		{
			XDocument xDoc = new XDocument();
			// The writer must be disposed before Root is read, because closing it completes the
			// writes into xDoc.
			using (XmlWriter xmlWriter = xDoc.CreateWriter())
			{
				node.WriteTo(xmlWriter);
			}
			// When a whole XmlDocument is passed, its document element becomes the root that is
			// returned.
			return xDoc.Root;
		}

		/// <summary>
		/// The return value is a new XmlDocument, not an XmlElement. Its DocumentElement holds a
		/// copy of the element that was passed in.
		/// </summary>
		public XmlNode GetXmlNode(XElement element)
		{
			using (XmlReader xmlReader = element.CreateReader())
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(xmlReader);
				// Returning from inside the using block still disposes the reader, and the
				// document keeps the content already loaded into it.
				return xmlDoc;
			}
		}

		/// <summary>
		/// Deserializes a node into T by writing its OuterXml to a stream and reading it back with
		/// XmlSerializer. The root name and the namespace of the node must match what T's
		/// serialization expects.
		/// </summary>
		private T ConvertNode<T>(XmlNode _node) where T : class
		{
			MemoryStream stm = new MemoryStream();

			// StreamWriter writes UTF-8 by default, which XmlSerializer detects when it reads the
			// stream. Flush is needed so the bytes reach the MemoryStream before it is read.
			StreamWriter stw = new StreamWriter(stm);
			stw.Write(_node.OuterXml);
			stw.Flush();

			// Rewinding is required because writing left the position at the end, and without it
			// Deserialize would find no data to read.
			stm.Position = 0;

			// Building the XmlSerializer for typeof(T) creates the serializer on each call. The
			// XML must fit T's serialization attributes, or Deserialize throws
			// InvalidOperationException.
			XmlSerializer ser = new XmlSerializer(typeof(T));
			// The "as" cast returns null instead of throwing when the deserialized object is not a
			// T.
			T result = (ser.Deserialize(stm) as T);

			return result;
		}
	}
}
