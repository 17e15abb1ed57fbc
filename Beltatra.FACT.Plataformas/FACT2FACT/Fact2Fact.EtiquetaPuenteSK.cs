/*
 * Builds one shipping label image for a single package (bulto) of a delivery note, drawn with
 * SkiaSharp on an 812x1218 surface, for routes of the Puente platform. It first validates the
 * note, then loads data through the BLL classes: the client and its logo, the route and its logo,
 * the destination and origin agencies of the route, and the route's article code. It returns a
 * failed ResultVO at the first lookup that fails or comes back with Id 0. It then builds the
 * address lines, the payment amounts and the barcode and printed code for the route's FormatoCB.
 * Last, it draws the label in bands from top to bottom, divided by horizontal lines, and returns a
 * snapshot of the surface. It also overwrites _a.AgenciaDestinoDescripcion on the caller's note.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using SkiaSharp;
using System;
using System.IO;

namespace Beltatra.FACT.Plataformas.FACT2FACT
{
    public partial class Fact2Fact : PlataformaBase, IPlataformaServicios
    {
        // Etiqueta con logo del cliente
        public ResultVO<SKImage> ProcesoEtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            // A RutaCodigo of 0 means the note has no route. These checks run before any database
            // lookup, so an incomplete note fails without any query.
            if (_a.RutaCodigo == 0) { return new ResultVO<SKImage>(false, "La ruta no es correcta.", 0); }
            // ArticuloCodigo is needed later to look up the route equivalence, which supplies the
            // article code printed on the label.
            if (string.IsNullOrEmpty(_a.ArticuloCodigo)) { return new ResultVO<SKImage>(false, "El código de producto de cliente no se encuentra tras la conversión del agente. Revisar la configuración del agente.", 0); }

            ClientesBLL _ClienteBLL = new ClientesBLL();
            // A lookup that succeeds but finds nothing returns Id 0, which the next line treats as
            // not found. A failed lookup is wrapped into the SKImage result type and returned.
            ResultVO<ClienteVO> rCliente = _ClienteBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rCliente.Ok) { return new ResultVO<SKImage>(rCliente); }
            if (rCliente.Value.Id == 0) { return new ResultVO<SKImage>(false, "Cliente configurado en el agente no encontrado en BD.", 0); }

            // The logo is attached to the client value. A null logo only skips the client logo
            // drawing near the bottom of the label.
            ResultVO<SKImage> rClienteLogo = _ClienteBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!rClienteLogo.Ok) { return new ResultVO<SKImage>(false, rClienteLogo.Message, 0); }
            rCliente.Value.ClienteLogo = rClienteLogo.Value;

            // Loads the configuration record with Id 1. If that lookup fails, no label is
            // produced.
            ResultVO<ConfiguracionVO> rConfiguracion = (new ConfiguracionesBLL()).BuscarPorId(1);
            if (!rConfiguracion.Ok) { return new ResultVO<SKImage>(rConfiguracion); }
            ConfiguracionVO ConfiguracionV = rConfiguracion.Value;

            // The header text defaults to RazonSocial and switches to NombreFenlarexl when the
            // client's DatosUtilizar asks for it.
            string messageHeader = rCliente.Value.RazonSocial;
            if (rCliente.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
            { messageHeader = rCliente.Value.NombreFenlarexl; }

            // The department is checked only when the note carries a department code and the
            // client is set to Departamento. A missing department then stops the label.
            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo) && rCliente.Value.DatosUtilizar == DatosUtilizarEn.Departamento)
            {
                ResultVO<DepartamentoVO> rClienteDepartamento = (new DepartamentosBLL()).BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!rClienteDepartamento.Ok) { return new ResultVO<SKImage>(rClienteDepartamento); }
                if (rClienteDepartamento.Value.Id == 0)
                {
                    return new ResultVO<SKImage>(false, "Departamento en albarán no encontrado en BD.", 0);
                }
                var messageBottom = rClienteDepartamento.Value.Direccion.Nombre;
            }

            RutasBLL _RutasBLL = new RutasBLL();
            // An unknown route code comes back with Id 0 and stops on the next line, with the code
            // included in the message.
            ResultVO<RutaVO> rRuta = _RutasBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (rRuta.Value.Id == 0) { return new ResultVO<SKImage>(false, string.Format("La ruta {0} no ha sido encontrada.", _a.RutaCodigo), 0); };
            
            //Buscamos la plataforma Fact2Fact
            if (rRuta.Value.PlataformaCodigo != PlataformaEn.Puente) { return new ResultVO<SKImage>(false, "La ruta debe ser de tipo Fact2Fact", 0); };
            
            // The route logo is attached to the route value. When it is null, the top-left logo is
            // skipped.
            ResultVO<SKImage> rRutaLogo = _RutasBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!rRutaLogo.Ok) { return new ResultVO<SKImage>(false, rRutaLogo.Message, 0); }
            rRuta.Value.RutaLogo = rRutaLogo.Value;

            AgenciaRutasBLL _AgenciaRutasBLL = new AgenciaRutasBLL();
            // The destination agency is looked up within this route, so the same agency code under
            // a different route does not match.
            ResultVO<AgenciaRutaVO> AgenciaDestinoV = _AgenciaRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!AgenciaDestinoV.Ok) { return new ResultVO<SKImage>(AgenciaDestinoV); }
            if (AgenciaDestinoV.Value.Id == 0) { return new ResultVO<SKImage>(false, string.Format("La agencia {0} no ha sido encontrada en la ruta {1}.", _a.AgenciaDestinoCodigo, _a.RutaCodigo), 0); }

            ArticuloRutaEquivalenciasBLL _ArticuloRutaEquivalenciasBLL = new ArticuloRutaEquivalenciasBLL();
            // Translates the local article code into the route's own code. That code (Articulo) is
            // printed in large type next to the date.
            ResultVO<ArticuloRutaEquivalenciaVO> ArticuloRutaV = _ArticuloRutaEquivalenciasBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!ArticuloRutaV.Ok) { return new ResultVO<SKImage>(ArticuloRutaV); }
            if (ArticuloRutaV.Value.Id == 0) { return new ResultVO<SKImage>(false, "Artículo " + _a.ArticuloCodigo + " no tiene equivalencia configurada para la ruta " + _a.RutaCodigo.ToString(), 0); }
            String Articulo = ArticuloRutaV.Value.ArticuloRutaCodigo;

            // The origin agency comes from the route's AgenciaCodigo, not from the note. Its name,
            // phone and web fill the header, and it can replace the sender.
            ResultVO<AgenciaRutaVO> AgenciaOrigenV = _AgenciaRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, rRuta.Value.AgenciaCodigo);
            if (!AgenciaOrigenV.Ok) { return new ResultVO<SKImage>(AgenciaOrigenV); }
            if (AgenciaOrigenV.Value.Id == 0) { return new ResultVO<SKImage>(false, string.Format("La agencia {0} no ha sido encontrada en la ruta {1}.", rRuta.Value.AgenciaCodigo, _a.RutaCodigo), 0); }

            var AgenciaOrigenDescripcion = _a.ArticuloNombre;
            // The chained assignment writes the agency name into the caller's note. The
            // destination line of the label later reads it back from there.
            var AgenciaDestinoDescripcion = _a.AgenciaDestinoDescripcion = AgenciaDestinoV.Value.Nombre;

            //Nombres para albarán
            string textoAlbaran = _a.Albaran.ToString("D9");

            // Joins Via, Direccion, Numero and Piso, each trimmed and skipped when blank. For
            // example, "C/", "Mayor", "5", "2A" becomes "C/ Mayor N.5 2A".
            string DireccionRemitente = "";
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            { DireccionRemitente += _a.Remitente.Via.Trim() + " "; }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            { DireccionRemitente += _a.Remitente.Direccion.Trim(); }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            { DireccionRemitente += " N." + _a.Remitente.Numero.Trim(); }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            { DireccionRemitente += " " + _a.Remitente.Piso.Trim(); }

            // The recipient address is built the same way from the Destinatario fields.
            string DireccionDestinatario = "";
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            { DireccionDestinatario += _a.Destinatario.Via.Trim() + " "; }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            { DireccionDestinatario += _a.Destinatario.Direccion.Trim(); }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            { DireccionDestinatario += " N." + _a.Destinatario.Numero.Trim(); }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            { DireccionDestinatario += " " + _a.Destinatario.Piso.Trim(); }

            // The sender fields start from the note's Remitente. The route flag below can replace
            // all five of them.
            string RemitenteDireccion = DireccionRemitente;
            string RemitenteNombre = _a.Remitente.Nombre;
            string RemitenteCP = _a.Remitente.CodigoPostal;
            string RemitenteTelefono = _a.Remitente.Telefono;
            string RemitentePoblacion = _a.Remitente.Poblacion;


            // When the route asks for it, the origin agency's name, address, postcode, phone and
            // town are printed as the sender instead of the note's sender.
            if (rRuta.Value.SustituirRemitentePorAgencia == true)
            {
                RemitenteDireccion = AgenciaOrigenV.Value.Direccion;
                RemitenteNombre = AgenciaOrigenV.Value.RazonSocial;
                RemitenteCP = AgenciaOrigenV.Value.CodigoPostal;
                RemitenteTelefono = AgenciaOrigenV.Value.Telefono;
                RemitentePoblacion = AgenciaOrigenV.Value.Poblacion;
            }

            // All three amounts default to "0.00", so the payment lines always print a value.
            string ReembolsoPP = "0.00";
            string ReembolsoPPImporte = "0.00";
            string ReembolsoPPEuros = "0.00";
            decimal ReembolsoPPImporteAux = 0;

            // Total counts only for portes debido notes. For example, Total 12.5 with PortesDebido
            // and Reembolso 40 gives C.P.E. "12.50", Reemb. "40.00" and Portes "52.50". The
            // decimal separator follows the current culture.
            if ((_a.Total != 0) && (_a.PortesDebido == true))
            {
                ReembolsoPPImporte = _a.Total.ToString("0.00");
                ReembolsoPPImporteAux += _a.Total;
            }

            if (_a.Reembolso != 0)
            {
                ReembolsoPPEuros = _a.Reembolso.ToString("0.00");
                ReembolsoPPImporteAux += _a.Reembolso;
            }

            // The sum replaces the default only when it is non-zero.
            if (ReembolsoPPImporteAux != 0)
            {
                ReembolsoPP = ReembolsoPPImporteAux.ToString("0.00");
            }

            // codigocbstr is encoded in the main barcode. codigotxtstr is the human-readable form
            // printed under it, except for Formato0, which prints its own three-part text.
            string codigocbstr = "";
            string codigotxtstr = "";
            
            // Each format joins agency codes, the nine-digit note number and the three-digit
            // package number. A non-empty ExpedicionOrigen replaces the whole prefix. An unlisted
            // format leaves both strings empty.
            switch (rRuta.Value.FormatoCB)
            {
                case FormatoCBEn.Formato0:
                    // For example, cargo agency "045", note 1234 and package 2 give
                    // "045000001234002".
                    codigocbstr = _a.AgenciaCargoCodigo + textoAlbaran + _Bulto.Bulto.ToString("D3");
                    codigotxtstr = _a.AgenciaCargoCodigo + textoAlbaran + _Bulto.Bulto.ToString("D3");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        // The expedición alone is used as text, while the barcode also appends the
                        // package number.
                        codigotxtstr = _a.ExpedicionOrigen; codigocbstr = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("D3");
                    }
                    break;
                case FormatoCBEn.Formato1:
                    // For example, origin "12", destination "34", note 1234 and package 1 give
                    // barcode "1234000001234001" and text "12-34-000001234-001".
                    codigocbstr = _a.AgenciaOrigenCodigo + _a.AgenciaDestinoCodigo + textoAlbaran + _Bulto.Bulto.ToString("D3");
                    codigotxtstr = _a.AgenciaOrigenCodigo + "-" + _a.AgenciaDestinoCodigo + "-" + textoAlbaran + "-" + _Bulto.Bulto.ToString("D3");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        codigotxtstr = _a.ExpedicionOrigen; codigocbstr = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("D3");
                        // A 22-character expedición is printed split 6-6-10, followed by the
                        // package number. An expedición of any other length is printed unchanged,
                        // without the package number.
                        if (codigotxtstr.Length == 22)
                        {
                            codigotxtstr = codigotxtstr.Substring(0, 6) + "-" + codigotxtstr.Substring(6, 6) + "-" + codigotxtstr.Substring(12, 10) + "-" + _Bulto.Bulto.ToString("D3");
                        }
                    }
                    break;
                case FormatoCBEn.Formato2:
                    // Same shape as Formato1, but with the origin agency code in both leading
                    // positions.
                    codigocbstr = _a.AgenciaOrigenCodigo + _a.AgenciaOrigenCodigo + textoAlbaran + _Bulto.Bulto.ToString("D3");
                    codigotxtstr = _a.AgenciaOrigenCodigo + "-" + _a.AgenciaOrigenCodigo + "-" + textoAlbaran + "-" + _Bulto.Bulto.ToString("D3");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        codigotxtstr = _a.ExpedicionOrigen; codigocbstr = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("D3");
                        if (codigotxtstr.Length == 22)
                        {
                            codigotxtstr = codigotxtstr.Substring(0, 6) + "-" + codigotxtstr.Substring(6, 6) + "-" + codigotxtstr.Substring(12, 10) + "-" + _Bulto.Bulto.ToString("D3");
                        }
                    }
                    break;
                case FormatoCBEn.Formato3:
                    // Same shape as Formato1, but led by the cargo agency code and then the origin
                    // agency code.
                    codigocbstr = _a.AgenciaCargoCodigo + _a.AgenciaOrigenCodigo + textoAlbaran + _Bulto.Bulto.ToString("D3");
                    codigotxtstr = _a.AgenciaCargoCodigo + "-" + _a.AgenciaOrigenCodigo + "-" + textoAlbaran + "-" + _Bulto.Bulto.ToString("D3");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        codigotxtstr = _a.ExpedicionOrigen; codigocbstr = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("D3");
                        if (codigotxtstr.Length == 22)
                        {
                            codigotxtstr = codigotxtstr.Substring(0, 6) + "-" + codigotxtstr.Substring(6, 6) + "-" + codigotxtstr.Substring(12, 10) + "-" + _Bulto.Bulto.ToString("D3");
                        }
                    }
                    break;
                case FormatoCBEn.Formato4:
                    // The origin code is left-padded with zeros to at least three characters. A
                    // four-character code gets a trailing space, making five.
                    string agenciaOrigen = _a.AgenciaOrigenCodigo.PadLeft(3, '0');
                    if (agenciaOrigen.Length == 4) { agenciaOrigen += " "; }

                    // Drops the first (length - 2) digits of the nine-digit note number so the
                    // code keeps a fixed length. With origin "7", "007" keeps 8 digits, for
                    // 6+3+8+3 = 20 characters. With origin "1234", "1234 " keeps 6 digits, again
                    // 20 characters.
                    string skp = textoAlbaran.Substring(agenciaOrigen.Length - 2);
                    codigocbstr = "120477" + agenciaOrigen + skp + _Bulto.Bulto.ToString("D3");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        codigocbstr = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("D3");
                    }

                    // For this format the printed text is identical to the barcode data.
                    codigotxtstr = codigocbstr;
                    break;
                case FormatoCBEn.Formato5:
                    // Led by the route's own agency code, then the origin agency code.
                    codigocbstr = rRuta.Value.AgenciaCodigo + _a.AgenciaOrigenCodigo + textoAlbaran + _Bulto.Bulto.ToString("D3");
                    codigotxtstr = rRuta.Value.AgenciaCodigo + "-" + _a.AgenciaOrigenCodigo + "-" + textoAlbaran + "-" + _Bulto.Bulto.ToString("D3");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        codigotxtstr = _a.ExpedicionOrigen; codigocbstr = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("D3");
                        if (codigotxtstr.Length == 22)
                        {
                            codigotxtstr = codigotxtstr.Substring(0, 6) + "-" + codigotxtstr.Substring(6, 6) + "-" + codigotxtstr.Substring(12, 10) + "-" + _Bulto.Bulto.ToString("D3");
                        }
                    }
                    break;
                default:
                    break;
            }
            
            //ETIQUETA DEL AGENTE     

            //DIBUJAR BORDES DE LINEAS DEL LABEL
            CodeBar128Gen genCode128 = new CodeBar128Gen();
            CodeBarI2of5Gen genI2o5 = new CodeBarI2of5Gen();


            // The snapshot is taken inside the using block, before the surface is disposed.
            using (var dibujo = SKSurface.Create(new SKImageInfo(812, 1218)))
            {
                var canvas = dibujo.Canvas;

                // This bold paint is reused throughout. Each DrawText uses whatever TextSize was
                // set last before it.
                SKPaint paintBlack = new SKPaint();
                paintBlack.Color = SKColors.Black;
                paintBlack.FakeBoldText = true; // Make Paint fake bold text.
                paintBlack.Typeface = SKTypeface.FromFamilyName("Arial");
                paintBlack.IsAntialias = true; // Make Paint instance anti aliased.

                // A non-bold variant, used for the smaller parts of the main code text.
                SKPaint paintBlackT = new SKPaint();
                paintBlackT.Color = SKColors.Black;
                paintBlackT.FakeBoldText = false;
                paintBlackT.Typeface = SKTypeface.FromFamilyName("Arial");
                paintBlackT.IsAntialias = true; // Make Paint instance anti aliased.

                // border
                SKPaint strokeP1 = new SKPaint();
                // A 2-pixel stroke in the paint's default color, used for the border and every
                // separator line.
                strokeP1.IsStroke = true;
                strokeP1.IsAntialias = true;
                strokeP1.StrokeWidth = 2;

                // grayscale
                SKPaint grayscaleP1 = new SKPaint();
                // Each output RGB channel becomes 0.21R + 0.72G + 0.07B and alpha is kept, so the
                // logos come out gray. For example, pure red (255,0,0) becomes about 54 on every
                // channel.
                grayscaleP1.ColorFilter = SKColorFilter.CreateColorMatrix(new float[] {
                    0.21f, 0.72f, 0.07f, 0, 0,
                    0.21f, 0.72f, 0.07f, 0, 0,
                    0.21f, 0.72f, 0.07f, 0, 0,
                    0, 0, 0, 1, 0 });

                // The outer border of the label.
                canvas.DrawRect(0, 0, 812, 1217, strokeP1);

                //Logo ruta
                var logoRuta = rRuta.Value.RutaLogo;
                if (logoRuta != null)
                {
                    // Translate places the logo at (25,30), scaled into 404x160. ResetMatrix
                    // returns to absolute coordinates for the drawing that follows.
                    canvas.Translate(25, 30);
                    SKBitmap logor = Util.SKBitmapScale2(SKBitmap.FromImage(logoRuta), 404, 160);
                    // The grayscale filter is applied only when the caller asks for 1-bit images.
                    // Otherwise the logo keeps its colors.
                    if (ConvertirImagenesA1Bit == true)
                    {
                        canvas.DrawBitmap(logor, 0, 0, grayscaleP1);
                    }
                    else
                    {
                        canvas.DrawBitmap(logor, 0, 0);
                    }
                    canvas.ResetMatrix();
                }

                paintBlack.TextSize = 22;
                // The origin agency's details sit to the right of the route logo, at x = 460.
                canvas.DrawText(AgenciaOrigenV.Value.RazonSocial, 460, 67, paintBlack);
                canvas.DrawText(AgenciaOrigenV.Value.Telefono, 460, 97, paintBlack);
                canvas.DrawText(AgenciaOrigenV.Value.Web, 460, 160, paintBlack);

                // This line closes the header band at y = 175.
                canvas.DrawLine(0, 175, 811, 175, strokeP1);

                //Echo textoCBAgencia
                if (!string.IsNullOrEmpty(_a.Referencia1))
                {
                    // The Code128 generator is reused: DataToEncode is set, then Bmp is read.
                    // Reference 1 goes at (50,186), with its text at y = 283 cut to 40 characters.
                    paintBlack.TextSize = 19;
                    genCode128.DataToEncode = _a.Referencia1;
                    canvas.DrawText(Util.MaxLength("REF. CLIENTE: " + _a.Referencia1, 40), 53, 283, paintBlack);

                    SKBitmap r1B = genCode128.Bmp;
                    canvas.Translate(50, 186);
                    // The destination rectangle stretches the barcode into 475x75, whatever the
                    // length of the data.
                    canvas.DrawBitmap(r1B, new SKRectI(0, 0, ((475) - 0), 75));
                    canvas.ResetMatrix();
                }

                if (!string.IsNullOrEmpty(_a.Referencia2))
                {
                    // Reference 2 goes near the bottom. Its text uses the size last set: 19 if
                    // reference 1 was drawn, otherwise 22.
                    genCode128.DataToEncode = _a.Referencia2;

                    canvas.DrawText(Util.MaxLength("Referencia 2:" + _a.Referencia2, 40), 43, 1195, paintBlack);

                    SKBitmap r2B = genCode128.Bmp;
                    canvas.Translate(35, 1095);
                    canvas.DrawBitmap(r2B, new SKRectI(0, 0, ((475) - 0), 75));
                    canvas.ResetMatrix();
                }
                // Closes the reference band. The vertical line at x = 580 separates the date and
                // article box.
                canvas.DrawLine(0, 290, 811, 290, strokeP1);
                canvas.DrawLine(580, 175, 580, 290, strokeP1);

                paintBlack.TextSize = 27;
                // The date is printed as dd/MM/yyyy, with the route article code in large type
                // beneath it.
                canvas.DrawText(_a.Fecha.ToString("dd/MM/yyyy"), 613, 212, paintBlack);
                paintBlack.TextSize = 54;
                canvas.DrawText(Articulo, 613, 268, paintBlack);

                // yLineaEmpezar is a running baseline, incremented inside each call. The recipient
                // lines land at 352, 377, 402, 432 and 457, all above the separator at 475.
                int yLineaEmpezar = 317;
                // Util.MaxLength caps each recipient line at this many characters.
                int maxLenght = 46;
                paintBlack.TextSize = 30;
                canvas.DrawText("DESTINATARIO", 26, yLineaEmpezar, paintBlack);

                paintBlack.TextSize = 25;
                canvas.DrawText(Util.MaxLength(_a.Destinatario.Nombre, maxLenght), 30, yLineaEmpezar += 35, paintBlack);
                canvas.DrawText(Util.MaxLength(DireccionDestinatario, maxLenght), 30, yLineaEmpezar += 25, paintBlack);
                canvas.DrawText(Util.MaxLength(_a.Destinatario.CodigoPostal + " " + _a.Destinatario.Poblacion, maxLenght), 30, yLineaEmpezar += 25, paintBlack);                
                canvas.DrawText(Util.MaxLength("Telef. " + _a.Destinatario.Telefono, maxLenght), 30, yLineaEmpezar += 30, paintBlack);
                canvas.DrawText(Util.MaxLength("Contacto: " + _a.Destinatario.Contacto, maxLenght), 30, yLineaEmpezar += 25, paintBlack);


                canvas.DrawLine(0, 475, 811, 475, strokeP1);

                //Línea de Destino
                paintBlack.TextSize = 40;
                // Prints the destination agency code and the name that was stored on the note when
                // the destination agency was loaded.
                canvas.DrawText(_a.AgenciaDestinoCodigo + " " + _a.AgenciaDestinoDescripcion, 35, 522, paintBlack);//Usar Descripción agencia Destino

                // The main barcode is drawn at (54,550) and stretched to 700x100.
                genCode128.DataToEncode = codigocbstr;
                // Formato0 prints its code as three separate texts instead of using codigotxtstr.
                if (rRuta.Value.FormatoCB == FormatoCBEn.Formato0)
                {
                    canvas.Translate(54, 550);
                    SKBitmap c1b = genCode128.Bmp;
                    canvas.DrawBitmap(c1b, new SKRectI(0, 0, ((700) - 0), 100));

                    canvas.ResetMatrix();
                    paintBlack.TextSize = 57;
                    paintBlackT.TextSize = 47;

                    // A 16-character expedición is printed as 6 regular characters and 10 bold
                    // ones. Otherwise the cargo agency code and the note number are used. The
                    // package number is always printed at x = 650.
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen) && _a.ExpedicionOrigen.Length == 16)
                    {
                        canvas.DrawText(_a.ExpedicionOrigen.Substring(0, 6), 58, 705, paintBlackT);
                        canvas.DrawText(_a.ExpedicionOrigen.Substring(6, 10), 275, 705, paintBlack);
                    }
                    else
                    {
                        canvas.DrawText(_a.AgenciaCargoCodigo, 58, 705, paintBlackT);
                        canvas.DrawText(textoAlbaran, 275, 705, paintBlack);
                    }
                    canvas.DrawText(_Bulto.Bulto.ToString("D3"), 650, 705, paintBlackT);
                }
                else
                {
                    paintBlackT.TextSize = 47;
                    canvas.Translate(54, 550);
                    SKBitmap c1b = genCode128.Bmp;
                    canvas.DrawBitmap(c1b, new SKRectI(0, 0, ((700) - 0), 100));

                    canvas.ResetMatrix();
                    // The other formats print codigotxtstr as one line at x = 190.
                    canvas.DrawText(codigotxtstr, 190, 705, paintBlackT);
                }

                yLineaEmpezar = 730;
                canvas.DrawLine(0, yLineaEmpezar, 811, yLineaEmpezar, strokeP1);

                paintBlack.TextSize = 54;
                // Prints this package out of the total, for example "002/005".
                string textoBultos = string.Format("{0}/{1}", _Bulto.Bulto.ToString("D3"), _a.Bultos.ToString("D3"));
                canvas.DrawText(textoBultos, 560, 782, paintBlack);

                decimal peso = _Bulto.Peso;
                // When the package has no weight of its own, the note's weight is printed instead.
                if (peso == 0) { peso = _a.Peso; }

                string textoPeso = peso.ToString("0.00") + " kg";
                paintBlack.TextSize = 41;
                canvas.DrawText(textoPeso, 553, 827, paintBlack);

                paintBlack.TextSize = 22;
                // Prints the three amounts prepared earlier: C.P.E., reembolso and total portes.
                canvas.DrawText("C.P.E. " + ReembolsoPPImporte + " €", 28, 767, paintBlack);
                canvas.DrawText("Reemb. " + ReembolsoPPEuros + " €", 28, 792, paintBlack);
                paintBlack.TextSize = 33;
                canvas.DrawText("Portes " + ReembolsoPP + " €", 28, 827, paintBlack);

                yLineaEmpezar = 850;
                canvas.DrawLine(0, yLineaEmpezar, 811, yLineaEmpezar, strokeP1);

                int maxLenghtObs = 48;
                string observaciones1 = _a.Observaciones;
                string observaciones2 = "";
                // Observations are split at 48 characters. For example, a 60-character text
                // becomes 48 characters on the first line and 12 on the second. Anything past 96
                // characters stays on the second line.
                if (observaciones1.Length > maxLenghtObs)
                {
                    observaciones2 = _a.Observaciones.Substring(maxLenghtObs);
                    observaciones1 = observaciones1.Substring(0, maxLenghtObs);
                }

                yLineaEmpezar = 870;
                paintBlack.TextSize = 22;
                // The two observation lines land at baselines 880 and 905.
                canvas.DrawText("Observaciones " + observaciones1, 28, yLineaEmpezar += 10, paintBlack);
                canvas.DrawText(observaciones2, 28, yLineaEmpezar += 25, paintBlack);

                // Places the separator at 920, under the observations.
                yLineaEmpezar = 885;
                yLineaEmpezar += 35;
                canvas.DrawLine(0, yLineaEmpezar, 811, yLineaEmpezar, strokeP1);


                paintBlack.TextSize = 30;
                // The sender heading lands at 945, followed by the sender lines at 990, 1015, 1040
                // and 1065.
                canvas.DrawText("REMITENTE", 28, yLineaEmpezar += 25, paintBlack);


                paintBlack.TextSize = 22;

                // The sender lines are capped at 33 or 30 characters, so the text stays left of
                // the client logo at x = 535.
                canvas.DrawText(Util.MaxLength(RemitenteNombre, 33), 28, yLineaEmpezar += 45, paintBlack);
                canvas.DrawText(Util.MaxLength(RemitenteDireccion, 33), 28, yLineaEmpezar += 25, paintBlack);
                canvas.DrawText(Util.MaxLength(RemitenteCP + " " + RemitentePoblacion, 30), 28, yLineaEmpezar += 25, paintBlack);
                canvas.DrawText(Util.MaxLength("Telef. " + RemitenteTelefono, 30), 28, yLineaEmpezar += 25, paintBlack);

                //Logo del cliente
                var logoCliente = rCliente.Value.ClienteLogo;
                if (logoCliente != null)
                {
                    // The client logo goes at (535,925), scaled into 260x260, with the same
                    // grayscale option as the route logo.
                    canvas.Translate(535, 925);
                    SKBitmap slogoCliente = Util.SKBitmapScale2(SKBitmap.FromImage(logoCliente), 260, 260);
                    if (ConvertirImagenesA1Bit == true)
                    {
                        canvas.DrawBitmap(slogoCliente, 0, 0, grayscaleP1);
                    }
                    else
                    {
                        canvas.DrawBitmap(slogoCliente, 0, 0);
                    }
                    canvas.ResetMatrix();
                }


                // Returns the surface snapshot with Ok set, an empty message and a value of 1.
                return new ResultVO<SKImage>(dibujo.Snapshot(), true, "", 1);
            }
        }
    }
}
