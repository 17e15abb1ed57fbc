/*
 * Draws a shipping label for one package of a delivery note as an 812 by 1218 pixel SkiaSharp
 * image. EtiquetaPuenteSK first validates the note and loads the customer, the route and the
 * route's origin and destination agencies through the BLL classes. It returns a failed ResultVO at
 * the first missing or failed lookup. It then builds address and amount strings and paints the
 * label from top to bottom: route logo and origin agency, reference barcode, date and article,
 * recipient, destination agency, main Code 128 barcode, package count, weight and amounts,
 * observations, sender and customer logo. EtiquetaPuente forwards to a four-argument overload with
 * route checking switched on.
 */
using System;
using System.IO;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.Commons.BLL;
using Beltatra.FACT.BLL;
using System.Drawing;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using SkiaSharp;
using Beltatra.FACT.Plataformas;

namespace Beltatra.FACT.Plataformas.ZOOM
{
	public partial class ZoomWS : PlataformaBase, IPlataformaServicios
	{
            /// <summary>
            /// Returns the label image on success. Every early return carries Ok false, either with
            /// a message or with the failing lookup's result passed on. ConvertirImagenesA1Bit
            /// draws both logos through the colour-matrix paint, and _VerificarRuta adds the check
            /// that the route belongs to the Puente platform. The note _a is changed in place: its
            /// AgenciaDestinoDescripcion is overwritten with the destination agency's name.
            /// </summary>
            public ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit, bool _VerificarRuta)
            {
                // A route code of zero counts as missing, and it is checked before any lookup
                // runs.
                if (_a.RutaCodigo == 0)
                {
                    return new ResultVO<SKImage>(false, "Código de ruta requerido.");
                }

                if (string.IsNullOrEmpty(_a.ArticuloCodigo))
                {
                    return new ResultVO<SKImage>(false, "Nombre de artículo no definido.");
                }

                ClientesBLL clibllc = new ClientesBLL();
                // Lookups report failure through Ok and absence through an Id of zero, so both are
                // checked before Value is used.
                ResultVO<ClienteVO> rcc = clibllc.BuscarPorCodigo(_a.ClienteCodigo);
                if (!rcc.Ok)
                {
                    return new ResultVO<SKImage>(rcc);
                }

                if (rcc.Value.Id == 0)
                {
                    return new ResultVO<SKImage>(false, "Cliente no existente.");
                }

                // A failed logo lookup stops the label. A successful lookup that returns a null
                // image is allowed, and the logo block further down then skips drawing.
                ResultVO<SKImage> r_img_salida = clibllc.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);

                if (!r_img_salida.Ok)
                {
                    return new ResultVO<SKImage>(false, r_img_salida.Message);
                }

                rcc.Value.ClienteLogo = r_img_salida.Value;

