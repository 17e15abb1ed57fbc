/*
 * Static helpers in the Util partial class covering text padding and comparison, a reversible text
 * encoding, XML serialization, MD5 digests, a machine identifier, a posted exchange with servers,
 * and exception formatting. Most helpers turn a null argument into an empty string first, so they
 * return a value instead of throwing. String2bytes and bytes2String keep one byte per char, and
 * the encoding, deserialization and machine-id code all pass through them, so only chars up to
 * U+00FF survive a round trip. StringSuperEncode and StringSuperDecode are exact inverses and
 * carry the payloads that IntercambioPorHTMLDeObjetosSerializadosyEncriptados posts and reads
 * back.
 */
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.VO;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Timers;
using System.Xml.Serialization;
using FluentFTP;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System.Diagnostics;

namespace Beltatra.Commons.Tools
{
    public static partial class Util
    {


        #region STRINGS
        /// <summary>
        /// The three strings are wrapped in spaces so that Contains matches whole words only.
        /// Example: s="calle mayor", texto1="calle", texto2="c/": " calle mayor " contains " calle
        /// " and not " c/ ", so the result is "calle mayor  c/", with two spaces, because both
        /// padded pieces bring their own space. With bidireccional set, texto1 is added in the same
        /// way when only texto2 is present. If both or neither word is present, s comes back
        /// unchanged.
        /// </summary>
        private static string AgregarNombreAlternativo(this string s, string texto1, string texto2, bool bidireccional = true)
        {
            s = " " + s + " ";
            texto1 = " " + texto1 + " ";
            texto2 = " " + texto2 + " ";

            if (s.Contains(texto1) && !s.Contains(texto2))
            {
                s = s + texto2;
                return s.Trim();
            }

            if (bidireccional && s.Contains(texto2) && !s.Contains(texto1))
            {
                s = s + texto1;
                return s.Trim();
            }

            return s.Trim();
        }

        /// <summary>
        /// Comprueba si el texto es contenido en alguna de las propiedades del texto.
        /// En caso de que sean contenidas regresa verdadero.
        /// </summary>
        /// <param name="x">Texto compara con y</param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static bool Contiene(string x, string y)
        {

            /**
             * Si y no esta definido se define con un texto vacio
             **/
            if (y == null) { y = String.Empty; }

            /**
             * Si x esta vacio se regresa falso
             **/
            if (x == null) { return false; }


            // Both sides go through FiltrarAcentos and then invariant lowercasing, so the match
            // ignores case and accents. Because a null y became empty above, Contiene("abc", null)
            // is true, since every non-null string contains the empty string.
            x = Util.FiltrarAcentos(x).ToLowerInvariant();
            y = Util.FiltrarAcentos(y).ToLowerInvariant();

            if (x.Contains(y)) { return true; }


            return false;

        }
        /// <summary>
        /// Uses the same normalization as Contiene but requires equality instead of containment. A
        /// null x is always false, even when y is also null.
        /// </summary>
        public static bool Comparar(string x, string y)
        {
            /**
              * Si y no esta definido se define con un texto vacio
              **/
            if (y == null) { y = String.Empty; }

            /**
             * Si x esta vacio se regresa falso
             **/
            if (x == null) { return false; }


            x = Util.FiltrarAcentos(x).ToLowerInvariant();
            y = Util.FiltrarAcentos(y).ToLowerInvariant();

            if (x == y) { return true; }


            return false;

        }

        /// <param name="s">Entrada a validar</param>
        /// <returns>Entrada Sanitizada</returns>
        public static string LimpiarCaracteresDeControl(string s)
        {

            if (s == null) { s = String.Empty; }

            if (s != null && s.Length > 0)
            {
                // Every control char, including tab, CR and LF, becomes one space, so the length
                // is kept: "a\r\nb" becomes "a  b". A null input comes back as an empty string.
                StringBuilder sb = new StringBuilder(s.Length);
                foreach (char c in s)
                    sb.Append(Char.IsControl(c) ? ' ' : c);
                s = sb.ToString();
            }

            return s.Replace("\r\n", " ");

        }

