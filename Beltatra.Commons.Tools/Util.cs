using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.Security.Cryptography;

using SkiaSharp;

using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Tools {
    public static partial class Util {
        private static readonly String nl = "\r\n";

        #region Telmedor.Util (las mismas utilidades, con los nombres que usan los llamadores de Commons)
        public static string FiltrarAcentos(string s) => Telmedor.Util.EliminarAcentos(s);
        public static string LimpiarCodigoAlfaNumerico(string s) => Telmedor.Util.LimpiarCodigoAlfaNumerico(s);
        public static string LimpiarNivel0(string s) => Telmedor.Util.LimpiarNivel0(s);
        public static string LimpiarNivel1(string s) => Telmedor.Util.LimpiarNivel1(s);
        public static string LimpiarNivel2(string s) => Telmedor.Util.LimpiarNivel2(s);
        public static DateTime[] FechasInicioFinMes(DateTime _Fecha) => Telmedor.Util.FechasInicioFinMes(_Fecha);
        public static DateTime[] FechasInicioFinMes() => Telmedor.Util.FechasInicioFinMes();
        public static string LimpiarTelefono(string s) => Telmedor.Util.RemoveAlpha(s ?? string.Empty);
        #endregion

        #region Otros nombres de utilidades de esta clase
        public static bool IsNumeric(string value) => IsNumber(value);
        public static bool MayusculasTodo => Constantes.MayusculasTodo;
        #endregion

        #region Formatos y textos
        /// <summary>
        /// Formato numérico sin decimales
        /// </summary>
        public const string NF_0 = "0";
        /// <summary>
        /// Separador de los textos legibles de los códigos de barras
        /// </summary>
        public const string SPC = " ";
        /// <summary>
        /// Letra que se añade a un código de agencia de 4 caracteres en los códigos de barras
        /// </summary>
        public const string WPC_a = "a";
        /// <summary>
        /// Nombre de la marca para los títulos de los mensajes
        /// </summary>
        public const string TextoMarca = "Beltatra FACT";
        #endregion

        #region Utilidades que usan los llamadores
        /// <summary>
        /// Texto sintetizado para buscar ( poblaciones , países ): en mayúsculas , sin acentos y solo letras y dígitos .
        /// "L'Hospitalet de Llobregat" da "LHOSPITALETDELLOBREGAT"
        /// </summary>
        public static string SintetizarTexto(string s)
        {
            if (s == null) { return string.Empty; }
            string _sinAcentos = FiltrarAcentos(s).ToUpperInvariant();
            var sb = new System.Text.StringBuilder();
            foreach (char c in _sinAcentos)
            {
                if ((c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == 'Ñ' || c == 'Ç')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Volumen de un bulto a partir de sus tres lados
        /// </summary>
        public static decimal Lado2Vol(decimal _largo, decimal _alto, decimal _ancho)
        {
            return _largo * _alto * _ancho;
        }

        /// <summary>
        /// Lado de un cubo con el volumen indicado ( redondeado a 2 decimales )
        /// </summary>
        public static decimal Vol2Lado(decimal _volumen)
        {
            if (_volumen <= 0) { return 0; }
            return Math.Round((decimal)Math.Pow((double)_volumen, 1.0 / 3.0), 2);
        }

        /// <summary>
        /// Convierte un texto con punto decimal ( cultura invariante ) a decimal , redondeado a los decimales indicados .
        /// Un texto que no es un número da 0 .
        /// </summary>
        public static decimal ConvertirDecimal(string _valor, int _decimales)
        {
            if (!decimal.TryParse((_valor ?? string.Empty).Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out decimal _res))
            {
                return 0;
            }
            return Math.Round(_res, _decimales);
        }

        public static DateTime[] FechasUltimosXDias(DateTime _Fecha, int _dias)
        {
            return new DateTime[] { _Fecha.Date.AddDays(-_dias), _Fecha.Date };
        }
        public static DateTime[] FechasUltimos30Dias(DateTime _Fecha) => FechasUltimosXDias(_Fecha, 30);
        public static DateTime[] FechasUltimos60Dias(DateTime _Fecha) => FechasUltimosXDias(_Fecha, 60);
        public static DateTime[] FechasUltimos90Dias(DateTime _Fecha) => FechasUltimosXDias(_Fecha, 90);

        /// <summary>
        /// Cultura de los programas : la española , pero con punto decimal ( y coma de miles ) ,
        /// para el hilo actual y los que se creen después
        /// </summary>
        public static void CulturaTelmedor()
        {
            var _cultura = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.GetCultureInfo("es-ES").Clone();
            _cultura.NumberFormat.NumberDecimalSeparator = ".";
            _cultura.NumberFormat.NumberGroupSeparator = ",";
            _cultura.NumberFormat.CurrencyDecimalSeparator = ".";
            _cultura.NumberFormat.CurrencyGroupSeparator = ",";
            _cultura.NumberFormat.PercentDecimalSeparator = ".";
            _cultura.NumberFormat.PercentGroupSeparator = ",";
            System.Threading.Thread.CurrentThread.CurrentCulture = _cultura;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _cultura;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = _cultura;
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = _cultura;
        }

        /// <summary>
        /// Pasa el avance de una descarga al progreso ( porcentaje sobre 100 y bytes en el mensaje )
        /// </summary>
        public static void DownloadProgressChanged(ProgresoVO p, object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            if (p == null) { return; }
            p.PorcentajeString(e.ProgressPercentage, string.Format("Descargando {0} de {1} bytes", e.BytesReceived, e.TotalBytesToReceive));
        }

        /// <summary>
        /// Canal y versión de un ejecutable : "CANAL 1.2.3.4" ( o solo "CANAL" ) .
        /// El canal ( ALFA , BETA , OMEGA , GIGGA , PUBLIC , OFFLINE ) se busca en la información de versión del archivo
        /// ( versión de producto , comentarios , compilación especial ) ; si no hay ninguno , es el canal por defecto .
        /// </summary>
        public static ResultVO<string> IdentificarVersion(string _archivo, bool _soloCanal, string _canalPorDefecto)
        {
            if (string.IsNullOrWhiteSpace(_archivo) || !System.IO.File.Exists(_archivo))
            {
                return new ResultVO<string>(false, "Archivo: " + _archivo + " no se encuentra!");
            }
            try
            {
                var fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(_archivo);
                string _texto = (fvi.ProductVersion + " " + fvi.Comments + " " + fvi.SpecialBuild + " " + fvi.PrivateBuild).ToUpperInvariant();
                string _canal = (_canalPorDefecto ?? string.Empty).ToUpperInvariant();
                foreach (string c in new[] { "ALFA", "BETA", "OMEGA", "GIGGA", "PUBLIC", "OFFLINE" })
                {
                    if (_texto.Contains(c)) { _canal = c; break; }
                }
                string _version = _soloCanal ? _canal : (_canal + " " + fvi.FileVersion).Trim();
                return new ResultVO<string>(_version, true, _version);
            }
            catch (Exception ex)
            {
                return new ResultVO<string>(false, ExceptionMessage(ex));
            }
        }

        /// <summary>
        /// Dígito de control de los números de envío de Correos Express : módulo 10 de los dígitos ,
        /// con peso 3 y 1 alternos desde la derecha ( complemento a 10 ) . Lo que no es dígito no cuenta .
        /// </summary>
        public static int CalculateCorreos_CheckDigit(string _numero)
        {
            return DigitoControlModulo10(_numero);
        }

        // Módulo 10 con pesos 3,1,3,... desde la derecha ( el de GS1 )
        private static int DigitoControlModulo10(string _numero)
        {
            int _suma = 0;
            int _peso = 3;
            string _n = _numero ?? string.Empty;
            for (int i = _n.Length - 1; i >= 0; i--)
            {
                if (_n[i] < '0' || _n[i] > '9') { continue; }
                _suma += (_n[i] - '0') * _peso;
                _peso = _peso == 3 ? 1 : 3;
            }
            return (10 - (_suma % 10)) % 10;
        }

        /// <summary>
        /// Convierte una referencia en un código GS1 de la longitud indicada ( con el dígito de control ) .
        /// Se toman sus dígitos ( también si viene como número en notación científica , p.ej. "8.41E+12" ) ;
        /// si tienen la longitud completa se comprueba el dígito de control , si les falta solo el dígito se añade ,
        /// y si son menos se rellenan con ceros a la izquierda .
        /// </summary>
        private static ResultVO<string> String2GTIN(string _referencia, int _longitud)
        {
            string _ref = (_referencia ?? string.Empty).Trim();
            if (_ref.IndexOf('E') > 0 || _ref.IndexOf('e') > 0)
            {
                if (decimal.TryParse(_ref.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out decimal _num))
                {
                    _ref = decimal.Truncate(_num).ToString("0", System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            string _digitos = new string(_ref.Where(c => c >= '0' && c <= '9').ToArray());
            if (_digitos.Length == 0 || _digitos.Length > _longitud)
            {
                return new ResultVO<string>(false, "La referencia " + _referencia + " no es un código de " + _longitud + " dígitos");
            }
            if (_digitos.Length == _longitud)
            {
                string _cuerpo = _digitos.Substring(0, _longitud - 1);
                if (_digitos[_longitud - 1] - '0' != DigitoControlModulo10(_cuerpo))
                {
                    return new ResultVO<string>(false, "La referencia " + _referencia + " tiene mal el dígito de control");
                }
                return new ResultVO<string>(_digitos);
            }
            string _base = _digitos.PadLeft(_longitud - 1, '0');
            return new ResultVO<string>(_base + DigitoControlModulo10(_base).ToString());
        }

        public static ResultVO<string> String2GTIN8_UPCE(string _referencia) => String2GTIN(_referencia, 8);
        public static ResultVO<string> String2GTIN12_UPCA_GLN(string _referencia) => String2GTIN(_referencia, 12);
        public static ResultVO<string> String2GTIN13_EAN(string _referencia) => String2GTIN(_referencia, 13);
        public static ResultVO<string> String2GTIN14_ITF14(string _referencia) => String2GTIN(_referencia, 14);
        /// <summary>
        /// SSCC : 17 dígitos más el de control
        /// </summary>
        public static ResultVO<string> String2GTIN17_SSCC(string _referencia) => String2GTIN(_referencia, 18);

        /// <summary>
        /// Escala una imagen para que quepa en el ancho y alto indicados , sin deformarla . Null da null .
        /// </summary>
        public static SKBitmap SKBitmapScale2(SKBitmap _bmp, int _ancho, int _alto)
        {
            if (_bmp == null || _bmp.Width == 0 || _bmp.Height == 0) { return _bmp; }
            float _escala = Math.Min((float)_ancho / _bmp.Width, (float)_alto / _bmp.Height);
            var _info = new SKImageInfo(Math.Max(1, (int)(_bmp.Width * _escala)), Math.Max(1, (int)(_bmp.Height * _escala)));
            return _bmp.Resize(_info, SKFilterQuality.High);
        }

        /// <summary>
        /// Imagen del ancho y alto indicados , con el fondo del color indicado y la imagen escalada sin deformar y centrada .
        /// Null da null .
        /// </summary>
        public static SKImage SKBitmapResize(SKImage _img, int _ancho, int _alto, SKColor _fondo)
        {
            if (_img == null || _ancho <= 0 || _alto <= 0) { return _img; }
            using (var _bmp = new SKBitmap(_ancho, _alto))
            using (var _canvas = new SKCanvas(_bmp))
            using (var _paint = new SKPaint { FilterQuality = SKFilterQuality.High, IsAntialias = true })
            {
                _canvas.Clear(_fondo);
                float _escala = Math.Min((float)_ancho / _img.Width, (float)_alto / _img.Height);
                float _w = _img.Width * _escala;
                float _h = _img.Height * _escala;
                float _x = (_ancho - _w) / 2;
                float _y = (_alto - _h) / 2;
                _canvas.DrawImage(_img, new SKRect(_x, _y, _x + _w, _y + _h), _paint);
                _canvas.Flush();
                return SKImage.FromBitmap(_bmp);
            }
        }

        /// <summary>
        /// Imagen en blanco y negro puros ( 1 bit por punto ): negro lo que tiene luminancia por debajo de la mitad ,
        /// blanco el resto y lo transparente . Null da null .
        /// </summary>
        public static SKImage BitmapConvertTo1Bit(SKImage _img)
        {
            if (_img == null) { return null; }
            using (var _bmp = SKBitmap.FromImage(_img))
            using (var _res = new SKBitmap(_bmp.Width, _bmp.Height))
            {
                for (int y = 0; y < _bmp.Height; y++)
                {
                    for (int x = 0; x < _bmp.Width; x++)
                    {
                        SKColor c = _bmp.GetPixel(x, y);
                        double _lum = (0.299 * c.Red + 0.587 * c.Green + 0.114 * c.Blue) * c.Alpha / 255 + 255 * (255 - c.Alpha) / 255.0;
                        _res.SetPixel(x, y, _lum < 128 ? SKColors.Black : SKColors.White);
                    }
                }
                return SKImage.FromBitmap(_res);
            }
        }
        #endregion
        private static Random rdn = new Random();
        /// <summary>
        /// One-character strings, kept in the same order as español2 so index i of each array
        /// refers to the same character.
        /// </summary>
        private static String[] español1 = "ñáéíóúàäÄöÖüÜÁÉÍÓÚß¿¡".Select(c => String.Format("{0}", c)).ToArray();
        /// <summary>
        /// Each character becomes its decimal HTML entity, e.g. 'ñ' (code 241) becomes
        /// "&amp;#241;".
        /// </summary>
        private static String[] español2 = "ñáéíóúàäÄöÖüÜÁÉÍÓÚß¿¡".Select(c => String.Format("&#{0};", (Int32)c)).ToArray();

        private static String[] UTF8Errors = "Ã±;Ã¡;Ã©;Ã*;Ã­;Ã*³;Ãº;Ã¹;Ã¼;Ã *;Ã¨;Ã¡;Ã±;Ã*±;Ã¡;Ã©;Ã*­;Ã*³;Ã*º;Ã*÷;Ã*ö;Ã*·;Ã*¡;Ã*¸;".Split(';');
        private static String[] UTF8Ok = "ñ;á;é;í;ó;ú;ù;ü;à;è;á;ñ;Ñ;á;é;í;ó;ú;ß;¿;¡;".Split(';');
    }
}
