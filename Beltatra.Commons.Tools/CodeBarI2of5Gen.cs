using System;
using SkiaSharp;
using System.Collections.Generic;

namespace Beltatra.Commons.Tools

{

    // este codigo de barra es comodarrepresentar códigos numericos
    public class CodeBarI2of5Gen
    {
        //valores de anchos
        //barras y espacios
        public Int32 AnchoBarraFina { get; set; } = 3;
        public Int32 AnchoEspacioFino { get; set; } = 4;
        public Int32 AnchoBarraGruesa { get; set; } = 6;
        public Int32 AnchoEspacioGrueso { get; set; } = 7;
        //valor para el alto de las barras
        public Int32 AltoBarras { get; set; } = 230;
        private String dataToEncode;

        // Valores que representan los 
        // pares 00 al 99, el inicio y el fin
        static String[] patternI2of5 = {
            "nnnnwwwwnn", "nwnnwnwnnw", "nnnwwnwnnw", "nwnwwnwnnn", "nnnnwwwnnw", "nwnnwwwnnn", "nnnwwwwnnn", "nnnnwnwwnw", "nwnnwnwwnn", "nnnwwnwwnn",     //00-09
            "wnnnnwnwwn", "wwnnnnnnww", "wnnwnnnnww", "wwnwnnnnwn", "wnnnnwnnww", "wwnnnwnnwn", "wnnwnwnnwn", "wnnnnnnwww", "wwnnnnnwwn", "wnnwnnnwwn",     //10-19
            "nnwnnwnwwn", "nwwnnnnnww", "nnwwnnnnww", "nwwwnnnnwn", "nnwnnwnnww", "nwwnnwnnwn", "nnwwnwnnwn", "nnwnnnnwww", "nwwnnnnwwn", "nnwwnnnwwn",     //20-29
            "wnwnnwnwnn", "wwwnnnnnnw", "wnwwnnnnnw", "wwwwnnnnnn", "wnwnnwnnnw", "wwwnnwnnnn", "wnwwnwnnnn", "wnwnnnnwnw", "wwwnnnnwnn", "wnwwnnnwnn",     //30-39
            "nnnnwwnwwn", "nwnnwnnnww", "nnnwwnnnww", "nwnwwnnnwn", "nnnnwwnnww", "nwnnwwnnwn", "nnnwwwnnwn", "nnnnwnnwww", "nwnnwnnwwn", "nnnwwnnwwn",     //40-49
            "wnnnwwnwnn", "wwnnwnnnnw", "wnnwwnnnnw", "wwnwwnnnnn", "wnnnwwnnnw", "wwnnwwnnnn", "wnnwwwnnnn", "wnnnwnnwnw", "wwnnwnnwnn", "wnnwwnnwnn",     //50-59
            "nnwnwwnwnn", "nwwnwnnnnw", "nnwwwnnnnw", "nwwwwnnnnn", "nnwnwwnnnw", "nwwnwwnnnn", "nnwwwwnnnn", "nnwnwnnwnw", "nwwnwnnwnn", "nnwwwnnwnn",     //60-69
            "nnnnnwwwwn", "nwnnnnwnww", "nnnwnnwnww", "nwnwnnwnwn", "nnnnnwwnww", "nwnnnwwnwn", "nnnwnwwnwn", "nnnnnnwwww", "nwnnnnwwwn", "nnnwnnwwwn",     //70-79
            "wnnnnwwwnn", "wwnnnnwnnw", "wnnwnnwnnw", "wwnwnnwnnn", "wnnnnwwnnw", "wwnnnwwnnn", "wnnwnwwnnn", "wnnnnnwwnw", "wwnnnnwwnn", "wnnwnnwwnn",     //80-89
            "nnwnnwwwnn", "nwwnnnwnnw", "nnwwnnwnnw", "nwwwnnwnnn", "nnwnnwwnnw", "nwwnnwwnnn", "nnwwnwwnnn", "nnwnnnwwnw", "nwwnnnwwnn", "nnwwnnwwnn",     //90-99
            "nnnn",		//start (100)
            "wnnn"		//stop (101)
        };
        /// <summary>
        /// One character per element, alternating bar and space and starting with a bar: 'n' is
        /// narrow and 'w' is wide. Each digit pair adds 10 characters (5 bars interleaved with 5
        /// spaces), and the start and stop codes add 4 each, so the length is always even.
        /// </summary>
        public String BarcodePattern { get; set; } = "";

        public CodeBarI2of5Gen()
        {
        }

        // Dato a codificar
        public String DataToEncode
        {
            get => dataToEncode;
            set
            {
                this.dataToEncode = value;
                // The pattern is rebuilt on every assignment and does not depend on the widths, so
                // width properties can be set before or after this one.
                BarcodePattern = getPattern(codificar(this.dataToEncode));
            }
        }

        public SKBitmap Bmp
        {
            get
            {
                // A new bitmap is drawn on every read, using the widths as they are at that
                // moment.
                return getBitMap(this.BarcodePattern);
            }
        }

