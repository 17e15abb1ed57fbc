/*
 * Builds the Correos Express bridge label image for one package of a delivery note. EtiquetaPuente
 * loads the client and route with their logos, then chooses an online or offline path from the
 * route's TransmitirPuentesAlGrabar flag. Each path computes the package barcode string with its
 * own calculator and passes it, with the client and route, to a label generator. The other methods
 * fetch a label PDF from the web service by 1-based package number, render such a PDF to a rotated
 * bitmap with logo and text overlays, or look up a package's stored expedition number. Failures
 * come back as ResultVO values, and RecuperarPorWS and RenderizarConDevExpress also turn
 * exceptions into failed results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net.Http;
using System.Xml.Schema;
using DevExpress.Pdf;
using SB2.Commons.Tools.Winforms;
using SkiaSharp;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.BLL;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.Plataformas.CORREOSEXPRESS
{
    public partial class Cex : PlataformaBase, IPlataformaServicios
    {
        /// <summary>
        /// Each lookup stops at the first failure, so the generators only ever receive a client and
        /// a route whose logos have already been attached.
        /// </summary>
        public override ResultVO<Bitmap> EtiquetaPuente(AlbaranVO _a, BultoVO _Bulto, bool ConvertirImagenesA1Bit)
        {
            ResultVO<ClienteVO> cli = cBll.BuscarPorCodigo(_a.ClienteCodigo);
            if (!cli.Ok)
            {
                return new ResultVO<Bitmap>(cli);
            }
            else
            {
                ResultVO<SKImage> logoCliente = cBll.BuscarLogoPorClienteCodigo(_a.ClienteCodigo);
                if (!logoCliente.Ok)
                {
                    return new ResultVO<Bitmap>(false, logoCliente.Message, 0);
                }
                // The logo is stored on the loaded client object, which is how the label generator
                // receives it without a separate parameter.
                cli.Value.ClienteLogo = logoCliente.Value;
            }
            ResultVO<RutaVO> ruta = rBll.BuscarPorCodigo(_a.RutaCodigo);
            if (!ruta.Ok)
            {
                return new ResultVO<Bitmap>(ruta);
            }
            else
            {
                ResultVO<SKImage> logoRuta = rBll.BuscarLogoPorRutaCodigo(_a.RutaCodigo);
                if (!logoRuta.Ok)
                {
                    return new ResultVO<Bitmap>(false, logoRuta.Message, 0);
                }
                ruta.Value.RutaLogo = logoRuta.Value;
            }
            // When true, the barcode is derived from the 16-digit expedition number; otherwise it
            // is built offline from the article equivalence, the labeller code and the preassigned
            // note number.
            if (ruta.Value.TransmitirPuentesAlGrabar)
            {
                if (String.IsNullOrWhiteSpace(_a.ExpedicionNumero))
                {
                    return new ResultVO<Bitmap>(false, "AlbaranVO.ExpedicionNumero no puede estar vacío.", 0);
                }
                ResultVO<string> result = this.RecuperarCodigoDeBultoCalculado(_a, _Bulto.Bulto);
                if (!result.Ok)
                {
                    return new ResultVO<Bitmap>(result);
                }
                else
                {
                    if (String.IsNullOrEmpty(result.Value))
                    {
                        // The note number is left-padded to ten digits in the message, so note 123
                        // appears as '0000000123'.
                        return new ResultVO<Bitmap>(false, S.CONSKEY.PlataformaBaseBultos + " '" + _a.Albaran.ToString().PadLeft(10, '0') + "' " + "- " + _Bulto.ToString() + " está vacío.", 0);
                    }
                    else
                    {
                        return this.GenerarEtiqueta(_a, _Bulto.Bulto, result.Value, ConvertirImagenesA1Bit, cli.Value, ruta.Value);
                    }
                }
            }
            else
            {
                // The check passes when either the department is filled or the agency contains
                // "CEX", so a CEX agency can supply the labeller code on its own.
                if (String.IsNullOrWhiteSpace(ruta.Value.WSPlataformaDepartamento) && !ruta.Value.WSPlataformaAgencia.Contains("CEX")) //Puede venir un CEX Nacional en el paquete "CORREOSEXPRESS" de Interplatform.
                {
                    return new ResultVO<Bitmap>(false, "RutaVO.WSPlataformaDepartamento y RutaVO.WSPlataformaAgencia no pueden estar vacíos.", 0);
                }
                string etiquetador = ruta.Value.WSPlataformaDepartamento;
                if (ruta.Value.WSPlataformaAgencia.Contains("CEX"))
                {
                    // The labeller code is the second '-'-separated segment of the agency, so
                    // "CEX-123" gives "123".
                    etiquetador = ruta.Value.WSPlataformaAgencia.Split('-')[1];
                }
                ResultVO<string> result = this.RecuperarCodigoDeBultoCalculadoOffline(_a, _Bulto.Bulto, etiquetador);
                if (!result.Ok)
                {
                    return new ResultVO<Bitmap>(result);
                }
                else
                {
                    if (String.IsNullOrEmpty(result.Value))
                    {
                        return new ResultVO<Bitmap>(false, S.CONSKEY.PlataformaBaseBultos + " '" + _a.Albaran.ToString().PadLeft(10, '0') + "' " + "- " + _Bulto.ToString() + " está vacío.", 0);
                    }
                    else
                    {
                        return this.GenerarEtiquetaOffline(_a, _Bulto.Bulto, result.Value, ConvertirImagenesA1Bit, cli.Value, ruta.Value);
                    }
                }
            }
        }
        /// <summary>
        /// Fetches every label for the expedition from the web service and returns the decoded
        /// bytes of the requested one.
        /// </summary>
        public ResultVO<byte[]> RecuperarPorWS(AlbaranVO _a, int _Bulto)
        {
            try
            {
                ResultVO<CexWS> resultWS = this.CargarWS(_a);
                if (!resultWS.Ok)
                {
                    return new ResultVO<byte[]>(resultWS);
                }
                ResultVO<List<string>> result = resultWS.Value.EtiquetaTransporte(_a.ExpedicionNumero);
                if (!result.Ok)
                {
                    return new ResultVO<byte[]>(result);
                }
                else
                {
                    // Package numbers are 1-based, so 0 and anything above the label count are
                    // rejected.
                    if (_Bulto > result.Value.Count || _Bulto == 0)
                    {
                        return new ResultVO<byte[]>(false, "Bulto de Correos Express no encontrado: " + _Bulto.ToString(), 0);
                    }
                    else
                    {
                        // With three labels returned, package 3 reads index 2 and its Base64 text
                        // is decoded to bytes.
                        return new ResultVO<byte[]>(Convert.FromBase64String(result.Value[_Bulto - 1]), true, Keys.OK, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                return new ResultVO<byte[]>(false, ex.Message, 0);
            }
        }
        /// <summary>
        /// Renders page 1 of the PDF to a 1218 by 812 bitmap at 203 dpi, which is 6 by 4 inches,
        /// draws the optional logo and text, then rotates it to portrait.
        /// </summary>
        public ResultVO<Bitmap> RenderizarConDevExpress(byte[] b, bool ConvertirImagenesA1Bit, Image _clienteLogo = null, string _s = null)
        {
            try
            {
                Bitmap i = null;
                using (PdfDocumentProcessor pdfDocumentProcessor = new PdfDocumentProcessor())
                {
                    // The page is rasterised at a high resolution before being resized down to the
                    // label size.
                    Int32 iDpi = 1500;
                    System.IO.Stream stream = new System.IO.MemoryStream(b);
                    pdfDocumentProcessor.LoadDocument(stream);
                    i = pdfDocumentProcessor.CreateBitmap(1 /* Page */, iDpi);
                }
                if (i == null)
                {
                    return new ResultVO<Bitmap>(false, "Error al generar el BitMap desde el PDF de Milkman", 0);
                }
                Int32 ancha = i.Width;
                Int32 alta = i.Height;

                i = UtilWF.BitMapResize(i, 1218, 812, Color.Black);
                ancha = i.Width;
                alta = i.Height;
                // 1218 / 203 = 6 and 812 / 203 = 4, so the bitmap keeps a 6 by 4 inch physical
                // size.
                i.SetResolution(203, 203);

                // Smoothing and interpolation are turned off so that drawn logos and text stay as
                // hard-edged pixels.
                Graphics g = Graphics.FromImage(i);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.None;
                //Logo del Cliente
                if (_clienteLogo != null)
                {
                    Image img = _clienteLogo;
                    // The logo is fitted into 250 by 240 pixels and drawn at x 950, y 445, which
                    // ends at x 1200 inside the 1218-pixel width.
                    img = UtilWF.BitMapResize(new Bitmap(img), 250, 240, Color.White);
                    if (ConvertirImagenesA1Bit)
                    {
                        img = UtilWF.BitmapConvertTo1Bit(new Bitmap(img));
                    }
                    g.DrawImage(img, 950, 445, 250, 240);
                }
                if (!String.IsNullOrEmpty(_s))
                {
                    //Observaciones (Bultos)
                    g.DrawString(_s, new System.Drawing.Font("Courier", 8, FontStyle.Bold), Brushes.Black, 875, 422);
                }
                // The rotation happens after all drawing, so the overlay coordinates above refer
                // to the landscape layout.
                i.RotateFlip(RotateFlipType.Rotate90FlipNone);
                return new ResultVO<Bitmap>(i, true, Keys.OK, 1);
            }
            catch (Exception ex)
            {
                return new ResultVO<Bitmap>(false, ex.Message, 0);
            }
        }
        /// <summary>
        /// Scans the note's packages and returns the expedition number stored on the first one
        /// whose number matches.
        /// </summary>
        public ResultVO<string> RecuperarCodigoDeBulto(AlbaranVO _a, int _Bulto)
        {
            ResultVO<BindingList<BultoVO>> rBultos = bBll.ListadoPorAlbaran(_a.Albaran);
            if (!rBultos.Ok)
            {
                return new ResultVO<string>(rBultos);
            }
            else
            {
                foreach (BultoVO bulto in rBultos.Value)
                {
                    if (bulto.Bulto.Equals(_Bulto))
                    {
                        return new ResultVO<string>(bulto.ExpedicionNumero, true, Keys.OK, 1);
                    }
                }
                return new ResultVO<string>(false, "Bulto de Correos Express no encontrado: " + _Bulto.ToString(), 0);
            }
        }

        /// <summary>
        /// Builds the online barcode from the expedition number, a two-digit package number and the
        /// recipient postal code, plus a mod-10 check character.
        /// </summary>
        public ResultVO<string> RecuperarCodigoDeBultoCalculado(AlbaranVO _a, int _NumeroBulto)
        {
            // Only the first 15 of the 16 characters are used below, so the last character of the
            // expedition number is dropped.
            if (_a.ExpedicionNumero.Length != 16)
            {
                return new ResultVO<string>(false, "El número de expedición " + _a.ExpedicionNumero + " (obligatoriamente 16) caracteres.", 0);
            }
            UInt64 xx;
            if (!UInt64.TryParse(_a.ExpedicionNumero, out xx))
            {
                return new ResultVO<string>(false, "El número de expedición " + _a.ExpedicionNumero + " no es de tipo numérico.", 0);
            }
            // The limit keeps the package number at two digits once it is formatted with "00".
            if (_NumeroBulto > 99)
            {
                return new ResultVO<string>(false, String.Format("El Bulto ({0}) debe ser menor o igual a 99. Contacte con su proveedor.", _NumeroBulto), 0);
            }

            //Hay programado un método CheckSumMod10 que calcula la siguiente clave de control.

            string s = _a.ExpedicionNumero.Substring(0, 15) + _NumeroBulto.ToString("00") + _a.Destinatario.CodigoPostal;
            UInt32 z = Commons.Tools.CodeBarI2of5Gen.CheckSum(s, false);
            UInt32 c = Commons.Tools.CodeBarI2of5Gen.CheckSum(s, true);
            UInt32 cc = Commons.Tools.CodeBarI2of5Gen.CheckSumMod10(s, false);
            char ccc = Commons.Tools.CodeBarI2of5Gen.CheckSumMod10(s, true);

            // For expedition 1234567890123456, package 3 and postal code 28001 the base string is
            // "123456789012345" + "03" + "28001", followed by the check character.
            return new ResultVO<string>(s + ccc.ToString(), true, Keys.OK, 1);
        }

        /// <summary>
        /// Builds the offline barcode as a reference part and a shipment part, each ending in its
        /// own Correos check digit, joined by "CEX".
        /// </summary>
        public ResultVO<string> RecuperarCodigoDeBultoCalculadoOffline(AlbaranVO _a, int _NumeroBulto, string _etiquetador)
        {
            string cp = "";
            // Country "97" prefixes the postal code with "ES", "01" and "UK" use the code as is,
            // and every other country uses "99999".
            if (_a.Destinatario.Pais.Equals("97"))
            {
                cp = "ES" + Commons.Tools.Util.MaxLength(_a.Destinatario.CodigoPostal, 5);
            }
            else if (_a.Destinatario.Pais.Equals("01") || _a.Destinatario.Pais.Equals("UK"))
            {
                cp = Commons.Tools.Util.MaxLength(_a.Destinatario.CodigoPostal, 5);
            }
            else
            {
                cp = "99999";
            }

            // The route's article code starts both parts of the barcode, so without an equivalence
            // for this route and article no code can be built.
            ResultVO<ArticuloRutaEquivalenciaVO> arEq = arEqBll.BuscarPorRutaCodigoyArticuloLocalCodigo(_a.RutaCodigo, _a.ArticuloCodigo);
            if (!arEq.Ok)
            {
                return new ResultVO<string>(false, "No ha sido posible encontrar el Cod.Artículo Ruta (Cod Correos).", 0);
            }

            // With article code "61", labeller "123", note 4567, package 2 and country "97" with
            // postal code 28001, this gives "61" + "123" + "000004567" + "02" + "ES28001".
            string NumeroEnvio = arEq.Value.ArticuloRutaCodigo + _etiquetador + _a.AlbaranPreasignadoRuta.ToString().PadLeft(9, '0') + _NumeroBulto.ToString().PadLeft(2, '0') + cp;
            int CheckSum = Commons.Tools.Util.CalculateCorreos_CheckDigit(NumeroEnvio);
            var PuenteCompleto = NumeroEnvio + string.Empty + CheckSum.ToString();

            // The reference part reuses the same prefix but leaves out the package number and
            // postal code, so every package of the note shares it.
            var BarcodeRef = arEq.Value.ArticuloRutaCodigo + _etiquetador + _a.AlbaranPreasignadoRuta.ToString().PadLeft(9, '0');

            int CheckSumReferencia = Commons.Tools.Util.CalculateCorreos_CheckDigit(BarcodeRef);
            var ReferenciaClienteCodigo = BarcodeRef + string.Empty + CheckSumReferencia.ToString();

            // The result is the reference with its check digit, then "CEX", then the shipment
            // number with its check digit.
            return new ResultVO<string>(ReferenciaClienteCodigo + "CEX" + PuenteCompleto, true, Keys.OK, 1);
        }
    }
}
