/*
 * Holds one process-wide default Conexion, created on first use of Config, and builds
 * UbDataController instances from its settings with a retry loop. ProbarConexiones and UbDcCrear
 * both run ProbarConexion() once, then retry ProbarConexion(false) by calling themselves every
 * five seconds. They create the database on the first failure and stop when the check succeeds or
 * the shared tiempoLimite deadline, one minute after the first attempt, has passed. TransaccionVO
 * bundles a connection with an optional SqlTransaction and TransactionScope and releases them in
 * Dispose, leaving the shared UbDataController.staticCnn open.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;


namespace Beltatra.Commons.Data
{
    public static class Conexiones
    {
        public static Dictionary<string, Conexion> Listado = null;
        /// <summary>
        /// Created lazily by the Config getter with modifications allowed; the static properties
        /// below all read and write its Config.
        /// </summary>
        public static Conexion ConexionDefault = null;

        /// <summary>
        /// Conexiones con base de datos que los DAL nombran. Solo hay una, la de Config, así que
        /// su valor es el primer intento con que empieza UbDcCrear.
        /// </summary>
        public enum Conjunto
        {
            Aqua2 = 1,
        }

        /// <summary>
        /// La base de datos de Config, como número de conexión.
        /// </summary>
        public const int BDUB2 = (int)Conjunto.Aqua2;

        public static string ServidorBD { get { return Config.ServidorBD; } set { Config.ServidorBD = value; } }
        public static string UsuarioBD { get { return Config.UsuarioBD; } set { Config.UsuarioBD = value; } }
        public static string ClaveBD { get { return Config.ClaveBD; } set { Config.ClaveBD = value; } }
        public static string NombreBD { get { return Config.NombreBD; } set { Config.NombreBD = value; } }
        public static string NombreConexionBD { get { return Config.NombreConexionBD; } set { Config.NombreConexionBD = value; } }
        public static bool UsarSSL { get { return Config.UsarSSL; } set { Config.UsarSSL = value; } }

        public static CfgConexionBaseDatosVO Config
        {
            get
            {
                if (ConexionDefault == null)
                {
                    ConexionDefault = new Conexion(true);
                }
                return ConexionDefault.Config;
            }
            // Replacing the configuration keeps the existing Conexion object, so code holding
            // ConexionDefault sees the new settings.
            set
            {
                if (ConexionDefault == null)
                {
                    ConexionDefault = new Conexion(value, true);
                }
                else
                {
                    ConexionDefault.Config = value;
                }
            }
        }


        /// <summary>
        /// Deadline in DateTime ticks, shared by both methods and every caller; each call that
        /// starts with _intentos 1 moves it, also for retries of another call already in progress.
        /// </summary>
        static long tiempoLimite = 0;

        /// <summary>
        /// Only the first attempt runs ProbarConexion(); a failure there ends the method at once
        /// with no retry, and later attempts repeat only ProbarConexion(false). With instant checks
        /// the attempts come about 5 s apart, so the one-minute deadline allows about a dozen
        /// before the last failure is returned. Each retry is a nested call that blocks the calling
        /// thread throughout.
        /// </summary>
        public static ResultVO ProbarConexiones(
              int _intentos = 1
            , bool _crearBD = true
            )
        {
            var db = new UbDataController();
            db.DBServer = ServidorBD;
            db.DBUser = UsuarioBD;
            db.DBPass = ClaveBD;
            db.DBName = NombreBD;
            db.UsarSSL = UsarSSL;
            ResultVO auxRes;

            if (_intentos == 1)
            {
                tiempoLimite = DateTime.Now.AddMinutes(1).Ticks;
                auxRes = db.ProbarConexion();

                if (!auxRes.Ok)
                {
                    return auxRes;
                }
            }
            TelmedorLog.Debug("Ejecutando ProbarConexion " + _intentos.ToString());
            auxRes = db.ProbarConexion(false);
            if (!auxRes.Ok)
            {
                if (DateTime.Now.Ticks > tiempoLimite)
                {
                    return auxRes;
                }

                //Creamos la Base de datos ya que no existe
                if (_intentos == 1 && _crearBD)
                {
                    TelmedorLog.Info("Creando BD");
                    // The creation result is not checked; the next attempt's ProbarConexion(false)
                    // decides whether the loop continues. The recursive call omits _crearBD, which
                    // only matters on attempt 1.
                    auxRes = db.CrearBaseDeDatos();
                }
                _intentos++;
                System.Threading.Thread.Sleep(5000);
                return ProbarConexiones(_intentos);
            }

            return new ResultVO(true);
        }

        /// <summary>
        /// Same retry loop as ProbarConexiones, but the database is always created on the first
        /// failing attempt, and TablaUBT, when given, applies its changes with true as the last
        /// EjecutarCambios argument. An empty or null ServidorBD fails before any connection is
        /// tried.
        /// </summary>
        public static ResultVO<UbDataController> UbDcCrear(UbTable TablaUBT = null, int _intentos = 1)
        {
            if (TablaUBT == null)
            {
                TelmedorLog.Trace("UbDcCrear");
            }
            else
            {
                TelmedorLog.Trace(TablaUBT.TablaNombre ?? "");
            }

            var db = new UbDataController();
            db.DBServer = ServidorBD;
            db.DBUser = UsuarioBD;
            db.DBPass = ClaveBD;
            db.DBName = NombreBD;
            db.UsarSSL = UsarSSL;
            if (string.IsNullOrEmpty(ServidorBD))
            {
                return new ResultVO<UbDataController>(false, "No se ha indicado el servidor de Base de Datos Telmedor");
            }
            ResultVO auxRes;

            if (_intentos == 1)
            {
                tiempoLimite = DateTime.Now.AddMinutes(1).Ticks;
                auxRes = db.ProbarConexion();

                if (!auxRes.Ok)
                {
                    return new ResultVO<UbDataController>(auxRes);
                }
            }
            TelmedorLog.Debug("Ejecutando ProbarConexion " + _intentos.ToString());
            auxRes = db.ProbarConexion(false);
            if (!auxRes.Ok)
            {
                if (DateTime.Now.Ticks > tiempoLimite)
                {
                    return new ResultVO<UbDataController>(auxRes);
                }
                //Creamos la Base de datos ya que no existe
                if (_intentos == 1)
                {
                    TelmedorLog.Info("Creando BD");
                    auxRes = db.CrearBaseDeDatos();
                }
                _intentos++;
                System.Threading.Thread.Sleep(5000);
                return UbDcCrear(TablaUBT, _intentos);
            }

            if (TablaUBT != null)
            {
                try
                {
                    auxRes = TablaUBT.EjecutarCambios(db, false, true);
                    if (!auxRes.Ok)
                    {
                        return new ResultVO<UbDataController>(auxRes);
                    }
                }
                catch (Exception ex)
                {
                    return new ResultVO<UbDataController>(false, ex.Message);
                }
            }
            auxRes.Ok = true;
            return new ResultVO<UbDataController>(db, true, "", 1);
        }
    }

    /// <summary>
    /// Carries the connection, and optionally a SqlTransaction and TransactionScope, through a unit
    /// of work; NoDispose lets one Dispose call be skipped so an outer owner can release the
    /// resources later.
    /// </summary>
    public class TransaccionVO : IDisposable
    {
        public TransaccionVO()
        {
            this.NoDispose = false;
            this.NoFinalizar = 0;
        }

        /// <summary>
        /// _tx must not be null; a transaction already committed or rolled back gives a null Cnn,
        /// since SqlTransaction.Connection is null after either.
        /// </summary>
        public TransaccionVO(SqlTransaction _tx)
        {
            this.Tx = _tx;
            this.Cnn = this.Tx.Connection;
        }

        public TransaccionVO(SqlConnection _cnn)
        {
            this.Cnn = _cnn;
        }

        public TransaccionVO(SqlConnection _cnn, TransactionScope _txScope)
        {
            this.TxScope = _txScope;
            this.Cnn = _cnn;
        }

        public SqlTransaction Tx { get; set; }
        public SqlConnection Cnn { get; set; }
        public bool NoDispose { get; set; }
        private int _NoFinalizar = 0;
        public int NoFinalizar { get { return _NoFinalizar; } set { _NoFinalizar = value; } }

        public TransactionScope TxScope { get; set; }

        /// <summary>
        /// Reúne los errores de conversión de los valores leídos dentro de la transacción.
        /// </summary>
        public UbConvert ConversorErrores { get; } = new UbConvert();

        /// <summary>
        /// Skipping only clears the flag, so with NoDispose true the first Dispose, such as at the
        /// end of a using block, releases nothing and the next one runs fully.
        /// </summary>
        public void Dispose()
        {
            if (this.NoDispose)
            {
                this.NoDispose = false;
                return;
            }
            if (Tx != null)
            {
                var cnn = Tx.Connection;
                if (cnn != null)
                {
                    // Tx.Connection still being set means neither Commit nor Rollback has run. An
                    // open connection here is therefore unfinished work: it is logged as an error
                    // with the hash code and isolation level, then rolled back before the scope is
                    // disposed and the connection closed.
                    if (cnn.State == System.Data.ConnectionState.Open)
                    {
                        TelmedorLog.Error("Open tx " + this.GetHashCode().ToString() + "" + Tx.IsolationLevel);
                        Tx.Rollback();
                        if (TxScope != null)
                        {
                            TxScope.Dispose();
                        }
                        cnn.Close();
                    }
                    if (this.TxScope != null)
                    {
                        this.TxScope.Dispose();
                        this.TxScope = null;
                    }
                    Tx.Dispose();
                    cnn.Dispose();
                }
                else
                {
                    // A finished transaction has no connection, so only the transaction and scope
                    // objects are disposed here and Cnn, unless shared, is released below.
                    if (Tx != null)
                    {
                        Tx.Dispose();
                    }
                    if (this.TxScope != null)
                    {
                        this.TxScope.Dispose();
                        this.TxScope = null;
                    }
                }
            }
            // The shared static connection stays open for its other users.
            if (this.Cnn != null && this.Cnn != UbDataController.staticCnn)
            {
                this.Cnn.Dispose();
            }
            // Covers a scope held without a Tx, as with the connection-and-scope constructor, so
            // the scope is still disposed.
            if (this.TxScope != null)
            {
                this.TxScope.Dispose();
                this.TxScope = null;
            }
        }
    }
}
