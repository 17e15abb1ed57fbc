/*
 * Builds a shipping label image for one package (bulto) of a delivery note (albarán) on the
 * SENDING route platform, drawn with SkiaSharp. The method first validates the note and loads
 * related records (client and logo, route and logo, destination agency on the route, article
 * equivalence and route article), returning a failed ResultVO at the first missing or failed
 * lookup. It then draws text, a Code 128 barcode, divider lines, a filled service box and a logo
 * onto one fixed-size surface and returns a snapshot of it. The paints are reused and mutated
 * between draws, so the order of size, alignment and colour changes matters.
 */
using System;
using System.IO;
using SkiaSharp;
using System.Net.Http;
using iTextSharp.text.pdf;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using System.Net.Http.Headers;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.Textos;
using Resources = Beltatra.FACT.Plataformas.Textos;


namespace Beltatra.FACT.Plataformas.SENDING
{
    public partial class SendingWS : PlataformaBase, IPlataformaServicios
    {
        #region etiquetas
        /// <summary>
        /// Returns a success ResultVO carrying the label image, or a failed one whose message names
        /// the first missing data; the bulto supplies only the package number, everything else
        /// comes from the albarán and the records looked up from it.
        /// </summary>
        public override ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            // A route code of 0 or an empty article code stops the label before any lookup, since
            // every later query is keyed on these two values.
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<SKImage>(false, Resources.TelmedorStrings.EtiquetaSinRutaCodigo, 0);
            }
            if (String.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<SKImage>(false, Resources.TelmedorStrings.EtiquetaSinArticuloCodigo, 0);
            }
            ClientesBLL clientesbll = new ClientesBLL();
            ResultVO<ClienteVO> rclientevo = clientesbll.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rclientevo.Ok)
            {
                return new ResultVO<SKImage>(rclientevo);
            }
            // Lookups in this method report "not found" as an Ok result whose Value has Id 0, so
            // each one needs both the Ok check and the Id check.
            if (rclientevo.Value.Id == 0)
            {
                return new ResultVO<SKImage>(false, Resources.TelmedorStrings.ClienteNoEncontrado, 0);
            }
            ResultVO<SKImage> rclientelogo = clientesbll.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!rclientelogo.Ok)
            {
                return new ResultVO<SKImage>(false, rclientelogo.Message, 0);
            }
            // The logos are fetched separately and attached to the loaded records; only the route
            // logo is drawn further down.
            rclientevo.Value.ClienteLogo = rclientelogo.Value;
            RutasBLL rutasbll = new RutasBLL();
            ResultVO<RutaVO> rlrutavo = rutasbll.BuscarPorCodigo(_a.RutaCodigo);
            if (rlrutavo.Value.Id == 0)
            {
                return new ResultVO<SKImage>(false, Resources.TelmedorStrings.RutaNoEncontradaPorRutaCodigo + _a.RutaCodigo.ToString() + ".", 0);
            }
            // Labels are built here only for routes assigned to the SENDING2 platform.
            if (rlrutavo.Value.PlataformaCodigo != PlataformaEn.SENDING2)
            {
                return new ResultVO<SKImage>(false, Resources.TelmedorStrings.RutaPlataformaCodigoNoCorrecta, 0);
            }
            ResultVO<SKImage> rrutalogo = rutasbll.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!rrutalogo.Ok)
            {
                return new ResultVO<SKImage>(false, rrutalogo.Message, 0);
            }
            rlrutavo.Value.RutaLogo = rrutalogo.Value;

            //Formulario Cliente o de Oficina
            bool bsustcli = rlrutavo.Value.SustituirLogoPlataformaEtiCli;
            // When the running application's domain name contains the office form name, the office
            // flag replaces the client flag; the chosen flag decides whether the route logo or the
            // embedded image is drawn.
            if (System.AppDomain.CurrentDomain.FriendlyName.Contains("TELMEDOR_FACT_Oficina"))
            {
                bsustcli = rlrutavo.Value.SustituirLogoPlataformaEtiOfi;
            }
            ResultVO<AgenciaRutaVO> rclistarutasvo = (new AgenciaRutasBLL()).BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!rclistarutasvo.Ok)
            {
                return new ResultVO<SKImage>(rclistarutasvo);
            }
            if (rclistarutasvo.Value.Id == 0)
            {
                return new ResultVO<SKImage>(false, Resources.TelmedorStrings.AgenciaNoEncontradaEnRuta, 0);
            }

            ArticuloRutaEquivalenciasBLL artrutaequibll = new ArticuloRutaEquivalenciasBLL();
            // Two-step article mapping: the local article code is translated to the route's own
            // code, which then finds the route article whose name is printed in the filled box.
            ResultVO<ArticuloRutaEquivalenciaVO> rartrutaequivo = artrutaequibll.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!rartrutaequivo.Ok)
            {
                return new ResultVO<SKImage>(rartrutaequivo);
            }
            if (rartrutaequivo.Value.Id == 0)
            {
                return new ResultVO<SKImage>(false, Resources.TelmedorStrings.CodContratoPlataformaRutaNoEncontrado + _a.ArticuloCodigo + Resources.TelmedorStrings.ParaRuta + _a.RutaCodigo.ToString(), 0);
            }
            string artRutaCodigo = rartrutaequivo.Value.ArticuloRutaCodigo;

            ArticuloRutasBLL artbll = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> rarticulorutavo = artbll.BuscarPorArticuloCodigoYRutaCodigo(artRutaCodigo, _a.RutaCodigo);
            if (!rarticulorutavo.Ok)
            {
                return new ResultVO<SKImage>(rarticulorutavo);
            }
            if (rarticulorutavo.Value.Id == 0)
            {
                return new ResultVO<SKImage>(false, Resources.TelmedorStrings.CodContratoPlataformaRutaNoEncontrado + artRutaCodigo + Resources.TelmedorStrings.ParaRuta + _a.RutaCodigo.ToString(), 0);
            }
            string rarticulorutavoStr = rarticulorutavo.Value.Nombre;

            // All coordinates below are absolute pixels on this 812 by 1218 surface.
            SKSurface etiquetaSKSurface = SKSurface.Create(new SKImageInfo(812, 1218));
            SKCanvas skCanvas = etiquetaSKSurface.Canvas;
            SKPaint negritaSKpaint = new SKPaint()
            {
                Color = SKColors.Black,
                FakeBoldText = true,
                Typeface = SKTypeface.FromFamilyName("GO3902475_min")
            };
            negritaSKpaint.IsAntialias = true;
            SKPaint skPaint = new SKPaint()
            {
                Color = SKColors.Black,
                FakeBoldText = false,
                Typeface = SKTypeface.FromFamilyName("GO3902475_min")
            };
            skPaint.IsAntialias = true;
            SKPaint skPaintt = new SKPaint
            {
                IsStroke = true,
                IsAntialias = true,
                StrokeWidth = 2
            };
            // Outer border, drawn with the stroke paint that is also used for every divider line.
            skCanvas.DrawRect(0, 0, 812, 1218, skPaintt);
            negritaSKpaint.TextSize = 22f;
            skCanvas.DrawText(TelmedorStrings.AgenciaOrigen + _a.AgenciaOrigenCodigo + TelmedorStrings.Separador1Tab + _a.AgenciaOrigenDescripcion, 306, 45, negritaSKpaint);
            skPaint.TextSize = 28f;
            skCanvas.DrawText(_a.Remitente.Nombre.ToUpper(), 306, 73, skPaint);
            negritaSKpaint.TextSize = 36;
            skCanvas.DrawText(TelmedorStrings.AlbaranNumero + _a.AlbaranPreasignadoRuta.ToString(), 280, 119, negritaSKpaint);
            negritaSKpaint.TextSize = 80;
            skCanvas.DrawText(_a.AgenciaDestinoCodigo + TelmedorStrings.Separador1Tab + _a.AgenciaDestinoDescripcion, 25, 250, negritaSKpaint);
            CodeBar128Gen Codebar = new CodeBar128Gen();
            // Barcode data concatenates, without separators: the preassigned number left-padded to
            // 10 digits (1234 becomes 0000001234), origin and destination agency codes, the
            // delivery zone passed through Util.AgregarCeros with length 3, the route article code
            // and the package number formatted with TelmedorStrings.E.
            string sCode1 = _a.AlbaranPreasignadoRuta.ToString().PadLeft(10, '0') + _a.AgenciaOrigenCodigo + _a.AgenciaDestinoCodigo + Util.AgregarCeros(_a.ZonaReparto, 3) + artRutaCodigo + _Bulto.Bulto.ToString(TelmedorStrings.E);
            Codebar.DataToEncode = sCode1;
            SKBitmap map = Codebar.Bmp;
            // The translate moves the origin to (20, 308) and the destination rectangle stretches
            // the barcode bitmap to 746 by 165 there; ResetMatrix is needed so later coordinates
            // are absolute again.
            skCanvas.Translate(20, 308);
            skCanvas.DrawBitmap(map, new SKRectI(0, 0, 746, 165));
            skCanvas.ResetMatrix();
            skPaint.TextSize = 25;
            // The same barcode string is printed in plain text beneath the bars.
            skCanvas.DrawText(sCode1, 225, 504, skPaint);
            negritaSKpaint.TextSize = 20;
            skCanvas.DrawText(TelmedorStrings.DestinatarioEtiqueta, 585, 545, negritaSKpaint);
            skPaint.TextSize = 34;
            skCanvas.DrawText(_a.DNombre.ToUpper(), 51, 601, skPaint);
            skCanvas.DrawText(_a.Destinatario.DireccionCompleta.ToUpper(), 51, 650, skPaint);
            skCanvas.DrawText(_a.Destinatario.CodigoPostal + TelmedorStrings.Separador1Tab + _a.Destinatario.Poblacion, 51, 700, skPaint);
            negritaSKpaint.TextSize = 39;
            // Right alignment makes the zone text end at x 745; when the zone equals "[Ninguno]" a
            // fixed route text is shown instead. Alignment goes back to left at once because later
            // bold draws use their x as a left edge.
            negritaSKpaint.TextAlign = SKTextAlign.Right;
            skCanvas.DrawText(_a.ZonaReparto.Equals("[Ninguno]") ? TelmedorStrings.rutaReparto : _a.ZonaReparto, 745, 700, negritaSKpaint);
            negritaSKpaint.TextAlign = SKTextAlign.Left;
            negritaSKpaint.TextSize = 21;
            skCanvas.DrawText(TelmedorStrings.TelefonoWGuion, 45, 751, negritaSKpaint);

            // Observations are split into 20-character lines at y 778, 805 and 832/837. For a
            // 50-character text: characters 0–19, then 20–39, then 40–49 from Substring(40). Text
            // longer than 60 characters shows only characters 40–59 on the third line; the rest is
            // not printed. Every line after the first has leading spaces trimmed.
            if (_a.Observaciones.Length <= 20)
            {
                skCanvas.DrawText(_a.Observaciones, 45, 778, negritaSKpaint);
            }
            else if (_a.Observaciones.Length > 20 && _a.Observaciones.Length <= 40)
            {
                skCanvas.DrawText(_a.Observaciones.Substring(0, 20), 43, 778, negritaSKpaint);
                skCanvas.DrawText(_a.Observaciones.Substring(20).TrimStart(), 43, 805, negritaSKpaint);
            }
            else
            {
                skCanvas.DrawText(_a.Observaciones.Substring(0, 20).TrimStart(), 43, 778, negritaSKpaint);
                skCanvas.DrawText(_a.Observaciones.Substring(20, 20).TrimStart(), 43, 805, negritaSKpaint);
                if (_a.Observaciones.Length <= 60)
                {
                    skCanvas.DrawText(_a.Observaciones.Substring(40).TrimStart(), 43, 832, negritaSKpaint);
                }
                else
                {
                    skCanvas.DrawText(_a.Observaciones.Substring(40, 20).TrimStart(), 43, 837, negritaSKpaint);
                }
            }

            skCanvas.DrawText(TelmedorStrings.TelefonoContacto + _a.DTelefono, 372, 751, negritaSKpaint);
            skCanvas.DrawText(TelmedorStrings.Contacto + _a.Destinatario.Contacto, 372, 785, negritaSKpaint);

            negritaSKpaint.TextSize = 24;
            // The payment amount is printed only when the reimbursement is positive, with two
            // decimals.
            if (_a.Reembolso > 0)
            {
                skCanvas.DrawText(TelmedorStrings.ImportePago + _a.Reembolso.ToString("0.00"), 485, 880, negritaSKpaint);
            }
            // Center alignment turns each x below into a column centre: headers at y 923 and
            // values at y 973, in columns at x 73, 187, 295 and 483, which sit between the
            // vertical dividers drawn later.
            negritaSKpaint.TextAlign = SKTextAlign.Center;
            negritaSKpaint.TextSize = 19;
            skPaint.TextSize = 25;
            skPaint.TextAlign = SKTextAlign.Center;
            skCanvas.DrawText(TelmedorStrings.Bultos2, 73, 923, negritaSKpaint);
            skCanvas.DrawText(_Bulto.Bulto.ToString() + "/" + _a.Bultos.ToString(), 73, 973, skPaint);
            skCanvas.DrawText(TelmedorStrings.Peso, 187, 923, negritaSKpaint);
            skCanvas.DrawText(_a.Peso.ToString("0.##"), 187, 973, skPaint);
            skCanvas.DrawText(TelmedorStrings.Fecha, 295, 923, negritaSKpaint);
            skCanvas.DrawText(_a.Fecha.ToString("dd/MM/yy"), 295, 973, skPaint);
            skCanvas.DrawText(TelmedorStrings.RefCliente, 483, 923, negritaSKpaint);
            // The client reference is cut to its first 13 characters so it fits its column.
            skCanvas.DrawText(_a.Referencia1.Length > 13 ? _a.Referencia1.Substring(0, 13) : _a.Referencia1, 483, 973, skPaint);


            negritaSKpaint.TextSize = 85;
            // Still centred and in bold, the freight-collect or paid marker is drawn large at x
            // 690, right of the divider at x 630.
            skCanvas.DrawText(_a.PortesDebido ? TelmedorStrings.xDebidos : TelmedorStrings.xPagado2, 690, 968, negritaSKpaint);

            // Horizontal and vertical dividers split the label into header, barcode, recipient,
            // observations and summary areas; they are drawn after the text, over it.
            skCanvas.DrawLine(21, 292, 766, 292, skPaintt); //- SEPA
            skCanvas.DrawLine(21, 517, 766, 517, skPaintt); //- DESTINAT
            skCanvas.DrawLine(21, 720, 766, 720, skPaintt);
            skCanvas.DrawLine(364, 720, 364, 993, skPaintt);
            skCanvas.DrawLine(21, 890, 766, 890, skPaintt);
            skCanvas.DrawLine(21, 934, 630, 934, skPaintt);
            skCanvas.DrawLine(148, 890, 148, 993, skPaintt);
            skCanvas.DrawLine(230, 890, 230, 993, skPaintt);
            skCanvas.DrawLine(630, 890, 630, 993, skPaintt);

            // The filled box spans x 20 to 363, ending just left of the vertical divider at x 364,
            // and y 839 to 889, just above the line at y 890; the route article code and name are
            // written over it.
            SKRect dest1 = SKRect.Create(20, 839, 343, 50);
            SKPaint fillPaint = new SKPaint();

            SKColorSpace test = SKColorSpace.CreateSrgb();
            fillPaint.Color = SKColor.Parse("#12508D");
            skCanvas.DrawRect(dest1, fillPaint);
            skPaint.TextAlign = SKTextAlign.Left;
            skPaint.TextSize = 26;
            // From here skPaint is left aligned and white, so any later draw with it would print
            // white.
            skPaint.Color = SKColor.Parse("#FFFFFF");
            skCanvas.DrawText(artRutaCodigo + TelmedorStrings.Separador1Tab + rarticulorutavoStr, 38, 875, skPaint);

            skCanvas.ResetMatrix();
            #region Imagenes
            SKBitmap bitmap = null;
            // The route logo is drawn when the chosen substitution flag is set; otherwise an image
            // decoded from an embedded text resource through Util.String2bytes is drawn.
            if (bsustcli)
            {
                bitmap = SKBitmap.FromImage(rlrutavo.Value.RutaLogo);
            }
            else
            {
                bitmap = SKBitmap.Decode(Util.String2bytes(TelmedorStrings.dataimagenpng));
            }

            skCanvas.Translate(40, 30);
            var info = bitmap?.Info;

            // The colour matrix sets red, green and blue each to 0.21·R + 0.72·G + 0.07·B and
            // keeps alpha, turning the logo gray; for pure red (255, 0, 0) every channel becomes
            // about 54.
            SKPaint p = new SKPaint
            {
                ColorFilter = SKColorFilter.CreateColorMatrix(new float[]
                {
            0.21f, 0.72f, 0.07f, 0, 0,
            0.21f, 0.72f, 0.07f, 0, 0,
            0.21f, 0.72f, 0.07f, 0, 0,
                  0, 0, 0, 1, 0
                })
            };
            if (bitmap != null)
            {
                // The logo is passed through Util.SKBitmapScale2 with 200 by 200 and drawn at the
                // translated origin (40, 30) at the top left; the gray filter is used only when
                // ConvertirImagenesA1Bit is true.
                SKBitmap bm = Util.SKBitmapScale2(bitmap, 200, 200);
                if (ConvertirImagenesA1Bit)
                {
                    skCanvas.DrawBitmap(bm, 0, 0, p);
                }
                else
                {
                    skCanvas.DrawBitmap(bm, 0, 0);
                }
            }
            skCanvas.ResetMatrix();

            #endregion

            // Snapshot captures the finished canvas as an SKImage, returned with Ok true, an empty
            // message and 1 as the count.
            SKImage skimage = etiquetaSKSurface.Snapshot();
            return new ResultVO<SKImage>(skimage, true, "", 1);
        }
        #endregion
    }
}
