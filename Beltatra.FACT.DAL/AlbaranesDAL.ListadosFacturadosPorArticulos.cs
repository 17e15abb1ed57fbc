/*
 * Five filtered listings of delivery-note records (AlbaranVO) that share one pattern. Each method
 * validates its inputs, starts from SQLQuery(3), joins lines through AlbaranesJoinLineas, and
 * appends a WHERE clause. That clause has a half-open date range plus fragments from Facturados,
 * the optional ArticulosArray or ClientesArray, SinLineas and Anulados, always in that order. The
 * command runs on the connection and transaction returned by UbDc.TransaccionIniciar2, and each
 * row is mapped by Regis. Failures come back as a ResultVO with Ok false and a message rather than
 * as exceptions. OrderBy is reset to DefaultOrderBy once the try block has been entered.
 */
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace Beltatra.FACT.DAL
{
    public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
    {
        #region ListadoPorFechaIOClientesArticulosFacturados
        /// <summary>
        /// Lists notes dated between _FechaI and _FechaO whose p.Grupo equals _Grupo and whose
        /// client code lies in the inclusive range _ClienteI.._ClienteO. Under ordinary collations,
        /// a range from "A" to "C" keeps "B7" but drops "CA", because "CA" sorts after "C".
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClienteIOGrupoFacturados(
                DateTime _FechaI, DateTime _FechaO, string _ClienteI, string _ClienteO, string _Grupo,
                ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> resultado = new ResultVO<BindingList<AlbaranVO>>();
            // Ok starts false so that every early return below reports failure; only the end of a
            // fully successful run sets it to true.
            resultado.Ok = false;

            // The comparison uses the full DateTime values, not the dates alone. A start of 18:00
            // and an end of 10:00 on the same day is rejected even though both truncate to the
            // same date.
            if (_FechaO < _FechaI)
            {
                resultado.Message = "DesdeHasta date range error (10)";
                return resultado;
            }

            // These checks run before the try block, so returning here does not reach the finally
            // that resets OrderBy.
            if (string.IsNullOrWhiteSpace(_Grupo))
            {
                resultado.Message = "Falta Grupo de artículos";
                return resultado;
            }

            try
            {
                // The base query comes first and AlbaranesJoinLineas must run before the WHERE
                // text is appended. The filter fragments then follow in a fixed order, each
                // appended to the end of the clause.
                string sb = SQLQuery(3);
                sb = AlbaranesJoinLineas(sb, _ExcluirSinLineas);

                // The range is half-open: @desde is inclusive and @Hasta is exclusive, so a
                // timestamp at exactly midnight after the last day is excluded.
                string strSQLQUuery = @" where @desde <= p.Fecha 
                                        and @Hasta >  p.Fecha and p.Grupo = @Grupo and a.CLI_Codigo BETWEEN @clienteI AND @clienteF ";

                strSQLQUuery += Facturados(_Facturados);

                strSQLQUuery += SinLineas(_ExcluirSinLineas);

                strSQLQUuery += Anulados(_ExcluirAnulados);

                sb += strSQLQUuery;

                // Passing _tx lets the query join the caller's transaction; with null,
                // TransaccionIniciar2 supplies the connection and possibly no transaction. A
                // returned result with Ok false is converted into this method's result type and
                // returned.
                using (ResultVO<TransaccionVO> tr = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tr.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(tr);

                    SqlTransaction txD = tr.Value.Tx;

                    // The command is bound to the transaction only when one exists; otherwise it
                    // runs on the bare connection.
                    SqlCommand sc = txD == null ? new SqlCommand(sb, tr.Value.Cnn) : new SqlCommand(sb, tr.Value.Cnn, txD);
                    sc.Parameters.Add(new SqlParameter("@Desde", _FechaI.Date));
                    // The end date is truncated and moved to the next midnight, so every time on
                    // the last day is included. An _FechaO of 15:30 on some day becomes 00:00 of
                    // the following day.
                    sc.Parameters.Add(new SqlParameter("@Hasta", _FechaO.Date.AddDays(1)));
                    sc.Parameters.Add(new SqlParameter("@Grupo", _Grupo));
                    sc.Parameters.Add(new SqlParameter("@clienteI", _ClienteI));
                    sc.Parameters.Add(new SqlParameter("@clienteF", _ClienteO));

                    // The command, with its parameters, is passed to the trace log before
                    // execution.
                    TelmedorLog.TraceDB("", sc);

                    // Each row is mapped by Regis and appended to resultado.Value, so Procesados
                    // ends equal to the number of rows read.
                    using (SqlDataReader dr = sc.ExecuteReader())
                        while (dr.Read())
                        {
                            resultado.Value.Add(Regis(dr));
                            resultado.Procesados += 1;
                        }

                    // The ubConvert state is checked only after the reader is closed. If it is not
                    // Ok, its error replaces the result and the rows already read are discarded.
                    ResultVO resConvert = ubConvert.Resultado();
                    if (!resConvert.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(resConvert);

                    // TransaccionFinalizar2 is reached only after reading and conversion succeed;
                    // if it fails, its result is returned instead of the list.
                    ResultVO rTx = UbDc.TransaccionFinalizar2(tr.Value, true);
                    if (!rTx.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(rTx);
                }
                resultado.Ok = true;

                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + ".AlbaranesDAL.ListadoPorFechaIOClienteIOGrupoFacturados ERR: " + ex.Message;
                return resultado;
            }
            finally
            {
                // OrderBy is a shared instance setting restored on every exit from the try block,
                // including the returns from inside the using block.
                OrderBy = DefaultOrderBy;
            }
        }

        /// <summary>
        /// Same as the group listing, but additionally restricted to note numbers from _AlbaranI to
        /// _AlbaranO, both inclusive.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClienteIOAlbaranIOGrupoFacturados(
                DateTime _FechaI, DateTime _FechaO, string _ClienteI, string _ClienteO, long _AlbaranI, long _AlbaranO, string _Grupo,
                ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> resultado = new ResultVO<BindingList<AlbaranVO>>();
            resultado.Ok = false;

            // Only the upper bound is required to be positive. _AlbaranI is not checked, so 0 or a
            // negative value simply sets no effective lower limit, while _AlbaranI greater than
            // _AlbaranO matches nothing.
            if (_AlbaranO < 1)
            {
                resultado.Message = "Debe especificar AlbaranO (397)";
                return resultado;
            }

            if (_FechaO < _FechaI)
            {
                resultado.Message = "DesdeHasta date range error (10)";
                return resultado;
            }

            if (string.IsNullOrWhiteSpace(_Grupo))
            {
                resultado.Message = "Falta Grupo de artículos";
                return resultado;
            }
            try
            {
                string sb = SQLQuery(3);
                sb = AlbaranesJoinLineas(sb, _ExcluirSinLineas);

                // The number range uses two comparisons, both inclusive: numbers 5 to 8 return
                // notes 5, 6, 7 and 8.
                string strSQLQUuery = @" where @desde <= p.Fecha 
                                and @Hasta >  p.Fecha
                                and @NumAlbI <= p.Numero AND p.Numero <= @NumAlbF and p.Grupo = @Grupo and a.CLI_Codigo BETWEEN @clienteI AND @clienteF ";
                strSQLQUuery += Facturados(_Facturados);

                strSQLQUuery += SinLineas(_ExcluirSinLineas);

                strSQLQUuery += Anulados(_ExcluirAnulados);

                sb += strSQLQUuery;

                using (ResultVO<TransaccionVO> tr = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tr.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(tr);

                    SqlTransaction txD = tr.Value.Tx;

                    SqlCommand sc = txD == null ? new SqlCommand(sb, tr.Value.Cnn) : new SqlCommand(sb, tr.Value.Cnn, txD);
                    sc.Parameters.Add(new SqlParameter("@Desde", _FechaI.Date));
                    sc.Parameters.Add(new SqlParameter("@Hasta", _FechaO.Date.AddDays(1)));
                    // The number bounds are bound as long values alongside the date, group and
                    // client parameters.
                    sc.Parameters.Add(new SqlParameter("@NumAlbI", _AlbaranI));
                    sc.Parameters.Add(new SqlParameter("@NumAlbF", _AlbaranO));
                    sc.Parameters.Add(new SqlParameter("@Grupo", _Grupo));
                    sc.Parameters.Add(new SqlParameter("@clienteI", _ClienteI));
                    sc.Parameters.Add(new SqlParameter("@clienteF", _ClienteO));

                    TelmedorLog.TraceDB("", sc);

                    using (SqlDataReader dr = sc.ExecuteReader())
                        while (dr.Read())
                        {
                            resultado.Value.Add(Regis(dr));
                            resultado.Procesados += 1;
                        }

                    ResultVO resConvert = ubConvert.Resultado();
                    if (!resConvert.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(resConvert);

                    ResultVO rTx = UbDc.TransaccionFinalizar2(tr.Value, true);
                    if (!rTx.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(rTx);
                }
                resultado.Ok = true;

                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + ".AlbaranesDAL.ListadoPorFechaIOClienteIOAlbaranIOGrupoFacturados ERR: " + ex.Message;
                return resultado;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
        }

        /// <summary>
        /// Lists notes in the date range that match at least one of the given article codes through
        /// the clause appended by ArticulosArray; no client or group filter applies.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOArticulosFacturados(
                DateTime _FechaI, DateTime _FechaO, string[] _ArticulosCodigos,
                ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> resultado = new ResultVO<BindingList<AlbaranVO>>();
            resultado.Ok = false;

            // An empty array is rejected with a message. A null array throws here, before the try
            // block, so that exception reaches the caller instead of being turned into a result.
            if (_ArticulosCodigos.Length < 1)
            {
                resultado.Message = "Debe especificar al menos un artículo (211)";
                return resultado;
            }

            if (_FechaO < _FechaI)
            {
                resultado.Message = "DesdeHasta date range error (10)";
                return resultado;
            }
            try
            {
                string sb = SQLQuery(3);

                sb = AlbaranesJoinLineas(sb, _ExcluirSinLineas);

                // Without client or group conditions, only the two date parameters are bound; the
                // article filter is added as text by ArticulosArray.
                string strSQLQUuery = @" where @desde <= p.Fecha 
                                and @Hasta >  p.Fecha";

                strSQLQUuery += Facturados(_Facturados);
                // The article fragment is appended after the Facturados fragment and before the
                // SinLineas and Anulados fragments, matching the order of the other methods.
                strSQLQUuery += ArticulosArray(_ArticulosCodigos);
                strSQLQUuery += SinLineas(_ExcluirSinLineas);

                strSQLQUuery += Anulados(_ExcluirAnulados);

                sb += strSQLQUuery;

                using (ResultVO<TransaccionVO> tr = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tr.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(tr);

                    SqlTransaction txD = tr.Value.Tx;

                    SqlCommand sc = txD == null ? new SqlCommand(sb, tr.Value.Cnn) : new SqlCommand(sb, tr.Value.Cnn, txD);
                    // @Desde is the start date truncated to midnight, so earlier notes on the same
                    // start day are still included.
                    sc.Parameters.Add(new SqlParameter("@Desde", _FechaI.Date));
                    sc.Parameters.Add(new SqlParameter("@Hasta", _FechaO.Date.AddDays(1)));

                    TelmedorLog.TraceDB("", sc);

                    using (SqlDataReader dr = sc.ExecuteReader())
                        while (dr.Read())
                        {
                            resultado.Value.Add(Regis(dr));
                            resultado.Procesados += 1;
                        }

                    ResultVO resConvert = ubConvert.Resultado();
                    if (!resConvert.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(resConvert);

                    ResultVO rTx = UbDc.TransaccionFinalizar2(tr.Value, true);
                    if (!rTx.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(rTx);
                }
                resultado.Ok = true;

                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + ".AlbaranesDAL.ListadoPorFechaIOArticulosFacturados ERR: " + ex.Message;
                return resultado;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
        }

        /// <summary>
        /// Combines the article filter with a list of client codes, both appended as clause text;
        /// only the date range is passed as parameters.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClientesArticulosFacturados(
                DateTime _FechaI, DateTime _FechaO, string[] _Clientes, string[] _ArticulosCodigos,
                ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> resultado = new ResultVO<BindingList<AlbaranVO>>();
            resultado.Ok = false;

            // Only the article array is length-checked; _Clientes goes to ClientesArray unchecked,
            // so how an empty or null client list behaves depends on that helper.
            if (_ArticulosCodigos.Length < 1)
            {
                resultado.Message = "Debe especificar al menos un artículo (211)";
                return resultado;
            }

            if (_FechaO < _FechaI)
            {
                resultado.Message = "DesdeHasta date range error (10)";
                return resultado;
            }
            try
            {
                string sb = SQLQuery(3);
                sb = AlbaranesJoinLineas(sb, _ExcluirSinLineas);

                string strSQLQUuery = @" where @desde <= p.Fecha 
                                and @Hasta >  p.Fecha";

                strSQLQUuery += Facturados(_Facturados);
                strSQLQUuery += ArticulosArray(_ArticulosCodigos);
                // The client fragment is appended right after the article fragment, so both
                // conditions apply together with the date range.
                strSQLQUuery += ClientesArray(_Clientes);
                strSQLQUuery += SinLineas(_ExcluirSinLineas);

                strSQLQUuery += Anulados(_ExcluirAnulados);

                sb += strSQLQUuery;

                using (ResultVO<TransaccionVO> tr = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tr.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(tr);

                    SqlTransaction txD = tr.Value.Tx;

                    SqlCommand sc = txD == null ? new SqlCommand(sb, tr.Value.Cnn) : new SqlCommand(sb, tr.Value.Cnn, txD);
                    sc.Parameters.Add(new SqlParameter("@Desde", _FechaI.Date));
                    sc.Parameters.Add(new SqlParameter("@Hasta", _FechaO.Date.AddDays(1)));

                    TelmedorLog.TraceDB("", sc);

                    using (SqlDataReader dr = sc.ExecuteReader())
                        while (dr.Read())
                        {
                            resultado.Value.Add(Regis(dr));
                            resultado.Procesados += 1;
                        }

                    ResultVO resConvert = ubConvert.Resultado();
                    if (!resConvert.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(resConvert);

                    ResultVO rTx = UbDc.TransaccionFinalizar2(tr.Value, true);
                    if (!rTx.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(rTx);
                }
                resultado.Ok = true;

                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + ".AlbaranesDAL.ListadoPorFechaIOClientesArticulosFacturados ERR: " + ex.Message;
                return resultado;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }
        }

        /// <summary>
        /// Article-filtered listing restricted to an inclusive range of note numbers, with no
        /// client or group conditions.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOAlbaranIOArticulosFacturados(
                DateTime _FechaI, DateTime _FechaO, long _AlbaranI, long _AlbaranO, string[] _ArticulosCodigos,
                ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> resultado = new ResultVO<BindingList<AlbaranVO>>();
            resultado.Ok = false;

            // Unlike the group-based number listing, this method does not check _AlbaranO. A zero
            // or negative upper bound gives an empty list rather than an error message.
            if (_ArticulosCodigos.Length < 1)
            {
                resultado.Message = "Debe especificar al menos un artículo (211)";
                return resultado;
            }

            if (_FechaO < _FechaI)
            {
                resultado.Message = "DesdeHasta date range error (10)";
                return resultado;
            }
            try
            {
                string sb = SQLQuery(3);
                sb = AlbaranesJoinLineas(sb, _ExcluirSinLineas);

                // The date and number conditions are fixed text; the flag- and article-driven
                // fragments are appended after them.
                string strSQLQUuery = @" where @desde <= p.Fecha 
                                and @Hasta >  p.Fecha
                                and @NumAlbI <= p.Numero AND p.Numero <= @NumAlbF";

                strSQLQUuery += Facturados(_Facturados);
                strSQLQUuery += ArticulosArray(_ArticulosCodigos);
                strSQLQUuery += SinLineas(_ExcluirSinLineas);

                strSQLQUuery += Anulados(_ExcluirAnulados);

                sb += strSQLQUuery;

                using (ResultVO<TransaccionVO> tr = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!tr.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(tr);

                    SqlTransaction txD = tr.Value.Tx;

                    SqlCommand sc = txD == null ? new SqlCommand(sb, tr.Value.Cnn) : new SqlCommand(sb, tr.Value.Cnn, txD);
                    sc.Parameters.Add(new SqlParameter("@Desde", _FechaI.Date));
                    sc.Parameters.Add(new SqlParameter("@Hasta", _FechaO.Date.AddDays(1)));
                    // Four parameters are bound: the two dates and the two number bounds.
                    sc.Parameters.Add(new SqlParameter("@NumAlbI", _AlbaranI));
                    sc.Parameters.Add(new SqlParameter("@NumAlbF", _AlbaranO));

                    TelmedorLog.TraceDB("", sc);

                    using (SqlDataReader dr = sc.ExecuteReader())
                        while (dr.Read())
                        {
                            resultado.Value.Add(Regis(dr));
                            resultado.Procesados += 1;
                        }

                    // A conversion failure reported here discards all rows read, as in the other
                    // listings.
                    ResultVO resConvert = ubConvert.Resultado();
                    if (!resConvert.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(resConvert);

                    ResultVO rTx = UbDc.TransaccionFinalizar2(tr.Value, true);
                    if (!rTx.Ok)
                        return new ResultVO<BindingList<AlbaranVO>>(rTx);
                }
                resultado.Ok = true;

                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Ok = false;
                resultado.Message = GetType().Name + ".AlbaranesDAL.ListadoPorFechaIOAlbaranIOArticulosFacturados ERR: " + ex.Message;
                return resultado;
            }
            finally
            {
                // Restoring the default ordering here keeps any ordering set for this call from
                // carrying into the next query on the same instance.
                OrderBy = DefaultOrderBy;
            }
        }
        #endregion
    }
}
