using System;
using System.Data.SqlClient;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Convertidores;
using System.Data;
using System.ComponentModel;

namespace Beltatra.Commons.DAL
{
    public abstract partial class BaseDAL<T> : IBaseDAL where T : BaseVO, new()
    {
        #region ** EJECUTAR **

        /// <summary>
        /// Actualiza la entidad en la DB de SQL Server idenficado por defecto por su ID.
        /// </summary>
        /// <param name="_C">Entidad que se va actualizar.</param>
        /// <param name="_tx">(op) Si no se envia por este parámetro se crea su propio entorno.</param>
        public virtual ResultVO<T> Actualizar(T _C, TransaccionVO _tx = null)
        {
            ResultVO<T> oResult = new ResultVO<T>();
            // The entity is returned in Value even when the update fails, so the caller keeps what
            // it sent.
            oResult.Value = _C;

            try
            {
                String Query1 = SQLQuery(CualEn.Actualizar, false, 0);
                // Param must add an @ID parameter from the entity, or execution fails for an
                // undeclared variable.
                Query1 += " WHERE ID=@ID";

                using (ResultVO<TransaccionVO> oRxTx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!oRxTx.Ok) { return new ResultVO<T>(oRxTx); }
                    SqlTransaction tx = oRxTx.Value.Tx;

                    // The command is enlisted only when a transaction exists. SqlClient refuses to
                    // execute a command whose connection has a pending local transaction unless
                    // the command carries that transaction.
                    SqlCommand sql = (tx == null) ? new SqlCommand(Query1, oRxTx.Value.Cnn) : new SqlCommand(Query1, oRxTx.Value.Cnn, tx);
                    sql = Param(sql, _C);

                    TelmedorLog.TraceDB("", sql);
                    // Procesados is the affected row count. Zero rows, such as an ID that no
                    // longer exists, still ends with Ok true.
                    oResult.Procesados = sql.ExecuteNonQuery();

                    // If finalizing fails, its error replaces the result, and the row count just
                    // read is not returned.
                    ResultVO oID = DataController.TransaccionFinalizar2(oRxTx.Value);
                    if (!oID.Ok) { return new ResultVO<T>(oID); }
                }

                oResult.Ok = true;
            }
            catch (Exception ex)
            {
                oResult.Ok = false;
                oResult.Message = this.GetType().Name + ".Actualizar() " + ex.Message;
                TelmedorLog.Error(oResult.Message, ex);

                // Only exceptions reach this rollback. Early returns inside the using block, such
                // as a failed finalize, leave a caller's transaction as it was. After this block
                // the caller's transaction is rolled back and its connection closed, so the caller
                // must not commit or reuse it. A failing Rollback throws out of the method.
                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
                {
                    if (_tx.Tx != null) { _tx.Tx.Rollback(); }
                    _tx.Cnn.Close();
                }
            }

            return oResult;
        }

        /// <summary>
        /// Actualiza la entidad en la DB de SQL Server mediante un SQL Update parametrizable.  
        /// </summary>
        /// <param name="_C">Entidad que se va actualizar.</param>
        /// <param name="_Where">Por ejemplo -> WHERE ID=@ID</param>
        /// <param name="_tx">(op) Si no se envia por este parámetro se crea su propio entorno.</param>
        protected virtual ResultVO<T> Actualizar(T _C, String _Where, TransaccionVO _tx = null)
        {
            ResultVO<T> oResult = new ResultVO<T>();
            oResult.Value = _C;

            try
            {
                String Query1 = SQLQuery(CualEn.Actualizar, false, 0);
                // _Where is appended directly with no separator, so it must start with a space or
                // keyword, e.g. " WHERE ID=@ID". Every parameter it names must be one that Param
                // adds.
                Query1 += _Where;

                using (ResultVO<TransaccionVO> oRxTx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!oRxTx.Ok) { return new ResultVO<T>(oRxTx); }
                    SqlTransaction tx = oRxTx.Value.Tx;

                    SqlCommand sql = (tx == null) ? new SqlCommand(Query1, oRxTx.Value.Cnn) : new SqlCommand(Query1, oRxTx.Value.Cnn, tx);
                    sql = Param(sql, _C);

                    TelmedorLog.TraceDB("", sql);
                    oResult.Procesados = sql.ExecuteNonQuery();

                    ResultVO oID = DataController.TransaccionFinalizar2(oRxTx.Value);
                    if (!oID.Ok) { return new ResultVO<T>(oID); }
                }

                oResult.Ok = true;
            }
            catch (Exception ex)
            {
                oResult.Ok = false;
                oResult.Message = this.GetType().Name + ".Actualizar() " + ex.Message;
                TelmedorLog.Error(oResult.Message, ex);

                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
                {
                    if (_tx.Tx != null) { _tx.Tx.Rollback(); }
                    _tx.Cnn.Close();
                }
            }

