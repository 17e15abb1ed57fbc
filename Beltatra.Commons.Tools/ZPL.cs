/*
 * Builds a ZPL script that downloads a bitmap as a stored graphic under the given name, then
 * prints it in a second label at the origin.
 */
using System.Text;
using SkiaSharp;

namespace Beltatra.Commons.Tools
{
    public static class ZPL
    {
        public static string Bmp2Zpl(SKBitmap bmp, string imagename)
        {
            int widthBytes = (bmp.Width + 7) / 8;

            StringBuilder data = new StringBuilder(widthBytes * bmp.Height * 2);
            for (int i = 0; i < bmp.Height; i++)
            {
                for (int x = 0; x < widthBytes; x++)
                {
                    byte b = 0;
                    for (int bit = 0; bit < 8; bit++)
                    {
                        int px = x * 8 + bit;
                        // Bits past the width in a row's last byte stay clear. A pixel sets its
                        // bit when its alpha is 127 or less; for example, alpha 0 complements to
                        // 255.
                        if (px < bmp.Width && (byte)~bmp.GetPixel(px, i).Alpha >= 128)
                            b |= (byte)(0x80 >> bit);
                    }
                    // Each output byte packs eight pixels, a bit set where the complemented alpha
                    // is high, written as two hex characters.
                    data.AppendFormat("{0:X2}", b);
                }
            }

            data.AppendLine();
            data.AppendLine("^FS");
            data.AppendLine("^XZ");

            data.AppendLine("^XA");
            data.AppendLine("^FO0,0");

            data.AppendLine("^XG" + imagename + ",1,1");

            data.AppendLine("^FS");
            data.AppendLine("^XZ");

            // The ~DG header is built last but placed first; its total is widthBytes times height,
            // so width 10 and height 3 give 6 bytes, written as 12 hex characters.
            string header = string.Format("~DG{0},{1},{2},", imagename, widthBytes * bmp.Height, widthBytes);
            return header + data.ToString();


        }
    }
}
