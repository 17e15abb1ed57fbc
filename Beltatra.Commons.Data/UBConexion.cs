/*
 * Instance version of the default-connection logic: each UBConexion lazily holds its own Conexion,
 * created with modifications allowed, whose Config backs the six settings properties.
 * ProbarConexiones and UbDcCrear copy those settings onto a new UbDataController and run
 * ProbarConexion() once. They then retry ProbarConexion(false) on the same instance every five
 * seconds, creating the database on the first failure, until it succeeds or a one-minute deadline
 * passes. UbDcCrear finally lets an optional UbTable apply its changes before handing the
 * controller back.
 */
using System;
using System.Data.SqlClient;
using System.Transactions;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;


namespace Beltatra.Commons.Data
{
    public class UBConexion
    {
        /// <summary>
        /// Public and replaceable; when null, the next Config access creates a new Conexion, so
        /// replacing it swaps the settings every property reads.
        /// </summary>
        public Conexion ConexionDefault = null;

        public UBConexion()
        {
        }

        public string ServidorBD { get { return Config.ServidorBD; } set { Config.ServidorBD = value; } }
        public string UsuarioBD { get { return Config.UsuarioBD; } set { Config.UsuarioBD = value; } }
        public string ClaveBD { get { return Config.ClaveBD; } set { Config.ClaveBD = value; } }
        public string NombreBD { get { return Config.NombreBD; } set { Config.NombreBD = value; } }
        public string NombreConexionBD { get { return Config.NombreConexionBD; } set { Config.NombreConexionBD = value; } }
        public bool UsarSSL { get { return Config.UsarSSL; } set { Config.UsarSSL = value; } }

        public CfgConexionBaseDatosVO Config
        {
            get
            {
                if (ConexionDefault == null)
                {
                    ConexionDefault = new Conexion(true);
                }
                return ConexionDefault.Config;
            }
            set
            {
                // Setting Config before any read wraps value in a new Conexion; afterwards the
                // same Conexion is kept and only its Config is replaced.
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
        /// Static, so one deadline is shared by all UBConexion instances: a first attempt on any
        /// instance resets it for retries running on the others.
        /// </summary>
        static long tiempoLimite = 0;

        /// <summary>
        /// Only attempt 1 sets the deadline and runs ProbarConexion(), whose failure is returned
        /// without retry. The retry passes only _intentos, so _crearBD takes its default, which has
        /// no effect after attempt 1. With instant checks, attempt 13 starts about 60 s in, and the
        /// next failure past the deadline is returned.
        /// </summary>
        public ResultVO ProbarConexiones(
              int _intentos = 1
            , bool _crearBD = true
            )
        {
            var db = new UbDataController();
            db.DBServer = this.ServidorBD;
            db.DBUser = this.UsuarioBD;
            db.DBPass = this.ClaveBD;
            db.DBName = this.NombreBD;
            db.UsarSSL = this.UsarSSL;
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
                    // Its result is discarded; creation is judged by the next retry's
                    // ProbarConexion(false).
                    auxRes = db.CrearBaseDeDatos();
                }
                _intentos++;
                System.Threading.Thread.Sleep(5000);
                return ProbarConexiones(_intentos);
            }

            return new ResultVO(true);
        }

        public ResultVO<UbDataController> UbDcCrear(UbTable TablaUBT = null, int _intentos = 1)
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
            db.DBServer = this.ServidorBD;
            db.DBUser = this.UsuarioBD;
            db.DBPass = this.ClaveBD;
            db.DBName = this.NombreBD;
            db.UsarSSL = this.UsarSSL;
            // The server is checked only after the controller is built, so an empty ServidorBD
            // returns a failure without any connection attempt.
            if (string.IsNullOrEmpty(this.ServidorBD))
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
                    // Table changes always run with true as the last argument, unlike Conexion,
                    // which passes its own flag; an exception here becomes a failed result with
                    // its message.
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
}
