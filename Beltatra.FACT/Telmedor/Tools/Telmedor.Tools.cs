using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace Telmedor.Tools
{
    /// <summary>
    /// Objetos y Metodos para el filtrado de fechas
    /// </summary>  

    #region Herramientas
  
    public class Tools
    {

            ////-------------------------------------------------------------
            #region Constructor

            public Tools()
            {
            }

        #endregion Constructor
        #region Conversiones

        /// <summary>
        /// Shared by every caller of the conversion methods below. Each failed conversion adds one
        /// message here, and nothing in this class removes any. ErrorConversion keeps only the
        /// latest message.
        /// </summary>
        public static List<string> ErrorConversionListado = new List<string>();
        public static string ErrorConversion = string.Empty;
 
        /// <summary>
        /// Convierte un string a Fecha con control de errores y excepciones
        /// </summary>
        /// <param name="_Fecha">Fecha a convertir</param>
        /// <returns>Si la fecha convertida es menor que la Fecha de Inicio devuelve la Fecha de Inicio de la Base de datos SQL</returns>
        public static DateTime AFecha(string _Fecha)
            {
            DateTime _Retorno;

            // TryParse uses the current culture, so the same text can parse differently on
            // machines with other regional settings.
            bool EsFecha = DateTime.TryParse(_Fecha, out _Retorno);
            if (EsFecha)
            {
                _Retorno = Convert.ToDateTime(_Fecha);
                // Dates earlier than FechaBaseSQL are logged and raised to it rather than
                // rejected, so the caller always gets a value the database accepts.
                if (_Retorno < Telmedor.VO.Constantes.FechaBaseSQL)
                {
                            // Datos erroneos
                            ErrorConversion = "La Fecha utilizada para la conversión [" + _Fecha + "] es inferior al mínimo soportado por la base de datos";
                            ErrorConversionListado.Add(ErrorConversion);
                    _Retorno = Telmedor.VO.Constantes.FechaBaseSQL;
                }
            }
            else
            {
                ErrorConversion = "La Fecha utilizada para la conversión [" + _Fecha;
                ErrorConversionListado.Add(ErrorConversion);
                _Retorno = Telmedor.VO.Constantes.FechaBaseSQL;
            }
            // When parsing fails, FechaBaseSQL is returned instead of DateTime.MinValue.
            return _Retorno;
            }

            /// <summary>
            /// Convierte un string a Int con control de errores y excepciones
            /// </summary>
            public static int AEntero(string _Entero)
            {
            int _Retorno;

            // Null, empty, non-numeric and out-of-range text all make TryParse fail. For example,
            // "3000000000" overflows int.
            bool EsEntero = int.TryParse(_Entero, out _Retorno);
            if (EsEntero)
            {
                _Retorno = Convert.ToInt32(_Entero);
            }
            else
            {
                        ErrorConversion = "El entero utilizado para la conversión es incorrecto[" + _Entero;
                        ErrorConversionListado.Add(ErrorConversion);
                // A failed conversion returns 0, the same as a valid "0". Callers must check
                // ErrorConversionListado to tell the two apart.
                _Retorno = 0;
            }
            return _Retorno;
            }

            /// <summary>
            /// Convierte un string a Long con control de errores y excepciones
            /// </summary>
            public static long ALong(string _Entero)
            {
            long _Retorno;

            bool EsEntero = long.TryParse(_Entero, out _Retorno);
            if (EsEntero)
            {
                _Retorno = Convert.ToInt64(_Entero);
            }
            else
            {
                        ErrorConversion = "El entero utilizado para la conversión es incorrecto[" + _Entero;
                        ErrorConversionListado.Add(ErrorConversion);
                _Retorno = 0;
            }
            return _Retorno;
            }

            /// <summary>
            /// Convierte un string a decimal con control de errores y excepciones
            /// </summary>
            public static decimal ADecimal(string _Decimal)
            {
            decimal _Retorno;

            bool EsDecimal = decimal.TryParse(_Decimal, out _Retorno);
            if (EsDecimal)
            {
                _Retorno = Convert.ToDecimal(_Decimal);
            }
            else
            {
                        ErrorConversion = "El decimal utilizado para la conversión es incorrecto[" + _Decimal;
                        ErrorConversionListado.Add(ErrorConversion);
                _Retorno = 0;
            }
            return _Retorno;
            }
            
        /// <summary>
        /// Convierte un string a double con control de errores y excepciones
        /// </summary>
        public static double ADouble(string _Double)
        {
            double _Retorno;

            bool EsDouble = double.TryParse(_Double, out _Retorno);
            if (EsDouble)
            {
                _Retorno = Convert.ToDouble(_Double);
            }
            else
            {
                ErrorConversion = "El double utilizado para la conversión es incorrecto[" + _Double;
                ErrorConversionListado.Add(ErrorConversion);
                _Retorno = 0;
            }
            return _Retorno;
        }

        /// <summary>
        /// Convierte un string a decimal con control de errores y excepciones
        /// </summary>
        public static decimal ADecimalIC(string _Decimal)
        {
            decimal _Retorno;

            // The invariant culture with only AllowDecimalPoint accepts "12.50" as 12.50. It
            // rejects "12,50", "-1.5", "1,000.5" and text with leading or trailing spaces, which
            // all log an error and return 0.
            bool EsDecimal = decimal.TryParse(_Decimal, NumberStyles.AllowDecimalPoint , CultureInfo.InvariantCulture, out _Retorno);
            if (EsDecimal)
            {
                _Retorno = Convert.ToDecimal(_Decimal, CultureInfo.InvariantCulture);
            }
            else
            {
                ErrorConversion = "El decimal utilizado para la conversión es incorrecto[" + _Decimal;
                ErrorConversionListado.Add(ErrorConversion);
                _Retorno = 0;
            }
            return _Retorno;
        }

        /// <summary>
        /// Convierte un string a bool con control de errores y excepciones
        /// </summary>        
        public static bool ABool(Object entrada)
        {
            bool _Retorno = false;
            try
            {
                // Null gives false. "true" and "False" parse regardless of case. Non-zero numbers
                // give true. Text such as "1" or "yes" throws and is caught below.
                _Retorno = Convert.ToBoolean(entrada);
            }
            catch (Exception)
            {
                // Unlike the other conversions, a failure here is not logged, so a failure and a
                // real false look the same.
                return false;               
            }
            return _Retorno;
        }

        #endregion Conversiones
        #region Fechas

        /// <summary>
        /// Devuelve un Array con el primer y ultimo día de un mes en distintos formatos
        /// </summary>
        /// <param name="Mes">Número de Mes (1 a 12) </param>
        /// <returns>Un Array con el primer y ultimo dia del mes, de tipo DateTime para comparaciones, en la primera posición el primer día del mes, en la segunda el último</returns>
        /// <remarks>
        /// Es por ejemplo para el mes de Septiembre es [ 01/09/2015 , 30/09/2015 ] , si el mes es Febrero es de Febrero yy sus variantes 
        /// Uso : FechasMes[0] primer día del mes , FechasMes[1] ultimo día del mes 
        /// </remarks>
        public static DateTime[] FechasInicioFinMes(int Mes, Int32 Ano = 0)
        {
            // Control de errores, si se le pasan números fuera de rango los ajusta al rango
            if (Ano == 0) Ano = DateTime.Now.Year;
            // Out-of-range months are clamped, not rejected: 0 gives January and 13 gives
            // December. Ano is not checked, so a year outside 1..9999 makes the DateTime
            // constructor throw.
            if (Mes < 1) Mes = 1;
            if (Mes > 12) Mes = 12;

            // la fecha del primer día sería el 1 del Mes, Año dados
            DateTime FechaIni = new DateTime(Ano, Mes, 1);
            // agregamos un mes para calcular el último día
            DateTime FechaFin = FechaIni.AddMonths(1);
            // restamos un día para pasar al último día del mes
            FechaFin = FechaFin.AddDays(-1);
            // Generamos el Array, por compatibilidad lo hacemos del tipo DateTime

            DateTime[] Fechas = new DateTime[] {FechaIni, FechaFin };

            // Mes = 2 gives the 1st and the 28th, or the 29th in a leap year. Both values are at
            // midnight, so a time later on the last day compares greater than Fechas[1].
            return Fechas;
        }

            /// <summary>
            /// Devuelve un Array con la fecha indicada y los ultimos 30 días.
            /// </summary>
            /// <remarks>
            /// En la posición 0 del Array se pasa la Fecha dada menos 30 dias, en la posición 1 la Fecha dada
            /// </remarks>
            /// <param name="_Fecha">La fecha que se toma como base para establecer los 30 días de rango</param>
            /// <returns>Un Array con DateTime devuelve los días en el rango de los últimos 30 días destacados por la fecha dada</returns>
            public static DateTime[] FechasUltimos30Dias(DateTime _Fecha)
            {
            return FechasUltimosXDias(_Fecha, 30);
            }

        /// <summary>
        /// Devuelve un Array con la fecha indicada y los ultimos 60 días.
        /// </summary>
        /// <remarks>
        /// En la posición 0 del Array se pasa la Fecha dada menos 60 dias, en la posición 1 la Fecha dada
        /// </remarks>
        /// <param name="_Fecha">La fecha que se toma como base para establecer los 60 días de rango</param>
        /// <returns>Un Array con DateTime devuelve los días en el rango de los últimos 60 días destacados por la fecha dada</returns>
        public static DateTime[] FechasUltimos60Dias(DateTime _Fecha)
        {
           return FechasUltimosXDias(_Fecha, 60);
        }
            /// <summary>
            /// Devuelve un Array con la fecha indicada y los ultimos 90 días.
            /// </summary>
            /// <remarks>
            /// En la posición 0 del Array se pasa la Fecha dada menos 90 dias, en la posición 1 la Fecha dada
            /// </remarks>
            /// <param name="_Fecha">La fecha que se toma como base para establecer los 90 días de rango</param>
            /// <returns>Un Array con DateTime devuelve los días en el rango de los últimos 90 días destacados por la fecha dada</returns>
        public static DateTime[] FechasUltimos90Dias(DateTime _Fecha)
            {
            return FechasUltimosXDias(_Fecha, 90);
            }

            /// <summary>
            /// Obtiene los días del rango en xxx días hasta la Fecha indicada
            /// </summary>
            /// <param name="_Fecha">Fecha base</param>
            /// <param name="_DiasUltimos">Rango de días desde 'la Fecha indicada' a 'la Fecha indicada' menos 'Rango de días'</param>
            /// <returns>Un Array con DateTime devuelve los días en el rango carrespondiente de los útlimos dias dados</returns>
            public static DateTime[] FechasUltimosXDias(DateTime _Fecha, int _DiasUltimos)
            {
            DateTime _FechaFin = _Fecha;
            // With _DiasUltimos = 30 the start is exactly 30 days before _Fecha at the same time
            // of day, so both ends span 31 calendar days. A negative count puts the start after
            // the end.
            DateTime _FechaIni = _FechaFin.AddDays(_DiasUltimos * -1);
            DateTime[] Fechas = new DateTime[] { _FechaIni, _FechaFin };

            return Fechas;
            }
        #endregion Fechas
        #region Manipulacion Strings
        //*************************************************//
        ////---"Manipulacion Strings de Texto"-----/////
        ////Ello quitara los caracteres y puntuación no necesarios de las busquedas en los datos
        //**************************************************//

        /// <summary>
        /// Limpiar caracteres no admitidos para la generación de Nombres de Archivo o de Carpeta
        /// </summary>
        /// <param name="s">String a limpiar</param> 
        /// <returns>String limpio de caracteres no admitidos </returns>
        public static string LimpiarParaCodigos(string s)
            {
            

            // Control characters become spaces first, so the Trim and the space-to-'_' step below
            // also handle tabs, line breaks and non-breaking spaces.
            s = Telmedor.Tools.Tools.LimpiarCaracteresDeControl(s);                     // --- Borra los Caracteres de control
            // Accents are removed before filtering, so 'á' ends up as 'A' instead of '_'. Null
            // comes back from LimpiarAcentos as "".
            s = Telmedor.Tools.Tools.LimpiarAcentos(s);                               // --- Borra los Acentos
            s = s.Trim().ToUpperInvariant();                                        // Mayúsculas sin acento, Quitar espacios en los bordes
            // Each remaining character maps to exactly one output character. " café-bar " becomes
            // "CAFE_BAR".
            s = s.Replace(" ", "_");                                                // Convertimos los espacios a '_'

            // Estos son los caracteres que se mantienen

            StringBuilder sb = new StringBuilder();
            // Only uppercase ASCII letters, digits, '_' and '/' are kept. Lowercase letters cannot
            // reach this filter because of the ToUpperInvariant above.
            string allowable = "/ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789_";

            foreach(char c in s)
                {
                if (allowable.Contains(c))
                    sb.Append(c);
                else
                    sb.Append('_');
                }
            return sb.ToString();
            }
        
        /// <summary>
        /// Limpiar caracteres no admitidos para la generación de Nombres de Archivo o de Carpeta
        /// </summary>
        /// <param name="s">String a limpiar</param>
        /// <returns>String limpio de caracteres no admitidos </returns>
        public static string LimpiarNivel0(string s)
            {
            s = Telmedor.Tools.Tools.LimpiarCaracteresDeControl(s);   // --- Borra los Caracteres de control

            // These characters are deleted, not replaced. Because space is in the list, control
            // characters turned into spaces above are deleted too, so "A B" becomes "AB".
            string NoAceptados = " /-?,.-:=<>()|#$%&*+";
            NoAceptados = NoAceptados + "\u0027\u0022\u0060\u002D";   // \' \" \` y -
            NoAceptados = NoAceptados + "\u0021\u003F";             // ! y ?
            NoAceptados = NoAceptados + "\u0011\u0147";

            // s must not be null: LimpiarCaracteresDeControl returns null unchanged and the
            // Replace call throws NullReferenceException.
            foreach(char caracter in NoAceptados)
                {
                s = s.Replace(caracter.ToString(), "");
                }

            return s;
            }
        
        /// <summary>
        /// Limpiar caracteres no deseados: 
        /// </summary>
        /// <param name="s">String a limpiar</param>
        /// <returns>String limpio de caracteres no admitidos </returns>
        public static string LimpiarNivel1(string s)
            {
            s = Telmedor.Tools.Tools.LimpiarCaracteresDeControl(s);   // --- Borra los Caracteres de control

            // Only single and double quotes are removed. Control characters stay as spaces and the
            // case is kept. Null input throws on Replace.
            string NoAceptados = "\u0027\u0022";                    // Quitamos \' \"
            foreach(char caracter in NoAceptados)
                {
                s = s.Replace(caracter.ToString(), "");
                }

            return s;
            }
        
        /// <summary>
        /// Limpiar caracteres no admitidos, mantiene minusculas
        /// </summary>
        /// <param name="s">String a limpiar</param>
        /// <returns>String limpio de caracteres no admitidos </returns>
        public static string LimpiarNivel2(string s)
            {
            // Quotes are removed first, then accents. The case is kept.
            s = Telmedor.Tools.Tools.LimpiarNivel1(s);
            s = Telmedor.Tools.Tools.LimpiarAcentos(s);
            return s;
            }

        /// <summary>
        /// Limpia como el nivel 2 y borra espacios y guiones bajos
        /// </summary>
        /// <param name="s">String a limpiar</param>
        /// <returns>String limpio de caracteres no admitidos </returns>
        public static string LimpiarNivel3(string s)
            {
            s = Telmedor.Tools.Tools.LimpiarNivel2(s);
            // Spaces and underscores are removed after LimpiarNivel2, so control characters, which
            // became spaces, disappear as well.
            s = s.Replace(" ", "");
            s = s.Replace("_", "");
            return s;
            }

            /// <summary>
            /// Borra los acentos del proporcionado en la string s
            /// </summary>
            /// <param name="s">String a limpiar</param>
            /// <returns>String limpio de acentos </returns>
            public static string LimpiarAcentos(string s)
            {
            // Only the letters listed below change. Others such as 'à' or 'ç' pass through
            // unchanged, and LimpiarParaCodigos then turns them into '_'.
            StringBuilder sb = new StringBuilder(s);
            
            sb.Replace('Á', 'A');
            sb.Replace('É', 'E');
            sb.Replace('Í', 'I');
            sb.Replace('Ó', 'O');
            sb.Replace('Ú', 'U');
            sb.Replace('Ü', 'U');

            sb.Replace('Ñ', 'N');

            sb.Replace('á', 'a');
            sb.Replace('é', 'e');
            sb.Replace('í', 'i');
            sb.Replace('ó', 'o');

            sb.Replace('ñ', 'n');

            sb.Replace('ú', 'u');
            sb.Replace('ü', 'u');

            return sb.ToString();
            }
            
            /// <summary>
            /// Convierte el string s en una versión limpia de caracteres de control
            /// </summary>
            /// <param name="s">String a limpiar</param>
            /// <returns>Un string sin caracteres de control</returns>
            public static string LimpiarCaracteresDeControl(string s)
            {
            // Null and "" are returned unchanged.
            if(s != null && s.Length > 0)
            {
                // Each control character is replaced by one space, not removed, so the length
                // never changes.
                StringBuilder sb = new StringBuilder(s.Length);
                foreach(var ch in s)
                    sb.Append(char.IsControl(ch) ? ' ' : ch); // \r \n \t etc.
                
                // The non-breaking space is not a control character, so it needs its own
                // replacement to count as a space for Trim and Replace(" ") further on.
                s = sb.ToString().Replace('\u00A0', ' '); // Replace  (0xA0) whitespaces as just ' ' (0x20)
            }
            return s;
            }

            /// <summary>
            /// Valida si la dirección de correo electrónico consultada es válida
            /// </summary>
            ///<param name="strIn">Email a verificar</param>
            /// <returns>
            /// True si el formato del Email es válido, false en caso contrario
            /// </returns>
            public static bool EmailValido(string strIn)
        {
            if (strIn == null) return false;

            // Cheap rejection before the regex. The '.' may appear anywhere, even before the '@',
            // so the regex still decides.
            int PosicionAT = strIn.IndexOf('@');
            if (PosicionAT == -1) return false;

            int PosicionPUNTO = strIn.IndexOf('.');
            if (PosicionPUNTO == -1) return false;

            // reset
            EmailInvalido = false;


            if (String.IsNullOrEmpty(strIn))
            {
                return false;
            }

            // Compruba la corrección del dominio usando un MatchEvaluator  
            // Calc Dominio
            strIn = Regex.Replace(strIn, @"(@)(.+)$", DomainMapper);
                // Devuelve si se cumple el patron del email
                if (EmailInvalido) return false;


            return Regex.IsMatch(strIn, @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)\Z",
                                RegexOptions.IgnoreCase);
        }

        // Variable que comprueba la validación del Email
        static bool EmailInvalido = false;

        /// <summary>
        /// Comprueba el formato del email recibido contra la expresión regular
        /// </summary>
        /// <param name="match">Email a verificar</param>
        /// <returns>
        /// Retorna el Email mal comformado
        /// </returns>
        private static string DomainMapper(Match match)
        {
            // Usa objeto IdnMapping para convertir el dominio  
            IdnMapping idn = new IdnMapping();

            // Extrae y captura el nombre de dominio  
            string domainName = match.Groups[2].Value;
            // GetAscii throws ArgumentException for domains IDNA cannot encode, such as an empty
            // label in "x..es". That sets EmailInvalido, and EmailValido checks the flag after
            // Regex.Replace.
            try
            {
                domainName = idn.GetAscii(domainName);
            }
            catch (ArgumentException)
            {
                EmailInvalido = true;
            }
            // Group 1 is the '@' and group 2 is everything after the first '@'. The tail of strIn
            // is replaced by '@' plus the ASCII domain.
            return match.Groups[1].Value + domainName;
        }

        /// <summary>
        /// Eliminar duplicados de una cadena de texto
        /// </summary>
        /// <param name="cadena">Cadena de texto introducida</param>
        /// <param name="_EsCodigo">true = limpia cada palabra para códigos</param>
        /// <returns>Cadena de texto sin duplicados</returns>
        public static string DuplicadosEliminar(String cadena, Boolean _EsCodigo = false)
        {
            // Splitting is on single spaces only, so two spaces in a row produce an empty word. "a
            // a b" keeps one empty entry and gives "a  b". Null input throws.
            String[] trozear_cadena = cadena.Split(' ');
            // Duplicates are compared exactly and before any cleaning, so "Café cafe" keeps both
            // words. With _EsCodigo they both become "CAFE", which gives "CAFE CAFE".
            String[] vector_cadena = trozear_cadena.Distinct().ToArray();
            String separador = "";
            String palabra = "";

            cadena = "";

            for (int i = 0; i < vector_cadena.Length; i++)
            {
                // The first word gets no leading space and every later word gets one, so "ab cd
                // ab" becomes "ab cd".
                if (i > 0) separador = " ";
                if (_EsCodigo) vector_cadena[i] = LimpiarParaCodigos(vector_cadena[i]);
                palabra = vector_cadena[i];
                cadena += separador + palabra;
            }

            return cadena;
        }
        #endregion Manipulacion Strings
        #region Tablas

        /// <summary>
        /// The visible columns and the rows of the grid (without the new-row line) as a table
        /// named _Nombre; column names are the headers, values as the cells hold them.
        /// </summary>
        public System.Data.DataTable DataGridViewToDataTable(System.Windows.Forms.DataGridView _Dg, string _Nombre)
        {
            System.Data.DataTable dt = new System.Data.DataTable(_Nombre);
            List<System.Windows.Forms.DataGridViewColumn> Columnas = _Dg.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Where(x => x.Visible).OrderBy(x => x.DisplayIndex).ToList();
            foreach (var c in Columnas)
            {
                string Nombre = string.IsNullOrEmpty(c.HeaderText) ? c.Name : c.HeaderText;
                while (dt.Columns.Contains(Nombre)) Nombre += "_";
                dt.Columns.Add(Nombre, typeof(object));
            }
            foreach (System.Windows.Forms.DataGridViewRow r in _Dg.Rows)
            {
                if (r.IsNewRow) continue;
                dt.Rows.Add(Columnas.Select(c => r.Cells[c.Index].Value ?? DBNull.Value).ToArray());
            }
            return dt;
        }

        /// <summary>
        /// Writes the table to _Nombre.xls in the temporary folder and opens it.
        /// </summary>
        public void DatatableToXLS(System.Data.DataTable _Dt, string _Nombre)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook Libro = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet Hoja = Libro.CreateSheet(string.IsNullOrEmpty(_Dt.TableName) ? "Hoja1" : _Dt.TableName);
            NPOI.SS.UserModel.IRow Cabecera = Hoja.CreateRow(0);
            for (int c = 0; c < _Dt.Columns.Count; c++) Cabecera.CreateCell(c).SetCellValue(_Dt.Columns[c].ColumnName);
            for (int f = 0; f < _Dt.Rows.Count; f++)
            {
                NPOI.SS.UserModel.IRow Fila = Hoja.CreateRow(f + 1);
                for (int c = 0; c < _Dt.Columns.Count; c++)
                {
                    object v = _Dt.Rows[f][c];
                    if (v is IConvertible && !(v is string) && !(v is DateTime) && !(v is bool) && !(v is char)) Fila.CreateCell(c).SetCellValue(Convert.ToDouble(v));
                    else Fila.CreateCell(c).SetCellValue(v == DBNull.Value ? string.Empty : Convert.ToString(v));
                }
            }
            string Archivo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), _Nombre + ".xls");
            using (System.IO.FileStream fs = new System.IO.FileStream(Archivo, System.IO.FileMode.Create)) Libro.Write(fs);
            System.Diagnostics.Process.Start(Archivo);
        }

        #endregion Tablas
    }
    #endregion Herramientas
}
