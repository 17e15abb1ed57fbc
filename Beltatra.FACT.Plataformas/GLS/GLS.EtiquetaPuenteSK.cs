/*
 * Builds a 812×1218 pixel GLS bridge shipping label for one package of a delivery note and returns
 * it as a Skia image. It first checks the note against the database: client and client logo, route
 * and route logo, the route's agency, and the article mapping into route terms. Any failed lookup
 * or missing record stops it with a failed result. For destinations outside Spain it returns a
 * stored barcode image from the document manager instead of drawing one. Otherwise it derives the
 * barcode strings, splits addresses and remarks into lines, and paints text, lines, two barcodes
 * and two logos onto one canvas.
 */
using FluentFTP;
using SkiaSharp;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Xml.Linq;
using System.Xml.XPath;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.DAL;
using Beltatra.FACT.GestorDocumental;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.GLS
{
    public partial class GLS : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Returns a ResultVO that is Ok with count 1 and the label image, or not Ok with a message
        /// and count 0; each early return below carries the failing lookup's result or a fixed
        /// message.
        /// </summary>
        public override ResultVO<SKImage> EtiquetaPuenteSK(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            #region Validaciones
            // A zero route code or an empty article code is rejected before any database access,
            // because every later lookup is keyed on these two values.
            if (_a.RutaCodigo == 0) return new ResultVO<SKImage>(false, "El albarán no tiene establecida ninguna ruta", 0);
            if (string.IsNullOrEmpty(_a.ArticuloCodigo)) return new ResultVO<SKImage>(false, "El albarán no tiene establecido ningún artículo", 0);
            #endregion
            #region Buscar datos cliente etiqueta
            ClientesBLL cli_bll = new ClientesBLL();
            ResultVO<ClienteVO> ce = cli_bll.BuscarPorCodigo(_a.ClienteCodigo);
            if (!ce.Ok) return new ResultVO<SKImage>(ce);
            if (ce.Value.Id == 0) return new ResultVO<SKImage>(false, "El cliente de expedición no existe", 0);
            // The client logo lookup must succeed, but its value may be null; the drawing step
            // checks for null and then skips the logo.
            ResultVO<SKImage> logo_cli = cli_bll.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!logo_cli.Ok) return new ResultVO<SKImage>(false, logo_cli.Message, 0);
            ce.Value.ClienteLogo = logo_cli.Value;
            #endregion
            #region Buscar Ruta 
            RutasBLL rut_bll = new RutasBLL();
            ResultVO<RutaVO> r = rut_bll.BuscarPorCodigo(_a.RutaCodigo);
            // The route is treated as missing when the returned record has Id 0, and it must
            // belong to the GLSPu platform for this label layout to apply.
            if (r.Value.Id == 0) return new ResultVO<SKImage>(false, "La ruta " + _a.RutaCodigo + " del albarán no existe", 0);
            if (r.Value.PlataformaCodigo != PlataformaEn.GLSPu) return new ResultVO<SKImage>(false, "La ruta no es de plataforma GLSPu", 0);

            ResultVO<SKImage> logo_ruta = rut_bll.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!logo_ruta.Ok) return new ResultVO<SKImage>(false, logo_ruta.Message, 0);
            r.Value.RutaLogo = logo_ruta.Value;

            bool SustituirLogoPlataformaEtiCli = r.Value.SustituirLogoPlataformaEtiCli;
            // When the running application's domain name contains "GestionRutas", the logo choice
            // follows the route's office flag instead of its client flag. It decides between the
            // route logo and the built-in GLS logo further down.
            if (AppDomain.CurrentDomain.FriendlyName.Contains("GestionRutas"))
            {
                SustituirLogoPlataformaEtiCli = r.Value.SustituirLogoPlataformaEtiOfi;
            }
            #endregion
            #region Buscar Relación Agencia Artículo y Vía

            AgenciaRutasBLL age_bll = new AgenciaRutasBLL();
            // The agency is looked up by route and destination agency code. Its Encaminamiento and
            // Nombre are printed large on the label later.
            ResultVO<AgenciaRutaVO> age = age_bll.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!age.Ok) return new ResultVO<SKImage>(age);
            if (age.Value.Id == 0) return new ResultVO<SKImage>(false, "No se ha encontrado la relación de Agencia de la Ruta", 0);

            ArticuloRutaEquivalenciasBLL a_rut_bll = new ArticuloRutaEquivalenciasBLL();
            // Two steps map the local article code to the route: the equivalence table gives the
            // route's article code, and that code then selects the route article whose Nombre
            // feeds the service and segment block.
            ResultVO<ArticuloRutaEquivalenciaVO> are = a_rut_bll.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!are.Ok) return new ResultVO<SKImage>(are);
            if (are.Value.Id == 0) return new ResultVO<SKImage>(false, "No hay relación entre el artículo " + _a.ArticuloCodigo + " y la ruta " + _a.RutaCodigo, 0);
            string ArticuloRutaCodigo = are.Value.ArticuloRutaCodigo;

            ArticuloRutasBLL a_bll = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> a = a_bll.BuscarPorArticuloCodigoYRutaCodigo(ArticuloRutaCodigo, _a.RutaCodigo);
            if (!a.Ok) return new ResultVO<SKImage>(a);
            if (a.Value.Id == 0) return new ResultVO<SKImage>(false, "No hay relación entre el artículo " + ArticuloRutaCodigo + " y la ruta " + _a.RutaCodigo, 0);
            #endregion

            string a_t1 = a.Value.Nombre;                                   // Tipo 1ª Columna "BAA0800000"
            string ar_enc = age.Value.Encaminamiento;                   // Encaminamiento "100"
            // This writes the agency name back into the caller's delivery note object, so the
            // caller sees the change after the call.
            _a.AgenciaDestinoDescripcion = age.Value.Nombre;               // Ciudad a mostrar en la etiqueta, del literal que hay en la tabla AGENCIA_RUTA

            
            #region Código Barras
            // Fuera de España la etiqueta se obtiene del archivo asociado al albarán en el gestor documental
            if (!_a.DPais.Equals("ES") && !_a.DPais.Equals("ESP") && !_a.DPais.Equals("España"))
            {
                // Se obtiene el código de barras de archivo_info buscando archivos por nº de albarán
                ResultVO<BindingList<ArchivoInfoVO>> vo_ai = new ArchivoInfosBLL().ListadoPorAlbaranAsociado(_a.Albaran, null);
                // Non-Spanish destinations (country not "ES", "ESP" or "España") skip all drawing.
                // All the lookups above still run first, so a missing route or agency fails here
                // too.
                if (!vo_ai.Ok) return new ResultVO<SKImage>(false, vo_ai.Message, 0);
                foreach (ArchivoInfoVO ai in vo_ai.Value)
                {
                    // Only the first attached file of type CB2024 is used; files of other types
                    // are ignored, and if none matches the loop ends and the not-found error is
                    // returned.
                    if (ai.TipoArchivo == ArchivoAdjuntoTipoEn.CB2024)
                    {
                        ResultVO<byte[]> d_ar = GestorDocumentalBLL.DescargarArchivoEnMemoria(ai);
                        if (!d_ar.Ok) return new ResultVO<SKImage>(false, d_ar.Message, 0);
                        // The downloaded bytes are decoded and scaled to 812×1024, so this label
                        // is shorter than the 1218 pixel height drawn for Spain.
                        return new ResultVO<SKImage>(SKImage.FromBitmap(Util.SKBitmapScale2(SKBitmap.Decode(d_ar.Value), 812, 1024)), true, "", 1);
                    }
                }

                return new ResultVO<SKImage>(false, "Error: no se ha encontrado el archivo", 0);
            }
            #endregion

            string cliexp = "";
            string Segmento = "";
            cliexp = a_t1;
            Segmento = "";
            // A route article name like "BAA0800000-X" is split on the first dash into service
            // "BAA0800000" and segment "X"; any text after a second dash is dropped. A name with
            // no dash leaves the segment empty.
            if (cliexp.Contains("-"))
            {
                var parts = cliexp.Split('-');
                cliexp = parts[0];
                Segmento = parts[1];
            }
            // Saturday delivery always overrides any segment taken from the article name with "S".
            if (_a.SabadoEntrega)
            {
                Segmento = "S";
            }

            // D13 left-pads the note number with zeros to 13 digits, e.g. 3261594977 becomes
            // "0003261594977".
            string enviocliente = _a.Albaran.ToString("D13");           // Código de barras referencia del cliente de expedición "3261594977"
                                                                        // Código de barras código de expedición Ref1[Referencia cliente (10 dígitos)[Expedición Nº][Bulto progresivo (3 dígitos)" 
                                                                        // 32615949770000 -> El nº de expedición (3261594977) + 4 dígitos para completar el codigo de barras MODE128
            string observaciones = _a.Observaciones;

            string observaciones_izq = "";                              // Observaciones que va pintando debajo de las direcciones de origen y destino si fan falta (width 30)
            // Remarks longer than 40 characters are split. The first 40 go on one line and all the
            // rest goes on the next line with no further length limit.
            if (observaciones.Length > 40)
            {
                observaciones_izq = observaciones.Substring(40);
                observaciones = observaciones.Substring(0, 40);
            }

            string Reembolso = "";                                      // Si tiene improte de reembolso saldrá en esta variables
            string PortesDebido = "";                                   // Si son Portes Debido saldrá en esta variables
            if (_a.Reembolso > 0)
            {
                Reembolso = "REEMBOLSO";
            }
            if (_a.PortesDebido)
            {
                PortesDebido = "PORTES DEBIDOS";
            }
            // The agency code is padded to at least 3 digits, and a 4-character result gets a
            // trailing "0", e.g. "1234" becomes "12340".
            string insertarCienAgencia = r.Value.AgenciaCodigo.PadLeft(3, '0');
            if (insertarCienAgencia.Length == 4)
            {
                insertarCienAgencia += "0";
            }
            // Dropping (agency length − 2) leading characters from the 13-digit reference keeps
            // agency plus remainder at 15 characters. Example: agency "89" gives "089", and
            // "0003261594977" minus 1 character gives "003261594977", so the code is
            // "(420)089003261594977".
            string bultoprog = enviocliente.Substring(insertarCienAgencia.Length - 2);
            string COD_BarrasVP = "(420)" + insertarCienAgencia + bultoprog;
            // The small legend adds the two-digit package number to the same 15 characters, e.g.
            // package 1 gives "[ 08900326159497701". This whole string, brackets included, is also
            // what the I2of5 barcode below encodes.
            string COD_BarrasLeyendaPequeña = "[ " + insertarCienAgencia + bultoprog + _Bulto.Bulto.ToString("D2");
            bool EsVPocketTotal = true;
            // The expedition-number form is used only when all three hold: an expedition number
            // exists, the data source is Comax, and the route article is A360, A078EX or A078INT.
            if (string.IsNullOrEmpty(_a.ExpedicionNumero)) { EsVPocketTotal = false; }
            if (_a.FuenteDeDatos != FuenteDeDatosEn.Comax) { EsVPocketTotal = false; }
            if (ArticuloRutaCodigo != "A360" && ArticuloRutaCodigo != "A078EX" && ArticuloRutaCodigo != "A078INT") { EsVPocketTotal = false; }
            if (EsVPocketTotal)
            {
                // In this form the agency is padded but gets no extra "0", and the expedition
                // number replaces the derived part. The legend's length then depends on how long
                // the expedition number is.
                COD_BarrasVP = "(420)" + r.Value.AgenciaCodigo.PadLeft(3, '0') + _a.ExpedicionNumero;
                COD_BarrasLeyendaPequeña = "[ " + r.Value.AgenciaCodigo.PadLeft(3, '0') + _a.ExpedicionNumero + _Bulto.Bulto.ToString("D2");
            }

            string remitente = "";                                          // Dirección completa del remitente
            // Parts are joined only when non-blank. For example, Via "C/", Direccion "Mayor",
            // Numero "5", Piso "2B" give "C/, Mayor 5, 2B".
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via)) { remitente += _a.Remitente.Via.Trim() + ", "; }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion)) { remitente += _a.Remitente.Direccion.Trim(); }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero)) { remitente += " " + _a.Remitente.Numero.Trim(); }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso)) { remitente += ", " + _a.Remitente.Piso.Trim(); }

            string destinatario = "";                                       // Dirección completa del destinatario
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via)) { destinatario += _a.Destinatario.Via.Trim() + ", "; }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion)) { destinatario += _a.Destinatario.Direccion.Trim(); }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero)) { destinatario += " " + _a.Destinatario.Numero.Trim(); }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso)) { destinatario += ", " + _a.Destinatario.Piso.Trim(); }

            remitente = Util.LimpiarNivel2(remitente);
            destinatario = Util.LimpiarNivel2(destinatario);
            string destinatario_izq = destinatario;                         // Valor en el que se insertan las direcciones dependiendo del size de letra en (width 30)
            string destinatario_izq2 = "";
            // The destination address is broken at 28 characters. The second part is trimmed so
            // the line does not start with a space, and each part is passed to Util.MaxLength with
            // 30 when drawn.
            if (destinatario_izq.Length > 28)                               // width 28 para Variable [destinatario_izq] Direccion destinatario
            {
                destinatario_izq2 = destinatario_izq.Substring(28).Trim();
                destinatario_izq = destinatario_izq.Substring(0, 28);
            }

            // Every coordinate below is in pixels on this 812×1218 surface. The snapshot is taken
            // inside the using block, before the surface is disposed.
            using (SKSurface Surf = SKSurface.Create(new SKImageInfo(812, 1218)))
            {
                SKCanvas cv = Surf.Canvas;
                #region Show1

                // This one paint is reused for all text. Each TextSize assignment applies to every
                // DrawText after it until the next one, so moving a draw call can change its font
                // size.
                SKPaint p3 = new SKPaint();                                 // Defino fuente y pincel. Existen técnicas de pinturas ...
                p3.Color = SKColors.Black;
                p3.FakeBoldText = true;
                p3.Typeface = SKTypeface.FromFamilyName("Courier New");
                p3.IsAntialias = true;
                #endregion
                #region Líneas
                SKPaint pl = new SKPaint();                                 // Defino fuente y pincel. Existen técnicas de pinturas ...
                pl.IsStroke = true;
                pl.IsAntialias = true;
                pl.StrokeWidth = 2;

                // Raya Horiz superior pos (240, 100) tam: (530370)                     // 812=Ancho Pixeles  X 1,218: Alto Pixeles   Y
                cv.DrawLine(238, 100, 238 + 528, 100, pl);

                // Rectángulo Principal pos (0,0) tam:(812 x 1218)
                cv.DrawRect(0, 0, 812, 1218, pl);
                #endregion
                #region Rectangulo Etiqueta Superior Izquierdo (texto etiqueta cuadro izq superior)
                p3.TextSize = 30;
                // The date goes at the left under the logo area, while the barcode text and the
                // recipient block start at x 240 to 250 on the right.
                cv.DrawText(_a.Fecha.ToString("dd/MM/yyyy"), 49, 250, p3);
                
                p3.TextSize = 68;
                cv.DrawText(COD_BarrasVP, 240, 90, p3);  

                p3.TextSize = 30;
                cv.DrawText(Util.MaxLength(_a.Destinatario.Nombre, 30), 250, 132, p3);
                cv.DrawText(Util.MaxLength(destinatario_izq, 30), 250, 166, p3);
                cv.DrawText(Util.MaxLength(destinatario_izq2, 30), 250, 203, p3);
                cv.DrawText(Util.MaxLength(_a.Destinatario.Poblacion, 30), 250, 240, p3);

                p3.TextSize = 22;
                cv.DrawText(Util.MaxLength(_a.Destinatario.CodigoPostal, 15), 250, 266, p3);
                // The phone number is capped at 11 characters and printed on the same baseline as
                // the postal code.
                cv.DrawText(Util.MaxLength(_a.Destinatario.Telefono, 11), 575, 266, p3);
                #endregion

                #region Direcciones  Remitente/Destinatario
                // Raya Horiz Separa direcciones de Remitente/Destinatario pos (317, 276) tam: (170 370)
                cv.DrawLine(317, 276, 317 + 449, 276, pl);
                #region Remitente
                p3.TextSize = 15;
                cv.DrawText(Util.MaxLength(_a.Remitente.Nombre, 50), 321, 298, p3);
                cv.DrawText(Util.MaxLength(remitente, 50), 321, 313, p3);
                cv.DrawText(Util.MaxLength(_a.Remitente.Poblacion, 50), 321, 328, p3);
                // The sender postal code is drawn without a length cap, unlike the other sender
                // fields.
                cv.DrawText(_a.Remitente.CodigoPostal, 321, 343, p3);

                // Observaciones del Albarán
                cv.DrawLine(317, 355, 317 + 449, 355, pl);
                p3.TextSize = 16; //minimo puedo bajar a 15
                // The first remark line is already cut to 40 characters; the second line is
                // printed as it is.
                cv.DrawText(observaciones/*es del mismo width "40"*/, 321, 385, p3);
                cv.DrawText(observaciones_izq, 321, 415, p3);

                cv.DrawLine(317, 434, 317 + 449, 434, pl);
                #endregion
                #region Destinatario
                // Bloque Ruta, Portes, Servicio 
                p3.TextSize = 35;
                // The service from the route article name and the segment or Saturday "S" stack in
                // the left column. The COD and unpaid-freight words share the right column, on
                // swapped rows.
                cv.DrawText(cliexp, 325, 478, p3);
                cv.DrawText(Segmento, 325, 528, p3);

                // Si Tiene País Destino lo puedo poner en Portes (ultima casilla)
                cv.DrawText(Reembolso, 521, 528, p3);
                cv.DrawText(PortesDebido, 521, 478, p3);
                #endregion
                #endregion

                #region Cuadrados tamaño ciudad Destino y código postal
                // Encaminamiento prov. destino
                p3.TextSize = 151;
                // Size 151 is the largest text on the label, used for the routing code from the
                // agency record.
                cv.DrawText(ar_enc, 345, 660, p3);
                // Ciudad Destino
                p3.TextSize = 54;
                // This is the agency name stored into the delivery note above, not the recipient's
                // town.
                cv.DrawText(_a.AgenciaDestinoDescripcion, 330, 735, p3);
                // Código Postal Destino
                cv.DrawText(_a.Destinatario.CodigoPostal, 330, 813, p3);
                #endregion

                // Código de barras Expedición Cliente + Nº Bultos
                cv.DrawText(_Bulto.Bulto.ToString("D2") + "/" + _a.Bultos.ToString("D2"), 520, 813, p3);

                // Zona de Tipo de Artículo de envío y Referencia Cliente
                cv.DrawLine(317, 852, 317 + 449, 852, pl);
                p3.TextSize = 27;
                // "VPOCKET" is printed on every label, whichever barcode form was chosen above.
                cv.DrawText("VPOCKET", 321, 881, p3);
                cv.DrawText(_a.ArticuloCodigo, 438, 881, p3);
                cv.DrawText("Ref:", 552, 881, p3);
                cv.DrawText(enviocliente, 605, 881, p3);


                p3.TextSize = 25;
                // Referencia Cliente
                cv.DrawText("Ref.", 321, 917, p3);
                cv.DrawText(_a.Referencia1, 373, 917, p3);

                // The Code 128 bitmap is drawn even when the client flag is off and no reference
                // is assigned to it.
                CodeBar128Gen cb = new CodeBar128Gen();
                if (ce.Value.ClienteReferenciaImprimirCB)
                {
                    cb.DataToEncode = _a.Referencia1;
                }
                SKBitmap bmp = cb.Bmp;
                // The translation places the bitmap's 400×100 rectangle at page (355, 950).
                // ResetMatrix then clears it so the rotation below starts from an untransformed
                // canvas.
                cv.Translate(355, 950);     //IZQ - DERECHA
                cv.DrawBitmap(bmp, new SKRectI(0, 0, 400, 100));
                cv.ResetMatrix();

                #region Código de barras H.A. Interno envio y Código de Ruta (Puntero a ubicar)
                // After a −90° rotation a drawing point (x, y) lands at page (y, −x) and text runs
                // upward. For example, (−250, 238) appears at page (238, 250), which is why x
                // values here are negative.
                cv.RotateDegrees(-90);

                // Codigo de Barras Ruta HAIN[Código de Ruta] [Número H.A. Interno envio]
                p3.TextSize = 14;
                // D6 pads the note number to at least six digits inside the HAIN text, next to the
                // route code.
                cv.DrawText("HAIN[" + _a.RutaCodigo + "][" + _a.Albaran.ToString("D6") + "]", -250, 238, p3);

                // Puntero ubicación Código de barras CB
                cv.DrawText("--------", -357, 310, p3);
                cv.DrawText("|", -432, 310, p3);

                // Puntero ubicación Código de barras Ruta HAIN
                p3.TextSize = 25;
                cv.DrawText("|", -689, 790, p3);
                cv.DrawText(_a.AgenciaDestinoCodigo, -599, 790, p3);
                #endregion

                #region Cod. Barras H+Agencia Destino + semi-cuadrado ciudad Destino + código postal + Ref + bultos
                // 0A	2	0	ccc	log	ventana	carga o abono	dd MM	seqs3
                // 0A	2	0	089	098	R	00	23 03	0000001
                p3.TextSize = 25;
                // The legend is drawn in the rotated frame, so it runs upward along the left side
                // of the label near page x 273.
                cv.DrawText(COD_BarrasLeyendaPequeña, -842, 273, p3);

                cv.Translate(-851, 50);
                // The Translate composes with the rotation, so the 574×201 barcode starts at page
                // (50, 851) and extends upward. The next ResetMatrix removes both transforms
                // before the logos are drawn.
                SKBitmap bmp2 = CodeBarI2of5Gen.GenerarConCheckSum(COD_BarrasLeyendaPequeña, 100, 1);
                cv.DrawBitmap(bmp2, new SKRectI(0, 0, 574, 201));
                cv.ResetMatrix();
                #endregion
                #region Logo Cliente Expedición (abajo izq)

                SKPaint p = new SKPaint();
                // This matrix turns each pixel gray by mixing red, green and blue at 0.21, 0.72
                // and 0.07 and keeping alpha unchanged. It is applied only when
                // ConvertirImagenesA1Bit is true.
                p.ColorFilter = SKColorFilter.CreateColorMatrix(new float[] {
                                                                        0.21f,0.72f,0.07f,0,0, //red
                                                                        0.21f,0.72f,0.07f,0,0, //green
                                                                        0.21f,0.72f,0.07f,0,0, //blue
                                                                        0,   0,   0,   1,0, //alpha
                                                                    });

                SKImage clienteLogo = ce.Value.ClienteLogo;
                if (clienteLogo != null)
                {
                    SKImageInfo cimg = clienteLogo.Info;

                    // Logo del cliente 270x270
                    cv.Translate(35, 900);
                    SKRectI rectLogo = cimg.Rect;
                    // The logo's own rectangle is resized to 270×270 at origin 0, so any logo is
                    // stretched to fill that square at page (35, 900).
                    rectLogo.Size = new SKSizeI(270, 270);
                    if (ConvertirImagenesA1Bit)
                    {
                        cv.DrawImage(clienteLogo, rectLogo, p);
                    }
                    else
                    {
                        cv.DrawImage(clienteLogo, rectLogo);
                    }
                }
                // The reset sits outside the null check, so the logo's translation never carries
                // into the platform logo below.
                cv.ResetMatrix();
                #endregion

                #region Logo Plataforma Cliente Expedición (arriba izq)
                SKBitmap bmp_GLS = null;
                // With the flag set, the route logo is used if one exists and otherwise nothing is
                // drawn. With it cleared, the GLS logo is decoded from an embedded resource
                // string.
                if (SustituirLogoPlataformaEtiCli)                                      // Si checkbox imagen Cliente == True -> Si pinta Logo plataforma en etiqueta
                    bmp_GLS = r.Value.RutaLogo != null ? SKBitmap.FromImage(r.Value.RutaLogo) : null;
                else
                    bmp_GLS = SKBitmap.Decode(Util.String2bytes(Properties.Recursos.LogoGLS));   // si checkbox imagen Cliente == False -> No pinta Logo plataforma en etiqueta
                SKImageInfo imgISLA = bmp_GLS != null ? bmp_GLS.Info : new SKImageInfo();
                cv.ResetMatrix();

                cv.Translate(40, 65);   // IZQ - DER
                if (bmp_GLS != null)
                {
                    // The chosen platform logo is scaled to 200×82 and drawn at page (40, 65),
                    // above the date.
                    SKBitmap bmp2r = Util.SKBitmapScale2(bmp_GLS, 200, 82);
                    if (ConvertirImagenesA1Bit)
                    {
                        cv.DrawBitmap(bmp2r, 0, 0, p);
                    }
                    else
                    {
                        cv.DrawBitmap(bmp2r, 0, 0);
                    }
                }          
                #endregion
                // The returned snapshot holds the finished canvas as an image with message empty
                // and count 1.
                return new ResultVO<SKImage>(Surf.Snapshot(), true, "", 1);                      // Configuración retorno de la imagen
            }
        }
    }
}