                string razon_social_cliente = rcc.Value.RazonSocial;
                if (rcc.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
                {
                    razon_social_cliente = rcc.Value.NombreFenlarexl;
                }

                // This runs only for customers set to use department data whose note has a
                // department code. The lookup acts as a check: a failed or empty result ends the
                // method with an error.
                if (!string.IsNullOrEmpty(_a.DepartamentoCodigo) && rcc.Value.DatosUtilizar == DatosUtilizarEn.DatosDepartamento)
                {

                    ResultVO<DepartamentoVO> rd = new DepartamentosBLL().BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                    if (!rd.Ok)
                    {
                        return new ResultVO<SKImage>(rd);
                    }
                    if (rd.Value.Id == 0)
                    {
                        return new ResultVO<SKImage>(false, "Departamento (dirección) del cliente no se ha podido encontrar.");
                    }

                    string remitente_descripcion = rd.Value.Direccion.Nombre;
                }



                RutasBLL rbll = new RutasBLL();
                ResultVO<RutaVO> rr = rbll.BuscarPorCodigo(_a.RutaCodigo);
                if (rr.Value.Id == 0)
                {
                    return new ResultVO<SKImage>(false, "No se ha podido encontrar la ruta número: " + _a.RutaCodigo + ".");
                }

                // With _VerificarRuta false, routes of any platform are accepted.
                if (_VerificarRuta)
                {
                    if (rr.Value.PlataformaCodigo != PlataformaEn.Puente)
                    {
                        return new ResultVO<SKImage>(false, "Esta ruta no es compatible con este método de etiquetado.");
                    }
                }

                ResultVO<SKImage> r_img_salida_rutalogo = rbll.BuscarLogoPorRutaCodigo(_a.RutaCodigo);

                if (!r_img_salida_rutalogo.Ok)
                {
                    return new ResultVO<SKImage>(false, r_img_salida_rutalogo.Message);
                }

                rr.Value.RutaLogo = r_img_salida_rutalogo.Value;

                AgenciaRutasBLL osbll = new AgenciaRutasBLL();
                // The destination agency must be registered under this route. The origin agency
                // below is the one named on the route itself. Both are used later: the destination
                // for the agency line, and the origin for the header and possibly the sender
                // block.
                ResultVO<AgenciaRutaVO> ro = osbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
                if (!ro.Ok)
                {
                    return new ResultVO<SKImage>(ro);
                }
                if (ro.Value.Id == 0)
                {
                    return new ResultVO<SKImage>(false, "La agencia " + _a.AgenciaDestinoCodigo + " no pertenece a la ruta " + _a.RutaCodigo + ".");
                }


                ResultVO<AgenciaRutaVO> r_ag_origen = osbll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, rr.Value.AgenciaCodigo);
                if (!r_ag_origen.Ok)
                {
                    return new ResultVO<SKImage>(r_ag_origen);
                }
                if (r_ag_origen.Value.Id == 0)
                {
                    return new ResultVO<SKImage>(false, "La agencia " + rr.Value.AgenciaCodigo + " no pertenece a la ruta " + _a.RutaCodigo + ".");
                }

                // This is written back into the caller's note and then printed next to the
                // destination agency code.
                _a.AgenciaDestinoDescripcion = ro.Value.Nombre;

                // Pads the note number to seven digits, so 1234 becomes "0001234". This string
                // feeds the type 1 barcode and its caption.
                string albaran = _a.Albaran.ToString("0000000");
                // Each part is trimmed and added only if it is not blank. Street type "C/",
                // address "Mayor", number "5" and floor "2A" give "C/ Mayor, 5 2A"; with no street
                // type the text starts at the address.
                string dir = "";
                if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
                {
                    dir += _a.Remitente.Via.Trim() + " ";
                }

                if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
                {
                    dir += _a.Remitente.Direccion.Trim();
                }

                if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
                {
                    dir += ", " + _a.Remitente.Numero.Trim();
                }

                if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
                {
                    dir += " " + _a.Remitente.Piso.Trim();
                }

                // Same composition for the recipient, drawn in the DESTINATARIO block.
                string dir2 = "";
                if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
                {
                    dir2 += _a.Destinatario.Via.Trim() + " ";
                }

                if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
                {
                    dir2 += _a.Destinatario.Direccion.Trim();
                }

                if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
                {
                    dir2 += ", " + _a.Destinatario.Numero.Trim();
                }

                if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
                {
                    dir2 += " " + _a.Destinatario.Piso.Trim();
                }


                string remitente_direccion = dir;
                string remitente_Nombre = _a.Remitente.Nombre;
                string remitente_CodigoPostal = _a.Remitente.CodigoPostal;
                string remitente_Telefono = _a.Remitente.Telefono;
                string remitente_Poblacion = _a.Remitente.Poblacion;

                // When the route says so, all five sender fields come from the origin agency
                // instead of the note, so the sender block shows the agency. The agency address is
                // used as stored, without the composition above.
                if (rr.Value.SustituirRemitentePorAgencia)
                {
                    remitente_direccion = r_ag_origen.Value.Direccion;
                    remitente_Nombre = r_ag_origen.Value.RazonSocial;
                    remitente_CodigoPostal = r_ag_origen.Value.CodigoPostal;
                    remitente_Telefono = r_ag_origen.Value.Telefono;
                    remitente_Poblacion = r_ag_origen.Value.Poblacion;
                }

