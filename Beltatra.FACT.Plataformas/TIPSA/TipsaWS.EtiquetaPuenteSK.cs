/*
 * Renders a TIPSA bridge shipping label for one package (bulto) of a delivery note (albarán) as an
 * 812×1218 SkiaSharp image. EtiquetaPuenteSK first checks the note and then looks up, through the
 * BLL classes, the client and its logo, the route and its logo, the destination agency and the
 * route's article. Any failed or empty lookup ends the call with a failed ResultVO. It then builds
 * the text fields, expedition numbers and three barcodes from the note and the package. These are
 * drawn on a canvas that is mostly rotated -90 degrees, so the label reads sideways, and the logos
 * are laid on top before a snapshot of the surface is returned. It also writes the route article
 * code and the destination agency name back onto the passed note.
 */
using System;
using System.Linq;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.Commons.BLL;
using System.Windows.Forms;
using Beltatra.FACT.VO;
using Beltatra.FACT.DAL;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Data;
using System.Net.Http.Headers;
using System.IO;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using System.Drawing;
using System.Security.Cryptography;
using Beltatra.Commons.DAL;
using System.Diagnostics.Eventing.Reader;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.Reportes;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraReports.UI;
using SkiaSharp;
using System.ServiceModel;
using System.Security.Policy;
using System.Xml.Linq;

namespace Beltatra.FACT.Plataformas.TIPSA
{
    public partial class TipsaWS : PlataformaBase, IPlataformaServicios
    {

