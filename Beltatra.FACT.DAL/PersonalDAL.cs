/*
 * Reads and writes person records for the table described in Init, building on BaseDAL<PersonaVO>.
 * Most public members are one-line wrappers that hand column names, fixed WHERE fragments and
 * values to inherited search and list helpers. The count query and the three column updates run
 * their own SQL on a transaction from UbDc.TransaccionIniciar2, which is closed with
 * TransaccionFinalizar2. Every hand-written method starts with Ok false, sets it true only after
 * all steps succeed, and turns exceptions into a message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Beltatra.Commons.VO;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public partial class PersonalDAL : BaseDAL<PersonaVO>
    {
        public PersonalDAL() { }

        #region Condiciones de búsqueda y listado

        // Cada condición lleva sus parámetros en el orden en que los pasa su llamada.
        static readonly string BuPorCodigoId = PersonaVO.colCodigo + " = @Codigo AND " + PersonaVO.colVallaraId + " <> @Id";
        static readonly string BuPorEmailId = PersonaVO.colEmail + " = @Email AND " + PersonaVO.colVallaraId + " <> @Id";
        static readonly string BuPorUsuarioId = PersonaVO.colUsuario + " = @Usuario AND " + PersonaVO.colVallaraId + " <> @Id";
        /// <summary>
        /// Both bounds are inclusive and compare strings, so the order is by text and not by
        /// number: a range from "1" to "2" also returns "10" and "150".
        /// </summary>
        static readonly string LiDesdeHastaPorCodigo = PersonaVO.colCodigo + " >= @CodigoI AND " + PersonaVO.colCodigo + " <= @CodigoO";
        /// <summary>
        /// With DateTime bounds, an upper bound at midnight excludes records later on that same
        /// day, because the comparison uses the full date and time.
        /// </summary>
        static readonly string LiDesdeHastaPorNacimiento = PersonaVO.colNacimiento + " >= @NacimientoI AND " + PersonaVO.colNacimiento + " <= @NacimientoO";
        static readonly string LiDesdeHastaPorAlta = PersonaVO.colAlta + " >= @AltaI AND " + PersonaVO.colAlta + " <= @AltaO";
        static readonly string LiDesdeHastaPorBaja = PersonaVO.colBaja + " >= @BajaI AND " + PersonaVO.colBaja + " <= @BajaO";
        // Se añaden tras el nombre de la tabla en los listados reducidos.
        static readonly string LiSlReducidoMensajeros = " WHERE " + PersonaVO.colMensajero + " = 1";
        /// <summary>
        /// Filters on the colExterno bit column, so rows where it is 0 or NULL are left out.
        /// </summary>
        static readonly string LiSlReducidoFenlarexles = " WHERE " + PersonaVO.colExterno + " = 1";

        #endregion

        /// <summary>
        /// Only Albaranes, Recogidas and Urbanos have a query in CantidadesRegistrosPorCodigo; the
        /// other values make it return Ok false with "Sql no asignada".
        /// </summary>
        public enum PersonaRegistrosCantidadEn
        {
            Albaranes,
            Recogidas,
            Urbanos,
            PresupuestosN_EnPersonaPorFenlarexlS,
            OrdenesTrabajoN_EnPresupuestosM_EnPersonaPorFenlarexlS,
            DireccionesN_PresupuestosM_OrdenesTrabajoO_EnPersonaPorFenlarexlS
        }

        /// <summary>
        /// Devuelve la cantidad de registros que un mensajero tiene realizados
        /// </summary>
        /// <param name="_UsuarioCodigo">Mensajero</param>
        /// <param name="_Cual">A que tipo de registro hay que contar</param>
        /// <param name="_tx">transaccion</param>
        public ResultVO<int> CantidadesRegistrosPorCodigo(string _UsuarioCodigo, PersonaRegistrosCantidadEn _Cual, TransaccionVO _tx = null)
        {
            ResultVO<int> oR = new ResultVO<int>();
            oR.Ok = false;
            try
            {
                string sql = "";
                switch (_Cual)
                {
                    case PersonaRegistrosCantidadEn.Albaranes: sql = "SELECT TOP 1 UA10M FROM FACT_SR_AL WHERE UA00 = @Codigo ORDER BY UA10M DESC"; break;
                    case PersonaRegistrosCantidadEn.Recogidas: sql = "SELECT TOP 1 UAF3Y FROM FACT_SR_RC WHERE UAF3 = @Codigo ORDER BY UAF3Y DESC"; break;
                    case PersonaRegistrosCantidadEn.Urbanos: sql = "SELECT TOP 1 USFAB FROM FACT_SR_SU WHERE USFA = @Codigo ORDER BY USFAB DESC"; break;
                }
                // Reached for any enum value without a case, before any transaction is opened.
                if (string.IsNullOrWhiteSpace(sql)) { oR.Ok = false; oR.Message = "Sql no asignada"; return oR; }

                // The caller's _tx is handed on, so the work can join an outer transaction; rTX is
                // disposed when the using block ends, including on the early returns below.
                using (ResultVO<TransaccionVO> rTX = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTX.Ok) { return new ResultVO<int>(rTX); }
                    // When a transaction is present the command must be bound to it; ADO.NET
                    // rejects commands on a connection with a pending local transaction that
                    // aren't enlisted in it.
                    SqlCommand cmd = rTX.Value.Tx == null ? new SqlCommand(sql, rTX.Value.Cnn) : new SqlCommand(sql, rTX.Value.Cnn, rTX.Value.Tx);
                    cmd.Parameters.Add(new SqlParameter("Codigo", _UsuarioCodigo));
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    { while (dr.Read()) { oR.Value = dr[0] is System.DBNull ? 0 : Convert.ToInt32(dr[0]); oR.Procesados++; } }

                    // A failed conversion result is returned before TransaccionFinalizar2 runs, so
                    // only the disposal of rTX follows.
                    ResultVO resC = ubConvert.Resultado();
                    if (!resC.Ok) { return new ResultVO<int>(resC); }

                    // A failure while finishing replaces the result, so the value already read is
                    // not returned.
                    ResultVO resF = UbDc.TransaccionFinalizar2(rTX.Value);
                    if (!resF.Ok) { return new ResultVO<int>(resF); }
                }

                oR.Ok = true;
            }
            catch (Exception ex)
            {
                // The message takes the form "PersonalDAL.CantidadesRegistrosPorCodigo - " plus
                // the exception text; GetType gives the runtime type, so a subclass's name appears
                // instead.
                oR.Ok = false; oR.Message = this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + ex.Message;
            }

            return oR;
        }
        /// <summary>
        /// Writes the TarifaMensajero column of table USU for one VallaraId. Procesados receives
        /// the affected row count, so an Id with no row gives 0 while Ok is still true.
        /// </summary>
        public virtual ResultVO TarifaMensajeroCambiarPorId(long _Id, string _TarifaCodigo, TransaccionVO _tx = null)
        {
            ResultVO oR = new ResultVO();
            oR.Ok = false;
            try
            {
                string sql = "UPDATE USU SET TarifaMensajero=@Codigo WHERE VallaraId=@Id";

                using (ResultVO<TransaccionVO> rTX = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTX.Ok) { return new ResultVO<LLamadaDireccionVO>(rTX); }
                    SqlCommand cmd = rTX.Value.Tx == null ? new SqlCommand(sql, rTX.Value.Cnn) : new SqlCommand(sql, rTX.Value.Cnn, rTX.Value.Tx);
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("Codigo", _TarifaCodigo));
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("Id", _Id));
                    TelmedorLog.TraceDB("", cmd);
                    // The count is stored before finishing. If TransaccionFinalizar2 fails, the
                    // returned result comes from resF and does not carry this count.
                    oR.Procesados = cmd.ExecuteNonQuery();

                    ResultVO resF = UbDc.TransaccionFinalizar2(rTX.Value);
                    if (!resF.Ok) { return new ResultVO<LLamadaDireccionVO>(resF); }
                }

                oR.Ok = true;
            }
            catch (Exception ex)
            {
                oR.Ok = false; oR.Message = this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + ex.Message;
            }

            return oR;
        }
        /// <summary>
        /// Same steps as TarifaMensajeroCambiarPorId, but writes the TarifaFenlarexl column of USU.
        /// </summary>
        public virtual ResultVO TarifaFenlarexlCambiarPorId(long _Id, string _TarifaCodigo, TransaccionVO _tx = null)
        {
            ResultVO oR = new ResultVO();
            oR.Ok = false;
            try
            {
                string sql = "UPDATE USU SET TarifaFenlarexl=@Codigo WHERE VallaraId=@Id";

                using (ResultVO<TransaccionVO> rTX = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTX.Ok) { return new ResultVO<LLamadaDireccionVO>(rTX); }
                    SqlCommand cmd = rTX.Value.Tx == null ? new SqlCommand(sql, rTX.Value.Cnn) : new SqlCommand(sql, rTX.Value.Cnn, rTX.Value.Tx);
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("Codigo", _TarifaCodigo));
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("Id", _Id));
                    TelmedorLog.TraceDB("", cmd);
                    oR.Procesados = cmd.ExecuteNonQuery();

                    ResultVO resF = UbDc.TransaccionFinalizar2(rTX.Value);
                    if (!resF.Ok) { return new ResultVO<LLamadaDireccionVO>(resF); }
                }

                oR.Ok = true;
            }
            catch (Exception ex)
            {
                oR.Ok = false; oR.Message = this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + ex.Message;
            }

            return oR;
        }
        /// <summary>
        /// Same steps as TarifaMensajeroCambiarPorId, but writes the VehiculoCodigo column of USU.
        /// </summary>
        public virtual ResultVO VehiculoCambiarPorId(long _Id, string _VehiculoCodigo, TransaccionVO _tx = null)
        {
            ResultVO oR = new ResultVO();
            oR.Ok = false;
            try
            {
                string sql = "UPDATE USU SET VehiculoCodigo=@Codigo WHERE VallaraId=@Id";

                using (ResultVO<TransaccionVO> rTX = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!rTX.Ok) { return new ResultVO<LLamadaDireccionVO>(rTX); }
                    SqlCommand cmd = rTX.Value.Tx == null ? new SqlCommand(sql, rTX.Value.Cnn) : new SqlCommand(sql, rTX.Value.Cnn, rTX.Value.Tx);
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("Codigo", _VehiculoCodigo));
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("Id", _Id));
                    TelmedorLog.TraceDB("", cmd);
                    oR.Procesados = cmd.ExecuteNonQuery();

                    ResultVO resF = UbDc.TransaccionFinalizar2(rTX.Value);
                    if (!resF.Ok) { return new ResultVO<LLamadaDireccionVO>(resF); }
                }

                oR.Ok = true;
            }
            catch (Exception ex)
            {
                oR.Ok = false; oR.Message = this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " - " + ex.Message;
            }

            return oR;
        }

        /// <summary>
        /// Describes the Personal table field by field, with VallaraId as the BigInt primary key
        /// and Codigo as the only Vis field. The first number is 0 for every BigInt, DateTime and
        /// Bit field and varies for NVarChar ones. Every field gets 5 as the last argument. A new
        /// column needs both an entry here and the matching col constant on PersonaVO.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("Personal", true);
            UBT.AddField(PersonaVO.colVallaraId, TipoCampo.Pk, SqlDbType.BigInt, 0, 5);
            UBT.AddField(PersonaVO.colCodigo, TipoCampo.Vis, SqlDbType.NVarChar, 10, 5);
            UBT.AddField(PersonaVO.colDescripcion, TipoCampo.Normal, SqlDbType.NVarChar, 64, 5);
            UBT.AddField(PersonaVO.colApellido, TipoCampo.Normal, SqlDbType.NVarChar, 64, 5);
            UBT.AddField(PersonaVO.colApellido2, TipoCampo.Normal, SqlDbType.NVarChar, 16, 5);
            UBT.AddField(PersonaVO.colNacimiento, TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
            UBT.AddField(PersonaVO.colDni, TipoCampo.Normal, SqlDbType.NVarChar, 8, 5);
            UBT.AddField(PersonaVO.colDomicilio, TipoCampo.Normal, SqlDbType.NVarChar, 128, 5);
            UBT.AddField(PersonaVO.colPoblacion, TipoCampo.Normal, SqlDbType.NVarChar, 10, 5);
            UBT.AddField(PersonaVO.colProvinciaCodigo, TipoCampo.Normal, SqlDbType.NVarChar, 5, 5);
            UBT.AddField(PersonaVO.colCodigoPostal, TipoCampo.Normal, SqlDbType.NVarChar, 128, 5);
            UBT.AddField(PersonaVO.colPaisCodigo, TipoCampo.Normal, SqlDbType.NVarChar, 3, 5);
            UBT.AddField(PersonaVO.colLenguajeCodigo, TipoCampo.Normal, SqlDbType.NVarChar, 3, 5);
            UBT.AddField(PersonaVO.colTelefono, TipoCampo.Normal, SqlDbType.NVarChar, 10, 5);
            UBT.AddField(PersonaVO.colEmail, TipoCampo.Normal, SqlDbType.NVarChar, 30, 5);
            UBT.AddField(PersonaVO.colUsuario, TipoCampo.Normal, SqlDbType.NVarChar, 30, 5);
            UBT.AddField(PersonaVO.colClave, TipoCampo.Normal, SqlDbType.NVarChar, 128, 5);
            UBT.AddField(PersonaVO.colPermisos, TipoCampo.Normal, SqlDbType.NVarChar, 128, 5);
            UBT.AddField(PersonaVO.colAlta, TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
            UBT.AddField(PersonaVO.colBaja, TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
            UBT.AddField(PersonaVO.colComentarios, TipoCampo.Normal, SqlDbType.NVarChar, 512, 5);
            UBT.AddField(PersonaVO.colTarifaMensajero, TipoCampo.Normal, SqlDbType.NVarChar, 32, 5);
            UBT.AddField(PersonaVO.colTarifaFenlarexl, TipoCampo.Normal, SqlDbType.NVarChar, 32, 5);
            UBT.AddField(PersonaVO.colObservaciones, TipoCampo.Normal, SqlDbType.NVarChar, 1024, 5);
            UBT.AddField(PersonaVO.colActivo, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colMovil, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colUserWeb, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colRepresentante, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colCliente, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colMensajero, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colExterno, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colTelefonista, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colAdministrador, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colVehiculoCodigo, TipoCampo.Normal, SqlDbType.NVarChar, 128, 5);
            UBT.AddField(PersonaVO.colOperador, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colFPCobroCodigo, TipoCampo.Normal, SqlDbType.NVarChar, 5, 5);
            UBT.AddField(PersonaVO.colSerieFC_Ini, TipoCampo.Normal, SqlDbType.NVarChar, 8, 5);
            UBT.AddField(PersonaVO.colSerieFC_Fin, TipoCampo.Normal, SqlDbType.NVarChar, 8, 5);
            UBT.AddField(PersonaVO.colUltimaRecogida, TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
            UBT.AddField(PersonaVO.colUltimaDistribucion, TipoCampo.Normal, SqlDbType.DateTime, 0, 5);
            UBT.AddField(PersonaVO.colTienda, TipoCampo.Normal, SqlDbType.Bit, 0, 5);
            UBT.AddField(PersonaVO.colTiendaAdministrador, TipoCampo.Normal, SqlDbType.NVarChar, 32, 5);
            // UBT must be fully built before this line, because UbDcCrear receives it and
            // InitBase's result becomes the result of Init.
            return InitBase(Beltatra.Commons.Data.Conexiones.UbDcCrear(UBT, 1));
        }
        public ResultVO<PersonaVO> BuscarPorCodigo(string _Codigo, TransaccionVO _tx = null) { return BuscarPor1Campo(_tx, PersonaVO.colCodigo, _Codigo); }
        /// <summary>
        /// Matches the user and key columns by equality and returns a list, so callers decide what
        /// an empty list or several matches mean.
        /// </summary>
        public ResultVO<BindingList<PersonaVO>> Login(string _Usuario, string _Clave) { return ListadoPor2Campos(PersonaVO.colUsuario, _Usuario, PersonaVO.colClave, _Clave); }

        /// <summary>
        /// Passing "" as the extra fragment lists everyone, filtered only by _Activo when it has a
        /// value. The alias gives the description column the name Descripcion.
        /// </summary>
        public override ResultVO<BindingList<Commons.VO.CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null) { return ListadoReducidoPor2CamposActivoConWhere(PersonaVO.colCodigo, PersonaVO.colDescripcion + " AS Descripcion", _Activo, "", _tx); }
        /// <summary>
        /// Succeeds only for a record whose Id and code both match, unlike Existe, which looks for
        /// the code on any other record.
        /// </summary>
        public ResultVO<PersonaVO> PersonaExiste(long _Id, string _Codigo, TransaccionVO _tx = null) { return BuscarPor2Campos(PersonaVO.colVallaraId, _Id, PersonaVO.colCodigo, _Codigo); }
        public ResultVO<PersonaVO> Existe(string _Codigo, long _Id, TransaccionVO _tx = null) { return BuscarPorWhere(BuPorCodigoId, _Codigo, _Id); }
        public ResultVO<PersonaVO> EmailExiste(string _Email, long _Id, TransaccionVO _tx = null) { return BuscarPorWhere(BuPorEmailId, _Email, _Id); }
        public ResultVO<PersonaVO> UsuarioExiste(string _Usuario, long _Id, TransaccionVO _tx = null) { return BuscarPorWhere(BuPorUsuarioId, _Usuario, _Id); }

        public ResultVO<BindingList<PersonaVO>> ListadoPorCodigo(string _Codigo, TransaccionVO _tx = null) { return ListadoPor1Campo(_tx, PersonaVO.colCodigo, _Codigo); }
        /// <summary>
        /// Array overload of ListadoPor1Campo; here the transaction comes first and has no default.
        /// </summary>
        public ResultVO<BindingList<PersonaVO>> ListadoPorCodigoYValores(TransaccionVO _tx, string[] _Codigo) { return ListadoPor1Campo(_tx, PersonaVO.colCodigo, _Codigo); }
        public ResultVO<BindingList<PersonaVO>> ListadoDesdeHastaPorCodigo(string _CodigoI, string _CodigoO, TransaccionVO _tx = null) { return ListadoPorWhere(_tx, LiDesdeHastaPorCodigo, _CodigoI, _CodigoO); }
        public ResultVO<BindingList<PersonaVO>> ListadoDesdeHastaPorNacimiento(DateTime _NacimientoI, DateTime _NacimientoO, TransaccionVO _tx = null) { return ListadoPorWhere(_tx, LiDesdeHastaPorNacimiento, _NacimientoI, _NacimientoO); }
        public ResultVO<BindingList<PersonaVO>> ListadoDesdeHastaPorAlta(DateTime _AltaI, DateTime _AltaO, TransaccionVO _tx = null) { return ListadoPorWhere(_tx, LiDesdeHastaPorAlta, _AltaI, _AltaO); }
        public ResultVO<BindingList<PersonaVO>> ListadoDesdeHastaPorBaja(DateTime _BajaI, DateTime _BajaO, TransaccionVO _tx = null) { return ListadoPorWhere(_tx, LiDesdeHastaPorBaja, _BajaI, _BajaO); }

        /// <summary>
        /// Sets the inherited OrderBy to the Descripcion alias before listing only persons with the
        /// colMensajero flag set.
        /// </summary>
        public ResultVO<BindingList<Commons.VO.CodDescVO>> ListadoMensajerosReducido(bool _Activos, TransaccionVO _tx = null) { OrderBy = "Descripcion"; return ListadoReducidoPor2CamposActivoConWhere(PersonaVO.colCodigo, PersonaVO.colDescripcion + " AS Descripcion", _Activos, LiSlReducidoMensajeros, _tx); }
        /// <summary>
        /// Uses the same helper with the colExterno filter and leaves OrderBy untouched.
        /// </summary>
        public ResultVO<BindingList<Commons.VO.CodDescVO>> ListadoFenlarexlesReducido(bool _Activos, TransaccionVO _tx = null) { return ListadoReducidoPor2CamposActivoConWhere(PersonaVO.colCodigo, PersonaVO.colDescripcion + " AS Descripcion", _Activos, LiSlReducidoFenlarexles, _tx); }


    }
}