                // These defaults are what gets printed when the matching amount is zero.
                string Atotal = "LDV-PS";
                string Areembolso = "LDV-PS";
                string Aportes = "LDV-PS";

                decimal totdeb = 0;

                // The note total counts only for portes debidos, while the reembolso counts
                // whenever it is non-zero. totdeb sums both: total 40 with portes debidos plus
                // reembolso 10 gives 50, and the same note without portes debidos gives 10.
                if (_a.Total != 0 && _a.PortesDebido)
                {
                    Atotal = _a.Total.ToString("LDV-PS");
                    totdeb += _a.Total;
                }

                if (_a.Reembolso != 0)
                {
                    Areembolso = _a.Reembolso.ToString("LDV-PS");
                    totdeb += _a.Reembolso;
                }

                if (totdeb != 0)
                {
                    Aportes = totdeb.ToString("LDV-PS");
                }

                // One Code 128 generator serves every barcode on the label. Each block assigns
                // DataToEncode immediately before reading Bmp.
                CodeBar128Gen bmpcod128 = new CodeBar128Gen();

                CodeBarI2of5Gen bcgI2of5 = new CodeBarI2of5Gen();



                // Canvas size in pixels; all coordinates below are absolute positions on it.
                SKSurface surface2 = SKSurface.Create(new SKImageInfo(812, 1218));
                SKCanvas canvas2 = surface2.Canvas;

                // MiPaint is the bold text paint, and its TextSize is reset before each group.
                // MiPaint2 is regular weight and is used for the captions beside the main barcode.
                SKPaint MiPaint = new SKPaint
                {

                    Color = SKColors.Black,
                    FakeBoldText = true,
                    Typeface = SKTypeface.FromFamilyName("Arial"), IsAntialias = true
                };

                SKPaint MiPaint2 = new SKPaint
                {

                    Color = SKColors.Black,
                    FakeBoldText = false,
                    Typeface = SKTypeface.FromFamilyName("Arial"),
                    IsAntialias = true
                };


                SKPaint linepaint = new SKPaint
                {
                    Style = SKPaintStyle.Stroke,
                    IsAntialias = true,
                    StrokeWidth = 2f
                };

                // Each of the red, green and blue outputs is the same weighted sum 0.21 R + 0.72 G
                // + 0.07 B, with alpha kept, so logos drawn with this paint come out in grey
                // tones.
                SKPaint miPaintBN = new SKPaint
                {
                    ColorFilter = SKColorFilter.CreateColorMatrix(new float[]
                        {
                          0.21f, 0.72f, 0.07f, 0.0f, 0,
                          0.21f, 0.72f, 0.07f, 0.0f, 0,
                          0.21f, 0.72f, 0.07f, 0.0f, 0,
                          0, 0, 0, 1.0f, 0
                        })
                };

                canvas2.DrawRect(0, 0, 812, 1217, linepaint);

                // RutaLogo
                SKImage r_img_ruta = rr.Value.RutaLogo;
                if (r_img_ruta != null)
                {
                    // Translate moves the origin to the logo's top-left corner. The ResetMatrix
                    // afterwards is needed, otherwise every later absolute coordinate would be
                    // shifted by 25,30.
                    canvas2.Translate(25, 30);
                    // The logo is fitted to 404 by 160 pixels, filling the header to the left of
                    // the agency text at x 460.
                    SKBitmap bitmap2aScale2 = Util.SKBitmapScale2(SKBitmap.FromImage(r_img_ruta), 404, 160);


                    if (ConvertirImagenesA1Bit)
                    {
                        canvas2.DrawBitmap(bitmap2aScale2, 0f, 0f, miPaintBN);
                    }
                    else
                    {
                        canvas2.DrawBitmap(bitmap2aScale2, 0f, 0f);
                    }

                    canvas2.ResetMatrix();
                }

                MiPaint.TextSize = 22;
                // The origin agency's name, phone and web address go to the right of the route
                // logo, above the rule at y 175.
                canvas2.DrawText(r_ag_origen.Value.RazonSocial, 460, 67, MiPaint);
                canvas2.DrawText(r_ag_origen.Value.Telefono, 460, 97, MiPaint);
                canvas2.DrawText(r_ag_origen.Value.Web, 460, 160, MiPaint);
                canvas2.DrawLine(0, 175, 811, 175, linepaint);

