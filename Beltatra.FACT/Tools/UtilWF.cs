using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace SB2.Commons.Tools.Winforms
{
    /// <summary>
    /// Image helpers of the labels and prints (logos, photos): resize on a background colour,
    /// scale, black-and-white for thermal printers, bytes to image, MIME type of a file.
    /// </summary>
    public static class UtilWF
    {
        /// <summary>
        /// Fits the image inside _Ancho x _Alto keeping its proportions, centred on _Fondo.
        /// </summary>
        public static Bitmap BitMapResize(this Image _Imagen, int _Ancho, int _Alto, Color _Fondo)
        {
            Bitmap r = new Bitmap(_Ancho, _Alto);
            using (Graphics g = Graphics.FromImage(r))
            {
                g.Clear(_Fondo);
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                float Escala = System.Math.Min((float)_Ancho / _Imagen.Width, (float)_Alto / _Imagen.Height);
                int w = (int)(_Imagen.Width * Escala);
                int h = (int)(_Imagen.Height * Escala);
                g.DrawImage(_Imagen, (_Ancho - w) / 2, (_Alto - h) / 2, w, h);
            }
            return r;
        }

        /// <summary>
        /// The image stretched to _Ancho x _Alto.
        /// </summary>
        public static Image BitMapScale(this Image _Imagen, int _Ancho, int _Alto)
        {
            Bitmap r = new Bitmap(_Ancho, _Alto);
            using (Graphics g = Graphics.FromImage(r))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(_Imagen, 0, 0, _Ancho, _Alto);
            }
            return r;
        }

        /// <summary>
        /// Black and white: a pixel darker than half brightness (or transparent ones, as white)
        /// becomes black.
        /// </summary>
        public static Bitmap BitmapConvertTo1Bit(this Bitmap _Imagen)
        {
            Bitmap r = new Bitmap(_Imagen.Width, _Imagen.Height);
            for (int y = 0; y < _Imagen.Height; y++)
                for (int x = 0; x < _Imagen.Width; x++)
                {
                    Color c = _Imagen.GetPixel(x, y);
                    bool Negro = c.A >= 128 && c.GetBrightness() < 0.5f;
                    r.SetPixel(x, y, Negro ? Color.Black : Color.White);
                }
            return r;
        }

        public static Image ByteArray2Image(this byte[] _Bytes)
        {
            using (MemoryStream ms = new MemoryStream(_Bytes))
                return new Bitmap(Image.FromStream(ms));
        }

        /// <summary>
        /// By the file's extension; application/octet-stream when unknown.
        /// </summary>
        public static Beltatra.Commons.VO.ResultVO<string> GetMimeType(string _Archivo)
        {
            return new Beltatra.Commons.VO.ResultVO<string>(MimeType(_Archivo));
        }

        private static string MimeType(string _Archivo)
        {
            switch ((Path.GetExtension(_Archivo) ?? string.Empty).ToLowerInvariant())
            {
                case ".pdf": return "application/pdf";
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case ".png": return "image/png";
                case ".gif": return "image/gif";
                case ".bmp": return "image/bmp";
                case ".tif":
                case ".tiff": return "image/tiff";
                case ".txt": return "text/plain";
                case ".csv": return "text/csv";
                case ".xml": return "application/xml";
                case ".html":
                case ".htm": return "text/html";
                case ".zip": return "application/zip";
                case ".doc": return "application/msword";
                case ".docx": return "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                case ".xls": return "application/vnd.ms-excel";
                case ".xlsx": return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                default: return "application/octet-stream";
            }
        }
    }
}