        /// <summary>
        /// Returns Ok with the label image, or a failed result with a message at the first check or
        /// lookup that fails; nothing is drawn until every lookup has succeeded.
        /// ConvertirImagenesA1Bit only decides whether the two logos go through the grey colour
        /// filter; text and barcodes are drawn the same way either way.
        /// </summary>
        public override ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto
            , bool ConvertirImagenesA1Bit)
        {

            // A route code of 0 and an empty article code are rejected before any lookup, because
            // both are keys for the route-dependent queries below.
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<SKImage>(false, "Ruta inválida", 0);
            }

            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<SKImage>(false, "Articulo Plataforma Inválido", 0);
            }



            ClientesBLL c = new ClientesBLL();
            ResultVO<ClienteVO> r = c.BuscarPorCodigo(_a.ClienteCodigo);
            // A failed BLL result is passed on through new ResultVO<SKImage>(r). A successful
            // lookup whose Id is 0 is the not-found case and gets its own message; the same two
            // checks follow every lookup below.
            if (!r.Ok)
            {
                return new ResultVO<SKImage>(r);
            }

            if (r.Value.Id == 0)
            {
                return new ResultVO<SKImage>(false, "Cliente no encontrado", 0);
            }

            // The client logo is looked up separately and stored on the client object so it can be
            // drawn at the end; a failed logo lookup aborts the label.
            ResultVO<SKImage> lClienteLogo = c.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!lClienteLogo.Ok)
            {
                return new ResultVO<SKImage>(false, lClienteLogo.Message, 0);
            }
            r.Value.ClienteLogo = lClienteLogo.Value;

            RutasBLL lRutasBLL = new RutasBLL();
            ResultVO<RutaVO> lRuta = lRutasBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (!lRuta.Ok)
            {
                return new ResultVO<SKImage>(lRuta);
            }

            if (lRuta.Value.Id == 0)
            {
                return new ResultVO<SKImage>(false, "Ruta " + _a.RutaCodigo.ToString() + " no encontrada", 0);
            }

            // Only routes of platform Cabify_Tipsa may print this label; any other platform gets
            // an error even if the route exists.
            if (lRuta.Value.PlataformaCodigo != PlataformaEn.Cabify_Tipsa)
            {
                return new ResultVO<SKImage>(false, "La plataforma de la ruta no es de tipo Cabify Tipsa", 0);
            }

            ResultVO<SKImage> lRutaLogo = lRutasBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!lRutaLogo.Ok)
            {
                return new ResultVO<SKImage>(false, lRutaLogo.Message, 0);
            }
            lRuta.Value.RutaLogo = lRutaLogo.Value;

            // The running program decides which flag chooses between the route logo and the fixed
            // built-in image. The EtiCli flag is the default, and the EtiOfi flag is used when the
            // application domain name contains 'beltatra.FACT.Ofi'; String.Contains is ordinal, so
            // the case must match.
            bool lSustituirLogoPlataforma = lRuta.Value.SustituirLogoPlataformaEtiCli;

            if (AppDomain.CurrentDomain.FriendlyName.Contains("beltatra.FACT.Ofi"))
            {
                lSustituirLogoPlataforma = lRuta.Value.SustituirLogoPlataformaEtiOfi;
            }

            AgenciaRutasBLL lAgenciaRutaBLL = new AgenciaRutasBLL();

            // The agency is found by route plus the note's destination agency code. Its name later
            // becomes the large destination text, and its last two characters become the grey
            // corner text.
            ResultVO<AgenciaRutaVO> lAgenciaRuta = lAgenciaRutaBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!lAgenciaRuta.Ok)
            {
                return new ResultVO<SKImage>(lAgenciaRuta);
            }

            if (lAgenciaRuta.Value.Id == 0)
            {
                return new ResultVO<SKImage>(false, "Agencia de ruta no encontrada", 0);
            }

            // Two steps map the local article to the route's own article. The equivalence gives
            // the route article code, and that code together with the route finds the ArticuloRuta
            // record whose Nombre and ArticuloCodigo appear on the label.
            ArticuloRutaEquivalenciasBLL lArticuloRutaEquivalenciasBLL = new ArticuloRutaEquivalenciasBLL();
            ResultVO<ArticuloRutaEquivalenciaVO> lArticuloRutaEquivalencia = lArticuloRutaEquivalenciasBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);

            if (!lArticuloRutaEquivalencia.Ok)
            {
                return new ResultVO<SKImage>(lArticuloRutaEquivalencia);
            }

            if (lArticuloRutaEquivalencia.Value.Id == 0)
            {
                return new ResultVO<SKImage>(false, "El articulo '" + _a.ArticuloCodigo +
                    "' no encontrado en la ruta " + _a.RutaCodigo.ToString(), 0);
            }

            string lArticuloRuta = lArticuloRutaEquivalencia.Value.ArticuloRutaCodigo;

            ArticuloRutasBLL lArticuloRutaBLL = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> lArticuloRutaPlataformaResultVO = lArticuloRutaBLL.BuscarPorArticuloCodigoYRutaCodigo(lArticuloRuta, _a.RutaCodigo);


            if (!lArticuloRutaPlataformaResultVO.Ok)
            {
                return new ResultVO<SKImage>(lArticuloRutaPlataformaResultVO);
            }

            if (lArticuloRutaPlataformaResultVO.Value.Id == 0)
            {
                return new ResultVO<SKImage>(false, "Articulo ruta '" + lArticuloRuta + "' no encontrado en la ruta " + _a.RutaCodigo.ToString(), 0);
            }

            string lArticuloRutaNombre = lArticuloRutaPlataformaResultVO.Value.Nombre;


            // Written onto _a so that later code sees the route article code; it supplies the
            // service text in the destination barcode.
            _a.ArticuloRuta = lArticuloRutaPlataformaResultVO.Value.ArticuloCodigo;

            _a.AgenciaDestinoDescripcion = lAgenciaRuta.Value.Nombre.Trim();
            // Takes the last two characters of the trimmed agency name, e.g. 'MADRID 28' gives
            // '28'. A name shorter than two characters makes Substring throw.
            string lTextoTopRight = _a.AgenciaDestinoDescripcion.Substring(_a.AgenciaDestinoDescripcion.Length - 2);



            // Pads the note number to twelve digits, e.g. 1234 becomes '000000001234'; this is the
            // fixed tail of every default expedition number below.
            string ExpCodeBar = _a.Albaran.ToString("000000000000");
            string lObservaciones = _a.Observaciones;
            string lObservaciones2 = string.Empty;
            string lObservaciones3 = string.Empty;

            // Splits the observations into lines of 45 characters, so a 100-character text gives
            // 45, 45 and 10. Anything past 135 characters stays in the third line untruncated.
            if (lObservaciones.Length > 45)
            {
                lObservaciones2 = lObservaciones.Substring(45);
                lObservaciones = lObservaciones.Substring(0, 45);
            }

            if (lObservaciones2.Length > 45)
            {
                lObservaciones3 = lObservaciones2.Substring(45);
                lObservaciones2 = lObservaciones2.Substring(0, 45);
            }


            // Builds the sender address as 'Via. Direccion, Numero. Piso' and skips blank parts,
            // e.g. Via 'C/', Direccion 'Mayor' and Numero '5' give 'C/. Mayor, 5'. The recipient
            // address below follows the same pattern.
            string lremDir = "";
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                lremDir += _a.Remitente.Via.Trim() + ". ";
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                lremDir += _a.Remitente.Direccion.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                lremDir += ", " + _a.Remitente.Numero.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                lremDir += ". " + _a.Remitente.Piso.Trim();
            }

            string ldestDir = "";
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                ldestDir += _a.Destinatario.Via.Trim() + ". ";
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                ldestDir += _a.Destinatario.Direccion.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                ldestDir += ", " + _a.Destinatario.Numero.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                ldestDir += ". " + _a.Destinatario.Piso.Trim();
            }

            // Both addresses pass through Util.LimpiarNivel2 before they are drawn.
            lremDir = Util.LimpiarNivel2(lremDir);
            ldestDir = Util.LimpiarNivel2(ldestDir);

            // Portes, reembolso and rec_contra default to '0'. Freight counts only when
            // PortesDebido is set and Total is not zero, and the cash amount is the sum of freight
            // and reembolso. Example: Total 12.40 with PortesDebido and Reembolso 20 give '12',
            // '20' and '32', each formatted with no decimals.
            string lrec_contra = "0";
            string lreembolso = "0";
            string lPortes = "0";

            decimal lPortesReembolso;
            lPortesReembolso = 0;

            if (_a.Total != 0 && _a.PortesDebido)
            {
                lPortes = _a.Total.ToString("0");
                lPortesReembolso += _a.Total;
            }

            if (_a.Reembolso != 0)
            {
                lreembolso = _a.Reembolso.ToString("0");
                lPortesReembolso += _a.Reembolso;
            }

            if (lPortesReembolso != 0)
            {
                lrec_contra = lPortesReembolso.ToString("0");
            }


            CodeBar128Gen lCodeBar128Gen = new CodeBar128Gen();
            // The client's DatosUtilizar setting chooses the company text printed after 'Ag:'. It
            // is RazonSocial by default, NombreFenlarexl, or the department code and name joined
            // after 'COD: '; the leading spaces are part of the drawn text.
            string lEtiquetaRazonSocial = r.Value.RazonSocial;
            if (r.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
            {
                lEtiquetaRazonSocial = r.Value.NombreFenlarexl;
            }

            if (r.Value.DatosUtilizar == DatosUtilizarEn.RazonSocialNombreYDepartamento)
            {
                lEtiquetaRazonSocial = "      COD: " + _a.DepartamentoCodigo + _a.DepartamentoNombre;
            }



            string lportesMarca = "";
            string lRetornoCertificadoMarca = "";
            string lAcuseReciboMarca = "";
            string lSabadoMarca = "";
            string lGestionOrgDes = "";

            // Short marks for the service box. 'X' appears only when the combined portes and
            // reembolso is positive, while the amounts above test for not-zero. There is one tag
            // each for return, acknowledgement, Saturday delivery, and either origin or
            // destination management.
            if (lPortesReembolso > 0)
            {
                lportesMarca = "X";
            }

            if (_a.RetornoCon)
            {
                lRetornoCertificadoMarca = "RC";
            }

            if (_a.AcuseCon)
            {
                lAcuseReciboMarca = "AR";
            }

            if (_a.SabadoEntrega)
            {
                lSabadoMarca = "SÁB";
            }

            if (_a.GestionDestino || _a.GestionOrigen)
            {
                lGestionOrgDes = "GEO/GED";
            }

            // Spanish postcodes that lost a leading zero are restored, e.g. '8001' becomes
            // '08001'; other countries and other lengths stay as given.
            string permtedpostcode = _a.Destinatario.CodigoPostal;
            if (_a.Destinatario.Pais == "ES")
            {
                if (permtedpostcode.Length == 4)
                {
                    permtedpostcode = "0" + permtedpostcode;
                }
            }

            // Default expedition numbers join the cargo agency, the origin agency and the
            // twelve-digit note number. The plain form is for the barcode and the dashed form is
            // for text, e.g. agency codes '28' and '03' give '2803000000001234' and
            // '28-03-000000001234'. UEexpedition2 adds the package number as four digits, '-0003'
            // for package 3.
            string expedition =
                _a.AgenciaCargoCodigo
                + _a.AgenciaOrigenCodigo
                + ExpCodeBar;

            string expedition2 =
                _a.AgenciaCargoCodigo
                + "-"
                + _a.AgenciaOrigenCodigo
                + "-"
                + ExpCodeBar;


            string UEexpedition2 = expedition2 + "-" + _Bulto.Bulto.ToString("D4");


            // An ExpedicionNumero longer than twelve characters replaces the built number. Its
            // text form is split after the sixth and twelfth characters, e.g. '111111222222333'
            // becomes '111111-222222-333'.
            if (!string.IsNullOrEmpty(_a.ExpedicionNumero))
            {
                if (_a.ExpedicionNumero.Length > 12)
                {
                    expedition = _a.ExpedicionNumero;
                    expedition2 = _a.ExpedicionNumero.Substring(0, 6)
                        + "-"
                        + _a.ExpedicionNumero.Substring(6, 6)
                        + "-"
                        + _a.ExpedicionNumero.Substring(12);

                    UEexpedition2 = expedition2 + "-" + _Bulto.Bulto.ToString("D4");
                }
            }

            // The CodeBar128Gen barcode carries the expedition number without the package number;
            // its bitmap is drawn twice further down.
            lCodeBar128Gen.BarcodeHeight = 61;
            lCodeBar128Gen.BarWidth = 10;

            lCodeBar128Gen.DataToEncode = expedition;
            SKBitmap bitmap = lCodeBar128Gen.Bmp;

            // Per-package numbers: expeditionand appends the four-digit package number for the
            // barcode. expeditionand2 also appends the total package count, e.g.
            // '28-03-000000001234-0003-0005' for package 3 of 5. The override below applies the
            // same ExpedicionNumero rule.
            string expeditionand = _a.AgenciaCargoCodigo
                + _a.AgenciaOrigenCodigo
                + ExpCodeBar
                + _Bulto.Bulto.ToString("D4");

            string expeditionand2 = _a.AgenciaCargoCodigo
                + "-"
                + _a.AgenciaOrigenCodigo
                + "-"
                + ExpCodeBar
                + "-" + _Bulto.Bulto.ToString("D4") + "-" + _a.Bultos.ToString("D4");

            if (!string.IsNullOrEmpty(_a.ExpedicionNumero))
            {
                if (_a.ExpedicionNumero.Length > 12)
                {
                    expeditionand = _a.ExpedicionNumero + _Bulto.Bulto.ToString("D4");
                    expeditionand2 = UEexpedition2 + "-" + _a.Bultos.ToString("D4");
                }
            }

            // The package barcode is built from expeditionand through
            // CodeBarI2of5Gen.GenerarConCheckSum; the destination barcode below uses
            // GenerarConCheckSum2.
            SKBitmap CBI2of524 = CodeBarI2of5Gen.GenerarConCheckSum(expeditionand, 190, 10);

            string lArticuloRutaLabel = _a.ArticuloRuta;

            // A route article of '24:00' is shown and encoded as '24H'.
            if (lArticuloRutaLabel == "24:00")
            {
                lArticuloRutaLabel = "24H";
            }

            // The destination code joins the destination agency, the postcode and the service. For
            // example '28', '08001' and '24H' give '280800124H' for the barcode and '28-08001-24H'
            // for text.
            string destpostcode = _a.AgenciaDestinoCodigo
                + permtedpostcode
                + lArticuloRutaLabel;

            string destpostcode2 = _a.AgenciaDestinoCodigo
                + "-"
                + permtedpostcode
                + "-"
                + lArticuloRutaLabel;

            SKBitmap CBI2of522 = CodeBarI2of5Gen.GenerarConCheckSum2(destpostcode, 190, 10);

            string lRemtipostal = _a.Remitente.Poblacion;

            if(lRemtipostal.Length > 30)
            {
                lRemtipostal = lRemtipostal.Substring(0, 30);
            }

            lRemtipostal += " (" + _a.Remitente.CodigoPostal + ")";

            string ldesttipostal = _a.Destinatario.Poblacion;

            if (ldesttipostal.Length > 30)
            {
                ldesttipostal = ldesttipostal.Substring(0, 30);
            }

            ldesttipostal += " (" + permtedpostcode + ")";


            // The surface is 812×1218 pixels, portrait. Most content is drawn after
            // RotateDegrees(-90), which maps a local point (x, y) to the surface point (y, -x).
            // Negative local x values therefore place items along the height, and text runs from
            // bottom to top.
            SKSurface surface = SKSurface.Create(new SKImageInfo(812, 1218));
            SKCanvas canvas = surface.Canvas;

            SKPaint paint = new SKPaint();
            paint.Color = SKColors.Black;
            paint.FakeBoldText = true;
            paint.Typeface = SKTypeface.FromFamilyName("Arial");
            paint.IsAntialias = true;

            SKPaint paintNB = new SKPaint();
            paintNB.Color = SKColors.Black;
            paintNB.FakeBoldText = false;
            paintNB.Typeface = SKTypeface.FromFamilyName("Arial");
            paintNB.IsAntialias = true;

            // Stroke paint for the divider lines; its colour is left at the SKPaint default.
            SKPaint paintSq = new SKPaint();
            paintSq.IsStroke = true;
            paintSq.IsAntialias = true;
            paintSq.StrokeWidth = 2;

            SKPaint paintLogoGrisAN = new SKPaint();
            // Each output colour channel gets the same weighted sum of red, green and blue, with
            // weights adding up to 1.0, and alpha is kept. Logos drawn with this paint therefore
            // come out grey.
            paintLogoGrisAN.ColorFilter = SKColorFilter.CreateColorMatrix(
                new float[]{
                    0.21f, 0.72f, 0.07f, 0, 0,      // red multipliers
                    0.21f, 0.72f, 0.07f, 0, 0,      // green multipliers
                    0.21f, 0.72f, 0.07f, 0, 0,      // blue multipliers
                    0, 0, 0, 1, 0,      // alpha multipliers
                }
                );

            // leftMargen moves the divider lines and black boxes 20 pixels left, and
            // leftBottomMargin moves the boxes 5 pixels down. leftMargen is set to 0 before the
            // text section, so from there on its additions change nothing.
            int leftBottomMargin = 5;
            int leftMargen = -20;

            // The lines are drawn before any rotation, in surface coordinates: a vertical divider
            // at x 207 from y 45 to 1183, and two short horizontal rules.
            canvas.DrawLine(leftMargen + 227, 1183, leftMargen + 227, 45, paintSq);
            canvas.DrawLine(leftMargen + 238, 217, leftMargen + 319, 217, paintSq);
            canvas.DrawLine(leftMargen + 321, 988, leftMargen + 371, 988, paintSq);


            // Each barcode is placed by rotating and then translating, and ResetMatrix follows
            // because transforms add up. Here Translate(-1145, 35) puts the bitmap's origin at
            // surface point (35, 1145), so the package barcode rises from near the bottom along
            // the left edge; the destination barcode starts at (35, 420).
            canvas.RotateDegrees(-90);
            canvas.Translate(-1145, 35);
            canvas.Scale(1.02f);
            canvas.DrawBitmap(CBI2of524, new SKRectI(0, 0, 625, 138));
            canvas.ResetMatrix();

            canvas.RotateDegrees(-90);
            canvas.Translate(-420, 35);
            canvas.DrawBitmap(CBI2of522, new SKRectI(0, 0, 350, 138));
            canvas.ResetMatrix();

            // The same expedition barcode is drawn at surface columns 388 and 475, both starting
            // at y 1015.
            canvas.RotateDegrees(-90);
            canvas.Translate(-1015, 388);
            canvas.DrawBitmap(bitmap, new SKRectI(0, 0, 310, 61));
            canvas.ResetMatrix();

            canvas.RotateDegrees(-90);
            canvas.Translate(-1015, 475);
            canvas.DrawBitmap(bitmap, new SKRectI(0, 0, 310, 61));
            canvas.ResetMatrix();

            // Solid black squares, placed after the margins: four of 26 pixels at (313, 45), (754,
            // 45), (313, 695) and (754, 695), and one of 123 pixels at (369, 1048).
            SKPaint skPaintBlackBox = new SKPaint();
            SKColorSpace skColorSpace = SKColorSpace.CreateSrgb();
            skPaintBlackBox.SetColor(SKColor.FromHsl(0f, 0f, 0f), skColorSpace);
            canvas.DrawRect(333 + leftMargen, 690 + leftBottomMargin, 26f, 26f, skPaintBlackBox);
            canvas.DrawRect(774 + leftMargen, 690 + leftBottomMargin, 26f, 26f, skPaintBlackBox);
            canvas.DrawRect(333 + leftMargen, 40 + leftBottomMargin, 26f, 26f, skPaintBlackBox);
            canvas.DrawRect(774 + leftMargen, 40 + leftBottomMargin, 26f, 26f, skPaintBlackBox);
            canvas.DrawRect(389 + leftMargen, 1043 + leftBottomMargin, 123f, 123f, skPaintBlackBox);


            // Text section: one rotation stays in force until the ResetMatrix after 'EXPEDICIÓN'.
            // The service marks at local (-861, 660 to 760) land at surface x 660 to 760 and y
            // 861, 25 pixels apart, so an empty mark just leaves a gap.
            canvas.RotateDegrees(-90);
            paint.TextSize = 24;
            canvas.DrawText(lportesMarca, -861, 660, paint);
            canvas.DrawText(lRetornoCertificadoMarca, -861, 685, paint);
            canvas.DrawText(lAcuseReciboMarca, -861, 710, paint);
            canvas.DrawText(lSabadoMarca, -861, 735, paint);
            canvas.DrawText(lGestionOrgDes, -861, 760, paint);


            leftMargen = 0;
            paint.TextSize = 26;
            canvas.DrawText(expeditionand2, -1085, 198 + leftMargen, paint);

            paint.TextSize = 44;
            canvas.DrawText(_a.AgenciaDestinoDescripcion, -1127, 290, paint);

            paint.TextSize = 17;
            canvas.DrawText(UEexpedition2, -994, 469 + leftMargen, paint);

            paint.TextSize = 26;
            canvas.DrawText(destpostcode2, -374, 198 + leftMargen, paint);

            paint.TextSize = 20;
            canvas.DrawText("Cod: ", -1093, 240 + leftMargen, paint);

            canvas.DrawText(_a.ClienteCodigo, -1043, 240 + leftMargen, paint);

            canvas.DrawText("// Ag: ", -932, 240 + leftMargen, paint);

            canvas.DrawText(lEtiquetaRazonSocial, -833, 240 + leftMargen, paint);

            paint.TextSize = 41;
            canvas.DrawText("TIPSA", -149, 265, paint);

            paint.TextSize = 33;
            canvas.DrawText("SERVICIOS", -170, 305, paint);

            paint.TextSize = 17;
            canvas.DrawText(UEexpedition2, -994, 554 + leftMargen, paint);

            // Grey corner text. The shared paint is set back to black straight after, or every
            // later text would also be grey.
            paint.TextSize = 71;
            paint.Color = SKColor.Parse("#D3D3D3");
            canvas.DrawText(lTextoTopRight, -1149, 455, paint);

            paint.Color = SKColor.Parse("#000000");
            paint.TextSize = 41;
            canvas.DrawText(permtedpostcode, -1155, 327 + leftMargen, paint);

            // The route article name is passed through Util.MaxLength with 8.
            canvas.DrawText(
                Util.MaxLength(lArticuloRutaNombre, 8)
                , -962, 350, paint);

            paint.TextSize = 20;
            canvas.DrawText("         Fecha:", -660, 350 + leftMargen, paint);

            canvas.DrawText(_a.Fecha.ToString("dd/MM/yyyy"), -568, 350 + leftMargen, paint);

            canvas.DrawText("                          Hora:" + _a.HoraMinEntrega.ToString("c") + "-" + _a.HoraMaxEntrega.ToString("c"), -442, 350 + leftMargen, paint);

            canvas.DrawText("        Bultos:", -226, 350 + leftMargen, paint);

            canvas.DrawText(_a.Bultos.ToString(), -121, 350 + leftMargen, paint);


            paint.TextSize = 17;
            canvas.DrawText("Remitente: ", -1128, 586 + leftMargen, paint);
            canvas.DrawText(Util.MaxLength(_a.Remitente.Nombre, 30), -1076, 586 + leftMargen, paint);
            canvas.DrawText(Util.MaxLength(lremDir, 30), -1076, 586 + leftMargen + 23, paint);
            canvas.DrawText(Util.MaxLength(_a.Remitente.Poblacion, 30), -1076, 586 + leftMargen + 23 + 23, paint);


            paint.TextSize = 20;
            canvas.DrawText("Portes:", -676, 391 + leftMargen, paint);

            canvas.DrawText(lPortes, -549, 391 + leftMargen, paint);

            canvas.DrawText("Reemb:", -459, 391 + leftMargen, paint);
            canvas.DrawText(lreembolso, -324, 391 + leftMargen, paint);

            canvas.DrawText("Rec.Cont:", -228, 391 + leftMargen, paint);
            canvas.DrawText(lrec_contra, -141, 391 + leftMargen, paint);


            paint.TextSize = 17;
            canvas.DrawText(expedition2, -239, 429 + leftMargen, paint);


            paint.TextSize = 20;
            canvas.DrawText("Ref:", -676, 430 + leftMargen, paint);

            paint.TextSize = 17;
            canvas.DrawText(Util.MaxLength(_a.Referencia1, 30), -618, 430 + leftMargen, paint);

            paint.TextSize = 20;
            canvas.DrawText("Dest:", -676, 472 + leftMargen, paint);
            canvas.DrawText(Util.MaxLength(_a.Destinatario.Nombre, 38), -617, 469 + leftMargen, paint);
            canvas.DrawText(Util.MaxLength(ldestDir, 38), -617, 498 + leftMargen, paint);
            canvas.DrawText(Util.MaxLength(_a.Destinatario.Poblacion, 38), -617, 525 + leftMargen, paint);


            paint.TextSize = 17;
            canvas.DrawText("Móvil: ", -676, 568 + leftMargen, paint);
            canvas.DrawText(Util.MaxLength(_a.Destinatario.Telefono, 12), -620, 568 + leftMargen, paint);

            paint.TextSize = 20;
            canvas.DrawText("Persona:", -419, 568 + leftMargen, paint);
            canvas.DrawText(Util.MaxLength(_a.Destinatario.Contacto, 22), -363, 568 + leftMargen, paint);

            canvas.DrawText("Ref.Cli:", -676, 608 + leftMargen, paint);
            canvas.DrawText(lObservaciones, -612, 608 + leftMargen, paint);
            // When the client's ClienteReferenciaImprimirCB is set, only the first 45 characters
            // of the observations are printed.
            if (!r.Value.ClienteReferenciaImprimirCB)
            {
                canvas.DrawText(lObservaciones2, -677, 638 + leftMargen, paint);
                canvas.DrawText(lObservaciones3, -677, 668 + leftMargen, paint);
            }

            paint.TextSize = 23;
            canvas.DrawText("         Fecha:", -679, 706 + leftMargen, paint);
            canvas.DrawText("www.tipsa.com", -679, 738 + leftMargen, paint);


            canvas.DrawText("EXPEDICIÓN", -251, 706 + leftMargen, paint);

            canvas.ResetMatrix();


            // Client logo: the rotation and translation put its origin at surface point (654,
            // 970), and Util.SKBitmapScale2 scales it to 123 by 123. With ConvertirImagenesA1Bit
            // set, the grey filter paint is used.
            SKBitmap logoClient = SKBitmap.FromImage(r.Value.ClienteLogo);

            if (logoClient != null)
            {
                SKBitmap logoClientResized = Util.SKBitmapScale2(logoClient, 123, 123);
                canvas.RotateDegrees(-90);
                canvas.Translate(-970, 654);

                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawBitmap(logoClientResized, 0, 0, paintLogoGrisAN);
                }
                else
                {
                    canvas.DrawBitmap(logoClientResized, 0, 0);
                }
            }

            // The matrix is reset and set again here because the client-logo branch may or may not
            // have applied its own transform. The platform logo goes to surface point (670, 1150).
            SKBitmap logoPlataforma = null;

            canvas.ResetMatrix();
            canvas.RotateDegrees(-90);
            canvas.Translate(-1150, 670);

            // The route's logo is used when the chosen flag is set; otherwise a fixed image is
            // decoded from the embedded string. Either one goes through the same scaling to 123 by
            // 172 and the same optional grey filter.
            if (lSustituirLogoPlataforma)
            {
                logoPlataforma = SKBitmap.FromImage(lRuta.Value.RutaLogo);

            }
            else
            {
                logoPlataforma = SKBitmap.Decode(Util.String2bytes("R0lGODlhAQABAIAAAAAAAP///yH5BAEAAAAALAAAAAABAAEAAAIBRAA7"));
            }

            if (logoPlataforma != null)
            {
                SKBitmap logoPlataformaResized = Util.SKBitmapScale2(logoPlataforma, 123, 172);

                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawBitmap(logoPlataformaResized, 0, 0, paintLogoGrisAN);
                }
                else
                {
                    canvas.DrawBitmap(logoPlataformaResized, 0, 0);
                }
            }

            // Snapshot captures everything drawn so far as an immutable image, which is returned
            // as an Ok result with the message 'Ok'.
            return new ResultVO<SKImage>(surface.Snapshot(), true, "Ok", 1);

        }


    }
}
