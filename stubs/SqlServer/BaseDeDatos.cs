// Stands in for Microsoft SQL Server: one SQLite file per database, with the T-SQL functions and
// catalog views (INFORMATION_SCHEMA, sys.*) that the program's SQL uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Beltatra.Stubs.SqlServer
{
    public static class BaseDeDatos
    {
        public static string Carpeta;

        public static string Ruta(string nombre)
        {
            return Path.Combine(Carpeta, nombre.ToLowerInvariant() + ".sqlite");
        }

        public static bool Existe(string nombre)
        {
            return !string.IsNullOrWhiteSpace(nombre) && nombre.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && File.Exists(Ruta(nombre));
        }

        /// <summary>CREATE DATABASE: a new empty SQLite file.</summary>
        public static void Crear(string nombre)
        {
            using (var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Ruta(nombre), Mode = SqliteOpenMode.ReadWriteCreate, Pooling = false }.ToString()))
            {
                c.Open();
                using (var cmd = c.CreateCommand()) { cmd.CommandText = "PRAGMA journal_mode=WAL"; cmd.ExecuteNonQuery(); }
            }
        }

        public static SqliteConnection Abrir(string nombre)
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Ruta(nombre), Mode = SqliteOpenMode.ReadWrite, Pooling = false, DefaultTimeout = 60 }.ToString());
            c.Open();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "PRAGMA busy_timeout=15000; PRAGMA foreign_keys=ON;";
                cmd.ExecuteNonQuery();
            }
            Funciones(c);
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = VistasCatalogo.Replace("{db}", nombre.Replace("'", "''"));
                cmd.ExecuteNonQuery();
            }
            return c;
        }

        #region Catálogo
        private const string Tablas = "main.sqlite_master m WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%'";
        /// <summary>
        /// Unlike SQL Server's catalog, these views use the table's SQLite rootpage as object_id,
        /// always report the schema as dbo, name each foreign key only
        /// FK_&lt;table&gt;_&lt;referenced table&gt;, and leave sys.CHECK_CONSTRAINTS always empty,
        /// so check constraints are never listed.
        /// </summary>
        private const string VistasCatalogo = @"
CREATE TEMP VIEW ""INFORMATION_SCHEMA.COLUMNS"" AS
 SELECT '{db}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION,
  p.dflt_value AS COLUMN_DEFAULT, CASE WHEN p.""notnull"" = 1 OR p.pk > 0 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE,
  sql_tipo(p.type) AS DATA_TYPE, sql_longitud(p.type) AS CHARACTER_MAXIMUM_LENGTH,
  sql_precision(p.type) AS NUMERIC_PRECISION, sql_escala(p.type) AS NUMERIC_SCALE
 FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%';
CREATE TEMP VIEW ""INFORMATION_SCHEMA.TABLES"" AS
 SELECT '{db}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, CASE m.type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE
 FROM main.sqlite_master m WHERE m.type IN ('table', 'view') AND m.name NOT LIKE 'sqlite%';
CREATE TEMP VIEW ""sys.TABLES"" AS SELECT m.name AS name, m.rootpage AS object_id, 'U' AS type FROM " + Tablas + @";
CREATE TEMP VIEW ""sys.OBJECTS"" AS SELECT m.name AS name, m.rootpage AS object_id, CASE m.type WHEN 'view' THEN 'V' ELSE 'U' END AS type
 FROM main.sqlite_master m WHERE m.type IN ('table', 'view') AND m.name NOT LIKE 'sqlite%';
CREATE TEMP VIEW ""sys.COLUMNS"" AS
 SELECT m.rootpage AS object_id, p.name AS name, p.cid + 1 AS column_id, CASE WHEN p.""notnull"" = 1 OR p.pk > 0 THEN 0 ELSE 1 END AS is_nullable,
  EXISTS (SELECT 1 FROM main.sqlite_master d WHERE d.type = 'trigger' AND d.name = 'identidad_' || m.name AND d.sql LIKE '%NEW.""' || p.name || '"" IS NULL%') AS is_identity
 FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%';
CREATE TEMP VIEW ""sys.INDEXES"" AS
 SELECT m.rootpage AS object_id, 'PK_' || m.name AS name, 1 AS is_primary_key, 1 AS is_unique FROM " + Tablas + @"
  AND EXISTS (SELECT 1 FROM pragma_table_info(m.name) WHERE pk > 0)
 UNION ALL SELECT m.rootpage, i.name, 0, i.""unique"" FROM main.sqlite_master m JOIN pragma_index_list(m.name) i
  WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%' AND i.origin <> 'pk';