        /// <summary>
        /// Splits a 10-char code into its first 7 and last 3 chars, for example "1234567ABC" gives
        /// {"1234567", "ABC"}. Any other length, including null, gives two empty strings, never
        /// null.
        /// </summary>
        public static string[] DataTranAlbaranSeparar(string _Albaran)
        {

            if (_Albaran == null) { _Albaran = String.Empty; }

            string[] datos = { "", "" };

            if (_Albaran.Length == 10)
            {
                datos[0] = _Albaran.Substring(0, 7);
                datos[1] = _Albaran.Substring(7, 3);
            }

            return datos;
        }

        /// <summary>
        /// Comprueba si un correo electronico a validar tiene un formato especifico para ser considerado una cuenta de correo valida.
        /// </summary>
        /// <param name="email">Correo a validar.</param>
        /// <returns>Booleano.</returns>
        public static Boolean ValidateEmail(string email)
        {

            if (email == null) { email = String.Empty; }

            // The local part is either a quoted string with escaped quotes, CR or backslash, or a
            // dot-atom that may not start or end with a dot and has no two dots in a row. The
            // lookbehind (?<!\.) enforces that rule. The domain must start and end with a letter
            // or digit and end in a dot plus a letter-only suffix of at least two chars.
            string regstr = @"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|"
                      + @"([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)"
                      + @"@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$";

            if (Regex.IsMatch(email, regstr, RegexOptions.IgnoreCase))
            {
                if (Regex.Replace(email, regstr, String.Empty, RegexOptions.IgnoreCase).Length == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Comprueba si un URL (o URI) a validar tiene un formato valido para ser considerado un recurso disponible en la red.
        /// </summary>
        /// <param name="uriName">URL o URI a comprobar.</param>
        /// <returns>Regesa valor booleano para conocer si es verdadera o falsa la respuesta.</returns>
        public static Boolean ValidateURL(string uriName)
        {
            return (Uri.TryCreate(uriName, UriKind.Absolute, out Uri uriResult) && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps));
        }

        //Aumentar longitud para ajustar a la longitud deseada.
        public static string AgregarCeros(string s, int finalSize)
        {

            if (s == null) { s = String.Empty; }

            // When s is already finalSize or longer, faltan is zero or negative, the loop does not
            // run and s is returned untouched. It is not truncated, unlike AgregarEspaciosI.
            // Example: ("42", 5) gives "00042".
            int faltan = finalSize - s.Length;

            for (int i = 0; i < faltan; i++)
            {
                s = "0" + s;

            }

            return s;
        }

        public static string AgregarEspaciosI(string s, int finalSize)
        {

            if (s == null) { s = String.Empty; }

            // Input longer than finalSize is cut to its first finalSize chars, and shorter input
            // is left-padded, for example ("ab", 4) gives "  ab". A negative finalSize makes
            // Substring throw ArgumentOutOfRangeException.
            if (s.Length > finalSize)
            {
                return s.Substring(0, finalSize);
            }

            int faltan = finalSize - s.Length;

            for (int i = 0; i < faltan; i++)
            {

                s = " " + s;

            }

            return s;
        }

        public static string AgregarEspaciosD(string s, int finalSize)
        {

            if (s == null) { s = String.Empty; }

            // Same truncation as AgregarEspaciosI but pads on the right: ("ab", 4) gives "ab  ".
            if (s.Length > finalSize)
            {
                return s.Substring(0, finalSize);
            }

            int faltan = finalSize - s.Length;

            for (int i = 0; i < faltan; i++)
            {
                //Aumentar longitud para ajustar a la longitud deseada.
                s = s + " ";

            }

            return s;
        }

        /// <summary>
        /// Quitar duplicados de un string en donde las palabras se separar con un espacios.
        /// </summary>
        /// <param name="cadena">Esta cadena a la que se le eliminaran los duplicados</param>
        /// <returns></returns>
        public static string DuplicadosEliminar(string cadena)
        {
            if (cadena == null) { cadena = String.Empty; }

            // Distinct keeps the first occurrence of each word in order. Runs of spaces produce
            // empty entries that also collapse to one: "a  b a" splits into {"a", "", "b", "a"},
            // becomes {"a", "", "b"}, and rejoins as "a  b". Matching is case-sensitive, so "A a"
            // stays as it is.
            string[] split2 = cadena.Split(' ').Distinct().ToArray<string>();

            string espacio = "";
            cadena = "";

            for (int i = 0; i < split2.Length; i++)
            {

                if (i > 0)
                {
                    espacio = " ";
                }

                cadena = cadena + espacio + split2[i];

            }

            return cadena;
        }

        #endregion

        #region Archivos
        /// <summary>
        /// Builds the roaming ApplicationData path plus the entry assembly's AssemblyTitle, ending
        /// in a backslash. It throws if the entry assembly has no title attribute, because index 0
        /// of an empty array is read, or if there is no managed entry assembly.
        /// </summary>
        public static string TelmedorApplicationFolder()
        {
            AssemblyTitleAttribute attribute = (AssemblyTitleAttribute)
            (Assembly.GetEntryAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0]);

            string AplicationTitle = attribute.Title;

            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\" + AplicationTitle + @"\";
        }
        #endregion

        #region Serializar
        /// <summary>
        /// The serializer is built from the runtime type of o, so derived types serialize with
        /// their own members. A null o throws at GetType.
        /// </summary>
        public static string Serializar(Object o)
        {

            // 1. create an instance of the XmlSerializer class;
            // specify the type of object to serialize.
            XmlSerializer serializer = new XmlSerializer(o.GetType());

            using (MemoryStream invalidos = new MemoryStream())
            {
                serializer.Serialize(invalidos, o);

                // The stream must be rewound after writing, or the reader would start at the end
                // and return an empty string.
                invalidos.Position = 0;

                using (StreamReader r = new StreamReader(invalidos, System.Text.Encoding.Default))
                {
                    return r.ReadToEnd();
                }
            }
        }
        #endregion

        #region Encriptado de Bytes y Caracteres
        public static string StringSuperEncode(string s)
        {

            if (s == null) { s = String.Empty; }

            s = StringEncode(s);
            s = InvertirCadena(s);
            s = IntercalarCaracteres(s);
            s = s.Replace("+", "!").Replace("=", "@");

            s = StringEncode(s);
            s = InvertirCadena(s);
            s = IntercalarCaracteres(s);
            s = s.Replace("+", "!").Replace("=", "@");

            return s;
        }
        public static string StringSuperDecode(string s)
        {

            if (s == null) { s = String.Empty; }

            // Undoes each round in reverse order: restore '=' and '+', then swap pairs and reverse
            // (both are their own inverses), then decode the Base64. Changing the step order in
            // either method breaks the round trip.
            s = s.Replace("@", "=");
            s = s.Replace("!", "+");
            s = IntercalarCaracteres(s);
            s = InvertirCadena(s);
            s = StringDecode(s);

            s = s.Replace("@", "=");
            s = s.Replace("!", "+");
            s = IntercalarCaracteres(s);
            s = InvertirCadena(s);
            s = StringDecode(s);

            return s;
        }
        public static string StringEncode(string s)
        {

            if (s == null) { s = String.Empty; }

            // Each char is cut to one byte by String2bytes, so this is Base64 of Latin-1-range
            // text, not of UTF-8.
            return Convert.ToBase64String(String2bytes(s));
        }
        public static string StringDecode(string s)
        {

            if (s == null) { s = String.Empty; }

            Byte[] bytes = null;
            // Input that is not valid Base64, such as "abc", whose length is not a multiple of 4,
            // returns "" instead of throwing.
            try
            {
                bytes = Convert.FromBase64String(s);
            }
            catch (Exception)
            {
                return "";
            }
            return bytes2String(bytes);
        }
        public static Byte[] String2bytes(string cadena)
        {

            if (cadena == null) { cadena = String.Empty; }

            // The (Byte) cast keeps only the low 8 bits: 'é' (U+00E9) becomes 0xE9 and
            // round-trips, while '€' (U+20AC) becomes 0xAC and comes back from bytes2String as
            // '¬'.
            Byte[] b = new Byte[cadena.Length];
            char[] caracteres = cadena.ToCharArray();
            int i = 0;
            foreach (char item in caracteres)
            {
                b[i] = (Byte)item;
                i++;
            }

            return b;
        }
        public static string bytes2String(Byte[] bytes)
        {
            StringBuilder s = new StringBuilder();
            foreach (Byte b in bytes)
            {
                s.Append((char)b);
            }
            return s.ToString();
        }
        /// <summary>
        /// Parses comma-separated decimal byte values: "1,2,255" gives {1, 2, 255}. "256" throws
        /// OverflowException, and an empty input splits to {""}, which makes Convert.ToByte throw
        /// FormatException.
        /// </summary>
        public static Byte[] cvs2bytes(string cadena)
        {

            if (cadena == null) { cadena = String.Empty; }

            string[] characters = cadena.Split(',');
            Byte[] s = new Byte[(characters.Length)];
            int i = 0;
            foreach (string item in characters)
            {
                s[i] = Convert.ToByte(item);
                i++;
            }

            return s;
        }
        #endregion

        /// <summary>
        /// The text before the first backslash is skipped. Every later segment sets one char: the
        /// digits from index 2 give a value, which is doubled, plus one unless the char at index 1
        /// is 'E'. Each char is then XORed with 129. Example: segments "" and "xE10" give 10*2=20,
        /// and 20^129=149. A segment shorter than three chars makes Substring or int.Parse throw.
        /// With kill set, the result is passed through once more without kill.
        /// </summary>
        internal static string XORDec(string textToEncrypt, bool kill = false)
        {

            if (textToEncrypt == null) { textToEncrypt = String.Empty; }

            string[] parts5 = textToEncrypt.Split(new Char[] { '\\' });
            char[] ints = new char[parts5.Length - 1];

            for (int i = 1; i < ints.Length + 1; i++)
            {
                int value = int.Parse(parts5[i].Substring(2));
                if (parts5[i][1] == 'E') ints[i - 1] = (char)(value * 2);
                else ints[i - 1] = (char)(value * 2 + 1);
            }


            StringBuilder android = new StringBuilder(ints.Length);
            for (int i = 0; i < ints.Length; i++)
            {
                android.Append((char)(ints[i] ^ 129));
            }
            if (kill) return XORDec(android.ToString());
            else return android.ToString();
        }

        public static string GetHardwareId()
        {
            StringBuilder sb = new StringBuilder();
            ManagementObjectSearcher Info = new ManagementObjectSearcher();

            // Only the MAC of the first interface that has a gateway is taken, because of the
            // break. The id therefore depends on the order GetAllNetworkInterfaces returns.
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (n.GetIPProperties().GatewayAddresses.Count > 0)
                {
                    sb.Append(n.GetPhysicalAddress().ToString() + nl);
                    break;
                }
            }

            sb.Append(" ");

            // After the MAC, the id appends every baseboard Product, every BIOS Name and the C:
            // volume serial. Each value is followed by nl, and the sections are separated by
            // single spaces. The result is Base64 of that text, one byte per char. A machine with
            // no C: volume, or with a null property, makes this throw.
            foreach (ManagementObject obj in new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard").Get())
            {
                sb.Append(obj["Product"].ToString() + nl);
            }

            sb.Append(" ");

            foreach (ManagementObject obj in new ManagementObjectSearcher("SELECT * FROM Win32_BIOS").Get())
            {
                sb.Append(obj["Name"].ToString() + nl);
            }

            sb.Append(" ");

            ManagementObject carpet = new ManagementObject("Win32_LogicalDisk.DeviceID=\"C:\"");
            carpet.Get();
            sb.Append(carpet["VolumeSerialNumber"].ToString() + nl);

            return Convert.ToBase64String(String2bytes(sb.ToString()));

        }

        /// <summary>
        /// Convierte un número entero en su representación en Excel como etiqueta de columna.
        /// </summary>
        /// <example>
        /// Por ejemplo, el número 702 corresponde a la columna "ZZ". Esto de debe a que, para Excel, la columna tiene un peso de 26^N, en donde N es la posición del carácter dentro del string.
        /// 
        /// "ZZ" -> 26 * 26^1 + 26 * 26^0 = 676 + 26 = 702
        /// </example>
        /// <param name="columnNumber"></param>
        /// <returns></returns>
        public static string GetExcelColumnName(int columnNumber)
        {

            int dividend = columnNumber;
            string columnName = String.Empty;

            /**
             * El bucle calcula el residuo del módulo 26 de (dividendo - 1), convierte ese residuo a la letra correspondiente, y la agrega al inicio de columnName. 
             * Luego se resta el residuo al dividendo y se divide por 26. 
             * Los cálculos continúan hasta llegar a 0 y todos los datos de nombre de columna están en la variable columnName
             **/
            while (dividend > 0)
            {

                // Subtracting 1 first makes the digits run 1 to 26 instead of 0 to 25. Traced for
                // 28: (27)%26=1 gives 'B', then (28-1)/26=1 gives 'A', so the result is "AB". A
                // zero or negative number returns "".
                int modulo = (dividend - 1) % 26;
                columnName = Convert.ToChar(65 + modulo).ToString() + columnName;
                dividend = (dividend - modulo) / 26;

            }

            return columnName;
        }

        public static string fillZeros(string s, int finalSize)
        {

            if (s == null) { s = String.Empty; }

            // Behaves the same as AgregarCeros: it left-pads with '0' and never truncates.
            int faltan = finalSize - s.Length;

            for (int i = 0; i < faltan; i++)
            {
                s = "0" + s;

            }

            return s;
        }

        public static string fillSpaces(string s, int finalSize)
        {

            if (s == null) { s = String.Empty; }

            // Left-pads with spaces but, unlike AgregarEspaciosI, returns longer input whole
            // instead of cutting it.
            int faltan = finalSize - s.Length;

            for (int i = 0; i < faltan; i++)
            {

                s = " " + s;

            }

            return s;
        }
        public static string fillSpacesR(string s, int finalSize)
        {

            if (s == null) { s = String.Empty; }

            // Right-pads with spaces and never truncates. FixLength relies on this only after it
            // has done its own truncation.
            int faltan = finalSize - s.Length;

            for (int i = 0; i < faltan; i++)
            {
                //Aumentar longitud para ajustar a la longitud deseada.
                s = s + " ";

            }

            return s;
        }
        public static ResultVO<bool> IdentificarSiEsUnCodigoPostal(string _Texto, string _Pais)
        {

            // Hyphens and spaces are removed first, so "28-001" becomes "28001" and parses as a
            // number. A null _Texto throws here.
            _Texto = _Texto.Replace("-", "").Replace(" ", "");

            bool respuesta = false;

            //Intentar convertirlo a entero, si se puede convertir a entero es CP.
            long entero;
            respuesta = long.TryParse(_Texto, out entero);
            if (respuesta)
            {
                return new ResultVO<bool>(true, "", 0)
                {
                    Value = respuesta,
                };
            }

            // Despite its name, noNumericos counts digits. Once a third digit is seen the text
            // counts as a postal code: "AB 123 CD" becomes "AB123CD" and gives true, while "SW1A
            // 1AA" has only two digits and gives false. The returned result is always Ok, and only
            // Value carries the answer.
            int noNumericos = 0;
            foreach (char item in _Texto)
            {

                if (char.IsNumber(item))
                {

                    noNumericos++;
                }

                if (noNumericos > 2)
                {
                    respuesta = true;
                    break;
                }

            }

            return new ResultVO<bool>(true, "", 0)
            {
                Value = respuesta,
            };

        }

        /// <summary>
        /// Sacar el MD5 de un archivo.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetMD5HashFromFile2(string filename)
        {
            HashAlgorithm hasher;

            // Produces the lowercase 32-char hex MD5 of the file contents, reading the file in
            // place.
            hasher = HashAlgorithm.Create("md5");

            FileStream fscheck = File.OpenRead(filename);
            byte[] hasheBytes = hasher.ComputeHash(fscheck);

            fscheck.Close();

            string hash = "";
            for (int i = 0; i < hasheBytes.Length; i++)
            {
                hash += hasheBytes[i].ToString("x2").ToLower();
            }
            return hash;


        }

        /// <summary>
        /// Sacar el MD5 de un archivo.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetMD5HashFromFile(string fileName)
        {

            if (fileName.StartsWith("file:///")) fileName = fileName.Substring(8);
            if (fileName.StartsWith("file://")) fileName = @"\\" + fileName.Substring(7);


            StringBuilder sb = new StringBuilder();
            // Hashes a temporary copy, overwriting any file already at that name, and deletes the
            // copy once hashing has finished.
            var newfilename = Util.GetTempFileName();

            File.Copy(fileName, newfilename, true);
            MD5 md5 = MD5.Create();

            using (FileStream stream = File.Open(newfilename, FileMode.Open))
            {
                foreach (byte b in md5.ComputeHash(stream))
                {
                    sb.Append(b.ToString("x2").ToLower());
                }
            }

            File.Delete(newfilename);
            return sb.ToString();
        }
        /// <summary>
        /// Sacar el MD5 de un archivo.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string GetMD5HashFromByteArray(byte[] archivo)
        {
            StringBuilder sb = new StringBuilder();

            MD5 md5 = MD5.Create();

            // Returns the lowercase 32-char hex MD5 of the bytes; an empty array gives the MD5 of
            // empty input.
            foreach (byte b in md5.ComputeHash(archivo))
            {
                sb.Append(b.ToString("x2").ToLower());
            }

            return sb.ToString();


        }

        /// <summary>
        /// Sacar el MD5 de un string
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static string GetMD5HashFromString(string Value)
        {
            MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
            // ASCII encoding turns every non-ASCII char into '?', so "é" and "?" give the same
            // hash. A null Value throws.
            byte[] data = System.Text.Encoding.ASCII.GetBytes(Value);
            data = x.ComputeHash(data);
            string ret = "";
            for (int i = 0; i < data.Length; i++)
                ret += data[i].ToString("x2").ToLower();
            return ret;


        }

        /// <summary>
        /// Dejar la cadena a una longitud máxima dependiendo de los caracteres asiaticos.
        /// Ya que estos caracteres pueden alcanzar a tener 3 bytes.
        /// 
        /// Contar los caracteres asiaticos y quitarlos del tamaño máximo.
        /// Para que el resto de caracteres no excedan el tamaño máximo.
        /// </summary>
        /// <param name="cadena"></param>
        /// <param name="maximo"></param>
        /// <returns></returns>
        public static string MaxLength(string cadena, int maximo)
        {
            if (cadena == null) { cadena = String.Empty; }

            int asiaticos = 0;

            foreach (char c in cadena)
            {
                // Every char above 127 counts, accented Latin letters included. Each one takes a
                // slot off the limit: ("日本abc", 5) counts 2, lowers the limit to 3, and returns
                // "日本a".
                if (c > 127)
                {
                    asiaticos++;
                }
            }

            maximo = maximo - asiaticos;
            if (maximo < 0) maximo = 0;

            if (cadena == null)
            {
                return null;
            }
            else if (cadena.Length > maximo)
            {
                return cadena.Substring(0, maximo);
            }

            return cadena;
        }

        public static string FixLength(string cadena, int length)
        {
            if (cadena == null) { cadena = String.Empty; }

            // Always returns exactly length chars by cutting or right-padding: ("abc", 5) gives
            // "abc  ".
            if (cadena.Length > length)
            {
                return cadena.Substring(0, length);
            }
            else
            {
                return fillSpacesR(cadena, length);
            }
        }

        public static bool IsNumber(String value)
        {

            if (value == null) { value = String.Empty; }

            // True for null or empty input, because no char fails. Char.IsDigit also accepts other
            // Unicode decimal digits, while "-1" and "1.5" give false.
            return value.ToCharArray().Where(x => !Char.IsDigit(x)).Count() == 0;
        }

        public static string InvertirCadena(string s)
        {

            if (s == null) { s = String.Empty; }

            StringBuilder local = new StringBuilder();
            // Reverses UTF-16 code units, so a surrogate pair comes out in swapped order.
            for (int i = s.Length; i > 0; i--)
            {
                local.Append(s[i - 1]);
            }
            return local.ToString();
        }

        public static string IntercalarCaracteres(string s)
        {

            if (s == null) { s = String.Empty; }

            StringBuilder local = new StringBuilder();
            // Swaps each adjacent pair and leaves an odd last char in place: "abcde" gives
            // "badce". Applying it twice restores the input, and StringSuperDecode depends on
            // that.
            for (int i = 0; i < s.Length; i = i + 2)
            {
                if (i + 1 < s.Length)
                {
                    local.Append(s[i + 1]);
                }
                local.Append(s[i]);
            }
            return local.ToString();
        }

        public static bool IsFileinUse(string filePath)
        {
            return IsFileinUse(new FileInfo(filePath));
        }

        public static bool IsFileinUse(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // Tries an exclusive read/write open. FileNotFoundException derives from
                // IOException, so a missing file also reports true. UnauthorizedAccessException is
                // not caught and propagates to the caller.
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            return false;
        }

        public static Object Deserializar(string datos, Type tipo)
        {

            if (datos == null) { datos = String.Empty; }

            object deserializeObject = null;

            try
            {
                XmlSerializer deserializeFile = new XmlSerializer(tipo);

                // The text goes through String2bytes, so chars above U+00FF are cut to one byte
                // before parsing. Any failure, including a wrong type or malformed XML, returns
                // null.
                using (MemoryStream TempBin = new MemoryStream(String2bytes(datos)))
                {
                    TempBin.Position = 0;
                    deserializeObject = deserializeFile.Deserialize(TempBin);
                }
            }
            catch (Exception)
            {
                return deserializeObject;
            }
            return deserializeObject;

        }

        public static ResultVO<List<object>> IntercambioPorHTMLDeObjetosSerializadosyEncriptados(object objeto, string[] servers)
        {

            /**
             * La idea es mandar el objeto serializado al servidor.
             * 
             * El servidor regresara el mismo objeto serializado tambien.
             * 
             * Encriptado.
             * 
             * Esto es util para que el server no abra ninguna página con el onbeforeunload y se cierre directamente el navegador.
             * 
             * http://stackoverflow.com/questions/2724550/post-data-in-json-format-via-http-web-request
             * 
             * http://stackoverflow.com/questions/2724550/post-data-in-json-format-via-http-web-request
             */


            string param = "jbuf" + Util.StringSuperEncode(Util.Serializar(objeto));

            // The payload is "jbuf" plus the encoded XML. Each server receives a POST with a
            // 5-second timeout. ContentLength uses the char count, which equals the byte count
            // because the encoded text is only ASCII. With no servers, Ok stays true and Value
            // stays empty.
            string httpWebReturn;

            ResultVO<List<object>> listo = new ResultVO<List<object>>();
            listo.Value = new List<object>();
            listo.Ok = true;

            foreach (string server in servers)
            {

                httpWebReturn = "";

                try
                {

                    HttpWebRequest httpWebRequest =
                        (HttpWebRequest)
                        WebRequest.Create(server);

                    httpWebRequest.Timeout = 5000;

                    httpWebRequest.Method = "POST";

                    //Need this information ahead of time whether it is going to fail
                    httpWebRequest.ContentLength = param.Length;

                    //Set the content type..
                    httpWebRequest.ContentType = "application/x-www-form-urlencoded";

                    //Write the POST
                    using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                    {
                        streamWriter.Write(param);
                    }

                    //Get the response.
                    using (var streamReader =
                    new StreamReader(
                    httpWebRequest.GetResponse().GetResponseStream())
                    )
                    {
                        httpWebReturn = streamReader.ReadToEnd();
                    }

                    // A valid reply starts with "jbuf<begin>", which is 11 chars and is why
                    // Substring(11) is used, and contains "<end>". The text in between is decoded
                    // and deserialized as a string, then appended to Value.
                    if (
                    !httpWebReturn.StartsWith("jbuf<begin>")
                    || !httpWebReturn.Contains("<end>")

                    )
                    {
                        throw new Exception("ACEPTACION: Se recibio una respuesta invalida");
                    }

                    httpWebReturn = httpWebReturn.Substring(11);
                    httpWebReturn = httpWebReturn.Substring(0, httpWebReturn.IndexOf("<end>"));

                    string aditionalBuffer = Util.StringSuperDecode(httpWebReturn);

                    listo.Value.Add(Util.Deserializar(aditionalBuffer, typeof(string)));
                    // A success clears Message, so failure text from earlier servers is lost, but
                    // Ok stays false once any server has failed.
                    listo.Message = "";

                }
                catch (Exception e)
                {
                    listo.Message += "<br><hr><br>No es posible conectar con \"" + server + "\"" + nl + nl + Util.MaxLength(e.Message, 100);
                    listo.Ok = false;
                }

                if (httpWebReturn == null)
                {
                    listo.Message = "OcurriÃ³ un desconcierto con el Servidor";
                    listo.Ok = false;

                }



            }

            return listo;

        }

        public static ResultVO ProbarBloqueoDeHost
        (
        string _host)
        {
            try
            {

                // The host arrives encoded and is decoded with StringSuperDecode before lookup,
                // and only its first resolved address is checked.
                IPAddress _ipHost = Dns.GetHostAddresses(StringSuperDecode(_host))[0];
                IPAddress[] _iPv4Servidor = Dns.GetHostEntry(Dns.GetHostName()).AddressList;

                if (_ipHost.ToString() == "127.0.0.1" || _ipHost.ToString() == "::1" || _ipHost.IsIPv6LinkLocal || _ipHost.IsIPv6SiteLocal)
                {
                    return new ResultVO(true, "Is in a Cool place", 0, ResultVoTipoEn.No_Definido);
                }

                //http://en.wikipedia.org/wiki/127.0.53.53
                if (_ipHost.ToString() == "127.0.53.53")
                {
                    return new ResultVO(true, "ICANN", 0, ResultVoTipoEn.No_Definido);
                }

                if (_ipHost.ToString() == "127.127.127.127" || _ipHost.IsIPv6Multicast)
                {
                    return new ResultVO(true, "www.telmedor.example is a very cool website.", 0, ResultVoTipoEn.No_Definido);
                }


                foreach (IPAddress ip3 in _iPv4Servidor)
                {
                    if (ip3.ToString() == _ipHost.ToString())
                    {
                        return new ResultVO(true, "Error #208: It's not allowed to connect to this IP from the same computer and account.", 0, ResultVoTipoEn.No_Definido);
                    }

                    if (ip3.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && _ipHost.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {

                        string[] IpHost = _ipHost.ToString().Split('.');
                        string[] IpSer = ip3.ToString().Split('.');

                        if (IpHost[0] == IpSer[0] && IpHost[1] == IpSer[1] && IpHost[2] == IpSer[2])
                        {
                            return new ResultVO(true, "Esta intentando conectar a un IP de su propia Subred.", 0, ResultVoTipoEn.No_Definido);
                        }
                    }


                }


            }
            catch (Exception ex)
            {
                return new ResultVO(false, ex.Message, 0, ResultVoTipoEn.No_Definido);
            }

            return new ResultVO(false, "", 0, ResultVoTipoEn.No_Definido);
        }

        /// <summary>
        /// Obtener todos los mensajes de la excepción
        /// </summary>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static string ExceptionMessage(Exception ex)
        {
            // The stack trace is read before the loop, so only the outermost exception's trace is
            // shown. Messages follow, from outermost to innermost, one per line.
            string message = ex.Message;
            string stacktrace = ex.StackTrace;
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
                message += nl + ex.Message;
            }
            message += nl + "Stack Trace: " + nl + stacktrace;
            return message;
        }

        /// <param name="ex"></param>
        /// <returns></returns>
        public static string ExceptionMessageWEB(Exception ex)
        {

            // Builds the same content as ExceptionMessage as an HTML fragment: the outer message
            // in a styled heading, inner messages after <br>, and the outer stack trace with its
            // CRLF line breaks turned into <br>.
            string msgToSend = "<h3 style=\"background-color:#FFC3A1; border-color:#FFD8C7; border: 1px solid;color:#FF290E; \"><br>" + ex.Message + "</h3>";

            string stacktrace = ex.StackTrace;
            while (ex.InnerException != null)
            {
                ex = ex.InnerException;
                msgToSend += "<br>" + ex.Message;
            }
            msgToSend += "<br><br><hr>" + stacktrace.Replace("\r\n", "<br>");


            return msgToSend;
        }

    }
}
