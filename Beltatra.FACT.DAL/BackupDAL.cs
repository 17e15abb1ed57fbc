/*
 * Runs a SQL Server BACKUP DATABASE of a named database to a dated file path taken from a
 * BackupBaseDatoVO. Init only builds the connection helper, and the inherited reduced listing is
 * stubbed out. Backup checks its input and the target folder, then opens a connection and runs a
 * parameterised command. It reports the outcome in a ResultVO instead of throwing.
 */
using System;
using System.Data.SqlClient;
using Beltatra.Commons.Data;
using Beltatra.Commons.DAL;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public class BackupDAL : BaseDAL<BackupBaseDatoVO>
    {
        public BackupDAL()
        {
        }

        public override ResultVO Init()
        {
            var r = new ResultVO();
            r.Ok = true;
            return InitBase(Conexiones.UbDcCrear(UBT));
        }

        //Este método quedó heredado por BaseDAL pero no tiene sentido para la clase.
        // La opción es redefinirlo pero devolviendo un resultado vacío para que no tire el uso de UBT
        public override ResultVO<System.ComponentModel.BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo, TransaccionVO _tx = null)
        {
            return new ResultVO<System.ComponentModel.BindingList<CodDescVO>>(); 
        }

        public virtual ResultVO<BackupBaseDatoVO> Backup(BackupBaseDatoVO _Bbd)
        {
            ResultVO<BackupBaseDatoVO> r = new ResultVO<BackupBaseDatoVO>();
            r.Ok = false;

            // A null request comes back with Ok true and a message, not as a failure, so a caller
            // checking only Ok sees success with no backup taken.
            if (_Bbd == null)
            {
                r.Ok = true;
                r.Message = "No se ingreso valor en Backup Base Dato";
                return r;
            }

            if (System.IO.Directory.Exists(_Bbd.Ruta) == false)
            {
                r.Message = "No existe el directorio: " + _Bbd.Ruta + ". Cree primero ése directorio";
                return r;
            }

            try
            {
                // The destination path comes from the request; the database name and the
                // destination are sent as parameters rather than joined into the SQL text.
                string Destino = _Bbd.RutaFinalConFecha();
                string CommandText = "BACKUP DATABASE @Nombre TO DISK = @Destino ; select @@ROWCOUNT;";

                using (ResultVO<SqlConnection> cn = UbDc.CreateConnection(false, 15, true))
                {
                    if (!cn.Ok)
                        return new ResultVO<BackupBaseDatoVO>(cn);

                    // A connection that was created but is not open ends the call with Ok false.
                    if (cn.Value.State != System.Data.ConnectionState.Open)
                        return new ResultVO<BackupBaseDatoVO>(false, "No se encontro clave de conexion",0);

                    SqlCommand cmd = new SqlCommand(CommandText, cn.Value);
                    cmd.Parameters.AddWithValue("@Nombre", (object)_Bbd.Nombre ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@Destino", (object)Destino ?? DBNull.Value);
                    
                    // Set to 300 seconds because a full backup can run far past the default
                    // 30-second command timeout.
                    cmd.CommandTimeout = 300; 
                    r.Procesados = cmd.ExecuteNonQuery();
                }

                r.Ok = true;
            }
            catch (Exception ex)
            {
                // Any exception, including one from building the path or opening the connection,
                // becomes Ok false with the class name and the exception text.
                r.Ok = false;
                r.Message = GetType().Name + ": Excepción no manejada => " + ex.Message;
            }

            return r;
        }
    }
}