CREATE TEMP VIEW ""sys.FOREIGN_KEYS"" AS
 SELECT 'FK_' || m.name || '_' || f.""table"" AS name, m.rootpage AS parent_object_id,
  (SELECT r.rootpage FROM main.sqlite_master r WHERE r.type = 'table' AND r.name = f.""table"" COLLATE NOCASE) AS referenced_object_id
 FROM main.sqlite_master m JOIN pragma_foreign_key_list(m.name) f WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%' AND f.seq = 0;
CREATE TEMP VIEW ""sys.CHECK_CONSTRAINTS"" AS SELECT NULL AS name, NULL AS object_id, NULL AS parent_object_id WHERE 0;
";
        #endregion

        #region Funciones T-SQL
        private static bool Nulo(object o) { return o == null || o is DBNull; }

        private static void Funciones(SqliteConnection c)
        {
            // GETDATE and GETUTCDATE give text in the form TextoFecha writes, not a SQL Server
            // datetime value, and keep the clock's milliseconds.
            c.CreateFunction("GETDATE", () => Valores.TextoFecha(DateTime.Now), false);
            c.CreateFunction("GETUTCDATE", () => Valores.TextoFecha(DateTime.UtcNow), false);
            c.CreateFunction("NEWID", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            // The server's version, as its login acknowledgement tells it (15.0.2000: SQL Server 2019).
            c.CreateFunction<object, object>("SERVERPROPERTY", p =>
                (Convert.ToString(p, CultureInfo.InvariantCulture) ?? "").ToUpperInvariant() switch
                { "PRODUCTVERSION" => "15.0.2000.5", "PRODUCTLEVEL" => "RTM", "EDITION" => "Developer Edition (64-bit)", _ => null }, true);
            // The datepart is matched case-sensitively in SumarFecha, so a part such as "MONTH" or
            // "Month" falls to the default and adds days, whereas SQL Server reads dateparts in
            // any case.
            c.CreateFunction<object, object, object, object>("DATEADD", (parte, n, f) =>
                Nulo(n) || Nulo(f) ? null : Valores.TextoFecha(SumarFecha((string)parte, Convert.ToInt32(n, CultureInfo.InvariantCulture), Valores.AFecha(f))), true);
            c.CreateFunction<object, object, object, object>("DATEDIFF", (parte, a, b) =>
                Nulo(a) || Nulo(b) ? null : (object)DiferenciaFechas((string)parte, Valores.AFecha(a), Valores.AFecha(b)), true);
            c.CreateFunction<object, object, object>("DATEPART", (parte, f) => Nulo(f) ? null : (object)ParteFecha((string)parte, Valores.AFecha(f)), true);
            c.CreateFunction<object, object>("YEAR", f => Nulo(f) ? null : (object)(long)Valores.AFecha(f).Year, true);
            c.CreateFunction<object, object>("MONTH", f => Nulo(f) ? null : (object)(long)Valores.AFecha(f).Month, true);
            c.CreateFunction<object, object>("DAY", f => Nulo(f) ? null : (object)(long)Valores.AFecha(f).Day, true);
            c.CreateFunction<object, object, object>("CONVERT", (tipo, v) => Valores.Convertir((string)tipo, v, null), true);
            c.CreateFunction<object, object, object, object>("CONVERT", (tipo, v, estilo) => Valores.Convertir((string)tipo, v, estilo), true);
            c.CreateFunction<object, object, object>("TSQL_CAST", (v, tipo) => Valores.Convertir((string)tipo, v, null), true);
            // Every value is turned into a decimal before formatting, so a date passed to FORMAT
            // fails here, where SQL Server formats it; the culture is fixed to en-US and a third
            // culture argument is not registered.
            c.CreateFunction<object, object, object>("FORMAT", (v, formato) =>
                Nulo(v) ? null : Convert.ToDecimal(v, CultureInfo.InvariantCulture).ToString((string)formato, CultureInfo.GetCultureInfo("en-US")), true);
            c.CreateFunction<object, object>("LEN", s => Nulo(s) ? null : (object)(long)Convert.ToString(s, CultureInfo.InvariantCulture).TrimEnd(' ').Length, true);
            c.CreateFunction<object, object, object>("CHARINDEX", (a, b) => Nulo(a) || Nulo(b) ? null : (object)(long)(Convert.ToString(b, CultureInfo.InvariantCulture).IndexOf(Convert.ToString(a, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase) + 1), true);
            c.CreateFunction<object, object, object>("TSQL_LEFT", (s, n) =>
            {
                if (Nulo(s) || Nulo(n)) return null;
                string x = Convert.ToString(s, CultureInfo.InvariantCulture);
                return x.Substring(0, Math.Min(x.Length, Math.Max(0, Convert.ToInt32(n))));
            }, true);
            c.CreateFunction<object, object, object>("TSQL_RIGHT", (s, n) =>
            {
                if (Nulo(s) || Nulo(n)) return null;
                string x = Convert.ToString(s, CultureInfo.InvariantCulture);
                int k = Math.Min(x.Length, Math.Max(0, Convert.ToInt32(n)));
                return x.Substring(x.Length - k);
            }, true);
            c.CreateFunction<object, object, object, object>("ROUND", (v, n, truncar) =>
            {
                if (Nulo(v)) return null;
                double x = Convert.ToDouble(v, CultureInfo.InvariantCulture), f = Math.Pow(10, Convert.ToInt32(n));
                return Nulo(truncar) || Convert.ToInt32(truncar) == 0 ? Math.Round(x * f, MidpointRounding.AwayFromZero) / f : Math.Truncate(x * f) / f;
            }, true);
            // Only strings that double.TryParse accepts count as numeric, so strings such as '$'
            // or '-', which SQL Server's ISNUMERIC reports as 1, give 0 here.
            c.CreateFunction<object, object>("ISNUMERIC", v => v is long || v is double || (v is string s && double.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _)) ? 1L : 0L, true);
            c.CreateFunction<object, object>("sql_tipo", t => Declarado(t).Item1, true);
            c.CreateFunction<object, object>("sql_longitud", t => Declarado(t).Item2, true);
            c.CreateFunction<object, object>("sql_precision", t => Declarado(t).Item3, true);
            c.CreateFunction<object, object>("sql_escala", t => Declarado(t).Item4, true);
        }

        /// <summary>Declared type "nvarchar(50)" -> ("nvarchar", 50, null, null) as INFORMATION_SCHEMA gives it.</summary>
        private static Tuple<object, object, object, object> Declarado(object declarado)
        {
            string t = Convert.ToString(declarado, CultureInfo.InvariantCulture).Replace("\"", "").Trim().ToLowerInvariant();
            var m = Regex.Match(t, @"^([a-z0-9_ ]+?)\s*(?:\(\s*(-?\w+)\s*(?:,\s*(\d+))?\s*\))?$");
            string nombre = m.Success ? m.Groups[1].Value : t;
            string a1 = m.Groups[2].Value, a2 = m.Groups[3].Value;
            object longitud = null, precision = null, escala = null;
            switch (nombre)
            {
                case "char": case "varchar": case "nchar": case "nvarchar": case "binary": case "varbinary":
                    longitud = a1 == "" ? 1L : a1 == "max" || a1 == "-1" ? -1L : long.Parse(a1); break;
                case "text": case "ntext": case "image": longitud = 2147483647L; break;
                case "int": case "integer": nombre = "int"; precision = 10L; escala = 0L; break;
                case "bigint": precision = 19L; escala = 0L; break;
                case "smallint": precision = 5L; escala = 0L; break;
                case "tinyint": precision = 3L; escala = 0L; break;
                case "float": precision = 53L; break;
                case "real": precision = 24L; break;
                case "money": precision = 19L; escala = 4L; break;
                case "decimal": case "numeric":
                    precision = a1 == "" ? 18L : long.Parse(a1); escala = a2 == "" ? 0L : long.Parse(a2); break;
            }
            return Tuple.Create<object, object, object, object>(nombre, longitud, precision, escala);
        }

        private static DateTime SumarFecha(string parte, int n, DateTime f)
        {
            switch (parte)
            {
                case "year": case "yy": case "yyyy": return f.AddYears(n);
                case "quarter": case "qq": case "q": return f.AddMonths(3 * n);
                case "month": case "mm": case "m": return f.AddMonths(n);
                case "week": case "wk": case "ww": return f.AddDays(7 * n);
                case "hour": case "hh": return f.AddHours(n);
                case "minute": case "mi": case "n": return f.AddMinutes(n);
                case "second": case "ss": case "s": return f.AddSeconds(n);
                case "millisecond": case "ms": return f.AddMilliseconds(n);
                default: return f.AddDays(n);   // day, dd, d, dayofyear, dy, y, weekday, dw
            }
        }

        /// <summary>DATEDIFF counts the boundaries crossed, as SQL Server does.</summary>
        private static long DiferenciaFechas(string parte, DateTime a, DateTime b)
        {
            switch (parte)
            {
                case "year": case "yy": case "yyyy": return b.Year - a.Year;
                case "quarter": case "qq": case "q": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "month": case "mm": case "m": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "week": case "wk": case "ww": return ((long)(b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays) / 7;
                case "hour": case "hh": return (long)(Truncar(b, TimeSpan.TicksPerHour) - Truncar(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                case "minute": case "mi": case "n": return (long)(Truncar(b, TimeSpan.TicksPerMinute) - Truncar(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                case "second": case "ss": case "s": return (long)(Truncar(b, TimeSpan.TicksPerSecond) - Truncar(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                case "millisecond": case "ms": return (long)(b - a).TotalMilliseconds;
                default: return (long)(b.Date - a.Date).TotalDays;
            }
        }

        private static long Truncar(DateTime f, long unidad) { return f.Ticks / unidad * unidad; }

        private static long ParteFecha(string parte, DateTime f)
        {
            switch (parte)
            {
                case "year": case "yy": case "yyyy": return f.Year;
                case "quarter": case "qq": case "q": return (f.Month - 1) / 3 + 1;
                case "month": case "mm": case "m": return f.Month;
                case "dayofyear": case "dy": case "y": return f.DayOfYear;
                case "week": case "wk": case "ww": return (f.DayOfYear + (int)new DateTime(f.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
                // Sunday is always day 1, as under SQL Server's DATEFIRST 7; a SET DATEFIRST has
                // no effect in this stub.
                case "weekday": case "dw": return (int)f.DayOfWeek + 1;
                case "hour": case "hh": return f.Hour;
                case "minute": case "mi": case "n": return f.Minute;
                case "second": case "ss": case "s": return f.Second;
                case "millisecond": case "ms": return f.Millisecond;
                default: return f.Day;
            }
        }
        #endregion
    }

    /// <summary>Conversions between SQLite values, SQL Server types and .NET values.</summary>
    public static class Valores
    {
        private static readonly string[] FormatosFecha = {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss",
            "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFF", "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss" };
        public static readonly Regex PatronFecha = new Regex(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}(\.\d{1,7})?$");

        /// <summary>Datetimes are kept as text: "yyyy-MM-dd HH:mm:ss" (with ".fff" when there are milliseconds).</summary>
        public static string TextoFecha(DateTime f)
        {
            return f.ToString(f.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
        }

        public static DateTime AFecha(object v)
        {
            if (v is DateTime d) return d;
            if (v is long || v is double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v, CultureInfo.InvariantCulture));
            string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
            if (DateTime.TryParseExact(s, FormatosFecha, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            throw new ErrorSql(241, 16, "Conversion failed when converting date and/or time from character string.");
        }

        /// <summary>A parameter value as SQLite keeps it.</summary>
        public static object ParaSqlite(object v)
        {
            switch (v)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1L : 0L;
                case DateTime f: return TextoFecha(f);
                case decimal m: return (double)m;
                case byte or short or int: return Convert.ToInt64(v);
                default: return v;
            }
        }

        /// <summary>CONVERT/CAST: the value in the SQLite form of the target type.</summary>
        public static object Convertir(string tipo, object v, object estilo)
        {
            if (v == null || v is DBNull) return null;
            var t = TipoColumna.DesdeDeclarado(tipo);
            if (t == null) return v;
            switch (t.Tipo)
            {
                case TipoSql.DateTime:
                    var f = AFecha(v);
                    return TextoFecha(tipo.Trim().StartsWith("date", StringComparison.OrdinalIgnoreCase) && !tipo.Trim().StartsWith("datetime", StringComparison.OrdinalIgnoreCase) ? f.Date : f);
                case TipoSql.NVarChar:
                    string s;
                    if (estilo != null && !(estilo is DBNull) && (v is string && PatronFecha.IsMatch((string)v) || v is DateTime))
                        s = FechaConEstilo(AFecha(v), Convert.ToInt32(estilo, CultureInfo.InvariantCulture));
                    else s = v is double dd ? dd.ToString(CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
                    var m = Regex.Match(tipo, @"\(\s*(\d+)\s*\)");
                    // A target type with no length keeps the whole string, whereas SQL Server cuts
                    // CONVERT or CAST to nvarchar without a length at 30 characters.
                    if (m.Success && int.Parse(m.Groups[1].Value) < s.Length) s = s.Substring(0, int.Parse(m.Groups[1].Value));
                    return s;
                case TipoSql.VarBinary: return v;
                default:
                    return ATipo(v, t) switch { bool b => b ? 1L : 0L, decimal d => (double)d, float r => (double)r, double x => x, var x => (object)Convert.ToInt64(x) };
            }
        }

        private static string FechaConEstilo(DateTime f, int estilo)
        {
            switch (estilo)
            {
                case 103: return f.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                case 104: return f.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                case 105: return f.ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
                case 108: return f.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                case 112: return f.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                case 23: return f.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case 121: case 21: return f.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                // Any style not listed, including 0, 100 and 101, gives "yyyy-MM-dd HH:mm:ss"
                // here, while SQL Server writes those styles differently (101 gives mm/dd/yyyy)
                // and rejects styles it doesn't know.
                default: return f.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);   // 120, 20
            }
        }

        /// <summary>A SQLite value as the .NET value that EscritorTds.Fila writes for the column type.</summary>
        public static object ATipo(object v, TipoColumna t)
        {
            if (v == null || v is DBNull) return null;
            var ci = CultureInfo.InvariantCulture;
            try
            {
                switch (t.Tipo)
                {
                    case TipoSql.Int: return Convert.ToInt32(Entero(v));
                    case TipoSql.BigInt: return Entero(v);
                    case TipoSql.SmallInt: return Convert.ToInt16(Entero(v));
                    case TipoSql.TinyInt: return Convert.ToByte(Entero(v));
                    case TipoSql.Bit:
                        if (v is string sb) return sb == "1" || sb.Equals("true", StringComparison.OrdinalIgnoreCase) || (double.TryParse(sb, NumberStyles.Float, ci, out double x) && x != 0);
                        return Convert.ToDouble(v, ci) != 0;
                    case TipoSql.Decimal:
                        decimal d = v is string sd ? decimal.Parse(sd, NumberStyles.Float, ci) : Convert.ToDecimal(v, ci);
                        return Math.Round(d, Math.Min((int)t.Escala, 28), MidpointRounding.AwayFromZero);
                    case TipoSql.Float: return Convert.ToDouble(v, ci);
                    case TipoSql.Real: return Convert.ToSingle(v, ci);
                    case TipoSql.DateTime: return AFecha(v);
                    case TipoSql.NVarChar:
                        if (v is byte[] bs) return System.Text.Encoding.Unicode.GetString(bs);
                        return v is double db ? db.ToString(ci) : Convert.ToString(v, ci);
                    default: return v is byte[] ? v : System.Text.Encoding.Unicode.GetBytes(Convert.ToString(v, ci));
                }
            }
            catch (ErrorSql) { throw; }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
            {
                throw new ErrorSql(245, 16, "Conversion failed when converting the value '" + Convert.ToString(v, ci) + "' to data type " + t.Tipo.ToString().ToLowerInvariant() + ".");
            }
        }

        private static long Entero(object v)
        {
            if (v is long l) return l;
            if (v is double d) return (long)d;
            if (v is string s)
            {
                s = s.Trim();
                if (s == "") return 0;   // SQL Server turns an empty string into 0 (CAST('' AS int)).
                if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l;
                // Unlike SQL Server, which rejects CAST('true' AS int), the strings "true" and
                // "false" become 1 and 0 here.
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0;
                // A decimal string such as "1.9" is truncated to 1 here, whereas SQL Server fails
                // when converting such a varchar to an integer type.
                return (long)decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            return Convert.ToInt64(v, CultureInfo.InvariantCulture);
        }

        /// <summary>The type of a column that has no declared type (an expression): from its values.</summary>
        public static TipoColumna Inferir(IEnumerable<object> valores)
        {
            var lista = valores.Where(x => x != null && !(x is DBNull)).ToList();
            if (lista.Count == 0) return new TipoColumna { Tipo = TipoSql.Int };
            if (lista.All(x => x is long)) return new TipoColumna { Tipo = lista.All(x => (long)x >= int.MinValue && (long)x <= int.MaxValue) ? TipoSql.Int : TipoSql.BigInt };
            if (lista.All(x => x is long || x is double)) return new TipoColumna { Tipo = TipoSql.Float };
            if (lista.All(x => x is string s && PatronFecha.IsMatch(s))) return new TipoColumna { Tipo = TipoSql.DateTime };
            if (lista.All(x => x is byte[])) return new TipoColumna { Tipo = TipoSql.VarBinary };
            return new TipoColumna { Tipo = TipoSql.NVarChar };
        }
    }

    /// <summary>An error answered with SQL Server's number and class.</summary>
    public class ErrorSql : Exception
    {
        public int Numero;
        public byte Clase;
        public ErrorSql(int numero, byte clase, string mensaje) : base(mensaje) { Numero = numero; Clase = clase; }
    }
}
