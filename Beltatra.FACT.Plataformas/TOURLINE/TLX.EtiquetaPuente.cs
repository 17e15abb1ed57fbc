/*
 * Builds a 4x6-inch label bitmap for one package (bulto) of a delivery note on a route of this
 * platform. EtiquetaPuente first looks up, in order, the client, the client logo, the route, the
 * route logo, the destination agency for the route, the route's equivalent article and that
 * article's record. Each lookup that fails, or that returns an Id of 0, ends the method with a
 * failed result and no bitmap. It then builds the address, amount and barcode strings and draws
 * them with GDI+. Text goes through a rotated coordinate system, while barcodes and logos are
 * placed in plain bitmap pixels. As a side effect, the note's AgenciaDestinoDescripcion is
 * overwritten with the agency name.
 */
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.TOURLINE
{
    /// <summary>
    /// Ctt Express de Galicia
    /// </summary>
    public partial class TLX : PlataformaBase, IPlataformaServicios
    {

        #region Etiqueta Puente
        public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            // Rutas con Plataforma TOURLINE

            //Si la ruta es Generica no devuelvo ninguna etiqueta puente ya que en este caso la etiqueta la imprime la aplicación Tourline
            if (_a.RutaCodigo == 0)
            {
                // A route code of 0 gives no route to look up, so the method fails before doing
                // any database work.
                return new ResultVO<Bitmap>(false, "@Ruta 0 no sirve para localizar puente", 0);
            }

            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                // The article code is needed later to find the route's equivalent article, so an
                // empty code is rejected up front.
                return new ResultVO<Bitmap>(false, "@No se ha indicado el artículo del albarán", 0);
            }

            //Cargo el Cliente
            ClientesBLL _ClientesBLL = new ClientesBLL();
            ResultVO<ClienteVO> _ClienteOrigen = _ClientesBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!_ClienteOrigen.Ok) { return new ResultVO<Bitmap>(_ClienteOrigen); }
            // The lookup can succeed without finding a row, and that case is marked by Id 0, so
            // success alone does not prove the client exists.
            if (_ClienteOrigen.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "@No existe_ el cliente_", 0);
            }
            //Cargo el logo del cliente origen
            ResultVO<SKImage> _Logo = _ClientesBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!_Logo.Ok)
            {
                return new ResultVO<Bitmap>(false, _Logo.Message, 0);
            }
            // The logo is attached to the client object because it is read back from there near
            // the end of the method; a null logo just means no client logo is drawn.
            _ClienteOrigen.Value.ClienteLogo = _Logo.Value;

            // Cargo la ruta
            RutasBLL _RutasBLL = new RutasBLL();
            ResultVO<RutaVO> _Ruta = _RutasBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (_Ruta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "Ruta " + _a.RutaCodigo + " no existe", 0);
            }
            // Solo para rutas de TOURLINE
            if (_Ruta.Value.PlataformaCodigo != PlataformaEn.TLX)
            {
                return new ResultVO<Bitmap>(false, "@Ruta no es de TOURLINE", 0);
            }

            // Si estamos imprimiendo en el puente cambiamos el logo de la plataforma, en caso contrario dejamos el que teniamos como predefinido.
            bool chlp = _Ruta.Value.SustituirLogoPlataformaEtiCli;

            // When the running process's friendly name contains this text, the office-label flag
            // is used instead of the client-label flag.
            if (System.AppDomain.CurrentDomain.FriendlyName.Contains("SYVETOR.Integration.EXEC.MTO"))
            {
                chlp = _Ruta.Value.SustituirLogoPlataformaEtiOfi;
            }

            //Cargo el logo de la plataforma
            ResultVO<SKImage> _LogoPlataforma = _RutasBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!_LogoPlataforma.Ok)
            {
                return new ResultVO<Bitmap>(false, _LogoPlataforma.Message, 0);
            }
            _Ruta.Value.RutaLogo = _LogoPlataforma.Value;

            // Cargo la agencia de la ruta
            AgenciaRutasBLL _AgenciaRutasBLL = new AgenciaRutasBLL();
            // The destination agency is looked up by route and by the note's destination agency
            // code; its Encaminamiento and Nombre are used further down.
            ResultVO<AgenciaRutaVO> vag = _AgenciaRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!vag.Ok)
            {
                return new ResultVO<Bitmap>(vag);
            }
            if (vag.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "@Ruta no existe", 0);
            }

            // Cargo el artículo de la ruta en función del artículo del cliente
            ArticuloRutaEquivalenciasBLL _ArticuloRutaEquivalenciasBLL = new ArticuloRutaEquivalenciasBLL();
            // Maps the note's local article code to the article code the route uses, which is then
            // read to fetch the route article.
            ResultVO<ArticuloRutaEquivalenciaVO> _Equis = _ArticuloRutaEquivalenciasBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!_Equis.Ok)
            {
                return new ResultVO<Bitmap>(_Equis);
            }
            if (_Equis.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "Artículo " + _a.ArticuloCodigo + " no existe para la ruta " + _a.RutaCodigo, 0);
            }
            // This code is printed on the label, and its first two characters go into the
            // Interleaved 2 of 5 barcode. A code shorter than two characters makes Substring throw
            // further down.
            string codigoArticuloTractora = _Equis.Value.ArticuloRutaCodigo;

            // Cargo el articulos de la ruta
            ArticuloRutasBLL _ArticuloRutasBLL = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> _ArticuloRuta = _ArticuloRutasBLL.BuscarPorArticuloCodigoYRutaCodigo(codigoArticuloTractora, _a.RutaCodigo);
            if (!_ArticuloRuta.Ok)
            {
                return new ResultVO<Bitmap>(_ArticuloRuta);
            }
            if (_ArticuloRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "Artículo " + codigoArticuloTractora + " no existe para la ruta " + _a.RutaCodigo, 0);
            }
            string nombre = _ArticuloRuta.Value.Nombre;

            // Datos de la agencia de destino
            string codigoAgenciaDestino = vag.Value.Encaminamiento; // utilizo el código proporcionado por la ruta                         
            // Writes into the caller's note object, so the agency name stays on the note after
            // this method returns.
            _a.AgenciaDestinoDescripcion = vag.Value.Nombre;

            // Zero-pads the note number to ten digits, e.g. 1234 becomes "0000001234", so barcode
            // data keeps a fixed width.
            string numero = _a.Albaran.ToString("0000000000");

            string obs = _a.Observaciones;

            string remDir = "";
            // The parts are joined as "Via Direccion, Numero Piso", skipping blank parts; e.g.
            // "C/" "Mayor" "5" "2A" gives "C/ Mayor, 5 2A".
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                remDir = remDir + _a.Remitente.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                remDir += _a.Remitente.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                remDir = remDir + ", " + _a.Remitente.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                remDir = remDir + " " + _a.Remitente.Piso.Trim();
            }

            // The recipient address is built the same way as the sender address.
            string desDir = "";
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                desDir = desDir + _a.Destinatario.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                desDir += _a.Destinatario.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                desDir = desDir + ", " + _a.Destinatario.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                desDir = desDir + " " + _a.Destinatario.Piso.Trim();
            }

            remDir = Util.LimpiarNivel2(remDir);
            desDir = Util.LimpiarNivel2(desDir);

            // portes ends up holding the total to collect from the recipient, and reembolso holds
            // the freight amount shown next to the REEMBOLSO label. Example: Total 12.50 with
            // PortesDebido and Reembolso 30 gives reembolso "12.50", retorno 42.50 and portes
            // "42.50".
            string portes = "0.00";
            string reembolso = "0.00";
            decimal retorno = 0;
            //Si es debido los portes hay que cobrarlos al destinatario
            if (_a.Total != 0 && _a.PortesDebido)
            {
                reembolso = _a.Total.ToString("0.00");
                retorno += _a.Total;
            }
            //El reembolso siempre se cobra al destinatario independientemente de si los porte son debidos o no
            if (_a.Reembolso != 0)
            {
                _a.Reembolso.ToString("0.00");
                retorno += _a.Reembolso;
            }
            //Si tenemos algo que cobrar ya sea reembolso o portes el retorno es lo que tienen que cobrar.
            if (retorno != 0)
            {
                portes = retorno.ToString("0.00");
            }

            string c128Data = _a.AgenciaCargoCodigo + " " + _a.AgenciaOrigenCodigo + " " + numero + " " + _Bulto.Bulto.ToString("000");
            // Human-readable form of the Interleaved 2 of 5 data: "D", agency code, postal code
            // padded to five digits (e.g. "8001" becomes "08001"), and the first two article
            // characters followed by a fixed digit suffix.
            string AgeCP = "D" + _a.AgenciaDestinoCodigo + " " + _a.Destinatario.CodigoPostal.PadLeft(5, '0') + " " + codigoArticuloTractora.Substring(0, 2) + "00000000001";

            CodeBar128Gen _CB128 = new CodeBar128Gen();
            CodeBarI2of5Gen _CBI2_of_5 = new CodeBarI2of5Gen();

            // 812x1218 pixels at 203 dpi is exactly 4x6 inches.
            var bmp = new Bitmap(812, 1218);
            bmp.SetResolution(203, 203);

            Graphics graph = Graphics.FromImage(bmp);

            Pen pen = new Pen(Color.Black, 0.25f);
            Pen penGorda = new Pen(Color.Black, 2);
            Pen penUltraGorda = new Pen(Color.Black, 3);

            graph.Clear(Color.White);

            // The border ends at 811 and 1217 because those are the last pixel indexes of the
            // bitmap.
            graph.DrawRectangle(penUltraGorda, 0, 0, 811, 1217);

            RectangleF rect = new RectangleF(0, 0, bmp.Width, bmp.Height);

            StringFormat drawFormat = new StringFormat();

            // Turning off smoothing and using nearest-neighbor scaling keeps every pixel pure
            // black or white, so barcode bars stretched by DrawImage are not blurred into grey.
            graph.SmoothingMode = SmoothingMode.None;
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            graph.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;

            FontStyle normal = FontStyle.Regular;
            FontStyle bold = FontStyle.Bold;
            var fname = "Lucida Console";

            FontFamily[] fontFamilies = FontFamily.Families;

            List<string> VALIDfontFamilies = new List<string>();

            foreach (FontFamily font in fontFamilies)
            {
                if (font.Name.Contains("Lucida Console"))
                {
                    VALIDfontFamilies.Add(font.Name);

                }
            }

            Font font4 = new Font(fname, 4, normal);
            Font font5 = new Font(fname, 5, normal);
            Font font6 = new Font(fname, 6, normal);
            Font font7 = new Font(fname, 7, normal);
            Font font8 = new Font(fname, 8, normal);
            Font font9 = new Font(fname, 9, normal);
            Font font10 = new Font(fname, 10, normal);
            Font font11 = new Font(fname, 11, normal);
            Font font12 = new Font(fname, 12, normal);
            Font font13 = new Font(fname, 13, normal);
            Font font14 = new Font(fname, 14, normal);
            Font font15 = new Font(fname, 15, normal);
            Font font16 = new Font(fname, 16, normal);
            Font font17 = new Font(fname, 17, normal);
            Font font18 = new Font(fname, 18, normal);
            Font font4b = new Font(fname, 4, bold);
            Font font5b = new Font(fname, 5, bold);
            Font font6b = new Font(fname, 6, bold);
            Font font7b = new Font(fname, 7, bold);
            Font font8b = new Font(fname, 8, bold);
            Font font9b = new Font(fname, 9, bold);
            Font font10b = new Font(fname, 10, bold);
            Font font11b = new Font(fname, 11, bold);
            Font font12b = new Font(fname, 12, bold);
            Font font13b = new Font(fname, 13, bold);
            Font font14b = new Font(fname, 14, bold);
            Font font15b = new Font(fname, 15, bold);
            Font font16b = new Font(fname, 16, bold);
            Font font17b = new Font(fname, 17, bold);
            Font font18b = new Font(fname, 18, bold);

            if (retorno > 0)
            {
                graph.DrawLine(penGorda, 674, (1156 - 50), 715, (1156 - 106));
                graph.DrawLine(penGorda, 715, (1156 + 6), 715, (1156 - 106));
                graph.DrawLine(penGorda, 715, (1156 + 6), 674, (1156 - 50));
            }
            // These vertical lines are drawn before any transform, so they are in bitmap pixels
            // and split the label into areas.
            graph.DrawLine(penGorda, 658, 1195, 658, 50);
            graph.DrawLine(penGorda, 239, (1156 + 12), 239, (1156 - 432));
            graph.DrawLine(penGorda, 373, (1156 + 12), 373, (1156 - 432));

            // Both calls prepend, so each point is rotated first and then shifted: drawing point
            // (x,y) lands at bitmap (y, 1218-x). For example, "P.O./D.D." at (45,206) starts at
            // bitmap pixel (206,1173), and the text runs upward.
            graph.TranslateTransform(0f, 1218);
            graph.RotateTransform(-90f);

            graph.DrawString("P.O./D.D.", font10b, Brushes.Black, 45, (1156 - 950));

            if (!string.IsNullOrEmpty(_a.Remitente.Telefono))
            {
                graph.DrawString(Util.MaxLength("Tfno_" + _a.Remitente.Telefono, 19), font10b, Brushes.Black, 259, (1156 - 950));
            }

            graph.DrawString(Util.MaxLength(_a.Remitente.Nombre, 45), font7, Brushes.Black, 47, (1156 - 907));
            graph.DrawString(Util.MaxLength(remDir, 45), font7, Brushes.Black, 47, (1156 - 886));
            graph.DrawString(Util.MaxLength(_a.Remitente.Poblacion, 45), font7, Brushes.Black, 47, (1156 - 865));
            // Text fields are cut by Util.MaxLength to fit the column width for each font size.
            graph.DrawString(Util.MaxLength((_a.Remitente.CodigoPostal + "-" + _a.Remitente.Poblacion), 45), font7, Brushes.Black, 47, (1156 - 845));

            graph.DrawString("DESTINATARIO", font10b, Brushes.Black, 45, (1156 - 816));
            if (!string.IsNullOrEmpty(_a.Destinatario.Telefono))
            {
                graph.DrawString(Util.MaxLength("Tfno_" + _a.Destinatario.Telefono, 20), font10b, Brushes.Black, 259, (1156 - 816));
            }
            graph.DrawString(Util.MaxLength(_a.Destinatario.Nombre, 45), font7, Brushes.Black, 47, (1156 - 747));
            graph.DrawString(Util.MaxLength(desDir, 45), font7, Brushes.Black, 47, (1156 - 720));
            graph.DrawString(Util.MaxLength(_a.Destinatario.Poblacion, 45), font7, Brushes.Black, 47, (1156 - 666));
            graph.DrawString(Util.MaxLength((_a.Destinatario.CodigoPostal + "-" + _a.Destinatario.Poblacion), 43), font8b, Brushes.Black, 47, (1156 - 639));
            // The barcodes below are placed in unrotated bitmap pixels, so the rotation is removed
            // first.
            graph.ResetTransform();

            _CB128.DataToEncode = _a.AgenciaCargoCodigo + _a.AgenciaOrigenCodigo + numero + _Bulto.Bulto.ToString("000");
            var _128bmp = _CB128.Bmp.ToBitmap();
            // Rotate270FlipNone turns the barcode 90 degrees counter-clockwise so it runs the same
            // way as the rotated text. DrawImage then stretches it into the 159x571 box.
            _128bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
            graph.DrawImage(_128bmp, 178, 67, 159, 571);

            _CBI2_of_5.AnchoBarraFina = 2;
            _CBI2_of_5.AnchoBarraGruesa = 4;
            // Same parts as AgeCP without the spaces and the leading "D"; the thin and thick bar
            // widths are set to 2 and 4 first.
            _CBI2_of_5.DataToEncode = _a.AgenciaDestinoCodigo + _a.Destinatario.CodigoPostal.PadLeft(5, '0') + codigoArticuloTractora.Substring(0, 2) + "00000000001";
            var _I25bmp = _CBI2_of_5.Bmp.ToBitmap();
            _I25bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
            graph.DrawImage(_I25bmp, 382, 62, 240, 321);

            // The Code 128 generator is reused for the client reference. This is done only after
            // the main barcode has been drawn, so changing DataToEncode does not affect it.
            if (_ClienteOrigen.Value.ClienteReferenciaImprimirCB)
            {
                _CB128.DataToEncode = _a.Referencia1;
                var refbarcode = _CB128.Bmp.ToBitmap();
                refbarcode.RotateFlip(RotateFlipType.Rotate270FlipNone);
                graph.DrawImage(refbarcode, 130, 870, 30, 300);
            }

            graph.TranslateTransform(0f, 1218);
            graph.RotateTransform(-90f);
            graph.DrawString("Referencia_", font7, Brushes.Black, 48, (1156 - 996));
            graph.DrawString(_a.Referencia1, font7, Brushes.Black, 100, (1156 - 996));
            graph.DrawString("Grupaje_", font7b, Brushes.Black, 48, (1156 - 976));
            graph.DrawString(_a.AgenciaCargoCodigo + "-" + _a.ClienteCodigo, font7b, Brushes.Black, 184, (1156 - 976));
            graph.DrawString(c128Data, font9, Brushes.Black, 620, (1156 - 823));
            graph.DrawString(AgeCP, font6b, Brushes.Black, 823, (1156 - 536));
            // Prints the package position as "current/total", e.g. package 2 of 5 gives "2/5".
            string _strbulto = string.Format("{0}/{1}", _Bulto.Bulto.ToString(), _a.Bultos.ToString());
            graph.DrawString(_strbulto, font13, Brushes.Black, (1156 - 803), (1156 - 1044));
            graph.DrawString(codigoArticuloTractora, font14b, Brushes.Black, (1156 - 841), (1156 - 1116));
            graph.DrawString("al " + _a.Fecha.ToString("dd/MM/yyyy") + " hasta las 7:30", font11, Brushes.Black, (1156 - 693), (1156 - 1040));
            graph.DrawString(_a.Fecha.ToString("dd/MM yyyy"), font6, Brushes.Black, (1156 - 562), (1156 - 773));
            graph.DrawString("SKU " + _a.UsuarioCodigo, font6, Brushes.Black, (1156 - 562), (1156 - 756));

            // The account-charge line and its amount are drawn only for a positive amount.
            if (_a.CobrarCuentaCliente > 0)
            {
                graph.DrawString("COBRAR CTA CLTE", font8, Brushes.Black, (1156 - 599), (1156 - 719));
                graph.DrawString(_a.CobrarCuentaCliente.ToString("0.00") + " €", font8, Brushes.Black, (1156 - 451), (1156 - 722));
            }

            if (reembolso != "0.00")
            {
                graph.DrawString("REEMBOLSO_", font8, Brushes.Black, (1156 - 586), (1156 - 685));
                graph.DrawString(reembolso + " €", font8, Brushes.Black, (1156 - 451), (1156 - 685));
            }
            graph.DrawString("Peso_", font8, Brushes.Black, (1156 - 551), (1156 - 531));
            graph.DrawString(_a.Peso.ToString("0.00"), font8, Brushes.Black, (1156 - 501), (1156 - 531));

            // Observations are split over two lines: the first 53 characters, then at most the
            // next 49. Example: 120 characters gives 53 plus 49, and the last 18 are not printed.
            if (!string.IsNullOrEmpty(_a.Observaciones))
            {
                string o = _a.Observaciones;
                string oExtension = "";
                if (o.Length > 53)
                {
                    oExtension = o.Substring(53);
                    o = o.Substring(0, 53);
                }
                if (oExtension.Length > 49)
                {
                    oExtension = oExtension.Substring(0, 49);
                }
                graph.DrawString("Observaciones:", font7b, Brushes.Black, 47, (1156 - 552));
                graph.DrawString(o, font7, Brushes.Black, 204, (1156 - 552));
                graph.DrawString(oExtension, font7, Brushes.Black, 47, (1156 - 532));
            }

            // Each active service flag adds a word followed by a space, and Trim removes the last
            // space; e.g. RetornoCon and SabadoEntrega give "RETORNO SABADO".
            string funcionesAPP = "";
            if (_a.RetornoCon)
            {
                funcionesAPP = funcionesAPP + "RETORNO ";
            }
            if (_a.EscaneoAlbaranClienteCon)
            {
                funcionesAPP = funcionesAPP + "ESCANEO ";
            }
            if (_a.SabadoEntrega)
            {
                funcionesAPP = funcionesAPP + "SABADO ";
            }
            if (_a.GestionDestino)
            {
                funcionesAPP = funcionesAPP + "POSTAGE ";
            }
            if (!string.IsNullOrEmpty(_a.Destinatario.Identificacion))
            {
                funcionesAPP = funcionesAPP + "DNI REQ ";
            }
            if (_a.GestionOrigen)
            {
                funcionesAPP = funcionesAPP + "REFUND ";
            }
            graph.DrawString(funcionesAPP.Trim(), font18b, Brushes.Black, 218, (1156 - 506));

            string agenciaDestinoDescripcion = _a.AgenciaDestinoDescripcion;
            // Names longer than 50 characters keep their last 50 characters, not their first.
            if (agenciaDestinoDescripcion.Length > 50)
            {
                agenciaDestinoDescripcion = agenciaDestinoDescripcion.Substring(agenciaDestinoDescripcion.Length - 50);
            }

            string destinoALampos = _a.AgenciaDestinoCodigo + " " + agenciaDestinoDescripcion;
            double ycoord = 594.6505;
            double xcoord = -1.0010892;
            double ymath, xmath;

            // The font size shrinks roughly in inverse proportion to the text length and is capped
            // at 30. Example: 20 characters gives (int)(594.6505 * 20^-1.0010892) = 29,
            // MultiplicadorDistancia (int)(29*1.7) = 49, x = 1200 - 20*49 = 220 and y = 723 - 24 =
            // 699. Ten characters gives about 59, which is capped to 30.
            ymath = destinoALampos.Length;
            int FONTSIZE = (int)(ycoord * Math.Pow(ymath, xcoord));
            if (FONTSIZE > 30)
            {
                FONTSIZE = 30;
            }

            int MultiplicadorDistancia = (int)(FONTSIZE * 1.7);

            Font fontdestino = new Font(fname, FONTSIZE, bold);

            // X is measured back from 1200 by an estimated text width, so longer strings start
            // further back along the rotated axis.
            int xdestino = 1200 - (destinoALampos.Length * MultiplicadorDistancia);
            int ydestino = 723 - (MultiplicadorDistancia / 2);

            graph.DrawString(destinoALampos, fontdestino, Brushes.Black, xdestino, ydestino);
            if (retorno > 0)
            {
                graph.DrawString("Retorno al cliente de", font6, Brushes.Black, 69, 698);
                graph.DrawString("Importe a cobrar_", font8, Brushes.Black, 33, 746);
                graph.DrawString(portes + " €", font8, Brushes.Black, 76, 746);
            }


            ////ESTA ESTA A LA INVERSA DE LAS ANTERIORES!!!
            graph.ResetTransform();
            graph.RotateTransform(-180f);

            // Logos are placed in plain bitmap pixels, so no rotation is active when they are
            // drawn.
            graph.ResetTransform();


            // ToBitmap turns the SkiaSharp image into a System.Drawing image; with no client logo
            // the block is skipped.
            Image logo = _ClienteOrigen.Value.ClienteLogo?.ToBitmap();
            if (logo != null)
            {
                logo.RotateFlip(RotateFlipType.Rotate270FlipNone);
                // The logo is rotated to match the text and then fitted into 100x200 with white
                // fill. When ConvertirImagenesA1Bit is set, it is also reduced to one bit per
                // pixel.
                logo = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new System.Drawing.Bitmap(logo), 100, 200, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    logo = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new System.Drawing.Bitmap(logo));
                }

                graph.DrawImage(logo, 504, 402, 100, 200);
            }

            //Sustituimos el logo de la plataforma por el logo de CTTE dependiendo de la propiedad SustituirLogoPlataformaEtiCli
            Image logo2 = null;
            // When the flag is set, the route's own logo is used, and no logo is drawn if the
            // route has none. Otherwise the built-in resource logo is used.
            if (chlp)
            {
                logo2 = _Ruta.Value.RutaLogo?.ToBitmap();
            }
            else
            {
                logo2 = Beltatra.FACT.Plataformas.Properties.Resources.LogoCTTEXPRESS;
            }

            if (logo2 != null)
            {
                logo2.RotateFlip(RotateFlipType.Rotate270FlipNone);
                // The platform logo goes through the same rotate, resize and optional 1-bit steps
                // as the client logo, but into a 100x120 box.
                logo2 = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new System.Drawing.Bitmap(logo2), 100, 120, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    logo2 = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new System.Drawing.Bitmap(logo2));
                }
                graph.DrawImage(logo2, 20, 1023, 100, 120);
            }
            // The result carries the finished bitmap with success set to true.
            return new ResultVO<Bitmap>(bmp, true, @"@", 1);
        }
        #endregion
    }
}
