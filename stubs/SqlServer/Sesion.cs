// Stands in for Microsoft SQL Server: one client connection (prelogin, login, SQL batches,
// sp_executesql calls, transaction requests, attention), answered from SQLite.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace Beltatra.Stubs.SqlServer
{
    public class Sesion
    {
        public static string Usuario, Clave;
        private const string Servidor = "SQLSTANDIN";

        private readonly NetworkStream red;
        private int tamanoPaquete = 4096;
        private string baseLogin, baseActual;
        private SqliteConnection cnn;
        private long descriptor;          // open transaction, 0 when none
        private static long contador;
        private volatile bool ejecutando;
        private readonly BlockingCollection<MensajeTds> cola = new BlockingCollection<MensajeTds>();

        public Sesion(TcpClient cliente) { red = cliente.GetStream(); }

        public void Atender()
        {
            // Packets are read on their own thread, so that an attention can interrupt a running statement.
            new System.Threading.Thread(Recibir) { IsBackground = true }.Start();
            try
            {
                foreach (var m in cola.GetConsumingEnumerable())
                {
                    // A reset here only rolls back an open transaction and returns to the login
                    // database, whereas SQL Server's connection reset also drops temporary tables
                    // and restores session settings.
                    if ((m.Estado & 0x18) != 0 && cnn != null) Reiniciar();
                    switch (m.Tipo)
                    {
                        case PaquetesTds.PreLogin: PreLogin(); break;
                        case PaquetesTds.Login7: if (!Login(m.Datos)) return; break;
                        case PaquetesTds.SqlBatch:
                            {
                                var l = new LectorTds(m.Datos);
                                l.SaltarCabeceras();
                                ejecutando = true;
                                var e = Ejecutar(Encoding.Unicode.GetString(m.Datos, l.P, m.Datos.Length - l.P), new Dictionary<string, object>(), false);
                                ejecutando = false;
                                if (e != null) Responder(e);
                                break;
                            }
                        case PaquetesTds.Rpc: Rpc(m.Datos); break;
                        case PaquetesTds.Transaccion: Transaccion(m.Datos); break;
                        case PaquetesTds.Atencion:
                            {
                                var e = new EscritorTds();
                                e.Done(0xFD, EscritorTds.DoneAtencion, 0, 0);
                                Responder(e);
                                break;
                            }
                    }
                }
            }
            catch (IOException) { }
            finally
            {
                if (descriptor != 0) try { Sql("ROLLBACK"); } catch (Exception) { }
                cnn?.Dispose();
            }
        }

        private void Recibir()
        {
            try
            {
                MensajeTds m;
                while ((m = PaquetesTds.Leer(red)) != null)
                {
                    if (m.Tipo == PaquetesTds.Atencion && ejecutando) raw.sqlite3_interrupt(cnn.Handle);
                    cola.Add(m);
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            cola.CompleteAdding();
        }

        private void Responder(EscritorTds e) { PaquetesTds.Enviar(red, PaquetesTds.Respuesta, e.Bytes(), tamanoPaquete); }

        private void Sql(string sql)
        {
            using (var cmd = cnn.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
        }

        /// <summary>A pooled connection handed out again: its transaction ends and it goes back to its login database.</summary>
        private void Reiniciar()
        {
            if (descriptor != 0) { Sql("ROLLBACK"); descriptor = 0; }
            if (!string.Equals(baseActual, baseLogin, StringComparison.OrdinalIgnoreCase)) { cnn.Dispose(); cnn = BaseDeDatos.Abrir(baseLogin); baseActual = baseLogin; }
        }

        #region Inicio de sesión
        private void PreLogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator.
            var opciones = new (byte, byte[])[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
            var e = new EscritorTds();
            int posicion = opciones.Length * 5 + 1;
            foreach (var (tipo, valor) in opciones)
            {
                e.B(tipo); e.B((byte)(posicion >> 8)); e.B((byte)posicion); e.B(0); e.B((byte)valor.Length);
                posicion += valor.Length;
            }
            e.B(0xFF);
            foreach (var (_, valor) in opciones) e.Raw(valor);
            Responder(e);
        }

        private bool Login(byte[] d)
        {
            string Campo(int pos) { int off = BitConverter.ToUInt16(d, pos), n = BitConverter.ToUInt16(d, pos + 2); return Encoding.Unicode.GetString(d, off, n * 2); }
            int pedido = BitConverter.ToInt32(d, 8);
            tamanoPaquete = pedido >= 512 && pedido <= 32767 ? pedido : 4096;
            string usuario = Campo(40), baseDatos = Campo(68);
            int offClave = BitConverter.ToUInt16(d, 44), nClave = BitConverter.ToUInt16(d, 46);
            var clave = new byte[nClave * 2];
            for (int i = 0; i < clave.Length; i++)
            {
                int x = d[offClave + i] ^ 0xA5;
                clave[i] = (byte)(((x & 0x0F) << 4) | (x >> 4));
            }
            var e = new EscritorTds();
            if (baseDatos == "") baseDatos = "master";
            // Only the one login given on the command line is accepted: the name in any case, the
            // password exactly. SQL Server instead checks the logins it keeps itself.
            if (!string.Equals(usuario, Usuario, StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(clave) != Clave)
            {
                e.Mensaje(true, 18456, 14, "Login failed for user '" + usuario + "'.", Servidor);
                e.Done(0xFD, EscritorTds.DoneError, 0, 0);
                Responder(e);
                return false;
            }
            if (!BaseDeDatos.Existe(baseDatos))
            {
                e.Mensaje(true, 4060, 11, "Cannot open database \"" + baseDatos + "\" requested by the login. The login failed.", Servidor);
                e.Mensaje(true, 18456, 14, "Login failed for user '" + usuario + "'.", Servidor);
                e.Done(0xFD, EscritorTds.DoneError, 0, 0);
                Responder(e);
                return false;
            }
            cnn = BaseDeDatos.Abrir(baseDatos);
            baseLogin = baseActual = baseDatos;
            e.CambioEntorno(1, baseDatos, "master");
            e.CambioEntornoBytes(7, EscritorTds.Intercalacion, new byte[0]);
            e.LoginAck("Microsoft SQL Server");
            e.CambioEntorno(4, tamanoPaquete.ToString(), "4096");
            e.Done(0xFD, EscritorTds.DoneFinal, 0, 0);
            Responder(e);
            return true;
        }
        #endregion

        #region Peticiones
        private void Rpc(byte[] d)
        {
            var l = new LectorTds(d);
            l.SaltarCabeceras();
            int largo = l.U16();
            // Of the procedure IDs, only 10 (sp_executesql) is recognized. Any other ID, and any
            // named procedure except sp_executesql, ends in error 2812, whereas SQL Server runs
            // its system procedures and stored procedures.
            string nombre = largo == 0xFFFF ? (l.U16() == 10 ? "sp_executesql" : "?") : l.Ucs2(largo);
            l.U16();
            var valores = new List<object>();
            var nombres = new List<string>();
            try
            {
                while (!l.Fin)
                {
                    nombres.Add(l.Ucs2(l.B()));
                    // Parameter status flags are skipped, so output parameters are never sent
                    // back. SQL Server returns them as RETURNVALUE tokens.
                    l.B();
                    valores.Add(l.ValorParametro(out _));
                }
            }
            catch (NotSupportedException ex)
            {
                Responder(Error(new EscritorTds(), 8016, 16, ex.Message, true));
                return;
            }
            if (!nombre.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                Responder(Error(new EscritorTds(), 2812, 16, "Could not find stored procedure '" + nombre + "'.", true));
                return;
            }
            var parametros = new Dictionary<string, object>();
            for (int i = 2; i < valores.Count; i++)
            {
                string n = nombres[i].StartsWith("@") ? nombres[i] : "@" + nombres[i];
                parametros[n.ToUpperInvariant()] = valores[i];
            }
            ejecutando = true;
            var r = Ejecutar(Convert.ToString(valores[0]), parametros, true);
            ejecutando = false;
            if (r != null) Responder(r);
        }

        /// <summary>Transaction manager request: begin, commit or roll back, with the descriptor in ENVCHANGE.</summary>
        private void Transaccion(byte[] d)
        {
            var l = new LectorTds(d);
            l.SaltarCabeceras();
            int tipo = l.U16();
            var e = new EscritorTds();
            try
            {
                // The isolation level and name in a begin request are ignored and BEGIN IMMEDIATE
                // is always used, unlike SQL Server, which applies the requested isolation level.
                if (tipo == 5)
                {
                    Comenzar(e);
                }
                else if (tipo == 7 || tipo == 8)
                {
                    // The transaction name is read and dropped. Save point requests fall to the
                    // distributed-transaction error below, unlike SQL Server, which supports named
                    // save points.
                    l.Ucs2(l.B());
                    bool otra = !l.Fin && (l.B() & 1) != 0;
                    if (descriptor == 0) throw new ErrorSql(3902, 16, "The " + (tipo == 7 ? "COMMIT" : "ROLLBACK") + " TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                    Sql(tipo == 7 ? "COMMIT" : "ROLLBACK");
                    e.CambioEntornoBytes(tipo == 7 ? (byte)9 : (byte)10, new byte[0], BitConverter.GetBytes(descriptor));
                    descriptor = 0;
                    if (otra) Comenzar(e);
                }
                else throw new ErrorSql(8501, 16, "Distributed transactions are not supported.");
                e.Done(0xFD, EscritorTds.DoneFinal, 0, 0);
                Responder(e);
            }
            catch (Exception ex) { Responder(Error(new EscritorTds(), ex, false)); }
        }

        private void Comenzar(EscritorTds e)
        {
            Sql("BEGIN IMMEDIATE");
            descriptor = System.Threading.Interlocked.Increment(ref contador);
            e.CambioEntornoBytes(8, BitConverter.GetBytes(descriptor), new byte[0]);
        }
        #endregion

        #region Ejecución
        private EscritorTds Ejecutar(string texto, Dictionary<string, object> parametros, bool rpc)
        {
            var e = new EscritorTds();
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            Sentencia s = null;
            try
            {
                var sentencias = Traductor.Traducir(texto);
                for (int i = 0; i < sentencias.Count; i++)
                {
                    s = sentencias[i];
                    long filas = EjecutarSentencia(s, parametros, e);
                    bool ultima = i == sentencias.Count - 1 && !rpc;
                    ushort estado = (ushort)((ultima ? 0 : EscritorTds.DoneMas) | (s.Cuenta ? EscritorTds.DoneCuenta : 0));
                    e.Done(done, estado, s.Comando, s.Cuenta ? filas : 0);
                }
                if (sentencias.Count == 0 && !rpc) e.Done(0xFD, EscritorTds.DoneFinal, 0, 0);
                if (rpc)
                {
                    e.EstadoRetorno(0);
                    e.Done(0xFE, EscritorTds.DoneFinal, 0, 0);
                }
                return e;
            }
            catch (SqliteException ex) when (ex.SqliteErrorCode == 9)
            {
                return null;   // interrupted by an attention, which is answered on its own
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("[SqlServer] " + ex.Message + "\n  T-SQL: " + texto.Replace("\n", " ") + "\n  SQLite: " + s?.Sql);
                return Error(e, ex, rpc);
            }
        }

        private static EscritorTds Error(EscritorTds e, Exception ex, bool rpc)
        {
            var error = ex as ErrorSql ?? Traducir(ex);
            return Error(e, error.Numero, error.Clase, error.Message, rpc);
        }

        private static EscritorTds Error(EscritorTds e, int numero, byte clase, string mensaje, bool rpc)
        {
            e.Mensaje(true, numero, clase, mensaje, Servidor);
            if (rpc)
            {
                e.Done(0xFF, EscritorTds.DoneError | EscritorTds.DoneMas, 0, 0);
                e.EstadoRetorno(0);
                e.Done(0xFE, EscritorTds.DoneError, 0, 0);
            }
            else e.Done(0xFD, EscritorTds.DoneError, 0, 0);
            return e;
        }

        /// <summary>An SQLite error as the SQL Server error the client code checks for.</summary>
        private static ErrorSql Traducir(Exception ex)
        {
            string m = ex.Message;
            if (ex is SqliteException se)
            {
                switch (se.SqliteExtendedErrorCode)
                {
                    case 1555: case 2067: return new ErrorSql(2627, 14, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key. (" + m + ")");
                    case 1299: return new ErrorSql(515, 16, "Cannot insert the value NULL into column; column does not allow nulls. (" + m + ")");
                    case 787: case 275: return new ErrorSql(547, 16, "The statement conflicted with a constraint. (" + m + ")");
                }
                if (se.SqliteErrorCode == 5 || se.SqliteErrorCode == 6) return new ErrorSql(1222, 16, "Lock request time out period exceeded. (" + m + ")");
                if (m.Contains("no such table")) return new ErrorSql(208, 16, "Invalid object name '" + m.Substring(m.LastIndexOf(':') + 1).Trim().TrimEnd('.', '\'') + "'.");
                if (m.Contains("no such column")) return new ErrorSql(207, 16, "Invalid column name '" + m.Substring(m.LastIndexOf(':') + 1).Trim().TrimEnd('.', '\'') + "'.");
                if (m.Contains("no such function")) return new ErrorSql(195, 15, "'" + m.Substring(m.LastIndexOf(':') + 1).Trim().TrimEnd('.', '\'') + "' is not a recognized built-in function name.");
                if (m.Contains("already exists")) return new ErrorSql(2714, 16, "There is already an object named in the database. (" + m + ")");
                if (m.Contains("syntax error") || m.Contains("incomplete input")) return new ErrorSql(102, 15, "Incorrect syntax. (" + m + ")");
                return new ErrorSql(50000, 16, m);
            }
            if (ex is InvalidOperationException && m.Contains("parameter")) return new ErrorSql(137, 15, "Must declare the scalar variable. (" + m + ")");
            return new ErrorSql(50000, 16, m);
        }

        /// <summary>Runs one translated statement, writing its result set if it has one; returns the rows counted.</summary>
        private long EjecutarSentencia(Sentencia s, Dictionary<string, object> parametros, EscritorTds e)
        {
            switch (s.Clase)
            {
                case ClaseSentencia.Usar:
                    if (!BaseDeDatos.Existe(s.Nombre)) throw new ErrorSql(911, 16, "Database '" + s.Nombre + "' does not exist. Make sure that the name is entered correctly.");
                    if (descriptor != 0) throw new ErrorSql(3902, 16, "USE cannot change the database inside a transaction in this server.");
                    cnn.Dispose();
                    cnn = BaseDeDatos.Abrir(s.Nombre);
                    e.CambioEntorno(1, s.Nombre, baseActual);
                    baseActual = s.Nombre;
                    return 0;
                case ClaseSentencia.CrearBase:
                    if (BaseDeDatos.Existe(s.Nombre)) throw new ErrorSql(1801, 16, "Database '" + s.Nombre + "' already exists. Choose a different database name.");
                    if (s.Nombre.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) throw new ErrorSql(102, 15, "Incorrect syntax near '" + s.Nombre + "'.");
                    BaseDeDatos.Crear(s.Nombre);
                    return 0;
                case ClaseSentencia.Procedimiento:
                    throw new ErrorSql(2812, 16, "Could not find stored procedure '" + s.Nombre + "'.");
            }
            using (var cmd = cnn.CreateCommand())
            {
                cmd.CommandText = s.Sql;
                foreach (var p in parametros) cmd.Parameters.AddWithValue(p.Key, Valores.ParaSqlite(p.Value));
                long filas = 0;
                using (var r = cmd.ExecuteReader())
                {
                    if (r.FieldCount > 0)
                    {
                        var declarados = Declarados(s.Sql, r.FieldCount);
                        var nombres = Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToList();
                        var datos = new List<object[]>();
                        while (r.Read())
                        {
                            var fila = new object[r.FieldCount];
                            r.GetValues(fila);
                            datos.Add(fila);
                        }
                        filas = datos.Count;
                        if (s.IntoVariable != null) Insertar(s, datos);
                        else Resultado(e, s, nombres, declarados, datos);
                    }
                    while (r.NextResult()) { }
                    if (s.Comando != EscritorTds.CmdSelect && r.RecordsAffected >= 0) filas = r.RecordsAffected;
                }
                foreach (var disparador in s.Disparadores) Sql(disparador);
                return filas;
            }
        }

        /// <summary>The declared type of each result column (null for expressions), as written in CREATE TABLE.</summary>
        private List<string> Declarados(string sql, int columnas)
        {
            var r = new List<string>();
            raw.sqlite3_prepare_v2(cnn.Handle, sql, out sqlite3_stmt stmt, out _);
            using (stmt)
                for (int i = 0; i < columnas; i++) r.Add(stmt == null || stmt.IsInvalid ? null : raw.sqlite3_column_decltype(stmt, i).utf8_to_string());
            return r;
        }

        private void Resultado(EscritorTds e, Sentencia s, List<string> nombres, List<string> declarados, List<object[]> datos)
        {
            var tipos = new List<TipoColumna>();
            for (int i = 0; i < nombres.Count; i++)
            {
                string declarado = declarados[i];
                if (declarado == null && s.TablaSalida != null)
                    using (var cmd = cnn.CreateCommand())
                    {
                        cmd.CommandText = "SELECT type FROM pragma_table_info($t) WHERE name = $c COLLATE NOCASE";
                        cmd.Parameters.AddWithValue("$t", s.TablaSalida);
                        cmd.Parameters.AddWithValue("$c", nombres[i]);
                        declarado = cmd.ExecuteScalar() as string;
                    }
                var valores = datos.Select(f => f[i]);
                // Column types come from the declared type or, failing that, from the values, so
                // the data can widen an INT column to BIGINT. SQL Server reports the schema's type
                // whatever the rows hold.
                var t = TipoColumna.DesdeDeclarado(declarado) ?? Valores.Inferir(valores);
                if (t.Tipo == TipoSql.Int && valores.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue))) t.Tipo = TipoSql.BigInt;
                if (t.Tipo == TipoSql.NVarChar && !t.Largo) t.Largo = valores.Any(v => v is string x && x.Length > 4000);
                if (t.Tipo == TipoSql.VarBinary && !t.Largo) t.Largo = valores.Any(v => v is byte[] x && x.Length > 8000);
                tipos.Add(t);
            }
            var filas = datos.Select(f => f.Select((v, i) => Valores.ATipo(v, tipos[i])).ToList()).ToList();
            e.MetadatosColumnas(nombres, tipos);
            foreach (var f in filas) e.Fila(f, tipos);
        }

        /// <summary>OUTPUT ... INTO @t: the returned rows go into the temp table of the table variable.</summary>
        private void Insertar(Sentencia s, List<object[]> datos)
        {
            foreach (var f in datos)
                using (var cmd = cnn.CreateCommand())
                {
                    var marcas = Enumerable.Range(0, f.Length).Select(i => "$p" + i).ToList();
                    cmd.CommandText = "INSERT INTO " + s.IntoVariable + (s.IntoColumnas.Count > 0 ? " (" + string.Join(", ", s.IntoColumnas) + ")" : "") + " VALUES (" + string.Join(", ", marcas) + ")";
                    for (int i = 0; i < f.Length; i++) cmd.Parameters.AddWithValue(marcas[i], f[i]);
                    cmd.ExecuteNonQuery();
                }
        }
        #endregion
    }
}
