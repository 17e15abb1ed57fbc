using System;
using SkiaSharp;
using System.Collections.Generic;

namespace Beltatra.Commons.Tools

{

    // este codigo de barra representa cualquier texto ASCII ( Code 128 , juegos B y C , con dígito de control )
    public class CodeBar128Gen
    {
        //ancho en puntos del módulo ( la barra o espacio más fino )
        public Int32 BarWidth { get; set; } = 2;
        //valor para el alto de las barras
        public Int32 BarcodeHeight { get; set; } = 100;
        //módulos en blanco a cada lado del código
        public const Int32 ZonaSilencio = 10;
        private String dataToEncode;

        // Anchos en módulos de barra, espacio, barra, espacio, barra, espacio de los valores 0 al 105
        // ( 103 inicio A , 104 inicio B , 105 inicio C ) y de la parada ( 106 , con la barra final )
        static String[] pattern128 = {
            "212222", "222122", "222221", "121223", "121322", "131222", "122213", "122312", "132212", "221213",     //0-9
            "221312", "231212", "112232", "122132", "122231", "113222", "123122", "123221", "223211", "221132",     //10-19
            "221231", "213212", "223112", "312131", "311222", "321122", "321221", "312212", "322112", "322211",     //20-29
            "212123", "212321", "232121", "111323", "131123", "131321", "112313", "132113", "132311", "211313",     //30-39
            "231113", "231311", "112133", "112331", "132131", "113123", "113321", "133121", "313121", "211331",     //40-49
            "231131", "213113", "213311", "213131", "311123", "311321", "331121", "312113", "312311", "332111",     //50-59
            "314111", "221411", "431111", "111224", "111422", "121124", "121421", "141122", "141221", "112214",     //60-69
            "112412", "122114", "122411", "142112", "142211", "241211", "221114", "413111", "241112", "134111",     //70-79
            "111242", "121142", "121241", "114212", "124112", "124211", "411212", "421112", "421211", "212141",     //80-89
            "214121", "412121", "111143", "111341", "131141", "114113", "114311", "411113", "411311", "113141",     //90-99
            "114131", "311141", "411131", "211412", "211214", "211232",                                             //100-105
            "2331112"   //stop (106)
        };

        const UInt32 SHIFT = 98;
        const UInt32 CODE_C = 99;
        const UInt32 CODE_B = 100;
        const UInt32 START_B = 104;
        const UInt32 START_C = 105;
        const UInt32 STOP = 106;

        /// <summary>
        /// Un dígito por elemento , alternando barra y espacio y empezando por barra : el ancho en módulos.
        /// </summary>
        public String BarcodePattern { get; set; } = "";

        public CodeBar128Gen()
        {
        }

        // Dato a codificar
        public String DataToEncode
        {
            get => dataToEncode;
            set
            {
                this.dataToEncode = value;
                BarcodePattern = getPattern(codificar(this.dataToEncode));
            }
        }

        public SKBitmap Bmp
        {
            get
            {
                return getBitMap(this.BarcodePattern);
            }
        }

        // Cuántos dígitos seguidos hay desde la posición indicada
        private static int digitosSeguidos(String S, int _desde)
        {
            int _n = 0;
            while (_desde + _n < S.Length && S[_desde + _n] >= '0' && S[_desde + _n] <= '9')
            {
                _n++;
            }
            return _n;
        }

