/*
 * Builds a sideways shipping-label bitmap for one package of a delivery note on the DYNAMIC route
 * platform. It first checks that the note has a route and an article, then loads the client, the
 * route, the agency pairing and the article mapping, and ends early with a failed ResultVO at the
 * first failed lookup. When the note has no route number yet, it takes the next counter value and
 * saves the note. It then works out the charge amounts and draws on one Graphics surface in a
 * fixed order: frame, grid boxes, client logo and main barcode first; then text under a rotated
 * transform; then the platform logo and optional reference barcode after the transform is reset.
 */
using SB2.Commons.Tools.Winforms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;

using SkiaSharp;
using SkiaSharp.Views.Desktop;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using System.Linq;


using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;

using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using Beltatra.FACT.Plataformas.Properties;


namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {

#region MYSOL_ OBSOLETA


        /// <summary>
        /// Returns the label wrapped in a ResultVO, or a failed result with a message. The note _a
        /// may be changed and saved on the way (AlbaranPreasignadoRuta), and its
        /// AgenciaDestinoDescripcion is overwritten. ConvertirImagenesA1Bit turns each logo into a
        /// 1-bit image before it is drawn.
        /// </summary>
        private ResultVO<Bitmap> EtiquetaPuenteFormatoDynamic(AlbaranVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit)
        {

            // Every later lookup is keyed on RutaCodigo, so zero is refused before any query runs.
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<Bitmap>(false, "El albarán no dispone de Ruta.", 0);
            }
            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<Bitmap>(false, "Artículo invalido.", 0);
            }

            ClientesBLL cliBLL = new ClientesBLL();
            // A failed lookup passes its own message through unchanged; an Ok result whose Id is 0
            // counts as "not found".
            ResultVO<ClienteVO> result = cliBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!result.Ok)
            {
                return new ResultVO<Bitmap>(result);
            }
            if (result.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "Cliente sin logo.", 0);
            }
            // The logo is loaded separately and attached to the client object, because the drawing
            // step reads it from result.Value.ClienteLogo.
            ResultVO<SKImage> RV = cliBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!RV.Ok)
            {
                return new ResultVO<Bitmap>(false, RV.Message, 0);
            }
            result.Value.ClienteLogo = RV.Value;


            RutasBLL rutBLL = new RutasBLL();
            // The route must exist and belong to the DYNAMIC platform; any other platform is
            // refused.
            ResultVO<RutaVO> RVRut = rutBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (RVRut.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No se ha encontrado la Ruta:" + _a.RutaCodigo.ToString() + ".", 0);
            }
            else
            {
                if (RVRut.Value.PlataformaCodigo != PlataformaEn.DYNAMIC)
                {
                    return new ResultVO<Bitmap>(false, "Formato de la Etiqueta solo válida para empresas que utilizan el codigo de ruta de la plataforma DYNAMIC.", 0);
                }
            }

            // Zero means no route number has been given yet. The next counter value is stored and
            // the note saved, so a later call for another package of the same note finds a nonzero
            // value and reuses it instead of taking a new one.
            if (_a.AlbaranPreasignadoRuta == 0)
            {
                ResultVO<Int64> resultAlbRuta = rutBLL.ContadorAlbaranRutaSiguienteNumero(_a.RutaCodigo);
                if (!resultAlbRuta.Ok)
                {
                    return new ResultVO<Bitmap>(false, resultAlbRuta.Message, 0);
                }
                _a.AlbaranPreasignadoRuta = resultAlbRuta.Value;
                ResultVO RVGrabar = aBLL.Grabar(_a, true, null, true, null);
                if (!RVGrabar.Ok)
                {
                    return new ResultVO<Bitmap>(RVGrabar);
                }
            }
            // The route number must lie between 1 and 999,999,999. It is later padded to 12
            // digits, e.g. 4521 becomes "000000004521".
            if (_a.AlbaranPreasignadoRuta < 1 || _a.AlbaranPreasignadoRuta > 999999999)
            {
                return new ResultVO<Bitmap>(false, "Albaran alfanumerico de ruta no permitido, Revise código de Ruta, es posible que estubiera taladrado y el actual valor preasignado es:", 0);
            }

            ResultVO<SKImage> RV1 = rutBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!RV1.Ok)
            {
                return new ResultVO<Bitmap>(false, RV1.Message, 0);
            }
            RVRut.Value.RutaLogo = RV1.Value;


            // Decides whether the route's own logo replaces the built-in platform logo. The
            // client-label flag is the default; a different route flag is used when the process's
            // friendly name contains a particular marker.
            Boolean RutaUsarLogoPropioCli = RVRut.Value.SustituirLogoPlataformaEtiCli;

            if (AppDomain.CurrentDomain.FriendlyName.Contains("FACTTelmedor")) RutaUsarLogoPropioCli = RVRut.Value.SustituirLogoPlataformaEtiOfi;

            AgenciaRutasBLL agRutBll = new AgenciaRutasBLL();
            // The route-agency pairing must exist; its Nombre becomes the destination agency name
            // printed in large type.
            ResultVO<AgenciaRutaVO> RVagR = agRutBll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!RVagR.Ok)
            {
                return new ResultVO<Bitmap>(RVagR);
            }
            if (RVagR.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No se ha encontrado la asignación Ruta-Agencia para Ruta:", 0);
            }
            ArticuloRutaEquivalenciasBLL arEOBLL = new ArticuloRutaEquivalenciasBLL();
            // Article mapping takes two steps: the local article code is translated to the route's
            // article code, and the route article record is then fetched so its Nombre can be
            // printed.
            ResultVO<ArticuloRutaEquivalenciaVO> RVarEO = arEOBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!RVarEO.Ok)
            {
                return new ResultVO<Bitmap>(RVarEO);
            }
            if (RVarEO.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No se ha encontrado asignación articulo-ruta para Ruta:", 0);
            }
            string RutaArticuloCodigo = RVarEO.Value.ArticuloRutaCodigo;
            ArticuloRutasBLL arRutBLL = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> RVarRut = arRutBLL.BuscarPorArticuloCodigoYRutaCodigo(RutaArticuloCodigo, _a.RutaCodigo);
            if (!RVarRut.Ok)
            {
                return new ResultVO<Bitmap>(RVarRut);
            }
            if (RVarRut.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No se ha encontrado asignación articulo-ruta para Ruta:", 0);
            }

            string RutaArticuloDescripcion = RVarRut.Value.Nombre;

            _a.AgenciaDestinoDescripcion = RVagR.Value.Nombre;
            string Observaciones = _a.Observaciones;
            string ObservacionesLinea2 = "";
            if (Observaciones.Length > 66)
            {
                Observaciones = _a.Observaciones.Substring(0, 66);
                ObservacionesLinea2 = _a.Observaciones.Substring(66);
            }
            if (ObservacionesLinea2.Length > 66)
            {
                ObservacionesLinea2 = ObservacionesLinea2.Substring(0, 66);
            }
            // Formatear las direccioens Remitente
            string RemitenteFormatoCalle = "";
            // Builds "Via Direccion (Numero Piso", skipping each part that is blank or whitespace.
            // For example, "C/", "Mayor", "5", "2A" give "C/ Mayor (5 2A".
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                RemitenteFormatoCalle = RemitenteFormatoCalle + _a.Remitente.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                RemitenteFormatoCalle = RemitenteFormatoCalle + _a.Remitente.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                RemitenteFormatoCalle = RemitenteFormatoCalle + " (" + _a.Remitente.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                RemitenteFormatoCalle = RemitenteFormatoCalle + " " + _a.Remitente.Piso.Trim();
            }
            // Formatear las direccioens Destinatario
            string DestinatarioFormatoCalle = "";
            // Same assembly for the recipient; this string is printed cut to 60 characters.
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                DestinatarioFormatoCalle = DestinatarioFormatoCalle + _a.Destinatario.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                DestinatarioFormatoCalle = DestinatarioFormatoCalle + _a.Destinatario.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                DestinatarioFormatoCalle = DestinatarioFormatoCalle + " (" + _a.Destinatario.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                DestinatarioFormatoCalle = DestinatarioFormatoCalle + " " + _a.Destinatario.Piso.Trim();
            }

            // Telefono estacion
            string TelefonoEstacion = "";
            // The station phone is kept only when the agency phone splits into exactly two parts
            // on '-'. For example, "912345678-Centro" gives "912345678"; no hyphen, or two
            // hyphens, leaves it empty.
            string[] TelSplit = _a.AgenciaDestinoTelefono.Split('-');
            if (TelSplit.Length == 2)
            {
                TelefonoEstacion = TelSplit[0];
            }

            // Calcular importes
            decimal ImporteReembolso = 0;
            decimal ImportePortesConReembolso = 0;
            decimal ImportePortesDeReembolso = 0;
            decimal ImportePortesBaseImponible = 0;
            decimal ImportePortesIVA = 0;
            decimal ImportePorteCalculado = 0;

            // Reimbursement and client-account charge are copied as they are. The three freight
            // amounts stay zero unless the note is freight collect.
            ImporteReembolso = _a.Reembolso;
            ImportePortesConReembolso = _a.CobrarCuentaCliente;
            if (_a.PortesDebido)
            {
                ResultVO<BindingList<AlbaranLineaVO>> result3lin = new ResultVO<BindingList<AlbaranLineaVO>>();
                // The transport base is the BaseImponible of the last TRANSPORTE-level service
                // line; it stays 0 when the query fails or returns no lines.
                result3lin = alBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.SERVICIOS, _a.Albaran);
                if (result3lin.Ok && result3lin.Value.Count > 0)
                {
                    foreach (AlbaranLineaVO VO in result3lin.Value)
                    {
                        if (VO.Nivel == AlbaranLineaNivelEn.TRANSPORTE)
                        {
                            ImportePortesBaseImponible = VO.BaseImponible;
                        }
                    }
                }

                // VAT is the note total minus the note base, and the remainder is what is left
                // after the transport base and VAT. For example, Total 121, BaseImponible 100 and
                // transport base 80 give VAT 21 and remainder 20.
                ImportePortesIVA = (_a.Total - _a.BaseImponible);
                ImportePortesDeReembolso = (_a.Total - (ImportePortesBaseImponible + ImportePortesIVA));
            }


            // Adds all five amounts. With the example above, a reimbursement of 50 and an account
            // charge of 0, the total is 50 + 0 + 20 + 80 + 21 = 171.
            ImportePorteCalculado = ImporteReembolso + ImportePortesConReembolso + ImportePortesDeReembolso + ImportePortesBaseImponible + ImportePortesIVA;




            // Creamos objetos
            CodeBar128Gen PrefijoCodigoBarras = new CodeBar128Gen();
            CodeBarI2of5Gen PCBI2of5 = new CodeBarI2of5Gen();


            // 812×1218 pixels at 203 dpi make a 4×6-inch label (812/203 = 4, 1218/203 = 6).
            Bitmap imageEtiqueta = new Bitmap(812, 1218);
            imageEtiqueta.SetResolution(203, 203);
            Graphics g = Graphics.FromImage(imageEtiqueta);
            Pen p = new Pen(Color.Black, 0.25F);
            Pen p2 = new Pen(Color.Black, 2F);
            Pen p3 = new Pen(Color.Black, 3F);

            g.Clear(Color.White);


            // The frame uses width 811 and height 1217, so its right and bottom edges land on the
            // last pixel column and row.
            g.DrawRectangle(p3, 0, 0, 811, 1217);



            RectangleF rectangle1 = new RectangleF(0, 0, imageEtiqueta.Width, imageEtiqueta.Height);
            System.Drawing.StringFormat stringFormat1 = new System.Drawing.StringFormat();

            // Antialiasing, smooth interpolation and pixel offset are turned off, so lines, bars
            // and scaled images keep hard pixel edges instead of blended grey ones.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;

            Image BmP;

            // The logo is null when the client has none; the logo area is then left blank.
            BmP = result.Value.ClienteLogo?.ToBitmap();

            if (BmP != null)
            {
                {
                    // The logo is rotated so it reads along the long side like the text, then
                    // fitted into 125×170 pixels on a white fill and drawn at (155, 20).
                    BmP.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    BmP = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(BmP),
                        125,
                        170,
                        Color.White
                        );

                    if (ConvertirImagenesA1Bit)
                    {
                        BmP = UtilWF.BitmapConvertTo1Bit(new Bitmap(BmP));
                    }

                    g.DrawImage(BmP, 155, 20, 125, 170);
                }
            }

            // A 4-digit Spanish postal code gets a leading zero, e.g. "8001" becomes "08001".
            string CPostal = _a.Destinatario.CodigoPostal;
            if (CPostal.Length == 4 && _a.Destinatario.Pais == PaisVO.ESPAÑA)
            {
                CPostal = "0" + CPostal;
            }
            // The barcode data is postal code, package number in 5 digits, route number in 12
            // digits, then "000000". For example, "08001" + "00003" + "000000004521" + "000000"
            // makes 28 characters.
            PrefijoCodigoBarras.DataToEncode = "" + CPostal +
                                               _Bulto.Bulto.ToString("00000") +
                                               _a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0') + "000000";


            // The same digits with spaces between the groups, printed as readable text.
            string CodBarI2of5 = CPostal + " " + _Bulto.Bulto.ToString("00000") + " " + _a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0') + "000000";
            // The country falls back to the agency's country when the recipient has none. Portugal
            // and Spain are printed as PT and ES; any other value is printed as stored.
            string PaisCodigoImprimir = _a.Destinatario.Pais;
            if (string.IsNullOrEmpty(PaisCodigoImprimir))
            {
                PaisCodigoImprimir = RVagR.Value.PaisCodigo;
            }
            if (PaisCodigoImprimir == PaisVO.PORTUGAL)
            {
                PaisCodigoImprimir = "PT";
            }
            if (PaisCodigoImprimir == PaisVO.ESPAÑA)
            {
                PaisCodigoImprimir = "ES";
            }

            // The grid is given in unrotated pixel coordinates. The long boxes run down the label
            // because the text written into them is rotated.
            g.DrawRectangle(p2, 738, 57, 40, 1105);
            g.DrawRectangle(p2, 320, 57, 58, 1105);
            g.DrawRectangle(p2, 279, 568, 41, 595);
            g.DrawRectangle(p2, 279, 57, 41, 510);
            g.DrawRectangle(p2, 698, 57, 40, 1105);
            g.DrawRectangle(p2, 593, 956, 104, 206);
            g.DrawRectangle(p2, 593, 691, 104, 265);
            g.DrawRectangle(p2, 593, 507, 104, 183);
            g.DrawRectangle(p2, 593, 354, 104, 152);
            g.DrawRectangle(p2, 593, 220, 104, 134);
            g.DrawRectangle(p2, 593, 57, 104, 162);
            g.DrawRectangle(p2, 533, 57, 60, 1105);
            g.DrawRectangle(p2, 378, 57, 154, 1105);

            // The barcode image is rotated to run vertically and stretched into a 124×682 box.
            Bitmap BmPcodBar = PrefijoCodigoBarras.Bmp.ToBitmap();
            BmPcodBar.RotateFlip(RotateFlipType.Rotate270FlipNone);

            g.DrawImage(BmPcodBar, 31, 92, 124, 682);

            // Translating to the bottom edge and then rotating by −90 maps a text point (x, y) to
            // pixel (y, 1218 − x). Text therefore reads from bottom to top, and x counts up from
            // the bottom edge. For example, (66, 537) lands at pixel (537, 1152).
            g.TranslateTransform(0, imageEtiqueta.Height);
            g.RotateTransform(-90);


            // From here on, every position is in the rotated coordinates, with x from 0 to 1218
            // along the long side. Font sizes are in points at the bitmap's 203 dpi.
            g.DrawString(CodBarI2of5, new Font("Arial", 6f, FontStyle.Bold), Brushes.Black, 669, 166);
            g.DrawString(TelefonoEstacion, new Font("Arial", 21f, FontStyle.Bold), Brushes.Black, 62, 127);

            g.DrawString("Observaciones", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 537);
            g.DrawString(Observaciones, new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 245, 534);
            g.DrawString(ObservacionesLinea2, new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 245, 565);
            g.DrawString("Pagadero en Destino", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 65, 601);
            // Each amount is printed with two decimals and a euro sign, under its caption in the
            // same x column.
            g.DrawString(ImporteReembolso.ToString("0.00") + "€", new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 67, 655);
            g.DrawString("Porte debido", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 266, 601);
            g.DrawString(ImportePortesConReembolso.ToString("0.00") + "€", new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 274, 655);
            g.DrawString("Porte donde haya contrato con cliente", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 538, 601);
            g.DrawString(ImportePortesDeReembolso.ToString("0.00") + "€", new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 540, 655);
            g.DrawString("IV de los portes", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 724, 601);
            g.DrawString(ImportePortesIVA.ToString("0.00") + "€", new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 724, 655);
            g.DrawString("Portes Albaran", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 890, 601);
            g.DrawString(ImportePortesBaseImponible.ToString("0.00") + "€", new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 876, 655);
            g.DrawString("Totalport con I.", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 1015, 601);
            g.DrawString(ImportePorteCalculado.ToString("0.00") + "€", new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 1010, 655);
            g.DrawString("Mercancía mínima", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 707);
            g.DrawString("Envío URGENTE", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 280, 707);
            g.DrawString("Servicio Sabado", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 745);
            // Booleans are printed as SI or NO next to their captions.
            g.DrawString((_a.SabadoEntrega ? "SI" : "NO"), new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 175, 745);
            g.DrawString("Asegurado", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 287, 745);
            g.DrawString((_a.RetornoCon ? "SI" : "NO"), new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 415, 745);
            g.DrawString("Ret. Doc.Comer", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 526, 745);
            g.DrawString((_a.EscaneoAlbaranClienteCon ? "SI" : "NO"), new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 686, 745);
            g.DrawString("Kilos.", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 885, 460);
            g.DrawString(_a.Peso.ToString("0.00"), new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 991, 459);
            g.DrawString("Bulto n", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 885, 407);
            // The package number and total packages are each padded to five digits, e.g. package 3
            // of 12 prints "00003/00012".
            g.DrawString(_Bulto.Bulto.ToString("00000") + "/" + _a.Bultos.ToString("00000"), new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 991, 405);
            g.DrawString("Logística", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 388);
            g.DrawString(_a.Destinatario.Nombre, new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 429);
            g.DrawString(Util.MaxLength(DestinatarioFormatoCalle, 60), new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 455);
            g.DrawString(_a.Destinatario.Poblacion + " " + _a.Destinatario.CodigoPostal, new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 481);
            g.DrawString("Tel:" + _a.Destinatario.Telefono, new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 507);

            g.DrawString("Ordenante", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 324);
            g.DrawString(_a.Remitente.Nombre, new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 179, 324);
            g.DrawString("Direccion Rec", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 352);
            g.DrawString(_a.Remitente.Poblacion, new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 179, 352);

            g.DrawString("Fecha de envio", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 66, 287);
            g.DrawString(_a.Fecha.ToString("dd/MM/yyyy"), new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 158, 287);
            g.DrawString("Fecha Entrega", new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 657, 289);
            g.DrawString(_a.Referencia1, new Font("Arial", 7f, FontStyle.Bold), Brushes.Black, 821, 289);

            g.DrawString(_a.AgenciaDestinoCodigo, new Font("Arial", 16f, FontStyle.Bold), Brushes.Black, 68, 189);
            g.DrawString(_a.AgenciaDestinoDescripcion, new Font("Arial", 16f, FontStyle.Bold), Brushes.Black, 238, 189);

            g.DrawString(PaisCodigoImprimir, new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 76, 242);

            g.DrawString("Envío no.", new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 356, 242);
            // Printed with the same 12-digit padding used in the barcode, so the text matches the
            // encoded value.
            g.DrawString(_a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0'), new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 474, 242);
            g.DrawString(RutaArticuloDescripcion, new Font("Arial", 9f, FontStyle.Bold), Brushes.Black, 665, 242);


            // Hasta aqui estan los datos al revés, nuevamente rotamos el canvas y pintamos de forma normal el logo de dynamic-spain
            g.ResetTransform();
            // Añadimos el logo Dynamic
            Image LogoDynamic = null;

            // When the route logo is chosen but the route has none, no platform logo is drawn at
            // all.
            if (RutaUsarLogoPropioCli)
            {
                LogoDynamic = RVRut.Value.RutaLogo?.ToBitmap();
            }
            else
            {
                LogoDynamic = Properties.Resources.logoDynamic;
            }

            if (LogoDynamic != null)
            {
                // Drawn after ResetTransform, so the rotation is applied to the image itself and
                // its coordinates are plain pixels.
                LogoDynamic.RotateFlip(RotateFlipType.Rotate270FlipNone);
                LogoDynamic = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(LogoDynamic), 70, 278, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    LogoDynamic = UtilWF.BitmapConvertTo1Bit(new Bitmap(LogoDynamic));
                }
                g.DrawImage(LogoDynamic, 35, 910, 70, 278);
            }

            // añadimple codigo barras
            if (result.Value.ClienteReferenciaImprimirCB)
            {
                // Reuses the Code 128 generator with the client reference as data. The main
                // barcode was already drawn, so changing DataToEncode here does not affect it.
                PrefijoCodigoBarras.DataToEncode = _a.Referencia1;
                Bitmap BmPcodBar2 = PrefijoCodigoBarras.Bmp.ToBitmap();
                BmPcodBar2.RotateFlip(RotateFlipType.Rotate270FlipNone);
                // Placed across the right-hand boxes at (735, 55) in a 50×400 area.
                g.DrawImage(BmPcodBar2, 735, 55, 50, 400);
            }

            // Ok result carrying the drawn bitmap; the count argument is 1 for the single label.
            return new ResultVO<Bitmap>(imageEtiqueta, true, "", 1);

        }



        #endregion MYSOB_ OBSOLETO

    }
}
