/*
 * Builds the printable label image for one package of a delivery note on the ENVIALIA platform. It
 * first checks the note and loads related records in sequence: client and client logo, route and
 * route logo, destination agency, then two article mappings from the local article to the platform
 * article. Any failed lookup or missing record stops the method with a failed ResultVO. After that
 * it formats the observations, the addresses and the barcode data. It then draws everything on an
 * 812x1218 SkiaSharp surface, mostly under a -90 degree rotation so the content reads sideways,
 * and returns a snapshot of that surface.
 */
namespace Beltatra.FACT.Plataformas.ENVIALIA;

using System;
using SkiaSharp;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

public partial class  EnvialiaWS : PlataformaBase, IPlataformaServicios
{
	/// <summary>
	/// Returns a failed ResultVO with a Spanish message at the first validation or lookup that
	/// fails. Only when every lookup succeeds does it return the rendered image with Ok true and
	/// the value 1. _a.AgenciaDestinoDescripcion is overwritten as a side effect.
	/// </summary>
	public override ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
	{
		//Validaciones de inicio
		if (_a.RutaCodigo == 0)
		{
			return new ResultVO<SKImage>(false,"No viene el código de ruta");
		}
		if (string.IsNullOrEmpty(_a.ArticuloCodigo))
		{
			return new ResultVO<SKImage>(false,"No viene el código de artículo local");
		}

		// Each lookup below follows the same pattern. A result that is not Ok is passed on as is,
		// and a record whose Id is 0 means "not found".
		var cLiB= new ClientesBLL();

		var rClie = cLiB.BuscarPorCodigo(_a.ClienteCodigo);
		if(!rClie.Ok)
		{
			return new ResultVO<SKImage>(rClie);
		}
		if (rClie.Value.Id == 0)
		{
			return new ResultVO<SKImage>(false, "No existe el cliente");
		}
		//Sacamos el logo del clnte
		var r0 = cLiB.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
		if (!r0.Ok)
		{
			return new ResultVO<SKImage>(false, r0.Message);
		}
		rClie.Value.ClienteLogo = r0.Value;

		var rLiB = new RutasBLL();
		var rRuta = rLiB.BuscarPorCodigo(_a.RutaCodigo);
		// Only the Id is checked here, so an unknown route is reported by code. The route must
		// also belong to ENVIALIA, or the label is refused.
		if (rRuta.Value.Id == 0)
		{
			return new ResultVO<SKImage>(false, "No existe la ruta "+_a.RutaCodigo.ToString()+" en la base de datos");
		}
		if(rRuta.Value.PlataformaCodigo != PlataformaEn.ENVIALIA)
		{
			return new ResultVO<SKImage>(false, "No es plataforma ENVIALIA");
		}
		//Buscar logo de la ruta
		var rR0 = rLiB.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
		if (!rR0.Ok)
		{
			return new ResultVO<SKImage>(false, rR0.Message);
		}
		rRuta.Value.RutaLogo = rR0.Value;

		var SustituirLogoPlataforma = rRuta.Value.SustituirLogoPlataformaEtiCli;
		// When the host process name contains "Beltatra.FACT", the office-label flag replaces the
		// client-label flag for swapping the platform logo.
		if (AppDomain.CurrentDomain.FriendlyName.Contains("Beltatra.FACT"))
		{
			SustituirLogoPlataforma = rRuta.Value.SustituirLogoPlataformaEtiOfi;
		}
		//buscar agencia destino
		var bldAgRuta = new AgenciaRutasBLL();
		// The destination agency is looked up by route and agency code. Its Encaminamiento and
		// Nombre are printed large near the bottom of the label.
		var rAgRuta = bldAgRuta.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
		if (!rAgRuta.Ok)
		{
			return new ResultVO<SKImage>(rAgRuta);
		}
		if (rAgRuta.Value.Id == 0)
		{
			return new ResultVO<SKImage>(false, "No se ha encontrado la agencia destino ");
		}

		//Buscar codigo de articulo de plataforma
		var r8 = new ArticuloRutaEquivalenciasBLL().BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
		if (!r8.Ok)
		{
			return new ResultVO<SKImage>(r8);
		}
		if (r8.Value.Id == 0)
		{
			return new ResultVO<SKImage>(false, "No se ha encontrado el codigo de plataforma del articulo "+_a.ArticuloCodigo+" para la ruta "+_a.RutaCodigo.ToString());
		}
		//Buscar el codigo ENVIALIA
		var sArCoRu = r8.Value.ArticuloRutaCodigo;
		var r9 = new ArticuloRutasBLL().BuscarPorArticuloCodigoYRutaCodigo(sArCoRu, _a.RutaCodigo);
		if (!r9.Ok)
		{
			return new ResultVO<SKImage>(r9);
		}
		if (r9.Value.Id == 0)
		{
			return new ResultVO<SKImage>(false, "No se ha encontrado el articulo de plataforma " + sArCoRu+ " para la ruta " + _a.RutaCodigo.ToString());
		}
		var ArticuloNombreEnvialia = r9.Value.Nombre;
		var Encaminamiento = rAgRuta.Value.Encaminamiento;

		// The agency name is copied into the delivery note, so the caller's object keeps it after
		// the call.
		_a.AgenciaDestinoDescripcion = rAgRuta.Value.Nombre;

		// The delivery-note number is left-padded with zeros to 9 digits. For example, 1234
		// becomes "000001234".
		string Albaran = _a.Albaran.ToString().PadLeft(9,'0');
		string Observaciones = _a.Observaciones;
		string strObservaciones = "";
		string str = "";

		// Observations are split into three printed lines of 63, 35 and 35 characters. For
		// example, 150 characters give 63, then 35, then the remaining 52 cut to 35, so characters
		// after position 133 are not printed.
		if (Observaciones.Length > 63)
		{
			strObservaciones = Observaciones.Substring(63);
			Observaciones = Observaciones.Substring(0, 63);
		}
		if (strObservaciones.Length > 35)
		{
			str = strObservaciones.Substring(35);
			strObservaciones = strObservaciones.Substring(0, 35);
		}
		if (str.Length > 35)
		{
			str = str.Substring(0, 35);
		}
		// The address is built as Via, space, Direccion, ", " Numero, space, Piso, with blank
		// parts skipped. For example, "C/", "Mayor", "5" and "2B" give "C/ Mayor, 5 2B", and an
		// empty Direccion gives "C/ , 5 2B".
		string strRemitente = "";
		if (_a.Remitente.Via != null)
		{
			if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
			{
				strRemitente = strRemitente + _a.Remitente.Via.Trim() + " ";
			}
		}
		if (_a.Remitente.Direccion != null)
		{
			if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
			{
				strRemitente += _a.Remitente.Direccion.Trim();
			}
		}
		if (_a.Remitente.Numero != null)
		{
			if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
			{
				strRemitente = strRemitente + ", " + _a.Remitente.Numero.Trim();
			}
		}
		if (_a.Remitente.Piso != null)
		{
			if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
			{
				strRemitente = strRemitente + " " + _a.Remitente.Piso.Trim();
			}
		}


		string strDestinatario = "";
		if (_a.Destinatario.Via != null)
		{
			if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
			{
				strDestinatario = strDestinatario + _a.Destinatario.Via.Trim() + " ";
			}
		}
		if (_a.Destinatario.Direccion != null)
		{
			if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
			{
				strDestinatario += _a.Destinatario.Direccion.Trim();
			}
		}
		if (_a.Destinatario.Numero != null)
		{
			if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
			{
				strDestinatario = strDestinatario + ", " + _a.Destinatario.Numero.Trim();
			}
		}
		if (_a.Destinatario.Piso != null)
		{
			if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
			{
				strDestinatario = strDestinatario + " " + _a.Destinatario.Piso.Trim();
			}
		}

		strRemitente = Util.LimpiarNivel0(strRemitente);
		strDestinatario = Util.LimpiarNivel0(strDestinatario);

		// iPar0 adds Total only when PortesDebido is true, and always adds any non-zero Reembolso.
		// For example, Total 30 with PortesDebido false and Reembolso 20 gives 20. A positive sum
		// draws the PORTES DEBIDO box.
		var iPar0 = decimal.Zero;
		if (_a.Total != decimal.Zero && _a.PortesDebido == true)
		{
			iPar0 = iPar0 + _a.Total;
		}
		if (_a.Reembolso != decimal.Zero)
		{
			iPar0 = iPar0 + _a.Reembolso;
		}



		var CBarGen = new CodeBar128Gen();

		// The shipment code is the cargo agency code followed by the 9-digit note number, unless
		// an ExpedicionNumero is set, which replaces it completely.
		var cAlb = _a.AgenciaCargoCodigo + Albaran;
		if (!string.IsNullOrWhiteSpace(_a.ExpedicionNumero)) 
		{
			cAlb = _a.ExpedicionNumero;
		}

		// The barcode data is the shipment code, the package number, the platform article code
		// padded to 3 digits, "888", and the postal code.
		var cEAN = cAlb  + _Bulto.Bulto.ToString("0") + r9.Value.ArticuloCodigo.PadLeft(3, '0') + "888" + _a.Destinatario.CodigoPostal;

		// For Spanish destinations with a 4-digit postal code, "0" replaces "888", so the field
		// after the article code is five characters either way.
		if(_a.Destinatario.Pais == "ES" && _a.Destinatario.CodigoPostal.Length==4)
		{
			cEAN = cAlb + _Bulto.Bulto.ToString("0") + r9.Value.ArticuloCodigo.PadLeft(3, '0') + "0" + _a.Destinatario.CodigoPostal;

		}

		// Dimensions are divided by 1,000,000 to give cubic metres. For example, 100 x 50 x 40 =
		// 200,000, which gives 0.20 m3. The value comes from the delivery note, so every package
		// of the note shows the same volume.
		decimal VolumenBulto = _a.Alto * _a.Ancho * _a.Largo / 1000000;

		//Crear el mapa de bits de la etiqueta

		var etsk = SKSurface.Create(new SKImageInfo(812, 1218));
		var canvasR= etsk.Canvas;
		var FontPaintBoldTitulos = new SKPaint();
		FontPaintBoldTitulos.Color = SKColors.Black;
		FontPaintBoldTitulos.FakeBoldText = true;
		FontPaintBoldTitulos.Typeface = SKTypeface.FromFamilyName("Arial");
		FontPaintBoldTitulos.IsAntialias = true;
		var FontPaintNegro = new SKPaint();
		FontPaintNegro.Color = SKColors.Black;
		FontPaintNegro.FakeBoldText = false;
		FontPaintNegro.Typeface = SKTypeface.FromFamilyName("Arial");
		FontPaintNegro.IsAntialias = true;
		var FontPaintMarco = new SKPaint();
		FontPaintMarco.IsStroke = true;// no dibuja el contenido solo el borde.
		FontPaintMarco.IsAntialias = true;
		FontPaintMarco.StrokeWidth = 2;
		var FontPaintPasarABlancoYNegro = new SKPaint();
		// The colour matrix writes 0.21 R + 0.72 G + 0.07 B into each colour channel and keeps
		// alpha. Logos drawn with this paint come out in grey levels.
		FontPaintPasarABlancoYNegro.ColorFilter = SKColorFilter.CreateColorMatrix(new float[] { 0.21f, 0.72f, 0.07f, 0, 0, 0.21f, 0.72f, 0.07f, 0, 0, 0.21f, 0.72f, 0.07f, 0, 0, 0, 0, 0, 1, 0 });

		// This draws the outer frame in device coordinates, before any rotation is applied.
		canvasR.DrawRect(0, 0, 812, 1218, FontPaintMarco);
		canvasR.RotateDegrees(-90);
		FontPaintBoldTitulos.TextSize = 22;
		canvasR.DrawText("4.06_26.06.2023",-1176,96,FontPaintBoldTitulos);

		FontPaintBoldTitulos.TextSize = 27;
		canvasR.DrawText(_a.AgenciaCargoCodigo + "    O:" + _a.AgenciaOrigenCodigo, -911, 67, FontPaintBoldTitulos);

		canvasR.DrawText(_a.Fecha.ToString("dd.MM.yyyy"), -221, 67, FontPaintBoldTitulos);

		FontPaintBoldTitulos.TextSize = 65;
		canvasR.DrawText(sArCoRu, -1195, 202, FontPaintBoldTitulos);

		FontPaintNegro.TextSize = 41;
		// Prints the package number over the total package count, for example "2/5".
		canvasR.DrawText(_Bulto.Bulto.ToString("0") + "/" + _a.Bultos.ToString("0"), -1001, 164, FontPaintNegro);

		FontPaintNegro.TextSize = 25;
		canvasR.DrawText(VolumenBulto.ToString("#,##0.00")+"m3",-1055, 196, FontPaintNegro);
		canvasR.DrawText(_a.Peso.ToString("#,##0.00") + "Kg", -932, 196, FontPaintNegro);

		FontPaintBoldTitulos.TextSize = 22;
		canvasR.DrawText(ArticuloNombreEnvialia, -1201, 232, FontPaintBoldTitulos);

		FontPaintBoldTitulos.TextSize = 81;
		canvasR.DrawText(_a.Destinatario.CodigoPostal, -1161, 321, FontPaintBoldTitulos);

		FontPaintNegro.TextSize = 33;
		canvasR.DrawText(cEAN, new SKPoint(-711, 378), FontPaintNegro);


		CBarGen.DataToEncode = cEAN;
		var bmp= CBarGen.Bmp;

		// Inside the rotated frame, the barcode is stretched into 730 x 222 starting at (-830,
		// 125). That puts it about 100 to 830 pixels from the top of the device and 125 to 347
		// from the left.
		canvasR.Translate(-825 - 5, 120 + 5);
		canvasR.DrawBitmap(bmp, new SKRectI(0, 0, 730, 222));
		// Transforms add up on the canvas, so the matrix is reset and the rotation reapplied
		// before the next block of rotated text.
		canvasR.ResetMatrix();


		canvasR.RotateDegrees(-90);
		FontPaintBoldTitulos.TextSize = 27;
		canvasR.DrawText("Cargo: " + cAlb, -1183, 414, FontPaintBoldTitulos);

		FontPaintNegro.TextSize = 27;
		canvasR.DrawText("Remitente: " + _a.Remitente.Nombre, -1183, 451, FontPaintNegro);
		var Contacto0 = "";
		if (!string.IsNullOrEmpty(_a.Destinatario.Contacto))
		{
			Contacto0 = " ("+_a.Destinatario.Contacto+")";
		}
		canvasR.DrawText("Destinatario: " + _a.Destinatario.Nombre + Contacto0, -1176, 490, FontPaintNegro);
		canvasR.DrawText(strDestinatario, -1176, 527, FontPaintNegro);

		FontPaintBoldTitulos.TextSize = 54;
		canvasR.DrawText(_a.Destinatario.Poblacion, -1176, 580, FontPaintBoldTitulos);

		var sTele0 = _a.Destinatario.Telefono;
		if (!string.IsNullOrEmpty(sTele0)) { sTele0 = sTele0 + "/"; }
		sTele0 += _a.Destinatario.Movil;
		canvasR.DrawText("Tel: " + sTele0, -1176, 613, FontPaintNegro);
		canvasR.DrawText("Obs: " + Observaciones, -1176, 645, FontPaintNegro);
		canvasR.DrawText(strObservaciones ?? "", -675, 667, FontPaintNegro);
		canvasR.DrawText(str ?? "", -675, 689, FontPaintNegro);

		FontPaintBoldTitulos.TextSize = 22;

		// FontPaintNegroMarco is a filled paint, because IsStroke is not set. Unlike the frame, it
		// draws solid rectangles.
		var CuadroNegro = new SKRect();
		var FontPaintNegroMarco = new SKPaint();
		var scs= SKColorSpace.CreateSrgb();


		FontPaintBoldTitulos.Color = SKColor.Parse("FF000000");
		FontPaintNegroMarco.SetColor(SKColor.FromHsl(0, 0, 0, 255), scs);
		// Each flag box follows the same steps. The matrix is reset, the rectangle is placed in
		// unrotated device space, the matrix is reset again, -90 degrees is reapplied, and the
		// caption is drawn at y 687, which falls inside the rectangle's 650 to 700 device x band.
		if(iPar0>decimal.Zero)
		{
			canvasR.ResetMatrix();
			canvasR.Translate(-10, 1030);
			// With the translation of (-10, 1030), this rectangle covers device x 650 to 700 and y
			// 1060 to 1185, matching the caption at x -1176.
			CuadroNegro = SKRect.Create(660, 30, 50, 125);
			canvasR.DrawRect(CuadroNegro, FontPaintNegroMarco);

			canvasR.ResetMatrix();
			canvasR.RotateDegrees(-90);
			canvasR.DrawText("PORTES DEBIDO",-1176, 687, FontPaintBoldTitulos);
		}

		// The ACUSE RECIBO, RETORNO and COMISION boxes sit higher up the same strip, at device y
		// 955 to 1060, 820 to 960 and 700 to 830. Any combination of them can appear.
		if(_a.AcuseCon)
		{
			canvasR.ResetMatrix();
			canvasR.Translate(-10, 800);
			CuadroNegro = SKRect.Create(660, 155, 50, 105);
			canvasR.DrawRect(CuadroNegro, FontPaintNegroMarco);

			canvasR.ResetMatrix();
			canvasR.RotateDegrees(-90);
			canvasR.DrawText("ACUSE RECIBO",-1050, 687, FontPaintBoldTitulos);
		}

		if (_a.RetornoCon)
		{
			canvasR.ResetMatrix();
			canvasR.Translate(-10, 560);
			CuadroNegro = SKRect.Create(660, 260, 50, 140);
			canvasR.DrawRect(CuadroNegro, FontPaintNegroMarco);

			canvasR.ResetMatrix();
			canvasR.RotateDegrees(-90);
			canvasR.DrawText("RETORNO",-945, 687, FontPaintBoldTitulos);
		}
		// A single COMISION box appears when either origin or destination management is set.
		if (_a.GestionOrigen || _a.GestionDestino)
		{
			canvasR.ResetMatrix();
			canvasR.Translate(-10, 300);
			CuadroNegro = SKRect.Create(660, 400, 50, 130);
			canvasR.DrawRect(CuadroNegro, FontPaintNegroMarco);

			canvasR.ResetMatrix();
			canvasR.RotateDegrees(-90);
			canvasR.DrawText("COMISION",-806, 687, FontPaintBoldTitulos);
		}

		FontPaintBoldTitulos.Color = SKColor.Parse("FF000000");

		canvasR.DrawText("Ref: " + _a.Referencia1, -636, 426, FontPaintBoldTitulos);

		FontPaintBoldTitulos.TextSize = 65;
		canvasR.DrawText(Encaminamiento + " " + _a.AgenciaDestinoDescripcion, -1180, 750, FontPaintBoldTitulos);
		FontPaintBoldTitulos.TextSize = 19;
		// The second barcode encodes only the shipment code. It is drawn at 370 x 40 after a
		// translation added on top of the current rotation.
		CBarGen.DataToEncode = cAlb;
		canvasR.DrawText("Exp: " + cAlb, -571, 67, FontPaintBoldTitulos);


		bmp = CBarGen.Bmp;
		canvasR.Translate(-640, 10);
		canvasR.DrawBitmap(bmp, new SKRectI( 0,0, 370,40));

		canvasR.ResetMatrix();

		// The platform logo comes from the route when SustituirLogoPlataforma is true. Otherwise
		// the embedded default logo is used.
		var bLogoGr = (SKBitmap)null;
		if (SustituirLogoPlataforma)
		{
			bLogoGr = SKBitmap.FromImage(rRuta.Value.RutaLogo);
		}
		else
		{
			// The default logo is stored as comma-separated hex byte text, turned into bytes by
			// Util.String2bytes and decoded by SkiaSharp.
			bLogoGr = SKBitmap.Decode(Util.String2bytes("68,00,12,01,98,00,13,D7,80,00,00,08,06,00,00,01,90,DA,A6,A5,00,00,09,43,49,44,41,54,78,9C,ED,D9,51,7B,DC,58,0C,05,D1,2B,82,28,20,0A,82,A2,61,90,01,04,21,62,AD,05,04,D8,22,28,C4,15,5A,68,56,B7,68,B8,90,0B,09,BF,E8,F9,C6,39,49,BA,81,48,A0,26,22,64,83,26,79,1B,EA,18,60,6C,20,69,DF,20,4D,02,11,30,35,91,90,28,90,DB,39,95,C8,25,DE,BD,F5,76,50,D9,33,28,F9,5D,00,DF,2C,88,C2,EF,32,10,C8,50,7A,F5,D6,83 / 48,7F,DD,79,C1,E3,6C,1C,67,A8,7E,31,70,DA,BF,8B,43,29,15,21,7D,ED,60,8A,E2,60,27,20,48,B1,E3,E9,DD,99,29,3C,BE,07,46,12,18,10,10,B7,68,4C,AC,33,60,12,C4,DD,B9,29,B7,19,29,4E,3A,A5,5E,1B,E1,B1,D4,F7,57,C7,ED,14,7C,07,0B,B4,8E,00,C9,CD,24,F7,17,52,C4,62,0B,45,07,6A,F0,BA,EC,BB,1A,2A,91,A1,DF,28,5A,C4,5E,68,44,99,98,89,A6,B8,A6,A9,67,C7,CF,F5,14,CD,F5,29,6D,19,51,A2,3F,72,5A,28,16,6E,02,F2,18,B5,78,67,41,8E,F4,C5,47,51,FE,2A,25,F6,D9,EA,48,EC,CD,E1,C3,0F,84,DC,12,A4,B8,18,86,FD,E9,FA,15,D1,CF,9D,7D,F0,94,29,FB,2C,14,51,E7,ED,18,C6,E1,05,9C,9D,3D,D7,2E,5A,FF,D6,11,20,B4,D3,03,82,5A,12,B7,70,81,FD,15,E7,23,6E,79,61,9B,FA,8D,26,FB,31,FA,06,B7,D5,EB,B1,B5,5E,1F,6E,82,93,98,51,E0,35,8A,14,47,B5,B9,6E,C1,5E,13,96,FD,A1,A3,B7,10,1B,05,89,FD,2A,50,45,B4,61,B7,11,F0,A6,64,D5,1C,3B,98,64,9D,6C,8E,8F,94,FD,EA,AD,51,C8,7F,81,45,D4,06,2C,F9,7D,19,C5,3E,E2,4F,45,20,E4,17,E3,21,23,F6,63,2B,7F,13,50,E8,CF,56,66,55,B2,37,85,BD,7C,17,1C,D1,6C,7D,41,ED,47,4F,CF,21,15,DF,E6,44,1E,AB,61,D8,30,0C,23,72,7E,2B,DC,9D,E1,E9,73,31,A4,40,26,05,E0,B4,6E,E2,53,94,B0,BA,F0,E2,2F,09,B4,94,29,7F,02,E6,88,74,1E,A5,1A,53,EB,DB,04,4B,18,0A,24,4D,29,E2,95,35,96,EB,F3,04,59,F2,2B,8B,C3,B9,60,B9,1C,82,33,83,66,74,EC,B0,0B,D4,58,3E,05,52,E1,FE,2A,39,30,2C,BD,AE,CF,C3,0C,B9,87,6A,69,5B,81,ED,39,1A,20,B8,8B,F3,57,BE,06,F1,7D,84,10,2C,3D,5B,E2,47,15,41,39,63,BE,B7,CA,42,54,D1,F0,BB,DF,6F,60,58,7A,36,9D,37,27,12,EC,4E,6C,9B,1C,B1,3A,AA,E8,49,77,04,A4,18,8D,55,C7,15,50,69,E0,53,19,E1,62,1D,36,B8,98,B0,52,B4,19,0D,76,C3,36,D8,30,B4,69,F3,C4,42,BB,D6,37,4B,20,CF,5D,06,0D,B5,B7,D6,CF,C3,0E,84,79,06,61,14,A6,AE,C9,85,E0,AC,AE,6F,3F,CA,B1,E6,0D,30,80,E6,D4,65,5D,81,4C,0A,02,2F,E5,D4,37,26,F8,12,9D,E9,7D,55,FC,5B,90,6A,AD,49,B0,13,E5,96,6C,9F,FB,A9,EE,CD,D5,A9,AB,26,25,E8,16,F1,5A,6B,EC,82,57,AB,F9,EB,42,F0,B5,44,C3,D2,BC,60,06,20,8A,C0,80,79,D4,0D,7F,A5,B8,43,4B,E3,0F,26,90,85,72,1D,91,14,39,33,40,4F,14,F9,3F,5A,72,CD,AF,06,FD,8A,B3,E5,44,36,71,E7,CF,25,33,BA,91,67,8D,03,E0,04,B1,26,32,B4,6E,5F,8E,99,31,E7,E6,72,2E,D2,8E,8D,60,40,C0,00,49,AD,14,90,5B,59,6A,75,78,E8,CE,2F,0D,F7,6C,34,03,C5,8F,82,02,4F,C8,15,20,F3,25,8F,54,91,88,01,5C,0B,CE,0C,C8,79,22,83,0D,77,CE,30,F8,BE,38,16,C9,BD,D1,81,CF,3D,03,E3,C7,B7,FC,9E,E1,73,AF,9A,BC,83,EA,CA,66,1E,00,97,30,B6,D0,B2,24,68,ED,22,47,70,2B,B4,48,EF,EA,4C,46,5F,A1,46,88,61,6B,55,F0,93,87,C5,30,84,91,6A,A7,A6,38,00,1A,E9,97,3F,72,46,94,AD,22,E1,15,52,2D,FA,A6,6F,13,16,09,C4,A3,05,C8,01,48,37,16,7D,70,98,32,A9,9D,70,C8,FF,00,AF,A7,B7,92,95,61,3D,D5,14,B1,30,C7,6E,73,95,BA,EC,31,E3,02,07,60,C0,18,30,EC,59,1E,42,11,A2,50,A6,94,78,E9,D8,C4,8D,D8,3D,51,52,F0,C8,F9,0F,0E,F6,E2,9A,04,41,7B,71,DD,68,BB,5A,75,25,1C,5B,98,19,45,B3,55,4B,C8,58,0F,30,25,D7,30,9D,D8,CE,0D,DD,E5,7C,D1,6B,EC,1B,14,85,91,BA,9D,0F,B3,69,C4,10,89,0D,02,61,11,EF,16,D0,A0,30,D4,CE,9F,33,03,D9,90,FC,F4,D9,45,53,D7,1C,28,96,06,4A,B9,88,EE,7D,42,28,0F,3A,2B,C6,DD,37,71,BE,65,07,C8,B8,D3,E4,DA,E5,9C,21,36,C5,7B,56,00,5C,B4,14,53,E9,47,60,6B,64,F1,38,B5,86,66,04,00,77,28,4E,25,70,3E,95,4C,F0,83,B5,34,88,17,33,BA,D4,CA,28,1D,86,41,DC,20,72,F8,D7,E6,1D,27,EB,F2,D0,93,DE,8C,61,8C,4F,D9,50,1A,70,38,27,0F,02,A2,1E,7B,A4,46,5B,B9,C0,7B,91,53,BF,E4,D3,93,B5,AA,90,F2,DF,DF,2F,DA,6C,2B,72,08,FC,95,B6,63,F8,63,9C,8E,4F,02,B4,46,39,F9,D7,94,66,B9,21,11,C2,55,17,E3,B5,57,72,08,4D,1E,5C,22,7C,0C,E3,6B,F5,95,45,36,2C,83,EC,9E,97,EF,11,02,33,04,7A,9C,BE,89,94,C9,FF,81,59,BA,05,08,90,AB,76,1D,84,96,35,E6,C9,31,85,6B,75,03,84,E9,DC,F4,D8,B9,56,99,BE,D0,AC,73,09,36,B4,83,F1,EF,04,C4,01,4D,06,58,02,30,C1,30,32,58,68,91,0D,24,C2,57,5E,B1,26,60,FF,8D,E6,0E,E5,52,1B,E7,13,9E,68,26,EC,9C,84,C9,98,BB,9C,D4,92,74,AD,78,5C,A3,D5,D7,B5,76,B3,C8,08,22,8B,72,73,32,27,FB,5B,40,73,C8,8E,71,D2,17,04,FA,08,E4,AC,AB,4C,BC,53,3C,0E,A5,38,94,9B,F9,D8,C7,5F,51,65,E4,2F,01,12,96,87,6F,DB,41,B3,7C,E0,3F,42,0D,1D,81,3D,29,24,8E,20,99,79,E8,A7,A3,16,C9,94,59,04,77,BA,8C,C5,E1,AB,81,A9,F4,C1,B7,10,93,A1,90,F3,77,3B,AD,87,48,96,E2,99,0B,63,93,B2,83,19,EC,89,2F,C6,BB,F2,B1,72,16,61,9F,7E,B5,38,CB,80,83,E8,07,C7,3B,E4,14,26,AA,C3,B9,E4,D2,C5,B8,85,D7,BD,D9,35,8C,0E,A5,45,A1,36,99,2F,46,E9,4F,9A,74,FA,86,C4,2F,D5,4E,45,9A,44,87,E1,70,8C,60,32,46,68,E5,50,5A,A0,98,92,AA,8D,54,5A,F3,5A,9E,83,D1,8C,AC,E1,55,8F,10,C0,4C,AE,C9,46,CA,04,F8,EB,DB,EC,E4,41,56,4D,43,76,E0,17,02,CE,C7,ED,B4,37,3B,BC,21,BE,A5,68,72,E2,15,B3,A3,7F,07,20,E0,6B,45,A4,E2,DC,03,C6,22,B5,C7,31,EE,02,out"));
		}

		// The logo is placed near the top-left of the rotated layout, about 1180 pixels from the
		// top and 30 from the left of the device.
		canvasR.RotateDegrees(-90);
		canvasR.Translate(-1180, 30);
		if(bLogoGr!=null)
		{
			// Util.SKBitmapScale2 fits the logo to 179 x 40, and the scaled bitmap's own bounds
			// are used as the destination rectangle.
			bLogoGr = Util.SKBitmapScale2(bLogoGr, 179, 40);
			var r=bLogoGr.Info;

			// When ConvertirImagenesA1Bit is true, the logo is drawn through the grey-level colour
			// filter. Otherwise its original colours are kept.
			if (ConvertirImagenesA1Bit)
			{
                canvasR.DrawBitmap(bLogoGr, r.Rect, FontPaintPasarABlancoYNegro);
            }
			else
			{
				canvasR.DrawBitmap(bLogoGr, r.Rect);

			}
		}

		canvasR.ResetMatrix();
		// The client logo is drawn separately, under its own rotation, which starts from a reset
		// matrix.
		var bLogocli = SKBitmap.FromImage(rClie.Value.ClienteLogo);
		if(bLogocli != null)
		{
			// The client logo is scaled to 260 x 130 and drawn at the origin of a rotated frame
			// translated by (-225, 475), which is to the right of the address block.
			var b0 = Util.SKBitmapScale2(bLogocli, 260, 130);
			canvasR.RotateDegrees(-90);
			canvasR.Translate(-160-65, 475);
			if (ConvertirImagenesA1Bit)
			{
                canvasR.DrawBitmap(b0, 0, 0, FontPaintPasarABlancoYNegro);
            }
			else 
			{
                canvasR.DrawBitmap(b0, 0, 0);
            }				
		}


		// The surface content is frozen into an image with the success message "Proceso
		// completado" and the value 1.
		return new ResultVO<SKImage>(etsk.Snapshot(),true,"Proceso completado",1);
	}
}