        // Esta funcion convierte la cadena que llega en los valores
        // de inicio, datos, dígito de control y parada.
        // Los tramos de 4 dígitos o más ( o todo el dato si es numérico y par ) van en el juego C ( 2 dígitos por valor ) ,
        // el resto en el juego B ; los caracteres de control van con SHIFT ( juego A ) y los que no son ASCII como '?'
        public static UInt32[] codificar(String S)
        {
            S = S ?? "";
            List<UInt32> _res = new List<UInt32>();
            int _i = 0;
            int _inicial = digitosSeguidos(S, 0);
            bool _juegoC = S.Length > 0 && ((_inicial == S.Length && _inicial % 2 == 0) || _inicial >= 4);
            //inicio
            _res.Add(_juegoC ? START_C : START_B);
            while (_i < S.Length)
            {
                int _digitos = digitosSeguidos(S, _i);
                if (_juegoC)
                {
                    if (_digitos >= 2)
                    {
                        _res.Add(UInt32.Parse(S.Substring(_i, 2)));
                        _i += 2;
                        continue;
                    }
                    _res.Add(CODE_B);
                    _juegoC = false;
                }
                if (_digitos >= 4)
                {
                    // un dígito impar se queda en el juego B antes de pasar al C
                    if (_digitos % 2 != 0)
                    {
                        _res.Add((UInt32)(S[_i] - 32));
                        _i++;
                    }
                    _res.Add(CODE_C);
                    _juegoC = true;
                    continue;
                }
                char _c = S[_i];
                if (_c < 32)
                {
                    _res.Add(SHIFT);
                    _res.Add((UInt32)(_c + 64));
                }
                else if (_c > 127)
                {
                    _res.Add((UInt32)('?' - 32));
                }
                else
                {
                    _res.Add((UInt32)(_c - 32));
                }
                _i++;
            }
            _res.Add(CheckSum(_res));
            //final
            _res.Add(STOP);
            return _res.ToArray();
        }

        /// <summary>
        /// Dígito de control de Code 128 : el valor de inicio más cada valor por su posición ( desde 1 ) , módulo 103
        /// </summary>
        /// <param name="valores">Los valores desde el de inicio , sin control ni parada</param>
        public static UInt32 CheckSum(IList<UInt32> valores)
        {
            UInt64 _suma = 0;
            for (int i = 0; i < valores.Count; i++)
            {
                _suma += (UInt64)(i == 0 ? 1 : i) * valores[i];
            }
            return (UInt32)(_suma % 103);
        }

        /// <summary>
        /// Each code indexes the pattern table, so a value above 106 throws.
        /// </summary>
        public static String getPattern(UInt32[] codigos)
        {
            String _res = "";
            foreach (UInt32 cod in codigos)
            {
                _res += pattern128[cod];
            }
            return _res;
        }

        /// <summary>
        /// Dibuja el patrón : cada módulo mide BarWidth puntos , con la zona de silencio a cada lado
        /// </summary>
        public SKBitmap getBitMap(String pattern)
        {
            int _modulos = 2 * ZonaSilencio;
            foreach (char _c in pattern)
            {
                _modulos += _c - '0';
            }
            SKBitmap fondo = new SKBitmap(_modulos * BarWidth, BarcodeHeight, false);
            using (SKCanvas can = new SKCanvas(fondo))
            using (SKPaint pincel = new SKPaint { Color = SKColors.Black, Style = SKPaintStyle.Fill, IsAntialias = false })
            {
                can.Clear(SKColors.White);
                int _Xactual = ZonaSilencio * BarWidth;
                for (Int32 i = 0; i < pattern.Length; i++)
                {
                    int _ancho = (pattern[i] - '0') * BarWidth;
                    if (i % 2 == 0) // es barra
                    {
                        can.DrawRect(new SKRect(_Xactual, 0, _Xactual + _ancho, BarcodeHeight), pincel);
                    }
                    _Xactual += _ancho;
                }
            }
            return fondo;
        }

        /// <summary>
        /// Funcion estatica que genera un codigo de barras Code 128
        /// </summary>
        /// <param name="codigo">valor a codificar</param>
        /// <param name="alto">Alto del codigo de barra</param>
        /// <param name="grosor">Ancho en puntos del módulo</param>
        public static SKBitmap Generar(String codigo, int alto = 100, Int32 grosor = 1)
        {
            CodeBar128Gen generator = new CodeBar128Gen
            {
                BarcodeHeight = alto,
                BarWidth = grosor,
                DataToEncode = codigo
            };
            return generator.Bmp;
        }
    }
}