        // Esta funcion convierte la cadena que llega en los códigos
        // de inicio, pares de dígitos y fin
        public static UInt32[] codificar(String S)
        {
            int _i = 0;
            List<UInt32> _res = new List<UInt32>();
            int _length = S.Length;
            if (S.Length % 2 != 0)
            {
                S = "0" + S; //tiene que estar par
                _length++;
            }
            //inicio
            _res.Add(100);
            while (_i < _length)
            {
                if (UInt32.TryParse(S.Substring(_i, 2), out uint _val))
                {
                    _res.Add(_val);
                }
                else
                {
                    _res.Add(0);
                }
                _i += 2;
            }
            //final
            _res.Add(101);
            return _res.ToArray();
        }

        /// <summary>
        /// Each code indexes the pattern table, so a value above 101 throws.
        /// </summary>
        public static String getPattern(UInt32[] codigos)
        {
            String _res = "";
            foreach (UInt32 cod in codigos)
            {
                _res += patternI2of5[cod];
            }
            return _res;
        }

        /// <summary>
        /// The pattern must have even length and start with a bar, because each pass of the drawing
        /// loop reads a bar and then the following space. The first pass only sizes the bitmap:
        /// even indices add bar widths and odd indices add space widths. With the default widths
        /// the start code "nnnn" takes 3+4+3+4 = 14 pixels.
        /// </summary>
        public SKBitmap getBitMap(String pattern)
        {
            int _longitud = pattern.Length;
            int _pts_barra = 0;
            int _pts_spacio = 0;
            for (Int32 i = 0; i < _longitud; i++)
            {
                if (i % 2 != 0)//es espacio
                {
                    if (pattern[i] == 'w')//es grueso
                    {
                        _pts_spacio += AnchoEspacioGrueso;
                    }
                    else
                    {
                        _pts_spacio += AnchoEspacioFino;
                    }
                }
                else // es barra
                {
                    if (pattern[i] == 'w')//es grueso
                    {
                        _pts_barra += AnchoBarraGruesa;
                    }
                    else
                    {
                        _pts_barra += AnchoBarraFina;
                    }
                }
            }
            SKBitmap fondo = new SKBitmap(_pts_barra + _pts_spacio, AltoBarras, false);
            SKCanvas can = new SKCanvas(fondo);
            SKPaint pincel = new SKPaint
            {
                Color = SKColors.Black,
                StrokeWidth = 1,
                Style = SKPaintStyle.Stroke,
                IsAntialias = false
            };

            // The background is white, so spaces only advance the x position and only bars are
            // painted.
            can.Clear(SKColors.White);
            int _Xactual = 1;

            for (Int32 i = 0; i < _longitud; i++)
            {
                if (pattern[i] == 'n')
                {
                    for (int nn = 0; nn < AnchoBarraFina; nn++)
                    {
                        // Each 1-pixel line fills one column, so a bar is as wide as the number of
                        // lines drawn.
                        can.DrawLine(_Xactual, 0, _Xactual, AltoBarras, pincel);
                        _Xactual++;
                    }
                }
                else//es grueso
                {
                    for (int nn = 0; nn < AnchoBarraGruesa; nn++)
                    {
                        can.DrawLine(_Xactual, 0, _Xactual, AltoBarras, pincel);
                        _Xactual++;
                    }
                }
                // This moves the index onto the space that belongs to this bar.
                i++;//pasamos ahora al espacio
                if (pattern[i] == 'n')
                {
                    _Xactual += AnchoEspacioFino;
                }
                else//es grueso
                {
                    _Xactual += AnchoEspacioGrueso;
                }
            }
            return fondo;
        }

        /// <summary>
        /// Esta función calcula el CheckSum de la cadena recibida
        /// </summary>
        /// <param name="cadena">La cadena a la que hay que calcular el check sum ESTA EN ORDEN IZQ->DER</param>
        /// <param name="_complementoA10">Indica si hay que usar el complemento A 10 true: usar / false: no usar</param>
        /// <returns></returns>
        public static char CheckSum(String cadena, bool _complementoA10 = true)
        {
            // Digits at even 0-based indices from the left count three times and the others once.
            // Non-digits are skipped but still take up an index. Example: "123" gives 3*1 + 2 +
            // 3*3 = 14, so the remainder is 4. The result is '6' with the 10-complement and '4'
            // without it.
            int _res = 0;
            // agarramos los caracteres de la cadena recivida
            // estos deberían ser solo numericos
            for (int i = 0; i < cadena.Length; i++)
            {
                if (cadena[i] > 47 && cadena[i] < 58)
                {
                    int numero = Convert.ToInt32(cadena[i] - '0');
                    if (i % 2 == 0)
                    {
                        _res = _res + (3 * numero);
                    }
                    else
                    {
                        _res = _res + numero;
                    }
                }
            }
            int resto = _res % 10;
            if (_complementoA10)
            {
                if (resto == 0)
                {
                    return '0';
                }
                else
                {
                    return (10 - resto).ToString()[0];
                }
            }
            else
            {
                return resto.ToString()[0];
            }
        }

