/*
 * Reads AlbaranVO rows from SQL Server for several listings, and looks up one invoice code by
 * expedition number. Each listing starts from the base query SQLQuery(3, false), may rewrite or
 * extend its joins, and appends a WHERE clause built by small string helpers (Facturados,
 * SinLineas, Anulados, the IN-list builders and ClientesEntre). It then gets a connection and
 * optional transaction through UbDc.TransaccionIniciar2, maps each row with Regis and ends through
 * TransaccionFinalizar2. Failures come back as a ResultVO with Ok false and a message instead of
 * as exceptions. Every listing resets the inherited OrderBy to DefaultOrderBy in finally, so that
 * setting lasts for one call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Beltatra.Commons.Convertidores;
using Beltatra.Commons.DAL;
using Beltatra.Commons.Data;
using Beltatra.Commons.Log;
using Beltatra.Commons.Tools;
using Beltatra.Commons.VO;
using Beltatra.FACT.VO;

namespace Beltatra.FACT.DAL
{
    public partial class AlbaranesDAL : BaseDAL<AlbaranVO>
    {
        /// <summary>
        /// Converter that ExpedicionExiste uses to turn the Fac_Codigo column text into a long. The
        /// constructor creates it for each instance.
        /// </summary>
        UbConvert Ub;

        string FactFact = "";
        string OperFact = "OPER";
        long ValFact = 1;

        // Formato de las fechas que se escriben entre comillas dentro del SQL.
        const string SQLDateFormat = "yyyy-MM-dd HH:mm:ss";

        public AlbaranesDAL()
            : base()
        {
            // Ub has no initializer, so this check always creates the converter when the object is
            // built, after the base constructor has run.
            if (Ub == null)
                Ub = new UbConvert();

        }

        /// <summary>
        /// When _p is true, replaces every INNER in the query text with LEFT, so rows of a whose
        /// joined rows are missing are kept instead of dropped. The replacement covers the whole
        /// string as it is at call time, so joins that the caller appends afterwards keep the type
        /// they are written with. With _p false the query comes back unchanged.
        /// </summary>
        string AlbaranesJoinLineas(string q, bool _p)
        {
            if (_p)
            {
                q = q.Replace("INNER", "LEFT");
            }
            return q;
        }

        /// <summary>
        /// When _p is true, adds a filter that keeps only rows whose l.Albaran is NULL; otherwise
        /// returns an empty string. Callers pass the same flag to AlbaranesJoinLineas first, so the
        /// filter is applied once the joins have become LEFT joins.
        /// </summary>
        string SinLineas(bool _p)
        {
            string w = "";
            if (_p)
            {
                w = " AND l.Albaran IS NULL";
            }
            return w;
        }

        /// <summary>
        /// Finds the invoice whose Fac_CodigoALB equals _ExpedicionNumero and returns its
        /// Fac_Codigo in Value. The loop breaks after the first row, so Procesados is 1 when a
        /// match exists and 0 when none does. In the no-match case Ok is still true and Value is
        /// never set, so callers should test Procesados to know whether a match exists.
        /// </summary>
        public ResultVO<long> ExpedicionExiste(string _ExpedicionNumero, int _Ano, TransaccionVO _tx = null)
        {
            TelmedorLog.Trace(MethodInfo.GetCurrentMethod() + "");
            ResultVO<long> ret = new ResultVO<long>();
            ret.Ok = false;
            try
            {
                string q = @"SELECT fac.Fac_Codigo FROM FACT.F_Facturas AS fac WHERE Fac_CodigoALB = @ExpedicionNumero";
                // Gets the connection and optional transaction from _tx through
                // TransaccionIniciar2. A failure is passed back as it is, and leaving the using
                // block, including through the early returns below, disposes the result.
                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok)
                    {
                        return new ResultVO<long>(resTx);
                    }
                    SqlTransaction trans = resTx.Value.Tx;
                    SqlCommand cmd = null;
                    // Tx may be null, so the command joins the transaction only when one exists.
                    if (trans == null)
                    {
                        cmd = new SqlCommand(q, resTx.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(q, resTx.Value.Cnn, trans);
                    }
                    cmd.Parameters.Add(new SqlParameter("@Ano", _Ano));
                    cmd.Parameters.Add(new SqlParameter("@ExpedicionNumero", _ExpedicionNumero));
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            ret.Value = Ub.ALong(rdr["Fac_Codigo"].ToString());
                            ret.Procesados++;
                            break;
                        }
                    }
                    // Checked once the reader is closed. If ubConvert.Resultado() is not Ok, its
                    // result is returned in place of the value read.
                    ResultVO resC = ubConvert.Resultado();
                    if (!resC.Ok)
                    {
                        return new ResultVO<long>(resC);
                    }
                    // The transaction is finished only after a successful read, and a failure from
                    // finishing it replaces the value.
                    ResultVO resTrans1 = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resTrans1.Ok)
                    {
                        return new ResultVO<long>(resTrans1);
                    }
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                // Unlike the listings below, this catch does not roll back or close a transaction
                // supplied by the caller. It only builds a message from the type name, the method
                // and the exception text.
                ret.Message = this.GetType().Name + MethodBase.GetCurrentMethod() + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// When _p is true, excludes rows whose ANULADO is 'S'. In SQL a != comparison with NULL is
        /// not true, so rows whose ANULADO is NULL are excluded as well.
        /// </summary>
        string Anulados(bool _p)
        {
            string w = "";
            if (_p)
            {
                w = " AND ANULADO != 'S'";
            }
            return w;
        }

        /// <summary>
        /// Turns the ALbsConsultFacturadosEn choice into a filter. NoTodos keeps rows with no
        /// a.Pedido, SoloFacturados keeps rows that have a Numero_Factura, and SoloNoFacturados
        /// keeps rows that have none. Any other value adds no filter, so all rows pass.
        /// </summary>
        string Facturados(ALbsConsultFacturadosEn _p)
        {
            string w = "";
            switch (_p)
            {
                case ALbsConsultFacturadosEn.NoTodos:
                    w += " AND a.Pedido IS NULL ";
                    break;
                case ALbsConsultFacturadosEn.SoloFacturados:
                    w += " AND Numero_Factura IS NOT NULL ";
                    break;
                case ALbsConsultFacturadosEn.SoloNoFacturados:
                    w += " AND Numero_Factura IS NULL ";
                    break;
            }
            return w;
        }

        /// <summary>
        /// Doubles each single quote so the value can be placed between quotes in SQL text, and
        /// turns null into an empty string. For example, A'B becomes A''B.
        /// </summary>
        string SqlTexto(string v)
        {
            return (v ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Builds an IN list on a.CLI_Codigo. Every element is followed by a comma except the last,
        /// which has none. For example, {10, 2'0} gives " AND a.CLI_Codigo IN ( '10', '2''0')". An
        /// empty array gives an empty string, and a null array throws when Length is read.
        /// </summary>
        string ClientesArray(string[] _c)
        {
            string w = "";

            int _l = _c.Length;
            string _v = ",";

            if (_l > 0)
            {
                w += " AND a.CLI_Codigo IN (";

                for (int i = 0; i < _l; i++)
                {
                    if ((i + 1) == _l)
                        _v = "";

                    w += (" '" + SqlTexto(_c[i]) + "'" + _v);
                }
                w += ")";
            }

            return w;
        }

        /// <summary>
        /// Built the same way as ClientesArray but on l.ART_Codigo, so the query it is added to
        /// must contain the alias l.
        /// </summary>
        string ArticulosArray(string[] _a)
        {
            string w = "";

            int _l = _a.Length;
            string _v = ",";

            if (_l > 0)
            {
                w += " AND l.ART_Codigo IN (";

                for (int i = 0; i < _l; i++)
                {
                    if ((i + 1) == _l)
                        _v = "";

                    w += (" '" + SqlTexto(_a[i]) + "'" + _v);
                }
                w += ")";
            }

            return w;
        }

        /// <summary>
        /// Built the same way on w.Nombre. It needs the alias w, which the listings here create by
        /// joining UbicacionesAux.
        /// </summary>
        string ZonasDestinoArray(string[] _a)
        {
            string w = "";

            int _l = _a.Length;
            string _v = ",";

            if (_l > 0)
            {
                w += " AND w.Nombre IN (";

                for (int i = 0; i < _l; i++)
                {
                    if ((i + 1) == _l)
                        _v = "";

                    w += (" '" + SqlTexto(_a[i]) + "'" + _v);
                }
                w += ")";
            }

            return w;
        }

        /// <summary>
        /// Lists albaranes by whole days from _FechaI to _FechaO, with the invoiced, no-lines and
        /// cancelled filters. The dates are written into the text as quoted literals in
        /// SQLDateFormat, not passed as parameters.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOFacturados(DateTime _FechaI, DateTime _FechaO, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> ret = new ResultVO<BindingList<AlbaranVO>>();
            ret.Ok = false;

            // A reversed range is rejected before the database is touched, and Ok stays false.
            if (_FechaO < _FechaI)
            {
                ret.Message = "La fecha de inicio debe ser menor o igual a la fecha de fin.";
                return ret;
            }

            // Drops the time of day from both ends and moves the end to the next midnight, so the
            // whole last day is included. For example, _FechaI at 14:30 on day D becomes D
            // 00:00:00, and _FechaO at 18:45 on day E becomes E+1 00:00:00. BETWEEN includes both
            // ends, so a row stamped exactly at E+1 00:00:00 is listed too.
            string fechaI = _FechaI.Date.ToString(SQLDateFormat);

            DateTime _date = _FechaO.Date;
            _date = _date.AddDays(1);

            string fechaO = _date.ToString(SQLDateFormat);

            try
            {
                // The joins are rewritten before the WHERE text is appended, so the INNER to LEFT
                // replacement cannot touch the filters.
                string q = SQLQuery(3, false);
                q = AlbaranesJoinLineas(q, _ExcluirSinLineas);
                string w = @" WHERE a.Fecha BETWEEN '" + fechaI + @"' AND '" + fechaO + @"'";
                w += Facturados(_Facturados);
                w += SinLineas(_ExcluirSinLineas);
                w += Anulados(_ExcluirAnulados);

                q += w;


                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resTx);
                    }
                    SqlTransaction trans = resTx.Value.Tx;
                    SqlCommand cmd = null;
                    if (trans == null)
                    {
                        cmd = new SqlCommand(q, resTx.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(q, resTx.Value.Cnn, trans);
                    }
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // Regis maps each row, and Procesados counts it.
                            ret.Value.Add(Regis(rdr));
                            ret.Procesados++;
                        }
                    }
                    ResultVO resC = ubConvert.Resultado();
                    if (!resC.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resC);
                    }
                    ResultVO resTrans1 = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resTrans1.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resTrans1);
                    }
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + " > " + ex.Message;

                // On error, a transaction supplied by the caller is rolled back and its connection
                // closed, but only while that connection is still open. After a failure the caller
                // gets back a closed connection in _tx.
                if (_tx != null)
                {
                    if (_tx.Cnn != null)
                    {
                        if (_tx.Cnn.State == ConnectionState.Open)
                        {
                            if (_tx.Tx != null)
                                _tx.Tx.Rollback();
                            _tx.Cnn.Close();
                        }
                    }
                }
            }
            finally
            {
                // Runs after success, failure and early returns alike. It resets the inherited
                // OrderBy to DefaultOrderBy, so an ordering set before the call applies to one
                // listing only.
                this.OrderBy = this.DefaultOrderBy;
            }
            return ret;
        }


        /// <summary>
        /// Lists one company's albaranes (SOCIE_CODIGO) in the date range that have no a.Pedido and
        /// whose ANULADO is not 'S'. The result can be narrowed further by a list of client codes
        /// and by a client code range; when both are given, a row must match both.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoNoFacuradosPorFechaIOSociedadClientes(string _CliCodI, string _CliCodO, string[] _ClientesCodigos, DateTime _FechaI, DateTime _FechaO, string _SociedadCodigo, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> ret = new ResultVO<BindingList<AlbaranVO>>();
            ret.Ok = false;

            if (_FechaO < _FechaI)
            {
                ret.Message = "La fecha de inicio debe ser menor o igual a la fecha de fin.";
                return ret;
            }

            string fechaI = _FechaI.Date.ToString(SQLDateFormat);

            DateTime _date = _FechaO.Date;
            _date = _date.AddDays(1);

            string fechaO = _date.ToString(SQLDateFormat);

            try
            {
                string q = SQLQuery(3, false);
                // Left-joins UbicacionesAux on the line's HUECO, which gives the alias w. It is
                // appended directly to the base query, before the WHERE text.
                q = q + " LEFT JOIN UbicacionesAux w ON w.Hueco = l.HUECO ";

                string w1 = @" WHERE a.Fecha BETWEEN '" + fechaI + @"' AND '" + fechaO + @"'";

                w1 = w1 + " AND a.Pedido IS NULL  ";

                w1 = w1 + " AND a.ANULADO != 'S'   AND a.SOCIE_CODIGO = '" + SqlTexto(_SociedadCodigo) + @"' ";

                string w = w1;

                // A null _ClientesCodigos throws here, and the catch reports it.
                if (_ClientesCodigos.Length > 0)
                    w = w + ClientesArray(_ClientesCodigos);

                // The range is added only when both ends are non-empty. If either end is missing,
                // no range filter is added.
                if (!string.IsNullOrEmpty(_CliCodI) && !string.IsNullOrEmpty(_CliCodO))
                    w = w + ClientesEntre(_CliCodI, _CliCodO);

                q = string.Join("", q, w);

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resTx);
                    }
                    SqlTransaction trans = resTx.Value.Tx;
                    SqlCommand cmd = null;
                    if (trans == null)
                    {
                        cmd = new SqlCommand(q, resTx.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(q, resTx.Value.Cnn, trans);
                    }
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            ret.Value.Add(Regis(rdr));
                            ret.Procesados++;
                        }
                    }
                    ResultVO resC = ubConvert.Resultado();
                    if (!resC.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resC);
                    }
                    ResultVO resTrans1 = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resTrans1.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resTrans1);
                    }
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + " > " + ex.Message;

                if (_tx != null)
                {
                    if (_tx.Cnn != null)
                    {
                        if (_tx.Cnn.State == ConnectionState.Open)
                        {
                            if (_tx.Tx != null)
                                _tx.Tx.Rollback();
                            _tx.Cnn.Close();
                        }
                    }
                }
            }
            finally
            {
                this.OrderBy = this.DefaultOrderBy;
            }
            return ret;
        }

        /// <summary>
        /// Keeps a.CLI_Codigo between the two codes, both ends included. Each value is quoted
        /// through SqlTexto.
        /// </summary>
        string ClientesEntre(string clienteI, string clienteO)
        {
            return " AND a.CLI_Codigo BETWEEN '" + SqlTexto(clienteI) + "' AND '" + SqlTexto(clienteO) + @"'";
        }

        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOClientesFacturados(DateTime _FechaI, DateTime _FechaO, string[] _Clientes, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            if (UbDc == null)
            {
                return new ResultVO<BindingList<AlbaranVO>>(false, "No hay Conexion", 0);
            }
            ResultVO<BindingList<AlbaranVO>> ret = new ResultVO<BindingList<AlbaranVO>>();
            ret.Ok = false;

            if (_FechaO < _FechaI)
            {
                ret.Message = "La fecha de inicio debe ser menor o igual a la fecha de fin.";
                return ret;
            }

            try
            {
                string q = SQLQuery(3, false);
                q = AlbaranesJoinLineas(q, _ExcluirSinLineas);
                q = q + @" LEFT JOIN UbicacionesAux w ON w.Hueco = l.HUECO ";
                string w = @" WHERE a.Fecha BETWEEN @FechaI AND @FechaO";
                w += Facturados(_Facturados);
                // An empty _Clientes adds nothing, so every client is listed. A null one throws
                // and is reported through the catch.
                w += ClientesArray(_Clientes);
                w += SinLineas(_ExcluirSinLineas);
                w += Anulados(_ExcluirAnulados);
                q += w;

                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resTx);
                    }
                    SqlTransaction trans = resTx.Value.Tx;
                    SqlCommand cmd = null;
                    if (trans == null)
                    {
                        cmd = new SqlCommand(q, resTx.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(q, resTx.Value.Cnn, trans);
                    }
                    // Uses the same day bounds as the literal form: midnight of _FechaI up to the
                    // midnight after _FechaO, both included by BETWEEN.
                    cmd.Parameters.Add(new SqlParameter("@FechaI", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("@FechaO", _FechaO.Date.AddDays(1)));
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            ret.Value.Add(Regis(rdr));
                            ret.Procesados++;
                        }
                    }
                    ResultVO resC = ubConvert.Resultado();
                    if (!resC.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resC);
                    }
                    ResultVO resTrans1 = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resTrans1.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resTrans1);
                    }
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + " > " + ex.Message;

                if (_tx != null)
                {
                    if (_tx.Cnn != null)
                    {
                        if (_tx.Cnn.State == ConnectionState.Open)
                        {
                            if (_tx.Tx != null)
                                _tx.Tx.Rollback();
                            _tx.Cnn.Close();
                        }
                    }
                }
            }
            finally
            {
                this.OrderBy = this.DefaultOrderBy;
            }
            return ret;
        }

        /// <summary>
        /// Lists albaranes in the date range whose order belongs to _Grupo, by joining a.Pedido to
        /// Pedidos. A null, empty or blank group is rejected before the date check.
        /// </summary>
        public ResultVO<BindingList<AlbaranVO>> ListadoPorFechaIOGrupoFacturados(DateTime _FechaI, DateTime _FechaO, string _Grupo, ALbsConsultFacturadosEn _Facturados, bool _ExcluirSinLineas, bool _ExcluirAnulados, TransaccionVO _tx = null)
        {
            ResultVO<BindingList<AlbaranVO>> ret = new ResultVO<BindingList<AlbaranVO>>();
            ret.Ok = false;

            if (string.IsNullOrWhiteSpace(_Grupo))
            {
                ret.Message = "El código de grupo es incorrecto";
                return ret;
            }

            if (_FechaO < _FechaI)
            {
                ret.Message = "La fecha de inicio debe ser menor o igual a la fecha de fin.";
                return ret;
            }

            try
            {
                string q = SQLQuery(3, false);
                q = AlbaranesJoinLineas(q, _ExcluirSinLineas);
                // Appended after AlbaranesJoinLineas, so this join stays INNER even when
                // _ExcluirSinLineas is true. An albarán with no matching Pedidos row never
                // appears.
                q = q + @" INNER JOIN Pedidos p ON p.NumeroPedido = a.Pedido";
                string w = @" WHERE a.Fecha BETWEEN @FechaI AND @FechaO";
                w = w + @" AND p.Grupo = @Grupo ";
                w += Facturados(_Facturados);
                w += SinLineas(_ExcluirSinLineas);
                w += Anulados(_ExcluirAnulados);

                q += w;


                using (ResultVO<TransaccionVO> resTx = UbDc.TransaccionIniciar2(_tx))
                {
                    if (!resTx.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resTx);
                    }
                    SqlTransaction trans = resTx.Value.Tx;
                    SqlCommand cmd = null;
                    if (trans == null)
                    {
                        cmd = new SqlCommand(q, resTx.Value.Cnn);
                    }
                    else
                    {
                        cmd = new SqlCommand(q, resTx.Value.Cnn, trans);
                    }
                    cmd.Parameters.Add(new SqlParameter("@FechaI", _FechaI.Date));
                    cmd.Parameters.Add(new SqlParameter("@FechaO", _FechaO.Date.AddDays(1)));
                    // The group is passed as a parameter, while the client codes in the other
                    // listings are quoted into the text.
                    cmd.Parameters.Add(new SqlParameter("@Grupo", _Grupo));
                    TelmedorLog.TraceDB("", cmd);
                    using (SqlDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            ret.Value.Add(Regis(rdr));
                            ret.Procesados++;
                        }
                    }
                    ResultVO resC = ubConvert.Resultado();
                    if (!resC.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resC);
                    }
                    ResultVO resTrans1 = UbDc.TransaccionFinalizar2(resTx.Value);
                    if (!resTrans1.Ok)
                    {
                        return new ResultVO<BindingList<AlbaranVO>>(resTrans1);
                    }
                }
                ret.Ok = true;
            }
            catch (Exception ex)
            {
                ret.Ok = false;
                ret.Message = this.GetType().Name + " > " + ex.Message;

                if (_tx != null)
                {
                    if (_tx.Cnn != null)
                    {
                        if (_tx.Cnn.State == ConnectionState.Open)
                        {
                            if (_tx.Tx != null)
                                _tx.Tx.Rollback();
                            _tx.Cnn.Close();
                        }
                    }
                }
            }
            finally
            {
                this.OrderBy = this.DefaultOrderBy;
            }
            return ret;
        }

    }
}
