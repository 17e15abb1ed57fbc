/*
 * Turns one database configuration into a checked UbDataController. The five string properties
 * read and write through Config, and both methods copy them onto a new controller. Each method
 * runs ProbarConexion() and then ProbarConexion(false), and tries CrearBaseDeDatos once when the
 * second check fails and creation is allowed. UbDcCrear then lets an optional UbTable apply its
 * changes on that controller before returning it.
 */
using System;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.Data
{
    public class Conexion
    {

        public Conexion(bool _PermitirModificacionesAEstructuraBD)
        {
            Config = new CfgConexionBaseDatosVO();
            PermiteCambios = _PermitirModificacionesAEstructuraBD;
        }

        /// <summary>
        /// Keeps the given configuration object itself, so later changes through the properties
        /// below write into the caller's object; a null _config makes every property throw when
        /// read or written.
        /// </summary>
        public Conexion(CfgConexionBaseDatosVO _config, bool _PermitirModificacionesAEstructuraBD)
        {
            Config = _config;
            PermiteCambios = _PermitirModificacionesAEstructuraBD;
        }

        public string ServidorBD { get { return this.Config.ServidorBD; } set { this.Config.ServidorBD = value; } }
        public string UsuarioBD { get { return this.Config.UsuarioBD; } set { this.Config.UsuarioBD = value; } }
        public string ClaveBD { get { return this.Config.ClaveBD; } set { this.Config.ClaveBD = value; } }
        public string NombreBD { get { return this.Config.NombreBD; } set { this.Config.NombreBD = value; } }
        public string NombreConexionBD { get { return this.Config.NombreConexionBD; } set { this.Config.NombreConexionBD = value; } }

        public CfgConexionBaseDatosVO Config { get; set; }

        /// <summary>
        /// Returns the first failing result unchanged, so the caller sees which step failed; with
        /// CrearBD false a missing database is reported instead of created. Success returns a new
        /// ResultVO(true) rather than the last check's result.
        /// </summary>
        public ResultVO ProbarConexiones(bool CrearBD = true)
        {
            var db = new UbDataController();
            db.DBServer = this.ServidorBD;
            db.DBUser = this.UsuarioBD;
            db.DBPass = this.ClaveBD;
            db.DBName = this.NombreBD;
            ResultVO auxRes = db.ProbarConexion();

            if (!auxRes.Ok)
            {
                return auxRes;
            }

            auxRes = db.ProbarConexion(false);
            if (!auxRes.Ok)
            {
                //Creamos la Base de datos ya que no existe
                if (CrearBD)
                {
                    auxRes = db.CrearBaseDeDatos();
                    if (!auxRes.Ok)
                    {
                        return auxRes;
                    }
                }
                else
                {
                    return auxRes;
                }
            }
            return new ResultVO(true);
        }

        /// <summary>
        /// The controller is handed back only after both checks pass and, when TablaUBT is given,
        /// its changes succeed; otherwise the result is built from the failing ResultVO.
        /// </summary>
        public ResultVO<UbDataController> UbDcCrear(UbTable TablaUBT = null)
        {
            var db = new UbDataController();
            db.DBServer = this.ServidorBD;
            db.DBUser = this.UsuarioBD;
            db.DBPass = this.ClaveBD;
            db.DBName = this.NombreBD;
            ResultVO auxRes = db.ProbarConexion();

            if (!auxRes.Ok)
            {
                return new ResultVO<UbDataController>(auxRes);
            }

            auxRes = db.ProbarConexion(false);
            if (!auxRes.Ok)
            {
                //Creamos la Base de datos ya que no existe
                if (this.PermiteCambios)
                {
                    auxRes = db.CrearBaseDeDatos();
                    if (!auxRes.Ok)
                    {
                        return new ResultVO<UbDataController>(auxRes);
                    }
                    else
                    {
                        var x = auxRes.Procesados;
                    }
                }
                else
                {
                    return new ResultVO<UbDataController>(auxRes);
                }
            }

            if (TablaUBT != null)
            {
                try
                {
                    // An exception thrown while applying the table changes becomes a failed result
                    // carrying its message, so callers only need to check Ok.
                    auxRes = TablaUBT.EjecutarCambios(db, false, this.PermiteCambios);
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


        /// <summary>
        /// Set only by the constructors; it decides whether UbDcCrear may create the database and
        /// is passed as the last argument of EjecutarCambios.
        /// </summary>
        bool PermiteCambios;
    }
}
