/*
 * Builds the label image for one package of a delivery note sent through the TIPSA web-service
 * platform. It first checks that the note has a route and a service, then loads the client, the
 * client logo, the route, the route logo, the route's agency and the service equivalence, and
 * returns a failed ResultVO at the first lookup that fails or finds nothing (Id 0). From those
 * records it composes the printed texts and builds three barcodes: one from CodeBar128Gen and two
 * from CodeBarI2of5Gen with checksum. It draws everything on an 812x1218 bitmap, mostly rotated a
 * quarter turn, and returns it. It also writes to two fields of the note passed in, ArticuloRuta
 * and AgenciaDestinoDescripcion.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SkiaSharp.Views.Desktop;
using Beltatra.Commons.BLL;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.VO;
using SB2.Commons.Tools.Winforms;



namespace Beltatra.FACT.Plataformas.TIPSA
{
    public partial class TipsaWS : PlataformaBase, IPlataformaServicios
    {
        #region EtiquetaPuente 

        /// <summary>
        /// Returns a ResultVO carrying the label bitmap and code 1 on success, or Ok false, a
        /// message and code 0 when any check or lookup fails. _Bulto only supplies the package
        /// number. ConvertirImagenesA1Bit only affects the client and route logos.
        /// </summary>
        public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            // A route code of 0 means the note has no route, so the platform cannot be resolved;
            // this is checked before any database lookup.
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<Bitmap>(false, "No existe ruta asociada al albarán, imposible determinar plataforma de transporte.", 0);
            }
            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<Bitmap>(false, "No existe Tipo de servicio asociado al albarán, imposible determinar plataforma de transporte.", 0);
            }

            ClientesBLL cliBLL = new ClientesBLL();
            // Each lookup below follows the same rule: a failed result is wrapped and returned as
            // is, and a result whose Id is 0 means the record was not found.
            ResultVO<ClienteVO> resCliente = cliBLL.BuscarPorCodigo(_a.ClienteCodigo, null);
            if (!resCliente.Ok)
            {
                return new ResultVO<Bitmap>(resCliente);
            }
            if (resCliente.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "Cliente no encontrado.", 0);
            }

            // Only the message of a failed logo lookup is kept. A successful lookup may still
            // carry no image, which the drawing code tolerates through the null-conditional
            // ToBitmap call.
            ResultVO<SkiaSharp.SKImage> resClienteLogo = cliBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo, null);
            if (!resClienteLogo.Ok)
            {
                return new ResultVO<Bitmap>(false, resClienteLogo.Message, 0);
            }
            resCliente.Value.ClienteLogo = resClienteLogo.Value;

            RutasBLL rutaBLL = new RutasBLL();
            ResultVO<RutaVO> resRuta = rutaBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (!resRuta.Ok)
            {
                return new ResultVO<Bitmap>(resRuta);
            }
            if (resRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "Ruta con el código " + _a.RutaCodigo.ToString() + " no encontrada.", 0);
            }

            // Rejects routes that belong to another transport platform, so this class only prints
            // labels for its own routes.
            if (resRuta.Value.PlataformaCodigo != PlataformaEn.TipsaWS)
            {
                return new ResultVO<Bitmap>(false, "La plataforma de transporte asociada a la ruta indicada no es la correspondiente al Tipsa WS.", 0);
            }

            ResultVO<SkiaSharp.SKImage> resRutalogo = rutaBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo, null);
            if (!resRutalogo.Ok)
            {
                return new ResultVO<Bitmap>(false, resRutalogo.Message, 0);
            }
            resRuta.Value.RutaLogo = resRutalogo.Value;

            // Decides between the route's own logo and the built-in TIPSA logo. The route's
            // client-label flag is used unless the running process's friendly name contains that
            // office executable name, in which case the office flag wins.
            Boolean bSustLogo = resRuta.Value.SustituirLogoPlataformaEtiCli;
            if (AppDomain.CurrentDomain.FriendlyName.Contains("GSIGVallara.Oficinas.exe"))
            {
                bSustLogo = resRuta.Value.SustituirLogoPlataformaEtiOfi;
            }
            AgenciaRutasBLL agenciaRutaBLL = new AgenciaRutasBLL();
            // The agency-route record is found by route and destination agency; its trimmed Nombre
            // becomes the destination description printed in large type.
            ResultVO<AgenciaRutaVO> resAgenciaRuta = agenciaRutaBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!resAgenciaRuta.Ok)
            {
                return new ResultVO<Bitmap>(resAgenciaRuta);
            }
            if (resAgenciaRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "Agencia Ruta no encontrada.", 0);
            }

            ArticuloRutaEquivalenciasBLL bllArtRutaEq = new ArticuloRutaEquivalenciasBLL();

            // Maps the local service code of the note to the route's own service code; without an
            // equivalence no label is issued.
            ResultVO<ArticuloRutaEquivalenciaVO> resArtRutaEq = bllArtRutaEq.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!resArtRutaEq.Ok)
            {
                return new ResultVO<Bitmap>(resArtRutaEq);
            }
            if (resArtRutaEq.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No se puede emitir la etiqueta pq el servicio " + _a.ArticuloCodigo + " no tiene ninguna equivalencia con el servicio de la ruta " + _a.RutaCodigo.ToString(), 0);
            }

            string sCodRutaArt = resArtRutaEq.Value.ArticuloRutaCodigo;


            ArticuloRutasBLL artRutasBLL = new ArticuloRutasBLL();
            // Looks up the route service by the mapped code. Its Nombre is printed on the label,
            // and its ArticuloCodigo is written back to the note and later feeds the third
            // barcode.
            ResultVO<ArticuloRutaVO> resArticuloRuta = artRutasBLL.BuscarPorArticuloCodigoYRutaCodigo(sCodRutaArt, _a.RutaCodigo, null);
            if (!resArticuloRuta.Ok)
            {
                return new ResultVO<Bitmap>(resArticuloRuta);
            }
            if (resArticuloRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "Código de tipo de servicio " + sCodRutaArt + " no encontrado para la ruta  " + _a.RutaCodigo.ToString(), 0);

            }
            string sArticuloNombre = resArticuloRuta.Value.Nombre;
            _a.ArticuloRuta = resArticuloRuta.Value.ArticuloCodigo;

            // Overwrites the caller's note field with the agency name.
            _a.AgenciaDestinoDescripcion = resAgenciaRuta.Value.Nombre.Trim();

            // Takes the last two characters of the destination description; a description shorter
            // than two characters makes Substring throw ArgumentOutOfRangeException.
            String sAgenciaOrigenDescripcion = _a.AgenciaDestinoDescripcion.Substring(_a.AgenciaDestinoDescripcion.Length - 2);

            // Pads the note number to five digits, e.g. 123 becomes "00123".
            String sAlbaran = _a.Albaran.ToString("00000");
            String sObservaciones1 = _a.Observaciones;
            String sObservaciones2 = String.Empty;
            String sObservaciones3 = String.Empty;

            // Splits observations into up to three lines of 45 characters, e.g. 100 characters
            // give 45, 45 and 10. Anything past 135 characters stays on the third line.
            if (sObservaciones1.Length > 45)
            {
                sObservaciones2 = sObservaciones1.Substring(45);
                sObservaciones1 = sObservaciones1.Substring(0, 45);
            }
            if (sObservaciones2.Length > 45)
            {
                sObservaciones3 = sObservaciones2.Substring(45);
                sObservaciones2 = sObservaciones2.Substring(0, 45);
            }

            String sRemitente = "";
            // Builds "Via Direccion, Numero Piso", skipping blank parts, e.g. "C/", "Mayor", "5",
            // "2A" gives "C/ Mayor, 5 2A". The destination address below follows the same pattern.
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                sRemitente = sRemitente + _a.Remitente.Via.Trim() + " ";
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                sRemitente = sRemitente + _a.Remitente.Direccion.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                sRemitente = sRemitente + ", " + _a.Remitente.Numero.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                sRemitente = sRemitente + " " + _a.Remitente.Piso.Trim();
            }

            String sDestino = "";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                sDestino = sDestino + _a.Destinatario.Via.Trim() + " ";
            }
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                sDestino = sDestino + _a.Destinatario.Direccion.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                sDestino = sDestino + ", " + _a.Destinatario.Numero.Trim();
            }
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                sDestino = sDestino + " " + _a.Destinatario.Piso.Trim();
            }

            sRemitente = Util.LimpiarNivel2(sRemitente);

            sDestino = Util.LimpiarNivel2(sDestino);

            // Three-space placeholders keep the amount fields present but blank when there is no
            // amount.
            String sImportes = "   ";
            String sReembolso = "   ";
            String sTotal = "   ";

            decimal dImportesTot = decimal.Zero;

            // The total counts only when carriage is payable at destination, while cash on
            // delivery counts whenever it is nonzero. E.g. Total 12 with PortesDebido and
            // Reembolso 30 give "000012", "000030" and a sum "000042".
            if (_a.Total != decimal.Zero && _a.PortesDebido == true)
            {
                sTotal = _a.Total.ToString("000000");
                dImportesTot = dImportesTot + _a.Total;
            }
            if (_a.Reembolso != decimal.Zero)
            {
                sReembolso = _a.Reembolso.ToString("000000");
                dImportesTot = dImportesTot + _a.Reembolso;
            }

            if (dImportesTot != decimal.Zero)
            {
                sImportes = dImportesTot.ToString("000000");
            }

            CodeBar128Gen cb128 = new CodeBar128Gen();

            // The client name printed on the label defaults to the company name and is replaced by
            // the alternative name or by the department code and name, depending on DatosUtilizar.
            String sDestinatario = resCliente.Value.RazonSocial;

            if (resCliente.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
            {
                sDestinatario = resCliente.Value.NombreFenlarexl;
            }
            if (resCliente.Value.DatosUtilizar == DatosUtilizarEn.Departamento)
            {
                sDestinatario = "DPTO:" + _a.DepartamentoCodigo + _a.DepartamentoNombre;
            }

            String sImpreso = "";
            String sRetorno = "";
            String sAcuseRecibo = "";
            String sSabado = "";
            String sGestOGestD = "";

            // Short service flags, each printed on its own row later; EM is set whenever any
            // amount is due.
            if (dImportesTot > 0) sImpreso = "EM";
            if (_a.RetornoCon) sRetorno = "RE";
            if (_a.AcuseCon) sAcuseRecibo = "AR";
            if (_a.SabadoEntrega) sSabado = "SA";
            if (_a.GestionDestino || _a.GestionOrigen) sGestOGestD = "GO/GD";

            String sCodPostal = _a.Destinatario.CodigoPostal;

            // Spanish postcodes with a lost leading zero are restored, e.g. "8001" becomes
            // "08001".
            if (_a.Destinatario.Pais == "ES" && sCodPostal.Length == 4)
            {
                sCodPostal = "0" + sCodPostal;
            }

            // Default shipment barcode data is cargo agency + origin agency + padded note number.
            // The Str variants add hyphens for the human-readable text, and the second variant
            // also appends the two-digit package number.
            String sDatosBarcode = _a.AgenciaCargoCodigo + _a.AgenciaOrigenCodigo + sAlbaran;
            String sDatosBarcodeStr = _a.AgenciaCargoCodigo + "-" + _a.AgenciaOrigenCodigo + "-" + sAlbaran;
            String sDatosBarcode2Str = _a.AgenciaCargoCodigo + "-" + _a.AgenciaOrigenCodigo + "-" + sAlbaran + "-" + _Bulto.Bulto.ToString("00");

            // An expedition number longer than 12 characters replaces the composed data; its
            // readable form is split 6 + 6 + rest, e.g. "123456789012345" becomes
            // "123456-789012-345".
            if (!string.IsNullOrEmpty(_a.ExpedicionNumero) && _a.ExpedicionNumero.Length > 12)
            {
                sDatosBarcode = _a.ExpedicionNumero;
                sDatosBarcodeStr = _a.ExpedicionNumero.Substring(0, 6) + "-" + _a.ExpedicionNumero.Substring(6, 6) + "-" + _a.ExpedicionNumero.Substring(12);
                sDatosBarcode2Str = sDatosBarcodeStr + "-" + _Bulto.Bulto.ToString("00");
            }

            // The same cb128 instance is reused for the reference barcode further down, which
            // overwrites DataToEncode after this image has already been rendered.
            cb128.BarcodeHeight = 61;
            cb128.BarWidth = 10;
            cb128.DataToEncode = sDatosBarcode;
            Image imgBarCode = cb128.Bmp.ToBitmap();

            // The package barcode appends the two-digit package number, and its readable text adds
            // the total package count, e.g. "...-03/05" for package 3 of 5.
            String sDatosBarcode2 = _a.AgenciaCargoCodigo + _a.AgenciaOrigenCodigo + sAlbaran + _Bulto.Bulto.ToString("00");
            String sDatosBarcode2StrOrig = _a.AgenciaCargoCodigo + "-" + _a.AgenciaOrigenCodigo + "-" + sAlbaran + "-" + _Bulto.Bulto.ToString("00") + "/" + _a.Bultos.ToString("00");

            if (!string.IsNullOrEmpty(_a.ExpedicionNumero) && _a.ExpedicionNumero.Length > 12)
            {
                sDatosBarcode2 = _a.ExpedicionNumero + _Bulto.Bulto.ToString("00");
                sDatosBarcode2StrOrig = sDatosBarcode2Str + "/" + _a.Bultos.ToString("00");
            }

            Image imgBarCode2 = CodeBarI2of5Gen.GenerarConCheckSum(sDatosBarcode2, 190, 10).ToBitmap();

            String sArticuloRuta = _a.ArticuloRuta;
            // The service code "ESP" is printed as "ESF" in the third barcode and its text only;
            // the note keeps "ESP".
            if (sArticuloRuta == "ESP") sArticuloRuta = "ESF";
            // The third barcode encodes destination agency, padded postcode and route service
            // code.
            String sDatosBarcode3 = _a.AgenciaDestinoCodigo + sCodPostal + sArticuloRuta;
            String sDatosBarcode3Str = _a.AgenciaDestinoCodigo + "-" + sCodPostal + "-" + sArticuloRuta;
            Image imgBarCode3 = CodeBarI2of5Gen.GenerarConCheckSum2(sDatosBarcode3, 190, 10).ToBitmap();

            // City names are cut to 30 characters and suffixed with the postcode and " ESP"; the
            // destination uses the padded postcode.
            String sRemitenteCiudad = _a.Remitente.Poblacion;
            if (sRemitenteCiudad.Length > 30)
            {
                sRemitenteCiudad = sRemitenteCiudad.Substring(0, 30);
            }
            sRemitenteCiudad = sRemitenteCiudad + " " + _a.Remitente.CodigoPostal + " ESP";
            String sDestinoCiudad = _a.Destinatario.Poblacion;
            if (sDestinoCiudad.Length > 30)
            {
                sDestinoCiudad = sDestinoCiudad.Substring(0, 30);
            }
            sDestinoCiudad = sDestinoCiudad + " " + sCodPostal + " ESP";

            // 812x1218 pixels at 203 dpi is a 4x6 inch label (812/203 = 4, 1218/203 = 6).
            Bitmap bmpEtiq = new Bitmap(812, 1218);
            bmpEtiq.SetResolution(203f, 203f);
            Graphics grp = Graphics.FromImage(bmpEtiq);
            Pen pen = new Pen(Color.Black, 0.25f);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.White, 2);

            grp.Clear(Color.White);

            RectangleF rect1 = new RectangleF(0.0f, 0.0f, bmpEtiq.Width, bmpEtiq.Height);
            StringFormat fmt = new StringFormat();
            // With smoothing and interpolation off, bars and edges stay whole pixels instead of
            // being blended into grey.
            grp.SmoothingMode = SmoothingMode.None;
            grp.InterpolationMode = InterpolationMode.NearestNeighbor;
            grp.PixelOffsetMode = PixelOffsetMode.None;

            // ajuste moves the black squares 5 px down. ajusteHor moves drawings 20 px left: in
            // page space through x, and in the rotated text space through the y argument, which
            // maps to page x.
            int ajuste = 5;
            int ajusteHor = -20;

            grp.DrawLine(pen2, 227 + ajusteHor, 1183, 227 + ajusteHor, 45);
            grp.DrawLine(pen2, 238 + ajusteHor, 217, 319 + ajusteHor, 217);
            grp.DrawLine(pen2, 321 + ajusteHor, 988, 371 + ajusteHor, 988);

            // The barcodes are rotated a quarter turn so their bars run horizontally, then
            // stretched into the given rectangles, e.g. 190x625 for the package barcode.
            imgBarCode2.RotateFlip(RotateFlipType.Rotate270FlipNone);
            imgBarCode3.RotateFlip(RotateFlipType.Rotate270FlipNone);
            grp.DrawImage(imgBarCode2, 6 + ajusteHor, 525, 190, 625);
            grp.DrawImage(imgBarCode3, 6 + ajusteHor, 84, 190, 350);

            // Logotipo cli
            Image imgClienteLogo = resCliente.Value.ClienteLogo?.ToBitmap();
            if (imgClienteLogo != null)
            {
                imgClienteLogo.RotateFlip(RotateFlipType.Rotate270FlipNone);
                imgClienteLogo = UtilWF.BitMapResize(new Bitmap(imgClienteLogo), 123, 123, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    imgClienteLogo = UtilWF.BitmapConvertTo1Bit(new Bitmap(imgClienteLogo));
                }

                grp.DrawImage(imgClienteLogo, 676 + ajusteHor, 870, 123, 123);
            }

            // Referencia 1
            if (resCliente.Value.ClienteReferenciaImprimirCB)
            {
                cb128.DataToEncode = _a.Referencia1;
                Image imgBarRef = cb128.Bmp.ToBitmap();
                imgBarRef.RotateFlip(RotateFlipType.Rotate270FlipNone);
                grp.DrawImage(imgBarRef, 634 + ajusteHor, 38, 50, 580);
                grp.TranslateTransform(0, 1218);
                grp.RotateTransform(-90);
                grp.DrawString("Codigo referencia : ", new Font("Arial", 4, FontStyle.Bold), Brushes.Black, 634 + ajusteHor, 685);
                grp.DrawString(_a.Referencia1, new Font("Arial", 4, FontStyle.Bold), Brushes.Black, 670 + ajusteHor, 685);

                grp.ResetTransform();
            }

            // Logotipo ruta
            Image imgRutaLogo = null;

            // With substitution on, the route's own logo is used, and none is drawn if the route
            // has no logo; otherwise the bundled TIPSA logo is used.
            if (bSustLogo)
            {
                imgRutaLogo = resRuta.Value.RutaLogo?.ToBitmap();
            }
            else
            {
                imgRutaLogo = Beltatra.FACT.Plataformas.Properties.Resources.LogoTIPSA2;
            }

            if (imgRutaLogo != null)
            {
                imgRutaLogo.RotateFlip(RotateFlipType.Rotate270FlipNone);
                imgRutaLogo = UtilWF.BitMapResize(new Bitmap(imgRutaLogo), 123, 172, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    imgRutaLogo = UtilWF.BitmapConvertTo1Bit(new Bitmap(imgRutaLogo));
                }

                grp.DrawImage(imgRutaLogo, 676 + ajusteHor, 998, 123, 172);
            }

            // The same shipment barcode is drawn twice, side by side at x 390 and 475 after the
            // shift.
            imgBarCode.RotateFlip(RotateFlipType.Rotate270FlipNone);

            grp.DrawImage(imgBarCode, 410 + ajusteHor, 711, 61, 310);
            grp.DrawImage(imgBarCode, 495 + ajusteHor, 711, 61, 310);

            // Four 26 px squares and one 123 px block; the block later receives white text.
            grp.FillRectangle(Brushes.Black, 333 + ajusteHor, 690 + ajuste, 26, 26);
            grp.FillRectangle(Brushes.Black, 774 + ajusteHor, 690 + ajuste, 26, 26);
            grp.FillRectangle(Brushes.Black, 333 + ajusteHor, 40 + ajuste, 26, 26);
            grp.FillRectangle(Brushes.Black, 774 + ajusteHor, 40 + ajuste, 26, 26);
            grp.FillRectangle(Brushes.Black, 389 + ajusteHor, 1043 + ajuste, 123, 123);

            // From here on, text is drawn in a space where a point (x, y) lands on page (y, 1218 -
            // x), so text reads bottom to top. E.g. (350, 640) lands at page (640, 868).
            grp.TranslateTransform(0, 1218);
            grp.RotateTransform(-90);

            grp.DrawString(sImpreso, new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 350, 660 + ajusteHor);
            grp.DrawString(sRetorno, new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 350, 685 + ajusteHor);
            grp.DrawString(sAcuseRecibo, new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 350, 710 + ajusteHor);
            grp.DrawString(sSabado, new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 350, 735 + ajusteHor);
            grp.DrawString(sGestOGestD, new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 350, 760 + ajusteHor);
            // The package's readable code with the total count, printed along the package barcode.
            grp.DrawString(sDatosBarcode2StrOrig, new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 126, 198 + ajusteHor);

            grp.DrawString(_a.AgenciaDestinoDescripcion, new Font("Arial", 16, FontStyle.Bold), Brushes.Black, 84, 269 + ajusteHor);
            grp.DrawString(sDatosBarcode2Str, new Font("Arial", 6, FontStyle.Bold), Brushes.Black, 217, 469 + ajusteHor);
            grp.DrawString(sDatosBarcode3Str, new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 837, 198 + ajusteHor);
            grp.DrawString("CLIENTE", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 118, 240 + ajusteHor);
            grp.DrawString(_a.ClienteCodigo, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 168, 240 + ajusteHor);
            grp.DrawString("SERVICIO", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 279, 240 + ajusteHor);
            grp.DrawString(sDestinatario, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 378, 240 + ajusteHor);
            grp.DrawString(sAgenciaOrigenDescripcion, new Font("Arial", 15, FontStyle.Bold), Brushes.Black, 1062, 241 + ajusteHor);
            grp.DrawString(sArticuloNombre, new Font("Arial", 12, FontStyle.Bold), Brushes.Black, 1041, 290 + ajusteHor);

            grp.DrawString(sDatosBarcode2Str, new Font("Arial", 6, FontStyle.Bold), Brushes.Black, 217, 554 + ajusteHor);
            // Drawn in white at (55, 390), which lands at page (390, 1163), inside the black 123
            // px block at page x 369 to 492, so the two characters show as white on black.
            grp.DrawString(sAgenciaOrigenDescripcion, new Font("Arial", 26, FontStyle.Bold), Brushes.White, 55, 410 + ajusteHor);
            grp.DrawString(sCodPostal, new Font("Arial", 15, FontStyle.Bold), Brushes.Black, 56, 327 + ajusteHor);
            // The service name appears in full in the header above and in a shorter form here,
            // limited with Util.MaxLength to 8.
            grp.DrawString(Util.MaxLength(sArticuloNombre, 8), new Font("Arial", 15, FontStyle.Bold), Brushes.Black, 249, 327 + ajusteHor);
            grp.DrawString("REMITENTE", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 551, 350 + ajusteHor);
            grp.DrawString(_a.Fecha.ToString("dd/MM/yy"), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 643, 350 + ajusteHor);
            grp.DrawString("H.PREV:" + _a.HoraMinEntrega.ToString(@"hh\:mm") + " " + _a.HoraMaxEntrega.ToString(@"hh\:mm"), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 769, 350 + ajusteHor);
            grp.DrawString("BULTO", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 985, 350 + ajusteHor);
            // Prints the note's total package count, not the number of this package.
            grp.DrawString(_a.Bultos.ToString(), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 1090, 350 + ajusteHor);

            // Sender and destination fields are limited with Util.MaxLength to fit their columns:
            // 30 for sender lines and 38 for destination lines.
            grp.DrawString("Remitente:", new Font("Arial", 6, FontStyle.Bold), Brushes.Black, 83, 586 + ajusteHor);
            grp.DrawString(Util.MaxLength(_a.Remitente.Nombre, 30), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, 135, 586 + ajusteHor);
            grp.DrawString(Util.MaxLength(sRemitente, 30), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, 135, 609 + ajusteHor);
            grp.DrawString(Util.MaxLength(_a.Remitente.Poblacion, 30), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, 135, 632 + ajusteHor);

            grp.DrawString("Importe", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 535, 391 + ajusteHor);
            // Each amount value is drawn just before its caption along the same row, so the
            // Importe field shows the total, Total Portes the cash on delivery, and Reemb. the
            // sum.
            grp.DrawString(sTotal, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 662, 391 + ajusteHor);
            grp.DrawString("Total Portes", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 752, 391 + ajusteHor);
            grp.DrawString(sReembolso, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 887, 391 + ajusteHor);
            grp.DrawString("Reemb.", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 983, 391 + ajusteHor);
            grp.DrawString(sImportes, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 1070, 391 + ajusteHor);
            grp.DrawString(sDatosBarcodeStr, new Font("Arial", 6, FontStyle.Bold), Brushes.Black, 971, 429 + ajusteHor);
            grp.DrawString("Ref.1", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 535, 430 + ajusteHor);
            grp.DrawString(Util.MaxLength(_a.Referencia1, 30), new Font("Arial", 6, FontStyle.Bold), Brushes.Black, 595, 430 + ajusteHor);

            grp.DrawString("DESTINOS", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 535, 472 + ajusteHor);
            grp.DrawString(Util.MaxLength(_a.Destinatario.Nombre, 38), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 596, 469 + ajusteHor);
            grp.DrawString(Util.MaxLength(sDestino, 38), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 596, 498 + ajusteHor);
            grp.DrawString(Util.MaxLength(_a.Destinatario.Poblacion, 38), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 596, 525 + ajusteHor);
            grp.DrawString("TELEFONO:", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 535, 568 + ajusteHor);
            grp.DrawString(Util.MaxLength(_a.Destinatario.Telefono, 12), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 591, 568 + ajusteHor);
            grp.DrawString("CONTACTO", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 794, 568 + ajusteHor);
            grp.DrawString(Util.MaxLength(_a.Destinatario.Contacto, 22), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 850, 568 + ajusteHor);
            grp.DrawString("Observaciones", new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 535, 608 + ajusteHor);
            // Only the first 45 characters of observations are always printed.
            grp.DrawString(sObservaciones1, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 599, 608 + ajusteHor);
            // So when the reference barcode is printed, observation text past 45 characters does
            // not appear on the label.
            if (!resCliente.Value.ClienteReferenciaImprimirCB)
            {// Si no se imprime codigoBarras volvemos a montar el total de observaciones
                grp.DrawString(sObservaciones2, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 534, 638 + ajusteHor);
                grp.DrawString(sObservaciones3, new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 534, 668 + ajusteHor);
            }

            grp.DrawString("REMITENTE", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 535, 706 + ajusteHor);
            grp.DrawString("Prtgs", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 535, 738 + ajusteHor);
            grp.DrawString("Enc", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 960, 706 + ajusteHor);

            // Resets the rotation so the returned bitmap's Graphics state does not affect later
            // drawing through grp.
            grp.ResetTransform();

            // Success carries an empty message and code 1, while every early return above uses
            // code 0.
            ResultVO<Bitmap> resultado = new ResultVO<Bitmap>(bmpEtiq, true, "", 1);

            return resultado;
        }

        #endregion EtiquetaPuente

    }

}
