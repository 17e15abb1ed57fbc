/*
 * Turns a SkiaSharp image into a printer command that draws it as one-bit graphics, in EPL or ZPL
 * form. Both paths reduce non-Gray8 bitmaps to black and white with ConvertToBitonal, whiten each
 * row's padding bytes, then pack eight pixels per byte with PackTo1bpp. EPL sends the packed bytes
 * as raw characters, while ZPL inverts them and sends them as hex inside a complete label.
 */
using System;
using System.Text;
using SkiaSharp;
namespace Beltatra.Commons.Tools
{
    public class Print1bppImageCommand2
    {
        public Print1bppImageCommand2()
        {
        }

        #region EPL
        public string EPLImageCommand(int x, int y, SKImage _img)
        {
            // The SKImage overload copies the image into a bitmap and reuses the bitmap overload.
            return EPLImageCommand(x, y, SKBitmap.FromImage(_img));
        }

        /// <summary>
        /// Any bitmap that is not Gray8 is thresholded to black and white, one byte per pixel. A
        /// Gray8 bitmap is thresholded at 128 when the pixels are packed to one bit per dot.
        /// </summary>
        public string EPLImageCommand(int x, int y, SKBitmap _bmp)
        {
            // SkiaSharp Bitmap to byte array
            if (_bmp.ColorType != SKColorType.Gray8)
            {
                _bmp = ConvertToBitonal(_bmp);
            }
            byte[] imageBytes = _bmp.Bytes;
            int rowBytes = _bmp.RowBytes;
            int height = _bmp.Height;
            int width = _bmp.Width;
            if (width != rowBytes)
            {
                // In a Gray8 bitmap each pixel is one byte, so the difference is the per-row
                // padding: for width 10 and rowBytes 12, the bytes at indices 10–11, 22–23 and so
                // on are set to 255 (white).
                int differenceBetweenWidthAndRowBytes = rowBytes - width;
                for (int i = 0; i < height; i++)
                {
                    int destinationArrayDestinationIndex = (width) + (rowBytes * i);
                    for (int j = 0; j < differenceBetweenWidthAndRowBytes; j++)
                    {
                        imageBytes[destinationArrayDestinationIndex] = (byte)255;
                        destinationArrayDestinationIndex++;
                    }
                }
            }
            imageBytes = PackTo1bpp(imageBytes, width, height, rowBytes);
            // Width of the packed rows in bytes, rounded up: width 10 gives 2 bytes per row.
            rowBytes = (width + 7) / 8;
            // The GW command carries x, y, bytes per row and height, followed by the packed bytes
            // decoded as code page 1252 text.
            return ": GW" + x + "," + y + "," + rowBytes.ToString() + "," + height.ToString() + "," + Encoding.GetEncoding(1252).GetString(imageBytes);
        }
        #endregion

        #region ZPL
        public string ZPLImageCommand(int x, int y, SKImage _img)
        {
            return ZPLImageCommand(x, y, SKBitmap.FromImage(_img));
        }

        public string ZPLImageCommand(int x, int y, SKBitmap _bmp)
        {
            // SkiaSharp Bitmap to byte array
            if (_bmp.ColorType != SKColorType.Gray8)
            {
                _bmp = ConvertToBitonal(_bmp);
            }
            byte[] imageBytes = _bmp.Bytes;
            int rowBytes = _bmp.RowBytes;
            int height = _bmp.Height;
            int width = _bmp.Width;
            if (width != rowBytes)
            {
                int differenceBetweenWidthAndRowBytes = rowBytes - width;
                for (int i = 0; i < height; i++)
                {
                    int destinationArrayDestinationIndex = (width) + (rowBytes * i);
                    for (int j = 0; j < differenceBetweenWidthAndRowBytes; j++)
                    {
                        imageBytes[destinationArrayDestinationIndex] = (byte)255;
                        destinationArrayDestinationIndex++;
                    }
                }
            }
            imageBytes = PackTo1bpp(imageBytes, width, height, rowBytes);
            rowBytes = (width + 7) / 8;
            // After packing, a set bit means white; inverting every byte makes set bits mark the
            // black dots that a ZPL graphic field prints, and clears the white padding bits at row
            // ends.
            InvertirImagen(imageBytes);
            string hexString = ByteArrayToHexString(imageBytes);
            // The label sets print width to x plus the image width, places the field at x,y and
            // gives ^GFA the byte count twice, the bytes per row and the hex data.
            return "^XA^PW" + (x + width) + "" + " ^FO" + x + "," + y + " ^GFA," + imageBytes.Length + "," + imageBytes.Length + "," + rowBytes + "," + hexString + "^FS" + "^XZ";
        }

        private static byte[] PackTo1bpp(byte[] pixels, int width, int height, int rowBytes)
        {
            // Bit set = white, bit clear = black; row padding bits stay white.
            int packedRowBytes = (width + 7) / 8;
            byte[] packed = new byte[packedRowBytes * height];
            for (int i = 0; i < packed.Length; i++)
            {
                packed[i] = 255;
            }
            for (int row = 0; row < height; row++)
            {
                for (int col = 0; col < width; col++)
                {
                    // Pixels at or below 128 count as black: for width 10, column 9 of row 1
                    // clears mask 0x80 >> 1 = 0x40 in packed byte 1 * 2 + 1 = 3.
                    if (pixels[row * rowBytes + col] <= 128)
                    {
                        packed[row * packedRowBytes + col / 8] &= (byte)~(0x80 >> (col % 8));
                    }
                }
            }
            return packed;
        }

        public static string ByteArrayToHexString(byte[] ba)
        {
            // BitConverter gives pairs such as "0A-FF"; removing the dashes leaves two uppercase
            // hex digits per byte.
            return BitConverter.ToString(ba).Replace("-", "");
        }

        public static void InvertirImagen(byte[] imageBytes)
        {
            for (int i = 0; i < imageBytes.Length; i++)
            {
                imageBytes[i] = (byte)(255 - imageBytes[i]);
            }
        }



        #endregion
        public static SKBitmap ConvertToBitonal(SKBitmap original)
        {
            // Crear una nueva imagen bitonal
            SKBitmap bitonalImage = new SKBitmap(original.Width, original.Height, SKColorType.Gray8, SKAlphaType.Unpremul);

            using (SKCanvas canvas = new SKCanvas(bitonalImage))
            {
                // Drawing onto the Gray8 canvas turns the source colors into gray levels.
                canvas.DrawBitmap(original, new SKRect(0, 0, original.Width, original.Height));
            }

            // Definir el umbral de binarización
            int threshold = 128;

            // Convertir a bitonal
            for (int y = 0; y < bitonalImage.Height; y++)
            {
                for (int x = 0; x < bitonalImage.Width; x++)
                {
                    SKColor pixel = bitonalImage.GetPixel(x, y);
                    // Gray pixels read back with equal red, green and blue, and the weights add up
                    // to 1, so the sum is the gray level itself: 129 becomes white, while 128 and
                    // below become black.
                    SKColor binaryColor = (0.3f * pixel.Red + 0.59f * pixel.Green + 0.11f * pixel.Blue) > threshold ? SKColors.White : SKColors.Black;
                    bitonalImage.SetPixel(x, y, binaryColor);
                }
            }

            return bitonalImage;
        }

    }

}
