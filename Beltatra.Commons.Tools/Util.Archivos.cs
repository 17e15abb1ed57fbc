/*
 * Holds shared file and data helpers. They read an assembly's version and its PE link time, clean
 * and rejoin broken CSV lines (in place, into a list, or through two intermediate files), and
 * manage a temp folder for each entry assembly. They also copy between objects and DataTables by
 * property name, test an FTP configuration, and turn a key-to-DateTime map into a "key,ticks;..."
 * string and back. LimpiarMierdaFicheroCsvDeGLS2Archivo is the one multi-step path: it writes a
 * cleaned ".grua" file and then passes it to RemoveCarriageReturnsAndJoinWithPreviousLine to
 * produce ".step_2".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Tools
{
    public static partial class Util
    {
        public static ResultVO<string> VersionInfoNoUsar(Assembly _myAss = null, bool _assName = true, bool _assVer = true, bool _assDate = true)
        {
            try
            {
                if (_myAss == null)
                {
                    _myAss = Assembly.GetCallingAssembly();
                }
                // The link date is read even when _assDate is false, so an unreadable assembly
                // file fails the whole call.
                DateTime linkDate = GetLinkerTimestamp(_myAss);
                Version ver = _myAss.GetName().Version;
                string sVer = "";
                if (_assName)
                {
                    sVer += " - " + _myAss.GetName()?.ToString();
                }
                if (_assVer)
                {
                    sVer += " - " + ver.ToString();
                }
                if (_assDate)
                {
                    sVer += " - " + linkDate.ToString("yyyyMMdd-hhmm");
                }
                if (string.IsNullOrEmpty(sVer))
                {
                    return new ResultVO<string>(false, "No s'ha pogut informar la versió", 0);
                }
                else
                {
                    sVer = sVer.Substring(3);
                    return new ResultVO<string>(sVer, true, "Correcte", 1);
                }

            }
            catch (Exception ex)
            {
                return new ResultVO<string>(false, ex.Message, 0);
            }
        }

        public static Version PrgVersion()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetCallingAssembly();
            Version ver = assembly.GetName().Version;
            return new Version(ver.Major, ver.Minor);
        }

        public static DateTime GetLinkerTimestamp(System.Reflection.Assembly assembly)
        {
            return GetLinkerTimestamp(assembly.Location);
        }
        /// <summary>
        /// Reads the first 2048 bytes of a PE file. At offset 60 is the offset of the PE header,
        /// and the 32-bit timestamp lies 8 bytes past it, after the signature, machine and
        /// section-count fields. That value counts seconds since 1970. If the header offset points
        /// beyond the bytes read, BitConverter throws.
        /// </summary>
        public static DateTime GetLinkerTimestamp(string filePath)
        {
            const int c_PeHeaderOffset = 60;
            const int c_LinkerTimestampOffset = 8;

            byte[] b = new byte[2048];

            // FileShare.ReadWrite lets the file be read while another process has it open for
            // writing, for example a running executable.
            using (System.IO.FileStream s = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                s.Read(b, 0, b.Length);
            }

            int i = BitConverter.ToInt32(b, c_PeHeaderOffset);
            int secondsSince1970 = BitConverter.ToInt32(b, i + c_LinkerTimestampOffset);
            DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local);
            return epoch.AddSeconds(secondsSince1970);
        }

        /// <summary>
        /// Rewrites the file in place as UTF-8. Each line loses one leading and one trailing quote.
        /// When the flag is set, its semicolons are removed and any remaining newline becomes a
        /// semicolon.
        /// </summary>
        public static void LimpiarMierdaFicheroCsvDeGLS(string tempFilePrt, bool _reemplazarPuntoyComaPorPow = false)
        {
            // Limpiar los retornos de carro con cuentilla y comillas
            GC.Collect();
            string[] strHay = File.ReadAllLines(tempFilePrt, Encoding.UTF8);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < strHay.Length; i++)
            {
                string line = strHay[i];
                line = line.Replace("\r\r", "");
                line = line.Replace("\r\n", "");
                line = line.Replace("\n\n", "\n");
                line = line.Replace("\r\n", "\n");
                if (line.StartsWith("\""))
                {
                    line = line.Substring(1);
                }
                if (line.EndsWith("\""))
                {
                    line = line.Substring(0, line.Length - 1);
                }
                if (_reemplazarPuntoyComaPorPow)
                {
                    line = line.Replace(";", "");
                    line = line.Replace("\n", ";");
                }

                // aquí está el truco!
                if ((i + 1 < strHay.Length) && strHay[i + 1].StartsWith("\""))
                {
                    sb.Append(line);
                }
                else
                {
                    sb.AppendLine(line);
                }
            }

            File.WriteAllText(tempFilePrt, sb.ToString(), Encoding.UTF8);
            sb.Clear();
            sb = null;
            GC.Collect();
        }

        /// <summary>
        /// Streams the file line by line instead of loading it all, and applies the same per-line
        /// cleaning. A cleaned line that starts with ";" is appended to the previous entry. The
        /// first line is always added as a new entry.
        /// </summary>
        public static List<string> LimpiarMierdaFicheroCsvDeGLS2List(string tempFilePrt, System.Text.Encoding encoding, bool _reemplazarPuntoyComaPorPow = false)
        {
            // Limpiar los retornos de carro con cuentilla y comillas
            IEnumerable<string> strHay = File.ReadLines(tempFilePrt, encoding);
            List<string> lstLines = new List<string>();

            foreach (string line in strHay)
            {
                string l = line;

                l = l.Replace("\r\r", "");
                l = l.Replace("\r\n", "");
                l = l.Replace("\n\n", "\n");
                l = l.Replace("\r\n", "\n");

                if (l.StartsWith("\""))
                {
                    l = l.Substring(1);
                }
                if (l.EndsWith("\""))
                {
                    l = l.Substring(0, l.Length - 1);
                }
                if (_reemplazarPuntoyComaPorPow)
                {
                    l = l.Replace(";", "");
                    l = l.Replace("\n", ";");
                }

                // aquí está el truco!
                if ((lstLines.Count > 0 ) && l.StartsWith(";"))
                {
                    lstLines[lstLines.Count - 1] = lstLines[lstLines.Count - 1] + l;
                }
                else
                {
                    lstLines.Add(l);
                }
            }

            return lstLines;
        }

        /// <summary>
        /// Loads every line first, then cleans each one. A line whose raw text starts with a quote
        /// is appended to the previous list entry instead of being added, as long as the list is
        /// not empty.
        /// </summary>
        public static List<string> LimpiarMierdaFicheroCsvDeGLS2Listv1(string tempFilePrt, System.Text.Encoding encoding, bool _reemplazarPuntoyComaPorPow = false)
        {
            // Limpiar los retornos de carro con cuentilla y comillas
            GC.Collect();
            string[] strHay = File.ReadAllLines(tempFilePrt, encoding);
            List<string> lstLines = new List<string>();

            for (int i = 0; i < strHay.Length; i++)
            {
                string l = strHay[i];

                l = l.Replace("\r\r", "");
                l = l.Replace("\r\n", "");
                l = l.Replace("\n\n", "\n");
                l = l.Replace("\r\n", "\n");

                if (l.StartsWith("\""))
                {
                    l = l.Substring(1);
                }
                if (l.EndsWith("\""))
                {
                    l = l.Substring(0, l.Length - 1);
                }
                if (_reemplazarPuntoyComaPorPow)
                {
                    l = l.Replace(";", "");
                    l = l.Replace("\n", ";");
                }

                // aquí está el truco!
                if ((i < strHay.Length) && lstLines.Count > 0 && strHay[i].StartsWith("\""))
                {
                    lstLines[lstLines.Count - 1] = lstLines[lstLines.Count - 1] + l;
                }
                else
                {
                    lstLines.Add(l);
                }
            }
            strHay = null;
            GC.Collect();

            return lstLines;
        }

        /// <summary>
        /// Two passes. The first streams cleaned lines into "name.grua" next to the input. The
        /// second joins continuation lines into "name.step_2" and returns that path. For
        /// C:\x\data.csv these are C:\x\data.grua and C:\x\data.step_2. The .grua file is left on
        /// disk.
        /// </summary>
        public static ResultVO<string> LimpiarMierdaFicheroCsvDeGLS2Archivo(string tempFilePrt, System.Text.Encoding encoding, bool _reemplazarPuntoyComaPorPow = false)
        {
            // Limpiar los retornos de carro con cuentilla y comillas
            string tempGrua = "";
            string tempFinal = "";
            try
            {
                tempGrua = Path.Combine(Path.GetDirectoryName(tempFilePrt), Path.GetFileNameWithoutExtension(tempFilePrt) + ".grua");
                tempFinal = Path.Combine(Path.GetDirectoryName(tempFilePrt), Path.GetFileNameWithoutExtension(tempFilePrt) + ".step_2");
                // Opening with append set to false overwrites any .grua left from an earlier run.
                using (StreamWriter outputFile = new StreamWriter(tempGrua, false, encoding))
                {
                    foreach (string line in File.ReadLines(tempFilePrt, encoding))
                    {
                        string l = line;

                        l = l.Replace("\r\r", "");
                        l = l.Replace("\r\n", "");
                        l = l.Replace("\n\n", "\n");
                        l = l.Replace("\r\n", "\n");

                        if (l.StartsWith("\""))
                        {
                            l = l.Substring(1);
                        }
                        if (l.EndsWith("\""))
                        {
                            l = l.Substring(0, l.Length - 1);
                        }
                        if (_reemplazarPuntoyComaPorPow)
                        {
                            l = l.Replace(";", "");
                            l = l.Replace("\n", ";");
                        }
                        outputFile.WriteLine(l);
                    }
                }
            }
            catch (Exception ex)
            {
                return new ResultVO<string>(false, ex.Message, 0);
            }

            // Runs only after the writer above is disposed, so the .grua file is flushed and
            // closed before it is read.
            var rPas2 = RemoveCarriageReturnsAndJoinWithPreviousLine(tempGrua, tempFinal);
            if (!rPas2.Ok)
            {
                return new ResultVO<string>(false, rPas2.Message, 0);
            }
            return new ResultVO<string>(tempFinal, true, "Correcte", 1);
        }

        // aquí está el truco!
        public static ResultVO RemoveCarriageReturnsAndJoinWithPreviousLine(string inputFilePath, string outputFilePath)
        {
            try
            {
                using (StreamReader reader = new StreamReader(inputFilePath))
                {
                    using (StreamWriter writer = new StreamWriter(outputFilePath, false))
                    {
                        string previousLine = "";
                        while (!reader.EndOfStream)
                        {
                            string line = reader.ReadLine();
                            // While the buffer is empty, even a line without ";" goes to the else
                            // branch and simply becomes the buffer.
                            if (!line.StartsWith(";") && previousLine != "")
                            {
                                // Write the previous line to the output file
                                writer.WriteLine(previousLine);
                                previousLine = line;
                            }
                            else
                            {
                                // Join the current line to the previous one
                                previousLine = previousLine + line;
                            }
                        }
                        // Write the last line after the loop
                        if (previousLine != "")
                        {
                            writer.WriteLine(previousLine);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return new ResultVO(false, ex.Message, 0);
            }
            return new ResultVO(true);
        }

        /// <summary>
        /// A failed delete is reported only as an alert on p, when p is given. Otherwise it is
        /// silently ignored.
        /// </summary>
        public static void BorrarTemporal(string tempFile, ProgresoVO p = null)
        {
            // Borrar temporal just-in-case
            try
            {
                File.Delete(tempFile);
            }
            catch (Exception ex)
            {
                p?.AlertaAdd("No s'ha pogut esborrar el temporal: " + tempFile + " >> " + ex.Message);
            }
        }
        /// <summary>
        /// Deletes only the top-level files of the folder from GetTempPath. The first failure stops
        /// the loop and returns its message, and files already deleted stay deleted. When
        /// GetTempPath falls back to the system temp folder, that folder is what gets enumerated.
        /// </summary>
        public static ResultVO BorrarTemporales()
        {
            // Borrar todos los temporales de la propia APP
            try
            {
                string[] files = Directory.GetFiles(GetTempPath());
                foreach (var f in files)
                {
                    File.Delete(f);
                }
            }
            catch (Exception ex)
            {
                return new ResultVO(false, ex.Message);
            }
            return new ResultVO(true);
        }

        /// <summary>
        /// The name is the current ticks followed by the hash of a new GUID string, plus ".temp".
        /// The hash may be negative, which adds a "-". Only the name is built here and no file is
        /// created. The fallback, Path.GetTempFileName, does create an empty file.
        /// </summary>
        public static string GetTempFileName()
        {
            try
            {
                return GetTempPath() + "\\" + DateTime.Now.Ticks.ToString() + Guid.NewGuid().ToString().GetHashCode().ToString() + ".temp";
            }
            catch (Exception)
            {
                return Path.GetTempFileName();
            }
        }
        /// <summary>
        /// Gives each entry assembly its own folder under the system temp path. The name is built
        /// from the upper-cased, cleaned assembly name, the hash of its CodeBase and a "__" suffix,
        /// and the folder is created on first use. With no entry assembly, or on any error, it
        /// returns the plain system temp path.
        /// </summary>
        public static string GetTempPath()
        {
            try
            {
                Assembly _assm = Assembly.GetEntryAssembly();

                if (_assm == null)
                {
                    return Path.GetTempPath();
                }
                else
                {
                    string sTempPath = Path.GetTempPath();
                    string sHashCode = _assm.CodeBase.GetHashCode().ToString();
                    string Name = _assm.GetName().Name.ToUpperInvariant();
                    Name = LimpiarCodigoAlfaNumerico(Name).Replace("-", "");
                    string sCarpeta = sTempPath + "\\ubidbg_temp_" + Name + sHashCode + "__";
                    if (!Directory.Exists(sCarpeta))
                    {
                        Directory.CreateDirectory(sCarpeta);
                    }
                    return sCarpeta;
                }
            }
            catch (Exception)
            {
                return Path.GetTempPath();
            }
        }

        /// <summary>
        /// Makes one column for each public instance property, in reflection order, so column i
        /// always matches Props[i]. Then it adds one row for each item. Any failure, such as a
        /// Nullable&lt;T&gt; property type that DataColumn rejects, is returned as a failed result
        /// instead of thrown.
        /// </summary>
        public static ResultVO<DataTable> List2DataTable<T>(BindingList<T> items)
        {
            DataTable dt = new DataTable(typeof(T).Name);
            try
            {
                //Get all the properties   
                PropertyInfo[] Props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
                foreach (PropertyInfo prop in Props)
                {
                    //Defining type of data column gives proper data table   
                    DataColumn dc = new DataColumn();
                    dc.ColumnName = prop.Name;
                    dc.DataType = prop.PropertyType;
                    dt.Columns.Add(dc);
                }
                //Adding Data into DataTable   
                foreach (T item in items)
                {
                    object[] values = new object[Props.Length];
                    for (int i = 0; i < Props.Length; i++)
                    {
                        //Inserting property values to datatable rows  
                        Type tDC_Type = dt.Columns[i].DataType;

                        // The casts unbox the reflected value into the exact type of the column,
                        // so a value whose runtime type differs from the declared property type
                        // throws here and fails the call.
                        if (tDC_Type == typeof(decimal)) { values[i] = (decimal)Props[i].GetValue(item); }
                        else if (tDC_Type == typeof(long)) { values[i] = (long)Props[i].GetValue(item); }
                        else if (tDC_Type == typeof(int)) { values[i] = (int)Props[i].GetValue(item); }
                        else if (tDC_Type == typeof(double)) { values[i] = (double)Props[i].GetValue(item); }
                        else if (tDC_Type == typeof(float)) { values[i] = (float)Props[i].GetValue(item); }
                        else if (tDC_Type == typeof(DateTime)) { values[i] = (DateTime)Props[i].GetValue(item); }
                        else { values[i] = Props[i].GetValue(item); }

                        values[i]?.ToString();
                    }

                    dt.Rows.Add(values);

                }
                return new ResultVO<DataTable>(dt, true, "Correcte", 1);
            }
            catch (Exception ex)
            {
                return new ResultVO<DataTable>(false, ex.Message, 0);
            }
        }

        /// <summary>
        /// Converts each row with DataRow2Object. Exceptions from that conversion propagate to the
        /// caller.
        /// </summary>
        public static List<T> DataTable2List<T>(DataTable dt)
        {
            List<T> data = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                T item = DataRow2Object<T>(row);
                data.Add(item);
            }
            return data;
        }

        /// <summary>
        /// T needs a public parameterless constructor. Column names are matched to property names
        /// ignoring case, and the raw cell value is assigned without conversion. A DBNull cell or a
        /// mismatched type therefore throws. Columns without a property are ignored, and properties
        /// without a column keep their defaults.
        /// </summary>
        public static T DataRow2Object<T>(DataRow dr)
        {
            Type type = typeof(T);
            T obj = Activator.CreateInstance<T>();
            foreach (DataColumn column in dr.Table.Columns)
            {
                foreach (PropertyInfo prop in type.GetProperties())
                {
                    if (prop.Name.ToUpperInvariant() == column.ColumnName.ToUpperInvariant())
                    {
                        prop.SetValue(obj, dr[column.ColumnName]);
                        break;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Checks the configuration, the Url and the User before any connection attempt. The
        /// password is not checked. The FTPS call's result is returned, with its Message rewritten
        /// on failure.
        /// </summary>
        public static ResultVO ProbarConfiguracionFTPGD(ConfiguracionFTPVO cfgFTP, bool webMsgOutput = true)
        {
            if (cfgFTP == null)
            {
                return new ResultVO(false, "No hi ha configuració de FTP per a PROBAR", 0);
            }
            if (string.IsNullOrWhiteSpace(cfgFTP.Url))
            {
                return new ResultVO(false, "Falta informar el camp URL de la configuació de FTP per a PROBAR", 0);
            }
            if (string.IsNullOrWhiteSpace(cfgFTP.User))
            {
                return new ResultVO(false, "Falta informar el camp USER de la configuació de FTP per a PROBAR", 0);
            }

            var r = FTPS.ProbarFTPSGD(cfgFTP.Url, cfgFTP.User, cfgFTP.Pass, cfgFTP.ftps);
            // Siempre tenemos que actualizar
            cfgFTP.TestOk = r.Ok;
            if (!r.Ok)
            {
                // The password is left out of the error text.
                StringBuilder sb = new StringBuilder(r.Message + "\n");
                sb.AppendLine("Url: " + cfgFTP.Url + "\n");
                sb.AppendLine("User: " + cfgFTP.User + "\n");

                sb.AppendLine(String.Format("FTPS: {0}", cfgFTP.ftps));

                sb.AppendLine("Url: " + cfgFTP.Url + "\n");

                r.Message = sb.ToString();
                // For non-web output the "\n" characters are removed, which joins the added lines
                // together.
                if (!webMsgOutput)
                {
                    r.Message = r.Message.Replace("\n", "");
                }
            }
            return r;
        }

        /// <summary>
        /// Parses "key,ticks;key,ticks". "12,100;15,200" gives key 12 mapped to DateTime(100) and
        /// key 15 mapped to DateTime(200). A repeated key keeps its first value. An empty or null
        /// string gives an empty dictionary, and a malformed part throws from long.Parse or from
        /// the index.
        /// </summary>
        public static Dictionary<long, DateTime> String2Dictionary(string _listaEventos)
        {
            Dictionary<long, DateTime> dictEventosLeidos = new Dictionary<long, DateTime>();
            if (!string.IsNullOrEmpty(_listaEventos))
            {
                string[] parts = _listaEventos.Split(new char[] { ';' });
                foreach (var item in parts)
                {
                    string[] part = item.Split(new char[] { ',' });
                    long Key = long.Parse(part[0]);
                    long Ticks = long.Parse(part[1]);
                    if (!dictEventosLeidos.ContainsKey(Key))
                    {
                        dictEventosLeidos.Add(Key, new DateTime(Ticks));
                    }
                }
            }
            return dictEventosLeidos;
        }

        /// <summary>
        /// The inverse of String2Dictionary. Each entry is written as ";key,ticks" and the leading
        /// ";" is then dropped. An empty dictionary gives "".
        /// </summary>
        public static string Dictionary2String(System.Collections.Generic.Dictionary<long, DateTime> _dicionario)
        {
            string strDisEventosLeidos = "";
            foreach (var item in _dicionario)
            {
                strDisEventosLeidos += ";" + item.Key.ToString() + "," + item.Value.Ticks.ToString();
            }
            if (!string.IsNullOrEmpty(strDisEventosLeidos))
            {
                strDisEventosLeidos = strDisEventosLeidos.Substring(1);
            }
            return strDisEventosLeidos;
        }
    }
}
