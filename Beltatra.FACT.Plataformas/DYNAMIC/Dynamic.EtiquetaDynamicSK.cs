/*
 * Builds the shipping label image for one package of a delivery note on the Dynamic platform, or a
 * ResultVO carrying only a message when a check or lookup fails. The method first validates the
 * note and loads the client, route, destination agency and article data through the BLL classes.
 * It may assign and save a route note number here, before anything is drawn. It then derives the
 * printed texts and amounts and paints an 812 by 1218 SkiaSharp surface. The frame is drawn
 * unrotated, and all text, barcodes and logos are drawn in a canvas rotated by -90 degrees.
 */
using SkiaSharp;
using System;
using System.ComponentModel;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{



    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Lookups and the save run in a fixed order, and the first failure returns at once, so a
        /// failed route lookup never reaches the counter. The caller receives a snapshot of the
        /// finished surface in a successful ResultVO.
        /// </summary>
        private ResultVO<SKImage> EtiquetaPuenteFormatoDynamicSK(AlbaranVO _a, BultoVO _Bulto, Boolean ConvertirImagenesA1Bit)
        {
            // comprobaciones en el albaran
            if (_a.RutaCodigo == 0) return new ResultVO<SKImage>() { Message = "La ruta es obligatoria" };
            if (string.IsNullOrEmpty(_a.ArticuloCodigo)) return new ResultVO<SKImage>() { Message = "El articulo es obligatorio" };

            #region 1º Datos en base de datos
            // buscar los parametros del cliente en base de datos
            ClientesBLL cliBLL = new ClientesBLL();

            // A successful lookup with Id 0 counts as "client not found" and is checked on the
            // next line.
            ResultVO<ClienteVO> rv4 = cliBLL.BuscarPorCodigo(_a.ClienteCodigo, null);
            if (!rv4.Ok) return new ResultVO<SKImage>(rv4);

            if (rv4.Value.Id == 0) return new ResultVO<SKImage>() { Message = "El cliente del albaran no existe en base de datos" };

            // buscar logo en base de datos para ese cliente
            ResultVO<SKImage> rvCliLogo = cliBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo, null);
            // Only the message of a failed logo lookup is passed on. A null logo is allowed and
            // just skips the client logo later.
            if (!rvCliLogo.Ok) return new ResultVO<SKImage>() { Message = rvCliLogo.Message };
            rv4.Value.ClienteLogo = rvCliLogo.Value;

            // buscar en base datos parametros de la ruta en base de datos
            RutasBLL rBLL = new RutasBLL();
            ResultVO<RutaVO> rv4p = rBLL.BuscarPorCodigo(_a.RutaCodigo);
            // An Id of 0 means no such route. The route must also belong to PlataformaEn.Dynamic,
            // or no label is produced.
            if (rv4p.Value.Id == 0) return new ResultVO<SKImage>() { Message = "La ruta " + _a.RutaCodigo.ToString() + " del albaran no existe en base de datos" };
            if (rv4p.Value.PlataformaCodigo != PlataformaEn.Dynamic) return new ResultVO<SKImage>() { Message = "La ruta del albaran no está asignada a la plataforma Dynamic" };

            // asignar el numero de albaran de la ruta si aun no lo tiene
            if (_a.AlbaranPreasignadoRuta == 0)
            {
                // When no route note number exists yet, the next value from the route counter is
                // taken and the note is saved immediately. Later prints of the same note then
                // reuse that number in the barcode instead of consuming a new one.
                ResultVO<long> rvContador = rBLL.ContadorAlbaranRutaSiguienteNumero(_a.RutaCodigo, null);
                if (!rvContador.Ok) return new ResultVO<SKImage>() { Message = rvContador.Message };

                _a.AlbaranPreasignadoRuta = rvContador.Value;
                ResultVO rvGrabar = aBLL.Grabar(_a, true, null, true, null);
                if (!rvGrabar.Ok) return new ResultVO<SKImage>(rvGrabar);
            }
            // Both freshly assigned and preexisting numbers must fall in 1..999999999, so a
            // counter value of 0 or 1000000000 stops the label here.
            if (_a.AlbaranPreasignadoRuta < 1 || _a.AlbaranPreasignadoRuta > 999999999) return new ResultVO<SKImage>() { Message = "El numero de albaran de la ruta no es valido" };

            // buscar en base de datos logo para esta ruta

            ResultVO<SKImage> rvLogo = rBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo, null);

            if (!rvLogo.Ok) return new ResultVO<SKImage>() { Message = rvLogo.Message };

            rv4p.Value.RutaLogo = rvLogo.Value;

            bool EtiquetaPuente_ImagenRutaOCliente = rv4p.Value.SustituirLogoPlataformaEtiCli; // true logo de la ruta, false logo por defecto

            // Processes whose AppDomain friendly name contains "OFI" use the route's office flag
            // instead of the client flag. Either flag decides route logo versus default logo.
            if (System.AppDomain.CurrentDomain.FriendlyName.Contains("OFI")) EtiquetaPuente_ImagenRutaOCliente = rv4p.Value.SustituirLogoPlataformaEtiOfi; // true logo de la ruta, false logo por defecto

            #endregion

            #region 2º Datos en stocks
            // buscar en base de datos para busqueda en stocks

            // buscar que la ruta exista en stocks
            AgenciaRutasBLL agRutaBLL = new AgenciaRutasBLL();
            // The destination agency must exist for this route. Its name later overwrites
            // AgenciaDestinoDescripcion on the note object, and its country is the fallback
            // destination.
            ResultVO<AgenciaRutaVO> rvAgencia = agRutaBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!rvAgencia.Ok) return new ResultVO<SKImage>(rvAgencia);

            if (rvAgencia.Value.Id == 0) return new ResultVO<SKImage>() { Message = "La agencia destino no existe para la ruta del albaran" };

            // buscar que el articulo exista en stocks
            ArticuloRutaEquivalenciasBLL arBLL = new ArticuloRutaEquivalenciasBLL();
            // The local article code is mapped to the route's own article code, and that code is
            // then used to fetch the description printed on the label.
            ResultVO<ArticuloRutaEquivalenciaVO> rvArticulo = arBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!rvArticulo.Ok) return new ResultVO<SKImage>(rvArticulo);

            if (rvArticulo.Value.Id == 0) return new ResultVO<SKImage>() { Message = "El articulo del albaran no existe en la ruta. Contacte con el administrador para darlo de alta" };

            // buscar nombre del artículo
            string ArticuloCodigoStocks = rvArticulo.Value.ArticuloRutaCodigo;
            ArticuloRutasBLL artBLL = new ArticuloRutasBLL();
            ResultVO<ArticuloRutaVO> rvDescripcionStocks = artBLL.BuscarPorArticuloCodigoYRutaCodigo(ArticuloCodigoStocks, _a.RutaCodigo, null);
            if (!rvDescripcionStocks.Ok) return new ResultVO<SKImage>(rvDescripcionStocks);

            if (rvDescripcionStocks.Value.Id == 0) return new ResultVO<SKImage>() { Message = "Error al buscar la descripción del artículo" };

            string DescripcionStocks = rvDescripcionStocks.Value.Nombre;
            _a.AgenciaDestinoDescripcion = rvAgencia.Value.Nombre;

            // dividir en varias observaciones
            string Referecia_Observaciones = _a.Observaciones;
            string Observaciones2 = "";
            // The observations split into two printed lines of at most 66 characters. With 70
            // characters, line one gets 0..65 and line two gets the remaining 4. With 150
            // characters, line two gets characters 66..131 and the rest is dropped.
            if (Referecia_Observaciones.Length > 66)
            {
                Referecia_Observaciones = Referecia_Observaciones.Substring(0, 66);
                Observaciones2 = _a.Observaciones.Substring(66);
            }
            if (Observaciones2.Length > 66) Observaciones2 = Observaciones2.Substring(0, 66);

            // datos del remitente y destinatario
            string Remitente = "";
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via)) Remitente += _a.Remitente.Via.Trim() + " ";
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion)) Remitente += _a.Remitente.Direccion.Trim();
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero)) Remitente += ", " + _a.Remitente.Numero.Trim();
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso)) Remitente += " " + _a.Remitente.Piso.Trim();

            string Destinatario = "";
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via)) Destinatario += _a.Destinatario.Via.Trim() + " ";
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion)) Destinatario += _a.Destinatario.Direccion.Trim();
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero)) Destinatario += ", " + _a.Destinatario.Numero.Trim();
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso)) Destinatario += " " + _a.Destinatario.Piso.Trim();
            #endregion

            #region 3º Datos para impresion
            // buscar telefono cortado
            string Telefono1 = "";

            // Only a phone string with exactly one dash yields a printed number, namely the part
            // before the dash. "911-922" prints "911", while "911" or "1-2-3" prints nothing.
            string[] telefonoSeparado = _a.AgenciaDestinoTelefono.Split('-');
            if (telefonoSeparado.Length == 2) Telefono1 = telefonoSeparado[0]; // sin el segundo teléfono

            // cortar como puente formato para los importes cobraar cuenta cliente
            decimal cr = 0;
            decimal csm = 0;
            decimal cp = 0;
            decimal cp2 = 0;
            decimal cro = 0;

            // buscar
            cr = _a.Reembolso;
            csm = _a.CobrarCuentaCliente;

            // For freight-collect notes, cp is the taxable base of the TotalGeneral summary line
            // (the last one wins if there are several) and cro is the tax. cp2 is whatever of the
            // total they do not cover. For example, Total 121, BaseImponible 100 and a summary
            // base of 100 give cro 21 and cp2 0. If the line listing fails, cp stays 0 and cp2
            // equals BaseImponible.
            if (_a.PortesDebido)
            {
                ResultVO<BindingList<AlbaranLineaVO>> rvbl = alBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.Resumen, _a.Albaran, null);
                if (rvbl.Ok && rvbl.Value.Count > 0)
                {
                    foreach (AlbaranLineaVO lVO in rvbl.Value)
                    {
                        if (lVO.Nivel == AlbaranLineaNivelEn.TotalGeneral)
                        {
                            cp = lVO.BaseImponible;
                        }
                    }
                }

                cro = _a.Total - _a.BaseImponible;
                cp2 = _a.Total - (cp + cro);
            }

            // The printed Total adds the refund, the client-account amount and the three freight
            // parts. For prepaid notes only the first two are nonzero.
            decimal csmTodos = cr + csm + cp2 + cp + cro;

            #endregion


            CodeBar128Gen cbG = new CodeBar128Gen();
            CodeBarI2of5Gen cb25 = new CodeBarI2of5Gen();

            // Rectangle coordinates below are in this unrotated 812 by 1218 space, while every
            // text and image position is given in the rotated space set up afterwards.
            var surface = SKSurface.Create(new SKImageInfo(812, 1218));
            var canvas = surface.Canvas;

            // crear los paints
            SKPaint pNegroGrande = new SKPaint();
            pNegroGrande.Color = SKColors.Black;
            pNegroGrande.FakeBoldText = true;
            pNegroGrande.Typeface = SKTypeface.FromFamilyName("Arial");
            pNegroGrande.IsAntialias = true;

            SKPaint pNegro = new SKPaint();
            pNegro.Color = SKColors.Black;
            pNegro.FakeBoldText = false;
            pNegro.Typeface = SKTypeface.FromFamilyName("Arial");
            pNegro.IsAntialias = true;

            SKPaint pLinea = new SKPaint();
            pLinea.IsStroke = true;
            pLinea.IsAntialias = true;
            pLinea.StrokeWidth = 2;

            // para convertir a 1 bit la imagen
            SKPaint p1Bit = new SKPaint();
            // This colour matrix writes the same weighted sum (0.21 R + 0.72 G + 0.07 B) into each
            // of the three colour channels and keeps alpha. Logos drawn with p1Bit therefore come
            // out in gray.
            float[] Color1Bit = new float[] { 0.21f, 0.72f, 0.07f, 0, 0, 0.21f, 0.72f, 0.07f, 0, 0, 0.21f, 0.72f, 0.07f, 0, 0, 0, 0, 0, 1, 0 };
            p1Bit.ColorFilter = SKColorFilter.CreateColorMatrix(Color1Bit);

            // preconfigurar el barcode
            string CP = _a.Destinatario.CodigoPostal;
            // Spanish postcodes that have lost their leading zero are restored, so "8001" becomes
            // "08001".
            if (CP.Length == 4 && _a.Destinatario.Pais == "ES") CP = "0" + CP;

            // The barcode data is the postcode, the package number as two digits, the route note
            // number padded to 12 digits, and a fixed "90" suffix. Postcode 08001, package 3 and
            // number 123 give "0800103000000000123" followed by 90. The human-readable line below
            // adds dashes between the first three parts.
            cbG.DataToEncode = CP + _Bulto.Bulto.ToString("D2") + _a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0') + "90";

            string txtBarcodeBulto = CP + "-" + _Bulto.Bulto.ToString("D2") + "-" + _a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0') + "90";

            // preconfigurar el pais del destino
            string Destino = _a.Destinatario.Pais;
            // An empty destination country falls back to the agency's country. "ESP" and "ES" both
            // end up printed as "ES-Península".
            if (string.IsNullOrEmpty(Destino)) Destino = rvAgencia.Value.PaisCodigo; // ha de existir en stocks
            if (Destino == "ESP") Destino = "ES";
            if (Destino == "ES") Destino = "ES-Península";

            // preconfigurar la linea de impresion
            canvas.DrawRect(738, 57, 40, 1105, pLinea);
            canvas.DrawRect(320, 57, 58, 1105, pLinea);
            canvas.DrawRect(279, 568, 41, 595, pLinea);
            canvas.DrawRect(279, 57, 41, 510, pLinea);
            canvas.DrawRect(698, 57, 40, 1105, pLinea);

            canvas.DrawRect(593, 956, 104, 206, pLinea);
            canvas.DrawRect(593, 691, 104, 265, pLinea);
            canvas.DrawRect(593, 507, 104, 183, pLinea);
            canvas.DrawRect(593, 354, 104, 152, pLinea);
            canvas.DrawRect(593, 220, 104, 134, pLinea);
            canvas.DrawRect(593, 57, 104, 162, pLinea);

            canvas.DrawRect(533, 57, 60, 1105, pLinea);
            canvas.DrawRect(378, 57, 154, 1105, pLinea);

            // cambiar giro para imprimir vertical
            canvas.RotateDegrees(-90);

            // texto del codigo de barras
            pNegroGrande.TextSize = 17;
            canvas.DrawText(txtBarcodeBulto, -542, 188, pNegroGrande);

            // telefono de la agencia destino
            pNegroGrande.TextSize = 57;
            canvas.DrawText(Telefono1, -1149, 169, pNegroGrande);

            // observaciones
            pNegroGrande.TextSize = 19;
            canvas.DrawText("Observaciones", -1145, 559, pNegroGrande);
            canvas.DrawText(Referecia_Observaciones, -966, 556, pNegroGrande);
            canvas.DrawText(Observaciones2, -966, 587, pNegroGrande);

            // linea importes
            pNegroGrande.TextSize = 19;
            canvas.DrawText("Reembolso", -1146, 623, pNegroGrande);
            pNegroGrande.TextSize = 24;
            canvas.DrawText(cr.ToString("N2") + " €", -1144, 677, pNegroGrande);

            pNegroGrande.TextSize = 19;
            canvas.DrawText("Cuenta Cliente", -945, 623, pNegroGrande);
            pNegroGrande.TextSize = 24;
            canvas.DrawText(csm.ToString("N2") + " €", -937, 677, pNegroGrande);

            pNegroGrande.TextSize = 19;
            canvas.DrawText("Portes Debidos", -673, 623, pNegroGrande);
            pNegroGrande.TextSize = 24;
            canvas.DrawText(cp2.ToString("N2") + " €", -671, 677, pNegroGrande);

            pNegroGrande.TextSize = 19;
            canvas.DrawText("Base", -487, 623, pNegroGrande);
            pNegroGrande.TextSize = 24;
            canvas.DrawText(cp.ToString("N2") + " €", -487, 677, pNegroGrande);

            pNegroGrande.TextSize = 19;
            canvas.DrawText("Impuestos", -321, 623, pNegroGrande);
            pNegroGrande.TextSize = 24;
            canvas.DrawText(cro.ToString("N2") + " €", -335, 677, pNegroGrande);

            pNegroGrande.TextSize = 19;
            canvas.DrawText("Total", -196, 623, pNegroGrande);
            pNegroGrande.TextSize = 24;
            canvas.DrawText(csmTodos.ToString("N2") + " €", -201, 677, pNegroGrande);

            // linea servicio
            pNegroGrande.TextSize = 19;
            canvas.DrawText("Servicio", -1145, 729, pNegroGrande);
            canvas.DrawText("Entrega Urgente", -931, 729, pNegroGrande);

            canvas.DrawText("Entregas sábados", -1145, 767, pNegroGrande);
            canvas.DrawText(_a.SabadoEntrega ? "SI" : "NO", -1036, 767, pNegroGrande);

            canvas.DrawText("Retorno con", -924, 767, pNegroGrande);
            canvas.DrawText(_a.RetornoCon ? "SI" : "NO", -796, 767, pNegroGrande);

            canvas.DrawText("Esc. Alb. Cliente", -685, 767, pNegroGrande);
            canvas.DrawText(_a.EscaneoAlbaranClienteCon ? "SI" : "NO", -525, 767, pNegroGrande);

            // peso y bultos
            canvas.DrawText("Peso", -326, 482, pNegroGrande);
            pNegroGrande.TextSize = 24;
            canvas.DrawText(_a.Peso.ToString("N2"), -220, 481, pNegroGrande);

            pNegroGrande.TextSize = 19;
            canvas.DrawText("Bulto", -326, 429, pNegroGrande);
            pNegroGrande.TextSize = 24;
            canvas.DrawText(_Bulto.Bulto.ToString("D2") + " / " + _a.Bultos.ToString("D2"), -220, 427, pNegroGrande);

            // destinatario
            pNegroGrande.TextSize = 19;
            canvas.DrawText("Destinatario", -1145, 410, pNegroGrande);
            canvas.DrawText(_a.Destinatario.Nombre, -1145, 451, pNegroGrande);
            canvas.DrawText(Util.MaxLength(Destinatario, 60), -1145, 477, pNegroGrande);
            canvas.DrawText(_a.Destinatario.Poblacion + "   " + _a.Destinatario.CodigoPostal, -1145, 503, pNegroGrande);
            canvas.DrawText("Teléfono: " + _a.Destinatario.Telefono, -1145, 529, pNegroGrande);

            // remitente
            canvas.DrawText("Remitente", -1145, 346, pNegroGrande);
            canvas.DrawText(_a.Remitente.Nombre, -1032, 346, pNegroGrande);
            canvas.DrawText("Empresa", -1145, 374, pNegroGrande);
            canvas.DrawText(_a.Remitente.Poblacion, -1032, 374, pNegroGrande);

            // linea albaran
            canvas.DrawText("Remesa", -1145, 309, pNegroGrande);
            canvas.DrawText(_a.Fecha.ToString("dd/MM/yyyy"), -1053, 309, pNegroGrande);
            // linea referecia
            canvas.DrawText("Ref. Cliente", -554, 311, pNegroGrande);
            canvas.DrawText(_a.Referencia1, -390, 311, pNegroGrande);

            // linea agencia destino
            pNegroGrande.TextSize = 43;
            canvas.DrawText(_a.AgenciaDestinoCodigo, -1143, 231, pNegroGrande);
            canvas.DrawText(_a.AgenciaDestinoDescripcion, -973, 231, pNegroGrande);

            // linea destino
            pNegroGrande.TextSize = 24;
            canvas.DrawText(Destino, -1135, 264, pNegroGrande);
            canvas.DrawText("Cod. Encargo", -855, 264, pNegroGrande);
            canvas.DrawText(_a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0'), -737, 264, pNegroGrande);

            canvas.DrawText(DescripcionStocks, -546, 264, pNegroGrande);

            // linea imagen
            SKBitmap bmp = cbG.Bmp;

            // The translate is done in rotated space, so the 682 by 124 destination rect covers
            // device x 45..169 and y 78..760. ResetMatrix followed by a new rotation discards the
            // translation, so later draws use the same base transform again.
            canvas.Translate(-760, 45);
            canvas.DrawBitmap(bmp, new SKRectI(0, 0, 682, 124));
            canvas.ResetMatrix();
            canvas.RotateDegrees(-90);

            // codigo de barras de la referencia del cliente
            if (rv4.Value.ClienteReferenciaImprimirCB)
            {
                // The same generator is reused for the client reference barcode. The package
                // barcode bitmap was already taken and drawn above, so changing DataToEncode now
                // does not affect it.
                cbG.DataToEncode = _a.Referencia1;
                SKBitmap bmpReferencia = cbG.Bmp;
                canvas.Translate(-457, 730);
                canvas.DrawBitmap(bmpReferencia, new SKRectI(0, 0, 400, 50));
                canvas.ResetMatrix();
                canvas.RotateDegrees(-90);
            }

            // logo de la plataforma
            SKBitmap bmpPen = null;
            // When the flag is set, the route logo is used only if the route has one; a null route
            // logo means no platform logo is drawn. When the flag is clear, the default logo is
            // decoded from the bytes that Util.String2bytes returns for "LogoDynamic".
            if (EtiquetaPuente_ImagenRutaOCliente)
            {
                bmpPen = rv4p.Value.RutaLogo != null ? SKBitmap.FromImage(rv4p.Value.RutaLogo) : null;
            }
            else
            {
                bmpPen = SKBitmap.Decode(Util.String2bytes("LogoDynamic"));
            }
            if (bmpPen != null)
            {
                canvas.Translate(-1180, 45);
                // The platform logo is passed to Util.SKBitmapScale2 with 278 and 70. The result
                // is drawn at the translated origin, through the gray filter when
                // ConvertirImagenesA1Bit is set.
                SKBitmap tempImgPen = Util.SKBitmapScale2(bmpPen, 278, 70);
                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawBitmap(tempImgPen, 0, 0, p1Bit);
                }
                else
                {
                    canvas.DrawBitmap(tempImgPen, 0, 0);
                }
                canvas.ResetMatrix();

                canvas.RotateDegrees(-90);
            }

            // logo del cliente
            var bmpLogCliPen = rv4.Value.ClienteLogo;
            // The client logo loaded earlier goes through the same scale-and-filter steps with 150
            // by 105 at its own position. Each image block ends by restoring the rotated base
            // transform.
            if (bmpLogCliPen != null)
            {
                canvas.Translate(-200, 175);
                SKBitmap tempImg2 = Util.SKBitmapScale2(SKBitmap.FromImage(bmpLogCliPen), 150, 105);
                if (ConvertirImagenesA1Bit)
                {
                    canvas.DrawBitmap(tempImg2, 0, 0, p1Bit);
                }
                else
                {
                    canvas.DrawBitmap(tempImg2, 0, 0);
                }
                canvas.ResetMatrix();

                canvas.RotateDegrees(-90);
            }

            // The snapshot captures everything drawn on the surface so far and is returned as the
            // successful result.
            return new ResultVO<SKImage>(surface.Snapshot(), true, "Draverix_PuenteFormato.EtiquetaPuenteFormatoDynamic", 1);
        }
    }
}
