/*
 * Reads rows of the table behind T: counting, full or top-N listings optionally filtered by
 * Activo, code/description pairs for lists, and lookups of one record or one column value by a
 * single field. Each querying method builds SQL text and gets its connection and optional
 * transaction from DataController.TransaccionIniciar2, starting from the caller's TransaccionVO,
 * which may be null. It binds the command to that transaction when one exists, traces it with
 * TelmedorLog, reads, and calls TransaccionFinalizar2. Failures come back as a ResultVO with Ok
 * false and a Message rather than as exceptions. The instance property OrderBy is shared state:
 * the counting and listing methods use it and reset it to DefaultOrderBy in their finally blocks,
 * so a custom order lasts for one call. The methods that map rows with Regis check
 * ubConvert.Resultado after reading.
 */
namespace Beltatra.Commons.DAL
{
    using System;
    using System.Data;
    using System.Linq;
    using Beltatra.Commons.Data;
    using Beltatra.Commons.VO;
    using Beltatra.Commons.Convertidores;
    using Beltatra.Commons.Log;
    using System.Data.SqlClient;
    using System.ComponentModel;
    using Commons.VO;

    public abstract partial class BaseDAL<T> : IBaseDAL where T : BaseVO, new()
    {
        //////////////////////////////////////
        ///////INICIO innerController
        //////////////////////////////////////

        #region Traer listados

        #region Listado Standard

        public virtual ResultVO<long> Contar(bool? _Activo, TransaccionVO _tx = null)
        {
            long valorRetorno = 0;
            // This result is used only to carry Ok and Message; the count itself is kept in
            // valorRetorno and wrapped at the end.
            var result = new ResultVO<BindingList<T>>();

            try
            {
                string sql = "SELECT COUNT(1) FROM " + TablaEntreCorchetes();

                if (_Activo != null)
                {
                    // A null _Activo adds no filter, so Contar(null) counts every row; true or
                    // false is sent as the @Activo parameter.
                    sql += $" WHERE Activo = @Activo";
                }

                //abro transaccion
                using (var tx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                        return new ResultVO<long>(tx);


                    // The command joins the caller's transaction when the TransaccionVO carries a
                    // Tx; otherwise it runs on the connection alone.
                    var cmd = tx.Value.Tx == null ? new SqlCommand(sql, tx.Value.Cnn) : new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    if (_Activo != null)
                        cmd.Parameters.Add(new SqlParameter("@Activo", _Activo));

                    TelmedorLog.TraceDB("", cmd);
                    object result21 = cmd.ExecuteScalar();
                    // The scalar is converted through its text. If that text does not parse as a
                    // long, the call fails with the raw text as its message and a value of 0.
                    if (!long.TryParse(result21.ToString(), out valorRetorno))
                    {
                        //error en conversion
                        return new ResultVO<long>(false, result21.ToString(), 0);
                    }

                    //finalizo tx
                    ResultVO txResult2 = DataController.TransaccionFinalizar2(tx.Value);
                    // A failure while finishing the transaction replaces the count, so a count is
                    // returned only when the finish succeeded.
                    if (!txResult2.Ok)
                        return new ResultVO<long>(txResult2);
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".Contar: " + ex.Message;

                //cerrar conexion afuera                
                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open)
                {
                    // Only a transaction passed in by the caller is rolled back and its connection
                    // closed here. After any exception the caller's transaction is therefore over
                    // and must not be used again.
                    if (_tx.Tx != null)
                        _tx.Tx.Rollback();

                    _tx.Cnn.Close();
                }

            }
            finally
            {
                // The finally block runs on every exit, early returns included, so any OrderBy set
                // before the call is discarded even though Contar never uses it.
                OrderBy = DefaultOrderBy;
            }
            // On failure the Ok and Message of the listing-typed result are carried over into a
            // ResultVO<long>.
            if (!result.Ok)
                return new ResultVO<long>(result);
            return new ResultVO<long>(valorRetorno);

        }

