/*
 * Opens SQL Server connections from server, database, user and password settings. It also checks
 * whether a server and database can be reached, creates a database, starts and finishes
 * transactions in pairs, reads schema metadata and builds WHERE fragments. CrearCadenaDeConexion
 * writes CnnString, which CreateConnection then opens, and an open connection is kept in the
 * static staticCnn for later callers that allow reuse. Transactions started with an isolation
 * level sit in dbT2 until TransaccionFinalizar2 commits or rolls them back, and Dispose rolls back
 * any still listed. ComprobarBD tests ping, login, database and shared connection in turn and
 * returns a distinct Procesados code per stage; CrearBaseDeDatos polls it after CREATE DATABASE.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Log;
using Beltatra.Commons.Multilenguaje;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Data
{
    /// <summary>
    /// One instance holds one set of connection settings, but staticCnn is shared by every
    /// instance. CreateConnection hands it back without comparing settings, so a reused connection
    /// points wherever the instance that first opened it pointed.
    /// </summary>
    public class UbDataController : IDisposable
    {
        /// <summary>
        /// Transactions begun by TransaccionIniciar2 with a real isolation level stay here until
        /// TransaccionFinalizar2 ends them, so Dispose can roll back the ones left open.
        /// </summary>
        internal List<TransaccionVO> dbT2;
        internal List<SqlTransaction> dbT;

        public UbDataController()
        {
            dbT = new List<SqlTransaction>();
            dbT2 = new List<TransaccionVO>();
        }
        /// <summary>
        /// Only server, user, password and database name come from the configuration; DBPort and
        /// UsarSSL keep their defaults (0 and false) unless set afterwards.
        /// </summary>
        public UbDataController(CfgConexionBaseDatosVO _cfg)
        {
            DBServer = _cfg.ServidorBD;
            DBUser = _cfg.UsuarioBD;
            DBPass = _cfg.ClaveBD;
            DBName = _cfg.NombreBD;
            dbT = new List<SqlTransaction>();
            dbT2 = new List<TransaccionVO>();
        }

        /// <summary>
        /// Written by CrearCadenaDeConexion on every call and read by CreateConnection right after,
        /// so a value set here by hand is overwritten before it is used.
        /// </summary>
        public string CnnString            { get; set; }
        public string DBName               { get; set; }
        public string DBServer             { get; set; }
        public int    DBPort               { get; set; }
        public string DBUser               { get; set; }
        public string DBPass               { get; set; }
        public bool   UsarSSL              { get; set; }
        /// <summary>
        /// Static, so it belongs to the process rather than to an instance: whichever
        /// CreateConnection call first opens a connection while none is open makes it the shared
        /// one.
        /// </summary>
        public static SqlConnection staticCnn { get; set; }

        #region Crear conexión y transacciones

        /// <summary>
        /// Returns the shared connection as is when reuse is allowed and it is open. Otherwise it
        /// rebuilds CnnString and opens a new connection. A failed string build or a failed Open
        /// comes back as Ok false with the message, not as an exception.
        /// </summary>
        public ResultVO<SqlConnection> CreateConnection(bool _TestMode = false, int _TimeOut = 15, bool UsarConexionEstatica = true)
        {
            if (UsarConexionEstatica)
            {
                if (staticCnn != null && staticCnn.State == ConnectionState.Open)
                {
                    return new ResultVO<SqlConnection>(staticCnn, true, "", 1);
                }
            }

            SqlConnection cnn;
            try
            {
                ResultVO res = CrearCadenaDeConexion(_TestMode, _TimeOut);
                if (!res.Ok)
                {
                    return new ResultVO<SqlConnection>(res);
                }         

                cnn = new SqlConnection();
                cnn.ConnectionString = CnnString;
                cnn.Open();
                // This runs even when UsarConexionEstatica is false, so a private check connection
                // becomes the shared one if no shared connection is open at that moment.
                if (staticCnn == null || staticCnn.State != ConnectionState.Open)
                {
                    staticCnn = cnn;
                }
            }
            catch (Exception e)
            {
                return new ResultVO<SqlConnection>(false, e.Message, 0);
            }
            return new ResultVO<SqlConnection>(cnn, true, "", 1);
        }

        /// <summary>
        /// Parses a connection string into the DB* properties. Pairs are split on ';' and then on
        /// '=', keys are upper-cased but not trimmed, and values are kept as written. Only the text
        /// between the first and second '=' is kept, so "PWD=a=b" sets DBPass to "a". A repeated
        /// key makes Dictionary.Add throw, and a non-numeric PORT makes Convert throw; both come
        /// back as Ok false.
        /// </summary>
        private ResultVO LeerCadenaDeConexion(string CadenaConexion)
        {
            try
            {
                string[] v = CadenaConexion.Split(';');
                Dictionary<string, string> V = new Dictionary<string, string>();

                foreach (string s in v)
                {
                    if (s.Contains("="))
                    {
                        V.Add( s.Split('=')[0].ToUpperInvariant(), s.Split('=')[1]);
                    }
                }

                if (V.ContainsKey("DATABASE"))
                {
                    DBName = V["DATABASE"];
                }
                if (V.ContainsKey("SERVER"))
                {
                    DBServer = V["SERVER"];
                }
                // Checked after SERVER, so when both keys appear, DATA SOURCE decides DBServer.
                if (V.ContainsKey("DATA SOURCE"))
                {
                    DBServer = V["DATA SOURCE"];
                }
                if (V.ContainsKey("UID"))
                {
                    DBUser = V["UID"];
                }
                if (V.ContainsKey("PWD"))
                {
                    DBPass = V["PWD"];
                }
                if (V.ContainsKey("PORT"))
                {
                    DBPort = Convert.ToInt32(V["PORT"]);
                }
            }
            catch(Exception e)
            {
                return new ResultVO(false, e.Message, 0);
            }
            return new ResultVO(true, "");
        }
        /// <summary>
        /// Builds the connection string from the properties and stores it in CnnString, which is
        /// the only way CreateConnection receives it. A null or empty DBServer fails before any
        /// text is built.
        /// </summary>
        private ResultVO<string> CrearCadenaDeConexion(bool _testMode = false, int _TimeOut = 15)
        {
            ResultVO<string> RespuestaResultante = new ResultVO<string>();
            RespuestaResultante.Value = "";
            if (string.IsNullOrEmpty(DBServer))
            {
                return new ResultVO<string>(false, Lg.x("[UbDataController][CrearCadenaDeConexion] No ha especificado ningún servidor"), 0);
            }
            // Appends the port in SQL Server's "host,port" form and writes it back into DBServer.
            // The comma test keeps repeated calls from adding it twice: "srv" with DBPort 1433
            // becomes "srv,1433" once and then stays that way.
            if (DBPort != 0 && !DBServer.Contains(","))
            {
                DBServer = DBServer + "," + DBPort.ToString();
            }
            RespuestaResultante.Value = string.Format("Server={0};Database={1};User ID={2};Password={3};Connection Timeout=" + _TimeOut + ";", DBServer, DBName, DBUser, DBPass);

            // Test mode rebuilds the same string with the Database value left empty, so only
            // server and login are exercised and DBName is not named.
            if (_testMode)
            {
                RespuestaResultante.Value = string.Format("Server={0};Database={1};User ID={2};Password={3};Connection Timeout=" + _TimeOut + ";", DBServer, "", DBUser, DBPass);
            }
            // Encryption settings are appended after the timeout, so they apply in both normal and
            // test mode.
            if (UsarSSL)
            {
                RespuestaResultante.Value += "Encrypt=Yes;Trusted_Connection=No;";
            }
            RespuestaResultante.Ok = true;
            CnnString = RespuestaResultante.Value;
            return RespuestaResultante;
        }
        #endregion Crear conexión y transacciones

        /// <summary>
        /// The flag is passed on as CreateConnection's test mode, so ComprobarSoloLogin true
        /// connects without DBName and false connects to the database. Reuse of the shared
        /// connection is allowed here, so an already open staticCnn is reported without a new
        /// login.
        /// </summary>
        public ResultVO ProbarConexion(bool ComprobarSoloLogin = true)
        {
            TelmedorLog.Debug("[TelmedorData][Sql][ProbarConexion]");
            ResultVO res = new ResultVO();
            using (ResultVO<SqlConnection> resCnn = CreateConnection(ComprobarSoloLogin))
            { 
                if (!resCnn.Ok)
                {
                    TelmedorLog.Error($"[TelmedorData][Sql][ProbarConexion] No se ha podido conectar: " + resCnn.Message);
                    return resCnn;
                }
                // The connection string is upper-cased before masking, so the text logged below is
                // all upper case.
                string ConnectionX = resCnn.Value.ConnectionString.ToUpperInvariant();
                string cnnString = "";
                if (ConnectionX != null)
                {
                    if (ConnectionX.Contains("PASSWORD"))
                    {
                        // Adding 9 skips "PASSWORD=" so only the value is replaced. For example
                        // "...PASSWORD=ABC;CONNECTION TIMEOUT=15;" is logged as
                        // "[BASE].[DATOS]...PASSWORD=OCULTA;CONNECTION TIMEOUT=15;". With no
                        // PASSWORD text, cnnString stays empty and the logs show no connection
                        // details.
                        int indexIni = ConnectionX.IndexOf("PASSWORD") + 9;
                        int indexEnd = ConnectionX.IndexOf(';', indexIni);
                        if (ConnectionX.Length >= indexEnd)
                        {
                            cnnString = "[BASE].[DATOS]" + ConnectionX.Substring(0, indexIni) + "OCULTA" + ConnectionX.Substring(indexEnd) + "";
                        }
                    }
                }
                try
                {
                    if (ComprobarSoloLogin)
                    {
                        TelmedorLog.Debug("[TelmedorData][Sql][ProbarConexion] \n" + cnnString);
                    }
                    else
                    {
                        TelmedorLog.Debug("[TelmedorData][Sql][ProbarConexion] Información de la conexión SQL:\n" + cnnString);
                    }
                    if (ComprobarSoloLogin) {
                        TelmedorLog.Debug("[TelmedorData][Sql][ProbarConexion]");
                    }
                    else { 
                    

                        // Each statistic is appended as key=value followed by " bytes" with no
                        // separator between entries. The whole run is returned in res.Message on
                        // success.
                        foreach (DictionaryEntry entry in resCnn.Value.RetrieveStatistics())
                        {
                            res.Message = res.Message + entry.Key?.ToString() + "=" + entry.Value?.ToString() + " bytes";
                        }
                        TelmedorLog.Trace("[TelmedorData][Sql][ProbarConexion][Estadisticas]" + res.Message);
                    }
                    res.Ok = true;
                }
                catch (SqlException se)
                {
                    string ms = $"[TelmedorData][Sql][ProbarConexion] No se ha podido conectar: " + cnnString + "\n" + se.Message;
                    TelmedorLog.Error(ms);
                    // The SqlException ErrorCode goes into Procesados so callers can tell it apart
                    // from the fixed negative codes used by ComprobarBD.
                    return new ResultVO(false, ms, 0) { Procesados = se.ErrorCode };
                }
                catch (Exception e)
                {
                    TelmedorLog.Error("[TelmedorData][Sql][ProbarConexion]", e);
                    return new ResultVO(false, e.Message, 0);
                }
                return res;
            }
        }
        /// <summary>
        /// Requires DBServer to be set, because the ping stage reads it before any try block. Each
        /// stage returns at its first failure, with its own Procesados code: -9999901 ping,
        /// -9999902 server not reachable, -9999903 bad login, -9999904 database missing, or the
        /// SqlException ErrorCode otherwise. Stages two and three open private connections; the
        /// last one goes through the shared connection.
        /// </summary>
        public ResultVO ComprobarBD(int _TimeOut=15)
        {
            ResultVO res = new ResultVO();
            string ip = DBServer;
            //Comprobar el Ping
            if(ip.Contains(","))
            {
                ip = ip.Substring(0, ip.IndexOf(","));
            }
            bool InfoDeServidor = false;

            #region Conexión del ping o PortPing
            System.Net.NetworkInformation.Ping Pinger = new System.Net.NetworkInformation.Ping();
            // Up to four attempts. A reply that is not Success is retried, but an exception from
            // Ping.Send ends the whole check at once.
            for (int s = 0; s < 4; s++)
            {
                TelmedorLog.Debug("[TelmedorData][Sql][ComprobarBD] Hacemos Ping a " + ip + ". Nº de intento:");

                try
                {
                    System.Net.NetworkInformation.PingReply Reply;
                    Reply = Pinger.Send(ip);

                    if (Reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        TelmedorLog.Debug("[TelmedorData][Sql][ComprobarBD] Ping OK:" + ip + " " + Reply.Status + " tiempo:" + Reply.RoundtripTime, null);
                        InfoDeServidor = true;
                        break;
                    }
                    else
                    {
                        TelmedorLog.Warn("[TelmedorData][Sql][ComprobarBD] Ping Failed:" + ip + " " +Reply.Status, null);
                    }
                }
                catch (Exception e)
                {
                    string msg = @"[TelmedorData][Sql][ComprobarBD] Ha habido un error con el Ping a :" + ip + ". " + e.Message;
                    if (e.InnerException != null)
                    {
                        msg = msg + ". " + e.InnerException.Message;
                    }
                    return  new ResultVO(false, msg, 0) { Procesados = -9999901 };
                }
            }
            if (!InfoDeServidor)
            {
                return new ResultVO(false, "[TelmedorData][Sql][ComprobarBD] No hemos podido hacer Ping al servidor: " + ip, 0) { Procesados = -9999901 };
            }
            #endregion Conexión del ping o PortPing

            #region Probar la autenticación en SQL Server
            // Login only: test mode leaves the database out of the string and reuse is disabled,
            // so a failure here points at the server or credentials rather than at DBName.
            try
            {
                using (ResultVO<SqlConnection> resCnn = CreateConnection(true, _TimeOut, false))
                {
                    if (!resCnn.Ok)
                    {
                        return new ResultVO<SqlConnection>(resCnn);
                    }
                    if (resCnn.Value.State != ConnectionState.Open)
                    {
                        resCnn.Value.Open();
                    }
                    // The shared static connection is not requested here, so this Close only
                    // shuts a connection opened for this check.
                    resCnn.Value.Close();
                }
            }
            catch (SqlException se)
            {
                // Both branches match on the same ErrorCode and then split on the SQL error
                // Number, as the two messages describe; any other combination falls through to the
                // generic message.
                if (se.ErrorCode == -2146232060 && se.Number == 2)
                {
                    return new ResultVO(false, "[TelmedorData][Sql][ComprobarBD] Servidor SQL no encontrado o accesible (Compruebe que tenga el puerto abierto): " + DBServer + ", puerto " + DBPort.ToString() + "\n" + se.Message, 0) { Procesados = -9999902 };
                }
                else if (se.ErrorCode == -2146232060 && se.Number == 18456)
                {
                    return new ResultVO(false, "[TelmedorData][Sql][ComprobarBD] Usuario o clave erroneos al conectarse al servidor SQL "+ DBServer + "\n" + se.Message, 0) { Procesados = -9999903 };
                }
                else
                {
                    return new ResultVO(false, "[TelmedorData][Sql][ComprobarBD]Inicio de sesión fallido por el usuario. " + se.Message, 0) { Procesados = se.ErrorCode };
                }
            }
            catch (Exception e)
            {
                return new ResultVO(false, e.Message, 0);
            }
            #endregion Probar la autenticación en SQL Server

            #region Probar conexión a Base de datos.
            // Same check with DBName included, so reaching this stage with a failure isolates a
            // missing or inaccessible database from a login problem.
            try
            {
                using (ResultVO<SqlConnection> resCnn = CreateConnection(false, _TimeOut, false))
                {
                    if (!resCnn.Ok)
                    {
                        return new ResultVO<SqlConnection>(resCnn);
                    }
                    if (resCnn.Value.State != ConnectionState.Open)
                    {
                        resCnn.Value.Open();
                    }
                    resCnn.Value.Close();
                }
            }
            catch (SqlException se)
            {
                if (se.ErrorCode == -2146232060 && se.Number == 4060)
                {
                    return new ResultVO(false, "[TelmedorData][Sql][ComprobarBD] No se ha podido encontrar la Base de Datos " + DBName + " en el servidor " + DBServer + ", puerto " + DBPort.ToString() + "\n" + se.Message, 0) { Procesados = -9999904 };
                }
                else
                {
                    return new ResultVO(false, "[TelmedorData][Sql][ComprobarBD]Inicio de sesión fallido por el usuario. " + se.Message, 0) { Procesados = se.ErrorCode };
                }
            }
            catch (Exception e)
            {
                return new ResultVO(false, e.Message, 0);
            }
            #endregion Probar conexión a Base de datos.

            #region Probar acceso a una tabla.
            try
            {
                // Reuse is left at its default here, so this step passes as soon as the shared
                // connection is open, even if it was opened with other settings.
                using (ResultVO<SqlConnection> resCnn = CreateConnection(false, _TimeOut))
                {
                    if (!resCnn.Ok)
                    {
                        return new ResultVO<SqlConnection>(resCnn);
                    }
                    return new ResultVO(true, "");
                }
            }
            catch (SqlException se)
            {
                    return new ResultVO(false, "[TelmedorData][Sql][ComprobarBD]Inicio de sesión fallido por el usuario. " + se.Message, 0) { Procesados = se.ErrorCode };
            }
            catch (Exception e)
            {
                return new ResultVO(false, e.Message, 0);
            }
            #endregion Probar acceso a una tabla.
        }
        /// <summary>
        /// Creates DBName and then waits until ComprobarBD sees it, calling it up to 60 times with
        /// five-second timeouts and 500 ms pauses. On success Procesados holds the attempt index
        /// that succeeded; otherwise the last failed result is returned with Procesados set to 59,
        /// which overwrites that attempt's stage code.
        /// </summary>
        public ResultVO CrearBaseDeDatos()
        {
            #region Crear BD. usando SQL y la conexión al master de SQL
            try
            {
                // Test mode connects without naming the database, which does not exist yet at this
                // point.
                using (ResultVO<SqlConnection> resCnn = CreateConnection(true))
                {
                    if (!resCnn.Ok)
                    {
                        return resCnn;
                    }

                    // The name is bracket-quoted and any ']' doubled, so "a]b" becomes "[a]]b]". A
                    // null DBName is sent as "[]".
                    string sql = "USE \'master\'; CREATE DATABASE " + "[" + (DBName ?? "").Replace("]", "]]") + "]";
                    TelmedorLog.Debug(sql);
                    SqlCommand cmd = new SqlCommand(sql, resCnn.Value);
                    cmd.ExecuteNonQuery();
                }
            }
            catch (SqlException se)
            {
                return new ResultVO(false, "[TelmedorData][Sql][ComprobarBD]Inicio de sesión fallido por el usuario. " + se.Message, 0) { Procesados = se.ErrorCode };
            }
            catch (Exception e)
            {
                return new ResultVO(false, e.Message, 0);
            }
            #endregion Crear BD. usando SQL y la conexión al master de SQL

            ResultVO resQuery = null;
            // Comprobar si existe
            #region Comprobar BD
            for (int i = 0; i < 60; i++)
            {
                resQuery = ComprobarBD(5);
                // Written after ComprobarBD returns, so the stage code it set is lost in favour of
                // the attempt index.
                resQuery.Procesados = i;
                if (resQuery.Ok)
                {
                    TelmedorLog.Info("[TelmedorData][Sql][CrearBaseDeDatos] Creada con éxito.", null);
                    return resQuery;
                }
                System.Threading.Thread.Sleep(500);
            }
            return resQuery;
            #endregion Comprobar BD
        }

        #region Transacciones

        /// <summary>
        /// Starts a fresh transaction; same as the overload below with no existing transaction.
        /// </summary>
        public ResultVO<TransaccionVO> TransaccionIniciar2(IsolationLevel iso = IsolationLevel.Unspecified, bool _UsarConexionEstatica = true, int _timeOut = 20)
        {
            return TransaccionIniciar2(null, iso, _UsarConexionEstatica, _timeOut);
        }
        /// <summary>
        /// Passing an existing transaction nests into it: NoFinalizar goes up by one and the same
        /// object is returned, so the matching TransaccionFinalizar2 call only counts down. With no
        /// existing one, Unspecified isolation returns a TransaccionVO around a bare connection
        /// with no SqlTransaction and does not track it; any other level begins a real transaction
        /// and adds it to dbT2. The success message is the literal text "_tx".
        /// </summary>
        public ResultVO<TransaccionVO> TransaccionIniciar2(TransaccionVO _tx, IsolationLevel iso = IsolationLevel.Unspecified, bool _UsarConexionEstatica = true, int _timeOut = 20)
        {
            if (_tx != null)
            {
                _tx.NoFinalizar = _tx.NoFinalizar + 1;
                return new ResultVO<TransaccionVO>(_tx, true, nameof(_tx), 1);
            }
            try
            {
                ResultVO<SqlConnection> resCnn = null;
                if (iso == IsolationLevel.Unspecified)
                { 
                    resCnn = CreateConnection(false, _timeOut, _UsarConexionEstatica);
                    if (!resCnn.Ok)
                    {
                        return new ResultVO<TransaccionVO>(resCnn);
                    }
                    return new ResultVO<TransaccionVO>(new TransaccionVO( resCnn.Value), true, nameof(_tx), 1);
                }
                    // This branch passes a fixed 20-second timeout instead of _timeOut.
                    resCnn = CreateConnection(false, 20, _UsarConexionEstatica);
                    if (!resCnn.Ok)
                    {
                        return new ResultVO<TransaccionVO>(resCnn);
                    }
                    // SqlConnection allows one pending transaction per connection, so beginning a
                    // second one on the same reused static connection throws and is returned
                    // through the Exception branch below.
                    TransaccionVO tx = new TransaccionVO( resCnn.Value.BeginTransaction(iso));
                    dbT2.Add(tx);
                    TelmedorLog.Trace("[TelmedorData][Sql][Transaccion]:" + tx.GetHashCode() + " con isolationMode:" + iso.ToString() + " con timeout:" + resCnn.Value.ConnectionTimeout);
                    return new ResultVO<TransaccionVO>(tx, true, nameof(_tx), 1);                
            }
            catch (SqlException se)
            {
                TelmedorLog.ErrorEnQuery(se, "");
                return new ResultVO<TransaccionVO>(false, "[TelmedorData][Sql][ComprobarBD]Inicio de sesión fallido por el usuario. " + se.Message, 0) { Procesados = se.ErrorCode };
            }
            catch (Exception e)
            {
                TelmedorLog.Error(e);
                return new ResultVO<TransaccionVO>(false, e.Message, 0);
            }
        }
        /// <summary>
        /// Commits when res.Ok is true and rolls back otherwise. It appends the finishing message
        /// to res.Message and returns the same res, so a failed commit or rollback changes only the
        /// message, not res.Ok.
        /// </summary>
        public ResultVO TransaccionFinalizar2(TransaccionVO t, ResultVO res)
        {
            res.Message = res.Message + " " + TransaccionFinalizar2(t, res.Ok).Message;
            return res;
        }
        /// <summary>
        /// Finishes a transaction from TransaccionIniciar2. Null is treated as success. While
        /// NoFinalizar is above zero it only counts down and sets NoDispose. For example, one start
        /// plus one nested start gives 1; the first finish brings it to 0, and the second actually
        /// commits or rolls back. A real SqlTransaction is ended only when its connection is open,
        /// and is then removed from dbT2 and disposed.
        /// </summary>
        public ResultVO TransaccionFinalizar2(TransaccionVO tx, bool _commit=false)
        {
            if (tx != null)
            {
                if(tx.TxScope != null)
                {
                    return new ResultVO(true, "");
                }
                if (tx.NoFinalizar > 0)
                {
                    tx.NoFinalizar = tx.NoFinalizar - 1;
                    tx.NoDispose = true;
                    return new ResultVO(true, "");
                }
                if (tx.Tx != null)
                {
                    if (_commit)
                    {
                        TelmedorLog.Trace("[TelmedorData][Sql][Transaccion]:" + tx.GetHashCode() + " Commit");
                    }
                    else
                    {
                        TelmedorLog.Trace("[TelmedorData][Sql][Transaccion]:" + tx.GetHashCode() + " Rollback");
                    }
                }
                if (tx.TxScope != null)
                {
                    if (_commit)
                    {
                        TelmedorLog.Trace("[TelmedorData][Sql][TransaccionFinalizar2]:" + tx.GetHashCode() + " Commit");
                    }
                    else
                    {
                        TelmedorLog.Trace("[TelmedorData][Sql][TransaccionFinalizar2]:" + tx.GetHashCode() + " Rollback");
                    }
                }
                ResultVO resss = new ResultVO(true, "");
                SqlConnection vConn = tx.Cnn;
                try
                {
                    // A closed or null connection returns Ok false with a logged message, and the
                    // transaction stays in dbT2.
                    if (vConn != null && vConn.State == ConnectionState.Open)
                    {
                        if (tx.Tx != null)
                        {
                            if (_commit)
                            {
                               tx.Tx.Commit();
                            }
                            else
                            {
                                tx.Tx.Rollback();
                            }
                            dbT2.Remove(tx);
                            tx.Dispose();
                        }
                        else
                        {
                            // Reached for the connection-only TransaccionVO made with Unspecified
                            // isolation: nothing is committed and Ok false is returned with an
                            // empty message.
                            resss.Ok = false;
                        }
                        if (tx.TxScope != null)
                        {
                            if (_commit)
                            {
                                tx.TxScope.Dispose();
                            }
                            else
                            {
                                tx.TxScope.Dispose();
                            }
                            tx.TxScope = null;
                            tx.Dispose();
                        }
                    }
                    else
                    {
                        resss.Ok = false;
                        if (vConn != null)
                        {
                            TelmedorLog.Error("[TelmedorData][Sql][TransaccionFinalizar2]:" + tx.GetHashCode() + "-> La conexión no estaba abierta.");
                            resss.Message = Lg.x("[TelmedorData][Sql][TransaccionFinalizar2]:" + tx.GetHashCode() + "-> La conexión no estaba abierta.");
                        }
                        else
                        {
                            TelmedorLog.Error("[TelmedorData][Sql][TransaccionFinalizar2]:" + tx.GetHashCode() + "-> NoTransaccion");
                            resss.Message = Lg.x("[TelmedorData][Sql][TransaccionFinalizar2]:" + tx.GetHashCode() + "-> NoTransaccion");
                        }
                    }
                }
                catch (SqlException se)
                {
                    TelmedorLog.ErrorEnQuery(se, "");
                    return new ResultVO(false, "[TelmedorData][Sql][ComprobarBD]Inicio de sesión fallido por el usuario. " + se.Message, 0) { Procesados = se.ErrorCode };
                }
                catch (Exception e)
                {
                    TelmedorLog.Error("[TelmedorData][Sql][TransaccionFinalizar2]", e);
                    return new ResultVO(false, e.Message, 0);
                }
            }
            return new ResultVO(true, "");
        }
        #endregion Transacciones

        /// <summary>
        /// Works on a copy of dbT2 because TransaccionFinalizar2 removes entries during the loop.
        /// Every tracked transaction is rolled back, except nested ones with NoFinalizar above
        /// zero, which are only counted down and remain listed. staticCnn is left open.
        /// </summary>
        public  void Dispose()
        {
            foreach (TransaccionVO t in dbT2.ToArray())
            {
                 TransaccionFinalizar2(t, false);
            }
        }


        #region Métodos Query
        /// <summary>
        /// Runs on the caller's connection and transaction. It groups every column in
        /// INFORMATION_SCHEMA.COLUMNS under its upper-cased, trimmed table name. Same-named tables
        /// in different schemas therefore share one list. After reading, Conv.Resultado() is
        /// checked, and a failing result from it is returned instead of the dictionary.
        /// </summary>
        internal ResultVO<Dictionary<string, List<UbDatabaseCol>>> ListadoDeTablas(SqlTransaction t, SqlConnection c)
        {
            UbConvert Conv = new UbConvert();
            Dictionary<string, List<UbDatabaseCol>> dictTablas = new Dictionary<string, List<UbDatabaseCol>>();
            SqlCommand cmd = new SqlCommand(@"SELECT  TABLE_NAME, COLUMN_NAME, COLUMN_DEFAULT, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE, IS_NULLABLE FROM INFORMATION_SCHEMA.COLUMNS", c, t);
            try
            {
                 using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        UbDatabaseCol Col;
                        Col = new UbDatabaseCol();
                        string tabla = rdr["TABLE_NAME"].ToString().ToUpperInvariant().Trim();
                        Col.Nombre = rdr["COLUMN_NAME"].ToString().ToUpperInvariant().Trim();
                        Col.Tipo = rdr["DATA_TYPE"].ToString().ToUpperInvariant().Trim();
                        Col.Longitud = Conv.AEnteroIC(rdr["CHARACTER_MAXIMUM_LENGTH"].ToString());
                        // An empty NUMERIC_SCALE, as for non-numeric columns, gives 0, and any
                        // conversion exception also gives 0 rather than failing the whole listing.
                        try
                        {
                            string sDecimales = rdr["NUMERIC_SCALE"].ToString();
                            if (string.IsNullOrEmpty(sDecimales))
                            {
                                Col.Decimales = 0;
                            }
                            else
                            {
                                Col.Decimales = Conv.AEntero(sDecimales.ToString());
                            }
                        }
                        catch (Exception)
                        {
                            Col.Decimales = 0;
                        }
                        Col.Default = rdr["COLUMN_DEFAULT"].ToString().ToUpperInvariant().Trim();
                        Col.Nullable = Conv.ABool(rdr["IS_NULLABLE"].ToString());
                        // INFORMATION_SCHEMA ya da la longitud en caracteres para nvarchar y nchar
                        
                        if (!dictTablas.ContainsKey(tabla))
                        {
                            dictTablas.Add(tabla, new List<UbDatabaseCol> { Col });
                        }
                        else
                        {
                            dictTablas[tabla].Add(Col);
                        }
                    }
                    rdr.Close();
                }

            }
            catch (SqlException se)
            {
                return new ResultVO<Dictionary<string, List<UbDatabaseCol>>>(false, "[TelmedorData][Sql][ComprobarBD]Inicio de sesión fallido por el usuario. " + se.Message, 0) { Procesados = se.ErrorCode };
            }
            catch (Exception e)
            {
                return new ResultVO<Dictionary<string, List<UbDatabaseCol>>>(false, e.Message, 0);
            }

            ResultVO res = Conv.Resultado();
            if (!res.Ok)
            {
                return new ResultVO<Dictionary<string, List<UbDatabaseCol>>>(res);
            }
            return new ResultVO<Dictionary<string, List<UbDatabaseCol>>>(dictTablas, true, "", 1);
        }
        /// <summary>
        /// Returns the name of each table that has a primary-key index, in the original case,
        /// unlike the upper-cased names of the other listings; Procesados counts the rows read.
        /// </summary>
        internal ResultVO<List<string>> ListadoDeIndices(SqlTransaction t, SqlConnection c)
        {
            UbConvert Conv = new UbConvert();
            ResultVO<List<string>> res = new ResultVO<List<string>>();
            SqlCommand cmd = new SqlCommand(@"SELECT t.name AS 'table_name' FROM sys.indexes i INNER JOIN sys.tables t ON i.object_id = t.object_id AND i.is_primary_key = 1;", c, t);
            
            try
            {
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        res.Value.Add(rdr["table_name"].ToString());
                        res.Procesados++;
                    }
                    rdr.Close();
                }
                res.Ok = true;
            }
            catch (SqlException se)
            {
                return new ResultVO<List<string>>(false, "[TelmedorData][Sql][ComprobarBD]Inicio de sesión fallido por el usuario. " + se.Message, 0) { Procesados = se.ErrorCode };
            }
            catch (Exception e)
            {
                return new ResultVO<List<string>>(false, e.Message, 0);
            }
            return res;
        }

        /// <summary>
        /// Lists foreign-key and check-constraint names per upper-cased table name. The Tipo column
        /// that tells them apart is selected but not read, so both kinds end up in the same list.
        /// UNION drops identical rows.
        /// </summary>
        public ResultVO<Dictionary<string, List<string>>> InfoDeTablas(SqlTransaction t, SqlConnection c)
        {
            Dictionary<string, List<string>> dictTablas = new Dictionary<string, List<string>>();
            SqlCommand cmd = new SqlCommand(
                @""
                +"select"
                + "  tbl.Name as 'TABLE_NAME'," 
                + "  FK.Name as 'FKName', 'FK' as 'Tipo'" 
                + " from sys.foreign_keys AS FK "
                + "  INNER JOIN sys.tables AS tbl "
                + "   ON tbl.[object_id] = FK.parent_object_id "
                + " union  "
                + "select"
                + "  tbl.Name as 'TABLE_NAME',"
                + "  C.name as 'FKName', 'CHK' as 'Tipo'"
                + " from sys.check_constraints AS C"
                + "  INNER JOIN sys.tables AS tbl "
                + "   ON tbl.[object_id] = C.parent_object_id", c, t);
            try
            {
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {

                        string tabla = rdr["TABLE_NAME"].ToString().ToUpperInvariant().Trim();
                        string fk = rdr["FKName"].ToString().ToUpperInvariant().Trim();
                        
                            if (!dictTablas.ContainsKey(tabla))
                            {
                                dictTablas.Add(tabla, new List<string> { fk });
                            }
                            else
                            {
                                dictTablas[tabla].Add(fk);
                            }
                        
                    }
                    rdr.Close();
                }

            }
            catch (SqlException se)
            {
                return new ResultVO<Dictionary<string, List<string>>>(false, "[TelmedorData][Sql][ComprobarBD]Inicio de sesión fallido por el usuario. " + se.Message, 0) { Procesados = se.ErrorCode };
            }
            catch (Exception e)
            {
                return new ResultVO<Dictionary<string, List<string>>>(false, e.Message, 0);
            }           
            return new ResultVO<Dictionary<string, List<string>>>(dictTablas, true, "", 1);
        }
        /// <summary>
        /// Número de la empresa con que trabaja esta conexión en las tablas compartidas
        /// (callejero), las que llevan columna de empresa.
        /// </summary>
        public int EmpresaNumero { get; set; } = 1;

        /// <summary>
        /// Condición que limita el campo de empresa dado a la empresa de esta conexión, por
        /// ejemplo "([VIAS].EMPRESA = 1) ".
        /// </summary>
        public string Empresa(string _Campo)
        {
            // _Campo is inserted verbatim; only EmpresaNumero is formatted.
            return "(" + _Campo + " = " + EmpresaNumero.ToString() + ") ";
        }

        #endregion Métodos Query
        /// <summary>
        /// Appends a parenthesised group of Campo='value' tests to Query, joined by the operator's
        /// enum name. Blank entries are skipped and single quotes are doubled. With "WHERE", "A",
        /// an operator named OR and {"x", "", "o'k"} the result is "WHERE ( A='x' OR  A='o''k' ) ".
        /// A null array returns "" and drops Query; all-blank entries leave "Query ( ) ". Each
        /// element must be non-null, because Trim is called on it.
        /// </summary>
        public string QueryArray(string Query, string Campo, OperadoresLogicos Operador, string[] Cadena)
        {
            if (Cadena == null)
            {
                return "";
            }
            string Or = " " + Operador.ToString() + " ";
            Query += " (";
            string Comienzo = Or;
            for (int i = 0; i < Cadena.Length; i++)
            {
                if (Cadena[i].Trim().Length > 0)
                {
                    // The first kept value follows " (" directly and gets no operator; every later
                    // one is prefixed with it.
                    Comienzo = (Query.EndsWith(" (") ? "" : Or);
                    Query += ""+Comienzo + " " + Campo + "='" + Cadena[i].Replace("'", "''") + "'";
                }
            }
            Query += " ) ";
            return Query;
        }

        /// <summary>
        /// Same as the overload above, but OperadorComparativo replaces '='. Campo and the operator
        /// go in verbatim and only the value is quote-escaped: "A", "LIKE" and "x%" give " A
        /// LIKE'x%'".
        /// </summary>
        public string QueryArray(string Query, string Campo, OperadoresLogicos Operador, string[] Cadena, string OperadorComparativo)
        {
            if (Cadena == null)
            {
                return "";
            }
            string Or = " " + Operador.ToString() + " ";
            Query += " (";
            string Comienzo = Or;
            for (int i = 0; i < Cadena.Length; i++)
            {
                if (Cadena[i].Trim().Length > 0)
                {
                    Comienzo = (Query.EndsWith(" (") ? "" : Or);
                    Query += String.Format("{0} {1} {2}'{3}'",Comienzo, Campo, OperadorComparativo, Cadena[i].Replace("'", "''"));
                }
            }
            Query += " ) ";
            return Query;
        }


    }


}
