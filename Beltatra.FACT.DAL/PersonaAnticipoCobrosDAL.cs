namespace Beltatra.FACT.DAL
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.ComponentModel;

    using Beltatra.Commons.Tools;
    using Beltatra.Commons.Log;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.VO;
    using Beltatra.FACT.VO;
    using Beltatra.Commons.DAL;

    /// <summary>
    /// Acceso a los datos de la tabla en BD
    /// </summary>
    public class PersonaAnticipoCobrosDAL : BaseDAL<PersonaAnticipoCobroVO>
    {
        #region Constructores
        public PersonaAnticipoCobrosDAL() : base()
        {
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Borrar un registro concreto de BD
        /// </summary>
        /// <returns>Resultado del borrado</returns>
        public ResultVO<bool> BorrarPorAnticipoNumeroPersonaCodigo(long _AnticipoNumero, string _PersonaCodigo, TransaccionVO _tx)
        {
            // Ok starts false. Only the path that reaches the end of the try block sets it to
            // true.
            ResultVO<bool> rc_por_tx = new ResultVO<bool>() { Ok = false };

            try
            {
                string sql = "DELETE FROM PersonaAnticipoCobroS WHERE AnticipoNumero = @AnticipoNumero AND PersonaCodigo = @PersonaCodigo";
                // rc is disposed when the block ends, including on the early returns and when an
                // exception is thrown.
                using (var rc = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!rc.Ok)
                        return new ResultVO<bool>(rc);
                        
                    SqlTransaction trans = rc.Value.Tx;
                    // With no transaction, the command runs on the connection alone. When there is
                    // one, SqlClient requires the command to be given it, or ExecuteNonQuery
                    // throws.
                    SqlCommand cmd = (trans == null) ? new SqlCommand(sql, rc.Value.Cnn) : new SqlCommand(sql, rc.Value.Cnn, trans);

                    // The values go as parameters, so a quote in _PersonaCodigo cannot change the
                    // statement. A null _PersonaCodigo is not sent as DBNull; SqlClient reports
                    // the parameter as not supplied, and the catch turns that into a failed
                    // result.
                    cmd.Parameters.Add(new SqlParameter("@AnticipoNumero", _AnticipoNumero));
                    cmd.Parameters.Add(new SqlParameter("@PersonaCodigo", _PersonaCodigo));

                    // When no row matches, rsAfec is 0 and the result is still Ok. Callers must
                    // read Procesados to know whether anything was deleted.
                    int rsAfec = cmd.ExecuteNonQuery();

                    rc_por_tx.Procesados = rsAfec;
                    // The transaction is finalized before the using block disposes rc. If
                    // finalizing fails, its error is returned and the row count is dropped.
                    ResultVO rcTxFinalizar = UbDc.TransaccionFinalizar2(rc.Value, true);
                    if (!rcTxFinalizar.Ok)
                    {
                        return new ResultVO<bool>(rcTxFinalizar);
                    }
                }
                rc_por_tx.Ok = true;
            }
            catch (Exception ex)
            {
                rc_por_tx.Ok = false;
                // For example, "PersonaAnticipoCobrosDAL/BorrarPorAnticipoNumeroPersonaCodigo: "
                // followed by the exception text. GetType gives the runtime type, so a subclass
                // shows its own name.
                rc_por_tx.Message = this.GetType().Name + "/" + nameof(BorrarPorAnticipoNumeroPersonaCodigo) + ": " + ex.Message;
            }

            return rc_por_tx;
        }



        /// <summary>
        /// Inicializar los metadatos asociados al VO.
        /// </summary>
        public override ResultVO Init()
        {
            UBT = new UbTable("PersonaAnticipoCobroS", true);

            //<pk>
            UBT.AddField("ID", TipoCampo.AutoNum, SqlDbType.BigInt, 0, DAO_CAMPO_ORIGEN.VO, null);
            //<fk>
            UBT.AddField("AnticipoNumero", TipoCampo.FK, SqlDbType.BigInt, 0, DAO_CAMPO_ORIGEN.VO, null);
            //< clases anidadas >
            UBT.AddField("TipoCodigo", TipoCampo.Clase, SqlDbType.NVarChar, 8, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("Referencia", TipoCampo.Clase, SqlDbType.NVarChar, 128, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("Fecha", TipoCampo.Clase, SqlDbType.DateTime, 0, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("Importe", TipoCampo.Clase, SqlDbType.Decimal, 0, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("Activo", TipoCampo.Clase, SqlDbType.Bit, 0, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("FechaAlta", TipoCampo.Clase, SqlDbType.DateTime, 0, DAO_CAMPO_ORIGEN.VO, null);
            UBT.AddField("FechaModificacion", TipoCampo.Clase, SqlDbType.DateTime, 0, DAO_CAMPO_ORIGEN.VO, null);
            //<TI()>
            UBT.AddField("UsuarioCodigo", TipoCampo.Clase, SqlDbType.NVarChar, 32);


            return InitBase(Conexiones.UbDcCrear(UBT, 1));
        }
        /// <summary>
        /// Busca el registro de la tabla en BD, según el código suministrado, 
        /// como objeto de la clase PersonaAnticipoCobroVO
        /// </summary>
        /// <returns>Objeto con el registro encontrado y su estado de función</returns>
        public ResultVO<PersonaAnticipoCobroVO> BuscarPorCodigo(string _Codigo)
        {
            return BuscarPor1Campo("Codigo", _Codigo);
        }

        /// <summary>
        /// Listado reducido básico = Codigo y descripción. 
        /// Puede llevar vinculado el parámetro WHERE de ACTIVO
        /// </summary>
        /// <returns>Objeto del resultado de las operaciones con los datos del listado interno</returns>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }
        /// <summary>
        /// Busca un registro de la clase PersonaAnticipoCobroVO donde el Id sea diferente y el codigo
        /// sea igual al parametro suministrado
        /// </summary>
        /// <param name="_Codigo">Código PersonaAnticipoCobro</param>
        /// <param name="_Id">Id del PersonaAnticipoCobro actual</param>
        /// <returns>Objeto con el registro encontrado y su estado de función</returns>
        public ResultVO<PersonaAnticipoCobroVO> Existe(string _Codigo, Int64 _Id)
        {
            return BuscarPorWhere("Codigo = ? AND Id <> ?", _Codigo, _Id);
        }

        /// <summary>
        /// Leer tabla de anticipos por fecha
        /// </summary>
        public ResultVO<BindingList<PersonaAnticipoCobroVO>> ListadocPorFechas(DateTime _FechaI, DateTime _FechaO)
        {
            OrderBy = "P5.Nombre, P4.Fecha";             // Es necesario para agrupar
            // Both bounds are inclusive and keep their time of day. If _FechaO is a day at 00:00,
            // a cobro at 10:30 that same day is left out.
            return ListadoPor2Campos("P4.Fecha >= ?", _FechaI, "P4.Fecha <= ?", _FechaO);
        }
        /// <summary>
        /// Leer tabla de anticipos por fecha y código
        /// </summary>
        public ResultVO<BindingList<PersonaAnticipoCobroVO>> ListadocPorFechasCodigos(DateTime _FechaI, DateTime _FechaO, string[] _Datos)
        {
            OrderBy = "P5.Nombre, P4.Fecha";             // Es necesario para agrupar
            return ListadoPor3Campos("P4.Fecha >= ?", _FechaI, "P4.Fecha <= ?", _FechaO, "Codigo", _Datos);
        }
        /// <summary>
        /// Leer tabla de anticipos de cobro por fechas y Numero de anticipo
        /// </summary>
        public ResultVO<BindingList<PersonaAnticipoCobroVO>> ListadocPorFechas(DateTime _FechaI, DateTime _FechaO, long _AnticipoNumero)
        {
            OrderBy = "P5.Nombre, P4.Fecha";             // Es necesario para agrupar
            // Unlike the overload without _AnticipoNumero, both dates are cut to midnight here. A
            // cobro at 10:30 on the _FechaO day is therefore excluded, while one at exactly 00:00
            // is included.
            return ListadoPorWhere("P4.Fecha >= ? AND P4.Fecha <= ? AND P4.AnticipoNumero = ?", _FechaI.Date, _FechaO.Date, _AnticipoNumero);
        }
        /// <summary>
        /// Leer tabla de anticipos de cobro por código persona y Número Anticipo
        /// </summary>
        public ResultVO<BindingList<PersonaAnticipoCobroVO>> ListadocPorPersonaCodigoAnticipoNumero(string _PersonaCodigo, long _AnticipoNumero)
        {
            OrderBy = "P5.Nombre, P4.Fecha";             // Es necesario para agrupar
            // There is no date filter here. All cobros of that person's advance are listed,
            // whatever their Fecha.
            return ListadoPor2Campos("P4.PersonaCodigo = ?", _PersonaCodigo, "P4.AnticipoNumero = ?", _AnticipoNumero);
        }

        #endregion
    }
}