        public virtual ResultVO<BindingList<T>> ListadoPorActivoTop(int _cantidad, bool? _Activo, TransaccionVO _tx = null)
        {
            var result = new ResultVO<BindingList<T>>();

            try
            {
                string sql = SQLQuery(CualEn.Seleccion, false, 0);
                // A positive _cantidad limits the rows returned; zero or a negative value gives
                // the same query as ListadoPorActivo.
                if (_cantidad > 0)
                    sql = SQLQuery(CualEn.Seleccion, false, _cantidad);

                // The filter is appended straight after the text SQLQuery returns, so that text
                // must end where a WHERE clause can follow. The filter also has to come before
                // ORDER BY.
                if (_Activo != null)
                {
                    sql += $" WHERE Activo = @Activo";
                }

                // OrderBy wins over DefaultOrderBy and is inserted as raw SQL. For example,
                // "Nombre DESC" gives "... WHERE Activo = @Activo ORDER BY Nombre DESC". With
                // neither set there is no ORDER BY, and row order is left to the server.
                if (!string.IsNullOrEmpty(OrderBy))
                {
                    sql += " ORDER BY " + OrderBy;
                }
                else if (!string.IsNullOrEmpty(DefaultOrderBy))
                {
                    sql += " ORDER BY " + DefaultOrderBy;
                }

                //abro transaccion
                using (var tx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                        return new ResultVO<BindingList<T>>(tx);


                    var cmd = tx.Value.Tx == null ? new SqlCommand(sql, tx.Value.Cnn) : new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    if (_Activo != null)
                        cmd.Parameters.Add(new SqlParameter("@Activo", _Activo));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rs2 = cmd.ExecuteReader())
                    {
                        while (rs2.Read())
                        {
                            // Regis maps each row to a T, and Procesados counts the rows added.
                            result.Value.Add(Regis(rs2));
                            result.Procesados++;
                        }
                    }

                    // The conversion status from ubConvert is checked only after all rows are
                    // read. A failure there is returned instead of the list, before the
                    // transaction is finished.
                    ResultVO txResult2 = ubConvert.Resultado();
                    if (!txResult2.Ok)
                        return new ResultVO<BindingList<T>>(txResult2);

                    //finalizo tx
                    var txResult3 = DataController.TransaccionFinalizar2(tx.Value);
                    if (!txResult3.Ok)
                        return new ResultVO<BindingList<T>>(txResult3);
                }
                // Ok is set only after both the conversion check and the transaction finish have
                // succeeded.
                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".ListadoPorActivoTop: " + ex.Message;

                //cerrar conexion afuera                
                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open)
                {
                    if (_tx.Tx != null)
                        _tx.Tx.Rollback();

                    _tx.Cnn.Close();
                }

            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            // After an exception, Value still holds the rows added before it, returned with Ok
            // false.
            return result;
        }