            return oResult;
        }

        /// <summary>
        /// Actualizar el campo Activo de la entidad por su ID.
        /// <para>UPDATE [Tabla] SET Activo=@Activo WHERE ID=@ID</para>
        /// </summary>
        /// <param name="_Activo">true/false</param>
        /// <param name="_Id">Id de la entidad que se quiere modificar.</param>
        public virtual ResultVO ActualizarPorActivo(Boolean _Activo, Int64 _Id, TransaccionVO _tx = null)
        {
            ResultVO oResult = new ResultVO();
            try
            {
                // Only the Activo column changes. Like the full update, a missing ID gives
                // Procesados 0 with Ok true.
                String Query1 = "UPDATE " + TablaNombre() + " SET Activo=@Activo";
                Query1 += " WHERE ID=@ID";

                using (ResultVO<TransaccionVO> oRxTx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!oRxTx.Ok) { return new ResultVO<ResultVO>(oRxTx); }
                    SqlTransaction tx = oRxTx.Value.Tx;

                    SqlCommand sql = (tx == null) ? new SqlCommand(Query1, oRxTx.Value.Cnn) : new SqlCommand(Query1, oRxTx.Value.Cnn, tx);
                    sql.Parameters.Add(new SqlParameter("@ID", _Id));
                    sql.Parameters.Add(new SqlParameter("@Activo", _Activo));

                    TelmedorLog.TraceDB("", sql);
                    oResult.Procesados = sql.ExecuteNonQuery();

                    ResultVO oID = DataController.TransaccionFinalizar2(oRxTx.Value);
                    if (!oID.Ok) { return oID; }
                }

                oResult.Ok = true;
            }
            catch (Exception ex)
            {
                oResult.Ok = false;
                oResult.Message = this.GetType().Name + ".ActualizarPorActivo() " + ex.Message;
                TelmedorLog.Error(oResult.Message, ex);
                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
                {
                    if (_tx.Tx != null) { _tx.Tx.Rollback(); }
                    _tx.Cnn.Close();
                }
            }

            return oResult;
        }

        /// <summary>
        /// Modifica el SET WHERE por los campos de tipo object.
        /// <para>UPDATE tabla SET nombre=@nombre, direccion=@direccion WHERE ID=@id</para>
        /// </summary>
        /// <param name="_SetWhere">Ej: UPDATE tabla SET nombre=@nombre, direccion=@direccion WHERE ID=@id</param>
        /// <param name="_Parametros">Ej: (nombre , direccion, id)</param>
        public virtual ResultVO ActualizarPorWhere(String _SetWhere, params Object[] _Parametros)
        {
            // Passing a null transaction makes the overload open its own environment, as described
            // for _tx elsewhere.
            return ActualizarPorWhere(null, _SetWhere, _Parametros);
        }

        /// <summary>
        /// Modifica el SET WHERE por los campos de tipo object.
        /// <para>UPDATE tabla SET nombre=@nombre, direccion=@direccion WHERE ID=@id</para>
        /// </summary>
        /// <param name="_SetWhere">Ej: UPDATE tabla SET nombre=@nombre, direccion=@direccion WHERE ID=@id</param>
        /// <param name="_Parametros">Ej: (nombre , direccion, id)</param>
        public virtual ResultVO ActualizarPorWhere(TransaccionVO _tx, String _SetWhere, params Object[] _Parametros)
        {
            ResultVO<T> oResult = new ResultVO<T>();
            oResult.Ok = false;

            // The unqualified ID column is prefixed with the runtime class name, e.g. " WHERE
            // ID=@id" becomes " WHERE <ClassName>.ID=@id". Only the exact text " ID=" matches, so
            // "ID =", "(ID=" or a lower-case "id=" stay as written. This runs outside the try
            // block, so a null _SetWhere throws to the caller instead of coming back in a
            // ResultVO.
            _SetWhere = _SetWhere.Replace(" ID=", " " + this.GetType().Name + ".ID=");

            // Procesa los parámetros del query.
            ResultVO<BindingList<String>> oPRxQ = ParametrosSetWhere(_SetWhere, _Parametros);
            if (!oPRxQ.Ok)
            {
                oResult.Ok = false;
                oResult.Message = "Actualizar.ParametrosSetWhere():  " + oPRxQ.Message;
                return oResult;
            }
            BindingList<String> oParamTabla = oPRxQ.Value; // Lista de parametros extraidos de la tabla.

            try
            {
                String Query1 = "UPDATE " + TablaNombre() + " ";
                // An empty or blank clause leaves only "UPDATE <table> ", which the server rejects
                // when executed.
                if (!String.IsNullOrEmpty(_SetWhere.Trim())) { Query1 += " " + _SetWhere; }

                using (ResultVO<TransaccionVO> oRxTx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!oRxTx.Ok) { return new ResultVO<T>(oRxTx); }

                    SqlTransaction tx = oRxTx.Value.Tx;
                    SqlCommand sql = (tx == null) ? new SqlCommand(Query1, oRxTx.Value.Cnn) : new SqlCommand(Query1, oRxTx.Value.Cnn, tx);

                    // Names and values are paired by position: the i-th value gets the i-th name
                    // found in the text. If there are fewer names than values, an index exception
                    // is caught below and the caller's transaction is rolled back. Extra names are
                    // left without a parameter.
                    for (int i = 0; i < _Parametros.Length; i++)
                    {
                        sql.Parameters.Add(new SqlParameter(oParamTabla[i], _Parametros[i]));
                    }

                    TelmedorLog.TraceDB("", sql);
                    oResult.Procesados = sql.ExecuteNonQuery();

                    ResultVO oTx = DataController.TransaccionFinalizar2(oRxTx.Value);
                    if (!oTx.Ok) { return new ResultVO<T>(oTx); }
                }

                oResult.Ok = true;
            }
            catch (Exception ex)
            {
                oResult.Ok = false;
                oResult.Message = this.GetType().Name + ".ActualizarPorWhere() " + ex.Message;
                TelmedorLog.Error(oResult.Message, ex);

                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
                {
                    if (_tx.Tx != null) { _tx.Tx.Rollback(); }
                    _tx.Cnn.Close();
                }
            }

            return oResult;
        }

        /// <summary>
        /// Devuelve el último registro de la tabla por su ID.
        /// </summary>
        /// <returns>Ej: SELECT TOP 1 * FROM TABLA ORDER BY ID DESC</returns>
        public virtual ResultVO<T> Ultimo(TransaccionVO _tx = null)
        {
            ResultVO<T> oResult = new ResultVO<T>();

            try
            {
                String Query1 = SQLQuery(CualEn.Seleccion, false, 1);
                // "Last" means highest ID. This assumes the table has an ID column that grows with
                // insertion.
                Query1 += " ORDER BY ID DESC";

                using (ResultVO<TransaccionVO> oRxTx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!oRxTx.Ok) { return new ResultVO<T>(oRxTx); }
                    SqlTransaction tx = oRxTx.Value.Tx;

                    SqlCommand sql = (tx == null) ? new SqlCommand(Query1, oRxTx.Value.Cnn) : new SqlCommand(Query1, oRxTx.Value.Cnn, tx);
                    TelmedorLog.TraceDB("", sql);
                    using (SqlDataReader dr = sql.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Each row read overwrites Value, so Value holds the last row returned
                            // and Procesados counts every row. With no rows, Value stays unset and
                            // Ok is still true, so callers must check Procesados.
                            oResult.Value = Regis(dr);
                            oResult.Procesados++;
                        }
                    }

                    // This is checked after the reader is closed and before finalizing. A failure
                    // reported by ubConvert therefore returns without calling
                    // TransaccionFinalizar2.
                    ResultVO r = ubConvert.Resultado();
                    if (!r.Ok) { return new ResultVO<T>(r); }

                    ResultVO oTx = DataController.TransaccionFinalizar2(oRxTx.Value);
                    if (!oTx.Ok) { return new ResultVO<T>(oTx); }
                }

                oResult.Ok = true;
            }
            catch (Exception ex)
            {
                oResult.Ok = false;
                oResult.Message = this.GetType().Name + ".Ultimo() " + ex.Message;
                TelmedorLog.Error(oResult.Message, ex);

                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
                {
                    if (_tx.Tx != null) { _tx.Tx.Rollback(); }
                    _tx.Cnn.Close();
                }
            }

            return oResult;
        }

        /// <summary>
        /// Obtiene el valor de máximo de la tabla por columna.
        /// </summary>
        /// <param name="_CAMPO">(ID...) Ej: "ID","Nombre"</param>
        public virtual ResultVO<Int64> Maximo(String _CAMPO, TransaccionVO _tx = null)
        {
            ResultVO<Int64> oResult = new ResultVO<Int64>();
            try
            {
                // _CAMPO is placed into the text unparameterized and must be a column name, e.g.
                // "ID" gives "SELECT MAX(ID) AS MAXIMO FROM <table>".
                String Query1 = "SELECT MAX(" + _CAMPO + ") AS MAXIMO FROM " + TablaNombre();
                using (ResultVO<TransaccionVO> oRxTx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!oRxTx.Ok) { return new ResultVO<Int64>(oRxTx); }
                    SqlTransaction tx = oRxTx.Value.Tx;

                    SqlCommand sql = (tx == null) ? new SqlCommand(Query1, oRxTx.Value.Cnn) : new SqlCommand(Query1, oRxTx.Value.Cnn, tx);
                    TelmedorLog.TraceDB("", sql);
                    using (SqlDataReader dr = sql.ExecuteReader())
                    {
                        // MAX always yields exactly one row, so a single Read is enough. When it
                        // finds nothing, the value is DBNull, and ToString passes an empty string
                        // to ALong.
                        if (dr.Read())
                        {
                            oResult.Value = this.ubConvert.ALong(dr["MAXIMO"].ToString());
                            oResult.Procesados++;
                        }
                    }

                    ResultVO oTx = DataController.TransaccionFinalizar2(oRxTx.Value);
                    if (!oTx.Ok) { return new ResultVO<Int64>(oTx); }
                }

                oResult.Ok = true;
            }
            catch (Exception ex)
            {
                oResult.Ok = false;
                oResult.Message = this.GetType().Name + ".Maximo() " + ex.Message;
                TelmedorLog.Error(oResult.Message, ex);
                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
                {
                    if (_tx.Tx != null) { _tx.Tx.Rollback(); }
                    _tx.Cnn.Close();
                }
            }

            return oResult;
        }

        /// <summary>
        /// Devuelve el último registro de la tabla por su nombre de columna.
        /// <para>Query.Format: SELECT * FROM TABLA WHERE CampoNombre=@CampoNombre ORDER BY ID DESC.</para>
        /// </summary>
        /// <param name="_CampoNombre">Nombre de la columna</param>
        /// <param name="_Valor">Valor de la columna</param>
        public virtual ResultVO<T> UltimoPor1Campo(String _CampoNombre, Object _Valor)
        {
            // Passing a null transaction makes the overload open its own environment.
            return UltimoPor1Campo(null, _CampoNombre, _Valor);
        }

        /// <summary>
        /// Devuelve el último registro de la tabla por su nombre de columna.
        /// <para>Query.Format: SELECT * FROM TABLA WHERE CampoNombre=@CampoNombre ORDER BY ID DESC.</para>
        /// </summary>
        /// <param name="_CampoNombre">Nombre de la columna</param>
        /// <param name="_Valor">Valor de la columna</param>
        public virtual ResultVO<T> UltimoPor1Campo(TransaccionVO _tx, String _CampoNombre, Object _Valor)
        {
            ResultVO<T> oResult = new ResultVO<T>();

            try
            {
                String Query1 = SQLQuery(CualEn.Seleccion, false, 1);
                // The parameter name repeats the column name, so _CampoNombre must be a plain
                // identifier valid in both places, e.g. "Estado" gives " WHERE Estado=@Estado".
                Query1 += " WHERE " + _CampoNombre + "=@" + _CampoNombre;
                Query1 += " ORDER BY ID DESC";

                using (ResultVO<TransaccionVO> oRxTx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!oRxTx.Ok) { return new ResultVO<T>(oRxTx); }
                    SqlTransaction tx = oRxTx.Value.Tx;

                    SqlCommand sql = (tx == null) ? new SqlCommand(Query1, oRxTx.Value.Cnn) : new SqlCommand(Query1, oRxTx.Value.Cnn, tx);

                    // The value is sent as a parameter and only the name is put into the text. A
                    // null _Valor must be given as DBNull.Value to reach the server as NULL.
                    SqlParameter param = new SqlParameter("@" + _CampoNombre, _Valor);
                    sql.Parameters.Add(param);

                    TelmedorLog.TraceDB("", sql);
                    using (SqlDataReader dr = sql.ExecuteReader())
                    {
                        // As in Ultimo, the last row read wins and Procesados counts all rows
                        // read.
                        while (dr.Read())
                        {
                            oResult.Value = Regis(dr);
                            oResult.Procesados++;
                        }
                    }

                    ResultVO r = ubConvert.Resultado();
                    if (!r.Ok) { return new ResultVO<T>(r); }

                    ResultVO oTx = DataController.TransaccionFinalizar2(oRxTx.Value);
                    if (!oTx.Ok) { return new ResultVO<T>(oTx); }
                }

                oResult.Ok = true;
            }
            catch (Exception ex)
            {
                oResult.Ok = false;
                oResult.Message = this.GetType().Name + ".UltimoPor1Campo() " + ex.Message;
                TelmedorLog.Error(oResult.Message, ex);

                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
                {
                    if (_tx.Tx != null) { _tx.Tx.Rollback(); }
                    _tx.Cnn.Close();
                }
            }

            return oResult;
        }

        /// <summary>
        /// Devuelve el último registro de la tabla por su nombre de columna.
        /// <para>Query.Format: SELECT * FROM TABLA WHERE CampoNombre1=@CampoNombre1 AND CampoNombre2=@CampoNombre2 ORDER BY ID DESC.</para>
        /// </summary>
        /// <param name="_CampoNombre1">Nombre de la columna 1</param>
        /// <param name="_Valor1">Valor de la columna 1</param>
        /// <param name="_CampoNombre2">Nombre de la columna 2</param>
        /// <param name="_Valor2">Valor de la columna 2</param>
        public virtual ResultVO<T> UltimoPor2Campos(String _CampoNombre1, Object _Valor1, String _CampoNombre2, Object _Valor2)
        {
            // Passing a null transaction makes the overload open its own environment.
            return UltimoPor2Campos(null, _CampoNombre1, _Valor1, _CampoNombre2, _Valor2);
        }

        /// <summary>
        /// Devuelve el último registro de la tabla por su nombre de columna.
        /// <para>Query.Format: SELECT * FROM TABLA WHERE CampoNombre1=@CampoNombre1 AND CampoNombre2=@CampoNombre2 ORDER BY ID DESC.</para>
        /// </summary>
        /// <param name="_CampoNombre1">Nombre de la columna 1</param>
        /// <param name="_Valor1">Valor de la columna 1</param>
        /// <param name="_CampoNombre2">Nombre de la columna 2</param>
        /// <param name="_Valor2">Valor de la columna 2</param>
        public virtual ResultVO<T> UltimoPor2Campos(TransaccionVO _tx, String _CampoNombre1, Object _Valor1, String _CampoNombre2, Object _Valor2)
        {
            ResultVO<T> oResult = new ResultVO<T>();

            try
            {
                String Query1 = SQLQuery(CualEn.Seleccion, false, 1);
                // Both conditions are joined with AND, so a row must match both values. Each
                // column name also becomes its own parameter name.
                Query1 += " WHERE " + _CampoNombre1 + "=@" + _CampoNombre1 + " AND " + _CampoNombre2 + "=@" + _CampoNombre2;
                Query1 += " ORDER BY ID DESC";

                using (ResultVO<TransaccionVO> oRxTx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!oRxTx.Ok) { return new ResultVO<T>(oRxTx); }
                    SqlTransaction tx = oRxTx.Value.Tx;

                    SqlCommand sql = (tx == null) ? new SqlCommand(Query1, oRxTx.Value.Cnn) : new SqlCommand(Query1, oRxTx.Value.Cnn, tx);

                    sql.Parameters.Add(new SqlParameter("@" + _CampoNombre1, _Valor1));
                    sql.Parameters.Add(new SqlParameter("@" + _CampoNombre2, _Valor2));

                    TelmedorLog.TraceDB("", sql);
                    using (SqlDataReader dr = sql.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            oResult.Value = Regis(dr);
                            oResult.Procesados++;
                        }
                    }

                    ResultVO r = ubConvert.Resultado();
                    if (!r.Ok) { return new ResultVO<T>(r); }

                    ResultVO oTx = DataController.TransaccionFinalizar2(oRxTx.Value);
                    if (!oTx.Ok) { return new ResultVO<T>(oTx); }
                }

                oResult.Ok = true;
            }
            catch (Exception ex)
            {
                oResult.Ok = false;
                oResult.Message = this.GetType().Name + ".UltimoPor2Campos() " + ex.Message;
                TelmedorLog.Error(oResult.Message, ex);

                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == ConnectionState.Open)
                {
                    if (_tx.Tx != null) { _tx.Tx.Rollback(); }
                    _tx.Cnn.Close();
                }
            }

            return oResult;
        }

        /// <summary>
        /// Devuelve el primero registro de la tabla por un WHERE personalizado.
        /// <para>Query.Format: SELECT TOP 1 * FROM TABLA WHERE...</para>
        /// </summary>
        /// <param name="_Where">Ej: WHERE uChoferPartidas.Chofer=@Chofer AND uChoferPartidas.Estado=@Estado</param>
        /// <param name="_Parametros">Ej: IdChofer , estado, ect...</param>
        public virtual ResultVO<T> PrimeroPorWhere(String _Where, params Object[] _Parametros)
        {
            return Top1PorWhere(_Where, " ORDER BY ID ASC", _Parametros);
        }

        /// <summary>
        /// Devuelve el primero registro de la tabla por un WHERE personalizado.
        /// <para>Query.Format: SELECT TOP 1 * FROM TABLA WHERE...</para>
        /// </summary>
        /// <param name="_Where">Ej: WHERE uChoferPartidas.Chofer=@Chofer AND uChoferPartidas.Estado=@Estado</param>
        /// <param name="_Parametros">Ej: IdChofer , estado, ect...</param>
        public virtual ResultVO<T> PrimeroPorWhere(TransaccionVO _tx, String _Where, params Object[] _Parametros)
        {
            return Top1PorWhere(_tx, _Where, " ORDER BY ID ASC", _Parametros);
        }

        /// <summary>
        /// Devuelve el último registro de la tabla por un WHERE personalizado.
        /// <para>Query.Format: SELECT TOP 1 * FROM TABLA WHERE...</para>
        /// </summary>
        /// <param name="_Where">Ej: WHERE uChoferPartidas.Chofer=@Chofer AND uChoferPartidas.Estado=@Estado</param>
        /// <param name="_Parametros">Ej: IdChofer , estado, ect...</param>
        public virtual ResultVO<T> UltimoPorWhere(String _Where, params Object[] _Parametros)
        {
            return Top1PorWhere(_Where, " ORDER BY ID DESC", _Parametros);
        }

        /// <summary>
        /// Devuelve el último registro de la tabla por un WHERE personalizado.
        /// <para>Query.Format: SELECT TOP 1 * FROM TABLA WHERE...</para>
        /// </summary>
        /// <param name="_Where">Ej: nombre=@Nombre AND estado=@estado</param>
        /// <param name="_Parametros">Ej: nombre, estado</param>
        public virtual ResultVO<T> UltimoPorWhere(TransaccionVO _tx, String _Where, params Object[] _Parametros)
        {
            return Top1PorWhere(_tx, _Where, " ORDER BY ID DESC", _Parametros);
        }

        /// <summary>
        /// Devuelve el TOP 1 registro de la tabla por un WHERE personalizado.
        /// <para>Query.Format: SELECT TOP 1 * FROM TABLA WHERE...</para>
        /// </summary>
        /// <param name="_Where">Ej: nombre=@Nombre AND estado=@estado</param>
        /// <param name="_OrdenPorID">ASC=ascendente/DESC=descendente/Vacio es indiferente</param>
        /// <param name="_Parametros">Ej: nombre, estado</param>
        public virtual ResultVO<T> Top1PorWhere(String _Where, String _OrdenPorID, params Object[] _Parametros)
        {
            // Passing a null transaction makes the overload open its own environment. The ordering
            // text is forwarded exactly as received.
            return Top1PorWhere(null, _Where, _OrdenPorID, _Parametros);
        }
        #endregion
    }
}
