/*
 * Draws the shipping label for one package of a delivery note onto an 812 x 1218 Skia surface and
 * returns it as an image inside a ResultVO. It first checks the note's route, customer,
 * destination agency and article equivalence through the BLL classes, and returns a failed
 * ResultVO at the first missing or rejected piece. Only then does it build the address strings,
 * amounts and barcode data. The canvas is rotated -90 degrees, so text and barcodes run along the
 * long side. Two shared paints have their TextSize reset before each group of text. The matrix is
 * reset and rotated again before each barcode and the logo, because each of those blocks
 * translates it. The method also writes the agency name back into the delivery note it was given.
 */
namespace Beltatra.FACT.Plataformas.TOURLINE {
    using A;
    using A = global::A;
    using System;
    using SkiaSharp;
    using SkiaSharp.Views.Desktop;
    using System.Windows;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Xml.Serialization;
    using System.Web.Script.Serialization;
    using System.Linq;
    using Beltatra.Commons.Log;
    using Beltatra.Commons.VO;
    using Beltatra.Commons.BLL;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.Tools;
    using Beltatra.Commons.DAL;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.VO;
    using System.IO;


    public partial class TLX : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Imprime la etiqueta del bulto (SkiaSharp) de 812 x 1218 puntos.
        /// En Portrait en vertical
        /// </summary>
        public override ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit) {

            // A route code of 0 counts as missing, so the method fails before any lookup runs.
            if (_a.RutaCodigo == 0) {
                return new ResultVO<SKImage>(false, "El RutaCodigo viene vacío", 0);
            }

            if (string.IsNullOrEmpty(_a.ArticuloCodigo)) {
                return new ResultVO<SKImage>(false, "El ArticuloCodigo viene vacío", 0);
            }

            ClientesBLL _BllClientes = new ClientesBLL();
            ResultVO<ClienteVO> _ResultCliente = _BllClientes.BuscarPorCodigo(_a.ClienteCodigo);
            if (_ResultCliente.Ok == false) {
                return new ResultVO<SKImage>(_ResultCliente);
            }
            // A lookup can succeed and still return a customer whose Id is 0; that case counts as
            // not found and gets its own message.
            if (_ResultCliente.Value.Id == 0) {
                return new ResultVO<SKImage>(false, "Cliente no encontrado", 0);
            }

            ResultVO<SKImage> _resultlogo = _BllClientes.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (_resultlogo.Ok == false) {
                return new ResultVO<SKImage>(false, _resultlogo.Message, 0);
            }
            // The customer's logo is attached to the customer object, but the drawing code further
            // down reads only ClienteReferenciaImprimirCB from this object.
            _ResultCliente.Value.ClienteLogo = _resultlogo.Value;


            RutasBLL _BllRutas = new RutasBLL();
            ResultVO<RutaVO> _ResultRuta = _BllRutas.BuscarPorCodigo(_a.RutaCodigo);
            if (_ResultRuta.Value.Id == 0) {
                return new ResultVO<SKImage>(false, "Ruta con Código " + _a.RutaCodigo.ToString() + " No Encontrada", 0);
            }

            // Only routes whose platform is PlataformaEn.TL may print this layout; routes on any
            // other platform fail here.
            if (_ResultRuta.Value.PlataformaCodigo != PlataformaEn.TL) {
                return new ResultVO<SKImage>(false, "No es una etiqueta de TL", 0);
            }

            // The route has two flags for replacing the platform logo. The second one is chosen
            // when the process's AppDomain friendly name contains the text returned for 46696.
            bool SustituyeLogoPlataforma = _ResultRuta.Value.SustituirLogoPlataformaEtiCli;
            if (AppDomain.CurrentDomain.FriendlyName.Contains(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46696))) {
                SustituyeLogoPlataforma = _ResultRuta.Value.SustituirLogoPlataformaEtiOfi;
            }

            ResultVO<SKImage> _resultlogoruta = _BllRutas.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (_resultlogoruta.Ok == false) {
                return new ResultVO<SKImage>(false, _resultlogoruta.Message, 0);
            }
            _ResultRuta.Value.RutaLogo = _resultlogoruta.Value;



            AgenciaRutasBLL _bLLAgenciaRuta = new AgenciaRutasBLL();
            // The destination agency is looked up by route together with the agency code. Its
            // Nombre is later copied into the caller's delivery note, so that note is changed even
            // though the method only returns an image.
            ResultVO<AgenciaRutaVO> _ResultAgenciaRuta = _bLLAgenciaRuta.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (_ResultAgenciaRuta.Ok == false) {
                return new ResultVO<SKImage>(_ResultAgenciaRuta);
            }

            if (_ResultAgenciaRuta.Value.Id == 0) {
                return new ResultVO<SKImage>(false, "AgenciaRuta no encontrada", 0);
            }


            ArticuloRutaEquivalenciasBLL _BLLArticuloRutaEquivalencia = new ArticuloRutaEquivalenciasBLL();
            // The local article code is mapped to the route's own article code. From here on, the
            // label, both barcodes and the article lookup all use the mapped code, not
            // _a.ArticuloCodigo.
            ResultVO<ArticuloRutaEquivalenciaVO> _ResultArticuloRutaEquivalencia = _BLLArticuloRutaEquivalencia.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (_ResultArticuloRutaEquivalencia.Ok == false) {
                return new ResultVO<SKImage>(_ResultArticuloRutaEquivalencia);
            }

            if (_ResultArticuloRutaEquivalencia.Value.Id == 0) {
                return new ResultVO<SKImage>(false, "Artículo: " + _a.ArticuloCodigo + " No tiene equivalencia para la ruta: " + _a.RutaCodigo.ToString(), 0);
            }


            //  Aqui tengo que sustituir el ArticuloCodigo por el de la equivalencia
            string _ArticuloCodigo = _ResultArticuloRutaEquivalencia.Value.ArticuloRutaCodigo;


            ArticuloRutasBLL _BllArticuloRuta = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> _ResultArticuloRuta = _BllArticuloRuta.BuscarPorArticuloCodigoYRutaCodigo(_ArticuloCodigo, _a.RutaCodigo);
            if (_ResultArticuloRuta.Ok == false) {
                return new ResultVO<SKImage>(_ResultArticuloRuta);
            }

            if (_ResultArticuloRuta.Value.Id == 0) {
                return new ResultVO<SKImage>(false, "Artículo equivalente: " + _ArticuloCodigo + " No encontrado para la ruta: " + _a.RutaCodigo.ToString(), 0);
            }


            _a.AgenciaDestinoDescripcion = _ResultAgenciaRuta.Value.Nombre;



            // The delivery note number is zero-padded to at least five digits, so 42 becomes
            // "00042". Numbers longer than five digits are kept whole.
            string _nalb = _a.Albaran.ToString("00000");
            string _Observaciones = _a.Observaciones;

            String _DireccionEnvio = "";

            // Each address part is added only when it holds more than whitespace. For example, Via
            // "C/", Direccion "Mayor", Numero "5" and Piso "2B" give "C/ Mayor, 5 2B".
            if (string.IsNullOrWhiteSpace(_a.Remitente.Via) == false) {
                _DireccionEnvio = _DireccionEnvio + _a.Remitente.Via.Trim() + " ";
            }

            if (string.IsNullOrWhiteSpace(_a.Remitente.Direccion) == false) {
                _DireccionEnvio += _a.Remitente.Direccion.Trim();
            }

            if (string.IsNullOrWhiteSpace(_a.Remitente.Numero) == false) {
                _DireccionEnvio = _DireccionEnvio + ", " + _a.Remitente.Numero.Trim();
            }

            if (string.IsNullOrWhiteSpace(_a.Remitente.Piso) == false) {
                _DireccionEnvio = _DireccionEnvio + " " + _a.Remitente.Piso.Trim();
            }


            String _DireccionDestino = "";

            if (string.IsNullOrWhiteSpace(_a.Destinatario.Via) == false) {
                _DireccionDestino = _DireccionDestino + _a.Destinatario.Via.Trim() + " ";
            }

            if (string.IsNullOrWhiteSpace(_a.Destinatario.Direccion) == false) {
                _DireccionDestino += _a.Destinatario.Direccion.Trim();
            }

            if (string.IsNullOrWhiteSpace(_a.Destinatario.Numero) == false) {
                _DireccionDestino = _DireccionDestino + ", " + _a.Destinatario.Numero.Trim();
            }

            if (string.IsNullOrWhiteSpace(_a.Destinatario.Piso) == false) {
                _DireccionDestino = _DireccionDestino + " " + _a.Destinatario.Piso.Trim();
            }

            _DireccionEnvio = Beltatra.Commons.Tools.Util.LimpiarNivel2(_DireccionEnvio);
            _DireccionDestino = Beltatra.Commons.Tools.Util.LimpiarNivel2(_DireccionDestino);

            string _ImporteReembolsoDebidos = "";
            string _Reembolso = "";

            decimal _summ;
            _summ = 0;
            // _Reembolso holds the total only when carriage is payable at destination. _summ adds
            // the cash-on-delivery amount to it. For example, Total 12.50 with PortesDebido and
            // Reembolso 30 gives _summ 42.50, shown as "42.50" in the current culture.
            if (_a.Total != 0) {
                if (_a.PortesDebido == true) {
                    _Reembolso = _a.Total.ToString("0.00");
                    _summ = _summ + _a.Total;
                }
            }
            if (_a.Reembolso != 0) {
                _summ = _summ + _a.Reembolso;
            }

            if (_summ != 0) {
                _ImporteReembolsoDebidos = _summ.ToString("0.00");
            }

            // The Code 128 data joins the charge agency, origin agency, padded note number and
            // two-digit package number. For example, "12" + "34" + "00042" + "03" gives
            // "12340004203".
            string _BarCodeCli = _a.AgenciaCargoCodigo + _a.AgenciaOrigenCodigo + _nalb + _Bulto.Bulto.ToString("00");
            // The interleaved 2 of 5 data joins the destination agency, the postal code padded to
            // five digits ("8001" becomes "08001"), the first two characters of the mapped article
            // code and six zeros. The mapped code must therefore have at least two characters, or
            // Substring throws.
            string _BarCodeI2OF5Cli = _a.AgenciaDestinoCodigo + _a.Destinatario.CodigoPostal.PadLeft(5, '0') + _ArticuloCodigo.Substring(0, 2) + "000000";

            // The human-readable lines under the barcodes repeat the same parts, with fixed texts
            // from A placed between them.
            string _TextoBarCodeCli = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46883) + _a.AgenciaCargoCodigo + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(3588) + _a.AgenciaOrigenCodigo + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(3588) + _nalb + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(3588) + _Bulto.Bulto.ToString("00");
            string _TextoBarCodeI2OF5Cli = A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46898) + _a.AgenciaDestinoCodigo + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(3588) + _a.Destinatario.CodigoPostal.PadLeft(5, '0') + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(3588) + _ArticuloCodigo.Substring(0, 2) + A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46935);

            CodeBar128Gen _BarCode128;
            _BarCode128 = new CodeBar128Gen();

            CodeBarI2of5Gen _BarCode2o5;
            _BarCode2o5 = new CodeBarI2of5Gen();

            int _w = 812;
            int _h = 1218;

            // 812 x 1218 pixels is the label size named in the method summary. Every coordinate
            // below is an absolute pixel on this surface.
            SKSurface _skSurface = SKSurface.Create(new SKImageInfo(width: _w, height: _h));
            SKCanvas _canvas = _skSurface.Canvas;

            SKPaint _paint = new SKPaint();
            _paint.Color = SKColors.Black;
            _paint.FakeBoldText = true;
            _paint.Typeface = SKTypeface.FromFamilyName(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46940));
            _paint.IsAntialias = true;
            // StrokeAndFill with a thin stroke thickens the glyphs a little. The normal paint uses
            // a 0.5 stroke, so its glyphs also look heavier than a plain fill.
            _paint.IsStroke = true;
            _paint.Style = SKPaintStyle.StrokeAndFill;
            _paint.StrokeWidth = 0.1f;

            SKPaint _paintfontnormal = new SKPaint();
            _paintfontnormal.Color = SKColors.Black;
            _paintfontnormal.FakeBoldText = false;
            _paintfontnormal.Typeface = SKTypeface.FromFamilyName(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46940));
            _paintfontnormal.IsAntialias = true;
            _paintfontnormal.IsStroke = true;
            _paintfontnormal.TextScaleX = 1.1f;
            _paintfontnormal.Style = SKPaintStyle.StrokeAndFill;
            _paintfontnormal.StrokeWidth = 0.5f;

            SKPaint _paintrectvalcero = new SKPaint();
            _paintrectvalcero.IsStroke = true;
            _paintrectvalcero.IsAntialias = true;
            _paintrectvalcero.StrokeWidth = 2.0f;

            SKPaint _ConvertirImagenesA1Bit = new SKPaint();
            // The color matrix turns each pixel into gray using the weights 0.21, 0.72 and 0.07
            // for red, green and blue, and keeps alpha. The logo is drawn with it only when
            // ConvertirImagenesA1Bit is true.
            _ConvertirImagenesA1Bit.ColorFilter = SKColorFilter.CreateColorMatrix(new float[] { 0.21f, 0.72f, 0.07f, 0, 0, 0.21f, 0.72f, 0.07f, 0, 0, 0.21f, 0.72f, 0.07f, 0, 0, 0, 0, 0, 1, 0 });

            _canvas.DrawRect(0, 0, 812, 1218, _paintrectvalcero);

            // The triangle at the right edge appears only when there is an amount to collect. It
            // uses the same condition as the amount block drawn further down.
            if (_summ > 0) {
                _canvas.DrawLine(674, 1106, 715, 1050, _paintrectvalcero);
                _canvas.DrawLine(715, 1162, 715, 1050, _paintrectvalcero);
                _canvas.DrawLine(715, 1162, 674, 1106, _paintrectvalcero);
            }

            _canvas.DrawLine(658, 1195, 658, 50, _paintrectvalcero);
            _canvas.DrawLine(239, 1168, 239, 724, _paintrectvalcero);
            _canvas.DrawLine(373, 1168, 373, 724, _paintrectvalcero);

            // After this rotation a drawn point (x, y) lands on the surface at (y, -x). That is
            // why every x below is negative: text at (-1166, 228) appears at pixel (228, 1166) and
            // reads from bottom to top.
            _canvas.RotateDegrees(-90);




            _paint.TextSize = 27;
            _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(46989), -1166, 228, _paint);

            if (!string.IsNullOrEmpty(_a.Remitente.Telefono)) {
                // Util.MaxLength limits each line to the given number of characters, so long names
                // and addresses cannot run into the barcode area. The sender's phone is limited to
                // 19 characters, the recipient's to 20.
                _canvas.DrawText(Util.MaxLength(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47010) + _a.Remitente.Telefono, (19)), -952, 228, _paint);
            }

            _paintfontnormal.TextSize = 19;
            _canvas.DrawText(Util.MaxLength(_a.Remitente.Nombre, (45)), -1164, 271, _paintfontnormal);
            _canvas.DrawText(Util.MaxLength(_DireccionEnvio, (45)), -1164, 292, _paintfontnormal);
            _canvas.DrawText(Util.MaxLength(_a.Remitente.Poblacion, (45)), -1164, 313, _paintfontnormal);
            _canvas.DrawText(Util.MaxLength(_a.Remitente.CodigoPostal + " " + _a.Remitente.Poblacion, (45)), -1164, 333, _paintfontnormal);

            _paint.TextSize = 27;
            _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47021), -1166, 362, _paint);

            if (!string.IsNullOrEmpty(_a.Destinatario.Telefono)) {
                _canvas.DrawText(Util.MaxLength(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47010) + _a.Destinatario.Telefono, (20)), -952, 362, _paint);
            }

            _paintfontnormal.TextSize = 19;
            _canvas.DrawText(Util.MaxLength(_a.Destinatario.Nombre, (45)), -1164, 431, _paintfontnormal);
            _canvas.DrawText(Util.MaxLength(_DireccionDestino, (45)), -1164, 458, _paintfontnormal);
            _canvas.DrawText(Util.MaxLength(_a.Destinatario.Poblacion, (45)), -1164, 512, _paintfontnormal);

            _paint.TextSize = 22;
            _canvas.DrawText(Util.MaxLength(_a.Destinatario.CodigoPostal + " (" + _a.Destinatario.Poblacion, (43)), -1164, 539, _paint);

            _paintfontnormal.TextSize = 19;
            _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47055), -1163, 182, _paintfontnormal);
            _canvas.DrawText(_a.Referencia1, -1111, 182, _paintfontnormal);

            _paint.TextSize = 19;
            _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47064), -1163, 202, _paint);
            _canvas.DrawText(_a.AgenciaCargoCodigo + " (" + _a.ClienteCodigo, -1027, 202, _paint);

            _paintfontnormal.TextSize = 24;
            _canvas.DrawText(_TextoBarCodeCli, -591, 355, _paintfontnormal);


            _paint.TextSize = 16;
            _canvas.DrawText(_TextoBarCodeI2OF5Cli, -388, 642, _paint);

            // The format string from A receives the current package number and the total package
            // count of the note.
            string _strbultos = string.Format(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47087), _Bulto.Bulto.ToString(), _a.Bultos.ToString());

            _paintfontnormal.TextSize = 35;
            _canvas.DrawText(_strbultos, -858, 134, _paintfontnormal);

            _paint.TextSize = 38;
            _canvas.DrawText(_ArticuloCodigo, -896, 62, _paint);

            _paintfontnormal.TextSize = 30;
            _canvas.DrawText(" (" + _a.Fecha.ToString(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47102)) + ")", -748, 138, _paintfontnormal);

            _paintfontnormal.TextSize = 16;
            _canvas.DrawText(_a.Fecha.ToString("dd-MM-yyyy HH:mm"), -617, 405, _paintfontnormal);
            _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47142) + _a.UsuarioCodigo, -617, 422, _paintfontnormal);

            _paintfontnormal.TextSize = 21;
            if (_a.CobrarCuentaCliente > 0) {
                _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47155), -654, 459, _paintfontnormal);
                _canvas.DrawText((_a.CobrarCuentaCliente.ToString(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(2126))) + " €", -506, 456, _paintfontnormal);
            }
            // _Reembolso is compared with the text returned for 2126. That same text is used as
            // the number format for CobrarCuentaCliente and Peso.
            if (_Reembolso != A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(2126)) {
                _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47164), -641, 493, _paintfontnormal);
                _canvas.DrawText(_Reembolso + " €", -506, 493, _paintfontnormal);
            }

            _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47171), -606, 647, _paintfontnormal);
            _canvas.DrawText(_a.Peso.ToString(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(2126)), -556, 647, _paintfontnormal);


            if (string.IsNullOrEmpty(_a.Observaciones) == false) {
                string _strnobs1b = _Observaciones;
                string _strobs2b = "";

                // The observations are split into a first line of 53 characters and a second line
                // of at most 49. A 120-character text shows 53 and 49 characters, and the last 18
                // are dropped.
                if (_strnobs1b.Length > 53) {
                    _strobs2b = _strnobs1b.Substring(53);
                    _strnobs1b = _strnobs1b.Substring(0, 53);
                }

                if (_strobs2b.Length > 49) {
                    _strobs2b = _strobs2b.Substring(0, 49);
                }

                _paint.TextSize = 19;
                _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47178), -1164, 626, _paint);
                _paintfontnormal.TextSize = 19;
                _canvas.DrawText(_strnobs1b, -1007, 626, _paintfontnormal);
                _canvas.DrawText(_strobs2b, -1164, 646, _paintfontnormal);
            }


            // The service marks are appended in a fixed order, one fixed text per active flag. A
            // recipient Identificacion that is present also adds a mark. Trim then removes outer
            // spaces before the large print.
            string _Gestiones = "";

            if (_a.RetornoCon == true) {
                _Gestiones += A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47207);
            }

            if (_a.EscaneoAlbaranClienteCon == true) {
                _Gestiones += A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47214);
            }

            if (_a.SabadoEntrega == true) {
                _Gestiones += A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47223);
            }

            if (_a.GestionDestino == true) {
                _Gestiones += A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47232);
            }

            if (!string.IsNullOrEmpty(_a.Destinatario.Identificacion)) {
                _Gestiones += A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47239);
            }

            if (_a.GestionOrigen == true) {
                _Gestiones += A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47246);
            }

            _paint.TextSize = 49;
            _canvas.DrawText(_Gestiones.Trim(), -993, 672, _paint);

            string _DescripcionNuevoServicio = _a.AgenciaDestinoDescripcion;

            // Only the last 50 characters of a long agency name are kept, so the end of the name
            // is shown rather than the start.
            if (_DescripcionNuevoServicio.Length > 50) {
                _DescripcionNuevoServicio = _DescripcionNuevoServicio.Substring(_DescripcionNuevoServicio.Length - 50);
            }

            string _servicio = _a.AgenciaDestinoCodigo + " " + _DescripcionNuevoServicio;

            double dblX = 594.6505;
            double dblb = -1.0010892;
            double n1 = _servicio.Length;

            // The font size falls roughly in inverse proportion to the text length and is capped
            // at 30. For 20 characters, 594.6505 * 20^-1.0010892 is about 29.6, truncated to 29.
            // Then _factor is 49, _x is 1200 - 980 = 220, _y is 699, the text size is 870 / 11 =
            // 79 (integer division), and the text is drawn at (-991, 721). Any text of 19
            // characters or fewer hits the cap of 30.
            int _FontSize = (int)(dblX * Math.Pow(n1, dblb));
            if (_FontSize > 30) {
                _FontSize = 30;
            }

            //Factor de ajuste para calcular la posición en X
            int _factor = (int)(_FontSize * 1.7);

            //Cálculo de la posición en X
            int _x = 1200 - (_servicio.Length * _factor);

            //Cálculo de la posición en Y
            int _y = 723 - (_factor / 2);

            _paint.TextSize = _FontSize * 30 / 11;

            _canvas.DrawText(_servicio, _x - 1211, (_y + (30 - 8)), _paint);

            if (_summ > 0) {
                _paintfontnormal.TextSize = 16;
                _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47253), -1142, 720, _paintfontnormal);

                _paintfontnormal.TextSize = 21;
                _canvas.DrawText(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47272), -1178, 768, _paintfontnormal);
                _canvas.DrawText(_ImporteReembolsoDebidos + " €", -1135, 768, _paintfontnormal);
            }

            // The Code 128 bitmap is stretched into a 571 x 159 rectangle at the translated
            // origin. ResetMatrix then clears both the translation and the rotation, so the next
            // block must rotate again.
            _BarCode128.DataToEncode = _BarCodeCli;
            SKBitmap bitmapBC_Cli = _BarCode128.Bmp;
            _canvas.Translate(-660, 170);
            _canvas.DrawBitmap(bitmapBC_Cli, new SKRectI(0, 0, 571, 159));
            _canvas.ResetMatrix();

            _canvas.RotateDegrees(-90);


            // Narrow and wide bars are set to 2 and 4 pixels before the data is assigned, and the
            // bitmap is then drawn into a 321 x 240 rectangle.
            _BarCode2o5.AnchoBarraFina = 2;
            _BarCode2o5.AnchoBarraGruesa = 4;

            _BarCode2o5.DataToEncode = _BarCodeI2OF5Cli;
            SKBitmap bitmapBC_I2OF5_Cli = _BarCode2o5.Bmp;
            _canvas.Translate(-402, 378);
            _canvas.DrawBitmap(bitmapBC_I2OF5_Cli, new SKRectI(0, 0, 321, 240));
            _canvas.ResetMatrix();

            _canvas.RotateDegrees(-90);
            // The customer-reference barcode reuses the same Code 128 generator. Its first bitmap
            // has already been drawn, so changing DataToEncode now leaves the earlier barcode on
            // the canvas as it is.
            if (_ResultCliente.Value.ClienteReferenciaImprimirCB == true) {
                _canvas.Translate(-1168, 127);

                _BarCode128.DataToEncode = _a.Referencia1;
                SKBitmap bitmapBC_CliRef = _BarCode128.Bmp;
                _canvas.DrawBitmap(bitmapBC_CliRef, new SKRectI(0, 0, 300, 30));
            }

            _canvas.ResetMatrix();
            _canvas.RotateDegrees(-90);

            //Imagen Logo Ruta o de Sitio Web
            SKBitmap bitSKBitLogo = null;

            // The logo is the route's logo when the chosen replacement flag is set. Otherwise it
            // is a bitmap decoded from the bytes that Util.String2bytes builds out of the fixed
            // text from A.
            bitSKBitLogo = _ResultRuta.Value.RutaLogo != null ? SKBitmap.FromImage(_ResultRuta.Value.RutaLogo) : null;

            if (SustituyeLogoPlataforma == true) {
                bitSKBitLogo = _ResultRuta.Value.RutaLogo != null ? SKBitmap.FromImage(_ResultRuta.Value.RutaLogo) : null;
            } else {
                bitSKBitLogo = SKBitmap.Decode(Beltatra.Commons.Tools.Util.String2bytes(A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(47277)));
            }

            // When no logo is found the label is still produced, just without a logo.
            // Util.SKBitmapScale2 gets the target values 100 and 80 before the logo is drawn near
            // the top of the rotated label.
            if (bitSKBitLogo != null) {
                _canvas.Translate(-1150, 35);
                SKBitmap _ImagenLogo = Beltatra.Commons.Tools.Util.SKBitmapScale2(bitSKBitLogo, 100, 80);
                if (ConvertirImagenesA1Bit == true) {
                    _canvas.DrawBitmap(_ImagenLogo, 0, 0, _ConvertirImagenesA1Bit);
                } else {
                    _canvas.DrawBitmap(_ImagenLogo, 0, 0);
                }
            }



            // Snapshot captures everything drawn so far. The returned result is marked successful,
            // with the text returned for 267 as its message and 1 as its count.
            return new ResultVO<SKImage>(_skSurface.Snapshot(), true, A.c7ae400d240fecd0ccc4e74637e4bef4d.c94489100c05bdb603aa34fa429768ac0(267), 1);
        }
    }
}
