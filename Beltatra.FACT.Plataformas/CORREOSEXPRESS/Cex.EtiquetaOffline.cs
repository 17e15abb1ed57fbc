/*
 * Draws one package's shipping label as a bitmap from local data only, with no call to a remote
 * service. The barcode argument holds an origin and a code joined by a hyphen. Both parts are
 * printed, and the code is also drawn as a barcode image. The article's route equivalence is
 * looked up first, then the route article, and a failed lookup is returned at once as a failed
 * Bitmap result. Fixed frames are drawn in plain bitmap coordinates, and then the drawing is
 * rotated so that text, barcodes and logos run along the label's long side.
 */
using SB2.Commons.Tools.Winforms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using Beltatra.Commons.Convertidores;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using Beltatra.FACT.Plataformas.Properties;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{
    public partial class Cex : PlataformaBase, IPlataformaServicios
    {
        public ResultVO<Bitmap> GenerarEtiquetaOffline(AlbaranVO _a, Int32 _Bulto, String barcode, bool ConvertirImagenesA1Bit, ClienteVO _cliente, RutaVO _ruta)
        {
           // Only the first two hyphen-separated pieces are used: "ABC-123-9" gives Origen "ABC"
           // and barcode "123". A value with no hyphen has no aux[1], and indexing it throws.
           var aux = barcode.Split('-');
           var Origen = aux[0];
           barcode = aux[1];
           bool SustituirLogoPlataforma = _ruta.SustituirLogoPlataformaEtiCli;
           // When the process's friendly name contains "Telmedor", the office-label logo flag
           // replaces the client-label one.
           if (AppDomain.CurrentDomain.FriendlyName.Contains("Telmedor"))
           {
               SustituirLogoPlataforma = _ruta.SustituirLogoPlataformaEtiOfi;
           }
            //######Filtrando las equivalencias de cliente
         
            ResultVO<ArticuloRutaEquivalenciaVO> arEqRes = arEqBll.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            // The equivalence maps the note's local article code to the route's own article code,
            // which the next lookup needs.
            if (!arEqRes.Ok) return new ResultVO<Bitmap>(arEqRes);
           
			
			
             // This route article supplies the service name printed in large type near the bottom
             // of the label.
             ResultVO<ArticuloRutaVO> artRes = arBll.BuscarPorArticuloCodigoYRutaCodigo(arEqRes.Value.ArticuloRutaCodigo, _a.RutaCodigo);
             if (!artRes.Ok) return new ResultVO<Bitmap>(artRes);
           
          String Observaciones =_a.Observaciones ?? String.Empty;
          String Observaciones2 = String.Empty;
          // The comment is split into two printed lines of at most 50 characters each, and text
          // past 100 characters is not shown. For example, 120 characters print as 50 plus 50, and
          // the last 20 are lost. A null Observaciones prints as empty.
          if (Observaciones.Length > 50)
                {
               Observaciones2 = Observaciones.Substring(50);Observaciones = Observaciones.Substring(0, 50);
                }
          // Observaciones2 can still be longer than 50 here, because the first cut kept everything
          // past character 50.
          if (Observaciones2.Length>50)
                {
                Observaciones2 = Observaciones2.Substring(0, 50);
                }                
            //Definimos medidas y tamaños de la etiqueta y demas elementos
            Bitmap aux2 = new Bitmap(812, 1218);
            // At 203 dpi, 812 x 1218 pixels is a 4 x 6 inch label.
            aux2.SetResolution(203, 203);
            Graphics g = Graphics.FromImage(aux2);
            // The thin pen only draws the outer border, while the 2-pixel pen draws the section
            // frames.
            Pen p1 = new Pen(System.Drawing.Color.Black, 0.25f);
            Pen p2 = new Pen(System.Drawing.Color.Black, 2);
            g.Clear(System.Drawing.Color.White);
            g.DrawRectangle(p1, 0, 0, 812, 1218);
            RectangleF area = new RectangleF(0, 0, aux2.Width, aux2.Height);
            StringFormat drawformat = new StringFormat();
            // Turning off smoothing, interpolation and pixel offset keeps edges hard black on
            // white, with no grey blending from scaled images or lines.
            g.SmoothingMode = SmoothingMode.None;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.None;
            // These frames are drawn before the rotation below, so their coordinates are plain
            // bitmap x and y.
            g.DrawRectangle(p2, (124), (561), (329), (644));
            g.DrawRectangle(p2, (19), (561), (105), (644));
            g.DrawRectangle(p2, (19), (12), (105), (548));
            g.DrawRectangle(p2, (124), (12), (329), (548));
            g.DrawRectangle(p2, (132), (373), (70), (179));
            g.DrawRectangle(p2, (203), (373), (71), (179));
            g.DrawRectangle(p2, (132), (196), (70), (177));
            g.DrawRectangle(p2, (203), (196), (71), (177));
            g.DrawRectangle(p2, (132), (17), (70), (178));
            g.DrawRectangle(p2, (203), (17), (71), (178));
            // After translating by 1218 and rotating by -90 degrees, a drawing point (x, y) lands
            // at pixel (y, 1218 - x). So drawing x runs from 0 to 1218 up the bitmap, and drawing
            // y runs from 0 to 812 across it. Example: Origen at (671, 35) lands at pixel (35,
            // 547).
            g.TranslateTransform(0, 1218);
            g.RotateTransform(-90);
            g.DrawString(Origen, new Font("Arial", 12, FontStyle.Bold), Brushes.Black, (671), (35));            
            g.DrawString(Util.MaxLength(_a.Destinatario.Nombre ?? "", 37), new Font("Arial", 9, FontStyle.Bold), Brushes.Black, (21), (144));

            g.DrawString(": ", new Font("Arial", 5, FontStyle.Bold), Brushes.Black, (676), (97));
            g.DrawString(_a.Destinatario.CodigoPostal ?? "", new Font("Arial", 26, FontStyle.Bold), Brushes.Black, (12), (208));
            g.DrawString(Util.MaxLength(_a.Destinatario.DireccionCompleta ?? "", 48), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, (23), (182));              
            // The routing code, when present, takes the place of the destination agency code in
            // the same spot.
            if (!String.IsNullOrEmpty(_a.ExpedicionEnrutamiento))
            {
                g.DrawString((_a.ExpedicionEnrutamiento) ?? "", new Font("Arial", 11, FontStyle.Bold), Brushes.Black, (25), (298));
            }
            else
            {
                // Concatenating with "" turns the agency code into text, even if it is not a
                // string.
                g.DrawString("" + _a.AgenciaDestinoCodigo , new Font("Arial", 11, FontStyle.Bold), Brushes.Black, (25), (298));
            }            
            g.DrawString(Util.MaxLength(Util.MaxLength(_a.Destinatario.Poblacion, 26) + " (" + _a.Destinatario.Pais, 29), new Font("Arial", 11, FontStyle.Bold), Brushes.Black, (25), (342));          

            // This prints the route's client value for the platform in the top-left corner of the
            // rotated layout.
            g.DrawString(_ruta.WSPlataformaCliente ?? "", new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (20), (29));
            g.DrawString(Util.MaxLength(_a.Remitente.Nombre ?? "", 40), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (187), (29));
            g.DrawString(Util.MaxLength(_a.Remitente.DireccionCompleta ?? "", 55), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (20), (62));
            g.DrawString(Util.MaxLength(_a.Remitente.CodigoPostal + " (" + _a.Remitente.Poblacion, 35), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (20), (96));
            g.DrawString("Rem:", new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (410), (96));
            g.DrawString(Util.MaxLength(_a.Remitente.Telefono ?? "", 15), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (473), (96));
            g.DrawString("DEST", new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (30), (387));
            g.DrawString("Comentario", new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (30), (410));
            // Phone and contact share one line, and the phone is limited to 15 before the whole
            // line is limited to 50.
            g.DrawString(Util.MaxLength(Util.MaxLength(_a.Destinatario.Telefono, 15) + " (" + _a.Destinatario.Contacto, 50), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (90), (387));
            g.DrawString(Observaciones ?? "", new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (90), (410));
            g.DrawString(Observaciones2 ?? "", new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (90), (430));                        
            g.DrawString("Reembolso", new Font("Arial", 5, FontStyle.Bold), Brushes.Black, (676), (144));
            // "0.00" formats with the current culture, so the decimal separator follows the
            // machine's settings.
            g.DrawString(_a.Reembolso.ToString("0.00") + ("€"), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (677), (170));
            g.DrawString("Bultos", new Font("Arial", 5, FontStyle.Bold), Brushes.Black, (855), (144));
            // Prints the package number over the note's total, for example package 2 of 5 gives
            // "2/5".
            g.DrawString((_Bulto) + "/" + (_a.Bultos), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (856), (170));
            g.DrawString("FECHA", new Font("Arial", 5, FontStyle.Bold), Brushes.Black, (1034), (144));
            // The cast needs Fecha to hold a date before it can be formatted.
            g.DrawString(((DateTime)_a.Fecha).ToString("dd/MM/yyyy") ?? "", new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (1034), (170));
            g.DrawString("TIPO PORTES:", new Font("Arial", 5, FontStyle.Bold), Brushes.Black, (676), (217));
            g.DrawString((_a.PortesDebido ? "DEBIDOS" : "PAGADOS"), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (677), (242));
            g.DrawString("PESO REAL:", new Font("Arial", 5, FontStyle.Bold), Brushes.Black, (855), (217));
            g.DrawString((_a.Peso.ToString("0.00")) + ("Kg"), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, (856), (242));
            g.DrawString("Ref1: " + _a.Referencia1, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, (665), (280));
            g.DrawString("SEGURO", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, (665), (367));
            // Only the code part after the hyphen is printed as text here, while Origen was drawn
            // larger at the top.
            g.DrawString(barcode, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, (831), (367));
            g.DrawString(artRes.Value.Nombre ?? "", new Font("Arial", 12, FontStyle.Bold), Brushes.Black, (665), (404));
            // The generated barcode image is stretched into an 848 x 266 box, whatever its own
            // size.
            Bitmap newCB = CodeBar128Gen.Generar(barcode, 266, 3).ToBitmap();
            g.DrawImage(newCB, (53), (503), (848), (266));

            System.Drawing.Image newImage = null;
            // The flag picks either the route's logo or the built-in resource logo, and both go in
            // the same 260 x 105 box. If the flag is set but the route has no logo, no platform
            // logo is drawn at all.
            if (SustituirLogoPlataforma)
            {
                newImage = _ruta.RutaLogo?.ToBitmap();
                if (newImage != null)
                {
                    // The image is resized onto a white 260 x 105 canvas. It is reduced to 1 bit
                    // only when the caller asks for it.
                    newImage = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(newImage), 260, 105, Color.White);
                    if (ConvertirImagenesA1Bit) newImage = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new Bitmap(newImage));
                    g.DrawImage(newImage, (930), (690), (260), (105));
                }
            }
            else
            {
                newImage = Resources.LogoCEX;
                if (newImage != null)
                {
                    newImage = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(newImage), 260, 105, Color.White);
                    if (ConvertirImagenesA1Bit) newImage = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new Bitmap(newImage));
                    g.DrawImage(newImage, (930), (690), (260), (105));
                }
            }

            // The client logo goes in a taller 260 x 240 box, just before the platform logo in
            // drawing x.
            newImage = _cliente.ClienteLogo?.ToBitmap();
            if (newImage != null)
            {
                newImage = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(newImage), 260, 240, Color.White);
                if (ConvertirImagenesA1Bit) newImage = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new Bitmap(newImage));
                g.DrawImage(newImage, (930), (452), (260), (240));
            }

            // A second barcode for Referencia1 is drawn only when the client asks for it and the
            // reference is not empty. It is squeezed into a 495 x 50 strip just after the "Ref1:"
            // text.
            if (_cliente.ClienteReferenciaImprimirCB && !String.IsNullOrEmpty(_a.Referencia1))
            {
                Bitmap ifm = CodeBar128Gen.Generar(_a.Referencia1, 266, 3).ToBitmap();
                g.DrawImage(ifm, (685), (310), (495), (50)); 
            }

            // Resetting the transform leaves the Graphics in bitmap coordinates once the label is
            // complete.
            g.ResetTransform();
            // The caller receives the drawn bitmap as a successful result.
            return new ResultVO<Bitmap>(aux2, true);

        }
    }
}
