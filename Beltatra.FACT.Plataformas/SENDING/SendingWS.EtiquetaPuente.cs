/*
 * Builds the printable bridge label for one package of a delivery note on a SENDING route, and the
 * codes that go with it. EtiquetaPuente first resolves and checks the route, client, destination
 * agency and article data through several BLL lookups, returning a failed ResultVO at the first
 * problem. It then draws a fixed layout onto a 4x6 inch bitmap at 203 dpi. CBEtiquetaPuente
 * rebuilds the same barcode string without drawing anything. CalculoSeguimiento gives the tracking
 * code, whose fallback is the same ten-digit padded note number that starts the barcode.
 */
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using System;
using System.Linq;
using Beltatra.Commons.VO;
using Beltatra.Commons.Tools;



using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using SkiaSharp.Views.Desktop;
using SB2.Commons.Tools.Winforms;

namespace Beltatra.FACT.Plataformas.SENDING
{
    public partial class SendingWS : PlataformaBase, IPlataformaServicios
    {

        #region Etiquetas Puente        
        /// <summary>
        /// Returns the label image for one package (_Bulto) of note _a. A lookup failure or an Id
        /// of 0 ends the method early with a ResultVO whose Ok is false. When
        /// ConvertirImagenesA1Bit is set, only the logo is reduced to 1 bit.
        /// </summary>
        public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            // A route code of 0 means the note has no route. This check runs before any database
            // lookup.
            if (_a.RutaCodigo == 0)
                return new ResultVO<Bitmap>(false, "No hay un codigo de ruta para etiquetar.", 0);

            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
                return new ResultVO<Bitmap>(false, "No hay un codigo de artículo para etiquetar.", 0);

            ClientesBLL cliBLL = new ClientesBLL();
            // A record with Id 0 counts as not found, separately from a failed query (Ok false).
            ResultVO<ClienteVO> rClienteEtiqueta = cliBLL.BuscarPorCodigo(_a.ClienteCodigo, null);
            if (!rClienteEtiqueta.Ok)
                return new ResultVO<Bitmap>(rClienteEtiqueta);

            if (rClienteEtiqueta.Value.Id == 0)
                return new ResultVO<Bitmap>(false, "No se ha encontrado el cliente.", 0);

            // A failed logo query aborts the whole label, even though the logo is only attached to
            // the client object.
            ResultVO<SkiaSharp.SKImage> rLogoCli = cliBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo, null);
            if (!rLogoCli.Ok)
            {
                return new ResultVO<Bitmap>(false, rLogoCli.Message, 0);
            }
            rClienteEtiqueta.Value.ClienteLogo = rLogoCli.Value;


            RutasBLL rBLL = new RutasBLL();
            ResultVO<RutaVO> rRutaEtiqueta = rBLL.BuscarPorCodigo(_a.RutaCodigo);

            // As with the client lookup, Id 0 means the route does not exist.
            if (rRutaEtiqueta.Value.Id == 0)
                return new ResultVO<Bitmap>(false, "No se ha encontrado la ruta " + _a.RutaCodigo.ToString() + ".Imp", 0);


            // Only routes of the SENDING platform may be labelled here.
            if (rRutaEtiqueta.Value.PlataformaCodigo != PlataformaEn.SENDING)
                return new ResultVO<Bitmap>(false, "La ruta no es de SENDING.", 0);

