/*
 * Five listing queries over AlbaranVO records, each validating its arguments, composing one SELECT
 * from SQLQuery(3), AlbaranesJoinLineas and a WHERE clause, and returning the matching rows in a
 * ResultVO holding a BindingList. All five follow one sequence: validate and return early with Ok
 * false, obtain a transaction through UbDc.TransaccionIniciar2, bind parameters, read rows through
 * Regis, check ubConvert.Resultado, then close through UbDc.TransaccionFinalizar2. They differ
 * only in the filters: note-number range, group, client list or client-code range, always combined
 * with a date range. Every call that reaches the try resets the instance's OrderBy to
 * DefaultOrderBy in its finally block.
 */
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Beltatra.FACT.DAL
{
    public partial class AlbaranesDAL : Beltatra.Commons.DAL.BaseDAL<AlbaranVO>
    {
        /// <summary>
        /// Lists AlbaranVO rows whose Fecha falls on any day from _FechaI to _FechaO inclusive and
        /// whose Albaran lies between _AlbaranI and _AlbaranO, narrowed by the Facturados,
        /// SinLineas and Anulados fragments; Ok ends true only if the query, the ubConvert check
        /// and the transaction close all succeed.
        /// </summary>
        public Beltatra.Commons.VO.ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOAlbaranIOFacturados(DateTime _FechaI, DateTime _FechaO, long _AlbaranI, long _AlbaranO, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            // rt starts with Ok false, so each early return below reports failure with only
            // Message set; these returns happen before the try, so the finally that resets OrderBy
            // does not run for them.
            ResultVO<BindingList<AlbaranVO>> rt = new ResultVO<BindingList<AlbaranVO>>();
            rt.Ok = false;
            // Only the upper note number is checked: with _AlbaranO of 0 or below the call stops
            // here, while _AlbaranI is passed on as given, and if it exceeds _AlbaranO the BETWEEN
            // simply matches nothing.
            if (_AlbaranO < 1)
            {
                rt.Message = "No se permiten números de albarán negativos";
                return rt;
            }
            // The comparison uses the full DateTime, time included, although the query uses only
            // the dates: a start of day D at 18:00 with an end of day D at 09:00 is rejected even
            // though both map to day D.
            if (_FechaO < _FechaI)
            {
                rt.Message = "La fecha inicial no puede ser superior a la fecha final";
                return rt;
            }
            try 
            {
                String sql = SQLQuery(3);
                // The same _ExcluirSinLineas flag goes to both AlbaranesJoinLineas and SinLineas,
                // so the join and its matching WHERE fragment are always chosen together.
                sql = AlbaranesJoinLineas(sql, _ExcluirSinLineas);
                // The date and note number ranges open the clause, so the appended fragments are
                // concatenated the same way as after the group condition in the other methods.
                String sWhere = " WHERE a.Fecha >= @p_fecha_i AND a.Fecha < @p_fecha_o AND a.Albaran BETWEEN @p_albaran_i AND @p_albaran_o";
                // Each helper's fragment is appended verbatim with nothing inserted between them,
                // so each must carry its own leading connector or be empty; the order here is the
                // order they appear in the clause.
                sWhere += Facturados(_Facturados);
                sWhere += SinLineas(_ExcluirSinLineas);
                sWhere += Anulados(_ExcluirAnulados);
                sql += sWhere;

                // tx_0 is built from the caller's _tx, which is null when none is given; the using
                // disposes tx_0 on every exit, including the early returns below that skip
                // TransaccionFinalizar2.
                using (Beltatra.Commons.VO.ResultVO<Beltatra.Commons.Data.TransaccionVO> tx_0 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    // A failed start returns a new result built from tx_0 rather than rt.
                    if (!tx_0.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(tx_0);

                    // Con transacción o sin ella
                    SqlTransaction tx = tx_0.Value.Tx;
                    // Cnn and Tx come from tx_0.Value; when Tx is null the command runs on the
                    // connection alone.
                    SqlCommand cmd = tx == null ? new SqlCommand(sql, tx_0.Value.Cnn) : new SqlCommand(sql, tx_0.Value.Cnn, tx);

                    // Only the date part is used, so a start of day D at 18:00 still includes rows
                    // from D at 00:00.
                    cmd.Parameters.Add(new SqlParameter("p_fecha_i", _FechaI.Date));
                    // The upper bound is exclusive and set to midnight after the end day: an
                    // _FechaO of day D at 15:30 becomes D+1 at 00:00, so rows stamped at any time
                    // on D match while none from D+1 do.
                    cmd.Parameters.Add(new SqlParameter("p_fecha_o", _FechaO.Date.AddDays(1)));
                    cmd.Parameters.Add(new SqlParameter("p_albaran_i", _AlbaranI));
                    cmd.Parameters.Add(new SqlParameter("p_albaran_o", _AlbaranO));
                    
                    // The command goes to TelmedorLog.TraceDB with its parameters already added,
                    // before it is executed.
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rs = cmd.ExecuteReader())
                    {
                        // Each row read is turned into an AlbaranVO by Regis and added in reader
                        // order, so Procesados equals the number of items in rt.Value.
                        while (rs.Read())
                        {
                            AlbaranVO item = Regis(rs);
                            rt.Value.Add(item);
                            rt.Procesados++;
                        }
                    }

                    // ubConvert is checked only after the whole reader is consumed, so a failure
                    // there discards the collected list and returns a result built from rtConvert.
                    ResultVO rtConvert = ubConvert.Resultado();
                    if (! rtConvert.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(rtConvert);

                    // TransaccionFinalizar2 runs only when reading and the ubConvert check
                    // succeeded; if it fails, its result is returned instead of the rows.
                    ResultVO rtFin = UbDc.TransaccionFinalizar2(tx_0.Value, true);
                    if (!rtFin.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(rtFin);

                } // using  

                // Ok becomes true only when the using block ends without any early return.
                rt.Ok = true;
            }
            catch (Exception ex)
            {
                // An exception from building, executing or reading the query lands here; rows
                // added before it stay in rt.Value and Procesados, but Ok is false and Message
                // carries the class name and the exception text.
                rt.Ok = false;
                rt.Message = GetType().Name + ":: Al aplicar filtro de fechas y New: " + ex.Message;
            }
            finally
            {
                // Runs on success, on exception and on the early returns inside the try, so
                // OrderBy reads DefaultOrderBy after any call that got past validation.
                OrderBy = DefaultOrderBy;
            }
            return rt;
        }

        /// <summary>
        /// Same flow as ListadoPorFechaIOAlbaranIOFacturados with an exact Cli_Grupo match added;
        /// _Grupo must contain non-whitespace text.
        /// </summary>
        public Beltatra.Commons.VO.ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOAlbaranIOGrupoFacturados(DateTime _FechaI, DateTime _FechaO, long _AlbaranI, long _AlbaranO, String _Grupo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> rt = new ResultVO<BindingList<AlbaranVO>>();
            rt.Ok = false;
            if (_AlbaranO < 1)
            {
                rt.Message = "No se permiten números de albarán negativos";
                return rt;
            }
            if (_FechaO < _FechaI)
            {
                rt.Message = "La fecha inicial no puede ser superior a la fecha final";
                return rt;
            }
            // IsNullOrWhiteSpace rejects null, empty and blank values, so a group made only of
            // spaces never reaches the query.
            if (String.IsNullOrWhiteSpace(_Grupo))
            {
                rt.Message = "No se ha indicado el grupo";
                return rt;
            }
            try 
            {
                String sql = SQLQuery(3);
                sql = AlbaranesJoinLineas(sql, _ExcluirSinLineas);
                // The group condition comes first, so the appended fragments follow it just as
                // they follow the ranges in the ungrouped listing.
                String sWhere = " WHERE Cli_Grupo = @p_grupo AND a.Fecha >= @p_fecha_i AND a.Fecha < @p_fecha_o AND a.Albaran BETWEEN @p_albaran_i AND @p_albaran_o";
                sWhere += Facturados(_Facturados);
                sWhere += SinLineas(_ExcluirSinLineas);
                sWhere += Anulados(_ExcluirAnulados);
                sql += sWhere;

                using (Beltatra.Commons.VO.ResultVO<Beltatra.Commons.Data.TransaccionVO> tx_0 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx_0.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(tx_0);

                    // Con transacción o sin ella
                    SqlTransaction tx = tx_0.Value.Tx;
                    SqlCommand cmd = tx == null ? new SqlCommand(sql, tx_0.Value.Cnn) : new SqlCommand(sql, tx_0.Value.Cnn, tx);

                    cmd.Parameters.Add(new SqlParameter("p_fecha_i", _FechaI.Date));
                    // Same exclusive next-midnight upper bound as the ungrouped listing.
                    cmd.Parameters.Add(new SqlParameter("p_fecha_o", _FechaO.Date.AddDays(1)));
                    cmd.Parameters.Add(new SqlParameter("p_albaran_i", _AlbaranI));
                    cmd.Parameters.Add(new SqlParameter("p_albaran_o", _AlbaranO));
                    // SqlClient matches parameters by name, so binding p_grupo last does not need
                    // to follow its first position in the SQL text.
                    cmd.Parameters.Add(new SqlParameter("p_grupo", _Grupo));
                    
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rs = cmd.ExecuteReader())
                    {
                        while (rs.Read())
                        {
                            AlbaranVO item = Regis(rs);
                            rt.Value.Add(item);
                            rt.Procesados++;
                        }
                    }

                    ResultVO rtConvert = ubConvert.Resultado();
                    if (! rtConvert.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(rtConvert);

                    ResultVO rtFin = UbDc.TransaccionFinalizar2(tx_0.Value, true);
                    if (!rtFin.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(rtFin);

                } // using

                rt.Ok = true;
            }
            catch (Exception ex)
            {
                rt.Ok = false;
                // The message names the filters this listing applies, so a failure text identifies
                // which listing raised it.
                rt.Message = GetType().Name + ":: Al aplicar filtro de fechas, Albaranes y Grupo: " + ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return rt;
        }

        /// <summary>
        /// Adds a client list to the grouped date and note-number listing; ClientesArray
        /// contributes the only condition on clients.
        /// </summary>
        public Beltatra.Commons.VO.ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClientesAlbaranIOGrupoFacturados(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, long _AlbaranI, long _AlbaranO, String _Grupo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> rt = new ResultVO<BindingList<AlbaranVO>>();
            rt.Ok = false;
            if (_AlbaranO < 1)
            {
                rt.Message = "No se permiten números de albarán negativos";
                return rt;
            }
            if (_FechaO < _FechaI)
            {
                rt.Message = "La fecha inicial no puede ser superior a la fecha final";
                return rt;
            }
            if (String.IsNullOrWhiteSpace(_Grupo))
            {
                rt.Message = "No se ha indicado el grupo";
                return rt;
            }
            // An empty array stops here, so ClientesArray is never called with zero clients.
            if (_Clientes.Length < 1)
            {
                rt.Message = "No se ha indicado ningún Cliente";
                return rt;
            }
            try 
            {
                String sql = SQLQuery(3);
                sql = AlbaranesJoinLineas(sql, _ExcluirSinLineas);
                String sWhere = " WHERE Cli_Grupo = @p_grupo AND a.Fecha >= @p_fecha_i AND a.Fecha < @p_fecha_o AND a.Albaran BETWEEN @p_albaran_i AND @p_albaran_o";
                sWhere += Facturados(_Facturados);
                // No parameter is added for the clients, so the fragment from ClientesArray must
                // carry the client values itself; it sits between the Facturados and SinLineas
                // fragments.
                sWhere += ClientesArray(_Clientes);
                sWhere += SinLineas(_ExcluirSinLineas);
                sWhere += Anulados(_ExcluirAnulados);
                sql += sWhere;

                using (Beltatra.Commons.VO.ResultVO<Beltatra.Commons.Data.TransaccionVO> tx_0 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx_0.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(tx_0);

                    // Con transacción o sin ella
                    SqlTransaction tx = tx_0.Value.Tx;
                    SqlCommand cmd = tx == null ? new SqlCommand(sql, tx_0.Value.Cnn) : new SqlCommand(sql, tx_0.Value.Cnn, tx);

                    cmd.Parameters.Add(new SqlParameter("p_fecha_i", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("p_fecha_o", _FechaO.Date.AddDays(1)));
                    cmd.Parameters.Add(new SqlParameter("p_albaran_i", _AlbaranI));
                    cmd.Parameters.Add(new SqlParameter("p_albaran_o", _AlbaranO));
                    cmd.Parameters.Add(new SqlParameter("p_grupo", _Grupo));
                    
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rs = cmd.ExecuteReader())
                    {
                        while (rs.Read())
                        {
                            AlbaranVO item = Regis(rs);
                            rt.Value.Add(item);
                            rt.Procesados++;
                        }
                    }

                    ResultVO rtConvert = ubConvert.Resultado();
                    if (! rtConvert.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(rtConvert);

                    ResultVO rtFin = UbDc.TransaccionFinalizar2(tx_0.Value, true);
                    if (!rtFin.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(rtFin);

                } // using

                rt.Ok = true;
            }
            catch (Exception ex)
            {
                rt.Ok = false;
                // Same catch as the other listings, with a message naming dates, clients, note
                // numbers and group.
                rt.Message = GetType().Name + ":: Al aplicar filtro de fechas, Clientes, Albaranes y Grupo: " + ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return rt;
        }

        /// <summary>
        /// Group and client filtering without a note-number range, so there is no check on
        /// _AlbaranO; unlike the other grouped listings, it matches the group with LIKE.
        /// </summary>
        public Beltatra.Commons.VO.ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClientesGrupoFacturados(DateTime _FechaI, DateTime _FechaO, String[] _Clientes, String _Grupo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> rt = new ResultVO<BindingList<AlbaranVO>>();
            rt.Ok = false;
            if (_FechaO < _FechaI)
            {
                rt.Message = "La fecha inicial no puede ser superior a la fecha final";
                return rt;
            }
            if (String.IsNullOrWhiteSpace(_Grupo))
            {
                rt.Message = "No se ha indicado el grupo";
                return rt;
            }
            if (_Clientes.Length < 1)
            {
                rt.Message = "No se ha indicado ningún Cliente";
                return rt;
            }
            try 
            {
                String sql = SQLQuery(3);
                sql = AlbaranesJoinLineas(sql, _ExcluirSinLineas);
                // With LIKE, % and _ inside _Grupo act as wildcards: a _Grupo of A% matches every
                // group starting with A, while plain text matches as with the equality used
                // elsewhere.
                String sWhere = " WHERE Cli_Grupo LIKE @p_grupo AND a.Fecha >= @p_fecha_i AND a.Fecha < @p_fecha_o";
                sWhere += Facturados(_Facturados);
                sWhere += ClientesArray(_Clientes);
                sWhere += SinLineas(_ExcluirSinLineas);
                sWhere += Anulados(_ExcluirAnulados);
                sql += sWhere;

                using (Beltatra.Commons.VO.ResultVO<Beltatra.Commons.Data.TransaccionVO> tx_0 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx_0.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(tx_0);

                    // Con transacción o sin ella
                    SqlTransaction tx = tx_0.Value.Tx;
                    SqlCommand cmd = tx == null ? new SqlCommand(sql, tx_0.Value.Cnn) : new SqlCommand(sql, tx_0.Value.Cnn, tx);

                    cmd.Parameters.Add(new SqlParameter("p_fecha_i", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("p_fecha_o", _FechaO.Date.AddDays(1)));
                    // Only three parameters are bound because this query has no note-number range.
                    cmd.Parameters.Add(new SqlParameter("p_grupo", _Grupo));
                    
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rs = cmd.ExecuteReader())
                    {
                        while (rs.Read())
                        {
                            AlbaranVO item = Regis(rs);
                            rt.Value.Add(item);
                            rt.Procesados++;
                        }
                    }

                    ResultVO rtConvert = ubConvert.Resultado();
                    if (! rtConvert.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(rtConvert);

                    ResultVO rtFin = UbDc.TransaccionFinalizar2(tx_0.Value, true);
                    if (!rtFin.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(rtFin);

                } // using 

                rt.Ok = true;
            }
            catch (Exception ex)
            {
                rt.Ok = false;
                rt.Message = GetType().Name + ":: Al aplicar filtro de fechas, Clientes y Grupo: " + ex.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return rt;
        } 

        /// <summary>
        /// Filters by a client-code range instead of a group or list; no group or client check is
        /// made, and both codes are bound as given.
        /// </summary>
        public Beltatra.Commons.VO.ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClienteIOFacturados(DateTime _FechaI, DateTime _FechaO, String _ClienteI, String _ClienteO, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> rt = new ResultVO<BindingList<AlbaranVO>>();
            rt.Ok = false;
            if (_FechaO < _FechaI)
            {
                rt.Message = "La fecha inicial no puede ser superior a la fecha final";
                return rt;
            }
            try 
            {
                String sql = SQLQuery(3);
                sql = AlbaranesJoinLineas(sql, _ExcluirSinLineas);
                // BETWEEN on CLI_Codigo compares text in the column's collation, not numerically:
                // with bounds A1 and A2, a code A10 falls inside because it sorts between them.
                String sWhere = " WHERE a.CLI_Codigo BETWEEN @p_cliente_i AND @p_cliente_o AND a.Fecha >= @p_fecha_i AND a.Fecha < @p_fecha_o";
                sWhere += Facturados(_Facturados);
                sWhere += SinLineas(_ExcluirSinLineas);
                sWhere += Anulados(_ExcluirAnulados);
                sql += sWhere;

                using (Beltatra.Commons.VO.ResultVO<Beltatra.Commons.Data.TransaccionVO> tx_0 = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true, 20))
                {
                    if (!tx_0.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(tx_0);

                    // Con transacción o sin ella
                    SqlTransaction tx = tx_0.Value.Tx;
                    SqlCommand cmd = tx == null ? new SqlCommand(sql, tx_0.Value.Cnn) : new SqlCommand(sql, tx_0.Value.Cnn, tx);

                    cmd.Parameters.Add(new SqlParameter("p_fecha_i", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("p_fecha_o", _FechaO.Date.AddDays(1)));
                    // If _ClienteI sorts after _ClienteO, BETWEEN matches nothing and the call can
                    // return Ok true with an empty list.
                    cmd.Parameters.Add(new SqlParameter("p_cliente_i", _ClienteI));
                    cmd.Parameters.Add(new SqlParameter("p_cliente_o", _ClienteO));
                    
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rs = cmd.ExecuteReader())
                    {
                        while (rs.Read())
                        {
                            AlbaranVO item = Regis(rs);
                            rt.Value.Add(item);
                            rt.Procesados++;
                        }
                    }

                    ResultVO rtConvert = ubConvert.Resultado();
                    if (! rtConvert.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(rtConvert);

                    ResultVO rtFin = UbDc.TransaccionFinalizar2(tx_0.Value, true);
                    if (!rtFin.Ok)
                        return new ResultVO<System.ComponentModel.BindingList<AlbaranVO>>(rtFin);

                } // using

                rt.Ok = true;
            }
            catch (Exception ex)
            {
                rt.Ok = false;
                rt.Message = GetType().Name + ":: Al aplicar filtro de fechas y Cliente: " + ex.Message;
            }
            finally
            {
                // As in every listing here, the reset happens even when the query fails.
                OrderBy = DefaultOrderBy;
            }
            return rt;
        }
    } // class
} // namespace 
