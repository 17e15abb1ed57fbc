/*
 * Renders a shipping label for one package of a delivery note as an 812x1218 SkiaSharp image and
 * returns it inside a result object. The method first looks up the client, an optional department,
 * the route and two agencies on that route, and returns a failed result with a message as soon as
 * a lookup fails or finds no record. It then builds the address strings and amount texts.
 * Everything is drawn onto one canvas at fixed pixel positions: route logo and agency header,
 * reference barcodes, date and service code, recipient block, destination agency and package
 * barcode, amounts, observations, sender block and client logo. Every block that translates the
 * canvas resets the matrix afterwards, so the coordinates that follow stay absolute.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.Http;
using System.ServiceModel;
using DevExpress.XtraReports.UI;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Tools;
using System.IO;
using System.IO.Compression;
using System.ServiceModel.Channels;
using Beltatra.Commons.Convertidores;
using SkiaSharp;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.DINAPAQ
{
    public partial class DinapWS : PlataformaBase, IPlataformaServicios
    {

        /// <summary>
        /// Returns a successful result holding a snapshot of the drawn surface, or a failed result
        /// with code 0 and the message of the first check that did not pass. ConvertirImagenesA1Bit
        /// only changes how the two logos are drawn; text and lines are black in either case.
        /// </summary>
        public Beltatra.Commons.VO.ResultVO<SKImage> ProcesoEtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            #region COMPROBACIONES
            //comprobaciones rutas
            if (_a.RutaCodigo == 0) { return new Beltatra.Commons.VO.ResultVO<SKImage>(false, "Este albaran no tiene asignada ruta", 0); }
            if (string.IsNullOrEmpty(_a.ArticuloCodigo)) { return new Beltatra.Commons.VO.ResultVO<SKImage>(false, "Este albaran no tiene asignado un servicio", 0); }
            Beltatra.FACT.BLL.ClientesBLL clibll = new Beltatra.FACT.BLL.ClientesBLL();
            var clir = clibll.BuscarPorCodigo(_a.ClienteCodigo);
            // A failed client lookup is passed straight through, while a lookup that succeeds with
            // Id 0 means the client does not exist.
            if (!clir.Ok) { return new Beltatra.Commons.VO.ResultVO<SKImage>(clir); }
            if (clir.Value.Id == 0) { return new Beltatra.Commons.VO.ResultVO<SKImage>(false, "Cliente no se ha encontrado", 0); }
            var logoclir = clibll.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!logoclir.Ok) { return new Beltatra.Commons.VO.ResultVO<SKImage>(false, logoclir.Message, 0); }
            clir.Value.ClienteLogo = logoclir.Value;
            string datosUtilizar = clir.Value.RazonSocial;
            // The client's DatosUtilizar setting picks the name: RazonSocial by default, or
            // NombreFenlarexl when the client is set to use it.
            if (clir.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl) { datosUtilizar = clir.Value.NombreFenlarexl; }
            #endregion


            // The department is only looked up when the note carries a department code and the
            // client is set to use the department name, and a missing department stops label
            // generation.
            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo) && clir.Value.DatosUtilizar == DatosUtilizarEn.NombreDepartamento)
            {
                var dptor = new Beltatra.FACT.BLL.DepartamentosBLL().BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!dptor.Ok) { return new Beltatra.Commons.VO.ResultVO<SKImage>(dptor); }
                if (dptor.Value.Id == 0) { return new Beltatra.Commons.VO.ResultVO<SKImage>(false, "No se ha encontrado ningun Centro para el Departamento", 0); }
                var a = dptor.Value.Direccion.Nombre;
            }

            var rutasbll = new Beltatra.FACT.BLL.RutasBLL();
            ///Localizamos la Ruta
            var rutar = rutasbll.BuscarPorCodigo(_a.RutaCodigo);
            if (rutar.Value.Id == 0) { return new Beltatra.Commons.VO.ResultVO<SKImage>(false, "La Ruta " + _a.RutaCodigo.ToString() + " asignada no se ha encontrado", 0); }
            // Only routes assigned to PLATAFORMA_DINA can produce this label.
            if (rutar.Value.PlataformaCodigo != PlataformaEn.PLATAFORMA_DINA) { return new Beltatra.Commons.VO.ResultVO<SKImage>(false, "La Ruta asignada no está asociada a Plataforma Díapaq por Web", 0); }
            var logoRutar = rutasbll.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!logoRutar.Ok) { return new Beltatra.Commons.VO.ResultVO<SKImage>(false, logoRutar.Message, 0); }
            rutar.Value.RutaLogo = logoRutar.Value;

            var agenciarutabll = new Beltatra.FACT.BLL.AgenciaRutasBLL();

            // Two agencies are looked up on the same route: agenr is the note's destination agency
            // and agenro is the route's own agency, whose name, phone and web fill the header.
            var agenr = agenciarutabll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!agenr.Ok) { return new Beltatra.Commons.VO.ResultVO<SKImage>(agenr); }
            if (agenr.Value.Id == 0) { return new Beltatra.Commons.VO.ResultVO<SKImage>(false, string.Format("No se encuentra la Agencia {0} en la Ruta {1}", _a.AgenciaDestinoCodigo, _a.RutaCodigo), 0); }

            var agenro = agenciarutabll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, rutar.Value.AgenciaCodigo);
            if (!agenro.Ok) { return new Beltatra.Commons.VO.ResultVO<SKImage>(agenro); }
            if (agenro.Value.Id == 0) { return new Beltatra.Commons.VO.ResultVO<SKImage>(false, string.Format("No se encuentra la Agencia {0} en la Ruta {1}", rutar.Value.AgenciaCodigo, _a.RutaCodigo), 0); }

            string refArt = _a.ArticuloCodigo;
            string refArtNombre = _a.ArticuloNombre;

            // Writes into the caller's delivery note object, and the destination line drawn
            // further down reads it back from there.
            _a.AgenciaDestinoDescripcion = agenr.Value.Nombre;

            // Pads the note number to 13 digits, for example 4521 becomes "0000000004521", for use
            // in both package codes.
            var Ref1 = _a.Albaran.ToString("0000000000000");

            #region dirs
            //Via + Dirección + Nº + Piso
            string cp1dir = "";
            // Blank parts are skipped and the rest are joined with spaces, so Via "C/", Direccion
            // "Mayor", Numero "5" and an empty Piso give "C/ Mayor 5".
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via)) { cp1dir += _a.Remitente.Via.Trim() + " "; }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion)) { cp1dir += _a.Remitente.Direccion.Trim(); }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero)) { cp1dir += " " + _a.Remitente.Numero.Trim(); }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso)) { cp1dir += " " + _a.Remitente.Piso.Trim(); }

            string cp3dir = "";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Via)) { cp3dir += _a.Destinatario.Via.Trim() + " "; }
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Direccion)) { cp3dir += _a.Destinatario.Direccion.Trim(); }
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Numero)) { cp3dir += " " + _a.Destinatario.Numero.Trim(); }
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Piso)) { cp3dir += " " + _a.Destinatario.Piso.Trim(); }

            string cp2dir = cp1dir;
            string cp2nom = _a.Remitente.Nombre;
            string cp2cp = _a.Remitente.CodigoPostal;
            string cp2tel = _a.Remitente.Telefono;
            string cp2pob = _a.Remitente.Poblacion;

            // Each amount defaults to "0.00". Total only counts when the carriage is payable at
            // destination, and cp5 is the sum; for example Total 12.5 with PortesDebido and
            // Reembolso 30 give cp6 "12.50", cp7 "30.00" and cp5 "42.50", with the decimal
            // separator of the current culture.
            string cp5 = "0.00";
            string cp6 = "0.00";
            string cp7 = "0.00";

            decimal imp = 0;
            if (_a.Total != 0 && _a.PortesDebido)
            {
                cp6 = _a.Total.ToString("0.00");
                imp += _a.Total;
            }
            if (_a.Reembolso != 0)
            {
                cp7 = _a.Reembolso.ToString("0.00");
                imp += _a.Reembolso;
            }
            if (imp != 0) { cp5 = imp.ToString("0.00"); }
            #endregion

            #region Preparar Codigos de Barras
            // A single Code 128 generator serves both references and the package code, so
            // DataToEncode must be set before each read of Bmp.
            CodeBar128Gen codigoBarras128 = new CodeBar128Gen();
            CodeBarI2of5Gen codigoBarras25 = new CodeBarI2of5Gen();
            #endregion

            //Preparamos el surface
            var ImageInfo = new SKImageInfo(812, 1218);
            // The label is 812 by 1218 pixels with its origin at the top left, and all coordinates
            // below are pixels on this surface.
            var Surface = SKSurface.Create(ImageInfo);

            //Preparamos el canvas
            var canvas = Surface.Canvas;

            // The bold paint has its TextSize changed before each block, so every text takes the
            // size most recently set on it.
            SKPaint paint = new SKPaint();
            paint.Color = SKColors.Black;
            paint.FakeBoldText = true;
            paint.Typeface = SKTypeface.FromFamilyName("Progress");
            paint.IsAntialias = true;

            // Non-bold paint is used only for the readable package code, at its default text size.
            SKPaint paintl = new SKPaint();
            paintl.Color = SKColors.Black;
            paintl.FakeBoldText = false;
            paintl.Typeface = SKTypeface.FromFamilyName("Progress");
            paintl.IsAntialias = true;


            SKPaint linePen = new SKPaint();
            linePen.IsStroke = true;
            linePen.IsAntialias = true;
            linePen.StrokeWidth = 2;

            // Replaces each RGB channel with the luminance 0.21R + 0.72G + 0.07B and keeps alpha,
            // which turns the logos gray.
            SKPaint bw = new SKPaint();
            bw.ColorFilter = SKColorFilter.CreateColorMatrix(new float[]
            {
                0.21f, 0.72f, 0.07f, 0.0f, 0,
                0.21f, 0.72f, 0.07f, 0.0f, 0,
                0.21f, 0.72f, 0.07f, 0.0f, 0,
                0, 0, 0, 1.0f, 0
            });

            //Fondo
            canvas.DrawRect(0, 0, 812, 1217, linePen);

            //Logo superior
            var _logo = rutar.Value.RutaLogo;
            // Scales the route logo to fit 404x160 at (25,30), leaving the space from x=460 for
            // the agency header.
            if (_logo != null)
            {
                //Superior izquierda
                canvas.Translate(25, 30);
                var resized2 = Beltatra.Commons.Tools.Util.SKBitmapScale2(SKBitmap.FromImage(_logo), 404, 160);

                if (ConvertirImagenesA1Bit) { canvas.DrawBitmap(resized2, 0, 0, bw); }
                else { canvas.DrawBitmap(resized2, 0, 0); }

                //reset
                canvas.ResetMatrix();
            }

            //Nombre, telf y web
            paint.TextSize = 22;
            canvas.DrawText(agenro.Value.RazonSocial, 460, 67, paint);
            canvas.DrawText(agenro.Value.Telefono, 460, 97, paint);
            canvas.DrawText(agenro.Value.Web, 460, 160, paint);

            //Lineas de separación
            canvas.DrawLine(0, 175, 811, 175, linePen);

            //Codigo de barras REFERENCIA 1
            if (!String.IsNullOrEmpty(_a.Referencia1))
            {

                paint.TextSize = 19;
                // The caption at baseline 283 sits just under the barcode, which is stretched over
                // y 186 to 261.
                codigoBarras128.DataToEncode = _a.Referencia1;
                canvas.DrawText(("R.CL.:" + _a.Referencia1).MaxLength(40), 53, 283, paint);

                var imgref1 = codigoBarras128.Bmp;
                canvas.Translate(50, 186);
                canvas.DrawBitmap(imgref1, new SKRect(0, 0, 475, 75));

                //reset
                canvas.ResetMatrix();
            }

            //Codigo de barras REFERENCIA 2
            if (!String.IsNullOrEmpty(_a.Referencia2))
            {
                // Reference 2 goes at the foot of the label, with its barcode over y 1095 to 1170
                // and its caption at 1195.
                codigoBarras128.DataToEncode = _a.Referencia2;

                canvas.DrawText(("R.ALB.:" + _a.Referencia2).MaxLength(40), 43, 1195, paint);

                var imgref2 = codigoBarras128.Bmp;
                canvas.Translate(35, 1195 - 100);
                canvas.DrawBitmap(imgref2, new SKRect(0, 0, 475, 75));

                //reset
                canvas.ResetMatrix();
            }

            //Lineas de separación
            canvas.DrawLine(0, 290, 811, 290, linePen);
            // This vertical line splits the band between y 175 and 290, with barcode on the left
            // and date and service code from x=613.
            canvas.DrawLine(580, 175, 580, 290, linePen);

            //Fecha del albarán
            paint.TextSize = 27;
            canvas.DrawText(_a.Fecha.ToString("dd/MM/yyyy"), 613, 212, paint);

            //Referencia del envío REFERENCIA SERVICIO
            paint.TextSize = 54;
            canvas.DrawText(_a.ArticuloCodigo, 613, 268, paint);

            // y moves down with each line: name at 352, address 377, postcode and town 402, phone
            // 432, contact 457, all above the separator at 475.
            int y = 317;

            // MaxLength cuts each recipient line to this many characters so it fits the label
            // width.
            int lineaMaximo = 46;

            //titulo DESTINATARIO
            paint.TextSize = 30;
            canvas.DrawText("DESTINATARIO:", 26, y, paint);

            paint.TextSize = 25;
            canvas.DrawText(_a.Destinatario.Nombre.MaxLength(lineaMaximo), 30, y += 35, paint);


            canvas.DrawText(cp3dir.MaxLength(lineaMaximo), 30, y += 25, paint);

            canvas.DrawText((_a.Destinatario.CodigoPostal + " - " + _a.Destinatario.Poblacion).MaxLength(lineaMaximo), 30, y += 25, paint);
            canvas.DrawText(("Telf.:" + _a.Destinatario.Telefono).MaxLength(lineaMaximo), 30, y += 30, paint);
            canvas.DrawText(("Contacto.:" + _a.Destinatario.Contacto).MaxLength(lineaMaximo), 30, y += 25, paint);


            canvas.DrawLine(0, 475, 811, 475, linePen);

            //CONFIG AGENDIO
            paint.TextSize = 40;
            canvas.DrawText(_a.AgenciaDestinoCodigo + " - " + _a.AgenciaDestinoDescripcion, 35, 522, paint);

            // Both codes combine cargo agency, origin agency, the padded note number and the
            // package number padded to three digits (package 3 gives "003"). The barcode encodes
            // the plain form, and the form with '*' separators is printed under it as readable
            // text.
            string _Code1 = _a.AgenciaCargoCodigo + _a.AgenciaOrigenCodigo + Ref1 + _Bulto.Bulto.ToString("000");
            string _Code2 = _a.AgenciaCargoCodigo + "*" + _a.AgenciaOrigenCodigo + "*" + Ref1 + "*" + _Bulto.Bulto.ToString("000");

            codigoBarras128.DataToEncode = _Code1;
            var imgCodeBar128 = codigoBarras128.Bmp;
            // Stretches the package barcode into 700x100 at (54,550), filling y 550 to 650 above
            // its readable text at 705.
            canvas.Translate(54, 550);
            canvas.DrawBitmap(imgCodeBar128, new SKRect(0, 0, 700, 100));
            //reset
            canvas.ResetMatrix();
            

            canvas.DrawText(_Code2, 58, 705, paintl);

            paint.TextSize = 54;

            // For example, package 2 of 15 gives "Bto: 002 / 015".
            string bultos = String.Format("Bto: {0} / {1}", _Bulto.Bulto.ToString("000"), _a.Bultos.ToString("000"));
            canvas.DrawText(bultos, 560, 782, paint);


            string peso = _a.Peso.ToString("0.00") + " kg";
            paint.TextSize = 41;
            canvas.DrawText(peso, 553, 827, paint);

            paint.TextSize = 22;
            canvas.DrawText("Reembolso: " + cp7 + " €", 28, 767, paint);
            canvas.DrawText("Copias contrato: " + cp6 + " €", 28, 792, paint);

            paint.TextSize = 33;
            canvas.DrawText("Portes a Cobrar: " + cp5 + " €", 28, 827, paint);

            int altoy = 850;

            //Lineas de separación
            canvas.DrawLine(0, altoy, 811, altoy, linePen);

            //DESCSERVICIO

            lineaMaximo = 48;

            // Observations longer than 48 characters are split: the first 48 go on the first line
            // and the whole rest on the second, so 60 characters give 48 and 12.
            string _refCliente1 = _a.Observaciones;
            string _refCliente2 = "";
            if (_refCliente1.Length > lineaMaximo)
            {
                _refCliente2 = _a.Observaciones.Substring(lineaMaximo);
                _refCliente1 = _refCliente1.Substring(0, lineaMaximo);
            }

            altoy = 870;
            paint.TextSize = 22;
            // The two observation lines land at baselines 880 and 905.
            canvas.DrawText("Observaciones: " + _refCliente1, 28, altoy += 10, paint);
            canvas.DrawText(_refCliente2, 28, altoy += 25, paint);


            // Arguments are evaluated left to right, so altoy becomes 920 before it is read as the
            // second y, and the line is horizontal at 920. The sender lines then follow at 945,
            // 990, 1015, 1040 and 1065.
            altoy = 885;

            canvas.DrawLine(0, altoy += 35, 811, altoy, linePen);
            paint.TextSize = 30;
            canvas.DrawText("REMITENTE:", 28, altoy += 25, paint);

            paint.TextSize = 22;
            // Sender lines are cut to 33 or 30 characters so they stay left of the client logo at
            // x=535.
            canvas.DrawText(cp2nom.MaxLength(33), 28, altoy += 45, paint);
            canvas.DrawText(cp2dir.MaxLength(33), 28, altoy += 25, paint);
            canvas.DrawText((cp2cp + " - " + cp2pob).MaxLength(30), 28, altoy += 25, paint);


            canvas.DrawText(("Telf.:" + cp2tel).MaxLength(30), 28, altoy += 25, paint);

            //agregamos un logo del cliente
            var _LogoCliente = clir.Value.ClienteLogo;
            if (_LogoCliente != null)
            {
                // Scales the client logo to fit 260x260 at (535,925), beside the sender block.
                canvas.Translate(535, 925);
                var resized = Beltatra.Commons.Tools.Util.SKBitmapScale2(SKBitmap.FromImage(_LogoCliente), 260, 260);

                if (ConvertirImagenesA1Bit) { canvas.DrawBitmap(resized, 0, 0, bw); }
                else { canvas.DrawBitmap(resized, 0, 0); }

                //reset
                canvas.ResetMatrix();


            }

            // The snapshot captures what has been drawn so far as an immutable image, returned
            // with result code 1.
            return new Beltatra.Commons.VO.ResultVO<SKImage>(Surface.Snapshot(), true, "Generado", 1);

        }



    }
}
