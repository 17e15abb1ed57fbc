/*
 * Static helpers used across the Telmedor programs: byte and Base64 conversion, a reversible text
 * scrambling, padding and trimming, parsing that returns 0, false or a floor date instead of
 * throwing, text cleaning, MD5 hashes, temp files under a per-program folder, and WinForms cursor
 * helpers. Most methods stand alone. Chains are built on String2bytes and bytes2String:
 * StringEncode and StringDecode use them, StringSuperEncode and StringSuperDecode layer reversal
 * and pair swapping on top, and IntercambioPorHTMLDeObjetosSerializadosyEncriptados serializes,
 * scrambles, posts and then undoes each step on the reply. GetTempFileName, GetMD5HashFromFile and
 * BorrarTemporales all work inside the folder that GetTempPath builds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using System.Management;
using Telmedor.VO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Configuration;
using Telmedor;
using System.Linq;
using System.Reflection;

namespace Telmedor
{
    public static class Util
    {
        /// <summary>
        /// Line separator used in the hardware id text and in the per-server error messages of the
        /// HTML exchange.
        /// </summary>
        static readonly string nl = Environment.NewLine;
        
        internal static string TrampaString = "";
        internal static DateTime TrampaDateTime = DateTime.Now;
        internal static decimal TrampaDecimal = 0;
        internal static int TrampaInt = 0;

        /// <summary>
        /// Copies user.config from the newest per-version settings folder that is older than
        /// currentVersion into the current one, so settings carry over to a new version. Every
        /// exception is swallowed, so a failed copy leaves the current settings untouched.
        /// </summary>
        static void copyLastUserConfig(Version currentVersion)
        {
            try
            {
                string filename = "user.config";

                Configuration cfg = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
                var actual = new FileInfo(cfg.FilePath).Directory;
                if (actual == null)
                    return;

                // Sibling folders of the current settings folder are read as versions. A folder
                // whose name is not a version makes new Version throw, and the catch then ends the
                // whole copy.
                var last = (from dir in actual.Parent.GetDirectories()
                            let dirVer = new { dir, Ver = new Version(dir.Name) }
                            where dirVer.Ver < currentVersion
                            orderby dirVer.Ver descending
                            select dirVer.dir).FirstOrDefault();
                // No older version folder means there is nothing to carry over.
                if (last == null) return;

                var origen = last.FullName + @"\" + filename;
                var destino = actual.FullName + @"\" + filename;

                if (!actual.Exists)
                    Directory.CreateDirectory(actual.FullName);

                // The third argument allows overwriting, so an existing user.config in the current
                // folder is replaced.
                File.Copy(origen, destino, true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// One byte per character, with no encoding: a character keeps only its low 8 bits, so text
        /// up to 255 round-trips through bytes2String unchanged.
        /// </summary>
        public static byte[] String2bytes(string cadena)
        {
            byte[] bytes = new byte[cadena.Length];
            char[] chars = cadena.ToCharArray();
            int i = 0;
            foreach (char c in chars)
            {
                bytes[i] = (byte)c;
                i++;
            }
            return bytes;
        }

        /// <summary>
        /// Inverse of String2bytes: each byte becomes the character with the same code.
        /// </summary>
        public static string bytes2String(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                sb.Append(((char)b));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parses a comma-separated list of byte values, such as "1, 2,255" to {1, 2, 255}. Spaces
        /// around a value are accepted, but an empty item, a non-number or a value over 255 throws.
        /// </summary>
        public static byte[] cvs2bytes(string cadena)
        {
            string[] bits = cadena.Split(new[] { ',' });
            byte[] bytes = new byte[bits.Length];
            int i = 0;
            foreach (string bit in bits)
            {
                bytes[i] = Convert.ToByte(bit);
                i++;
            }
            return bytes;
        }

        /// <summary>
        /// The input is split on backslashes and the part before the first one is ignored. Each
        /// later part holds a marker character at index 1 and a number from index 2 on. The code is
        /// the number doubled, plus one unless the marker is 'E', and that code is then XORed with
        /// 129. For example, a part with marker 'O' and number 10 gives 21, and 21 ^ 129 = 148.
        /// </summary>
        internal static string XORDec(string textToEncrypt, bool kill = false)
        {
            string[] avalues = textToEncrypt.Split(new[] { '\\' });

            var chars = new Char[avalues.Length - 1];

            for (int i = 1; i < chars.Length + 1; i++)
            {
                var val = int.Parse(avalues[i].Substring(2));
                if (avalues[i][1] == 'E')
                    chars[i - 1] = (Char)(val * 2);
                else
                    chars[i - 1] = (Char)(val * 2 + 1);
            }

            var result = new System.Text.StringBuilder(chars.Length);
            for (int i = 0; i < chars.Length; ++i)
            {
                result.Append((Char)(chars[i] ^ 129));
            }


            if (kill)
                return XORDec(result.ToString(), true);
            else
                return result.ToString();
        }

        /// <summary>
        /// Builds a machine id from four groups separated by spaces: the MAC of the first network
        /// interface that has a gateway, the serial of each physical medium from WMI, the BIOS
        /// manufacturer, and the id of processor cpu0. The text is then Base64-encoded through
        /// String2bytes.
        /// </summary>
        public static string GetHardwareId()
        {
            StringBuilder hid = new StringBuilder();
            // Only one interface is taken, so the MAC part depends on the order in which the
            // system lists the interfaces.
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.GetIPProperties().GatewayAddresses.Count > 0)
                {
                    hid.Append(nic.GetPhysicalAddress().ToString() + nl);
                    break;
                }
            }
            hid.Append(" ");
            var searcher = new ManagementObjectSearcher("Select * from Win32_PhysicalMedia");
            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                hid.Append(wmi_HD["SerialNumber"].ToString() + nl);
            }
            hid.Append(" ");
            searcher = new ManagementObjectSearcher("Select * from Win32_Bios");
            foreach (ManagementObject wmi_HD in searcher.Get())
            {
                hid.Append(wmi_HD["Manufacturer"].ToString() + nl);
            }
            hid.Append(" ");
            var mbs = new ManagementObject("win32_processor.deviceid='cpu0'");
            mbs.Get();
            hid.Append(mbs["processorid"].ToString() + nl);

            return Convert.ToBase64String(String2bytes(hid.ToString()));
        }

        /// <summary>
        /// Pads on the left with zeros up to finalSize, for example "42" with 5 gives "00042". A
        /// longer string is returned uncut, and null stays null.
        /// </summary>
        public static string fillZeros(string s, int finalSize)
        {
            if (s == null) return null;
            int size = finalSize - s.Length;
            for (int i = 0; i < size; i++)
            {
                s = "0" + s;
            }
            return s;
        }

        /// <summary>
        /// Same as fillZeros but pads with spaces on the left, so text is right-aligned in a fixed
        /// width.
        /// </summary>
        public static string fillSpaces(string s, int finalSize)
        {
            if (s == null) return null;
            int size = finalSize - s.Length;
            for (int i = 0; i < size; i++)
            {
                s = " " + s;
            }
            return s;
        }

        /// <summary>
        /// Pads with spaces on the right, so text is left-aligned. A longer string is returned
        /// unchanged.
        /// </summary>
        public static string fillSpacesR(string s, int finalSize)
        {
            if (s == null) return null;
            int size = finalSize - s.Length;
            for (int i = 0; i < size; i++)
            {
                s = s + " ";
            }
            return s;
        }

        /// <summary>
        /// MD5 of the file contents as 32 lowercase hex characters, two per byte.
        /// </summary>
        public static string GetMD5HashFromFile2(string filename)
        {
            HashAlgorithm algorithm = HashAlgorithm.Create("MD5");
            //open the file and calculate the hash number. Return the String equivalent of the hash bytes.
            FileStream fileStreamFile1 = File.OpenRead(filename);
            byte[] hashBytes = algorithm.ComputeHash(fileStreamFile1);
            fileStreamFile1.Close();
            string hash = "";
            for (int i = 0;i < hashBytes.Length;i++)
            {
                hash += hashBytes[i].ToString("x2").ToLower();
            }

            return hash;
        }

        /// <summary>
        /// MD5 of a file as 32 lowercase hex characters. It accepts file URIs as well as plain
        /// paths, and hashes a copy made in the program's temp folder.
        /// </summary>
        public static string GetMD5HashFromFile(string fileName)
        {
            if (fileName.StartsWith(@"file://"))
                fileName = fileName.Substring(8);
            
            if (fileName.StartsWith(@"file:/"))
                fileName = @"C:\" + fileName.Substring(7);

            // Creo un string builder para almacenar el md5
            var sb = new StringBuilder();

            // The copy is overwritten if it exists and is deleted after hashing, so the original
            // file is only read by File.Copy.
            var origen = GetTempFileName();
            File.Copy(fileName, origen, true);

            // Proporciona la funcionalidad de un hash MD5, que es un código de longitud fija creado a partir de los datos
            MD5 hash_md5 = MD5.Create();

            using (FileStream file = File.Open(origen, FileMode.Open))
            {
                foreach (byte octet in hash_md5.ComputeHash(file))
                    sb.Append(octet.ToString("x2").ToLower());
                file.Close();
            }

            if (File.Exists(origen))
                File.Delete(origen);

            // Devuelve la representación en cadena del objeto
            return sb.ToString();
        }
        
        /// <summary>
        /// Cuts text to a length limit that is lowered by one for each character above 127. Those
        /// characters take more than one byte in UTF-8. For example, "año" with maximo 3 has one
        /// such character, so the limit becomes 2 and the result is "añ". A limit that drops below
        /// zero gives an empty string.
        /// </summary>
        public static string MaxLength(string cadena, int maximo)
        {
            if (cadena == null) return null;
            int caracteresNoUTF8 = 0;
            foreach (char c in cadena)
            {
                if (c > 127) caracteresNoUTF8++;
            }
            maximo -= caracteresNoUTF8;
            if (maximo < 0) maximo = 0;

            if (cadena == null) return null;
            if (cadena.Length > maximo)
                return cadena.Substring(0, maximo);
            else
                return cadena;

        }

        /// <summary>
        /// Returns exactly length characters: longer text is cut and shorter text is padded with
        /// spaces on the right, so "ab" with 4 gives "ab  ".
        /// </summary>
        public static string FixLength(string cadena, int length)
        {
            if (cadena == null) return null;
            if (cadena.Length > length)
                return cadena.Substring(0, length);
            else
                return fillSpacesR(cadena, length);
        }

        /// <summary>
        /// True when no character is a digit-failing character, so an empty string counts as a
        /// number. Char.IsDigit also accepts Unicode decimal digits from other scripts.
        /// </summary>
        public static bool IsNumber(string value)
        {
            return (from x in value.ToCharArray() where !Char.IsDigit(x) select x).Count() == 0;
        }

        /// <summary>
        /// Base64 of the low byte of each character, so StringDecode returns the same text for
        /// characters up to 255.
        /// </summary>
        public static string StringEncode(string s)
        {
            return Convert.ToBase64String(String2bytes(s));
        }

        /// <summary>
        /// Returns an empty string instead of throwing when the input is not valid Base64.
        /// </summary>
        public static string StringDecode(string s)
        {
            byte[] bytes = null;
            try
            {
                bytes = Convert.FromBase64String(s);
            }
            catch (Exception e)
            {
                return "";
            }
            return bytes2String(bytes);
        }

        /// <summary>
        /// Two rounds of Base64, string reversal and pair swapping, each round followed by
        /// replacing '+' and '\' with bracketed tokens. StringSuperDecode undoes the steps in
        /// reverse order.
        /// </summary>
        public static string StringSuperEncode(string s)
        {

            s = StringEncode(s);
            s = InvertirCadena(s);
            s = IntercalarCaracteres(s);
            s = s.Replace(@"+", @"[####2]");
            s = s.Replace(@"\", @"[####1]");
            s = StringEncode(s);
            s = InvertirCadena(s);
            s = IntercalarCaracteres(s);
            s = s.Replace(@"+", @"[####2]");
            s = s.Replace(@"\", @"[####1]");

            return s;
        }

        /// <summary>
        /// Undoes StringSuperEncode. The tokens are restored first, then the swap, then the
        /// reversal, then the Base64, and the whole sequence runs twice. The swap and the reversal
        /// are each their own inverse, so the order of the steps is all that matters. Invalid
        /// Base64 at either round gives an empty string through StringDecode.
        /// </summary>
        public static string StringSuperDecode(string s)
        {
            s = s.Replace(@"[####1]", @"\");
            s = s.Replace(@"[####2]", @"+");
            s = IntercalarCaracteres(s);
            s = InvertirCadena(s);
            s = StringDecode(s);
            s = s.Replace(@"[####1]", @"\");
            s = s.Replace(@"[####2]", @"+");
            s = IntercalarCaracteres(s);
            s = InvertirCadena(s);
            s = StringDecode(s);

            return s;
        }

        /// <summary>
        /// Characters in reverse order, for example "abc" gives "cba". An empty string gives an
        /// empty string.
        /// </summary>
        public static string InvertirCadena(string s)
        {
            StringBuilder sReturn = new StringBuilder();


            for (int i = s.Length; i > 0; i--)
            {
                sReturn.Append(s[i - 1]);
            }

            return sReturn.ToString();
        }

        /// <summary>
        /// Swaps each pair of neighbouring characters, and an odd last character stays in place:
        /// "abcde" gives "badce". Applying it twice gives back the input.
        /// </summary>
        public static string IntercalarCaracteres(string s)
        {
            StringBuilder sReturn = new StringBuilder();

            for (int i = 0; i < s.Length; i += 2)
            {
                if (i + 1 < s.Length) sReturn.Append(s[i + 1]);
                sReturn.Append(s[i]);
            }

            return sReturn.ToString();
        }

        /// <summary>
        /// Requires http or https, a host with at least one dot, and an optional path of word
        /// characters, spaces and ./?%&amp;=. The pattern is anchored only at the end, so text
        /// before "http" still matches.
        /// </summary>
        public static bool ValidateUrl(string url)
        {
            if (url == null || url == "") return false;
            Regex expres = new Regex(@"http(s)?://([\w-]+\.)+[\w-]+(/[\w- ./?%&=]*)?$", RegexOptions.IgnoreCase);
            return expres.Match(url).Success;
        }

        /// <summary>
        /// First and last day of the month of _Fecha, both at midnight. The last day comes from the
        /// first day of the next month minus one day, so a date in a 30-day month gives the 1st and
        /// the 30th.
        /// </summary>
        public static DateTime[] FechasInicioFinMes(DateTime _Fecha)
        {
            DateTime addTicks = Util.TrampaDateTime.AddTicks(DateTime.Now.Ticks);
            DateTime pi = new DateTime(_Fecha.Year, _Fecha.Month, 1);
            DateTime pu = pi.AddMonths(1);
            pu = pu.AddDays(-1);
            DateTime[] i = new DateTime[] { pi, pu };
            return i;
        }

        public static DateTime[] FechasInicioFinMes()
        {
            return FechasInicioFinMes(DateTime.Now);
        }

        /// <summary>
        /// XML form of o, built by XmlSerializer from the runtime type. The stream is read back as
        /// text with the system default encoding.
        /// </summary>
        public static string Serializar(object o)
        {
            XmlSerializer serialize = new XmlSerializer(o.GetType());
            using (MemoryStream ms = new MemoryStream())
            {
                serialize.Serialize(ms, o);
                ms.Position = 0;
                using (StreamReader sr = new StreamReader(ms, Encoding.Default))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        public static bool IsFileinUse(string filePath)
        {
            return IsFileinUse(new FileInfo(filePath));
        }

        /// <summary>
        /// Tries to open the file for read and write with no sharing. An IOException, which
        /// includes a missing file, counts as in use. Other exceptions, such as a denied access,
        /// are not caught and reach the caller.
        /// </summary>
        public static bool IsFileinUse(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            //file is not locked
            return false;
        }

        /// <summary>
        /// Reverses Serializar. The text becomes bytes through String2bytes, and any failure gives
        /// null instead of an exception.
        /// </summary>
        public static Object Deserializar(string datos, Type tipo)
        {
            Object o = null;
            try
            {
                XmlSerializer serialize = new XmlSerializer(tipo);

                using (var ms = new MemoryStream(String2bytes(datos)))
                {
                    ms.Position = 0;
                    o = serialize.Deserialize(ms);
                }
            }
            catch (Exception e)
            {
                return o;
            }

            return o;
        }

        /// <summary>
        /// Posts the object to each server in turn until one answers correctly. The body is "i="
        /// plus the super-encoded XML, and each request has a 5 second timeout. The first valid
        /// reply returns Ok with the decoded string in Dato. Otherwise Mensaje gathers one block
        /// per failed server.
        /// </summary>
        public static ResultadoVo<Object> IntercambioPorHTMLDeObjetosSerializadosyEncriptados(Object objeto, string[] servers)
        {
            string send = "i=" + StringSuperEncode(Serializar(objeto));
            var rvo = new ResultadoVo<Object>(false, "");

            string data = null;
            foreach (string server in servers)
            {
                try
                {
                    var webRequest = (HttpWebRequest)WebRequest.Create(server);
                    webRequest.Timeout = 5000;
                    webRequest.Method = "POST";
                    webRequest.ContentLength = send.Length;
                    webRequest.ContentType = @"application/x-www-form-urlencoded";

                    using (var sw = new StreamWriter(webRequest.GetRequestStream()))
                    {
                        sw.Write(send);
                    }

                    var webResponse = webRequest.GetResponse();

                    using (var srwr = new StreamReader(webResponse.GetResponseStream()))
                    {
                        data = srwr.ReadToEnd();
                    }

                    // A reply is accepted only if it starts with a textarea tag and contains the
                    // closing tag followed by the server.aspx form. Anything else throws, so the
                    // loop moves on to the next server.
                    if (!data.StartsWith("<textarea ") || !data.Contains(@"</textarea> <form action=""server.aspx""")) throw new Exception("HTML Incorrecto");

                    data = data.Substring(12);

                    // Keeps the text between the tag prefix and the closing textarea, which
                    // carries the super-encoded XML of a string.
                    data = data.Substring(0, data.IndexOf(@"</textarea> <form action=""server.aspx"""));

                    string sdata = StringSuperDecode(data);

                    rvo.Dato = Deserializar(sdata, typeof(string));
                    rvo.Mensaje = "";
                    rvo.Ok = true;
                    return rvo;

                }
                catch (Exception e)
                {
                    // Each failure adds the server and at most 100 characters of the error, so one
                    // long message cannot flood the text shown to the user.
                    rvo.Mensaje += @"------" + server + nl + nl + MaxLength(e.Message, 100);
                }
            }

            // data stays null only when no server returned a body at all, and then this message
            // replaces the per-server details.
            if (data == null)
                rvo.Mensaje = "No se pudo contactar los servidores";

            return rvo;
        }

        /// <summary>
        /// Devuelve un resultado ej= ResultadoVo(false, "PC Bloqueada"), ResultadoVo(true, "")
        /// </summary>
        /// <param name="_host">Codificado</param>
        public static ResultadoVo ProbarBloqueoDeHost(string _host)
        {
            try
            {
                // The host arrives super-encoded and is decoded before resolution, and only its
                // first resolved address is checked. A failed decode or a failed lookup throws and
                // ends in the catch below.
                IPAddress _hostIP = Dns.GetHostAddresses(StringSuperDecode(_host))[0];
                IPAddress[] localIns = Dns.GetHostEntry(Dns.GetHostName()).AddressList;

                // Loopback, IPv6 link-local or site-local, the fixed addresses compared here, and
                // IPv6 multicast all return true with a reason before any comparison with local
                // addresses.
                if (_hostIP.ToString() == @"127.0.0.1" || _hostIP.ToString() == @"::1" || _hostIP.IsIPv6LinkLocal || _hostIP.IsIPv6SiteLocal)
                    return new ResultadoVo(true, "Localhost");
                else if (_hostIP.ToString() == @"0.0.0.1")
                    return new ResultadoVo(true, "Host is in the DNS address OpenDNS");
                else if (_hostIP.ToString() == @"224.0.0.1" || _hostIP.IsIPv6Multicast)
                    return new ResultadoVo(true, "Multicast");
                else
                {
                    // Compares with every address of this machine: an identical address means the
                    // same computer.
                    foreach (IPAddress localIp in localIns)
                    {
                        if (localIp.ToString() == _hostIP.ToString())
                            return new ResultadoVo(true, "Mismo Equipo");
                        else if (localIp.AddressFamily == AddressFamily.InterNetwork
                        && _hostIP.AddressFamily == AddressFamily.InterNetwork)
                        {
                            string[] localParts = _hostIP.ToString().Split('.');
                            string[] hostParts = localIp.ToString().Split('.');
                            // Two IPv4 addresses that share their first three numbers count as the
                            // same LAN, for example a.b.c.7 and a.b.c.200.
                            if (localParts[0] == hostParts[0] && localParts[1] == hostParts[1] && localParts[2] == hostParts[2])//mismo red interna
                                return new ResultadoVo(true, "Red LAN");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                return new ResultadoVo(false, e.Message);
            }

            // No rule matched: false with an empty message, which callers can tell apart from the
            // exception case because that one carries text.
            return new ResultadoVo(false, "");
        }

        /// <summary>
        /// MD5 of the ASCII bytes of Value as 32 lowercase hex characters. ASCIIEncoding turns each
        /// non-ASCII character into '?', so texts that differ only in those characters hash the
        /// same.
        /// </summary>
        public static string md5(string Value)
        {
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // byte array representation of that string
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte[] encodedPassword = encoding.GetBytes(Value);
            // need MD5 to calculate the hash
            byte[] hash = md5.ComputeHash(encodedPassword);
            //hash = results
            string hashEncriptado = "";
            for (int i = 0; i < hash.Length; i++)
            {
                hashEncriptado += hash[i].ToString("x2").ToLower();
            }
            return hashEncriptado;
        }

        public static Process PriorProcess()
        {
            // Returns a System.Diagnostics.Process pointing to
            // a pre-existing process with the same name as the
            // current one, if any; or null if the current process
            // is unique.
            Process curr = Process.GetCurrentProcess();
            Process[] procs = Process.GetProcessesByName(curr.ProcessName);
            foreach (Process p in procs)
            {
                // Same executable path and same session are required, so same-named programs from
                // other folders or other user sessions are not reported.
                if ((p.Id != curr.Id) &&
                    (p.MainModule.FileName == curr.MainModule.FileName) &&
                    (p.SessionId == curr.SessionId))
                    return p;
            }
            return null;
        }

        /// <summary>
        /// In a custom format '/' is replaced by the current culture's date separator.
        /// </summary>
        public static string date2stringPresentacion(DateTime fecha)
        {
            return fecha.ToString("dd/MM/yyyy");
        }

        public static string[] ReadAllLines(string path, Encoding encoding)
        {
            return ReadAllLines2(path, encoding).ToArray();
        }

        private static IEnumerable<string> ReadAllLines2(string path, Encoding encoding)
        {
            // FileShare.ReadWrite lets a file that another process is still writing be read. Lines
            // are produced lazily, and ReadAllLines collects them with ToArray.
            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 4096, FileOptions.SequentialScan))
            {
                using (var sr = new StreamReader(stream, encoding))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                        yield return line;
                    sr.Close();
                    stream.Close();
                }
            }
        }

        /// <summary>
        /// Current culture. Null and unparsable input both give 0, because TryParse leaves 0 in res
        /// on failure.
        /// </summary>
        public static decimal ParseDecimal(object entrada)
        {
            if (entrada == null) entrada = 0;
            decimal res;
            decimal.TryParse(entrada.ToString(), out res);
            return res;
        }

        /// <summary>
        /// Invariant culture with NumberStyles.Any, so "1,234.5" gives 1234.5 whatever the
        /// machine's culture.
        /// </summary>
        public static decimal ParseDecimalIC(object entrada)
        {
            if (entrada == null) entrada = 0;
            decimal res;
            decimal.TryParse(entrada.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out res);
            return res;
        }

        /// <summary>
        /// Commas become dots before parsing in the current culture, so the result depends on how
        /// that culture reads a dot.
        /// </summary>
        public static decimal ParseDecimalComma(object entrada)
        {
            if (entrada == null) entrada = 0;
            decimal res;
            decimal.TryParse(entrada.ToString().Replace(',', '.'), out res);
            return res;
        }

        /// <summary>
        /// Current culture. Null and unparsable input give 0.
        /// </summary>
        public static double ParseDouble(object entrada)
        {
            if (entrada == null) entrada = 0;
            double res = 0;
            double.TryParse(entrada.ToString(), out res);
            return res;
        }

        public static double ParseDoubleComma(object entrada)
        {
            if (entrada == null) entrada = 0;
            double res = 0;
            double.TryParse(entrada.ToString().Replace(',', '.'), out res);
            return res;
        }

        /// <summary>
        /// Calls ToString on entrada, so a null object does not reach the null check of the string
        /// overload.
        /// </summary>
        public static bool ParseBool(object entrada)
        {
            return ParseBool(entrada.ToString());
        }


        /// <summary>
        /// Only "Y", "S" (case-sensitive) and "true" (any case, after trimming) give true. Every
        /// other value gives false, because the final bool.TryParse accepts only true and false,
        /// which are already handled above it.
        /// </summary>
        public static bool ParseBool(string entrada)
        {
            if (entrada == null) return false;

            entrada = entrada.Trim();

            if (string.IsNullOrEmpty(entrada))
                return false;

            if (entrada == "Y") return true;
            if (entrada == "0") return false;

            if (entrada == "S") return true;
            if (entrada == "N") return false;

            if (entrada.ToLowerInvariant() == "true") return true;
            if (entrada.ToLowerInvariant() == "false") return false;
            if (entrada.ToLowerInvariant() == "NO".ToLowerInvariant()) return false;

            if (entrada.Length == 0) return false;

            bool bRes = false;
            bool.TryParse(entrada, out bRes);
            return bRes;
        }

        /// <summary>
        /// "12.5", null or text all give 0, since int.TryParse accepts no decimal part.
        /// </summary>
        public static int ParseInt(object entrada)
        {
            if (entrada == null) entrada = 0;
            int res = 0;
            int.TryParse(entrada.ToString(), out res);
            return res;
        }

        /// <summary>
        /// Null and unparsable input give 0, as in ParseInt.
        /// </summary>
        public static long ParseLong(object entrada)
        {
            if (entrada == null) entrada = 0;
            long res = 0;
            long.TryParse(entrada.ToString(), out res);
            return res;
        }

        /// <summary>
        /// Current culture. Null, unparsable text and dates before the SQL Server floor all come
        /// out as Constantes.FechaBaseSQL, never as DateTime.MinValue.
        /// </summary>
        public static DateTime ParseDateTime(object entrada)
        {
            if (entrada == null) entrada = DateTime.MinValue;
            DateTime res = DateTime.MinValue;
            DateTime.TryParse(entrada.ToString(), out res);
            if (res < Constantes.FechaBaseSQL)
                res = Constantes.FechaBaseSQL;
            return res;
        }

        /// <summary>
        /// Adds add working days, skipping Saturdays and Sundays. A start on a weekend first moves
        /// to the following Monday.
        /// </summary>
        public static DateTime AgregarDiasLaborales(int add, DateTime FechaInicial)
        {
            if (FechaInicial.DayOfWeek == DayOfWeek.Saturday)
                FechaInicial = FechaInicial.AddDays(2);

            if (FechaInicial.DayOfWeek == DayOfWeek.Sunday)
                FechaInicial = FechaInicial.AddDays(1);

            // Each five working days span a full week, which adds two weekend days: 5 becomes 7,
            // and 7 becomes 9.
            int _SemanasCompletas = add / 5;
            add = add + (_SemanasCompletas * 2);

            // DayOfWeek numbers Sunday as 0, so a smaller weekday at the target means the span
            // crossed a weekend. For example, Thursday plus 3 would land on Sunday, 4 > 0, so add
            // becomes 5 and the result is Tuesday.
            if (FechaInicial.DayOfWeek > FechaInicial.AddDays(add).DayOfWeek) add += 2;
            // Landing on Saturday without wrapping moves on to Monday, so Friday plus 1 gives
            // Monday.
            if (FechaInicial.AddDays(add).DayOfWeek == DayOfWeek.Saturday) add += 2;

            return FechaInicial.AddDays(add);
        }

        /// <summary>
        /// Keeps only the ASCII digits 0 to 9, so "A-12b3" gives "123". A null input throws.
        /// </summary>
        internal static string RemoveAlpha(string p)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in p)
            {
                if (c >= '0' && c <= '9')
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Control characters become spaces, then both forms of C with cedilla are removed.
        /// </summary>
        public static string LimpiarNivel0(string s)
        {
            s = LimpiarCaracteresDeControl(s);
            string l = @"Çç";
            foreach (char c in l)
                s = s.Replace(c.ToString(), "");

            return s;
        }

        /// <summary>
        /// Control characters become spaces, then every character of the list below is removed,
        /// including quotes, parentheses, slashes, braces and box-drawing characters.
        /// </summary>
        public static string LimpiarNivel1(string s)
        {
            s = LimpiarCaracteresDeControl(s);
            string l = @"<>[]#&%$·|@!~≡+*¿'¡│╡╒≈╛┐└╔↨╚╩╟╞┤╥╙▌▐▓╣║╝┘╖╕╧╪╤║╦╠╦╬╪▄▀◙h""()/{}";
            foreach (char c in l)
                s = s.Replace(c.ToString(), "");
            return s;
        }

        /// <summary>
        /// Level 1 cleaning plus replacement of acute vowels, ù/Ù and ñ/Ñ with their plain letters.
        /// </summary>
        public static string LimpiarNivel2(string s)
        {
            s = LimpiarNivel1(s);
            s = s.Replace(@"á", @"a");
            s = s.Replace(@"é", @"e");
            s = s.Replace(@"í", @"i");
            s = s.Replace(@"ó", @"o");
            s = s.Replace(@"ú", @"u");
            s = s.Replace(@"ù", @"u");
            s = s.Replace(@"ñ", @"n");
            s = s.Replace(@"Ñ", @"N");
            s = s.Replace(@"Á", @"A");
            s = s.Replace(@"É", @"E");
            s = s.Replace(@"Í", @"I");
            s = s.Replace(@"Ó", @"O");
            s = s.Replace(@"Ú", @"U");
            s = s.Replace(@"Ù", @"U");
            return s;
        }

        /// <summary>
        /// Level 2 cleaning plus removal of all spaces, so the result has no separators.
        /// </summary>
        public static string LimpiarNivel3(string s)
        {
            s = LimpiarNivel2(s);
            s = s.Replace(@" ", "");
            s = s.Replace(@"''", "");
            return s;
        }

        /// <summary>
        /// Replaces each control character with a space, so the length stays the same. Null and
        /// empty input are returned as they are.
        /// </summary>
        public static string LimpiarCaracteresDeControl(string s)
        {
            if (s != null && s.Length > 0)
            {
                var sb = new StringBuilder(s.Length);

                foreach (var o in s)
                {
                    sb.Append(char.IsControl(o) ? ' ' : o);
                }

                s = sb.ToString();
            }
            return s;
        }

        /// <summary>
        /// Replaces acute, diaeresis and grave accents on vowels with the plain vowel. ñ and ç are
        /// left as they are, and a null input throws.
        /// </summary>
        public static string EliminarAcentos(string s)
        {
            s = s.Replace(@"á", @"a");
            s = s.Replace(@"é", @"e");
            s = s.Replace(@"í", @"i");
            s = s.Replace(@"ó", @"o");
            s = s.Replace(@"ú", @"u");
            s = s.Replace(@"ä", @"a");
            s = s.Replace(@"é", @"e");
            s = s.Replace(@"ï", @"i");
            s = s.Replace(@"ö", @"o");
            s = s.Replace(@"ü", @"u");
            s = s.Replace(@"ù", @"u");
            s = s.Replace(@"Á", @"A");
            s = s.Replace(@"É", @"E");
            s = s.Replace(@"Í", @"I");
            s = s.Replace(@"Ó", @"O");
            s = s.Replace(@"Ú", @"U");
            s = s.Replace(@"Ä", @"A");
            s = s.Replace(@"Ë", @"E");
            s = s.Replace(@"Ï", @"I");
            s = s.Replace(@"Ö", @"O");
            s = s.Replace(@"Ü", @"U");
            s = s.Replace(@"Ù", @"U");
            return s;
        }

        /// <summary>
        /// Each flag enables one group of characters to replace, with a space or with nothing when
        /// ReemplazarPorEspacios is false. Accent removal runs first over the whole string, then
        /// each character is tested against the enabled groups in order.
        /// </summary>
        public static string LimpiarCadena2(string cadena,
            bool ReemplazarPorEspacios = true,
            bool ControlChars = false,
            bool Acentos = false,
            bool Comillas = false,
            bool Comodines = false,
            bool Simbolos1 = false,
            bool Simbolos2 = false,
            bool SoloASCII127 = false,
            string CustomChars = ""
            )
        {
            string rem = "";
            if (ReemplazarPorEspacios)
                rem = " ";

            string Comillas2 = "\"'";

            string Comodines2 = "%*?";

            string Simbolos12 = "[]()¿?¡!{}·-_$%&+-*/~ºª⌐¬";

            string Simbolos22 = "\\|@#/=\"'<>";

            if (string.IsNullOrEmpty(cadena)) return cadena;

            if (Acentos) cadena = EliminarAcentos(cadena);

            var sb = new StringBuilder(cadena.Length);

            // The first matching group decides, and a character matching no enabled group is
            // copied. SoloASCII127 tests the character cast to byte, which keeps only its low 8
            // bits.
            foreach (var o in cadena)
            {
                if (ControlChars && char.IsControl(o)) sb.Append(rem);
                else if (Comillas && Comillas2.Contains(o)) sb.Append(rem);
                else if (Comodines && Comodines2.Contains(o)) sb.Append(rem);
                else if (Simbolos1 && Simbolos12.Contains(o)) sb.Append(rem);
                else if (Simbolos2 && Simbolos22.Contains(o)) sb.Append(rem);
                else if (SoloASCII127 && ((Byte)(o)) > 127) sb.Append(rem);
                else if (!string.IsNullOrEmpty(CustomChars) && CustomChars.Contains(o)) sb.Append(rem);
                else sb.Append(o);
            }

            return sb.ToString();
        }
        
        /// <summary>
        /// Elimina todos los caracteres raros y reemplaza los invalidos por espacios.
        /// </summary>
        /// <param name="cadena"></param>
        /// <param name="CaracteresPermitidos"></param>
        /// <returns></returns>
        public static string LimpiarCadena(string cadena, string CaracteresPermitidos = ".,_-ñÑçÇ")
        {
            // Null and empty input are returned unchanged, before EliminarAcentos, which would
            // throw on null.
            if (string.IsNullOrEmpty(cadena)) 
                return cadena;

            cadena = EliminarAcentos(cadena);

            var sb = new StringBuilder(cadena.Length);

            foreach (var o in cadena)
            {
                var value = (byte)o;

                // The allowed list is checked first, so ñ or ç survive the next test. Characters
                // whose byte cast exceeds 126, control characters and punctuation become spaces,
                // and letters, digits and whitespace are kept. For example, "café!" becomes "cafe
                // " and keeps its length.
                if (!string.IsNullOrEmpty(CaracteresPermitidos) && CaracteresPermitidos.Contains(o))
                    sb.Append(o);
                else if (value > 126)
                    sb.Append(' ');
                else if (char.IsControl(o))
                    sb.Append(' ');
                else if (Char.IsLetterOrDigit(o) || (char.IsWhiteSpace(o)))
                    sb.Append(o);
                else
                    sb.Append(' ');
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same cleaning as LimpiarCadena, with @ added to the allowed characters so addresses keep
        /// it.
        /// </summary>
        public static string LimpiarCadenaParaEmail(string cadena)
        {
            return LimpiarCadena(cadena, ".,_-@ñÑçÇ");
        }

        
        /// <summary>
        /// Shows only the message of the result in an error box with a fixed caption.
        /// </summary>
        public static void MessageBoxError(ResultadoVo re)
        {
            MessageBox.Show(re.Mensaje, "Codigo de error: ", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static bool ValidateEmail(string email)
        {
            string expression = @"([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
            @".[0-9]{1,3}.[0-9]{1,3}.)|(([a-zA-Z0-9-]+.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)";
            if (Regex.IsMatch(email, expression))
            {
                if (Regex.Replace(email, expression, String.Empty).Length == 0)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Formats 1.1 in the current culture and takes the second character, giving ',' in
        /// cultures that write "1,1" and '.' in others.
        /// </summary>
        public static char SystemDecimalSymbol()
        {
            return ((float)1.1).ToString().ToCharArray()[1];
        }

        /// <summary>
        /// Counts ch by cutting the string after each occurrence, so "1.234.5" with '.' gives 2.
        /// </summary>
        internal static int ContarApariciones(string s, char ch)
        {
            int x = 0;
            while (s.IndexOf(ch) != -1)
            {
                x++;

                if (s.IndexOf(ch) >= s.Length)
                    break;

                s = s.Substring(s.IndexOf(ch) + 1);
            }
            return x;
        }

        /// <summary>
        /// Between any two consecutive separators ('.' or ',') the positions must differ by exactly
        /// 4, which means three digits. "1.234.567,89" has separators at 1, 5 and 9 and passes.
        /// </summary>
        private static bool validarEspaciadoDeSimbolos(string s)
        {
            int pos = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '.' || s[i] == ',')
                {
                    if (pos == 0)
                        pos = i;
                    else
                    {
                        if (i - pos != 4)
                            return false;
                        pos = i;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Converts through SafeString2Double, so the result carries double precision and null for
        /// the same inputs.
        /// </summary>
        public static decimal? SafeString2Decimal(string s)
        {
            double? d = SafeString2Double(s);
            if (!d.HasValue) return null;
            return Convert.ToDecimal(d);
        }

        public static double? SafeString2Double(string s)
        {
            if (s == null) return null;

            s = s.Trim();

            if (string.IsNullOrEmpty(s)) return null;

            // Codes 48 to 57 are the digits, and anything else except '.' and ',' makes the text
            // unparseable.
            foreach (char c in s.ToCharArray())
            {
                if (c <= 47 || c >= 58)
                {
                    if (c != '.' && c != ',')
                    {
                        return null;
                    }
                }
            }

            var nPuntos = ContarApariciones(s, '.');
            var nComas = ContarApariciones(s, ',');

            if (nPuntos == 0 && nComas == 0)
            {
                return Convert.ToDouble(s);
            }

            // Several of both kinds cannot be told apart, so the result is null.
            if (nPuntos > 1 && nComas > 1) return null;

            char SystemDecimalSymbol2 = SystemDecimalSymbol();

            // A single separator is always taken as the decimal point, so "1.234" gives 1.234, not
            // 1234.
            if ((nPuntos == 0 && nComas == 1) ||
                 (nPuntos == 1 && nComas == 0))
            {
                s = s.Replace(',', SystemDecimalSymbol2);
                s = s.Replace('.', SystemDecimalSymbol2);
                return Convert.ToDouble(s);
            }

            // From here on there are at least two separators in total, and they must be spaced as
            // thousands groups.
            if (!validarEspaciadoDeSimbolos(s))
            {
                return null;
            }

            // One of each: the later one is the decimal point and the other is removed, so
            // "1.234,5" becomes "1234,5", which gives 1234.5.
            if (nPuntos == 1 && nComas == 1)
            {

                if (s.LastIndexOf('.') < s.LastIndexOf(','))
                    s = s.Replace(".", "");
                else
                    s = s.Replace(",", "");

                s = s.Replace(',', SystemDecimalSymbol2);
                s = s.Replace('.', SystemDecimalSymbol2);

                return Convert.ToDouble(s);
            }
            else if (nPuntos == 1 && nComas != 1)
            {
                // One dot with several commas: the dot must come last, so "1,234,567.5" gives
                // 1234567.5 after the commas are removed below.
                if (s.LastIndexOf('.') < s.LastIndexOf(','))
                    return null;
            }
            else if (nComas == 1)
            {
                // One comma with several dots: the comma must come last, as in "1.234.567,5".
                if (s.LastIndexOf(',') < s.LastIndexOf('.'))
                    return null;
            }
            else
            {
                // Several of one kind and none of the other, such as "1,234,567", cannot show
                // which is decimal, so the result is null.
                return null;
            }

            if (nPuntos == 1)
            {
                s = s.Replace(",", "");
            }
            else if (nComas == 1)
            {
                s = s.Replace(".", "");
            }
            else
            {
                return null;
            }

            s = s.Replace(',', SystemDecimalSymbol2);
            s = s.Replace('.', SystemDecimalSymbol2);

            return Convert.ToDouble(s);
        }

        /// <summary>
        /// Deletes the files, not the subfolders, of the program's temp folder. The first failure
        /// stops the loop and returns false with its message.
        /// </summary>
        public static ResultadoVo BorrarTemporales()
        {
            try
            {
                foreach (var a in Directory.GetFiles(GetTempPath()))
                {
                    File.Delete(a);
                }
            }
            catch (Exception ee)
            {
                return new ResultadoVo(false, ee.Message);
            }
            return new ResultadoVo(true, "");
        }

        public static string GetTempFileName()
        {
            try
            {
                // The tick count and the hash of a new GUID make each name distinct within the
                // program's temp folder. No file is created here.
                return GetTempPath() + @"\" + DateTime.Now.Ticks.ToString() + Guid.NewGuid().ToString().GetHashCode().ToString() + @".tmp";
            }
            catch (Exception eee)
            {
                // Fallback used if building the name throws. Path.GetTempFileName creates an empty
                // file and returns its name.
                return Path.GetTempFileName();
            }
        }

        /// <summary>
        /// Per-program subfolder of the system temp folder, created when missing. It is named after
        /// the entry assembly and the hash of its location, so copies installed in different
        /// folders get different folders.
        /// </summary>
        public static string GetTempPath()
        {
            try
            {
                Assembly curAssembly = Assembly.GetEntryAssembly();

                string BuildFilename = Path.GetTempPath();

                // Hash code of the assembly's location string. This is the part that separates
                // installs of the same program.
                string typeAssembly = (curAssembly.CodeBase.GetHashCode().ToString());

                string name = curAssembly.GetName().Name.ToUpperInvariant();
                // The upper-cased name is reduced to A-Z and 0-9, and every "AD" is removed from
                // it.
                name = LimpiarCodigoAlfaNumerico(name).Replace("AD", "");

                string aInfo = BuildFilename + @"\" + name + typeAssembly + @"\";

                if (!Directory.Exists(aInfo))
                {
                    Directory.CreateDirectory(aInfo);
                }

                return aInfo;
            }
            catch (Exception eee)//por ejemplo en los servidores asp, no existe el wac, bin
            {
                // Reached when there is no entry assembly, because curAssembly is then null, or
                // when the folder cannot be created. The shared system temp folder is returned
                // instead.
                return Path.GetTempPath();
            }
        }

        /// <summary>
        /// Keeps only uppercase A-Z and 0-9, so lowercase letters are dropped too: "Tel-medor1"
        /// gives "T1". Null gives an empty string.
        /// </summary>
        public static string LimpiarCodigoAlfaNumerico(string _v)
        {
            if (_v == null)
                _v = string.Empty;

            string s = @"QWERTYUIOPLKJHGFDSAZXCVBNM1234567890";

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < _v.Length; i++)
            {
                for (int ii = 0; ii < s.Length; ii++)
                {
                    if (s[ii] == _v[i])
                    {
                        sb.Append(_v[i]);
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Meant for a using block: the application cursor shows as busy until Dispose sets it back
        /// to Default.
        /// </summary>
        public class WaitCursor : IDisposable
        {

            public WaitCursor()
            {
                Cursor.Current = Cursors.WaitCursor;
            }

            public void Dispose()
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Busy cursor on a single form for the length of a using block. Dispose sets the form's
        /// cursor back to Default.
        /// </summary>
        public class WaitCursoForm : IDisposable
        {
            System.Windows.Forms.Form f;
            public WaitCursoForm(Form containerForm)
            {
                f = containerForm;
                f.Cursor = Cursors.WaitCursor;
                // Refresh repaints the form at once, so the busy cursor appears before the work
                // that blocks the UI thread.
                f.Refresh();
            }

            public void Dispose()
            {
                f.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Borra el texto que aparece en los parentesis, incluyendo los parentesis. 
        /// </summary>
        /// <param name="_texto"></param>
        /// <returns></returns>
        public static string BorrarTextoEntreParentesis(string _texto)
        {
            if (_texto == null)
                _texto = string.Empty;

            StringBuilder sb = new StringBuilder();

            bool borrar = false;

            // A single on/off flag, not a depth count: the first ')' turns deletion off, so
            // "a(b(c)d)e" gives "ade". An unclosed '(' removes the rest of the text.
            for (int i = 0; i < _texto.Length; i++)
            {
                if (_texto[i] == '(')
                    borrar = true;
                else if (_texto[i] == ')')
                    borrar = false;
                else if (!borrar)
                {
                    sb.Append(_texto[i]);
                }
            }

            return sb.ToString();
        }
    }
}
