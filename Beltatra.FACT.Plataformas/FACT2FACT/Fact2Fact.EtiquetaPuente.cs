/*
 * Builds a printable label bitmap for one package (bulto) of a delivery note (albarán) that
 * travels on a FACT2FACT route. The single method first runs a chain of lookups through the
 * business-layer classes (client, client logo, configuration, optional department, route, route
 * logo, destination agency, article equivalence, route agency). Any failed or not-found lookup
 * ends it early with a failed ResultVO. It then builds the address, amount and barcode strings.
 * Last, it draws everything with GDI+ onto one fixed-size canvas, top to bottom. Nothing is stored
 * between calls; every lookup and drawing object is created inside the call.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;
using SkiaSharp;
using SkiaSharp.Views.Desktop;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using SB2.Commons.Tools.Winforms;

namespace Beltatra.FACT.Plataformas.FACT2FACT
{
    // Subclase de  Clase Abstracta PlataformaBase
    public partial class Fact2Fact: PlataformaBase,IPlataformaServicios
    {
        /// <summary>
        /// Returns a failed ResultVO with a message and 0 whenever a precondition or lookup fails.
        /// It returns the drawn bitmap with true and 1 on success. ConvertirImagenesA1Bit applies
        /// the same 1-bit conversion to both the route logo and the client logo. The caller
        /// receives the Bitmap inside the result.
        /// </summary>
        public override ResultVO<System.Drawing.Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            #region Varios
            // comprobamos que  _a.RutaCodigo !=0  si es 0 no creamos etiqueta
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<System.Drawing.Bitmap>(false, "Ruta en albarán a 0 y la plataforma es aduanas", 0);
            }
            // comrpobar q código de articulo no es vacío

            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<System.Drawing.Bitmap>(false, "El artículo en el albarán esta vacio", 0);
            }

            // buscamos logo cliente

            ClientesBLL _cBLL = new ClientesBLL();
            // Every lookup below follows the same two-step check: Ok false means the query itself
            // failed and its result is returned, while Ok with Id 0 means no matching row was
            // found.
            ResultVO<ClienteVO> _re = _cBLL.BuscarPorCodigo(_a.ClienteCodigo);

            if (!_re.Ok)
            {
                return new ResultVO<System.Drawing.Bitmap>(_re);
            }
            if (_re.Value.Id==0)
            {
                return new ResultVO<System.Drawing.Bitmap>(false, "No existe cliente con codigo", 0);
            }
            // The logo is fetched separately and attached to the client object, so the
            // bottom-right drawing step can read it from _re. A null logo is allowed there because
            // of the ?. at the point of use.
            ResultVO<SKImage> skClienteLogo = _cBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!skClienteLogo.Ok)
            {
                return new ResultVO<System.Drawing.Bitmap>(false, skClienteLogo.Message, 0);
            }
            _re.Value.ClienteLogo = skClienteLogo.Value;

            ConfiguracionesBLL _conBLL = new ConfiguracionesBLL();

            // buscamos configuracion

            ResultVO<ConfiguracionVO> rconf = _conBLL.BuscarPorId(1);
            // The configuration with id 1 must load; if it doesn't, the whole label is refused.
            if (!rconf.Ok)
            {
                return new ResultVO<System.Drawing.Bitmap>(rconf);
            }
            ConfiguracionVO _confVO = rconf.Value;
            // The display name defaults to RazonSocial. It becomes NombreFenlarexl or the
            // department's name according to DatosUtilizar, and the department only applies when
            // the note carries a department code.
            string _codigo = _re.Value.RazonSocial;
            if (_re.Value.DatosUtilizar == DatosUtilizarEn.NombreFenlarexl)
            {
                _codigo = _re.Value.NombreFenlarexl;
            }

            // comprobamos departamento

            if (!string.IsNullOrEmpty(_a.DepartamentoCodigo) && _re.Value.DatosUtilizar == DatosUtilizarEn.Departamentos)
            {
                // The department is queried only when the note has a department code and the
                // client is set to use departments. Its address name then replaces the display
                // name chosen above.
                ResultVO<DepartamentoVO> _rDpto = new DepartamentosBLL().BuscarPorClienteCodigoyDptoCodigo(_a.ClienteCodigo, _a.DepartamentoCodigo);
                if (!_rDpto.Ok)
                {
                    return new ResultVO<System.Drawing.Bitmap>(_rDpto);
                }
                if (_rDpto.Value.Id == 0)
                {
                    return new ResultVO<System.Drawing.Bitmap>(false, "No se ha localizado el departamento solicitado", 0);
                }

                _codigo = _rDpto.Value.Direccion.Nombre;
            }

            #endregion Varios


            #region BuscarRuta
            RutasBLL rutaBLL = new RutasBLL();
            // The route supplies the barcode format (FormatoCB), its own agency code, the sender
            // substitution flag and a logo. It must exist and belong to the FACT2FACT platform.
            ResultVO<RutaVO> rRuta = rutaBLL.BuscarPorCodigo(_a.RutaCodigo);
            if (!rRuta.Ok)
            {
                return new ResultVO<System.Drawing.Bitmap>(rRuta);
            }
            if (rRuta.Value.Id == 0)
            {
                return new ResultVO<System.Drawing.Bitmap>(false, "Ruta no encontrada " + _a.RutaCodigo.ToString() + " en la BD", 0);
            }

            // comprobamos que la plataforma es la correcto
            if (rRuta.Value.PlataformaCodigo != PlataformaEn.FACT2FACT)
            {
                return new ResultVO<System.Drawing.Bitmap>(false, "La ruta del albarán NO es una Ruta FACT2FACT", 0);
            }

            // A failed logo lookup aborts the label, but a successful lookup with no image is
            // tolerated and simply skips the top-left logo.
            ResultVO<SKImage> skLogo = rutaBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!skLogo.Ok)
            {
                return new ResultVO<System.Drawing.Bitmap>(false, skLogo.Message, 0);
            }
            rRuta.Value.RutaLogo = skLogo.Value;
            #endregion BuscarRuta

            #region Agencia
            //Obtenemos los datos de la agencia de destino ;
            AgenciaRutasBLL _agdBLL = new AgenciaRutasBLL();
            // The destination agency is searched within the note's route, so a code that exists
            // only on another route counts as not found.
            ResultVO<AgenciaRutaVO> rAgDes = _agdBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!rAgDes.Ok)
            {
                return new ResultVO<System.Drawing.Bitmap>(rAgDes);
            }
            if (rAgDes.Value.Id == 0)
            {
                return new ResultVO<System.Drawing.Bitmap>(false, string.Format("No se encuentra la agencia {0} Dentro de la ruta {1}", _a.AgenciaDestinoCodigo, _a.RutaCodigo), 0);
            }


            #endregion Agencia

            #region Equivalencias

            // EQUIVALENCIAS

            ArticuloRutaEquivalenciasBLL _artrutsBLL = new ArticuloRutaEquivalenciasBLL();
            // Maps the note's local article code to the route's own article code, stored in ct.
            // That code is printed large in the date box at the top right.
            ResultVO<ArticuloRutaEquivalenciaVO> _articuloruta = _artrutsBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!_articuloruta.Ok)
            {
                return new ResultVO<System.Drawing.Bitmap>(_articuloruta);
            }
            if (_articuloruta.Value.Id == 0)
            {
                return new ResultVO<System.Drawing.Bitmap>(false, "No se encuentra el codigo de artículo "+_a.ArticuloCodigo+" en la tabla de equivalencias para la ruta " + _a.RutaCodigo, 0);
            }

            string ct = _articuloruta.Value.ArticuloRutaCodigo;
            // A second search with the same BLL fetches the route's own agency (AgenciaCodigo). It
            // supplies the header name, phone and web, and optionally replaces the sender in the
            // billing block.
            ResultVO<AgenciaRutaVO> rAgRe = _agdBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, rRuta.Value.AgenciaCodigo);
            if (!rAgRe.Ok)
            {
                return new ResultVO<System.Drawing.Bitmap>(rAgRe);
            }
            if (rAgRe.Value.Id == 0)
            {
                return new ResultVO<System.Drawing.Bitmap>(false, string.Format("No se encuentra la agencia {0} Dentro de la ruta {1}", rRuta.Value.AgenciaCodigo, _a.RutaCodigo), 0);
            }

            // fin de busqueda de artículo ruta
            #endregion Equivalencias
            #region Textos

            string _ArticuloRutaDescripcion = _a.ArticuloNombre;
            // Writes the destination agency name onto the note object, so it can be printed beside
            // the agency code at y 480.
            _a.AgenciaDestinoDescripcion = rAgDes.Value.Nombre;
            // Zero-pads the note number to at least ten digits, for example 4521 becomes
            // "0000004521". This keeps the barcode segments at a fixed width.
            string _NumeroAlbaran = _a.Albaran.ToString("0000000000");

            // Joins the non-blank parts as Via + space + Direccion + ", " + Numero + space + Piso,
            // each trimmed. For example "C/", "Mayor", "5", "2B" gives "C/ Mayor, 5 2B". Blank
            // parts are skipped with their separators.
            string _direccionRemitente = "";
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Via))
            {
                _direccionRemitente += _a.Remitente.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Direccion))
            {
                _direccionRemitente += _a.Remitente.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Numero))
            {
                _direccionRemitente += ", " + _a.Remitente.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Remitente.Piso))
            {
                _direccionRemitente += " " + _a.Remitente.Piso.Trim();
            }

            // Same joining rule for the recipient, printed under DESTINATARIO and cut to 46
            // characters.
            string _direccionDestinatario = "";
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                _direccionDestinatario += _a.Destinatario.Via.Trim() + " ";
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                _direccionDestinatario += _a.Destinatario.Direccion.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                _direccionDestinatario += ", " + _a.Destinatario.Numero.Trim();
            }
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                _direccionDestinatario += " " + _a.Destinatario.Piso.Trim();
            }

            string _RemitenteDireccion = _direccionRemitente;
            string _RemitenteNombre = _a.Remitente.Nombre;
            string _RemitenteCP = _a.Remitente.CodigoPostal;
            string _RemitenteTel = _a.Remitente.Telefono;
            string _RemitentePob = _a.Remitente.Poblacion;

            // si el concepto sustituir está a SI copiamos los datos
            if (rRuta.Value.SustituirRemitentePorAgencia == true)
            {
                // When the route asks for it, all five sender values come from the route's agency
                // instead of the note. This changes only the FACTURAR A block.
                _RemitenteDireccion = rAgRe.Value.Direccion;
                _RemitenteNombre = rAgRe.Value.RazonSocial;
                _RemitenteCP = rAgRe.Value.CodigoPostal;
                _RemitenteTel = rAgRe.Value.Telefono;
                _RemitentePob = rAgRe.Value.Poblacion;
            }

            // These defaults are printed when no amount applies.
            string _importeReembolso = "0.00" + " €";
            string _importePortes = "0.00" + " €";
            string _importeTotal = "0.00" + " €";
            decimal _importeEtiqueta = 0;

            if (_a.Total != 0)
            {
                // Freight (Total) counts only for carriage-forward notes; a paid note leaves
                // PORTES at the default. For example, Total 12.50 with PortesDebido plus Reembolso
                // 30 gives PORTES 12.50 €, REEMBOLSO 30.00 € and IMPORTE 42.50 €.
                if (_a.PortesDebido == true)
                {
                    _importePortes = _a.Total.ToString("0.00" + " €");
                    _importeEtiqueta += _a.Total;
                }
            }
            if (_a.Reembolso != 0)
            {
                _importeReembolso = _a.Reembolso.ToString("0.00" + " €");
                _importeEtiqueta += _a.Reembolso;
            }
            // The total is shown only when reimbursement and/or carriage-forward freight add up to
            // something non-zero.
            if (_importeEtiqueta != 0)
            {
                _importeTotal = _importeEtiqueta.ToString("0.00" + " €");
            }

            #endregion Fin Textos

            #region EtiquetaEAN
            // calulo el codigo de barras
            string _cadenaBarra = "";
            string _cadenaMantenerSecuencaCortaBarra = "";

            // Each format builds two strings. _cadenaBarra is the data encoded in the main Code
            // 128 barcode. The second string is the human-readable line under it, with Util.SPC
            // between segments. A format not listed leaves both empty. In every case a non-empty
            // ExpedicionOrigen replaces the built sequence with ExpedicionOrigen followed by the
            // package number.
            switch (rRuta.Value.FormatoCB)
            {
                case FormatoCBEn.ExpCarg_AlbCarg_Alb_Bulto:
                    // In this format the readable string has no separators. The drawing step also
                    // prints this case in its own large-font layout instead of using this string.
                    _cadenaBarra = _a.AgenciaCargoCodigo + _NumeroAlbaran + _Bulto.Bulto.ToString("0.");
                    _cadenaMantenerSecuencaCortaBarra = _a.AgenciaCargoCodigo + _NumeroAlbaran + _Bulto.Bulto.ToString("0.");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        _cadenaMantenerSecuencaCortaBarra = _a.ExpedicionOrigen;
                        _cadenaBarra = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("0.");
                    }
                    break;

                case FormatoCBEn.ExpOrig_ExpDest_AgenAlb_Bulto:
                    _cadenaBarra = _a.AgenciaOrigenCodigo + _a.AgenciaDestinoCodigo + _NumeroAlbaran + _Bulto.Bulto.ToString("0.");
                    _cadenaMantenerSecuencaCortaBarra = _a.AgenciaOrigenCodigo + Util.SPC + _a.AgenciaDestinoCodigo + Util.SPC + _NumeroAlbaran + Util.SPC + _Bulto.Bulto.ToString("0.");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        _cadenaMantenerSecuencaCortaBarra = _a.ExpedicionOrigen;
                        _cadenaBarra = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("0.");

                        // A 22-character ExpedicionOrigen is shown as 6 + 6 + 10 character groups
                        // with the package number appended. For example "AAAAAABBBBBB0123456789"
                        // with package 3 reads "AAAAAA", "BBBBBB", "0123456789", "3", joined by
                        // Util.SPC.
                        if (_cadenaMantenerSecuencaCortaBarra.Length == 22)
                        {
                            _cadenaMantenerSecuencaCortaBarra = _cadenaMantenerSecuencaCortaBarra.Substring(0, 6) + Util.SPC + _cadenaMantenerSecuencaCortaBarra.Substring(6, 6) + Util.SPC + _cadenaMantenerSecuencaCortaBarra.Substring(12, 10) + Util.SPC + _Bulto.Bulto.ToString("0.");
                        }
                    }
                    break;

                case FormatoCBEn.ExpOrig2_ExpOrig_AgenAlb_Bulto:
                    // The origin agency code is used for both of the first two segments.
                    _cadenaBarra = _a.AgenciaOrigenCodigo + _a.AgenciaOrigenCodigo + _NumeroAlbaran + _Bulto.Bulto.ToString("0.");
                    _cadenaMantenerSecuencaCortaBarra = _a.AgenciaOrigenCodigo + Util.SPC + _a.AgenciaOrigenCodigo + Util.SPC + _NumeroAlbaran + Util.SPC + _Bulto.Bulto.ToString("0.");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        _cadenaMantenerSecuencaCortaBarra = _a.ExpedicionOrigen;
                        _cadenaBarra = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("0.");

                        if (_cadenaMantenerSecuencaCortaBarra.Length == 22)
                        {
                            _cadenaMantenerSecuencaCortaBarra = _cadenaMantenerSecuencaCortaBarra.Substring(0, 6) + Util.SPC + _cadenaMantenerSecuencaCortaBarra.Substring(6, 6) + Util.SPC + _cadenaMantenerSecuencaCortaBarra.Substring(12, 10) + Util.SPC + _Bulto.Bulto.ToString("0.");
                        }
                    }
                    break;

                case FormatoCBEn.AgOrg_AgAlb_AgAlb_Bulto:
                    // Starts with the charge agency, then the origin agency.
                    _cadenaBarra = _a.AgenciaCargoCodigo + _a.AgenciaOrigenCodigo + _NumeroAlbaran + _Bulto.Bulto.ToString("0.");
                    _cadenaMantenerSecuencaCortaBarra = _a.AgenciaCargoCodigo + Util.SPC + _a.AgenciaOrigenCodigo + Util.SPC + _NumeroAlbaran + Util.SPC + _Bulto.Bulto.ToString("0.");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        _cadenaMantenerSecuencaCortaBarra = _a.ExpedicionOrigen;
                        _cadenaBarra = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("0.");

                        if (_cadenaMantenerSecuencaCortaBarra.Length == 22)
                        {
                            _cadenaMantenerSecuencaCortaBarra = _cadenaMantenerSecuencaCortaBarra.Substring(0, 6) + Util.SPC + _cadenaMantenerSecuencaCortaBarra.Substring(6, 6) + Util.SPC + _cadenaMantenerSecuencaCortaBarra.Substring(12, 10) + Util.SPC + _Bulto.Bulto.ToString("0.");
                        }
                    }
                    break;

                case FormatoCBEn.AgencOr_ArtRuta_ArtRuta_Bulto:
                    // Left-pads the origin agency to at least three characters, so "12" becomes
                    // "012". Only a code that ends up exactly four long gets Util.WPC_a appended;
                    // longer codes are left as they are.
                    string _AgOrigenAC = _a.AgenciaOrigenCodigo.PadLeft(3, '0');
                    if (_AgOrigenAC.Length == 4)
                    {
                        _AgOrigenAC = _AgOrigenAC + Util.WPC_a;
                    }
                    // Drops the first (agency length − 2) digits of the padded note number. With a
                    // three-character agency, "0000004521" loses one digit and keeps "000004521".
                    string _ART360AC = _NumeroAlbaran.Substring(_AgOrigenAC.Length - 2);
                    _cadenaBarra = "^" + _AgOrigenAC + _ART360AC + _Bulto.Bulto.ToString("0.");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        _cadenaBarra = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("0.");
                    }
                    // For this format the readable text is exactly the encoded data, including the
                    // "^" prefix.
                    _cadenaMantenerSecuencaCortaBarra = _cadenaBarra;
                    break;

                case FormatoCBEn.AgTransp_AgOrigen_AlbEAN_Bulto:
                    // Uses the route's own agency code, not one from the note, as the first
                    // segment.
                    _cadenaBarra = rRuta.Value.AgenciaCodigo + _a.AgenciaOrigenCodigo + _NumeroAlbaran + _Bulto.Bulto.ToString("0.");
                    _cadenaMantenerSecuencaCortaBarra = rRuta.Value.AgenciaCodigo + Util.SPC + _a.AgenciaOrigenCodigo + Util.SPC + _NumeroAlbaran + Util.SPC + _Bulto.Bulto.ToString("0.");
                    if (!string.IsNullOrEmpty(_a.ExpedicionOrigen))
                    {
                        _cadenaMantenerSecuencaCortaBarra = _a.ExpedicionOrigen;
                        _cadenaBarra = _a.ExpedicionOrigen + _Bulto.Bulto.ToString("0.");
                        if (_cadenaMantenerSecuencaCortaBarra.Length == 22)
                        {
                            _cadenaMantenerSecuencaCortaBarra = _cadenaMantenerSecuencaCortaBarra.Substring(0, 6) + Util.SPC + _cadenaMantenerSecuencaCortaBarra.Substring(6, 6) + Util.SPC + _cadenaMantenerSecuencaCortaBarra.Substring(12, 10) + Util.SPC + _Bulto.Bulto.ToString("0.");
                        }
                    }
                    break;
            }

            //genero el bitmap para la etiqueta
            CodeBar128Gen _CodeBarraGen = new CodeBar128Gen();
            CodeBarI2of5Gen _CodeBarI2of5Gen = new CodeBarI2of5Gen();
            // 812 × 1218 pixels at 203 dpi is a 4 × 6 inch label.
            Bitmap _etiqueta = new Bitmap(812, 1218);
            // fijamos la resolucion a 203 para que se pinte bien en impresora
            _etiqueta.SetResolution(203F, 203F);

            Graphics g = Graphics.FromImage(_etiqueta);
            Pen _lineaMed = new Pen(Color.Black, 0.25F);
            Pen _lineaGrose = new Pen(Color.Black, 2F);
            Pen _lineaDeLimite = new Pen(Color.Black, 3F);

            g.Clear(Color.White);
            g.DrawRectangle(_lineaDeLimite, 0, 0, _etiqueta.Width - 1, _etiqueta.Height - 1);
            RectangleF _rectangFondo = new RectangleF(0, 0, _etiqueta.Width, _etiqueta.Height);

            StringFormat _formato = new StringFormat();
            // No antialiasing and nearest-neighbour scaling keep lines, text edges and barcode
            // bars as hard black-and-white pixels.
            g.SmoothingMode = SmoothingMode.None;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.None;

            #endregion Fin EtiquetaEAN
            #region PintarEtiqueta

            System.Drawing.Image _imagenLogo;

            // The SKImage is converted to a GDI+ bitmap, fitted into a 404 × 160 white-padded box
            // and optionally reduced to 1 bit before drawing in the top-left header.
            _imagenLogo = rRuta.Value.RutaLogo?.ToBitmap();
            if (_imagenLogo != null)
            {
                _imagenLogo = UtilWF.BitMapResize(new Bitmap(_imagenLogo), 404, 160, Color.White);
                if (ConvertirImagenesA1Bit == true)
                {
                    _imagenLogo = UtilWF.BitmapConvertTo1Bit(new Bitmap(_imagenLogo));
                }
                g.DrawImage(_imagenLogo, 11, 15, 404, 160);
            }

            // Header text for the route's agency, beside the logo. The divider at y 175 closes the
            // header band.
            g.DrawString(rAgRe.Value.RazonSocial, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 445, 40, _formato);
            g.DrawString(rAgRe.Value.Telefono, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 445, 70, _formato);
            g.DrawString(rAgRe.Value.Web, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 465, 140, _formato);
            g.DrawLine(_lineaDeLimite, 0, 175, _etiqueta.Width - 1, 175);

            // codigo de barras de la referencia 1
            if (!string.IsNullOrEmpty(_a.Referencia1))
            {
                // The same generator is reused for every barcode. Its Bmp is read right after each
                // DataToEncode assignment, so each drawn image matches the data set just before
                // it.
                _CodeBarraGen.DataToEncode = _a.Referencia1;
                g.DrawImage(_CodeBarraGen.Bmp.ToBitmap(), 50, 190, 475, 75);
                g.DrawString(Util.MaxLength("Ref. 1: " + _a.Referencia1, 40), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 50, 265);
            }

            // codigo de barras de la referencia 2
            if (!string.IsNullOrEmpty(_a.Referencia2))
            {
                _CodeBarraGen.DataToEncode = _a.Referencia2;
                // The second reference barcode goes near the bottom edge, left of the client logo.
                g.DrawImage(_CodeBarraGen.Bmp.ToBitmap(), 40, 1100, 455, 75);
                g.DrawString(Util.MaxLength("Ref. 2: " + _a.Referencia2, 40), new Font("Arial", 7, FontStyle.Bold), Brushes.Black, 40, 1175);
            }


            // Closes the reference band at y 290, with a vertical divider at x 580 that forms the
            // date and article-code box.
            g.DrawLine(_lineaDeLimite, 0, 290, _etiqueta.Width - 1, 290);
            g.DrawLine(_lineaDeLimite, 580, 175, 580, 290);
            g.DrawString(_a.Fecha.ToString("dd/MM/yyyy"), new Font("Arial", 10, FontStyle.Bold), Brushes.Black, 610, 185, _formato);
            g.DrawString(ct, new Font("Arial", 20, FontStyle.Bold), Brushes.Black, 610, 220, _formato);


            // Destination lines start at y 290 and step down 35, 25, 25, 30 and 25 pixels, landing
            // at 325, 350, 375, 405 and 430, above the divider at 475. Each line is cut to 46
            // characters.
            int _yOsc = 290;
            int _MaximoLetras = 46;
            g.DrawString("DESTINATARIO", new Font("Arial", 11, FontStyle.Bold), Brushes.Black, 10, _yOsc, _formato);
            g.DrawString(Util.MaxLength(_a.Destinatario.Nombre, _MaximoLetras), new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 10, _yOsc += 35, _formato);
            g.DrawString(Util.MaxLength(_direccionDestinatario, _MaximoLetras), new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 10, _yOsc += 25, _formato);
            g.DrawString(Util.MaxLength(_a.Destinatario.CodigoPostal + " " + _a.Destinatario.Poblacion, _MaximoLetras), new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 10, _yOsc += 25, _formato);
            g.DrawString(Util.MaxLength("Tel: " + _a.Destinatario.Telefono, _MaximoLetras), new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 10, _yOsc += 30, _formato);
            g.DrawString(Util.MaxLength("Cto: " + _a.Destinatario.Contacto, _MaximoLetras), new Font("Arial", 9, FontStyle.Bold), Brushes.Black, 10, _yOsc += 25, _formato);
            g.DrawLine(_lineaDeLimite, 0, 475, _etiqueta.Width - 1, 475);
            g.DrawString(_a.AgenciaDestinoCodigo + " " + _a.AgenciaDestinoDescripcion, new Font("Arial", 15, FontStyle.Bold), Brushes.Black, 25, 480, _formato);

            // The main barcode always encodes _cadenaBarra, whatever the format.
            _CodeBarraGen.DataToEncode = _cadenaBarra;

            // The ExpCarg format uses a shorter, 100-pixel barcode so large split text fits at y
            // 650. The other formats get 150 pixels and one small readable line at y 700.
            if (rRuta.Value.FormatoCB == FormatoCBEn.ExpCarg_AlbCarg_Alb_Bulto)
            {
                g.DrawImage(_CodeBarraGen.Bmp.ToBitmap(), 50, 550, 700, 100);
                // A 16-character ExpedicionOrigen is shown as its first 6 and last 10 characters.
                // Otherwise the charge agency code and the padded note number are printed in the
                // same two positions.
                if (!string.IsNullOrEmpty(_a.ExpedicionOrigen) && _a.ExpedicionOrigen.Length==16) {
                    g.DrawString(_a.ExpedicionOrigen.Substring(0,6), new Font("Arial", 21, FontStyle.Regular), Brushes.Black, 40, 650, _formato);
                    g.DrawString(_a.ExpedicionOrigen.Substring(6,10), new Font("Arial", 24, FontStyle.Bold), Brushes.Black, 250, 650, _formato);

                }
                else {
                    g.DrawString(_a.AgenciaCargoCodigo, new Font("Arial", 21, FontStyle.Regular), Brushes.Black, 40, 650, _formato);
                    g.DrawString(_NumeroAlbaran, new Font("Arial", 24, FontStyle.Bold), Brushes.Black, 250, 650, _formato);
                }
                
                g.DrawString(_Bulto.Bulto.ToString("0."), new Font("Arial", 21, FontStyle.Regular), Brushes.Black, 650, 650, _formato);
            }
            else
            {
                g.DrawImage(_CodeBarraGen.Bmp.ToBitmap(), 50, 550, 700, 150);
                g.DrawString(_cadenaMantenerSecuencaCortaBarra, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 214, 700, _formato);
            }

            _yOsc = 730;
            g.DrawLine(_lineaDeLimite, 0, _yOsc, _etiqueta.Width - 1, _yOsc);

            // Shows this package number against the note's package count, for example BULTO 2 de
            // 5.
            string _textoBultos = string.Format("BULTO {0} de {1}", _Bulto.Bulto.ToString("0."), _a.Bultos.ToString("0."));
            g.DrawString(_textoBultos, new Font("Arial", 20, FontStyle.Bold), Brushes.Black, 550, 740, _formato);

            // A package with zero weight falls back to the whole note's weight.
            decimal _peso = _Bulto.Peso;
            if (_peso == 0)
            {
                _peso = _a.Peso;
            }
            string _textoPeso = _peso.ToString("0.00" + " €") + " Kgrs";
            g.DrawString(_textoPeso, new Font("Arial", 15, FontStyle.Bold), Brushes.Black, 550, 800, _formato);

            // The amount strings built earlier, in the left column of the band between y 730 and y
            // 850.
            g.DrawString("REEMBOLSO" + _importeReembolso + ";", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 25, 740, _formato);
            g.DrawString("PORTES " + _importePortes + ";", new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 25, 765, _formato);
            g.DrawString("IMPORTE " + _importeTotal + ";", new Font("Arial", 12, FontStyle.Bold), Brushes.Black, 25, 800, _formato);

            _yOsc = 850;
            g.DrawLine(_lineaDeLimite, 0, _yOsc, _etiqueta.Width - 1, _yOsc);

            // observaciones

            int maxLineaObs = 48;
            // Notes longer than 48 characters are split: the first 48 go on the first line and all
            // the rest on the second, so a 60-character note prints as 48 and 12.
            string _obsLinea1 = _a.Observaciones;
            string _obsLinea2 = "";
            if (_obsLinea1.Length > maxLineaObs)
            {
                _obsLinea2 = _a.Observaciones.Substring(maxLineaObs);
                _obsLinea1 = _obsLinea1.Substring(0, maxLineaObs);
            }

            // Observation lines land at y 860 and 885; the next divider follows at 920.
            g.DrawString("OBSERVACIONES: " + _obsLinea1, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _yOsc = _yOsc + 10, _formato);
            g.DrawString(_obsLinea2, new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _yOsc += 25, _formato);
            _yOsc += 35;
            g.DrawLine(_lineaDeLimite, 0, _yOsc, _etiqueta.Width - 1, _yOsc);
            // The billing block starts at 925. Its lines fall at 970, 995, 1020 and 1045 and are
            // cut to 33 or 30 characters, keeping them left of the client logo at x 525.
            g.DrawString("FACTURAR A:", new Font("Arial", 11, FontStyle.Bold), Brushes.Black, 10, _yOsc = _yOsc + 5, _formato);
            g.DrawString(Util.MaxLength(_RemitenteNombre, 33), new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _yOsc += 45, _formato);
            g.DrawString(Util.MaxLength(_RemitenteDireccion, 33), new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _yOsc += 25, _formato);
            g.DrawString(Util.MaxLength(_RemitenteCP + " " + _RemitentePob, 30), new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _yOsc += 25, _formato);
            g.DrawString(Util.MaxLength("Tel: " + _RemitenteTel, 30), new Font("Arial", 8, FontStyle.Bold), Brushes.Black, 10, _yOsc += 25, _formato);

            System.Drawing.Image _imagenLogoClliente;

            // The client logo is fitted into a 260 × 260 white-padded box, optionally reduced to 1
            // bit, and drawn in the bottom-right corner. No logo means nothing is drawn there.
            _imagenLogoClliente = _re.Value.ClienteLogo?.ToBitmap();
            if (_imagenLogoClliente != null)
            {
                _imagenLogoClliente = UtilWF.BitMapResize(new Bitmap(_imagenLogoClliente), 260, 260, Color.White);
                if (ConvertirImagenesA1Bit == true)
                {
                    _imagenLogoClliente = UtilWF.BitmapConvertTo1Bit(new Bitmap(_imagenLogoClliente));
                }
                g.DrawImage(_imagenLogoClliente, 525, 925, 260, 260);
            }

            // The bitmap is returned with the Graphics still holding it. The caller owns the image
            // from here on.
            return new ResultVO<System.Drawing.Bitmap>(_etiqueta, true, "EtiquetaPuente creada con exito", 1);
            #endregion
        }
    }
}
