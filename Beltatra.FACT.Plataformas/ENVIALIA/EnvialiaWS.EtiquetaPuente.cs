/*
 * Builds a printable shipping label bitmap for one package of a delivery note on a route of the
 * ENVIALIAWS platform. It first runs a chain of BLL lookups (customer and its logo, route and its
 * logo, the destination agency on the route, the article equivalence, then the route article) and
 * returns a failed ResultVO at the first lookup that fails or finds nothing. It then prepares the
 * label text: observation lines, the destination address, the amount to pay and the reference and
 * route barcode strings. Finally it draws everything with GDI+ on a rotated canvas and returns the
 * bitmap inside a successful ResultVO.
 */
using System;
using System.Drawing;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.Properties;
using Beltatra.FACT.VO;
using SB2.Commons.Tools.Winforms;
using SkiaSharp;
using Image = System.Drawing.Image;
using SkiaSharp.Views.Desktop;

namespace Beltatra.FACT.Plataformas.ENVIALIA
{
    public partial class EnvialiaWS : PlataformaBase, IPlataformaServicios
    {
        #region Public Methods

        /// <summary>
        /// Each check returns before any drawing, so a failed result never carries a bitmap;
        /// ConvertirImagenesA1Bit only affects the two logos, not the barcodes or text.
        /// </summary>
        public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            if (_a.RutaCodigo == 0)
            {
                // A route code of zero is treated as unset and rejected before any database
                // lookup.
                return new ResultVO<Bitmap>(false, "Ruta no es correcta", 0);
            }

            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<Bitmap>(false, "Articulo en blanco", 0);
            }

            var oClientesBll = new ClientesBLL();

            var aClienteRes = oClientesBll.BuscarPorCodigo(_a.ClienteCodigo, null);
            if (!aClienteRes.Ok)
            {
                // Wraps the failed customer lookup so the caller receives its outcome rather than
                // a new message.
                return new ResultVO<Bitmap>(aClienteRes);
            }

            // A lookup that succeeds but returns Id 0 means no matching record, which is handled
            // separately from a failed lookup.
            if (aClienteRes.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No existe el cliente", 0);
            }
             
            var aClienteLogo = oClientesBll.BuscarLogoPorClienteCodigo(_a.ClienteCodigo,null);
            if (!aClienteLogo.Ok)
            {
                // Only the message of the failed logo lookup is passed on.
                return new ResultVO<Bitmap>(false, aClienteLogo.Message, 0);
            }  
            // The logo is stored on the customer object, and the drawing step later reads it from
            // there.
            aClienteRes.Value.ClienteLogo = aClienteLogo.Value;


            var oRutasBLL = new RutasBLL();
            var aRutaRes = oRutasBLL.BuscarPorCodigo(_a.RutaCodigo);

            // Id 0 marks a route code with no record; the route must also belong to this platform,
            // which is checked next.
            if (aRutaRes.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No existe la ruta " + _a.RutaCodigo + " en el cliente", 0);
            }

            if (aRutaRes.Value.PlataformaCodigo != PlataformaEn.ENVIALIAWS)
            {
                return new ResultVO<Bitmap>(false, "La ruta no es de la plataforma ENVIALIA", 0);
            }


