/*
 * Builds one printable shipping label per package as a GDI+ bitmap for a delivery note on a
 * carrier route. It first checks a chain of lookups in a fixed order: route and article present,
 * client, client logo, route, route platform, route logo, destination agency on the route,
 * local-to-route article equivalence, and route article. The first failure returns a failed result
 * and nothing is drawn. It then assembles address strings, tracking and barcode texts, the volume
 * and the paid/due and delivery-type flags. Last, it draws boxes, rotated text, logos and barcodes
 * onto a fixed-size canvas and returns it.
 */
using System;
using System.Linq;
using System.Drawing;
using SkiaSharp.Views.Desktop;

using Beltatra.Commons.VO;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;
using Beltatra.FACT.BLL;
using Beltatra.Commons.Tools;
using System.Xml.Linq;
using Beltatra.Commons.Data;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Returns a failed ResultVO with a message and 0 at the first failed check, or the
        /// finished label with "OK" and 1. _Bulto only supplies the package number, so calling it
        /// once per package yields a numbered label set. ConvertirImagenesA1Bit only affects how
        /// the two logos are processed before drawing. As a side effect it writes the destination
        /// agency name into _a.AgenciaDestinoDescripcion, which stays on the caller's object.
        /// </summary>
        public ResultVO<Bitmap> EtiquetaPuenteVieja(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            //valido 
            if (_a.RutaCodigo == 0)
            {
                // A route code of 0 means no route was set; every later lookup keys on RutaCodigo,
                // so this check comes first.
                return new ResultVO<Bitmap>(false, "La Ruta es obligatoria", 0);
            }

            // The article code is needed to find the route equivalence further down; null and
            // empty are both rejected here.
            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<Bitmap>(false, "Para crear una Etiqueta Envialia, el albaran tiene que contener un articulo de la misma", 0);
            }
            ClientesBLL _bllc = new ClientesBLL();
            ResultVO<ClienteVO> _rClientes = _bllc.BuscarPorCodigo(_a.ClienteCodigo);
            if (!_rClientes.Ok)
            {
                // The lookup's own failure is wrapped and passed through unchanged. A successful
                // lookup with Id 0 is treated separately as "not found" just below.
                return new ResultVO<Bitmap>(_rClientes);
            }
            if (_rClientes.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El cliente no existe", 0);
            }
            // The logo lookup can succeed and still return no image. A null logo is carried
            // through and simply skipped at drawing time.
            ResultVO<SkiaSharp.SKImage> _rLogoCliente = _bllc.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!_rLogoCliente.Ok)
            {
                return new ResultVO<Bitmap>(false, _rLogoCliente.Message, 0);
            }
            // Attached to the client object so that the drawing step reads it from there.
            _rClientes.Value.ClienteLogo = _rLogoCliente.Value;

            RutasBLL _bllr = new RutasBLL();
            // Unlike the other lookups, only Id is checked here; an Id of 0 means the route code
            // did not match any route.
            ResultVO<RutaVO> _rRuta = _bllr.BuscarPorCodigo(_a.RutaCodigo);
            if (_rRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "La Ruta " + _a.RutaCodigo.ToString() + " no existe", 0);
            }
            //si la ruta es difernte de envialia envialia no permitimos hacer esta movida.
            if (_rRuta.Value.PlataformaCodigo != PlataformaEn.ENVIALIA)
            {
                // The route's platform must equal the carrier's enum value; routes of other
                // platforms are refused before any drawing.
                return new ResultVO<Bitmap>(false, "La ruta no pertenece a Envialia", 0);
            }
            // The route logo is fetched even when it may not be used; whether it is drawn depends
            // on the flag set below.
            ResultVO<SkiaSharp.SKImage> _rLogo = _bllr.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!_rLogo.Ok)
            {
                return new ResultVO<Bitmap>(false, _rLogo.Message, 0);
            }
            _rRuta.Value.RutaLogo = _rLogo.Value;
            // Chooses whether the route's own logo replaces the carrier branding. By default the
            // client-label setting applies.
            bool _logoplugin = _rRuta.Value.SustituirLogoPlataformaEtiCli;
            // When the host process's friendly name contains that marker, the route's other
            // substitution setting is used instead.
            if (AppDomain.CurrentDomain.FriendlyName.Contains("OFFIFONIX"))
            {
                _logoplugin = _rRuta.Value.SustituirLogoPlataformaEtiOfi;
            }

            //buscar la Agencia de destino de la ruta
            AgenciaRutasBLL _bllaru = new AgenciaRutasBLL();
            // Finds the destination agency within this route; it supplies the routing text and the
            // agency name printed in large type.
            ResultVO<AgenciaRutaVO> _raru =
            _bllaru.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);

            if (!_raru.Ok)
            {
                return new ResultVO<Bitmap>(_raru);
            }
            if (_raru.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "La Agencia no existe en la ruta", 0);
            }

            //Buscar que el codigo de articulo de la agencia exista equivalencia en ruta.
            ArticuloRutaEquivalenciasBLL _bllare =
                new ArticuloRutaEquivalenciasBLL();
            // Maps the local article code to the route's article code, for example local "A1" to
            // route "7". The route code is then used for the second lookup and printed on the
            // label.
            ResultVO<ArticuloRutaEquivalenciaVO> _rare =
            _bllare.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!_rare.Ok)
            {
                return new ResultVO<Bitmap>(_rare);
            }
            if (_rare.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El articulo " + _a.ArticuloCodigo + " no existe en la ruta " + _a.RutaCodigo.ToString(), 0);
            }

            // Route-side article code; it is printed in the service box. The route article record
            // found with it supplies both the description and the code embedded in the main
            // barcode.
            string _codigo = _rare.Value.ArticuloRutaCodigo;
            //buscamos el codigo local
            ArticuloRutasBLL _bllar = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> _rar =
            _bllar.BuscarPorArticuloCodigoYRutaCodigo(_codigo, _a.RutaCodigo);
            if (!_rar.Ok)
            {
                return new ResultVO<Bitmap>(_rar);
            }
            if (_rar.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El articulo  de la ruta " + _codigo + " no existe en la ruta " + _a.RutaCodigo.ToString(), 0);
            }
            string ArticuloDescripcion = _rar.Value.Nombre;

            //----------------Rellenamos Datos para etiqueta
            string ENCAMINAMIENTO = _raru.Value.Encaminamiento;// encaminamiento ejem: ZARAGOZA -- > MONCAYO ----> ZARAGOZA SUR
            // Overwrites the caller's delivery note field. The label later draws this value in
            // 21-point type.
            _a.AgenciaDestinoDescripcion = _raru.Value.Nombre;
            // Pads the note number to ten digits, e.g. 1234 becomes "0000001234". This feeds the
            // default tracking code.
            string DC1 = _a.Albaran.ToString("0000000000");
            string DC2 = _a.Observaciones;
            string REMITENTE = "";
            // The sender address is built from non-blank parts only, each trimmed. For example Via
            // "C/", Direccion "Mayor", Numero "5", Piso "2B" gives "C/ Mayor, 5 2B". A blank part
            // leaves out its separator too.
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                REMITENTE = REMITENTE + _a.Remitente.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                REMITENTE = REMITENTE + _a.Remitente.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                REMITENTE = REMITENTE + ", " + _a.Remitente.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                REMITENTE = REMITENTE + " " + _a.Remitente.Piso.Trim();
            }

            // The recipient address follows the same rule as the sender's: only non-blank trimmed
            // parts, with ", " before the number and a space before the floor.
            string DESTINATARIO_DIRECCION = "";
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                DESTINATARIO_DIRECCION = DESTINATARIO_DIRECCION + _a.Destinatario.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                DESTINATARIO_DIRECCION += _a.Destinatario.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                DESTINATARIO_DIRECCION = DESTINATARIO_DIRECCION + ", " + _a.Destinatario.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                DESTINATARIO_DIRECCION = DESTINATARIO_DIRECCION + " " + _a.Destinatario.Piso.Trim();
            }
            // Both address lines go through Util.LimpiarNivel2 before drawing; the recipient one
            // is then shortened to 42 via Util.MaxLength when printed.
            REMITENTE = Util.LimpiarNivel2(REMITENTE);
            DESTINATARIO_DIRECCION = Util.LimpiarNivel2(DESTINATARIO_DIRECCION);

            decimal _reembolso = new decimal(0);
            if (_a.Total != decimal.Zero)
            {
                if (_a.PortesDebido == true)
                {
                    string s = _a.Total.ToString("0.00");
                    _reembolso = _reembolso + _a.Total;
                }

            }
            if (_a.Reembolso != decimal.Zero)
            {
                string s = _a.Reembolso.ToString("0.00");
                _reembolso = _reembolso + _a.Reembolso;
            }
            if (_reembolso != decimal.Zero)
            {
                string sreembolso = _reembolso.ToString("0.00");
            }


            //Generamos los codigos de barras
            CodeBar128Gen _cgen = new CodeBar128Gen();
            CodeBarI2of5Gen _cgen25 = new CodeBarI2of5Gen();
            // Default tracking code is the charging agency code followed by the ten-digit note
            // number, e.g. "12" + "0000001234" = "120000001234".
            string _codigoTracking = _a.AgenciaCargoCodigo + DC1;
            // A non-blank expedition number replaces the default tracking code completely. It is
            // then used both in the main barcode and in the small tracking barcode at the end.
            if (!string.IsNullOrWhiteSpace(_a.ExpedicionNumero))
            {
                _codigoTracking = _a.ExpedicionNumero; //10 digitos
            }
            // Main barcode text is tracking code + package number as three digits + route article
            // code left-padded with zeros to three + destination agency code. For example
            // "120000001234" + "002" + "007" + "45" gives "120000001234002007045".
            string _codigo1 = _codigoTracking + _Bulto.Bulto.ToString("000") + _rar.Value.ArticuloCodigo.PadLeft(3, '0') +
                _a.AgenciaDestinoCodigo;
            _cgen.DataToEncode = _codigo1;
            // The generator's bitmap is read right after setting DataToEncode. The same generator
            // is reused later for other barcodes, so this image must be taken now.
            Bitmap _Barcode1 = _cgen.Bmp.ToBitmap();
            // Volume is the product of the three dimensions divided by 1,000,000 and is printed
            // beside "M3". For example 50 × 40 × 30 = 60000, and 60000 / 1000000 prints as "0.06".
            decimal _c = _a.Alto *
                _a.Ancho *
                _a.Largo / 1000000;

            // Starts as "FRANQUEADO" and becomes "DEBIDO" if any one of the checks below holds.
            // Every branch sets the same value, so their order does not matter.
            string _sFrancio = "FRANQUEADO";
            if (_a.Reembolso > decimal.Zero)
            {
                _sFrancio = "DEBIDO";
            }
            if (_a.TotalCobrar > decimal.Zero)
            {
                _sFrancio = "DEBIDO";
            }
            // A positive total only counts when freight is payable at destination.
            if (_a.Total > decimal.Zero)
            {
                if (_a.PortesDebido == true)
                {
                    _sFrancio = "DEBIDO";
                }
            }
            if (_a.CobrarCuentaCliente > decimal.Zero)
            {
                _sFrancio = "DEBIDO";
            }


            // Default delivery text. Recipient postcodes starting with "50" or "22" get a
            // pickup-point text instead. The two prefixes cannot both match, so the second check
            // never overrides a result of the first.
            string _sdomicilio = "Domicilo";
            if (_a.Destinatario.CodigoPostal.StartsWith("50"))
            {
                _sdomicilio = "EP Zaragoza";
            }
            if (_a.Destinatario.CodigoPostal.StartsWith("22"))
            {
                _sdomicilio = "EP Huesca";
            }


            //Etiqueta etiqueta generada aquí;
            Bitmap bEtiquetaValija = new Bitmap(812, 1218);
            // 812 × 1218 pixels at 203 dpi makes a 4 × 6 inch canvas.
            bEtiquetaValija.SetResolution(203, 203);
            // This Graphics object is used for every drawing call below. Each rotated block sets
            // its own transform and resets it afterwards, so unrotated rectangles are drawn in
            // plain bitmap coordinates.
            Graphics _g = Graphics.FromImage(bEtiquetaValija);
            // The thin pen is created but the drawing below uses only the 2- and 3-pixel pens.
            Pen _Pen1 = new Pen(Color.Black, (float)0.25);
            Pen _Pen1G = new Pen(Color.Black, (float)2);
            Pen _Pen3 = new Pen(Color.Black, (float)3);

            // The canvas is cleared to white before the border is drawn.
            _g.Clear(Color.White);

            // The border uses width − 1 and height − 1 so that its right and bottom edges stay
            // inside the bitmap.
            _g.DrawRectangle(_Pen3, 0, 0, 811, 1217);
            //cuadrar etiqueta

            RectangleF _r = new RectangleF(0, 0, bEtiquetaValija.Width, bEtiquetaValija.Height);
            StringFormat _sf = new StringFormat();

            // Anti-aliasing and smoothing are turned off so that bars and text stay as hard black
            // pixels rather than grey edges.
            _g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            _g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            _g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;


            //para rotar la etiqueta 90 grados a la izda. X a positivo rota a la derecha.
            //posicion que debe tener la coordenada de origen despues de la rotacion 1218 si estoy rotando.
            _g.TranslateTransform(0, 1218);
            //Valor de rotacion en grados, la rotacion es respecto a la Coordenada de origen.
            _g.RotateTransform(-90);
            //Etiqueta Vertical
            _g.DrawImage(_Barcode1, 203, 106, 826, 216);
            // After this reset the transform is the identity again. Leaving it out would stack the
            // next translate and rotate on top of this one and misplace everything drawn
            // afterwards.
            _g.ResetTransform();
            // The built-in carrier text and fixed agency line are drawn only when the route logo
            // is not replacing the branding.
            if (!_logoplugin)
            {
                //Texto Envialia
                _g.TranslateTransform(0, 1218);
                _g.RotateTransform(-90);
                _g.DrawString("ENVIALIA", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 276, 16);
                _g.ResetTransform();
                _g.TranslateTransform(0, 1218);
                _g.RotateTransform(-90);
                _g.DrawString("Agencia: 555555549", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 482, 16);
                _g.ResetTransform();
            }

            // Each text block repeats translate, rotate and reset. With this transform a rotated
            // point (x, y) lands at bitmap column y, row 1218 − x. For example the main barcode at
            // (203, 106), size 826 × 216, covers columns 106–322 and rows 189–1015.
            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString("CÓDIGO DE TRANSPORTE", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 272, 51);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(_codigoTracking, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 361, 51);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString("Ref",
                new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black,
                738, 65);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(_a.Referencia1,
                new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black,
                820, 65);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // The date is printed day/month/four-digit year near the far end of the long edge.
            _g.DrawString(_a.Fecha.ToString("dd/MM/yyyy"),
                new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black,
                1030,
                15);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // The full main barcode text is also printed in readable digits just below its bars.
            _g.DrawString(_codigo1,
                new Font("Arial", 14, FontStyle.Bold),
                Brushes.Black,
                260, 321);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(_a.AgenciaDestinoDescripcion,
                new Font("Arial", 21, FontStyle.Bold),
                Brushes.Black,
                35,
                368);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(ENCAMINAMIENTO,
                new Font("Arial", 21, FontStyle.Bold),
                Brushes.Black,
                999,
                368);
            _g.ResetTransform();

            // Unrotated box in bitmap coordinates. In rotated coordinates it spans x 10–650 and y
            // 444–513, which is where the sender lines below fall.
            _g.DrawRectangle(_Pen1G, 444, 568, 69, 640);

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString("Remitente", new Font("Arial", 7, FontStyle.Bold),
                Brushes.Black, 20, 450);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // The sender name is cut to 43 characters and the town to 37 so that they fit inside
            // the sender box.
            _g.DrawString(Util.MaxLength(_a.Remitente.Nombre, 43),
                new Font("Arial", 7, FontStyle.Bold),
                Brushes.Black, 55, 450);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(Util.MaxLength(_a.Remitente.Poblacion, 37),
                new Font("Arial", 7, FontStyle.Bold),
                Brushes.Black, 20, 481);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // Charging and origin agency codes are printed joined with a hyphen, e.g. "12-34".
            _g.DrawString(_a.AgenciaCargoCodigo + "-" + _a.AgenciaOrigenCodigo, new Font("Arial", 6, FontStyle.Bold),
                Brushes.Black, 520, 482);
            _g.ResetTransform();

            // These rectangles divide the right-hand strip into the series, route and service
            // cells that the following text fills.
            _g.DrawRectangle(_Pen1G, 444, 435, 69, 132);
            //cuadro Serie
            _g.DrawRectangle(_Pen1G, 444, 307, 37, 128);

            //Serie rutas
            _g.DrawRectangle(_Pen1G, 444, 175, 37, 131);
            //Cuadro Ruta
            _g.DrawRectangle(_Pen1G, 444, 18, 37, 157);
            _g.DrawRectangle(_Pen1G, 481, 18, 31, 417);

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // The route article code is printed large inside the service cell.
            _g.DrawString(_codigo, new Font("Arial", 17, FontStyle.Bold),
                Brushes.Black, 662, 451);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString("KG", new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 795, 449);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString("M3", new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 917, 449);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // Weight and volume use two decimals, each placed just after its "KG" or "M3" caption.
            _g.DrawString(_a.Peso.ToString("0.00"), new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 830, 449);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(_c.ToString("0.00"), new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 956, 449);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(ArticuloDescripcion, new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 793, 484);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // Package counter as two three-digit numbers, e.g. package 2 of 5 prints "002 de 005".
            _g.DrawString(_Bulto.Bulto.ToString("000") + " de " + _a.Bultos.ToString("000"), new Font("Arial", 11, FontStyle.Bold),
                Brushes.Black, 1053, 445);
            _g.ResetTransform();

            // These three boxes frame the recipient area and the long bottom strip that holds the
            // contact and service marks.
            _g.DrawRectangle(_Pen1G, 513, 568, 128, 640);
            _g.DrawRectangle(_Pen1G, 513, 435, 128, 132);
            _g.DrawRectangle(_Pen1G, 642, 18, 43, 1189);

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString("Destinatario", new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 20, 521);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // The recipient name is limited to 39 characters, and the address and
            // postcode-plus-town lines to 42, to fit the recipient box.
            _g.DrawString(Util.MaxLength(_a.Destinatario.Nombre, 39), new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 47, 521);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(Util.MaxLength(DESTINATARIO_DIRECCION, 42), new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 20, 549);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(Util.MaxLength(_a.Destinatario.CodigoPostal + " " + _a.Destinatario.Poblacion, 42),
                new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 20, 577);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString("Contacto:", new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 20, 608);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(Util.MaxLength(_a.Destinatario.Contacto, 24),
                new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 70, 609);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString("Telefono", new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 438, 611);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // The phone is limited to 10 characters and drawn one point smaller than its caption.
            _g.DrawString(Util.MaxLength(_a.Destinatario.Telefono, 10), new Font("Arial", 7, FontStyle.Bold),
                Brushes.Black, 502, 610);
            _g.ResetTransform();

            // The service marks below are printed only when their flag is set. Each sits at its
            // own fixed spot in the service cells.
            if (_a.SabadoEntrega)
            {
                _g.TranslateTransform(0, 1218);
                _g.RotateTransform(-90);
                _g.DrawString("SABADO", new Font("Arial", 6, FontStyle.Bold),
                    Brushes.Black, 664, 523);
                _g.ResetTransform();
            }
            //cuadros servicio
            if (_a.RetornoCon)
            {
                _g.TranslateTransform(0, 1218);
                _g.RotateTransform(-90);
                _g.DrawString("AJ", new Font("Arial", 6, FontStyle.Bold),
                    Brushes.Black, 674, 554);
                _g.ResetTransform();
            }
            if (_a.RetornoCon)
            {
                _g.TranslateTransform(0, 1218);
                _g.RotateTransform(-90);
                _g.DrawString("C", new Font("Arial", 6, FontStyle.Bold),
                    Brushes.Black, 659, 585);
                _g.ResetTransform();
            }
            // Either destination or origin handling is enough to print the "DA" mark.
            if (_a.GestionDestino || _a.GestionOrigen)
            {
                _g.TranslateTransform(0, 1218);
                _g.RotateTransform(-90);
                _g.DrawString("DA", new Font("Arial", 6, FontStyle.Bold),
                    Brushes.Black, 664, 613);
                _g.ResetTransform();
            }
            // These three rows make up the service cells, drawn after the marks that sit inside
            // them.
            _g.DrawRectangle(_Pen1G, 513, 18, 34, 417);
            _g.DrawRectangle(_Pen1G, 547, 18, 47, 417);
            _g.DrawRectangle(_Pen1G, 594, 18, 47, 417);
            //Cuadro
            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString(_sdomicilio, new Font("Arial", 6, FontStyle.Bold),
                Brushes.Black, 873, 519);

            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString("REEMBOLSO", new Font("Arial", 10, FontStyle.Bold),
                Brushes.Black, 792, 605);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // Prints "FRANQUEADO" or "DEBIDO", as decided earlier, next to the fixed "REEMBOLSO"
            // caption.
            _g.DrawString(_sFrancio, new Font("Arial", 10, FontStyle.Bold),
                Brushes.Black, 964, 605);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            _g.DrawString("Observaciones", new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 20, 651);
            _g.ResetTransform();

            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // Observations get the longest limit on the label, 73 characters, on one line.
            _g.DrawString(Util.MaxLength(_a.Observaciones, 73),
                new Font("Arial", 8, FontStyle.Bold),
                Brushes.Black, 88, 651);
            _g.ResetTransform();

            // The SkiaSharp image, if any, is turned into a GDI+ image. A missing logo leaves null
            // and its block is skipped.
            Image _bmlogocliente = _rClientes.Value.ClienteLogo?.ToBitmap();
            if (_bmlogocliente != null)
            {
                // Fitted into a 600 × 98 box padded with white. In bitmap terms it lands at
                // columns 702–800 and rows 609–1209.
                _bmlogocliente = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(_bmlogocliente), 600, 98, Color.White);
                // When requested, the resized image is reduced to one bit per pixel before
                // drawing. It is drawn after that in both cases.
                if (ConvertirImagenesA1Bit)
                {
                    _bmlogocliente = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new Bitmap(_bmlogocliente));
                }
                _g.TranslateTransform(0, 1218);
                _g.RotateTransform(-90);
                _g.DrawImage(_bmlogocliente, 9, 702, 600, 98);
                _g.ResetTransform();
            }

            Image _bmlogoruta = null;
            // With substitution on, the route's own logo is used and may be null, so nothing is
            // drawn. With it off, the embedded resource logo is always drawn.
            if (_logoplugin)
            {
                _bmlogoruta = _rRuta.Value.RutaLogo?.ToBitmap();
            }
            else { _bmlogoruta = Properties.Resources.logoOnTime; }
            if (_bmlogoruta != null)
            {
                // Route or default logo fitted into 231 × 62 with white padding, in the corner
                // opposite the client logo.
                _bmlogoruta = SB2.Commons.Tools.Winforms.UtilWF.BitMapResize(new Bitmap(_bmlogoruta), 231, 62, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    _bmlogoruta = SB2.Commons.Tools.Winforms.UtilWF.BitmapConvertTo1Bit(new Bitmap(_bmlogoruta));
                }
                _g.TranslateTransform(0, 1218);
                _g.RotateTransform(-90);
                _g.DrawImage(_bmlogoruta, 11, 11, 231, 62);
                _g.ResetTransform();
            }
            // The reference barcode is printed only if the client asks for it and the reference is
            // not empty. It reuses the main generator, so it changes that generator's text.
            if (_rClientes.Value.ClienteReferenciaImprimirCB && !string.IsNullOrEmpty(_a.Referencia1))
            {
                _cgen.DataToEncode = _a.Referencia1;
                _g.TranslateTransform(0, 1218);
                _g.RotateTransform(-90);
                // Barcode, caption and reference text all share one rotated transform and are
                // reset together afterwards.
                _g.DrawImage(_cgen.Bmp.ToBitmap(), 620, 707, 580, 75);
                _g.DrawString("Ref", new Font("Arial", 8, FontStyle.Bold),
                    Brushes.Black, 620, 780);
                _g.DrawString(_a.Referencia1, new Font("Arial", 8, FontStyle.Bold),
                    Brushes.Black, 700, 780);
                _g.ResetTransform();
            }
            _g.TranslateTransform(0, 1218);
            _g.RotateTransform(-90);
            // DataToEncode is set again here because the reference block above may have changed
            // it. Without this, the small barcode could encode the reference instead of the
            // tracking code.
            _cgen.DataToEncode = _codigoTracking;
            _g.DrawImage(_cgen.Bmp.ToBitmap(), 640, 10, 370, 40);
            _g.ResetTransform();

            // The caller receives the finished canvas with a success flag, "OK" and 1.
            return new ResultVO<Bitmap>(bEtiquetaValija, true, "OK", 1);
        }


    }
}
