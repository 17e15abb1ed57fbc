using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace SB2.Commons.Tools.Winforms
{
    /// <summary>
    /// Imágenes de los avisos en base64 (PNG), para pasarlas como texto a las ventanas de aviso.
    /// </summary>
    public static class ImagenBase64
    {
        private static string _warning;

        /// <summary>
        /// Icono de advertencia del sistema, en PNG base64.
        /// </summary>
        public static string warning
        {
            get
            {
                if (_warning == null)
                {
                    using (Bitmap bm = SystemIcons.Warning.ToBitmap())
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bm.Save(ms, ImageFormat.Png);
                        _warning = Convert.ToBase64String(ms.ToArray());
                    }
                }
                return _warning;
            }
        }
    }
}
