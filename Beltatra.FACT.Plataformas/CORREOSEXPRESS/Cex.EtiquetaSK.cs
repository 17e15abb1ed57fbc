/*
 * Renders one parcel's shipping label for this carrier as an 812x1218 Skia image and returns it in
 * a ResultVO. GenerarEtiquetaSK first resolves the service article through two lookups and returns
 * their failure before any drawing. It then draws the frame boxes upright, and rotates the canvas
 * by -90 degrees so that text, barcodes and logos run along the long side. Every block that
 * translates the canvas is followed by ResetMatrix and a fresh rotation, so each offset starts
 * from the same rotated origin. The CodeBar128Gen instance is reused for the main barcode and the
 * optional reference barcode.
 */
using System;
using FluentFTP;
using SB2.Commons.Tools.Winforms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Reportes;
using SkiaSharp;
using System.Dynamic;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{
    public partial class Cex : PlataformaBase, IPlataformaServicios
    {
        #region DECLARACIONES

        /// <summary>
        /// Generación de Etiqueta en SkImage.
        /// </summary>
        /// <param name="_a">AlbaranVO.</param>
        /// <param name="_Bulto">Número de bulto.</param>
        /// <param name="barcode">Código de barras.</param>
        /// <param name="ConvertirImagenesA1Bit">Convertir las imagenes a 1 Bit.</param>
        /// <param name="_cliente">ClienteVO.</param>
        /// <param name="_ruta">RutaVO.</param>
        /// <returns>ResultVO de tipo SKImage.</returns>
        public ResultVO<SkiaSharp.SKImage> GenerarEtiquetaSK(AlbaranVO _a, int _Bulto, string barcode, bool ConvertirImagenesA1Bit, ClienteVO _cliente, RutaVO _ruta)
        {
            bool SustituirLogoPlataformaEti = _ruta.SustituirLogoPlataformaEtiCli;

            if (AppDomain.CurrentDomain.FriendlyName.Contains("Oficina"))
            {
                SustituirLogoPlataformaEti = _ruta.SustituirLogoPlataformaEtiOfi;
            }

            ResultVO<ArticuloRutaEquivalenciaVO> equivalencia = arEqBll.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);

            if (!equivalencia.Ok)
            {
                // The failed lookup is wrapped as a ResultVO<SKImage>, so the caller gets its
                // error and no surface is created.
                return new ResultVO<SKImage>(equivalencia);
            }

            ResultVO<ArticuloRutaVO> plataformaArticulo = arBll.BuscarPorArticuloCodigoYRutaCodigo(equivalencia.Value.ArticuloRutaCodigo, _a.RutaCodigo, null);

            if (!plataformaArticulo.Ok)
            {
                return new ResultVO<SKImage>(plataformaArticulo);
            }

            string observaciones = _a.Observaciones ?? string.Empty;
            string observaciones2 = string.Empty;

            // Splits the remarks into two printed lines of at most 50 characters each. For
            // example, 120 characters give characters 0-49 on the first line and 50-99 on the
            // second, and the last 20 are not printed.
            if (observaciones.Length > 50)
            {
                observaciones2 = observaciones.Substring(50);
                observaciones = observaciones.Substring(0, 50);
            }

            if (observaciones2.Length > 50)
            {
                observaciones2 = observaciones2.Substring(0, 50);
            }

            //dimensiones de la imagen de etiqueta: 10x15 cm a 203dpi = 812x1218 px #10cmx15cm
            SKSurface surface = SKSurface.Create(new SKImageInfo(812, 1218));

            // Everything below draws onto this one canvas; the snapshot at the end captures
            // whatever it holds at that point.
            SKCanvas canvas = surface.Canvas;

            //definicion de estilos y grosores de las lineas
            SkiaSharp.SKPaint paintBlack = new SkiaSharp.SKPaint();
            paintBlack.Color = SkiaSharp.SKColors.Black;
            paintBlack.FakeBoldText = true;
            paintBlack.Typeface = SkiaSharp.SKTypeface.FromFamilyName("Helvetica");
            paintBlack.IsAntialias = true;

            SkiaSharp.SKPaint paintBlackno = new SkiaSharp.SKPaint();
            paintBlackno.Color = SkiaSharp.SKColors.Black;
            paintBlackno.FakeBoldText = false;
            paintBlackno.Typeface = SkiaSharp.SKTypeface.FromFamilyName("Helvetica");
            paintBlackno.IsAntialias = true;

            SkiaSharp.SKPaint paintStroke = new SkiaSharp.SKPaint();
            paintStroke.IsStroke = true;
            paintStroke.IsAntialias = true;
            paintStroke.StrokeWidth = 2;

            SkiaSharp.SKPaint paintReduccion = new SkiaSharp.SKPaint();

            // The colour matrix replaces R, G and B with the same weighted sum 0.21R+0.72G+0.07B
            // and keeps alpha. A pure red pixel (255,0,0) becomes about (54,54,54), so logos drawn
            // with this paint come out greyscale.
            paintReduccion.ColorFilter = SKColorFilter.CreateColorMatrix(new float[] {0.21f, 0.72f, 0.07f, 0, 0,
                                                                                              0.21f, 0.72f, 0.07f, 0, 0,
                                                                                              0.21f, 0.72f, 0.07f, 0, 0,
                                                                                              0,    0,    0,    1, 0});


            #region DIBUJADO DE LA ETIQUETA

            //perímetro
            canvas.DrawRect(0, 0, 812, 1218, paintStroke);

            //perímetro izquierda
            canvas.DrawRect(124, 561, 329, 644, paintStroke);//arriba derecha
            // These boxes are drawn before any rotation, so their coordinates are plain device
            // pixels on the portrait surface.
            canvas.DrawRect(19, 561, 105, 644, paintStroke);//arriba izquierda

            //perímetro drecha
            canvas.DrawRect(19, 12, 105, 548, paintStroke); //abajo izquierda
            canvas.DrawRect(124, 12, 329, 548, paintStroke); //abajo derecha
            // Six cells in two columns (x 132 and 203) and three rows (y 17, 196 and 373).
            canvas.DrawRect(132, 373, 70, 179, paintStroke);
            canvas.DrawRect(203, 373, 71, 179, paintStroke);
            canvas.DrawRect(132, 196, 70, 177, paintStroke);
            canvas.DrawRect(203, 196, 71, 177, paintStroke);
            canvas.DrawRect(132, 17, 70, 178, paintStroke);
            canvas.DrawRect(203, 17, 71, 178, paintStroke);

            //textos
            canvas.RotateDegrees(-90);

            // Rotating by -90 maps a canvas point (x, y) to device (y, -x). Negative x values
            // therefore run up the label's height, and y runs across its width: (-540, 65) lands
            // at device (65, 540), and text reads bottom to top.
            paintBlack.TextSize = 33;
            canvas.DrawText("numexp.: " + _a.ExpedicionNumero, -540, 65, paintBlack);

            paintBlack.TextSize = 25;
            canvas.DrawText(Util.MaxLength(_a.Destinatario.Nombre ?? "", 37), -1195, 165, paintBlack);

            paintBlack.TextSize = 23;
            canvas.DrawText(Util.MaxLength(_a.Destinatario.DireccionCompleta ?? "", 48), -1195, 197, paintBlack);//remitente y destinatario

            paintBlack.TextSize = 16;
            canvas.DrawText("Remitente: ", -535, 110, paintBlack);

            paintBlack.TextSize = 70;
            canvas.DrawText(_a.Destinatario.CodigoPostal ?? "", -1200, 275, paintBlack);

            paintBlack.TextSize = 30;
            if (!string.IsNullOrEmpty(_a.ExpedicionEnrutamiento))
            {
                canvas.DrawText(_a.ExpedicionEnrutamiento ?? "", -1186, 328, paintBlack);
            }
            else
            {
                canvas.DrawText("ruta: " + _a.AgenciaDestinoCodigo, -1186, 328, paintBlack);
            }

            // The town is cut to 26 characters before the country is appended, and the combined
            // string is capped again at 29.
            canvas.DrawText(Beltatra.Commons.Tools.Util.MaxLength(Util.MaxLength(_a.Destinatario.Poblacion, 26) + " " + _a.Destinatario.Pais, 29), -1186, 372, paintBlack);

            paintBlack.TextSize = 17;
            canvas.DrawText(_ruta.WSPlataformaCliente ?? "", -1198, 44, paintBlack);//cliente
            canvas.DrawText(Util.MaxLength(_a.Remitente.Nombre ?? "", 40), -1031, 44, paintBlack);//remitente y destinatario
            canvas.DrawText(Util.MaxLength(_a.Remitente.DireccionCompleta ?? "", 55), -1198, 77, paintBlack);
            canvas.DrawText(Util.MaxLength(_a.Remitente.CodigoPostal + " " + _a.Remitente.Poblacion, 35), -1198, 111, paintBlack);

            canvas.DrawText("Tlf.", -808, 111, paintBlack);
            canvas.DrawText(Util.MaxLength(_a.Remitente.Telefono ?? "", 15), -745, 111, paintBlack);

            canvas.DrawText("Destinatario", -1188, 402, paintBlack);//remitente y destinatario
            canvas.DrawText("Pais : España", -1188, 425, paintBlack);
            canvas.DrawText(Beltatra.Commons.Tools.Util.MaxLength(Util.MaxLength(_a.Destinatario.Telefono, 15) + " " + _a.Destinatario.Contacto, 50), -1138, 402, paintBlack);
            canvas.DrawText(observaciones ?? "", -1138, 425, paintBlack);
            canvas.DrawText(observaciones2 ?? "", -1138, 445, paintBlack);

            paintBlack.TextSize = 15;
            canvas.DrawText("Reembolso", -535, 159, paintBlack);

            paintBlack.TextSize = 17;
            // The "0.00" format follows the current culture, so 12.5 prints as "12.50", or as
            // "12,50" in a Spanish culture.
            canvas.DrawText(_a.Reembolso.ToString("0.00") + " €", -533, 185, paintBlack);

            paintBlack.TextSize = 15;
            canvas.DrawText("Bulto", -356, 159, paintBlack);

            paintBlack.TextSize = 17;
            // Prints the parcel index over the shipment total, for example 2/3 for the second of
            // three parcels.
            canvas.DrawText($"{_Bulto}/{_a.Bultos}", -355, 185, paintBlack);

            paintBlack.TextSize = 15;
            canvas.DrawText("Fecha", -177, 159, paintBlack);

            paintBlack.TextSize = 17;
            canvas.DrawText(_a.Fecha.ToString("dd/MM/yyyy") ?? "", -176, 185, paintBlack);

            paintBlack.TextSize = 15;
            canvas.DrawText("Portes", -535, 232, paintBlack);

            paintBlack.TextSize = 17;
            canvas.DrawText(_a.PortesDebido ? "DEBIDO" : "PAGADOS", -533, 257, paintBlack);

            paintBlack.TextSize = 15;
            canvas.DrawText("Kilos", -355, 232, paintBlack);

            paintBlack.TextSize = 17;
            canvas.DrawText(_a.Peso.ToString("0.00") + " Kg", -355, 257, paintBlack);

            paintBlack.TextSize = 22;
            canvas.DrawText("Ref.: " + _a.Referencia1, -553, 294, paintBlack); //referencia del expedidor, visible en exterior del bulto

            canvas.DrawText("COD.BARRAS", -553, 388, paintBlack);
            canvas.DrawText(barcode, -387, 388, paintBlack);

            paintBlack.TextSize = 33;
            canvas.DrawText(plataformaArticulo.Value.Nombre ?? "", -553, 435, paintBlack);//tipo servicio

            CodeBar128Gen gen = new CodeBar128Gen();
            gen.DataToEncode = barcode;

            SkiaSharp.SKBitmap img = gen.Bmp;

            // The translation applies in the rotated space. The bitmap is then drawn into a fixed
            // 848x266 destination rectangle from that origin, so its size is set by that
            // rectangle.
            canvas.Translate(-1170, 500);
            canvas.DrawBitmap(img, new SKRectI(0, 0, 848, 266));
            // Clears both the rotation and the translation so the logo block can start from a
            // known matrix.
            canvas.ResetMatrix();

            //Si se rota 90 el espacio en x e y tienen que ser inversos a lo normal El eje y se establece positivo 
            //desde abajo hacia arriba aunque en la apps gráficas se le da acontrario
            canvas.RotateDegrees(-90);
            canvas.Translate(-300, 680);

            //logo
            SkiaSharp.SKBitmap logo = null;

            if (SustituirLogoPlataformaEti)
            {
                // A route with the substitution flag set but no RutaLogo leaves logo null, and no
                // logo is drawn at all.
                logo = _ruta.RutaLogo != null ? SkiaSharp.SKBitmap.FromImage(_ruta.RutaLogo) : null;
            }
            else
            {
                // Without substitution, the default logo is decoded from an embedded resource
                // string through Util.String2bytes.
                logo = SkiaSharp.SKBitmap.Decode(Util.String2bytes(Beltatra.FACT.Plataformas.Properties.Resources.logoCexv2_260_240));
            }

            if (logo != null)
            {
                // Util.SKBitmapScale2 fits the logo to 260x240 before it is drawn.
                SkiaSharp.SKBitmap img2 = Util.SKBitmapScale2(logo, 260, 240);

                if (ConvertirImagenesA1Bit)
                {
                    // With the flag set, the image is drawn through paintReduccion's greyscale
                    // matrix; otherwise it is drawn without a paint.
                    canvas.DrawBitmap(img2, 0, 0, paintReduccion);
                }
                else
                {
                    canvas.DrawBitmap(img2, 0, 0, null);
                }
            }

            // The transform is reset and rebuilt so the client logo's offset does not add to the
            // carrier logo's.
            canvas.ResetMatrix();
            canvas.RotateDegrees(-90);
            canvas.Translate(-300, 500);

            SkiaSharp.SKImage logoRemitente = _cliente.ClienteLogo;

            if (logoRemitente != null)
            {
                // The client's logo is drawn at 240x180, and only when ClienteLogo is not null.
                SkiaSharp.SKBitmap img3 = Util.SKBitmapScale2(SkiaSharp.SKBitmap.FromImage(logoRemitente), 240, 180);

                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawBitmap(img3, 0, 0, paintReduccion);
                }
                else
                {
                    canvas.DrawBitmap(img3, 0, 0, null);
                }
            }

            // The matrix is rebuilt again so the reference barcode's translation starts from the
            // plain rotated origin.
            canvas.ResetMatrix();//reseteamos la rotacion
            canvas.RotateDegrees(-90);

            // The second barcode needs both the client's print flag and a non-empty Referencia1;
            // either missing leaves that area empty.
            if (_cliente.ClienteReferenciaImprimirCB && !string.IsNullOrEmpty(_a.Referencia1))
            {
                gen.DataToEncode = _a.Referencia1;

                img = gen.Bmp;

                canvas.Translate(-550, 305);
                // The reference barcode is drawn into a 495x50 destination rectangle, smaller than
                // the main barcode's 848x266.
                canvas.DrawBitmap(img, new SKRectI(0, 0, 495, 50));
            }
            #endregion

            // Snapshot captures the surface as an image, which is returned with Ok set to true and
            // the message "Correcto".
            return new ResultVO<SKImage>(surface.Snapshot(), true, "Correcto", 1);
        }
        #endregion
    }
}
