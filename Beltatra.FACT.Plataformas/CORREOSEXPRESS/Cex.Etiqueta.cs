/*
 * Renders one parcel label as a 4x6 inch bitmap at 203 dpi (812x1218 pixels) for a single package
 * of a delivery note. It first resolves the route article name through two lookups, and returns
 * the first failed result unchanged. It then draws a fixed frame grid in raw pixel coordinates and
 * rotates the drawing surface so that text, barcodes and logos are laid out sideways. The caller
 * owns the returned bitmap.
 */
using System;
using System.Drawing;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using System.Drawing.Drawing2D;
using System.Net.Http;
using Beltatra.Commons.Log;
using Beltatra.Commons.BLL;
using System.Linq;
using SkiaSharp;
using SkiaSharp.Views.Desktop;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{
    public partial class Cex : PlataformaBase, IPlataformaServicios
    {

        public ResultVO<System.Drawing.Bitmap> GenerarEtiqueta(AlbaranVO _a, int _Bulto, string barcode, bool ConvertirImagenesA1Bit, ClienteVO _cliente, RutaVO _ruta)
        {
            // The client-label flag is the default. When the process's application domain name
            // contains the activator name, the office-label flag replaces it, so the same route
            // can show a different logo in each context.
            bool sustituirLogo = _ruta.SustituirLogoPlataformaEtiCli;

            if (AppDomain.CurrentDomain.FriendlyName.Contains("Beltatra.FACT.Activador"))
            {
                sustituirLogo = _ruta.SustituirLogoPlataformaEtiOfi;
            }

            // The local article code is mapped to the route's own article code. That code is then
            // used to fetch the route article, whose Nombre is printed as the service name near
            // the end. A failure at either step is wrapped and returned before any drawing starts.
            ResultVO<ArticuloRutaEquivalenciaVO> arEq = arEqBll.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!arEq.Ok)
                return new ResultVO<Bitmap>(arEq);

            ResultVO<ArticuloRutaVO> arRes = arBll.BuscarPorArticuloCodigoYRutaCodigo(arEq.Value.ArticuloRutaCodigo, _a.RutaCodigo);
            if (!arRes.Ok)
                return new ResultVO<Bitmap>(arRes);

            // Observations are split over two printed lines of up to 50 characters each. For
            // example, 120 characters print as characters 0–49 and 50–99, and the last 20 are
            // dropped.
            string observaciones = _a.Observaciones;
            string observaciones2 = string.Empty;
            if (observaciones.Length > 50)
            {
                observaciones2 = observaciones.Substring(50);
                observaciones = observaciones.Substring(0, 50);
            }
            if (observaciones2.Length > 50)
                observaciones2 = observaciones2.Substring(0, 50);

            System.Drawing.Bitmap b = new System.Drawing.Bitmap(812, 1218);
            // At 203 dpi, 812 by 1218 pixels gives a 4 by 6 inch label. Point-sized fonts scale to
            // this resolution.
            b.SetResolution(203, 203);
            Graphics printingGraphic = Graphics.FromImage(b);
            System.Drawing.Pen blackPen = new Pen(Color.Black, 0.25f);
            System.Drawing.Pen blackPen2 = new Pen(Color.Black, 2f);
            printingGraphic.Clear(Color.White);

            // The frame rectangles are drawn before the transform is set, so their coordinates are
            // plain bitmap pixels, unlike every text and image position below.
            printingGraphic.DrawRectangle(blackPen, 0, 0, 812, 1218);

            // Antialiasing and interpolation are turned off so that lines and barcode bars stay
            // hard-edged black pixels and are not blended grey.
            printingGraphic.SmoothingMode = SmoothingMode.None;
            printingGraphic.InterpolationMode = InterpolationMode.NearestNeighbor;
            printingGraphic.PixelOffsetMode = PixelOffsetMode.None;
            printingGraphic.DrawRectangle(blackPen2, 124, 561, 329, 644);
            printingGraphic.DrawRectangle(blackPen2, 19, 561, 105, 644);
            printingGraphic.DrawRectangle(blackPen2, 19, 12, 105, 548);
            printingGraphic.DrawRectangle(blackPen2, 124, 12, 329, 548);
            printingGraphic.DrawRectangle(blackPen2, 132, 373, 70, 179);
            printingGraphic.DrawRectangle(blackPen2, 203, 373, 71, 179);
            printingGraphic.DrawRectangle(blackPen2, 132, 196, 70, 177);
            printingGraphic.DrawRectangle(blackPen2, 203, 196, 71, 177);
            printingGraphic.DrawRectangle(blackPen2, 132, 17, 70, 178);
            printingGraphic.DrawRectangle(blackPen2, 203, 17, 71, 178);

            // Because GDI+ prepends transforms, each later point (x, y) is rotated and then
            // shifted, landing at pixel (y, 1218 - x). For example, the expedition text at (671,
            // 35) lands at pixel (35, 547). The x coordinates below therefore run up the label
            // from its bottom edge and can go up to 1218.
            printingGraphic.TranslateTransform(0, b.Height);
            printingGraphic.RotateTransform(-90);

            printingGraphic.DrawString("Expedición " + _a.ExpedicionNumero, new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 671, 35);
            printingGraphic.DrawString((_a.Destinatario.Nombre ?? "").MaxLength(37), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 21, 144);
            printingGraphic.DrawString("Enrutamiento", new Font("Courier New", 5, FontStyle.Bold), Brushes.Black, 676, 97);
            printingGraphic.DrawString(_a.Destinatario.CodigoPostal ?? "", new Font("Courier New", 26, FontStyle.Bold), Brushes.Black, 12, 208);
            printingGraphic.DrawString((_a.Destinatario.DireccionCompleta ?? "").MaxLength(48), new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, 23, 182);
            // The routing box shows the expedition routing when it is set. Otherwise it falls back
            // to the destination agency code.
            if (!string.IsNullOrEmpty(_a.ExpedicionEnrutamiento))
                printingGraphic.DrawString(_a.ExpedicionEnrutamiento, new Font("Courier New", 11, FontStyle.Bold), Brushes.Black, 25, 298);
            else
                printingGraphic.DrawString("C.MD. " + _a.AgenciaDestinoCodigo, new Font("Courier New", 11, FontStyle.Bold), Brushes.Black, 25, 298);

            printingGraphic.DrawString((_a.Destinatario.Poblacion.MaxLength(26) + " " + _a.Destinatario.Pais).MaxLength(29), new Font("Courier New", 11, FontStyle.Bold), Brushes.Black, 25, 342);
            printingGraphic.DrawString(_ruta.WSPlataformaCliente ?? "", new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 20, 29);
            printingGraphic.DrawString((_a.Remitente.Nombre ?? "").MaxLength(40), new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 187, 29);
            printingGraphic.DrawString((_a.Remitente.DireccionCompleta ?? "").MaxLength(55), new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 20, 62);
            printingGraphic.DrawString((_a.Remitente.CodigoPostal + " " + _a.Remitente.Poblacion).MaxLength(35), new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 20, 96);
            printingGraphic.DrawString("Tel.", new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 410, 96);
            printingGraphic.DrawString((_a.Remitente.Telefono ?? "").MaxLength(15), new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 473, 96);
            printingGraphic.DrawString("Destinatario", new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 30, 387);
            printingGraphic.DrawString("Dirección", new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 30, 410);
            printingGraphic.DrawString((_a.Destinatario.Telefono.MaxLength(15) + " " + _a.Destinatario.Contacto).MaxLength(50), new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 90, 387);
            printingGraphic.DrawString(observaciones, new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 90, 410);
            printingGraphic.DrawString(observaciones2, new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 90, 430);
            printingGraphic.DrawString("Imp.", new Font("Courier New", 5, FontStyle.Bold), Brushes.Black, 676, 144);
            // The custom format pads to eight digits, so a cash-on-delivery amount of 25 prints as
            // 00000025€.
            printingGraphic.DrawString(_a.Reembolso.ToString("00000000") + "€", new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 677, 170);
            printingGraphic.DrawString("Bultos", new Font("Courier New", 5, FontStyle.Bold), Brushes.Black, 855, 144);
            printingGraphic.DrawString(string.Format("{0}/{1}", _Bulto, _a.Bultos), new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 856, 170);
            printingGraphic.DrawString("Fecha", new Font("Courier New", 5, FontStyle.Bold), Brushes.Black, 1034, 144);
            printingGraphic.DrawString(_a.Fecha.ToString("dd/MM/yyyy") ?? "", new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 1034, 170);
            printingGraphic.DrawString("Servicio", new Font("Courier New", 5, FontStyle.Bold), Brushes.Black, 676, 217);
            printingGraphic.DrawString(_a.PortesDebido ? "Debidos" : "Pagados", new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 677, 242);
            printingGraphic.DrawString("Contenido", new Font("Courier New", 5, FontStyle.Bold), Brushes.Black, 855, 217);
            // The weight is padded to five digits, so 12 prints as "00012 kgs".
            printingGraphic.DrawString(_a.Peso.ToString("00000") + " kgs", new Font("Courier New", 6, FontStyle.Bold), Brushes.Black, 856, 242);
            printingGraphic.DrawString("Ref.: Cliente " + _a.Referencia1, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, 665, 280);
            printingGraphic.DrawString("CB Bulto", new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, 665, 367);
            printingGraphic.DrawString(barcode, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, 831, 367);
            printingGraphic.DrawString(arRes.Value.Nombre ?? "", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 665, 404);

            // The parcel barcode is generated from the same barcode string printed as text on the
            // line above. DrawImage then stretches it into an 848 by 266 area.
            Bitmap img = CodeBar128Gen.Generar(barcode, 266, 3).ToBitmap();
            printingGraphic.DrawImage(img, 53, 503, 848, 266);

            Image log = null;
            // When substitution is on but the route has no logo, log stays null and no carrier
            // logo is drawn. There is no fallback to the built-in logo.
            if (sustituirLogo)
                log = _ruta.RutaLogo?.ToBitmap();
            else
                log = Properties.Resources.LogoCEX;

            if (log != null)
            {
                // The logo is resized onto a white 260x105 canvas to match the drawn size exactly.
                // It is then optionally reduced to 1 bit per pixel for printers that need
                // monochrome images.
                log = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(log), 260, 105, Color.White);
                if (ConvertirImagenesA1Bit)
                    log = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new Bitmap(log));

                printingGraphic.DrawImage(log, 930, 690, 260, 105);
            }

            // The client logo is optional and sits directly above the carrier logo area, starting
            // at x 452 with a height of 240, so the two do not overlap.
            Image logotipo = _cliente.ClienteLogo?.ToBitmap();
            if (logotipo != null)
            {
                logotipo = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(logotipo), 260, 240, Color.White);
                if (ConvertirImagenesA1Bit)
                    logotipo = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new Bitmap(logotipo));

                printingGraphic.DrawImage(logotipo, 930, 452, 260, 240);
            }

            // The client reference gets its own barcode only when the client asks for it and the
            // reference is not empty. The reference text itself is always printed at x 665.
            if (_cliente.ClienteReferenciaImprimirCB && !string.IsNullOrEmpty(_a.Referencia1))
            {
                Bitmap imgCB = CodeBar128Gen.Generar(_a.Referencia1, 266, 3).ToBitmap();
                printingGraphic.DrawImage(imgCB, 685, 310, 495, 50);
            }

            // The transform is cleared before the bitmap is handed back. The Graphics object and
            // pens are not disposed here.
            printingGraphic.ResetTransform();

            return new ResultVO<System.Drawing.Bitmap>(b, true, "Etiqueta de CEX", 1);
        }
    }
}
