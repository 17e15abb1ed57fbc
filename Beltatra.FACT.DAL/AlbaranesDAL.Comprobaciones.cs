/*
 * Query, check and maintenance methods for delivery notes, all sharing one pattern. Each starts or
 * joins a transaction through UbDc.TransaccionIniciar2 and builds a SqlCommand, enlisted only when
 * that transaction has a Tx, then traces and runs it. After reading, it checks ubConvert.Resultado
 * and finally calls UbDc.TransaccionFinalizar2. SQL text comes from Mensaje resources, and filter
 * fragments from helpers such as Facturados, ClientesArray, Anulados and AlbaranesArray are
 * appended as plain text. Exceptions raised inside each try come back as a failed ResultVO with
 * Message set. Most listing methods restore OrderBy to DefaultOrderBy on every exit, so an order
 * set for one call does not carry into the next.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Beltatra.Commons.Log;
using Beltatra.Commons.VO;
using Beltatra.Commons.Data;
using Beltatra.Commons.Tools;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Convertidores;
using Beltatra.FACT.VO;
using System.ComponentModel;

namespace Beltatra.FACT.DAL
{
    public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
    {
        /// <summary>
        /// Función que será usada en el programa Cmd de planificación cuando se actualice de v2.4.1871 a v2.4.2022
        /// </summary>
        /// <param name="_tx">Transacción</param>
        /// <returns>Resultado de la operación</returns>
        public ResultVO ParcheNumeroSociedad(TransaccionVO _tx = null)
        {
            ResultVO _ret = new ResultVO();
            try
            {
                // The statement is taken whole from the resource and run with no parameters.
                string sql = Mensaje.AlbaranesDAL_ParcheNumeroSociedad01;
                using (ResultVO<TransaccionVO> hTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!hTx.Ok)
                    {
                        // A failed start returns at once, before any command is built or run.
                        return new ResultVO<BindingList<long>>(hTx);
                    }
                    SqlTransaction t = hTx.Value.Tx;
                    // The command joins the transaction only when one exists; otherwise it runs on
                    // the connection alone.
                    SqlCommand cmd = t == null ? new SqlCommand(sql, hTx.Value.Cnn) : new SqlCommand(sql, hTx.Value.Cnn, t);
                    TelmedorLog.TraceDB("", cmd);
                    // The affected-row count is discarded, so success depends only on the
                    // statement not throwing.
                    cmd.ExecuteNonQuery();
                    // Finalizing with true keeps the change; SqlConsultas passes false instead,
                    // which its own comment describes as a rollback.
                    ResultVO rRes = UbDc.TransaccionFinalizar2(hTx.Value, true);
                    if (!rRes.Ok)
                    {
                        return new ResultVO<BindingList<long>>(rRes);
                    }
                }
                _ret.Ok = true;
            }
            catch(Exception _e)
            {
                // Of these methods, only this one logs the exception before turning it into a
                // message.
                TelmedorLog.Error(_e);
                _ret.Ok = false;
                // The message is the runtime type name, then the resource text, then the exception
                // text.
                _ret.Message = GetType().Name + Mensaje.AlbaranesDAL_ParcheNumeroSociedad02 + _e.Message;
            }
            return _ret;
        }

        /// <summary>
        /// Listado de Albaranes con agencias que no existen
        /// </summary>
        /// <param name="_FechaI">Fecha inicio de la busqueda</param>
        /// <param name="_FechaO">Fecha Fin de la busqueda</param>
        /// <param name="_RutaCodigo">Código de la ruta</param>
        /// <param name="_tx">Transacción</param>
        /// <returns>Devuelve la lista de los Albaranes encontrados</returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesAgenciasNoExisten(DateTime _FechaI, DateTime _FechaO, int _RutaCodigo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> _ret = new ResultVO<BindingList<AlbaranVO>>();
            _ret.Ok = false;
            // An end date earlier than the start date fails before any connection is used; equal
            // dates are accepted.
            if (_FechaO < _FechaI)
            {
                _ret.Message = Mensaje.FechaFinMenorFIni;
                return _ret;
            }
            try
            {
                // SQLQuery supplies the base select, and the appended resource text adds the
                // conditions that use @FechaI, @FechaF and @Ruta.
                string sql = SQLQuery();
                sql += Mensaje.AlbaranesDAL_ListadoAlbaranesAgenciasNoExisten01;

                using (ResultVO<TransaccionVO> hTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!hTx.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(hTx);
                    }
                    SqlTransaction t = hTx.Value.Tx;
                    SqlCommand cmd = t == null ? new SqlCommand(sql, hTx.Value.Cnn) : new SqlCommand(sql, hTx.Value.Cnn, t);
                    cmd.Parameters.Add(new SqlParameter("@FechaI", _FechaI.Date));
                    // Both bounds drop the time of day, and the end bound moves to the next
                    // midnight. If the query compares against it with "<", the last day is covered
                    // for all 24 hours.
                    cmd.Parameters.Add(new SqlParameter("@FechaF", _FechaO.Date.AddDays(1)));
                    cmd.Parameters.Add(new SqlParameter("@Ruta", _RutaCodigo));
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Regis maps the current row to an AlbaranVO; Procesados counts the
                            // rows added.
                            _ret.Value.Add(Regis(reader));
                            _ret.Procesados++;
                        }
                    }
                    // The converter's state is checked only after every row is read. If it reports
                    // failure, the method returns before finalizing the transaction.
                    ResultVO rub = ubConvert.Resultado();
                    if (!rub.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(rub);
                    }
                    ResultVO rRes = UbDc.TransaccionFinalizar2(hTx.Value, true);
                    if (!rRes.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(rRes);
                    }
                }

                _ret.Ok = true;
            }
            catch (Exception e)
            {
                _ret.Ok = false;
                _ret.Message = GetType().Name + Mensaje.AlbaranesDAL_ListadoAlbaranesAgenciasNoExisten02 + e.Message;
            }
            finally
            {
                // Runs on success, on early return and on exception alike.
                OrderBy = DefaultOrderBy;
            }
            return _ret;
        }

        /// <summary>
        /// Listado de Albaranes Impuestos Mal calculados
        /// </summary>
        /// <param name="_FechaI">Fecha inicio de la busqueda</param>
        /// <param name="_FechaO">Fecha Fin de la busqueda</param>
        /// <param name="_Clientes">Clientes a consultar</param>
        /// <param name="_Facturados">Filtro de facturación</param>
        /// <param name="_ExcluirAnulados">Excluir los albaranes anulados</param>
        /// <param name="_tx">Transacción</param>
        /// <returns>Devuelve la lista de los Albaranes encontrados</returns>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesImpuestosMalCalculados(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> _ret = new ResultVO<BindingList<AlbaranVO>>();
            _ret.Ok = false;
            if (_FechaO < _FechaI)
            {
                _ret.Message = Mensaje.FechaFinMenorFIni;
                return _ret;
            }
            try
            {
                string sql = SQLQuery();
                sql += Mensaje.AlbaranesDAL_ListadoAlbaranesImpuestosMalCalculados01;

                // The three helpers each return SQL text that is appended in this order after the
                // resource conditions. The client codes reach the query through that text, not
                // through parameters.
                sql += Facturados(_Facturados);
                sql += ClientesArray(_Clientes);
                sql += Anulados(_ExcluirAnulados);

                using (ResultVO<TransaccionVO> hTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!hTx.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(hTx);
                    }
                    SqlTransaction t = hTx.Value.Tx;
                    SqlCommand cmd = t == null ? new SqlCommand(sql, hTx.Value.Cnn) : new SqlCommand(sql, hTx.Value.Cnn, t);
                    cmd.Parameters.Add(new SqlParameter("@FechaI", _FechaI.Date));
                    // As in the route listing, the end bound is the midnight after _FechaO.
                    cmd.Parameters.Add(new SqlParameter("@FechaF", _FechaO.Date.AddDays(1)));
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            _ret.Value.Add(Regis(reader));
                            _ret.Procesados++;
                        }
                    }
                    ResultVO rub = ubConvert.Resultado();
                    if (!rub.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(rub);
                    }
                    ResultVO rRes = UbDc.TransaccionFinalizar2(hTx.Value, true);
                    if (!rRes.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(rRes);
                    }
                }

                _ret.Ok = true;
            }
            catch (Exception e)
            {
                _ret.Ok = false;
                _ret.Message = GetType().Name + Mensaje.AlbaranesDAL_ListadoAlbaranesImpuestosMalCalculados02 + e.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return _ret;
        }

        /// <summary>
        /// Runs caller-supplied SQL text and fills a DataTable with the result set it returns.
        /// </summary>
        public ResultVO<DataTable> SqlConsultas(string _ConsultaSQL, TransaccionVO _tx = null)
        {
            ResultVO<DataTable> _ret = new ResultVO<DataTable>();
            _ret.Ok = false;
            try
            {
                string sql = _ConsultaSQL;
                // Null, empty or whitespace-only text fails with a message, before any connection
                // is used.
                if (String.IsNullOrWhiteSpace(sql))
                {
                    _ret.Ok = false;
                    _ret.Message = Mensaje.AlbaranesDAL_SqlConsultas01;
                    return _ret;
                }
                
                // The user's query runs in a transaction that is always rolled back, so it can't change data.
                using (ResultVO<TransaccionVO> hTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.ReadCommitted, true))
                {
                    if (!hTx.Ok)
                    {
                        return new ResultVO<DataTable>(hTx);
                    }
                    SqlTransaction t = hTx.Value.Tx;
                    SqlCommand cmd = t == null ? new SqlCommand(sql, hTx.Value.Cnn) : new SqlCommand(sql, hTx.Value.Cnn, t);
                    _ret.Value = new DataTable();
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataAdapter adapter = new SqlDataAdapter(cmd))
                    {
                        if (t != null)
                        {
                            // The adapter's SelectCommand is cmd itself, so this sets the same
                            // transaction it already carries.
                            adapter.SelectCommand.Transaction = t;
                        }
                        adapter.Fill(_ret.Value);
                    }
                    ResultVO rub = ubConvert.Resultado();
                    if (!rub.Ok)
                    {
                        return new ResultVO<DataTable>(rub);
                    }
                    // The table filled above stays in _ret.Value even though the transaction is
                    // not kept.
                    ResultVO rRes = UbDc.TransaccionFinalizar2(hTx.Value, false);
                    if (!rRes.Ok)
                    {
                        return new ResultVO<DataTable>(rRes);
                    }
                }

                _ret.Ok = true;
            }
            catch (Exception e)
            {
                _ret.Ok = false;
                _ret.Message = GetType().Name + Mensaje.AlbaranesDAL_SqlConsultas02 + e.Message;
            }
            return _ret;
        }

        public ResultVO<AlbFactVO> BuscarPorAlbaranFacturado(long _Alb, TransaccionVO _tx = null)
        {
            ResultVO<AlbFactVO> _ret = new ResultVO<AlbFactVO>();
            _ret.Ok = false;
            // Ub is created on first use, so later calls reuse the same converter.
            if (Ub == null) { Ub = new UbConvert(); }
            try
            {
                string sql = Mensaje.AlbaranesDAL_BuscarPorAlbaranFacturado01;
                using (ResultVO<TransaccionVO> hTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!hTx.Ok)
                    {
                        return new ResultVO<AlbFactVO>(hTx);
                    }
                    SqlTransaction t = hTx.Value.Tx;
                    SqlCommand cmd = t == null ? new SqlCommand(sql, hTx.Value.Cnn) : new SqlCommand(sql, hTx.Value.Cnn, t);
                    cmd.Parameters.Add(new SqlParameter("@a", _Alb));
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            AlbFactVO item = new AlbFactVO();
                            // Both columns are read as text and converted to long through Ub.
                            item.Albaran = Ub.ALong(reader["NumAlbaran"].ToString(), "");
                            item.Factura = Ub.ALong(reader["FacturaId"].ToString(), "");

                            // Each row overwrites Value, so with several rows the last one wins
                            // while Procesados counts them all; it stays 0 when no row matches.
                            _ret.Value = item;
                            _ret.Procesados++;
                        }
                    }
                    ResultVO rub = ubConvert.Resultado();
                    if (!rub.Ok)
                    {
                        return new ResultVO<AlbFactVO>(rub);
                    }
                    ResultVO rRes = UbDc.TransaccionFinalizar2(hTx.Value, true);
                    if (!rRes.Ok)
                    {
                        return new ResultVO<AlbFactVO>(rRes);
                    }
                }

                _ret.Ok = true;
            }
            catch (Exception e)
            {
                _ret.Ok = false;
                _ret.Message = GetType().Name + Mensaje.AlbaranesDAL_BuscarPorAlbaranFacturado02 + e.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return _ret;
        }

        /// <summary>
        /// Same lookup as BuscarPorAlbaranFacturado, but for many note keys, returning one
        /// AlbFactVO per row read.
        /// </summary>
        public ResultVO<BindingList<AlbFactVO>> ListadoPorAlbaranesFacturados(long[] _Albs, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbFactVO>> _ret = new ResultVO<BindingList<AlbFactVO>>();
            _ret.Ok = false;
            // A null or empty key array counts as success: it returns Ok with a message and runs
            // no query.
            if (_Albs == null || _Albs.Length < 1)
            {
                _ret.Ok = true;
                _ret.Message = Mensaje.AlbaranesDAL_ListadoPorAlbaranesFacturados01;
                return _ret;
            }
            if (Ub == null) { Ub = new UbConvert(); }
            try
            {
                string sql = Mensaje.AlbaranesDAL_ListadoPorAlbaranesFacturados02;
                // Passing false makes AlbaranesArray open the condition with resource text instead
                // of "AND".
                sql += AlbaranesArray(_Albs, false);
                using (ResultVO<TransaccionVO> hTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!hTx.Ok)
                    {
                        return new ResultVO<BindingList<AlbFactVO>>(hTx);
                    }
                    SqlTransaction t = hTx.Value.Tx;
                    SqlCommand cmd = t == null ? new SqlCommand(sql, hTx.Value.Cnn) : new SqlCommand(sql, hTx.Value.Cnn, t);
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            AlbFactVO item = new AlbFactVO();
                            item.Albaran = Ub.ALong(reader["NumAlbaran"].ToString(), "");
                            item.Factura = Ub.ALong(reader["FacturaId"].ToString(), "");

                            _ret.Value.Add(item);
                            _ret.Procesados++;
                        }
                    }
                    ResultVO rub = ubConvert.Resultado();
                    if (!rub.Ok)
                    {
                        return new ResultVO<BindingList<AlbFactVO>>(rub);
                    }
                    ResultVO rRes = UbDc.TransaccionFinalizar2(hTx.Value, true);
                    if (!rRes.Ok)
                    {
                        return new ResultVO<BindingList<AlbFactVO>>(rRes);
                    }
                }

                _ret.Ok = true;
            }
            catch (Exception e)
            {
                _ret.Ok = false;
                _ret.Message = GetType().Name + Mensaje.AlbaranesDAL_BuscarPorAlbaranFacturado02 + e.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return _ret;
        }

        /// <summary>
        /// Builds an OR chain with one term per key, each pairing that key with Anulado=0. Because
        /// AND binds tighter than OR, each annulled check applies to its own key. An empty array
        /// gives an empty string, and a null array throws at _c.Length.
        /// </summary>
        private string AlbaranesArray(long[] _c, bool _conAnd = true)
        {
            string _ret = String.Empty;
            int _num = _c.Length;
            string _CCC = " OR ";
            if (_num > 0)
            {
                _ret += _conAnd ? "AND" : Mensaje.AlbaranesDAL_AlbaranesArray01;

                for (int i = 0; i < _num; i++)
                {
                    // The last key gets no trailing " OR ". With _conAnd false and keys 5 and 8,
                    // the result is the opener, then "\"AlbaranId\" = 5 and
                    // \"Albaranes\".[Anulado]=0 OR \"AlbaranId\" = 8 and
                    // \"Albaranes\".[Anulado]=0", then " ) ".
                    if ((i + 1) == _num)
                    {
                        _CCC = "";
                    }
                    _ret += "\"AlbaranId\" = " + _c[i].ToString() + " and \"Albaranes\".[Anulado]=0" + _CCC;
                }
                _ret += " ) ";
            }
            return _ret;
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesParaEstados(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> _ret = new ResultVO<BindingList<AlbaranVO>>();
            _ret.Ok = false;
            if (_FechaO < _FechaI)
            {
                _ret.Message = Mensaje.FechaFinMenorFIni;
                return _ret;
            }
            try
            {
                // SQLQuery is called with 3 here; the resource condition follows, then sq2 with
                // the three filter fragments appended.
                string sql = SQLQuery(3);

                sql += Mensaje.AlbaranesDAL_ListadoAlbaranesParaEstados01;
                string sq2 = Mensaje.AlbaranesDAL_sq2;

                sq2 += Facturados(_Facturados);
                sq2 += ClientesArray(_Clientes);
                sq2 += Anulados(_ExcluirAnulados);
                sql += sq2;
                using (ResultVO<TransaccionVO> hTx = UbDc.TransaccionIniciar2(_tx, IsolationLevel.Unspecified, true))
                {
                    if (!hTx.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(hTx);
                    }
                    SqlTransaction t = hTx.Value.Tx;
                    SqlCommand cmd = t == null ? new SqlCommand(sql, hTx.Value.Cnn) : new SqlCommand(sql, hTx.Value.Cnn, t);
                    cmd.Parameters.Add(new SqlParameter("@FechaI", _FechaI.Date));
                    // Unlike the two date listings above, the end bound is _FechaO's own midnight,
                    // not the following one.
                    cmd.Parameters.Add(new SqlParameter("@FechaF", _FechaO.Date));
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // ListChanged events are turned off during the bulk add and turned back on
                        // once the loop ends normally.
                        _ret.Value.RaiseListChangedEvents = false;
                        while (reader.Read())
                        {
                            _ret.Value.Add(Regis(reader));
                            _ret.Procesados++;
                        }
                        _ret.Value.RaiseListChangedEvents = true;
                    }
                    ResultVO rub = ubConvert.Resultado();
                    if (!rub.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(rub);
                    }
                    ResultVO rRes = UbDc.TransaccionFinalizar2(hTx.Value, true);
                    if (!rRes.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(rRes);
                    }
                }

                _ret.Ok = true;
            }
            catch (OutOfMemoryException oex)
            {
                _ret.Ok = false;
                _ret.Value = null;
                System.GC.Collect();
                System.GC.GetTotalMemory(true);
                _ret.Message = GetType().Name + Mensaje.AlbaranesDAL_ListadoAlbaranesParaEstados02 + oex.Message;
            }
            catch (SqlException sqlex)
            {
                // A database error also drops the partial list. The general catch below leaves
                // whatever rows were already added in Value.
                _ret.Ok = false;
                _ret.Value = null;
                _ret.Message = GetType().Name + Mensaje.AlbaranesDAL_ListadoAlbaranesParaEstados02 + sqlex.Message;
            }
            catch (Exception e)
            {
                _ret.Ok = false;
                _ret.Message = GetType().Name + Mensaje.AlbaranesDAL_ListadoAlbaranesParaEstados02 + e.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
            return _ret;
        }
    }
}
