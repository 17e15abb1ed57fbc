/*
 * Reads and updates rows of the LLamadaDirecciones table (the address stops of a call) on top of
 * the generic BaseDAL<LLamadaDireccionVO>. Nearly every hand-written method follows the same
 * steps. It builds SQL text from a base SELECT (SQLQuery, Q2 or QueryDireccionesPorAlbaran) plus a
 * WHERE clause, and gets a connection/transaction wrapper from UbDc.TransaccionIniciar2 for the
 * optional caller transaction. It then binds parameters, traces and executes the command, maps
 * rows with Regis, checks ubConvert.Resultado and closes with UbDc.TransaccionFinalizar2. Failures
 * do not escape as exceptions: they come back as a ResultVO with Ok false and a Message. Init
 * describes the table's columns to the base class, which the short delegating methods at the end
 * rely on.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;

using Beltatra.Commons.DAL;
using Beltatra.Commons.Log;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.Data;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using Beltatra.Commons.Tools;

using TelmedorDB = Beltatra.Commons.Data.Conexiones;

namespace Beltatra.FACT.DAL
{
    /// <summary>
    /// Most public members accept an optional TransaccionVO and hand it unchanged to
    /// UbDc.TransaccionIniciar2 or to a base helper, so the caller decides which transaction a
    /// statement joins. Listing methods write to the inherited OrderBy property, which is shared
    /// instance state, and restore it in a finally block.
    /// </summary>
    public class LLamadaDireccionesDAL : BaseDAL<LLamadaDireccionVO>
    {
        /// <summary>
        /// Actualiza orden de la linea
        /// </summary>  
        /// <param name="_Id">Id de la dirección</param>
        /// <param name="_Orden">Valor</param>
        /// <param name="_tx">Transaccion en curso</param>
        public virtual ResultVO ActualizarOrden(Int64 _Id, Int32 _Orden, TransaccionVO _tx = null)
        {
            // The result starts as not Ok. Only the final assignment after a successful
            // finalization turns it to true, so every exit before that point reports failure.
            ResultVO _Result = new ResultVO();
            _Result.Ok = false;

            try
            {
                // Changes a single column of the row whose Id matches. Both values travel as
                // parameters rather than being spliced into the text.
                String sSQL = "UPDATE LLamadaDirecciones SET Orden=@Orden  WHERE Id=@ID";

                // The using block disposes the wrapper on every exit path: the early returns
                // inside it, a normal end, or an exception that reaches the catch below.
                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    // If the wrapper could not be obtained, its failed result is wrapped and
                    // returned at once. No command is built and TransaccionFinalizar2 is never
                    // called.
                    if (!transacion.Ok) return new ResultVO<LLamadaDireccionVO>(transacion);

                    // Tx may be null. The command is enlisted in it only when present, because
                    // ADO.NET refuses to run a command on a connection with a pending local
                    // transaction unless the command carries that transaction.
                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(sSQL, transacion.Value.Cnn) : new SqlCommand(sSQL, transacion.Value.Cnn, sqlT);

                // SqlParameter(string, object) infers the SQL type from the boxed value, here an
                // Int32. No explicit SqlDbType is given.
                _oCmd.Parameters.Add(new SqlParameter("@Orden", _Orden));
                _oCmd.Parameters.Add(new SqlParameter("@ID", _Id));

                    // The trace runs after all parameters are attached and before execution. A
                    // failing statement has therefore already been traced when the catch block
                    // builds its message.
                    TelmedorLog.TraceDB("", _oCmd);

                    // ExecuteNonQuery returns the number of affected rows. An Id that matches
                    // nothing gives 0, and the method still ends with Ok true, so callers must
                    // check Procesados to know whether a row changed.
                    _Result.Procesados = _oCmd.ExecuteNonQuery();

                    // Reached only when the UPDATE did not throw. An exception jumps straight to
                    // the catch and skips this call, leaving cleanup to the using disposal.
                    var res = UbDc.TransaccionFinalizar2(transacion.Value);
                    // A failed finalization is returned instead of _Result, so the Procesados
                    // count already gathered is not reported to the caller.
                    if (!res.Ok) return new ResultVO<LLamadaDireccionVO>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                // GetType() returns the runtime type, so a subclass that inherits this virtual
                // method reports its own class name in the message, followed by the exception
                // text.
                _Result.Message = GetType().Name + " Error @ Actualizar VO: " + ex.Message;
            }

            return _Result;
        }

        /// <summary>
        /// Same shape as ActualizarOrden but writes the Kms column. The decimal argument is bound
        /// by type inference as a SQL decimal whose precision and scale come from the value itself.
        /// </summary>
        public virtual ResultVO ActualizarKms(Int64 _Id, decimal _Kms, TransaccionVO _tx = null)
        {
            ResultVO _Result = new ResultVO();
            _Result.Ok = false;

            try
            {
                String sSQL = "UPDATE LLamadaDirecciones SET Kms=@Kms  WHERE Id=@ID";

                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    // Start failure short-circuits exactly as in ActualizarOrden, before any
                    // command exists.
                    if (!transacion.Ok) return new ResultVO<LLamadaDireccionVO>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    // Enlists in the caller's transaction only when the wrapper exposes one, for
                    // the same ADO.NET reason as in ActualizarOrden.
                    var _oCmd = (sqlT == null) ? new SqlCommand(sSQL, transacion.Value.Cnn) : new SqlCommand(sSQL, transacion.Value.Cnn, sqlT);

                    _oCmd.Parameters.Add(new SqlParameter("@Kms", _Kms));
                _oCmd.Parameters.Add(new SqlParameter("@ID", _Id));

                    TelmedorLog.TraceDB("", _oCmd);

                    // Procesados is 0 when no row has the given Id; Ok is still set to true
                    // afterwards.
                    _Result.Procesados = _oCmd.ExecuteNonQuery();

                    var res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<LLamadaDireccionVO>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                // The catch reuses the text "Actualizar VO", so the message alone does not tell
                // which update method failed; only the exception text does.
                _Result.Message = GetType().Name + " Error @ Actualizar VO: " + ex.Message;
            }

            return _Result;
        }

        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha y cliente
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <param name="_Clientes">Codigo de cliente para filtrar.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorFechasServiciosClientes(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, TransaccionVO _tx = null)
        {
            // Lists addresses whose parent call's Fecha falls in the range, optionally limited to
            // a set of client codes. Each row read is appended to _Result.Value, and Procesados
            // counts them.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            // The range is rejected only when the end is strictly earlier than the start, so equal
            // dates pass. For example, an end one day before the start returns Ok false with this
            // message and never opens a connection.
            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                // The WHERE text is concatenated directly after the string from the base
                // SQLQuery(), so this method relies on that string ending where a WHERE clause can
                // follow.
                String _Query = SQLQuery();
                // The "Servicios" listings filter on LLamadas.Fecha, while the plain
                // ListadoPorFechas* listings filter on LLamadas.Alta. SQL BETWEEN includes both
                // ends. If the column stores times, an end value at midnight excludes later rows
                // of that same day.
                String _Wh = "  WHERE ([LLamadas].[Fecha] BETWEEN @FechaIni AND @FechaFin) ";
                // ClientesArray adds " and LLamadas.ClienteCodigo in(...)" only for a non-empty
                // array. A null or empty _Clientes leaves the filter out, so every client is
                // returned.
                _Wh += ClientesArray(_Clientes);
                _Query += _Wh;


                // Everything from here runs inside one wrapper, so the query, the conversion check
                // and the finalization all use the same connection.
                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                // DateTime arguments are bound as typed parameters; no string formatting of the
                // dates takes place.
                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                // Must receive the same array ClientesArray received. Both number the placeholders
                // @Cliente0, @Cliente1, ... by array index, and a mismatch leaves a placeholder
                // without a value.
                ClientesParametros(_oCmd, _Clientes);

                    TelmedorLog.TraceDB("", _oCmd);

                    // The reader sits in its own using so it is closed before ubConvert.Resultado
                    // and TransaccionFinalizar2 run. ADO.NET does not allow another command or a
                    // commit on a connection while a reader is still open.
                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Regis turns the current row into a LLamadaDireccionVO. Its column
                            // expectations must match the columns produced by SQLQuery().
                            _Result.Value.Add(Regis(dr));
                            _Result.Procesados++;
                        }
                    }

                    // Checked once after all rows are read rather than per row. A non-Ok result
                    // discards the whole list, returns early and skips TransaccionFinalizar2.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                // Ok becomes true only after both the conversion check and the finalization
                // succeeded. An empty result set is a success with Procesados 0.
                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Runs on every exit, including the early returns and the catch, so any ordering
                // set on the instance before this call does not carry over to the next listing.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }

        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha y cliente
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <param name="_Clientes">Codigo de cliente para filtrar.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorFechasServiciosClientesFinalizada(DateTime _FechaI, DateTime _FechaO, bool _Finalizada, String[] _Clientes, TransaccionVO _tx = null)
        {
            // Same as ListadoPorFechasServiciosClientes with one more condition on the address's
            // own Finalizada flag. Passing false lists only addresses that are not finalized.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            // Reversed ranges are refused before any database work, as in the other date listings.
            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = SQLQuery();
                String _Wh = "  WHERE ([LLamadas].[Fecha] BETWEEN @FechaIni AND @FechaFin)";
                // The date condition is wrapped in parentheses and the extra conditions are joined
                // with AND, so the optional client list narrows both.
                _Wh += " AND [LLamadaDirecciones].[Finalizada]=@Finalizada";

                // The client filter is appended last, after the Finalizada condition, and its text
                // begins with "and", so it always needs a preceding condition.
                _Wh += ClientesArray(_Clientes);
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                // The bool is inferred as a SQL bit parameter, compared for equality with
                // LLamadaDirecciones.Finalizada.
                _oCmd.Parameters.Add(new SqlParameter("@Finalizada", _Finalizada));
                // Adds @Cliente0..@ClienteN only when _Clientes is non-null, matching what
                // ClientesArray put in the text.
                ClientesParametros(_oCmd, _Clientes);

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            _Result.Value.Add(Regis(dr));
                            _Result.Procesados++;
                        }
                    }

                    // Any conversion problem recorded during Regis makes the call fail as a whole
                    // even though rows were read.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Restores the default ordering regardless of how the method ended.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }
        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha 
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorFechasServiciosFinalizada(DateTime _FechaI, DateTime _FechaO, bool _Finalizada, TransaccionVO _tx = null)
        {
            // Fecha range plus Finalizada flag without any client restriction, so addresses of
            // every client in the range are returned.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = SQLQuery();
                String _Wh = "  WHERE ([LLamadas].[Fecha] BETWEEN @FechaIni AND @FechaFin)";
                // Only the address flag is tested; the parent call has no finalization condition
                // here.
                _Wh += " AND [LLamadaDirecciones].[Finalizada]=@Finalizada";

                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                // Three parameters are bound, one for each placeholder in the text built above.
                _oCmd.Parameters.Add(new SqlParameter("@Finalizada", _Finalizada));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            _Result.Value.Add(Regis(dr));
                            _Result.Procesados++;
                        }
                    }

                    // As in the other listings, a failed conversion check returns early and
                    // discards the collected rows.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // OrderBy reset on every path, including the early returns from inside the using
                // block.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }
        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha 
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorFechasServicios(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // The broadest Fecha-based listing: every address whose parent call's Fecha is inside
            // the inclusive range, with no client or finalization condition.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = SQLQuery();
                // Only two parameters are needed, and no ClientesParametros call follows, because
                // no client placeholders appear in this text.
                String _Wh = "  WHERE ([LLamadas].[Fecha] BETWEEN @FechaIni AND @FechaFin)";

                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Rows are added in the order the server returns them; this text adds
                            // no ORDER BY after the WHERE clause.
                            _Result.Value.Add(Regis(dr));
                            _Result.Procesados++;
                        }
                    }

                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    // Finalization happens after the reader is closed and the conversion check has
                    // passed.
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Same restoration of the default ordering as the other listings.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }

        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha y cliente
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <param name="_Clientes">Codigo de cliente para filtrar.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorFechasClientes(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, TransaccionVO _tx = null)
        {
            // Like ListadoPorFechasServiciosClientes but filters on LLamadas.Alta instead of
            // LLamadas.Fecha, so the same arguments can select different rows.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = SQLQuery();
                // No parentheses around the BETWEEN here. The appended " and ..." client condition
                // still binds correctly because only AND is used.
                String _Wh = "  WHERE [LLamadas].[Alta] BETWEEN @FechaIni AND @FechaFin";
                _Wh += ClientesArray(_Clientes);
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                // Binds one @ClienteN per array element, the same count ClientesArray wrote.
                ClientesParametros(_oCmd, _Clientes);

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            _Result.Value.Add(Regis(dr));
                            _Result.Procesados++;
                        }
                    }

                    // Conversion failures found while mapping rows turn the whole listing into a
                    // failure.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Default ordering restored on every path.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }

        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha y cliente
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <param name="_Clientes">Codigo de cliente para filtrar.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorFechasClientesFinalizada(DateTime _FechaI, DateTime _FechaO, bool _Finalizada, String[] _Clientes, TransaccionVO _tx = null)
        {
            // Alta range, Finalizada flag and optional client list combined with AND.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = SQLQuery();
                String _Wh = "  WHERE [LLamadas].[Alta] BETWEEN @FechaIni AND @FechaFin";
                // Each condition is appended to _Wh in turn, and the client condition comes last.
                _Wh += " AND [LLamadaDirecciones].[Finalizada]=@Finalizada";

                _Wh += ClientesArray(_Clientes);
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                _oCmd.Parameters.Add(new SqlParameter("@Finalizada", _Finalizada));
                // Client parameters are added after @Finalizada; SQL Server matches them by name,
                // not by position.
                ClientesParametros(_oCmd, _Clientes);

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            _Result.Value.Add(Regis(dr));
                            _Result.Procesados++;
                        }
                    }

                    // Same post-read conversion check as the sibling listings.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Resets OrderBy whether the listing succeeded or not.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }
        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha 
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorFechasFinalizada(DateTime _FechaI, DateTime _FechaO, bool _Finalizada, TransaccionVO _tx = null)
        {
            // Alta range and Finalizada flag, without a client restriction.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = SQLQuery();
                String _Wh = "  WHERE [LLamadas].[Alta] BETWEEN @FechaIni AND @FechaFin";
                // The flag is compared with equality, so true and false each select one group.
                _Wh += " AND [LLamadaDirecciones].[Finalizada]=@Finalizada";

                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                // @Finalizada is inferred as a SQL bit from the bool argument.
                _oCmd.Parameters.Add(new SqlParameter("@Finalizada", _Finalizada));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            _Result.Value.Add(Regis(dr));
                            _Result.Procesados++;
                        }
                    }

                    // Early return on conversion failure skips the finalization.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Resets OrderBy to its default on every path.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }
        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha 
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // The broadest Alta-based listing: date range only.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = SQLQuery();
                // Inclusive on both ends through BETWEEN, on the call's Alta column.
                String _Wh = "  WHERE [LLamadas].[Alta] BETWEEN @FechaIni AND @FechaFin";

                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Every row is mapped by Regis without extra columns, unlike the
                            // Q2-based listings further down.
                            _Result.Value.Add(Regis(dr));
                            _Result.Procesados++;
                        }
                    }

                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    // Finalization after the reader has been disposed.
                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Default ordering restored on every exit.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }


        private string ClientesArray(String[] _c)
        {
            // Null or empty arrays produce no text at all, which the callers treat as "no client
            // restriction".
            if (_c == null || _c.Length < 1)
                return String.Empty;

            String _Query = String.Empty;

            Int32 _cant = _c.Length;
            // Separator placed after every placeholder except the last one.
            String _coma = ", ";

            if (_cant > 0)
            {
                // Starts with "and", so the caller must already have a WHERE condition in front of
                // it.
                _Query += " and LLamadas.ClienteCodigo in(";

                for (Int32 _n = 0; _n < _cant; _n++)
                {
                    // On the last index the separator becomes empty. With a single element the
                    // text is " and LLamadas.ClienteCodigo in(@Cliente0)".
                    if (_n + 1 == _cant)
                        _coma = "";

                    // The index n is the same one ClientesParametros uses, so the placeholder
                    // names line up with the bound values.
                    _Query += "@Cliente" + _n + _coma;
                }

                _Query += ")";
            }

            return _Query;
        }

        private void ClientesParametros(SqlCommand _oCmd, String[] _c)
        {
            // Null adds nothing, mirroring ClientesArray. An empty array also adds nothing because
            // the loop runs zero times.
            if (_c == null)
                return;

            // Null elements are bound as an empty string. A SqlParameter whose Value is null is
            // treated by SqlClient as not supplied and would make the statement fail, whereas an
            // empty string simply matches no client code.
            for (Int32 _n = 0; _n < _c.Length; _n++)
                _oCmd.Parameters.Add(new SqlParameter("@Cliente" + _n, _c[_n] ?? String.Empty));
        }

        /// <summary>
        /// Actualiza observaciones de la direccion
        /// </summary>  
        /// <param name="_Id">Id de la dirección</param>
        /// <param name="_Observaciones">Nueva observacion</param>
        /// <param name="_tx">Transaccion en curso</param>
        public virtual ResultVO ActualizarObservaciones(Int64 _Id, String _Observaciones, TransaccionVO _tx = null)
        {
            // Overwrites the Observaciones text of one address by Id. A null _Observaciones leaves
            // the parameter value null, which SqlClient treats as missing, so the statement throws
            // and the catch returns Ok false.
            ResultVO _Result = new ResultVO();
            _Result.Ok = false;

            try
            {
                // The whole text is replaced; nothing is appended to the existing observations.
                String sSQL = "UPDATE LLamadaDirecciones SET Observaciones=@Observaciones  WHERE Id=@ID";

                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<LLamadaDireccionVO>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(sSQL, transacion.Value.Cnn) : new SqlCommand(sSQL, transacion.Value.Cnn, sqlT);

                // The string parameter's length is inferred from the value.
                _oCmd.Parameters.Add(new SqlParameter("@Observaciones", _Observaciones));
                _oCmd.Parameters.Add(new SqlParameter("@ID", _Id));

                    TelmedorLog.TraceDB("", _oCmd);

                    // Procesados is 0 if the Id does not exist, and the method still ends Ok.
                    _Result.Procesados = _oCmd.ExecuteNonQuery();

                    var res = UbDc.TransaccionFinalizar2(transacion.Value);
                    // A failed finalization is returned in place of _Result.
                    if (!res.Ok) return new ResultVO<LLamadaDireccionVO>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                // The message carries the runtime class name and the exception text.
                _Result.Message = GetType().Name + " Error @ Actualizar VO: " + ex.Message;
            }

            return _Result;
        }

        /// <summary>
        /// Actualiza observaciones de la direccion de recogida
        /// </summary>  
        /// <param name="_LLamadaNumero">Llamada</param>
        /// <param name="_Observaciones">Nueva observacion</param>
        /// <param name="_tx">Transaccion en curso</param>
        public virtual ResultVO ActualizarObservacionesDireccionRecogida(Int64 _LLamadaNumero, String _Observaciones, TransaccionVO _tx = null)
        {
            // Writes Observaciones on the call's address rows whose TipoDireccion is 0. It selects
            // rows by call number rather than by Id, so more than one row can change, and
            // Procesados reports how many did.
            ResultVO _Result = new ResultVO();
            _Result.Ok = false;

            try
            {
                // TipoDireccion=0 is written as a literal in the SQL text; only the observation
                // and the call number are parameters.
                String sSQL = "UPDATE LLamadaDirecciones SET Observaciones=@Observaciones  WHERE LLamadaNumero=@LLamadaNumero AND TipoDireccion=0";

                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<LLamadaDireccionVO>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(sSQL, transacion.Value.Cnn) : new SqlCommand(sSQL, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@Observaciones", _Observaciones));
                // _LLamadaNumero is an Int64 and is inferred as a SQL bigint.
                _oCmd.Parameters.Add(new SqlParameter("@LLamadaNumero", _LLamadaNumero));

                    TelmedorLog.TraceDB("", _oCmd);

                    // Zero when the call has no address with TipoDireccion 0; Ok is still true
                    // afterwards.
                    _Result.Procesados = _oCmd.ExecuteNonQuery();

                    var res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<LLamadaDireccionVO>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                // Failure text follows the same format as the other update methods.
                _Result.Message = GetType().Name + " Error @ Actualizar VO: " + ex.Message;
            }

            return _Result;
        }

        #region "Servicios Direcciones"

        /// <summary>
        /// Base SELECT for the "Direcciones" listings. It returns every address column plus data
        /// from the parent call, the linked service, the vehicle and the messenger, so callers can
        /// fill the extra VO properties.
        /// </summary>
        private String Q2()
        {
            // Service columns that are reached through the LEFT JOIN on ServicioNumero. They come
            // back as DBNull for addresses without a service.
            const String COL = " , Servicios.FacturaNumero, Servicios.SociedadCodigo, Servicios.AlbaranNumero, Servicios.AlbaranTipo ";
            // Joined names and codes are aliased so the reader can fetch them by the names
            // VehiculoNombre, VehiculoCodigo, MensajeroNombre and MensajeroCodigo.
            const String COL2 = " , Vehiculos.Nombre as VehiculoNombre, Vehiculos.Codigo as VehiculoCodigo, Mensajeros.Nombre as MensajeroNombre, Mensajeros.Codigo as MensajeroCodigo ";

            // The address's own MensajeroCodigo is renamed LLamadaMensajeroCodigo, leaving the
            // name MensajeroCodigo to the joined Mensajeros.Codigo. The INNER JOIN to LLamadas
            // drops addresses without a parent call row. The LEFT JOINs keep addresses that lack a
            // service, vehicle or messenger.
            return "Select \r\n" +
                "  LLamadaDirecciones.Id, LLamadaDirecciones.LLamadaNumero, LLamadaDirecciones.Orden, LLamadaDirecciones.TipoDireccion, LLamadaDirecciones.TipoServicioCodigo, LLamadaDirecciones.Empresa, LLamadaDirecciones.Contacto,\r\n" +
                "  LLamadaDirecciones.Calle, LLamadaDirecciones.Poblacion, LLamadaDirecciones.Provincia, LLamadaDirecciones.Pais, LLamadaDirecciones.CodigoPostal, LLamadaDirecciones.Telefono, LLamadaDirecciones.Observaciones,\r\n" +
                "  LLamadaDirecciones.Referencia, LLamadaDirecciones.Bultos, LLamadaDirecciones.Peso, LLamadaDirecciones.Kms, LLamadaDirecciones.MensajeroCodigo as LLamadaMensajeroCodigo, LLamadaDirecciones.FormaPagoCodigo,\r\n" +
                "  LLamadaDirecciones.Precio, LLamadaDirecciones.Facturable, LLamadaDirecciones.FacturableCompatilbe, LLamadaDirecciones.ArticuloCodigo, LLamadaDirecciones.ArticuloPrecio, LLamadaDirecciones.FPagoCodigo, LLamadaDirecciones.FPagoPrecio, \r\n" +
                "  LLamadaDirecciones.FPago, LLamadaDirecciones.Finalizada, LLamadaDirecciones.ServicioNumero, LLamadaDirecciones.ServicioTomadoHora, LLamadaDirecciones.ServicioEntregadoHora, LLamadaDirecciones.ServicioPreavisoHora,\r\n" +
                "  LLamadaDirecciones.ServicioFechaEntregaHora, LLamadaDirecciones.ServicioFechaEntregaHoraLimite, LLamadaDirecciones.ServicioHoraSegundoIntento, LLamadaDirecciones.ServicioIncidencia, \r\n" +
                "  LLamadaDirecciones.ServicioIncidenciaObservaciones, LLamadaDirecciones.ServicioHoraServicioLimite, LLamadaDirecciones.ServicioFinalizado, LLamadaDirecciones.ServicioVehiculoCodigo, \r\n" +
                " LLamadaDirecciones.ServicioFechaHora, LLamadaDirecciones.AlumnoCodigo \r\n" + 
                COL + COL2 + "\r\n" +
                ", LLamadas.Fecha as Fecha, LLamadas.TipoRepartoCodigo, LLamadas.Pedido        \r\n" +
				"  from LLamadaDirecciones INNER JOIN LLamadas ON LLamadaDirecciones.LLamadaNumero=LLamadas.Numero \r\n" +
                " LEFT JOIN Servicios on LLamadaDirecciones.ServicioNumero=Servicios.Numero \r\n" +
                " LEFT JOIN Vehiculos on LLamadaDirecciones.ServicioVehiculoCodigo=Vehiculos.Codigo \r\n" +
                  " LEFT JOIN Mensajeros on LLamadaDirecciones.MensajeroCodigo=Mensajeros.Codigo ";
        }

        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha y cliente
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <param name="_Clientes">Codigo de cliente para filtrar.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFechasServiciosClientes(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, TransaccionVO _tx = null)
        {
            // Fecha-range listing with an optional client list, built on Q2 so each VO also gets
            // the vehicle and messenger names and codes from the joined tables.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                // Q2 text ends with the last LEFT JOIN, so the WHERE clause can be appended
                // directly.
                String _Query = Q2();
                String _Wh = "  WHERE ([LLamadas].[Fecha] BETWEEN @FechaIni AND @FechaFin)";
                // Client filter text only for a non-empty array, as in ClientesArray.
                _Wh += ClientesArray(_Clientes);
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                // Same array passed here as to ClientesArray, keeping @ClienteN names in step.
                ClientesParametros(_oCmd, _Clientes);

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Regis fills the address fields first, and the four joined values are
                            // then copied on top.
                            LLamadaDireccionVO _reg = Regis(dr);
                            // When the LEFT JOIN found no row the column is DBNull, and
                            // DBNull.ToString() gives an empty string. Missing vehicles and
                            // messengers therefore appear as "" rather than null.
                            _reg.VehiculoNombre = dr["VehiculoNombre"].ToString();
                            _reg.MensajeroNombre = dr["MensajeroNombre"].ToString();
                            // This reads the alias from the Mensajeros join, not the address's own
                            // messenger code, which Q2 exposes as LLamadaMensajeroCodigo.
                            _reg.MensajeroCodigo = dr["MensajeroCodigo"].ToString();
                            _reg.VehiculoCodigo = dr["VehiculoCodigo"].ToString();

                            _Result.Value.Add(_reg);
                            _Result.Procesados++;
                        }
                    }

                    // Conversion failures recorded during Regis make the whole call fail and
                    // discard the list.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Default ordering restored on every path.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }

        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha y cliente
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <param name="_Clientes">Codigo de cliente para filtrar.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFechasServiciosClientesFinalizada(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada, String[] _Clientes, TransaccionVO _tx = null)
        {
            // Q2-based Fecha listing that also tests the address's Finalizada flag and optionally
            // the client list.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = Q2();
                String _Wh = "  WHERE ([LLamadas].[Fecha] BETWEEN @FechaIni AND @FechaFin)";
                // Combined with AND after the parenthesised date condition.
                _Wh += " AND [LLamadaDirecciones].[Finalizada]=@Finalizada";

                _Wh += ClientesArray(_Clientes);
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                _oCmd.Parameters.Add(new SqlParameter("@Finalizada", _Finalizada));
                // Client parameters only when the array is not null.
                ClientesParametros(_oCmd, _Clientes);

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            LLamadaDireccionVO _reg = Regis(dr);
                            // Empty string for DBNull, as in
                            // ListadoDireccionesPorFechasServiciosClientes.
                            _reg.VehiculoNombre = dr["VehiculoNombre"].ToString();
                            _reg.MensajeroNombre = dr["MensajeroNombre"].ToString();
                            _reg.MensajeroCodigo = dr["MensajeroCodigo"].ToString();
                            _reg.VehiculoCodigo = dr["VehiculoCodigo"].ToString();

                            _Result.Value.Add(_reg);
                            _Result.Procesados++;
                        }
                    }

                    // Post-read conversion check, as in the other listings.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // OrderBy reset whether or not an exception occurred.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }
        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha 
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFechasServiciosFinalizada(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada, TransaccionVO _tx = null)
        {
            // Q2-based listing by Fecha range and Finalizada flag for all clients.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = Q2();
                String _Wh = "  WHERE ([LLamadas].[Fecha] BETWEEN @FechaIni AND @FechaFin)";
                // Only the address flag is compared.
                _Wh += " AND [LLamadaDirecciones].[Finalizada]=@Finalizada";

                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                // The bool is bound as a SQL bit.
                _oCmd.Parameters.Add(new SqlParameter("@Finalizada", _Finalizada));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            LLamadaDireccionVO _reg = Regis(dr);
                            // The joined names and codes are copied as strings; a missing join row
                            // gives "".
                            _reg.VehiculoNombre = dr["VehiculoNombre"].ToString();
                            _reg.MensajeroNombre = dr["MensajeroNombre"].ToString();
                            _reg.MensajeroCodigo = dr["MensajeroCodigo"].ToString();
                            _reg.VehiculoCodigo = dr["VehiculoCodigo"].ToString();

                            _Result.Value.Add(_reg);
                            _Result.Procesados++;
                        }
                    }

                    // Early exit on conversion failure, skipping finalization.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Default ordering restored.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }
        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha 
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFechasServicios(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Q2-based listing of every address whose parent call's Fecha is within the inclusive
            // range.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = Q2();
                // The only condition is the date range; there is no client or flag filter.
                String _Wh = "  WHERE ([LLamadas].[Fecha] BETWEEN @FechaIni AND @FechaFin)";

                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Each VO receives the Regis fields plus the four joined values below.
                            LLamadaDireccionVO _reg = Regis(dr);
                            _reg.VehiculoNombre = dr["VehiculoNombre"].ToString();
                            _reg.MensajeroNombre = dr["MensajeroNombre"].ToString();
                            _reg.MensajeroCodigo = dr["MensajeroCodigo"].ToString();
                            _reg.VehiculoCodigo = dr["VehiculoCodigo"].ToString();

                            _Result.Value.Add(_reg);
                            _Result.Procesados++;
                        }
                    }

                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    // Finalizes only after the reader is closed and the conversion check passed.
                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // OrderBy reset on every path.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }

        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha y cliente
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <param name="_Clientes">Codigo de cliente para filtrar.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFechasClientes(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, TransaccionVO _tx = null)
        {
            // Q2-based listing filtered on LLamadas.Alta with an optional client list, the Alta
            // counterpart of ListadoDireccionesPorFechasServiciosClientes.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = Q2();
                // Alta, not Fecha, is the column compared here.
                String _Wh = "  WHERE [LLamadas].[Alta] BETWEEN @FechaIni AND @FechaFin";
                _Wh += ClientesArray(_Clientes);
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                // Binds the @ClienteN values written by ClientesArray.
                ClientesParametros(_oCmd, _Clientes);

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            LLamadaDireccionVO _reg = Regis(dr);
                            // DBNull from the LEFT JOINs becomes an empty string.
                            _reg.VehiculoNombre = dr["VehiculoNombre"].ToString();
                            _reg.MensajeroNombre = dr["MensajeroNombre"].ToString();
                            _reg.MensajeroCodigo = dr["MensajeroCodigo"].ToString();
                            _reg.VehiculoCodigo = dr["VehiculoCodigo"].ToString();

                            _Result.Value.Add(_reg);
                            _Result.Procesados++;
                        }
                    }

                    // A conversion failure discards all rows read.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Default ordering restored.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }

        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha y cliente
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <param name="_Clientes">Codigo de cliente para filtrar.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFechasClientesFinalizada(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada, String[] _Clientes, TransaccionVO _tx = null)
        {
            // Q2-based listing by Alta range, Finalizada flag and optional client list.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = Q2();
                String _Wh = "  WHERE [LLamadas].[Alta] BETWEEN @FechaIni AND @FechaFin";
                // The flag condition sits between the date condition and the optional client
                // condition.
                _Wh += " AND [LLamadaDirecciones].[Finalizada]=@Finalizada";

                _Wh += ClientesArray(_Clientes);
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                _oCmd.Parameters.Add(new SqlParameter("@Finalizada", _Finalizada));
                // Parameter names are matched by SQL Server by name, so adding them after
                // @Finalizada is fine.
                ClientesParametros(_oCmd, _Clientes);

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Regis first, then the joined fields.
                            LLamadaDireccionVO _reg = Regis(dr);
                            _reg.VehiculoNombre = dr["VehiculoNombre"].ToString();
                            _reg.MensajeroNombre = dr["MensajeroNombre"].ToString();
                            _reg.MensajeroCodigo = dr["MensajeroCodigo"].ToString();
                            _reg.VehiculoCodigo = dr["VehiculoCodigo"].ToString();

                            _Result.Value.Add(_reg);
                            _Result.Procesados++;
                        }
                    }

                    // Same conversion check as the rest.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // OrderBy reset on every exit.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }
        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha 
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFechasFinalizada(DateTime _FechaI, DateTime _FechaO, Boolean _Finalizada, TransaccionVO _tx = null)
        {
            // Q2-based listing by Alta range and Finalizada flag for every client.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = Q2();
                String _Wh = "  WHERE [LLamadas].[Alta] BETWEEN @FechaIni AND @FechaFin";
                // Equality test on the address flag.
                _Wh += " AND [LLamadaDirecciones].[Finalizada]=@Finalizada";

                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));
                // Inferred as a SQL bit from the bool.
                _oCmd.Parameters.Add(new SqlParameter("@Finalizada", _Finalizada));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            LLamadaDireccionVO _reg = Regis(dr);
                            // Joined values are copied as strings.
                            _reg.VehiculoNombre = dr["VehiculoNombre"].ToString();
                            _reg.MensajeroNombre = dr["MensajeroNombre"].ToString();
                            _reg.MensajeroCodigo = dr["MensajeroCodigo"].ToString();
                            _reg.VehiculoCodigo = dr["VehiculoCodigo"].ToString();

                            _Result.Value.Add(_reg);
                            _Result.Procesados++;
                        }
                    }

                    // Early return if conversion failed.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Default ordering restored.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }
        /// <summary>
        /// Devuelve todos los registros de la base de datos segun debes de fecha 
        /// </summary>
        /// <param name="_FechaI">Fecha Inicio de busqueda.</param>
        /// <param name="_FechaO">Fecha fin de busqueda.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFechas(DateTime _FechaI, DateTime _FechaO, TransaccionVO _tx = null)
        {
            // Q2-based listing of every address whose parent call's Alta is within the inclusive
            // range.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            if (_FechaO < _FechaI)
            {
                _Result.Message = "La fecha de fin es menor que la de inicio";
                return _Result;
            }

            try
            {
                String _Query = Q2();
                // Date range only.
                String _Wh = "  WHERE [LLamadas].[Alta] BETWEEN @FechaIni AND @FechaFin";

                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                _oCmd.Parameters.Add(new SqlParameter("@FechaIni", _FechaI));
                _oCmd.Parameters.Add(new SqlParameter("@FechaFin", _FechaO));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Each row gets the Regis fields and then the four joined values.
                            LLamadaDireccionVO _reg = Regis(dr);
                            _reg.VehiculoNombre = dr["VehiculoNombre"].ToString();
                            _reg.MensajeroNombre = dr["MensajeroNombre"].ToString();
                            _reg.MensajeroCodigo = dr["MensajeroCodigo"].ToString();
                            _reg.VehiculoCodigo = dr["VehiculoCodigo"].ToString();

                            _Result.Value.Add(_reg);
                            _Result.Procesados++;
                        }
                    }

                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    // Finalized after the reader is closed.
                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // OrderBy reset on every path.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }

        /// <summary>
        /// Devuelve lista de direcciones por servicio y cliente
        /// </summary>
        /// <param name="_ServicioNumero">servicio</param>
        /// <param name="_ClienteCodigo">cliente</param>
        /// <returns>lista de VO de direcciones pedidas</returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorServicioNumeroYCliente(Int64 _ServicioNumero, String _ClienteCodigo, TransaccionVO _tx = null)
        {
            // Lists the addresses linked to one service of one client. There is no input
            // validation before the query. A null _ClienteCodigo makes SqlClient treat the
            // parameter as not supplied, so the call fails with Ok false.
            ResultVO<BindingList<LLamadaDireccionVO>> _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;
            try
            {
                String _Query = Q2();
                // Both conditions test columns of the LEFT JOINed Servicios table. Addresses
                // without a matching service have NULL there and are excluded, so the LEFT JOIN
                // acts as an inner join for this query.
                String _Wh = "  WHERE [Servicios].[Numero]=@Numero AND [Servicios].[ClienteCodigo]=@ClienteCodigo ";
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                // The service number is an Int64 and is inferred as a SQL bigint.
                _oCmd.Parameters.Add(new SqlParameter("@Numero", _ServicioNumero));
                _oCmd.Parameters.Add(new SqlParameter("@ClienteCodigo", _ClienteCodigo));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // Regis fields first, then the vehicle and messenger values from the
                            // joins.
                            LLamadaDireccionVO _reg = Regis(dr);
                            _reg.VehiculoNombre = dr["VehiculoNombre"].ToString();
                            _reg.MensajeroNombre = dr["MensajeroNombre"].ToString();
                            _reg.MensajeroCodigo = dr["MensajeroCodigo"].ToString();
                            _reg.VehiculoCodigo = dr["VehiculoCodigo"].ToString();

                            _Result.Value.Add(_reg);
                            _Result.Procesados++;
                        }
                    }

                    // Conversion check after all rows are read.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Restores the default ordering on every exit.
                OrderBy = DefaultOrderBy;
            }
            return _Result;
        }
        #endregion //"Servicios Direcciones"

        #region "Albaranes"

        /// <summary>
        /// Base SELECT for the invoice-related listings. Address fields come from
        /// LLamadaDirecciones, while the quantity, price, payment and service fields come from the
        /// Albaranes row of the same call. The Facturas row linked to that albaran supplies the
        /// Albaran column.
        /// </summary>
        private String QueryDireccionesPorAlbaran()
        {
            String _Query = " Select  LLamadaDirecciones.Id, LLamadaDirecciones.LLamadaNumero, LLamadaDirecciones.Orden, LLamadaDirecciones.TipoDireccion, LLamadaDirecciones.TipoServicioCodigo, LLamadaDirecciones.Contacto,  " + "\r\n";
            _Query += " LLamadaDirecciones.Calle, LLamadaDirecciones.Poblacion, LLamadaDirecciones.Provincia, LLamadaDirecciones.CodigoPostal, LLamadaDirecciones.Telefono, LLamadaDirecciones.Observaciones,  " + "\r\n";
            // Facturas.Albaran is selected so callers can store it on each VO. Bultos, Peso, Kms
            // and the price fields are the albaran's values, not the address's.
            _Query += "  Facturas.Albaran, Albaranes.Referencia, Albaranes.Bultos, Albaranes.Peso, Albaranes.Kms, LLamadaDirecciones.MensajeroCodigo as LLamadaMensajeroCodigo, Albaranes.FormaPagoCodigo,  " + "\r\n";
            _Query += "  Albaranes.Precio, Albaranes.FacturableCompatilbe, LLamadaDirecciones.ArticuloCodigo, LLamadaDirecciones.ArticuloPrecio, LLamadaDirecciones.FPagoCodigo,  " + "\r\n";
            _Query += "  Albaranes.FPago, Albaranes.Finalizada, Albaranes.ServicioNumero, Albaranes.ServicioTomadoHora, Albaranes.ServicioEntregadoHora, Albaranes.ServicioPreavisoHora,  " + "\r\n";
            _Query += "  Albaranes.ServicioFechaEntregaHora, Albaranes.ServicioFechaEntregaHoraLimite, Albaranes.ServicioHoraSegundoIntento, Albaranes.ServicioIncidencia, " + "\r\n";
            _Query += "  Albaranes.ServicioIncidenciaObservaciones, Albaranes.ServicioHoraServicioLimite, Albaranes.ServicioFinalizado, Albaranes.ServicioVehiculoCodigo, " + "\r\n";
            _Query += "  Albaranes.ServicioFechaHora  " + "\r\n";
            // The INNER JOIN matches albaranes and addresses by call number. A call with several
            // addresses and one albaran therefore gives one row per address.
            _Query += "  FROM   dbo.LLamadaDirecciones INNER JOIN dbo.Albaranes ON dbo.LLamadaDirecciones.LLamadaNumero = dbo.Albaranes.LLamadaNumero " + "\r\n";
            // LEFT OUTER JOIN keeps albaranes without an invoice, but every WHERE clause used with
            // this text tests a Facturas column. Rows without an invoice then have NULL there and
            // drop out.
            _Query += "  LEFT OUTER JOIN dbo.Facturas ON dbo.Albaranes.Numero = dbo.Facturas.Albaran " + "\r\n";
            return _Query;
        }

        /// <summary>
        /// Devuelve las direcciones de un albaran
        /// </summary>
        /// <param name="_AlbaranNumero">Numero de albaran.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorAlbaran(Int64 _AlbaranNumero, TransaccionVO _tx = null)
        {
            // Returns the addresses belonging to one invoiced albaran, each VO carrying the
            // albaran number read from Facturas.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            // Zero and negative numbers are rejected before any database work, with Ok false and
            // this message.
            if (_AlbaranNumero < 1)
            {
                _Result.Message = "Albaran incorrecto";
                return _Result;
            }

            try
            {
                String _Query = QueryDireccionesPorAlbaran();
                // Filters on Facturas.Albaran rather than Albaranes.Numero. Because of the join
                // condition these are equal, but only for albaranes that have an invoice row.
                String _Wh = "  WHERE Facturas.Albaran = @AlbaranNumero ";
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                    // A single typed parameter for the albaran number.
                    _oCmd.Parameters.Add(new SqlParameter("@AlbaranNumero", _AlbaranNumero));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            var _Dir = Regis(dr);
                            // The value is converted through its string form by ubConvert.ALong.
                            // Any conversion problem is picked up by the ubConvert.Resultado check
                            // below.
                            _Dir.Albaran = ubConvert.ALong(dr["Albaran"].ToString());
                            _Result.Value.Add(_Dir);
                            _Result.Procesados++;
                        }
                    }

                    // A failed conversion, such as a bad Albaran value, turns the whole call into
                    // a failure.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // OrderBy reset on every path.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }

        /// <summary>
        /// Devuelve las direcciones de varios albaranes
        /// </summary>
        /// <param name="_Albaranes">Numeros de albaran.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorAlbaranes(Int64[] _Albaranes, TransaccionVO _tx = null)
        {
            // Returns the addresses of several invoiced albaranes in one query. It performs no
            // validation, so a null or empty array is handled only through the exception path.
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            try
            {
                String _Query = QueryDireccionesPorAlbaran();
                // The IN list is written straight into the SQL text by AlbaranesArray; there are
                // no parameters. For {5, 12} the clause becomes "WHERE Facturas.Albaran IN( 5, 12)
                // ". An empty array gives "IN( )", which SQL Server rejects, and the catch then
                // returns Ok false.
                String _Wh = "  WHERE Facturas.Albaran IN( ";
                // A null array throws inside AlbaranesArray. The call is inside the try, so it
                // ends as Ok false with the exception message.
                _Wh += AlbaranesArray(_Albaranes);
                _Wh += ") ";
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                    // Nothing is added to Parameters because the values are already part of the
                    // text.
                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            var _Dir = Regis(dr);
                            // Each VO gets the invoice's albaran number, so callers can group the
                            // combined list by albaran.
                            _Dir.Albaran = ubConvert.ALong(dr["Albaran"].ToString());
                            _Result.Value.Add(_Dir);
                            _Result.Procesados++;
                        }
                    }

                    // Conversion failures discard the whole result.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Default ordering restored.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }

        /// <summary>
        /// Devuelve las direcciones de una factura
        /// </summary>
        /// <param name="_FacturaNumero">Numero de factura.</param>
        /// <param name="_SociedadCodigo">Sociedad de la factura.</param>
        /// <returns></returns>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoDireccionesPorFactura(Int64 _FacturaNumero, String _SociedadCodigo, TransaccionVO _tx = null)
        {
            // Returns the addresses of every albaran attached to one invoice of one company code
            // (SociedadCodigo).
            var _Result = new ResultVO<BindingList<LLamadaDireccionVO>>();
            _Result.Ok = false;

            // Zero or negative invoice numbers are rejected up front with Ok false.
            if (_FacturaNumero < 1)
            {
                _Result.Message = "Factura incorrecta";
                return _Result;
            }

            try
            {
                String _Query = QueryDireccionesPorAlbaran();
                // Invoice numbers are qualified by SociedadCodigo, so the same number under
                // another company is not matched. A null _SociedadCodigo makes SqlClient treat the
                // parameter as missing and the call fails.
                String _Wh = "  WHERE Facturas.Numero = @FacturaNumero and Facturas.SociedadCodigo=@SociedadCodigo";
                _Query += _Wh;


                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                    _oCmd.Parameters.Add(new SqlParameter("@FacturaNumero", _FacturaNumero));
                    // Bound by name; the order of Add calls does not matter.
                    _oCmd.Parameters.Add(new SqlParameter("@SociedadCodigo", _SociedadCodigo));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            var _Dir = Regis(dr);
                            // Albaran comes from the Facturas join, through its string form.
                            _Dir.Albaran = ubConvert.ALong(dr["Albaran"].ToString());
                            _Result.Value.Add(_Dir);
                            _Result.Procesados++;
                        }
                    }

                    // Same conversion check as the other albaran listings.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<BindingList<LLamadaDireccionVO>>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // OrderBy reset on every path.
                OrderBy = DefaultOrderBy;
            }

            return _Result;
        }

        /// <summary>
        /// Joins the numbers into a comma-separated literal list using each value's ToString. For
        /// {7} the result is "7"; for {1, 2, 3} it is "1, 2, 3".
        /// </summary>
        private String AlbaranesArray(Int64[] _c)
        {
            String _Query = String.Empty;

            // Accessing Length throws for a null array; the caller's try turns that into Ok false.
            Int32 _cant = _c.Length;
            String _coma = ", ";

            // An empty array skips the loop and returns an empty string.
            if (_cant > 0)
            {
                for (Int32 _n = 0; _n < _cant; _n++)
                {
                    // The last element gets no trailing separator.
                    if (_n + 1 == _cant)
                        _coma = "";

                    // Each number becomes part of the SQL text itself, so the command needs no
                    // parameters.
                    _Query += _c[_n].ToString() + _coma;
                }
            }

            return _Query;
        }

        // Primera dirección. Nos servirá para sacar el número de albarán
        public ResultVO<AlbFactVO> BuscarPorAlbaranFacturado(Int64 _ServicioNumero, TransaccionVO _tx = null)
        {
            // Looks up the albaran and invoice numbers of a service through its first address
            // (Orden 1) and the invoice of that address's call.
            ResultVO<AlbFactVO> _Result = new ResultVO<AlbFactVO>();
            _Result.Ok = false;

            try
            {
                // Matches LLamadaDirecciones to Facturas on the call number (Facturas.LLamada).
                // Only the address with Orden 1 is considered, and services without an invoice
                // return no row.
                String _Query = "Select Facturas.Albaran, Facturas.Numero from  LLamadaDirecciones INNER JOIN Facturas ON dbo.LLamadaDirecciones.LLamadaNumero = dbo.Facturas.LLamada WHERE Orden= 1 and LLamadaDirecciones.ServicioNumero = @Numero";

                using (var transacion = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!transacion.Ok) return new ResultVO<AlbFactVO>(transacion);

                    SqlTransaction sqlT = transacion.Value.Tx;
                    var _oCmd = (sqlT == null) ? new SqlCommand(_Query, transacion.Value.Cnn) : new SqlCommand(_Query, transacion.Value.Cnn, sqlT);

                // The service number is bound as a bigint.
                _oCmd.Parameters.Add(new SqlParameter("@Numero", _ServicioNumero));

                    TelmedorLog.TraceDB("", _oCmd);

                    using (var dr = _oCmd.ExecuteReader())
                    {
                        // Every row read replaces _Result.Value, so when several invoices match,
                        // the last row returned wins. With no rows, Value keeps whatever
                        // ResultVO<AlbFactVO> was constructed with, while Ok still ends true and
                        // Procesados stays 0.
                        while (dr.Read())
                        {
                            var _Dir = new AlbFactVO();
                            // Both numbers pass through ubConvert.ALong, whose problems surface in
                            // the Resultado check below.
                            _Dir.Albaran = ubConvert.ALong(dr["Albaran"].ToString());
                            _Dir.Factura = ubConvert.ALong(dr["Numero"].ToString());
                            // Procesados counts the matching rows even though only the last one is
                            // kept.
                            _Result.Value = _Dir;
                            _Result.Procesados++;
                        }
                    }

                    // A conversion failure returns early without finalizing.
                    ResultVO res = ubConvert.Resultado();
                    if (!res.Ok) return new ResultVO<AlbFactVO>(res);

                    res = UbDc.TransaccionFinalizar2(transacion.Value);
                    if (!res.Ok) return new ResultVO<AlbFactVO>(res);
                }

                _Result.Ok = true;

            }
            catch (Exception ex)
            {
                _Result.Ok = false;
                _Result.Message = (GetType().Name + " - Error @ " + ex.Message);
            }
            finally
            {
                // Resets OrderBy even though this query does not list addresses.
                OrderBy = DefaultOrderBy;
            }
            return _Result;
        }
        #endregion //"Albaranes"


        /// <summary>
        /// Inicializador del DAL.
        /// </summary>
        public override ResultVO Init()
        {
            // Describes the LLamadaDirecciones table to the base class, one AddField call per
            // column. The table object is then passed to TelmedorDB.UbDcCrear and the result to
            // InitBase. The base-class helpers used below (BuscarPorId, ListadoPor1Campo,
            // ActualizarPorWhere, ContarRegistrosPorWhere, BorrarPor1Campo) operate on this
            // description.
            UBT = new UbTable("LLamadaDirecciones", true);
            // Id is registered as a bigint identity column, so its value is assigned by the
            // database.
            UBT.AddField("Id", TipoCampo.BigIntIdentity, SqlDbType.BigInt, 0, 5);
            UBT.AddField("LLamadaNumero", TipoCampo.BigInt, SqlDbType.BigInt, 0, 5);
            UBT.AddField("Orden", TipoCampo.String, SqlDbType.TinyInt, 0, 5);
            UBT.AddField("TipoDireccion", TipoCampo.String, SqlDbType.NVarChar, 8, 5);
            UBT.AddField("TipoServicioCodigo", TipoCampo.String, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Empresa", TipoCampo.String, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Contacto", TipoCampo.String, SqlDbType.NVarChar, 3, 5);
            UBT.AddField("Calle", TipoCampo.String, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Poblacion", TipoCampo.String, SqlDbType.NVarChar, 3, 5);
            UBT.AddField("Provincia", TipoCampo.String, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Pais", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("CodigoPostal", TipoCampo.String, SqlDbType.NVarChar, 100, 5);
            UBT.AddField("Telefono", TipoCampo.String, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Observaciones", TipoCampo.String, SqlDbType.NVarChar, 10, 5);
            UBT.AddField("Referencia", TipoCampo.String, SqlDbType.NVarChar, 30, 5);
            UBT.AddField("Bultos", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("Peso", TipoCampo.String, SqlDbType.NVarChar, 30, 5);
            UBT.AddField("Kms", TipoCampo.String, SqlDbType.Decimal, 0, 5);
            UBT.AddField("MensajeroCodigo", TipoCampo.String, SqlDbType.Int, 0, 5);
            UBT.AddField("FormaPagoCodigo", TipoCampo.String, SqlDbType.NVarChar, 128, 5);
            UBT.AddField("Precio", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("Facturable", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("FacturableCompatilbe", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("ArticuloCodigo", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("ArticuloPrecio", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("FPagoCodigo", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("FPagoPrecio", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("FPago", TipoCampo.String, SqlDbType.Decimal, 0, 5);
            UBT.AddField("Finalizada", TipoCampo.String, SqlDbType.Decimal, 0, 5);
            UBT.AddField("ServicioNumero", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("ServicioTomadoHora", TipoCampo.String, SqlDbType.NVarChar, 32, 5);
            UBT.AddField("ServicioEntregadoHora", TipoCampo.String, SqlDbType.NVarChar, 5, 5);
            UBT.AddField("ServicioPreavisoHora", TipoCampo.String, SqlDbType.NVarChar, 256, 5);
            UBT.AddField("ServicioFechaEntregaHora", TipoCampo.String, SqlDbType.Decimal, 20, 9);
            UBT.AddField("ServicioFechaEntregaHoraLimite", TipoCampo.String, SqlDbType.Decimal, 20, 9);
            UBT.AddField("ServicioHoraSegundoIntento", TipoCampo.String, SqlDbType.Decimal, 20, 9);
            UBT.AddField("ServicioIncidencia", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("ServicioIncidenciaObservaciones", TipoCampo.String, SqlDbType.Int, 0, 5);
            UBT.AddField("ServicioHoraServicioLimite", TipoCampo.String, SqlDbType.Int, 0, 5);
            UBT.AddField("ServicioFinalizado", TipoCampo.String, SqlDbType.NVarChar, 24, 5);
            UBT.AddField("ServicioVehiculoCodigo", TipoCampo.String, SqlDbType.NVarChar, 128, 5);
            UBT.AddField("ServicioFechaHora", TipoCampo.String, SqlDbType.NVarChar, 128, 5);
            // Albaran, TipoRepartoCodigo and Pedido are also registered, although the custom
            // queries above read them from Facturas and LLamadas rather than from the address row.
            UBT.AddField("Albaran", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("AlumnoCodigo", TipoCampo.String, SqlDbType.DateTime, 0, 5);
            UBT.AddField("TipoRepartoCodigo", TipoCampo.String, SqlDbType.Bit, 0, 5);
            UBT.AddField("Pedido", TipoCampo.String, SqlDbType.NVarChar, 32, 5);

            // Returns whatever InitBase reports, so a failed initialization reaches the caller as
            // a non-Ok ResultVO.
            return InitBase(TelmedorDB.UbDcCrear(UBT, 1));
        }

        /// <summary>
        /// Busqueda basica por Codigo
        /// </summary>  
        /// <param name="_Codigo">Codigo a buscar</param>
        public ResultVO<LLamadaDireccionVO> BuscarPorCodigo(String _Codigo)
        {
            // Passes the column name "Codigo" and the value to the base BuscarPor1Campo. It takes
            // no transaction argument.
            return BuscarPor1Campo("Codigo", _Codigo);
        }
        /// <summary>
        /// Devuelve las el código y descripción de todos los registros de la base de datos que estén activos.
        /// </summary>
        /// <param name="_Activo">Estado a filtrar. null --> Todos</param>
        /// <param name="_tx">Transaccion en curso</param>
        public override ResultVO<BindingList<CodDescVO>> ListadoReducidoPorActivo(Boolean? _Activo, TransaccionVO _tx = null)
        {
            // Forwards the "Codigo" and "Descripcion" column names, the optional active filter and
            // the transaction to the base ListadoReducidoPor2CamposActivo.
            return ListadoReducidoPor2CamposActivo("Codigo", "Descripcion", _Activo, _tx);
        }

        /// <summary>
        /// Devuelve la información de un vo en concreto
        /// </summary>  
        /// <param name="_Id">Id a buscar</param>
        /// <param name="_tx">Transaccion en curso</param>
        public ResultVO<LLamadaDireccionVO> BuscarLLamadaDireccionPorId(Int64 _Id, TransaccionVO _tx = null)
        {
            // Thin wrapper over the base BuscarPorId, passing the caller's transaction through.
            return BuscarPorId(_Id, _tx);
        }

        /// <summary>
        /// Busqueda basica por LLamadaDireccion
        /// </summary>  
        /// <param name="_LLamadaNumero">Codigo a buscar</param>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorLLamadaNumero(Int64 _LLamadaNumero, TransaccionVO _tx = null)
        {
			// Writes the instance-wide OrderBy with the Id column just before the base
			// ListadoPor1Campo call. This is the one place here that chooses an ordering
			// explicitly.
			OrderBy = "Id";
            return ListadoPor1Campo(_tx, "LLamadaNumero", _LLamadaNumero);
        }

        /// <summary>
        /// Busqueda basica por LLamadaDireccion
        /// </summary>  
        /// <param name="_LLamadaNumeros">Codigos a buscar</param>
        public ResultVO<BindingList<LLamadaDireccionVO>> ListadoPorLLamdaNumeros(Int64[] _LLamadaNumeros, TransaccionVO _tx = null)
        {
			// Same as ListadoPorLLamadaNumero but hands ListadoPor1Campo an array of call numbers
			// instead of a single value.
			OrderBy = "Id";
            return ListadoPor1Campo(_tx, "LLamadaNumero", _LLamadaNumeros);
        }

        /// <summary>
        /// Ponemos la dirección como finalizada cuando entra la recogida
        /// </summary>  
        /// <param name="_Id">Id de la dirección</param>
        public ResultVO FinalizarPorId(long _Id)
        {
            // Marks one address as finalized and stamps ServicioFechaEntregaHora with the local
            // DateTime.Now. The values in the object array follow the order in which @Finalizada,
            // @Fecha and @Id appear in the text. No transaction argument is accepted.
            return ActualizarPorWhere("Finalizada = @Finalizada, ServicioFechaEntregaHora = @Fecha WHERE Id = @Id", new object[] { true, DateTime.Now, _Id });
        }

        public ResultVO ActualizarServicioHoraServicioLimite(DateTime _Ini, DateTime _Fin, long _Id)
        {
            // Stores _Ini in ServicioTomadoHora and _Fin in ServicioHoraServicioLimite for one Id.
            // The array order matches @Ini, @Fin and @Id in the SET text.
            return ActualizarPorWhere("ServicioTomadoHora = @Ini, ServicioHoraServicioLimite = @Fin WHERE Id = @Id", new object[] { _Ini, _Fin, _Id });
        }

        /// <summary>
        /// Select Count de direcciones pendientes
        /// </summary>  
        /// <param name="_LLamadaNumero">llamadanumero de la dirección</param>
        public ResultVO<Int64> DireccionesFanilizadasCantidad(long _LLamadaNumero, bool _Finalizada, TransaccionVO _tx = null)
        {
            // Counts the call's address rows whose Finalizada equals the flag. Passing false gives
            // the number of addresses still pending, which is 0 when all are finalized or the call
            // has none.
            return ContarRegistrosPorWhere(_tx, "LLamadaNumero = @LLamadaNumero AND Finalizada = @Finalizada", new object[] { _LLamadaNumero, _Finalizada });
        }
        /// <summary>
        /// Borra los registro con el campo determinado, pasado como parámetro por el campo de la tabla
        /// </summary>
        /// <param name="_LLamadaNumero">valor de LLamadaNumero</param>        
        /// <param name="_tx">Transaccion en curso</param>
        public ResultVO BorraPorPorLLamadaNumero(Int64 _LLamadaNumero, TransaccionVO _tx = null)
        {
            // Deletes every address row of the given call through the base BorrarPor1Campo, inside
            // the caller's transaction when one is passed.
            return BorrarPor1Campo("LLamadaNumero", _LLamadaNumero, _tx);
        }
        /// <summary>
        /// Busqueda basica por
        /// </summary>  
        /// <param name="_LLamadaNumero">Identificador</param>
        public ResultVO<LLamadaDireccionVO> BuscarDireccionRecogidaPorLLamadaNumero(long _LLamadaNumero)
        {
            // Fetches the call's address whose Orden is 0 through the base BuscarPor2Campos. This
            // uses Orden, whereas ActualizarObservacionesDireccionRecogida selects by
            // TipoDireccion 0.
            return BuscarPor2Campos("LLamadaNumero", _LLamadaNumero, "Orden", 0);
        }
    }
}
