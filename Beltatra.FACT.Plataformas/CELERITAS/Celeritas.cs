/*
 * Renders 812x1218 transport labels for one package of a delivery note or a pickup, either as a
 * System.Drawing Bitmap or as a SkiaSharp SKImage, and builds the text behind the main delivery
 * barcode. Each drawing method first resolves the client, client logo, optional department, route,
 * route logo, destination agency and the route's own agency through BLL classes, returning a
 * failed ResultVO at the first failed or missing lookup; only the delivery-note methods also
 * require the route platform to be Puente. After validation it assembles address, money and weight
 * strings and draws frames, text, logos and Code 128 barcodes at fixed pixel coordinates. The
 * delivery-note labels call CBEtiquetaPuente for the barcode in their middle band, while the
 * reader-label methods hand the work to RUTALOCAL.RL or to NoDisponible. Instances keep no state
 * between calls apart from the OK constant, though the label methods write looked-up agency names
 * back into the note or pickup they receive.
 */
namespace Beltatra.FACT.Plataformas.CELERITAS
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using SB2.Commons.Tools.Winforms;
    using SkiaSharp.Views.Desktop;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.Tools;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.BLL;
    using Beltatra.FACT.VO;
    using VO;
    using Rectangle = System.Drawing.Rectangle;

    /// <summary>
    /// Every method creates its own BLL objects, canvas and barcode generators per call, so one
    /// instance can serve any sequence of calls. The two delivery-note methods repeat the same
    /// validation and broadly the same layout, as do the two pickup methods, so a layout change
    /// made in one has to be repeated in its counterpart to keep both outputs alike.
    /// </summary>
    public class Celeritas : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Message of the labels and texts built correctly.
        /// </summary>
        private const string OK = "OK";

        #region Métodos públicos

        public Celeritas()
        {
        }

        #region "SKIA"

        /// <summary>
        /// Draws the delivery-note label for package _Bulto with SkiaSharp and returns a snapshot
        /// of the surface. Validation runs in a fixed order (route code, article code, client,
        /// client logo, department, route, Puente platform, route logo, destination agency, route
        /// agency) and stops at the first failure, so no surface is created until all lookups pass.
        /// Text is placed with DrawText, whose y is the baseline, which is why its y values sit
        /// lower than the matching DrawString top-left positions in EtiquetaPuente.
        /// </summary>
        public override ResultVO<SkiaSharp.SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit)
        {
            // A route code of 0 means the note has no route; this and the article check run before
            // any database lookup.
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, "El albarán sin ruta", 0);
            }
            else if (String.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<SkiaSharp.SKImage>(false, "El albarán es sin Producto", 0);
            }

            // Looks the client up by ClienteCodigo; a failed lookup is converted into the image
            // result type and returned, while a successful lookup with Id 0 is treated as an
            // unknown client.
            ClientesBLL cliBLL = new ClientesBLL();
            ResultVO<ClienteVO> rsPaqjie = cliBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rsPaqjie.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(rsPaqjie);
            }

            if (rsPaqjie.Value.Id == 0)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, "El cliente codigo no existe", 0);
            }

            #region Logo del cliente

            // Only success is checked: a null logo is accepted and later just skips the
            // client-logo drawing. On failure only the lookup's Message is kept.
            ResultVO<SkiaSharp.SKImage> rsLogoCliente = cliBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!rsLogoCliente.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, rsLogoCliente.Message, 0);
            }

            // Storing the logo on the ClienteVO is how it reaches the client-logo block near the
            // end of the method.
            rsPaqjie.Value.ClienteLogo = rsLogoCliente.Value;

            #endregion Logo del cliente

            if (rsPaqjie.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
            {
                String RazonSocial = rsPaqjie.Value.NombreFenlarexl;
            }
            else
            {
                String RazonSocial = rsPaqjie.Value.RazonSocial;
            }

            // The department lookup runs only when the note carries a department code and the
            // client's DatosUtilizar is Departamentos; in that case a department code the client
            // does not have rejects the label.
            if (!String.IsNullOrEmpty(_a.DepartamentoCodigo) && rsPaqjie.Value.DatosUtilizar == DatosUtilizarEn.Departamentos)//DepartamentoId ya me indica que no es nulo
            {
                DepartamentosBLL depBLL = new DepartamentosBLL();
                ResultVO<DepartamentoVO> dep = depBLL.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!dep.Ok)
                {
                    return new ResultVO<SkiaSharp.SKImage>(dep);
                }

                if (dep.Value.Id == 0)
                {
                    return new ResultVO<SkiaSharp.SKImage>(false, "El departamento código no existe", 0);
                }

                String RazonSocial = dep.Value.Direccion.Nombre;
            }

            RutasBLL rutaBLL = new RutasBLL();
            // A route with Id 0 is treated as not found, and the message includes the route code.
            ResultVO<RutaVO> r = rutaBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (r.Value.Id == 0)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, "No encuentro la ruta con el Id " + _a.RutaCodigo.ToString() + ", Informe de este error.", 0);
            }

            // Only routes on the Puente platform may print this label; any other platform is
            // rejected before logos or agencies are loaded.
            if (r.Value.PlataformaCodigo != PlataformaEn.Puente)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, "No es una ruta para puente.", 0);
            }

            #region Logo de la ruta

            // Same pattern as the client logo: a failure returns its message, and a null logo is
            // stored and later skipped.
            ResultVO<SkiaSharp.SKImage> rsLogoRuta = rutaBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!rsLogoRuta.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, rsLogoRuta.Message, 0);
            }

            r.Value.RutaLogo = rsLogoRuta.Value;

            #endregion Logo de la ruta

            AgenciaRutasBLL agRutasBLL = new AgenciaRutasBLL();

            // Saco los datos de la agencia de Destino.
            ResultVO<AgenciaRutaVO> rAgDestino = agRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            // The destination agency is looked up inside the note's route by the note's
            // AgenciaDestinoCodigo; an Id of 0 means that agency is not part of the route.
            if (!rAgDestino.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(rAgDestino);
            }

            if (rAgDestino.Value.Id == 0)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, String.Format("Codigo de agencia destino '{0}' no existe en la ruta '{1}'", _a.AgenciaDestinoCodigo, _a.RutaCodigo), 0);
            }

            //Saco los datos de la agencia del remitente
            ResultVO<AgenciaRutaVO> agRuta = agRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, r.Value.AgenciaCodigo);
            // The sender-side agency is the route's own AgenciaCodigo, looked up in the same
            // route; its name, phone and web fill the header and can replace the sender block.
            if (!agRuta.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(agRuta);
            }

            if (agRuta.Value.Id == 0)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, String.Format("Codigo de agencia destino '{0}' no existe en la ruta '{1}'", r.Value.AgenciaCodigo, _a.RutaCodigo), 0);
            }

            String codProducto = _a.ArticuloCodigo;
            String codCliente = _a.ArticuloNombre;
            // Writes the agency name into the caller's AlbaranVO, so the note leaves this method
            // modified; the value is read back when the destination agency line is drawn.
            _a.AgenciaDestinoDescripcion = rAgDestino.Value.Nombre;
            // Ten digits with leading zeros, e.g. 1234 becomes "0000001234".
            String Albaran = _a.Albaran.ToString("0000000000");
            // Builds the sender street line from Via, Direccion, Numero and Piso, trimming each
            // and skipping blank ones. Example: Via "C/", Direccion "Mayor", Numero "5", Piso "2A"
            // gives "C/ Mayor Nº:5 2A"; with Numero blank it gives "C/ Mayor 2A".
            String r1 = "";
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                r1 = r1 + _a.Remitente.Via.Trim() + " ";
            }

            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                r1 = r1 + _a.Remitente.Direccion.Trim();
            }

            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                r1 = r1 + " Nº:" + _a.Remitente.Numero.Trim();
            }

            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                r1 = r1 + " " + _a.Remitente.Piso.Trim();
            }

            // Same assembly for the recipient; for example, only Direccion "Mayor" and Numero "5"
            // gives "Mayor Nº:5".
            String R2 = "";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                R2 = R2 + _a.Destinatario.Via.Trim() + " ";
            }

            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                R2 = R2 + _a.Destinatario.Direccion.Trim();
            }

            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                R2 = R2 + " Nº:" + _a.Destinatario.Numero.Trim();
            }

            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                R2 = R2 + " " + _a.Destinatario.Piso.Trim();
            }

            String remite1 = r1;
            String RemitenteNombre = _a.Remitente.Nombre;
            String remiteCP = _a.Remitente.CodigoPostal;
            String remiteT1 = _a.Remitente.Telefono;
            String remitePob = _a.Remitente.Poblacion;
            // When the route sets SustituirRemitentePorAgencia, all five sender fields come from
            // the route agency instead, and the address is its single Direccion string rather than
            // the assembled r1.
            if (r.Value.SustituirRemitentePorAgencia)
            {
                remite1 = agRuta.Value.Direccion;
                RemitenteNombre = agRuta.Value.RazonSocial;
                remiteCP = agRuta.Value.CodigoPostal;
                remiteT1 = agRuta.Value.Telefono;
                remitePob = agRuta.Value.Poblacion;
            }

            // Money fields start as "0.00". Total counts only when non-zero and PortesDebido is
            // true, Reembolso whenever it is non-zero, and TLit is their sum. Example: Total 12.5
            // with PortesDebido and Reembolso 30 give Tot "12.50", ren "30.00", TLit "42.50";
            // without PortesDebido, Tot stays "0.00" and TLit is "30.00". ToString("0.00") uses
            // the current culture's decimal separator.
            String TLit = "0.00";
            String Tot = "0.00";
            String ren = "0.00";
            decimal t = 0;
            if (_a.Total != 0 && _a.PortesDebido)
            {
                Tot = _a.Total.ToString("0.00");
                t += _a.Total;
            }

            if (_a.Reembolso != 0)
            {
                ren = _a.Reembolso.ToString("0.00");
                t += _a.Reembolso;
            }

            if (t != 0)
            {
                TLit = t.ToString("0.00");
            }

            // One Code 128 generator serves every barcode on the label; each barcode assigns its
            // own DataToEncode just before its Bmp is read, so that pairing has to be kept when
            // barcodes are added or moved.
            CodeBar128Gen cb128 = new CodeBar128Gen();
            CodeBarI2of5Gen cb2 = new CodeBarI2of5Gen();

            // 812x1218 pixels, the same size as the Bitmap in EtiquetaPuente, which at 203 dpi is
            // 4 by 6 inches.
            SkiaSharp.SKSurface surf = SkiaSharp.SKSurface.Create(new SkiaSharp.SKImageInfo(812, 1218));
            SkiaSharp.SKCanvas canvas = surf.Canvas;
            // Crear la brocha para dibujar el texto, color, tamaño, tipo de letra, antialinag.
            SkiaSharp.SKPaint MyBrushFont12Normal = new SkiaSharp.SKPaint();
            MyBrushFont12Normal.Color = SkiaSharp.SKColors.Black;
            MyBrushFont12Normal.FakeBoldText = false;
            MyBrushFont12Normal.Typeface = SkiaSharp.SKTypeface.FromFamilyName("ARIAL");
            MyBrushFont12Normal.IsAntialias = true;
            // This single paint draws all text on this label; its TextSize is reassigned before
            // each group, so every DrawText uses the last size set above it, and new text needs
            // its own size assignment.
            SkiaSharp.SKPaint MyBrushFont14Normal = new SkiaSharp.SKPaint();
            MyBrushFont14Normal.Color = SkiaSharp.SKColors.Black;
            MyBrushFont14Normal.FakeBoldText = true;
            MyBrushFont14Normal.Typeface = SkiaSharp.SKTypeface.FromFamilyName("ARIAL");
            MyBrushFont14Normal.IsAntialias = true;
            // Crear el lapiz para dibujar las guias
            SkiaSharp.SKPaint MyPenNegro = new SkiaSharp.SKPaint();
            // Stroke-only paint 2 px wide, used for the outer frame and every divider line.
            MyPenNegro.IsStroke = true;
            MyPenNegro.IsAntialias = true;
            MyPenNegro.StrokeWidth = 2f;
            SkiaSharp.SKPaint myP = new SkiaSharp.SKPaint();
            // The 4x5 color matrix is read row by row as the R, G, B and A outputs over R, G, B, A
            // and an offset: the first three rows all give 0.21R + 0.72G + 0.07B and the fourth
            // keeps alpha, so a logo drawn with myP comes out gray. Example: pure red (255, 0, 0)
            // becomes about 54 in each channel.
            myP.ColorFilter = SkiaSharp.SKColorFilter.CreateColorMatrix(new Single[20]
                {
                    0.21F,
                    0.72F,
                    0.07F,
                    0,
                    0,
                    0.21F,
                    0.72F,
                    0.07F,
                    0,
                    0,
                    0.21F,
                    0.72F,
                    0.07F,
                    0,
                    0,
                    0,
                    0,
                    0,
                    1,
                    0
                }
                );
            // Frame over the whole surface at the stroke width of MyPenNegro.
            canvas.DrawRect(0, 0, 812, 1217, MyPenNegro); // Dibujar rectangulo grueso

            #region Logo de la ruta

            // The route logo goes in the top-left header cell; the canvas is translated to (25,
            // 30) so the scaled bitmap can be drawn at 0,0.
            SkiaSharp.SKImage i1 = r.Value.RutaLogo;
            if (i1 != null)
            {
                canvas.Translate(25, 30); // Mover origen de coordenadas a las especificadas

                // Util.SKBitmapScale2 is given a 404x160 target, the same box the Bitmap version
                // uses for this logo; myP is used only when ConvertirImagenesA1Bit is true.
                SkiaSharp.SKBitmap IM1 = Util.SKBitmapScale2(SkiaSharp.SKBitmap.FromImage(i1), 404, 160);
                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawBitmap(IM1, 0, 0, myP);
                }
                else
                {
                    canvas.DrawBitmap(IM1, 0, 0);
                }

                // Resetting the matrix undoes the translation; without it every later absolute
                // coordinate would be shifted by (25, 30).
                canvas.ResetMatrix();
            }

            #endregion Logo de la ruta

            #region Poner reletras dela agencia

            // Header text for the route agency to the right of the logo: all three lines at size
            // 22, with baselines 67, 97 and 160.
            MyBrushFont14Normal.TextSize = 22; // Poner tamaño de la letra
            canvas.DrawText(agRuta.Value.RazonSocial, 460, 67, MyBrushFont14Normal); // Pintar Texto
            canvas.DrawText(agRuta.Value.Telefono, 460, 97, MyBrushFont14Normal); // Pintar Texto
            canvas.DrawText(agRuta.Value.Web, 460, 160, MyBrushFont14Normal); // Pintar Texto
            // Divider under the header; the band below it, down to 290, holds the Referencia1
            // barcode on the left and the date and article on the right.
            canvas.DrawLine(0, 175, 811, 175, MyPenNegro);

            #endregion Poner reletras dela agencia

            #region Referencias

            // Bulto.
            if (!String.IsNullOrEmpty(_a.Referencia1))
            {
                // The Referencia1 barcode is stretched into a 475x75 box whose origin is (50,
                // 186), so it spans 186 to 261, and its "Exp:" caption sits at baseline 283, just
                // above the 290 divider.
                MyBrushFont14Normal.TextSize = 19;
                cb128.DataToEncode = _a.Referencia1;
                canvas.DrawText((("Exp:" + _a.Referencia1).MaxLength(40)), 53, 283, MyBrushFont14Normal);
                SkiaSharp.SKBitmap bm1 = cb128.Bmp;
                canvas.Translate(50, 186);
                // DrawBitmap with a destination rectangle scales the barcode to fill it, so the
                // barcode's native size does not change the layout.
                canvas.DrawBitmap(bm1, new SkiaSharp.SKRectI(0, 0, 475, 75));
                canvas.ResetMatrix();
            }

            // ALBARAN.
            if (!String.IsNullOrEmpty(_a.Referencia2))
            {
                // The Referencia2 barcode is placed at the bottom of the label, from y 1095 to
                // 1170 with its caption at baseline 1195, although it is drawn at this point. No
                // TextSize is set here, so the caption uses 19 when the Referencia1 block ran and
                // 22 from the header otherwise.
                cb128.DataToEncode = _a.Referencia2;
                canvas.DrawText(("REF:" + _a.Referencia2).MaxLength(40), 43, 1195, MyBrushFont14Normal);
                SkiaSharp.SKBitmap bm2 = cb128.Bmp;
                canvas.Translate(35, 1095); // Mover origen de coordenadas a las especificadas
                canvas.DrawBitmap(bm2, new SkiaSharp.SKRectI(0, 0, 475, 75));
                canvas.ResetMatrix();
            }

            #endregion Referencias

            #region producto, fecha, bulto y Destinatario

            // Divider at 290 and a vertical rule at x 580 between 175 and 290, separating the
            // Referencia1 barcode from the date and article.
            canvas.DrawLine(0, 290, 811, 290, MyPenNegro);
            canvas.DrawLine(580, 175, 580, 290, MyPenNegro);
            MyBrushFont14Normal.TextSize = 27;
            // Date as day/month/two-digit year at size 27, with the article code at size 54 below
            // it.
            canvas.DrawText(_a.Fecha.ToString("dd/MM/yy"), 613, 212, MyBrushFont14Normal); // Pintar Texto
            MyBrushFont14Normal.TextSize = 54;
            canvas.DrawText(_a.ArticuloCodigo, 613, 268, MyBrushFont14Normal); // Pintar Texto
            // y is the running baseline: each call assigns y = y + step inside its argument, so
            // the recipient lines land at 352, 377, 402, 432 and 457, and inserting a line shifts
            // all those below it. l caps each line at 46 characters through MaxLength.
            int y = 317;
            int l = 46;
            MyBrushFont14Normal.TextSize = 30;
            canvas.DrawText("Destinatario:", 26, y, MyBrushFont14Normal); // Pintar Texto
            MyBrushFont14Normal.TextSize = 25;
            canvas.DrawText(_a.Destinatario.Nombre.MaxLength(l), 30, y = y + 35, MyBrushFont14Normal);
            canvas.DrawText((R2).MaxLength(l), 30, y = y + 25, MyBrushFont14Normal);
            canvas.DrawText((_a.Destinatario.CodigoPostal + " " + _a.Destinatario.Poblacion).MaxLength(l), 30, y = y + 25, MyBrushFont14Normal);
            canvas.DrawText(("Tel:" + _a.Destinatario.Telefono).MaxLength(l), 30, y = y + 30, MyBrushFont14Normal);
            canvas.DrawText(("C/" + _a.Destinatario.Contacto).MaxLength(l), 30, y = y + 25, MyBrushFont14Normal);
            // This divider sits at a fixed 475 rather than being derived from y; the last
            // recipient baseline is 457.
            canvas.DrawLine(0, 475, 811, 475, MyPenNegro);

            #endregion producto, fecha, bulto y Destinatario

            #region Agencia destino, CB48 contenido y mermas

            MyBrushFont14Normal.TextSize = 40;
            // Code and name of the destination agency, the name coming from the value written into
            // _a above.
            canvas.DrawText(_a.AgenciaDestinoCodigo + " " + _a.AgenciaDestinoDescripcion, 35, 522, MyBrushFont14Normal); // Pintar Texto

            //CB48
            ResultVO<String> rstxt48 = this.CBEtiquetaPuente(_a, _Bulto.Bulto);
            // The text for the middle barcode comes from CBEtiquetaPuente with this package's
            // number; a failed result ends the method without an image.
            if (!rstxt48.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(rstxt48);
            }

            // The barcode text is printed at baseline 690, below the barcode stretched to 700x100
            // from (60, 550); the generator encodes exactly the printed string.
            MyBrushFont14Normal.TextSize = 44;
            canvas.DrawText(rstxt48.Value, 58, 690, MyBrushFont14Normal); // Pintar Texto
            cb128.DataToEncode = rstxt48.Value;
            SkiaSharp.SKBitmap bm = cb128.Bmp;
            canvas.Translate(60, 550); // Mover origen de coordenadas a las especificadas
            canvas.DrawBitmap(bm, new SkiaSharp.SKRectI(0, 0, 700, 100));
            canvas.ResetMatrix();

            #endregion Agencia destino, CB48 contenido y mermas

            // Origen
            y = 730;
            // Divider at 730 opening the band for package count, weight and amounts, which ends at
            // the 850 divider.
            canvas.DrawLine(0, y, 811, y, MyPenNegro);
            MyBrushFont14Normal.TextSize = 54;
            // Package number and total packages, each at least two digits: package 3 of 12 prints
            // "03/12", and numbers over 99 print in full.
            String Bultos = String.Format("{0}/{1}", _Bulto.Bulto.ToString("00"), _a.Bultos.ToString("00"));
            canvas.DrawText(Bultos, 560, 782, MyBrushFont14Normal);
            // A package weight of 0 falls back to the note's weight; for example, a package weight
            // of 0 and a note weight of 15.5 print "15.50 Kgs".
            decimal kilos = _Bulto.Peso;
            if (kilos == 0)
            {
                kilos = _a.Peso;
            }

            String kg2 = kilos.ToString("0.00") + " Kgs";
            MyBrushFont14Normal.TextSize = 41;
            canvas.DrawText(kg2, 553, 827, MyBrushFont14Normal);
            MyBrushFont14Normal.TextSize = 22;
            // Tot, ren and TLit are printed under the LIT, TOT and REE captions in that order, the
            // last one larger at size 33.
            canvas.DrawText("LIT:" + Tot + " €", 28, 767, MyBrushFont14Normal);
            canvas.DrawText("TOT:" + ren + " €", 28, 792, MyBrushFont14Normal);
            MyBrushFont14Normal.TextSize = 33;
            canvas.DrawText("REE:" + TLit + " €", 28, 827, MyBrushFont14Normal);

            // Divider at 850; from here each observations line holds up to 48 characters.
            y = 850;
            canvas.DrawLine(0, y, 811, y, MyPenNegro);
            l = 48; // Nº de letras por linea

            #region Observaciones

            // Observations are split at 48 characters: a 60-character text gives 48 on the first
            // line and the remaining 12 on the second, with no limit on the second line.
            // Observaciones must not be null, since its Length is read directly.
            String Observaciones = _a.Observaciones;
            String observaciones2 = "";
            if (Observaciones.Length > l)
            {
                observaciones2 = _a.Observaciones.Substring(l);
                Observaciones = Observaciones.Substring(0, l);
            }

            // Observation baselines are 880 and 905; y is then set to 885 + 35 = 920 for the
            // divider, regardless of where the text ended.
            y = 870;
            MyBrushFont14Normal.TextSize = 22;
            canvas.DrawText("Obs:" + Observaciones, 28, y = y + 10, MyBrushFont14Normal);
            canvas.DrawText("" + observaciones2, 28, y = y + 25, MyBrushFont14Normal);
            y = 885;
            y = y + 35;
            canvas.DrawLine(0, y, 811, y, MyPenNegro);

            #endregion Observaciones

            #region Remitente

            // Sender block from the 920 divider: caption at 945, then name at 990, address at
            // 1015, postcode and town at 1040, and phone at 1065. Name and address are capped at
            // 33 characters, the last two lines at 30.
            MyBrushFont14Normal.TextSize = 30;
            canvas.DrawText("Remitente:", 28, y = y + 25, MyBrushFont14Normal); // Pintar Texto
            MyBrushFont14Normal.TextSize = 22;
            canvas.DrawText(RemitenteNombre.MaxLength(33), 28, y = y + 45, MyBrushFont14Normal); // Pintar Texto
            canvas.DrawText(remite1.MaxLength(33), 28, y = y + 25, MyBrushFont14Normal);
            canvas.DrawText((remiteCP + " " + remitePob).MaxLength(30), 28, y = y + 25, MyBrushFont14Normal);
            canvas.DrawText(("Tel:" + remiteT1).MaxLength(30), 28, y = y + 25, MyBrushFont14Normal);

            #endregion Remitente

            #region logo del cliente

            // The client logo is scaled toward 260x260 and drawn at (535, 925), to the right of
            // the sender block and of the bottom barcode, which ends at x 510.
            SkiaSharp.SKImage i2 = rsPaqjie.Value.ClienteLogo;
            if (i2 != null)
            {
                canvas.Translate(535, 925); // Mover origen de coordenadas a las especificadas
                SkiaSharp.SKBitmap IM2S = Util.SKBitmapScale2(SkiaSharp.SKBitmap.FromImage(i2), 260, 260);
                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawBitmap(IM2S, 0, 0, myP);
                }
                else
                {
                    canvas.DrawBitmap(IM2S, 0, 0);
                }

                canvas.ResetMatrix();
            }
            #endregion logo del cliente

            // The snapshot of the surface is returned with the OK message.
            return new ResultVO<SkiaSharp.SKImage>(surf.Snapshot(), true, OK, 1);
        }
        #endregion "SKIA"

        /// <summary>
        /// GDI+ counterpart of EtiquetaPuenteSK, with the same validation order and broadly the
        /// same layout. Font sizes are in points on a 203 dpi bitmap, so an 8 pt font is about 8 /
        /// 72 x 203 ≈ 23 px, close to the Skia size 22. Positions are the top-left of each string
        /// rather than its baseline. Logos go through BitmapConvertTo1Bit when
        /// ConvertirImagenesA1Bit is true.
        /// </summary>
        public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit)
        {
            // White is passed to BitMapResize for both logos.
            Color c = Color.White;
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<Bitmap>(false, "El albarán sin ruta", 0);
            }
            else if (String.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<Bitmap>(false, "El albarán es sin Producto", 0);
            }

            // From here to the drawing setup, the checks and string assembly match
            // EtiquetaPuenteSK step for step, only returning Bitmap-typed results.
            ClientesBLL cliBLL = new ClientesBLL();
            ResultVO<ClienteVO> rsPaqjie = cliBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rsPaqjie.Ok)
            {
                return new ResultVO<Bitmap>(rsPaqjie);
            }

            if (rsPaqjie.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El cliente codigo no existe", 0);
            }

            #region Logo del cliente

            ResultVO<SkiaSharp.SKImage> rsLogoCliente = cliBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!rsLogoCliente.Ok)
            {
                return new ResultVO<Bitmap>(false, rsLogoCliente.Message, 0);
            }

            rsPaqjie.Value.ClienteLogo = rsLogoCliente.Value;

            #endregion Logo del cliente

            if (rsPaqjie.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
            {
                String RazonSocial = rsPaqjie.Value.NombreFenlarexl;
            }
            else
            {
                String RazonSocial = rsPaqjie.Value.RazonSocial;
            }
            if (!String.IsNullOrEmpty(_a.DepartamentoCodigo) && (rsPaqjie.Value.DatosUtilizar == DatosUtilizarEn.Departamentos))//DepartamentoId ya me indica que no es nulo
            {
                DepartamentosBLL depBLL = new DepartamentosBLL();
                ResultVO<DepartamentoVO> dep = depBLL.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!dep.Ok)
                {
                    return new ResultVO<Bitmap>(dep);
                }

                if (dep.Value.Id == 0)
                {
                    return new ResultVO<Bitmap>(false, "El departamento código no existe", 0);
                }

                String RazonSocial = dep.Value.Direccion.Nombre;
            }

            RutasBLL rutaBLL = new RutasBLL();
            ResultVO<RutaVO> r = rutaBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (r.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No encuentro la ruta con el Id " + _a.RutaCodigo.ToString() + ", Informe de este error.", 0);
            }

            // As in the Skia version, only Puente routes pass.
            if (r.Value.PlataformaCodigo != PlataformaEn.Puente)
            {
                return new ResultVO<Bitmap>(false, "No es una ruta para puente.", 0);
            }

            #region Logo de la ruta

            ResultVO<SkiaSharp.SKImage> rsLogoRuta = rutaBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!rsLogoRuta.Ok)
            {
                return new ResultVO<Bitmap>(false, rsLogoRuta.Message, 0);
            }

            r.Value.RutaLogo = rsLogoRuta.Value;

            #endregion Logo de la ruta

            AgenciaRutasBLL agRutasBLL = new AgenciaRutasBLL();

            // Saco los datos de la agencia de Destino.
            ResultVO<AgenciaRutaVO> rAgDestino = agRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!rAgDestino.Ok)
            {
                return new ResultVO<Bitmap>(rAgDestino);
            }

            if (rAgDestino.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, String.Format("Codigo de agencia destino '{0}' no existe en la ruta '{1}'", _a.AgenciaDestinoCodigo, _a.RutaCodigo), 0);
            }

            //Saco los datos de la agencia del remitente
            ResultVO<AgenciaRutaVO> agRuta = agRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, r.Value.AgenciaCodigo);
            if (!agRuta.Ok)
            {
                return new ResultVO<Bitmap>(agRuta);
            }
            if (agRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, String.Format("Codigo de agencia destino '{0}' no existe en la ruta '{1}'", r.Value.AgenciaCodigo, _a.RutaCodigo), 0);
            }

            String codProducto = _a.ArticuloCodigo;
            String codCliente = _a.ArticuloNombre;
            // The agency name is written into the caller's note here too and read back for the
            // destination agency line.
            _a.AgenciaDestinoDescripcion = rAgDestino.Value.Nombre;
            String Albaran = _a.Albaran.ToString("0000000000");
            String r1 = "";
            if (!String.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                r1 = r1 + _a.Remitente.Via.Trim() + " ";
            }

            if (!String.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                r1 = r1 + _a.Remitente.Direccion.Trim();
            }

            if (!String.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                r1 = r1 + " Nº:" + _a.Remitente.Numero.Trim();
            }

            if (!String.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                r1 = r1 + " " + _a.Remitente.Piso.Trim();
            }

            String R2 = "";
            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                R2 = R2 + _a.Destinatario.Via.Trim() + " ";
            }

            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                R2 = R2 + _a.Destinatario.Direccion.Trim();
            }

            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                R2 = R2 + " Nº:" + _a.Destinatario.Numero.Trim();
            }

            if (!String.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                R2 = R2 + " " + _a.Destinatario.Piso.Trim();
            }

            String remite1 = r1;
            String RemitenteNombre = _a.Remitente.Nombre;
            String remiteCP = _a.Remitente.CodigoPostal;
            String remiteT1 = _a.Remitente.Telefono;
            String remitePob = _a.Remitente.Poblacion;
            if (r.Value.SustituirRemitentePorAgencia)
            {
                remite1 = agRuta.Value.Direccion;
                RemitenteNombre = agRuta.Value.RazonSocial;
                remiteCP = agRuta.Value.CodigoPostal;
                remiteT1 = agRuta.Value.Telefono;
                remitePob = agRuta.Value.Poblacion;
            }

            String TLit = "0.00";
            String Tot = "0.00";
            String ren = "0.00";
            decimal t = 0;
            if (_a.Total != 0 && _a.PortesDebido)
            {
                Tot = _a.Total.ToString("0.00");
                t += _a.Total;
            }

            if (_a.Reembolso != 0)
            {
                ren = _a.Reembolso.ToString("0.00");
                t += _a.Reembolso;
            }

            if (t != 0)
            {
                TLit = t.ToString("0.00");
            }

            CodeBar128Gen cb128 = new CodeBar128Gen();
            CodeBarI2of5Gen cb2 = new CodeBarI2of5Gen();

            // 812x1218 pixels at 203 dpi is 4 by 6 inches; the resolution also sets how
            // point-sized fonts map to pixels.
            Bitmap bp = new Bitmap(812, 1218);
            bp.SetResolution(203, 203);
            Graphics canvas = Graphics.FromImage(bp);

            // Crear el lapiz para dibujar las guias
            Pen MyPenNegroF = new Pen(Color.Black, 0.25f);
            Pen MyPenNegroF4 = new Pen(Color.Black, 2F);
            // At 3 px, this pen draws the frame and every divider on this label.
            Pen MyPenNegro = new Pen(Color.Black, 3);
            // A new Bitmap starts fully transparent, so it is cleared to white before the frame
            // and text are drawn.
            canvas.Clear(Color.White);
            canvas.DrawRectangle(MyPenNegro, 0, 0, 811, 1217); // Dibujar rectangulo grueso
            RectangleF rf = new RectangleF(0, 0, bp.Width, bp.Height);

            // Crear la brocha para dibujar el texto, color, tamaño, tipo de letra, antialinag.
            StringFormat sfr = new StringFormat();

            // No smoothing and nearest-neighbor interpolation keep stretched barcodes and 1-bit
            // logos hard-edged: scaling repeats pixels instead of blending them into gray.
            canvas.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            canvas.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            canvas.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;

            #region Logo de la ruta

            // The route's SKImage logo is converted with the SkiaSharp desktop ToBitmap extension;
            // a null logo skips the block through the ?. operator.
            System.Drawing.Image MyImage1 = r.Value.RutaLogo?.ToBitmap();
            if (MyImage1 != null)
            {
                // Resized to 404x160 with white passed in, optionally converted to 1 bit, then
                // drawn at (11, 15) into an explicit 404x160 box.
                MyImage1 = new Bitmap(MyImage1).BitMapResize(404, 160, c);
                if (ConvertirImagenesA1Bit)
                {
                    MyImage1 = new Bitmap(MyImage1).BitmapConvertTo1Bit();
                }

                canvas.DrawImage(MyImage1, 11, 15, 404, 160);
            }

            #endregion Logo de la ruta

            #region Poner reletras dela agencia

            // Route agency name, phone and web in 8 pt bold; the web line starts further right, at
            // x 465.
            canvas.DrawString(agRuta.Value.RazonSocial, new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, new PointF(445, 40), sfr); // Pintar Texto
            canvas.DrawString(agRuta.Value.Telefono, new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 445, 70, sfr); // Pintar Texto
            canvas.DrawString(agRuta.Value.Web, new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 465, 140, sfr); // Pintar Texto
            canvas.DrawLine(MyPenNegro, 0, 175, 811, 175);

            #endregion Poner reletras dela agencia

            // Bulto.
            if (!String.IsNullOrEmpty(_a.Referencia1))
            {
                // Referencia1 barcode stretched to 475x75 at (50, 190), with its caption below at
                // y 265.
                cb128.DataToEncode = _a.Referencia1;
                canvas.DrawImage(cb128.Bmp.ToBitmap(), 50, 190, 475, 75);
                canvas.DrawString(("Exp:" + _a.Referencia1).MaxLength(40), new Font("ARIAL", 7, FontStyle.Bold), System.Drawing.Brushes.Black, 50, 265);
            }

            // ALBARAN.
            if (!String.IsNullOrEmpty(_a.Referencia2))
            {
                // Referencia2 barcode stretched to 455x75 at (40, 1100), with its caption at 1175.
                cb128.DataToEncode = _a.Referencia2;
                canvas.DrawImage(cb128.Bmp.ToBitmap(), 40, 1100, 455, 75);
                canvas.DrawString(("REF:" + _a.Referencia2).MaxLength(40), new Font("ARIAL", 7, FontStyle.Bold), System.Drawing.Brushes.Black, 40, 1175);
            }

            #region producto, fecha, bulto y Destinatario

            canvas.DrawLine(MyPenNegro, 0, 290, 811, 290);
            canvas.DrawLine(MyPenNegro, 580, 175, 580, 290);
            // Date in 10 pt and article code in 20 pt, in the cell right of the x 580 rule.
            canvas.DrawString(_a.Fecha.ToString("dd/MM/yy"), new Font("ARIAL", 10, FontStyle.Bold), Brushes.Black, 610, 185, sfr); // Pintar Texto
            canvas.DrawString(_a.ArticuloCodigo, new Font("ARIAL", 20, FontStyle.Bold), Brushes.Black, 610, 220, sfr); // Pintar Texto
            // Recipient block from y 290: the caption is drawn at 290 and each following call
            // advances y inside its argument, giving 325, 350, 375, 405 and 430.
            int y = 290;
            int l = 46;
            canvas.DrawString("Destinatario:", new Font("ARIAL", 11, FontStyle.Bold), Brushes.Black, 10, y, sfr); // Pintar Texto
            canvas.DrawString(_a.Destinatario.Nombre.MaxLength(l), new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 10, y = y + 35, sfr);
            canvas.DrawString((R2).MaxLength(l), new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);
            canvas.DrawString((_a.Destinatario.CodigoPostal + " " + _a.Destinatario.Poblacion).MaxLength(l), new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);
            canvas.DrawString(("Tel:" + _a.Destinatario.Telefono).MaxLength(l), new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 10, y = y + 30, sfr);
            canvas.DrawString(("C/" + _a.Destinatario.Contacto).MaxLength(l), new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);
            canvas.DrawLine(MyPenNegro, 0, 475, 811, 475);

            #endregion producto, fecha, bulto y Destinatario

            #region Agencia destino, CB48 contenido y mermas

            // 15 pt destination agency line at (25, 480), just under the 475 divider.
            canvas.DrawString(_a.AgenciaDestinoCodigo + " " + _a.AgenciaDestinoDescripcion, new Font("ARIAL", 15, FontStyle.Bold), Brushes.Black, new PointF(25, 480), sfr); // Pintar Texto

            //CB48
            ResultVO<String> rstxt48 = this.CBEtiquetaPuente(_a, _Bulto.Bulto);
            if (!rstxt48.Ok)
            {
                return new ResultVO<Bitmap>(rstxt48);
            }

            // The CBEtiquetaPuente text is encoded, the barcode stretched to 700x100 at (50, 550),
            // and the same text printed below it at y 650 in 16 pt regular.
            cb128.DataToEncode = rstxt48.Value;
            canvas.DrawImage(cb128.Bmp.ToBitmap(), 50, 550, 700, 100);
            canvas.DrawString(rstxt48.Value, new Font("ARIAL", 16, FontStyle.Regular), Brushes.Black, 40, 650, sfr); // Pintar Texto

            #endregion Agencia destino, CB48 contenido y mermas

            // Origen
            y = 730;
            canvas.DrawLine(MyPenNegro, 0, y, 811, y);
            // Same package count as the Skia version, e.g. "03/12", in 20 pt at (550, 740).
            String Bultos = String.Format("{0}/{1}", _Bulto.Bulto.ToString("00"), _a.Bultos.ToString("00"));
            canvas.DrawString(Bultos, new Font("ARIAL", 20, FontStyle.Bold), Brushes.Black, 550, 740, sfr);
            // Package weight with fallback to the note weight, printed in 15 pt at (550, 800).
            decimal kilos = _Bulto.Peso;
            if (kilos == 0)
            {
                kilos = _a.Peso;
            }

            String kg2 = kilos.ToString("0.00") + " Kgs";
            canvas.DrawString(kg2, new Font("ARIAL", 15, FontStyle.Bold), Brushes.Black, 550, 800, sfr);
            // Same money mapping as the Skia version: Tot under LIT, ren under TOT, TLit under
            // REE.
            canvas.DrawString("LIT:" + Tot + " €", new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 25, 740, sfr);
            canvas.DrawString("TOT:" + ren + " €", new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 25, 765, sfr);
            canvas.DrawString("REE:" + TLit + " €", new Font("ARIAL", 12, FontStyle.Bold), Brushes.Black, 25, 800, sfr);

            y = 850;
            canvas.DrawLine(MyPenNegro, 0, y, 811, y);
            l = 48; // Nº de letras por linea

            #region Observaciones

            // Same 48-character split as the Skia version; Observaciones must not be null.
            String Observaciones = _a.Observaciones;
            String observaciones2 = "";
            if (Observaciones.Length > l)
            {
                observaciones2 = _a.Observaciones.Substring(l);
                Observaciones = Observaciones.Substring(0, l);
            }

            // Observation lines start at 860 and 885, measured from the 850 divider; y is then set
            // to 920 for the next divider.
            canvas.DrawString("Obs:" + Observaciones, new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 10, sfr);
            canvas.DrawString("" + observaciones2, new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);
            y = 885;
            y = y + 35;
            canvas.DrawLine(MyPenNegro, 0, y, 811, y);

            #endregion Observaciones

            #region Remitente

            // Sender block from 920: caption at 925, then 970, 995, 1020 and 1045, with the same
            // 33- and 30-character caps.
            canvas.DrawString("Remitente:", new Font("ARIAL", 11, FontStyle.Bold), Brushes.Black, 10, y = y + 5, sfr); // Pintar Texto
            canvas.DrawString(RemitenteNombre.MaxLength(33), new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 45, sfr); // Pintar Texto
            canvas.DrawString(remite1.MaxLength(33), new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);
            canvas.DrawString((remiteCP + " " + remitePob).MaxLength(30), new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);
            canvas.DrawString(("Tel:" + remiteT1).MaxLength(30), new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);

            #endregion Remitente

            #region logo del cliente

            // Client logo resized to 260x260, optionally made 1-bit, and drawn at (525, 925).
            System.Drawing.Image MyImage2 = rsPaqjie.Value.ClienteLogo?.ToBitmap();
            if (MyImage2 != null)
            {
                MyImage2 = new Bitmap(MyImage2).BitMapResize(260, 260, c);
                if (ConvertirImagenesA1Bit)
                {
                    MyImage2 = new Bitmap(MyImage2).BitmapConvertTo1Bit();
                }

                canvas.DrawImage(MyImage2, 525, 925, 260, 260);
            }
            #endregion logo del cliente

            return new ResultVO<Bitmap>(bp, true, OK, 1);
        }
        #region ww
        /// <summary>
        /// Builds the text of the middle barcode: "50", a 9-digit shipment part, the package number
        /// in at least two digits, and AgenciaCargoCodigo padded to 9 with zeros, 22 characters for
        /// packages up to 99. The result is Ok in every case, even when neither branch applies and
        /// the text stays empty. ExpedicionNumero must not be null, since its Length is read.
        /// </summary>
        public ResultVO<String> CBEtiquetaPuente(AlbaranVO _a, Int32 _NumeroBulto)
        {
            String txt = "";
            if (_a.ExpedicionNumero == "")
            {
                // With no expedition number, the note number is padded to 10 digits and its first
                // digit dropped. Example: Albaran 1234567, package 3 and AgenciaCargoCodigo "123"
                // give "50" + "001234567" + "03" + "000000123" = "5000123456703000000123". PadLeft
                // never shortens, so an 11-digit note number leaves 10 digits after Substring(1).
                txt = "50" + _a.Albaran.ToString().PadLeft(10, '0').Substring(1) + _NumeroBulto.ToString("00") + _a.AgenciaCargoCodigo.PadLeft(9, '0');
            }

            // Only a 9-character expedition number is used, so PadLeft(9) leaves it as is; any
            // other non-empty length leaves txt empty. The two branches cannot both apply, because
            // "" has length 0.
            if (_a.ExpedicionNumero.Length == 9)
            {
                txt = "50" + _a.ExpedicionNumero.PadLeft(9, '0') + _NumeroBulto.ToString("00") + _a.AgenciaCargoCodigo.PadLeft(9, '0');
            }

            return new ResultVO<String>(txt, true, OK, 1);
        }
        #endregion ww
        /// <summary>
        /// Returns the tracking code already stored on the note, unchanged, with OK.
        /// </summary>
        public ResultVO<String> CalculoSeguimiento(AlbaranVO _Alb)
        {
            return new ResultVO<String>(_Alb.CodigoSeguimiento, true, OK, 1);
        }

        #region etiquetas" lector"
        /// <summary>
        /// Delegates to a new RUTALOCAL.RL instance and returns its result as is.
        /// </summary>
        public ResultVO<EtiquetaVO> EtiquetaEnvio(AlbaranVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
        {
          RUTALOCAL.RL r=new RUTALOCAL.RL ();
           return  r.EtiquetaEnvio( _a,  _Bulto, _Codigo);
        }
        /// <summary>
        /// For a delivery note, this reader-label variant returns what NoDisponible gives for its
        /// own name, without any lookups.
        /// </summary>
        public ResultVO<EtiquetaVO> EtiquetaRecogida(AlbaranVO _a, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
        {
            // The local route has no pickup label for a delivery note.
            return new ResultVO<EtiquetaVO>(NoDisponible("EtiquetaRecogida"));
        }
        /// <summary>
        /// Pickup overload; delegates to a new RUTALOCAL.RL instance and returns its result as is.
        /// </summary>
        public ResultVO<EtiquetaVO> EtiquetaRecogida(RecogidaVO _r, BultoVO _Bulto, EtiquetaCodigoEn _Codigo)
        {
            RUTALOCAL.RL r = new RUTALOCAL.RL();
            return r.EtiquetaRecogida(_r, _Bulto, _Codigo);
        }
        #endregion
        /// <summary>
        /// Draws the pickup label for one package with GDI+ on an 812x1218 bitmap at 203 dpi. It
        /// follows the delivery-note validation, except that the department is looked up whenever
        /// DptoCodigo is set, the destination agency comes from _a.AgeDestino, and the route
        /// platform is not checked. The layout has a large top barcode, a recipient block with the
        /// department, the pickup number under "Recogida", and an optional Referencia barcode at
        /// the bottom.
        /// </summary>
        public override ResultVO<System.Drawing.Bitmap> EtiquetaRecogida(RecogidaVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit)
        {
            Color c = Color.White;
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<Bitmap>(false, "El albarán sin ruta", 0);
            }
            else if (String.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<Bitmap>(false, "El albarán es sin Producto", 0);
            }

            ClientesBLL cliBLL = new ClientesBLL();
            ResultVO<ClienteVO> rsPaqjie = cliBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rsPaqjie.Ok)
            {
                return new ResultVO<Bitmap>(rsPaqjie);
            }

            if (rsPaqjie.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El cliente codigo no existe", 0);
            }

            #region Logo del cliente

            ResultVO<SkiaSharp.SKImage> rsLogoCliente = cliBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!rsLogoCliente.Ok)
            {
                return new ResultVO<Bitmap>(false, rsLogoCliente.Message, 0);
            }

            rsPaqjie.Value.ClienteLogo = rsLogoCliente.Value;

            #endregion Logo del cliente

            if (rsPaqjie.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
            {
                String RazonSocial = rsPaqjie.Value.NombreFenlarexl;
            }
            else
            {
                String RazonSocial = rsPaqjie.Value.RazonSocial;
            }

            //Saco el nombre del dpto, si tiene
            String dpto = "";
            // Any department code is resolved regardless of DatosUtilizar, so an unknown code
            // rejects the label; the department name is shown on the "Dpt:" line.
            if (!String.IsNullOrEmpty(_a.DptoCodigo))
            {
                DepartamentosBLL depBLL = new DepartamentosBLL();
                ResultVO<DepartamentoVO> dep = depBLL.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DptoCodigo);
                if (!dep.Ok)
                {
                    return new ResultVO<Bitmap>(dep);
                }

                if (dep.Value.Id == 0)
                {
                    return new ResultVO<Bitmap>(false, "El departamento código no existe", 0);
                }

                dpto = dep.Value.Direccion.Nombre;
                if (rsPaqjie.Value.DatosUtilizar == DatosUtilizarEn.Departamentos)
                {
                    String RazonSocial = dep.Value.Direccion.Nombre;
                }
            }
            //Saco los datos de la ruta

            RutasBLL rutaBLL = new RutasBLL();
            // Unlike the delivery-note labels, no Puente platform check follows this route lookup.
            ResultVO<RutaVO> r = rutaBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (r.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "No encuentro la ruta con el Id " + _a.RutaCodigo.ToString() + ", Informe de este error.", 0);
            }
            #region Logo de la ruta

            ResultVO<SkiaSharp.SKImage> rsLogoRuta = rutaBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!rsLogoRuta.Ok)
            {
                return new ResultVO<Bitmap>(false, rsLogoRuta.Message, 0);
            }

            r.Value.RutaLogo = rsLogoRuta.Value;

            #endregion Logo de la ruta

            AgenciaRutasBLL agRutasBLL = new AgenciaRutasBLL();

            // Saco los datos de la agencia de Destino.
            ResultVO<AgenciaRutaVO> rAgDestino = agRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgeDestino.AgenciaCodigo);
            // The destination agency comes from the pickup's AgeDestino and must belong to the
            // route.
            if (!rAgDestino.Ok)
            {
                return new ResultVO<Bitmap>(rAgDestino);
            }

            if (rAgDestino.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, String.Format("Codigo de agencia destino '{0}' no existe en la ruta '{1}'", _a.AgeDestino.AgenciaCodigo, _a.RutaCodigo), 0);
            }

            //Saco los datos de la agencia del remitente
            ResultVO<AgenciaRutaVO> agRuta = agRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, r.Value.AgenciaCodigo);
            if (!agRuta.Ok)
            {
                return new ResultVO<Bitmap>(agRuta);
            }
            if (agRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, String.Format("Codigo de agencia destino '{0}' no existe en la ruta '{1}'", r.Value.AgenciaCodigo, _a.RutaCodigo), 0);
            }

            String codProducto = _a.ArticuloCodigo;
            String codCliente = _a.ArticuloNombre;
            // The agency name is written into the caller's RecogidaVO and read back for the
            // destination agency line.
            _a.AgeDestino.AgenciaNombre = rAgDestino.Value.Nombre;
            // The pickup number in ten digits with leading zeros, e.g. 4521 gives "0000004521",
            // printed under the "Recogida" caption.
            String FechaRecogida = _a.Recogida.ToString("0000000000");

            // Remitentes
            String remite1 = _a.Origen.Direccion;
            // Sender and recipient addresses are the single Direccion strings of Origen and
            // Destino, not assembled from parts as on the delivery-note labels.
            String destinoDir = _a.Destino.Direccion;

            CodeBar128Gen cb128 = new CodeBar128Gen();
            CodeBarI2of5Gen cb2 = new CodeBarI2of5Gen();

            // Same 812x1218 bitmap at 203 dpi, white background and hard-edged rendering settings
            // as EtiquetaPuente.
            Bitmap bp = new Bitmap(812, 1218);
            bp.SetResolution(203, 203);
            Graphics canvas = Graphics.FromImage(bp);
            #region 
            // Crear el lapiz para dibujar las guias
            Pen MyPenNegroF = new Pen(Color.Black, 0.25f);
            Pen MyPenNegroF4 = new Pen(Color.Black, 2F);
            Pen MyPenNegro = new Pen(Color.Black, 3);
            canvas.Clear(Color.White);
            canvas.DrawRectangle(MyPenNegro, 0, 0, 811, 1217); // Dibujar rectangulo grueso
            RectangleF rf = new RectangleF(0, 0, bp.Width, bp.Height);

            // Crear la brocha para dibujar el texto, color, tamaño, tipo de letra, antialinag.
            StringFormat sfr = new StringFormat();

            canvas.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            canvas.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            canvas.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;

            #region Logo de la ruta

            System.Drawing.Image MyImage1 = r.Value.RutaLogo?.ToBitmap();
            if (MyImage1 != null)
            {
                MyImage1 = new Bitmap(MyImage1).BitMapResize(404, 160, c);
                if (ConvertirImagenesA1Bit)
                {
                    MyImage1 = new Bitmap(MyImage1).BitmapConvertTo1Bit();
                }

                canvas.DrawImage(MyImage1, 11, 15, 404, 160);
            }

            #endregion Logo de la ruta

            #region Poner reletras dela agencia

            // The header lines here use 10, 8 and 9 pt.
            canvas.DrawString(agRuta.Value.RazonSocial, new Font("ARIAL", 10, FontStyle.Bold), Brushes.Black, 445, 40, sfr); // Pintar Texto
            canvas.DrawString(agRuta.Value.Telefono, new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 445, 70, sfr); // Pintar Texto
            canvas.DrawString(agRuta.Value.Web, new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 465, 140, sfr); // Pintar Texto
            canvas.DrawLine(MyPenNegro, 0, 175, 811, 175);

            #endregion Poner reletras dela agencia

            #region cb128
            // The top barcode encodes ClienteReferencia when present, stretched to 700x180 at (40,
            // 190); otherwise it encodes the pickup number, stretched to 730x180 at (25, 190) with
            // the caption "Albarán:". Both captions sit at y 370, above the 392 divider.
            if (!String.IsNullOrEmpty(_a.ClienteReferencia))
            {
                cb128.DataToEncode =_a.ClienteReferencia;
                canvas.DrawImage(cb128.Bmp.ToBitmap(), 40, 190, 700, 180);
                canvas.DrawString(("REF:" + _a.ClienteReferencia).MaxLength(40), new Font("ARIAL", 7, FontStyle.Bold), System.Drawing.Brushes.Black, 50, 370);
            }
            else
            {
                // Example: pickup 4521 encodes "0000004521".
                cb128.DataToEncode = _a.Recogida.ToString().PadLeft(10,'0');
                canvas.DrawImage(cb128.Bmp.ToBitmap(), 25, 190, 730, 180);
                canvas.DrawString(("Albarán:" + _a.Recogida.ToString().PadLeft(10, '0')).MaxLength(40), new Font("ARIAL", 7, FontStyle.Bold), System.Drawing.Brushes.Black, 50, 370);
            }
            canvas.DrawLine(MyPenNegro, 0, 392, 811, 392);
            #endregion
            // Recipient block from 395: lines at 430, 455 and 480, then phone at 510, contact at
            // 545 and department name at 570, each advancing y inside the call.
            int y = 395;
            int l = 46;
            canvas.DrawString("Destinatario:", new Font("ARIAL", 11, FontStyle.Bold), Brushes.Black, 10, y, sfr); // Pintar Texto
            canvas.DrawString(_a.Destino.Nombre.MaxLength(l), new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 10, y = y + 35, sfr);
            canvas.DrawString((destinoDir).MaxLength(l), new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);
            canvas.DrawString((_a.Destino.CodigoPostal + " " + _a.Destino.Poblacion).MaxLength(l), new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);
            if (!String.IsNullOrEmpty(_a.DptoCodigo))
            {
                // The department code is drawn at the current y (480, beside the postcode line),
                // padded on the left with spaces to six characters, e.g. "12" becomes "    12"; it
                // does not move y.
                canvas.DrawString(_a.DptoCodigo.PadLeft(6, ' '), new Font("ARIAL", 24, FontStyle.Bold), Brushes.Black, 560, y, sfr); ;
            }
            // Phone and contact are capped at 33 characters here, not 46.
            canvas.DrawString(("Tel:" + _a.Destino.Telefono).MaxLength(33), new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 10, y = y + 30, sfr);
            canvas.DrawString(("C/" + _a.Destino.Contacto).MaxLength(33), new Font("ARIAL", 9, FontStyle.Bold), Brushes.Black, 10, y = y + 35, sfr);
            canvas.DrawString(("Dpt:" + dpto).MaxLength(33), new Font("ARIAL", 10, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);

            // y becomes 600 for the divider; the agency line goes at 605, and y then steps to 630.
            y = y + 30;
            canvas.DrawLine(MyPenNegro, 0, y, 811, y);
            canvas.DrawString(_a.AgeDestino.AgenciaCodigo + " " + _a.AgeDestino.AgenciaNombre, new Font("ARIAL", 13, FontStyle.Bold), Brushes.Black, 25, y = y + 5, sfr); // Pintar Texto
            y = y + 25;
            //fecha, producto y bultos
            canvas.DrawString(_a.FechaRecogida.ToString("dd/MM/yy"), new Font("ARIAL", 10, FontStyle.Bold), Brushes.Black, 610, y = y + 25, sfr); // Pintar Texto
            // In the right column at x 610 the date sits at 655, the article code at 680 and the
            // package count at 715.
            canvas.DrawString(codProducto, new Font("ARIAL", 15, FontStyle.Bold), Brushes.Black, 610, y = y + 25, sfr); // Pintar Texto

            String Bultos = String.Format("{0}/{1}", _Bulto.Bulto.ToString("00"), _a.Bultos.ToString("00"));
            canvas.DrawString(Bultos, new Font("ARIAL", 10, FontStyle.Bold), Brushes.Black, 610, y = y + 35, sfr);


            // Stepping y back by 100 (715 to 615) puts the "Recogida" caption at 640 and the
            // pickup number at 695 in the left column, level with the right column instead of
            // below it.
            y = y - 100;
            canvas.DrawString("Recogida", new Font("ARIAL", 20, FontStyle.Bold), Brushes.Black, 25, y = y + 25, sfr);
            canvas.DrawString(FechaRecogida, new Font("ARIAL", 15, FontStyle.Bold), Brushes.Black, 75, y = y + 55, sfr); // Pintar Texto

            // Divider at 695 + 75 = 770, below both columns.
            y = y + 75;
            canvas.DrawLine(MyPenNegro, 0, y, 811, y);
            // Origen
            l = 48; // Nº de letras por linea
            //Observaciones
            String Observaciones = _a.Origen.Observaciones;
            String observaciones2 = "";
            // Pickup observations from Origen, split at 48 characters as on the delivery note;
            // Origen.Observaciones must not be null. Lines at 780 and 805, divider at 840.
            if (Observaciones.Length > l)
            {
                observaciones2 = _a.Origen.Observaciones.Substring(l);
                Observaciones = Observaciones.Substring(0, l);
            }
            canvas.DrawString("Obs:" + Observaciones, new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 10, sfr);
            canvas.DrawString("" + observaciones2, new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);

            y = y + 35;
            canvas.DrawLine(MyPenNegro, 0, y, 811, y);

            // Sender block from 840: caption at 845, name at 890, address at 915, postcode and
            // town at 940, and phone at 965, all from Origen.
            canvas.DrawString("Remitente:", new Font("ARIAL", 11, FontStyle.Bold), Brushes.Black, 10, y = y + 5, sfr); // Pintar Texto
            canvas.DrawString(_a.Origen.Nombre.MaxLength(33), new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 45, sfr); // Pintar Texto
            canvas.DrawString(remite1.MaxLength(33), new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);
            canvas.DrawString((_a.Origen.CodigoPostal + " " + _a.Origen.Poblacion).MaxLength(30), new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);
            canvas.DrawString(("Tel:" + _a.Origen.Telefono).MaxLength(30), new Font("ARIAL", 8, FontStyle.Bold), Brushes.Black, 10, y = y + 25, sfr);


            #region logo del cliente

            System.Drawing.Image MyImage2 = rsPaqjie.Value.ClienteLogo?.ToBitmap();
            if (MyImage2 != null)
            {
                // Client logo reduced to 150x150 at (525, 845), so it ends at 995, above the
                // bottom barcode that starts at 1000.
                MyImage2 = new Bitmap(MyImage2).BitMapResize(150, 150, c);
                if (ConvertirImagenesA1Bit)
                {
                    MyImage2 = new Bitmap(MyImage2).BitmapConvertTo1Bit();
                }

                canvas.DrawImage(MyImage2, 525, 845, 150, 150);
            }
            #endregion logo del cliente
            #region cb Referencia
            // Optional Referencia barcode stretched to 700x175 at (40, 1000), with its caption at
            // 1175.
            if (!String.IsNullOrEmpty(_a.Referencia))
            {
                cb128.DataToEncode = _a.Referencia;
                canvas.DrawImage(cb128.Bmp.ToBitmap(), 40, 1000, 700, 175);
                canvas.DrawString(("REF:" + _a.Referencia).MaxLength(40), new Font("ARIAL", 7, FontStyle.Bold), System.Drawing.Brushes.Black, 40, 1175);
            }
            #endregion
            #endregion
            return new ResultVO<Bitmap>(bp, true, OK, 1);
        }
        #region "SKIA"
        /// <summary>
        /// SkiaSharp counterpart of the GDI+ EtiquetaRecogida, with the same checks and the same
        /// regions at slightly different coordinates, text placed by baseline. Logos go through the
        /// myP gray filter when ConvertirImagenesA1Bit is true.
        /// </summary>
        public override ResultVO<SkiaSharp.SKImage> EtiquetaRecogidaSK(RecogidaVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit)
        {
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, "El albarán sin ruta", 0);
            }
            else if (String.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<SkiaSharp.SKImage>(false, "El albarán es sin Producto", 0);
            }

            ClientesBLL cliBLL = new ClientesBLL();
            ResultVO<ClienteVO> rsPaqjie = cliBLL.BuscarPorCodigo(_a.ClienteCodigo);
            if (!rsPaqjie.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(rsPaqjie);
            }

            if (rsPaqjie.Value.Id == 0)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, "El cliente codigo no existe", 0);
            }

            #region Logo del cliente

            ResultVO<SkiaSharp.SKImage> rsLogoCliente = cliBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!rsLogoCliente.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, rsLogoCliente.Message, 0);
            }

            rsPaqjie.Value.ClienteLogo = rsLogoCliente.Value;

            #endregion Logo del cliente
            if (rsPaqjie.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
            {
                String RazonSocial = rsPaqjie.Value.NombreFenlarexl;
            }
            else
            {
                String RazonSocial = rsPaqjie.Value.RazonSocial;
            }

            //Saco el nombre del dpto, si tiene
            String dpto = "";
            // As in the Bitmap version, any department code is resolved and an unknown one rejects
            // the label.
            if (!String.IsNullOrEmpty(_a.DptoCodigo))
            {
                DepartamentosBLL depBLL = new DepartamentosBLL();
                ResultVO<DepartamentoVO> dep = depBLL.BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DptoCodigo);
                if (!dep.Ok)
                {
                    return new ResultVO<SkiaSharp.SKImage>(dep);
                }

                if (dep.Value.Id == 0)
                {
                    return new ResultVO<SkiaSharp.SKImage>(false, "El departamento código no existe", 0);
                }

                dpto = dep.Value.Direccion.Nombre;
                if (rsPaqjie.Value.DatosUtilizar == DatosUtilizarEn.Departamentos)
                {
                    String RazonSocial = dep.Value.Direccion.Nombre;
                }
            }

            RutasBLL rutaBLL = new RutasBLL();
            ResultVO<RutaVO> r = rutaBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (r.Value.Id == 0)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, "No encuentro la ruta con el Id " + _a.RutaCodigo.ToString() + ", Informe de este error.", 0);
            }

            #region Logo de la ruta

            ResultVO<SkiaSharp.SKImage> rsLogoRuta = rutaBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!rsLogoRuta.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, rsLogoRuta.Message, 0);
            }

            r.Value.RutaLogo = rsLogoRuta.Value;

            #endregion Logo de la ruta

            AgenciaRutasBLL agRutasBLL = new AgenciaRutasBLL();

            // Saco los datos de la agencia de Destino.
            ResultVO<AgenciaRutaVO> rAgDestino = agRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgeDestino.AgenciaCodigo);
            if (!rAgDestino.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(rAgDestino);
            }

            if (rAgDestino.Value.Id == 0)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, String.Format("Codigo de agencia destino '{0}' no existe en la ruta '{1}'", _a.AgeDestino.AgenciaCodigo, _a.RutaCodigo), 0);
            }

            //Saco los datos de la agencia del remitente
            ResultVO<AgenciaRutaVO> agRuta = agRutasBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, r.Value.AgenciaCodigo);
            if (!agRuta.Ok)
            {
                return new ResultVO<SkiaSharp.SKImage>(agRuta);
            }

            if (agRuta.Value.Id == 0)
            {
                return new ResultVO<SkiaSharp.SKImage>(false, String.Format("Codigo de agencia destino '{0}' no existe en la ruta '{1}'", r.Value.AgenciaCodigo, _a.RutaCodigo), 0);
            }

            String codProducto = _a.ArticuloCodigo;
            String codCliente = _a.ArticuloNombre;
            // The agency name is written into the caller's RecogidaVO for the destination agency
            // line.
            _a.AgeDestino.AgenciaNombre = rAgDestino.Value.Nombre;
            String FechaRecogida = _a.Recogida.ToString("0000000000");

            // Remitentes
            String remite1 = _a.Origen.Direccion;
            String destinoDir = _a.Destino.Direccion;

            CodeBar128Gen cb128 = new CodeBar128Gen();
            CodeBarI2of5Gen cb2 = new CodeBarI2of5Gen();

            SkiaSharp.SKSurface surf = SkiaSharp.SKSurface.Create(new SkiaSharp.SKImageInfo(812, 1218));
            SkiaSharp.SKCanvas canvas = surf.Canvas;
            // Crear la brocha para dibujar el texto, color, tamaño, tipo de letra, antialinag.
            SkiaSharp.SKPaint MyBrushFont12Normal = new SkiaSharp.SKPaint();
            MyBrushFont12Normal.Color = SkiaSharp.SKColors.Black;
            MyBrushFont12Normal.FakeBoldText = false;
            MyBrushFont12Normal.Typeface = SkiaSharp.SKTypeface.FromFamilyName("ARIAL");
            MyBrushFont12Normal.IsAntialias = true;
            // As in EtiquetaPuenteSK, this one paint draws all text, so each size change holds for
            // every following DrawText until the next one.
            SkiaSharp.SKPaint MyBrushFont14Normal = new SkiaSharp.SKPaint();
            MyBrushFont14Normal.Color = SkiaSharp.SKColors.Black;
            MyBrushFont14Normal.FakeBoldText = true;
            MyBrushFont14Normal.Typeface = SkiaSharp.SKTypeface.FromFamilyName("ARIAL");
            MyBrushFont14Normal.IsAntialias = true;
            // Crear el lapiz para dibujar las guias
            SkiaSharp.SKPaint MyPenNegro = new SkiaSharp.SKPaint();
            MyPenNegro.IsStroke = true;
            MyPenNegro.IsAntialias = true;
            MyPenNegro.StrokeWidth = 2f;
            SkiaSharp.SKPaint myP = new SkiaSharp.SKPaint();
            // Same gray color matrix as in EtiquetaPuenteSK, applied to logos only when
            // ConvertirImagenesA1Bit is true.
            myP.ColorFilter = SkiaSharp.SKColorFilter.CreateColorMatrix(new Single[20]
                {
                    0.21F,
                    0.72F,
                    0.07F,
                    0,
                    0,
                    0.21F,
                    0.72F,
                    0.07F,
                    0,
                    0,
                    0.21F,
                    0.72F,
                    0.07F,
                    0,
                    0,
                    0,
                    0,
                    0,
                    1,
                    0
                }
                );
            canvas.DrawRect(0, 0, 812, 1217, MyPenNegro); // Dibujar rectangulo grueso

            #region Logo de la ruta

            SkiaSharp.SKImage i1 = r.Value.RutaLogo;
            if (i1 != null)
            {
                canvas.Translate(25, 30); // Mover origen de coordenadas a las especificadas

                SkiaSharp.SKBitmap IM1 = Util.SKBitmapScale2(SkiaSharp.SKBitmap.FromImage(i1), 404, 160);
                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawBitmap(IM1, 0, 0, myP);
                }
                else
                {
                    canvas.DrawBitmap(IM1, 0, 0);
                }

                canvas.ResetMatrix();
            }

            #endregion Logo de la ruta

            #region Poner reletras dela agencia

            // Header sizes are 27, 21 and 24, each reassigned before its line.
            MyBrushFont14Normal.TextSize = 27; // Poner tamaño de la letra
            canvas.DrawText(agRuta.Value.RazonSocial, 460, 67, MyBrushFont14Normal); // Pintar Texto
            MyBrushFont14Normal.TextSize = 21; // Poner tamaño de la letra
            canvas.DrawText(agRuta.Value.Telefono, 460, 97, MyBrushFont14Normal); // Pintar Texto
            MyBrushFont14Normal.TextSize = 24; // Poner tamaño de la letra
            canvas.DrawText(agRuta.Value.Web, 460, 160, MyBrushFont14Normal); // Pintar Texto
            canvas.DrawLine(0, 175, 811, 175, MyPenNegro);

            #endregion Poner reletras dela agencia

            #region cb128

            // Both branches stretch the top barcode to 700x180 from (50, 186), so it spans 186 to
            // 366, with the caption at baseline 390, just above the 392 divider; only the encoded
            // value and the caption prefix differ.
            if (!String.IsNullOrEmpty(_a.ClienteReferencia))
            {
                MyBrushFont14Normal.TextSize = 19;
                cb128.DataToEncode = _a.ClienteReferencia;
                canvas.DrawText(("REF:" + _a.ClienteReferencia).MaxLength(40), 53, 390, MyBrushFont14Normal);
                canvas.Translate(50, 186); // Mover origen de coordenadas a las especificadas
                SkiaSharp.SKBitmap bm = cb128.Bmp;
                canvas.DrawBitmap(bm, new SkiaSharp.SKRectI(0, 0, 700, 180));
                canvas.ResetMatrix();
            }
            else
            {
                MyBrushFont14Normal.TextSize = 19;
                cb128.DataToEncode = _a.Recogida.ToString().PadLeft(10, '0');
                canvas.DrawText(("Albarán:" + _a.Recogida.ToString().PadLeft(10, '0')).MaxLength(40), 53, 390, MyBrushFont14Normal);
                SkiaSharp.SKBitmap bm = cb128.Bmp;
                canvas.Translate(50, 186);
                canvas.DrawBitmap(bm, new SkiaSharp.SKRectI(0, 0, 700, 180));
                canvas.ResetMatrix();
            }

            canvas.DrawLine(0, 392, 811, 392, MyPenNegro);

            #endregion cb128

            #region Destinatario

            // Recipient block: caption at 420, then name at 455, address at 480, and postcode and
            // town at 505.
            int y = 420;
            int l = 46;
            MyBrushFont14Normal.TextSize = 30;
            canvas.DrawText("Destinatario:", 26, y, MyBrushFont14Normal); // Pintar Texto
            MyBrushFont14Normal.TextSize = 24;
            canvas.DrawText(_a.Destino.Nombre.MaxLength(l), 26, y = y + 35, MyBrushFont14Normal);
            canvas.DrawText((destinoDir).MaxLength(l), 26, y = y + 25, MyBrushFont14Normal);
            canvas.DrawText((_a.Destino.CodigoPostal + " " + _a.Destino.Poblacion).MaxLength(l), 26, y = y + 25, MyBrushFont14Normal);
            // The department code is drawn at size 60 at baseline 505, beside the postcode line,
            // padded on the left to six characters; y is not advanced.
            if (!String.IsNullOrEmpty(_a.DptoCodigo))
            {
                MyBrushFont14Normal.TextSize = 60;
                canvas.DrawText(_a.DptoCodigo.PadLeft(6, ' '), 576, y, MyBrushFont14Normal);
            }

            // Resetting the size to 24 is needed, or phone and contact would draw at 60 whenever a
            // department code was printed. Phone at 535, contact at 570, and "Dpt:" at 595 in size
            // 27.
            MyBrushFont14Normal.TextSize = 24;
            canvas.DrawText(("Tel:" + _a.Destino.Telefono).MaxLength(33), 26, y = y + 30, MyBrushFont14Normal);
            canvas.DrawText(("C/" + _a.Destino.Contacto).MaxLength(33), 26, y = y + 35, MyBrushFont14Normal);
            MyBrushFont14Normal.TextSize = 27;
            canvas.DrawText(("Dpt:" + dpto).MaxLength(33), 26, y = y + 25, MyBrushFont14Normal);

            // Divider at 605; the agency line at 635 in size 35; y then steps to 660.
            y = y + 10;
            canvas.DrawLine(0, y, 811, y, MyPenNegro);
            MyBrushFont14Normal.TextSize = 35;
            canvas.DrawText(_a.AgeDestino.AgenciaCodigo + " " + _a.AgeDestino.AgenciaNombre, 40, y = y + 30, MyBrushFont14Normal); // Pintar Texto
            y = y + 25;
            MyBrushFont14Normal.TextSize = 27;
            // Right column at x 625: date at 685, article code at 718 in size 40, package count at
            // 748.
            canvas.DrawText(_a.FechaRecogida.ToString("dd/MM/yy"), 625, y = y + 25, MyBrushFont14Normal); // Pintar Texto
            MyBrushFont14Normal.TextSize = 40;
            canvas.DrawText(codProducto, 625, y = y + 33, MyBrushFont14Normal); // Pintar Texto
            String Bultos = String.Format("{0}/{1}", _Bulto.Bulto.ToString("00"), _a.Bultos.ToString("00"));
            MyBrushFont14Normal.TextSize = 27;
            canvas.DrawText(Bultos, 625, y = y + 30, MyBrushFont14Normal);
            // Stepping back by 85 (748 to 663) places "Recogida" at 688 and the pickup number at
            // 743 in the left column beside the right one; the divider follows at 778.
            y = y - 85;
            MyBrushFont14Normal.TextSize = 54;
            canvas.DrawText("Recogida", 40, y = y + 25, MyBrushFont14Normal);
            MyBrushFont14Normal.TextSize = 40;
            canvas.DrawText(FechaRecogida, 90, y = y + 55, MyBrushFont14Normal); // Pintar Texto

            y = y + 35;
            canvas.DrawLine(0, y, 811, y, MyPenNegro);

            #endregion Destinatario

            #region Origen del envio

            l = 48; // Nº de letras por linea

            //Observaciones
            String Observaciones = _a.Origen.Observaciones;
            String observaciones2 = "";
            // Observations split at 48 characters; lines at 801 and 823 in size 21, divider at
            // 841.
            if (Observaciones.Length > l)
            {
                observaciones2 = _a.Origen.Observaciones.Substring(l);
                Observaciones = Observaciones.Substring(0, l);
            }

            MyBrushFont14Normal.TextSize = 21;
            canvas.DrawText("Obs:" + Observaciones, 26, y = y + 23, MyBrushFont14Normal);
            canvas.DrawText(observaciones2, 26, y = y + 22, MyBrushFont14Normal);
            y = y + 18;
            canvas.DrawLine(0, y, 811, y, MyPenNegro);
            // Sender caption at 869, then name at 909, address at 934, postcode and town at 959,
            // and phone at 984.
            MyBrushFont14Normal.TextSize = 30;
            canvas.DrawText("Remitente:", 26, y = y + 28, MyBrushFont14Normal); // Pintar Texto
            MyBrushFont14Normal.TextSize = 21;
            canvas.DrawText(_a.Origen.Nombre.MaxLength(33), 26, y = y + 40, MyBrushFont14Normal); // Pintar Texto
            canvas.DrawText(_a.Origen.Direccion.MaxLength(33), 26, y = y + 25, MyBrushFont14Normal);
            canvas.DrawText((_a.Origen.CodigoPostal + " " + _a.Origen.Poblacion).MaxLength(30), 26, y = y + 25, MyBrushFont14Normal);
            canvas.DrawText(("Tel:" + _a.Origen.Telefono).MaxLength(30), 26, y = y + 25, MyBrushFont14Normal);

            #endregion Origen del envio

            #region Logo del cliente

            // Client logo scaled toward 150x150 and drawn at (535, 860).
            SkiaSharp.SKImage i2 = rsPaqjie.Value.ClienteLogo;
            if (i2 != null)
            {
                canvas.Translate(535, 860); // Mover origen de coordenadas a las especificadas
                SkiaSharp.SKBitmap IM2S = Util.SKBitmapScale2(SkiaSharp.SKBitmap.FromImage(i2), 150, 150);
                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawBitmap(IM2S, 0, 0, myP);
                }
                else
                {
                    canvas.DrawBitmap(IM2S, 0, 0);
                }

                canvas.ResetMatrix();
            }

            #endregion Logo del cliente

            #region Cb128 referencia

            // Reference barcode stretched to 700x175 from (50, 1000); the matrix is reset before
            // the caption so that it lands at the absolute baseline 1195.
            if (!String.IsNullOrEmpty(_a.Referencia))
            {
                cb128.DataToEncode = _a.Referencia;

                canvas.Translate(50, 1000); // Mover origen de coordenadas a las especificadas
                SkiaSharp.SKBitmap bm1 = cb128.Bmp;
                canvas.DrawBitmap(bm1, new SkiaSharp.SKRectI(0, 0, 700, 175));
                canvas.ResetMatrix();
                // The size is set explicitly, since the last size in effect was 21.
                MyBrushFont14Normal.TextSize = 19;
                canvas.DrawText(("REF:" + _a.Referencia).MaxLength(40), 65, 1195, MyBrushFont14Normal);
            }

            #endregion Cb128 referencia

            // Returns the snapshot of the surface with the OK message.
            return new ResultVO<SkiaSharp.SKImage>(surf.Snapshot(), true, OK, 1);
        }

        #endregion "SKIA"
        #endregion Métodos públicos
    }
}
