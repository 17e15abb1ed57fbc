/*
 * Builds the offline shipping label for one parcel as an 812×1218 Skia image, alongside a few
 * route helpers. The label method first resolves the route article through two lookups: the local
 * article maps to a route equivalence, which then maps to a route article. If either lookup fails,
 * that failed result is returned as is. Otherwise it draws boxes, rotated text, a Code 128 barcode
 * of the locator, a logo, the client logo and an optional reference barcode, then snapshots the
 * surface. The other methods return the expedition number as tracking, defer to the parcel code
 * lookup, and seed fixed service articles for a route in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using SkiaSharp;
using System.IO;
using System.ServiceModel;
using Beltatra.FACT.Plataformas;
using System.Net.Http;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Net.Http.Headers;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{
    /// <summary>
    /// Descripción breve de Correos Express
    /// </summary>
    public partial class Cex : PlataformaBase, IPlataformaServicios
    {
        public ResultVO<SKImage> GenerarEtiquetaOfflineSK(AlbaranVO _a, int _Bulto, string barcode, bool ConvertirImagenesA1Bit, ClienteVO _cliente, RutaVO _ruta)
        {
            // The incoming value must contain a dash: "X-123" gives a = "X" and barcode = "123".
            // Anything after a second dash is dropped, and a value with no dash throws
            // IndexOutOfRangeException when spl[1] is read.
            string[] spl = barcode.Split('-');
            string a = spl[0];
            barcode = spl[1];
            // The client label flag is the default, but a process whose AppDomain friendly name
            // contains "APIWeb.Mobile" uses the office label flag instead. When sell is true, the
            // route logo is drawn in place of the platform logo.
            bool sell = _ruta.SustituirLogoPlataformaEtiCli;

            if (AppDomain.CurrentDomain.FriendlyName.Contains("APIWeb.Mobile"))
            {
                sell = _ruta.SustituirLogoPlataformaEtiOfi;
            }

            ///Recogemos el código de la plataforma a partir del albaran de los artículos y de la ruta 
            ResultVO<ArticuloRutaEquivalenciaVO> arEq = arEqBll.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!arEq.Ok)
            {
                return new ResultVO<SKImage>(arEq);
            }

            ResultVO<ArticuloRutaVO> arRut = arBll.BuscarPorArticuloCodigoYRutaCodigo(arEq.Value.ArticuloRutaCodigo, _a.RutaCodigo);
            if (!arRut.Ok)
            {
                return new ResultVO<SKImage>(arRut);
            }

            // Observations are split over two printed lines of at most 50 characters. A
            // 120-character text gives tmpOb = chars 0–49 and _OB2 = chars 50–99, and the last 20
            // are not printed. A null Observaciones throws on the Length check.
            string tmpOb = _a.Observaciones;
            string _OB2 = string.Empty;
            if (tmpOb.Length > 50)
            {
                _OB2 = tmpOb.Substring(50);
                tmpOb = tmpOb.Substring(0, 50);
            }

            if (_OB2.Length > 50)
            {
                _OB2 = _OB2.Substring(0, 50);
            }

            // Every coordinate below assumes this fixed portrait size of 812 by 1218 pixels.
            SKSurface surface = SKSurface.Create(new SKImageInfo(812, 1218));
            SKCanvas canvas = surface.Canvas;
            SKPaint paint = new SKPaint();
            paint.Color = SKColors.Black;
            paint.FakeBoldText = true;
            paint.Typeface = SKTypeface.FromFamilyName("Consolas");
            paint.IsAntialias = true;

            SKPaint paint2 = new SKPaint();
            paint2.Color = SKColors.Black;
            paint2.FakeBoldText = false;
            paint2.Typeface = SKTypeface.FromFamilyName("Consolas");
            paint2.IsAntialias = true;

            SKPaint border = new SKPaint();
            border.IsStroke = true;
            border.IsAntialias = true;
            border.StrokeWidth = 2;

            SKPaint salGrey = new SKPaint();
            // This colour matrix replaces R, G and B with the same sum 0.21R + 0.72G + 0.07B and
            // keeps alpha, so images drawn with this paint come out in grey.
            salGrey.ColorFilter = SKColorFilter.CreateColorMatrix(new float[]{
                0.21f,0.72f,0.07f,0f,0f,
                0.21f,0.72f,0.07f,0f,0f,
                0.21f,0.72f,0.07f,0f,0f,
                0f   ,0f    ,0f   ,1f,0f
            });

            /// <summary>
            /// Contorno de la etiqueta
            /// </summary>

            canvas.DrawRect(0, 0, 812, 1218, border);

            /// <summary>
            /// Bloque 'ENT. TRA.'
            /// </summary>

            canvas.DrawRect(124, 537 + 24, 329, 644, border);
            // DrawRect takes x, y, width and height, so this box covers x 19–124 and y 561–1205.
            canvas.DrawRect(19, 537 + 24, 105, 644, border);

            /// <summary>
            /// 'ORIGEN / DESTINO'
            /// </summary>
            canvas.DrawRect(19, 12, 105, 548, border);
            canvas.DrawRect(124, 12, 329, 548, border);

            /// <summary>
            /// Separadores
            /// </summary>
            canvas.DrawRect(132, 373, 70, 179, border);
            canvas.DrawRect(203, 373, 71, 179, border);
            canvas.DrawRect(132, 196, 70, 177, border);
            canvas.DrawRect(203, 196, 71, 177, border);
            canvas.DrawRect(132, 17, 70, 178, border);
            canvas.DrawRect(203, 17, 71, 178, border);

            /// <summary>
            /// Texto
            /// </summary>

            canvas.RotateDegrees(-90);
            // After RotateDegrees(-90), a point (x, y) lands on the device at (y, -x). Negative x
            // values therefore measure distance from the top, and text runs upward: "No." drawn at
            // (-540, 65) starts at device (65, 540).
            paint.TextSize = 33;
            canvas.DrawText("No. " + _a.ExpedicionNumero, -500 - 40, 65, paint);
            paint.TextSize = 25;
            canvas.DrawText((_a.Destinatario.Nombre ?? "").MaxLength(37), -1195, 165, paint);
            paint.TextSize = 23;
            canvas.DrawText((_a.Destinatario.DireccionCompleta ?? "").MaxLength(48), -1195, 197, paint);
            paint.TextSize = 16;
            canvas.DrawText("Número Envío", -535, 110, paint);
            paint.TextSize = 70;
            canvas.DrawText(_a.Destinatario.CodigoPostal ?? "", -1200, 275, paint);
            paint.TextSize = 30;
            //Gestion para si la etiqueta viene con enrutamiento uso ese enrutamiento
            if (!string.IsNullOrEmpty(_a.ExpedicionEnrutamiento))
            {
                // A preset routing string takes the place of the destination agency line at the
                // same position.
                canvas.DrawText(_a.ExpedicionEnrutamiento ?? "", -1186, 328, paint);
            }
            else
            {
                canvas.DrawText("CA. O: " + _a.AgenciaDestinoCodigo, -1186, 328, paint);
            }
            canvas.DrawText((_a.Destinatario.Poblacion.MaxLength(26) + " " + _a.Destinatario.Pais).MaxLength(29), -1186, 372, paint);
            paint.TextSize = 17;

            canvas.DrawText(_ruta.WSPlataformaCliente ?? "", -1198, 44, paint);
            canvas.DrawText((_a.Remitente.Nombre ?? "").MaxLength(40), -1031, 44, paint);
            canvas.DrawText((_a.Remitente.DireccionCompleta ?? "").MaxLength(55), -1198, 77, paint);
            canvas.DrawText((_a.Remitente.CodigoPostal + " " + _a.Remitente.Poblacion).MaxLength(35), -1198, 111, paint);
            canvas.DrawText("Tfn:", -808, 111, paint);
            canvas.DrawText((_a.Remitente.Telefono ?? "").MaxLength(15), -745, 111, paint);
            canvas.DrawText("Debido:", -1188, 402, paint);
            canvas.DrawText("Contacto:", -1188, 425, paint);
            canvas.DrawText((_a.Destinatario.Telefono.MaxLength(15) + " " + _a.Destinatario.Contacto).MaxLength(50), -1138, 402, paint);
            canvas.DrawText(tmpOb ?? "", -1138, 425, paint);
            canvas.DrawText(_OB2 ?? "", -1138, 445, paint);

            paint.TextSize = 15;
            canvas.DrawText("Reemb.", -535, 159, paint);
            paint.TextSize = 17;
            // The "0.00" format always shows two decimals, so 12.5 prints "12.50 €", using the
            // current culture's decimal separator.
            canvas.DrawText(_a.Reembolso.ToString("0.00") + " €", -533, 185, paint);
            paint.TextSize = 15;
            canvas.DrawText("Clase", -356, 159, paint);
            paint.TextSize = 17;
            // Shows parcel number over total parcels, e.g. bulto 2 of an albaran with 5 prints
            // "2/5".
            canvas.DrawText(string.Format("{0}/{1}", _Bulto, _a.Bultos), -355, 185, paint);
            paint.TextSize = 15;
            canvas.DrawText("Fecha", -177, 159, paint);
            paint.TextSize = 17;
            canvas.DrawText(_a.Fecha.ToString("dd/MM/yyyy") ?? "", -176, 185, paint);
            paint.TextSize = 15;
            canvas.DrawText("Pedido", -535, 232, paint);
            paint.TextSize = 17;
            // PortesDebido true prints PAGADOR and false prints REMITENTE.
            canvas.DrawText((_a.PortesDebido ? "PAGADOR" : "REMITENTE"), -533, 257, paint);
            paint.TextSize = 15;
            canvas.DrawText("Peso", -355, 232, paint);
            paint.TextSize = 17;
            canvas.DrawText(_a.Peso.ToString("0.00") + "kg", -355, 257, paint);

            paint.TextSize = 22;
            canvas.DrawText("Ref." + _a.Referencia1, -553, 294, paint);
            canvas.DrawText("LOCALIZADOR:", -553, 388, paint);
            canvas.DrawText(barcode, -387, 388, paint);

            paint.TextSize = 33;
            // Prints the name of the route article found by the second lookup at the start of the
            // method.
            canvas.DrawText(arRut.Value.Nombre ?? "", -553, 435, paint);

            var barcodeGen = new CodeBar128Gen() { DataToEncode = barcode };
            SKBitmap nimg = barcodeGen.Bmp;
            // Translate adds to the rotation. The barcode bitmap is stretched into an 848×266
            // rectangle, which on the device covers x 500–766 and y 322–1170.
            canvas.Translate(-537 - 633, 500);
            canvas.DrawBitmap(nimg, new SKRectI(0, 0, 848, 266), null);

            // The matrix is reset and rotated again before each new block; without the reset, the
            // next Translate would add to the barcode offset.
            canvas.ResetMatrix();
            canvas.RotateDegrees(-90);

            canvas.Translate(-300, 680);

            SKBitmap tmpLogo = null;
            // If sell is true and the route has no RutaLogo, tmpLogo stays null and no logo is
            // drawn. Otherwise the bitmap is decoded from the bytes Util.String2bytes returns for
            // that key.
            if (sell)
            {
                tmpLogo = _ruta.RutaLogo != null ? SKBitmap.FromImage(_ruta.RutaLogo) : null;
            }
            else
            {
                tmpLogo = SKBitmap.Decode(Util.String2bytes("logoPlataforma"));
            }
            if (tmpLogo != null)
            {
                // The origin here is device (680, 300), given by Translate(-300, 680) under the
                // rotation.
                var bitmap = Util.SKBitmapScale2(tmpLogo, 260, 240);

                // The grey paint is applied only when the caller asks for converted images;
                // otherwise the logo keeps its colours.
                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawBitmap(bitmap, 0, 0, salGrey);
                }
                else
                {
                    canvas.DrawBitmap(bitmap, 0, 0, null);
                }
            }


            canvas.ResetMatrix();
            canvas.RotateDegrees(-90);

            canvas.Translate(-300, 500);

            var img = _cliente.ClienteLogo;
            // Info.Rect starts at (0, 0) and only its size is replaced, so the client logo is
            // stretched into 240×180 at the current origin, device (500, 300). With no logo, an
            // empty rect is sized but nothing is drawn.
            var cropRect = img != null ? img.Info.Rect : new SKRectI();
            cropRect.Size = new SKSize(240, 180).ToSizeI();

            if (img != null)
            {
                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawImage(img, cropRect, salGrey);
                }
                else
                {
                    canvas.DrawImage(img, cropRect, null);
                }
            }

            canvas.ResetMatrix();
            canvas.RotateDegrees(-90);

            // The reference barcode appears only when the client asks for it and Referencia1 is
            // non-empty. It is stretched to 495×50 with its origin at device (305, 550).
            if (_cliente.ClienteReferenciaImprimirCB && !string.IsNullOrEmpty(_a.Referencia1))
            {
                var barcodeGenRe = new CodeBar128Gen() { DataToEncode = _a.Referencia1 };
                SKBitmap nimgRe = barcodeGenRe.Bmp;
                canvas.Translate(-300 - 250, 500 - 195);
                canvas.DrawBitmap(nimgRe, new SKRectI(0, 0, 495, 50), null);
            }

            // The snapshot captures everything drawn so far as an immutable image and returns it
            // as a successful result.
            return new ResultVO<SKImage>(surface.Snapshot(), true);
        }

        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _Alb, int _NumeroBulto)
        {
            // Delegates to RecuperarCodigoDeBulto and passes back its result without changes.
            return RecuperarCodigoDeBulto(_Alb, _NumeroBulto);
        }

        public ResultVO<string> CalculoSeguimiento(AlbaranVO _Alb)
        {
            // Succeeds either way: with no expedition number, an empty string is returned, still
            // marked Ok.
            if (!string.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                return new ResultVO<string>(_Alb.ExpedicionNumero, true);
            }
            else
            {
                return new ResultVO<string>("", true);
            }
        }

        /// <summary>
        /// Método que Crea los Articulos a devolver/recoger de una ruta
        /// </summary>
        /// <param name="_RutaCodigo"></param>
        public ResultVO ArticulosDeRutaCrear(int _RutaCodigo, ProgresoVO p)
        {
            // A fixed list of 13 service articles, all with tax code "3", is checked against the
            // route.
            List<ArticuloVO> lstArt2Create = new List<ArticuloVO>();
            /// Estos tendrán que granarse en la Arti y en la Difini 
            lstArt2Create.Add(new ArticuloVO() { Codigo = "2221", Nombre = "Caja Plegable", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "2223", Nombre = "Caja Plegable de Corte", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "1303", Nombre = "Palet Industrial", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "1105", Nombre = "Palet Europeo FUMIGADO", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "2303", Nombre = "Nevera", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "2125", Nombre = "Nevera Grande-Termo 6", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "2317", Nombre = "Maletin HLT NEGRO ", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "2318", Nombre = "Maletin HLT GRIS", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "2222", Nombre = "Caja Plegable Grande", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "1181", Nombre = "Paquete Paleteado", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "2221", Nombre = "CAJA.500", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });

            lstArt2Create.Add(new ArticuloVO() { Codigo = "9077", Nombre = "VIALES", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });
            lstArt2Create.Add(new ArticuloVO() { Codigo = "1254", Nombre = "PRINT PARCEL", Tipo = ArticuloTipoEn.Servicio, ImpuestoCodigo = "3" });

            ArticuloRutasBLL artRutasBll = new ArticuloRutasBLL();
            // All lookups and saves share one ReadUncommitted transaction. Procesados == 0 means
            // no route article exists yet for that code, so only missing codes are written.
            using (var trx = artRutasBll.TransaccionIniciar(System.Data.IsolationLevel.ReadUncommitted))
            {
                foreach (var a2c in lstArt2Create)
                {
                    var arRutExs = artRutasBll.BuscarPorArticuloCodigoYRutaCodigo(a2c.Codigo, _RutaCodigo, trx.Value);
                    if (arRutExs.Procesados == 0)
                    {
                        ArticuloRutaVO artRut = new ArticuloRutaVO(a2c.Codigo, a2c.Nombre, _RutaCodigo);
                        var res = artRutasBll.Grabar(artRut, trx.Value);
                        if (!res.Ok)
                        {
                            // Stops at the first failed save and returns its result; later
                            // articles in the list are not attempted.
                            return res;
                        }
                    }
                }
                // Passes true to TransaccionFinalizar once every missing article has been saved.
                artRutasBll.TransaccionFinalizar(true, trx.Value);
            }

            // Procesados is the list size, 13, not the number of rows actually saved, so it is
            // still 13 when every article already existed.
            return new ResultVO(true, "") { Procesados = lstArt2Create.Count };
        }


    }
}