                // Optional customer reference. Its barcode is stretched to 475 by 75 at (50,186),
                // with the text under it at y 283, inside the band between the rules at 175 and
                // 290.
                if (!string.IsNullOrEmpty(_a.Referencia1))
                {
                    MiPaint.TextSize = 19;
                    bmpcod128.DataToEncode = _a.Referencia1;
                    canvas2.DrawText(Util.MaxLength("Ref. del cliente: " + _a.Referencia1, 40), 53, 283, MiPaint);
                    SKBitmap bitmap2b = bmpcod128.Bmp;
                    canvas2.Translate(50, 186);
                    canvas2.DrawBitmap(bitmap2b, new SKRectI(0, 0, 475, 75));
                    canvas2.ResetMatrix();
                }

                // The internal reference goes near the bottom edge: barcode from (35,1095) down to
                // y 1170, text at y 1195. It reuses the text size left by the previous block,
                // which is 19 when Referencia1 was drawn and 22 otherwise.
                if (!string.IsNullOrEmpty(_a.Referencia2))
                {
                    bmpcod128.DataToEncode = _a.Referencia2;
                    canvas2.DrawText(Util.MaxLength("Ref. interna: " + _a.Referencia2, 40), 43, 1195, MiPaint);
                    SKBitmap bitmap2b = bmpcod128.Bmp;
                    canvas2.Translate(35, 1095);
                    canvas2.DrawBitmap(bitmap2b, new SKRectI(0, 0, 475, 75));
                    canvas2.ResetMatrix();
                }
                canvas2.DrawLine(0, 290, 811, 290, linepaint);
                // Vertical rule that splits the band, so the date and article code sit to the
                // right of x 580.
                canvas2.DrawLine(580, 175, 580, 290, linepaint);
                MiPaint.TextSize = 27;
                canvas2.DrawText(_a.Fecha.ToString("dd-MM-yy"), 613, 212, MiPaint);
                MiPaint.TextSize = 54;
                canvas2.DrawText(_a.ArticuloCodigo, 613, 268, MiPaint);
                // irow is the baseline cursor, advanced before each line, and fw caps recipient
                // lines at 46 characters. The lines land at y 352, 377, 402, 432 and 457, above
                // the rule at 475.
                int irow = 317; int fw = 46;

                MiPaint.TextSize = 30;
                canvas2.DrawText("DESTINATARIO", 26, irow, MiPaint);
                MiPaint.TextSize = 25;
                canvas2.DrawText(Util.MaxLength(_a.Destinatario.Nombre, fw), 30, irow += 35, MiPaint);
                canvas2.DrawText(Util.MaxLength(dir2, fw), 30, irow += 25, MiPaint);
                canvas2.DrawText(Util.MaxLength(_a.Destinatario.CodigoPostal + ", " + _a.Destinatario.Poblacion, fw), 30, irow += 25, MiPaint);
                canvas2.DrawText(Util.MaxLength("Telef.: " + _a.Destinatario.Telefono, fw), 30, irow += 30, MiPaint);
                canvas2.DrawText(Util.MaxLength("Pers. contacto: " + _a.Destinatario.Contacto, fw), 30, irow += 25, MiPaint);

                canvas2.DrawLine(0, 475, 811, 475, linepaint);
                MiPaint.TextSize = 40;
                canvas2.DrawText(_a.AgenciaDestinoCodigo + ", " + _a.AgenciaDestinoDescripcion, 35, 522, MiPaint);