        public virtual ResultVO<BindingList<T>> ListadoPorActivo(bool? _Activo, TransaccionVO _tx = null)
        {
            var result = new ResultVO<BindingList<T>>();

            try
            {

                // Builds the same text ListadoPorActivoTop builds for a _cantidad of zero or less,
                // so the two methods give the same rows for the same filter and order.
                string sql = SQLQuery(CualEn.Seleccion, false, 0);
                if (_Activo != null)
                {
                    sql += $" WHERE Activo = @Activo";
                }
                if (!string.IsNullOrEmpty(OrderBy))
                {
                    sql += " ORDER BY " + OrderBy;
                }
                else if (!string.IsNullOrEmpty(DefaultOrderBy))
                {
                    sql += " ORDER BY " + DefaultOrderBy;
                }

                //abro transaccion
                using (var tx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                        return new ResultVO<BindingList<T>>(tx);


                    var cmd = tx.Value.Tx == null ? new SqlCommand(sql, tx.Value.Cnn) : new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    if (_Activo != null)
                        cmd.Parameters.Add(new SqlParameter("@Activo", _Activo));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rs2 = cmd.ExecuteReader())
                    {
                        while (rs2.Read())
                        {
                            result.Value.Add(Regis(rs2));
                            result.Procesados++;
                        }
                    }

                    ResultVO txResult2 = ubConvert.Resultado();
                    if (!txResult2.Ok)
                        return new ResultVO<BindingList<T>>(txResult2);

                    //finalizo tx
                    var txResult3 = DataController.TransaccionFinalizar2(tx.Value);
                    if (!txResult3.Ok)
                        return new ResultVO<BindingList<T>>(txResult3);
                }

                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Message = this.GetType().Name + ".ListadoPorActivo: " + ex.Message;

                //cerrar conexion afuera                
                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open)
                {
                    if (_tx.Tx != null)
                        _tx.Tx.Rollback();

                    _tx.Cnn.Close();
                }

            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return result;
        }

        #endregion

        #region Listado Combobox extensions de T

        public ResultVO<BindingList<CodDescVO>> ListadoReducido(TransaccionVO _tx = null)
        {
            // Passing null as the Activo argument asks for rows regardless of Activo.
            return ListadoReducidoPorActivo(null, _tx);
        }

        protected virtual ResultVO<BindingList<CodDescVO>> ListadoReducidoPor2Campos(string _Campo1, string _Campo2, TransaccionVO _tx = null)
        {
            // An empty _Where and a null _Activo give every row of the table as code/description
            // pairs.
            return ListadoReducidoPor2CamposActivoConWhere(_Campo1, _Campo2, null, "", _tx);
        }

        protected virtual ResultVO<BindingList<CodDescVO>> ListadoReducidoPor2CamposActivo(string _Campo1, string _Campo2, bool? _Activo = null, TransaccionVO _tx = null)
        {
            return ListadoReducidoPor2CamposActivoConWhere(_Campo1, _Campo2, _Activo, "", _tx);
        }

        protected virtual ResultVO<BindingList<CodDescVO>> ListadoReducidoPor2CamposActivoConWhere(string _Campo1, string _Campo2, bool? _Activo = null, string _Where = "", TransaccionVO _tx = null)
        {
            var result = new ResultVO<BindingList<CodDescVO>>();

            try
            {

                // _Campo1, _Campo2 and _Where go into the SQL text as given, and _Where follows
                // the table name with no space added. The caller must supply the leading space and
                // keyword, e.g. " WHERE Tipo = 1" gives " SELECT Id, Nombre FROM tabla WHERE Tipo
                // = 1".
                string sql = " SELECT " + _Campo1 + ", " + _Campo2 + " FROM " + TablaNombre() + _Where;
                if (_Activo != null)
                {
                    // The test is a case-sensitive search of the whole text, so the AND form is
                    // used only when "WHERE" appears in upper case. With the example above and
                    // _Activo true, the query continues with " AND Activo = @Activo".
                    if (sql.Contains("WHERE"))
                    {
                        sql += " AND Activo = @Activo";

                    }
                    else
                    {
                        sql += $" WHERE Activo = @Activo";
                    }
                }

                // Unlike the full listings, this one is always ordered: it falls back to _Campo1
                // when neither OrderBy nor DefaultOrderBy is set.
                if (!string.IsNullOrEmpty(OrderBy))
                {
                    sql += " ORDER BY " + OrderBy;
                }
                else if (!string.IsNullOrEmpty(DefaultOrderBy))
                {
                    sql += " ORDER BY " + DefaultOrderBy;
                }
                else
                {
                    sql += " ORDER BY " + _Campo1;
                }

                //abro transaccion
                using (var tx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                        return new ResultVO<BindingList<CodDescVO>>(tx);


                    var cmd = tx.Value.Tx == null ? new SqlCommand(sql, tx.Value.Cnn) : new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    if (_Activo != null)
                        cmd.Parameters.Add(new SqlParameter("@Activo", _Activo));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rs2 = cmd.ExecuteReader())
                    {
                        while (rs2.Read())
                        {
                            CodDescVO cd = new CodDescVO();
                            // The first column is the code and the second the description,
                            // whatever the names _Campo1 and _Campo2 give them.
                            cd.Codigo = rs2[0].ToString();
                            // A NULL column reads as DBNull, whose ToString gives an empty string,
                            // so codes and descriptions are never null.
                            cd.Descripcion = rs2[1].ToString();
                            result.Value.Add(cd); ;
                            result.Procesados++;
                        }
                    }

                    //finalizo tx
                    var txResult3 = DataController.TransaccionFinalizar2(tx.Value);
                    if (!txResult3.Ok)
                        return new ResultVO<BindingList<CodDescVO>>(txResult3);
                }
                result.Ok = true;
            }
            catch (Exception ex)
            {
                TelmedorLog.Error(ex);
                result.Ok = false;
                // The message names ListadoReducido for every caller of this method.
                result.Message = this.GetType().Name + ".ListadoReducido: " + ex.Message;

                //cerrar conexion afuera
                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open)
                {
                    if (_tx.Tx != null)
                        _tx.Tx.Rollback();

                    _tx.Cnn.Close();
                }

            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return result;
        }
        #endregion

        #region Buscar
        /// <summary>
        /// Busca por el Id principal
        /// </summary>
        /// <param name="_Id"></param>
        /// <param name="_tx"></param>
        /// <returns></returns>
        public virtual ResultVO<T> BuscarPorId(long _Id, TransaccionVO _tx = null)
        {
            return BuscarPor1Campo(_tx, "Id", _Id);
        }

        public virtual ResultVO<T> BuscarPorGuid(string _Guid, TransaccionVO _tx = null)
        {
            // The Guid column is compared with the string through the @DatoFiltro parameter.
            return BuscarPor1Campo(_tx, "Guid", _Guid);
        }

        protected virtual ResultVO<T> BuscarPor1Campo(string _CampoNombre, object _DatoFiltro)
        {
            // Runs with no caller transaction.
            return BuscarPor1Campo(null, _CampoNombre, _DatoFiltro);
        }

        protected virtual ResultVO<T> BuscarPor1Campo(TransaccionVO _tx, string _CampoNombre, object _DatoFiltro)
        {
            var result = new ResultVO<T>();

            try
            {
                //carga
                string sql = SQLQuery(CualEn.Seleccion, false, 0);
                // The field name is inserted as raw SQL and only the value is a parameter. There
                // is no ORDER BY, and OrderBy is not reset by this method.
                sql += " WHERE " + _CampoNombre + " = @DatoFiltro";

                //abro transaccion
                using (var tx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                        return new ResultVO<T>(tx);


                    var cmd = tx.Value.Tx == null ? new SqlCommand(sql, tx.Value.Cnn) : new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    cmd.Parameters.Add(new SqlParameter("@DatoFiltro", _DatoFiltro));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rs2 = cmd.ExecuteReader())
                    {
                        while (rs2.Read())
                        {
                            // Every matching row is read, and each one overwrites Value, so with
                            // duplicates Value ends up as the last row read. Procesados counts
                            // them for the check after the try block.
                            result.Value = Regis(rs2);
                            result.Procesados++;
                        }
                    }

                    // Conversion problems reported by ubConvert after Regis turn the lookup into a
                    // failure.
                    ResultVO txResult2 = ubConvert.Resultado();
                    if (!txResult2.Ok)
                        return new ResultVO<T>(txResult2);


                    //finalizo tx                
                    var txResult = DataController.TransaccionFinalizar2(tx.Value);
                    if (!txResult.Ok)
                        return new ResultVO<T>(txResult);

                }

                // No matching row still gives Ok true, with Procesados 0, so callers must use
                // Procesados to tell "not found" apart from a hit.
                result.Ok = true;
            }
            catch (Exception ex)
            {
                TelmedorLog.Error(ex);
                result.Ok = false;
                result.Tipo = ResultVoTipoEn.ExceptionUnknow;
                // The message names BuscarPorId whichever field was searched.
                result.Message = this.GetType().Name + ".BuscarPorId: " + ex.Message;

                //cerrar conexion afuera                
                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open)
                {
                    if (_tx.Tx != null)
                        _tx.Tx.Rollback();

                    _tx.Cnn.Close();
                }

            }

            // This check runs after the transaction is finished, and also after an exception. For
            // example, two rows with the same Guid give Procesados 2, so Ok becomes false, Tipo
            // becomes MasDeUnRegistro, and the message lists the table, 2, the field and the
            // value.
            if (result.Procesados > 1)
            {
                result.Ok = false;
                result.Tipo = ResultVoTipoEn.MasDeUnRegistro;
                result.Message = this.GetType().Name + string.Format(" TablaNombre: {0} Registros encontrados: {1} en Campo: {2} - Dato: {3}", TablaNombre(), result.Procesados, _CampoNombre, _DatoFiltro); ;
                TelmedorLog.Error(result.Message);
            }

            return result;
        }

        protected virtual ResultVO<object> BuscarValorPorId(string _CampoNombre, int _Id, TransaccionVO _tx = null)
        {
            // The int id is passed as the filter value for the Id column, with the optional
            // transaction.
            return BuscarValorPor1Campo(_tx, _CampoNombre, "Id", _Id);
        }

        protected virtual ResultVO<object> BuscarValorPor1Campo(string _CampoNombre, string _CampoFiltro, object _DatoFiltro)
        {
            // Runs with no caller transaction.
            return BuscarValorPor1Campo(null, _CampoNombre, _CampoFiltro, _DatoFiltro);
        }

        protected virtual ResultVO<object> BuscarValorPor1Campo(TransaccionVO _tx, string _CampoNombre, string _CampoFiltro, object _DatoFiltro)
        {
            var result = new ResultVO<object>();

            try
            {
                //carga
                string sql = "SELECT " + _CampoNombre + " FROM " + TablaNombre();
                // Both the selected column and the filter column are inserted as raw SQL; only the
                // filter value is a parameter.
                sql += " WHERE " + _CampoFiltro + " = @DatoFiltro";

                //abro transaccion
                using (var tx = DataController.TransaccionIniciar2(_tx))
                {
                    if (!tx.Ok)
                        return new ResultVO<object>(tx);


                    var cmd = tx.Value.Tx == null ? new SqlCommand(sql, tx.Value.Cnn) : new SqlCommand(sql, tx.Value.Cnn, tx.Value.Tx);

                    cmd.Parameters.Add(new SqlParameter("@DatoFiltro", _DatoFiltro));

                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rs2 = cmd.ExecuteReader())
                    {
                        while (rs2.Read())
                        {
                            // The value is read by column name, so _CampoNombre must match the
                            // name of the returned column. An expression without an alias is not
                            // found, and the lookup throws into the catch. A NULL value comes back
                            // as DBNull.Value.
                            result.Value = rs2[_CampoNombre];
                            result.Procesados++;
                        }
                    }

                    ResultVO txResult2 = ubConvert.Resultado();
                    if (!txResult2.Ok)
                        return new ResultVO<object>(txResult2);


                    //finalizo tx                
                    var txResult = DataController.TransaccionFinalizar2(tx.Value);
                    if (!txResult.Ok)
                        return new ResultVO<object>(txResult);

                }


                result.Ok = true;
            }
            catch (Exception ex)
            {
                result.Ok = false;
                result.Tipo = ResultVoTipoEn.ExceptionUnknow;
                result.Message = this.GetType().Name + ".BuscarValorPor1Campo: " + ex.Message;
                // Logs the composed message together with the exception.
                TelmedorLog.Error(result.Message, ex);

                //cerrar conexion afuera                
                if (_tx != null && _tx.Cnn != null && _tx.Cnn.State == System.Data.ConnectionState.Open)
                {
                    if (_tx.Tx != null)
                        _tx.Tx.Rollback();

                    _tx.Cnn.Close();
                }
            }


            if (result.Procesados > 1)
            {
                result.Ok = false;
                result.Tipo = ResultVoTipoEn.MasDeUnRegistro;
                // The duplicate message carries only the class and method name, not the count or
                // the filter.
                result.Message = this.GetType().Name + ".BuscarValorPor1Campo: ";
                TelmedorLog.Error(result.Message);
            }

            return result;
        }

        protected virtual ResultVO<T> BuscarPor2Campos(string _Campo1, object _Dato1, string _Campo, object _Dato)
        {
            // Wraps the single value in an array and goes through the params overload, which
            // passes no caller transaction.
            return BuscarPor2Campos(_Campo1, _Dato1, _Campo, new object[] { _Dato });
        }



        protected virtual ResultVO<T> BuscarPor2Campos(TransaccionVO _tx, string _Campo1, object _Dato1, string _Campo, object _Dato)
        {
            // Wraps the single value in an array and forwards it together with the caller's
            // transaction.
            return BuscarPor2Campos(_tx, _Campo1, _Dato1, _Campo, new object[] { _Dato });
        }

        protected virtual ResultVO<T> BuscarPor2Campos(string _Campo1, object _Dato1, string _Campo, params object[] _Datos)
        {
            // Passing null first selects an overload that takes the transaction first, so the
            // search runs without a caller transaction.
            return BuscarPor2Campos(null, _Campo1, _Dato1, _Campo, _Datos);
        }


        #endregion

        #endregion

        //////////////////////////////////////
        ///////FIN innerController
        //////////////////////////////////////
    }
}