            ResultVO<SkiaSharp.SKImage> rLogoRuta = rBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo, null);
            if (!rLogoRuta.Ok)
            {
                return new ResultVO<Bitmap>(false, rLogoRuta.Message, 0);
            }
            rRutaEtiqueta.Value.RutaLogo = rLogoRuta.Value;


            // The label-client flag is the default. Processes whose AppDomain friendly name
            // contains "Oficina" use the office flag instead.
            Boolean SustituirLogo = rRutaEtiqueta.Value.SustituirLogoPlataformaEtiCli;
            if (AppDomain.CurrentDomain.FriendlyName.Contains("Oficina"))
                SustituirLogo = rRutaEtiqueta.Value.SustituirLogoPlataformaEtiOfi;

            AgenciaRutasBLL agRutBLL = new AgenciaRutasBLL();
            // The note's destination agency must be configured on this route, or no label is
            // produced.
            ResultVO<AgenciaRutaVO> resultado = agRutBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!resultado.Ok)
                return new ResultVO<Bitmap>(resultado);

            if (resultado.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No se ha encontrado la agencia de ruta.", 0);
            }

            var arRutaEquivBLL = new ArticuloRutaEquivalenciasBLL();
            // Maps the local article code to the route's own article code. The route code goes
            // into both the barcode and the printed article banner.
            ResultVO<ArticuloRutaEquivalenciaVO> rArtRutEqui = arRutaEquivBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!rArtRutEqui.Ok)
                return new ResultVO<Bitmap>(rArtRutEqui);

            if (rArtRutEqui.Value.Id == 0)
                return new ResultVO<Bitmap>(false, "No se ha encontrado la equivalencia del artículo " + _a.ArticuloCodigo + " para la ruta " + _a.RutaCodigo.ToString(), 0);


            string articuloRutaCodigo = rArtRutEqui.Value.ArticuloRutaCodigo;
            var rArtBLL = new ArticuloRutasBLL();
            // Second lookup, using the route article code, to get the article's name.
            ResultVO<ArticuloRutaVO> rArt = rArtBLL.BuscarPorArticuloCodigoYRutaCodigo(articuloRutaCodigo, _a.RutaCodigo, null);

            if (!rArt.Ok)
                return new ResultVO<Bitmap>(rArt);

            if (rArt.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No se ha podido encontrar el artículo " + articuloRutaCodigo + " para ruta " + _a.RutaCodigo.ToString(), 0);
            }

            string articuloRutaNombre = rArt.Value.Nombre;

            // 812 x 1218 pixels at 203 dpi is exactly 4 x 6 inches. All coordinates below are
            // pixels in this space.
            Bitmap etiqueta = new Bitmap(812, 1218);
            etiqueta.SetResolution(203, 203);
            Graphics sfg = Graphics.FromImage((Image)etiqueta);

            Pen solidPen = new Pen(System.Drawing.Color.Black, 0.25f);
            Pen solidPen2 = new Pen(System.Drawing.Color.Black, 2);
            Pen solidPenMarco = new Pen(System.Drawing.Color.Black, 3);

            sfg.Clear(System.Drawing.Color.White);

            //Marco etiqueta
            sfg.DrawRectangle(solidPenMarco, 0, 0, 811, 1217);


            var rect = new RectangleF(0, 0, etiqueta.Width, etiqueta.Height);
            //crear string format
            StringFormat m_sfCenter = new StringFormat();
            StringFormat m_sfRigth = new StringFormat();

            m_sfCenter.Alignment = StringAlignment.Center;
            m_sfRigth.Alignment = StringAlignment.Far;

            // Anti-aliasing and smoothing are turned off so that lines and text are drawn as hard
            // black and white pixels.
            sfg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            sfg.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            sfg.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;


            sfg.ResetTransform();

            // Agencia origen.
            sfg.DrawString("CÓDIGO PUENTE" + _a.AgenciaOrigenCodigo + "-" + _a.AgenciaOrigenDescripcion,
                   new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 306, 20);

            //----------------------------------CLIENTE
            sfg.DrawString(_a.Remitente.Nombre.ToUpper(), new Font("Arial", 10, FontStyle.Regular),
                   Brushes.Black, 306, 48);


            // Albaran
            sfg.DrawString("ALBARÁN " + _a.AlbaranPreasignadoRuta.ToString(), new Font("Arial", 13, FontStyle.Bold), Brushes.Black, 278, 86);

            //----------------------------------AGENCIA DESTINO------------------------------------


            sfg.ScaleTransform(0.8f, 1f);
            // Drawn under a 0.8 horizontal scale, so x=20 lands at 16 px and the large text is
            // squeezed narrower.
            sfg.DrawString(_a.AgenciaDestinoCodigo + "-" + _a.AgenciaDestinoDescripcion,
                                new Font("Arial", 34, FontStyle.Bold), Brushes.Black, 20, 170);
            // Resets the scale so the following elements use unscaled coordinates.
            sfg.ResetTransform();
            //------------------------------------------------------------------------------------


            //----------------------------------CODIGOBARRAS
            CodeBar128Gen repBar = new CodeBar128Gen();
            // Barcode data: the pre-assigned note number padded to 10 digits, then origin agency,
            // destination agency, zone via Util.AgregarCeros(…, 3), route article code, and the
            // package number as 3 digits. For example, note 12345 and package 2 give "0000012345"
            // + … + "002". CBEtiquetaPuente must keep building the same string.
            string DDIBPBarcode = _a.AlbaranPreasignadoRuta.ToString().PadLeft(10, '0') + _a.AgenciaOrigenCodigo +
                                    _a.AgenciaDestinoCodigo + Util.AgregarCeros(_a.ZonaReparto, 3) + articuloRutaCodigo +
                                        _Bulto.Bulto.ToString("000");


            repBar.DataToEncode = DDIBPBarcode;
            // The generator's SkiaSharp image is converted to a GDI bitmap. It is then stretched
            // into a 746 x 165 box between the separators at y=292 and y=517.
            Bitmap bmpBarCode = repBar.Bmp.ToBitmap();


            sfg.DrawImage(bmpBarCode, 21, 309, 746, 165);


            // Human-readable copy of the barcode data, centred horizontally on x=388.
            sfg.DrawString(DDIBPBarcode, new Font("Arial", 9, FontStyle.Regular),
                           Brushes.Black, 388, 479, m_sfCenter);

            //----------------------------FECHA
            sfg.DrawString("FECHA : ", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 582, 523);

            //----------------------------Nombre
            sfg.DrawString(_a.DNombre.ToUpper(), new Font("Arial", 12, FontStyle.Regular), Brushes.Black, 47, 573);
            //----------------------------Dirección
            sfg.DrawString(_a.Destinatario.DireccionCompleta.ToUpper(), new Font("Arial", 12, FontStyle.Regular), Brushes.Black, 47, 623);
            //----------------------------CP y población.
            sfg.DrawString(_a.Destinatario.CodigoPostal + "-" + _a.Destinatario.Poblacion,
                        new Font("Arial", 12, FontStyle.Regular), Brushes.Black, 47, 673);


            //----------------------------ZONA
            sfg.DrawString(_a.ZonaReparto.Equals("0") ? "GLB" : _a.ZonaReparto,
                        new Font("Arial", 14, FontStyle.Bold), Brushes.Black, 760, 670, m_sfRigth);

            //---------------------------OBSERVACIONES
            sfg.DrawString("OBSERVACIONES:", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 30, 728);
            // Observations wrap into up to three lines of 20 characters each. For example, 45
            // characters print as characters 0–19, 20–39 and 40–44. Anything past character 60 is
            // not printed.
            if (_a.Observaciones.Length <= 20)
            {
                sfg.DrawString(_a.Observaciones, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 30, 750);
            }
            else
            if (_a.Observaciones.Length > 20 && _a.Observaciones.Length <= 40)
            {
                sfg.DrawString(_a.Observaciones.Substring(0, 20), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 30, 750);
                sfg.DrawString(_a.Observaciones.Substring(20).TrimStart(), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 30, 780);
            }
            else
            {
                sfg.DrawString(_a.Observaciones.Substring(0, 20).TrimStart(), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 30, 750);
                sfg.DrawString(_a.Observaciones.Substring(20, 20).TrimStart(), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 30, 780);

                if (_a.Observaciones.Length <= 60)
                {
                    sfg.DrawString(_a.Observaciones.Substring(40).TrimStart(), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 30, 810);
                }
                else
                {
                    sfg.DrawString(_a.Observaciones.Substring(40, 20).TrimStart(), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 30, 810);
                }
            }

            //---------------------------Teléfono.
            sfg.DrawString("TELÉFONO: " + _a.DTelefono, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 372, 735);
            // The phone and contact fields sit in the right column, which starts after the
            // vertical divider at x=364.
            sfg.DrawString("CONTACTO: " + _a.Destinatario.Contacto, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 372, 770);

            // The cash-on-delivery caption is printed only for a positive amount.
            if (_a.Reembolso > 0)
            {
                //---------------------------REEMBOLSO.                
                sfg.DrawString("REBOLSO : ", new Font("Arial", 10, FontStyle.Bold), Brushes.Black, 460, 850);
            }


            //---------------------------Bultos
            sfg.DrawString("NºBULTOS", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 30, 900);
            // Shows the package position, e.g. "2 de 5".
            sfg.DrawString(_Bulto.Bulto.ToString() + " de " + _a.Bultos.ToString(), new Font("Arial", 9, FontStyle.Regular), Brushes.Black, 48, 950);

            //---------------------------Peso
            sfg.DrawString("PESO", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 150, 900);
            // The "0" format prints the weight without decimals.
            sfg.DrawString(_a.Peso.ToString("0"), new Font("Arial", 9, FontStyle.Regular), Brushes.Black, 170, 950);

            //---------------------------Fecha.
            sfg.DrawString("FECHA", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 248, 900);
            sfg.DrawString(_a.Fecha.ToString("dd/MM/yyyy"), new Font("Arial", 9, FontStyle.Regular), Brushes.Black, 231, 950);

            sfg.DrawString("REFERENCIA", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 433, 900);
            // The reference is cut to 13 characters so it fits its cell.
            sfg.DrawString(_a.Referencia1.Length > 13 ? _a.Referencia1.Substring(0, 13) : _a.Referencia1,
                                new Font("Arial", 9, FontStyle.Regular), Brushes.Black, 496, 950, m_sfCenter);


            // Prints "P.D." when PortesDebido is set and "P.P." otherwise.
            sfg.DrawString((_a.PortesDebido ? "P.D." : "P.P."), new Font("Arial", 32, FontStyle.Bold), Brushes.Black, 640, 890);

            // Horizontal rules separate the header, barcode, address, observations and footer
            // bands.
            sfg.DrawLine(solidPenMarco, 21, 292, 766, 292);

            sfg.DrawLine(solidPenMarco, 21, 517, 766, 517);

            sfg.DrawLine(solidPenMarco, 21, 720, 766, 720);
            // Vertical divider between observations and phone/contact, down to the bottom of the
            // footer at y=993.
            sfg.DrawLine(solidPenMarco, 364, 720, 364, 993);

            sfg.DrawLine(solidPenMarco, 21, 890, 766, 890);
            sfg.DrawLine(solidPenMarco, 21, 934, 630, 934);
            // Footer column dividers at x=148, 230 and 630 separate packages, weight,
            // date/reference and the P.D./P.P. cell.
            sfg.DrawLine(solidPenMarco, 148, 890, 148, 993);
            sfg.DrawLine(solidPenMarco, 230, 890, 230, 993);

            sfg.DrawLine(solidPenMarco, 630, 890, 630, 993);


            SolidBrush drawBrush = new SolidBrush(System.Drawing.Color.Black);
            // A black box filled in above the footer line; the article text is then drawn on it in
            // white.
            sfg.FillRectangle(drawBrush, new Rectangle(20, 839, 343, 50));

            sfg.ScaleTransform(0.8f, 1f);
            // Uses the same 0.8 horizontal scale as the agency line, so the centre point x=182
            // falls at about 146 px.
            sfg.DrawString(articuloRutaCodigo + "-" + articuloRutaNombre, new Font("Arial", 11, FontStyle.Regular),
                                Brushes.White, 182, 848, m_sfCenter);

            sfg.ResetTransform();


            Image imgLogo = null;
            // With the substitute flag set, the route logo is used. If that logo is null, no logo
            // is drawn.
            if (SustituirLogo)
                imgLogo = rRutaEtiqueta.Value.RutaLogo?.ToBitmap();
            else
                imgLogo = Properties.Resources.LogoSENDING;


            if (imgLogo != null)
            {
                // The logo is resized to 200 x 200 on white, then optionally reduced to 1 bit for
                // printing.
                imgLogo = UtilWF.BitMapResize(new Bitmap(imgLogo), 200, 200, Color.White);
                if (ConvertirImagenesA1Bit)
                    imgLogo = UtilWF.BitmapConvertTo1Bit(new Bitmap(imgLogo));

                // Drawn at y=-10, so the top 10 pixels of the logo fall outside the label.
                sfg.DrawImage(imgLogo, 22, -10, 200, 200);
            }

            // Success carries the finished bitmap.
            return new ResultVO<Bitmap>(etiqueta, true, "", 1);
        }
        /// <summary>
        /// Returns only the barcode string for the package number given, without the client, route
        /// or agency checks of EtiquetaPuente.
        /// </summary>
        public ResultVO<string> CBEtiquetaPuente(AlbaranVO _a, int _NumeroBulto)
        {
            var arRutaEquivBLL = new ArticuloRutaEquivalenciasBLL();

            var rArtRutEqui = arRutaEquivBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!rArtRutEqui.Ok)
                return new ResultVO<string>(rArtRutEqui);

            if (rArtRutEqui.Value.Id == 0)
                return new ResultVO<string>(false, "No se ha encontrado la equivalencia del artículo " + _a.ArticuloCodigo + " para la ruta " + _a.RutaCodigo.ToString(), 0);

            string articuloRutaCodigo = rArtRutEqui.Value.ArticuloRutaCodigo;

            // Must stay in step with the composition in EtiquetaPuente; only the package number
            // comes from _NumeroBulto instead of a BultoVO.
            string DDIBPBarcode = _a.AlbaranPreasignadoRuta.ToString().PadLeft(10, '0') + _a.AgenciaOrigenCodigo +
                                   _a.AgenciaDestinoCodigo + Util.AgregarCeros(_a.ZonaReparto, 3) + articuloRutaCodigo +
                                       _NumeroBulto.ToString("000");

            return new ResultVO<string>(DDIBPBarcode, true, "", 1);
        }
        #endregion


        #region Código de seguimiento
        /// <summary>
        /// Uses the expedition number when the note has one. Otherwise it falls back to the
        /// pre-assigned note number, so the result is never empty-handed.
        /// </summary>
        public ResultVO<string> CalculoSeguimiento(AlbaranVO _Alb)
        {
            if (!String.IsNullOrEmpty(_Alb.ExpedicionNumero))
            {
                return new ResultVO<string>(_Alb.ExpedicionNumero, true, "", 1);
            }
            else
            {

                // Padded to 10 digits, e.g. 12345 becomes "0000012345", the same prefix used in
                // the barcode.
                return new ResultVO<string>(_Alb.AlbaranPreasignadoRuta.ToString().PadLeft(10, '0'), true, "", 1);
            }
        }
        #endregion
    }
}