                //CIP - tipo 1
                if (_a.ExpedicionOrigen == "")
                {
                    // Type 1, for notes without an origin shipment. The barcode data is the agency
                    // code, the seven-digit note number and the two-digit package: agency "A1",
                    // note 1234 and package 3 give "A1000123403". Every barcode variant is
                    // stretched to 700 by 100 at (54,550).
                    bmpcod128.DataToEncode = _a.AgenciaCargoCodigo + albaran + _Bulto.Bulto.ToString("00");
                    canvas2.Translate(54, 550);
                    SKBitmap bitmap2b = bmpcod128.Bmp;
                    canvas2.DrawBitmap(bitmap2b, new SKRectI(0, 0, 700, 100));
                    canvas2.ResetMatrix();
                    MiPaint.TextSize = 57;
                    MiPaint2.TextSize = 47;
                    canvas2.DrawText(_a.AgenciaCargoCodigo, 58, 705, MiPaint2);
                    canvas2.DrawText(albaran, 275, 705, MiPaint);
                    canvas2.DrawText(_Bulto.Bulto.ToString("00"), 650, 705, MiPaint2);
                }

                //CIP - tipo 2
                if (_a.ExpedicionOrigen.Length == 16)
                {
                    // Type 2: a 16-character origin shipment is read as a 6-character agency
                    // followed by a 10-character number, each printed under the barcode. The
                    // barcode encodes all 16 characters plus the two-digit package. The length
                    // checks are mutually exclusive, and a non-empty value of any other length
                    // leaves the barcode area empty.
                    bmpcod128.DataToEncode = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("00");
                    string ag = _a.ExpedicionOrigen.Substring(0, 6);
                    string albaranz = _a.ExpedicionOrigen.Substring(6, 10);
                    canvas2.Translate(54, 550);
                    SKBitmap bitmap2b = bmpcod128.Bmp;
                    canvas2.DrawBitmap(bitmap2b, new SKRectI(0, 0, 700, 100));
                    canvas2.ResetMatrix();
                    MiPaint.TextSize = 57;
                    MiPaint2.TextSize = 47;

                    canvas2.DrawText(ag, 58, 705, MiPaint2);
                    canvas2.DrawText(albaranz, 275, 705, MiPaint);
                    canvas2.DrawText(_Bulto.Bulto.ToString("00"), 650, 705, MiPaint2);
                }

                if (_a.ExpedicionOrigen.Length == 22)
                {
                    bmpcod128.DataToEncode = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("00");

                    // The caption inserts a "0" after character 6, after character 12 and after
                    // all 22, then adds the package. For package 3 that is 6+1+6+1+10+1+2 = 27
                    // characters, while the barcode encodes only the 22 characters plus "03".
                    // MiPaint2 keeps the text size it was created with, since only the type 1 and
                    // 2 blocks set it.
                    string expOrigen = _a.ExpedicionOrigen.Substring(0, 6) + "0" + _a.ExpedicionOrigen.Substring(6, 6) + "0" + _a.ExpedicionOrigen.Substring(12, 10) + "0" + _Bulto.Bulto.ToString("00");

                    canvas2.Translate(54, 550);
                    SKBitmap bitmap2b = bmpcod128.Bmp;
                    canvas2.DrawBitmap(bitmap2b, new SKRectI(0, 0, 700, 100));
                    canvas2.ResetMatrix();

                    canvas2.DrawText(expOrigen, 58, 705, MiPaint2);
                }


                if (_a.ExpedicionOrigen.Length == 14)
                {
                    bmpcod128.DataToEncode = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("00");
                    // For 14 characters, the caption and the barcode data are the same: the
                    // shipment followed by the two-digit package.
                    string expOrigen = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("00");

                    canvas2.Translate(54, 550);
                    SKBitmap bitmap2b = bmpcod128.Bmp;
                    canvas2.DrawBitmap(bitmap2b, new SKRectI(0, 0, 700, 100));
                    canvas2.ResetMatrix();

                    canvas2.DrawText(expOrigen, 58, 705, MiPaint2);
                }

                MiPaint.TextSize = 30;

                MiPaint.TextSize = 25;
                irow = 730;

                canvas2.DrawLine(0, irow, 811, irow, linepaint);

                MiPaint.TextSize = 54;
                // Package position and count, both padded to two digits, so package 3 of 12 prints
                // "03/12".
                string TMB = $"{_Bulto.Bulto:00}/{_a.Bultos:00}";
                canvas2.DrawText(TMB, 560, 782, MiPaint);