        /// <summary>
        /// Esta función calcula el CheckSum de la cadena recibida
        /// ml modulo 10
        /// </summary>
        /// <param name="cadena">La cadena a la que hay que calcular el check sum ESTA EN ORDEN IZQ->DER</param>
        /// <param name="_complementoA10">Indica si hay que usar el complemento A 10 true: usar / false: no usar</param>
        /// <returns></returns>
        public static char CheckSumMod10(String cadena, bool _complementoA10 = true)
        {
            // The weights are swapped relative to CheckSum: even indices count once and odd
            // indices three times. Example: "123" gives 1 + 3*2 + 3 = 10, so the result is '0'
            // either way.
            int _res = 0;
            // agarramos los caracteres de la cadena recivida
            // estos deberían ser solo numericos
            for (int i = 0; i < cadena.Length; i++)
            {
                if (cadena[i] > 47 && cadena[i] < 58)
                {
                    int numero = Convert.ToInt32(cadena[i] - '0');
                    if (i % 2 == 0)
                    {
                        _res = _res + numero;
                    }
                    else
                    {
                        _res = _res + (3 * numero);
                    }
                }
            }
            int resto = _res % 10;
            if (_complementoA10)
            {
                if (resto == 0)
                {
                    return '0';
                }
                else
                {
                    return (10 - resto).ToString()[0];
                }
            }
            else
            {
                return resto.ToString()[0];
            }
        }

        /// <summary>
        /// Funcion estatica que genera un codigo de barras equivalente a los de inicio par
        /// </summary>
        /// <param name="codigo">valor a codificar</param>
        /// <param name="alto">Alto del codigo de barra</param>
        /// <param name="grosor">Índice de grosor (coeficiente simple que se usará para ajustar el ancho de las barras y espacios)</param>
        /// <param name="grosorAdicional">Índice de grosor adicional para las barras y espacios gruesos.</param>
        /// <returns></returns>
        public static SKBitmap Generar(String codigo, int alto = 100, Int32 grosor = 1, Int32 grosorAdicional = 0)
        {
            // codificar would pad an odd length too. Padding here keeps the visible code and the
            // encoded code the same.
            codigo = ConvertirEnPar(codigo);

            // With grosor 1 and grosorAdicional 0, narrow elements are 1 pixel and wide ones 2.
            // With grosorAdicional 1, wide elements become 3 pixels.
            CodeBarI2of5Gen generator = new CodeBarI2of5Gen
            {
                AltoBarras = alto,
                AnchoBarraFina = grosor,
                AnchoBarraGruesa = grosor * (2 + grosorAdicional),
                AnchoEspacioFino = grosor,
                AnchoEspacioGrueso = grosor * (2 + grosorAdicional),
                DataToEncode = codigo
            };
            return generator.Bmp;
        }

        //El Checksum se calcula de derecha a izquierda y de posición par usa multiplicador x3 y usa complemento a 10
        public static SKBitmap GenerarConCheckSum(String codigo, int alto = 100, Int32 grosor = 1)
        {
            // An odd length puts the rightmost digit at an even index, so CheckSum gives it weight
            // 3, the same as weighting from the right. Adding the check digit then makes the
            // length even, so codificar adds no further padding.
            codigo = ConvertirEnImpar(codigo);
            char checksum = CheckSum(codigo, true);
            codigo = codigo + checksum.ToString();
            CodeBarI2of5Gen generator = new CodeBarI2of5Gen
            {
                AltoBarras = alto,
                AnchoBarraFina = grosor,
                AnchoBarraGruesa = grosor * 2,
                AnchoEspacioFino = grosor,
                AnchoEspacioGrueso = grosor * 2,
                DataToEncode = codigo
            };
            return generator.Bmp;
        }
        //El Checksum se calcula de izquierda a derecha y de posición par usa multiplicador x3 y usa complemento a 10
        public static SKBitmap GenerarConCheckSum2(String codigo, int alto = 100, Int32 grosor = 1)
        {
            // The padding, weighting and widths here are the same as in GenerarConCheckSum.
            codigo = ConvertirEnImpar(codigo);
            char checksum = CheckSum(codigo, true);
            codigo = codigo + checksum.ToString();
            CodeBarI2of5Gen generator = new CodeBarI2of5Gen
            {
                AltoBarras = alto,
                AnchoBarraFina = grosor,
                AnchoBarraGruesa = grosor * 2,
                AnchoEspacioFino = grosor,
                AnchoEspacioGrueso = grosor * 2,
                DataToEncode = codigo
            };
            return generator.Bmp;
        }

        public static string ConvertirEnPar(string entrada)
        {
            if (entrada.Length % 2 == 0)
                return entrada;
            else
            {
                return "0" + entrada;
            }
        }

        public static string ConvertirEnImpar(string entrada)
        {
            if (entrada.Length % 2 != 0)
                return entrada;
            else
            {
                return "0" + entrada;
            }
        }

    }
}
