using System;
using SkiaSharp;
using QRCoder;

namespace Beltatra.Commons.Tools
{

    // Genera códigos QR con QRCoder y los devuelve como imagen de SkiaSharp
    public static class QRGen
    {
        /// <summary>
        /// QR del texto con corrección de errores nivel M, escalado a _Ancho x _Alto puntos.
        /// </summary>
        public static SKBitmap GenerateM(String _Texto, Int32 _Ancho, Int32 _Alto)
        {
            using (var generador = new QRCodeGenerator())
            using (var datos = generador.CreateQrCode(_Texto, QRCodeGenerator.ECCLevel.M))
            {
                var modulos = datos.ModuleMatrix.Count;
                var bmp = new SKBitmap(_Ancho, _Alto);
                using (var canvas = new SKCanvas(bmp))
                using (var negro = new SKPaint { Color = SKColors.Black, IsAntialias = false })
                {
                    canvas.Clear(SKColors.White);
                    // ModuleMatrix ya incluye la zona de silencio de QRCoder
                    float px = (float)_Ancho / modulos;
                    float py = (float)_Alto / modulos;
                    for (int y = 0; y < modulos; y++)
                    {
                        for (int x = 0; x < modulos; x++)
                        {
                            if (datos.ModuleMatrix[y][x])
                            {
                                canvas.DrawRect(x * px, y * py, px, py, negro);
                            }
                        }
                    }
                }
                return bmp;
            }
        }
    }
}
