/*
 * Turns label template text into placement data and printer image commands. ImagenInfo scans the
 * template line by line for the first line that opens with ^FO or ^BY plus a given name.
 * ImagenInfo2 then pulls position and size numbers from that line into an ImagenVO with regular
 * expressions. The two logo methods read such ImagenVO values from an EtiDatosVO, fit a logo
 * bitmap to Ancho by Alto on white, make it 1-bit, and emit an EPL or ZPL command at X1, Y1.
 */
using System.Text.RegularExpressions;

namespace Beltatra.FACT.Plataformas
{
    class EtiDatoBLL
    {
        Beltatra.Commons.Convertidores.UbConvert Ub = new Commons.Convertidores.UbConvert();

        public EtiDatoBLL() { }

        /// <summary>
        /// When no line matches, a new ImagenVO comes back and Nombre is not set; only a match
        /// stamps the searched name onto the result.
        /// </summary>
        internal FACT.VO.ImagenVO ImagenInfo(string _etiCode, string _Buscar)
        {
            FACT.VO.ImagenVO imag = new FACT.VO.ImagenVO();
            string[] split = _etiCode.Split('\n');
            for (int k = 0; k < split.Length; k++)
            {
                // This is a prefix test, so a line for a longer name that begins with the same
                // text also matches, and the first such line in the template wins.
                if (split[k].StartsWith("^FO" + _Buscar) || split[k].StartsWith("^BY" + _Buscar))
                {
                    imag = ImagenInfo2(split[k]);
                    imag.Nombre = _Buscar;
                    return imag;
                }
            }
            return imag;
        }

        /// <summary>
        /// Each field takes only the first match of its pattern on the line; later occurrences are
        /// ignored. For example, "^FO50,60\^GB200,80^FS" gives X1 = 50, Y1 = 60, Ancho = 200 and
        /// Alto = 80.
        /// </summary>
        FACT.VO.ImagenVO ImagenInfo2(string _a)
        {
            FACT.VO.ImagenVO imag = new FACT.VO.ImagenVO();
            Match item = Regex.Match(_a, @"\^FO\d{1,}");
            Match item2 = Regex.Match(_a, @"\,\d{1,}(?=\\)");
            Match item3 = Regex.Match(_a, @"\^BC\d{1,}");
            Match item4 = Regex.Match(_a, @"\^FB\d{1,}");
            Match item5 = Regex.Match(_a, @"\,\d{1,}(?=\^)");
            Match item6 = Regex.Match(_a, @"\^GB\d{1,}");
            imag.X1 = Ub.AEntero(item.Value.Replace("^FO", ""));
            imag.Y1 = Ub.AEntero(item2.Value.Replace(",", ""));
            // X2 and Y2 are filled from the numbers after ^BC and ^FB, not from a second
            // coordinate pair.
            imag.X2 = Ub.AEntero(item3.Value.Replace("^BC", ""));
            imag.Y2 = Ub.AEntero(item4.Value.Replace("^FB", ""));
            imag.Alto = Ub.AEntero(item5.Value.Replace(",", ""));
            imag.Ancho = Ub.AEntero(item6.Value.Replace("^GB", ""));
            return imag;
        }

        /// <summary>
        /// Returns an empty string when the logo is null, when Info_LgPlata1.Nombre is blank, or
        /// when _Codigo is neither EPL nor ZPL.
        /// </summary>
        public string LogoPlataforma1String(VO.EtiDatosVO dat, FACT.VO.EtiquetaCodigoEn _Codigo)
        {
            string cod = string.Empty;
            Commons.Tools.Print1bppImageCommand2 pt = new Commons.Tools.Print1bppImageCommand2();
            if (dat.Rut.RutaLogo != null)
            {
                if (!string.IsNullOrWhiteSpace(dat.Info_LgPlata1.Nombre))
                {
                    // The resized and then 1-bit image replaces dat.Rut.RutaLogo itself, so
                    // anything that reads the logo from dat afterwards gets the converted bitmap.
                    dat.Rut.RutaLogo = Beltatra.Commons.Tools.Util.SKBitmapResize(dat.Rut.RutaLogo, dat.Info_LgPlata1.Ancho, dat.Info_LgPlata1.Alto, SkiaSharp.SKColors.White);
                    dat.Rut.RutaLogo = Commons.Tools.Util.BitmapConvertTo1Bit(dat.Rut.RutaLogo);
                    if (_Codigo == FACT.VO.EtiquetaCodigoEn.EPL)
                        cod = pt.EPLImageCommand(dat.Info_LgPlata1.X1, dat.Info_LgPlata1.Y1, dat.Rut.RutaLogo);
                    if (_Codigo == FACT.VO.EtiquetaCodigoEn.ZPL)
                        cod = pt.ZPLImageCommand(dat.Info_LgPlata1.X1, dat.Info_LgPlata1.Y1, dat.Rut.RutaLogo);
                }
            }
            return cod;
        }


        /// <summary>
        /// Follows the same steps as LogoPlataforma1String, but takes placement and size from
        /// Info_LgCliFi1 and overwrites dat.Cli.ClienteLogo with the 1-bit result.
        /// </summary>
        public string LogoClienteFinal11String(VO.EtiDatosVO dat, FACT.VO.EtiquetaCodigoEn _Codigo)
        {
            string cod = string.Empty;
            Commons.Tools.Print1bppImageCommand2 pt = new Commons.Tools.Print1bppImageCommand2();
            if (dat.Cli.ClienteLogo != null)
            {
                if (!string.IsNullOrWhiteSpace(dat.Info_LgCliFi1.Nombre))
                {
                    dat.Cli.ClienteLogo = Beltatra.Commons.Tools.Util.SKBitmapResize(dat.Cli.ClienteLogo, dat.Info_LgCliFi1.Ancho, dat.Info_LgCliFi1.Alto, SkiaSharp.SKColors.White);
                    dat.Cli.ClienteLogo = Commons.Tools.Util.BitmapConvertTo1Bit(dat.Cli.ClienteLogo);
                    if (_Codigo == FACT.VO.EtiquetaCodigoEn.EPL)
                        cod = pt.EPLImageCommand(dat.Info_LgCliFi1.X1, dat.Info_LgCliFi1.Y1, dat.Cli.ClienteLogo);
                    if (_Codigo == FACT.VO.EtiquetaCodigoEn.ZPL)
                        cod = pt.ZPLImageCommand(dat.Info_LgCliFi1.X1, dat.Info_LgCliFi1.Y1, dat.Cli.ClienteLogo);
                }
            }
            return cod;
        }


    }
}
