/*
 * Builds and runs filtered listings of albaranes. Each method appends its own WHERE clause to the
 * base query from SQLQuery(_Join: 3) and reads the rows through Regis into a BindingList. Every
 * listing follows the same order: validate the inputs, compose the SQL, start or join a
 * transaction with TransaccionIniciar2, bind the date parameters, trace the command, read the
 * rows, check ubConvert.Resultado() and finish with TransaccionFinalizar2. Dates are bound as a
 * half-open range, from the start date's midnight to the midnight after the end date. The
 * total-based filters sum dbo.FactAlbLineaTotalSegunDecsDescRntComercOKCosteTrans over lines with
 * AlbLBFlgBaj = 0. Once the try is entered, each method restores the shared OrderBy to
 * DefaultOrderBy.
 */
using System;
using System.Linq;
using Beltatra.FACT.VO;
using System.ComponentModel;
using Beltatra.Commons.VO;
using System.Data.SqlClient;
using Beltatra.Commons.Data;
using System.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Convertidores;

namespace Beltatra.FACT.DAL
{
    //Clase que realiza el acceso a  base de datos para la entidad Albaranes
    //La herencia nos proporciona el acceso a la base de datos y las funciones directas a esta
    public partial class AlbaranesDAL : Beltatra.Commons.DAL.BaseDAL<AlbaranVO>
    {

        //Operadores de comparación admitidos para el filtro por valor
        private static readonly string[] OperadoresValidos = { "=", "<>", "!=", "<", ">", "<=", ">=" };

        /// <summary>
        /// Lists albaranes in a date range and an inclusive number range, combined with article,
        /// client, invoiced-state, line and cancelled filters. It returns Ok only after the rows
        /// are read, the conversion is checked and the transaction is finished.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClientesAlbaranIOArticulosFacturados(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, Int64 _AlbaranI, Int64 _AlbaranO, string[] _Articulos, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {

            // Ok starts false, so each validation return below reports a failure with only its
            // message set.
            ResultVO<BindingList<AlbaranVO>> _res = new ResultVO<BindingList<AlbaranVO>> { Ok = false };

            // An empty article array is rejected before any SQL is built, so this listing cannot
            // run without an article filter.
            if (_Articulos.Length<1)
            {
                _res.Message = "Los artículos están vacíos";
                return _res;
            }

            // Compares the full DateTime values, time of day included, before both are cut to
            // dates below. Equal values pass.
            if (_FechaO < _FechaI)
            {
                _res.Message = "La fecha final no puede ser menor que la inicial";
                return _res;
            }

            try
            {
                string stSQL = SQLQuery(_Join: 3);
                // Only this method and the value-based listing add the line join, and both pass it
                // _ExcluirSinLineas, the same flag that SinLineas receives in the WHERE clause.
                stSQL = AlbaranesJoinLineas(stSQL, _ExcluirSinLineas);

                // Both number bounds are inclusive. Reversed bounds are not checked and simply
                // match no rows. Each helper fragment is concatenated straight after the fixed
                // conditions, so a non-empty fragment must bring its own leading space and
                // connector.
                string StWhere = " where Albs.AlbDFecha >= @FECHAI and Albs.AlbDFecha < @FECHAO" +
                               " and Albs.AlbNNumero >= @ALBARANI and Albs.AlbNNumero <= @ALBARANO" +
                                 Facturados(_Facturados) + ArticulosArray(_Articulos) + ClientesArray(_Clientes) + SinLineas(_ExcluirSinLineas)
                                 + Anulados(_ExcluirAnulados); 

                stSQL += StWhere;


                // TransaccionIniciar2 receives the caller's _tx. The using block disposes the
                // returned result on every exit, including the early returns inside it.
                using (var UbTxRes = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true)) 
                {
                    // Returning here, or at the later failure checks, skips TransaccionFinalizar2
                    // and hands back the inner failure instead of _res.
                    if (!UbTxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(UbTxRes); }

                    SqlTransaction Tx = UbTxRes.Value.Tx;

                    // The command is enlisted in a transaction only when the started result
                    // carries one. Otherwise it runs on the connection alone.
                    SqlCommand Cmd = Tx == null ? new SqlCommand()
                                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn } : new SqlCommand()
                                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn, Transaction = Tx };

