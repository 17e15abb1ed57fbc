/*
 * Lists records of T through a few fixed filter shapes and returns them in a ResultVO that holds a
 * BindingList and a row count in Procesados. ListadoPor4Campos and ListadoPor5Campos match any of
 * three or four field values and also require one more field to be in a list of values; lists of
 * more than 1000 values are split into chunks, each chunk is run by a recursive call, and the rows
 * are merged. ListadoPorWhere, ListadoPorWhereTop and the short ListadoPorJoinAndWhere overload
 * all reach the ListadoPorJoinAndWhere that takes a transaction, which gets parameter names from
 * ParametrosWhere and the WHERE text from ClausulaWhere. Each query runs inside a DataController
 * transaction, maps rows with Regis, checks ubConvert.Resultado and then finalizes the
 * transaction. OrderBy is shared state: each query reads it and then resets it to DefaultOrderBy
 * in a finally block, so a sort set by a caller lasts for one query.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.VO;

namespace Beltatra.Commons.DAL
{
    /// <summary>
    /// Define una Clase Base para todos los DALs
    /// </summary>
    public abstract partial class BaseDAL<T> : IBaseDAL where T : BaseVO, new()
    {
        #region ListPor2campos
        /// <summary>
        /// Builds "(_Campo1 = v1 OR _Campo2 = v2 OR _Campo3 = v3) AND _Campo IN (values)" on top of
        /// the base selection. The three single values bind to Param1 to Param3, and each entry of
        /// _Datos gets its own parameter.
        /// </summary>
        protected virtual ResultVO<BindingList<T>> ListadoPor4Campos(TransaccionVO _tx,
                                                                    string _Campo1, Object _Dato1,
                                                                    string _Campo2, Object _Dato2,
                                                                    string _Campo3, Object _Dato3,
                                                                    string _Campo, params Object[] _Datos)
        {
            // A null or empty list returns success with no rows and never touches the database. A
            // call that passes no values after _Campo lands here with an empty array.
            if (_Datos == null || _Datos.Length == 0)
            {
                return new ResultVO<BindingList<T>>(true, "", 0);
            }

            // A new result is expected to start with an empty list in Value, because both paths
            // below add to it directly.
            ResultVO<BindingList<T>> __R = new ResultVO<BindingList<T>>();
            // Si _Datos tiene mas de 1000 el SQL devuelve Error
            if (_Datos.Length > 1000)
            {
                // Chunking example: 2500 values give chunks of 1000, 1000 and 500. Exactly 1000
                // values do not enter this branch, and 1001 give chunks of 1000 and 1.
                List<Object[]> _lstPartes = new List<Object[]>();
                List<Object> _lstInternos = new List<Object>();
                for (int i = 0; i < _Datos.Length; i++)
                {
                    _lstInternos.Add(_Datos[i]);
                    // A chunk is closed as soon as it reaches 1000 values, so no chunk passed down
                    // can reach this branch again.
                    if (_lstInternos.Count >= 1000)
                    {
                        _lstPartes.Add(_lstInternos.ToArray());
                        _lstInternos = new List<object>();
                    }
                }
                // Adds the remainder. When the count is an exact multiple of 1000 the remainder is
                // empty and no empty chunk is added.
                if (_lstInternos.Count > 0) { _lstPartes.Add(_lstInternos.ToArray()); }

                List<T> lstMix = new List<T>();
                foreach (Object[] _objs in _lstPartes)
                {
                    // Each chunk runs as a separate query. Every recursive call resets OrderBy in
                    // its finally block, so only the first chunk uses a sort set by the caller and
                    // later chunks use DefaultOrderBy. The merged list keeps chunk order, so it is
                    // not sorted as a whole.
                    ResultVO<BindingList<T>> br = ListadoPor4Campos(_tx, _Campo1, _Dato1,
                                                                    _Campo2, _Dato2, _Campo3, _Dato3, _Campo, _objs);
                    // The first failing chunk ends the loop, and rows already read from earlier
                    // chunks are dropped.
                    if (!br.Ok)
                    {
                        return br;
                    }
                    lstMix.AddRange(br.Value);
                }

                foreach (T _baseVO in lstMix)
                {
                    __R.Value.Add(_baseVO);
                }
                __R.Ok = true;
                // The count is the merged total, not the number of chunks.
                __R.Procesados = lstMix.Count;
                return __R;
            }
            else
            {
                try
                {
                    String sql = SQLQuery(CualEn.Seleccion, false, 0);


                    // Field names are concatenated into the SQL text while values go in as
                    // parameters. Each _Campo must therefore be a valid column expression in the
                    // base query.
                    sql += "WHERE (" + _Campo1 + " = @Param1 OR " + _Campo2 + " = @Param2 OR " + _Campo3 + " = @Param3) AND " + _Campo + " IN(";
                    for (int i = 0; i < _Datos.Length; i++)
                    {
                        // Placeholder example: _Campo "IdCliente" with three values gives
                        // "@IdCliente0,@IdCliente1,@IdCliente2,".
                        sql += "@" + _Campo + "" + i.ToString() + ",";
                    }
                    sql += "0 )"; // le agrego un cero para que siempre finalice el In y no tenga un caracter de mas
                    // Both replacements are ordinal and case-sensitive, so only those exact
                    // spellings are changed.
                    sql = sql.Replace("OrderBy", "ORDERBY");
                    sql = sql.Replace("orderBY", "");
                    // OrderBy takes precedence over DefaultOrderBy. With both empty the query has
                    // no ORDER BY.
                    if (!string.IsNullOrEmpty(OrderBy))
                    {
                        sql += " ORDER BY " + OrderBy;
                    }
                    else if (!string.IsNullOrEmpty(DefaultOrderBy))
                    {
                        sql += " ORDER BY " + DefaultOrderBy;
                    }
                    // The using block disposes the transaction result on every exit, including the
                    // early returns inside it.
                    using (ResultVO<TransaccionVO> txresult = DataController.TransaccionIniciar2(IsolationLevel.Unspecified, true, 20))
                    {
                        if (!txresult.Ok)
                            return new ResultVO<BindingList<T>>(txresult);
                        //Creo el Comando, si tiene una transaccion activa lo asosio para participar en la transaccion
                        SqlCommand cmd = txresult.Value.Tx == null ? new SqlCommand(sql, txresult.Value.Cnn) :
                                                                 new SqlCommand(sql, txresult.Value.Cnn, txresult.Value.Tx);
                        // Single-value parameters are added before the list parameters. Their
                        // order does not matter because SqlClient matches parameters by name.
                        cmd.Parameters.Add(new SqlParameter("Param1", _Dato1));
                        cmd.Parameters.Add(new SqlParameter("Param2", _Dato2));
                        cmd.Parameters.Add(new SqlParameter("Param3", _Dato3));
                        for (int i = 0; i < _Datos.Length; i++)
                        {
                            // These names must match the placeholders built in the SQL loop above.
                            // _Campo is part of the parameter name, so a dotted or bracketed name
                            // does not make a valid parameter.
                            cmd.Parameters.Add(new SqlParameter("@" + _Campo + i.ToString(), _Datos[i]));
                        }
                        // The command is logged with its parameters before it runs.
                        TelmedorLog.TraceDB("", cmd);

                        using (SqlDataReader _Reader = cmd.ExecuteReader())
                        {
                            while (_Reader.Read())
                            {
                                // Regis maps the current row into a T, and Procesados counts one
                                // per row.
                                __R.Value.Add(Regis(_Reader));
                                __R.Procesados++;
                            }
                        }

                        // Conversion status is read only after every row has been mapped. A
                        // failure returns that status and skips TransaccionFinalizar2.
                        ResultVO _tmp = ubConvert.Resultado();
                        if (!_tmp.Ok)
                        {
                            return new ResultVO<BindingList<T>>(_tmp);
                        }

                        // Finalizing happens only after a successful read and conversion check.
                        ResultVO cTx = DataController.TransaccionFinalizar2(txresult.Value, true);
                        if (!cTx.Ok)
                            return new ResultVO<BindingList<T>>(cTx);
                    }

                    // Ok is set only when the using block exits normally.
                    __R.Ok = true;
                }
                catch (Exception ex)
                {
                    __R.Ok = false;
                    // The message starts with the concrete DAL type name, followed by the
                    // exception text.
                    __R.Message = GetType().Name + ": Excepción: " + ex.Message;
                    TelmedorLog.Error(__R.Message, ex);

                    #region Rollback
                    // On any exception, a caller's transaction that is still open is rolled back
                    // and its connection is closed. The caller cannot keep using that transaction
                    // afterwards.
                    if (_tx != null)
                    {
                        if (_tx.Cnn != null)
                        {
                            if (_tx.Cnn.State == ConnectionState.Open)
                            {
                                if (_tx.Tx != null)
                                {
                                    _tx.Tx.Rollback();
                                }
                                _tx.Cnn.Close();
                            }
                        }
                    }
                    #endregion
                }
                finally
                {
                    // Resets the sort on every exit, early returns included.
                    OrderBy = DefaultOrderBy;
                }
            }
            return __R;
        }

        protected virtual ResultVO<BindingList<T>> ListadoPor5Campos(string _Campo1, Object _Dato1,
                                                                    string _Campo2, Object _Dato2,
                                                                    string _Campo3, Object _Dato3,
                                                                    string _Campo4, Object _Dato4,
                                                                    string _Campo, params Object[] _Datos)
        {
            // Forwards with no caller transaction.
            return ListadoPor5Campos(null, _Campo1, _Dato1,
                                    _Campo2, _Dato2,
                                    _Campo3, _Dato3,
                                    _Campo4, _Dato4,
                                    _Campo, _Datos);
        }
        /// <summary>
        /// Same flow as ListadoPor4Campos, but with four single-value fields OR'ed together and
        /// bound to Param1 to Param4.
        /// </summary>
        protected virtual ResultVO<BindingList<T>> ListadoPor5Campos(TransaccionVO _tx,
                                                                    string _Campo1, Object _Dato1,
                                                                    string _Campo2, Object _Dato2,
                                                                    string _Campo3, Object _Dato3,
                                                                    string _Campo4, Object _Dato4,
                                                                    string _Campo, params Object[] _Datos)
        {
            // A null or empty list returns success with no rows and runs no query.
            if (_Datos == null || _Datos.Length == 0)
            {
                return new ResultVO<BindingList<T>>(true, "", 0);
            }

            ResultVO<BindingList<T>> __R = new ResultVO<BindingList<T>>();
            // Si _Datos tiene mas de 1000 el SQL devuelve Error
            if (_Datos.Length > 1000)
            {
                List<Object[]> _lstPartes = new List<Object[]>();
                List<Object> _lstInternos = new List<Object>();
                for (int i = 0; i < _Datos.Length; i++)
                {
                    _lstInternos.Add(_Datos[i]);
                    // Chunks close at 1000 values. For example, 1500 values give chunks of 1000
                    // and 500.
                    if (_lstInternos.Count >= 1000)
                    {
                        _lstPartes.Add(_lstInternos.ToArray());
                        _lstInternos = new List<object>();
                    }
                }
                // Adds the last partial chunk, if there is one.
                if (_lstInternos.Count > 0) { _lstPartes.Add(_lstInternos.ToArray()); }

                List<T> lstMix = new List<T>();
                foreach (Object[] _objs in _lstPartes)
                {
                    // Each chunk holds at most 1000 values, so this call always takes the
                    // single-query branch.
                    ResultVO<BindingList<T>> br = ListadoPor5Campos(_tx, _Campo1, _Dato1,
                                                                    _Campo2, _Dato2,
                                                                    _Campo3, _Dato3,
                                                                    _Campo4, _Dato4,
                                                                    _Campo,  _objs);
                    // The first failed chunk is returned as it is, and rows from earlier chunks
                    // are discarded.
                    if (!br.Ok)
                    {
                        return br;
                    }
                    lstMix.AddRange(br.Value);
                }

                foreach (T _baseVO in lstMix)
                {
                    __R.Value.Add(_baseVO);
                }
                __R.Ok = true;
                __R.Procesados = lstMix.Count;
                return __R;
            }
            else
            {
                try
                {
                    String sql = SQLQuery(CualEn.Seleccion, false, 0);
                    // Example with fields A, B, C, D and list field X: "WHERE (A = @Param1 OR B =
                    // @Param2 OR C = @Param3 OR D = @Param4) AND X IN(".
                    sql += "WHERE (" + _Campo1 + " = @Param1 OR " + _Campo2 + " = @Param2 OR " +
                           _Campo3 + " = @Param3 OR " + _Campo4 + " = @Param4) AND " + _Campo + " IN(";
                    for (int i = 0; i < _Datos.Length; i++)
                    {
                        sql += "@" + _Campo + "" + i.ToString() + ",";
                    }
                    // Every placeholder is written with a trailing comma, so the list still needs
                    // a final element after the loop.
                    sql += "0 )"; // le agrego un cero para que siempre finalice el In y no tenga un caracter de mas
                    sql = sql.Replace("OrderBy", "ORDERBY");
                    sql = sql.Replace("orderBY", "");
                    // The sort is chosen here, and the finally block below clears it after the
                    // query.
                    if (!string.IsNullOrEmpty(OrderBy))
                    {
                        sql += " ORDER BY " + OrderBy;
                    }
                    else if (!string.IsNullOrEmpty(DefaultOrderBy))
                    {
                        sql += " ORDER BY " + DefaultOrderBy;
                    }
                    using (ResultVO<TransaccionVO> txresult = DataController.TransaccionIniciar2(IsolationLevel.Unspecified, true, 20))
                    {
                        if (!txresult.Ok)
                            return new ResultVO<BindingList<T>>(txresult);

                        // The command joins the transaction only when the started transaction has
                        // one.
                        SqlCommand cmd = txresult.Value.Tx == null ? new SqlCommand(sql, txresult.Value.Cnn) :
                                                                 new SqlCommand(sql, txresult.Value.Cnn, txresult.Value.Tx);
                        cmd.Parameters.Add(new SqlParameter("Param1", _Dato1));
                        cmd.Parameters.Add(new SqlParameter("Param2", _Dato2));
                        cmd.Parameters.Add(new SqlParameter("Param3", _Dato3));
                        cmd.Parameters.Add(new SqlParameter("Param4", _Dato4));
                        for (int i = 0; i < _Datos.Length; i++)
                        {
                            // The names follow the same "@" + _Campo + index pattern as the
                            // placeholders in the SQL text.
                            cmd.Parameters.Add(new SqlParameter("@" + _Campo + i.ToString(), _Datos[i]));
                        }
                        TelmedorLog.TraceDB("", cmd);
                        using (SqlDataReader _Reader = cmd.ExecuteReader())
                        {
                            while (_Reader.Read())
                            {
                                // Rows are added in reader order and counted in Procesados.
                                __R.Value.Add(Regis(_Reader));
                                __R.Procesados++;
                            }
                        }
                        // A conversion problem in any row fails the whole list.
                        ResultVO _tmp = ubConvert.Resultado();
                        if (!_tmp.Ok)
                        { return new ResultVO<BindingList<T>>(_tmp); }
                        // Runs only after the rows were read and converted without error.
                        ResultVO cTx = DataController.TransaccionFinalizar2(txresult.Value, true);
                        if (!cTx.Ok)
                            return new ResultVO<BindingList<T>>(cTx);
                    }
                    __R.Ok = true;
                }
                catch (Exception ex)
                {
                    __R.Ok = false;
                    __R.Message = GetType().Name + ": Excepción: " + ex.Message;
                    TelmedorLog.Error(__R.Message, ex);

                    #region Rollback
                    // Only a caller-supplied transaction is rolled back and closed here.
                    if (_tx != null)
                    {
                        if (_tx.Cnn != null)
                        {
                            if (_tx.Cnn.State == ConnectionState.Open)
                            {
                                if (_tx.Tx != null)
                                {
                                    _tx.Tx.Rollback();
                                }
                                _tx.Cnn.Close();
                            }
                        }
                    }
                    #endregion
                }
                finally
                {
                    // A sort set before this call does not carry over to the next one.
                    OrderBy = DefaultOrderBy;
                }

            }
            return __R;
        }

        #endregion

        #region ListadoWhere

        public virtual ResultVO<BindingList<T>> ListadoPorWhere(string _Where, params Object[] _Parametros)
        {
            // Forwards with no caller transaction.
            return ListadoPorWhere(null, _Where, _Parametros);
        }

        /// <summary>
        /// Devuelve el Listado de BaseVO en un int de Where
        /// y su Cantidad Correspondiente de Registros
        /// $Ej_Telmedor ListadoPorWhere("Identificador=@Param1","1234-ABC");
        /// </summary>
        /// <param name="_where">String que define la parte de Where del SQL</param>
        /// <param name="_parametros">Valores de Parametros 
        /// $Ej_Telmedor Incorpora los parametros en la Consulta en el Orden @Param1,@Param2..., los reemplaza correspondientemente
        /// </param>
        public virtual ResultVO<BindingList<T>> ListadoPorJoinAndWhere(String _Join, String _CamposJoin, string _Where , params Object[] _Parametros)
        {
            // Passes no transaction and 0 as the top limit to the full overload.
            return ListadoPorJoinAndWhere(null, 0, _Join, _CamposJoin, _Where, _Parametros);
        }
        /// <summary>
        /// Devuelve el Listado de BaseVO en un int de Where
        /// y su Cantidad Correspondiente de Registros
        /// $Ej_Telmedor ListadoPorWhere("Identificador=@Param1","1234-ABC");
        /// </summary>
        /// <param name="_tx">si se ejecuta como parte de una transaccion el Objeto transaccion asocia la ejecucion a dicha transaccion, si es null es unitaria</param>
        /// <param name="_where">String que define la parte de Where del SQL</param>
        /// <param name="_parametros">Valores de Parametros 
        /// $Ej_Telmedor Incorpora los parametros en la Consulta en el Orden @Param1,@Param2..., los reemplaza correspondientemente
        /// </param>
        public virtual ResultVO<BindingList<T>> ListadoPorWhere(TransaccionVO _tx, string _Where, params Object[] _Parametros)
        {
            // A null join skips the join step, so the query is the base selection plus the WHERE
            // clause.
            return ListadoPorJoinAndWhere(_tx, 0, null, null, _Where, _Parametros);
        }


        /// <summary>
        /// Devuelve el Listado de BaseVO en un int de Where
        /// y su Cantidad Correspondiente de Registros
        /// $Ej_Telmedor ListadoPorWhere("Identificador=@Param1","1234-ABC");
        /// </summary>
        /// <param name="_tx">si se ejecuta como parte de una transaccion el Objeto transaccion asocia la ejecucion a dicha transaccion, si es null es unitaria</param>
        /// <param name="_cantidadTop">cantidad maxima de registros a devolver</param>
        /// <param name="_where">String que define la parte de Where del SQL</param>
        /// <param name="_parametros">Valores de Parametros 
        /// $Ej_Telmedor Incorpora los parametros en la Consulta en el Orden @Param1,@Param2..., los reemplaza correspondientemente
        /// </param>
        public virtual ResultVO<BindingList<T>> ListadoPorWhereTop(TransaccionVO _tx, int _cantidadTop, string _Where, params Object[] _Parametros)
        {
            // _cantidadTop goes to SQLQuery, which builds the row limit into the base selection.
            return ListadoPorJoinAndWhere(_tx, _cantidadTop, null,null, _Where, _Parametros);
        }


        public virtual ResultVO<BindingList<T>> ListadoPorJoinAndWhere(TransaccionVO _tx, int _cantidadTop, String _Join, String _CamposJoin, string _Where, params Object[] _Parametros)
        {
            // Ok starts false, so any path that leaves before the final assignment reports
            // failure.
            ResultVO<BindingList<T>> __R = new ResultVO<BindingList<T>>();

            __R.Ok = false;
            // Formatea los parametros
            ResultVO<BindingList<String>> _Vrs = ParametrosWhere(_Where, _Parametros);
            // If parameter names cannot be produced, the method returns before building any SQL or
            // opening a transaction.
            if (!_Vrs.Ok)
            {
                __R.Ok = false;
                __R.Message = "No se pudieron obtener los Parámetros: " + _Vrs.Message;
                return __R;
            }
            // Holds one parameter name per value, and the binding loop below reads it by the same
            // index as _Parametros.
            BindingList<String> lsParam = _Vrs.Value;
            try
            {
                String sql = SQLQuery(CualEn.Seleccion, false, _cantidadTop);
                //Si hay JOIN lo incorporo
                if (!String.IsNullOrEmpty(_Join) && !String.IsNullOrEmpty(_CamposJoin))
                {
                    // Upper-casing makes the "SELECT *" search below match whatever case the base
                    // query uses. It also upper-cases every other part of the base text.
                    sql = sql.ToUpperInvariant().Trim();
                    //Agrego los campos del Join al Select
                    sql = sql.Replace("SELECT *", "SELECT " + _CamposJoin + ",");
                    // The join text goes after the base query and before the WHERE clause, so it
                    // must carry its own JOIN keyword.
                    sql += " " + _Join;
                }

                // ClausulaWhere turns the caller's filter text into the WHERE part of the query.
                sql += ClausulaWhere(_Where);
                if (!string.IsNullOrEmpty(OrderBy))
                {
                    sql += " ORDER BY " + OrderBy;
                }
                else if (!string.IsNullOrEmpty(DefaultOrderBy))
                {
                    sql += " ORDER BY " + DefaultOrderBy;
                }

                // The caller's _tx is passed in, unlike the list methods above, which start their
                // transaction without it.
                using (ResultVO<TransaccionVO> txresult = DataController.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!txresult.Ok)
                        return new ResultVO<BindingList<T>>(txresult);
                    SqlCommand cmd = txresult.Value.Tx == null ? new SqlCommand(sql, txresult.Value.Cnn) :
                                     new SqlCommand(sql, txresult.Value.Cnn, txresult.Value.Tx);
                    // Values bind to names by position: value i gets lsParam[i]. Example:
                    // "Identificador=@Param1" with "1234-ABC" binds Param1 to that string.
                    for (int i = 0; i < _Parametros.Length; i++)
                    {
                        cmd.Parameters.Add(new SqlParameter(lsParam[i], _Parametros[i]));
                    }
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader _Reader = cmd.ExecuteReader())
                    {
                        while (_Reader.Read())
                        {
                            // Each row is mapped by Regis and counted.
                            __R.Value.Add(Regis(_Reader));
                            __R.Procesados++;
                        }
                    }
                    // Conversion status is checked once, after all rows have been read.
                    ResultVO _tmp = ubConvert.Resultado();
                    if (!_tmp.Ok)
                    { return new ResultVO<BindingList<T>>(_tmp); }
                    // Finalizes only after a clean read and conversion check.
                    ResultVO cTx = DataController.TransaccionFinalizar2(txresult.Value, true);
                    if (!cTx.Ok)
                        return new ResultVO<BindingList<T>>(cTx);
                }
                // Reached only when no early return or exception happened inside the using block.
                __R.Ok = true;
            }
            catch (Exception ex)
            {
                __R.Ok = false;
                __R.Message = GetType().Name + ": Excepción: " + ex.Message;
                TelmedorLog.Error(__R.Message, ex);

                #region Rollback
                // Rolls back and closes the caller's transaction if its connection is still open.
                if (_tx != null)
                {
                    if (_tx.Cnn != null)
                    {
                        if (_tx.Cnn.State == ConnectionState.Open)
                        {
                            if (_tx.Tx != null)
                            {
                                _tx.Tx.Rollback();
                            }
                            _tx.Cnn.Close();
                        }
                    }
                }
                #endregion
            }
            finally
            {
                // Runs on every exit, including the early return after ParametrosWhere fails.
                OrderBy = DefaultOrderBy;
            }

            return __R;
        }

        protected virtual ResultVO<BindingList<T>> ListadoPorWhereConArray(string _Where, string _Campo, string[] _Datos,
                                                            params Object[] _Parametros)
        {
            // Forwards with no caller transaction to the overload that takes one.
            return ListadoPorWhereConArray(null, _Where, _Campo, _Datos, _Parametros);
        }
        #endregion
    }
}
