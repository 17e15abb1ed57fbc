/*
 * Builds a printable label image for one package of a delivery note whose route belongs to the GLS
 * platform, returning it inside a ResultVO. The method first resolves a chain of lookups (client
 * and logo, route and logo, the route's destination agency, the local-to-route article equivalence
 * and the route article) and stops with a failed result at the first one that fails or finds
 * nothing. When the destination country is not Spain, it returns the delivery note's attached
 * invoice image instead of a drawn label. Otherwise it composes a fixed-layout bitmap with the
 * barcodes, addresses, service, routing code and logos, and returns it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.VO;
using SkiaSharp.Views.Desktop;
using Beltatra.Commons.Tools;
using SB2.Commons.Tools.Winforms;
using Beltatra.FACT.GestorDocumental;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Each early return carries a failure message and 0 as its last argument, while both
        /// success paths pass true and 1. Failed lookups that already carry a ResultVO are handed
        /// on as they are; lookups that succeed but return an object with Id 0 get their own
        /// message. ConvertirImagenesA1Bit only affects the two logos, not the barcodes or text.
        /// </summary>
        public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit)
        {
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<Bitmap>(false, "El albarán no tiene asociado ninguna ruta", 0);
            }

            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<Bitmap>(false, "El albarán no tiene asociado ningún artículo", 0);
            }

            ClientesBLL cBLL = new ClientesBLL();
            ResultVO<ClienteVO> rCli = cBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rCli.Ok)
            {
                return new ResultVO<Bitmap>(rCli);
            }

            if (rCli.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No se ha encontrado el cliente del albarán", 0);
            }

            // The client logo is loaded separately and attached to the client object, because the
            // drawing step further down reads it from rCli.Value.ClienteLogo.
            ResultVO<SkiaSharp.SKImage> tmpLogoCliente = cBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!tmpLogoCliente.Ok)
            {
                return new ResultVO<Bitmap>(false, tmpLogoCliente.Message, 0);
            }
            rCli.Value.ClienteLogo = tmpLogoCliente.Value;

            RutasBLL rutasBLL = new RutasBLL();
            ResultVO<RutaVO> rRuta = rutasBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (rRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No se ha encontrado la ruta " + _a.RutaCodigo + " del albarán", 0);
            }

            // Only routes whose platform is GLS are accepted, so this method never draws a label
            // for another carrier's route.
            if (rRuta.Value.PlataformaCodigo != PlataformaEn.GLS)
            {
                return new ResultVO<Bitmap>(false, "La ruta del albarán no es de la plataforma GLS", 0);
            }

            ResultVO<SkiaSharp.SKImage> tmpLogoRuta = rutasBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!tmpLogoRuta.Ok)
            {
                return new ResultVO<Bitmap>(false, tmpLogoRuta.Message, 0);
            }
            rRuta.Value.RutaLogo = tmpLogoRuta.Value;

            // There are two logo-replacement flags on the route. The second one is used only when
            // the running application domain's friendly name contains "ifi"; otherwise the first
            // one applies.
            bool sustituirLogo = rRuta.Value.SustituirLogoPlataformaEtiCli;
            if (AppDomain.CurrentDomain.FriendlyName.Contains("ifi"))
            {
                sustituirLogo = rRuta.Value.SustituirLogoPlataformaEtiOfi;
            }

            ResultVO<AgenciaRutaVO> rAR = new AgenciaRutasBLL().BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!rAR.Ok)
            {
                return new ResultVO<Bitmap>(rAR);
            }

            if (rAR.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El albarán no tiene asignado una ruta de agencia de destino", 0);
            }

            ResultVO<ArticuloRutaEquivalenciaVO> rARE = new ArticuloRutaEquivalenciasBLL().BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!rARE.Ok)
            {
                return new ResultVO<Bitmap>(rARE);
            }

            if (rARE.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El artículo " + _a.ArticuloCodigo + " del albarán no está dado de alta para la ruta " + _a.RutaCodigo, 0);
            }

            // The delivery note's article code is local, so it is first mapped through the
            // equivalence table to the route's own article code. That mapped code is then used to
            // fetch the route article, whose Nombre becomes the service text.
            string ArticuloRutaCodigo = rARE.Value.ArticuloRutaCodigo;
            ResultVO<ArticuloRutaVO> rAR2 = new ArticuloRutasBLL().BuscarPorArticuloCodigoYRutaCodigo(ArticuloRutaCodigo, _a.RutaCodigo);
            if (!rAR2.Ok)
            {
                return new ResultVO<Bitmap>(rAR2);
            }

            if (rAR2.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El artículo " + ArticuloRutaCodigo + " no está dado de alta para la ruta " + _a.RutaCodigo, 0);
            }

            string Servicio = rAR2.Value.Nombre;
            string Encaminamiento = rAR.Value.Encaminamiento;
            // This writes to the delivery note object the caller passed in, so the caller sees the
            // agency name even when a later step fails or the invoice branch returns.
            _a.AgenciaDestinoDescripcion = rAR.Value.Nombre;

            // An empty country, "España" and "ES" all count as domestic and go on to the drawn
            // label. Any other value takes this branch and never draws a label.
            if (!_a.DPais.Equals("España") && !_a.DPais.Equals("")
                && !_a.DPais.Equals("ES"))
            {
                ResultVO<BindingList<ArchivoInfoVO>> rArch = new ArchivoInfosBLL().ListadoPorAlbaranAsociado(_a.Albaran);
                if (!rArch.Ok)
                {
                    return new ResultVO<Bitmap>(false, rArch.Message, 0);
                }

                // The first attachment of the invoice type wins. It is downloaded into memory,
                // tagged at 300 dpi and resized to 812 by 1024 pixels with white fill, then
                // returned at once. If no attachment matches, the failure result after the loop is
                // returned.
                foreach (var arch in rArch.Value)
                {
                    if (arch.TipoArchivo == ArchivoAdjuntoTipoEn.FacturaFenlarexl)
                    {
                        var rBytes = GestorDocumentalBLL.DescargarArchivoEnMemoria(arch);
                        if (!rBytes.Ok)
                        {
                            return new ResultVO<Bitmap>(false, rBytes.Message, 0);
                        }
                        Bitmap fCom = new Bitmap(UtilWF.ByteArray2Image(rBytes.Value));
                        fCom.SetResolution(300, 300);
                        fCom = (Bitmap)UtilWF.BitMapResize(fCom, 812, 1024, Color.White);
                        return new ResultVO<Bitmap>(fCom, true, string.Empty, 1);
                    }
                }

                return new ResultVO<Bitmap>(false, "El albarán es nacional y no tiene adjunto el documento de Factura Fenlarexl", 0);
            }

            String cp1 = String.Empty;
            String cp2 = String.Empty;

            cp1 = Servicio;
            cp2 = "";
            // Splitting on '-' keeps only the first two parts. For example, a service named
            // "EXPRESS-14" prints "EXPRESS" on the first line and "14" on the second; any third
            // part is dropped.
            if (cp1.Contains("-"))
            {
                string[] aux = cp1.Split('-');
                cp1 = aux[0];
                cp2 = aux[1];
            }

            // Saturday delivery overrides whatever second service line came from the split.
            if (_a.SabadoEntrega)
            {
                cp2 = "SABADO 10";
            }

            String cp3 = _a.Albaran.ToString(Util.NF_0);
            String cp4 = _a.Observaciones;
            String cp44 = "";
            // Observations longer than 40 characters are wrapped onto a second printed line
            // instead of being cut. For example, a 55-character text prints 40 characters, then
            // the remaining 15.
            if (cp4.Length > 40)
            {
                cp44 = cp4.Substring(40);
                cp4 = cp4.Substring(0, 40);
            }

            String cp5 = "";
            String cp6 = "";
            if (_a.Reembolso > 0)
            {
                cp5 = "Re";
            }
            if (_a.PortesDebido)
            {
                cp6 = "To";
            }

            // The agency code is left-padded to at least three digits, and a four-character result
            // gets a trailing "0". The number of trailing albarán digits taken is the code length
            // minus two. Example: agency "12" gives "012", so if cp3 were "4567", bulto2Aux is
            // cp3.Substring(1) = "567".
            String bulto1Aux = rRuta.Value.AgenciaCodigo.PadLeft(3, '0');
            if (bulto1Aux.Length == 4)
            {
                bulto1Aux = bulto1Aux + "0";
            }
            String bulto2Aux = cp3.Substring(bulto1Aux.Length - 2);
            String bulto3Aux = ">" + bulto1Aux + bulto2Aux;

            // cp8 is the barcode payload: the prefix, the padded agency code, the tail of the
            // albarán number and then the package number. This gives each package of the same
            // delivery note a distinct value.
            String cp8 = ">109" + bulto1Aux + bulto2Aux + _Bulto.Bulto.ToString(Util.NF_0);

            // The client's own shipment number replaces the albarán-based number only when all
            // three conditions hold: it is non-empty, the data came from the WS source, and the
            // route article code is one of the three listed codes.
            Boolean MandarExpedicionNumero = true;
            if (string.IsNullOrEmpty(_a.ExpedicionNumero))
            {
                MandarExpedicionNumero = false;
            }
            if (_a.FuenteDeDatos != FuenteDeDatosEn.WS)
            {
                MandarExpedicionNumero = false;
            }
            if (ArticuloRutaCodigo != "CC-urg." && ArticuloRutaCodigo != "CC-eur." && ArticuloRutaCodigo != "CC-24COURIED")
            {
                MandarExpedicionNumero = false;
            }
            if (MandarExpedicionNumero)
            {
                //Utilizar la expedición que nos envía el cliente
                bulto3Aux = "<PDND>" + rRuta.Value.AgenciaCodigo.PadLeft(3, '0') + _a.ExpedicionNumero;
                // In this case the agency code is only padded, never given the extra "0", and the
                // shipment number is used whole.
                cp8 = ">109" + rRuta.Value.AgenciaCodigo.PadLeft(3, '0') + _a.ExpedicionNumero + _Bulto.Bulto.ToString(Util.NF_0);
            }

            // The sender address is assembled as Via, a space, Direccion, ", ", Numero, a space
            // and Piso, skipping blank parts and trimming each one. For example, "C/", "Mayor",
            // "5" and "2A" give "C/ Mayor, 5 2A". The recipient address below follows the same
            // pattern.
            String s1 = "";
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                s1 += _a.Remitente.Via.Trim() + " ";
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                s1 += _a.Remitente.Direccion.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                s1 += ", " + _a.Remitente.Numero.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                s1 += " " + _a.Remitente.Piso.Trim();
            }

            String s3 = "";
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                s3 += _a.Destinatario.Via.Trim() + " ";
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                s3 += _a.Destinatario.Direccion.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                s3 += ", " + _a.Destinatario.Numero.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                s3 += " " + _a.Destinatario.Piso.Trim();
            }

            s1 = Util.LimpiarNivel2(s1);
            s3 = Util.LimpiarNivel2(s3);

            // The recipient address is split at 28 characters into two printed lines, the second
            // one trimmed.
            String s11 = s3;
            String s14 = "";
            if (s11.Length > 28)
            {
                s14 = s11.Substring(28).Trim();
                s11 = s11.Substring(0, 28);
            }

            //**************************************************************************************************************
            Bitmap bmDestino = new Bitmap(812 + 0, 1218 + 0);
            bmDestino.SetResolution(203, 203);
            Graphics gDestino = Graphics.FromImage(bmDestino);
            Pen lapizNormal = new Pen(Color.Black, 0.25f);
            Pen lapizLinea = new Pen(Color.Black, 2);
            Pen lapizRecuadro = new Pen(Color.Black, 3);
            gDestino.Clear(Color.White);

            // The border is drawn one pixel inside the right and bottom edges, so the 3-pixel pen
            // stays on the canvas.
            gDestino.DrawRectangle(lapizRecuadro, 0, 0, 811, 1217);
            RectangleF rect = new RectangleF(0, 0, bmDestino.Width, bmDestino.Height);
            StringFormat string_format = new StringFormat();

            //Imprimir la fecha
            gDestino.SmoothingMode = SmoothingMode.None;
            gDestino.InterpolationMode = InterpolationMode.NearestNeighbor;
            gDestino.PixelOffsetMode = PixelOffsetMode.None;
            gDestino.DrawString(_a.Fecha.ToString("dd/MM/yyyy"), new Font("Arial", 11, FontStyle.Bold), Brushes.Black, new PointF(41, 223), string_format);

            //Imprimir el código de barras 1
            Bitmap cb1 = CodeBarI2of5Gen.GenerarConCheckSum(cp8, 100, 1).ToBitmap();
            cb1.RotateFlip(RotateFlipType.Rotate270FlipNone);
            gDestino.DrawImage(cb1, 46, 278, 201, 574);

            //Imprimir el código de barras 1 pero en letra para poderlo tapar con cinta
            gDestino.TranslateTransform(0, 1218);
            gDestino.RotateTransform(-90);
            gDestino.DrawString(cp8, new System.Drawing.Font("Arial", 9, FontStyle.Bold), Brushes.Black, new PointF(370, 250));
            gDestino.ResetTransform();

            //Imprimir expedición
            gDestino.DrawString(bulto3Aux, new System.Drawing.Font("Arial", 25, FontStyle.Bold), Brushes.Black, new PointF(226, 25), string_format);
            gDestino.DrawLine(lapizLinea, 238, 100, 766, 100);

            //Imprimir destinatario
            gDestino.DrawString(_a.Destinatario.Nombre.MaxLength(30), new Font("Arial", 11, FontStyle.Bold), Brushes.Black, new PointF(247, 102), string_format);
            gDestino.DrawString(s11.MaxLength(30), new Font("Arial", 11, FontStyle.Bold), Brushes.Black, new PointF(247, 139), string_format);
            gDestino.DrawString(s14.MaxLength(30), new Font("Arial", 11, FontStyle.Bold), Brushes.Black, new PointF(247, 176), string_format);
            gDestino.DrawString(_a.Destinatario.Poblacion.MaxLength(30), new Font("Arial", 11, FontStyle.Bold), Brushes.Black, new PointF(247, 213), string_format);
            gDestino.DrawString(_a.Destinatario.CodigoPostal.MaxLength(15), new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new PointF(247, 245), string_format);
            gDestino.DrawString(_a.Destinatario.Telefono.MaxLength(11), new Font("Arial", 8, FontStyle.Bold), Brushes.Black, new PointF(575, 245), string_format);
            gDestino.TranslateTransform(0, 1218);
            gDestino.RotateTransform(-90);
            // The rotated caption at (970, 230) lands at device (230, 248), beside the top of the
            // recipient block. The other small rotated captions use the same mapping to label
            // their sections.
            gDestino.DrawString("Destinatario", new Font("Arial", 5, FontStyle.Bold), Brushes.Black, new PointF(970, 230));
            gDestino.ResetTransform();

            //Imprimir remitente
            gDestino.DrawLine(lapizLinea, 317, 276, 766, 276);
            gDestino.TranslateTransform(0, 1218);
            gDestino.RotateTransform(-90);
            gDestino.DrawString("Remite", new Font("Arial", 5, FontStyle.Bold), Brushes.Black, new PointF(860, 298));
            gDestino.ResetTransform();
            gDestino.DrawString(_a.Remitente.Nombre.MaxLength(50), new Font("Arial", 5, FontStyle.Bold), Brushes.Black, new PointF(318, 283), string_format);
            gDestino.DrawString(s1.MaxLength(50), new Font("Arial", 5, FontStyle.Bold), Brushes.Black, new PointF(318, 298), string_format);
            gDestino.DrawString(_a.Remitente.Poblacion.MaxLength(50), new Font("Arial", 5, FontStyle.Bold), Brushes.Black, new PointF(318, 313), string_format);
            gDestino.DrawString(_a.Remitente.CodigoPostal, new Font("Arial", 5, FontStyle.Bold), Brushes.Black, new PointF(318, 328), string_format);

            //Imprimir observaciones
            gDestino.DrawLine(lapizLinea, 317, 355, 766, 355);
            gDestino.TranslateTransform(0, 1218);
            gDestino.RotateTransform(-90);
            gDestino.DrawString("Observaciones", new Font("Arial", 5, FontStyle.Bold), Brushes.Black, new PointF(785, 298));
            gDestino.ResetTransform();
            gDestino.DrawString(cp4, new Font("Arial", 6, FontStyle.Bold), Brushes.Black, new PointF(318, 373), string_format);
            gDestino.DrawString(cp44, new Font("Arial", 6, FontStyle.Bold), Brushes.Black, new PointF(318, 403), string_format);

            //Imprimir servicio, portes y bultos
            gDestino.DrawLine(lapizLinea, 317, 434, 766, 434);
            gDestino.DrawString(cp1, new Font("Arial", 13, FontStyle.Bold), Brushes.Black, new PointF(318, 445), string_format);
            gDestino.DrawString(cp2, new Font("Arial", 13, FontStyle.Bold), Brushes.Black, new PointF(318, 495), string_format);
            gDestino.DrawString(cp5, new Font("Arial", 13, FontStyle.Bold), Brushes.Black, new PointF(513, 495), string_format);
            gDestino.DrawString(cp6, new Font("Arial", 13, FontStyle.Bold), Brushes.Black, new PointF(513, 445), string_format);
            // The agency's routing code is printed in the largest font on the label, under the
            // service and payment markers.
            gDestino.DrawString(Encaminamiento, new Font("Arial", 55, FontStyle.Bold), Brushes.Black, new PointF(318, 528), string_format);
            gDestino.DrawString(_a.AgenciaDestinoDescripcion, new Font("Arial", 20, FontStyle.Bold), Brushes.Black, new PointF(318, 683), string_format);
            gDestino.DrawString(_a.Destinatario.CodigoPostal, new Font("Arial", 20, FontStyle.Bold), Brushes.Black, new PointF(318, 759), string_format);
            // This shows the package position out of the total, for example 2/5 for the second of
            // five packages.
            gDestino.DrawString(_Bulto.Bulto.ToString(Util.NF_0) + "/" + _a.Bultos.ToString(Util.NF_0), new Font("Arial", 20, FontStyle.Bold), Brushes.Black, new PointF(510, 760), string_format);
            gDestino.TranslateTransform(0, 1218);
            gDestino.RotateTransform(-90);
            gDestino.DrawString("Bultos", new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new PointF(543, 770));
            gDestino.ResetTransform();
            gDestino.TranslateTransform(0, 1218);
            gDestino.RotateTransform(-90);
            gDestino.DrawString(_a.AgenciaDestinoCodigo, new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new PointF(633, 770));
            gDestino.ResetTransform();

            //Imprimir albarán
            gDestino.DrawLine(lapizLinea, 317, 852, 766, 852);
            gDestino.DrawString("Ref.Cliente:", new Font("Arial", 10, FontStyle.Bold), Brushes.Black, new PointF(318, 854), string_format);
            gDestino.DrawString(_a.ArticuloCodigo, new Font("Arial", 10, FontStyle.Bold), Brushes.Black, new PointF(435, 854), string_format);
            gDestino.DrawString("Albarán:", new Font("Arial", 10, FontStyle.Bold), Brushes.Black, new PointF(549, 854), string_format);
            gDestino.DrawString(cp3, new Font("Arial", 10, FontStyle.Bold), Brushes.Black, new PointF(602, 854), string_format);
            gDestino.DrawString("Ref.Adicional:", new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new PointF(318, 890), string_format);
            gDestino.DrawString(_a.Referencia1, new Font("Arial", 9, FontStyle.Bold), Brushes.Black, new PointF(370, 890), string_format);

            /////////////////////////////////////////////////////////Imprimir logo del cliente
            Image bmpCliente = rCli.Value.ClienteLogo?.ToBitmap();
            if (bmpCliente != null)
            {
                //Redimensionar el logo del cliente
                bmpCliente = UtilWF.BitMapResize(new Bitmap(bmpCliente), 300, 250, Color.White);

                //Convertir el logo del cliente para el étiquetado en zpl
                if (ConvertirImagenesA1Bit)
                {
                    bmpCliente = UtilWF.BitmapConvertTo1Bit(new Bitmap(bmpCliente));
                }
                gDestino.DrawImage(bmpCliente, 30, 940, 300, 250);
            }

            //Imprimir código de barras de la referencia1
            CodeBar128Gen cb128 = new CodeBar128Gen();
            // The Code 128 barcode of Referencia1 is printed only when the client is flagged for
            // it, to the right of the client logo.
            if (rCli.Value.ClienteReferenciaImprimirCB)
            {
                cb128.DataToEncode = _a.Referencia1;
                Bitmap cb128img = cb128.Bmp.ToBitmap();
                gDestino.DrawImage(cb128img, 355, 940, 400, 100);
            }

            ////////////////////////////////////////////////////////Imprimir logo de la ruta
            Image bmpRuta = null;
            // When replacement is enabled, the route's own logo is used, and a route without one
            // leaves the header logo empty. Otherwise the embedded GLS logo resource is always
            // drawn.
            if (sustituirLogo)
            {
                bmpRuta = rRuta.Value.RutaLogo?.ToBitmap();
            }
            else
            {
                bmpRuta = Beltatra.FACT.Plataformas.Properties.Resources.LogoGLS;
            }

            if (bmpRuta != null)
            {
                //Redimensionar el logo de la cabecera
                bmpRuta = UtilWF.BitMapResize(new Bitmap(bmpRuta), 200, 200, Color.White);

                //Convertir el logo de la cabecera para el étiquetado en zpl
                if (ConvertirImagenesA1Bit)
                {
                    bmpRuta = UtilWF.BitmapConvertTo1Bit(new Bitmap(bmpRuta));
                }
                // The header logo goes in the top-left 200 by 200 box, inside the 3-pixel border.
                gDestino.DrawImage(bmpRuta, 10, 10, 200, 200);
            }
            //**************************************************************************************************************

            return new ResultVO<Bitmap>(bmDestino, true, String.Empty, 1);
        }
    }
}