                    Cmd.Parameters.Add(new SqlParameter("@FECHAI", _FechaI.Date));
                    // Adding one day to the end date and comparing with < makes the whole end day
                    // inclusive. If start and end are the same day at 15:30, the range runs from
                    // that day's midnight to the next midnight, which is 24 hours.
                    Cmd.Parameters.Add(new SqlParameter("@FECHAO", _FechaO.Date.AddDays(1)));
                    Cmd.Parameters.Add(new SqlParameter("@ALBARANI", _AlbaranI));
                    Cmd.Parameters.Add(new SqlParameter("@ALBARANO", _AlbaranO));

                    // Passes the complete command to the DB trace before it runs.
                    TelmedorLog.TraceDB("", Cmd);

                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        while (Dr.Read())
                        {
                            // Each row is mapped by Regis and counted in Procesados, so Procesados
                            // matches the number of rows added.
                            _res.Value.Add(Regis(Dr));

                            _res.Procesados++;
                        }

                        // The conversion state in ubConvert is checked once, after the loop. On
                        // failure the rows already read are dropped and that failure is returned.
                        ResultVO LecturaRes = ubConvert.Resultado();
                        if (!LecturaRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(LecturaRes); }
                    }

                    // Runs after the reader's using block has closed it. A failure here replaces
                    // the listed rows with the transaction error.
                    ResultVO TxRes = UbDc.TransaccionFinalizar2(UbTxRes.Value);
                    if (!TxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(TxRes); }

                }

                // Reached only when reading, conversion and transaction finishing have all
                // succeeded.
                _res.Ok = true;

            }
            catch (Exception _e)
            {
                _res.Ok = false;
                // Any exception, SQL errors included, becomes a failed result with the type name
                // and the ".Listado" prefix. Value keeps whatever rows were added before the
                // failure.
                _res.Message = this.GetType().Name + ".Listado: " + _e.Message;
            }
            finally
            {
                // Runs on success, on failure and on the returns inside the try, so an OrderBy set
                // on this instance applies to a single listing.
                OrderBy = DefaultOrderBy;
            }

            return _res;

        }


        /// <summary>
        /// Lists albaranes in a date range whose active-line total compares with _Valor through
        /// _Operador, plus the client, invoiced-state, line and cancelled filters.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesSegunValorAlbaranesLinea(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, string _Operador, decimal _Valor, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {

            ResultVO<BindingList<AlbaranVO>> _res = new ResultVO<BindingList<AlbaranVO>> { Ok = false };

            // Null, empty and whitespace-only operators are rejected first; calling Trim below on
            // a null operator would throw.
            if (string.IsNullOrWhiteSpace(_Operador))
            {
                _res.Message = "El operador del valor no puede estar vacío";
                return _res;
            }

            // The operator is concatenated into the SQL text rather than bound, so only the seven
            // comparisons in OperadoresValidos get past this check. Surrounding spaces are ignored
            // for the lookup.
            if (!OperadoresValidos.Contains(_Operador.Trim()))
            {
                _res.Message = "El operador del valor no es válido";
                return _res;
            }

            if (_FechaO < _FechaI)
            {
                _res.Message = "La fecha desde no puede superar a la fecha hasta";
                return _res;
            }

            try
            {

                string stSQL = SQLQuery(_Join: 3);
                stSQL = AlbaranesJoinLineas(stSQL, _ExcluirSinLineas);

                // Only lines with AlbLBFlgBaj = 0 are summed. For an albaran with no such lines
                // the SUM is NULL, the comparison is unknown and the row is left out whatever the
                // operator. Example: with ">=" and 100, an albaran whose active lines total 120 is
                // listed and one totalling 80 is not.
                string StWhere = " where Albs.AlbDFecha >= @FECHAI and Albs.AlbDFecha < @FECHAO"
                    + " and (SELECT sum([dbo].[FactAlbLineaTotalSegunDecsDescRntComercOKCosteTrans]([AlbLDcPrc],[AlbLDcImp],[AlbLDecBrutoDesc1],[AlbLDecDesc2],[AlbLDecDesc3],[AlbLDecRntComer],[AlbLDecCostTrans],[AlbLDecTotal])) FROM dbo.AlbaranesLineas aAlbLRes3 WHERE aAlbLRes3.AlbLNAlbCod = Albs.AlbNAlbCod AND aAlbLRes3.AlbLBFlgBaj = 0) " +  _Operador + " @VALOR"
                                     + Facturados(_Facturados) + ClientesArray(_Clientes) + SinLineas(_ExcluirSinLineas)
                                     + Anulados(_ExcluirAnulados);

                stSQL += StWhere;


                using (var UbTxRes = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    if (!UbTxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(UbTxRes); }

                    SqlTransaction Tx = UbTxRes.Value.Tx;

                    SqlCommand Cmd = Tx == null ? new SqlCommand()
                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn }
                    :
                    new SqlCommand()
                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn, Transaction = Tx };

                    Cmd.Parameters.Add(new SqlParameter("@FECHAI", _FechaI.Date));
                    Cmd.Parameters.Add(new SqlParameter("@FECHAO", _FechaO.Date.AddDays(1)));
                    // The threshold is bound as a parameter, while the operator stays part of the
                    // command text.
                    Cmd.Parameters.Add(new SqlParameter("@VALOR", _Valor));

                    TelmedorLog.TraceDB("", Cmd);

                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        while (Dr.Read())
                        {
                            _res.Value.Add(Regis(Dr));

                            _res.Procesados++;
                        }

                        // The same post-read conversion check as the other listings: a failure
                        // discards the rows collected so far.
                        ResultVO LecturaRes = ubConvert.Resultado();
                        if (!LecturaRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(LecturaRes); }
                    }

                    ResultVO TxRes = UbDc.TransaccionFinalizar2(UbTxRes.Value);
                    if (!TxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(TxRes); }

                }

                _res.Ok = true;

            }
            catch (Exception _e)
            {
                _res.Ok = false;
                // Shares the ".Listado" prefix with the other listings here, so only the type name
                // and the exception text appear in the message.
                _res.Message = this.GetType().Name + ".Listado: " + _e.Message;
            }
            finally
            {
                // Restores the default ordering for the next listing on this instance.
                OrderBy = DefaultOrderBy;
            }

            return _res;

        }


        //Listado de albaranes excluyendo los que no tienen lineas y a los que el total de las líneas
        //es menor o igual que 0.1. 
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesSinLineasYTotalACero(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {

            ResultVO<BindingList<AlbaranVO>> _res = new ResultVO<BindingList<AlbaranVO>> { Ok = false };


            if (_FechaO < _FechaI)
            {
                _res.Message = "La fecha desde no puede superar a la fecha hasta";
                return _res;
            }

            try
            {
                // No line join is added here. Line conditions come only from correlated subqueries
                // on dbo.AlbaranesLineas.
                string stSQL = SQLQuery(_Join: 3);

                // Keeps albaranes with at least one active line and an active-line total above
                // 0.1. A total of 0.05 or exactly 0.1 is excluded, and 0.2 is kept. No SinLineas
                // fragment is appended to this query.
                string StWhere = " where Albs.AlbDFecha >= @FECHAI and Albs.AlbDFecha < @FECHAO"
                                    + " AND EXISTS(SELECT AlbLNAlbCod FROM dbo.AlbaranesLineas WHERE AlbLBFlgBaj = 0 and AlbLNAlbCod = Albs.AlbNAlbCod)  " //line al menos 1 linea
                                    + " AND (SELECT SUM(dbo.FactAlbLineaTotalSegunDecsDescRntComercOKCosteTrans(AlbLDcPrc, AlbLDcImp, AlbLDecBrutoDesc1, AlbLDecDesc2, AlbLDecDesc3, AlbLDecRntComer, AlbLDecCostTrans, AlbLDecTotal)) FROM AlbaranesLineas WHERE AlbLNAlbCod = Albs.AlbNAlbCod AND AlbLBFlgBaj = 0) >0.1"  //Total de albarán mayor 0.1
                                     + Facturados(_Facturados) + ClientesArray(_Clientes) + Anulados(_ExcluirAnulados);

                stSQL += StWhere;


                using (var UbTxRes = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    if (!UbTxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(UbTxRes); }

                    SqlTransaction Tx = UbTxRes.Value.Tx;

                    SqlCommand Cmd = Tx == null ? new SqlCommand()
                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn }
                    :
                    new SqlCommand()
                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn, Transaction = Tx };

                    Cmd.Parameters.Add(new SqlParameter("@FECHAI", _FechaI.Date));
                    // Only the two date parameters are bound. The 0.1 threshold is a literal in
                    // the command text.
                    Cmd.Parameters.Add(new SqlParameter("@FECHAO", _FechaO.Date.AddDays(1)));

                    TelmedorLog.TraceDB("", Cmd);

                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        while (Dr.Read())
                        {
                            _res.Value.Add(Regis(Dr));

                            _res.Procesados++;
                        }

                        // A conversion failure replaces the whole result, so the caller receives
                        // no partial list.
                        ResultVO LecturaRes = ubConvert.Resultado();
                        if (!LecturaRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(LecturaRes); }
                    }

                    ResultVO TxRes = UbDc.TransaccionFinalizar2(UbTxRes.Value);
                    if (!TxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(TxRes); }

                }

                _res.Ok = true;

            }
            catch (Exception _e)
            {
                _res.Ok = false;
                // The error message names the type but not this method.
                _res.Message = this.GetType().Name + ".Listado: " + _e.Message;
            }
            finally
            {
                // Resets the shared ordering here as well, after success or an exception.
                OrderBy = DefaultOrderBy;
            }

            return _res;

        }

        //Listado de albaranes selecionando aquellos que disponen de lineas con total 0 y los que no tienen líneas
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesConLineasYTotalesACero(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {

            ResultVO<BindingList<AlbaranVO>> _res = new ResultVO<BindingList<AlbaranVO>> { Ok = false };


            if (_FechaO < _FechaI)
            {
                _res.Message = "La fecha desde no puede superar a la fecha hasta";
                return _res;
            }
            try
            {
                string stSQL = SQLQuery(_Join: 3);

                // Either condition selects the albaran. A COUNT of zero active lines covers
                // albaranes without lines, where the SUM would be NULL and the second test
                // unknown. Otherwise the active-line total must be at most 0.1. Compared with
                // ListadoAlbaranesSinLineasYTotalACero under the same filters, the two split on
                // the 0.1 boundary, and a total of exactly 0.1 falls here.
                string StWhere = " where Albs.AlbDFecha >= @FECHAI and Albs.AlbDFecha < @FECHAO"
                                                + " and ((SELECT COUNT(AlbLNAlbCod) FROM dbo.AlbaranesLineas WHERE AlbLBFlgBaj = 0 AND AlbLNAlbCod = Albs.AlbNAlbCod) <=0   " //no line
                                                    + " OR "
                                                    + "(SELECT SUM(dbo.FactAlbLineaTotalSegunDecsDescRntComercOKCosteTrans(AlbLDcPrc, AlbLDcImp, AlbLDecBrutoDesc1, AlbLDecDesc2, AlbLDecDesc3, AlbLDecRntComer, AlbLDecCostTrans, AlbLDecTotal)) FROM AlbaranesLineas WHERE AlbLNAlbCod = Albs.AlbNAlbCod AND AlbLBFlgBaj = 0) <=0.1) " //Total de albarán menor o igual 0.1
                                                 + Facturados(_Facturados) + ClientesArray(_Clientes) + Anulados(_ExcluirAnulados);

                stSQL += StWhere;


                using (var UbTxRes = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    if (!UbTxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(UbTxRes); }

                    SqlTransaction Tx = UbTxRes.Value.Tx;

                    SqlCommand Cmd = Tx == null ? new SqlCommand()
                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn }
                    :
                    new SqlCommand()
                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn, Transaction = Tx };

                    Cmd.Parameters.Add(new SqlParameter("@FECHAI", _FechaI.Date));
                    // The same half-open date range as the other listings, with the end day
                    // included.
                    Cmd.Parameters.Add(new SqlParameter("@FECHAO", _FechaO.Date.AddDays(1)));

                    TelmedorLog.TraceDB("", Cmd);

                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        while (Dr.Read())
                        {
                            _res.Value.Add(Regis(Dr));

                            _res.Procesados++;
                        }

                        ResultVO LecturaRes = ubConvert.Resultado();
                        if (!LecturaRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(LecturaRes); }
                    }

                    ResultVO TxRes = UbDc.TransaccionFinalizar2(UbTxRes.Value);
                    // A failure to finish the transaction is returned in place of the rows read.
                    if (!TxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(TxRes); }

                }

                _res.Ok = true;

            }
            catch (Exception _e)
            {
                _res.Ok = false;
                _res.Message = this.GetType().Name + ".Listado: " + _e.Message;
            }
            finally
            {
                OrderBy = DefaultOrderBy;
            }

            return _res;
        }


        /// <summary>
        /// Lists all albaranes in the date range with only the invoiced, client and cancelled
        /// filters and no line conditions. Memory errors and SQL errors are handled apart from
        /// other exceptions.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesTodos(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {

            ResultVO<BindingList<AlbaranVO>> _res = new ResultVO<BindingList<AlbaranVO>> { Ok = false };

            if (_FechaO < _FechaI)
            {
                _res.Message = "La fecha desde no puede superar a la fecha hasta";
                return _res;
            }

            try
            {

                // No line join or line subquery is used, so albaranes with and without lines are
                // both returned.
                string stSQL = SQLQuery(_Join: 3);

                string StWhere = " where Albs.AlbDFecha >= @FECHAI and Albs.AlbDFecha < @FECHAO" 
                                     + Facturados(_Facturados) + ClientesArray(_Clientes) + Anulados(_ExcluirAnulados);

                stSQL += StWhere;


                using (var UbTxRes = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true)) 
                {
                    if (!UbTxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(UbTxRes); }

                    SqlTransaction Tx = UbTxRes.Value.Tx;

                    SqlCommand Cmd = Tx == null ? new SqlCommand()
                                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn } : new SqlCommand()
                                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn, Transaction = Tx };

                    Cmd.Parameters.Add(new SqlParameter("@FECHAI", _FechaI.Date));
                    Cmd.Parameters.Add(new SqlParameter("@FECHAO", _FechaO.Date.AddDays(1)));

                    TelmedorLog.TraceDB("", Cmd);

                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        // Turning off ListChanged notifications during the bulk load avoids one
                        // event per Add for any bound listener. They are turned back on once the
                        // loop completes.
                        _res.Value.RaiseListChangedEvents = false;

                        while (Dr.Read())
                        {
                            _res.Value.Add(Regis(Dr));

                            _res.Procesados++;
                        }

                        _res.Value.RaiseListChangedEvents = true;


                        ResultVO LecturaRes = ubConvert.Resultado();
                        // Checked only after notifications are back on.
                        if (!LecturaRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(LecturaRes); }
                    }

                    ResultVO TxRes = UbDc.TransaccionFinalizar2(UbTxRes.Value);
                    if (!TxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(TxRes); }

                }

                _res.Ok = true;
            }
            catch (OutOfMemoryException _e)
            {
                _res.Ok = false;
                // The partly filled list is released before GC.Collect, so the forced collection
                // can reclaim it.
                _res.Value = null;
                GC.Collect();
                // With true, GetTotalMemory waits for collection and finalization to settle before
                // returning.
                GC.GetTotalMemory(true);
                _res.Message = this.GetType().Name + ".Listado: " + _e.Message;
            }

            catch (SqlException _e)
            {
                _res.Ok = false;
                // SQL errors also discard the partial list. The general catch below keeps Value as
                // filled so far.
                _res.Value = null;
                _res.Message = this.GetType().Name + ".Listado: " + _e.Message;
            }
            catch (Exception _e)
            {
                _res.Ok = false;
                _res.Message = this.GetType().Name + ".Listado: " + _e.Message;
            }
            finally
            {
                // Runs after any of the three catch blocks as well as on success.
                OrderBy = DefaultOrderBy;
            }

            return _res;

        }
        /// <summary>
        /// Lists albaranes in the date range that have at least one line with AlbLBFlgBaj = 0, with
        /// the invoiced, client and cancelled filters. No total condition is applied.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoAlbaranesConLineasACero(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {

            ResultVO<BindingList<AlbaranVO>> _res = new ResultVO<BindingList<AlbaranVO>> { Ok = false };

            if (_FechaO < _FechaI)
            {
                _res.Message = "La fecha desde no puede superar a la fecha hasta";
                return _res;
            }

            try
            {
                string stSQL = SQLQuery(_Join: 3);

                // EXISTS tests only for presence, so an albaran whose single active line totals
                // zero is still listed.
                string StWhere = " where Albs.AlbDFecha >= @FECHAI and Albs.AlbDFecha < @FECHAO" 
                                                + " AND EXISTS(SELECT AlbLNAlbCod FROM dbo.AlbaranesLineas WHERE AlbLBFlgBaj = 0 and AlbLNAlbCod = Albs.AlbNAlbCod)  " //line al menos 1 linea

                                                 + Facturados(_Facturados) + ClientesArray(_Clientes) + Anulados(_ExcluirAnulados);

                stSQL += StWhere;


                using (var UbTxRes = UbDc.TransaccionIniciar2(_tx, System.Data.IsolationLevel.Unspecified, true))
                {
                    if (!UbTxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(UbTxRes); }

                    SqlTransaction Tx = UbTxRes.Value.Tx;

                    SqlCommand Cmd = Tx == null ? new SqlCommand()
                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn } 
                    :
                    new SqlCommand()
                    { CommandText = stSQL, Connection = UbTxRes.Value.Cnn, Transaction = Tx };

                    Cmd.Parameters.Add(new SqlParameter("@FECHAI", _FechaI.Date));
                    // The end date is moved to the next midnight, as in the other listings.
                    Cmd.Parameters.Add(new SqlParameter("@FECHAO", _FechaO.Date.AddDays(1)));

                    TelmedorLog.TraceDB("", Cmd);

                    using (SqlDataReader Dr = Cmd.ExecuteReader())
                    {
                        while (Dr.Read())
                        {
                            _res.Value.Add(Regis(Dr));

                            _res.Procesados++;
                        }

                        ResultVO LecturaRes = ubConvert.Resultado();
                        // A conversion failure returns before TransaccionFinalizar2 is reached.
                        if (!LecturaRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(LecturaRes); }
                    }

                    ResultVO TxRes = UbDc.TransaccionFinalizar2(UbTxRes.Value);
                    if (!TxRes.Ok) { return new ResultVO<BindingList<AlbaranVO>>(TxRes); }

                }

                _res.Ok = true;

            }
            catch (Exception _e)
            {
                _res.Ok = false;
                // The type name plus the ".Listado" prefix is the only context the caller gets for
                // the failure.
                _res.Message = this.GetType().Name + ".Listado: " + _e.Message;
            }
            finally
            {
                // Restores DefaultOrderBy so any custom ordering does not leak into later queries.
                OrderBy = DefaultOrderBy;
            }

            return _res;

        }





    }
}