            var aImagenIconoPlataformaEtiquetaCLiente = oRutasBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo, null);
            if (!aImagenIconoPlataformaEtiquetaCLiente.Ok)
            {
                return new ResultVO<Bitmap>(false, aImagenIconoPlataformaEtiquetaCLiente.Message, 0);
            }

            // Attaching the route logo here lets the logo choice below read it from the route
            // object.
            aRutaRes.Value.RutaLogo = aImagenIconoPlataformaEtiquetaCLiente.Value;

            bool bImprimirLogoPlatEtiTransportista = aRutaRes.Value.SustituirLogoPlataformaEtiCli;
            // When the host process name contains "Telmedor", the office flag decides whether the
            // route logo replaces the default one; otherwise the customer flag does.
            if (AppDomain.CurrentDomain.FriendlyName.Contains("Telmedor")) //Parametriza la condición de impresión del logo según sea ofi o cliente
            {
                bImprimirLogoPlatEtiTransportista = aRutaRes.Value.SustituirLogoPlataformaEtiOfi;
            }

            var agenciaRutaBLL = new AgenciaRutasBLL();
            // The destination agency is looked up by route and agency code together, so an agency
            // that exists but is not on this route is rejected.
            var agenciaRutaRes = agenciaRutaBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!agenciaRutaRes.Ok)
            {
                return new ResultVO<Bitmap>(agenciaRutaRes);
            }

            if (agenciaRutaRes.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No existe la agencia destino en la ruta", 0);
            }

            var articuloRutaEquivalenciasBLL = new ArticuloRutaEquivalenciasBLL();
            // The note's local article code is translated through the equivalence table into the
            // route's own article code. That code then selects the route article, whose name is
            // printed as the service and whose code goes into the barcode.
            var articuloRutaEquivalenciasRes = articuloRutaEquivalenciasBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!articuloRutaEquivalenciasRes.Ok)
            {
                return new ResultVO<Bitmap>(articuloRutaEquivalenciasRes);
            }

            if (articuloRutaEquivalenciasRes.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El codigo de artículo en la tabla de equivalencias [" + _a.ArticuloCodigo + "] no existe en la ruta " + _a.RutaCodigo, 0);
            }

            var ArticuloNormalizado = articuloRutaEquivalenciasRes.Value.ArticuloRutaCodigo;

            var ArticuloRutaBLL = new ArticuloRutasBLL();
            var ArticuloRutaRes = ArticuloRutaBLL.BuscarPorArticuloCodigoYRutaCodigo(ArticuloNormalizado, _a.RutaCodigo, null);
            if (!ArticuloRutaRes.Ok)
            {
                return new ResultVO<Bitmap>(ArticuloRutaRes);
            }

            if (ArticuloRutaRes.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El codigo de artículo en la tabla de artículos rutas [" + ArticuloNormalizado + "] no existe en la ruta " + _a.RutaCodigo, 0);
            }

            // The route article's name is printed as the service text on the label.
            var ServicioRuta = ArticuloRutaRes.Value.Nombre;

            //Si existe, recupero el nombre de la agencia y la ruta de ella 
            var RutaAgenciaRuta = agenciaRutaRes.Value.Encaminamiento;

            //Rellenamos la agencia destino de la ruta
            _a.AgenciaDestinoDescripcion = agenciaRutaRes.Value.Nombre;

            //Rellenamos la referencia del Albarán

            var REFERENCIA = _a.Albaran.ToString("0000");  //Es el albarán o en casos raros el numero de expedición del código de barras de la plataforma si existe.

            // Observaciones is read with Length directly, so it must be non-null.
            string Observaciones = _a.Observaciones;

            string Obs1 = "";

            string Obs2 = "";

            // Observations are split into one line of 63 characters and two lines of 35. With 150
            // characters, the first line keeps 0–62, Obs1 gets 63–97 and Obs2 gets 98–132, and the
            // last 17 characters are not printed.
            if (Observaciones.Length > 63)
            {
                Obs1 = Observaciones.Substring(63);
                Observaciones = Observaciones.Substring(0, 63);
            }

            if (Obs1.Length > 35)
            {
                Obs2 = Obs1.Substring(35);
                Obs1 = Obs1.Substring(0, 35);
            }

            if (Obs2.Length > 35)
            {
                Obs2 = Obs2.Substring(0, 35);
            }

            //Dirección de origen

            string DireccionOrigen = "";

            // Each address part is added only when it has text. For example, Via "C/", Direccion
            // "Mayor", Numero "5" and Piso "2A" give "C/ Mayor n:5 2A".
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                DireccionOrigen = DireccionOrigen + _a.Remitente.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                DireccionOrigen += _a.Remitente.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                DireccionOrigen = DireccionOrigen + " n:" + _a.Remitente.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                DireccionOrigen = DireccionOrigen + " " + _a.Remitente.Piso.Trim();
            }

            //Dirección de destino

            string DireccionDestino = "";

            // The destination address uses the same pattern and is the only one of the two
            // addresses printed.
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                DireccionDestino = DireccionDestino + _a.Destinatario.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                DireccionDestino += _a.Destinatario.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                DireccionDestino = DireccionDestino + " n:" + _a.Destinatario.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                DireccionDestino = DireccionDestino + " " + _a.Destinatario.Piso.Trim();
            }

            //Limpiamos direcciones si copletamente vacias
            DireccionOrigen = Util.LimpiarNivel0(DireccionOrigen);
            DireccionDestino = Util.LimpiarNivel0(DireccionDestino);

            //Importes a cobrar
            decimal ImporteAPagar;
            ImporteAPagar = new decimal(0);

            // Freight is added only when it is nonzero and charged at destination, and cash on
            // delivery is added whenever it is nonzero. Total 10 with PortesDebido and Reembolso
            // 25 give 35, which later shows the PAGO badge.
            if (_a.Total != 0 && _a.PortesDebido)
            {
                string porte = _a.Total.ToString(Servicio.MascaraDecimales2);
                ImporteAPagar = ImporteAPagar + _a.Total;
            }
            if (_a.Reembolso != 0)
            {
                string Reembolso = _a.Reembolso.ToString(Servicio.MascaraDecimales2);
                ImporteAPagar = ImporteAPagar + _a.Reembolso;
            }

            if (ImporteAPagar != 0)
            {
                string total = ImporteAPagar.ToString(Servicio.MascaraDecimales2);
            }

            //Creamos instancias necesarias
            var cb128 = new CodeBar128Gen();
            var cbi25 = new CodeBarI2of5Gen();
            
            //Generamos cadenas
            
            var REFPLATAFORMA = _a.AgenciaCargoCodigo + REFERENCIA ;

            // An expedition number, when present, replaces the agency-plus-note reference in all
            // barcodes and reference texts.
            if (!String.IsNullOrWhiteSpace(_a.ExpedicionNumero))
            {
                REFPLATAFORMA = _a.ExpedicionNumero;
            }

            // The route barcode joins the reference, a 3-digit package number, a 3-digit article
            // code, a zero and the postal code. Reference "120045", package 2, article "7" and
            // postal code "28001" give "120045002007028001".
            string CodeBarRoute = REFPLATAFORMA + _Bulto.Bulto.ToString("000") +  ArticuloRutaRes.Value.ArticuloCodigo.PadLeft(3,'0') + "0" + _a.Destinatario.CodigoPostal; ;

            // For a 4-digit Spanish postal code a second zero is inserted. "8001" then yields
            // "…007008001", the same length as a 5-digit code.
            if (_a.Destinatario.Pais == "ES" && _a.Destinatario.CodigoPostal.Length == 4) {
                CodeBarRoute = REFPLATAFORMA + _Bulto.Bulto.ToString("000") + ArticuloRutaRes.Value.ArticuloCodigo.PadLeft(3, '0') + "00" + _a.Destinatario.CodigoPostal;
            }

                  var Linea2 = "";

            cb128.DataToEncode = CodeBarRoute;
            // The route barcode image is taken now, because cb128 is reused later with other data
            // and each Bmp read reflects the current DataToEncode.
            Bitmap TmpCode128 = cb128.Bmp.ToBitmap();

            // The product of the three dimensions is divided by one million. Alto 100, Ancho 50
            // and Largo 40 give 200000, which becomes 0.2 and is printed with an M3 suffix.
            decimal Volumen = ((_a.Alto * _a.Ancho * _a.Largo) / 1000000);

            var IncluirCOD = (_a.Reembolso > 0);
            var OperacionAduanas = (_a.TotalCobrar > 0);
            var IncluirPortesDebidos = ((_a.Total > 0) && _a.PortesDebido);
            var Cobrar = (_a.CobrarCuentaCliente > 0);
            var isCanarias = _a.Destinatario.CodigoPostal.StartsWith("35");
            var isBaleares = _a.Destinatario.CodigoPostal.StartsWith("07");

            // 812 × 1218 pixels at 203 dpi is a 4 × 6 inch label.
            var Recompose = new Bitmap(812, 1218);
            Recompose.SetResolution(203f, 203f);
            Graphics g = Graphics.FromImage(Recompose);
            Pen blackPen = new Pen(Color.Black, 0.25f);
            Pen blackPen2 = new Pen(Color.Black, 2f);
            Font fuente7B = new Font("Arial", 7, FontStyle.Bold);
            Font fuente8B = new Font("Arial", 8, FontStyle.Bold);
            Font fuente9R = new Font("Arial", 9, FontStyle.Regular);
            Font fuente9B = new Font("Arial", 9, FontStyle.Bold);
            Font fuente10R = new Font("Arial", 10, FontStyle.Regular);
            Font fuente10B = new Font("Arial", 10, FontStyle.Bold);
            Font fuente12R = new Font("Arial", 12, FontStyle.Regular);
            Font fuente15R = new Font("Arial", 15, FontStyle.Regular);
            Font fuente20B = new Font("Arial", 20, FontStyle.Bold);
            Font fuente24B = new Font("Arial", 24, FontStyle.Bold);
            Font fuente30B = new Font("Arial", 30, FontStyle.Bold);

            g.Clear(Color.White);
            //el borde de la etiqueta
            g.DrawRectangle(blackPen, 0, 0, 812, 1218);
			
            //draw
            RectangleF rectf = new RectangleF(0, 0, Recompose.Width, Recompose.Height);

            //format string
            StringFormat strFormat = new StringFormat();

            //Parametros de dibujo
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // Nearest-neighbour scaling and no smoothing keep barcode bars and 1-bit logos free of
            // grey, blended edges when they are stretched into their boxes.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
			
            // Translating down by 1218 and rotating by −90 maps a drawing point (x, y) to the
            // bitmap point (y, 1218 − x). The layout below therefore uses x from 0 to 1218 along
            // the label's height and y from 0 to 812 across its width.
            g.TranslateTransform(0, 1218);
            g.RotateTransform(-90);
		    // When the substitution flag is set, the route logo is used; if that route has no
		    // logo, no logo is drawn. Otherwise the built-in resource logo is used.
		    Image Logo = null;
            //La lógica es que si le sustituimos la imagen tiene preferencia es logo que cargamos de la ruta
            if (bImprimirLogoPlatEtiTransportista)
            {
                Logo = aRutaRes.Value.RutaLogo?.ToBitmap();
            }
            else
            {
                Logo = Resources.logoOnTime;
            }

            if (Logo != null)
            {
                // The logo is resized to exactly the 231 × 62 box it is drawn into, with white
                // passed as the fill colour, and optionally reduced to 1 bit.
                Logo = new Bitmap(Logo).BitMapResize(231, 62, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    Logo = new Bitmap(Logo).BitmapConvertTo1Bit();
                }
                g.DrawImage(Logo, 15, 25, 231, 62);
            }

            g.DrawString("Servicios: ", fuente8B, Brushes.Black, 35, 80);
            g.DrawString(_a.AgenciaCargoCodigo + " - " + _a.AgenciaOrigenCodigo, fuente10B, Brushes.Black, 300, 50);
            // x 990 places the date near the far end of the 1218-unit rotated width.
            g.DrawString(_a.Fecha.ToString("dd/MM/yyyy"), fuente10B, Brushes.Black, 990, 50);
            g.DrawString(ArticuloNormalizado, fuente24B, Brushes.Black, 5, 145);
            // Package position over package count, for example "002/005".
            g.DrawString(_Bulto.Bulto.ToString("000") + "/" + _a.Bultos.ToString("000"), fuente15R, Brushes.Black, 210, 135);
            g.DrawString(Volumen.ToString(Servicio.MascaraDecimales2) + "M3", fuente9R, Brushes.Black, 156, 180);
            g.DrawString(_a.Peso.ToString(Servicio.MascaraDecimales2) + "Kg", fuente9R, Brushes.Black, 279, 180);
            
            g.DrawString(ServicioRuta, fuente8B, Brushes.Black, 10, 215);
            g.DrawString(_a.Destinatario.CodigoPostal, fuente30B, Brushes.Black, 50, 249);
            
            //código de barras bulto
            g.DrawImage(TmpCode128, 396, 138, 730, 222);
            // The route barcode image is drawn just above this line, 730 × 222 from x 396; this
            // line prints its readable text beneath it.
            g.DrawString(CodeBarRoute, fuente12R, Brushes.Black, 500, 361);


            //Logo del cliente
            Image LogoCliente = aClienteRes.Value.ClienteLogo?.ToBitmap(); ;

            if (LogoCliente != null)
            {
                // The customer logo follows the same resize and optional 1-bit conversion, into a
                // 260 × 130 box.
                LogoCliente = new Bitmap(LogoCliente).BitMapResize(260, 130, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    LogoCliente = new Bitmap(LogoCliente).BitmapConvertTo1Bit();
                }
                g.DrawImage(LogoCliente, 875, 490, 260, 130);
            }


            // The platform reference is printed here and again under the top barcode.
            g.DrawString("TRANSPORTISTA:" + REFPLATAFORMA, fuente10B, Brushes.Black, 35, 399);
            g.DrawString("Rem:" + _a.Remitente.Nombre, fuente10R, Brushes.Black, 35, 436);
            string contactoDes = "";

            if (!string.IsNullOrEmpty(_a.Destinatario.Contacto))
            {
                contactoDes = " (" + _a.Destinatario.Contacto + ")";
            }

            g.DrawString("Dest:" + _a.Destinatario.Nombre + contactoDes, fuente10R, Brushes.Black, 35, 473);
            g.DrawString(DireccionDestino, fuente10R, Brushes.Black, 35, 510);
            g.DrawString(_a.Destinatario.Poblacion, fuente20B, Brushes.Black, 35, 535);
            var Telefono = _a.Destinatario.Telefono;
            // The slash goes in only when a landline exists. Telefono "A" with Movil "B" prints
            // "A/B", an empty landline prints just the mobile, and an empty mobile leaves a
            // trailing slash.
            if (!string.IsNullOrEmpty(Telefono)) { Telefono += "/"; }
            Telefono += _a.Destinatario.Movil;
            g.DrawString("A Tel:" + Telefono, fuente10R, Brushes.Black, 35, 596);
            g.DrawString("Obs.:" + Observaciones, fuente10R, Brushes.Black, 35, 628);
            // The two overflow observation lines sit to the right, one under the other.
            g.DrawString(Obs1 ?? "", fuente10R, Brushes.Black, 550, 650);
            g.DrawString(Obs2 ?? "", fuente10R, Brushes.Black, 550, 672);

            // The service badges are white text on black boxes in fixed slots along y 660: PAGO at
            // 30–155, ACUSE at 155–260, RETORNO at 260–400 and GESTIÓN at 400–530. A flag that is
            // off leaves its slot empty. A negative amount does not show PAGO.
            if (ImporteAPagar > 0)
            {
                g.FillRectangle(Brushes.Black, 30, 660, 125, 50);
                g.DrawString("PAGO", fuente9B, Brushes.White, 35, 670);
            }
            if (_a.AcuseCon)
            {
                g.FillRectangle(Brushes.Black, 155, 660, 105, 50);
                g.DrawString("ACUSE", fuente9B, Brushes.White, 160, 670);
            }
            if (_a.RetornoCon)
            {
                g.FillRectangle(Brushes.Black, 260, 660, 140, 50);
                g.DrawString("RETORNO", fuente9B, Brushes.White, 266, 670);
            }
            if (_a.GestionOrigen || _a.GestionDestino)
            {
                g.FillRectangle(Brushes.Black, 400, 660, 130, 50);
                g.DrawString("GESTIÓN ", fuente9B, Brushes.White, 405, 670);
            }

            g.DrawString("Ref:" + _a.Referencia1, fuente8B, Brushes.Black, 575, 409);

            // Reference 1 gets its own barcode only when the customer asks for it and the
            // reference is not empty.
            if (aClienteRes.Value.ClienteReferenciaImprimirCB && !string.IsNullOrEmpty(_a.Referencia1))
            {
                cb128.DataToEncode = _a.Referencia1;
                g.DrawImage(cb128.Bmp.ToBitmap(), 640, 440, 490, 40);
            }

            // Routing code and destination agency name, in the large font.
            g.DrawString(RutaAgenciaRuta + " " + _a.AgenciaDestinoDescripcion, fuente24B, Brushes.Black, 15, 700);

            //código superior con la referencia
            cb128.DataToEncode = REFPLATAFORMA;
            // The top barcode encodes the platform reference; DataToEncode is set again here after
            // its earlier reuse.
            g.DrawImage(cb128.Bmp.ToBitmap(), 570, 10, 370, 40);
            g.DrawString("REF TRANSPORTISTA:" + REFPLATAFORMA, fuente7B, Brushes.Black, 640, 50);

            // The transform is cleared so the 180° rotation below starts from identity instead of
            // combining with the −90° one.
            g.ResetTransform();

            g.TranslateTransform(0, 1218);
            // With translate (0, 1218) and a 180° rotation, (x, y) maps to (−x, 1218 − y). Drawing
            // at (−800, 1150) therefore lands near bitmap (800, 68), and the text is upside down.
            g.RotateTransform(180);
			//texto opcional
            g.DrawString(Linea2, fuente10B, Brushes.Black, -800, 1150, strFormat);

            g.ResetTransform();


            // The fonts, pens and format are released here; Recompose is left undisposed because
            // it is returned.
            fuente7B.Dispose();
            fuente8B.Dispose();
            fuente9R.Dispose();
            fuente9B.Dispose();
            fuente10R.Dispose();
            fuente10B.Dispose();
            fuente12R.Dispose();
            fuente15R.Dispose();
            fuente20B.Dispose();
            fuente24B.Dispose();
            fuente30B.Dispose();
            blackPen.Dispose();
            blackPen2.Dispose();
            strFormat.Dispose();

            // The caller receives and owns the bitmap.
            return new ResultVO<Bitmap>(Recompose, true, "Ok", 1);

        }



        #endregion Public Methods


        #region Private Methods
        #endregion Private Methods
    }
}