                // Falls back to the note's total weight when the package has no weight of its own.
                decimal dp = _Bulto.Peso;
                if (dp == 0)
                {
                    dp = _a.Peso;
                }

                string peso = dp.ToString("LDV-PS") + " Kg";
                MiPaint.TextSize = 41;
                canvas2.DrawText(peso, 553, 827, MiPaint);
                MiPaint.TextSize = 22;

                // The three lines show, in order, the note total (portes debidos only), the
                // reembolso and their sum.
                canvas2.DrawText("Imp.Tot./Reemb." + Atotal + " €", 28, 767, MiPaint);

                canvas2.DrawText("TOTAL: " + Areembolso + " €", 28, 792, MiPaint);

                MiPaint.TextSize = 33;
                canvas2.DrawText("IMPORTE TOTAL: " + Aportes + " €", 28, 827, MiPaint);

                irow = 850;
                canvas2.DrawLine(0, irow, 811, irow, linepaint);

                // Observations are cut at 48 characters. A 60-character text prints 48 after the
                // label and the remaining 12 on the next line at y 905, with no limit on that
                // second line. Shorter text leaves obs2 empty.
                int anchoAux = 48;
                string obs = _a.Observaciones;
                string obs2 = "";
                if (obs.Length > anchoAux)
                {
                    obs2 = _a.Observaciones.Substring(anchoAux);
                    obs = obs.Substring(0, anchoAux);
                }

                irow = 870;
                MiPaint.TextSize = 22;
                canvas2.DrawText("Observaciones: " + obs, 28, irow += 10, MiPaint);
                canvas2.DrawText(obs2, 28, irow += 25, MiPaint);

                // irow is reset to 885 and moved to 920 for the rule, so the sender block always
                // starts there. Its lines then fall at y 945, 990, 1015, 1040 and 1065.
                irow = 885;

                irow += 35;
                canvas2.DrawLine(0, irow, 811, irow, linepaint);

                MiPaint.TextSize = 30;
                MiPaint.TextSize = 30;
                canvas2.DrawText("REMITENTE", 28, irow += 25, MiPaint);

                MiPaint.TextSize = 22;

                // Name and address are cut at 33 characters and the other two lines at 30, keeping
                // the text left of the customer logo at x 535.
                canvas2.DrawText(Util.MaxLength(remitente_Nombre, 33), 28, irow += 45, MiPaint);
                canvas2.DrawText(Util.MaxLength(remitente_direccion, 33), 28, irow += 25, MiPaint);
                canvas2.DrawText(Util.MaxLength(remitente_CodigoPostal + ", " + remitente_Poblacion, 30), 28, irow += 25, MiPaint);
                canvas2.DrawText(Util.MaxLength("Telef.: " + remitente_Telefono, 30), 28, irow += 25, MiPaint);


                SKImage r_img_cliente = rcc.Value.ClienteLogo;
                if (r_img_cliente != null)
                {
                    // The customer logo is fitted to 260 by 260 at (535,925), to the right of the
                    // sender block. It uses the same grey-paint option and matrix reset as the
                    // route logo.
                    canvas2.Translate(535, 925);
                    SKBitmap bitmap2aScale2 = Util.SKBitmapScale2(SKBitmap.FromImage(r_img_cliente), 260, 260);
                    if (ConvertirImagenesA1Bit)
                    {
                        canvas2.DrawBitmap(bitmap2aScale2, 0f, 0f, miPaintBN);
                    }
                    else
                    {
                        canvas2.DrawBitmap(bitmap2aScale2, 0f, 0f);
                    }

                    canvas2.ResetMatrix();
                }

                // Snapshot captures the finished canvas as an immutable image, which is returned
                // as the value.
                return new ResultVO<SKImage>(surface2.Snapshot(), true, "Ok", 1);
            }

            public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
            {
               // Keeps the Bitmap-returning signature and passes true for route checking to the
               // four-argument EtiquetaPuente overload.
               return EtiquetaPuente(_a, _Bulto, ConvertirImagenesA1Bit, true);
            }
	}
}
