/*
 * Draws a 4x6 inch label image for one package of a delivery note on the TOURLINE route platform,
 * and builds a separate barcode text for the same package. EtiquetaRecogidax first runs a chain of
 * lookups: customer, route, destination agency on that route, local-to-route article mapping, then
 * the route article. Each step feeds the next, and the first failure returns an unsuccessful
 * result with a Spanish message. Only after every lookup succeeds does it draw boxes, text,
 * rotated text, a Code 128 barcode and an optional customer logo onto one bitmap. CBEtiquetaPuente
 * shares no state with it and only concatenates note fields.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.BLL;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using SB2.Commons.Tools.Winforms;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Imagen etiqueta del albaran
        /// </summary>
        /// <param name="_a">albaran</param>
        /// <param name="_Bulto">numero de bulto</param>
        /// <param name="ConvertirImagenesA1Bit">convertir las imagenes a 1 bit</param>
        /// <returns>imagen etiqueta albaran</returns>
        public ResultVO<Bitmap> EtiquetaRecogidax(AlbaranVO _a, int _Bulto, bool ConvertirImagenesA1Bit)
        {
            // Both checks run before any lookup, so a note with route code 0 or an empty article
            // code fails at once with count 0 and no database access.
            if (_a.RutaCodigo == 0) return new ResultVO<Bitmap>(false, "El Albarán no tiene definida la Ruta de distribución. Para poder sacar la etiqueta debe tener la Ruta configurada", 0);
            if (string.IsNullOrEmpty(_a.ArticuloCodigo)) return new ResultVO<Bitmap>(false, "El Albarán no tiene definido el Tipo de Envío. Para poder sacar la etiqueta debe tener el Tipo de Envío suministrado y configurado", 0);


            // A failed query is passed through as is, while a successful query that finds nothing
            // is reported by an Id of 0, so both cases are tested.
            ResultVO<ClienteVO> rCli = new ClientesBLL().BuscarPorCodigo(_a.ClienteCodigo);
            if (!rCli.Ok) return new ResultVO<Bitmap>(rCli);
            if (rCli.Value.Id == 0) return new ResultVO<Bitmap>(false, "El cliente del albarán no se ha encontrado", 0);

            ResultVO<RutaVO> rRuta = new RutasBLL().BuscarPorCodigo(_a.RutaCodigo);
            if (rRuta.Value.Id == 0) return new ResultVO<Bitmap>(false, "La Ruta con código " + _a.RutaCodigo + " no existe", 0);
            // The route must belong to the TOURLINE platform; any other platform's route is
            // rejected here even though it exists.
            if (rRuta.Value.PlataformaCodigo != PlataformaEn.TOURLINE) return new ResultVO<Bitmap>(false, "El Albarán no tiene configurada una ruta de la Plataforma, para poder sacar la etiqueta debe tener una ruta de Tourline configurada", 0);

            // Looked up by route plus destination agency; this record supplies the routing field
            // and the agency name later printed in large type.
            ResultVO<AgenciaRutaVO> rAgRut = new AgenciaRutasBLL().BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!rAgRut.Ok) return new ResultVO<Bitmap>(rAgRut);
            if (rAgRut.Value.Id == 0) return new ResultVO<Bitmap>(false, "La Agencia destino " + _a.AgenciaDestinoCodigo + " no está definida en la Ruta de distribución. Debe configurarse la información de distribución para la ruta " + _a.RutaCodigo.ToString(), 0);

            // Maps the note's local article code to the route's own article code (sArt), which the
            // next lookup needs, so the order of these two queries cannot be swapped.
            ResultVO<ArticuloRutaEquivalenciaVO> rAR = new ArticuloRutaEquivalenciasBLL().BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!rAR.Ok) return new ResultVO<Bitmap>(rAR);
            if (rAR.Value.Id == 0) return new ResultVO<Bitmap>(false, "El Tipo de Envío " + _a.ArticuloCodigo + " no existe en la ruta " + _a.RutaCodigo.ToString(), 0);

            string sArt = rAR.Value.ArticuloRutaCodigo;
            ResultVO<ArticuloRutaVO> rArt = new ArticuloRutasBLL().BuscarPorArticuloCodigoYRutaCodigo(sArt, _a.RutaCodigo);
            if (!rArt.Ok) return new ResultVO<Bitmap>(rArt);
            if (rArt.Value.Id == 0) return new ResultVO<Bitmap>(false, "El Tipo de Envío " + sArt + " no existe en la ruta " + _a.RutaCodigo.ToString(), 0);

            string sDesArt = rArt.Value.Nombre;
            string sEncaminamiento = rAgRut.Value.Encaminamiento;
            // This writes into the caller's AlbaranVO, so the agency name stays on the note after
            // the call; it is printed at (10, 989) further down.
            _a.AgenciaDestinoDescripcion = rAgRut.Value.Nombre;
            string sAlbaran = _a.Albaran.ToString("d10");
            string sRefCliente = _a.Observaciones;
            string sObsRemit = "";

            // Address lines are joined from non-blank parts, e.g. Via "C/", Direccion "Mayor",
            // Numero "5", Piso "2A" give "C/ Mayor, 5 2A"; blank parts add no separator.
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
                sObsRemit = sObsRemit + _a.Remitente.Via.Trim() + " ";

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
                sObsRemit = sObsRemit + _a.Remitente.Direccion.Trim();

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
                sObsRemit = sObsRemit + ", " + _a.Remitente.Numero.Trim();

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
                sObsRemit = sObsRemit + " " + _a.Remitente.Piso.Trim();

            string sObsDest = "";

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
                sObsDest = sObsDest + _a.Destinatario.Via.Trim() + " ";

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
                sObsDest = sObsDest + _a.Destinatario.Direccion.Trim();

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
                sObsDest = sObsDest + ", " + _a.Destinatario.Numero.Trim();

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
                sObsDest = sObsDest + " " + _a.Destinatario.Piso.Trim();


            string sPortes = "";
            string sReembolso = "";
            decimal dImporte = 0;
            // Freight amount is only shown when charges are payable at destination (PortesDebido)
            // and the total is non-zero; otherwise sPortes stays empty and the cell prints blank.
            if (_a.Total != 0 && _a.PortesDebido)
            {
                sPortes = _a.Total.ToString("");
                dImporte = dImporte + _a.Total;
            }
            if (_a.Reembolso != 0)
            {
                sReembolso = _a.Reembolso.ToString("");
                dImporte = dImporte + _a.Reembolso;
            }
            if (dImporte != 0) dImporte.ToString("");

            Font fBig = new Font("Arial", 4, FontStyle.Bold);
            Font fBig_5p = new Font("Arial", 5, FontStyle.Bold);
            Font fMid = new Font("Arial", 6, FontStyle.Bold);
            Font fMid_7p = new Font("Arial", 7, FontStyle.Bold);
            Font fMid_8p = new Font("Arial", 8, FontStyle.Bold);
            Font fMid_12p = new Font("Arial", 12, FontStyle.Bold);
            Font fMid_16p = new Font("Arial", 16, FontStyle.Bold);
            CodeBar128Gen cGen = new CodeBar128Gen();
            CodeBarI2of5Gen cGenI2 = new CodeBarI2of5Gen();

            // 812x1218 pixels at 203 dpi is exactly 4x6 inches (812/203 = 4, 1218/203 = 6). Font
            // sizes are in points, so at this resolution a 22 pt font is about 62 pixels tall.
            Bitmap bitEtiqueta = new Bitmap(812, 1218);
            bitEtiqueta.SetResolution(203, 203); //Imagen de alta resolucion, para etiqueta TOP            
            Graphics g = Graphics.FromImage(bitEtiqueta);

            Pen blackPen = new Pen(Color.Black, 0.25f);
            Pen pRect = new Pen(Color.Black, 2);
            Pen pRectBold = new Pen(Color.Black, 3);

            // Fill in the background color.
            g.Clear(Color.White);
            // Width and height are one less than the bitmap size because DrawRectangle covers
            // x..x+width inclusive, keeping the 3-pixel border inside pixels 0..811 and 0..1217.
            g.DrawRectangle(pRectBold, 0, 0, 811, 1217);
            RectangleF lblRectBigBold = new RectangleF(0f, 0f, bitEtiqueta.Width, bitEtiqueta.Height);
            StringFormat stringFormat = new StringFormat();

            // Anti-aliasing and smoothing are turned off so text and barcode edges stay pure black
            // and white for a thermal printer.
            g.SmoothingMode = SmoothingMode.None;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.None;

            g.DrawString("TOURLINE EXPRESS", new Font("Arial", 22, FontStyle.Bold), System.Drawing.Brushes.Black, 90, 300, stringFormat);
            g.DrawString("SN.CL301", new Font("Arial", 16, FontStyle.Bold), System.Drawing.Brushes.Black, 90, 400, stringFormat);

            g.DrawRectangle(pRect, 3, 618, 344, 120);
            g.DrawRectangle(pRect, 348, 618, 60, 332);
            g.DrawRectangle(pRect, 347, 951, 60, 40);

            g.DrawRectangle(pRect, 3, 739, 344, 212);
            g.DrawRectangle(pRect, 3, 951, 344, 40);

            // Both agency codes are left-padded to six digits, e.g. "45" becomes "000045", each on
            // its own line under the heading.
            string sExpedicion = string.Format("EXP CLIENTE\n{0}\n{1}", _a.AgenciaCargoCodigo.PadLeft(6, '0'), _a.AgenciaOrigenCodigo.PadLeft(6, '0'));
            g.DrawString(sExpedicion, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 51, 740, stringFormat);

            g.DrawString(_a.Albaran.ToString("d10"), new Font("Arial", 12, FontStyle.Bold), System.Drawing.Brushes.Black, 60, 759, stringFormat);
            g.DrawString(sArt, new Font("Arial", 24, FontStyle.Bold), System.Drawing.Brushes.Black, 15, 794, stringFormat);
            string stmp = "";
            // An empty string draws nothing, so the SP and RC marks only appear when Saturday
            // delivery or return is set.
            stmp = (_a.SabadoEntrega) ? "SP" : "";
            g.DrawString(stmp, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 240, 810, stringFormat);
            stmp = (_a.RetornoCon) ? "RC" : "";
            g.DrawString(stmp, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 286, 810, stringFormat);


            g.DrawString("Serv.Pagado Orig.", new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 27, 872, stringFormat);
            g.DrawString("Serv.P.dest/Franqueo", new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 27, 900, stringFormat);
            g.DrawString("Reembolso", new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 27, 924, stringFormat);

            g.DrawString(_a.Fecha.ToString("dd/MM/yy"), new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 160, 872, stringFormat);
            g.DrawString(sPortes.ToString(), new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 171, 900, stringFormat);
            g.DrawString(sReembolso.ToString(), new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 171, 924, stringFormat);


            // Translating by the bitmap height and then rotating by -90 degrees maps a drawn point
            // (x, y) to pixel (y, 1218 - x). For example, (281, 366) lands at (366, 937), and the
            // text reads from bottom to top. ResetTransform after each string stops the rotation
            // from affecting later drawing.
            g.TranslateTransform(0f, 1218f);
            g.RotateTransform(-90f);

            string sBannerDireccion = "etiquetas@transportes.example";
            g.DrawString(sBannerDireccion, fBig_5p, System.Drawing.Brushes.Black, 281, 366);
            g.ResetTransform();

            g.TranslateTransform(0f, 1218f);
            g.RotateTransform(-90f);
            g.DrawString(sBannerDireccion, fBig_5p, System.Drawing.Brushes.Black, 281, 386);
            g.ResetTransform();

            g.TranslateTransform(0f, 1218f);
            g.RotateTransform(-90f);
            // sArt.Substring(0, 2) needs a route article code of at least two characters or it
            // throws; the postal code is padded to five digits, so "8001" prints as "08001".
            string codigoPostalDes = "Destino: " + _a.AgenciaDestinoCodigo + " " + _a.Destinatario.CodigoPostal.PadLeft(5, '0') + " " + sArt.Substring(0, 2) + " SN.CL301.3";
            g.DrawString(codigoPostalDes, fBig_5p, System.Drawing.Brushes.Black, 280, 456);
            g.ResetTransform();

            //G128C                                        
            cGen.DataToEncode = _a.AgenciaDestinoCodigo + _a.Destinatario.CodigoPostal.PadLeft(5, '0') + sArt.Substring(0, 2) + " SN.CL301.3";
            Bitmap bit128 = SkiaSharp.Views.Desktop.Extensions.ToBitmap(cGen.Bmp);
            // Rotating the barcode 90 degrees makes its bars run horizontally; DrawImage then
            // stretches it into a 231x324 pixel box whatever its native size.
            bit128.RotateFlip(RotateFlipType.Rotate90FlipNone);
            g.DrawImage(bit128, 476, 651, 231, 324);

            // Weight uses thousands grouping and three decimals with a Kg suffix, e.g. 1234.5
            // prints as "1,234.500Kg" in an English culture, with separators following the current
            // culture.
            g.DrawString(_a.Peso.ToString("#,##0.000Kg"), fBig_5p, System.Drawing.Brushes.Black, 357, 961, stringFormat);

            // Package number and total are both zero-padded to eight digits, e.g. package 3 of 10
            // prints as "BUL. 00000003" over "de 00000010".
            string sBulto = string.Format("BUL. {0}\nde {1}", _Bulto.ToString("00000000"), _a.Bultos.ToString("00000000"));
            g.DrawString(sBulto, fMid_7p, System.Drawing.Brushes.Black, 95, 957, stringFormat);
            g.DrawString(_a.AgenciaDestinoDescripcion, new Font("Arial", 22, FontStyle.Bold), System.Drawing.Brushes.Black, 10, 989);
            g.DrawString(_a.AgenciaDestinoCodigo, new Font("Arial", 24, FontStyle.Bold), System.Drawing.Brushes.Black, 63, 1096);
            g.DrawString("Destinatario", fMid_7p, System.Drawing.Brushes.Black, 570, 1120);
            g.DrawString(_a.ArticuloCodigo, new Font("Arial", 22, FontStyle.Bold), System.Drawing.Brushes.Black, 613, 1136);
            g.DrawString(_a.Destinatario.Direccion, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 35, 569);

            g.DrawString("Remitente:", new Font("Arial", 8, FontStyle.Bold), System.Drawing.Brushes.Black, 35, 40);
            g.DrawString(_a.Remitente.Nombre, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 35, 74);
            g.DrawString(_a.Remitente.Direccion, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 35, 104);
            g.DrawString(_a.Remitente.Poblacion, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 35, 134);

            g.DrawString("Ref.de Expedicion", new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 35, 205);
            g.DrawString(_a.Referencia1, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 178, 205);
            g.DrawString(_a.Destinatario.Poblacion, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 35, 590);
            g.DrawString("Destinatario:", new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 35, 530);
            g.DrawString(_a.Destinatario.Nombre, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 184, 530);

            g.DrawLine(pRect, 3, 528, 704, 528);
            g.DrawLine(pRect, 3, 232, 704, 232);
            g.DrawLine(pRect, 3, 181, 704, 181);

            g.DrawString("Observaciones:", new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 35, 184);
            g.DrawString(_a.Observaciones, new Font("Arial", 6, FontStyle.Bold), System.Drawing.Brushes.Black, 219, 185);

            // A missing logo is skipped without error. Otherwise it is first fitted into 700x250
            // on a white background and then scaled into a 497x160 box. ConvertirImagenesA1Bit
            // affects only this logo, not the rest of the label.
            Image imgLogo = rCli.Value.ClienteLogo?.ToBitmap();
            if (imgLogo != null)
            {
                imgLogo = UtilWF.BitMapResize(new Bitmap(imgLogo), 700, 250, Color.White);
                if (ConvertirImagenesA1Bit) imgLogo = UtilWF.BitmapConvertTo1Bit(new Bitmap(imgLogo));
                g.DrawImage(imgLogo, 308, 14, 497, 160);
            }

            // On success the bitmap is returned with count 1; failure results above carry count 0.
            return new ResultVO<Bitmap>(bitEtiqueta, true, "", 1);
        }
        /// <summary>
        /// Result layout: charge agency + origin agency + note number padded to ten digits +
        /// package number as eight digits. For example "12", "34", note 567, package 2 give
        /// "12340000000567" followed by "00000002". The agency codes are not padded, so the total
        /// length depends on them.
        /// </summary>
        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _Alb, int _NumeroBulto)
        {
            return new ResultVO<string>(_Alb.AgenciaCargoCodigo + _Alb.AgenciaOrigenCodigo + _Alb.Albaran.ToString().PadLeft(10, '0') + _NumeroBulto.ToString("d8"), true, "", 1);
        }
    }
}
