/*
 * Builds a 4×6 inch label bitmap for one package (_Bulto) of a delivery note (_a) on a route of
 * the platform this class serves. It first loads and checks the client, route, destination agency
 * and article equivalence. It stops at the first problem with a failed ResultVO that carries a
 * message. On the way it may assign a route note number and save it through the instance field
 * aBLL. It then builds a fixed-width 26-character barcode string and the cash amounts, draws
 * frames, rotated text, logos and Code128 barcodes, and returns the bitmap; AlbaranPreasignadoRuta
 * and AgenciaDestinoDescripcion are written back onto _a, so the caller sees them changed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using SB2.Commons.Tools.Winforms;
using SkiaSharp.Views.Desktop;
using Beltatra.Commons.BLL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.Plataformas.Properties;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.DYNAMIC
{
    public partial class Dynamic : PlataformaBase, IPlataformaServicios
    {
        #region Etiqueta

        /// <summary>
        /// Returns a failed result with a message and code 0 at the first failed check, or the
        /// finished bitmap with code 1. When ConvertirImagenesA1Bit is true, the client and route
        /// logos are reduced to 1-bit before drawing; the barcodes are drawn as the generator
        /// produces them.
        /// </summary>
        ResultVO<Bitmap> EtiquetaPuenteFormatoSending(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            // A route code of 0 is treated as not set; every later lookup depends on the route.
            if (_a.RutaCodigo == 0)
            {
                return new ResultVO<Bitmap>(false, "Es necesario indicar la ruta", 0);
            }

            if (string.IsNullOrEmpty(_a.ArticuloCodigo))
            {
                return new ResultVO<Bitmap>(false, "Es necesario indicar el artículo", 0);
            }

            var clienBLL = new ClientesBLL();
            var clienVO = clienBLL.BuscarPorCodigo(_a.ClienteCodigo);
            // A failed lookup passes its own result straight through; a successful one can still
            // hold an empty record, which the Id check below catches.
            if (!clienVO.Ok)
            {
                return new ResultVO<Bitmap>(clienVO);
            }

            if (clienVO.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El cliente no existe", 0);
            }

            // The logo is attached to the client record so the drawing step reads it from clienVO;
            // a null logo means no client logo is drawn.
            var logoClienResu = clienBLL.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
            if (!logoClienResu.Ok)
            {
                return new ResultVO<Bitmap>(false, logoClienResu.Message, 0);
            }

            clienVO.Value.ClienteLogo = logoClienResu.Value;

            var rutasBLL = new RutasBLL();

            var rutaResu = rutasBLL.BuscarPorCodigo(_a.RutaCodigo);
            // An Id of 0 is taken as route not found.
            if (rutaResu.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "La ruta " + _a.RutaCodigo + " no existe", 0);
            }

            // Only routes of the platform this class handles may print this label layout.
            if (rutaResu.Value.PlataformaCodigo != PlataformaEn.DYNAMIC_EXPRESS)
            {
                return new ResultVO<Bitmap>(false, "La ruta no es de Dynamic Express", 0);
            }

            // A note without a route number gets the route's next counter value and is saved at
            // once with it. Because the save happens before the remaining checks, a later failure
            // still leaves the number stored, and a retry reuses it instead of drawing a new one.
            if (_a.AlbaranPreasignadoRuta == 0)
            {
                var resumsg = rutasBLL.ContadorAlbaranRutaSiguienteNumero(_a.RutaCodigo);
                if (!resumsg.Ok)
                {
                    return new ResultVO<Bitmap>(false, resumsg.Message, 0);
                }
                _a.AlbaranPreasignadoRuta = resumsg.Value;

                var resumsg2 = this.aBLL.Grabar(_a, false);
                if (!resumsg2.Ok)
                {
                    return new ResultVO<Bitmap>(resumsg2);
                }
            }

            // The number must fit in nine digits because it is written as exactly nine characters
            // into the barcode string below.
            if (_a.AlbaranPreasignadoRuta < 1 || _a.AlbaranPreasignadoRuta > 999999999)
            {
                return new ResultVO<Bitmap>(false, "El número de albarán de ruta debe ser mayor que 0, y menor que 1.000.000.000 para los albaranes de la central", 0);
            }

            var rutaLogoResu = rutasBLL.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
            if (!rutaLogoResu.Ok)
            {
                return new ResultVO<Bitmap>(false, rutaLogoResu.Message, 0);
            }
            // The route logo is only drawn later when the substitution flag below is true;
            // otherwise the embedded resource logo is used.
            rutaResu.Value.RutaLogo = rutaLogoResu.Value;

            // When the host app domain's friendly name contains "WELVENEX",
            // SustituirLogoPlataformaEtiOfi decides the route logo instead of
            // SustituirLogoPlataformaEtiCli.
            bool sustituirIgitali = rutaResu.Value.SustituirLogoPlataformaEtiCli;
            if (AppDomain.CurrentDomain.FriendlyName.Contains("WELVENEX"))
            {
                sustituirIgitali = rutaResu.Value.SustituirLogoPlataformaEtiOfi;
            }

            var agenciaRutaBLL = new AgenciaRutasBLL();

            // Looked up by route and destination agency code; the agency name is printed on the
            // label and its country is the fallback for the printed country code.
            var resuagenRuta = agenciaRutaBLL.BuscarPorRutaCodigoyCodigo(_a.RutaCodigo, _a.AgenciaDestinoCodigo);
            if (!resuagenRuta.Ok)
            {
                return new ResultVO<Bitmap>(resuagenRuta);
            }
            if (resuagenRuta.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "La agencia de ruta no existe", 0);
            }

            var artRutaEquiBLL = new ArticuloRutaEquivalenciasBLL();
            // Two-step article lookup: the local article maps to a route article code through the
            // equivalence table, and that route article must also exist for the route.
            var resuArtRuEquiBLL = artRutaEquiBLL.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!resuArtRuEquiBLL.Ok)
            {
                return new ResultVO<Bitmap>(resuArtRuEquiBLL);
            }
            if (resuArtRuEquiBLL.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "La equivalencia de artículo de ruta no existe", 0);
            }
            string articulorutacodigo = resuArtRuEquiBLL.Value.ArticuloRutaCodigo;

            var artRutaBLL = new ArticuloRutasBLL();
            var resuArtRutaBLL = artRutaBLL.BuscarPorArticuloCodigoYRutaCodigo(articulorutacodigo, _a.RutaCodigo);
            if (!resuArtRutaBLL.Ok)
            {
                return new ResultVO<Bitmap>(resuArtRutaBLL);
            }
            if (resuArtRutaBLL.Value.Id == 0)
            {
                return new ResultVO<Bitmap>(false, "El artículo de ruta no existe", 0);
            }


            string articuloResu = articulorutacodigo;
            string articroConcatenarAA = "";
            // Maps the route article code to a printed service label and a two-digit code that
            // goes into the barcode string. Variants ending in C, E or SD map exactly like their
            // base code, and any code not listed fails the label. For example "82E" gives label
            // "ECO" and code "51".
            switch (articulorutacodigo)
            {
                case "81":
                case "89":
                    articuloResu = "STD";
                    articroConcatenarAA = "50";
                    break;
                case "82":
                    articuloResu = "ECO";
                    articroConcatenarAA = "51";
                    break;
                case "86":
                case "02":
                case "03":
                case "06":
                case "08":
                case "09":
                case "91":
                case "92":
                case "94":
                case "95":
                case "96":
                    articuloResu = "ECEX";
                    articroConcatenarAA = "97";
                    break;
                case "81C":
                case "81E":
                case "81SD":
                    articuloResu = "STD";
                    articroConcatenarAA = "50";
                    break;
                case "82C":
                case "82E":
                case "82SD":
                    articuloResu = "ECO";
                    articroConcatenarAA = "51";
                    break;
                case "86C":
                case "86E":
                case "86SD":
                case "02C":
                case "02E":
                case "02SD":
                case "03C":
                case "03E":
                case "03SD":
                case "06C":
                case "06E":
                case "06SD":
                case "08C":
                case "08E":
                case "08SD":
                case "09C":
                case "09E":
                case "09SD":
                case "91C":
                case "91E":
                case "91SD":
                case "92C":
                case "92E":
                case "92SD":
                case "94C":
                case "94E":
                case "94SD":
                case "95C":
                case "95E":
                case "95SD":
                case "96C":
                case "96E":
                case "96SD":
                    articuloResu = "ECEX";
                    articroConcatenarAA = "97";
                    break;
                default:
                    return new ResultVO<Bitmap>(false, "El artículo " + articulorutacodigo + " no es reconocido por Dynamic, debe añadirse un artículo Dynamic o modificar la equivalencia del artículo local", 0);
            }

            // From here articulorutacodigo holds the printed service label, not the route article
            // code.
            articulorutacodigo = articuloResu;


            // These fields feed the fixed-width barcode parts and the printed text, so each must
            // be present before formatting.
            if (string.IsNullOrEmpty(_a.AgenciaDestinoCodigo))
            {
                return new ResultVO<Bitmap>(false, "Es necesario indicar el destino del albarán", 0);
            }

            if(string.IsNullOrEmpty(_a.ZonaReparto))
            {
                return new ResultVO<Bitmap>(false, "Es necesario indicar el Destino Final del albarán", 0);
            }


            if (string.IsNullOrEmpty(_a.CodigoDestino))
            {
                return new ResultVO<Bitmap>(false, "Es necesario indicar el Código Destino del albarán", 0);
            }

            if (string.IsNullOrEmpty(_a.Aux10))
            {
                return new ResultVO<Bitmap>(false, "Es necesario indicar el Centro Origen del albarán", 0);
            }

            if (string.IsNullOrEmpty(rutaResu.Value.CodigoOrigenSending))
            {
                return new ResultVO<Bitmap>(false, string.Format("Es necesario indicar el Código Origen Sending de la ruta {0}", rutaResu.Value.RutaCodigo), 0);
            }

            if (string.IsNullOrEmpty(rutaResu.Value.PoblacionOrigenSending))
            {
                return new ResultVO<Bitmap>(false, string.Format("Es necesario indicar la Población Origen Sending de la ruta {0}", rutaResu.Value.RutaCodigo), 0);
            }

            if (_a.AlbaranPreasignadoRuta < 1 || _a.AlbaranPreasignadoRuta > 999999999)
            {
                return new ResultVO<Bitmap>(false, "El número de albarán de ruta debe ser mayor que 0, y menor que 1.000.000.000 para los albaranes de la central", 0);
            }

            // PadLeft only pads and never truncates, so these length checks keep each part at
            // exactly three characters; a four-character value would shift every later field in
            // the barcode string.
            if (_a.CodigoDestino.Length > 3)
            {
                return new ResultVO<Bitmap>(false, "El Código Destino " + _a.CodigoDestino + " no es válido, debe tener como máximo 3 caracteres", 0);
            }

            if (_a.ZonaReparto.Length > 3)
            {
                return new ResultVO<Bitmap>(false, "El Destino Final " + _a.ZonaReparto + " no es válido, debe tener como máximo 3 caracteres", 0);
            }

            if (_a.Aux10.Length > 3)
            {
                return new ResultVO<Bitmap>(false, "El Centro Origen " + _a.Aux10 + " no es válido, debe tener como máximo 3 caracteres", 0);
            }

            if (rutaResu.Value.CodigoOrigenSending.Length > 3)
            {
                return new ResultVO<Bitmap>(false, string.Format("El Código Origen Sending {0} de la ruta {1} no es válido, debe tener como máximo 3 caracteres", rutaResu.Value.CodigoOrigenSending, rutaResu.Value.RutaCodigo), 0);
            }


            // Each part is left-padded with zeros to a fixed width. For the note number, 12345
            // becomes "0000012345" after padding to ten and "000012345" after dropping the first
            // character, so with the range check above it is always nine digits.
            string zonaReparto = _a.ZonaReparto.PadLeft(3, '0');
            string centroorigenresu = _a.Aux10.PadLeft(3, '0');
            string albaranpreasignadoresu = _a.AlbaranPreasignadoRuta.ToString().PadLeft(10, '0').Substring(1);
            string CodigoOrigenSen = rutaResu.Value.CodigoOrigenSending.PadLeft(3, '0');
            string CodigoDestino = _a.CodigoDestino.PadLeft(3, '0');

            // The package number is padded to three digits in the barcode string, so it must stay
            // at or below 999.
            if (_Bulto.Bulto > 999)
            {
                return new ResultVO<Bitmap>(false, "El número de bulto no puede ser mayor que 999", 0);
            }

            // Fixed layout of 3+9+3+3+3+2+3 = 26 characters: origin centre, route note number,
            // route origin code, destination code, delivery zone, service code, package. Example:
            // Aux10 "7", number 12345, origin "28", destination "41", zone "5", service "50" and
            // package 2 give "00700001234502804100550002".
            string barra1 = centroorigenresu + albaranpreasignadoresu + CodigoOrigenSen + CodigoDestino + zonaReparto + articroConcatenarAA + _Bulto.Bulto.ToString().PadLeft(3, '0');

            // Written onto the note object itself, so the agency name remains set on _a after this
            // call and is printed below.
            _a.AgenciaDestinoDescripcion = resuagenRuta.Value.Nombre;


            string articuloSub = articulorutacodigo;
            string observaciones1 = _a.Observaciones;
            string observaciones2 = "";
            string observaciones3 = "";

            #region Imprimir etiqueta 
            // Notes are split into three printed lines of 30 characters. A 70-character note gives
            // characters 0–29, 30–59 and 60–69; anything past 90 characters stays on the third
            // line in full.
            if (observaciones1.Length > 30)
            {
                observaciones2 = observaciones1.Substring(30);
                observaciones1 = observaciones1.Substring(0, 30);
            }
            if (observaciones2.Length > 30)
            {
                observaciones3 = observaciones2.Substring(30);
                observaciones2 = observaciones2.Substring(0, 30);
            }

            // The street line is built as "Via Direccion. Numero Piso", skipping blank parts; for
            // example "C/", "Mayor", "5" and "2B" give "C/ Mayor. 5 2B". It goes through
            // Util.MaxLength with 60 when printed.
            string destin = "";
            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Via))
            {
                destin += _a.Destinatario.Via.Trim() + " ";
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Direccion))
            {
                destin += _a.Destinatario.Direccion.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Numero))
            {
                destin += ". " + _a.Destinatario.Numero.Trim();
            }

            if (!string.IsNullOrWhiteSpace(_a.Destinatario.Piso))
            {
                destin += " " + _a.Destinatario.Piso.Trim();
            }

            decimal reempresu = 0, reemp_bult_desde = 0, reemp_bult_hasta = 0, portenir = 0, cobrarespe = 0, impornir = 0;

            reempresu = _a.Reembolso;
            cobrarespe = _a.CobrarCuentaCliente;

            // For carriage-due notes, portenir takes the BaseImponible of the PORTES_DEBIDOS-level
            // article line (the last one if several), impornir is the part of the total above the
            // taxable base, and reemp_bult_desde is what remains of the total. Example: Total 121,
            // BaseImponible 100 and a carriage line of 20 give impornir 21 and reemp_bult_desde
            // 80. If the line list fails or is empty, portenir stays 0 without an error.
            if (_a.PortesDebido)
            {
                var liales = this.alBLL.ListadoPorAlbaranYTipo(LineaAlbaranTipo.ARTICULOS, _a.Albaran);
                if (liales.Ok && liales.Value.Count > 0)
                {
                    foreach (var al in liales.Value)
                    {
                        if (al.Nivel == AlbaranLineaNivelEn.PORTES_DEBIDOS)
                        {
                            portenir = al.BaseImponible;
                        }
                    }
                }

                impornir = _a.Total - _a.BaseImponible;

                reemp_bult_desde = _a.Total - (portenir + impornir);
            }



            // Sum of cash on delivery, the remaining total, amount to charge, carriage and the
            // above-base part. With the example above and nothing else, 80 + 20 + 21 = 121. For
            // notes without carriage due it is just Reembolso plus CobrarCuentaCliente.
            reemp_bult_hasta = reempresu + reemp_bult_desde + cobrarespe + portenir + impornir;

            var codbarra128 = new CodeBar128Gen();
            // 812×1218 pixels at 203 dpi is exactly 4×6 inches.
            var bmp = new Bitmap(812, 1218);
            bmp.SetResolution(203, 203);
            Graphics g = Graphics.FromImage(bmp);
            var pn4 = new Pen(Color.Black, 2);
            var pn9 = new Pen(Color.Black, 3);

            g.Clear(Color.White);
            // Width and height are one less than the bitmap so the right and bottom border lines
            // land on the last pixel column and row.
            g.DrawRectangle(pn9, 0, 0, 811, 1217);

            // Antialiasing and smoothing are off so bars, lines and scaled images keep hard pixel
            // edges instead of blended grey ones.
            g.SmoothingMode = SmoothingMode.None;
            g.InterpolationMode = InterpolationMode.NearestNeighbor;
            g.PixelOffsetMode = PixelOffsetMode.None;

            var imgLogoClien = clienVO.Value.ClienteLogo?.ToBitmap();
            if (imgLogoClien != null)
            {
                // Images are turned 270 degrees so they read in the same direction as the rotated
                // text drawn below.
                imgLogoClien.RotateFlip(RotateFlipType.Rotate270FlipNone);
                imgLogoClien = imgLogoClien.BitMapResize(125, 170, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    imgLogoClien = new Bitmap(imgLogoClien).BitmapConvertTo1Bit();
                }
                g.DrawImage(imgLogoClien, 155, 20, 125, 170);
            }


            string CPpobres = _a.Destinatario.CodigoPostal;

            // A four-digit Spanish postal code gets its leading zero back, e.g. "8001" becomes
            // "08001".
            if (CPpobres.Length == 4 && _a.Destinatario.Pais == "ES")
            {
                CPpobres = "0" + CPpobres;
            }

            // Postal code, three-digit package, twelve-digit note number and a fixed "10001"
            // suffix. Example: "08001", package 2 and number 12345 give
            // "0800100200000001234510001". The image is taken at the first Bmp read below, before
            // DataToEncode is replaced.
            codbarra128.DataToEncode = CPpobres + _Bulto.Bulto.ToString("000") +
                        _a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0')
                        + "10001";

            // Same data with slashes after the postal code and the package, e.g.
            // "08001/002/00000001234510001"; it is only printed as small text.
            var datamatrixtext = CPpobres + "/" + _Bulto.Bulto.ToString("000") + "/" +
                _a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0') + "10001";

            // Falls back to the agency's country when the recipient has none; "EH" becomes "ES-CN"
            // and "ES" becomes "ES-28", and other codes print unchanged, including a fallback
            // value.
            var paisOri = _a.Destinatario.Pais;
            if (string.IsNullOrEmpty(paisOri))
            {
                paisOri = resuagenRuta.Value.PaisCodigo;
            }
            if (paisOri == "EH") { paisOri = "ES-CN"; }

            if (paisOri == "ES")
            {
                paisOri = "ES-28";
            }

            // Frames of the label grid in unrotated bitmap coordinates; the rotated text below is
            // positioned to fall inside them.
            g.DrawRectangle(pn4, 279, 57, 499, 1105);
            g.DrawRectangle(pn4, 279, 942, 41, 220);
            g.DrawRectangle(pn4, 279, 422, 41, 520);
            g.DrawRectangle(pn4, 279, 57, 41, 365);
            g.DrawRectangle(pn4, 279, 57, 90, 1105);
            g.DrawRectangle(pn4, 464, 802, 314, 360);
            g.DrawRectangle(pn4, 570, 802, 160, 360);
            g.DrawRectangle(pn4, 751, 802, 27, 360);


            var bmpCodbarra128 = codbarra128.Bmp.ToBitmap();
            bmpCodbarra128.RotateFlip(RotateFlipType.Rotate270FlipNone);
            g.DrawImage(bmpCodbarra128, 31, 92, 124, 682);




            // Translate then rotate gives a landscape frame: a drawing point (x, y) lands at
            // bitmap pixel (y, 1218 − x), so x runs up from the bottom edge and y runs to the
            // right. For example "Sab:" at (810, 289) lands at (289, 408).
            g.TranslateTransform(0, 1218);
            g.RotateTransform(-90);

            g.DrawString(datamatrixtext, new Font("Arial", 6.0f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 669, 166);


            g.DrawString(_a.AgenciaDestinoCodigo, new Font("Arial", 16f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 68, 189);
            g.DrawString(_a.AgenciaDestinoDescripcion, new Font("Arial", 16f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 238, 189);
            g.DrawString(paisOri, new Font("Arial", 9f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 76, 242);

            g.DrawString("Nº ALBARAN ORIGEN:", new Font("Arial", 9f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 336, 242);
            g.DrawString(_a.AlbaranPreasignadoRuta.ToString().PadLeft(12, '0'), new Font("Arial", 9f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 454, 242);

            g.DrawString(articuloSub, new Font("Arial", 12f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 675, 242);

            g.DrawString("DIA/HORA ENVIO :", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 287);
            g.DrawString(_a.Fecha.ToString("dd/MM/yyyy"), new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 158, 287);
            g.DrawString("Ref.:", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 295, 289);
            g.DrawString(_a.Referencia1, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 445, 289);
            g.DrawString("Sab:", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 810, 289);
            // Boolean flags print as SI or NO.
            g.DrawString(_a.SabadoEntrega ? "SI" : "NO", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 910, 289);
            g.DrawString("Esc.alb.cli:", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 978, 289);
            g.DrawString(_a.EscaneoAlbaranClienteCon ? "SI" : "NO", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 1125, 289);

            g.DrawString("REMITE:", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 322);
            g.DrawString(_a.Remitente.Nombre, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 179, 322);
            g.DrawString("DESDE:", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 347);
            g.DrawString(rutaResu.Value.PoblacionOrigenSending, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 179, 347);
            g.DrawString("DESTINA:", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 375);
            g.DrawString(_a.Destinatario.Nombre, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 200, 375);
            g.DrawString("SERVICIO:", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 395);
            g.DrawString(Util.MaxLength(destin, 60), new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 185, 395);
            g.DrawString(_a.Destinatario.Poblacion + "   C.P.: " + _a.Destinatario.CodigoPostal, new Font("Arial", 9f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 415);
            g.DrawString("Telefono: " + _a.Destinatario.Telefono, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 440);

            g.DrawString("BULTOS:", new Font("Arial", 9f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 940, 375);
            // Current package over total packages, both three digits, e.g. "002/005".
            g.DrawString(_Bulto.Bulto.ToString("000") + "/" + _a.Bultos.ToString("000"), new Font("Arial", 11f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 1040, 375);

            g.DrawString("PESO:", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 950, 420);
            g.DrawString(_a.Peso.ToString("#,##0.00"), new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 1050, 420);

            g.DrawString("Observaciones :", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 470);
            g.DrawString(observaciones1, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 500);
            g.DrawString(observaciones2, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 520);
            g.DrawString(observaciones3, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 540);

            var restring = "Reembolso: " + reempresu.ToString("#,##0.00") + " Euros. Cobrar: " + cobrarespe.ToString("#,##0.00");
            g.DrawString(restring, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 580);

            var restring2 = "Cbrr.Esp: " + reemp_bult_desde.ToString("#,##0.00");
            g.DrawString(restring2, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 600);

            var restring3 = "Portes: " + portenir.ToString("#,##0.00") + " Impor: " + impornir.ToString("#,##0.00");
            g.DrawString(restring3, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 620);

            var restring4 = "Imp Bult: " + (reemp_bult_hasta).ToString("#,##0.00");
            g.DrawString(restring4, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 640);



            g.DrawString("TD:________.", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 730);
            g.DrawString("Retorno:", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 66, 755);
            g.DrawString(_a.RetornoCon ? "SI" : "NO", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 180, 755);

            g.DrawString("Central:", new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 250, 755);
            g.DrawString(zonaReparto, new Font("Arial", 7f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 355, 755);
            g.DrawString(barra1, new Font("Arial", 6f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, 680, 755);

            // Logos and barcodes below are placed in plain bitmap coordinates and turned with
            // RotateFlip instead of the transform.
            g.ResetTransform();


            Bitmap imgRutaLogoo = null;
            // With the flag set, the route's own logo is used, and if the route has none no route
            // logo is drawn; otherwise the embedded resource logo is used.
            if (sustituirIgitali)
            {
                imgRutaLogoo = rutaResu.Value.RutaLogo?.ToBitmap();
            }
            else
            {
                imgRutaLogoo = Beltatra.FACT.Plataformas.Properties.Resources.logoDynamic;
            }

            if (imgRutaLogoo != null)
            {
                imgRutaLogoo.RotateFlip(RotateFlipType.Rotate270FlipNone);
                imgRutaLogoo = imgRutaLogoo.BitMapResize(70, 278, Color.White);
                if (ConvertirImagenesA1Bit)
                {
                    imgRutaLogoo = new Bitmap(imgRutaLogoo).BitmapConvertTo1Bit();
                }

                g.DrawImage(imgRutaLogoo, 35, 910, 70, 278);
            }

            // The optional reference barcode reuses the same generator, so it has to be drawn
            // before DataToEncode is set to barra1.
            if (clienVO.Value.ClienteReferenciaImprimirCB) { 
                codbarra128.DataToEncode = _a.Referencia1;

                var bmpCodBarRefcli = codbarra128.Bmp.ToBitmap();
                bmpCodBarRefcli.RotateFlip(RotateFlipType.Rotate270FlipNone);
                g.DrawImage(bmpCodBarRefcli, 670, 840, 50, 300);
            }

            // The main barcode carries the 26-character barra1 string, which is also printed as
            // text in the rotated section.
            codbarra128.DataToEncode = barra1;


            var bmpCodbarra21 = codbarra128.Bmp.ToBitmap();
            bmpCodbarra21.RotateFlip(RotateFlipType.Rotate270FlipNone);
            g.DrawImage(bmpCodbarra21, 470, 100, 275, 650);
            #endregion

            // Success carries the bitmap, an empty message and code 1.
            return new ResultVO<Bitmap>(bmp, true, string.Empty, 1);


        }
        #endregion
    }
}
