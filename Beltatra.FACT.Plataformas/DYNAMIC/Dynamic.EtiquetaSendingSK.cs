/*
 * Builds one label image for one package of a delivery note on a DYNAMIC route, or returns a
 * failed ResultVO carrying a message. The method first loads and checks the client, route,
 * destination agency and article data through the BLL classes, stopping at the first failure. If
 * the note has no route number yet, it takes the next one from the route counter and saves the
 * note through aBLL.Grabar. It then packs validated fields into fixed-width codes and sums the
 * amounts. It draws everything on an 812x1218 Skia surface rotated by -90 degrees and returns a
 * snapshot of that surface. The method changes _a, rCliente.Value and rRuta.Value as it runs, so
 * callers see the assigned route number, the agency name and the loaded logos on those objects.
 */
using SkiaSharp;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using static A.c7ae400d240fecd0ccc4e74637e4bef4d;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// ConvertirImagenesA1Bit only decides whether the route and client logos are drawn through
        /// the grayscale colour filter; text, frames and barcodes are drawn the same way in both
        /// cases.
        /// </summary>
        private ResultVO<SKImage> EtiquetaPuenteFormatoSendingSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            // Both the route code and the local article code are needed for the route, agency and
            // equivalence lookups below, so a missing value stops the method before any lookup
            // runs.
            if (_a.RutaCodigo == 0) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(465), 0);
            if (string.IsNullOrEmpty(_a.ArticuloCodigo)) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(510), 0);
            ClientesBLL cBLL = new ClientesBLL();
            ResultVO<ClienteVO> rCliente = cBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rCliente.Ok) return new ResultVO<SKImage>(rCliente);
            // A successful lookup that returns an Id of 0 is treated as no match, and the same
            // test is used for the route, agency, equivalence and route article below.
            if (rCliente.Value.Id == 0) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(581), 0);
            // A failed logo lookup stops the label, but a successful one with a null image is
            // allowed, and the client logo is then skipped when drawing.
            ResultVO<SKImage> logoCliente = cBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!logoCliente.Ok) return new ResultVO<SKImage>(false, logoCliente.Message, 0);
            // The logo is stored on the loaded client object so that the drawing code can read it
            // later from rCliente.Value.ClienteLogo.
            rCliente.Value.ClienteLogo = logoCliente.Value;
            RutasBLL rBLL = new RutasBLL();
            ResultVO<RutaVO> rRuta = rBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (rRuta.Value.Id == 0) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(626) + _a.RutaCodigo + c94489100c05bdb603aa34fa429768ac0(637), 0);
            // Labels are built only for routes whose PlataformaCodigo is DYNAMIC.
            if (rRuta.Value.PlataformaCodigo != PlataformaEn.DYNAMIC) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(1948), 0);
            // A value of 0 means no route number has been assigned yet, so the next value of the
            // route counter is used and the note is saved at once, before any drawing. A later
            // failure still leaves the assigned number stored.
            if (_a.AlbaranPreasignadoRuta == 0)
            {
                ResultVO<long> rAlbRuta = rBLL.ContadorAlbaranRutaSiguienteNumero(_a.RutaCodigo);
                if (!rAlbRuta.Ok) return new ResultVO<SKImage>(false, rAlbRuta.Message, 0);
                _a.AlbaranPreasignadoRuta = rAlbRuta.Value;
                ResultVO rAGrabar = aBLL.Grabar(_a, true, null, true, null);
                if (!rAGrabar.Ok) return new ResultVO<SKImage>(rAGrabar);
            }
            // The number must fit in 9 digits, because the cw field below keeps exactly 9 digits.
            if (_a.AlbaranPreasignadoRuta < 1 || _a.AlbaranPreasignadoRuta > 999999999) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(489376), 0);
            ResultVO<SKImage> logoRutaSK = rBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!logoRutaSK.Ok) return new ResultVO<SKImage>(false, logoRutaSK.Message, 0);
            rRuta.Value.RutaLogo = logoRutaSK.Value;
            // The client-label flag is the default, and the office-label flag replaces it when the
            // process friendly name contains a fixed text. sustituirLogo later decides whether the
            // route logo or the built-in image goes in the header.
            bool sustituirLogo = rRuta.Value.SustituirLogoPlataformaEtiCli;
            if (AppDomain.CurrentDomain.FriendlyName.Contains(c94489100c05bdb603aa34fa429768ac0(46696))) sustituirLogo = rRuta.Value.SustituirLogoPlataformaEtiOfi;
            AgenciaRutasBLL arBLL = new AgenciaRutasBLL();
            // The destination agency must be registered for this route, and its Nombre later
            // becomes the agency description printed on the label.
            ResultVO<AgenciaRutaVO> rAgRuta = arBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!rAgRuta.Ok) return new ResultVO<SKImage>(rAgRuta);
            if (rAgRuta.Value.Id == 0) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(46719), 0);
            ArticuloRutaEquivalenciasBLL areBLL = new ArticuloRutaEquivalenciasBLL();
            // The local article code is first mapped to the route's own article code, and that
            // code must also exist as a route article before it is turned into a product
            // expression.
            ResultVO<ArticuloRutaEquivalenciaVO> rEquivalencia = areBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!rEquivalencia.Ok) return new ResultVO<SKImage>(rEquivalencia);
            if (rEquivalencia.Value.Id == 0) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(489461), 0);
            string articuloRutaCodigo = rEquivalencia.Value.ArticuloRutaCodigo;
            ArticuloRutasBLL arutasBLL = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> rArticuloRuta = arutasBLL.BuscarPorArticuloCodigoYRutaCodigo(articuloRutaCodigo, _a.RutaCodigo);
            if (!rArticuloRuta.Ok) return new ResultVO<SKImage>(rArticuloRuta);
            if (rArticuloRuta.Value.Id == 0) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(489548), 0);
            // productoCodigreExpresion is printed in large type, and productoDescripcion becomes
            // part of the cz code. Each group of route article codes below sets both values, and a
            // code outside every group stops the label with a message that names it.
            string productoCodigreExpresion = articuloRutaCodigo, productoDescripcion = "";
            if (articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(15176)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(99732)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(105735)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(489609)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(489618)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(489625)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(489632))
            {
                productoCodigreExpresion = c94489100c05bdb603aa34fa429768ac0(489674);
                productoDescripcion = c94489100c05bdb603aa34fa429768ac0(124254);
            }
            else if (articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(98392)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(489639))
            {
                productoCodigreExpresion = c94489100c05bdb603aa34fa429768ac0(489705);
                productoDescripcion = c94489100c05bdb603aa34fa429768ac0(270369);
            }
            else if (articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(100387)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(489646))
            {
                productoCodigreExpresion = c94489100c05bdb603aa34fa429768ac0(489728);
                productoDescripcion = c94489100c05bdb603aa34fa429768ac0(124274);
            }
            else if (articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(15012))
            {
                productoCodigreExpresion = c94489100c05bdb603aa34fa429768ac0(489763);
                productoDescripcion = c94489100c05bdb603aa34fa429768ac0(15509);
            }
            else if (articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(125073)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(97353))
            {
                productoCodigreExpresion = c94489100c05bdb603aa34fa429768ac0(489796);
                productoDescripcion = c94489100c05bdb603aa34fa429768ac0(98392);
            }
            else if (articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(97929)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(97981)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(98031)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(489653)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(489660)
                || articuloRutaCodigo == c94489100c05bdb603aa34fa429768ac0(489667))
            {
                productoCodigreExpresion = c94489100c05bdb603aa34fa429768ac0(489825);
                productoDescripcion = c94489100c05bdb603aa34fa429768ac0(15012);
            }
            else
            {
                return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(489854) + articuloRutaCodigo + c94489100c05bdb603aa34fa429768ac0(489889), 0);
            }
            // These fields and the two route origin values are printed or packed into cz, so an
            // empty value stops the label before drawing starts.
            if (string.IsNullOrEmpty(_a.AgenciaDestinoCodigo)) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(489970), 0);
            if (string.IsNullOrEmpty(_a.ZonaReparto)) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(490027), 0);
            if (string.IsNullOrEmpty(_a.CodigoDestino)) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(490074), 0);
            if (string.IsNullOrEmpty(_a.Aux10)) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(490125), 0);
            if (string.IsNullOrEmpty(rRuta.Value.CodigoOrigenSending)) return new ResultVO<SKImage>(false, string.Format(c94489100c05bdb603aa34fa429768ac0(490160), rRuta.Value.RutaCodigo), 0);
            if (string.IsNullOrEmpty(rRuta.Value.PoblacionOrigenSending)) return new ResultVO<SKImage>(false, string.Format(c94489100c05bdb603aa34fa429768ac0(490263), rRuta.Value.RutaCodigo), 0);
            if (_a.AlbaranPreasignadoRuta < 1 || _a.AlbaranPreasignadoRuta > 999999999) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(489376), 0);
            // Each of these fields is padded to exactly 3 characters below, so anything longer is
            // rejected rather than cut. The message names the value that is too long.
            if (_a.CodigoDestino.Length > 3) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(490372) + _a.CodigoDestino + c94489100c05bdb603aa34fa429768ac0(490415), 0);
            if (_a.ZonaReparto.Length > 3) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(490482) + _a.ZonaReparto + c94489100c05bdb603aa34fa429768ac0(490415), 0);
            if (_a.Aux10.Length > 3) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(490521) + _a.Aux10 + c94489100c05bdb603aa34fa429768ac0(490415), 0);
            if (rRuta.Value.CodigoOrigenSending.Length > 3) return new ResultVO<SKImage>(false, string.Format(c94489100c05bdb603aa34fa429768ac0(490548), rRuta.Value.CodigoOrigenSending, rRuta.Value.RutaCodigo), 0);
            // Every field is left-padded with zeros to a fixed width. For example, ZonaReparto "7"
            // becomes "007", and route number 12345 becomes "0000012345" and then "000012345"
            // after the first character is dropped. The checked range of 1 to 999999999 therefore
            // always gives 9 digits.
            string cp = _a.ZonaReparto.PadLeft(3, '0'), cv = _a.Aux10.PadLeft(3, '0'), cw = _a.AlbaranPreasignadoRuta.ToString().PadLeft(10, '0').Substring(1), cx = rRuta.Value.CodigoOrigenSending.PadLeft(3, '0'), cy = _a.CodigoDestino.PadLeft(3, '0');
            // The package number is padded to 3 digits in cz, so values above 999 are rejected.
            if (_Bulto.Bulto > 999) return new ResultVO<SKImage>(false, c94489100c05bdb603aa34fa429768ac0(490659), 0);
            // cz joins cv(3), cw(9), cx(3), cy(3), cp(3), the product description and the package
            // number(3) in that order. It is printed as text and encoded as the large bottom
            // barcode.
            string cz = cv + cw + cx + cy + cp + productoDescripcion + _Bulto.Bulto.ToString().PadLeft(3, '0');
            _a.AgenciaDestinoDescripcion = rAgRuta.Value.Nombre;
            // The remarks are split into lines of at most 30 characters. For example, 75
            // characters give 0-29, 30-59 and 60-74. Text beyond 90 characters all stays in aux3
            // and is not cut here.
            string aux1 = _a.Observaciones, aux2 = "", aux3 = "";
            if (aux1.Length > 30)
            {
                aux2 = aux1.Substring(30);
                aux1 = aux1.Substring(0, 30);
            }
            if (aux2.Length > 30)
            {
                aux3 = aux2.Substring(30);
                aux2 = aux2.Substring(0, 30);
            }
            string strDestino = "";
            // The street address is built from the type of way, name, number and floor, each
            // trimmed and added only when present, with fixed separators. It is later shortened to
            // 60 characters when drawn.
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via)) strDestino += _a.Destinatario.Via.Trim() + c94489100c05bdb603aa34fa429768ac0(1793);
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion)) strDestino += _a.Destinatario.Direccion.Trim();
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero)) strDestino += c94489100c05bdb603aa34fa429768ac0(2123) + _a.Destinatario.Numero.Trim();
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso)) strDestino += c94489100c05bdb603aa34fa429768ac0(1793) + _a.Destinatario.Piso.Trim();
            decimal importeReembolso = default(decimal), importeGestionReembolso = default(decimal), importePorteDebido = default(decimal), importePorteDebidoFSL = default(decimal), importeFSSospechoso = default(decimal), importeTotalAlbaran = default(decimal);
            importeReembolso = _a.Reembolso;
            importeGestionReembolso = _a.CobrarCuentaCliente;
            // The freight amounts are filled only for freight-payable notes and otherwise stay at
            // zero.
            if (_a.PortesDebido)
            {
                // If the note has more than one FSL charge line, the loop overwrites the amount
                // each time, so the last one wins. A failed or empty listing leaves the FSL amount
                // at zero.
                ResultVO<BindingList<AlbaranLineaVO>> r = alBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Cargo, _a.Albaran);
                if (r.Ok && r.Value.Count > 0)
                    foreach (AlbaranLineaVO x in r.Value)
                        if (x.Nivel == AlbaranLineaNivelEn.FSL)
                            importePorteDebidoFSL = x.BaseImponible;
                // These two steps split the note total into three parts. For example, with Total
                // 121, BaseImponible 100 and an FSL line of 10, the suspect amount is 21 and the
                // freight-payable amount is 121-(10+21)=90, so the three parts always add back to
                // Total.
                importeFSSospechoso = _a.Total - _a.BaseImponible;
                importePorteDebido = _a.Total - (importePorteDebidoFSL + importeFSSospechoso);
            }
            // For freight-payable notes this sum equals Reembolso + CobrarCuentaCliente + Total,
            // because the three freight parts rebuild Total; otherwise it is only the first two.
            importeTotalAlbaran = importeReembolso + importeGestionReembolso + importePorteDebido + importePorteDebidoFSL + importeFSSospechoso;
            // One generator is reused for every barcode. Each time, DataToEncode is set first and
            // then Bmp is read, so the order of those two steps matters.
            CodeBar128Gen cB128gen = new CodeBar128Gen();
            // The surface is 812 pixels wide and 1218 high, and everything after this is drawn
            // onto it through canvas.
            SKSurface sK2E1 = SKSurface.Create(new SKImageInfo(812, 1218));
            SKCanvas canvas = sK2E1.Canvas;
            SKPaint paintCuadro = new SKPaint();
            paintCuadro.Color = SKColors.Black;
            paintCuadro.FakeBoldText = true;
            paintCuadro.Typeface = SKTypeface.FromFamilyName(c94489100c05bdb603aa34fa429768ac0(2135));
            paintCuadro.IsAntialias = true;
            paintCuadro.IsStroke = true;
            paintCuadro.Style = SKPaintStyle.StrokeAndFill;
            paintCuadro.StrokeWidth = 0.1f;
            SKPaint paintRectangulo = new SKPaint();
            paintRectangulo.IsStroke = true;
            paintRectangulo.IsAntialias = true;
            paintRectangulo.StrokeWidth = 2;
            SKPaint grayscalePaint = new SKPaint();
            // The matrix puts the same weighted sum of R, G and B (0.21, 0.72, 0.07) into all
            // three colour channels and keeps alpha. This turns the logos grayscale.
            grayscalePaint.ColorFilter = SKColorFilter.CreateColorMatrix(new[]{0.21f, 0.72f, 0.07f, 0, 0,
                                                                               0.21f, 0.72f, 0.07f, 0, 0,
                                                                               0.21f, 0.72f, 0.07f, 0, 0,
                                                                               0,     0,     0,     1, 0});
            string cpDestino = _a.Destinatario.CodigoPostal;
            // A 4-character postal code for one fixed country code gets a fixed prefix, so both
            // barcode texts below start with the adjusted code.
            if (cpDestino.Length == 4 && _a.Destinatario.Pais == c94489100c05bdb603aa34fa429768ac0(11335)) cpDestino = c94489100c05bdb603aa34fa429768ac0(14726) + cpDestino;
            cB128gen.DataToEncode = cpDestino + _Bulto.Bulto.ToString(c94489100c05bdb603aa34fa429768ac0(2270)) + _a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0') + c94489100c05bdb603aa34fa429768ac0(117447);
            string dataToEncodeCb2of5 = cpDestino + c94489100c05bdb603aa34fa429768ac0(3588) + _Bulto.Bulto.ToString(c94489100c05bdb603aa34fa429768ac0(2270)) + c94489100c05bdb603aa34fa429768ac0(3588) + _a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0') + c94489100c05bdb603aa34fa429768ac0(117447);
            string paisDestino = _a.Destinatario.Pais;
            // When the recipient has no country, the agency's country is used, and two specific
            // country codes are then replaced by fixed texts for printing.
            if (string.IsNullOrEmpty(paisDestino)) paisDestino = rAgRuta.Value.PaisCodigo;
            if (paisDestino == c94489100c05bdb603aa34fa429768ac0(11328)) paisDestino = c94489100c05bdb603aa34fa429768ac0(111438);
            if (paisDestino == c94489100c05bdb603aa34fa429768ac0(11335)) paisDestino = c94489100c05bdb603aa34fa429768ac0(111443);
            // The frames are drawn before the rotation, in device pixels given as x, y, width and
            // height. For example, the outer frame covers x 279 to 778 and y 57 to 1162.
            canvas.DrawRect(279, 57, 499, 1105, paintRectangulo);
            canvas.DrawRect(279, 942, 41, 220, paintRectangulo);
            canvas.DrawRect(279, 422, 41, 520, paintRectangulo);
            canvas.DrawRect(279, 57, 41, 365, paintRectangulo);
            canvas.DrawRect(279, 57, 90, 1105, paintRectangulo);
            canvas.DrawRect(464, 802, 314, 360, paintRectangulo);
            canvas.DrawRect(570, 802, 160, 360, paintRectangulo);
            canvas.DrawRect(751, 802, 27, 360, paintRectangulo);
            // After a -90 degree rotation, a point (x, y) lands at device (y, -x), so text runs
            // upwards and the negative x values below become device heights. For example, -1143
            // maps to y 1143, near the bottom of the outer frame.
            canvas.RotateDegrees(-90);
            paintCuadro.TextSize = 16;
            canvas.DrawText(dataToEncodeCb2of5, -542, 183, paintCuadro);
            paintCuadro.TextSize = 43;
            // The agency code and name are drawn in 43-point type, and the following lines switch
            // TextSize before each group because a single paint is shared by all text.
            canvas.DrawText(_a.AgenciaDestinoCodigo, -1143, 224, paintCuadro); canvas.DrawText(_a.AgenciaDestinoDescripcion, -973, 224, paintCuadro);
            paintCuadro.TextSize = 24;
            canvas.DrawText(paisDestino, -1135, 264, paintCuadro); canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(490748), -875, 264, paintCuadro); canvas.DrawText(_a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0'), -757, 264, paintCuadro);
            paintCuadro.TextSize = 32;
            canvas.DrawText(productoCodigreExpresion, -536, 264, paintCuadro);
            paintCuadro.TextSize = 19;
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(134628), -1145, 309, paintCuadro); canvas.DrawText(_a.Fecha.ToString(c94489100c05bdb603aa34fa429768ac0(2157)), -1053, 309, paintCuadro);
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(97073), -916, 311, paintCuadro); canvas.DrawText(_a.Referencia1, -766, 311, paintCuadro);
            // The Saturday-delivery flag, the client-scan flag and, further down, the return flag
            // each print one of two fixed texts.
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(490765), -401, 311, paintCuadro); canvas.DrawText(_a.SabadoEntrega ? c94489100c05bdb603aa34fa429768ac0(41186) : c94489100c05bdb603aa34fa429768ac0(967), -301, 311, paintCuadro);
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(490780), -233, 311, paintCuadro); canvas.DrawText(_a.EscaneoAlbaranClienteCon ? c94489100c05bdb603aa34fa429768ac0(41186) : c94489100c05bdb603aa34fa429768ac0(967), -86, 311, paintCuadro);
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(46989), -1145, 344, paintCuadro); canvas.DrawText(_a.Remitente.Nombre, -1032, 344, paintCuadro);
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(490805), -1145, 367, paintCuadro); canvas.DrawText(rRuta.Value.PoblacionOrigenSending, -1032, 367, paintCuadro);
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(47021), -1145, 397, paintCuadro); canvas.DrawText(_a.Destinatario.Nombre, -1011, 397, paintCuadro);
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(490826), -1145, 417, paintCuadro); canvas.DrawText(Util.MaxLength(strDestino, 60), -1026, 417, paintCuadro);
            paintCuadro.TextSize = 24;
            canvas.DrawText(_a.Destinatario.Poblacion + c94489100c05bdb603aa34fa429768ac0(490847) + _a.Destinatario.CodigoPostal, -1145, 437, paintCuadro);
            paintCuadro.TextSize = 19;
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(2212) + _a.Destinatario.Telefono, -1145, 460, paintCuadro);
            paintCuadro.TextSize = 24;
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(490866), -271, 397, paintCuadro);
            paintCuadro.TextSize = 30;
            // The package number and the total package count are printed with the same number
            // format, joined by a fixed separator.
            canvas.DrawText(_Bulto.Bulto.ToString(c94489100c05bdb603aa34fa429768ac0(2270)) + c94489100c05bdb603aa34fa429768ac0(1890) + _a.Bultos.ToString(c94489100c05bdb603aa34fa429768ac0(2270)), -171, 397, paintCuadro);
            paintCuadro.TextSize = 19;
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(490877), -261, 442, paintCuadro); canvas.DrawText(_a.Peso.ToString(c94489100c05bdb603aa34fa429768ac0(2126)), -161, 442, paintCuadro);
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(194224), -1145, 492, paintCuadro);
            canvas.DrawText(aux1, -1145, 522, paintCuadro);
            canvas.DrawText(aux2, -1145, 542, paintCuadro);
            canvas.DrawText(aux3, -1145, 562, paintCuadro);
            // Each amounts line joins fixed labels with amounts in one shared numeric format, and
            // the lines are drawn 20 units apart.
            string ws = c94489100c05bdb603aa34fa429768ac0(490886) + importeReembolso.ToString(c94489100c05bdb603aa34fa429768ac0(2126)) + c94489100c05bdb603aa34fa429768ac0(490907) + importeGestionReembolso.ToString(c94489100c05bdb603aa34fa429768ac0(2126));
            canvas.DrawText(ws, -1145, 602, paintCuadro);
            ws = c94489100c05bdb603aa34fa429768ac0(490922) + importePorteDebido.ToString(c94489100c05bdb603aa34fa429768ac0(2126));
            canvas.DrawText(ws, -1145, 622, paintCuadro);
            ws = c94489100c05bdb603aa34fa429768ac0(490943) + importePorteDebidoFSL.ToString(c94489100c05bdb603aa34fa429768ac0(2126)) + c94489100c05bdb603aa34fa429768ac0(490956) + importeFSSospechoso.ToString(c94489100c05bdb603aa34fa429768ac0(2126));
            canvas.DrawText(ws, -1145, 642, paintCuadro);
            ws = c94489100c05bdb603aa34fa429768ac0(490969) + importeTotalAlbaran.ToString(c94489100c05bdb603aa34fa429768ac0(2126));
            canvas.DrawText(ws, -1145, 662, paintCuadro);
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(490984), -1145, 750, paintCuadro);
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(491015), -1145, 775, paintCuadro);
            canvas.DrawText(_a.RetornoCon ? c94489100c05bdb603aa34fa429768ac0(41186) : c94489100c05bdb603aa34fa429768ac0(967), -1031, 775, paintCuadro);
            canvas.DrawText(c94489100c05bdb603aa34fa429768ac0(491032), -961, 775, paintCuadro); canvas.DrawText(cp, -856, 775, paintCuadro);
            paintCuadro.TextSize = 16;
            canvas.DrawText(cz, -531, 771, paintCuadro);
            SKBitmap b = cB128gen.Bmp;
            // Translating after the rotation moves the origin to rotated (-760, 45), which is
            // device (45, 760). The barcode is then stretched into a 682 by 124 rectangle there.
            canvas.Translate(-760, 45);
            canvas.DrawBitmap(b, new SKRectI(0, 0, 682, 124));
            // Every placed image is followed by a reset and a new -90 rotation, so the next
            // Translate starts again from the plain rotated frame and not from the last offset.
            canvas.ResetMatrix();
            canvas.RotateDegrees(-90);
            //REFERENCIA DE CLIENTE
            if (rCliente.Value.ClienteReferenciaImprimirCB)
            {
                cB128gen.DataToEncode = _a.Referencia1;
                SKBitmap refCB128 = cB128gen.Bmp;
                canvas.Translate(-1150, 670);
                canvas.DrawBitmap(refCB128, new SKRectI(0, 0, 300, 50));
                canvas.ResetMatrix();
                canvas.RotateDegrees(-90);
            }
            SKBitmap imgRuta = null;
            // When sustituirLogo is set, the route's own logo is drawn if it has one, and nothing
            // is drawn if it does not. Otherwise a built-in image decoded from a fixed string is
            // used.
            if (sustituirLogo) imgRuta = rRuta.Value.RutaLogo != null ? SKBitmap.FromImage(rRuta.Value.RutaLogo) : null;
            else imgRuta = SKBitmap.Decode(Util.String2bytes(c94489100c05bdb603aa34fa429768ac0(491053)));
            if (imgRuta != null)
            {
                canvas.Translate(-1180, 45);
                // The route image is scaled by Util.SKBitmapScale2 to 278 by 70 and drawn at
                // rotated (-1180, 45), which is the top left of the device.
                SKBitmap bImgRuta = Util.SKBitmapScale2(imgRuta, 278, 70);
                if (ConvertirImagenesA1Bit) canvas.DrawBitmap(bImgRuta, 0, 0, grayscalePaint);
                else canvas.DrawBitmap(bImgRuta, 0, 0);
                canvas.ResetMatrix();
                canvas.RotateDegrees(-90);
            }
            // The client logo was loaded at the start of the method and is drawn only when
            // present, scaled to 150 by 105 at rotated (-200, 175).
            SKImage logoCli = rCliente.Value.ClienteLogo;
            if (logoCli != null)
            {
                canvas.Translate(-200, 175);
                SKBitmap bLogoCli = Util.SKBitmapScale2(SKBitmap.FromImage(logoCli), 150, 105);
                if (ConvertirImagenesA1Bit) canvas.DrawBitmap(bLogoCli, 0, 0, grayscalePaint);
                else canvas.DrawBitmap(bLogoCli, 0, 0);
                canvas.ResetMatrix();
                canvas.RotateDegrees(-90);
            }
            // The last barcode encodes cz and is stretched into 650 by 275 at rotated (-760, 470).
            // It is drawn last, so no reset is needed before the snapshot.
            cB128gen.DataToEncode = cz;
            SKBitmap c = cB128gen.Bmp;
            canvas.Translate(-760, 470);
            canvas.DrawBitmap(c, new SKRectI(0, 0, 650, 275));
            // The snapshot copies what is on the surface at this point into the returned image,
            // with a success flag and a count of 1.
            return new ResultVO<SKImage>(sK2E1.Snapshot(), true, c94489100c05bdb603aa34fa429768ac0(267), 1);
        }
    }
}
