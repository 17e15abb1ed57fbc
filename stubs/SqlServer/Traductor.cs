// Stands in for Microsoft SQL Server: turns the T-SQL that the program sends into SQLite's
// dialect, statement by statement (only the constructs the program uses).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Beltatra.Stubs.SqlServer
{
    public enum TipoToken { Espacio, Palabra, Identificador, Cadena, Numero, Variable, Simbolo }

    public class Token
    {
        public TipoToken Tipo;
        public string Texto;   // as written into the SQLite text
        public string Valor;   // name without quotes, string without quotes
        public Token(TipoToken tipo, string texto, string valor = null) { Tipo = tipo; Texto = texto; Valor = valor ?? texto; }
        public bool Es(string palabra) { return (Tipo == TipoToken.Palabra || Tipo == TipoToken.Identificador) && string.Equals(Valor, palabra, StringComparison.OrdinalIgnoreCase); }
        public bool EsPalabra(string palabra) { return Tipo == TipoToken.Palabra && string.Equals(Valor, palabra, StringComparison.OrdinalIgnoreCase); }
        public bool EsSimbolo(string s) { return Tipo == TipoToken.Simbolo && Texto == s; }
        public override string ToString() { return Texto; }
    }

    public enum ClaseSentencia { Normal, Usar, CrearBase, Declarar, Copia, Procedimiento }

    /// <summary>One statement of a batch, ready for SQLite.</summary>
    public class Sentencia
    {
        public ClaseSentencia Clase;
        public string Sql;
        public string Nombre;               // database (USE, CREATE DATABASE), procedure
        public ushort Comando;              // DONE curcmd
        public bool Cuenta;                 // DONE carries a row count
        public string TablaSalida;          // UPDATE ... RETURNING: table whose column types the answer takes
        public string IntoVariable;         // OUTPUT ... INTO @t: temp table that receives the rows
        public List<string> IntoColumnas;
        public List<string> Disparadores = new List<string>();   // identity triggers after CREATE TABLE
    }

    public static class Traductor
    {
        #region Tokens
        public static List<Token> Tokenizar(string sql)
        {
            var r = new List<Token>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int ini = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    r.Add(new Token(TipoToken.Espacio, " "));
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    r.Add(new Token(TipoToken.Espacio, " "));
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int f = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = f < 0 ? n : f + 2;
                    r.Add(new Token(TipoToken.Espacio, " "));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    // The N prefix is dropped, so N'...' and '...' give the same literal. In SQL
                    // Server a literal without N is non-Unicode in the database code page.
                    if (c != '\'') i++;
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    r.Add(Cadena(sb.ToString()));
                }
                else if (c == '[' || c == '"')
                {
                    char cierre = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == cierre) { if (i + 1 < n && sql[i + 1] == cierre) { sb.Append(cierre); i += 2; continue; } i++; break; }
                        sb.Append(sql[i++]);
                    }
                    r.Add(Identificador(sb.ToString()));
                }
                else if (c == '@')
                {
                    i++;
                    if (i < n && sql[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$' || sql[i] == '@')) i++;
                    r.Add(new Token(TipoToken.Variable, sql.Substring(ini, i - ini)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '#' || sql[i] == '$')) i++;
                    r.Add(new Token(TipoToken.Palabra, sql.Substring(ini, i - ini)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    r.Add(new Token(TipoToken.Numero, sql.Substring(ini, i - ini)));
                }
                else
                {
                    string dos = i + 1 < n ? sql.Substring(i, 2) : "";
                    if (c == '!' && sql.Substring(i + 1).TrimStart().StartsWith("=")) { i = sql.IndexOf('=', i) + 1; r.Add(new Token(TipoToken.Simbolo, "!=")); continue; }
                    if (dos == "<>" || dos == "!=" || dos == ">=" || dos == "<=" || dos == "||" || dos == "!<" || dos == "!>") i += 2; else i++;
                    string s = sql.Substring(ini, i - ini);
                    r.Add(new Token(TipoToken.Simbolo, s == "!<" ? ">=" : s == "!>" ? "<=" : s));
                }
            }
            return r;
        }

        public static Token Cadena(string valor) { return new Token(TipoToken.Cadena, "'" + valor.Replace("'", "''") + "'", valor); }
        public static Token Identificador(string nombre) { return new Token(TipoToken.Identificador, "\"" + nombre.Replace("\"", "\"\"") + "\"", nombre); }
        public static string Comillas(string nombre) { return "\"" + nombre.Replace("\"", "\"\"") + "\""; }

        private static int Siguiente(List<Token> t, int i) { i++; while (i < t.Count && t[i].Tipo == TipoToken.Espacio) i++; return i; }
        private static int Anterior(List<Token> t, int i) { i--; while (i >= 0 && t[i].Tipo == TipoToken.Espacio) i--; return i; }
        private static bool EsSim(List<Token> t, int i, string s) { return i >= 0 && i < t.Count && t[i].EsSimbolo(s); }
        private static bool EsPal(List<Token> t, int i, string s) { return i >= 0 && i < t.Count && t[i].EsPalabra(s); }

        /// <summary>Index of the ')' matching the '(' at i.</summary>
        private static int Cierre(List<Token> t, int i)
        {
            int nivel = 0;
            for (int k = i; k < t.Count; k++)
            {
                if (t[k].EsSimbolo("(")) nivel++;
                else if (t[k].EsSimbolo(")") && --nivel == 0) return k;
            }
            return t.Count - 1;
        }

        private static string Texto(IEnumerable<Token> t) { return string.Concat(t.Select(x => x.Texto)).Trim(); }
        private static string TextoPlano(IEnumerable<Token> t) { return string.Concat(t.Select(x => x.Tipo == TipoToken.Identificador ? x.Valor : x.Texto)).Trim(); }
        #endregion

        #region Lotes
        private static readonly string[] Iniciales = { "DECLARE", "UPDATE", "DELETE", "INSERT", "USE", "CREATE", "DROP", "ALTER", "BACKUP", "EXEC", "EXECUTE", "GO", "SELECT" };

        /// <summary>Cuts a batch into statements: at ';' and where a new statement begins without one.</summary>
        public static List<List<Token>> Dividir(List<Token> tokens)
        {
            var lista = new List<List<Token>>();
            var actual = new List<Token>();
            string primera = null;
            int nivel = 0;
            foreach (var tk in tokens)
            {
                if (tk.EsSimbolo("(")) nivel++;
                if (tk.EsSimbolo(")")) nivel--;
                bool corta = false;
                if (nivel == 0 && tk.EsSimbolo(";")) { Cerrar(lista, ref actual, ref primera); continue; }
                if (nivel == 0 && tk.Tipo == TipoToken.Palabra && primera != null)
                {
                    string p = tk.Valor.ToUpperInvariant();
                    if (Iniciales.Contains(p))
                    {
                        corta = true;
                        if (primera == "CREATE" || primera == "ALTER") corta = p == "CREATE" || p == "ALTER" || p == "GO" || (p == "DROP" && primera != "ALTER");
                        else if (p == "SELECT") corta = primera != "SELECT" && primera != "INSERT";
                    }
                }
                if (corta) Cerrar(lista, ref actual, ref primera);
                if (tk.Tipo == TipoToken.Espacio && actual.Count == 0) continue;
                // A GO that opens a statement is dropped in this stub, whereas SQL Server leaves
                // GO to client tools and rejects it inside a batch.
                if (tk.EsPalabra("GO") && actual.Count == 0) continue;
                actual.Add(tk);
                if (primera == null && tk.Tipo == TipoToken.Palabra) primera = tk.Valor.ToUpperInvariant();
            }
            Cerrar(lista, ref actual, ref primera);
            return lista;
        }

        private static void Cerrar(List<List<Token>> lista, ref List<Token> actual, ref string primera)
        {
            if (actual.Any(x => x.Tipo != TipoToken.Espacio)) lista.Add(actual);
            actual = new List<Token>();
            primera = null;
        }

        /// <summary>Translates a whole batch.</summary>
        public static List<Sentencia> Traducir(string lote)
        {
            var tokens = Tokenizar(lote);
            // Table variables declared in the batch become temp tables named tv_<name>.
            var variablesTabla = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < tokens.Count; i++)
                if (tokens[i].EsPalabra("DECLARE") && tokens[Siguiente(tokens, i)].Tipo == TipoToken.Variable && EsPal(tokens, Siguiente(tokens, Siguiente(tokens, i)), "TABLE"))
                    variablesTabla.Add(tokens[Siguiente(tokens, i)].Texto);
            var r = new List<Sentencia>();
            foreach (var s in Dividir(tokens))
            {
                var t = Comunes(s, variablesTabla);
                r.AddRange(Clasificar(t));
            }
            return r;
        }
        #endregion

        #region Reescrituras comunes
        private static readonly HashSet<string> Pistas = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "NOLOCK", "ROWLOCK", "UPDLOCK", "READUNCOMMITTED", "HOLDLOCK", "READPAST", "TABLOCK", "PAGLOCK", "XLOCK" };
        private static readonly HashSet<string> PartesFecha = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "DATEADD", "DATEDIFF", "DATEPART", "DATENAME" };

        private static List<Token> Comunes(List<Token> entrada, HashSet<string> variablesTabla)
        {
            var t = new List<Token>(entrada);
            // Names: schema prefixes, catalog views, table hints, (MAX).
            for (int i = 0; i < t.Count; i++)
            {
                var tk = t[i];
                int sig = Siguiente(t, i);
                if ((tk.Tipo == TipoToken.Palabra || tk.Tipo == TipoToken.Identificador) && EsSim(t, sig, "."))
                {
                    int despues = Siguiente(t, sig);
                    // Schema and database prefixes are dropped, so dbo.X and FACT.X name the same
                    // table and db..X always names one in the current database. SQL Server keeps
                    // them apart.
                    if (tk.Es("dbo") || tk.Es("FACT") || EsSim(t, despues, "."))
                    {
                        // dbo.X, FACT.X and db..X lose their prefix.
                        t.RemoveRange(i, (EsSim(t, despues, ".") ? despues : sig) - i + 1);
                        i--;
                        continue;
                    }
                    if ((tk.Es("INFORMATION_SCHEMA") || tk.Es("sys")) && despues < t.Count)
                    {
                        var vista = Identificador((tk.Es("sys") ? "sys." : "INFORMATION_SCHEMA.") + t[despues].Valor.ToUpperInvariant());
                        t.RemoveRange(i, despues - i + 1);
                        t.Insert(i, vista);
                        continue;
                    }
                }
                // Table hints such as NOLOCK are removed, so here they change no locking or
                // isolation as they do in SQL Server.
                if (tk.EsSimbolo("(") && sig < t.Count && t[sig].Tipo == TipoToken.Palabra && Pistas.Contains(t[sig].Valor))
                {
                    int fin = Cierre(t, i), ini = i, antes = Anterior(t, i);
                    if (EsPal(t, antes, "WITH")) ini = antes;
                    t.RemoveRange(ini, fin - ini + 1);
                    i = ini - 1;
                    continue;
                }
                if (tk.EsSimbolo("(") && EsPal(t, sig, "MAX") && EsSim(t, Siguiente(t, sig), ")") && Anterior(t, i) >= 0 && t[Anterior(t, i)].Tipo != TipoToken.Simbolo)
                    t[sig] = new Token(TipoToken.Numero, "-1");
            }
            // TOP(n) becomes LIMIT n at the end of its SELECT.
            var limites = new Dictionary<int, string>();
            int nivel = 0;
            for (int i = 0; i < t.Count; i++)
            {
                var tk = t[i];
                if (tk.EsSimbolo("(")) nivel++;
                else if (tk.EsSimbolo(")"))
                {
                    if (limites.TryGetValue(nivel, out string lim)) { t.Insert(i, new Token(TipoToken.Palabra, " LIMIT " + lim + " ")); limites.Remove(nivel); i++; }
                    nivel--;
                }
                else if (tk.EsPalabra("TOP") && (EsPal(t, Anterior(t, i), "SELECT") || EsPal(t, Anterior(t, i), "DISTINCT")))
                {
                    int sig = Siguiente(t, i), fin = EsSim(t, sig, "(") ? Cierre(t, sig) : sig;
                    limites[nivel] = Texto(t.GetRange(sig, fin - sig + 1));
                    t.RemoveRange(i, fin - i + 1);
                    t.Insert(i, new Token(TipoToken.Espacio, " "));
                }
            }
            foreach (var lim in limites.Values) t.Add(new Token(TipoToken.Palabra, " LIMIT " + lim));
            // Functions, variables, literals.
            for (int i = 0; i < t.Count; i++)
            {
                // A '+' becomes || only when a string literal stands beside it. Between two
                // columns or variables it stays +, which SQLite adds numerically, unlike SQL
                // Server's string concatenation.
                var tk = t[i];
                int sig = Siguiente(t, i), ant = Anterior(t, i);
                bool llamada = EsSim(t, sig, "(");
                if (tk.Tipo == TipoToken.Palabra && llamada)
                {
                    string f = tk.Valor.ToUpperInvariant();
                    if (f == "ISNULL") t[i] = new Token(TipoToken.Palabra, "IFNULL");
                    else if (f == "LEFT" || f == "RIGHT") t[i] = new Token(TipoToken.Palabra, "TSQL_" + f);
                    else if (f == "SCOPE_IDENTITY") t[i] = new Token(TipoToken.Palabra, "last_insert_rowid");
                    else if (PartesFecha.Contains(f) && Siguiente(t, sig) < t.Count && t[Siguiente(t, sig)].Tipo == TipoToken.Palabra)
                        t[Siguiente(t, sig)] = Cadena(t[Siguiente(t, sig)].Valor.ToLowerInvariant());
                    else if (f == "CONVERT")
                    {
                        // CONVERT(type[(n)], value[, style]) -> CONVERT('type(n)', value[, style])
                        int ini = Siguiente(t, sig), coma = ini;
                        while (coma < t.Count && !t[coma].EsSimbolo(",")) coma = t[coma].EsSimbolo("(") ? Cierre(t, coma) + 1 : coma + 1;
                        var tipo = Cadena(TextoPlano(t.GetRange(ini, coma - ini)));
                        t.RemoveRange(ini, coma - ini);
                        t.Insert(ini, tipo);
                    }
                    else if (f == "CAST")
                    {
                        // CAST(value AS type) -> TSQL_CAST(value, 'type')
                        int fin = Cierre(t, sig), como = -1, n2 = 0;
                        for (int k = sig; k < fin; k++)
                        {
                            if (t[k].EsSimbolo("(")) n2++;
                            else if (t[k].EsSimbolo(")")) n2--;
                            else if (n2 == 1 && t[k].EsPalabra("AS")) como = k;
                        }
                        if (como > 0)
                        {
                            var tipo = Cadena(TextoPlano(t.GetRange(como + 1, fin - como - 1)));
                            t.RemoveRange(como, fin - como);
                            t.Insert(como, new Token(TipoToken.Simbolo, ","));
                            t.Insert(como + 1, tipo);
                            t[i] = new Token(TipoToken.Palabra, "TSQL_CAST");
                        }
                    }
                }
                else if (tk.Tipo == TipoToken.Variable)
                {
                    string v = tk.Texto.ToUpperInvariant();
                    // @@ROWCOUNT becomes changes(), which counts only rows changed by INSERT,
                    // UPDATE or DELETE. After a SELECT it therefore keeps the earlier count,
                    // whereas SQL Server gives the number of rows selected.
                    if (v == "@@ROWCOUNT") t[i] = new Token(TipoToken.Palabra, "changes()");
                    else if (v == "@@IDENTITY") t[i] = new Token(TipoToken.Palabra, "last_insert_rowid()");
                    else if (variablesTabla.Contains(tk.Texto)) t[i] = Identificador("tv_" + tk.Texto.Substring(1));
                    else t[i] = new Token(TipoToken.Variable, v);
                }
                else if (tk.EsSimbolo("+") && ((ant >= 0 && t[ant].Tipo == TipoToken.Cadena) || (sig < t.Count && t[sig].Tipo == TipoToken.Cadena)))
                    t[i] = new Token(TipoToken.Simbolo, "||");
                else if (tk.Tipo == TipoToken.Cadena && ant >= 0 && (t[ant].Tipo == TipoToken.Simbolo && "=<>=<=>=<>!=".Contains(t[ant].Texto) || t[ant].EsPalabra("BETWEEN") || t[ant].EsPalabra("AND"))
                         && tk.Valor.Length == 8 && DateTime.TryParseExact(tk.Valor, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime fecha))
                    t[i] = Cadena(fecha.ToString("yyyy-MM-dd"));
            }
            for (int i = t.Count - 1; i >= 0; i--)
                if (t[i].EsPalabra("SELECT")) AliasConIgual(t, i);
            return t;
        }

        /// <summary>SELECT name = expr, ... -> SELECT expr AS name, ...</summary>
        private static void AliasConIgual(List<Token> t, int select)
        {
            var inicios = new List<int>();
            int inicio = Siguiente(t, select), nivel = 0;
            if (EsPal(t, inicio, "DISTINCT") || EsPal(t, inicio, "ALL")) inicio = Siguiente(t, inicio);
            inicios.Add(inicio);
            int k = inicio;
            for (; k < t.Count; k++)
            {
                if (t[k].EsSimbolo("(")) nivel++;
                else if (t[k].EsSimbolo(")")) { if (--nivel < 0) break; }
                else if (nivel == 0 && t[k].EsSimbolo(",")) inicios.Add(Siguiente(t, k));
                else if (nivel == 0 && (t[k].EsPalabra("FROM") || t[k].EsPalabra("WHERE") || t[k].EsPalabra("UNION") || t[k].EsPalabra("INTO") || t[k].EsPalabra("ORDER") || t[k].EsPalabra("GROUP"))) break;
            }
            for (int j = inicios.Count - 1; j >= 0; j--)
            {
                int a = inicios[j], igual = Siguiente(t, a);
                if (a >= t.Count || (t[a].Tipo != TipoToken.Palabra && t[a].Tipo != TipoToken.Identificador) || !EsSim(t, igual, "=")) continue;
                int fin = j + 1 < inicios.Count ? Anterior(t, inicios[j + 1]) : k;   // the ',' after the item, or where the list ends
                var alias = t[a];
                t.Insert(fin, new Token(TipoToken.Palabra, " AS " + (alias.Tipo == TipoToken.Identificador ? alias.Texto : Comillas(alias.Valor)) + " "));
                t.RemoveRange(a, igual - a + 1);
            }
        }
        #endregion

        #region Clases de sentencia
        private static List<Sentencia> Clasificar(List<Token> t)
        {
            var r = new List<Sentencia>();
            int p0 = Siguiente(t, -1), p1 = Siguiente(t, p0), p2 = Siguiente(t, p1);
            string primera = p0 < t.Count ? t[p0].Valor.ToUpperInvariant() : "";
            var s = new Sentencia { Clase = ClaseSentencia.Normal };
            switch (primera)
            {
                case "USE":
                    s.Clase = ClaseSentencia.Usar;
                    s.Nombre = TextoPlano(t.Skip(p1)).Trim('\'');
                    break;
                case "CREATE":
                    if (EsPal(t, p1, "DATABASE")) { s.Clase = ClaseSentencia.CrearBase; s.Nombre = t[p2].Valor; break; }
                    if (EsPal(t, p1, "TABLE")) return CrearTabla(t, p2);
                    QuitarOpcionesAlmacen(t);
                    s.Sql = Texto(t.Where(x => !x.EsPalabra("CLUSTERED") && !x.EsPalabra("NONCLUSTERED")));
                    break;
                case "ALTER":
                    if (EsPal(t, p1, "TABLE")) return AlterarTabla(t, p2);
                    s.Sql = Texto(t);
                    break;
                case "DECLARE":
                    // DECLARE @t TABLE (...) -> a fresh temp table.
                    s.Clase = ClaseSentencia.Declarar;
                    s.Nombre = t[p1].Valor;
                    // The table variable becomes a temp table that lasts for the whole connection
                    // until it is declared again, whereas a SQL Server table variable ends with
                    // its batch.
                    s.Sql = "DROP TABLE IF EXISTS temp." + t[p1].Texto + "; CREATE TEMP TABLE " + t[p1].Texto + " " + Texto(t.Skip(Siguiente(t, p2)));
                    break;
                case "BACKUP":
                    // BACKUP DATABASE x TO DISK = y -> VACUUM INTO y
                    s.Clase = ClaseSentencia.Copia;
                    int igual = t.FindIndex(x => x.EsSimbolo("="));
                    // VACUUM INTO fails when the target file already exists and is not empty,
                    // whereas BACKUP DATABASE appends to existing media by default.
                    s.Sql = "VACUUM INTO " + Texto(t.Skip(igual + 1));
                    break;
                case "EXEC": case "EXECUTE":
                    s.Clase = ClaseSentencia.Procedimiento;
                    s.Nombre = TextoPlano(t.Skip(p1).Take(1));
                    break;
                case "UPDATE":
                    s.Comando = EscritorTds.CmdUpdate; s.Cuenta = true;
                    ActualizarDesde(t, p1);
                    int set = t.FindIndex(x => x.EsPalabra("SET")), finSet = t.FindIndex(Math.Max(set, 0), x => x.EsPalabra("WHERE") || x.EsPalabra("FROM") || x.EsPalabra("OUTPUT"));
                    if (set > 0) SinCalificar(t, set + 1, finSet < 0 ? t.Count : finSet);
                    s.Sql = Salida(t, s, Siguiente(t, Siguiente(t, -1)));
                    break;
                case "DELETE":
                    s.Comando = EscritorTds.CmdDelete; s.Cuenta = true;
                    if (!EsPal(t, p1, "FROM")) t.Insert(p1, new Token(TipoToken.Palabra, "FROM "));
                    s.Sql = Texto(t);
                    break;
                case "INSERT":
                    s.Comando = EscritorTds.CmdInsert; s.Cuenta = true;
                    int lista = t.FindIndex(x => x.EsSimbolo("("));
                    if (lista > 0 && !EsPal(t, Siguiente(t, lista), "SELECT")) SinCalificar(t, lista + 1, Cierre(t, lista));
                    int sel = t.FindIndex(x => x.EsPalabra("SELECT")), par = Anterior(t, sel);
                    if (sel > 0 && EsSim(t, par, "(") && EsSim(t, Anterior(t, par), ")"))
                    {
                        t.RemoveAt(Cierre(t, par));
                        t.RemoveAt(par);
                    }
                    s.Sql = Texto(t);
                    break;
                case "SELECT": s.Comando = EscritorTds.CmdSelect; s.Cuenta = true; s.Sql = Texto(t); break;
                default: s.Sql = Texto(t); break;
            }
            r.Add(s);
            return r;
        }

        /// <summary>T.col -> col where SQLite takes bare column names (INSERT column list, UPDATE SET targets).</summary>
        private static void SinCalificar(List<Token> t, int desde, int hasta)
        {
            int nivel = 0;
            for (int i = desde; i < hasta && i < t.Count; i++)
            {
                if (t[i].EsSimbolo("(")) nivel++;
                else if (t[i].EsSimbolo(")")) nivel--;
                int punto = Siguiente(t, i), columna = Siguiente(t, punto);
                bool inicio = i == desde || EsSim(t, Anterior(t, i), ",") || (EsSim(t, Anterior(t, i), "(") && nivel == 1) || t[Anterior(t, i)].EsPalabra("SET");
                if (inicio && nivel <= 1 && (t[i].Tipo == TipoToken.Palabra || t[i].Tipo == TipoToken.Identificador) && EsSim(t, punto, ".") && columna < t.Count
                    && (t[columna].Tipo == TipoToken.Palabra || t[columna].Tipo == TipoToken.Identificador))
                {
                    t.RemoveRange(i, columna - i);
                    hasta -= columna - i;
                }
            }
        }

        /// <summary>
        /// UPDATE T SET ... FROM T a INNER JOIN U u ON c [WHERE w] -> UPDATE T AS a SET ... FROM U u WHERE c AND (w).
        /// The target may be named by its alias (UPDATE a SET ... FROM T a ...).
        /// </summary>
        private static void ActualizarDesde(List<Token> t, int objetivo)
        {
            int nivel = 0, desde = -1, donde = -1;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].EsSimbolo("(")) nivel++;
                else if (t[i].EsSimbolo(")")) nivel--;
                else if (nivel == 0 && t[i].EsPalabra("FROM") && desde < 0) desde = i;
                else if (nivel == 0 && t[i].EsPalabra("WHERE") && desde >= 0) { donde = i; break; }
            }
            if (desde < 0) return;
            int tabla = Siguiente(t, desde), alias = Siguiente(t, tabla);
            if (EsPal(t, alias, "AS")) alias = Siguiente(t, alias);
            bool conAlias = alias < t.Count && (t[alias].Tipo == TipoToken.Palabra || t[alias].Tipo == TipoToken.Identificador) && !t[alias].EsPalabra("INNER") && !t[alias].EsPalabra("JOIN") && !t[alias].EsPalabra("WHERE");
            if (!t[objetivo].Es(t[tabla].Valor) && !(conAlias && t[objetivo].Es(t[alias].Valor))) return;
            // The joins become the FROM list, their ON conditions join the WHERE.
            int fin = donde < 0 ? t.Count : donde;
            var fuentes = new List<Token>();
            var condiciones = new List<string>();
            var actual = fuentes;
            for (int i = (conAlias ? alias : tabla) + 1; i < fin; i++)
            {
                if (t[i].EsPalabra("INNER")) continue;
                if (t[i].EsPalabra("JOIN")) { if (fuentes.Any(x => x.Tipo != TipoToken.Espacio)) fuentes.Add(new Token(TipoToken.Simbolo, ",")); actual = fuentes; continue; }
                if (t[i].EsPalabra("ON")) { condiciones.Add(""); actual = null; continue; }
                if (actual != null) actual.Add(t[i]); else condiciones[condiciones.Count - 1] += t[i].Texto;
            }
            string where = string.Join(" AND ", condiciones.Select(c => "(" + c.Trim() + ")"));
            if (donde >= 0) where = (where.Length > 0 ? where + " AND " : "") + "(" + Texto(t.Skip(donde + 1)) + ")";
            var nuevo = Texto(t.Take(desde)) + (fuentes.Count > 0 ? " FROM " + Texto(fuentes) : "") + (where.Length > 0 ? " WHERE " + where : "");
            string cabeza = "UPDATE " + t[tabla].Texto + (conAlias ? " AS " + t[alias].Texto : "");
            nuevo = cabeza + " " + nuevo.Substring(nuevo.IndexOf(t[objetivo].Texto, StringComparison.Ordinal) + t[objetivo].Texto.Length);
            t.Clear();
            t.AddRange(Tokenizar(nuevo));
        }

        /// <summary>UPDATE ... OUTPUT INSERTED.c [INTO @t (cols)] ... -> UPDATE ... RETURNING c</summary>
        private static string Salida(List<Token> t, Sentencia s, int tabla)
        {
            int salida = t.FindIndex(x => x.EsPalabra("OUTPUT"));
            if (salida < 0) return Texto(t);
            s.TablaSalida = t[tabla].Valor;
            int fin = salida + 1;
            while (fin < t.Count && !t[fin].EsPalabra("INTO") && !t[fin].EsPalabra("WHERE") && !t[fin].EsPalabra("FROM")) fin++;
            // Only the INSERTED prefix is stripped, and RETURNING reports each row after the
            // update. DELETED columns, which in SQL Server give the values before it, get no
            // translation.
            var columnas = t.GetRange(salida + 1, fin - salida - 1).Where(x => !x.EsPalabra("INSERTED") && !x.EsSimbolo(".")).ToList();
            int resto = fin;
            if (fin < t.Count && t[fin].EsPalabra("INTO"))
            {
                int v = Siguiente(t, fin);
                s.IntoVariable = t[v].Texto;
                s.IntoColumnas = new List<string>();
                resto = v + 1;
                int par = Siguiente(t, v);
                if (EsSim(t, par, "("))
                {
                    int cierre = Cierre(t, par);
                    s.IntoColumnas = t.GetRange(par + 1, cierre - par - 1).Where(x => x.Tipo == TipoToken.Palabra || x.Tipo == TipoToken.Identificador).Select(x => x.Texto).ToList();
                    resto = cierre + 1;
                }
            }
            return Texto(t.Take(salida)) + " " + Texto(t.Skip(resto)) + " RETURNING " + Texto(columnas);
        }

        private static void QuitarOpcionesAlmacen(List<Token> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int sig = Siguiente(t, i);
                if ((t[i].EsPalabra("ON") || t[i].EsPalabra("TEXTIMAGE_ON")) && sig < t.Count && t[sig].Es("PRIMARY") && t[sig].Tipo == TipoToken.Identificador)
                { t.RemoveRange(i, sig - i + 1); i--; }
                else if (t[i].EsPalabra("WITH") && EsSim(t, sig, "("))
                {
                    int fin = Cierre(t, sig);
                    if (t.Skip(sig).Take(fin - sig).Any(x => x.EsSimbolo("="))) { t.RemoveRange(i, fin - i + 1); i--; }
                }
            }
        }

        /// <summary>One column definition: identity dropped (a trigger gives the value), text columns compare without case.</summary>
        private static string Columna(List<Token> def, string tabla, List<string> disparadores)
        {
            var d = def.Where(x => x.Tipo != TipoToken.Espacio).ToList();
            if (d.Count == 0) return "";
            string primera = d[0].Valor.ToUpperInvariant();
            if (d[0].Tipo == TipoToken.Palabra && (primera == "CONSTRAINT" || primera == "PRIMARY" || primera == "UNIQUE" || primera == "FOREIGN" || primera == "CHECK"))
                return string.Join(" ", d.Where(x => !x.EsPalabra("CLUSTERED") && !x.EsPalabra("NONCLUSTERED")).Select(x => x.Texto));
            if (d.Count > 1 && d[1].Tipo == TipoToken.Identificador) d[1] = new Token(TipoToken.Palabra, d[1].Valor);
            string tipo = d.Count > 1 ? d[1].Valor.ToLowerInvariant() : "";
            bool identidad = false, intercalado = false;
            var r = new List<Token>();
            for (int i = 0; i < d.Count; i++)
            {
                if (d[i].EsPalabra("IDENTITY"))
                {
                    identidad = true;
                    // The IDENTITY seed and increment are skipped, and the trigger built below
                    // fills the column with the rowid. SQL Server instead starts at the seed and
                    // steps by the increment.
                    if (i + 1 < d.Count && d[i + 1].EsSimbolo("(")) { int n = 1; i += 2; while (n > 0) { if (d[i].EsSimbolo("(")) n++; if (d[i].EsSimbolo(")")) n--; if (n > 0) i++; } }
                    continue;
                }
                if (d[i].EsPalabra("COLLATE") && i + 1 < d.Count)
                {
                    intercalado = true;
                    r.Add(d[i]);
                    // Any collation without _CS becomes NOCASE, which folds only ASCII letters and
                    // ignores accent sensitivity. SQL Server's case-insensitive collations also
                    // fold accented and other letters.
                    r.Add(new Token(TipoToken.Palabra, d[i + 1].Valor.ToUpperInvariant().Contains("_CS") ? "BINARY" : "NOCASE"));
                    i++;
                    continue;
                }
                if (d[i].EsPalabra("NOT") && i + 2 < d.Count && d[i + 1].EsPalabra("FOR")) { i += 2; continue; }   // NOT FOR REPLICATION
                if (d[i].EsPalabra("ROWGUIDCOL") || d[i].EsPalabra("SPARSE") || d[i].EsPalabra("CLUSTERED") || d[i].EsPalabra("NONCLUSTERED")) continue;
                r.Add(d[i]);
            }
            if (identidad)
            {
                int nn = r.FindIndex(x => x.EsPalabra("NOT"));
                if (nn >= 0 && nn + 1 < r.Count && r[nn + 1].EsPalabra("NULL")) r.RemoveRange(nn, 2);
                string col = Comillas(d[0].Valor), tab = Comillas(tabla);
                disparadores.Add("CREATE TRIGGER " + Comillas("identidad_" + tabla) + " AFTER INSERT ON " + tab + " FOR EACH ROW WHEN NEW." + col + " IS NULL BEGIN UPDATE " + tab + " SET " + col + " = NEW.rowid WHERE rowid = NEW.rowid; END");
            }
            // Text columns without COLLATE also get NOCASE, with the same ASCII-only case folding.
            if (!intercalado && (tipo.Contains("char") || tipo.Contains("text") || tipo == "sysname")) r.Insert(Math.Min(r.Count, TipoFin(r)), new Token(TipoToken.Palabra, "COLLATE NOCASE"));
            return string.Join(" ", r.Select(x => x.Texto));
        }

        private static int TipoFin(List<Token> r)
        {
            int i = 2;
            if (i < r.Count && r[i].EsSimbolo("(")) { while (i < r.Count && !r[i].EsSimbolo(")")) i++; i++; }
            return i;
        }

        private static List<List<Token>> PartirComas(List<Token> t, int desde, int hasta)
        {
            var r = new List<List<Token>> { new List<Token>() };
            int n = 0;
            for (int i = desde; i < hasta; i++)
            {
                if (t[i].EsSimbolo("(")) n++;
                if (t[i].EsSimbolo(")")) n--;
                if (n == 0 && t[i].EsSimbolo(",")) { r.Add(new List<Token>()); continue; }
                r[r.Count - 1].Add(t[i]);
            }
            return r;
        }

        private static List<Sentencia> CrearTabla(List<Token> t, int posNombre)
        {
            QuitarOpcionesAlmacen(t);
            int abre = t.FindIndex(posNombre, x => x.EsSimbolo("("));
            string tabla = t[abre - 1].Tipo == TipoToken.Espacio ? t[Anterior(t, abre)].Valor : t[abre - 1].Valor;
            int cierra = Cierre(t, abre);
            var s = new Sentencia { Clase = ClaseSentencia.Normal };
            var defs = PartirComas(t, abre + 1, cierra).Select(d => Columna(d, tabla, s.Disparadores)).Where(x => x.Length > 0);
            s.Sql = "CREATE TABLE " + Comillas(tabla) + " (" + string.Join(", ", defs) + ")";
            return new List<Sentencia> { s };
        }

        /// <summary>ALTER TABLE t ADD a ..., b ... / DROP COLUMN a, b: one SQLite statement per column.</summary>
        private static List<Sentencia> AlterarTabla(List<Token> t, int posNombre)
        {
            var r = new List<Sentencia>();
            string tabla = t[posNombre].Valor;
            int accion = Siguiente(t, posNombre);
            var basura = new List<string>();
            // Only ADD of columns and DROP COLUMN are rewritten. ADD CONSTRAINT, ALTER COLUMN and
            // other forms pass through as written, and SQLite, which lacks them, rejects what SQL
            // Server would apply.
            if (EsPal(t, accion, "ADD") && !EsPal(t, Siguiente(t, accion), "CONSTRAINT"))
            {
                foreach (var def in PartirComas(t, Siguiente(t, accion), t.Count))
                    r.Add(new Sentencia { Sql = "ALTER TABLE " + Comillas(tabla) + " ADD COLUMN " + Columna(def, tabla, basura) });
            }
            else if (EsPal(t, accion, "DROP") && EsPal(t, Siguiente(t, accion), "COLUMN"))
            {
                foreach (var def in PartirComas(t, Siguiente(t, Siguiente(t, accion)), t.Count))
                    r.Add(new Sentencia { Sql = "ALTER TABLE " + Comillas(tabla) + " DROP COLUMN " + Texto(def) });
            }
            else r.Add(new Sentencia { Sql = Texto(t) });
            return r;
        }
        #endregion
    }
}
